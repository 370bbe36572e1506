/*
 * Drives the plan chart's settings and data panels: per-second clock labels, clearing the rolling
 * point buffers, building and removing one row per slot, and applying or dropping the settings
 * tab. A slot is a region shape, the global value, voltage, current or a sensor, and the same slot
 * number indexes FormMain.colors, m_show_shapeFlag, m_show_picFlag, m_alertTemps and data_labels.
 * AddPlanControl adds a settings row to panel_boxs, then a data row, points and a series;
 * RemovePlanControl removes them and drains the slot's buffer through UpdateQueue.
 * label_index_tops holds data rows in top-to-bottom order and is kept in step by AddDataControl,
 * RemoveDataControl and data_but_Click. panel_sett_Click fills the settings tab from
 * FormMain.mainData, but_ok_Click validates and writes it back, and but_cancel_Click restores the
 * controls from the stored flags.
 */
using System;
using System.Linq;
using ZedGraph;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Drawing;
using SyviRel;
using RallefenUtils;
using Label = System.Windows.Forms.Label;

namespace LormeVel
{
    public partial class PlanChartForm : Form
    {
        #region 更新计时器
        /// <summary>
        /// Invoke runs the label updates on the UI thread and waits for them. Any exception,
        /// including one from Invoke itself when the form can no longer take calls, is only written
        /// to the console.
        /// </summary>
        private void UpdateTimerOut(object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                this.Invoke(new Action(() =>
                {
                    end_time.Text = System.DateTime.Now.ToString("HH:mm:ss");
                    // The start label is the current time minus showIntervalTime seconds, the span
                    // the chart covers. For example, showIntervalTime 300 at 12:10:00 shows
                    // 12:05:00. but_ok_Click sets showIntervalTime.
                    start_time.Text = (System.DateTime.Now.AddSeconds(-showIntervalTime)).ToString("HH:mm:ss");
                    if (is_save)
                    {
                        // seconds is post-incremented, so the first tick shows 00:00:00. The count
                        // runs only while is_save is set. TimeSpan normalizes the total: 3725
                        // shows 01:02:05. Hours excludes whole days, so 90000 seconds shows
                        // 01:00:00.
                        TimeSpan time = new TimeSpan(0, 0, seconds++);
                        label_time.Text = time.Hours.ToString("00") + ":" + time.Minutes.ToString("00") + ":" + time.Seconds.ToString("00");
                    }
                }
                ));
            }
            catch (Exception err)
            {
                Console.WriteLine("err====="+err.ToString());
            }
        }
        #endregion

        #region 画图表
        /// <summary>
        /// Sets the Y of each point to NaN rather than removing the point, so every list keeps its
        /// length. The loop runs to maxTempGlobal.Count and uses that index in every non-empty
        /// list, which requires those lists to be at least as long. Empty lists are skipped by the
        /// Count checks. avgRollingPointList[j] and Rolling_V are indexed whenever their max or
        /// Rolling_A partner is non-empty.
        /// </summary>
        private void ResetChart()
        {
            for (int i = 0; i < maxTempGlobal.Count; i++)
            {
                maxTempGlobal[i].Y = double.NaN;
                avgTempGlobal[i].Y = double.NaN;
                for(int j =0;j<tempRollingPointSensorList.Count;j++)
                {
                    if (tempRollingPointSensorList[j].Count > 0)
                    {
                        tempRollingPointSensorList[j][i].Y = double.NaN;
                    }
                }
                for (int j = 0; j < maxRollingPointList.Count; j++)
                {
                    if (maxRollingPointList[j].Count > 0)
                    {
                        maxRollingPointList[j][i].Y = double.NaN;
                        avgRollingPointList[j][i].Y = double.NaN;
                    }
                }
                for (int j = 0; j < tempRollingPointList.Count; j++)
                {
                    if (tempRollingPointList[j].Count > 0)
                    {
                        tempRollingPointList[j][i].Y = double.NaN;
                    }
                }
                if (Rolling_A.Count > 0)
                {
                    Rolling_A[i].Y = double.NaN;
                    Rolling_V[i].Y = double.NaN;
                }
            }
            GraphObjList objList = myPane.GraphObjList;
            // Walks backwards so removing a "Temp" text object does not shift the entries still to
            // be checked.
            for (int j = objList.Count() - 1; j >= 0; j--)
            {
                if (objList[j] is TextObj && objList[j].Tag.ToString() == "Temp")
                {
                    objList.Remove(objList[j]);
                }
            }
            // AxisChange recomputes the scales for the blanked data, and Invalidate repaints the
            // control.
            zedGraphControl_plan.AxisChange();
            this.zedGraphControl_plan.Invalidate();

            // Clears the five mark slots on each side, their lengths and the auto-axis bounds,
            // which are reset to a fixed ±1000.
            for (int i = 0; i < 5; i++)
            {
                y_markMax[i] = double.NaN;
                y_markMin[i] = double.NaN;
            }     
            markMaxLen = 0;
            markMinLen = 0;
            autoAxisMax = 1000;
            autoAxisMin = -1000;
        }
        #endregion

        #region 点击事件

