using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

namespace LormeVel
{
    // 温度曲线
    public partial class FormMain : Form
    {
        /// <summary>
        /// getLineTemp's cache for the line myChartForm shows.
        /// </summary>
        List<int> linePointYs = new List<int>();

        /// <summary>
        /// 线温分析: the profile along a line. Its selector holds the lines on the picture;
        /// timeLineTimer draws the one picked (lineTempIndex, its shape_flag; 0 none).
        /// </summary>
        private void form_line_temp_analysis_Click(object sender, EventArgs e)
        {
            if (myChartForm != null)
            {
                myChartForm.Activate();
                return;
            }
            myChartForm = new MyChartForm(0, 0, 0, -1, 1, mainData.TempUnit, mainData.Language1, (int)SHAPE_TYPE.M_LINES);
            myChartForm.MydrawPoint += LineChartDrawPoint;
            myChartForm.MyCloseChart += code =>
            {
                timeLineTimer.Stop();
                timeLineTimer.Elapsed -= LineChartTimer;
                myChartForm = null;
                lineTempIndex = 0;
                lineDrawPoint = new Point(0, 0);
            };
            timeLineTimer.SynchronizingObject = this;
            timeLineTimer.Elapsed += LineChartTimer;
            myChartForm.Show(this);
            timeLineTimer.Start();
        }

        /// <summary>
        /// 0 a point picked on the profile (val2 its index, -1 cleared), 1 draw a line for the
        /// chart, 2 the selector switched to slot val1 (shape_flag - 1).
        /// </summary>
        private void LineChartDrawPoint(int code, int val1, int val2)
        {
            switch (code)
            {
                case 0:
                    lineDrawPoint = val2 >= 0 && val2 < linePointList.Count ? linePointList[val2] : new Point(0, 0);
                    break;
                case 1:
                    // A line drawn with fun code 1 comes back through IrShowComparedForm, which sets
                    // the code back, so that later shapes open no chart.
                    irForm.ir_m_fun_code = 1;
                    if (irForm.ir_down_code != DOWN_CODE.Line)
                    {
                        but_draw_line_Click(this, EventArgs.Empty);
                    }
                    break;
                case 2:
                    lineTempIndex = val1 + 1;
                    lineDrawPoint = new Point(0, 0);
                    break;
            }
        }

        /// <summary>
        /// Keeps the selector in step with the lines on the picture and draws the picked line's
        /// profile from the last frame, with its vertices marked.
        /// </summary>
        private void LineChartTimer(object sender, ElapsedEventArgs e)
        {
            if (myChartForm == null || mLastThermImage_video == null)
            {
                return;
            }
            int sel = -1;
            bool[] lines = new bool[20];
            for (int i = 0; i < irForm.ir_arry_shape_len; i++)
            {
                SHAPE_COM s = irForm.ir_arry_shape_video[i];
                if (s.shape_type == (int)SHAPE_TYPE.M_LINES)
                {
                    lines[s.shape_flag - 1] = true;
                    myChartForm.ChangeLine(true, "L" + s.type_group_index, s.shape_flag - 1);
                    if (s.shape_flag == lineTempIndex) sel = i;
                }
            }
            for (int slot = 0; slot < lines.Length; slot++)
            {
                if (!lines[slot]) myChartForm.ChangeLine(false, "", slot);
            }
            if (sel < 0)
            {
                lineTempIndex = 0;
                return;
            }
            SHAPE_COM line = irForm.ir_arry_shape_video[sel];
            float atemp = 0;
            Point pmax = new Point(0, 0), pmin = new Point(0, 0), drawPoint = lineDrawPoint;
            chart_line_arry_one.Clear();
            MyShapeCompute.getLineTemp(mLastThermImage_video, irForm.irRawDataWidth, line.shape_points, line.points_len, ref atemp, ref pmax, ref chart_line_max_one, ref pmin, ref chart_line_min_one, ref chart_line_arry_one, ref linePointYs, ref drawPoint);

            // The picture points of the samples, in getLineTemp's order, and each segment's count.
            // getLineTemp's cache holds one segment, so whether the line changed (and the picked
            // point goes) is told from these points.
            int[] segments = new int[line.points_len - 1];
            List<Point> points = new List<Point>();
            for (int i = 1; i < line.points_len; i++)
            {
                Point a = line.shape_points[i - 1], b = line.shape_points[i];
                if (a.X > b.X)
                {
                    a = b;
                    b = line.shape_points[i - 1];
                }
                bool vertical = a.X == b.X;
                double k = (a.Y - b.Y) / (double)(a.X - b.X);
                for (int n = 0; n <= (vertical ? Math.Abs(a.Y - b.Y) : b.X - a.X); n++)
                {
                    int x = vertical ? a.X : a.X + n;
                    int y = vertical ? Math.Min(a.Y, b.Y) + n : (int)(k * (x - a.X) + a.Y + 0.5);
                    if (y >= Math.Min(a.Y, b.Y) && y <= Math.Max(a.Y, b.Y))
                    {
                        points.Add(new Point(x, y));
                        segments[i - 1]++;
                    }
                }
            }
            if (!points.SequenceEqual(linePointList))
            {
                lineDrawPoint = new Point(0, 0);
            }
            linePointList = points;
            myChartForm.SetLineChartPoint(segments);
            myChartForm.UpdateArryValue(UnitConversion(1, chart_line_max_one), UnitConversion(1, chart_line_min_one), chart_line_arry_one.ConvertAll(t => UnitConversion(1, t)), mainData.TempUnit, lineDrawPoint);
        }

