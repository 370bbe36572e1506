/*
 * Runs the main window's life. On load it reads the device's settings, builds the palette file
 * list and the curve colours, embeds IrForm in panel_view with its events wired back here, and
 * starts a one-second timer that finds, opens, watches and shutters the camera. A rendered frame
 * reaches the screen through UpdatePictureBox, which overlays, turns and flips it before handing
 * it to IrForm, then clears show_flag so the next frame is let in. Toolbar, menu and IrForm events
 * go through small handlers that set the palette, drawing tool, image processing, lens and
 * language values read by those paths. On closing, the timers are stopped and a pending picture
 * save is given time to finish before the settings are written.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace LormeVel
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Settings file key: Data\&lt;devicenum&gt;.dat.
        /// </summary>
        string devicenum = "CA10";

        #region 启动与关闭
        private void FormMain_Load(object sender, EventArgs e)
        {
            // The base directory is trimmed of its trailing separator, so paths built from
            // exe_path can add their own.
            exe_path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
            mainData = new SettingObject();
            settData = new SettingObject();
            // Settings must be read before anything below, since language, update check, point
            // mode, palette and window state all come from mainData.
            ReadInitFile(devicenum);
            LoadModels();
            UpdateAlertBut();
            SetLang(mainData.Language1, this);
            if (mainData.AutoExamineUpdate == 1) CheckUpdate();
            label_version.Text = "LormeVel V" + softwareVersion;

            // 伪彩文件, in the order of UpdateLut's button images
            string[] luts = { "lut_1", "lut_2", "lut_3", "lut_4", "lut_6", "lut_7", "lut_8", "lut_9", "lut_11", "lut_14", "lut_15", "lut_16", "lut_19", "lut_20", "lut_25", "lut_26" };
            // lutNames is cleared first so that a second load does not append a second set. Index
            // i of lutNames is the palette that UpdateLut(i) uses; for example, lut_5_Click passes
            // 4, which is luts[4], "lut_6.dat".
            lutNames.Clear();
            foreach (string lut in luts) lutNames.Add(lut + ".dat");
            for (int i = 0; i < colors.Length; i++)
            {
                // Curve colours: light hues the golden angle apart, none near the red of a
                // highlighted curve, all clear on the charts' dark blue.
                double hue = 30 + i * 137.508 % 300;
                // This is the HSV-to-RGB step with saturation 0.6 and value 1; c(5), c(3) and c(1)
                // give red, green and blue. For i = 0, hue = 30 and hue/60 = 0.5: c(5) has k =
                // 5.5, clamped to 0, giving 255; c(3) has k = 3.5, min 0.5, giving 255*(1-0.3) =
                // 178; c(1) has k = 1.5, clamped to 1, giving 102. That makes (255,178,102).
                // Because % binds with *, hue stays in 30..330.
                Func<int, int> c = n => (int)(255 * (1 - 0.6 * Math.Max(0, Math.Min(1, Math.Min((n + hue / 60) % 6, 4 - (n + hue / 60) % 6)))));
                colors[i] = Color.FromArgb(c(5), c(3), c(1));
            }

            // Outlines are drawn white or red, then dashed black over that, as IrForm draws them.
            penDashBlack.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            irForm = new IrForm();
            irForm.IrUpdateButImg += UpdateButImg;
            irForm.IrInstruction += IrInstruction;
            irForm.IrPlanControl += IrPlanControl;
            irForm.IrShowComparedForm += IrShowComparedForm;
            // The lambda returns whatever mainData is at call time, so IrForm sees a settings
            // object replaced later, not the one present at load.
            irForm.IrGetSett += () => mainData;
            // This is copied once here; a later change to mainData.IsPointTemp does not reach
            // IrForm through this line.
            irForm.ir_IsPointTemp = mainData.IsPointTemp;
            // A form must stop being top-level before it can be added as a child control of
            // panel_view.
            irForm.TopLevel = false;
            irForm.FormBorderStyle = FormBorderStyle.None;
            irForm.Dock = DockStyle.Fill;
            panel_view.Controls.Add(irForm);
            irForm.Show();

            // This runs only after irForm exists, because the palette and button images are shown
            // through it.
            UpdateLut(gLut, true);
            UpdateButImg(DOWN_CODE.None, DOWN_CODE.None);
            if (is_max_form) MaxForm(true);

            // System.Timers.Timer raises Elapsed on a pool thread, which is why OpenDevTimer
            // marshals its work with Invoke.
            open_dev_timer = new System.Timers.Timer(1000);
            open_dev_timer.Elapsed += OpenDevTimer;
            open_dev_timer.Start();
            // Runs the first tick at once, so a connected camera opens without waiting a second.
            OpenDevTimer(null, null);
        }

        /// <summary>
        /// 设备看门狗: opens the camera when it is found, and marks it disconnected when its frames
        /// stop for more than watchdog_num_flag seconds, so that it is opened again when it is back.
        /// The shutter (Baffle) runs once after an open and every shutterStandard seconds.
        /// </summary>
        private void OpenDevTimer(object source, System.Timers.ElapsedEventArgs e)
        {
            // Invoke throws on a control without a handle or one already disposed; this covers
            // ticks that come before load ends or after close.
            if (IsDisposed || !IsHandleCreated) return;
            this.Invoke(new Action(() =>
            {
                if (!is_open)
                {
                    // The device is opened only when exactly one is found (MyFindDev returns 1).
                    if (MyFindDev() == 1 && MyOpenDev(0))
                    {
                        // This converts the fixed temperature range (Fixed_temp_min, spanning
                        // Fixed_temp_max - Fixed_temp_min) into raw AD start and end values. It is
                        // done here because the conversion needs the open camera. gLut is then
                        // sent to the camera.
                        UVCManage.DevGetTempToRaw(mainData.Fixed_temp_min, out irForm.ir_fixedStartRaw, out irForm.ir_fixedEndRaw, mainData.Fixed_temp_max - mainData.Fixed_temp_min);
                        irForm.ir_fixedLen = irForm.ir_fixedEndRaw - irForm.ir_fixedStartRaw;
                        UVCManage.SetUVC(0x8800, gLut);
                        watchdog = true;
                        watchdog_num = 0;
                        // Clearing initBaffle makes the next tick run the shutter at once,
                        // whatever shutterCounter holds.
                        initBaffle = false;
                        // show_flag is false here, so the first new frame is not held back by one
                        // left pending from before.
                        show_flag = false;
                        is_open = true;
                        StartModel();
                        SetMessage(resourceManager.GetString("OpenDev"));
                    }
                }
                else if (!watchdog && ++watchdog_num > watchdog_num_flag)
                {
                    // With is_open false, the next tick goes back to searching for and opening the
                    // device.
                    is_open = false;
                    show_flag = false;
                    SetMessage(resourceManager.GetString("DevDisconnect"));
                }
                else
                {
                    // watchdog has to be set true again between ticks for the count to restart.
                    // Each tick without that adds one to watchdog_num in the branch above. With
                    // watchdog_num_flag = 3, the fourth such tick in a row marks the device
                    // disconnected.
                    if (watchdog) watchdog_num = 0;
                    watchdog = false;
                    // Short-circuit: while initBaffle is false the counter is not advanced.
                    // Otherwise the shutter runs once every shutterStandard ticks, about one per
                    // second each.
                    if (!initBaffle || ++shutterCounter >= shutterStandard)
                    {
                        shutterCounter = 0;
                        Baffle();
                    }
                }
                // The status text and colour are refreshed on every tick, whichever branch ran.
                label_status.Text = resourceManager.GetString(is_open ? "DevConnection" : "DevDisconnect");
                panel_dev_color.BackgroundImage = is_open ? Properties.Resources.status_green : Properties.Resources.status_red;
            }));
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // is_open is cleared first, so that any tick or frame still queued sees the device as
            // closed.
            is_open = false;
            timeLineTimer.Stop();
            timeLineTimer_1.Stop();
            timeLineTimer_2.Stop();
            timeLineTimer_3.Stop();
            planTimeTimer.Stop();
            overallTimer.Stop();
            alert3DTimer.Stop();
            if (open_dev_timer != null) open_dev_timer.Stop();
            if (VADataTimer != null) VADataTimer.Stop();
            if (VideoTimer != null) VideoTimer.Stop();
            // A picture being saved (SavePicture) draws through Invoke: let it finish before the window goes.
            for (int i = 0; i < 300 && (is_pic_lock || i < 10); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            if (planChartForm != null) planChartForm.Close();
            if (videoForm != null) videoForm.Close();
            // StopRead comes after the child forms close, and the settings are written last, once
            // nothing else changes them.
            StopRead();
            WriteIniFile();
        }

        Rectangle normalBounds;

        /// <summary>
        /// Maximises the borderless window to the working area of its screen, or restores it.
        /// The window keeps its own state in is_max_form, since a window manager may not report one.
        /// </summary>
        private void MaxForm(bool max)
        {
            if (max)
            {
                // Bounds are saved only when maximising, so restoring without a maximise first
                // falls back to whatever normalBounds last held.
                normalBounds = this.Bounds;
                this.Bounds = Screen.FromControl(this).WorkingArea;
            }
            else
            {
                this.Bounds = normalBounds;
            }
            is_max_form = max;
        }
        #endregion

        #region 语言与单位
        /// <summary>
        /// 温度单位转换: mode 1 turns the stored °C into the shown unit, mode 2 turns the shown unit
        /// back into °C. With °C shown both give t unchanged.
        /// </summary>
        public static float UnitConversion(int mode, float t)
        {
            // TempUnit 2 is converted as Fahrenheit; any other unit, or no settings yet, passes t
            // through.
            if (mainData == null || mainData.TempUnit != 2)
            {
                return t;
            }
            // Example: mode 1 turns 25 into 25*1.8+32 = 77, and mode 2 turns 77 back into 25.
            return mode == 1 ? t * 1.8f + 32 : (t - 32) / 1.8f;
        }

        /// <summary>
        /// Applies the form's resources of the current UI culture to every control under it.
        /// </summary>
        public static void AppLang(Control control, ComponentResourceManager resources)
        {
            // Each control's resources are looked up by its Name; the call recurses so nested
            // panels are reached.
            foreach (Control c in control.Controls)
            {
                resources.ApplyResources(c, c.Name);
                // A ToolStrip's items are not in Controls, so they need the item walk as well.
                if (c is ToolStrip)
                {
                    AppLang(((ToolStrip)c).Items, resources);
                }
                AppLang(c, resources);
            }
        }

        private static void AppLang(ToolStripItemCollection items, ComponentResourceManager resources)
        {
            foreach (ToolStripItem item in items)
            {
                resources.ApplyResources(item, item.Name);
                // Drop-down items hold their submenus in DropDownItems, which are walked
                // recursively.
                if (item is ToolStripDropDownItem)
                {
                    AppLang(((ToolStripDropDownItem)item).DropDownItems, resources);
                }
            }
        }

        /// <summary>
        /// Switches the UI language: "zh" (and no choice) is the neutral culture, the others the
        /// satellite resources; resourceManager follows.
        /// </summary>
        public void SetLang(string lang, Form form)
        {
            // An empty name gives the invariant culture, so the neutral resources are used.
            if (lang == null || "zh".Equals(lang))
            {
                lang = "";
            }
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            // The comparison is lower-case, so "zh-Hant" matches; any other value falls back to
            // the Chinese resources.
            switch (lang.ToLowerInvariant())
            {
                case "en": resourceManager = Resources.ResourceEN.ResourceManager; break;
                case "es": resourceManager = Resources.ResourceES.ResourceManager; break;
                case "zh-hant": resourceManager = Resources.ResourceZH_HANT.ResourceManager; break;
                default: resourceManager = Resources.ResourceZH.ResourceManager; break;
            }
            ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
            resources.ApplyResources(form, "$this");
            AppLang(form, resources);
            if (form == this)
            {
                // Context menus are not children of the form, so the control walk misses them and
                // they are applied here, as is the tooltip.
                foreach (ContextMenuStrip menu in new ContextMenuStrip[] { contextMenuStrip_model, contextMenuStrip_lut, contextMenuStrip_but,
                    contextMenuStrip_spin, contextMenuStrip_form, contextMenuStrip_action, contextMenuStrip_switch, contextMenuStrip_file })
                {
                    AppLang(menu.Items, resources);
                }
                toolTip_hint.SetToolTip(but_draw_point, resources.GetString("but_draw_point.ToolTip"));
            }
        }
        #endregion

        #region 图像刷新
        /// <summary>
        /// Shows the frame displayCallback rendered into displayBuffer with the temperatures of the
        /// shapes and the max and min markers (DrawVideoImage), turned as the picture is, with the
        /// range of the palette, then lets the next frame in.
        /// </summary>
        private void UpdatePictureBox()
        {
            try
            {
                BitmapData bmpData = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.WriteOnly, bitmap.PixelFormat);
                for (int y = 0; y < bitmap.Height; y++)
                {
                    // displayBuffer rows are packed at 3 bytes a pixel, while a 24 bpp bitmap's
                    // Stride rounds each row up to a multiple of four. So the rows are copied one
                    // by one. For example, a width of 250 gives 750 bytes of data in a 752-byte
                    // stride.
                    System.Runtime.InteropServices.Marshal.Copy(displayBuffer, y * bitmap.Width * 3, bmpData.Scan0 + y * bmpData.Stride, bitmap.Width * 3);
                }
                bitmap.UnlockBits(bmpData);

                HighWarnCheck();
                Bitmap show = new Bitmap(videoWidth, videoHeight, PixelFormat.Format32bppArgb);
                DrawVideoImage(show, bitmap);
                DrawLineChartPoint(show);
                switch (irForm.ir_RotateAngle)
                {
                    case 90: show.RotateFlip(RotateFlipType.Rotate90FlipNone); break;
                    case 180: show.RotateFlip(RotateFlipType.Rotate180FlipNone); break;
                    case 270: show.RotateFlip(RotateFlipType.Rotate270FlipNone); break;
                }
                Point pt = irForm.ir_point_raw_location;
                // The raw location indexes the raw matrix row by row: y * width + x.
                irForm.ir_point_temp = mLastThermImage[pt.Y * irForm.irMatrixRawDataWidth + pt.X];
                if (irForm.ir_isXRoll || irForm.ir_isYRoll)
                {
                    // libgdiplus ignores a flip of a bitmap drawn on through Graphics; its clone flips.
                    Bitmap drawn = show;
                    show = (Bitmap)drawn.Clone();
                    drawn.Dispose();
                }
                if (irForm.ir_isXRoll) show.RotateFlip(RotateFlipType.RotateNoneFlipX);
                if (irForm.ir_isYRoll) show.RotateFlip(RotateFlipType.RotateNoneFlipY);
                if (imgZoomForm != null) UpdateZoomImg(show);

                if (!irForm.ir_is_fixed_temp_w && !is_tempBlock)
                {
                    // The handles of the palette bar show the temperatures they were dragged to, else
                    // the frame's range.
                    bool dragged = irForm.ir_temp_width_max + irForm.ir_temp_width_min != 0;
                    irForm.setLabel_lut_adjust_max_text(UnitConversion(1, dragged ? lut_adjust_temp_max : m_tempPoint.maxTemp).ToString("0.0"));
                    irForm.setLabel_lut_adjust_min_text(UnitConversion(1, dragged ? lut_adjust_temp_min : m_tempPoint.minTemp).ToString("0.0"));
                }
                // The new bitmap is shown before the old one is disposed, so IrForm never holds a
                // freed image.
                Bitmap old = showBit;
                showBit = show;
                irForm.setImage(show, UnitConversion(1, m_tempPoint.maxTemp).ToString("0.0") + tempUnitStr,
                    UnitConversion(1, m_tempPoint.minTemp).ToString("0.0") + tempUnitStr);
                if (old != null) old.Dispose();
            }
            finally
            {
                // This runs even when drawing throws, so one bad frame cannot stop every frame
                // after it.
                show_flag = false;
            }
        }

        /// <summary>
        /// 更新固定温度条, once the camera has taken the new measuring parameters.
        /// </summary>
        private void UpdateTimerOut(object source, System.Timers.ElapsedEventArgs e)
        {
            // BeginInvoke does not wait, so the timer thread is not held by the UI.
            this.BeginInvoke(new Action(() =>
            {
                irForm.IrUpdate_fixed_temp(false, m_tempPoint, mainData);
            }));
        }
        #endregion

        #region IrForm 事件
        /// <summary>
        /// 1 colour-scale mode: val 0 switches the fixed range on or off, val 1 the temperature
        /// bands; 3 high-temperature mode; 5 the video bar (ReadInstruction).
        /// </summary>
        private void IrInstruction(int code, bool bo, int val)
        {
            switch (code)
            {
                case 1:
                    if (val == 0)
                    {
                        // The raw range is recomputed only when the fixed range is off before the
                        // switch. fixed_raw_sub keeps the span, for example end 9000 minus start
                        // 8000 gives 1000.
                        if (!irForm.ir_is_fixed_temp_w)
                        {
                            UVCManage.DevGetTempToRaw(mainData.Fixed_temp_min, out irForm.ir_fixedStartRaw, out irForm.ir_fixedEndRaw, mainData.Fixed_temp_max - mainData.Fixed_temp_min);
                            irForm.ir_fixedLen = irForm.ir_fixedEndRaw - irForm.ir_fixedStartRaw;
                            fixed_raw_sub = irForm.ir_fixedLen;
                        }
                        irForm.IrUpdate_fixed_temp(irForm.ir_is_fixed_temp_w, m_tempPoint, mainData);
                    }
                    else if (val == 1)
                    {
                        TempBlockOn();
                    }
                    break;
                case 3:
                    is_highMode = bo ? 1 : 0;
                    break;
                case 5:
                    ReadInstruction(bo, val);
                    break;
            }
        }
        #endregion

        #region 工具栏
        private void ShowMenu(ContextMenuStrip menu, Control button)
        {
            // The menu opens just below the button's lower left corner.
            menu.Show(button, new Point(0, button.Height));
        }

        private void but_tool_form_MouseUp(object sender, MouseEventArgs e)
        {
            ShowMenu(contextMenuStrip_form, but_tool_form);
        }

        private void but_file_MouseUp(object sender, MouseEventArgs e)
        {
            ShowMenu(contextMenuStrip_file, but_file);
        }

        private void but_switch_MouseUp(object sender, MouseEventArgs e)
        {
            ShowMenu(contextMenuStrip_switch, but_switch);
        }

        private void button_action_MouseUp(object sender, MouseEventArgs e)
        {
            ShowMenu(contextMenuStrip_action, button_action);
        }

        private void button2_MouseUp(object sender, MouseEventArgs e)
        {
            ShowMenu(contextMenuStrip_model, but_model);
        }

        private void but_lut_Click(object sender, EventArgs e)
        {
            ShowMenu(contextMenuStrip_lut, but_lut);
        }

        private void but_img_vary_Click(object sender, EventArgs e)
        {
            ShowMenu(contextMenuStrip_spin, but_img_vary);
        }

        private void panel_top_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panel_fill_l_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panel_tool_fill_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panel_logo_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 测温工具
        /// <summary>
        /// Picks a tool, or drops it when it is picked again. A polyline or polygon being drawn is
        /// finished first. IrForm draws with ir_cursor_code, whose DRAW_CODE numbers differ from
        /// DOWN_CODE's.
        /// </summary>
        private void SelectTool(DOWN_CODE code)
        {
            // Picking the active tool again sets next to None, which drops it.
            DOWN_CODE next = irForm.ir_down_code == code ? DOWN_CODE.None : code;
            // The shape in progress is finished before the button images and cursor change.
            irForm.irDrawEnd();
            UpdateButImg(irForm.ir_down_code, next);
            // Indexed by next's numeric value, so the entries must follow DOWN_CODE's order.
            // Several DOWN_CODEs share one DRAW_CODE.
            DRAW_CODE[] draw = { DRAW_CODE.None, DRAW_CODE.Point, DRAW_CODE.Line, DRAW_CODE.Lines, DRAW_CODE.Rect, DRAW_CODE.Ellipse,
                DRAW_CODE.Polygon, DRAW_CODE.Line, DRAW_CODE.Rect, DRAW_CODE.Polygon, DRAW_CODE.Label, DRAW_CODE.Arrow };
            irForm.ir_cursor_code = draw[(int)next];
            irForm.setPictureBoxDisplayCursor(next == DOWN_CODE.None ? Cursors.Default : Cursors.Cross);
        }

        private void but_draw_point_Click(object sender, EventArgs e) { SelectTool(DOWN_CODE.Point); }
        private void but_draw_line_Click(object sender, EventArgs e) { SelectTool(DOWN_CODE.Line); }
        private void but_draw_lines_Click(object sender, EventArgs e) { SelectTool(DOWN_CODE.Lines); }
        private void but_draw_box_Click(object sender, EventArgs e) { SelectTool(DOWN_CODE.Rect); }
        private void but_draw_ellipse_Click(object sender, EventArgs e) { SelectTool(DOWN_CODE.Ellipse); }
        private void but_draw_polygon_Click(object sender, EventArgs e) { SelectTool(DOWN_CODE.Polygon); }
        private void but_draw_label_Click(object sender, EventArgs e) { SelectTool(DOWN_CODE.Label); }
        private void but_draw_arrow_Click(object sender, EventArgs e) { SelectTool(DOWN_CODE.Arrow); }

        private void but_reset_Click(object sender, EventArgs e)
        {
            UpdateButImg(irForm.ir_down_code, DOWN_CODE.None);
            irForm.IrResetView(m_tempPoint, mainData);
        }
        #endregion

        #region 图像
        private void lut_1_Click(object sender, EventArgs e) { UpdateLut(0, false); }
        private void lut_2_Click(object sender, EventArgs e) { UpdateLut(1, false); }
        private void lut_3_Click(object sender, EventArgs e) { UpdateLut(2, false); }
        private void lut_4_Click(object sender, EventArgs e) { UpdateLut(3, false); }
        private void lut_5_Click(object sender, EventArgs e) { UpdateLut(4, false); }
        private void lut_6_Click(object sender, EventArgs e) { UpdateLut(5, false); }
        private void lut_7_Click(object sender, EventArgs e) { UpdateLut(6, false); }
        private void lut_8_Click(object sender, EventArgs e) { UpdateLut(7, false); }
        private void lut_9_Click(object sender, EventArgs e) { UpdateLut(8, false); }
        private void lut_10_Click(object sender, EventArgs e) { UpdateLut(9, false); }
        private void lut_11_Click(object sender, EventArgs e) { UpdateLut(10, false); }
        private void lut_12_Click(object sender, EventArgs e) { UpdateLut(11, false); }
        private void lut_13_Click(object sender, EventArgs e) { UpdateLut(12, false); }
        private void lut_14_Click(object sender, EventArgs e) { UpdateLut(13, false); }
        private void lut_15_Click(object sender, EventArgs e) { UpdateLut(14, false); }
        private void lut_26_Click(object sender, EventArgs e) { UpdateLut(15, false); }

        /// <summary>
        /// 自动色标: the palette spans the frame again instead of the fixed range or bands.
        /// </summary>
        private void but_auto_rec_Click(object sender, EventArgs e)
        {
            // Without an open camera there is no frame range to span, so nothing changes.
            if (!is_open) return;
            irForm.CutoverLutModel(1);
        }

        /// <summary>
        /// 图像优化 grade 1–3 for ImageProcess; the grade in use switches it off.
        /// </summary>
        private void SetImageProcessing(int grade)
        {
            // Example: with grade 2 in use, SetImageProcessing(2) sets 0 and SetImageProcessing(1)
            // sets 1.
            ImageProcessingType = ImageProcessingType == grade ? 0 : grade;
        }

        private void panel_img_1_Click(object sender, EventArgs e) { SetImageProcessing(1); }
        private void panel_img_2_Click(object sender, EventArgs e) { SetImageProcessing(2); }
        private void panel_img_3_Click(object sender, EventArgs e) { SetImageProcessing(3); }

        private void toolStripMenuItem_spin_Click(object sender, EventArgs e)
        {
            irForm.IrSpin();
        }

        private void toolStripMenuItem_roll_x_Click(object sender, EventArgs e)
        {
            irForm.IrRollX();
        }

        private void toolStripMenuItem_roll_y_Click(object sender, EventArgs e)
        {
            irForm.IrRollY();
        }

        private void button_temp_h_Click(object sender, EventArgs e)
        {
            // The flag, the panel's image and the menu check mark are switched together, so all
            // three stay in step.
            is_show_height_temp = !is_show_height_temp;
            panel_but_max_show.BackgroundImage = is_show_height_temp ? Properties.Resources.max_cursor_but : Properties.Resources.max_cursor;
            temp_high.Image = is_show_height_temp ? Properties.Resources.select : null;
        }

        private void button_temp_l_Click(object sender, EventArgs e)
        {
            is_show_low_temp = !is_show_low_temp;
            panel_but_min_show.BackgroundImage = is_show_low_temp ? Properties.Resources.min_cursor_but : Properties.Resources.min_cursor;
            temp_low.Image = is_show_low_temp ? Properties.Resources.select : null;
        }

        /// <summary>
        /// 滤镜: the wide-angle lens correction (LensType 1) on or off.
        /// </summary>
        private void panel_but_filter_Click(object sender, EventArgs e)
        {
            // Any value other than 1 switches correction on; 1 switches it off.
            LensType = LensType == 1 ? 0 : 1;
            filter_but.Image = LensType == 1 ? Properties.Resources.select : null;
        }
        #endregion

    }
}
