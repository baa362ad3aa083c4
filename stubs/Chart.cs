// Stand-in for Syncfusion's Windows Forms chart, which no registry here serves:
// only the members that Form1 calls, drawn with System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Drawing;

namespace Syncfusion.Drawing
{
    public enum GradientStyle { None }

    public class BrushInfo
    {
        public BrushInfo(GradientStyle style, Color[] colors)
        {
            BackColor = colors[0];
        }

        internal Color BackColor { get; }
    }
}

namespace Syncfusion.Windows.Forms.Chart
{
    public enum ChartSeriesType { Scatter }
    public enum ChartValueType { Double }
    public enum ScatterConnectType { None, Line }
    public enum ChartLegendRepresentationType { LineAndShape }
    public enum ChartPlacement { Inside }
    public enum ChartDock { Right }

    public class ChartAxis
    {
        public ChartValueType ValueType { get; set; }
    }

    public class ChartPointCollection : List<PointF>
    {
        public void Add(double x, double y)
        {
            Add(new PointF((float)x, (float)y));
        }
    }

    public class ChartStyle
    {
        public BrushInfo Interior { get; set; }
    }

    public class ChartSeries
    {
        public ChartSeriesType Type { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public ChartPointCollection Points { get; } = new ChartPointCollection();
        public ScatterConnectType ScatterConnectType { get; set; }
        public ChartStyle Style { get; } = new ChartStyle();
        internal Color Color => Style.Interior?.BackColor ?? Color.Black;

        internal void Draw(Graphics graphics, PointF[] line, PointF[] markers)
        {
            using (Pen pen = new Pen(Color, 2))
            using (Brush brush = new SolidBrush(Color))
            {
                if (line.Length > 1)
                    graphics.DrawLines(pen, line);
                foreach (PointF marker in markers)
                    graphics.FillEllipse(brush, marker.X - 4, marker.Y - 4, 8, 8);
            }
        }
    }

    public class ChartLegendItem
    {
        public string Text { get; internal set; }
    }

    public class ChartBorder
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }

    public class ChartLegend : Control
    {
        const int Spacing = 8, RowHeight = 20, ShapeWidth = 30;
        readonly List<ChartSeries> series;

        internal ChartLegend(List<ChartSeries> series)
        {
            this.series = series;
        }

        public ChartBorder Border { get; } = new ChartBorder();
        public ChartLegendRepresentationType RepresentationType { get; set; }

        Rectangle ItemBounds(int index)
        {
            int width = ShapeWidth + TextRenderer.MeasureText(series[index].Text, Font).Width;
            return new Rectangle(Spacing, Spacing + index * RowHeight, width, RowHeight);
        }

        public ChartLegendItem GetItemBy(Point point)
        {
            for (int index = 0; index < series.Count; index++)
                if (ItemBounds(index).Contains(point))
                    return new ChartLegendItem { Text = series[index].Text };
            return null;
        }

        internal void Place()
        {
            int width = Enumerable.Range(0, series.Count).Select(index => ItemBounds(index).Width).DefaultIfEmpty(0).Max() + 2 * Spacing;
            int height = series.Count * RowHeight + 2 * Spacing;
            Bounds = new Rectangle(Parent.Width - width - Spacing, (Parent.Height - height) / 2, width, height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Pen frame = new Pen(Border.ForeColor))
                e.Graphics.DrawRectangle(frame, 0, 0, Width - 1, Height - 1);
            for (int index = 0; index < series.Count; index++)
            {
                Rectangle item = ItemBounds(index);
                float middle = item.Top + RowHeight / 2;
                PointF[] line = { new PointF(item.Left, middle), new PointF(item.Left + ShapeWidth - 6, middle) };
                series[index].Draw(e.Graphics, line, new[] { new PointF(item.Left + ShapeWidth / 2 - 3, middle) });
                TextRenderer.DrawText(e.Graphics, series[index].Text, Font, new Point(item.Left + ShapeWidth, item.Top + 3), ForeColor);
            }
        }
    }

    public class ChartControl : Control
    {
        public ChartControl()
        {
            Legend = new ChartLegend(Series);
            Controls.Add(Legend);
        }

        public List<ChartSeries> Series { get; } = new List<ChartSeries>();
        public ChartAxis PrimaryXAxis { get; } = new ChartAxis();
        public ChartLegend Legend { get; }
        public ChartPlacement LegendsPlacement { get; set; }
        public ChartDock LegendPosition { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Legend.Place();
            List<PointF> all = Series.SelectMany(series => series.Points).ToList();
            if (all.Count == 0)
                return;
            float left = all.Min(point => point.X), bottom = all.Min(point => point.Y);
            float width = Math.Max(all.Max(point => point.X) - left, 1), height = Math.Max(all.Max(point => point.Y) - bottom, 1);
            foreach (ChartSeries series in Series)
            {
                PointF[] points = series.Points.Select(point => new PointF(
                    20 + (point.X - left) / width * (Width - 40),
                    Height - 20 - (point.Y - bottom) / height * (Height - 40))).ToArray();
                series.Draw(e.Graphics, series.ScatterConnectType == ScatterConnectType.Line ? points : new PointF[0], points);
            }
        }
    }
}