        /// <summary>
        /// Marks the point picked on the profile, with its temperature, on the frame.
        /// </summary>
        private void DrawLineChartPoint(Bitmap show)
        {
            if (myChartForm == null || (lineDrawPoint.X == 0 && lineDrawPoint.Y == 0))
            {
                return;
            }
            Point p = rawShapeToVideo(lineDrawPoint);
            float temp = mLastThermImage_video[lineDrawPoint.Y * irForm.irRawDataWidth + lineDrawPoint.X];
            using (Graphics g = Graphics.FromImage(show))
            {
                g.DrawEllipse(penSolidRed, p.X - 4, p.Y - 4, 8, 8);
                M_DarwString(g, tempTextFont, new Point(p.X + 6, p.Y - 20), UnitConversion(1, temp).ToString("0.0") + tempUnitStr, Brushes.Black, Brushes.Red);
            }
        }

        /// <summary>
        /// AddShape asks for the chart of an analysis shape (fun code 1 or more): a line is shown
        /// in the line chart; an area gets a chart of its temperature over time in the first free
        /// of m_ChartForm_1..3 (chart_type 2 compares it with its copy on the right half). Returns
        /// the chart's number, 0 for none.
        /// </summary>
        private int IrShowComparedForm(int chart_flag, int chart_type, int shape_type, int type_group_index, int fun_code)
        {
            if (shape_type == (int)SHAPE_TYPE.M_LINES)
            {
                form_line_temp_analysis_Click(this, EventArgs.Empty);
                myChartForm.ChangeLine(true, "L" + type_group_index, chart_flag - 1);
                myChartForm.chart_flag = chart_flag;
                lineTempIndex = chart_flag;
                irForm.ir_m_fun_code = 0;
                return 0;
            }
            int n = m_ChartForm_1 == null ? 1 : m_ChartForm_2 == null ? 2 : m_ChartForm_3 == null ? 3 : 0;
            if (n == 0)
            {
                return 0;
            }
            MyChartForm chart = new MyChartForm(0, 0, type_group_index, chart_flag, chart_type, mainData.TempUnit, mainData.Language1, shape_type);
            // its title and the timer that moves its time labels
            chart.SetMyChartForm(0, 0, type_group_index, chart_flag, chart_type, mainData.TempUnit, mainData.Language1, shape_type);
            System.Timers.Timer timer = n == 1 ? timeLineTimer_1 : n == 2 ? timeLineTimer_2 : timeLineTimer_3;
            if (n == 1) m_ChartForm_1 = chart; else if (n == 2) m_ChartForm_2 = chart; else m_ChartForm_3 = chart;
            ElapsedEventHandler tick = (s, e) => ComparedChartTimer(chart);
            chart.MydrawPoint += (code, a, b) => { };
            chart.MyCloseChart += code =>
            {
                timer.Stop();
                timer.Elapsed -= tick;
                if (m_ChartForm_1 == chart) m_ChartForm_1 = null;
                if (m_ChartForm_2 == chart) m_ChartForm_2 = null;
                if (m_ChartForm_3 == chart) m_ChartForm_3 = null;
            };
            timer.SynchronizingObject = this;
            timer.Elapsed += tick;
            chart.Show(this);
            timer.Start();
            return n;
        }

