/*
 * Shows a zoomed bitmap in a borderless, resizable window that is dragged by its top strip and
 * that snaps its edges to the screen edge and to other windows. Each window records its four edge
 * coordinates under its own Guid in four shared FormMain dictionaries, guarded by
 * FormMain.m_LocationLock. The entries are written on Load and after every move or resize, and
 * removed on closing. WndProc passes each message, after default handling, to the snap logic,
 * which notes moves and resizes and applies the snap when a WM_SYSCOMMAND arrives. Resizing raises
 * MyZoomSwap with the picture box's shorter side, and closing raises it with zeros.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WinUtils;

namespace LormeVel
{
    public partial class ImgZoomForm : Form
    {
        public ImgZoomForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One code per edge or corner handle, handed to FormUtils.DragWindowSize by the matching
        /// MouseDown handler below to start a resize from that side.
        /// </summary>
        private const int SizeLeft = 61441;
        private const int SizeRight = 61442;
        private const int SizeTop = 61443;
        private const int SizeTopLeft = 61444;
        private const int SizeTopRight = 61445;
        private const int SizeDown = 61446;
        private const int SizeDownLeft = 61447;
        private const int SizeDownRight = 61448;

        /// <summary>
        /// Key of this window in the four shared edge dictionaries; every snap loop skips entries
        /// with this key so a window never snaps to itself.
        /// </summary>
        private Guid m_GUID = Guid.NewGuid();
        /// <summary>
        /// These toggles make WM_SIZE and WM_MOVE handling act on every other message; both start
        /// true so the first message of each kind is acted on.
        /// </summary>
        private bool is_reply_size = true;
        private bool is_reply_move = true;
        /// <summary>
        /// Raised with (1, shorter picture side, 0) after a resize and with (0, 0, 0) while
        /// closing.
        /// </summary>
        public event ZoomSwap MyZoomSwap;

        public void SetZoomImg(Bitmap bit)
        {
            pictureBox_zoom.Image = bit;
        }

        public Size getPicSize()
        {
            return new Size(pictureBox_zoom.Width, pictureBox_zoom.Height);
        }

        private void ImgZoomForm_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, FormMain.form_color_border, 1, ButtonBorderStyle.Solid, FormMain.form_color_border, 1, ButtonBorderStyle.Solid, FormMain.form_color_border, 1, ButtonBorderStyle.Solid, FormMain.form_color_border, 1, ButtonBorderStyle.Solid);
        }

        private void ImgZoomForm_Resize(object sender, EventArgs e)
        {
            // Reports the shorter side of the picture box, the side of the largest square that
            // fits; e.g. a 400×300 box sends 300, while a 250×250 box sends 250 through the else
            // branch.
            if (pictureBox_zoom.Width > pictureBox_zoom.Height)
            {
                if (MyZoomSwap != null)
                {
                    MyZoomSwap(1, pictureBox_zoom.Height, 0);
                }
            }
            else
            {
                if (MyZoomSwap != null)
                {
                    MyZoomSwap(1, pictureBox_zoom.Width, 0);
                }
            }
        }

        private void panel_but_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void panel_form_right_MouseDown(object sender, MouseEventArgs e)
        {
            // Edge resizing is skipped while maximized, so a maximized window keeps its size; the
            // same guard is repeated for each of the eight handles.
            if (WindowState != FormWindowState.Maximized)
                FormUtils.DragWindowSize(Handle, SizeRight);
        }

        private void panel_form_left_MouseDown(object sender, MouseEventArgs e)
        {
            if (WindowState != FormWindowState.Maximized)
                FormUtils.DragWindowSize(Handle, SizeLeft);
        }

        private void panel_form_top_MouseDown(object sender, MouseEventArgs e)
        {
            if (WindowState != FormWindowState.Maximized)
                FormUtils.DragWindowSize(Handle, SizeTop);
        }

        private void panel_form_bottom_MouseDown(object sender, MouseEventArgs e)
        {
            if (WindowState != FormWindowState.Maximized)
                FormUtils.DragWindowSize(Handle, SizeDown);
        }

        /// <summary>
        /// Also wired to panel_form_left_t, so both pieces of the top-left corner start the same
        /// diagonal resize.
        /// </summary>
        private void panel_form_top_l_MouseDown(object sender, MouseEventArgs e)
        {
            if (WindowState != FormWindowState.Maximized)
                FormUtils.DragWindowSize(Handle, SizeTopLeft);
        }

        /// <summary>
        /// Also wired to panel_form_right_t, so both pieces of the top-right corner start the same
        /// diagonal resize.
        /// </summary>
        private void panel_form_top_r_MouseDown(object sender, MouseEventArgs e)
        {
            if (WindowState != FormWindowState.Maximized)
                FormUtils.DragWindowSize(Handle, SizeTopRight);
        }

        /// <summary>
        /// Also wired to panel_form_left_b, so both pieces of the bottom-left corner start the same
        /// diagonal resize.
        /// </summary>
        private void panel_form_bottom_l_MouseDown(object sender, MouseEventArgs e)
        {
            if (WindowState != FormWindowState.Maximized)
                FormUtils.DragWindowSize(Handle, SizeDownLeft);
        }

        /// <summary>
        /// Also wired to panel_form_right_b, so both pieces of the bottom-right corner start the
        /// same diagonal resize.
        /// </summary>
        private void panel_form_bottom_r_MouseDown(object sender, MouseEventArgs e)
        {
            if (WindowState != FormWindowState.Maximized)
                FormUtils.DragWindowSize(Handle, SizeDownRight);
        }

        /// <summary>
        /// Set by a press on panel_tool or on its label1, and cleared only when the pointer leaves
        /// panel_tool; while it is set, each MouseMove hands the drag to FormUtils.DragWindow.
        /// </summary>
        private bool is_DragWindow = false;
        private void panel_tool_MouseDown(object sender, MouseEventArgs e)
        {
            is_DragWindow = true;
        }

        //拖动结束
        private void panel_tool_MouseLeave(object sender, EventArgs e)
        {
            is_DragWindow = false;
        }

        //拖动中
        private void panel_tool_MouseMove(object sender, MouseEventArgs e)
        {
            if (is_DragWindow)
                FormUtils.DragWindow(Handle);
        }

        /// <summary>
        /// Switches the UI culture and reapplies this form's localized resources, so an open window
        /// changes language in place.
        /// </summary>
        public void SetZoomLang(string lang)
        {
            SetLang(lang, this);
        }

        private void SetLang(string lang, Form form)
        {
            // "zh" maps to the empty culture name, which is the invariant culture, so the neutral
            // resources serve Chinese. The culture is changed for the calling thread, which is the
            // culture ApplyResources reads. The form's own "$this" entries are applied first, then
            // FormMain.AppLang handles the controls.
            if ("zh".Equals(lang)) lang = ""; System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang); if (form != null) { System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(form.GetType()); resources.ApplyResources(form, "$this"); FormMain.AppLang(form, resources); }
        }

        #region

        /// <summary>
        /// Cached right and bottom edges (left plus width, top plus height), refreshed by
        /// Form_LocationChanged and by the move snap.
        /// </summary>
        private int m_LocatRight = 0;
        private int m_LocatDown = 0;
        /// <summary>
        /// Set when the window was parked at the screen edge or has already snapped on one axis
        /// during Mourse_LocationChanged.
        /// </summary>
        private bool m_Park = false;    //停靠
        /// <summary>
        /// False until Load has registered this window's edges, so WM_SIZE does not read dictionary
        /// entries that do not exist yet.
        /// </summary>
        private bool is_init = false;
        /// <summary>
        /// Edges seen at the previous size check; Mourse_SizeChanged compares against them to tell
        /// which edge a resize moved.
        /// </summary>
        private int old_x0 = 0;
        private int old_x1 = 0;
        private int old_y0 = 0;
        private int old_y1 = 0;
        /// <summary>
        /// Set on a WM_MOVE and consumed at the next WM_SYSCOMMAND.
        /// </summary>
        private bool is_move = false;
        /// <summary>
        /// The edge the last resize moved: 1 left, 2 top, 3 right, 4 bottom, 0 none. A nonzero
        /// value makes the next WM_SYSCOMMAND snap a resize instead of a move.
        /// </summary>
        private int sizeCode = 0;
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == FormMain.WM_PARENTNOTIFY)
            {
                FormUtils.DragWindow(Handle);  //防止suspendLayout时，拖动窗口
            }
            // Default handling runs first so that Location and Size already reflect the message
            // when the snap logic reads them.
            base.WndProc(ref m);
            Mourse_LocationChanged(ref m);
        }

        private void ImgZoomForm_SizeChanged(object sender, EventArgs e)
        {
            Form_LocationChanged();
            // Refresh repaints the whole form so the hand-drawn 1-pixel border follows the new
            // size.
            Refresh();
        }

        private void ImgZoomForm_LocationChanged(object sender, EventArgs e)
        {
            Form_LocationChanged();
        }

        public void Form_LocationChanged()
        {
            // E.g. Location (100, 50) at 300×200 stores left 100, right 400, top 50, bottom 250.
            // Indexer assignment adds the key on the first call, from Load, and overwrites it
            // afterwards.
            m_LocatRight = Location.X + Width;
            m_LocatDown = Location.Y + Height;
            lock (FormMain.m_LocationLock)
            {
                FormMain.m_X_LeftLocation[m_GUID] = Location.X;
                FormMain.m_X_RightLocation[m_GUID] = m_LocatRight;
                FormMain.m_Y_TopLocation[m_GUID] = Location.Y;
                FormMain.m_Y_DownLocation[m_GUID] = m_LocatDown;
            }
        }

        protected void Mourse_LocationChanged(ref Message m)
        {
            // Snapping can be turned off globally; the edge dictionaries are still kept current by
            // the event handlers.
            if (!FormMain.is_form_adsorption)
                return;

            // WM_MOVE and WM_SIZE are acted on only every other time, because the is_reply flags
            // flip on each message. A move only sets is_move, and the snap waits for
            // WM_SYSCOMMAND, so a window snaps once when the drag ends rather than at every step.
            if (m.Msg == FormMain.WM_MOVE)
            {
                if (is_reply_move)
                {
                    is_move = true;
                    is_reply_move = false;
                }
                else is_reply_move = true;
            }
            else if (m.Msg == FormMain.WM_SIZE)
            {
                if (is_reply_size)
                {
                    // Called only after Load has registered the edges. With false it records the
                    // baseline edges and sets sizeCode but does not snap.
                    if (is_init)
                        Mourse_SizeChanged(false);
                    is_reply_size = false;
                }
                else is_reply_size = true;
            }
            else if (m.Msg == FormMain.WM_SYSCOMMAND)
            {
                // A pending resize takes priority: its snap runs, and the pending move flag is
                // cleared along with it.
                if (sizeCode != 0)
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

        //窗口大小变化后位置处理
        public void Mourse_SizeChanged(bool bo)
        {
            // Indexes by this window's key, so the entries must exist; is_init ensures that for
            // calls coming from WM_SIZE.
            int x0 = FormMain.m_X_LeftLocation[m_GUID];
            int x1 = FormMain.m_X_RightLocation[m_GUID];
            int y0 = FormMain.m_Y_TopLocation[m_GUID];
            int y1 = FormMain.m_Y_DownLocation[m_GUID];

            // Only the first changed edge counts, checked in the order left, top, right, bottom;
            // if none changed, sizeCode keeps its previous value. E.g. dragging the left handle
            // from x 120 to 103 with the right edge fixed gives sizeCode 1.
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
            old_x0 = x0;
            old_x1 = x1;
            old_y0 = y0;
            old_y1 = y1;

            // With bo false the call only records, so repeated WM_SIZE messages during a drag just
            // move the baseline; the snap itself runs once, from WM_SYSCOMMAND.
            if (!bo)
            {
                return;
            }
            switch (sizeCode)
            {
                // Left edge: snaps to any other window's left or right edge within adsorptionNum
                // (bounds exclusive), keeping the right edge at x1. E.g. x0 103, x1 503, another
                // right edge at 100 and an adsorptionNum of 10: 103 lies in (90, 110), so
                // Location.X becomes 100 and Width 403. A match in the second loop replaces one
                // from the first.
                case 1:
                    foreach (KeyValuePair<Guid, int> p in FormMain.m_X_LeftLocation)
                    {
                        if (p.Key == m_GUID)
                            continue;
                        if (x0 > (p.Value - FormMain.adsorptionNum) && x0 < (p.Value + FormMain.adsorptionNum))
                        {
                            Location = new Point(p.Value, y0);
                            Width = x1 - p.Value;
                            break;
                        }
                    }
                    foreach (KeyValuePair<Guid, int> p in FormMain.m_X_RightLocation)
                    {
                        if (p.Key == m_GUID)
                            continue;
                        if (x0 > (p.Value - FormMain.adsorptionNum) && x0 < (p.Value + FormMain.adsorptionNum))
                        {
                            Location = new Point(p.Value, y0);
                            Width = x1 - p.Value;
                            break;
                        }
                    }
                    break;
                // Top edge: same as case 1 on the vertical axis, keeping the bottom at y1.
                case 2:
                    foreach (KeyValuePair<Guid, int> p in FormMain.m_Y_TopLocation)
                    {
                        if (p.Key == m_GUID)
                            continue;
                        if (y0 > (p.Value - FormMain.adsorptionNum) && y0 < (p.Value + FormMain.adsorptionNum))
                        {
                            Location = new Point(x0, p.Value);
                            Height = y1 - p.Value;
                            break;
                        }
                    }
                    foreach (KeyValuePair<Guid, int> p in FormMain.m_Y_DownLocation)
                    {
                        if (p.Key == m_GUID)
                            continue;
                        if (y0 > (p.Value - FormMain.adsorptionNum) && y0 < (p.Value + FormMain.adsorptionNum))
                        {
                            Location = new Point(x0, p.Value);
                            Height = y1 - p.Value;
                            break;
                        }
                    }
                    break;
                // Right edge: the width is set so the right edge lands on the matched x while
                // Location.X stays put.
                case 3:
                    foreach (KeyValuePair<Guid, int> p in FormMain.m_X_LeftLocation)
                    {
                        if (p.Key == m_GUID)
                            continue;
                        if (x1 > (p.Value - FormMain.adsorptionNum) && x1 < (p.Value + FormMain.adsorptionNum))
                        {
                            Width = p.Value - Location.X;
                            break;
                        }
                    }
                    foreach (KeyValuePair<Guid, int> p in FormMain.m_X_RightLocation)
                    {
                        if (p.Key == m_GUID)
                            continue;
                        if (x1 > (p.Value - FormMain.adsorptionNum) && x1 < (p.Value + FormMain.adsorptionNum))
                        {
                            Width = p.Value - Location.X;
                            break;
                        }
                    }
                    break;
                // Bottom edge: the height is set so the bottom lands on the matched y while the
                // top stays put.
                case 4:
                    foreach (KeyValuePair<Guid, int> p in FormMain.m_Y_TopLocation)
                    {
                        if (p.Key == m_GUID)
                            continue;
                        if (y1 > (p.Value - FormMain.adsorptionNum) && y1 < (p.Value + FormMain.adsorptionNum))
                        {
                            Height = p.Value - Location.Y;
                            break;
                        }
                    }
                    foreach (KeyValuePair<Guid, int> p in FormMain.m_Y_DownLocation)
                    {
                        if (p.Key == m_GUID)
                            continue;
                        if (y1 > (p.Value - FormMain.adsorptionNum) && y1 < (p.Value + FormMain.adsorptionNum))
                        {
                            Height = p.Value - Location.Y;
                            break;
                        }
                    }
                    break;
            }
        }

        //窗口移动后位置处理
        public void Mourse_LocationChanged()
        {
            // Minimized and maximized windows are left where they are.
            if (WindowState != FormWindowState.Normal)
                return;

            m_Park = false;
            int locX = Location.X;
            int locY = Location.Y;
            // A window less than 15 pixels from coordinate 0 on either side is parked: X goes to
            // 1, Y to 0, and no window snapping follows. E.g. Location (-8, 40) becomes (1, 40).
            if (locX < 15 && -15 < locX)
            {
                locX = 1;
                m_Park = true;
            }
            if (locY < 15 && -15 < locY)
            {
                locY = 0;
                m_Park = true;
            }

            lock (FormMain.m_LocationLock)
            {
                // Stops if this window is no longer registered, as after Form_LocationClosed has
                // removed it.
                if (!FormMain.m_X_LeftLocation.ContainsKey(m_GUID))
                    return;

                if (m_Park)
                {
                    Location = new Point(locX, locY);
                    return;
                }

                // The unsnapped edges are recorded first. m_LocatRight and m_LocatDown keep these
                // values even after a snap below changes Location.
                m_LocatRight = Location.X + Width;
                m_LocatDown = Location.Y + Height;
                FormMain.m_X_LeftLocation[m_GUID] = Location.X;
                FormMain.m_X_RightLocation[m_GUID] = m_LocatRight;
                FormMain.m_Y_TopLocation[m_GUID] = Location.Y;
                FormMain.m_Y_DownLocation[m_GUID] = m_LocatDown;

                // Left edge against the other windows' right edges. A snap needs vertical overlap:
                // this top inside the other's top–bottom span, or above it with this bottom
                // reaching its top. E.g. left 205, other right 200, an adsorptionNum of 10, and
                // top 50 inside the other's 0–300 span: X becomes 200, beside that window.
                foreach (KeyValuePair<Guid, int> p in FormMain.m_X_RightLocation)
                {
                    if (p.Key == m_GUID)
                        continue;
                    if (Location.X > (p.Value - FormMain.adsorptionNum) && Location.X < (p.Value + FormMain.adsorptionNum))
                    {
                        int locY_0 = FormMain.m_Y_TopLocation[p.Key];
                        int locY_1 = FormMain.m_Y_DownLocation[p.Key];
                        if (Location.Y >= locY_0 && Location.Y <= locY_1)
                        {
                            Location = new Point(p.Value, Location.Y); m_Park = true; break;
                        }
                        else if (Location.Y < locY_0 && m_LocatDown >= locY_0)
                        {
                            Location = new Point(p.Value, Location.Y); m_Park = true; break;
                        }
                    }
                }
                // Bottom against the other windows' tops with horizontal overlap; a snap places
                // the window directly above. m_Park shows that one axis has already snapped, so a
                // second snap ends the method.
                foreach (KeyValuePair<Guid, int> p in FormMain.m_Y_TopLocation)
                {
                    if (p.Key == m_GUID)
                        continue;
                    if (m_LocatDown > (p.Value - FormMain.adsorptionNum) && m_LocatDown < (p.Value + FormMain.adsorptionNum))
                    {
                        int locX_0 = FormMain.m_X_LeftLocation[p.Key];
                        int locX_1 = FormMain.m_X_RightLocation[p.Key];
                        if (Location.X >= locX_0 && Location.X <= locX_1)
                        {
                            Location = new Point(Location.X, p.Value - Height);
                            if (m_Park)
                                return;
                            else
                            {
                                m_Park = true;
                                break;
                            }
                        }
                        else if (Location.X < locX_0 && m_LocatRight >= locX_0)
                        {
                            Location = new Point(Location.X, p.Value - Height);
                            if (m_Park)
                                return;
                            else
                            {
                                m_Park = true;
                                break;
                            }
                        }
                    }
                }
                // Right edge against the other windows' left edges, placing the window just to
                // their left; the Location read here already includes any earlier snap.
                foreach (KeyValuePair<Guid, int> p in FormMain.m_X_LeftLocation)
                {
                    if (p.Key == m_GUID)
                        continue;
                    if (m_LocatRight > (p.Value - FormMain.adsorptionNum) && m_LocatRight < (p.Value + FormMain.adsorptionNum))
                    {
                        int locY_0 = FormMain.m_Y_TopLocation[p.Key];
                        int locY_1 = FormMain.m_Y_DownLocation[p.Key];
                        if (Location.Y >= locY_0 && Location.Y <= locY_1)
                        {
                            Location = new Point(p.Value - Width, Location.Y);
                            if (m_Park)
                                return;
                            else
                            {
                                m_Park = true;
                                break;
                            }
                        }
                        else if (Location.Y < locY_0 && m_LocatDown >= locY_0)
                        {
                            Location = new Point(p.Value - Width, Location.Y);
                            if (m_Park)
                                return;
                            else
                            {
                                m_Park = true;
                                break;
                            }
                        }
                    }
                }
                // Top against the other windows' bottoms, placing the window just below; any match
                // here ends the method.
                foreach (KeyValuePair<Guid, int> p in FormMain.m_Y_DownLocation)
                {
                    if (p.Key == m_GUID)
                        continue;
                    if (Location.Y > (p.Value - FormMain.adsorptionNum) && Location.Y < (p.Value + FormMain.adsorptionNum))
                    {
                        int locX_0 = FormMain.m_X_LeftLocation[p.Key];
                        int locX_1 = FormMain.m_X_RightLocation[p.Key];
                        if (Location.X >= locX_0 && Location.X <= locX_1)
                        {
                            Location = new Point(Location.X, p.Value); return;
                        }
                        else if (Location.X < locX_0 && m_LocatRight >= locX_0)
                        {
                            Location = new Point(Location.X, p.Value); return;
                        }
                    }
                }
            }
        }
        #endregion

        private void ImgZoomForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The entries are removed first, so no other window snaps to this one while it closes;
            // listeners then receive (0, 0, 0).
            Form_LocationClosed();
            MyZoomSwap(0, 0, 0);
        }

        private void panel_tool_MouseUp(object sender, MouseEventArgs e)
        {
            // Stores the edges after a drag as the baseline for Mourse_SizeChanged, so the next
            // resize is compared against the position the window was dragged to.
            old_x0 = Location.X;
            old_x1 = m_LocatRight;
            old_y0 = Location.Y;
            old_y1 = m_LocatDown;
        }

        private void ImgZoomForm_Load(object sender, EventArgs e)
        {
            // The edges are registered before is_init is set, so every WM_SIZE handled from then
            // on finds the entries it reads.
            Form_LocationChanged();
            is_init = true;
        }

        public void Form_LocationClosed()
        {
            // All four removals happen under the same lock the writers use, keeping the
            // dictionaries matched for any code holding that lock.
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
