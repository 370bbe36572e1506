/*
 * Runs a borderless message window that keeps the newest entries in a list box and lets the user
 * move and resize it through its own title strip and edge panels. Resizing passes an edge or
 * corner code to WinUtils.FormUtils.DragWindowSize, and moving goes through DragWindow. Each
 * window records its four edges in FormMain's shared dictionaries under FormMain.m_LocationLock,
 * keyed by its own Guid. Load registers the edges, location and size changes refresh them, and
 * closing removes them. WndProc watches move, size and system-command messages so that, when
 * snapping is on, a finished drag or resize pulls this window's edges onto nearby edges of other
 * registered windows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LormeVel
{
    /// <summary>
    /// 消息窗口。
    /// </summary>
    public partial class MessageForm : Form
    {
        /// <summary>
        /// 拖动左边调整尺寸。
        /// </summary>
        private const int SC_SIZE_LEFT = 61441;
        /// <summary>
        /// 拖动右边调整尺寸。
        /// </summary>
        private const int SC_SIZE_RIGHT = 61442;
        /// <summary>
        /// 拖动顶边调整尺寸。
        /// </summary>
        private const int SC_SIZE_TOP = 61443;
        /// <summary>
        /// 拖动左上角调整尺寸。
        /// </summary>
        private const int SC_SIZE_TOPLEFT = 61444;
        /// <summary>
        /// 拖动右上角调整尺寸。
        /// </summary>
        private const int SC_SIZE_TOPRIGHT = 61445;
        /// <summary>
        /// 拖动底边调整尺寸。
        /// </summary>
        private const int SC_SIZE_BOTTOM = 61446;
        /// <summary>
        /// 拖动左下角调整尺寸。
        /// </summary>
        private const int SC_SIZE_BOTTOMLEFT = 61447;
        /// <summary>
        /// 拖动右下角调整尺寸。
        /// </summary>
        private const int SC_SIZE_BOTTOMRIGHT = 61448;

        /// <summary>
        /// Raised from the closing handler with the arguments 1 and 0, after this window's edges
        /// have already left the shared dictionaries.
        /// </summary>
        public event MessageFormOrder MyMessageFormOrder;
        /// <summary>
        /// 是否是窗口拖动。
        /// </summary>
        private bool is_DragWindow = false;
        /// <summary>
        /// 窗口拖动时，坐标。
        /// </summary>
        private int m_LocatRight;
        /// <summary>
        /// 窗口拖动时，坐标。
        /// </summary>
        private int m_LocatDown;
        /// <summary>
        /// 是否已停靠。
        /// </summary>
        private bool m_Park;
        /// <summary>
        /// 是否已初始化。
        /// </summary>
        private bool is_init;
        /// <summary>
        /// Baseline edges (left, right, top, bottom) from the last Mourse_SizeChanged call or the
        /// last title-strip release; a difference from the shared dictionaries shows which edge a
        /// resize moved.
        /// </summary>
        private int old_x0;
        private int old_x1;
        private int old_y0;
        private int old_y1;
        /// <summary>
        /// Set by a counted WM_MOVE and consumed by the next WM_SYSCOMMAND, which then runs the
        /// position snap.
        /// </summary>
        private bool is_move;
        /// <summary>
        /// GUID
        /// </summary>
        private Guid m_GUID { get; set; } = Guid.NewGuid();
        /// <summary>
        /// 1左改变;2顶改变;3右改变;4下改变
        /// </summary>
        private int sizeCode = 0;
        /// <summary>
        /// 队列长度：默认40
        /// </summary>
        private int queueNum = 40;
        /// <summary>
        /// Both start true, so the first WM_SIZE and the first WM_MOVE are the ones acted on; after
        /// that each flag alternates, as traced in Mourse_LocationChanged(ref m).
        /// </summary>
        bool is_reply_size = true;
        bool is_reply_move = true;
        public MessageForm()
        {
            InitializeComponent();
        } 
        /// <summary>
        /// Runs the list update through Invoke, so a caller on a worker thread waits until the UI
        /// thread has added the line; Invoke needs the form's window handle to exist.
        /// </summary>
        public void SetMsg(string msg)
        {
            System.Action ac = () =>
            {
                // Caps the list at queueNum entries by dropping the oldest first: with the default
                // 40, the 41st message removes item 0 before it is added, so the count stays at
                // 40.
                if (this.listBoxMsg.Items.Count >= this.queueNum)
                {
                    this.listBoxMsg.Items.RemoveAt(0);
                }
                listBoxMsg.Items.Add(msg);
                // Selects the entry just added, so the newest message is the highlighted one.
                listBoxMsg.SetSelected(listBoxMsg.Items.Count - 1, true);
            };
            Invoke(ac);
        }
        /// <summary>
        /// 窗口边框。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MessageForm_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel solid line in FormMain.form_color_border along all four sides of the
            // client area; with FormBorderStyle set to None, this line is the window's only frame.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                                FormMain.form_color_border, 1, ButtonBorderStyle.Solid, //左边  
                                FormMain.form_color_border, 1, ButtonBorderStyle.Solid, //上边  
                                FormMain.form_color_border, 1, ButtonBorderStyle.Solid, //右边  
                                FormMain.form_color_border, 1, ButtonBorderStyle.Solid);//底边  
        }
        /// <summary>
        /// A press on the title strip or on its label arms dragging; the flag is cleared only when
        /// the pointer leaves panel_top, not on release.
        /// </summary>
        private void panel_top_MouseDown(object sender, MouseEventArgs e)
        {
            is_DragWindow = true;
        }
        private void panel_top_MouseLeave(object sender, EventArgs e)
        {
            is_DragWindow = false;
        }
        /// <summary>
        /// Does nothing unless a press on the strip has armed is_DragWindow first.
        /// </summary>
        private void panel_top_MouseMove(object sender, MouseEventArgs e)
        {
            if (is_DragWindow)
            {
                WinUtils.FormUtils.DragWindow(Handle);
            }
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_but_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 窗口关闭事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MessageForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Edges are removed before the event is raised, so other windows stop snapping to this
            // one and a handler that reads the shared dictionaries no longer finds it.
            this.Form_LocationClosed();
            this.MyMessageFormOrder(1, 0);
        }
        /// <summary>
        /// 设置右边位置。
        /// </summary>
        private void panel_form_right_MouseDown(object sender, MouseEventArgs e)
        {
            // Every edge and corner handler skips a maximized window and otherwise passes one of
            // the SC_SIZE_* codes to DragWindowSize with this window's handle.
            if (this.WindowState == FormWindowState.Maximized)
            {
                return;
            }
            WinUtils.FormUtils.DragWindowSize(Handle, SC_SIZE_RIGHT);
        }
        private void panel_form_left_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                return;
            }
            WinUtils.FormUtils.DragWindowSize(Handle, SC_SIZE_LEFT);
        }
        private void panel_form_top_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                return;
            }
            WinUtils.FormUtils.DragWindowSize(Handle, SC_SIZE_TOP);
        }
        private void panel_form_bottom_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                return;
            }
            WinUtils.FormUtils.DragWindowSize(Handle, SC_SIZE_BOTTOM);
        }
        /// <summary>
        /// Shared by the top-left corner panel and by panel_form_left_t, the upper end of the left
        /// edge.
        /// </summary>
        private void panel_form_top_l_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                return;
            }
            WinUtils.FormUtils.DragWindowSize(Handle, SC_SIZE_TOPLEFT);
        }

        /// <summary>
        /// Shared by panel_form_top_r and by panel_form_right_t, the upper end of the right edge.
        /// </summary>
        private void panel_form_top_r_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                return;
            }
            WinUtils.FormUtils.DragWindowSize(Handle, SC_SIZE_TOPRIGHT);
        }

        /// <summary>
        /// Shared by panel_form_bottom_l and by panel_form_left_b, the lower end of the left edge.
        /// </summary>
        private void panel_form_bottom_l_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                return;
            }
            WinUtils.FormUtils.DragWindowSize(Handle, SC_SIZE_BOTTOMLEFT);

        }

        /// <summary>
        /// Shared by panel_form_bottom_r and by panel_form_right_b, the lower end of the right
        /// edge.
        /// </summary>
        private void panel_form_bottom_r_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                return;
            }
            WinUtils.FormUtils.DragWindowSize(Handle, SC_SIZE_BOTTOMRIGHT);
        }
 
        protected override void WndProc(ref Message m)
        {
            // A message equal to FormMain.WM_PARENTNOTIFY starts a window drag before normal
            // handling.
            if (m.Msg == FormMain.WM_PARENTNOTIFY)
            {
                WinUtils.FormUtils.DragWindow(this.Handle);
            }
            base.WndProc(ref m);
            // Snap tracking runs after base.WndProc, so Location and Size already reflect the
            // message; for WM_SYSCOMMAND, base handling of a move or size command returns only
            // once that drag has ended.
            this.Mourse_LocationChanged(ref m);
        }

        private void MessageForm_SizeChanged(object sender, EventArgs e)
        {
            this.Form_LocationChanged();
            // Refresh repaints the whole window, so the border from MessageForm_Paint follows the
            // new client rectangle.
            this.Refresh();
        }
        /// <summary>
        ///移动改变坐标。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MessageForm_LocationChanged(object sender, EventArgs e)
        {
            this.Form_LocationChanged();
        }
        /// <summary>
        /// Writes this window's bounds into the four shared dictionaries under
        /// FormMain.m_LocationLock, deriving right and bottom. For example, Location (100, 50) with
        /// a 300×200 size gives right 400 and bottom 250. It runs on Load and on every size and
        /// location change, so other windows snap against current edges.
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
        /// Snapping runs only when FormMain.is_form_adsorption is set. WM_MOVE and WM_SIZE only
        /// mark what happened; the snap itself waits for WM_SYSCOMMAND, when the drag or resize is
        /// released.
        /// </summary>
        protected void Mourse_LocationChanged(ref Message m)
        {
            if (!FormMain.is_form_adsorption)
            {
                return;
            }
            // Only every other WM_MOVE marks a move: the first sets is_move and clears
            // is_reply_move, and the second only sets the toggle back.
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
                    // is_init is set only after Load has written this window's entries, so size
                    // tracking does not read the dictionaries before they hold this window.
                    if (is_init)
                    {
                        // With false, the call only records in sizeCode which edge moved and
                        // refreshes old_*; it snaps nothing.
                        this.Mourse_SizeChanged(false);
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
                // A recorded resize takes priority over a move and clears both marks, so one
                // release triggers at most one kind of snap.
                if (sizeCode > 0)
                {
                    this.Mourse_SizeChanged(true);
                    sizeCode = 0;
                    is_move = false;
                }
                else if (is_move)
                {
                    this.Mourse_LocationChanged();
                    is_move = false;
                }
            }
        }
        /// <summary>
        /// 尺寸调整。
        /// </summary>
        public void Mourse_SizeChanged(bool bo)
        {
            // The current edges come from the shared dictionaries, which the size and location
            // handlers have already updated for this change.
            int m_x0 = FormMain.m_X_LeftLocation[this.m_GUID];
            int m_x1 = FormMain.m_X_RightLocation[this.m_GUID];
            int m_y0 = FormMain.m_Y_TopLocation[this.m_GUID];
            int m_y1 = FormMain.m_Y_DownLocation[this.m_GUID];
            // Picks the first edge that differs, in the order left, top, right, bottom; if none
            // differs, sizeCode keeps its previous value. For example, dragging the left edge from
            // 200 to 180 leaves the other three equal, so sizeCode becomes 1.
            if (m_x0 != old_x0)
            {
                sizeCode = 1;
            }
            else if (m_y0 != old_y0)
            {
                sizeCode = 2;
            }
            else if (m_x1 != old_x1)
            {
                sizeCode = 3;
            }
            else if (m_y1 != old_y1)
            {
                sizeCode = 4;
            }
            // Storing the current edges makes the next call compare against this one, so each
            // counted WM_SIZE sees only what changed since the last.
            old_x0 = m_x0;
            old_x1 = m_x1;
            old_y0 = m_y0;
            old_y1 = m_y1;
            // A call with false stops here; the snap itself needs true.
            if (!bo)
            {
                return;
            }
            switch (sizeCode)
            {
                // Left edge moved: it snaps to another window's left edge, then to another
                // window's right edge, when it lies strictly within FormMain.adsorptionNum, and
                // the right edge stays at m_x1. Say adsorptionNum is 10, m_x0 is 205, m_x1 is 500
                // and another left edge is 200: 205 lies in (190, 210), so Location.X becomes 200
                // and Width becomes 300. Both loops run, so a match in the second loop replaces
                // one from the first.
                case 1:
                    //1左改变
                    foreach (KeyValuePair<Guid, int> fl_m in FormMain.m_X_LeftLocation)
                    {
                        // Own entries are skipped, so a window is never matched against itself.
                        if (fl_m.Key == this.m_GUID)
                        {
                            continue;
                        }
                        if (m_x0 > fl_m.Value - FormMain.adsorptionNum
                            && m_x0 < fl_m.Value + FormMain.adsorptionNum)
                        {
                            this.Location = new Point(fl_m.Value, m_y0);
                            this.Width = m_x1 - fl_m.Value;
                            break;
                        }
                    }
                    foreach (KeyValuePair<Guid, int> fr_m in FormMain.m_X_RightLocation)
                    {
                        if (fr_m.Key == this.m_GUID)
                        {
                            continue;
                        }
                        if (m_x0 > fr_m.Value - FormMain.adsorptionNum
                           && m_x0 < fr_m.Value + FormMain.adsorptionNum)
                        {
                            this.Location = new Point(fr_m.Value, m_y0);
                            this.Width = m_x1 - fr_m.Value;
                            break;
                        }
                    }
                    break;
                // Top edge moved: the same two-loop rule applies on the vertical axis, setting
                // Location.Y to the matched edge and Height so that the bottom stays at m_y1.
                case 2:
                    //2顶改变
                    foreach (KeyValuePair<Guid, int> ft_m in FormMain.m_Y_TopLocation)
                    {
                        if (ft_m.Key == this.m_GUID)
                        {
                            continue;
                        }
                        if (m_y0 > ft_m.Value - FormMain.adsorptionNum
                            && m_y0 < ft_m.Value + FormMain.adsorptionNum)
                        {
                            this.Location = new Point(m_x0, ft_m.Value);
                            this.Height = m_y1 - ft_m.Value;
                            break;
                        }
                    }
                    foreach (KeyValuePair<Guid, int> fd_m in FormMain.m_Y_DownLocation)
                    {
                        if (fd_m.Key == this.m_GUID)
                        {
                            continue;
                        }
                        if (m_y0 > fd_m.Value - FormMain.adsorptionNum
                            && m_y0 < fd_m.Value + FormMain.adsorptionNum)
                        {
                            this.Location = new Point(m_x0, fd_m.Value);
                            this.Height = m_y1 - fd_m.Value;
                            break;
                        }
                    }
                    break;
                // Right edge moved: only Width changes, measured from the current left, so the
                // right edge lands on the matched edge. For example, a left of 100 and a matched
                // edge at 400 give a Width of 300.
                case 3:
                    //3右改变
                    foreach (KeyValuePair<Guid, int> fl_m in FormMain.m_X_LeftLocation)
                    {
                        if (fl_m.Key == this.m_GUID)
                        {
                            continue;
                        }
                        if (m_x1 > fl_m.Value - FormMain.adsorptionNum
                            && m_x1 < fl_m.Value + FormMain.adsorptionNum)
                        {
                            this.Width = fl_m.Value - this.Location.X;
                            break;
                        }
                    }
                    foreach (KeyValuePair<Guid, int> fr_m in FormMain.m_X_RightLocation)
                    {
                        if (fr_m.Key == this.m_GUID)
                        {
                            continue;
                        }
                        if (m_x1 > fr_m.Value - FormMain.adsorptionNum
                            && m_x1 < fr_m.Value + FormMain.adsorptionNum)
                        {
                            this.Width = fr_m.Value - this.Location.X;
                            break;
                        }
                    }
                    break;
                // Bottom edge moved: Height is set from the current top, so the bottom lands on
                // the matched top or bottom edge.
                case 4:
                    //4下改变
                    foreach (KeyValuePair<Guid, int> ft_m in FormMain.m_Y_TopLocation)
                    {
                        if(ft_m.Key == this.m_GUID) { continue; }
                        if (m_y1 > ft_m.Value - FormMain.adsorptionNum
                            && m_y1 < ft_m.Value + FormMain.adsorptionNum)
                        {
                            this.Height = ft_m.Value - this.Location.Y;
                            break;
                        }
                    }
                    foreach (KeyValuePair<Guid, int> fd_m in FormMain.m_Y_DownLocation)
                    {
                        if (fd_m.Key == this.m_GUID) { continue; }
                        if (m_y1 > fd_m.Value - FormMain.adsorptionNum
                            && m_y1 < fd_m.Value + FormMain.adsorptionNum)
                        {
                            this.Height = fd_m.Value - this.Location.Y;
                            break;
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 坐标调整。
        /// </summary>
        public void Mourse_LocationChanged()
        {
            // Only a window in the normal state is parked or snapped; a minimized or maximized
            // window is left where it is.
            if (this.WindowState != FormWindowState.Normal)
            {
                return;
            }
            this.m_Park = false;
            int m_x0 = this.Location.X;
            int m_y0 = this.Location.Y;
            // A coordinate strictly between -15 and 15 is parked, X at 1 and Y at 0. For example,
            // Location (8, 40) parks at (1, 40).
            if (m_x0 < 15 && m_x0 > -15)
            {
                m_x0 = 1;
                this.m_Park = true;
            }
            if (m_y0 < 15 && m_y0 > -15)
            {
                m_y0 = 0;
                this.m_Park = true;
            }
            lock (FormMain.m_LocationLock)
            {
                // A window whose entries were never written, or were already removed, is not moved
                // at all.
                if (!FormMain.m_X_LeftLocation.ContainsKey(this.m_GUID))
                {
                    return;
                }
                // A parked window is only moved to its parking point, and the passes against other
                // windows are skipped.
                if (this.m_Park)
                {
                    // Setting Location here can raise LocationChanged, whose handler takes
                    // m_LocationLock again; a C# lock is reentrant on the same thread, so that
                    // call does not block.
                    this.Location = new Point(m_x0, m_y0);
                    return;
                }
                // Refreshes this window's entries before the passes; m_LocatRight and m_LocatDown
                // keep these pre-snap values through all four passes.
                this.m_LocatRight = this.Location.X + this.Width;
                this.m_LocatDown = this.Location.Y + this.Height;
                FormMain.m_X_LeftLocation[this.m_GUID] = this.Location.X;
                FormMain.m_X_RightLocation[this.m_GUID] = this.m_LocatRight;
                FormMain.m_Y_TopLocation[this.m_GUID] = this.Location.Y;
                FormMain.m_Y_DownLocation[this.m_GUID] = this.m_LocatDown;
                // Four passes follow: this left against others' right edges, this bottom against
                // others' tops, this right against others' left edges, and this top against
                // others' bottoms. m_Park marks a first snap; a second snap in pass two or three
                // returns at once, so the last pass runs only when at most one earlier pass
                // matched.
                foreach (KeyValuePair<Guid, int> fr_m in FormMain.m_X_RightLocation)
                {
                    if (fr_m.Key == this.m_GUID)
                    { continue; }
                    if (this.Location.X > fr_m.Value - FormMain.adsorptionNum
                        && this.Location.X < fr_m.Value + FormMain.adsorptionNum)
                    {
                        // Snaps only if the two windows overlap vertically. Either this top lies
                        // within the other's top to bottom, or this top is above the other and
                        // this bottom reaches its top.
                        int y0_fr_m = FormMain.m_Y_TopLocation[fr_m.Key];
                        int y1_fr_m = FormMain.m_Y_DownLocation[fr_m.Key];
                        if (this.Location.Y >= y0_fr_m)
                        {
                            if (this.Location.Y <= y1_fr_m)
                            {
                                this.Location = new Point(fr_m.Value, this.Location.Y);
                                this.m_Park = true;
                                break;
                            }
                        }
                        else if (this.m_LocatDown >= y0_fr_m)
                        {
                            this.Location = new Point(fr_m.Value, this.Location.Y);
                            this.m_Park = true;
                            break;
                        }
                    }
                }
                foreach (KeyValuePair<Guid, int> ft_m in FormMain.m_Y_TopLocation)
                {
                    if (ft_m.Key == this.m_GUID)
                    { continue; }
                    if (this.m_LocatDown > ft_m.Value - FormMain.adsorptionNum
                    && this.m_LocatDown < ft_m.Value + FormMain.adsorptionNum)
                    {
                        // The horizontal overlap test mirrors the vertical one above. Say
                        // adsorptionNum is 20, this window is at (100, 290) sized 200×100, and
                        // another window has top 400, left 150 and right 450. The bottom 390 lies
                        // in (380, 420), 100 is left of 150 and the right edge 300 reaches 150, so
                        // Location.Y becomes 400 − 100 = 300.
                        int x0_ft_m = FormMain.m_X_LeftLocation[ft_m.Key];
                        int x1_ft_m = FormMain.m_X_RightLocation[ft_m.Key];
                        if (this.Location.X >= x0_ft_m)
                        {
                            if (this.Location.X <= x1_ft_m)
                            {
                                this.Location = new Point(this.Location.X, ft_m.Value - this.Height);
                                if (this.m_Park)
                                {
                                    return;
                                }
                                this.m_Park = true;
                                break;
                            }
                        }
                        else if (this.m_LocatRight >= x0_ft_m)
                        {
                            this.Location = new Point(this.Location.X, ft_m.Value - this.Height);
                            if (this.m_Park)
                            {
                                return;
                            }
                            this.m_Park = true;
                            break;
                        }
                    }
                }
                foreach (KeyValuePair<Guid, int> fl_m in FormMain.m_X_LeftLocation)
                {
                    if (fl_m.Key == this.m_GUID)
                    { continue; }
                    if (this.m_LocatRight > fl_m.Value - FormMain.adsorptionNum
                    && this.m_LocatRight < fl_m.Value + FormMain.adsorptionNum)
                    {
                        int y0_fl_m = FormMain.m_Y_TopLocation[fl_m.Key];
                        int y1_fl_m = FormMain.m_Y_DownLocation[fl_m.Key];
                        if (this.Location.Y >= y0_fl_m)
                        {
                            if (this.Location.Y <= y1_fl_m)
                            {
                                // Places this window so its right edge meets the other window's
                                // left edge.
                                this.Location = new Point(fl_m.Value - this.Width, this.Location.Y);
                                if (this.m_Park)
                                {
                                    return;
                                }
                                this.m_Park = true;
                                break;
                            }
                        }
                        else if (this.m_LocatDown >= y0_fl_m)
                        {
                            this.Location = new Point(fl_m.Value - this.Width, this.Location.Y);
                            if (this.m_Park)
                            {
                                return;
                            }
                            this.m_Park = true;
                            break;
                        }
                    }
                }
                foreach (KeyValuePair<Guid, int> fd_m in FormMain.m_Y_DownLocation)
                {
                    if (fd_m.Key == this.m_GUID)
                    { continue; }
                    if (this.Location.Y > fd_m.Value - FormMain.adsorptionNum
                        && this.Location.Y < fd_m.Value + FormMain.adsorptionNum)
                    {
                        int x0_fd_m = FormMain.m_X_LeftLocation[fd_m.Key];
                        int x1_fd_m = FormMain.m_X_RightLocation[fd_m.Key];
                        if (this.Location.X >= x0_fd_m)
                        {
                            if (this.Location.X <= x1_fd_m)
                            {
                                // Places this top directly on the other window's bottom edge; this
                                // last pass does not touch m_Park.
                                this.Location = new Point(this.Location.X, fd_m.Value);
                                break;
                            }
                        }
                        else if (this.m_LocatRight >= x0_fd_m)
                        {
                            this.Location = new Point(this.Location.X, fd_m.Value);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Resets the edge baseline after a title-strip release. Without it, a left edge shifted by
        /// a move would later read as a left-edge resize (sizeCode 1). m_LocatRight and m_LocatDown
        /// come from the last Form_LocationChanged call.
        /// </summary>
        private void panel_top_MouseUp_1(object sender, MouseEventArgs e)
        {
            old_x0 = Location.X;
            old_x1 = m_LocatRight;
            old_y0 = Location.Y;
            old_y1 = m_LocatDown;
        }
        /// <summary>
        ///关闭坐标。
        /// </summary>
        public void Form_LocationClosed()
        {
            // Removing this window's four entries takes it out of every other window's snap search
            // and makes Mourse_LocationChanged() stop at its registration check.
            lock (FormMain.m_LocationLock)
            {
                FormMain.m_X_LeftLocation.Remove(this.m_GUID);
                FormMain.m_X_RightLocation.Remove(this.m_GUID);
                FormMain.m_Y_TopLocation.Remove(this.m_GUID);
                FormMain.m_Y_DownLocation.Remove(this.m_GUID);
            }
        }
        public void SetMsgLang(string lang)
        {

            SetLang(lang, this);
        }
        private void MessageForm_Load(object sender, EventArgs e)
        {
            // Registers this window's edges first; is_init, set next, is what lets WM_SIZE
            // tracking begin.
            this.Form_LocationChanged();
            is_init = true;
        }
        private void SetLang(string lang, Form form)
        {
            // "zh" maps to the empty name, which the CultureInfo constructor takes as the
            // invariant culture, so Chinese uses the resources that carry no culture suffix; a
            // name the constructor does not recognize makes it throw before anything changes.
            if (lang.Equals("zh"))
            {
                lang = "";
            }
            // Changes the UI culture of the calling thread, so later resource lookups on that
            // thread use it too, not just this form.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);
            if (form != null)
            {
                System.ComponentModel.ComponentResourceManager crm = new System.ComponentModel.ComponentResourceManager(form.GetType());
                // "$this" reapplies the form's own resources before FormMain.AppLang receives the
                // same manager.
                crm.ApplyResources(form, "$this");
                FormMain.AppLang(form, crm);
            }
        }
    }
}