        /// <summary>
        /// One sample of the chart's shape from the last frame: average, maximum and centre, on the
        /// left and, in Compared mode, on the right half. A chart whose shape is gone closes.
        /// </summary>
        private void ComparedChartTimer(MyChartForm chart)
        {
            if (chart.IsDisposed || mLastThermImage_video == null)
            {
                return;
            }
            int slot = chart.chart_flag - 1;
            for (int i = 0; i < irForm.ir_arry_shape_len; i++)
            {
                SHAPE_COM s = irForm.ir_arry_shape_video[i];
                if (s.shape_flag == chart.chart_flag)
                {
                    AreaTemp(s, 0, ref avgTempArry_l[slot], ref maxTempArry_l[slot], ref centerTempArry_l[slot]);
                    if (irForm.ir_m_fun_model == FUN_MODEL.Compared)
                    {
                        AreaTemp(s, irForm.irRawDataWidth >> 1, ref avgTempArry_r[slot], ref maxTempArry_r[slot], ref centerTempArry_r[slot]);
                    }
                    chart.UpdateQueueValue(UnitConversion(1, avgTempArry_l[slot]), UnitConversion(1, maxTempArry_l[slot]), UnitConversion(1, centerTempArry_l[slot]),
                        UnitConversion(1, avgTempArry_r[slot]), UnitConversion(1, maxTempArry_r[slot]), UnitConversion(1, centerTempArry_r[slot]), mainData.TempUnit);
                    return;
                }
            }
            chart.Close();
        }

        /// <summary>
        /// Temperatures of a box, ellipse or polygon moved dx raw columns to the right; the centre
        /// is the box's (getRectTemp), the others keep the value they had.
        /// </summary>
        private void AreaTemp(SHAPE_COM s, int dx, ref float avg, ref float max, ref float center)
        {
            Point pmax = new Point(0, 0), pmin = new Point(0, 0);
            float min = 0;
            Point o = new Point(s.shape_points[0].X + dx, s.shape_points[0].Y);
            switch (s.shape_type)
            {
                case (int)SHAPE_TYPE.M_RECT:
                    MyShapeCompute.getRectTemp(mLastThermImage_video, irForm.irRawDataWidth, irForm.irRawDataHeight, o, s.shape_points[1].X - s.shape_points[0].X, s.shape_points[1].Y - s.shape_points[0].Y, ref avg, ref pmax, ref max, ref pmin, ref min, ref center, LensType);
                    break;
                case (int)SHAPE_TYPE.M_ELIPSE:
                    MyShapeCompute.getEllipseTemp(mLastThermImage_video, irForm.irRawDataWidth, irForm.irRawDataHeight, o, s.shape_points[1].X - s.shape_points[0].X, s.shape_points[1].Y - s.shape_points[0].Y, ref avg, ref pmax, ref max, ref pmin, ref min, LensType);
                    break;
                case (int)SHAPE_TYPE.M_POLYGON:
                    Point[] p = new Point[s.points_len];
                    for (int j = 0; j < s.points_len; j++)
                    {
                        p[j] = new Point(s.shape_points[j].X + dx, s.shape_points[j].Y);
                    }
                    MyShapeCompute.getPolygonTemp(mLastThermImage_video, irForm.irRawDataWidth, irForm.irRawDataHeight, p, new Point(s.min_p.X + dx, s.min_p.Y), new Point(s.max_p.X + dx, s.max_p.Y), ref avg, ref pmax, ref max, ref pmin, ref min, LensType);
                    break;
            }
        }
    }
}
