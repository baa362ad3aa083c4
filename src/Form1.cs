/*
 * Shows a window that, on load, builds a scatter chart whose six points are joined by lines,
 * places the legend inside the plot on the right, and shows a hovered legend item's text as a
 * tooltip. InitializeComponent hooks Form1_Load to Load, so the chart is set up only after the
 * designer code has run. Form1_Load also subscribes Legend_MouseHover, which reads the current
 * mouse position against the legend.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Chart;

using System.Drawing.Drawing2D;
using Syncfusion.Drawing;

namespace LanveTo
{
    public class Form1 : Form
    {      
        Color[] colors;      
        private System.Windows.Forms.ToolTip toolTip1;
        ChartControl chart = new ChartControl();
        System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
        private System.ComponentModel.IContainer components = null;
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.chart.Size = new System.Drawing.Size(500, 500);
            ChartSeries series = new ChartSeries();
            series.Type = ChartSeriesType.Scatter;
            series.Name = "Car";
            series.Text = series.Name;
            series.Points.Add(1, 3);
            series.Points.Add(2, 7);
            series.Points.Add(3, 12);
            series.Points.Add(4, 18);
            series.Points.Add(5, 22);
            series.Points.Add(6, 30);
            chart.Series.Add(series);
            // Double makes the X values be placed by their numeric value.
            chart.PrimaryXAxis.ValueType = ChartValueType.Double;
            chart.Legend.MouseHover += new EventHandler(Legend_MouseHover);
            this.Controls.Add(chart);
            // Series[0] is the "Car" series added above, the only series on the chart at this
            // point.
            this.chart.Series[0].ScatterConnectType = ScatterConnectType.Line;
            Color[] startColor = { Color.Blue };
            Color[] endColor = { Color.Red };
            // GradientStyle.None with a single color gives a solid blue fill.
            chart.Series[0].Style.Interior = new BrushInfo(GradientStyle.None, startColor);
            chart.Legend.Border.BackColor = Color.FromArgb(192, 0, 0);
            chart.Legend.Border.ForeColor = Color.Red;           
            chart.Legend.RepresentationType = ChartLegendRepresentationType.LineAndShape;
            chart.LegendsPlacement = ChartPlacement.Inside;
            chart.LegendPosition = ChartDock.Right;
        }
        void Legend_MouseHover(object sender, EventArgs e)
        {
            // GetItemBy and toolTip.Show both work in the legend's own coordinates, so the screen
            // position is converted first.
            Point clientPoint = chart.Legend.PointToClient(Control.MousePosition);
            ChartLegendItem legendItem = chart.Legend.GetItemBy(clientPoint);
            // Hovering over an empty part of the legend gives null, so no tooltip is shown.
            // Otherwise the tooltip appears 10 pixels right of and below the cursor for 3000 ms.
            if (legendItem != null)
                toolTip.Show(legendItem.Text, chart.Legend, clientPoint.X + 10, clientPoint.Y + 10, 3000);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 526);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }

    }
}
