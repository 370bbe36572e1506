/*
 * Keeps a borderless window registered in FormMain's four shared edge maps (left, right, top,
 * bottom), keyed by a Guid for each instance, and snaps the window to the screen's top-left corner
 * or to other registered windows' edges when a move or resize finishes. Load registers the first
 * edges, records the old_* baseline and sets is_init. Form_LocationChanged rewrites this window's
 * four entries under FormMain.m_LocationLock. WndProc passes every message, after default
 * processing, to the message filter. The filter marks moves and resizes on WM_MOVE and WM_SIZE and
 * snaps on the next WM_SYSCOMMAND. Form_LocationClosed takes the window out of the maps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LormeVel
{
    public partial class DataChartAnalysis : Form
    {

        #region 画面贴边 Form_edge

        int m_LocatRight = 0;//右侧坐标
        int m_LocatDown = 0;//底部坐标
        bool m_Park = false;//是否停靠

        bool is_init = false;//窗体初始化完成
        int old_x0 = 0; // 记录调整大小前的左侧位置
        int old_x1 = 0; // 记录调整大小前的右侧位置
        int old_y0 = 0; // 记录调整大小前的顶部位置
        int old_y1 = 0; // 记录调整大小前的底部位置
        bool is_move = false;//是否正在调整大小

        /// <summary>
        /// The edge the last resize moved: 1 left, 2 top, 3 right, 4 bottom, 0 none. It is reset to
        /// 0 after the resize snap runs on WM_SYSCOMMAND.
        /// </summary>
        int sizeCode = 0;
        #region 窗体移动/缩放监听处理

        /// <summary>
        /// Key for this window in FormMain's shared edge maps. Each instance gets its own key, so
        /// the snapping loops skip their own entry by comparing keys.
        /// </summary>
        Guid m_GUID = Guid.NewGuid();

        public DataChartAnalysis()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Alternation flags for WM_SIZE and WM_MOVE. True means the next message of that kind is
        /// acted on and false means it is skipped, so only every other one counts.
        /// </summary>
        bool is_reply_size = true;
        bool is_reply_move = true;

        private void DataChartAnalysis_Load(object sender, EventArgs e)
        {
            // Registers the edges first, so the baseline below and every later lookup by m_GUID
            // find an entry.
            Form_LocationChanged();
            old_x0 = Location.X;
            old_x1 = m_LocatRight;
            old_y0 = Location.Y;
            old_y1 = m_LocatDown;
            // is_init gates the WM_SIZE path, so Mourse_SizeChanged does not read the maps before
            // this window's entries and baseline exist.
            is_init = true;
        }

        #region 拖动调整窗口大小

        /// <summary>
        /// Each border handler passes its own code to DragWindowSize. None of them acts while the
        /// window is maximized, so a maximized window cannot be resized from its edges.
        /// </summary>
        private void panel_form_right_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                WinUtils.FormUtils.DragWindowSize(this.Handle, 61442);
            }
        }

        private void panel_form_left_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                WinUtils.FormUtils.DragWindowSize(this.Handle, 61441);
            }
        }

        private void panel_form_top_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                WinUtils.FormUtils.DragWindowSize(this.Handle, 61443);
            }
        }

        private void panel_form_bottom_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                WinUtils.FormUtils.DragWindowSize(this.Handle, 61446);
            }
        }

        private void panel_form_top_l_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                WinUtils.FormUtils.DragWindowSize(this.Handle, 61444);
            }
        }

        private void panel_form_top_r_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                WinUtils.FormUtils.DragWindowSize(this.Handle, 61445);
            }
        }

        private void panel_form_bottom_l_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                WinUtils.FormUtils.DragWindowSize(this.Handle, 61447);
            }
        }

        private void panel_form_bottom_r_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                WinUtils.FormUtils.DragWindowSize(this.Handle, 61448);
            }
        }

        /// <summary>
        /// The WM_PARENTNOTIFY handling runs before default processing. Snapping runs after
        /// base.WndProc, so it sees the position and size the message has already applied.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // WM_PARENTNOTIFY reaches the form when a child control such as a border or fill panel
            // is created, destroyed or clicked. It is answered by calling DragWindow on the form's
            // handle before default processing.
            if (m.Msg == FormMain.WM_PARENTNOTIFY)
            {
                WinUtils.FormUtils.DragWindow(this.Handle);
            }
            base.WndProc(ref m);
            Mourse_LocationChanged(ref m);
        }

        #endregion



        /// <summary>
        /// Stores the new edges so that other windows snap against the new size, then repaints the
        /// whole form.
        /// </summary>
        private void DataChartAnalysis_SizeChanged(object sender, EventArgs e)
        {
            Form_LocationChanged();
            this.Refresh();
        }

        /// <summary>
        /// A move shifts the right and bottom edges as well, so all four entries are rewritten.
        /// </summary>
        private void DataChartAnalysis_LocationChanged(object sender, EventArgs e)
        {
            Form_LocationChanged();
        }

        public void Form_LocationChanged()
        {
            // Right and bottom come from location plus size. At (100, 50) with a size of 450×300,
            // the stored edges are left 100, right 550, top 50 and bottom 350.
            m_LocatRight = this.Location.X + this.Width;
            m_LocatDown = this.Location.Y + this.Height;
            // The lock guards the four maps that every registered window reads and writes. Indexer
            // assignment creates this window's entries on the first call and overwrites them
            // afterwards.
            lock (FormMain.m_LocationLock)
            {
                FormMain.m_X_LeftLocation[m_GUID] = this.Location.X;
                FormMain.m_X_RightLocation[m_GUID] = this.m_LocatRight;
                FormMain.m_Y_TopLocation[m_GUID] = this.Location.Y;
                FormMain.m_Y_DownLocation[m_GUID] = this.m_LocatDown;
            }
        }

        /// <summary>
        /// Does nothing unless snapping is switched on in FormMain. Snapping runs only on
        /// WM_SYSCOMMAND. A pending sizeCode means a resize ended; otherwise is_move means a
        /// move ended.
        /// </summary>
        protected void Mourse_LocationChanged(ref Message m)
        {
            if (!FormMain.is_form_adsorption)
            {
                return;
            }
            // The first WM_MOVE sets is_move, the second is skipped, the third sets it again, and
            // so on. is_move stays set until a WM_SYSCOMMAND uses it.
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
                // WM_SIZE uses the same alternation. A counted message calls
                // Mourse_SizeChanged(false), which only records which edge moved and refreshes the
                // baseline, so that the later snap knows the direction.
                if (is_reply_size)
                {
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
            }
            else if (m.Msg == FormMain.WM_SYSCOMMAND)//判断需要贴边（处理 缩放窗口）
            {
                // A pending resize takes precedence over a move. Both markers are cleared, so the
                // next WM_SYSCOMMAND does not snap again.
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

        //记录当前 窗体大小， 如果有不一样的 则把 旧的大小取出来做调整
        public void Mourse_SizeChanged(bool bo)
        {
            // Reads this window's edges as last stored in the maps, not the live Location. The
            // result therefore depends on Form_LocationChanged having run since the size changed.
            int x0 = FormMain.m_X_LeftLocation[m_GUID];
            int x1 = FormMain.m_X_RightLocation[m_GUID];
            int y0 = FormMain.m_Y_TopLocation[m_GUID];
            int y1 = FormMain.m_Y_DownLocation[m_GUID];

            #region 确定是哪个方向进行了拖动
            // Only the first changed edge is recorded, in the order left, top, right, bottom.
            // Dragging the top-left corner changes x0 and y0 but yields 1. If no edge changed,
            // sizeCode keeps its earlier value.
            if (x0 != old_x0)
            {
                sizeCode = 1;
            }
            else if (y0 != old_y0)
            {
                sizeCode = 2;
            }
            else if (x1 != old_x1)
            {
                sizeCode = 3;
            }
            else if (y1 != old_y1)
            {
                sizeCode = 4;
            }
            // The baseline moves on every call, so each comparison is against the previous
            // recorded size, not against where the drag started.
            old_x0 = x0;
            old_x1 = x1;
            old_y0 = y0;
            old_y1 = y1;
            #endregion

            // With bo false the call only records the direction. The snapping below runs only when
            // the message filter sees WM_SYSCOMMAND.
            if (!bo)
            {
                return;
            }
            #region 按方向进行吸附计算，算出x y 和长宽

            switch (sizeCode)
            {
                case 1:
                    // The left edge moves onto another window's left or right edge while the right
                    // edge x1 stays fixed. Example with adsorptionNum 10: x0 is 203, x1 is 600,
                    // and another window's right edge at 200 lies in the open range (190, 210), so
                    // the form moves to X 200 with width 400. break leaves only the current loop,
                    // so a match in the second loop overrides one from the first.
                    foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_X_LeftLocation)// 【处理 左侧吸附】
                    {
                        if (_KeyValue.Key != m_GUID)
                        {
                            if (x0 > _KeyValue.Value - FormMain.adsorptionNum && x0 < _KeyValue.Value + FormMain.adsorptionNum)
                            {
                                this.Location = new Point(_KeyValue.Value, y0);
                                this.Width = x1 - _KeyValue.Value;
                                break;
                            }
                        }
                    }
                    foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_X_RightLocation)// 【处理 左侧连接右侧吸附】
                    {
                        if (_KeyValue.Key != m_GUID)
                        {
                            if (x0 > _KeyValue.Value - FormMain.adsorptionNum && x0 < _KeyValue.Value + FormMain.adsorptionNum)
                            {
                                this.Location = new Point(_KeyValue.Value, y0);
                                this.Width = x1 - _KeyValue.Value;
                                break;
                            }
                        }
                    }
                    break;
                case 2:
                    // The same rule applies vertically. The top edge moves to another window's top
                    // or bottom, and the height is recomputed so that y1 stays fixed.
                    foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_Y_TopLocation)// 【处理 顶部吸附】
                    {
                        if (_KeyValue.Key != m_GUID)
                        {
                            if (y0 > _KeyValue.Value - FormMain.adsorptionNum && y0 < _KeyValue.Value + FormMain.adsorptionNum)
                            {
                                this.Location = new Point(x0, _KeyValue.Value);
                                this.Height = y1 - _KeyValue.Value;
                                break;
                            }
                        }
                    }
                    foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_Y_DownLocation)// 【处理 顶部连接底部吸附】
                    {
                        if (_KeyValue.Key != m_GUID)
                        {
                            if (y0 > _KeyValue.Value - FormMain.adsorptionNum && y0 < _KeyValue.Value + FormMain.adsorptionNum)
                            {
                                this.Location = new Point(x0, _KeyValue.Value);
                                this.Height = y1 - _KeyValue.Value;
                                break;
                            }
                        }
                    }
                    break;
                case 3:
                    // Only the width changes: the left edge stays and the right edge lands on the
                    // matched value. Location.X 100 and a match at 560 give width 460.
                    foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_X_LeftLocation)// 【处理 右侧连接左侧吸附】 
                    {
                        if (_KeyValue.Key != m_GUID)
                        {
                            if (x1 > _KeyValue.Value - FormMain.adsorptionNum && x1 < _KeyValue.Value + FormMain.adsorptionNum)
                            {
                                this.Width = _KeyValue.Value - this.Location.X;
                                break;
                            }
                        }
                    }
                    foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_X_RightLocation)// 【处理 右侧吸附】
                    {
                        if (_KeyValue.Key != m_GUID)
                        {
                            if (x1 > _KeyValue.Value - FormMain.adsorptionNum && x1 < _KeyValue.Value + FormMain.adsorptionNum)
                            {
                                this.Width = _KeyValue.Value - this.Location.X;
                                break;
                            }
                        }
                    }
                    break;
                case 4:
                    // The bottom edge is matched in the same way, changing only the height.
                    foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_Y_TopLocation)// 【处理 底部连接顶部吸附】 
                    {
                        if (_KeyValue.Key != m_GUID)
                        {
                            if (y1 > _KeyValue.Value - FormMain.adsorptionNum && y1 < _KeyValue.Value + FormMain.adsorptionNum)
                            {
                                this.Height = _KeyValue.Value - this.Location.Y;
                                break;
                            }
                        }
                    }
                    foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_Y_DownLocation)// 【处理 底部吸附】
                    {
                        if (_KeyValue.Key != m_GUID)
                        {
                            if (y1 > _KeyValue.Value - FormMain.adsorptionNum && y1 < _KeyValue.Value + FormMain.adsorptionNum)
                            {
                                this.Height = _KeyValue.Value - this.Location.Y;
                                break;
                            }
                        }
                    }
                    break;
            }
            #endregion

        }

        public void Mourse_LocationChanged()
        {
            // Minimized and maximized windows are neither parked nor snapped.
            if (this.WindowState != FormWindowState.Normal) { return; }
            m_Park = false;
            int xl = this.Location.X;
            int yt = this.Location.Y;
            // Within 15 pixels of the screen origin the window parks, with x set to 1 and y set to
            // 0. The bounds are open, so x in -14..14 parks but 15 does not.
            if (xl < 15 && xl > -15)
            {
                xl = 1;
                m_Park = true;
            }
            if (yt < 15 && yt > -15)
            {
                yt = 0;
                m_Park = true;
            }
            // Returns early for a window whose entries Form_LocationClosed has removed, so that
            // window neither parks nor snaps.
            lock (FormMain.m_LocationLock)
            {
                if (!FormMain.m_X_LeftLocation.ContainsKey(m_GUID))
                {
                    return;
                }
                // A screen-corner park skips the window-to-window passes, and this branch leaves
                // the maps as they were.
                if (m_Park)
                {
                    Location = new Point(xl, yt);
                    return;
                }
                #region 进行贴边处理
                // The maps are refreshed before matching. m_LocatRight and m_LocatDown keep these
                // pre-snap values for every overlap test below, even after a pass moves the
                // window.
                m_LocatRight = Location.X + this.Width;
                m_LocatDown = Location.Y + this.Height;
                FormMain.m_X_LeftLocation[m_GUID] = Location.X;
                FormMain.m_X_RightLocation[m_GUID] = m_LocatRight;
                FormMain.m_Y_TopLocation[m_GUID] = Location.Y;
                FormMain.m_Y_DownLocation[m_GUID] = m_LocatDown;

                // In the first pass, the left edge is matched against other windows' right edges.
                // The windows must share vertical span: if this top is above the other's top, this
                // bottom must reach that top; otherwise this top must not be below the other's
                // bottom. Example with adsorptionNum 10: the other window spans Y 100..400 with
                // its right edge at 500, and this window at X 495, Y 50, height 300 has bottom
                // 350, so it moves to X 500.
                foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_X_RightLocation)// 【处理 左侧连接右侧吸附】
                {
                    if (_KeyValue.Key != m_GUID)
                    {
                        if (Location.X > _KeyValue.Value - FormMain.adsorptionNum && Location.X < _KeyValue.Value + FormMain.adsorptionNum)
                        {
                            int _Y0 = FormMain.m_Y_TopLocation[_KeyValue.Key];
                            int _Y1 = FormMain.m_Y_DownLocation[_KeyValue.Key];
                            if (Location.Y < _Y0)
                            {
                                if (m_LocatDown >= _Y0)
                                {
                                    Location = new Point(_KeyValue.Value, Location.Y);
                                    m_Park = true;
                                    break;
                                }
                            }
                            else
                            {
                                if (Location.Y <= _Y1)
                                {
                                    Location = new Point(_KeyValue.Value, Location.Y);
                                    m_Park = true;
                                    break;
                                }
                            }
                        }
                    }
                }

                // In the second pass, the bottom edge meets other windows' top edges where the
                // windows overlap horizontally, and Y becomes that top minus Height. If the first
                // pass already moved X, the method returns right after this snap.
                foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_Y_TopLocation)// 【处理 底部连接顶部吸附】
                {
                    if (_KeyValue.Key != m_GUID)
                    {
                        if (m_LocatDown > _KeyValue.Value - FormMain.adsorptionNum && m_LocatDown < _KeyValue.Value + FormMain.adsorptionNum)
                        {
                            int _X0 = FormMain.m_X_LeftLocation[_KeyValue.Key];
                            int _X1 = FormMain.m_X_RightLocation[_KeyValue.Key];
                            if (Location.X < _X0)
                            {
                                if (m_LocatRight >= _X0)
                                {
                                    Location = new Point(Location.X, _KeyValue.Value - this.Height);
                                    if (m_Park)
                                    {
                                        return;
                                    }
                                    m_Park = true;
                                    break;
                                }
                            }
                            else
                            {
                                if (Location.X <= _X1)
                                {
                                    Location = new Point(Location.X, _KeyValue.Value - this.Height);
                                    if (m_Park)
                                    {
                                        return;
                                    }
                                    m_Park = true;
                                    break;
                                }
                            }

                        }
                    }
                }
                // In the third pass, the right edge meets other windows' left edges and X becomes
                // that left minus Width. If an earlier pass snapped, a match here ends the method.
                foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_X_LeftLocation)// 【处理 右侧连接左侧吸附】 
                {
                    if (_KeyValue.Key != m_GUID)
                    {
                        if (m_LocatRight > _KeyValue.Value - FormMain.adsorptionNum && m_LocatRight < _KeyValue.Value + FormMain.adsorptionNum)
                        {
                            int _Y0 = FormMain.m_Y_TopLocation[_KeyValue.Key];
                            int _Y1 = FormMain.m_Y_DownLocation[_KeyValue.Key];
                            if (Location.Y < _Y0)
                            {
                                if (m_LocatDown >= _Y0)
                                {
                                    Location = new Point(_KeyValue.Value - this.Width, Location.Y);
                                    if (m_Park)
                                    {
                                        return;
                                    }
                                    m_Park = true;
                                    break;
                                }
                            }
                            else
                            {
                                if (Location.Y <= _Y1)
                                {
                                    Location = new Point(_KeyValue.Value - this.Width, Location.Y);
                                    if (m_Park)
                                    {
                                        return;
                                    }
                                    m_Park = true;
                                    break;
                                }
                            }

                        }
                    }
                }
                // In the last pass, the top edge meets other windows' bottom edges. A match with
                // horizontal overlap sets Y to that bottom and ends the method.
                foreach (KeyValuePair<Guid, int> _KeyValue in FormMain.m_Y_DownLocation)// 【处理 底部贴边顶部】  
                {
                    if (_KeyValue.Key != m_GUID)
                    {
                        if (Location.Y > _KeyValue.Value - FormMain.adsorptionNum && Location.Y < _KeyValue.Value + FormMain.adsorptionNum)
                        {
                            int _X0 = FormMain.m_X_LeftLocation[_KeyValue.Key];
                            int _X1 = FormMain.m_X_RightLocation[_KeyValue.Key];
                            if (Location.X < _X0)
                            {
                                if (m_LocatRight >= _X0)
                                {
                                    Location = new Point(Location.X, _KeyValue.Value);
                                    return;
                                }
                            }
                            else
                            {
                                if (Location.X <= _X1)
                                {
                                    Location = new Point(Location.X, _KeyValue.Value);
                                    return;
                                }
                            }
                        }
                    }
                }
                #endregion
            }
        }

        private void panel_top_MouseUp_1(object sender, MouseEventArgs e)
        {
            // Resets the direction baseline to the current location and the cached right and
            // bottom edges, so the next Mourse_SizeChanged compares against where this drag ended.
            old_x0 = Location.X;
            old_x1 = m_LocatRight;
            old_y0 = Location.Y;
            old_y1 = m_LocatDown;
        }

        public void Form_LocationClosed()
        {
            // Removes this window's four entries under the shared lock. Other windows then stop
            // snapping to it, and this window's move snapping returns early.
            lock (FormMain.m_LocationLock)
            {
                FormMain.m_X_LeftLocation.Remove(m_GUID);
                FormMain.m_X_RightLocation.Remove(m_GUID);
                FormMain.m_Y_TopLocation.Remove(m_GUID);
                FormMain.m_Y_DownLocation.Remove(m_GUID);
            }
        }


        #endregion


        #region Dispose
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
