/*
 * Wraps one WinForms Chart in a user control that manages up to six chart areas and up to twenty
 * curves. Per-area names and titles and per-curve settings are kept in fixed arrays indexed by
 * position. The constructor builds the chart, fills the area-name defaults, styles area 0, then
 * fills the per-curve defaults and the colour palette. Callers set ChartAreaAmountNow and
 * LineAmountNow, which bound most loops, and build areas, titles and series with RenewChartAreas,
 * RenewAreasTitle and AddOneCurveToOneAre. Samples then arrive through CurveChartAddYData or
 * LineAddYDataSuccess, which move to the UI thread and append one point per curve at the shared X
 * counter seriesDataIndex.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace WFControlLib
{
    /// <summary>
    /// 除了  数据类完全方案，
    /// 还有 图形类完全方案
    /// 设计为以uc的方式提供给用户使用
    /// 
    /// </summary>
    public class ViewX1Chart : UserControl
    {
        /// <summary>
        /// Disposed in Dispose only when not null; InitializeComponent here never assigns it, so it
        /// stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The one chart every member draws into; InitializeComponent creates it with one area,
        /// legend, series and title, docked to fill the control.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;

        #region 通用变量
        /// <summary>
        /// 支持的最大图形区
        /// </summary>
        private const uint supportChartAreas = 6;

        /// <summary>
        /// 图形区数量
        /// </summary>
        private uint chartAreaAmountNow = 0;

        /// <summary>
        /// 正在操作的图形区索引，使用 EditAreaNumber
        /// </summary>
        private uint chartAreaIndexNow = 0;

        //----图形区的名称和相关的内容----
        private string[] ChartAreaName = new string[supportChartAreas];
        /// <summary>
        /// Per-area title text, indexed like ChartAreaName; defaults come from
        /// ChartAreaVariableInit and RenewAreasTitle reads it when it rebuilds the titles.
        /// </summary>
        private string[] chartAreaTitle = new string[supportChartAreas];
        /// <summary>
        /// Per-area X and Y axis captions, filled with defaults by ChartAreaVariableInit and pushed
        /// onto the live axes by RenewAxisXYTitle.
        /// </summary>
        private string[] axisXTitle = new string[supportChartAreas];
        private string[] axisYTitle = new string[supportChartAreas];

        /// <summary>
        /// Set to true at the end of chartInit.
        /// </summary>
        private bool SystemInitFinishFlag = false;
        /// <summary>
        /// 显示点的具体数据
        /// </summary>
        private bool displayDataValue = false;
        /// <summary>
        /// 显示数据点
        /// </summary>
        private bool displayDataMaker = false;
        /// <summary>
        /// 显示滚动条
        /// </summary>
        private bool displayScrollBar = false;
        /// <summary>
        /// 显示轴刻度
        /// </summary>
        private bool displayGridX = false;
        /// <summary>
        /// Drives the Y-axis major grid through ShowGridY, just as displayGridX drives the X-axis
        /// major grid; the X2/Y2 pair below drives the minor grids.
        /// </summary>
        private bool displayGridY = false;
        /// <summary>
        /// 显示网格
        /// </summary>
        private bool displayGridX2 = false;
        /// <summary>
        /// Drives the Y-axis minor grid through ShowGridAssitedY.
        /// </summary>
        private bool displayGridY2 = false;

        /// <summary>
        /// 曲线循环显示 区分开 滚动条再用
        /// </summary>
        private bool curveShowCycleFlag = false;
        /// <summary>
        /// 曲线接受新数据flag
        /// </summary>
        private bool lineAddDataEnableFlag = false;

        /// <summary>
        /// 曲线缩放完成显示标志位
        /// </summary>
        private bool DisplayAllLineFinishFlag = false;

        /// <summary>
        /// Upper bound of every per-series loop; capped at supportSeries by LineAmountNow.
        /// chart1.Series must hold at least this many series before those loops run, because they
        /// index Series[i] directly. ClearSeriesForReloadConfigFile resets it to 0.
        /// </summary>
        private uint lineAmountNow = 0;//曲线数量

        //-----------串口处理用的相关变量
        //一个数据款，用于判断每次接受的是几个字节数据的数据款
        private int pointUseBytes = 1; //判断使用uint16\uint8
        /// <summary>
        /// Capped at 16 by PointUseBits; there is no lower bound.
        /// </summary>
        private int pointUseBits = 8;
        /// <summary>
        /// PointDirection caps values above 2 at 2 and has no lower bound.
        /// </summary>
        private int pointDirection = 1;//方向，默认高位在前
        /// <summary>
        /// After ChangeAllCurveType or ChangeOneCurveType this holds one of "Spline", "Line" or
        /// "Column"; it stays empty until one of them runs.
        /// </summary>
        private string curveType = "";
        //----曲线参数配置用----
        private const int supportSeries = 20;// 20条曲线
        /// <summary>
        /// Upper cap for PointUseBytes, so a point takes one or two bytes.
        /// </summary>
        private const int supportPointUseBytes = 2;

        /// <summary>
        /// Kept between 0 and supportSeries - 1 by EditLineIndex; ChartAreaSeriesInit resets it to
        /// 0.
        /// </summary>
        private int editLineIndex = 0;
        /// <summary>
        /// Holds 1-based area numbers per curve (default 1); SetLineDisplayArea caps the stored
        /// value at supportChartAreas.
        /// </summary>
        private uint[] LineDisplayArea = new uint[supportSeries];//曲线显示在哪个区域
        /// <summary>
        /// Default names "S1" to "S20" from ChartAreaSeriesInit; the series-rebuild helpers use
        /// them as the series names.
        /// </summary>
        private string[] LineDisplayName = new string[supportSeries];
        /// <summary>
        /// Per-curve value set and read through SetLineDisplayMaxValue and GetLineDisplayMaxValue;
        /// ChartAreaSeriesInit sets each entry to 5.0.
        /// </summary>
        private double[] LineDisplayMaxValue = new double[supportSeries];
        /// <summary>
        /// Per-curve integer offset set and read through the OffsetValue1 pair; defaults to 0.
        /// </summary>
        private int[] LineDisplayOffset1Value = new int[supportSeries];
        /// <summary>
        /// Per-curve Y offset set and read through the OffsetValue2 pair; defaults to 0.0.
        /// </summary>
        private double[] LineDisplayOffset2Value = new double[supportSeries];
        /// <summary>
        /// Palette filled by CurveInit; entry i colours series i when it is added and when it is
        /// unhidden.
        /// </summary>
        private Color[] CurveColor = new Color[supportSeries];

        //20条线的隐藏flag
        private bool[] LineHideFlag = new bool[supportSeries];
        /// <summary>
        /// Zeroed for every curve by ChartAreaSeriesInit.
        /// </summary>
        private double[] LineYVal = new double[supportSeries];
        /// <summary>
        /// Hard cap for axisXPointsMax, enforced by AxisXMaxPoints.
        /// </summary>
        private const int axisXSupportPoints =1000;
        /// <summary>
        /// Points per series before adding stops (non-cycle mode) or before the oldest point is
        /// dropped (cycle mode); default 100.
        /// </summary>
        private int axisXPointsMax = 100;
        /// <summary>
        /// Shared X value given to the next point of every curve. Both add methods increment it
        /// once per call, even when no point was added. ClearCurve and
        /// ClearSeriesForReloadConfigFile reset it to 0, and RenewAllSeriesAndData sets it to 20.
        /// </summary>
        private int seriesDataIndex = 0; //序列点数据量
        #endregion
        #region 图像类
        /// <summary>
        /// 图片保存的文件夹名称
        /// </summary>
        private string ChartImageFileDir = "TestToolData/image/";
        /// <summary>
        /// 图片保存的文件名称
        /// </summary>
        private string ChartImageFileName = "Image";
        /// <summary>
        /// x轴刻度
        /// </summary>
        private int GridX = 5;
        #endregion
        public ViewX1Chart()
        {
            // Must run first, because chartInit writes to ChartAreas[0] and Titles[0], which only
            // exist once the designer chart is built.
            InitializeComponent();
            // Fills the area names before anything calls getAreaName.
            ChartAreaVariableInit();//变量初始化
            chartInit();//一些图形的初始化
            ChartAreaSeriesInit(); //线条和区域的初始化

            // Fills the palette so AddOneCurveToOneAre and HideOneCurve have a colour for every
            // index.
            CurveInit();
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer pattern: the container is released only on explicit disposal, and
            // base.Dispose then disposes the child controls, chart1 among them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One fixed colour for each of the 20 supported series; indices 1–3 and 11–13 get the same
        /// colours.
        /// </summary>
        private void CurveInit()
        {
            CurveColor[0] = Color.DarkSalmon;
            CurveColor[1] = Color.Brown;
            CurveColor[2] = Color.BlueViolet;
            CurveColor[3] = Color.YellowGreen;
            CurveColor[4] = Color.Tomato;
            CurveColor[5] = Color.Chocolate; 
            CurveColor[6] = Color.DarkRed;
            CurveColor[7] = Color.Coral;
            CurveColor[8] = Color.DimGray;
            CurveColor[9] = Color.Blue;
           
            CurveColor[10] = Color.DarkOrange;
            CurveColor[11] = Color.Brown;
            CurveColor[12] = Color.BlueViolet;
            CurveColor[13] = Color.YellowGreen;
            CurveColor[14] = Color.Black;
            CurveColor[15] = Color.DarkGreen;
            CurveColor[16] = Color.Green;
            CurveColor[17] = Color.DarkViolet;
            CurveColor[18] = Color.DeepSkyBlue;
            CurveColor[19] = Color.DarkTurquoise;
        }
        /// <summary>
        /// Designer-style setup: one area named "ChartArea1", a legend, a series named "Series1"
        /// bound to that area and an empty title, inside BeginInit/EndInit. RenewChartAreas and
        /// RenewAreasTitle later replace the area and title with ones named from the arrays.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(305, 305);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            title1.Name = "Title1";
            this.chart1.Titles.Add(title1);
            // 
            // ViewX1Chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chart1);
            this.Name = "ViewX1Chart";
            this.Size = new System.Drawing.Size(305, 305);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 图像保存文件夹
        /// </summary>
        public string SaveImageDirectory
        {
            // SaveChartImage joins this directly to the file name, so the value must end with a
            // path separator, as the default does.
            get { return ChartImageFileDir; }
            set { ChartImageFileDir = value; }
        }
        /// <summary>
        /// 图像的文件名
        /// </summary>
        public string SaveImageFileName
        {
            // Used as a prefix: SaveChartImage appends a timestamp and ".png".
            get { return ChartImageFileName; }
            set { ChartImageFileName = value; }
        }
        #region 数据类设计
        //轴显示区域数量
        /// <summary>
        /// 支持的图形区一共有多少   例如 SupportAreas
        /// </summary>
        public uint SupportAreas
        {
            // Fixed at 6 through the constant.
            get { return supportChartAreas; }
        }
        /// <summary>
        /// 当前设置的图形区有多少  例如 areaAmountNow
        /// </summary>
        public uint ChartAreaAmountNow
        {
            // Values above 6 clamp to 6, and 0 is kept, in which case every per-area loop does
            // nothing. The setter does not add or remove areas; RenewChartAreas does that, and the
            // two must agree because the loops index ChartAreas[i] below this count.
            get { return chartAreaAmountNow; }
            set
            {
                chartAreaAmountNow = value;
                if (chartAreaAmountNow > supportChartAreas)
                    chartAreaAmountNow = supportChartAreas;
            }
        }
        /// <summary>
        /// 当前正在操作那个序列，   按 曲线 来排序 O 开始  例如 EditChartAreaNumber
        /// </summary>
        public uint EditAreaIndexNow
        {
            get { return chartAreaIndexNow; }
            set
            {
                chartAreaIndexNow = value;
                // Values of 6 or more are clamped to 5, the last area.
                if (chartAreaIndexNow >= supportChartAreas)
                    chartAreaIndexNow = supportChartAreas - 1;

            }
        }
        /// <summary>
        /// 显示点的数据
        /// </summary>
        public bool DisplayDataValue
        {
            // Only visible series get the label flag; hidden series keep labels off, and
            // HideOneCurve turns labels back on when it unhides a series while this flag is true.
            get { return displayDataValue; }
            set
            {
                displayDataValue = value;
                for (int i = 0; i < lineAmountNow; i++)
                {
                    if (!GetHideOneCurveFlag(i))
                    {
                        chart1.Series[i].IsValueShownAsLabel = displayDataValue;
                    }

                }
            }
        }

        /// <summary>
        /// 显示数据maker
        /// </summary>
        public bool DisplayDataMaker
        {
            get { return displayDataMaker; }
            set
            {
                // With no curves, only the flag is stored. Turning markers on colours only visible
                // series red; turning them off makes every counted series' markers transparent,
                // hidden ones included.
                displayDataMaker = value;
                int i;
                if (lineAmountNow != 0)
                {
                    if (displayDataMaker)
                    {
                        for (i = 0; i < lineAmountNow; i++)
                        {
                            if (!GetHideOneCurveFlag(i))
                                chart1.Series[i].MarkerColor = Color.Red;

                        }

                    }
                    else
                    {
                        for (i = 0; i < lineAmountNow; i++)
                        {
                            chart1.Series[i].MarkerColor = Color.Transparent;

                        }

                    }
                }
            }
        }
        /// <summary>
        /// 显示滚动条
        /// </summary>
        public bool DisplayScrollBar
        {
            get { return displayScrollBar; }
            set
            {
                // Both branches also reset ScaleView.Size to GridX and keep the buttons and inside
                // positioning; only ScrollBar.Enabled differs. Only the first chartAreaAmountNow
                // areas are touched.
                displayScrollBar = value;

                int i;
                if (displayScrollBar)
                {
                    for (i = 0; i < chartAreaAmountNow; i++)
                    {
                        chart1.ChartAreas[i].AxisX.ScaleView.Size = GridX;
                        chart1.ChartAreas[i].AxisX.ScrollBar.IsPositionedInside = true;
                        chart1.ChartAreas[i].AxisX.ScrollBar.Enabled = true;
                        chart1.ChartAreas[i].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;

                    }
                }
                else
                {
                    for (i = 0; i < chartAreaAmountNow; i++)
                    {
                        chart1.ChartAreas[i].AxisX.ScaleView.Size = GridX;
                        chart1.ChartAreas[i].AxisX.ScrollBar.IsPositionedInside = true;
                        chart1.ChartAreas[i].AxisX.ScrollBar.Enabled = false;
                        chart1.ChartAreas[i].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;

                    }
                }
            }
        }
        /// <summary>
        /// 显示网格x
        /// </summary>
        public bool DisplayGridX
        {
            get
            {
                return displayGridX;
            }
            set
            {
                // ShowGridX stores the same flag again and applies it to the counted areas.
                displayGridX = value;
                ShowGridX(displayGridX);
            }
        }
        /// <summary>
        /// 显示网格y
        /// </summary>
        public bool DisplayGridY
        {
            get { return displayGridY; }
            set
            {
                displayGridY = value;
                ShowGridY(displayGridY);
            }
        }
        /// <summary>
        /// 显示网格x2
        /// </summary>
        public bool DisplayGridX2
        {
            get { return displayGridX2; }
            set
            {
                displayGridX2 = value;
                ShowGridAssitedX(displayGridX2);
            }
        }
        /// <summary>
        /// 显示网格y2
        /// </summary>
        public bool DisplayGridY2
        {
            get { return displayGridY2; }
            set
            {
                displayGridY2 = value;
                ShowGridAssitedY(displayGridY2);
            }
        }
        #region 曲线类
        /// <summary>
        /// 控制添加新数据
        /// </summary>
        public bool LineAddDataEnableFlag
        {
            // Gate for both add methods. It is cleared automatically when a non-cycle series
            // fills; the caller must set it back to true, usually after ClearCurve, before more
            // points are accepted.
            get
            {
                return lineAddDataEnableFlag;
            }
            set
            {
                lineAddDataEnableFlag = value;
            }
        }
        /// <summary>
        /// 支持曲线最大为多少
        /// </summary>
        public int SupportSeries
        {
            get
            {
                return supportSeries;
            }
        }
        //显示曲线数量
        public uint LineAmountNow
        {
            // Setting this does not create series; per-series loops assume chart1.Series already
            // holds at least this many.
            get { return lineAmountNow; }
            set
            {
                lineAmountNow = value;
                if (lineAmountNow > supportSeries)
                    lineAmountNow = supportSeries;
            }
        }
        /// <summary>
        /// 操作哪个曲线
        /// </summary>
        public int EditLineIndex
        {
            get { return editLineIndex; }
            set
            {
                // Clamped to 0..19; for example 25 becomes 19 and -3 becomes 0.
                editLineIndex = value;
                if (editLineIndex >= supportSeries)
                    editLineIndex = supportSeries - 1;
                if (editLineIndex < 0)
                    editLineIndex = 0;
            }
        }
        /// <summary>
        /// 串口造成的数据点偏移显示处理的变量值
        /// 支持uint16 u8两种数据供用户使用
        /// </summary>
        public int SupportPointUseBytes
        {
            get { return supportPointUseBytes; }
        }

        public int PointUseBytes
        {
            get
            {
                return pointUseBytes;
            }
            set
            {
                // Capped at 2 with no lower bound: 3 becomes 2, while 0 stays 0.
                pointUseBytes = value;
                if (pointUseBytes > supportPointUseBytes)
                    pointUseBytes = supportPointUseBytes;
            }
        }
        public int PointUseBits
        {
            get { return pointUseBits; }
            set
            {
                // For example 24 becomes 16.
                pointUseBits = value;
                if (pointUseBits > 16)
                    pointUseBits = 16;
            }
        }
        public int PointDirection
        {
            get { return pointDirection; }
            set
            {
                // For example 5 becomes 2.
                pointDirection = value;
                if (pointDirection > 2)
                    pointDirection = 2;
            }
        }
        /// <summary>
        /// 曲线类型
        /// </summary>
        public string CurveType
        {
            get { return curveType; }
            set
            {
                // ChangeAllCurveType overwrites curveType with its normalised form, so setting
                // "LINE" reads back as "Line" and any unknown text reads back as "Spline"; a null
                // value throws at ToLower.
                curveType = value;
                ChangeAllCurveType(curveType);
            }
        }
        /// <summary>
        /// 支持的数据点数量
        /// </summary>
        public int AxisXSupportPoints
        {
            get { return axisXSupportPoints; }
        }
        public int AxisXMaxPoints
        {
            get { return axisXPointsMax; }
            set
            {
                // For example 5000 becomes 1000; lowering it does not trim points already on the
                // chart.
                axisXPointsMax = value;
                if (axisXPointsMax > axisXSupportPoints)
                    axisXPointsMax = axisXSupportPoints;
            }
        }
        public int LineDataIndex
        {
            get { return seriesDataIndex; }
            // Setting this changes the X value of the next points appended by the add methods.
            set { seriesDataIndex = value; }
        }
        public bool LineShowCycleFlag
        {
            get { return curveShowCycleFlag; }
            // True gives a rolling window that drops the oldest points; false makes adding stop
            // once a series is full.
            set { curveShowCycleFlag = value; }
        }

        #endregion
        #endregion
        /// <summary>
        /// 当前支持的chartAreas和限制的名称
        ///  设置一个chartAreas的变量初始化状态
        /// </summary>
        public void ChartAreaVariableInit()
        {
            // Defaults are "Area0".."Area5", titles "YY0".., X captions "T0".. and Y captions
            // "V0"... Calling this again overwrites any names or titles set since, but it does not
            // touch the live chart.
            chartAreaIndexNow = 0;
            for (int i = 0; i < supportChartAreas; i++)
            {
                ChartAreaName[i] = "Area" + i.ToString();
                chartAreaTitle[i] = "YY" + i.ToString();
                axisXTitle[i] = "T" + i.ToString();
                axisYTitle[i] = "V" + i.ToString();
            }
        }
        /// <summary>
        /// 获得一个图形区的名称
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        public string getAreaName(uint Index)
        {
            // Indices above 5 clamp to 5, so getAreaName(9) returns "Area5". A 1-based area number
            // of 0 passed as DisplayArea - 1 wraps to uint.MaxValue and also ends up at "Area5".
            if (Index >= supportChartAreas)
                Index = supportChartAreas - 1;
            return ChartAreaName[Index];
        }
        /// <summary>
        /// 设置一个图形区的名称， 不可外部直接访问
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="name"></param>
        void setAreaName(uint Index, string name)
        {
            // Series and titles find areas by these names, so a changed name only takes effect for
            // areas created afterwards by RenewChartAreas.
            if (Index >= supportChartAreas)
                Index = supportChartAreas - 1;
            ChartAreaName[Index] = name;
        }
        /// <summary>
        /// 获得chartArea title 的名称
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        public string getAreaTitle(uint Index)
        {
            if (Index >= supportChartAreas)
                Index = supportChartAreas - 1;

            return chartAreaTitle[Index];
        }
        /// <summary>
        /// 设置chartArea title 名称
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="title"></param>
        public void setAreaTitle(uint Index, string title)
        {
            // Only updates the cache; ChangeAreaTitle or RenewAreasTitle pushes the text onto the
            // chart.
            if (Index >= supportChartAreas)
                Index = supportChartAreas - 1;

            chartAreaTitle[Index] = title;
        }
        /// <summary>
        /// 获得x轴variable 的名称
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        public string getAxisXTitle(uint Index)
        {
            if (Index >= supportChartAreas)
                Index = supportChartAreas - 1;

            return axisXTitle[Index];
        }
        /// <summary>
        /// 设置x轴variable名称
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="title"></param>
        public void setAxisXTitle(uint Index, string title)
        {
            if (Index >= supportChartAreas)
                Index = supportChartAreas - 1;

            axisXTitle[Index] = title;
        }
        /// <summary>
        /// 获得y轴variable 的名称
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        public string getAxisYTitle(uint Index)
        {
            if (Index >= supportChartAreas)
                Index = supportChartAreas - 1;

            return axisYTitle[Index];
        }
        /// <summary>
        /// 设置y轴variable的名称
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="title"></param>
        public void setAxisYTitle(uint Index, string title)
        {
            if (Index >= supportChartAreas)
                Index = supportChartAreas - 1;

            axisYTitle[Index] = title;
        }
        /// <summary>
        /// 改变图形区标题名称
        /// </summary>
        /// <param name="AreaIndex"></param>
        /// <param name="TitleString"></param>
        public void ChangeAreaTitle(uint AreaIndex, string TitleString)
        {
            int titleCount = chart1.Titles.Count;
            // Indices at or beyond the current title count are ignored silently; otherwise the
            // cache and the live title are both updated, so a later RenewAreasTitle keeps the new
            // text.
            if (AreaIndex < titleCount)
            {
                setAreaTitle(AreaIndex, TitleString);
                chart1.Titles[(int)AreaIndex].Text = TitleString;
            }

        }
        /// <summary>
        /// 设置图形区x轴名称
        /// </summary>
        /// <param name="AreaIndex"></param>
        /// <param name="XTitleString"></param>
        public void ChangeAreaAxisXTitle(uint AreaIndex, string XTitleString)
        {
            int titleCount = chart1.Titles.Count;
            // The guard compares against chart1.Titles.Count, so it assumes at least as many chart
            // areas as titles, as when RenewChartAreas and RenewAreasTitle are called with the
            // same count.
            if (AreaIndex < titleCount)
            {
                setAxisXTitle(AreaIndex, XTitleString);
                chart1.ChartAreas[(int)AreaIndex].AxisX.Title = XTitleString;
                chart1.ChartAreas[(int)AreaIndex].AxisX.TitleAlignment = StringAlignment.Center;
            }
        }
        public void ChangeAreaAxisYTitle(uint AreaIndex, string YTitleString)
        {
            int titleCount = chart1.Titles.Count;
            // Same guard as the X version: the index is checked against the title count but used
            // to index ChartAreas.
            if (AreaIndex < titleCount)
            {
                setAxisYTitle(AreaIndex, YTitleString);
                chart1.ChartAreas[(int)AreaIndex].AxisY.Title = YTitleString;
                chart1.ChartAreas[(int)AreaIndex].AxisY.TitleAlignment = StringAlignment.Center;
            }
        }
        /// <summary>
        /// 进行初始化一个仅有0号chartArea的情况
        /// </summary>
        private void chartInit()
        {
            //标题
            chart1.Titles[0].Text = "test System";

            // Size is set to 5 here and then to GridX below, and the scroll bar is enabled here
            // and then disabled below. The net effect is a view GridX points wide with the scroll
            // bar off until DisplayScrollBar turns it on.
            chart1.ChartAreas[0].AxisX.ScaleView.Size = 5;
            chart1.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            chart1.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
            chart1.ChartAreas[0].AxisX.ScrollBar.Enabled = true;
            chart1.ChartAreas[0].AxisX.Title = "时间";
            chart1.ChartAreas[0].AxisX.TitleAlignment = StringAlignment.Center;
            chart1.ChartAreas[0].AxisY.Title = "电压";
            chart1.ChartAreas[0].AxisY.TitleAlignment = StringAlignment.Center;

            chart1.ChartAreas[0].AxisX.ScaleView.Size = GridX;
            chart1.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
            chart1.ChartAreas[0].AxisX.ScrollBar.Enabled = false;
            chart1.ChartAreas[0].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;
            chart1.ChartAreas[0].AxisX.ScrollBar.Size = 10;
            chart1.ChartAreas[0].AxisX.ScrollBar.ButtonColor = Color.IndianRed;

            // Lets the user place the X cursor and drag a selection on area 0; because
            // ScaleView.Zoomable is true, a selection zooms the X view.
            chart1.ChartAreas[0].CursorX.IsUserEnabled = true;
            chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
            chart1.ChartAreas[0].CursorX.Interval = 0.0;
            chart1.ChartAreas[0].CursorX.IntervalOffset = 0.0;
            // Chart-level background and border; ResetChartInitCfg repeats the same values.
            chart1.BackColor = Color.FromArgb(210, 220, 240);
            chart1.BackGradientStyle = GradientStyle.TopBottom;

            chart1.BorderlineColor = Color.FromArgb(10, 200, 200);

            chart1.BorderlineDashStyle = ChartDashStyle.Solid;
            chart1.BorderlineWidth = 2;
            chart1.BorderSkin.SkinStyle = BorderSkinStyle.Emboss;


            // Area-0 axis, background and grid colours; ResetChartInitCfg applies the same values
            // to each area it touches.
            chart1.ChartAreas[0].AxisX.LineColor = Color.FromArgb(64, 64, 64, 64);
            chart1.ChartAreas[0].AxisY.LineColor = Color.FromArgb(64, 64, 64, 64);
            chart1.ChartAreas[0].AxisX.LineWidth = 1;
            chart1.ChartAreas[0].AxisY.LineWidth = 1;
            chart1.ChartAreas[0].BackColor = Color.FromArgb(64, 165, 191, 228);

            chart1.ChartAreas[0].BackGradientStyle = GradientStyle.TopBottom;
            chart1.ChartAreas[0].BackSecondaryColor = Color.White;
            chart1.ChartAreas[0].BorderColor = Color.FromArgb(64, 64, 64, 64);

            chart1.ChartAreas[0].ShadowColor = Color.Transparent;
            chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);

            chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);

            // Keeps the main title outside the plotting area.
            chart1.Titles[0].IsDockedInsideChartArea = false;


            // Starts editing at area 0 once area 0 is styled.
            chartAreaIndexNow = 0;
            SystemInitFinishFlag = true;
        }
        /// <summary>
        /// 重启更新时图形相关的初始值
        /// </summary>
        /// <param name="AreaAmount"></param>
        public void ResetChartInitCfg(int AreaAmount)
        {
            // Applies the area-0 styling from chartInit to the first AreaAmount areas, so it
            // belongs after RenewChartAreas, whose new areas carry library defaults. AreaAmount
            // must not exceed chart1.ChartAreas.Count, or the indexer throws. Titles are not
            // touched.
            for (int i = 0; i < AreaAmount; i++)
            {
                chart1.ChartAreas[i].AxisX.ScaleView.Size = 5;
                chart1.ChartAreas[i].AxisX.ScaleView.Zoomable = true;
                chart1.ChartAreas[i].AxisX.ScrollBar.IsPositionedInside = true;
                chart1.ChartAreas[i].AxisX.ScrollBar.Enabled = true;
                chart1.ChartAreas[i].AxisX.Title = "时间";
                chart1.ChartAreas[i].AxisX.TitleAlignment = StringAlignment.Center;
                chart1.ChartAreas[i].AxisY.Title = "电压";
                chart1.ChartAreas[i].AxisY.TitleAlignment = StringAlignment.Center;

                chart1.ChartAreas[i].AxisX.ScaleView.Size = GridX;
                chart1.ChartAreas[i].AxisX.ScrollBar.IsPositionedInside = true;
                chart1.ChartAreas[i].AxisX.ScrollBar.Enabled = false;
                chart1.ChartAreas[i].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;
                chart1.ChartAreas[i].AxisX.ScrollBar.Size = 10;
                chart1.ChartAreas[i].AxisX.ScrollBar.ButtonColor = Color.IndianRed;

                chart1.ChartAreas[i].CursorX.IsUserEnabled = true;
                chart1.ChartAreas[i].CursorX.IsUserSelectionEnabled = true;
                chart1.ChartAreas[i].CursorX.Interval = 0.0;
                chart1.ChartAreas[i].CursorX.IntervalOffset = 0.0;
                chart1.ChartAreas[i].AxisX.LineColor = Color.FromArgb(64, 64, 64, 64);
                chart1.ChartAreas[i].AxisY.LineColor = Color.FromArgb(64, 64, 64, 64);
                chart1.ChartAreas[i].AxisX.LineWidth = 1;
                chart1.ChartAreas[i].AxisY.LineWidth = 1;
                chart1.ChartAreas[i].BackColor = Color.FromArgb(64, 165, 191, 228);

                chart1.ChartAreas[i].BackGradientStyle = GradientStyle.TopBottom;
                chart1.ChartAreas[i].BackSecondaryColor = Color.White;
                chart1.ChartAreas[i].BorderColor = Color.FromArgb(64, 64, 64, 64);

                chart1.ChartAreas[i].ShadowColor = Color.Transparent;
                chart1.ChartAreas[i].AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);

                chart1.ChartAreas[i].AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
            }

            // Chart-level style is set once, outside the per-area loop.
            chart1.BackColor = Color.FromArgb(210, 220, 240);
            chart1.BackGradientStyle = GradientStyle.TopBottom;

            chart1.BorderlineColor = Color.FromArgb(10, 200, 200);

            chart1.BorderlineDashStyle = ChartDashStyle.Solid;
            chart1.BorderlineWidth = 2;
            chart1.BorderSkin.SkinStyle = BorderSkinStyle.Emboss;
        }
        public void SetChartMainName(string name)
        {
            // After RenewAreasTitle, Titles[0] is the title docked to area 0, so this renames that
            // title; RenewAreasTitle always leaves at least one title.
            chart1.Titles[0].Text = name;
        }
        /// <summary>
        /// 更新图形区  增减图形区
        /// </summary>
        public void RenewChartAreas(uint AreasAmount)
        {
            // Removes every area and adds fresh ones named from ChartAreaName, clamped to 1..6 (0
            // gives 1, 9 gives 6). Series that name those areas find them again.
            // chartAreaAmountNow is not changed here; set ChartAreaAmountNow to match.
            int ChartAmount = chart1.ChartAreas.Count;
            Console.WriteLine("renew ChartAreas=" + ChartAmount);
            // The count is captured before the loop because Count shrinks on each RemoveAt(0);
            // removing index 0 that many times empties the collection.
            for (int i = 0; i < ChartAmount; i++)
            {
                chart1.ChartAreas.RemoveAt(0);

            }
            if (AreasAmount > supportChartAreas)
                AreasAmount = supportChartAreas;
            if (AreasAmount < 1)
                AreasAmount = 1;

            for (uint i = 0; i < AreasAmount; i++)
            {
                chart1.ChartAreas.Add(getAreaName(i));
                Console.WriteLine("add ChartAreas=" + getAreaName(i));
            }
            // Logs ChartAmount, the count from before the removal.
            Console.WriteLine("renew ChartAreas=" + ChartAmount);
        }
        /// <summary>
        /// 更新图形区标题内容
        /// </summary>
        /// <param name="SetTitleCount"></param>
        public void RenewAreasTitle(uint SetTitleCount)
        {
            // Rebuilds the titles the same way as RenewChartAreas; each title docks by name to the
            // area with the same index, so those areas should already exist.
            int titleCount = chart1.Titles.Count;
            Console.WriteLine("renew TitleCount=" + titleCount);
            for (int i = 0; i < titleCount; i++)
            {
                chart1.Titles.RemoveAt(0);
            }
            if (SetTitleCount > supportChartAreas)
                SetTitleCount = supportChartAreas;
            if (SetTitleCount < 1)
                SetTitleCount = 1;
            // For example SetTitleCount 3 with default texts gives titles "YY0", "YY1" and "YY2",
            // docked to "Area0", "Area1" and "Area2".
            for (int i = 0; i < SetTitleCount; i++)
            {
                chart1.Titles.Add(getAreaTitle((uint)i));
                chart1.Titles[i].DockedToChartArea = getAreaName((uint)i);
                chart1.Titles[i].IsDockedInsideChartArea = false;
            }
        }
        /// <summary>
        /// 刷新图表中x和y数据
        /// </summary>
        /// <param name="Count"></param>
        public void RenewAxisXYTitle(uint Count)
        {
            int i;
            // Count is clamped to 1..6, but ChartAreas[i] is indexed directly, so Count must not
            // exceed the live area count.
            if (Count > supportChartAreas)
                Count = supportChartAreas;
            if (Count < 1)
                Count = 1;
            for (i = 0; i < Count; i++)
            {
                chart1.ChartAreas[i].AxisX.Title = getAxisXTitle((uint)i);
                chart1.ChartAreas[i].AxisX.TitleAlignment = StringAlignment.Center;
                chart1.ChartAreas[i].AxisY.Title = getAxisYTitle((uint)i);
                chart1.ChartAreas[i].AxisY.TitleAlignment = StringAlignment.Center;
            }
        }
        /// <summary>
        /// 替换一整串 数据测试用
        /// </summary>
        /// <param name="AreasAmount"></param>
        private void RenewAreaSeriesAndTestData(int AreasAmount)
        {
            // Rebuilds only when the series count differs from AreasAmount: one series per area,
            // named LineDisplayName[i], bound to area i, with 30 random points (X 0..29, Y 0..49).
            // An AreasAmount above 20 runs past LineDisplayName; above 6, getAreaName clamps to
            // "Area5".
            System.Random ra = new Random();
            int seriesCount = chart1.Series.Count;
            Console.WriteLine(" series Count=" + seriesCount);
            if (seriesCount != AreasAmount)
            {
                for (int i = 0; i < seriesCount; i++)
                {
                    chart1.Series.RemoveAt(0);
                }

                for (int i = 0; i < AreasAmount; i++)
                {
                    chart1.Series.Add(LineDisplayName[i]);
                    for (int k = 0; k < 30; k++)
                    {
                        chart1.Series[i].Points.AddXY(k, (byte)ra.Next(0, 50));
                    }
                    chart1.Series[i].ChartArea = getAreaName((uint)i);
                    chart1.Series[i].ChartType = SeriesChartType.Spline;
                }
            }

        }
        /// <summary>
        /// 替换一整串数据
        /// </summary>
        /// <param name="AreasAmount"></param>
        private void RenewAllSeriesAndData(int AreasAmount)
        {
            // Runs once, because DisplayAllLineFinishFlag is set at the start and never cleared
            // here. It builds all 20 series with 20 random points each (X 0..19) and sets
            // seriesDataIndex to 20 so the next sample lands at X 20.
            System.Random ra = new Random();
            int seriesCount = chart1.Series.Count;
            Console.WriteLine(" series Count=" + seriesCount);
            if (!DisplayAllLineFinishFlag)
            {
                DisplayAllLineFinishFlag = true;

                for (int i = 0; i < seriesCount; i++)
                {
                    chart1.Series.RemoveAt(0);
                }
                //初始化曲线数据
                for (int i = 0; i < supportSeries; i++)
                {
                    chart1.Series.Add(LineDisplayName[i]);
                    for (int k = 0; k < supportSeries; k++)
                    {
                        chart1.Series[i].Points.AddXY(k, (byte)ra.Next(0, 50));
                    }
                    seriesDataIndex = supportSeries;
                    // Round-robin over the six areas: series 0, 6, 12 and 18 go to "Area0", and
                    // series 1, 7, 13 and 19 go to "Area1".
                    chart1.Series[i].ChartArea = getAreaName((uint)(i % supportChartAreas));

                    chart1.Series[i].ChartType = SeriesChartType.Spline;
                }


            }
        }
        /// <summary>
        /// 清除所有曲线
        /// </summary>
        public void ClearChartAllLine()
        {
            // Removes the series objects themselves, not just their points; lineAmountNow is
            // unchanged, so series must be added again before any per-series loop runs.
            int seriesCount = chart1.Series.Count;
            Console.WriteLine(" series Count=" + seriesCount);
            for (int i = 0; i < seriesCount; i++)
            {
                chart1.Series.RemoveAt(0);
            }
        }
        /// <summary>
        /// 图形加一个随机的数据 测试用
        /// </summary>
        /// <param name="LineIndex">曲线index</param>
        /// <param name="DisplayArea">显示区域</param>
        /// <param name="DispName">显示comment</param>
        public void SampleLineAddRandomData(int LineIndex, uint DisplayArea, string DispName)
        {
            System.Random ra = new Random();
            int seriesCount = chart1.Series.Count;
            // LineIndex is clamped to 0..19, and a series is inserted only while fewer than 20
            // series exist.
            if (LineIndex >= supportSeries)
                LineIndex = supportSeries - 1;
            if (LineIndex < 0)
                LineIndex = 0;

            if (seriesCount < supportSeries)
            {
                // The new series is put at LineIndex, so the code below writes to it. An index
                // past the series count throws.
                chart1.Series.Insert(LineIndex, new Series { Name = DispName });

                for (int i = 0; i < supportSeries; i++)
                {
                    // The random bound grows with the point and line index: for LineIndex 2 at i
                    // 19 the bound is 50 + 38 = 88, exclusive.
                    double d = ra.Next(0, 50 + i * LineIndex);
                    chart1.Series[LineIndex].Points.AddXY(i, d);
                }
                // DisplayArea is 1-based here: 1 gives "Area0", and 0 wraps and clamps to "Area5".
                chart1.Series[LineIndex].ChartArea = getAreaName(DisplayArea - 1);

                chart1.Series[LineIndex].Name = DispName;
                chart1.Series[LineIndex].ChartType = SeriesChartType.Spline;
                chart1.Series[LineIndex].IsXValueIndexed = false;
                chart1.Series[LineIndex].XValueType = ChartValueType.Double;

                chart1.Series[LineIndex].YValueType = ChartValueType.Double;

                chart1.Series[LineIndex].MarkerStyle = MarkerStyle.Diamond;
                chart1.Series[LineIndex].IsValueShownAsLabel = true;
                chart1.Series[LineIndex].MarkerSize = 5;
                chart1.Series[LineIndex].MarkerColor = Color.Red;

                // The series gets the palette colour of its index, with diamond markers and value
                // labels turned on.
                chart1.Series[LineIndex].Color = CurveColor[LineIndex];
            }
        }

        /// <summary>
        /// 改变曲线区域
        /// </summary>
        /// <param name="LineIndex">曲线index</param>
        /// <param name="DisplayArea">显示区域 0 1 分别表示几号区域</param>
        public void ChangeLineDispArea(int LineIndex, uint DisplayArea)
        {
            // Clamped to 0..19 and applied only below lineAmountNow. DisplayArea is 1-based, so 3
            // puts the series in "Area2". The LineDisplayArea cache is not updated.
            if (LineIndex >= supportSeries)
                LineIndex = supportSeries - 1;
            if (LineIndex < 0)
                LineIndex = 0;
            if (LineIndex < lineAmountNow)
            {
                chart1.Series[LineIndex].ChartArea = getAreaName(DisplayArea - 1);
            }
        }

        public void ChangeLineDispName(int LineIndex, string DispName)
        {

            if (LineIndex >= supportSeries)
                LineIndex = supportSeries - 1;
            if (LineIndex < 0)
                LineIndex = 0;
            // Renames only the live series; LineDisplayName keeps its old entry.
            if (LineIndex < lineAmountNow)
            {
                chart1.Series[LineIndex].Name = DispName;
            }
        }

        /// <summary>
        /// 刻度增加
        /// </summary>
        public void GridXInc()
        {
            // No upper bound: each call widens the visible X window of every counted area by one
            // point. The add methods also use GridX to decide how far back from the newest point
            // the view starts.
            GridX++;
            for (int i = 0; i < chartAreaAmountNow; i++)
            {
                chart1.ChartAreas[i].AxisX.ScaleView.Size = GridX;
            }
        }
        /// <summary>
        /// 刻度减少
        /// </summary>
        public void GridXDec()
        {
            // The floor is 5: 6 becomes 5, and 5 stays 5, but the size is reapplied either way.
            if (GridX > 5)
                GridX--;
            for (int i = 0; i < chartAreaAmountNow; i++)
            {
                chart1.ChartAreas[i].AxisX.ScaleView.Size = GridX;
            }
        }
        /// <summary>
        /// 显示刻度
        /// </summary>
        /// <param name="Flag"></param>
        public void ShowGridX(bool Flag)
        {
            // Only areas below chartAreaAmountNow are changed; areas added later pick up the
            // setting only when this runs again.
            displayGridX = Flag;
            int i;
            for (i = 0; i < chartAreaAmountNow; i++)
            {
                chart1.ChartAreas[i].AxisX.MajorGrid.Enabled = Flag;

            }
        }
        public void ShowGridY(bool Flag)
        {

            // Same as ShowGridX, for the Y-axis major grid.
            displayGridY = Flag;
            int i;
            for (i = 0; i < chartAreaAmountNow; i++)
            {
                chart1.ChartAreas[i].AxisY.MajorGrid.Enabled = Flag;

            }
        }
        public void ShowGridAssitedX(bool Flag)
        {
            // Same pattern, for the X-axis minor grid.
            displayGridX2 = Flag;
            int i;
            for (i = 0; i < chartAreaAmountNow; i++)
            {
                chart1.ChartAreas[i].AxisX.MinorGrid.Enabled = Flag;

            }
        }
        public void ShowGridAssitedY(bool Flag)
        {
            // Same pattern, for the Y-axis minor grid.
            displayGridY2 = Flag;
            int i;
            for (i = 0; i < chartAreaAmountNow; i++)
            {
                chart1.ChartAreas[i].AxisY.MinorGrid.Enabled = Flag;
            }
        }
        /// <summary>
        /// 对曲线参数进行存储
        /// </summary>
        /// <param name="index">曲线的索引</param>
        /// <param name="name">显示格</param>
        public void SetLineDispName(int index, string name)
        {
            // Only the upper bound is clamped; a negative index throws IndexOutOfRangeException.
            // The name reaches the chart only when series are rebuilt from LineDisplayName.
            if (index >= supportSeries)
                index = supportSeries - 1;
            LineDisplayName[index] = name;
        }
        /// <summary>
        /// 获取一个曲线的显示名称
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string GetLineDispName(int index)
        {
            // Same clamp as SetLineDispName, so index 30 returns the name of curve 19.
            if (index >= supportSeries)
                index = supportSeries - 1;
            return LineDisplayName[index];
        }
        /// <summary>
        /// 设置一个曲线的显示区域
        /// </summary>
        /// <param name="index"></param>
        /// <param name="AreaNumber"></param>
        public void SetLineDisplayArea(int index, uint AreaNumber)
        {
            if (index >= supportSeries)
                index = supportSeries - 1;

            // Caps at 6, the highest 1-based area number, which becomes "Area5" once one is
            // subtracted.
            if (AreaNumber > supportChartAreas)
                AreaNumber = supportChartAreas;

            LineDisplayArea[index] = AreaNumber;
        }
        public uint GetLineDisplayArea(int index)
        {
            // Returns the stored 1-based number; index values above 19 read curve 19.
            if (index >= supportSeries)
                index = supportSeries - 1;
            return LineDisplayArea[index];
        }
        /// <summary>
        /// 线条最大显示值
        /// </summary>
        public void SetLineDisplayMaxValue(int index, double MaxValue)
        {

            // Stores without clamping the value; only an index above 19 is redirected to 19.
            if (index >= supportSeries)
                index = supportSeries - 1;

            LineDisplayMaxValue[index] = MaxValue;
        }
        public double GetLineDisplayMaxValue(int index)
        {
            if (index >= supportSeries)
                index = supportSeries - 1;

            return LineDisplayMaxValue[index];
        }
        public void SetLineDisplayOffsetValue1(int index, int data)
        {
            // Same upper-only index clamp as the other per-curve setters.
            if (index >= supportSeries)
                index = supportSeries - 1;
            LineDisplayOffset1Value[index] = data;
        }
        public int GetLineDisplayOffsetValue1(int index)
        {
            if (index >= supportSeries)
                index = supportSeries - 1;

            return LineDisplayOffset1Value[index];
        }
        public void SetLineDisplayOffsetValue2(int index, double Yvalue)
        {
            // Stores the double offset for one curve; index values above 19 write curve 19.
            if (index >= supportSeries)
                index = supportSeries - 1;

            LineDisplayOffset2Value[index] = Yvalue;
        }
        public double GetLineDisplayOffsetValue2(int index)
        {
            // Reads the double offset with the same upper-only clamp.
            if (index >= supportSeries)
                index = supportSeries - 1;
            return LineDisplayOffset2Value[index];
        }

        /// <summary>
        /// 增加一个曲线在一个区域中
        /// </summary>
        /// <param name="CurveIndex">曲线index</param>
        /// <param name="CurveName">曲线名称</param>
        /// <param name="AreaIndex">图形区index</param>
        /// <returns></returns>
        public bool AddOneCurveToOneAre(int CurveIndex, string CurveName, uint AreaIndex)
        {
            // Appends a series named after the index and then addresses it by CurveIndex, so
            // curves must be added in order 0, 1, 2… to an empty series collection, each below
            // lineAmountNow. AreaIndex is 0-based here, unlike ChangeLineDispArea. A negative
            // CurveIndex passes the uint comparison and fails when Series is indexed.
            if (CurveIndex < lineAmountNow)
            {
                chart1.Series.Add(CurveIndex.ToString());

                chart1.Series[CurveIndex].ChartArea = getAreaName(AreaIndex);

                // Replaces the temporary index-based name with the caller's name.
                chart1.Series[CurveIndex].Name = CurveName;
                chart1.Series[CurveIndex].ChartType = SeriesChartType.Spline;
                chart1.Series[CurveIndex].IsXValueIndexed = true;
                chart1.Series[CurveIndex].XValueType = ChartValueType.Double;

                chart1.Series[CurveIndex].YValueType = ChartValueType.Int32;

                chart1.Series[CurveIndex].MarkerStyle = MarkerStyle.Diamond;
                // Labels and red markers are turned on regardless of the DisplayDataValue and
                // DisplayDataMaker flags.
                chart1.Series[CurveIndex].IsValueShownAsLabel = true;
                chart1.Series[CurveIndex].MarkerSize = 5;
                chart1.Series[CurveIndex].MarkerColor = Color.Red;
                chart1.Series[CurveIndex].Color = CurveColor[CurveIndex];

                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// 设置曲线的隐藏标记 
        /// </summary>
        public void SetHideOneCurveFlag(int CurveIndex, bool flag)
        {
            // Clamped to 0..19; only records the flag, and HideOneCurve applies it to the chart.
            if (CurveIndex >= supportSeries)
                CurveIndex = supportSeries - 1;
            if (CurveIndex < 0)
                CurveIndex = 0;
            LineHideFlag[CurveIndex] = flag;
        }
        /// <summary>
        /// 获得曲线的隐藏flag
        /// </summary>
        /// <param name="CurveIndex"></param>
        /// <returns></returns>
        public bool GetHideOneCurveFlag(int CurveIndex)
        {
            // Same clamp as the setter; the DisplayDataValue and DisplayDataMaker setters use it
            // to skip hidden curves.
            if (CurveIndex >= supportSeries)
            {
                CurveIndex = supportSeries - 1;
            }
            if (CurveIndex < 0)
            {
                CurveIndex = 0;
            }
            return LineHideFlag[CurveIndex];
        }

        public bool HideOneCurve(int CurveIndex, bool flag)
        {
            // Hiding makes the line and markers transparent and turns labels off instead of
            // removing the series, so series positions stay stable for index-based loops. Unhiding
            // restores the palette colour and turns markers and labels back on only when their
            // display flags are set. It returns false when CurveIndex is not below lineAmountNow.
            if (CurveIndex < lineAmountNow)
            {
                if (flag)
                {
                    chart1.Series[CurveIndex].MarkerColor = Color.Transparent;
                    chart1.Series[CurveIndex].Color = Color.Transparent;
                    chart1.Series[CurveIndex].IsValueShownAsLabel = false;
                    SetHideOneCurveFlag(CurveIndex, flag);
                }
                else
                {
                    if (displayDataMaker)
                        chart1.Series[CurveIndex].MarkerColor = Color.Red;
                    chart1.Series[CurveIndex].Color = CurveColor[CurveIndex];
                    if (displayDataValue)
                        chart1.Series[CurveIndex].IsValueShownAsLabel = true;

                    SetHideOneCurveFlag(CurveIndex, flag);
                }

                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// 改变所有曲线的类型
        /// 曲线类型Spline Line Column
        /// </summary>
        /// <param name="CurveType"></param>
        public void ChangeAllCurveType(string CurveType)
        {
            int i;
            // Case-insensitive, so "COLUMN" selects Column; any other text falls back to Spline.
            // Only the first lineAmountNow series change.
            switch (CurveType.ToLower())
            {
                case "spline":
                    curveType = "Spline";
                    for (i = 0; i < lineAmountNow; i++)
                        chart1.Series[i].ChartType = SeriesChartType.Spline;
                    break;
                case "line":
                    curveType = "Line";
                    for (i = 0; i < lineAmountNow; i++)
                        chart1.Series[i].ChartType = SeriesChartType.Line;
                    break;
                case "column":
                    curveType = "Column";
                    for (i = 0; i < lineAmountNow; i++)
                        chart1.Series[i].ChartType = SeriesChartType.Column;
                    break;
                default:
                    curveType = "Spline";
                    for (i = 0; i < lineAmountNow; i++)
                        chart1.Series[i].ChartType = SeriesChartType.Spline;
                    break;
            }
        }
        /// <summary>
        /// 改变指定曲线的类型
        /// </summary>
        /// <param name="CurveIndex"></param>
        /// <param name="CurveType"></param>
        public void ChangeOneCurveType(int CurveIndex, string CurveType)
        {
            if (CurveIndex < lineAmountNow)
            {
                // Also overwrites the shared curveType, so CurveType afterwards reports the type
                // of the last curve changed here.
                switch (CurveType.ToLower())
                {
                    case "spline":
                        curveType = "Spline";
                        chart1.Series[CurveIndex].ChartType = SeriesChartType.Spline;
                        break;
                    case "line":
                        curveType = "Line";
                        chart1.Series[CurveIndex].ChartType = SeriesChartType.Line;
                        break;
                    case "column":
                        curveType = "Column";
                        chart1.Series[CurveIndex].ChartType = SeriesChartType.Column;
                        break;
                    default:
                        curveType = "Spline";
                        chart1.Series[CurveIndex].ChartType = SeriesChartType.Spline;
                        break;
                }
            }
        }
        /// <summary>
        /// 检查图像保存文件夹
        /// </summary>
        private void CheckChartImageDir()
        {
            // A relative path resolves against the process's current directory; Create also makes
            // any missing parent directories.
            System.IO.DirectoryInfo imageDir = new System.IO.DirectoryInfo(ChartImageFileDir);
            if (!imageDir.Exists)
            {
                imageDir.Create();
            }
        }
        /// <summary>
        /// 保存图像文件并返回图像名称
        /// 如果有相同的文件出现，给予提示
        /// </summary>
        /// <returns></returns>
        public string SaveChartImage()
        {
            // The name comes from the current time in the current culture's format, with "/", ":"
            // and spaces turned into "_", so it has one-second resolution; separators of other
            // cultures stay as they are.
            DateTime now = DateTime.Now;
            string timeStamp = now.ToString();
            timeStamp = timeStamp.Replace("/", "_");
            timeStamp = timeStamp.Replace(":", "_");
            timeStamp = timeStamp.Replace(" ", "_");
            string imgfilename = ChartImageFileDir + ChartImageFileName +timeStamp+ ".png";

            CheckChartImageDir();
            System.IO.FileInfo imageFile = new System.IO.FileInfo(imgfilename);
            // Two saves in the same second produce the same name: the second shows a message box
            // and returns only the bare file-name prefix instead of a path.
            if (imageFile.Exists)
            {
                MessageBox.Show("文件：" + ChartImageFileName + "已存在，保存失败,已跳过", "提示");
                return ChartImageFileName;
            }
            else
            {
                chart1.SaveImage(imgfilename, ChartImageFormat.Png);
                return imgfilename;
            }
        }
        /// <summary>
        /// 在chart中添加数据 用户自定义X轴
        /// </summary>
        /// <param name="series"></param>
        /// <param name="Index"></param>
        /// <param name="data"></param>
        private void CurveChartAddData(Series series, double Index, double data)
        {
            // Marshals to the UI thread with a blocking Invoke. The point's X is seriesDataIndex,
            // and area 0 scrolls so the last GridX points show: with 30 points and GridX 5 the
            // view starts at 25.
            if (this.chart1.InvokeRequired)
            {
                CurveChartAddDataCallback d = new CurveChartAddDataCallback(CurveChartAddData);
                this.Invoke(d, new object[] { series, Index, data });
            }
            else
            {
                series.Points.AddXY(seriesDataIndex, data);
                chart1.ChartAreas[0].AxisX.ScaleView.Position = series.Points.Count - GridX;
            }
        }

        /// <summary>
        /// Lets CurveChartAddYData re-enter itself on the UI thread through Invoke.
        /// </summary>
        delegate void CurveAddDataCallback(double[] CurveYval);
        /// <summary>
        /// 先Post Message 再Paint
        /// 滚动不循环显示数据
        /// </summary>
        /// <param name="CurveYval">数据</param>
        public void CurveChartAddYData(double[] CurveYval)
        {
            // Invoke blocks the caller until the UI thread has run the add. CurveYval needs at
            // least lineAmountNow entries, and the chart at least that many series.
            if (this.chart1.InvokeRequired)
            {
                CurveAddDataCallback d = new CurveAddDataCallback(CurveChartAddYData);
                this.Invoke(d, new object[] { CurveYval });
            }
            else
            {
                //-----一定数量的点  不循环  异步
                if (lineAddDataEnableFlag)
                {
                    for (int i = 0; i < lineAmountNow; i++)
                    {
                        // In non-cycle mode, with axisXPointsMax 100 and series 0 at 99 points,
                        // every curve gets its 100th point, and the check below then turns adding
                        // off.
                        if (!curveShowCycleFlag && chart1.Series[0].Points.Count <= axisXPointsMax)
                        {
                            chart1.Series[i].Points.AddXY(seriesDataIndex, CurveYval[i]);
                        }
                        // In cycle mode, once series 0 holds 101 points with a max of 100, each
                        // curve drops its oldest point and adds one, so the window settles at max
                        // + 1 points.
                        if (curveShowCycleFlag)
                        {
                            if (chart1.Series[0].Points.Count >axisXPointsMax)
                            {
                                chart1.Series[i].Points.RemoveAt(0);
                            }
                            chart1.Series[i].Points.AddXY(seriesDataIndex, CurveYval[i]);
                        }
                    }
                }
                // The message box shows once, on the call that fills the chart; later calls
                // find adding disabled and plot nothing.
                if (lineAddDataEnableFlag && !curveShowCycleFlag && chart1.Series[0].Points.Count >= axisXPointsMax)
                {
                    //---添加完成后，这里是从后往前看数据，并不是看序列的下标
                    lineAddDataEnableFlag = false;
                    MessageBox.Show("曲线点数已满" + axisXPointsMax.ToString() + "点", "提示");
                }
                // Advances even when nothing was added, so re-enabling later leaves a gap in X
                // values.
                Interlocked.Increment(ref seriesDataIndex);
                // Keeps each counted area scrolled to the newest data: with 101 points and GridX 5
                // the view starts at 96.
                for (int i = 0; i < chartAreaAmountNow; i++)
                {
                    //这里是为了 对齐显示而作的   需要注意数据的index累加到最后的时候 并没有执行该代码
                    chart1.ChartAreas[i].AxisX.ScaleView.Position = chart1.Series[0].Points.Count - GridX;
                }
            }


        }
        /// <summary>
        /// Same flow as CurveChartAddYData but returns whether the sample was accepted; the bool
        /// result of Invoke comes back from the UI thread. It trims before adding, rescales the
        /// axes and scrolls each area to its last point.
        /// </summary>
        public bool LineAddYDataSuccess(double[] CurveYval)
        {
            bool res = false;
            if (this.chart1.InvokeRequired)
            {
                LineAddDataCallback d = new LineAddDataCallback(LineAddYDataSuccess);
                res = (bool)this.Invoke(d, new object[] { CurveYval });
            }
            else
            {
                //-----一定数量的点  不循环  异步
                if (lineAddDataEnableFlag)
                {
                    res = true;

                    // Trimming happens before adding, so with a max of 100 a series at 100 points
                    // drops one and gains one, staying at exactly 100.
                    if (curveShowCycleFlag && chart1.Series[0].Points.Count >= axisXPointsMax)
                    {
                        for (int i = 0; i < lineAmountNow; i++)
                        {
                            chart1.Series[i].Points.RemoveAt(0);
                        }
                    }

                    for (int i = 0; i < lineAmountNow; i++)
                    {
                        // Non-cycle adding stops at the cap: at 99 points every curve gets its
                        // 100th, and the check below then returns false and turns adding off.
                        if (!curveShowCycleFlag && chart1.Series[0].Points.Count <= axisXPointsMax)
                        {
                            chart1.Series[i].Points.AddXY(seriesDataIndex, CurveYval[i]);
                        }
                        if (curveShowCycleFlag)
                        {
                            chart1.Series[i].Points.AddXY(seriesDataIndex, CurveYval[i]);
                        }
                    }
                    // Recalculates each counted area's axis range so it follows the new data.
                    for (int i = 0; i < chartAreaAmountNow; i++)
                    {
                            chart1.ChartAreas[i].RecalculateAxesScale();
                    }

                }

                // The full check also sets res to false, so the call that reaches the limit
                // reports failure even though its point was added. Later calls return false
                // without showing the message box again.
                if (lineAddDataEnableFlag && !curveShowCycleFlag && chart1.Series[0].Points.Count >= axisXPointsMax)
                {
                    //---添加完成后，这里是从后往前看数据，并不是看序列的下标
                    lineAddDataEnableFlag = false;
                    res = false;
                    MessageBox.Show("曲线点数已满" + axisXPointsMax.ToString() + "点", "提示");
                }
                // The counter advances on every call made on the UI thread, accepted or not.
                Interlocked.Increment(ref seriesDataIndex);

                // Moves each counted area's view to the end of its data after the add.
                for (int i = 0; i < chartAreaAmountNow; i++)
                {
                    //---涉及到滚动条的
                    chart1.ChartAreas[i].AxisX.ScaleView.Scroll(ScrollType.Last);
                }
            }

            return res;
        }

        /// <summary>
        /// 曲线的x轴自增1
        /// </summary>
        public void CurveXDataIndexAdd()
        {
            // A plain increment, unlike the Interlocked one in the add methods; it lets a caller
            // skip an X position.
            seriesDataIndex++;
        }
        /// <summary>
        /// 清除曲线  不改变图形轴，仅仅是清除线
        /// </summary>
        public void ClearCurve()
        {
            //有多少个曲线就清除多少个曲线中的数据序列
            for (int i = 0; i < lineAmountNow; i++)
            {
                // Only points are cleared; series objects, names, colours and areas stay.
                chart1.Series[i].Points.Clear();
            }
            // The X counter starts again from 0 after a clear, as it does in a new chart.
            seriesDataIndex = 0;
        }
        /// <summary>
        /// Sets lineAmountNow to 0, which turns every per-series loop into a no-op until
        /// LineAmountNow is set again and series are added back.
        /// </summary>
        private void ClearSeriesForReloadConfigFile()
        {
            lineAmountNow = 0;
            seriesDataIndex = 0;
            chart1.Series.Clear();
        }

        #region 图形处理相关
        /// <summary>
        /// Its bool return type lets Invoke hand LineAddYDataSuccess's result back to the calling
        /// thread.
        /// </summary>
        delegate bool LineAddDataCallback(double[] CurveYval);
        /// <summary>
        /// 在chart中添加数据 应该用这个 用户x轴动态从0开始
        /// </summary>
        /// <param name="series"></param>
        /// <param name="Index"></param>
        /// <param name="data"></param>
        delegate void CurveChartAddDataCallback(Series series, double Index, double data);

        /// <summary>
        /// 初始化曲线序列 默认序列为20个
        /// </summary>
        private void ChartAreaSeriesInit()
        {
            // Resets the per-curve caches for all 20 curves without creating chart objects; for
            // example curve 0 becomes "S1" in area 1 with max value 5.0 and zero offsets.
            editLineIndex = 0;
            int i;
            for (i = 0; i < supportSeries; i++)
            {
                LineHideFlag[i] = false;
                LineYVal[i] = 0.0;
                LineDisplayArea[i] = 1;//曲线显示在第一个中
                LineDisplayName[i] = "S" + (i + 1).ToString();
                LineDisplayMaxValue[i] = 5.0;
                LineDisplayOffset1Value[i] = 0;
                LineDisplayOffset2Value[i] = 0.0;
            }
        }
        #endregion
    }
}