        #region 清空时间轴
        /// <summary>
        /// Does nothing unless FormMain.is_open. The zoom is always reset. While is_save is set the
        /// buffers are kept, so only the view changes.
        /// </summary>
        private void but_clear_time_Click(object sender, System.EventArgs e)
        {
            if (!FormMain.is_open)
            {
                return;
            }
            zedGraphControl_plan.ZoomOutAll(myPane);
            if (is_save)
            {
                return;
            }
            ResetChart();
        }
        #endregion

        #region 打开txt文件
        private void but_open_task_Click(object sender, System.EventArgs e)
        {
            // Hands m_taskPath to the shell, which opens it with its default handler.
            System.Diagnostics.Process.Start(m_taskPath);
        }
        #endregion

        #region 打开设置界面
        /// <summary>
        /// Refused with a message while is_save is set. compared_mode is copied to
        /// old_compared_mode so that but_ok_Click can tell whether the comparison mode changed
        /// while the tab was open.
        /// </summary>
        private void panel_sett_Click(object sender, System.EventArgs e)
        {
            if (!FormMain.is_open)
            {
                return;
            }
            if (is_save)
            {
                MessageBoxEx.Show(this, FormMain.resourceManager.GetString("TaskMsg"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                return;
            }

            old_compared_mode = compared_mode;
            // The fields are filled only when the chart tab is showing. The close button is hidden
            // in either case.
            if (myTabControl_fill.SelectedIndex == 0)
            {
                panel_chart_sett.BackColor = select_color;
                panel_chart_design.BackColor = Color.Transparent;

                // TempPicVal is stored in the unit used when TempUnit is 1. For any other unit it
                // is shown through UnitConversion(1, …), and but_ok_Click converts it back with
                // UnitConversion(2, …).
                if (FormMain.mainData.TempUnit != 1)
                {
                    textBox_h_temp.Text = FormMain.UnitConversion(1, FormMain.mainData.TempPicVal).ToString("0.0");
                }
                else
                {
                    textBox_h_temp.Text = FormMain.mainData.TempPicVal.ToString("0.0");
                }

                // TaskFrequency is stored per second. Rates below one per second are shown per
                // minute, so 0.5 appears as 30 with unit index 1.
                if (FormMain.mainData.TaskFrequency >= 1)
                {
                    textBox_val.Text = FormMain.mainData.TaskFrequency.ToString();
                    comboBoxUnit.SelectedIndex = 0;
                }
                else
                {
                    comboBoxUnit.SelectedIndex = 1;
                    textBox_val.Text = (FormMain.mainData.TaskFrequency * 60).ToString();
                }
                if (FormMain.mainData.TaskTempMode == 1)
                    radioButton_max.Checked = true;
                else
                    radioButton_avg.Checked = true;
                // Marks that settings are being edited, then switches to the settings tab.
                is_sett = true;
                myTabControl_fill.SelectedIndex = 1;
            }
            panel_but_close.Visible = false;


        }
        #endregion
        #endregion

        #region 数据栏 更改选中
        #region 移除
        /// <summary>
        /// topIndex is the slot's position in the top-to-bottom order, not its slot number. If the
        /// slot has no data row, nothing changes.
        /// </summary>
        private void RemoveDataControl(int slotIndex)
        {
            Control.ControlCollection boxs = panel_data_view.Controls;
            int topIndex = label_index_tops.IndexOf(slotIndex);
            if (topIndex == -1)
            {
                return;
            }
                     data_labels[slotIndex] = null;

                // Walks backwards because a row is removed during the walk. Rows below the removed
                // one move up by one row height. Rows whose Tag is not in label_index_tops get
                // index -1 and stay where they are. For example, with order [3,0,7], removing slot
                // 0 gives topIndex 1: row 7 moves up 30 and row 3 stays.
                for (int i = boxs.Count - 1; i >= 0; i--)
                {
                    Panel b = (Panel)boxs[i];
                    int itemIndex = int.Parse(b.Tag.ToString());
                    int index = label_index_tops.IndexOf(itemIndex);
                    if (index != -1 && index > topIndex)
                    {
                        b.Location = new Point(b.Location.X, b.Location.Y - b.Height);
                    }
                    else if (index == topIndex)
                    {
                        boxs.Remove(boxs[i]);
                    }
                }

                // List<int>.Remove removes the first entry equal to slotIndex, not the entry at
                // that position. dataItemNum then drops by one, matching the increment in
                // but_ok_Click.
                label_index_tops.Remove(slotIndex);
                dataItemNum--;
        }
        #endregion

        #region 移除设置项
        private void RemovePlanControl(int slotIndex)
        {
            Control.ControlCollection boxs = panel_boxs.Controls;
            // Walks from the last row backwards, moving each row up one height until the slot's
            // row is found. This depends on rows being stored in the order they were appended, so
            // every row walked past sits below the target.
            for (int i = boxs.Count - 1; i >= 0; i--)
            {
                Panel b = (Panel)boxs[i];
                int itemIndex = int.Parse(b.Tag.ToString());
                if (itemIndex == slotIndex)
                {
                    // A slot with an alert threshold has it cleared, and the updated m_alertTemps
                    // array is sent on through MyTransferPlan(1, …) before the row disappears.
                    if (!float.IsNaN(m_alertTemps[itemIndex]))
                    {
                        m_alertTemps[itemIndex] = float.NaN;
                        MyTransferPlan(1, 0, "", m_alertTemps);
                    }
                    boxs.Remove(boxs[i]);
                    break;
                }
                b.Location = new Point(b.Location.X, b.Location.Y - b.Height);
            }
            RemoveSeries(slotIndex);
            m_show_shapeFlag[slotIndex] = false;
            // slotIndex ranges select the buffer: region shapes below this.shapeNum, then the
            // tempRollingPointList range up to shapeTotalNum, then 60, then others below 63, then
            // the sensor range offset by Sensor_Num.
            if (slotIndex < this.shapeNum)
            {
                // Each of the first queueNum points is passed to UpdateQueue through queueFloat
                // and then blanked. The buffer therefore needs at least queueNum points.
                for (int i = 0; i < queueNum; i++)
                {
                    // compared_mode 0 drains the max list and any other value drains the average
                    // list, the same choice but_ok_Click uses when it rebinds series.
                    if (compared_mode == 0)
                    {
                        queueFloat = maxRollingPointList[slotIndex][i].Y;
                        UpdateQueue(queueFloat);
                        maxRollingPointList[slotIndex][i].Y = double.NaN;
                    }
                    else
                    {
                        queueFloat = avgRollingPointList[slotIndex][i].Y;
                        UpdateQueue(queueFloat);
                        avgRollingPointList[slotIndex][i].Y = double.NaN;
                    }
                }
            }
            else if (slotIndex < shapeTotalNum)
            {
                for (int i = 0; i < queueNum; i++)
                {
                    // tempRollingPointList is indexed relative to this.shapeNum. For example, with
                    // slotIndex 7 and this.shapeNum 5, the entry is [2].
                    queueFloat = tempRollingPointList[slotIndex - this.shapeNum][i].Y;
                    UpdateQueue(queueFloat);
                    tempRollingPointList[slotIndex - this.shapeNum][i].Y = double.NaN;
                }
            }
            else if (slotIndex == Global_Num)
            {
                for (int i = 0; i < queueNum; i++)
                {
                    if (compared_mode == 0)
                    {
                        queueFloat = maxTempGlobal[i].Y;
                        UpdateQueue(queueFloat);
                        maxTempGlobal[i].Y = double.NaN;
                    }
                    else
                    {
                        queueFloat = avgTempGlobal[i].Y;
                        UpdateQueue(queueFloat);
                        avgTempGlobal[i].Y = double.NaN;
                    }
                }
            }
            else if (slotIndex < Sensor_Num)
            {
                for (int i = 0; i < queueNum; i++)
                {
                    // In this branch V_Num drains Rolling_V, and every other slot drains
                    // Rolling_A.
                    if (slotIndex == V_Num)
                    {
                        queueFloat = Rolling_V[i].Y;
                        UpdateQueue(queueFloat);
                        Rolling_V[i].Y = double.NaN;
                    }
                    else
                    {
                        queueFloat = Rolling_A[i].Y;
                        UpdateQueue(queueFloat);
                        Rolling_A[i].Y = double.NaN;
                    }
                }
            }
            else
            {
                for (int i = 0; i < queueNum; i++)
                {
                    // Sensor buffers are indexed relative to Sensor_Num. For example, slotIndex
                    // Sensor_Num + 2 uses entry [2].
                    queueFloat = tempRollingPointSensorList[slotIndex - Sensor_Num][i].Y;
                    UpdateQueue(queueFloat);
                    tempRollingPointSensorList[slotIndex - Sensor_Num][i].Y = double.NaN;
                }
            }
            // itemNum counts settings rows and drops by one for each removal.
            itemNum--;
        }
        #endregion

        #region 增加设置项
        /// <summary>
        /// Builds one 420×30 row. The row and its inputs all carry slotIndex in Tag so the handlers
        /// can find the slot. rowNum is zero-based, and typeGroupIndex only numbers the label.
        /// </summary>
        private void AddPlanControl(int rowNum, int slotIndex, int shapeType, int typeGroupIndex)
        {
            Panel p1 = new Panel();
            p1.Size = new Size(420, 30);
            // Subtracts the scroll offset because child locations in a scrolled panel are relative
            // to the visible area. For example, rowNum 4 with scroll 60 gives y 60, which is
            // content position 120.
            p1.Location = new Point(0, rowNum * 30 - panel_boxs.VerticalScroll.Value);
            p1.Tag = slotIndex;

            Label label_name = new Label();
            label_name.Font = new System.Drawing.Font("微软雅黑 Light", 9F);
            label_name.AutoSize = false;
            label_name.Size = new Size(80, 17);
            label_name.Location = new Point(5, 7);
            label_name.ForeColor = Color.White;
            // Shape types give a letter prefix plus typeGroupIndex. The literal types 6, 7 and 8
            // give "AT", "Voltage" and "Current". Voltage and current also take their slot colors.
            // Any other type leaves the label empty.
            switch (shapeType)
            {
                case (int)FormMain.SHAPE_TYPE.M_LINE:
                case (int)FormMain.SHAPE_TYPE.M_LINES:
                    label_name.Text = "L" + typeGroupIndex;
                    break;
                case (int)FormMain.SHAPE_TYPE.M_RECT:
                    label_name.Text = "R" + typeGroupIndex;
                    break;
                case (int)FormMain.SHAPE_TYPE.M_ELIPSE:
                    label_name.Text = "E" + typeGroupIndex;
                    break;
                case (int)FormMain.SHAPE_TYPE.M_POLYGON:
                    label_name.Text = "P" + typeGroupIndex;
                    break;
                case (int)FormMain.SHAPE_TYPE.M_POINT:
                    label_name.Text = "PT" + typeGroupIndex;
                    break;
                case 6:
                    label_name.Text = "AT" + typeGroupIndex;
                    break;
                case 7:
                    label_name.Text = "Voltage";
                    label_name.ForeColor = FormMain.colors[V_Num];
                    break;
                case 8:
                    label_name.Text = "Current";
                    label_name.ForeColor = FormMain.colors[A_Num];
                    break;
            }

            CheckBox checkBox_show = new CheckBox();
            checkBox_show.AutoSize = true;
            checkBox_show.Location = new Point(103, 7);
            // The show box starts checked. The alert box starts unchecked, which is why the
            // threshold box starts disabled.
            checkBox_show.Checked = true;
            checkBox_show.Font = new System.Drawing.Font("微软雅黑 Light", 9F);
            checkBox_show.Tag = slotIndex;
            checkBox_show.CheckedChanged += new System.EventHandler(checkBox_show_CheckedChanged);

            CheckBox checkBox_pic = new CheckBox();
            checkBox_pic.AutoSize = true;
            checkBox_pic.Location = new Point(233, 7);
            checkBox_pic.Font = new System.Drawing.Font("微软雅黑 Light", 9F);
            checkBox_pic.Tag = slotIndex;
            checkBox_pic.CheckedChanged += new System.EventHandler(checkBox_pic_CheckedChanged);

            MyTextBoxTwo tbox_h_val = new MyTextBoxTwo();
            tbox_h_val.Font = new System.Drawing.Font("微软雅黑 Light", 9F);
            tbox_h_val.Size = new Size(58, 23);
            tbox_h_val.Location = new Point(335, 4);
            tbox_h_val.Tag = slotIndex;
            tbox_h_val.TextAlign = HorizontalAlignment.Right;
            tbox_h_val.BorderStyle = BorderStyle.FixedSingle;
            tbox_h_val.TextChanged += new System.EventHandler(tbox_h_val_TextChanged);
            // The threshold box stays disabled until checkBox_pic_CheckedChanged enables it.
            tbox_h_val.Enabled = false;

            Panel panel_color = new Panel();
            panel_color.Size = new Size(12, 12);
            panel_color.Location = new Point(400, 9);
            panel_color.BackColor = FormMain.colors[slotIndex];
            // Clicking the swatch opens the color dialog in checkBox_show_color_Click.
            panel_color.Click += new System.EventHandler(checkBox_show_color_Click);
            panel_color.Tag = slotIndex;

            // The add order fixes the child indexes used elsewhere: 0 name, 1 show, 2 alert, 3
            // threshold, 4 swatch. Changing the order breaks the casts in the handlers and in
            // OK/Cancel.
            p1.Controls.Add(label_name);
            p1.Controls.Add(checkBox_show);
            p1.Controls.Add(checkBox_pic);
            p1.Controls.Add(tbox_h_val);
            p1.Controls.Add(panel_color);
            panel_boxs.Controls.Add(p1);

            // A new row also gets a data row with is_add_shape true, a points buffer and a chart
            // series, and is marked as shown.
            AddDataControl(dataItemNum, slotIndex, label_name.Text, true);
            AddPointData(slotIndex);
            AddSeries(slotIndex, label_name.Text);
            m_show_shapeFlag[slotIndex] = true;
        }
        #endregion

        #region 增加
        /// <summary>
        /// item is the one-based row position (item 1 sits at y 0, less the scroll), and num is the
        /// slot number stored in Tag.
        /// </summary>
        private void AddDataControl(int item,int num,string name,bool is_add_shape)
        {
            Panel p1 = new Panel();
            p1.Size = new Size(165, 30);
            p1.Location = new Point(0, (item - 1) * 30 - panel_data_view.VerticalScroll.Value);
            p1.Tag = num;
            p1.MouseDown += new MouseEventHandler(panel_data_MouseDown);

            Label label_data_name = new Label();
            label_data_name.Text = name;
            label_data_name.Font = new System.Drawing.Font("微软雅黑 Light", 9F);
            label_data_name.AutoSize = true;
            label_data_name.Location = new Point(5, 7);
            // Only voltage and current names are colored; all other names are white.
            if (num == V_Num || num == A_Num)
            {
                label_data_name.ForeColor = FormMain.colors[num];
            }
            else
            {
                label_data_name.ForeColor = Color.White;
            }
            label_data_name.MouseDown += new MouseEventHandler(panel_data_label_MouseDown);

            Label label_data_val = new Label();
            label_data_val.Text = "";
            label_data_val.Font = new System.Drawing.Font("微软雅黑 Light", 9F);
            label_data_val.AutoSize = true;
            label_data_val.Location = new Point(60, 7);        
            label_data_val.ForeColor = Color.White;
            label_data_val.MouseDown += new MouseEventHandler(panel_data_label_MouseDown);

            Button data_but_top = new Button();
            data_but_top.FlatAppearance.BorderSize = 0;
            data_but_top.FlatStyle = FlatStyle.Flat;
            data_but_top.Size = new Size(20, 20);
            data_but_top.Location = new System.Drawing.Point(140, 5);
            data_but_top.Click += new System.EventHandler(data_but_Click);
            data_but_top.Cursor = Cursors.Hand;
            data_but_top.BackgroundImage = LormeVel.Properties.Resources.data_top;
            p1.Controls.Add(label_data_name);
            p1.Controls.Add(label_data_val);
            p1.Controls.Add(data_but_top);
            panel_data_view.Controls.Add(p1);

            // The value label is kept by slot so later updates can reach it. The slot is appended
            // at the bottom of the order list.
            data_labels[num] = label_data_val;
            label_index_tops.Add(num);

            // Only rows added as new shapes with a slot above Global_Num are moved to the top,
            // through data_but_Click via PerformClick. The view is refreshed if hidden, and
            // flickerTitleNum is set to 20. Rows re-added by but_ok_Click pass false and stay at
            // the bottom.
            if (is_add_shape&&num> Global_Num)
            {
                data_but_top.PerformClick();
                if (!is_show_data)
                {
                    UpdateDataView();
                }
                flickerTitleNum = 20;
            }
        }
        #endregion
        #endregion

        #region 更改选中

        #region 输入框更改
        /// <summary>
        /// Clears the red border that but_ok_Click sets on a threshold it could not parse.
        /// </summary>
        private void tbox_h_val_TextChanged(object sender, EventArgs e)
        {
            ((MyTextBoxTwo)sender).BorderColor = Color.White;
        }
        #endregion

        #region 移动到顶端
        /// <summary>
        /// plan_h_show_index stores the selected slot plus one, and 0 means none. A right click
        /// resets it to 0. A left click on the slot that is already selected does nothing.
        /// Otherwise ToHShowChart gets the new and old values, and the new value is sent with
        /// MyTransferPlan(3, …). For example, a left click on slot 4 stores 5.
        /// </summary>
        private void panel_data_MouseDown(object sender, MouseEventArgs e)
        {
            int num = int.Parse(((Panel)sender).Tag.ToString());
            if (e.Button == MouseButtons.Right)
            {
                ToHShowChart(0, FormMain.plan_h_show_index);
                MyTransferPlan(3, 0, null, null);
                FormMain.plan_h_show_index = 0;
            }
            else
            {
                if (num == FormMain.plan_h_show_index - 1)
                    return;
                ToHShowChart(num + 1, FormMain.plan_h_show_index);

                MyTransferPlan(3, num + 1, null, null);

                FormMain.plan_h_show_index = num + 1;
            }
        }
        /// <summary>
        /// Same as panel_data_MouseDown, but for clicks on the row's labels, so the slot comes from
        /// the parent panel's Tag.
        /// </summary>
        private void panel_data_label_MouseDown(object sender, MouseEventArgs e)
        {
            int num = int.Parse(((Label)sender).Parent.Tag.ToString());
            
            if (e.Button == MouseButtons.Right)
            {
                ToHShowChart(0, FormMain.plan_h_show_index);

                MyTransferPlan(3, 0, null, null);

                FormMain.plan_h_show_index = 0;
            }
            else
            {
                if (num == FormMain.plan_h_show_index - 1)
                    return;
                ToHShowChart(num + 1, FormMain.plan_h_show_index);

                MyTransferPlan(3, num+1, null, null);

                FormMain.plan_h_show_index = num + 1;
            }
        }
        /// <summary>
        /// A row already at y 0 is treated as the top and left alone. Otherwise it moves to the top
        /// of the content by offsetting the scroll.
        /// </summary>
        private void data_but_Click(object sender, System.EventArgs e)
        {
            Panel moveP = (Panel)((Button)sender).Parent;
            Point value = moveP.Location;
            if (value.Y == 0)
                return;
            moveP.Location = new Point(0, 0- panel_data_view.VerticalScroll.Value);
            int tag = int.Parse(moveP.Tag.ToString());
            Control.ControlCollection p3 = panel_data_view.Controls;
            int count = 0;
            // count is the clicked slot's position in the order list, and so the number of rows
            // above it.
            for (int i = 0; i < label_index_tops.Count; i++)
            {
                if (label_index_tops[i] == tag)
                {
                    break;
                }
                count++;
            }
            int sumCount = 0;
            bool Stop = false;
            // Each other row whose slot is among the first count entries moves down 30 px. Once
            // count rows have moved, the scan stops early. For example, with order [3,0,7],
            // clicking 7 gives count 2: rows 3 and 0 move down and 7 goes to the top.
            for (int i = 0; i < p3.Count; i++)
            {
                Panel p5 = (Panel)p3[i];
                if (p5.Tag.ToString() != moveP.Tag.ToString())
                {
                    if(Stop)
                        break;
                    int tag2 = int.Parse(p5.Tag.ToString());
                    for (int j = 0; j < count; j++)
                    {
                        if (tag2 == label_index_tops[j])
                        {
                            sumCount++;
                            p5.Location = new Point(0, p5.Location.Y + 30);
                            break;
                        }else if (sumCount >= count)
                        {
                            Stop = true;
                            break;
                        }
                    }
                }
                
            }
            // Moves the slot to the front of the order list so it matches the new layout.
            label_index_tops.Remove(tag);
            label_index_tops.Insert(0, tag);
        }
        #endregion

        #region 改变线条颜色
        private void checkBox_show_color_Click(object sender, System.EventArgs e)
        {
            Panel pbox = (Panel)sender;           
            ColorDialog cd= new ColorDialog();
            cd.Color = pbox.BackColor;
            // Only OK applies the color, to both the swatch and the chart series for the slot in
            // Tag. Cancel changes nothing.
            if (cd.ShowDialog()== System.Windows.Forms.DialogResult.OK)
            {
                Color c = cd.Color;            
                pbox.BackColor = c;
                UpdateChartColor(int.Parse(pbox.Tag.ToString()), c);
            }
        }
        #endregion


        #region 选中显示
        private void checkBox_show_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            CheckBox pci = (CheckBox)(box.Parent.Controls[2]);
            // Unchecking show clears the show-all state and unchecks and disables the alert box
            // (child 2). If that box was checked, this also runs checkBox_pic_CheckedChanged,
            // which clears the threshold.
            if (!box.Checked)
            {
                m_isShowAll = false;
                checkBox_show_all.Checked = false;

                pci.Checked = false;
                pci.Enabled = false;
            }       
            else
            {
                pci.Enabled = true;
            }
        }

        private void checkBox_pic_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            
            // Unchecking the alert box clears the alert-all state and empties and disables the
            // threshold. Checking it fills picValue in the display unit: as stored when
            // old_temp_unit is 1, otherwise through UnitConversion(1, …).
            if(!box.Checked)
            {
                m_isHTempAll = false;
                checkBox_h_temp.Checked = false;

                MyTextBoxTwo val = (MyTextBoxTwo)(box.Parent.Controls[3]);
                val.Text = "";
                val.Enabled = false;
            }
            else
            {
                MyTextBoxTwo val = (MyTextBoxTwo)(box.Parent.Controls[3]);
                if (old_temp_unit == 1)
                {
                    val.Text = picValue.ToString("0.0");
                }
                else
                {
                    val.Text = FormMain.UnitConversion(1, picValue).ToString("0.0");
                }
                val.Enabled = true;
            }
        }
        #endregion

