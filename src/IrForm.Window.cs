namespace LormeVel
{
    public partial class IrForm : System.Windows.Forms.Form
    {
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void pictureBox_lut_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (is_lut_pic == false) return;
            SettingObject setting = IrGetSett();
            // When the colour bar fills the whole panel there is no range to adjust, so dragging
            // does nothing.
            if (pictureBox_lut.Height == myPanel_fill.Height) { return; }
            // endy is the drag distance from the press point. A positive value drags down,
            // shrinking the bottom mask and growing the top mask by the same amount. A negative
            // value drags up.
            int endy = e.Y - lut_press_y;
            if (endy > 0)
            {
                int handle_h = panel_lut_bottom.Height;
                int bt_height = myPanel_lut_bottom.Height;
                int tr_height = myPanel_lut_top.Height;
                //换算实际温度
                int bt_end_y = 0;
                // Clamps the drag at the bottom. Once the bottom mask reaches 0, the top mask
                // takes its full former height, so the two masks never go negative and their sum
                // is preserved.
                if (bt_height - endy < 0)
                {
                    bt_end_y = 0;
                    myPanel_lut_top.Height = tr_height + bt_height;
                }
                else
                {
                    bt_end_y = bt_height - endy;
                    myPanel_lut_top.Height = tr_height + endy;
                }
                float actual_temp = 0;
                myPanel_lut_bottom.Height = bt_end_y;
                // Handle positions follow the mask heights: the bottom handle sits handle_h below
                // the bottom mask's top, and the top handle sits at the top mask's lower edge. x
                // stays fixed at 10.
                panel_lut_bottom.Location = new System.Drawing.Point(10, myPanel_fill.Height - myPanel_lut_bottom.Height + handle_h);
                panel_lut_top.Location = new System.Drawing.Point(10, myPanel_lut_top.Height);
                if (ir_is_fixed_temp_w)
                {
                    // Maps mask height to a raw offset in proportion to the fixed span, truncated
                    // toward zero. For example, ir_fixedLen 1000, fill height 200 and mask 50 give
                    // an offset of 250 above ir_fixedStartRaw.
                    int rawOffset_min = (int)(ir_fixedLen * bt_end_y * 1f / myPanel_fill.Height);
                    ir_raw_temp_min = ir_fixedStartRaw + rawOffset_min;
                    // Takes the table temperature for the raw value, then converts that
                    // temperature minus DevRegulate back to raw at a 0.1 step. The stored bound is
                    // therefore the raw value of the corrected temperature, not the pixel-derived
                    // one.
                    UVCManage.DevGetTempTable(ir_raw_temp_min, out actual_temp);
                    int oldRow1 = 0;
                    UVCManage.DevGetTempToRaw(actual_temp - setting.DevRegulate, out ir_raw_temp_min, out oldRow1, 0.1f);
                    // ir_datalen_par_adjust is recomputed after every change to either raw bound,
                    // so it always equals max minus min.
                    ir_datalen_par_adjust = ir_raw_temp_max - ir_raw_temp_min;
                    // In a downward drag the maximum has not been recomputed yet, so the minimum
                    // is kept at least 0.1 below the value currently shown in the max label.
                    if (actual_temp >= float.Parse(label_lut_adjust_max.Text))
                    {
                        actual_temp = (float.Parse(label_lut_adjust_max.Text) - 0.1f);
                    }
                    if (setting.TempUnit==1)//1摄氏度
                    {
                        label_lut_adjust_min.Text = actual_temp.ToString("0.0");
                    }
                    else
                    {
                        label_lut_adjust_min.Text = FormMain.UnitConversion(1, actual_temp).ToString("0.0");
                    }
                }
                else
                {
                    // Without a fixed span, the bounds are stored as fractions of the fill height,
                    // 0 to 1. Load and SizeChanged scale them back to pixels.
                    ir_temp_width_min = bt_end_y * 1f / myPanel_fill.Height;
                    ir_temp_width_max = myPanel_lut_top.Height * 1f / myPanel_fill.Height;
                }
                if (ir_is_fixed_temp_w)
                {
                    int rawOffset_max = (int)(ir_fixedLen * myPanel_lut_top.Height * 1f / myPanel_fill.Height);
                    ir_raw_temp_max = ir_fixedEndRaw - rawOffset_max;
                    ir_datalen_par_adjust = ir_raw_temp_max - ir_raw_temp_min;
                    float actual_temp2 = 0;
                    UVCManage.DevGetTempTable(ir_raw_temp_max, out actual_temp2);
                    int oldRow2 = 0;
                    UVCManage.DevGetTempToRaw(actual_temp2 - setting.DevRegulate, out ir_raw_temp_max, out oldRow2, 0.1f);
                    ir_datalen_par_adjust = ir_raw_temp_max - ir_raw_temp_min;
                    // Keeps the displayed maximum at least 0.1 above the minimum computed just
                    // above.
                    if (actual_temp2 <= actual_temp)
                    {
                        actual_temp2 = actual_temp + 0.1f;
                    }
                    if (setting.TempUnit == 1)//1摄氏度
                    {
                        label_lut_adjust_max.Text = actual_temp2.ToString("0.0");
                    }
                    else
                    {
                        label_lut_adjust_max.Text = FormMain.UnitConversion(1, actual_temp2).ToString("0.0");
                    }
                }
            }
            else
            {
                if (pictureBox_lut.Height == myPanel_fill.Height) { return; }
                int handle_h = panel_lut_top.Height;
                int bt_height = myPanel_lut_bottom.Height;
                int tr_height = myPanel_lut_top.Height;
                //换算实际温度
                int tr_end_y = 0;
                // This is the upward counterpart of the clamp above. The top mask stops at 0 and
                // the bottom mask absorbs its former height.
                if (tr_height + endy < 0)
                {
                    tr_end_y = 0;
                    myPanel_lut_bottom.Height = bt_height + tr_height;
                }
                else
                {
                    tr_end_y = tr_height + endy;
                    myPanel_lut_bottom.Height = bt_height - endy;
                }
                myPanel_lut_top.Height = tr_end_y;
                panel_lut_bottom.Location = new System.Drawing.Point(10, myPanel_fill.Height - myPanel_lut_bottom.Height + handle_h);
                panel_lut_top.Location = new System.Drawing.Point(10, myPanel_lut_top.Height);
                float actual_temp2 = 0;
                // In an upward drag the maximum is computed first, so the minimum below can be
                // clamped against the new maximum.
                if (ir_is_fixed_temp_w)
                {
                    int rawOffset_max = (int)(ir_fixedLen * myPanel_lut_top.Height * 1f / myPanel_fill.Height);
                    ir_raw_temp_max = ir_fixedEndRaw - rawOffset_max;
                    UVCManage.DevGetTempTable(ir_raw_temp_max, out actual_temp2);
                    int oldRow2 = 0;
                    UVCManage.DevGetTempToRaw(actual_temp2 - setting.DevRegulate, out ir_raw_temp_max, out oldRow2, 0.1f);
                    ir_datalen_par_adjust = ir_raw_temp_max - ir_raw_temp_min;
                    if (setting.TempUnit == 1)//1摄氏度
                    {
                        label_lut_adjust_max.Text = actual_temp2.ToString("0.0");
                    }
                    else
                    {
                        label_lut_adjust_max.Text = FormMain.UnitConversion(1, actual_temp2).ToString("0.0");
                    }
                }
                else
                {
                    ir_temp_width_min = myPanel_lut_bottom.Height * 1f / myPanel_fill.Height;
                    ir_temp_width_max = tr_end_y * 1f / myPanel_fill.Height;
                }
                if (ir_is_fixed_temp_w)
                {
                    int rawOffset_min = (int)(ir_fixedLen * myPanel_lut_bottom.Height * 1f / myPanel_fill.Height);
                    ir_raw_temp_min = ir_fixedStartRaw + rawOffset_min;
                    float actual_temp = 0;
                    UVCManage.DevGetTempTable(ir_raw_temp_min, out actual_temp);
                    int oldRow1 = 0;
                    UVCManage.DevGetTempToRaw(actual_temp - setting.DevRegulate, out ir_raw_temp_min, out oldRow1, 0.1f);
                    ir_datalen_par_adjust = ir_raw_temp_max - ir_raw_temp_min;
                    // Keeps the displayed minimum at least 0.1 below the maximum computed just
                    // above.
                    if (actual_temp >= actual_temp2)
                    {
                        actual_temp = (actual_temp2 - 0.1f);
                    }
                    if (setting.TempUnit == 1)//1摄氏度
                    {
                        label_lut_adjust_min.Text = actual_temp.ToString("0.0");
                    }
                    else
                    {
                        label_lut_adjust_min.Text = FormMain.UnitConversion(1, actual_temp).ToString("0.0");
                    }
                }
            }
        }

        private void pictureBox_lut_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Ends the colour-bar drag, and MouseMove ignores further movement.
            is_lut_pic = false;
        }

        private void IrForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
            FormMain.form_color_border, 1, System.Windows.Forms.ButtonBorderStyle.Solid,//画外线
            FormMain.form_color_border, 1, System.Windows.Forms.ButtonBorderStyle.Solid,
            FormMain.form_color_border, 1, System.Windows.Forms.ButtonBorderStyle.Solid,
            FormMain.form_color_border, 1, System.Windows.Forms.ButtonBorderStyle.Solid);
        }
        /// <summary>
        /// Code 1 sets Enabled, and code 2 sets Checked. Any other code is ignored.
        /// </summary>
        public void setCheckBoxModelH(int code, bool bo)
        {
            switch (code)
            {
                case 1:
                    checkBoxEx_model_h.Enabled = bo;
                    break;
                case 2:
                    checkBoxEx_model_h.Checked = bo;
                    break;
            }
        }
        private void checkBoxEx_model_h_CheckedChanged(object sender, System.EventArgs e)
        {
            // The instruction is sent only while the device is open. Toggling while closed changes
            // only the box.
            if (FormMain.is_open)
            {
                IrInstruction(3, checkBoxEx_model_h.Checked, 0);
            }
        }
        private void IrForm_Load(object sender, System.EventArgs e)
        {
            #region 温度显示设置
            if (FormMain.mainData.TempUnit == 1)//1摄氏度
            {
                tempUnitStr = "°C";
            }
            else
            {
                tempUnitStr = "°F";
            }
            if (ir_is_fixed_temp_w)
            {
                // This is the inverse of the drag mapping. For example, raw min 250 above start
                // with ir_fixedLen 1000 and fill height 200 gives a bottom mask of 50 px.
                int y = (int)((ir_raw_temp_min - ir_fixedStartRaw) * 1f / ir_fixedLen * myPanel_fill.Height);
                int t = (int)((ir_fixedEndRaw - ir_raw_temp_max) * 1f / ir_fixedLen * myPanel_fill.Height);
                myPanel_lut_bottom.Height = y;
                panel_lut_bottom.Location = new System.Drawing.Point(10, myPanel_fill.Height - y + panel_lut_top.Height);
                myPanel_lut_top.Height = t;
                panel_lut_top.Location = new System.Drawing.Point(10, t);
            }
            else
            {
                int y = (int)(ir_temp_width_min * 1f * myPanel_fill.Height);
                int t = (int)(ir_temp_width_max * 1f * myPanel_fill.Height);
                myPanel_lut_bottom.Height = y;
                panel_lut_bottom.Location = new System.Drawing.Point(10, myPanel_fill.Height - y + panel_lut_top.Height);
                myPanel_lut_top.Height = t;
                panel_lut_top.Location = new System.Drawing.Point(10, t);
            }
            #endregion
            // Set only after the masks are laid out. From here on, counted WM_SIZE messages record
            // edge changes.
            is_init = true;
            // Registers this form's bounds, which Mourse_LocationChanged needs before any snapping
            // can run.
            Form_LocationChanged();
        }

        private void panel_lut_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Only the left line is drawn, since the other three widths are 0.
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
FormMain.form_color_border, 1, System.Windows.Forms.ButtonBorderStyle.Solid,//画外线
FormMain.form_color_border, 0, System.Windows.Forms.ButtonBorderStyle.Solid,
FormMain.form_color_border, 0, System.Windows.Forms.ButtonBorderStyle.Solid,
FormMain.form_color_border, 0, System.Windows.Forms.ButtonBorderStyle.Solid);
        }


        public void SetIrLang(string lang)
        {
            SetLang(lang,  this);
            // ApplyResources can reset localized sizes and locations, so the colour-bar layout is
            // recomputed afterwards.
            IrForm_SizeChanged(this, System.EventArgs.Empty);
        }
        private void SetLang(string lang, System.Windows.Forms.Form form)
        {
            // "zh" maps to the invariant culture, so the neutral resources are used for Chinese.
            if ("zh".Equals(lang))
            {
                lang = "";
            }
            // Only the current thread's UI culture changes.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);
            if (form != null)
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(form.GetType());
                resources.ApplyResources(form, "$this");
                FormMain.AppLang(form, resources);
                // The tooltips come from FormMain.resourceManager, not from this form's resources,
                // so they are set separately after ApplyResources.
                toolTip_ir.SetToolTip(panel_but_lut_base, FormMain.resourceManager.GetString("AutomaticLut"));
                toolTip_ir.SetToolTip(panel_but_lut_ai, FormMain.resourceManager.GetString("HighlightLut"));
                toolTip_ir.SetToolTip(panel_but_iut_block, FormMain.resourceManager.GetString("ScaleLut"));
            }
        }

        // 重写该方法用于监测窗体在屏幕上的移动改变
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // The base handler runs first, so Location and Size already reflect the message when
            // the snapping logic reads them.
            base.WndProc(ref m);
            Mourse_LocationChanged(ref m);
        }

        /// <summary>
        /// Publishes this form's current bounds under its GUID so other forms can snap to it. It
        /// writes the entries that Mourse_LocationChanged requires to be present.
        /// </summary>
        public void Form_LocationChanged()
        {
            m_LocatRight = this.Location.X + this.Width;
            m_LocatDown = this.Location.Y + this.Height;
            lock (FormMain.m_LocationLock)
            {
                FormMain.m_X_LeftLocation[m_GUID] = this.Location.X;
                FormMain.m_X_RightLocation[m_GUID] = m_LocatRight;
                FormMain.m_Y_TopLocation[m_GUID] = this.Location.Y;
                FormMain.m_Y_DownLocation[m_GUID] = m_LocatDown;
            }
        }
        /// <summary>
        /// Handles adsorption in steps. Only every second WM_MOVE and every second WM_SIZE counts.
        /// A counted WM_SIZE records the changed edge, and the snapping itself waits for
        /// WM_SYSCOMMAND. Nothing happens while FormMain.is_form_adsorption is false.
        /// </summary>
        protected void Mourse_LocationChanged(ref System.Windows.Forms.Message m)
        {
            if (!FormMain.is_form_adsorption)
            {
                return;
            }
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
                return;
            }
            if (m.Msg == FormMain.WM_SIZE)
            {
                if (is_reply_size)
                {
                    // Until Load has laid out the form and registered its bounds, there is nothing
                    // to compare, so the size check is skipped.
                    if (is_init)
                    {
                        Mourse_SizeChanged(false);
                    }
                    is_reply_size = false;
                }
                else
                {
                    is_reply_size = true;
                }
                return;
            }
            if (m.Msg == FormMain.WM_SYSCOMMAND)
            {
                // A pending resize takes precedence over a pending move. Both flags are cleared,
                // so one WM_SYSCOMMAND applies at most one kind of snap.
                if (sizeCode > 0)
                {
                    Mourse_SizeChanged(true);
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
        /// <summary>
        /// Records which edge of this form moved, by comparing the registered bounds with the old_*
        /// baseline: 1 left, 2 top, 3 right, 4 bottom. Checks run in that order, so only the first
        /// changed edge counts. If nothing changed, sizeCode keeps its previous value. With bo
        /// false it only records; with bo true it also snaps that edge.
        /// </summary>
        public void Mourse_SizeChanged(bool bo)
        {
            int _X_LeftLocation = FormMain.m_X_LeftLocation[m_GUID];
            int _X_RightLocation = FormMain.m_X_RightLocation[m_GUID];
            int _Y_TopLocation = FormMain.m_Y_TopLocation[m_GUID];
            int _Y_DownLocation = FormMain.m_Y_DownLocation[m_GUID];
            if (_X_LeftLocation != old_x0)
            {
                sizeCode = 1;
            }
            else if (_Y_TopLocation != old_y0)
            {
                sizeCode = 2;
            }
            else if (_X_RightLocation != old_x1)
            {
                sizeCode = 3;
            }
            else if (_Y_DownLocation != old_y1)
            {
                sizeCode = 4;
            }
            old_x0 = _X_LeftLocation;
            old_x1 = _X_RightLocation;
            old_y0 = _Y_TopLocation;
            old_y1 = _Y_DownLocation;
            if (!bo)
            {
                return;
            }
            switch (sizeCode)
            {
                case 1:
                    foreach (System.Collections.Generic.KeyValuePair<System.Guid, int> item in FormMain.m_X_LeftLocation)
                    {
                        if (item.Key == m_GUID)
                        {
                            continue;
                        }
                        // An edge snaps only when it lies strictly within adsorptionNum of another
                        // form's edge. For example, with adsorptionNum 10 and a target edge at
                        // 100, a left edge at 105 snaps but one at 110 does not.
                        if (_X_LeftLocation <= item.Value - FormMain.adsorptionNum || _X_LeftLocation >= item.Value + FormMain.adsorptionNum)
                        {
                            continue;
                        }
                        #region 左y1x1
                        // Moves the left edge onto the target and shrinks the width by the same
                        // amount, so the right edge stays where it was.
                        this.Location = new System.Drawing.Point(item.Value, _Y_TopLocation);
                        this.Width = _X_RightLocation - item.Value;
                        break;
                        #endregion
                    }
                    // This loop runs after the left-edge loop and can override its result. A match
                    // here returns at once.
                    foreach (System.Collections.Generic.KeyValuePair<System.Guid, int> item in FormMain.m_X_RightLocation)
                    {
                        if (item.Key == m_GUID)
                        {
                            continue;
                        }
                        if (_X_LeftLocation <= item.Value - FormMain.adsorptionNum || _X_LeftLocation >= item.Value + FormMain.adsorptionNum)
                        {
                            continue;
                        }
                        #region 右xx
                        this.Location = new System.Drawing.Point(item.Value, _Y_TopLocation);
                        this.Width = _X_RightLocation - item.Value;
                        return;
                        #endregion
                    }
                    break;
                case 2:
                    foreach (System.Collections.Generic.KeyValuePair<System.Guid, int> item in FormMain.m_Y_TopLocation)
                    {
                        if (item.Key == m_GUID)
                        {
                            continue;
                        }
                        if (_Y_TopLocation <= item.Value - FormMain.adsorptionNum || _Y_TopLocation >= item.Value + FormMain.adsorptionNum)
                        {
                            continue;
                        }
                        #region 上x0y0
                        this.Location = new System.Drawing.Point(_X_LeftLocation, item.Value);
                        this.Height = _Y_DownLocation - item.Value;
                        break;
                        #endregion
                    }
                    foreach (System.Collections.Generic.KeyValuePair<System.Guid, int> item in FormMain.m_Y_DownLocation)
                    {
                        if (item.Key == m_GUID)
                        {
                            continue;
                        }
                        if (_Y_TopLocation <= item.Value - FormMain.adsorptionNum || _Y_TopLocation >= item.Value + FormMain.adsorptionNum)
                        {
                            continue;
                        }
                        #region 下xx
                        this.Location = new System.Drawing.Point(_X_LeftLocation, item.Value);
                        this.Height = _Y_DownLocation - item.Value;
                        return;
                        #endregion
                    }
                    break;
                case 3:
                    foreach (System.Collections.Generic.KeyValuePair<System.Guid, int> item in FormMain.m_X_LeftLocation)
                    {
                        if (item.Key == m_GUID)
                        {
                            continue;
                        }
                        if (_X_RightLocation <= item.Value - FormMain.adsorptionNum || _X_RightLocation >= item.Value + FormMain.adsorptionNum)
                        {
                            continue;
                        }
                        #region 左xx
                        // Only the width changes, so the left edge stays put and the right edge
                        // lands on the target.
                        this.Width = item.Value - this.Location.X;
                        break;
                        #endregion
                    }
                    foreach (System.Collections.Generic.KeyValuePair<System.Guid, int> item in FormMain.m_X_RightLocation)
                    {
                        if (item.Key == m_GUID)
                        {
                            continue;
                        }
                        if (_X_RightLocation <= item.Value - FormMain.adsorptionNum || _X_RightLocation >= item.Value + FormMain.adsorptionNum)
                        {
                            continue;
                        }
                        #region 右x2y3
                        this.Width = item.Value - this.Location.X;
                        return;
                        #endregion
                    }
                    break;
                case 4:
                    foreach (System.Collections.Generic.KeyValuePair<System.Guid, int> item in FormMain.m_Y_TopLocation)
                    {
                        if (item.Key == m_GUID)
                        {
                            continue;
                        }
                        if (_Y_DownLocation <= item.Value - FormMain.adsorptionNum || _Y_DownLocation >= item.Value + FormMain.adsorptionNum)
                        {
                            continue;
                        }
                        #region 上xx
                        this.Height = item.Value - this.Location.Y;
                        break;
                        #endregion
                    }
                    foreach (System.Collections.Generic.KeyValuePair<System.Guid, int> item in FormMain.m_Y_DownLocation)
                    {
                        if (item.Key == m_GUID)
                        {
                            continue;
                        }
                        if (_Y_DownLocation <= item.Value - FormMain.adsorptionNum || _Y_DownLocation >= item.Value + FormMain.adsorptionNum)
                        {
                            continue;
                        }
                        #region 下x4y5
                        this.Height = item.Value - this.Location.Y;
                        return;
                        #endregion
                    }
                    break;
                default:
                    return;
            }
        }
        /// <summary>
        /// Snaps a moved form to the screen origin and to other registered forms. It acts only in
        /// the Normal window state.
        /// </summary>
        public void Mourse_LocationChanged()
        {
            if (this.WindowState != System.Windows.Forms.FormWindowState.Normal)
            {
                return;
            }
            m_Park = false;//判断是否停靠边缘
            int l = this.Location.X;
            int t = this.Location.Y;
            // The window is within 15 px of the screen edge, in either direction (-14 to 14). It
            // parks at x 1 or y 0.
            if (l < 15 && -15 < l)
            {
                l = 1;
                m_Park = true;
            }
            if (t < 15 && -15 < t)
            {
                t = 0;
                m_Park = true;
            }
            lock (FormMain.m_LocationLock)
            {
                // A form whose bounds were never registered by Form_LocationChanged, or were
                // removed on closing, takes part in no snapping.
                if (!FormMain.m_X_LeftLocation.ContainsKey(m_GUID))
                {
                    return;
                }
                if (m_Park)
                {
                    this.Location = new System.Drawing.Point(l, t);
                }
                m_LocatRight = this.Location.X + this.Width;
                m_LocatDown = this.Location.Y + this.Height;
                // The bounds are published before the snapping below. Moves made by the loops are
                // not written back in this method.
                FormMain.m_X_LeftLocation[m_GUID] = this.Location.X;
                FormMain.m_X_RightLocation[m_GUID] = m_LocatRight;
                FormMain.m_Y_TopLocation[m_GUID] = this.Location.Y;
                FormMain.m_Y_DownLocation[m_GUID] = m_LocatDown;
                foreach (System.Collections.Generic.KeyValuePair<System.Guid, int> item in FormMain.m_X_LeftLocation)
                {
                    if (item.Key == m_GUID)
                    {
                        continue;
                    }
                    if (m_LocatRight <= item.Value - FormMain.adsorptionNum || m_LocatRight >= item.Value + FormMain.adsorptionNum)
                    {
                        continue;
                    }
                    // Every key in one bounds dictionary is read from the others as well. This
                    // relies on the four dictionaries always holding the same keys, which
                    // Form_LocationChanged and Form_LocationClosed keep by writing and removing
                    // all four together under m_LocationLock.
                    int cy0 = FormMain.m_Y_TopLocation[item.Key];
                    int cy2 = FormMain.m_Y_DownLocation[item.Key];
                    // The forms must overlap vertically to snap side by side. Either this top lies
                    // within the other form's top..bottom, or this form starts above it and
                    // reaches down to its top.
                    if (this.Location.Y >= cy0)
                    {
                        if (this.Location.Y <= cy2)
                        {
                            #region 右y1x3
                            // Places this form's right edge on the other form's left edge. Each
                            // loop stops at its first match.
                            this.Location = new System.Drawing.Point(item.Value - this.Width, this.Location.Y);
                            break;
                            #endregion
                        }
                    }
                    else if (m_LocatDown >= cy0)
                    {
                        #region 右y2x2
                        this.Location = new System.Drawing.Point(item.Value - this.Width, this.Location.Y);
                        break;
                        #endregion
                    }

                }
                foreach (System.Collections.Generic.KeyValuePair<System.Guid, int> item in FormMain.m_X_RightLocation)
                {
                    if (item.Key == m_GUID)
                    {
                        continue;
                    }
                    if (this.Location.X <= item.Value - FormMain.adsorptionNum || this.Location.X >= item.Value + FormMain.adsorptionNum)
                    {
                        continue;
                    }
                    int cy0 = FormMain.m_Y_TopLocation[item.Key];
                    int cy2 = FormMain.m_Y_DownLocation[item.Key];
                    if (this.Location.Y >= cy0)
                    {
                        if (this.Location.Y <= cy2)
                        {
                            #region 左y1x1
                            this.Location = new System.Drawing.Point(item.Value, this.Location.Y);
                            break;
                            #endregion
                        }
                    }
                    else if (m_LocatDown >= cy0)
                    {
                        #region 左y2x0
                        this.Location = new System.Drawing.Point(item.Value, this.Location.Y);
                        break;
                        #endregion
                    }

                }
                foreach (System.Collections.Generic.KeyValuePair<System.Guid, int> item in FormMain.m_Y_TopLocation)
                {
                    if (item.Key == m_GUID)
                    {
                        continue;
                    }
                    if (m_LocatDown <= item.Value - FormMain.adsorptionNum || m_LocatDown >= item.Value + FormMain.adsorptionNum)
                    {
                        continue;
                    }
                    int cx0 = FormMain.m_X_LeftLocation[item.Key];
                    int cx1 = FormMain.m_X_RightLocation[item.Key];
                    if (this.Location.X >= cx0)
                    {
                        if (this.Location.X <= cx1)
                        {
                            #region 下x1y3
                            this.Location = new System.Drawing.Point(this.Location.X, item.Value - this.Height);
                            break;
                            #endregion
                        }
                    }
                    else if (m_LocatRight >= cx0)
                    {
                        #region 下x2y0
                        this.Location = new System.Drawing.Point(this.Location.X, item.Value - this.Height);
                        break;
                        #endregion
                    }

                }
                foreach (System.Collections.Generic.KeyValuePair<System.Guid, int> item in FormMain.m_Y_DownLocation)
                {
                    if (item.Key == m_GUID)
                    {
                        continue;
                    }
                    if (this.Location.Y <= item.Value - FormMain.adsorptionNum || this.Location.Y >= item.Value + FormMain.adsorptionNum)
                    {
                        continue;
                    }
                    int cx0 = FormMain.m_X_LeftLocation[item.Key];
                    int cx1 = FormMain.m_X_RightLocation[item.Key];
                    if (this.Location.X >= cx0)
                    {
                        if (this.Location.X <= cx1)
                        {
                            #region 上x1y1
                            this.Location = new System.Drawing.Point(this.Location.X, item.Value);
                            break;
                            #endregion
                        }
                    }
                    else if (m_LocatRight >= cx0)
                    {
                        #region 上x2y2
                        this.Location = new System.Drawing.Point(this.Location.X, item.Value);
                        return;
                        #endregion
                    }

                }
            }
        }

        /// <summary>
        /// Resets the baseline, so the next size comparison measures change from where this drag
        /// ended.
        /// </summary>
        private void panel_top_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            old_x0 = this.Location.X;
            old_x1 = m_LocatRight;
            old_y0 = this.Location.Y;
            old_y1 = m_LocatDown;
        }

        private void IrForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Form_LocationClosed();
        }
        /// <summary>
        /// The fill height changes with the form size, so the masks and handles are re-derived from
        /// the stored bounds rather than kept in pixels.
        /// </summary>
        private void IrForm_SizeChanged(object sender, System.EventArgs e)
        {
            if (ir_is_fixed_temp_w)
            {
                int y = (int)((ir_raw_temp_min - ir_fixedStartRaw) * 1f / ir_fixedLen * myPanel_fill.Height);
                int t = (int)((ir_fixedEndRaw - ir_raw_temp_max) * 1f / ir_fixedLen * myPanel_fill.Height);
                myPanel_lut_bottom.Height = y;
                panel_lut_bottom.Location = new System.Drawing.Point(10, myPanel_fill.Height - y + panel_lut_top.Height);
                myPanel_lut_top.Height = t;
                panel_lut_top.Location = new System.Drawing.Point(10, t);
            }
            else
            {
                int y = (int)(ir_temp_width_min * 1f * myPanel_fill.Height);
                int t = (int)(ir_temp_width_max * 1f * myPanel_fill.Height);
                myPanel_lut_bottom.Height = y;
                panel_lut_bottom.Location = new System.Drawing.Point(10, myPanel_fill.Height - y + panel_lut_top.Height);
                myPanel_lut_top.Height = t;
                panel_lut_top.Location = new System.Drawing.Point(10, t);
            }
            Form_LocationChanged();
            this.Refresh();
        }

        /// <summary>
        /// 切换伪彩条模式
        /// </summary>
        /// <param name="index"></param>
        public void CutoverLutModel(int index)
        {
            if (index == 1)
            {
                if (FormMain.is_tempBlock)
                {
                    int num = 0;
                    // Redraws the colour strip from bgr_pixels with the last entry in row 0, 7 px
                    // wide. lut_bitmap must be at least 7 px wide and bgr_pixels.Length rows tall.
                    for (int h = FormMain.bgr_pixels.Length - 1; h >= 0; h--)
                    {
                        for (int i = 0; i < 7; i++)
                        {
                            lut_bitmap.SetPixel(i, num, System.Drawing.Color.FromArgb(FormMain.bgr_pixels[h].r, FormMain.bgr_pixels[h].g, FormMain.bgr_pixels[h].b));
                        }
                        num++;
                    }
                    pictureBox_lut.Image = lut_bitmap;
                    FormMain.is_tempBlock = false;
                    panel_min_actual_temp.Visible = false;
                    panel_max_actual_temp.Visible = false;
                }
                panel_but_lut_base.BackgroundImage = LormeVel.Properties.Resources.fixed_temp_but;
                panel_but_iut_block.BackgroundImage = LormeVel.Properties.Resources.fixed_temp3;
                // is_tempBlock was cleared above, so here this test depends on ir_is_fixed_temp_w
                // alone.
                if (ir_is_fixed_temp_w || FormMain.is_tempBlock)
                {
                    panel_but_lut_ai.BackgroundImage = LormeVel.Properties.Resources.fixed_temp2;
                    IrInstruction(1, false, 0);
                }
            }
        }
        private void panel_but_lut_base_Click(object sender, System.EventArgs e)
        {
            if (!FormMain.is_open)
            {
                return;
            }
            CutoverLutModel(1);
        }

        private void panel_but_lut_ai_Click(object sender, System.EventArgs e)
        {
            if (!FormMain.is_open)
            {
                return;
            }
            if (FormMain.is_tempBlock)
            {
                int num = 0;
                for (int h = FormMain.bgr_pixels.Length - 1; h >= 0; h--)
                {
                    for (int i = 0; i < 7; i++)
                    {
                        lut_bitmap.SetPixel(i, num, System.Drawing.Color.FromArgb(FormMain.bgr_pixels[h].r, FormMain.bgr_pixels[h].g, FormMain.bgr_pixels[h].b));
                    }
                    num++;
                }
                pictureBox_lut.Image = lut_bitmap;
            }
            // This test runs before is_tempBlock is cleared, so leaving block mode always switches
            // to this mode.
            if (!ir_is_fixed_temp_w || FormMain.is_tempBlock)
            {
                FormMain.is_tempBlock = false;
                panel_but_lut_base.BackgroundImage = LormeVel.Properties.Resources.fixed_temp;
                panel_but_lut_ai.BackgroundImage = LormeVel.Properties.Resources.fixed_temp_but2;
                panel_but_iut_block.BackgroundImage = LormeVel.Properties.Resources.fixed_temp3;
                IrInstruction(1, false, 0);
            }
        }
        private void panel_but_iut_block_Click(object sender, System.EventArgs e)
        {
            if (!FormMain.is_open) { return; }
            // Clicking while already in block mode sends nothing. is_tempBlock is not set here.
            if (FormMain.is_tempBlock == false)
            {
                panel_but_lut_base.BackgroundImage = LormeVel.Properties.Resources.fixed_temp;
                panel_but_lut_ai.BackgroundImage = LormeVel.Properties.Resources.fixed_temp2;
                panel_but_iut_block.BackgroundImage = LormeVel.Properties.Resources.fixed_temp_but3;
                IrInstruction(1, false, 1);
            }
        }

        private void Item_copy_Click(object sender, System.EventArgs e)
        {
            is_copy = true;
            ir_is_draw_select = true;
            //自定义图形
            if (ir_m_selected_num != 0)
            {
                for (int i = 0; i < ir_arry_shape_len; i++)
                {
                    // Only the first shape carrying the selected flag is marked to draw.
                    if (ir_arry_shape[i].shape_flag == ir_m_selected_num)
                    {
                        ir_arry_shape[i].shape_is_draw = true;
                        break;
                    }
                }
            }
            ir_cursor_code = FormMain.DRAW_CODE.SelectShape;
            // ir_m_fancy_num is one-based and must be at least 1. The points are converted with
            // rawShapeToShow, and the other fields are copied as they are.
            ir_m_selected_num = ir_arry_shape[ir_m_fancy_num - 1].shape_flag;
            SHAPE_COM shapeCom = ir_arry_shape[ir_m_fancy_num - 1];
            ir_draw_shape.points_len = shapeCom.points_len;
            ir_draw_shape.max_p = shapeCom.max_p;
            ir_draw_shape.min_p = shapeCom.min_p;
            ir_draw_shape.shape_type = shapeCom.shape_type;
            ir_draw_shape.shape_points = rawShapeToShow(shapeCom.shape_points);
        }

        private void panel_video_MouseLeave(object sender, System.EventArgs e)
        {
            panel_video.Visible = false;
        }

        // A step seeks as a drag of the slider does (ValueChanged acts while is_bar_down).
        private void button_q_Click(object sender, System.EventArgs e)
        {
            int vel = (int)multidropSlideBarExt_video.Items[0].Value;
            is_bar_down = true;
            multidropSlideBarExt_video.Items[0].UpdateValue(vel - 1);
            is_bar_down = false;
        }
        private void button_h_Click(object sender, System.EventArgs e)
        {
            int vel = (int)multidropSlideBarExt_video.Items[0].Value;
            is_bar_down = true;
            multidropSlideBarExt_video.Items[0].UpdateValue(vel + 1);
            is_bar_down = false;
        }

        private void panel_video_close_Click(object sender, System.EventArgs e)
        {
            IrInstruction(5, false, 0);
        }

        private void panel_videw_state_Click(object sender, System.EventArgs e)
        {
            if (FormMain.is_videoPlay)
            {
                FormMain.is_videoPlay = false;
                panel_videw_state.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                // At the end of playback the slider is rewound with is_bar_down false, so
                // ValueChanged does not seek. The explicit instruction below seeks to 0 instead.
                if (multidropSlideBarExt_video.Items[0].Value >= multidropSlideBarExt_video.MaxValue)
                {
                    multidropSlideBarExt_video.Items[0].UpdateValue(0);
                    currentVideoTime = 0;
                    IrInstruction(5, true, 0);
                }
                FormMain.is_videoPlay = true;
                panel_videw_state.BackColor = System.Drawing.Color.Lime;
            }
        }
        /// <summary>
        /// This can be called off the UI thread. Invoke runs the update on the form's thread. It
        /// does nothing when the video length is 0.
        /// </summary>
        public void AddProVal()
        {
            if (FormMain.videoTimeLen==0)
            {
                return;
            }
            this.Invoke(new System.Action(() => {
                int vel = (int)multidropSlideBarExt_video.Items[0].Value;
                // The slider stops at MaxValue, while currentVideoTime keeps counting.
                if (vel<multidropSlideBarExt_video.MaxValue)
                {
                    multidropSlideBarExt_video.Items[0].UpdateValue(vel + 1);
                }
                currentVideoTime++;
                // Displays hours, minutes and seconds. 3725 s shows as 01:02:05. Hours wrap past a
                // day, so 90000 s shows as 01:00:00.
                System.TimeSpan time = new System.TimeSpan(0, 0, currentVideoTime);
                label_video_time_start.Text = time.Hours.ToString("00") + ":" + time.Minutes.ToString("00") + ":" + time.Seconds.ToString("00");
            }));
        }
        private void multidropSlideBarExt_video_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Set before UpdateValue, so the resulting ValueChanged seeks. MouseUp clears it.
            is_bar_down = true;
            if (multidropSlideBarExt_video.Cursor==System.Windows.Forms.Cursors.Default)
            {
                // Maps the click position to seconds. For example, x 100 on a 400 px bar with a
                // 600 s video gives 150.
                int vel = (int)(e.X * 1f /multidropSlideBarExt_video.Width* FormMain.videoTimeLen);
                multidropSlideBarExt_video.Items[0].UpdateValue(vel);
            }
        }

        private void multidropSlideBarExt_video_ValueChanged(object sender, SyviRel.MultidropSlideBarExt.ValueChangedEventArgs e)
        {
            // Only user-driven changes seek. Playback ticks from AddProVal move the slider without
            // sending a seek.
            if (is_bar_down)
            {
                int vel = (int)multidropSlideBarExt_video.Items[0].Value;
                currentVideoTime = vel;
                System.TimeSpan time = new System.TimeSpan(0, 0, currentVideoTime);
                label_video_time_start.Text = time.Hours.ToString("00") + ":" + time.Minutes.ToString("00") + ":" + time.Seconds.ToString("00");
                IrInstruction(5, true, vel);
            }
        }

        private void multidropSlideBarExt_video_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            is_bar_down = false;
        }
        /// <summary>
        /// Removes the form from all four dictionaries together, so the shared key set stays equal
        /// and other forms stop snapping to it.
        /// </summary>
        public void Form_LocationClosed()
        {
            lock (FormMain.m_LocationLock)
            {
                FormMain.m_X_LeftLocation.Remove(m_GUID);
                FormMain.m_X_RightLocation.Remove(m_GUID);
                FormMain.m_Y_TopLocation.Remove(m_GUID);
                FormMain.m_Y_DownLocation.Remove(m_GUID);
            }
        }
    }
}
