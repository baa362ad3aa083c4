/*
 * Checks Form1 through xunit by showing the form and reaching the chart as the form's first
 * control. One test checks the first series and the legend text at a fixed point. The other fires
 * hovers on the legend and reads the tooltip window's visibility through private fields, so it
 * depends on those field names.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Chart;
using Xunit;

namespace LanveTo
{
    public class Form1Tests
    {
        /// <summary>
        /// Lies inside the first legend item, which the stub lays out from (8, 8), 20 pixels high.
        /// </summary>
        static readonly Point Entry = new Point(12, 12);
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void StartPlotsCarJoinedWithItsLegendEntry()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                ChartControl chart = (ChartControl)form.Controls[0];
                Assert.Equal(6, chart.Series[0].Points.Count);
                Assert.Equal(ScatterConnectType.Line, chart.Series[0].ScatterConnectType);
                Assert.Equal("Car", chart.Legend.GetItemBy(Entry).Text);
            }
        }

        [Fact]
        public void HoverShowsTheEntryTextOnlyOnTheEntry()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                ChartLegend legend = ((ChartControl)form.Controls[0]).Legend;
                Control window = (Control)typeof(ToolTip).GetField("tooltip_window", Hidden).GetValue(typeof(Form1).GetField("toolTip", Hidden).GetValue(form));
                // (2, 2) falls in the 8-pixel margin before any item, so the tooltip must stay
                // hidden there and appear only on Entry.
                foreach (Point point in new[] { new Point(2, 2), Entry })
                {
                    Cursor.Position = legend.PointToScreen(point);
                    typeof(Control).GetMethod("OnMouseHover", Hidden).Invoke(legend, new object[] { System.EventArgs.Empty });
                    Assert.Equal(point == Entry, window.Visible);
                }
                Assert.Equal("Car", window.Text);
            }
        }
    }
}