        #endregion

        #region 确定按钮
        private void but_ok_Click(object sender, System.EventArgs e)
        {
            // The global threshold and the rate (a number above 0) are checked first. A bad value
            // marks the box red and nothing is applied.
            if (!float.TryParse(textBox_h_temp.Text, out m_tempPicVal))
            {
                textBox_h_temp.BorderColor = Color.Red;
                return;
            }
            // Unit index 0 means per second and any other index means per minute; the value is
            // converted below.
            int frequency_unit = comboBoxUnit.SelectedIndex;
            if (!float.TryParse(textBox_val.Text, out m_taskFrequency) || m_taskFrequency <= 0)
            {
                textBox_val.BorderColor = Color.Red;
                return;
            }
            Control.ControlCollection p3 = panel_boxs.Controls;
            bool has_bad_value = false;
            float parsedPic;
            // Every checked threshold is validated before anything changes, so a single bad box
            // leaves all settings untouched. The loop starts at child 1, so child 0 of panel_boxs
            // is never read as a slot row.
            for (int i = 1; i < p3.Count; i++)
            {
                Panel p2 = (Panel)p3[i];
                MyTextBoxTwo val = (MyTextBoxTwo)p2.Controls[3];
                if (((CheckBox)p2.Controls[2]).Checked && !float.TryParse(val.Text, out parsedPic))
                {
                    val.BorderColor = Color.Red;
                    has_bad_value = true;
                }
            }
            if (has_bad_value)
                return;
            // All alert thresholds are cleared first. Slots not visited below, including unchecked
            // ones, end up NaN.
            for (int i = 0; i < m_alertTemps.Length; i++)
                    m_alertTemps[i] = float.NaN;
            bool is_show_exceedTemp = false;
            float tempPic = 0;
            bool is_error = false;
            for (int i = 1; i < p3.Count; i++)
            {
                Panel p2 = (Panel)p3[i];
                CheckBox check = (CheckBox)p2.Controls[2];
                int tag = int.Parse(p2.Tag.ToString());
                if (check.Checked)
                {
                    MyTextBoxTwo val = (MyTextBoxTwo)p2.Controls[3];
                    if (!float.TryParse(val.Text, out tempPic))
                    {
                        val.BorderColor = Color.Red;
                        is_error = true;
                    }
                    else
                    {
                        m_show_picFlag[tag] = true;
                        // Thresholds are stored in the unit used when TempUnit is 1, and other
                        // units are converted with UnitConversion(2, …).
                        if (FormMain.mainData.TempUnit != 1)
                        {
                            m_alertTemps[tag] = FormMain.UnitConversion(2, tempPic);
                        }
                        else
                        {
                            m_alertTemps[tag] = tempPic;
                        } 
                    }
                    is_show_exceedTemp = true;
                }
                else
                {
                    m_show_picFlag[tag] = false;
                    m_alertTemps[tag] = float.NaN;
                }
            }
            if (is_error)
                return;
            if (is_show_exceedTemp)
            {
                FormMain.mainData.IsExceedTempPic = true;
                label_show_pic.Text = FormMain.resourceManager.GetString("MEnable");
            }
            else
            {
                FormMain.mainData.IsExceedTempPic = false;
                label_show_pic.Text = FormMain.resourceManager.GetString("NotEnable");
            }

            // A per-minute rate is divided by 60, so 30 per minute becomes 0.5 per second. Any
            // result is capped at 20 per second.
            if (frequency_unit == 0)
            {
                FormMain.mainData.TaskFrequency = m_taskFrequency;
            }
            else
            {
                FormMain.mainData.TaskFrequency = m_taskFrequency  / 60;
            }
            if (FormMain.mainData.TaskFrequency > 20)
            {
                FormMain.mainData.TaskFrequency = 20;
            }

            // queueNum is the rate times 60 times chartTime, truncated. For example, 2 per second
            // with chartTime 5 gives 600 points and MajorStep 60; 0.3 per second with chartTime 1
            // gives 18.
            queueNum = (int)(FormMain.mainData.TaskFrequency * 60 * chartTime);
            myPane.XAxis.Scale.MajorStep = queueNum / 10;
            // The chart queue is resized to the new point count before the series are rebuilt.
            EmptyChartQueue(queueNum);

            // Ranges are exclusive. Rates of exactly 12 or 17, and any rate up to 7, leave
            // chartRefreshInterval unchanged.
            if (FormMain.mainData.TaskFrequency > 7 && FormMain.mainData.TaskFrequency < 12)
            {
                chartRefreshInterval = 2;
            }
            else if (FormMain.mainData.TaskFrequency > 12 && FormMain.mainData.TaskFrequency < 17)
            {
                chartRefreshInterval = 3;
            }
            else if (FormMain.mainData.TaskFrequency > 17)
            {
                chartRefreshInterval = 4;
            }
            if (FormMain.mainData.TempUnit != 1)
            {
                FormMain.mainData.TempPicVal = FormMain.UnitConversion(2, m_tempPicVal);
            }
            else
            {
                FormMain.mainData.TempPicVal = m_tempPicVal;
            }
            if (radioButton_max.Checked)
            {
                FormMain.mainData.TaskTempMode = 1;
                label_show_temp.Text = FormMain.resourceManager.GetString("MaxTemp");
            }
            else
            {
                FormMain.mainData.TaskTempMode = 2;
                label_show_temp.Text = FormMain.resourceManager.GetString("AvgTemp");
            }
            // The shown span in seconds: 600 points at 2 per second gives 300. This feeds the
            // start-time label in UpdateTimerOut.
            showIntervalTime = queueNum / FormMain.mainData.TaskFrequency;

            FormMain.mainData.TaskShowNum = m_show_shapeFlag;

            if (FormMain.mainData.TaskFrequency >= 1)
            {
                label_show_sampling.Text = FormMain.mainData.TaskFrequency.ToString("0.0") + "/Second";
            }
            else
            {
                label_show_sampling.Text = (FormMain.mainData.TaskFrequency * 60).ToString("0.0") + "/Minute";
            }

            panel_chart_design.BackColor = select_color;
            panel_chart_sett.BackColor = Color.Transparent;
            // Compares each show box with the stored flag. A newly checked slot gets a series and
            // a data row at the bottom (is_add_shape false, so it does not jump to the top). A
            // newly unchecked slot loses both. dataItemNum is raised here and lowered inside
            // RemoveDataControl.
            for (int i = 1; i < p3.Count; i++)
            {
                Panel p2 = (Panel)p3[i];
                CheckBox check = (CheckBox)p2.Controls[1];
                int tag = int.Parse(p2.Tag.ToString());
                if (m_show_shapeFlag[tag] != check.Checked)
                {
                    
                    if (check.Checked)
                    {
                        
                        Label label_name = (Label)p2.Controls[0];
                        AddSeries(tag, label_name.Text);
                        
                        dataItemNum++;

                        AddDataControl(dataItemNum, tag, label_name.Text, false);
                    }
                    else
                    {
                        RemoveSeries(tag);
                        RemoveDataControl(tag);
                    }
                    m_show_shapeFlag[tag] = check.Checked;
                }                
            }

            // Sends the rebuilt threshold array, then ResetChart blanks every buffer so the new
            // rate starts from empty points.
            MyTransferPlan(1, 0, "", m_alertTemps);

            ResetChart();

            // When the comparison mode changed, each shown slot's series is rebound to its max or
            // average list. j advances once for each slot that is both flagged and shown, so
            // lineItems must be in that same slot order. Slots outside the two rebound ranges keep
            // their points but still take a j position.
            if (old_compared_mode != compared_mode)
            {
                int j = 0;
                for (int i = 0; i < m_shapeFlag.Length; i++)
                {
                    if (m_shapeFlag[i] && m_show_shapeFlag[i])
                    {
                        if (i < shapeNum)
                        {
                            if (compared_mode == 0)
                            {
                            lineItems[j].Points = maxRollingPointList[i];
                            }
                            else
                            {
                                lineItems[j].Points = avgRollingPointList[i];
                            }
                        }
                        else if (i >= shapeTotalNum && i < V_Num)
                        {
                            if (compared_mode == 0)
                            {
                                lineItems[j].Points = maxTempGlobal;
                            }
                            else
                            {
                                lineItems[j].Points = avgTempGlobal;
                            }
                        }
                        j++;
                    }
                }
            }
           
            // Returns to the chart tab and clears the edit and update flags, mirroring
            // but_cancel_Click.
            myTabControl_fill.SelectedIndex = 0;
            is_sett = false;
            isUpdateIng = false;
            is_update_chart = false;
            panel_but_close.Visible = true;
        }
        #endregion

