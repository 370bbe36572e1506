/*
 * Handles user interaction on the plan chart: the one-hour span button, the Y-axis range dialog,
 * mouse tracking lines, zoom limits, the side data panel, and the reset when a task or its
 * recording ends. Axis editing runs in two steps. panel_but_axis_Click loads the current ranges
 * into the numeric controls and shows panel_axis, and button_axis_ok_Click writes them back to
 * myPane (primary axis, plus YAxisList[1] and [2] when is_Chart_VA is set). Tracking lines are
 * LineObj entries in a pane's GraphObjList, told apart by the Tag strings "LineY" and "LineX".
 * Each draw removes the earlier line with the same tag, so there is at most one of each kind.
 * Shared fields such as queueNum, chartTime and show_data_index link the span buttons, clicks and
 * data view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZedGraph;
using System.Timers;
using System.Threading;
using System.Drawing;
using System.Drawing.Drawing2D;
using SyviRel;

namespace LormeVel
{
    public partial class PlanChartForm : Form
    {
        /// <summary>
        /// Drops this form's GUID from the four shared location collections held by FormMain.
        /// </summary>
        public void Form_LocationClosed()
        {

            // One lock around all four removals, so code holding m_LocationLock never sees the
            // form in some collections and not in others.
            lock (FormMain.m_LocationLock)
            {
                FormMain.m_X_LeftLocation.Remove(m_GUID);
                FormMain.m_X_RightLocation.Remove(m_GUID);
                FormMain.m_Y_TopLocation.Remove(m_GUID);
                FormMain.m_Y_DownLocation.Remove(m_GUID);
            }
        }

        /// <summary>
        /// The full zoom-out always runs; the span only switches while a task is open and the span
        /// is not already 60 minutes.
        /// </summary>
        private void but_60M_Click(object sender, EventArgs e)
        {
            zedGraphControl_plan.ZoomOutAll(myPane);    // 放大所有图线使立即适应图形界面
            // Then the one-hour span, as the shorter spans do theirs.
            if (FormMain.is_open && chartTime != 60)
            {
                // Parallel arrays map minutes to buttons, so the current span's button gets its
                // default colour back, e.g. chartTime 10 gives index 2, which is but_10M.
                Button[] spans = { but_1M, but_5M, but_10M, but_30M };
                int[] times = { 1, 5, 10, 30 };
                spans[Array.IndexOf(times, chartTime)].BackColor = color_default;
                chartTime = 60;
                but_60M.BackColor = color_select;
                // is_updateChartLen stays raised while the queue length and axis step change, and
                // is cleared once they are set.
                is_updateChartLen = true;
                Thread.Sleep(10);
                // Points in one hour are TaskFrequency samples per second times 3600, e.g.
                // frequency 2 gives 7200 points and a MajorStep of 720 (ten divisions).
                queueNum = (int)(FormMain.mainData.TaskFrequency * 60f * 60f);
                myPane.XAxis.Scale.MajorStep = queueNum / 10;
                EmptyChartQueue(queueNum);
                // Converts the point count back to seconds: 7200 / 2 = 3600.
                showIntervalTime = queueNum / FormMain.mainData.TaskFrequency;
                is_updateChartLen = false;
            }
        }

        private void panel_but_axis_Click(object sender, EventArgs e)
        {

            // The dialog only opens while a task is open.
            if (FormMain.is_open == false)
            {
                return;
            }

            // Opening the dialog turns automatic mark mode off and swaps its icon.
            if (m_isMarkAuto == true)
            {
                m_isMarkAuto = false;
                panel_but_mark.BackgroundImage = LormeVel.Properties.Resources.x_mark;
            }

            // The visible primary range, truncated to int, seeds the dialog so it opens on what
            // the chart shows.
            axisMax = (int)myPane.YAxis.Scale.Max;
            axisMin = (int)myPane.YAxis.Scale.Min;

            numericUpDown_min.Value = (decimal)axisMin;
            numericUpDown_max.Value = (decimal)axisMax;

            if (panel_axis.Visible == false)
            {
                // The V and A controls are editable only when the chart has those two extra axes,
                // but their stored values are loaded either way.
                if (is_Chart_VA == true)
                {
                    /*即只有当Y3轴和Y4存在时, 才允许用户可以设置Y3Y4轴的信息*/
                    num_v_min.Enabled = true;
                    num_v_max.Enabled = true;
                    num_a_min.Enabled = true;
                    num_a_max.Enabled = true;
                }
                else
                {
                    /// 将数据设置为不可用状态
                    num_v_min.Enabled = false;
                    num_v_max.Enabled = false;
                    num_a_min.Enabled = false;
                    num_a_max.Enabled = false;
                }

                num_v_min.Value = (decimal)axisVMin;
                num_v_max.Value = (decimal)axisVMax;

                num_a_min.Value = (decimal)axisAMin;
                num_a_max.Value = (decimal)axisAMax;

                panel_axis.Visible = true;
            }
        }


        /// <summary>
        /// An inverted or equal range marks the max field red and returns with nothing applied and
        /// the dialog still open.
        /// </summary>
        private void button_axis_ok_Click(object sender, EventArgs e)
        {
            /*根据用户设置的Y轴最大最小值设置形成新的坐标*/
            float min = (float)numericUpDown_min.Value;
            float max = (float)numericUpDown_max.Value;
            if (min >= max)
            {
                numericUpDown_max.ForeColor = Color.Red;
                return;
            }
            else
            {
                numericUpDown_max.ForeColor = Color.Black;
                num_v_max.ForeColor = Color.Black;
                num_a_max.ForeColor = Color.Black;
            }
            // Write order depends on the new max against the previous minimum, e.g. old range
            // 0..100 and new 200..300: 300 > 0, so Max is set first.
            if (max > axisMin)
            {
                myPane.YAxis.Scale.Max = max;
                myPane.YAxis.Scale.Min = min;
            }
            else
            {
                myPane.YAxis.Scale.Min = min;
                myPane.YAxis.Scale.Max = max;
            }
            axisMin = (int)min;
            axisMax = (int)max;
            // Steps are one fifth of the integer span with integer division, e.g. 0..100 gives 20,
            // and any span under 5 gives 0.
            myPane.YAxis.Scale.MajorStep = (axisMax - axisMin) / 5;
            myPane.YAxis.Scale.MinorStep = (axisMax - axisMin) / 5;

            // The dialog is hidden before the V and A checks run, so a rejected V or A range
            // returns after the primary axis has already been applied.
            panel_axis.Visible = false;

            // YAxisList[1] carries V and YAxisList[2] carries A, matching the labels built in the
            // cursor handler.
            if (is_Chart_VA == true)
            {
                float v_min = (float)num_v_min.Value;
                float v_max = (float)num_v_max.Value;
                float a_min = (float)num_a_min.Value;
                float a_max = (float)num_a_max.Value;
                if (v_min >= v_max)
                {
                    num_v_max.ForeColor = Color.Red;
                    return;
                }
                if (a_min >= a_max)
                {
                    num_a_max.ForeColor = Color.Red;
                    return;
                }

                if (v_max > axisVMin)
                {
                    myPane.YAxisList[1].Scale.Max = v_max;
                    myPane.YAxisList[1].Scale.Min = v_min;
                }
                else
                {
                    myPane.YAxisList[1].Scale.Min = v_min;
                    myPane.YAxisList[1].Scale.Max = v_max;
                }

                if (a_max > axisAMin)
                {
                    myPane.YAxisList[2].Scale.Max = a_max;
                    myPane.YAxisList[2].Scale.Min = a_min;
                }
                else
                {
                    myPane.YAxisList[2].Scale.Min = a_min;
                    myPane.YAxisList[2].Scale.Max = a_max;
                }

                // Stored limits are truncated to int, so 12.7 becomes 12 the next time the dialog
                // opens.
                axisVMin = (int)v_min;
                axisVMax = (int)v_max;
                axisAMin = (int)a_min;
                axisAMax = (int)a_max;
                m_isMarkAuto = false;   // 设置为不允许系统自动选择轴幅值的状态 
            }

        }

        private void button_axis_cancel_Click(object sender, EventArgs e)
        {
            // Cancel only resets the primary max field colour and hides the panel; the scales are
            // unchanged.
            numericUpDown_max.ForeColor = Color.Black;
            panel_axis.Visible = false;
        }


        /// <summary>
        /// 在鼠标移动的过程中需要绘制出鼠标移动到那个位置时温度, 电压以及电流的具体值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="pane"></param>
        /// <param name="mousePt"></param>
        /// <returns></returns>
        private string zedGraphControl_plan_CursorValueEvent(ZedGraphControl sender, GraphPane pane, Point mousePt)
        {
            ////注意：指定pane要用GraphPane而不是MasterPane；mousePt是鼠标在pane的<画布坐标>中的位置
            if (pane != null)
            {
                // Converts the mouse position in pane pixels to axis values and returns the
                // tooltip text.
                double x, y;// 分别是x轴和y轴的<实际坐标值>
                pane.ReverseTransform(mousePt, out x, out y);   // 出自http://zedgraph.org/wiki/index.php?title=Getting_a_Reverse_Coordinate
                // Each mouse move redraws the horizontal "LineY" at the cursor's primary-axis
                // value.
                DrawLineY(pane, y, Color.Red);
                pane.ReverseTransform(mousePt, out x, out y);

                if (is_Chart_VA == true)
                {
                    double vx, v;
                    // This overload reads the value on Y axis index 1 (V) and index 2 (A); only
                    // the Y output of each call is used, e.g. "T=25.3: V=12.0: A=1.5".
                    pane.ReverseTransform(mousePt, false, false, 1, out vx, out v);
                    double y3, y4;
                    pane.ReverseTransform(mousePt, false, false, 2, out y3, out y4);
                    return "T=" + y.ToString("0.0") + ": V=" + v.ToString("0.0") + ": A=" + y4.ToString("0.0");
                }

                return "T=" + y.ToString("0.0"); 
            }

            // An empty string is returned when the mouse is outside any pane.
            return string.Empty;
        }

        /// <summary>
        /// 鼠标点击搜索, 点击是更改数据显示索引右键点击鼠标消除所有红色轨迹线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void zedGraphControl_plan_MouseClick(object sender, MouseEventArgs e)
        {
            //左键
            if (e.Button == MouseButtons.Left)
            {
                // A left click selects the data index under the cursor and marks it with a
                // vertical line.
                PointF mousePt = new PointF(e.X, e.Y);
                GraphPane pane = ((ZedGraphControl)sender).MasterPane.FindChartRect(mousePt);
                if (pane != null)
                {
                    double x, y;
                    pane.ReverseTransform(mousePt, out x, out y);
                    // X is rounded to the nearest point, and the index is zero-based, e.g. x =
                    // 41.6 gives 42, so show_data_index is 41; beyond queueNum it clamps to the
                    // last point.
                    int x_index = (int)(x + 0.5);
                    if (x_index > queueNum)
                    {
                        show_data_index = queueNum - 1;
                    }
                    else
                    {
                        show_data_index = x_index - 1;
                    }

                    /// 仅仅选中鼠标所在的轨迹线
                    DrawLineX(zedGraphControl_plan.GraphPane, x_index, Color.Red);
                }
            }
            else
            {
                // Any other button points the view back at the latest sample and removes the
                // "LineX" marker.
                GraphObjList graphObjList = myPane.GraphObjList;
                show_data_index = queueNum - 1;
                for (int i = 0; i < graphObjList.Count(); i++)
                {
                    if (graphObjList[i] is LineObj && graphObjList[i].Tag.ToString() == "LineX")
                    {
                        graphObjList.Remove(graphObjList[i]);
                    }
                }

            }
        }

        /// <summary>
        /// 重置计算任务成各个按钮的形式, 并且规定当 is_save == true 时则将图线的长度重置
        /// </summary>
        public void ResetPicFlag()
        {
            // While recording, is_updateChartLen stays raised for the reset and is cleared in the
            // save block below.
            if (is_save == true)
            {
                is_updateChartLen = true;
            }
            Control.ControlCollection controls = panel_boxs.Controls;
            //重设表是否绘制温度
            for (int i = 0; i < m_show_picFlag.Length; i++)
            {
                // Every channel's plot flag is cleared first, so the checkbox pass below unticks
                // any ticked box.
                m_show_picFlag[i] = false;
            }
            //重设选框
            for (int i = 1; i < controls.Count; i++)
            {
                // Each channel panel holds its checkbox at Controls[2] and its alert box at
                // Controls[3], and its Tag holds the channel index k.
                Panel pl = (Panel)controls[i];
                CheckBox chb = (CheckBox)pl.Controls[2];
                int k = int.Parse(pl.Tag.ToString());
                if (m_show_picFlag[k] != chb.Checked)
                {
                    chb.Checked = m_show_picFlag[k];
                }

                #region 设置每个芯片拥有的温度信息面包框
                //设置温度框值
                if (chb.Checked == true)
                {
                    MyTextBoxTwo mytb = (MyTextBoxTwo)pl.Controls[3];
                    // With old_temp_unit 1 the stored alert value is shown as is; otherwise it
                    // goes through UnitConversion(1, ...). A NaN value shows an empty box.
                    if (old_temp_unit == 1)
                    {
                        if (float.IsNaN(m_alertTemps[k]))
                        {
                            mytb.Text = "";
                        }
                        else
                        {
                            mytb.Text = m_alertTemps[k].ToString("0.0");
                        }
                    }
                    else
                    {
                        if (float.IsNaN(m_alertTemps[k]))
                        {
                            mytb.Text = "";
                        }
                        else
                        {
                            mytb.Text = FormMain.UnitConversion(1, m_alertTemps[k]).ToString("0.0");
                        }
                    }
                }
                #endregion
            }

            // The over-temperature alarm is turned off and its label set to the localized
            // "NotEnable" text.
            FormMain.mainData.IsExceedTempPic = false;
            label_show_pic.Text = FormMain.resourceManager.GetString("NotEnable");

            //计时重置
            if (updateTimer != null)
            {
                updateTimer.Stop();
            }
            // Only an active recording is closed: icon and clock reset, MyTransferPlan gets a
            // TaskInfo message with the alert values, and the chart is cleared.
            if (is_save == true)
            {
                is_save = false;
                is_updateChartLen = false;
                panel_save.BackgroundImage = LormeVel.Properties.Resources.save;
                label_time.Text = "00:00:00";   /*设置完成后将时间信息设置成00:00:00, 为下一次的使用做初始化*/
                MyTransferPlan.Invoke((int)TransferPlanType.TYPE_TaskInfo, 0f, "", m_alertTemps);
                ResetChart();   // 重置图表

                #region 在关闭保存之后需要关闭文件流
                // The writer is closed before the stream, and both are nulled so a later reset
                // skips them.
                if (sw != null)
                {
                    sw.Close();
                    sw = null;
                }
                if (fs != null)
                {
                    fs.Close();
                    fs = null;
                }
                #endregion
            }

        }

        /*绘制竖轨迹线*/
        public LineObj DrawLineY(GraphPane gp, double y, Color color)
        {
            /// 每次绘制时先将之前绘制的横轨迹线给清除掉
            GraphObjList graphObjList = gp.GraphObjList;
            // Removes the earlier "LineY" so only one cursor line remains.
            for (int i = 0; i < graphObjList.Count(); i++)
            {
                if (graphObjList[i] is LineObj && graphObjList[i].Tag.ToString() == "LineY")
                {
                    graphObjList.Remove(graphObjList[i]);
                }
            }
            //设置1,2两点，前一个double类型参数是x坐实际值，后一个是y坐标实际值
            LineObj line = new LineObj(color, gp.XAxis.Scale.Min, y, gp.XAxis.Scale.Max, y);

            // The line runs across the full visible X range at height y, dashed, width 1 and
            // behind the curves; the tag lets other handlers find it.
            line.Tag = "LineY"; /*设置轨迹线的tag*/
            //设置直线的“类型”
            line.Line.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            //该条直线位于曲线之后
            line.ZOrder = ZOrder.E_BehindCurves;
            // 扫描线宽度
            line.Line.Width = 1f;
            //添加该线到图表上
            gp.GraphObjList.Add(line);

            return line;
        }

        /*鼠标移动到外边时清除画到图像上的扫描线*/
        private void zedGraphControl_plan_MouseLeave(object sender, EventArgs e)
        {
            /// 清除之前绘制的横轨迹线
            GraphObjList graphObjList = myPane.GraphObjList;
            // Leaving the control removes the cursor line so it does not stay on the chart.
            for (int i = 0; i < graphObjList.Count(); i++)
            {
                if (graphObjList[i] is LineObj && graphObjList[i].Tag.ToString() == "LineY")
                {
                    graphObjList.Remove(graphObjList[i]);
                }
            }
        }

        /// <summary>
        /// 显示或隐藏数据读取窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_data_flag_Click(object sender, EventArgs e)
        {
            UpdateDataView();
        }

        /// <summary>
        /// 单点触发函数, 将数据读取的信息设置成那种合适的形式
        /// </summary>
        private void UpdateDataView()
        {
            // Toggles the right panel between a 10-pixel strip and a 200-pixel panel, with the
            // matching fold icon.
            if (is_show_data == true)
            {
                is_show_data = false;
                panel_view_right.Width = 10;
                panel_data_flag_but.BackgroundImage = LormeVel.Properties.Resources.fold_1;
            }
            else
            {
                is_show_data = true;
                panel_view_right.Width = 200;
                panel_data_flag_but.BackgroundImage = LormeVel.Properties.Resources.fold_2;
            }
        }

        private void panel_data_view_Scroll(object sender, ScrollEventArgs e)
        {
            // Rows are 30 pixels tall, so the first visible row is the scroll offset divided by
            // 30, e.g. 95 gives row 3.
            label_data_start = panel_data_view.VerticalScroll.Value / 30;
        }

        private void panel_data_view_MouseWheel(object sender, MouseEventArgs e)
        {
            label_data_start = panel_data_view.VerticalScroll.Value / 30;
        }

        private void panel_data_view_SizeChanged(object sender, EventArgs e)
        {
            // Visible row count is the height divided by 30, e.g. 250 pixels gives 8 rows.
            label_data_num = panel_data_view.Height / 30;
        }

        private void panel_data_flag_SizeChanged(object sender, EventArgs e)
        {
            // Places the toggle button at half the panel height less 10 pixels, keeping it near
            // the middle as the panel resizes.
            int y = panel_data_flag.Height / 2 - 10;
            panel_data_flag_but.Location = new Point(0, y);
        }

        /// <summary>
        /// 设置缩放时将Y轴的最大最小值限制在一定范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="oldState"></param>
        /// <param name="newState"></param>
        private void zedGraphControl_plan_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {
            // After each zoom the primary axis is held inside set bounds: a max above 1500 snaps
            // to 1450..1500, otherwise a min below -20 snaps to -20..30, e.g. -50..1600 becomes
            // 1450..1500.
            double maxY = myPane.YAxis.Scale.Max;
            double minY = myPane.YAxis.Scale.Min;
            if (maxY > 1500)
            {
                myPane.YAxis.Scale.Min = 1450;
                myPane.YAxis.Scale.Max = 1500;
            }
            else if (minY < -20)
            {
                myPane.YAxis.Scale.Max = 30;
                myPane.YAxis.Scale.Min = -20;
            }

            // The V axis snaps to 140..150 or -20..-10 and the A axis to 25..30 or -20..-10. The
            // upper check comes first, so only one correction applies per axis.
            if (is_Chart_VA == true)
            {
                double maxY3 = myPane.YAxisList[1].Scale.Max;
                double minY3 = myPane.YAxisList[1].Scale.Min;
                double maxY4 = myPane.YAxisList[2].Scale.Max;
                double minY4 = myPane.YAxisList[2].Scale.Min;

                if (maxY3 > 150)
                {
                    myPane.YAxisList[1].Scale.Min = 140;
                    myPane.YAxisList[1].Scale.Max = 150;
                }
                else if (minY3 < -20)
                {
                    myPane.YAxisList[1].Scale.Max = -10;
                    myPane.YAxisList[1].Scale.Min = -20;
                }

                if (maxY4 > 30)
                {
                    myPane.YAxisList[2].Scale.Min = 25;
                    myPane.YAxisList[2].Scale.Max = 30;
                }
                else if (minY4 < -20)
                {
                    myPane.YAxisList[2].Scale.Max = -10;
                    myPane.YAxisList[2].Scale.Min = -20;
                }
            }

        }

        /*绘制横轨迹线*/
        public LineObj DrawLineX(GraphPane gp, double x, Color color)
        {
            /// 每次绘制时先将之前绘制的同类轨迹线给清除掉
            GraphObjList graphObjList = gp.GraphObjList;
            // Removes the earlier "LineX" so only one selection marker remains.
            for (int i = 0; i < graphObjList.Count(); i++)
            {
                if (graphObjList[i] is LineObj && graphObjList[i].Tag.ToString() == "LineX")
                {
                    graphObjList.Remove(graphObjList[i]);
                }
            }
            //设置1,2两点，前一个double类型参数是x坐实际值，后一个是y坐标实际值
            LineObj line = new LineObj(color, x, gp.YAxis.Scale.Min, x, gp.YAxis.Scale.Max);

            line.Tag = "LineX"; /*设置轨迹线的tag*/
            //设置直线的“类型”
            line.Line.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            //该条直线位于曲线之后
            line.ZOrder = ZOrder.E_BehindCurves;
            // 扫描线宽度
            line.Line.Width = 2f;
            //添加该线到图表上
            gp.GraphObjList.Add(line);

            return line;
        }
    }
}
