/*
 * Keeps text settings for up to six chart areas: a name, a title and an X and a Y axis title, each
 * held in its own array indexed by area number. The constructor and Init fill every slot with
 * defaults built from the index, so slot 3 gets "Area3", "XX3", "T3" and "V3". The getters and
 * setters clamp an out-of-range index to the last slot instead of throwing, and AreaNumberNow
 * clamps the same way.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Drawing2D;

namespace WFControlLib
{
    public class ChartAreaParas
    {
        /// <summary>
        /// Index of the area currently being worked on; the setter keeps it within 0 to 5.
        /// </summary>
        private UInt32 chartAreaNumberNow = 0;
        /// <summary>
        /// Sizes all four arrays and sets the clamp bound used by every accessor, so changing it
        /// changes both together.
        /// </summary>
        private const UInt32 supportChartAreas =6;
        public UInt32 SupportAreas
        {
            get { return supportChartAreas; }
        }
        public UInt32 AreaNumberNow
        {
            get { return chartAreaNumberNow; }
            // Stores the value first and then clamps it, so assigning 7 leaves 5.
            set
            {
                chartAreaNumberNow = value;
                if (chartAreaNumberNow >= supportChartAreas)
                    chartAreaNumberNow = supportChartAreas - 1;
            }

        }
        /// <summary>
        /// The four arrays run in parallel: index i in each one describes the same chart area.
        /// </summary>
        private string[] ChartAreaName = new string[supportChartAreas];
        private string[] chartAreaTitle = new string[supportChartAreas];
        private string[] axisXTitle = new string[supportChartAreas];
        private string[] axisYTitle = new string[supportChartAreas];


        public ChartAreaParas()
        {
            this.chartAreaNumberNow = 0;
            for (int i = 0; i < supportChartAreas; i++)
            {
                this.ChartAreaName[i] = "Area" + i.ToString();
                this.chartAreaTitle[i] = "XX" + i.ToString();
                this.axisXTitle[i] = "T" + i.ToString();
                this.axisYTitle[i] = "V" + i.ToString();
            }
        }

        /// <summary>
        /// Does the same work as the constructor, so an instance can be reset to its defaults after
        /// edits without being recreated.
        /// </summary>
        public void Init()
        {
            this.chartAreaNumberNow = 0;
            for (int i = 0; i < supportChartAreas; i++)
            {
                this.ChartAreaName[i] = "Area" + i.ToString();
                this.chartAreaTitle[i] = "XX" + i.ToString();
                this.axisXTitle[i] = "T" + i.ToString();
                this.axisYTitle[i] = "V" + i.ToString();
            }
        }

        public string getAreaName(UInt32 Index)
        {
            // An index of 6 or more is clamped to the last slot, so setAreaName(9, n) overwrites
            // area 5.
            if (Index >= supportChartAreas)
                Index = supportChartAreas - 1;
            return this.ChartAreaName[Index];
        }

        public void setAreaName(UInt32 Index, string name)
        {
            if (Index >= supportChartAreas)
                Index = supportChartAreas - 1;
            this.ChartAreaName[Index] = name;
        }

        /// <summary>
        /// Clamps the same way as getAreaName, so asking for index 6 returns the title of area 5.
        /// </summary>
        public string getAreaTitle(UInt32 Index)
        {
            if (Index >= supportChartAreas)
                Index = supportChartAreas - 1;
            return this.chartAreaTitle[Index];
        }

        public void setAreaTitle(UInt32 Index, string title)
        {
            if (Index >= supportChartAreas)
                Index = supportChartAreas - 1;
            this.chartAreaTitle[Index] = title;
        }

        public string getAxisXTitle(UInt32 Index)
        {
            if (Index >= supportChartAreas)
                Index = supportChartAreas - 1;
            return axisXTitle[Index];
        }

        public void setAxisXTitle(UInt32 Index, string title)
        {
            if (Index >= supportChartAreas)
                Index = supportChartAreas - 1;
            this.axisXTitle[Index] = title;
        }

        public string getAxisYTitle(UInt32 Index)
        {
            if (Index >= supportChartAreas)
                Index = supportChartAreas - 1;
            return this.axisYTitle[Index];
        }

        public void setAxisYTitle(UInt32 Index, string title)
        {
            if (Index >= supportChartAreas)
                Index = supportChartAreas - 1;
            this.axisYTitle[Index] = title;
        }
    }

}
