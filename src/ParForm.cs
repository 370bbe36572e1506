/*
 * Runs a small borderless window for editing a high-temperature alarm: an on/off switch and a
 * threshold held in FormMain.mainData. GfHighWarnTemp is stored in the scale used when TempUnit is
 * 1 and goes through FormMain.UnitConversion for display and input in any other unit. Changes stay
 * local in is_alert and the text box until Apply writes them back, and a changed switch or the
 * window's closing is reported through MyParFormOrder. The rest of the class moves, resizes and
 * snaps the window: each instance writes its four edges, keyed by its own Guid, into dictionaries
 * shared through FormMain under FormMain.m_LocationLock. After a drag or resize it compares those
 * edges with the other registered windows and glues to a neighbour within FormMain.adsorptionNum
 * pixels or to the screen's top-left edges, and WndProc drives when that happens.
 */
using LormeVel.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using WinUtils;

namespace LormeVel
{
    /// <summary>
    /// FormBorderStyle is None, so the border strips, the title bar and the Paint handler supply
    /// the frame, dragging and resizing themselves.
    /// </summary>
    public class ParForm : Form
    {
        public ParForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Raised directly with (1, 0) while the window closes and with (2, 0) when Apply changes
        /// GbHighWarn, so a subscriber must be attached before either can happen.
        /// </summary>
        public event ParFormOrder MyParFormOrder;

        /// <summary>
        /// Copies the stored switch and threshold into the controls, registers the window's edges,
        /// and only then sets is_init. Mourse_SizeChanged reads this window's entries from the
        /// shared dictionaries, so WM_SIZE must not reach it before they exist.
        /// </summary>
        private void ParForm_Load(object sender, EventArgs e)
        {
            this.is_alert = FormMain.mainData.GbHighWarn;
            // The off image is already set in InitializeComponent, so only the on state needs
            // changing here.
            if (this.is_alert)
            {
                this.panel_but_alert.BackgroundImage = Properties.Resources.temp_alert_but;
                this.num_alarm_val.Enabled = true;
            }
            if (FormMain.mainData.TempUnit == 1)
            {
                this.num_alarm_val.Text = FormMain.mainData.GfHighWarnTemp.ToString("0.0");
            }
            else
            {
                // Any unit other than 1 shows the stored value converted with mode 1;
                // button_apply_Click converts typed input back with mode 2.
                this.num_alarm_val.Text = FormMain.UnitConversion(1, FormMain.mainData.GfHighWarnTemp).ToString("0.0");
            }
            this.Form_LocationChanged();
            this.is_init = true;
        }

        /// <summary>
        /// Rewrites the text box from the stored threshold in the current unit, discarding whatever
        /// was typed; button_apply_Click relies on this when the text does not parse.
        /// </summary>
        public void UpdateTempUnit()
        {
            if (FormMain.mainData.TempUnit == 1)
            {
                this.num_alarm_val.Text = FormMain.mainData.GfHighWarnTemp.ToString("0.0");
                return;
            }
            this.num_alarm_val.Text = FormMain.UnitConversion(1, FormMain.mainData.GfHighWarnTemp).ToString("0.0");
        }

        private void ParForm_Paint(object sender, PaintEventArgs e)
        {
            // With no system border, a one-pixel solid line in FormMain.form_color_border is drawn
            // along all four client edges.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, FormMain.form_color_border, 1, ButtonBorderStyle.Solid, FormMain.form_color_border, 1, ButtonBorderStyle.Solid, FormMain.form_color_border, 1, ButtonBorderStyle.Solid, FormMain.form_color_border, 1, ButtonBorderStyle.Solid);
        }

        private void panel_but_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void panel_top_MouseDown(object sender, MouseEventArgs e)
        {
            // Dragging by the title bar takes three steps: MouseDown arms is_DragWindow, MouseMove
            // hands the drag to FormUtils.DragWindow, and MouseLeave disarms it, so hovering over
            // the bar without pressing never drags. label_title's MouseDown also arms the flag.
            this.is_DragWindow = true;
        }

        private void panel_top_MouseLeave(object sender, EventArgs e)
        {
            this.is_DragWindow = false;
        }

