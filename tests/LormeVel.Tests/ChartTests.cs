/*
 * Checks MyChartForm's charts against a frozen frame. A line through the hottest pixel must plot
 * one temperature per column, and clicking that plot marks the pixel. An area shape must grow a
 * time series of its maximum or average. A time chart's Y axis must widen to take in a sample
 * outside it. The helpers stop the camera with UVCManage.Unplug and convert raw-sensor points to
 * display points before calling IrForm's AddShape. Tests that unplug plug the camera back in
 * before the reset, so frames flow again.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace LormeVel.Tests
{
    /// <summary>Temperature charts: the profile along a line and an area's temperature over time.</summary>
    public class ChartTests
    {
        /// <summary>Opens the line chart from the tool-window menu and asks it for a line.</summary>
        static MyChartForm OpenLineChart(FormMain f)
        {
            Ui.Click(Ui.Get<ToolStripMenuItem>(f, "form_line_temp_analysis"));
            MyChartForm chart = Ui.Get<MyChartForm>(f, "myChartForm");
            // Clicking panel_play_status puts IrForm's ir_down_code to Line, as the first test
            // checks after its reset, so the next line added feeds this chart.
            Ui.Click(Ui.Get<Panel>(chart, "panel_play_status"));
            return chart;
        }

        /// <summary>Stops the camera and gives back the last frame's temperatures.</summary>
        static float[] HoldFrame(FormMain f)
        {
            UVCManage.Unplug();
            Ui.WaitFor(() => false, 0.3);
            return Ui.Get<float[]>(f, "mLastThermImage_video");
        }

        /// <summary>Draws a shape on the picture from raw points (AddShape takes picture points).</summary>
        static SHAPE_COM AddShape(IrForm ir, int type, params Point[] raw)
        {
            // The scale is display size over raw size; for example, a 768-wide display of a
            // 384-wide raw image gives sx = 2.
            float sx = Ui.Get<int>(ir, "imgShowWidth") / (float)ir.irMatrixRawDataWidth, sy = Ui.Get<int>(ir, "imgShowHeight") / (float)ir.irMatrixRawDataHeight;
            // Ceiling rounds a fractional display coordinate up: with sx = 1.5, raw x 101 becomes
            // 151.5 and then 152.
            Point[] show = raw.Select(p => new Point((int)Math.Ceiling(p.X * sx), (int)Math.Ceiling(p.Y * sy))).ToArray();
            Ui.Call(ir, "AddShape", type, show, show.Length);
            // The shape just added is read back as the entry at ir_arry_shape_len − 1.
            return ir.ir_arry_shape_video[ir.ir_arry_shape_len - 1];
        }

        /// <summary>
        /// Returns one series' Y values in point order; the time-chart tests count the non-NaN
        /// entries as samples taken.
        /// </summary>
        static double[] Values(Chart chart, int series = 0)
        {
            return chart.Series[series].Points.Select(p => Ui.Get<double>(p, "Y")).ToArray();
        }

        [Fact]
        public void LineAcrossTheWarmSpotShowsItsProfileAndAPickedPointIsMarked()
        {
            FormMain f = Ui.StartLive();
            IrForm ir = Ui.Get<IrForm>(f, "irForm");
            MyChartForm chart = OpenLineChart(f);
            float[] t = HoldFrame(f);
            // The hottest pixel's index is split by the row width: with w = 384 and index 40000, x
            // = 40000 % 384 = 64 and y = 40000 / 384 = 104.
            int hot = Array.IndexOf(t, t.Max()), w = ir.irRawDataWidth;
            // The line runs 40 pixels each side of the hot column, clamped to the row: a hot x of
            // 20 gives 0 to 60.
            int x0 = Math.Max(0, hot % w - 40), x1 = Math.Min(w - 1, hot % w + 40);
            SHAPE_COM line = AddShape(ir, 1, new Point(x0, hot / w), new Point(x1, hot / w));
            AddShape(ir, 3, new Point(20, 20), new Point(60, 50));       // a plain ellipse after it opens no chart
            Assert.Null(Ui.Get<MyChartForm>(f, "m_ChartForm_1"));

            Chart chart1 = Ui.Get<Chart>(chart, "chart1");
            // The ends are read back from the stored shape because the display rounding in
            // AddShape can move them by a pixel, hence the one-pixel tolerance on the peak below.
            int y = line.shape_points[0].Y, start = line.shape_points[0].X, end = line.shape_points[1].X;
            // The chart holds one point per column, both ends included: start 24 and end 104 give
            // 81 points.
            Assert.True(Ui.WaitFor(() => chart1.Series[0].Points.Count == end - start + 1));
            double[] profile = Values(chart1);
            for (int i = 0; i < profile.Length; i++)
                Assert.Equal(FormMain.UnitConversion(1, t[y * w + start + i]), profile[i], 3);
            int peak = Array.IndexOf(profile, profile.Max());
            Assert.True(Math.Abs(start + peak - hot % w) <= 1 && Math.Abs(y - hot / w) <= 1);
            FormMain.mainData.TempUnit = 2;        // a change of unit reaches the chart's unit label
            Assert.True(Ui.WaitFor(() => Ui.Get<Label>(chart, "label_unit2").Text == "°F"));
            // TempUnit is returned to °C because it is static and later checks convert with unit
            // 1.
            FormMain.mainData.TempUnit = 1;
            Assert.True(Ui.WaitFor(() => Ui.Get<Label>(chart, "label_unit2").Text == "°C"));

            // picking the peak on the chart marks it on the picture; a right click clears it
            PointF at = PointF.Empty;
            Assert.True(Ui.WaitFor(() =>       // once the chart is laid out, a click lands on the peak
            {
                // the peak can lie on the plot's top edge, so the click is rounded down into the plot, not up out of it
                at = chart1.GraphPane.GeneralTransform(peak, profile[peak], ZedGraph.CoordType.AxisXYScale);
                at = new PointF((float)Math.Round(at.X), (float)Math.Ceiling(at.Y));
                Ui.Raise(chart1, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, (int)at.X, (int)at.Y, 0));
                return Ui.Get<Point>(f, "lineDrawPoint") == new Point(start + peak, y);
            }));
            // A right click at the same place returns lineDrawPoint to Point.Empty.
            Ui.Raise(chart1, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, (int)at.X, (int)at.Y, 0));
            Assert.Equal(Point.Empty, Ui.Get<Point>(f, "lineDrawPoint"));

            // once the line is gone the chart can ask for a line again
            int frames = UVCManage.FramesDelivered;
            UVCManage.Plug();
            Assert.True(Ui.WaitFor(() => FormMain.is_open && UVCManage.FramesDelivered > frames, 10));
            Ui.Click(Ui.Get<Panel>(f, "but_reset"));
            Assert.True(Ui.WaitFor(() => chart1.Series[0].Points.Count == 0));
            // After the reset has emptied the series, the same panel puts IrForm back into line
            // mode.
            Ui.Click(Ui.Get<Panel>(chart, "panel_play_status"));
            Assert.Equal(FormMain.DOWN_CODE.Line, ir.ir_down_code);
            chart.Close();
            Assert.Null(Ui.Get<MyChartForm>(f, "myChartForm"));
            f.Close();
        }

        [Fact]
        public void AnAreasCurveGrowsFrameByFrameWithItsMaximumOrAverage()
        {
            FormMain f = Ui.StartLive();
            IrForm ir = Ui.Get<IrForm>(f, "irForm");
            OpenLineChart(f);
            // A rectangle (type 2) added while the line chart is open opens the area chart
            // m_ChartForm_1, unlike the ellipse in the first test.
            SHAPE_COM box = AddShape(ir, 2, new Point(100, 80), new Point(160, 130));
            MyChartForm area = Ui.Get<MyChartForm>(f, "m_ChartForm_1");
            Chart chart1 = Ui.Get<Chart>(area, "chart1");
            Func<int> samples = () => Values(chart1).Count(v => !double.IsNaN(v));
            Assert.True(Ui.WaitFor(() => samples() >= 2));
            int n = samples();
            Assert.True(Ui.WaitFor(() => samples() > n));
            // its time labels show the last minute up to now
            Label start = Ui.Get<Label>(area, "start_time");
            Assert.True(Ui.WaitFor(() => start.Text == DateTime.Now.AddMinutes(-1).ToString("HH:mm:ss")));

            float[] t = HoldFrame(f);
            Point a = box.shape_points[0], b = box.shape_points[1];
            // The expected cells run from the first corner up to, but not including, the second
            // corner's column and row, converted to °C as the chart shows them.
            float[] inBox = Enumerable.Range(a.Y, b.Y - a.Y).SelectMany(y => Enumerable.Range(a.X, b.X - a.X).Select(x => FormMain.UnitConversion(1, t[y * ir.irRawDataWidth + x]))).ToArray();
            // A fresh sample is awaited after the freeze, so the last value compared comes from
            // the held frame.
            n = samples();
            Assert.True(Ui.WaitFor(() => samples() > n));
            Assert.Equal(inBox.Max(), Values(chart1).Last(), 3);
            Ui.Get<RadioButton>(area, "radioBut_avg").Checked = true;
            n = samples();
            Assert.True(Ui.WaitFor(() => samples() > n));
            // The average is compared within 0.05 instead of to three decimals.
            Assert.True(Math.Abs(inBox.Average() - Values(chart1).Last()) < 0.05);
            // The camera is plugged back before the reset, so the frames after the area chart
            // closes are live.
            UVCManage.Plug();

            Ui.Click(Ui.Get<Panel>(f, "but_reset"));
            Assert.True(Ui.WaitFor(() => Ui.Get<MyChartForm>(f, "m_ChartForm_1") == null));
            f.Close();
        }

        [Fact]
        public void TheYWindowOfATimeChartFollowsASampleThatLeavesIt()
        {
            FormMain f = Ui.StartMain();
            MyChartForm single = new MyChartForm(0, 0, 1, 1, 1, 1, "zh", 2);
            MyChartForm split = new MyChartForm(1, 0, 2, 2, 2, 1, "zh", 2);
            foreach (MyChartForm c in new[] { single, split })
            {
                c.MyCloseChart += code => { };
                c.Show();
            }
            Axis y1 = Ui.Get<Chart>(single, "chart1").ChartAreas[0].AxisY, y2 = Ui.Get<Chart>(split, "chart2").ChartAreas[0].AxisY;
            // After samples of 3 and then 40, the Y window of the single chart must contain 40.
            foreach (float t in new[] { 3f, 40f })
                single.UpdateQueueValue(t, t, t, 0, 0, 0, 1);
            Assert.True(y1.Minimum <= 40 && 40 <= y1.Maximum);
            // The split chart's second chart must come back down to contain 28 after a sample of
            // 60.
            foreach (float t in new[] { 60f, 28f })
                split.UpdateQueueValue(t, t, t, t, t, t, 1);
            Assert.True(y2.Minimum <= 28 && 28 <= y2.Maximum);
            single.Close();
            split.Close();
            f.Close();
        }
    }
}
