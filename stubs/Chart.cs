// Stand-in for Syncfusion's Windows Forms chart, which no registry here serves.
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
        internal Color Color;

        public BrushInfo(GradientStyle style, Color[] colors) => Color = colors[0];
    }
}

namespace Syncfusion.Windows.Forms.Chart
{
    /// <summary>
    /// Each enum here holds only the members this program uses, whereas Syncfusion's enums define
    /// many more.
    /// </summary>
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

    public class ChartPoints : List<PointF>
    {
        public void Add(double x, double y) => Add(new PointF((float)x, (float)y));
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
        public ChartPoints Points { get; } = new ChartPoints();
        public ScatterConnectType ScatterConnectType { get; set; }
        public ChartStyle Style { get; } = new ChartStyle();
    }

    public class ChartLegendItem
    {
        public string Text { get; set; }
    }

    public class ChartBorder
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }

    public class ChartLegend : Control
    {
        List<ChartSeries> Series => ((ChartControl)Parent).Series;
        public ChartBorder Border { get; } = new ChartBorder();
        public ChartLegendRepresentationType RepresentationType { get; set; }

        internal Rectangle ItemBounds(int i) => new Rectangle(8, 8 + 20 * i, 30 + TextRenderer.MeasureText(Series[i].Text, Font).Width, 20);

        public ChartLegendItem GetItemBy(Point point)
        {
            for (int i = 0; i < Series.Count; i++)
                if (ItemBounds(i).Contains(point))
                    return new ChartLegendItem { Text = Series[i].Text };
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(new Pen(Border.ForeColor), 0, 0, Width - 1, Height - 1);
            for (int i = 0; i < Series.Count; i++)
            {
                Brush brush = new SolidBrush(Series[i].Style.Interior.Color);
                e.Graphics.FillRectangle(brush, 8, 17 + 20 * i, 24, 2);
                e.Graphics.FillEllipse(brush, 16, 14 + 20 * i, 8, 8);
                e.Graphics.DrawString(Series[i].Text, Font, Brushes.Black, 38, 11 + 20 * i);
            }
        }
    }

    public class ChartControl : Control
    {
        public List<ChartSeries> Series { get; } = new List<ChartSeries>();
        public ChartAxis PrimaryXAxis { get; } = new ChartAxis();
        public ChartLegend Legend { get; }
        public ChartPlacement LegendsPlacement { get; set; }
        public ChartDock LegendPosition { get; set; }

        public ChartControl()
        {
            Controls.Add(Legend = new ChartLegend());
        }

        /// <summary>
        /// The stub ignores LegendsPlacement, LegendPosition and the axis value type: it always
        /// sizes the legend to its items, pins it at the right edge, centred vertically, and scales
        /// points by the largest X and Y, where Syncfusion positions the legend from those
        /// settings.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Legend.Size = new Size(Enumerable.Range(0, Series.Count).Max(i => Legend.ItemBounds(i).Right) + 8, 20 * Series.Count + 16);
            Legend.Location = new Point(Width - Legend.Width - 8, (Height - Legend.Height) / 2);
            IEnumerable<PointF> all = Series.SelectMany(series => series.Points);
            float maxX = all.Max(point => point.X), maxY = all.Max(point => point.Y);
            foreach (ChartSeries series in Series)
            {
                PointF[] points = series.Points.Select(point => new PointF(20 + point.X / maxX * (Width - 40), Height - 20 - point.Y / maxY * (Height - 40))).ToArray();
                Pen pen = new Pen(series.Style.Interior.Color, 2);
                if (series.ScatterConnectType == ScatterConnectType.Line)
                    e.Graphics.DrawLines(pen, points);
                foreach (PointF point in points)
                    e.Graphics.FillEllipse(pen.Brush, point.X - 4, point.Y - 4, 8, 8);
            }
        }
    }
}
