/*
 * Tests a ViewX1Chart through the Chart it holds as its first child. A shared builder sets up the
 * areas and two curves in a fixed order. The tests check area and title naming, curve placement,
 * hiding and chart type, and the point limit with and without cycling. They also check that a
 * saved PNG shows the drawn curve.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace WFControlLib.Tests
{
    public class ViewX1ChartTests
    {
        private static Chart ChartOf(ViewX1Chart view)
        {
            // The view is expected to hold the chart as its first child control.
            return (Chart)view.Controls[0];
        }

        /// <summary>
        /// The areas are renewed first, then the curves are cleared and the curve count is set, and
        /// only then are curves added. Curve a goes to area 0 and curve b to the last area, so with
        /// one area both share Area0. The areas argument must be at least 1, because areas - 1 is
        /// unsigned.
        /// </summary>
        private static ViewX1Chart TwoCurves(uint areas)
        {
            ViewX1Chart view = new ViewX1Chart();
            view.ChartAreaAmountNow = areas;
            view.RenewChartAreas(areas);
            view.ClearChartAllLine();
            view.LineAmountNow = 2;
            view.AddOneCurveToOneAre(0, "a", 0);
            view.AddOneCurveToOneAre(1, "b", areas - 1);
            return view;
        }

        [Fact]
        public void AreasGetTheirTitles()
        {
            ViewX1Chart view = new ViewX1Chart();
            Chart chart = ChartOf(view);
            view.ChartAreaAmountNow = 2;
            view.RenewChartAreas(2);
            view.RenewAreasTitle(2);
            view.RenewAxisXYTitle(2);

            // Each area i is named Area{i}, gets a title YY{i} docked to it, and has axis titles
            // T{i} and V{i}.
            Assert.Equal(2, chart.ChartAreas.Count);
            for (int i = 0; i < 2; i++)
            {
                Assert.Equal("Area" + i, chart.ChartAreas[i].Name);
                Assert.Equal("YY" + i, chart.Titles[i].Text);
                Assert.Equal("Area" + i, chart.Titles[i].DockedToChartArea);
                Assert.Equal("T" + i, chart.ChartAreas[i].AxisX.Title);
                Assert.Equal("V" + i, chart.ChartAreas[i].AxisY.Title);
            }
            // ChangeAreaTitle replaces only the text of the title at the given index.
            view.ChangeAreaTitle(1, "温度");
            Assert.Equal("温度", chart.Titles[1].Text);

            // Asking for 9 areas yields 6, the most the view builds.
            view.RenewChartAreas(9);
            Assert.Equal(6, chart.ChartAreas.Count);
        }

        [Fact]
        public void CurvesGoToTheirAreasAndCanBeHidden()
        {
            ViewX1Chart view = TwoCurves(2);
            Chart chart = ChartOf(view);

            Assert.Equal(2, chart.Series.Count);
            Assert.Equal("Area1", chart.Series[1].ChartArea);
            Assert.Equal("b", chart.Series[1].Name);
            // Curve index 1 is Brown by default. Index 2 is refused because LineAmountNow is 2,
            // which leaves 0 and 1 as the only valid indices.
            Assert.Equal(Color.Brown, chart.Series[1].Color);
            Assert.False(view.AddOneCurveToOneAre(2, "c", 0));

            // Hiding paints the series Transparent instead of removing it, and showing it again
            // restores Brown.
            view.HideOneCurve(1, true);
            Assert.Equal(Color.Transparent, chart.Series[1].Color);
            view.HideOneCurve(1, false);
            Assert.Equal(Color.Brown, chart.Series[1].Color);

            // Upper-case LINE is accepted and read back as "Line", while an unknown name leaves
            // the series as Spline.
            view.CurveType = "LINE";
            Assert.Equal("Line", view.CurveType);
            Assert.All(chart.Series, s => Assert.Equal(SeriesChartType.Line, s.ChartType));
            view.CurveType = "bogus";
            Assert.Equal(SeriesChartType.Spline, chart.Series[0].ChartType);

            // A sample curve put at an index in use goes before the curve there
            view.SampleLineAddRandomData(0, 2, "r");
            // The sample curve r is inserted at index 0, pushing a and b back. It gets 20 points
            // and sits in Area1, while a, now at index 1, has none.
            Assert.Equal(new[] { "r", "a", "b" }, chart.Series.Select(s => s.Name));
            Assert.Equal(20, chart.Series[0].Points.Count);
            Assert.Equal("Area1", chart.Series[0].ChartArea);
            Assert.Empty(chart.Series[1].Points);
        }

        [Fact]
        public void DataStopsAtTheLimitUnlessCycling()
        {
            ViewX1Chart view = TwoCurves(1);
            Chart chart = ChartOf(view);
            // Each array puts its first value on curve a and its second on curve b, with the limit
            // at 5 points.
            view.LineAddDataEnableFlag = true;
            view.AxisXMaxPoints = 5;
            for (int i = 0; i < 4; i++)
                Assert.True(view.LineAddYDataSuccess(new double[] { i, -i }));
            Assert.Equal(4, chart.Series[1].Points.Count);

            string message = null;
            Ui.WhenModal(form => { message = form.Text; form.Close(); });
            // The fifth add is still stored, bringing curve a to 5 points. It returns false,
            // raises a modal form whose caption is checked, and switches adding off.
            Assert.False(view.LineAddYDataSuccess(new double[] { 4, -4 }));
            Assert.Equal("提示", message);
            Assert.False(view.LineAddDataEnableFlag);
            Assert.Equal(5, chart.Series[0].Points.Count);

            // A full chart takes no more points and shows no more messages
            int messages = 0;
            using (Ui.WhenModal(form => { messages++; form.Close(); }))
                Assert.False(view.LineAddYDataSuccess(new double[] { 5, -5 }));
            using (Ui.WhenModal(form => { messages++; form.Close(); }))
                view.CurveChartAddYData(new double[] { 6, -6 });
            Assert.Equal(0, messages);
            Assert.Equal(5, chart.Series[0].Points.Count);

            // With cycling on and adding enabled again, a full curve keeps 5 points: the add
            // succeeds and the newest value 8 sits at the last index, 4.
            view.LineShowCycleFlag = true;
            view.LineAddDataEnableFlag = true;
            Assert.True(view.LineAddYDataSuccess(new double[] { 7, 8 }));
            Assert.Equal(5, chart.Series[1].Points.Count);
            Assert.Equal(8, chart.Series[1].Points[4].YValue);

            view.ClearCurve();
            Assert.Empty(chart.Series[0].Points);
        }

        [Fact]
        public void SavedImageIsThePainting()
        {
            ViewX1Chart view = TwoCurves(1);
            view.LineAddDataEnableFlag = true;
            view.LineAddYDataSuccess(new double[] { 1, 3 });
            view.LineAddYDataSuccess(new double[] { 2, 1 });
            // A GUID makes the directory unique per run, and the path is given with a trailing
            // separator.
            string dir = Path.Combine(Path.GetTempPath(), "ChartTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            view.SaveImageDirectory = dir;
            try
            {
                // SaveChartImage returns the path of the PNG it wrote.
                string path = view.SaveChartImage();
                Assert.EndsWith(".png", path);
                using (Bitmap image = new Bitmap(path))
                {
                    // The image matches the view's size. A scan of every third pixel in each
                    // direction looks for curve b's Brown, which shows the curve was actually
                    // drawn.
                    Assert.Equal(view.Size, image.Size);
                    bool painted = false;
                    for (int x = 0; x < image.Width && !painted; x += 3)
                        for (int y = 0; y < image.Height && !painted; y += 3)
                            painted = image.GetPixel(x, y).ToArgb() == Color.Brown.ToArgb();
                    Assert.True(painted);
                }
            }
            finally
            {
                // The temporary directory and the image in it are removed even when an assertion
                // fails.
                Directory.Delete(dir, true);
            }
        }
    }
}