        #region 取消按钮
        private void but_cancel_Click(object sender, System.EventArgs e)
        {
            // Does nothing if the chart tab is already showing.
            if (myTabControl_fill.SelectedIndex == 0)
                return;
            Control.ControlCollection p3 = panel_boxs.Controls;

            // Show boxes are restored first because their handler can uncheck and disable the
            // alert box. The alert pass that follows then sets the final state.
            for (int i = 1; i < p3.Count; i++)
            {
                Panel p2 = (Panel)p3[i];
                CheckBox check = (CheckBox)p2.Controls[1];
                int tag = int.Parse(p2.Tag.ToString());
                if (m_show_shapeFlag[tag] != check.Checked)
                {
                    check.Checked = m_show_shapeFlag[tag];
                }
            }
            for (int i = 1; i < p3.Count; i++)
            {
                Panel p2 = (Panel)p3[i];
                CheckBox check = (CheckBox)p2.Controls[2];
                int tag = int.Parse(p2.Tag.ToString());
                if (m_show_picFlag[tag] != check.Checked)
                {
                    check.Checked = m_show_picFlag[tag];
                }
                // A checked alert box is refilled from m_alertTemps in the display unit, blank
                // when NaN. This overwrites the picValue that checkBox_pic_CheckedChanged may have
                // just written.
                if (check.Checked) {
                    MyTextBoxTwo val = (MyTextBoxTwo)p2.Controls[3];
                    if (old_temp_unit == 1)
                    {
                        if (float.IsNaN(m_alertTemps[tag]))
                        {
                            val.Text = "";
                        }
                        else
                        {
                            val.Text = m_alertTemps[tag].ToString("0.0");
                        }

                    }
                    else
                    {
                        if (float.IsNaN(m_alertTemps[tag]))
                        {
                            val.Text = "";
                        }
                        else
                        {
                            val.Text = FormMain.UnitConversion(1, m_alertTemps[tag]).ToString("0.0");
                        }                        
                    }

                }
            }
            // Returns to the chart tab without changing FormMain.mainData.
            myTabControl_fill.SelectedIndex = 0;
            is_sett = false;
            isUpdateIng = false;
            is_update_chart = false;
            panel_chart_design.BackColor = select_color;
            panel_chart_sett.BackColor = Color.Transparent;
            panel_but_close.Visible = true;
        }
        #endregion
        #region 输入框文本更改
        #region 温度预警
        private void textBox_h_temp_TextChanged(object sender, EventArgs e)
        {
            // Typing clears the red border that but_ok_Click sets on an invalid threshold.
            textBox_h_temp.BorderColor = Color.White;
        }
        #endregion

