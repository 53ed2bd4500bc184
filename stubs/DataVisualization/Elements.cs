// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization), which Mono
// lacks. It holds only the members ViewX1Chart calls: the chart's areas, series, titles and legends
// keep their values here and Chart.cs paints them.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Spline, Line, Column }
    public enum ChartValueType { Double, Int32 }
    public enum MarkerStyle { None, Diamond }
    public enum ScrollBarButtonStyles { All }
    public enum GradientStyle { None, TopBottom }
    public enum ChartDashStyle { NotSet, Solid }
    public enum BorderSkinStyle { None, Emboss }
    public enum ChartImageFormat { Png }
    public enum ScrollType { Last }

    /// <summary>
    /// A list of chart parts; any change repaints the chart that owns it.
    /// </summary>
    public class ChartElementCollection<T> : Collection<T>
    {
        internal Control Owner;

        private void Changed()
        {
            if (Owner != null && Owner.IsHandleCreated)
                Owner.Invalidate();
        }
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Changed();
        }
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed();
        }
        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }
    }

    public class ChartAreaCollection : ChartElementCollection<ChartArea>
    {
        public ChartArea Add(string name)
        {
            ChartArea area = new ChartArea();
            area.Name = name;
            Add(area);
            return area;
        }
    }

    public class SeriesCollection : ChartElementCollection<Series>
    {
        public Series Add(string name)
        {
            Series series = new Series();
            series.Name = name;
            Add(series);
            return series;
        }
        protected override void InsertItem(int index, Series item)
        {
            item.Points.Owner = Owner;
            base.InsertItem(index, item);
        }
    }

    public class TitleCollection : ChartElementCollection<Title>
    {
        public Title Add(string text)
        {
            Title title = new Title();
            title.Text = text;
            Add(title);
            return title;
        }
    }

    public class LegendCollection : ChartElementCollection<Legend>
    {
    }

    /// <summary>
    /// This point holds a single Y value, while the framework's DataPoint keeps a YValues array.
    /// </summary>
    public class DataPoint
    {
        public double XValue { get; set; }
        public double YValue { get; set; }
    }

    public class DataPointCollection : ChartElementCollection<DataPoint>
    {
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValue = yValue });
            return Count - 1;
        }
    }

    public class Legend
    {
        public string Name { get; set; } = "";
    }

    public class Title
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public string DockedToChartArea { get; set; } = "";
        public bool IsDockedInsideChartArea { get; set; } = true;
    }

    public class Series
    {
        public string Name { get; set; } = "";
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public bool IsXValueIndexed { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public Color MarkerColor { get; set; }
        public Color Color { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Grid
    {
        public bool Enabled { get; set; }
        public Color LineColor { get; set; } = Color.Black;
    }

    public class AxisScaleView
    {
        public double Size { get; set; } = double.NaN;
        public bool Zoomable { get; set; }
        public double Position { get; set; } = double.NaN;

        /// <summary>
        /// Scroll does nothing here, while the framework's AxisScaleView moves the view to the end
        /// of the data for ScrollType.Last.
        /// </summary>
        public void Scroll(ScrollType scrollType)
        {
        }
    }

    public class AxisScrollBar
    {
        public bool IsPositionedInside { get; set; }
        public bool Enabled { get; set; }
        public ScrollBarButtonStyles ButtonStyle { get; set; }
        public double Size { get; set; }
        public Color ButtonColor { get; set; }
    }

    public class Axis
    {
        public string Title { get; set; } = "";
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public Grid MajorGrid { get; } = new Grid { Enabled = true };
        public Grid MinorGrid { get; } = new Grid();
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
    }

    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
    }

    public class ChartArea
    {
        public string Name { get; set; } = "";
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Color BackColor { get; set; } = Color.White;
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; } = Color.White;
        public Color BorderColor { get; set; } = Color.Black;
        public Color ShadowColor { get; set; }

        /// <summary>
        /// The scale is worked out from the points on every painting, so nothing is kept here.
        /// </summary>
        public void RecalculateAxesScale()
        {
        }
    }

    public class BorderSkin
    {
        public BorderSkinStyle SkinStyle { get; set; }
    }
}