        private void panel_top_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.is_DragWindow)
            {
                FormUtils.DragWindow(base.Handle);
            }
        }

        /// <summary>
        /// Each edge or corner strip passes its own code to FormUtils.DragWindowSize: left 61441,
        /// right 61442, top 61443, top corners 61444 and 61445, bottom 61446, bottom corners 61447
        /// and 61448. Nothing happens while maximized, and the corner strips inside the left and
        /// right panels reuse the top and bottom corner handlers.
        /// </summary>
        private void panel_form_right_MouseDown(object sender, MouseEventArgs e)
        {
            if (base.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(base.Handle, 61442);
            }
        }

        private void panel_form_left_MouseDown(object sender, MouseEventArgs e)
        {
            if (base.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(base.Handle, 61441);
            }
        }

        private void panel_form_top_MouseDown(object sender, MouseEventArgs e)
        {
            if (base.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(base.Handle, 61443);
            }
        }

        private void panel_form_bottom_MouseDown(object sender, MouseEventArgs e)
        {
            if (base.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(base.Handle, 61446);
            }
        }

        private void panel_form_top_l_MouseDown(object sender, MouseEventArgs e)
        {
            if (base.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(base.Handle, 61444);
            }
        }

        private void panel_form_top_r_MouseDown(object sender, MouseEventArgs e)
        {
            if (base.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(base.Handle, 61445);
            }
        }

        private void panel_form_bottom_l_MouseDown(object sender, MouseEventArgs e)
        {
            if (base.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(base.Handle, 61447);
            }
        }

        private void panel_form_bottom_r_MouseDown(object sender, MouseEventArgs e)
        {
            if (base.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(base.Handle, 61448);
            }
        }

        private void ParForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The edges are unregistered first, so other windows stop finding this one when they
            // snap; then the owner is told with (1, 0).
            this.Form_LocationClosed();
            this.MyParFormOrder(1, 0);
        }

        /// <summary>
        /// Flips only the local switch and its visuals. GbHighWarn is untouched until Apply, and
        /// the click is ignored while FormMain.is_open is false.
        /// </summary>
        private void panel_but_alert_Click(object sender, EventArgs e)
        {
            if (!FormMain.is_open)
            {
                return;
            }
            if (this.is_alert)
            {
                this.is_alert = false;
                this.panel_but_alert.BackgroundImage = Properties.Resources.temp_alert;
                this.num_alarm_val.Enabled = false;
            }
            else
            {
                this.is_alert = true;
                this.panel_but_alert.BackgroundImage = Properties.Resources.temp_alert_but;
                this.num_alarm_val.Enabled = true;
            }
        }

        private void panel_but_alert_MouseEnter(object sender, EventArgs e)
        {
        }

        private void panel_but_alert_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Follows the owner's alarm switch: the button image, the input's enabled state and is_alert.
        /// </summary>
        public void UpdatePar(bool bo)
        {
            // Unlike the alert button, this runs regardless of FormMain.is_open and does not write
            // GbHighWarn.
            this.is_alert = bo;
            if (bo)
            {
                this.panel_but_alert.BackgroundImage = Properties.Resources.temp_alert_but;
                this.num_alarm_val.Enabled = true;
                return;
            }
            this.panel_but_alert.BackgroundImage = Properties.Resources.temp_alert;
            this.num_alarm_val.Enabled = false;
        }

        /// <summary>
        /// Validates and stores the threshold, then commits the switch. The stored value always
        /// ends up within [-20, 450] in unit 1; in the other unit the typed value is checked
        /// against -4 and 842, which are stored as -20 and 450. Example in the other unit: 900
        /// stores 450 and shows "842.0", while 100 stores UnitConversion(2, 100) and shows "100.0".
        /// </summary>
        private void button_apply_Click(object sender, EventArgs e)
        {
            if (!FormMain.is_open)
            {
                return;
            }
            float value = 0f;
            // Unparsable text only restores the displayed value; the switch is still committed
            // below. TryParse reads with the thread's CurrentCulture, which SetLang leaves
            // unchanged because it sets CurrentUICulture.
            if (!float.TryParse(this.num_alarm_val.Text, out value))
            {
                this.UpdateTempUnit();
            }
            else if (FormMain.mainData.TempUnit == 1)
            {
                // In unit 1 the typed value is the stored value itself, so out-of-range input is
                // clamped, e.g. -25 becomes -20 and "-20.0".
                if (value < -20f)
                {
                    FormMain.mainData.GfHighWarnTemp = -20f;
                    this.num_alarm_val.Text = "-20.0";
                }
                else if (value > 450f)
                {
                    FormMain.mainData.GfHighWarnTemp = 450f;
                    this.num_alarm_val.Text = "450.0";
                }
                else
                {
                    FormMain.mainData.GfHighWarnTemp = value;
                    this.num_alarm_val.Text = value.ToString("0.0");
                }
            }
            else if (value < -4f)
            {
                // In the other unit, out-of-range input stores the unit-1 bounds -20 or 450
                // directly instead of converting the typed value.
                FormMain.mainData.GfHighWarnTemp = -20f;
                this.num_alarm_val.Text = "-4.0";
            }
            else if (value > 842f)
            {
                FormMain.mainData.GfHighWarnTemp = 450f;
                this.num_alarm_val.Text = "842.0";
            }
            else
            {
                FormMain.mainData.GfHighWarnTemp = FormMain.UnitConversion(2, value);
                this.num_alarm_val.Text = value.ToString("0.0");
            }
            // The switch is written and announced with (2, 0) only when it differs from the stored
            // one, so Apply with an unchanged switch raises no event.
            if (this.is_alert != FormMain.mainData.GbHighWarn)
            {
                FormMain.mainData.GbHighWarn = this.is_alert;
                this.MyParFormOrder(2, 0);
            }
        }

        protected override void WndProc(ref Message m)
        {
            // A FormMain.WM_PARENTNOTIFY message starts a window drag. The snap logic runs after
            // base.WndProc, so it sees the position and size that default handling has already
            // applied.
            if (m.Msg == FormMain.WM_PARENTNOTIFY)
            {
                FormUtils.DragWindow(base.Handle);
            }
            base.WndProc(ref m);
            this.Mourse_LocationChanged(ref m);
        }

        /// <summary>
        /// Writes this window's four edges into the shared dictionaries. The indexer adds the keys
        /// on the first call from Load and overwrites them afterwards. Example: Location (100, 50)
        /// with size 300×200 gives left 100, right 400, top 50 and bottom 250.
        /// </summary>
        public void Form_LocationChanged()
        {
            this.m_LocatRight = this.Location.X + this.Width;
            this.m_LocatDown = this.Location.Y + this.Height;
            lock (FormMain.m_LocationLock)
            {
                FormMain.m_X_LeftLocation[this.m_GUID] = this.Location.X;
                FormMain.m_X_RightLocation[this.m_GUID] = this.m_LocatRight;
                FormMain.m_Y_TopLocation[this.m_GUID] = this.Location.Y;
                FormMain.m_Y_DownLocation[this.m_GUID] = this.m_LocatDown;
            }
        }

        /// <summary>
        /// Does nothing unless FormMain.is_form_adsorption is on. WM_MOVE and WM_SIZE are each
        /// handled in alternation: because is_reply_move starts true, the 1st, 3rd and 5th WM_MOVE
        /// set is_move. Likewise the 1st, 3rd and 5th WM_SIZE record edges through
        /// Mourse_SizeChanged(false) once is_init is set. WM_SYSCOMMAND then turns what was
        /// recorded into a snap.
        /// </summary>
        protected void Mourse_LocationChanged(ref Message m)
        {
            if (!FormMain.is_form_adsorption)
            {
                return;
            }
            if (m.Msg == FormMain.WM_MOVE)
            {
                if (this.is_reply_move)
                {
                    this.is_move = true;
                    this.is_reply_move = false;
                    return;
                }
                this.is_reply_move = true;
                return;
            }
            else if (m.Msg == FormMain.WM_SIZE)
            {
                if (!this.is_reply_size)
                {
                    this.is_reply_size = true;
                    return;
                }
                if (this.is_init)
                {
                    this.Mourse_SizeChanged(false);
                }
                this.is_reply_size = false;
                return;
            }
            else if (m.Msg == FormMain.WM_SYSCOMMAND)
            {
                // When the drag or resize has ended, a pending resize wins over a move. Both
                // flags are cleared so the next gesture starts fresh.
                if (this.sizeCode > 0)
                {
                    this.Mourse_SizeChanged(true);
                    this.sizeCode = 0;
                    this.is_move = false;
                    return;
                }
                if (this.is_move)
                {
                    this.Mourse_LocationChanged();
                    this.is_move = false;
                }
            }
        }

        /// <summary>
        /// Finds which edge a resize moved and, when bo is true, snaps that edge. Edges come from
        /// the shared dictionaries, which the SizeChanged and LocationChanged handlers keep
        /// current, and are compared with the old_* snapshot in the order left, top, right, bottom.
        /// The first difference sets sizeCode to 1–4; if none differs, sizeCode keeps its previous
        /// value.
        /// </summary>
        public void Mourse_SizeChanged(bool bo)
        {
            int left = FormMain.m_X_LeftLocation[this.m_GUID];
            int right = FormMain.m_X_RightLocation[this.m_GUID];
            int top = FormMain.m_Y_TopLocation[this.m_GUID];
            int bottom = FormMain.m_Y_DownLocation[this.m_GUID];
            if (left != this.old_x0)
            {
                this.sizeCode = 1;
            }
            else if (top != this.old_y0)
            {
                this.sizeCode = 2;
            }
            else if (right != this.old_x1)
            {
                this.sizeCode = 3;
            }
            else if (bottom != this.old_y1)
            {
                this.sizeCode = 4;
            }
            // The snapshot is refreshed on every call, so with bo false the call only records
            // which edge moved.
            this.old_x0 = left;
            this.old_x1 = right;
            this.old_y0 = top;
            this.old_y1 = bottom;
            if (!bo)
            {
                return;
            }
            // Each case tests the moved edge against the same-axis edges of every other window,
            // strictly within FormMain.adsorptionNum. Example with adsorptionNum 10: a left edge
            // at 205 and a neighbour's right edge at 200 satisfy 190 < 205 < 210, so X becomes 200
            // and Width becomes right − 200, keeping the right edge in place. A hit in the first
            // loop only breaks, so a later hit in the second loop can override it.
            switch (this.sizeCode)
            {
                case 1:
                    foreach (KeyValuePair<Guid, int> pair in FormMain.m_X_LeftLocation)
                    {
                        if (!(pair.Key == this.m_GUID) && left > pair.Value - FormMain.adsorptionNum && left < pair.Value + FormMain.adsorptionNum)
                        {
                            this.Location = new Point(pair.Value, top);
                            this.Width = right - pair.Value;
                            break;
                        }
                    }
                    foreach (KeyValuePair<Guid, int> pair in FormMain.m_X_RightLocation)
                    {
                        if (!(pair.Key == this.m_GUID) && left > pair.Value - FormMain.adsorptionNum && left < pair.Value + FormMain.adsorptionNum)
                        {
                            this.Location = new Point(pair.Value, top);
                            this.Width = right - pair.Value;
                            return;
                        }
                    }
                    break;
                case 2:
                    foreach (KeyValuePair<Guid, int> pair in FormMain.m_Y_TopLocation)
                    {
                        if (!(pair.Key == this.m_GUID) && top > pair.Value - FormMain.adsorptionNum && top < pair.Value + FormMain.adsorptionNum)
                        {
                            this.Location = new Point(left, pair.Value);
                            this.Height = bottom - pair.Value;
                            break;
                        }
                    }
                    foreach (KeyValuePair<Guid, int> pair in FormMain.m_Y_DownLocation)
                    {
                        if (!(pair.Key == this.m_GUID) && top > pair.Value - FormMain.adsorptionNum && top < pair.Value + FormMain.adsorptionNum)
                        {
                            this.Location = new Point(left, pair.Value);
                            this.Height = bottom - pair.Value;
                            return;
                        }
                    }
                    break;
                // The right and bottom cases keep Location and change only Width or Height, so the
                // opposite edge stays fixed.
                case 3:
                    foreach (KeyValuePair<Guid, int> pair in FormMain.m_X_LeftLocation)
                    {
                        if (!(pair.Key == this.m_GUID) && right > pair.Value - FormMain.adsorptionNum && right < pair.Value + FormMain.adsorptionNum)
                        {
                            this.Width = pair.Value - this.Location.X;
                            break;
                        }
                    }
                    foreach (KeyValuePair<Guid, int> pair in FormMain.m_X_RightLocation)
                    {
                        if (!(pair.Key == this.m_GUID) && right > pair.Value - FormMain.adsorptionNum && right < pair.Value + FormMain.adsorptionNum)
                        {
                            this.Width = pair.Value - this.Location.X;
                            return;
                        }
                    }
                    break;
                case 4:
                    foreach (KeyValuePair<Guid, int> pair in FormMain.m_Y_TopLocation)
                    {
                        if (!(pair.Key == this.m_GUID) && bottom > pair.Value - FormMain.adsorptionNum && bottom < pair.Value + FormMain.adsorptionNum)
                        {
                            this.Height = pair.Value - this.Location.Y;
                            break;
                        }
                    }
                    foreach (KeyValuePair<Guid, int> pair in FormMain.m_Y_DownLocation)
                    {
                        if (!(pair.Key == this.m_GUID) && bottom > pair.Value - FormMain.adsorptionNum && bottom < pair.Value + FormMain.adsorptionNum)
                        {
                            this.Height = pair.Value - this.Location.Y;
                            return;
                        }
                    }
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Snaps the window after a move, but only in the Normal state and while this window is
        /// still registered. A screen-edge park takes precedence over everything else; otherwise
        /// four passes test this window against every other registered one.
        /// </summary>
        public void Mourse_LocationChanged()
        {
            if (base.WindowState != FormWindowState.Normal)
            {
                return;
            }
            this.m_Park = false;
            int x = this.Location.X;
            int y = this.Location.Y;
            // Coordinates strictly between -15 and 15 park at the screen's edges: X = -7 becomes 1
            // and Y = 12 becomes 0. When that happens, only this move is made and neighbour
            // snapping is skipped.
            if (x < 15 && -15 < x)
            {
                x = 1;
                this.m_Park = true;
            }
            if (y < 15 && -15 < y)
            {
                y = 0;
                this.m_Park = true;
            }
            lock (FormMain.m_LocationLock)
            {
                if (FormMain.m_X_LeftLocation.ContainsKey(this.m_GUID))
                {
                    if (this.m_Park)
                    {
                        this.Location = new Point(x, y);
                    }
                    else
                    {
                        // The shared edges are refreshed before the passes so other windows see
                        // the new position. m_LocatRight and m_LocatDown are not recomputed after
                        // a snap, so later passes test the right and bottom edges from before it.
                        this.m_LocatRight = this.Location.X + this.Width;
                        this.m_LocatDown = this.Location.Y + this.Height;
                        FormMain.m_X_LeftLocation[this.m_GUID] = this.Location.X;
                        FormMain.m_X_RightLocation[this.m_GUID] = this.m_LocatRight;
                        FormMain.m_Y_TopLocation[this.m_GUID] = this.Location.Y;
                        FormMain.m_Y_DownLocation[this.m_GUID] = this.m_LocatDown;
                        // Pass 1: this window's left edge near another window's right edge glues
                        // it to that window's right side. Overlap test: if this top is at or below
                        // the other top, it must not be below the other bottom; otherwise this
                        // bottom must reach the other top.
                        foreach (KeyValuePair<Guid, int> pair in FormMain.m_X_RightLocation)
                        {
                            if (!(pair.Key == this.m_GUID) && this.Location.X > pair.Value - FormMain.adsorptionNum && this.Location.X < pair.Value + FormMain.adsorptionNum)
                            {
                                int otherTop = FormMain.m_Y_TopLocation[pair.Key];
                                int otherBottom = FormMain.m_Y_DownLocation[pair.Key];
                                if (this.Location.Y >= otherTop)
                                {
                                    if (this.Location.Y > otherBottom)
                                    {
                                        continue;
                                    }
                                    // Setting Location raises LocationChanged, whose handler
                                    // rewrites this window's entries in these same dictionaries.
                                    // Each snap is followed at once by break or return, so the
                                    // enumeration is not resumed.
                                    this.Location = new Point(pair.Value, this.Location.Y);
                                    this.m_Park = true;
                                    break;
                                }
                                else
                                {
                                    if (this.m_LocatDown < otherTop)
                                    {
                                        continue;
                                    }
                                    this.Location = new Point(pair.Value, this.Location.Y);
                                    this.m_Park = true;
                                    break;
                                }
                            }
                        }
                        // Pass 2: this window's bottom near another window's top places it
                        // directly above that window. Each later pass returns if a snap was
                        // already made, so at most two snaps happen per move.
                        foreach (KeyValuePair<Guid, int> pair in FormMain.m_Y_TopLocation)
                        {
                            if (!(pair.Key == this.m_GUID) && this.m_LocatDown > pair.Value - FormMain.adsorptionNum && this.m_LocatDown < pair.Value + FormMain.adsorptionNum)
                            {
                                int otherLeft = FormMain.m_X_LeftLocation[pair.Key];
                                int otherRight = FormMain.m_X_RightLocation[pair.Key];
                                if (this.Location.X >= otherLeft)
                                {
                                    if (this.Location.X > otherRight)
                                    {
                                        continue;
                                    }
                                    this.Location = new Point(this.Location.X, pair.Value - this.Height);
                                    if (this.m_Park)
                                    {
                                        return;
                                    }
                                    this.m_Park = true;
                                    break;
                                }
                                else
                                {
                                    if (this.m_LocatRight < otherLeft)
                                    {
                                        continue;
                                    }
                                    this.Location = new Point(this.Location.X, pair.Value - this.Height);
                                    if (this.m_Park)
                                    {
                                        return;
                                    }
                                    this.m_Park = true;
                                    break;
                                }
                            }
                        }
                        // Pass 3: this window's right edge near another window's left edge places
                        // it directly to that window's left.
                        foreach (KeyValuePair<Guid, int> pair in FormMain.m_X_LeftLocation)
                        {
                            if (!(pair.Key == this.m_GUID) && this.m_LocatRight > pair.Value - FormMain.adsorptionNum && this.m_LocatRight < pair.Value + FormMain.adsorptionNum)
                            {
                                int otherTop = FormMain.m_Y_TopLocation[pair.Key];
                                int otherBottom = FormMain.m_Y_DownLocation[pair.Key];
                                if (this.Location.Y >= otherTop)
                                {
                                    if (this.Location.Y > otherBottom)
                                    {
                                        continue;
                                    }
                                    this.Location = new Point(pair.Value - this.Width, this.Location.Y);
                                    if (this.m_Park)
                                    {
                                        return;
                                    }
                                    this.m_Park = true;
                                    break;
                                }
                                else
                                {
                                    if (this.m_LocatDown < otherTop)
                                    {
                                        continue;
                                    }
                                    this.Location = new Point(pair.Value - this.Width, this.Location.Y);
                                    if (this.m_Park)
                                    {
                                        return;
                                    }
                                    this.m_Park = true;
                                    break;
                                }
                            }
                        }
                        // Pass 4: this window's top near another window's bottom places it
                        // directly below. It runs only when fewer than two snaps have been made,
                        // and the method ends after it either way.
                        foreach (KeyValuePair<Guid, int> pair in FormMain.m_Y_DownLocation)
                        {
                            if (!(pair.Key == this.m_GUID) && this.Location.Y > pair.Value - FormMain.adsorptionNum && this.Location.Y < pair.Value + FormMain.adsorptionNum)
                            {
                                int otherLeft = FormMain.m_X_LeftLocation[pair.Key];
                                int otherRight = FormMain.m_X_RightLocation[pair.Key];
                                if (this.Location.X >= otherLeft)
                                {
                                    if (this.Location.X > otherRight)
                                    {
                                        continue;
                                    }
                                    this.Location = new Point(this.Location.X, pair.Value);
                                    break;
                                }
                                else
                                {
                                    if (this.m_LocatRight < otherLeft)
                                    {
                                        continue;
                                    }
                                    this.Location = new Point(this.Location.X, pair.Value);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void panel_top_MouseUp_1(object sender, MouseEventArgs e)
        {
            // After a title-bar drag, the old_* snapshot is reset to the current edges, so the
            // next resize is compared with where the window is now rather than where it was before
            // the move.
            this.old_x0 = this.Location.X;
            this.old_x1 = this.m_LocatRight;
            this.old_y0 = this.Location.Y;
            this.old_y1 = this.m_LocatDown;
        }

        private void ParForm_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the shared edges current while resizing and repaints, so the drawn border
            // follows the new client size.
            this.Form_LocationChanged();
            base.Refresh();
        }

        private void ParForm_LocationChanged(object sender, EventArgs e)
        {
            this.Form_LocationChanged();
        }

        public void Form_LocationClosed()
        {
            // Removing the keys is what stops further move snapping for this window, because
            // Mourse_LocationChanged checks ContainsKey first.
            lock (FormMain.m_LocationLock)
            {
                FormMain.m_X_LeftLocation.Remove(this.m_GUID);
                FormMain.m_X_RightLocation.Remove(this.m_GUID);
                FormMain.m_Y_TopLocation.Remove(this.m_GUID);
                FormMain.m_Y_DownLocation.Remove(this.m_GUID);
            }
        }

        public void SetParLang(string lang)
        {
            this.SetLang(lang, this);
        }

        private void SetLang(string lang, Form form)
        {
            // "zh" maps to the invariant culture (empty name), so the neutral resources are used
            // for it; any other name is passed to CultureInfo as it is. The culture is set on the
            // calling thread, then the form's own "$this" resources are applied, followed by
            // FormMain.AppLang.
            if ("zh".Equals(lang))
            {
                lang = "";
            }
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            if (form != null)
            {
                ComponentResourceManager componentResourceManager = new ComponentResourceManager(form.GetType());
                componentResourceManager.ApplyResources(form, "$this");
                FormMain.AppLang(form, componentResourceManager);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the frameless layout: four edge strips with corner sub-strips for resizing, a
        /// title bar holding the label and close button, and a body with the threshold box, alert
        /// toggle and Apply button. Each control's placement comes from resources keyed by its
        /// name, and all event handlers are wired here, between SuspendLayout and ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ParForm));
            this.panel_form_bottom = new Panel();
            this.panel_form_bottom_l = new Panel();
            this.panel_form_bottom_r = new Panel();
            this.panel_form_top = new Panel();
            this.panel_form_top_l = new Panel();
            this.panel_form_top_r = new Panel();
            this.panel_form_left = new Panel();
            this.panel_form_left_t = new Panel();
            this.panel_form_left_b = new Panel();
            this.panel_form_right = new Panel();
            this.panel_form_right_t = new Panel();
            this.panel_form_right_b = new Panel();
            this.panel_form_fill = new Panel();
            this.panel_fill = new Panel();
            this.panel_bottom = new Panel();
            this.button_apply = new Button();
            this.num_alarm_val = new TextBox();
            this.panel_but_alert = new Panel();
            this.panel_top = new Panel();
            this.label_title = new Label();
            this.panel1 = new Panel();
            this.panel_but_close = new Panel();
            this.panel_form_bottom.SuspendLayout();
            this.panel_form_top.SuspendLayout();
            this.panel_form_left.SuspendLayout();
            this.panel_form_right.SuspendLayout();
            this.panel_form_fill.SuspendLayout();
            this.panel_fill.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel_form_bottom.BackColor = Color.FromArgb(7, 17, 50);
            this.panel_form_bottom.Controls.Add(this.panel_form_bottom_l);
            this.panel_form_bottom.Controls.Add(this.panel_form_bottom_r);
            this.panel_form_bottom.Cursor = Cursors.SizeNS;
            componentResourceManager.ApplyResources(this.panel_form_bottom, "panel_form_bottom");
            this.panel_form_bottom.Name = "panel_form_bottom";
            this.panel_form_bottom.MouseDown += new MouseEventHandler(this.panel_form_bottom_MouseDown);
            this.panel_form_bottom_l.Cursor = Cursors.SizeNESW;
            componentResourceManager.ApplyResources(this.panel_form_bottom_l, "panel_form_bottom_l");
            this.panel_form_bottom_l.Name = "panel_form_bottom_l";
            this.panel_form_bottom_l.MouseDown += new MouseEventHandler(this.panel_form_bottom_l_MouseDown);
            this.panel_form_bottom_r.Cursor = Cursors.SizeNWSE;
            componentResourceManager.ApplyResources(this.panel_form_bottom_r, "panel_form_bottom_r");
            this.panel_form_bottom_r.Name = "panel_form_bottom_r";
            this.panel_form_bottom_r.MouseDown += new MouseEventHandler(this.panel_form_bottom_r_MouseDown);
            this.panel_form_top.BackColor = Color.FromArgb(7, 17, 50);
            this.panel_form_top.Controls.Add(this.panel_form_top_l);
            this.panel_form_top.Controls.Add(this.panel_form_top_r);
            this.panel_form_top.Cursor = Cursors.SizeNS;
            componentResourceManager.ApplyResources(this.panel_form_top, "panel_form_top");
            this.panel_form_top.Name = "panel_form_top";
            this.panel_form_top.MouseDown += new MouseEventHandler(this.panel_form_top_MouseDown);
            this.panel_form_top_l.Cursor = Cursors.SizeNWSE;
            componentResourceManager.ApplyResources(this.panel_form_top_l, "panel_form_top_l");
            this.panel_form_top_l.Name = "panel_form_top_l";
            this.panel_form_top_l.MouseDown += new MouseEventHandler(this.panel_form_top_l_MouseDown);
            this.panel_form_top_r.Cursor = Cursors.SizeNESW;
            componentResourceManager.ApplyResources(this.panel_form_top_r, "panel_form_top_r");
            this.panel_form_top_r.Name = "panel_form_top_r";
            this.panel_form_top_r.MouseDown += new MouseEventHandler(this.panel_form_top_r_MouseDown);
            this.panel_form_left.BackColor = Color.FromArgb(7, 17, 50);
            this.panel_form_left.Controls.Add(this.panel_form_left_t);
            this.panel_form_left.Controls.Add(this.panel_form_left_b);
            this.panel_form_left.Cursor = Cursors.SizeWE;
            componentResourceManager.ApplyResources(this.panel_form_left, "panel_form_left");
            this.panel_form_left.Name = "panel_form_left";
            this.panel_form_left.MouseDown += new MouseEventHandler(this.panel_form_left_MouseDown);
            this.panel_form_left_t.Cursor = Cursors.SizeNWSE;
            componentResourceManager.ApplyResources(this.panel_form_left_t, "panel_form_left_t");
            this.panel_form_left_t.Name = "panel_form_left_t";
            this.panel_form_left_t.MouseDown += new MouseEventHandler(this.panel_form_top_l_MouseDown);
            this.panel_form_left_b.Cursor = Cursors.SizeNESW;
            componentResourceManager.ApplyResources(this.panel_form_left_b, "panel_form_left_b");
            this.panel_form_left_b.Name = "panel_form_left_b";
            this.panel_form_left_b.MouseDown += new MouseEventHandler(this.panel_form_bottom_l_MouseDown);
            this.panel_form_right.BackColor = Color.FromArgb(7, 17, 50);
            this.panel_form_right.Controls.Add(this.panel_form_right_t);
            this.panel_form_right.Controls.Add(this.panel_form_right_b);
            this.panel_form_right.Cursor = Cursors.SizeWE;
            componentResourceManager.ApplyResources(this.panel_form_right, "panel_form_right");
            this.panel_form_right.Name = "panel_form_right";
            this.panel_form_right.MouseDown += new MouseEventHandler(this.panel_form_right_MouseDown);
            this.panel_form_right_t.Cursor = Cursors.SizeNESW;
            componentResourceManager.ApplyResources(this.panel_form_right_t, "panel_form_right_t");
            this.panel_form_right_t.Name = "panel_form_right_t";
            this.panel_form_right_t.MouseDown += new MouseEventHandler(this.panel_form_top_r_MouseDown);
            this.panel_form_right_b.Cursor = Cursors.SizeNWSE;
            componentResourceManager.ApplyResources(this.panel_form_right_b, "panel_form_right_b");
            this.panel_form_right_b.Name = "panel_form_right_b";
            this.panel_form_right_b.MouseDown += new MouseEventHandler(this.panel_form_bottom_r_MouseDown);
            this.panel_form_fill.Controls.Add(this.panel_fill);
            this.panel_form_fill.Controls.Add(this.panel_top);
            componentResourceManager.ApplyResources(this.panel_form_fill, "panel_form_fill");
            this.panel_form_fill.Name = "panel_form_fill";
            this.panel_fill.Controls.Add(this.panel_bottom);
            this.panel_fill.Controls.Add(this.num_alarm_val);
            this.panel_fill.Controls.Add(this.panel_but_alert);
            componentResourceManager.ApplyResources(this.panel_fill, "panel_fill");
            this.panel_fill.Name = "panel_fill";
            this.panel_bottom.Controls.Add(this.button_apply);
            componentResourceManager.ApplyResources(this.panel_bottom, "panel_bottom");
            this.panel_bottom.Name = "panel_bottom";
            this.button_apply.BackColor = Color.FromArgb(30, 53, 101);
            componentResourceManager.ApplyResources(this.button_apply, "button_apply");
            this.button_apply.ForeColor = Color.White;
            this.button_apply.Name = "button_apply";
            this.button_apply.UseVisualStyleBackColor = false;
            this.button_apply.Click += new EventHandler(this.button_apply_Click);
            componentResourceManager.ApplyResources(this.num_alarm_val, "num_alarm_val");
            this.num_alarm_val.ForeColor = Color.Black;
            this.num_alarm_val.Name = "num_alarm_val";
            this.panel_but_alert.BackgroundImage = Properties.Resources.temp_alert;
            componentResourceManager.ApplyResources(this.panel_but_alert, "panel_but_alert");
            this.panel_but_alert.Name = "panel_but_alert";
            this.panel_but_alert.Click += new EventHandler(this.panel_but_alert_Click);
            this.panel_but_alert.MouseEnter += new EventHandler(this.panel_but_alert_MouseEnter);
            this.panel_but_alert.MouseLeave += new EventHandler(this.panel_but_alert_MouseLeave);
            this.panel_top.BackColor = Color.FromArgb(10, 33, 81);
            this.panel_top.Controls.Add(this.label_title);
            this.panel_top.Controls.Add(this.panel1);
            this.panel_top.Cursor = Cursors.Hand;
            componentResourceManager.ApplyResources(this.panel_top, "panel_top");
            this.panel_top.Name = "panel_top";
            this.panel_top.MouseDown += new MouseEventHandler(this.panel_top_MouseDown);
            this.panel_top.MouseLeave += new EventHandler(this.panel_top_MouseLeave);
            this.panel_top.MouseMove += new MouseEventHandler(this.panel_top_MouseMove);
            this.panel_top.MouseUp += new MouseEventHandler(this.panel_top_MouseUp_1);
            componentResourceManager.ApplyResources(this.label_title, "label_title");
            this.label_title.ForeColor = Color.White;
            this.label_title.Name = "label_title";
            this.label_title.MouseDown += new MouseEventHandler(this.panel_top_MouseDown);
            this.panel1.Controls.Add(this.panel_but_close);
            componentResourceManager.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel_but_close.BackgroundImage = Properties.Resources.from_close_e;
            componentResourceManager.ApplyResources(this.panel_but_close, "panel_but_close");
            this.panel_but_close.Name = "panel_but_close";
            this.panel_but_close.Click += new EventHandler(this.panel_but_close_Click);
            componentResourceManager.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(7, 17, 50);
            this.Controls.Add(this.panel_form_fill);
            this.Controls.Add(this.panel_form_right);
            this.Controls.Add(this.panel_form_left);
            this.Controls.Add(this.panel_form_top);
            this.Controls.Add(this.panel_form_bottom);
            this.FormBorderStyle = FormBorderStyle.None;
            base.Name = "ParForm";
            this.FormClosing += new FormClosingEventHandler(this.ParForm_FormClosing);
            this.Load += new EventHandler(this.ParForm_Load);
            this.LocationChanged += new EventHandler(this.ParForm_LocationChanged);
            this.SizeChanged += new EventHandler(this.ParForm_SizeChanged);
            this.Paint += new PaintEventHandler(this.ParForm_Paint);
            this.panel_form_bottom.ResumeLayout(false);
            this.panel_form_top.ResumeLayout(false);
            this.panel_form_left.ResumeLayout(false);
            this.panel_form_right.ResumeLayout(false);
            this.panel_form_fill.ResumeLayout(false);
            this.panel_fill.ResumeLayout(false);
            this.panel_fill.PerformLayout();
            this.panel_bottom.ResumeLayout(false);
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Key for this window in the four shared edge dictionaries; a new Guid per instance keeps
        /// windows apart.
        /// </summary>
        private Guid m_GUID = Guid.NewGuid();

        /// <summary>
        /// Set by a press on the title bar or title label and cleared when the pointer leaves the
        /// bar; while it is set, mouse moves start a window drag.
        /// </summary>
        private bool is_DragWindow;

        /// <summary>
        /// Pending alarm switch shown by panel_but_alert. It may differ from
        /// FormMain.mainData.GbHighWarn until Apply copies it.
        /// </summary>
        private bool is_alert;

        /// <summary>
        /// Right edge (X + Width), written by Form_LocationChanged and by the move snap's refresh.
        /// </summary>
        private int m_LocatRight;

        /// <summary>
        /// Bottom edge (Y + Height), kept alongside m_LocatRight.
        /// </summary>
        private int m_LocatDown;

        /// <summary>
        /// True once a park or snap has moved the window during Mourse_LocationChanged; it also
        /// limits a single move to two snaps.
        /// </summary>
        private bool m_Park;

        /// <summary>
        /// Set at the end of Load; until then, WM_SIZE does not call Mourse_SizeChanged.
        /// </summary>
        private bool is_init;

        /// <summary>
        /// Edge snapshot (left, right, top, bottom) that Mourse_SizeChanged compares against to
        /// find the edge a resize moved.
        /// </summary>
        private int old_x0;

        private int old_x1;

        private int old_y0;

        private int old_y1;

        /// <summary>
        /// Alternation flag for WM_SIZE: starting true, the first message is acted on and the next
        /// is skipped, in turn.
        /// </summary>
        private bool is_reply_size = true;

        /// <summary>
        /// Alternation flag for WM_MOVE, working the same way as is_reply_size.
        /// </summary>
        private bool is_reply_move = true;

        /// <summary>
        /// Set by an acted-on WM_MOVE and consumed by WM_SYSCOMMAND to run the move snap.
        /// </summary>
        private bool is_move;

        /// <summary>
        /// Edge moved by the last recorded resize: 1 left, 2 top, 3 right, 4 bottom, or 0 when
        /// nothing is pending. It is cleared after WM_SYSCOMMAND uses it.
        /// </summary>
        private int sizeCode;

        private IContainer components;

        private Panel panel_form_bottom;

        private Panel panel_form_bottom_l;

        private Panel panel_form_bottom_r;

        private Panel panel_form_top;

        private Panel panel_form_top_l;

        private Panel panel_form_top_r;

        private Panel panel_form_left;

        private Panel panel_form_right;

        private Panel panel_form_fill;

        private Panel panel_fill;

        private Panel panel_top;

        private Panel panel1;

        private Panel panel_but_close;

        private Panel panel_but_alert;

        private TextBox num_alarm_val;

        private Panel panel_bottom;

        private Button button_apply;

        private Label label_title;

        private Panel panel_form_left_t;

        private Panel panel_form_left_b;

        private Panel panel_form_right_t;

        private Panel panel_form_right_b;
    }
}
