// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization), which Mono
// lacks. It keeps what ViewX1Chart gives it and paints it plainly: background, titles, one band per
// chart area with axis titles and grid lines, and the series of each area. No zooming, scrolling or
// cursor behaviour.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public int BorderlineWidth { get; set; } = 1;
        public BorderSkin BorderSkin { get; } = new BorderSkin();

        public Chart()
        {
            DoubleBuffered = true;
            ChartAreas.Owner = this;
            Legends.Owner = this;
            Series.Owner = this;
            Titles.Owner = this;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Writes the same painting as the screen, at the control's size.
        /// </summary>
        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    PaintChart(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                }
                // The format argument is ignored and PNG is always written, unlike the framework's
                // Chart, which encodes the requested ChartImageFormat.
                bitmap.Save(imageFileName, ImageFormat.Png);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            PaintChart(e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }

        /// <summary>
        /// Legends, the border skin and axis labels and tick marks are never painted here, unlike
        /// the framework's Chart, which draws them.
        /// </summary>
        private void PaintChart(Graphics g, Rectangle bounds)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush back = new SolidBrush(BackColor))
                g.FillRectangle(back, bounds);
            if (BorderlineDashStyle == ChartDashStyle.Solid && BorderlineWidth > 0)
            {
                using (Pen border = new Pen(BorderlineColor, BorderlineWidth))
                    g.DrawRectangle(border, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            }

            int line = Font.Height + 2;
            int top = bounds.Top + 4;
            // Titles docked to no chart area go at the top
            foreach (Title title in Titles.Where(t => !ChartAreas.Any(a => a.Name == t.DockedToChartArea)))
            {
                DrawText(g, title.Text, new Rectangle(bounds.Left, top, bounds.Width, line), StringAlignment.Center);
                top += line;
            }
            if (ChartAreas.Count == 0)
                return;

            int band = (bounds.Bottom - top) / ChartAreas.Count;
            for (int i = 0; i < ChartAreas.Count; i++)
            {
                ChartArea area = ChartAreas[i];
                Rectangle rect = new Rectangle(bounds.Left + 4, top + band * i, bounds.Width - 8, band - 4);
                foreach (Title title in Titles.Where(t => t.DockedToChartArea == area.Name))
                {
                    DrawText(g, title.Text, new Rectangle(rect.Left, rect.Top, rect.Width, line), StringAlignment.Center);
                    rect = new Rectangle(rect.Left, rect.Top + line, rect.Width, rect.Height - line);
                }
                PaintArea(g, area, rect, line);
            }
        }

        private void PaintArea(Graphics g, ChartArea area, Rectangle rect, int line)
        {
            // Axis titles: y on the left, x at the bottom
            DrawText(g, area.AxisX.Title, new Rectangle(rect.Left, rect.Bottom - line, rect.Width, line), area.AxisX.TitleAlignment);
            GraphicsState state = g.Save();
            g.TranslateTransform(rect.Left, rect.Bottom - line);
            g.RotateTransform(-90);
            DrawText(g, area.AxisY.Title, new Rectangle(0, 0, rect.Height - line, line), area.AxisY.TitleAlignment);
            g.Restore(state);
            Rectangle plot = Rectangle.FromLTRB(rect.Left + line + 2, rect.Top + 2, rect.Right - 4, rect.Bottom - line - 2);
            if (plot.Width < 20 || plot.Height < 20)
                return;

            if (area.BackGradientStyle == GradientStyle.TopBottom)
            {
                using (Brush back = new LinearGradientBrush(plot, area.BackColor, area.BackSecondaryColor, LinearGradientMode.Vertical))
                    g.FillRectangle(back, plot);
            }
            else
            {
                using (Brush back = new SolidBrush(area.BackColor))
                    g.FillRectangle(back, plot);
            }
            DrawGrid(g, area.AxisX.MinorGrid, plot, 10, true);
            DrawGrid(g, area.AxisY.MinorGrid, plot, 10, false);
            DrawGrid(g, area.AxisX.MajorGrid, plot, 5, true);
            DrawGrid(g, area.AxisY.MajorGrid, plot, 5, false);
            using (Pen axisX = new Pen(area.AxisX.LineColor, area.AxisX.LineWidth))
                g.DrawLine(axisX, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            using (Pen axisY = new Pen(area.AxisY.LineColor, area.AxisY.LineWidth))
                g.DrawLine(axisY, plot.Left, plot.Top, plot.Left, plot.Bottom);

            // The axes always span all points of the area's shown series, and ScaleView size and
            // position are not used. The framework's Chart limits the view to them when they are
            // set.
            Series[] shown = Series.Where(s => s.ChartArea == area.Name && s.Color != Color.Transparent && s.Points.Count > 0).ToArray();
            if (shown.Length == 0)
                return;
            // Scale to all the points of the area
            double minX = shown.Min(s => s.IsXValueIndexed ? 0 : s.Points.Min(p => p.XValue));
            double maxX = shown.Max(s => s.IsXValueIndexed ? s.Points.Count - 1 : s.Points.Max(p => p.XValue));
            double minY = shown.Min(s => s.Points.Min(p => p.YValue));
            double maxY = shown.Max(s => s.Points.Max(p => p.YValue));
            if (shown.Any(s => s.ChartType == SeriesChartType.Column))
            {
                minY = Math.Min(minY, 0);
                maxY = Math.Max(maxY, 0);
                minX -= 0.5;
                maxX += 0.5;
            }
            if (maxX <= minX)
            {
                minX -= 1;
                maxX += 1;
            }
            if (maxY <= minY)
            {
                minY -= 1;
                maxY += 1;
            }

            // Keep the points a little inside the border
            Rectangle data = Rectangle.Inflate(plot, -8, -8);
            foreach (Series series in shown)
            {
                PointF[] points = new PointF[series.Points.Count];
                for (int k = 0; k < points.Length; k++)
                {
                    double x = series.IsXValueIndexed ? k : series.Points[k].XValue;
                    points[k] = new PointF(
                        (float)(data.Left + (x - minX) / (maxX - minX) * data.Width),
                        (float)(data.Bottom - (series.Points[k].YValue - minY) / (maxY - minY) * data.Height));
                }
                // A series without a colour takes the control's ForeColor here, whereas the
                // framework's Chart gives it the next palette colour.
                Color color = series.Color.IsEmpty ? ForeColor : series.Color;
                if (series.ChartType == SeriesChartType.Column)
                {
                    float width = Math.Max(1f, (float)(data.Width / (maxX - minX) * 0.6));
                    float zero = (float)(data.Bottom - (0 - minY) / (maxY - minY) * data.Height);
                    using (Brush bar = new SolidBrush(color))
                    {
                        foreach (PointF p in points)
                            g.FillRectangle(bar, p.X - width / 2, Math.Min(p.Y, zero), width, Math.Max(1f, Math.Abs(zero - p.Y)));
                    }
                }
                else if (points.Length > 1)
                {
                    // Spline series are joined by straight segments here, as Line series are; the
                    // framework's Chart draws them as curves.
                    using (Pen pen = new Pen(color, 2))
                        g.DrawLines(pen, points);
                }

                for (int k = 0; k < points.Length; k++)
                {
                    PointF p = points[k];
                    if (series.MarkerStyle == MarkerStyle.Diamond && series.MarkerColor != Color.Transparent)
                    {
                        float r = series.MarkerSize / 2f + 1;
                        using (Brush marker = new SolidBrush(series.MarkerColor.IsEmpty ? color : series.MarkerColor))
                            g.FillPolygon(marker, new[] { new PointF(p.X, p.Y - r), new PointF(p.X + r, p.Y), new PointF(p.X, p.Y + r), new PointF(p.X - r, p.Y) });
                    }
                    if (series.IsValueShownAsLabel)
                    {
                        using (Brush label = new SolidBrush(ForeColor))
                            g.DrawString(series.Points[k].YValue.ToString(CultureInfo.InvariantCulture), Font, label, p.X + 2, p.Y - line);
                    }
                }
            }
        }

        private static void DrawGrid(Graphics g, Grid grid, Rectangle plot, int parts, bool vertical)
        {
            if (!grid.Enabled)
                return;
            using (Pen pen = new Pen(grid.LineColor))
            {
                for (int i = 1; i < parts; i++)
                {
                    if (vertical)
                    {
                        int x = plot.Left + plot.Width * i / parts;
                        g.DrawLine(pen, x, plot.Top, x, plot.Bottom);
                    }
                    else
                    {
                        int y = plot.Top + plot.Height * i / parts;
                        g.DrawLine(pen, plot.Left, y, plot.Right, y);
                    }
                }
            }
        }

        private void DrawText(Graphics g, string text, Rectangle rect, StringAlignment alignment)
        {
            using (StringFormat format = new StringFormat())
            using (Brush brush = new SolidBrush(ForeColor))
            {
                format.Alignment = alignment;
                g.DrawString(text ?? "", Font, brush, rect, format);
            }
        }
    }
}
