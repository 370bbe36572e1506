/*
 * Runs the chart window's own chrome and view controls: hover highlights on button panels, master
 * check boxes that tick or clear the per-row boxes in panel_boxs, language switching, and the
 * chart-length buttons that resize and refill the rolling point lists. It also does custom border
 * resizing and edge snapping. WndProc hands each message to Mourse_LocationChanged(ref m), which
 * on WM_SYSCOMMAND calls either Mourse_SizeChanged(true) or the parameterless
 * Mourse_LocationChanged. Both snap against edges stored under other Guids in the FormMain edge
 * dictionaries, and Form_LocationChanged keeps this window's entry current under
 * FormMain.m_LocationLock. old_x0..old_y1 is the baseline Mourse_SizeChanged compares against to
 * tell which edge is being dragged.
 */
using LormeVel.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using WinUtils;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace LormeVel
{
    public partial class PlanChartForm : Form
    {
		/// <summary>
		/// Master switch for the boxes at Controls[2] of each row panel; panel_boxs control 0 is
		/// skipped by starting at 1. Checking ticks only enabled row boxes and sets m_isHTempAll.
		/// Unchecking clears every row box, disabled ones included, but only while m_isHTempAll is
		/// true, so a row handler that sets it false first can untick the master without wiping the
		/// rows.
		/// </summary>
		private void checkBox_h_temp_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_h_temp.Checked)
			{
				m_isHTempAll = true;
				Control.ControlCollection controls = panel_boxs.Controls;
				for (int i = 1; i < controls.Count; i++)
				{
					CheckBox checkBox = (CheckBox)((Panel)controls[i]).Controls[2];
					if (checkBox.Enabled)
					{
						checkBox.Checked = true;
					}
				}
			}
			else if (m_isHTempAll)
			{
				Control.ControlCollection controls2 = panel_boxs.Controls;
				for (int j = 1; j < controls2.Count; j++)
				{
					((CheckBox)((Panel)controls2[j]).Controls[2]).Checked = false;
				}
			}
		}

		/// <summary>
		/// DrawBorder takes the left, top, right and bottom edges in that order, and only the right
		/// width is 1, so just a one-pixel right edge is drawn.
		/// </summary>
		private void panel_left_Paint(object sender, PaintEventArgs e)
		{
			ControlPaint.DrawBorder(e.Graphics, panel_left.ClientRectangle, color_border, 0, ButtonBorderStyle.Solid, color_border, 0, ButtonBorderStyle.Solid, color_border, 1, ButtonBorderStyle.Solid, color_border, 0, ButtonBorderStyle.Solid);
		}

		/// <summary>
		/// Hover on a child control highlights its parent; the parent must be a Panel or the cast
		/// throws. Leaving clears the image again.
		/// </summary>
		private void but_select_MouseEnter(object sender, EventArgs e)
		{
			((Panel)((Control)sender).Parent).BackgroundImage = Properties.Resources.select_but;
		}

		private void but_select_MouseLeave(object sender, EventArgs e)
		{
			((Panel)((Control)sender).Parent).BackgroundImage = null;
		}

		/// <summary>
		/// Same highlight when the pointer is over the panel itself rather than over a child of it.
		/// </summary>
		private void panel_select_MouseEnter(object sender, EventArgs e)
		{
			((Panel)sender).BackgroundImage = Properties.Resources.select_but;
		}

		private void panel_select_MouseLeave(object sender, EventArgs e)
		{
			((Panel)sender).BackgroundImage = null;
		}

		/// <summary>
		/// Label variant of the hover highlight; sender must be a Label whose parent is a Panel.
		/// </summary>
		private void label_sett_MouseEnter(object sender, EventArgs e)
		{
			((Panel)((Label)sender).Parent).BackgroundImage = Properties.Resources.select_but;
		}

		private void label_sett_MouseLeave(object sender, EventArgs e)
		{
			((Panel)((Label)sender).Parent).BackgroundImage = null;
		}

		/// <summary>
		/// Master switch for the boxes at Controls[1] of each row panel; unlike the temperature
		/// master, it ticks them regardless of Enabled. Unchecking clears them only while
		/// m_isShowAll is true.
		/// </summary>
		private void checkBox_show_all_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_show_all.Checked)
			{
				m_isShowAll = true;
				Control.ControlCollection controls = panel_boxs.Controls;
				for (int i = 1; i < controls.Count; i++)
				{
					((CheckBox)((Panel)controls[i]).Controls[1]).Checked = true;
				}
			}
			else if (m_isShowAll)
			{
				Control.ControlCollection controls2 = panel_boxs.Controls;
				for (int j = 1; j < controls2.Count; j++)
				{
					((CheckBox)((Panel)controls2[j]).Controls[1]).Checked = false;
				}
			}
		}

		private void CheakBoxAssociateVal(CheckBox checkBox, bool bo)
		{
		}

		/// <summary>
		/// Handler for a row box, taken from sender. Unticking a row sets m_isHTempAll false before
		/// unticking checkBox_h_temp, so checkBox_h_temp_CheckedChanged, if raised by that change,
		/// skips clearing the other rows. Ticking a row calls checkHTempAll.
		/// </summary>
		private void cheakBox_pic_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			if (!checkBox.Checked)
			{
				m_isHTempAll = false;
				checkBox_h_temp.Checked = false;
				CheakBoxAssociateVal(checkBox, false);
			}
			else
			{
				CheakBoxAssociateVal(checkBox, true);
				checkHTempAll();
			}
		}

		/// <summary>
		/// Does nothing unless FormMain.is_open. The pane is zoomed back out first, so AIYaxis
		/// records bounds from the unzoomed Y scale.
		/// </summary>
		private void panel_but_mark_Click(object sender, EventArgs e)
		{
			if (FormMain.is_open)
			{
				zedGraphControl_plan.ZoomOutAll(myPane);
				AIYaxis();
			}
		}

		/// <summary>
		/// Toggles automatic Y scaling. Turning it off stores the current scale, widened by one, in
		/// axisMax/axisMin. Turning it on stores it in autoAxisMax/autoAxisMin, resets the five
		/// mark slots and their lengths, and swaps the button image.
		/// </summary>
		private void AIYaxis()
		{
			if (m_isMarkAuto)
			{
				m_isMarkAuto = false;
				// The cast truncates toward zero before widening: Max 37.6 gives 38, Min 20.4
				// gives 19, and Min -3.7 gives -4.
				axisMax = (int)myPane.YAxis.Scale.Max + 1;
				axisMin = (int)myPane.YAxis.Scale.Min - 1;
				panel_but_mark.BackgroundImage = Properties.Resources.x_mark;
				return;
			}
			autoAxisMax = (int)myPane.YAxis.Scale.Max + 1;
			autoAxisMin = (int)myPane.YAxis.Scale.Min - 1;
			// All five y_markMax/y_markMin slots are reset to NaN and both lengths to 0, so
			// automatic mode starts with no recorded marks.
			for (int i = 0; i < 5; i++)
			{
				y_markMax[i] = double.NaN;
				y_markMin[i] = double.NaN;
			}
			markMaxLen = 0;
			markMinLen = 0;
			m_isMarkAuto = true;
			panel_but_mark.BackgroundImage = Properties.Resources.x_mark_select;
		}

		/// <summary>
		/// One-pixel border on all four sides of the form.
		/// </summary>
		private void PlanChartForm_Paint(object sender, PaintEventArgs e)
		{
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, color_border, 1, ButtonBorderStyle.Solid, color_border, 1, ButtonBorderStyle.Solid, color_border, 1, ButtonBorderStyle.Solid, color_border, 1, ButtonBorderStyle.Solid);
		}

		private void panel_task_Paint(object sender, PaintEventArgs e)
		{
			ControlPaint.DrawBorder(e.Graphics, panel_task.ClientRectangle, color_border, 1, ButtonBorderStyle.Solid, color_border, 1, ButtonBorderStyle.Solid, color_border, 1, ButtonBorderStyle.Solid, color_border, 1, ButtonBorderStyle.Solid);
		}

        /// <summary>
        /// is_load stays false for the whole culture switch and resource reapply, and is set back
        /// to true only afterwards.
        /// </summary>
        public void SetPlanLang(string Language)
		{
			is_load = false;
			SetLang(Language, this);
			is_load = true;
		}
		private void SetLang(string lang, Form form)
		{
			// "zh" is mapped to the empty name, which is the invariant culture, so the neutral
			// resources are used. An unknown name makes the CultureInfo constructor throw before
			// anything is reapplied.
			if ("zh".Equals(lang))
			{
				lang = "";
			}
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
			if (form != null)
			{
				// Reapplies the form's own localized properties from its type's resources, then
				// passes the same manager to FormMain.AppLang.
				System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(form.GetType());
				componentResourceManager.ApplyResources(form, "$this");
				FormMain.AppLang(form, componentResourceManager);
			}
			// Writes into shared settings as well as relabeling: TaskTempMode becomes 1 when
			// radioButton_max is checked and 2 otherwise.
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
			if (FormMain.mainData.IsExceedTempPic)
			{
				label_show_pic.Text = FormMain.resourceManager.GetString("MEnable");
			}
			else
			{
				label_show_pic.Text = FormMain.resourceManager.GetString("NotEnable");
			}
			// GetString without a culture argument uses the current UI culture that was just set,
			// so the tooltips are rebuilt in the new language.
			toolTip_plan.SetToolTip(panel_temp, FormMain.resourceManager.GetString("TaskShowTemp"));
			toolTip_plan.SetToolTip(panel_frequency, FormMain.resourceManager.GetString("TaskFrequency"));
			toolTip_plan.SetToolTip(panel_pic, FormMain.resourceManager.GetString("TaskAlertPic"));
			toolTip_plan.SetToolTip(panel_save, FormMain.resourceManager.GetString("SaveDataTemp"));
			toolTip_plan.SetToolTip(panel_open_task, FormMain.resourceManager.GetString("DataPath"));
			toolTip_plan.SetToolTip(panel_reset, FormMain.resourceManager.GetString("ResetChart"));
			toolTip_plan.SetToolTip(panel_but_mark, FormMain.resourceManager.GetString("YAxisAI"));
			toolTip_plan.SetToolTip(panel_but_axis, FormMain.resourceManager.GetString("YAxisManual"));
			toolTip_plan.SetToolTip(panel_x_zoom, FormMain.resourceManager.GetString("YAxisIn"));
			toolTip_plan.SetToolTip(panel_x_shrink, FormMain.resourceManager.GetString("YAxisOut"));
			toolTip_plan.SetToolTip(panel_x_up, FormMain.resourceManager.GetString("YAxisUp"));
			toolTip_plan.SetToolTip(panel_x_down, FormMain.resourceManager.GetString("YAxisDown"));
		}

		/// <summary>
		/// Edge and corner resizing is ignored while maximized. Each edge or corner handler passes
		/// its own code to FormUtils.DragWindowSize, so every code must stay paired with its panel.
		/// </summary>
		private void panel_title_r_MouseDown(object sender, MouseEventArgs e)
		{
			if (WindowState != FormWindowState.Maximized)
			{
				FormUtils.DragWindowSize(Handle, 61442);
			}
		}
		/// <summary>
		/// The resize cursors are set only when the window is not maximized.
		/// </summary>
		private void panel_title_r_MouseEnter(object sender, EventArgs e)
		{
			if (WindowState != FormWindowState.Maximized)
			{
				panel_form_right.Cursor = Cursors.SizeWE;
			}
		}


		private void panel_title_b_MouseDown(object sender, MouseEventArgs e)
		{
			if (WindowState != FormWindowState.Maximized)
			{
				FormUtils.DragWindowSize(Handle, 61446);
			}
		}

		private void panel_title_b_MouseEnter(object sender, EventArgs e)
		{
			if (WindowState != FormWindowState.Maximized)
			{
				panel_form_bottom.Cursor = Cursors.SizeNS;
			}
		}

		private void panel_title_b_l_MouseDown(object sender, MouseEventArgs e)
		{
			if (WindowState != FormWindowState.Maximized)
			{
				FormUtils.DragWindowSize(Handle, 61447);
			}
		}

		private void panel_title_b_l_MouseEnter(object sender, EventArgs e)
		{
			if (WindowState != FormWindowState.Maximized)
			{
				panel_title_b_l.Cursor = Cursors.SizeNESW;
			}
		}

		private void panel_title_b_r_MouseDown(object sender, MouseEventArgs e)
		{
			if (WindowState != FormWindowState.Maximized)
			{
				FormUtils.DragWindowSize(Handle, 61448);
			}
		}

		private void panel_title_b_r_MouseEnter(object sender, EventArgs e)
		{
			if (WindowState != FormWindowState.Maximized)
			{
				panel_title_b_r.Cursor = Cursors.SizeNWSE;
			}
		}

		private void panel_form_left_MouseDown(object sender, MouseEventArgs e)
		{
			if (WindowState != FormWindowState.Maximized)
			{
				FormUtils.DragWindowSize(Handle, 61441);
			}
		}

		private void panel_form_top_MouseDown(object sender, MouseEventArgs e)
		{
			if (WindowState != FormWindowState.Maximized)
			{
				FormUtils.DragWindowSize(Handle, 61443);
			}
		}

		private void panel_form_top_l_MouseDown(object sender, MouseEventArgs e)
		{
			if (WindowState != FormWindowState.Maximized)
			{
				FormUtils.DragWindowSize(Handle, 61444);
			}
		}

		private void panel_form_top_r_MouseDown(object sender, MouseEventArgs e)
		{
			if (WindowState != FormWindowState.Maximized)
			{
				FormUtils.DragWindowSize(Handle, 61445);
			}
		}

		/// <summary>
		/// Hiding the global series also clears the show-all master, with m_isShowAll set false
		/// first so its handler leaves the rows alone. It unticks and disables the global picture
		/// box; re-enabling that box does not re-tick it.
		/// </summary>
		private void checkBox_show_global_CheckedChanged(object sender, EventArgs e)
		{
			if (!checkBox_show_global.Checked)
			{
				m_isShowAll = false;
				checkBox_show_all.Checked = false;
				checkBox_pic_global.Checked = false;
				checkBox_pic_global.Enabled = false;
			}
			else
			{
				checkBox_pic_global.Enabled = true;
			}
		}

		/// <summary>
		/// Unticking clears the temperature master, with m_isHTempAll set false first, and empties
		/// and disables the threshold field. Ticking refills the field from picValue.
		/// </summary>
		private void checkBox_pic_global_CheckedChanged(object sender, EventArgs e)
		{
			if (!checkBox_pic_global.Checked)
			{
				m_isHTempAll = false;
				checkBox_h_temp.Checked = false;
				temp_val_global.Text = "";
				temp_val_global.Enabled = false;
			}
			else
			{
				if (old_temp_unit == 1)
				{
					// Formatted to one decimal, for example 45.67 becomes "45.7".
					temp_val_global.Text = picValue.ToString("0.0");
				}
				else
				{
					// For any old_temp_unit other than 1, picValue goes through
					// FormMain.UnitConversion(1, ...) before it is formatted.
					temp_val_global.Text = FormMain.UnitConversion(1, picValue).ToString("0.0");
				}
				temp_val_global.Enabled = true;
			}
		}

		/// <summary>
		/// Replaces every rolling list with a new one of capacity numPoint, filled with numPoint
		/// NaN points so the chart spans its full width with nothing drawn. Each shown series takes
		/// the next lineItems slot in turn, so the order of these blocks decides which curve draws
		/// which list. Only the max or the avg per-area lists are bound, depending on
		/// compared_mode.
		/// </summary>
		private void EmptyChartQueue(int numPoint)
		{
			// Set from queueNum, which the callers update to numPoint before calling, so it
			// indexes the last slot.
			show_data_index = queueNum - 1;
			int listIndex = 0;
			for (int i = 0; i < maxRollingPointList.Count; i++)
			{
				maxRollingPointList[i] = new RollingPointPairList(numPoint);
				// Example: with compared_mode 0 and flags 0 and 2 set, lineItems[0] gets max list
				// 0 and lineItems[1] gets max list 2. The avg loop then binds nothing.
				if (compared_mode == 0&& m_show_shapeFlag[i])
				{
					lineItems[listIndex].Points = maxRollingPointList[i];
					listIndex = listIndex + 1;
				}
				for (int j = 0; j < numPoint; j++)
				{
					maxRollingPointList[i].Add(new PointPair(0, double.NaN));
				}
			}
			for (int i = 0; i < avgRollingPointList.Count; i++)
			{
				avgRollingPointList[i] = new RollingPointPairList(numPoint);
				if (compared_mode == 1 && m_show_shapeFlag[i])
				{
					lineItems[listIndex].Points = avgRollingPointList[i];
					listIndex = listIndex + 1;
				}
				for (int j = 0; j < numPoint; j++)
				{
					avgRollingPointList[i].Add(new PointPair(0, double.NaN));
				}
			}
			for (int i = 0; i < tempRollingPointList.Count; i++)
			{
				tempRollingPointList[i] = new RollingPointPairList(numPoint);
				// The flags for these lists start at offset 20, while the max and avg lists share
				// flags from 0.
				if (m_show_shapeFlag[20 + i])
				{
					lineItems[listIndex].Points = tempRollingPointList[i];
					listIndex = listIndex + 1;
				}
				for (int j = 0; j < numPoint; j++)
				{
					tempRollingPointList[i].Add(new PointPair(0, double.NaN));
				}
			}
			maxTempGlobal = new RollingPointPairList(numPoint);
			avgTempGlobal = new RollingPointPairList(numPoint);
			// Only one global list is bound, chosen by compared_mode under the single Global_Num
			// flag, but both are refilled below.
			if (compared_mode == 0)
			{
				if (m_show_shapeFlag[Global_Num])
				{
					lineItems[listIndex].Points = maxTempGlobal;
					listIndex = listIndex + 1;
				}
			}
			else if (m_show_shapeFlag[Global_Num])
			{
				lineItems[listIndex].Points = avgTempGlobal;
				listIndex = listIndex + 1;
			}
			Rolling_V = new RollingPointPairList(numPoint);
			Rolling_A = new RollingPointPairList(numPoint);
			// V and A share the V_Num flag and take two consecutive lineItems slots.
			if (m_show_shapeFlag[V_Num])
			{
				lineItems[listIndex].Points = Rolling_V;
				listIndex = listIndex + 1;
				lineItems[listIndex].Points = Rolling_A;
				listIndex = listIndex + 1;
			}
			// The global, V and A lists get the same NaN prefill as the per-area lists.
			for (int j = 0; j < numPoint; j++)
			{
				maxTempGlobal.Add(new PointPair(0, double.NaN));
				avgTempGlobal.Add(new PointPair(0, double.NaN));
				Rolling_V.Add(new PointPair(0, double.NaN));
				Rolling_A.Add(new PointPair(0, double.NaN));
			}
			for (int k = 0; k < tempRollingPointSensorList.Count; k++)
			{
				tempRollingPointSensorList[k] = new RollingPointPairList(numPoint);
				if (m_show_shapeFlag[Sensor_Num + k])
				{
					lineItems[listIndex].Points = tempRollingPointSensorList[k];
					listIndex = listIndex + 1;
				}
				for (int j = 0; j < numPoint; j++)
				{
					tempRollingPointSensorList[k].Add(new PointPair(0, double.NaN));
				}
			}
			// Called twice when automatic mode is on: the first call turns it off and stores the
			// manual bounds, and the second turns it back on, recomputing the auto bounds and
			// clearing the marks.
			if (m_isMarkAuto)
			{
				AIYaxis();
				AIYaxis();
			}
		}
		/// <summary>
		/// Switches the chart to one minute of points; ignored if already selected or if
		/// FormMain.is_open is false. The other length buttons follow the same steps and differ
		/// only in the minute factor.
		/// </summary>
		private void but_1M_Click(object sender, EventArgs e)
		{
			if (FormMain.is_open && chartTime != 1)
			{
				// Restores the colour of whichever length button was selected before; an unlisted
				// chartTime leaves all colours as they are.
				switch (chartTime)
				{
				case 1:
					but_1M.BackColor = color_default;
					break;
				case 5:
					but_5M.BackColor = color_default;
					break;
				case 10:
					but_10M.BackColor = color_default;
					break;
				case 30:
					but_30M.BackColor = color_default;
					break;
				case 60:
					but_60M.BackColor = color_default;
					break;
				}
				chartTime = 1;
				but_1M.BackColor = color_select;
				// is_updateChartLen stays raised from before the short sleep until the queues are
				// rebuilt and showIntervalTime is updated.
				is_updateChartLen = true;
				Thread.Sleep(10);
				// Points per minute times minutes, truncated. Example: TaskFrequency 2 gives 120
				// points, and 0.5 gives 30.
				queueNum = (int)(FormMain.mainData.TaskFrequency * 60f);
				// Integer division aims for about ten major steps: 120 points gives a step of 12,
				// while 15 points gives a step of 1.
				myPane.XAxis.Scale.MajorStep = queueNum / 10;
				EmptyChartQueue(queueNum);
				// Equals the minute count times 60 before truncation: 120 / 2 = 60.
				showIntervalTime = queueNum / FormMain.mainData.TaskFrequency;
				is_updateChartLen = false;
			}
		}

		private void but_5M_Click(object sender, EventArgs e)
		{
			if (FormMain.is_open && chartTime != 5)
			{
				switch (chartTime)
				{
				case 1:
					but_1M.BackColor = color_default;
					break;
				case 5:
					but_5M.BackColor = color_default;
					break;
				case 10:
					but_10M.BackColor = color_default;
					break;
				case 30:
					but_30M.BackColor = color_default;
					break;
				case 60:
					but_60M.BackColor = color_default;
					break;
				}
				chartTime = 5;
				but_5M.BackColor = color_select;
				is_updateChartLen = true;
				Thread.Sleep(10);
				// Five minutes: TaskFrequency 2 gives 600 points, a step of 60 and a
				// showIntervalTime of 300.
				queueNum = (int)(FormMain.mainData.TaskFrequency * 60f * 5f);
				myPane.XAxis.Scale.MajorStep = queueNum / 10;
				EmptyChartQueue(queueNum);
				showIntervalTime = queueNum / FormMain.mainData.TaskFrequency;
				is_updateChartLen = false;
			}
		}

		private void but_10M_Click(object sender, EventArgs e)
		{
			if (FormMain.is_open && chartTime != 10)
			{
				switch (chartTime)
				{
				case 1:
					but_1M.BackColor = color_default;
					break;
				case 5:
					but_5M.BackColor = color_default;
					break;
				case 10:
					but_10M.BackColor = color_default;
					break;
				case 30:
					but_30M.BackColor = color_default;
					break;
				case 60:
					but_60M.BackColor = color_default;
					break;
				}
				chartTime = 10;
				but_10M.BackColor = color_select;
				is_updateChartLen = true;
				Thread.Sleep(10);
				// Ten minutes: TaskFrequency 2 gives 1200 points and a step of 120.
				queueNum = (int)(FormMain.mainData.TaskFrequency * 60f * 10f);
				myPane.XAxis.Scale.MajorStep = queueNum / 10;
				EmptyChartQueue(queueNum);
				showIntervalTime = queueNum / FormMain.mainData.TaskFrequency;
				is_updateChartLen = false;
			}
		}

		private void but_30M_Click(object sender, EventArgs e)
		{
			if (FormMain.is_open && chartTime != 30)
			{
				switch (chartTime)
				{
				case 1:
					but_1M.BackColor = color_default;
					break;
				case 5:
					but_5M.BackColor = color_default;
					break;
				case 10:
					but_10M.BackColor = color_default;
					break;
				case 30:
					but_30M.BackColor = color_default;
					break;
				case 60:
					but_60M.BackColor = color_default;
					break;
				}
				chartTime = 30;
				but_30M.BackColor = color_select;
				is_updateChartLen = true;
				Thread.Sleep(10);
				// Thirty minutes: TaskFrequency 2 gives 3600 points and a step of 360.
				queueNum = (int)(FormMain.mainData.TaskFrequency * 60f * 30f);
				myPane.XAxis.Scale.MajorStep = queueNum / 10;
				EmptyChartQueue(queueNum);
				showIntervalTime = queueNum / FormMain.mainData.TaskFrequency;
				is_updateChartLen = false;
			}
		}
		/// <summary>
		/// WM_PARENTNOTIFY triggers FormUtils.DragWindow; every message is passed to the base handler
		/// before the snapping logic sees it.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == FormMain.WM_PARENTNOTIFY)
			{
				FormUtils.DragWindow(Handle);
			}
			base.WndProc(ref m);
			Mourse_LocationChanged(ref m);
		}

		/// <summary>
		/// Publishes this window's four edges under m_GUID. Example: Location (100, 50) with size
		/// 400x300 stores left 100, right 500, top 50 and bottom 350.
		/// </summary>
		public void Form_LocationChanged()
		{
			m_LocatRight = Location.X + Width;
			m_LocatDown = Location.Y + Height;
			// The same lock guards the snapping reads in the parameterless Mourse_LocationChanged,
			// so it never sees a half-updated entry.
			lock (FormMain.m_LocationLock)
			{
				FormMain.m_X_LeftLocation[m_GUID] = Location.X;
				FormMain.m_X_RightLocation[m_GUID] = m_LocatRight;
				FormMain.m_Y_TopLocation[m_GUID] = Location.Y;
				FormMain.m_Y_DownLocation[m_GUID] = m_LocatDown;
			}
		}

		/// <summary>
		/// Handles edge snapping only while FormMain.is_form_adsorption is on. WM_MOVE and WM_SIZE
		/// are acted on only every second time, using the is_reply_move and is_reply_size toggles;
		/// the snap itself runs on WM_SYSCOMMAND, when the drag ends.
		/// </summary>
		protected void Mourse_LocationChanged(ref Message m)
		{
			if (FormMain.is_form_adsorption)
			{
				if (m.Msg == FormMain.WM_MOVE)
				{
					if (is_reply_move)
					{
						is_move = true;
						is_reply_move = false;
					}
					else
					{
						is_reply_move = true;
					}
				}
				else if (m.Msg == FormMain.WM_SIZE)
				{
					if (is_reply_size)
					{
						// Before is_init is set, WM_SIZE does not touch the old_* baseline.
						if (is_init)
						{
							Mourse_SizeChanged(bo: false);
						}
						is_reply_size = false;
					}
					else
					{
						is_reply_size = true;
					}
				}
				else if (m.Msg == FormMain.WM_SYSCOMMAND)
				{
					// A pending edge drag takes precedence, and is_move is cleared with it, so the
					// moves a resize causes do not also trigger position snapping.
					if (sizeCode > 0)
					{
						Mourse_SizeChanged(bo: true);
						sizeCode = 0;
						is_move = false;
					}
					else if (is_move)
					{
						Mourse_LocationChanged();
						is_move = false;
					}
				}
			}
		}

		/// <summary>
		/// Works out which edge moved by comparing the stored edges with the old_* baseline, in the
		/// order left, top, right, bottom; the first difference wins. If none differs, sizeCode
		/// keeps its previous value. The baseline is then updated. With bo true, the moving edge
		/// snaps to another window's edge when it lies strictly within adsorptionNum, while the
		/// opposite edge stays put.
		/// </summary>
		public void Mourse_SizeChanged(bool bo)
		{
			int left = FormMain.m_X_LeftLocation[m_GUID];
			int right = FormMain.m_X_RightLocation[m_GUID];
			int top = FormMain.m_Y_TopLocation[m_GUID];
			int bottom = FormMain.m_Y_DownLocation[m_GUID];
			if (left != old_x0)
			{
				sizeCode = 1;
			}
			else if (top != old_y0)
			{
				sizeCode = 2;
			}
			else if (right != old_x1)
			{
				sizeCode = 3;
			}
			else if (bottom != old_y1)
			{
				sizeCode = 4;
			}
			old_x0 = left;
			old_x1 = right;
			old_y0 = top;
			old_y1 = bottom;
			// On the WM_SIZE path only the baseline and sizeCode are recorded; snapping waits for
			// WM_SYSCOMMAND.
			if (!bo)
			{
				return;
			}
			switch (sizeCode)
			{
			default:
				return;
			// Example: adsorptionNum 10, left 205, another window's left edge at 200: 190 < 205 <
			// 210, so X becomes 200 and Width becomes right - 200. Left edges are tried first,
			// then right edges; a right-edge match is applied last and returns.
			case 1:
				foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_X_LeftLocation)
				{
					if (!(_KeyValue.Key == m_GUID) && left > _KeyValue.Value - FormMain.adsorptionNum && left < _KeyValue.Value + FormMain.adsorptionNum)
					{
						Location = new Point(_KeyValue.Value, top);
						Width = right - _KeyValue.Value;
						break;
					}
				}
				foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_X_RightLocation)
				{
					if (!(_KeyValue.Key == m_GUID) && left > _KeyValue.Value - FormMain.adsorptionNum && left < _KeyValue.Value + FormMain.adsorptionNum)
					{
						Location = new Point(_KeyValue.Value, top);
						Width = right - _KeyValue.Value;
						return;
					}
				}
				break;
			case 2:
				foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_Y_TopLocation)
				{
					if (!(_KeyValue.Key == m_GUID) && top > _KeyValue.Value - FormMain.adsorptionNum && top < _KeyValue.Value + FormMain.adsorptionNum)
					{
						Location = new Point(left, _KeyValue.Value);
						Height = bottom - _KeyValue.Value;
							break;
					}
				}
	
				foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_Y_DownLocation)
				{
					if (!(_KeyValue.Key == m_GUID) && top > _KeyValue.Value - FormMain.adsorptionNum && top < _KeyValue.Value + FormMain.adsorptionNum)
					{
						Location = new Point(left, _KeyValue.Value);
						Height = bottom - _KeyValue.Value;
						return;
					}
				}
				break;
			// Only Width changes, so the left edge stays at Location.X while the right edge lands
			// on the matched value.
			case 3:
				foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_X_LeftLocation)
				{
					if (!(_KeyValue.Key == m_GUID) && right > _KeyValue.Value - FormMain.adsorptionNum && right < _KeyValue.Value + FormMain.adsorptionNum)
					{
						Width = _KeyValue.Value - Location.X;
							break;
					}
				}

				foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_X_RightLocation)
				{
					if (!(_KeyValue.Key == m_GUID) && right > _KeyValue.Value - FormMain.adsorptionNum && right < _KeyValue.Value + FormMain.adsorptionNum)
					{
						Width = _KeyValue.Value - Location.X;
						return;
					}
				}
				break;
			// Only Height changes, so the top stays at Location.Y while the bottom lands on the
			// matched value.
			case 4:
				foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_Y_TopLocation)
				{
					if (!(_KeyValue.Key == m_GUID) && bottom > _KeyValue.Value - FormMain.adsorptionNum && bottom < _KeyValue.Value + FormMain.adsorptionNum)
					{
						Height = _KeyValue.Value - Location.Y;
							break;
					}
				}
	
				foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_Y_DownLocation)
				{
					if (!(_KeyValue.Key == m_GUID) && bottom > _KeyValue.Value - FormMain.adsorptionNum && bottom < _KeyValue.Value + FormMain.adsorptionNum)
					{
						Height = _KeyValue.Value - Location.Y;
						return;
					}
				}
				break;
			}
		}

		/// <summary>
		/// Snaps a moved window only in the Normal state. A position within 14 px of the screen
		/// origin is pinned to it. Otherwise the four edges are tried in turn against the other
		/// windows' facing edges, and a second snap in a later pass returns at once.
		/// </summary>
		public void Mourse_LocationChanged()
		{
			if (WindowState != FormWindowState.Normal)
			{
				return;
			}
			m_Park = false;
			int x = Location.X;
			int y = Location.Y;
			// The open range is -15 to 15: X -8 becomes 1 and Y 12 becomes 0, and the window parks
			// without edge snapping.
			if (x < 15 && -15 < x)
			{
				x = 1;
				m_Park = true;
			}
			if (y < 15 && -15 < y)
			{
				y = 0;
				m_Park = true;
			}
			lock (FormMain.m_LocationLock)
			{
				// A window whose Guid has no entry is never moved here.
				if (!FormMain.m_X_LeftLocation.ContainsKey(m_GUID))
				{
					return;
				}
				if (m_Park)
				{
					Location = new Point(x, y);
					return;
				}
				// This window's new edges are stored before the passes, so windows snapping later
				// compare against its current position.
				m_LocatRight = Location.X + Width;
				m_LocatDown = Location.Y + Height;
				FormMain.m_X_LeftLocation[m_GUID] = Location.X;
				FormMain.m_X_RightLocation[m_GUID] = m_LocatRight;
				FormMain.m_Y_TopLocation[m_GUID] = Location.Y;
				FormMain.m_Y_DownLocation[m_GUID] = m_LocatDown;
				// Pass one: this window's left edge against other windows' right edges. Example:
				// another window with right edge 500, top 100 and bottom 400; this one at (495,
				// 150) snaps to X 500.
				foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_X_RightLocation)
				{
					if (!(_KeyValue.Key == m_GUID) && Location.X > _KeyValue.Value - FormMain.adsorptionNum && Location.X < _KeyValue.Value + FormMain.adsorptionNum)
					{
						int yTop_v = FormMain.m_Y_TopLocation[_KeyValue.Key];
						int yDown_v = FormMain.m_Y_DownLocation[_KeyValue.Key];
						// Snapping needs vertical overlap: either this top lies within the other's
						// top..bottom, or it is above the other's top while this bottom reaches
						// that top.
						if (Location.Y >= yTop_v)
						{
							if (Location.Y > yDown_v)
							{
								continue;
							}
							Location = new Point(_KeyValue.Value, Location.Y);
							m_Park = true;
							break;
						}
						if (m_LocatDown >= yTop_v)
						{
							Location = new Point(_KeyValue.Value, Location.Y);
							m_Park = true;
							break;
						}
					}
				}
				// Pass two: this bottom against other windows' tops, with horizontal overlap
				// required. If pass one already snapped, a match here moves the window and
				// returns.
				foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_Y_TopLocation)
				{
					if (!(_KeyValue.Key == m_GUID) && m_LocatDown > _KeyValue.Value - FormMain.adsorptionNum && m_LocatDown < _KeyValue.Value + FormMain.adsorptionNum)
					{
						int xLeft_v = FormMain.m_X_LeftLocation[_KeyValue.Key];
						int xRight_v = FormMain.m_X_RightLocation[_KeyValue.Key];
						if (Location.X >= xLeft_v)
						{
							if (Location.X > xRight_v)
							{
								continue;
							}
							Location = new Point(Location.X, _KeyValue.Value - base.Height);
							if (m_Park)
							{
								return;
							}
							m_Park = true;
							break;
						}
						if (m_LocatRight >= xLeft_v)
						{
							Location = new Point(Location.X, _KeyValue.Value - base.Height);
							if (m_Park)
							{
								return;
							}
							m_Park = true;
							break;
						}
					}
				}
				// Pass three: this right edge against other windows' left edges, with the same
				// vertical overlap rule as pass one.
				foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_X_LeftLocation)
				{
					if (!(_KeyValue.Key == m_GUID) && m_LocatRight > _KeyValue.Value - FormMain.adsorptionNum && m_LocatRight < _KeyValue.Value + FormMain.adsorptionNum)
					{
						int yTop_v = FormMain.m_Y_TopLocation[_KeyValue.Key];
						int yDown_v = FormMain.m_Y_DownLocation[_KeyValue.Key];
						if (Location.Y >= yTop_v)
						{
							if (Location.Y > yDown_v)
							{
								continue;
							}
							Location = new Point(_KeyValue.Value - base.Width, Location.Y);
							if (m_Park)
							{
								return;
							}
							m_Park = true;
							break;
						}
						if (m_LocatDown >= yTop_v)
						{
							Location = new Point(_KeyValue.Value - base.Width, Location.Y);
							if (m_Park)
							{
								return;
							}
							m_Park = true;
							break;
						}
					}
				}
				// Pass four: this top against other windows' bottoms. It does not touch m_Park.
				foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_Y_DownLocation)
				{
					if (!(_KeyValue.Key == m_GUID) && Location.Y > _KeyValue.Value - FormMain.adsorptionNum && Location.Y < _KeyValue.Value + FormMain.adsorptionNum)
					{
						int xLeft_v = FormMain.m_X_LeftLocation[_KeyValue.Key];
						int xRight_v = FormMain.m_X_RightLocation[_KeyValue.Key];
						if (Location.X >= xLeft_v)
						{
							if (Location.X > xRight_v)
							{
								continue;
							}
							Location = new Point(Location.X, _KeyValue.Value);
							break;
						}
						if (m_LocatRight >= xLeft_v)
						{
							Location = new Point(Location.X, _KeyValue.Value);
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Takes a fresh baseline from the current position and the cached right and bottom edges,
		/// so the next Mourse_SizeChanged detects the edge that changes after this point.
		/// </summary>
		private void panel1_MouseUp(object sender, MouseEventArgs e)
		{
			old_x0 = Location.X;
			old_x1 = m_LocatRight;
			old_y0 = Location.Y;
			old_y1 = m_LocatDown;
		}

		/// <summary>
		/// Republishes the edges, then repaints at once so the one-pixel border is drawn at the new
		/// size.
		/// </summary>
		private void PlanChartForm_SizeChanged(object sender, EventArgs e)
		{
            Form_LocationChanged();
            this.Refresh();
        }

		/// <summary>
		/// Keeps this window's stored edges current after each move.
		/// </summary>
		private void PlanChartForm_LocationChanged(object sender, EventArgs e)
		{
            Form_LocationChanged();
        }
    }
}