        #region 采样频率
        private void textBox_val_TextChanged(object sender, EventArgs e)
        {
            // Typing clears the red border that but_ok_Click sets on an invalid or non-positive
            // rate.
            textBox_val.BorderColor = Color.White;
        }
        #endregion
        #endregion

        #region 打开图片函数
        /// <summary>
        /// A file that does not exist is ignored. If the shell cannot open the file, Windows Photo
        /// Viewer is tried through rundll32. If that fails too, Explorer is opened with the file
        /// selected. Each failure is only logged to the console.
        /// </summary>
        private void OpenImage(string fileName)
        {
            try
            {
                if (System.IO.File.Exists(fileName))
                {
                    System.Diagnostics.Process.Start(fileName);
                }
             }
            catch (Exception err)
            {
                Console.WriteLine("OpenImage==========="+ err.ToString());
                try
                {
                    string args = string.Format(@"""{0}\Windows Photo Viewer\PhotoViewer.dll"", ImageView_Fullscreen  {1} ",
                                System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles),
                                fileName);
                    System.Diagnostics.Process.Start(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.System), "rundll32.exe"), args);
                }catch(Exception exp)
                {
                    Console.WriteLine("OpenImage==========="+ exp.ToString());
                    var argument = "/select,\"" + fileName + "\"";
                    System.Diagnostics.Process.Start("Explorer", argument);
                }            
            }
            
        }
        #endregion
    }
}
