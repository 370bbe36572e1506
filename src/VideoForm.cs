/*
 * Runs a borderless tool window that shows picture and video thumbnails, sends its button clicks
 * to the owner through the MyVideoFormOrder event, and snaps its edges to other registered windows
 * and to the screen's top-left corner. Each instance stores its four edges under its own m_GUID in
 * four shared FormMain dictionaries, guarded by FormMain.m_LocationLock. Form_LocationChanged
 * rewrites those edges on every move or resize, and Form_LocationClosed removes them when the form
 * closes. WndProc passes every message to the snapping logic after base processing: WM_MOVE and
 * WM_SIZE record that a change happened, and WM_SYSCOMMAND applies the snap. Load must run before
 * resize tracking starts, because it sets the old_* edges and is_init.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Timers;
using System.Windows.Forms;
using System.Threading;
using WinUtils;

namespace LormeVel
{
    public partial class VideoForm : System.Windows.Forms.Form
    { 
        public VideoForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 图标按钮动画定时器
        /// </summary>
        System.Timers.Timer animationTimer = new System.Timers.Timer(50);
        /// <summary>
        /// Frame counter for the thumbnail shrink animation. The values 3, 2 and 1 pick the three
        /// sizes in AnimationTimerOut, and 0 means the animation is finished and the timer is
        /// stopped.
        /// </summary>
        private int animationIndex;
        /// <summary>
        /// Set when the mouse is pressed on the title bar and cleared when it leaves the title bar.
        /// While it is set, mouse moves over the title bar start a window drag.
        /// </summary>
        private bool is_DragWindow;
        /// <summary>
        /// Writes the elapsed-time text to one of two labels. It uses the normal recording label
        /// while FormMain.is_record is set, and the frequency-recording label otherwise.
        /// </summary>
        public void setTiemText(String str)
        {
            if (FormMain.is_record)
            {
                label_video_time.Text = str;
            }
            else
            {
                label_video_ad_time.Text = str;
            }
          
        }
        /// <summary>
        /// 更换图片
        ///  code 1：图片 2：视频
        /// </summary>
        public void setVideoPicImg(int code,String path)
        {
            // Code 1 refreshes the picture thumbnail, and code 2 refreshes the video thumbnail.
            // Any other code leaves both untouched.
            if (code == 1)
            {
                // FormMain.bmp_view is shared state. The current bitmap is passed in, the result
                // is stored back, and then it is shown here, so both thumbnails can end up showing
                // the same shared field.
                FormMain.bmp_view = FormMain.GetPictureThumb( path, FormMain.bmp_view);
                pictureBox_pic.Image = FormMain.bmp_view;
                // If an animation is already running, turning the timer off and on restarts the 50
                // ms wait but keeps the current animationIndex. So the shrink continues from its
                // current frame instead of starting over.
                if (animationTimer.Enabled)
                {
                    animationTimer.Enabled = false;
                    animationTimer.Enabled = true;
                }
                else { 
                    // A fresh animation starts at frame 3, the largest of the three sizes. Three
                    // ticks later the frame reaches 1 and the timer stops itself.
                    animationIndex = 3;
                    animationTimer.Start();
                }
            }
            else if (code == 2)
            {
                // The video thumbnail goes through the same shared FormMain.bmp_view field, but it
                // does not trigger the shrink animation.
                FormMain.bmp_view = FormMain.GetVideoImg( path, FormMain.bmp_view);
                pictureBox_video.Image = FormMain.bmp_view; ;
            }
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from a finalizer.
        /// The base class then releases the window itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void VideoForm_Paint(object sender, PaintEventArgs e)
        {
            // FormBorderStyle is None, so this draws a 1-pixel border in
            // FormMain.form_color_border on all four sides of the client area.
            // VideoForm_SizeChanged calls Refresh so the border is redrawn at the new size.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                FormMain.form_color_border, 1, ButtonBorderStyle.Solid,
                FormMain.form_color_border, 1, ButtonBorderStyle.Solid,
                FormMain.form_color_border, 1, ButtonBorderStyle.Solid,
                FormMain.form_color_border, 1, ButtonBorderStyle.Solid);
        }

        private void panel_but_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        // 图片按钮点击 
        private void panel_but_pic_Click(object sender, EventArgs e)
        {
            // The picture order is sent only while FormMain.is_open is set. Otherwise the click is
            // ignored.
            if (!FormMain.is_open)
            {
                return;
            }
            this.MyVideoFormOrder(1, 0);
        }
        //视频按钮点击 光谱记录
        private void panel_video_Click(object sender, EventArgs e)
        {
            // The two recording modes exclude each other: while the frequency recording flag is
            // set, this button does nothing.
            if (FormMain.is_record_ad)
            {
                return;
            }
            // A click passes this check when FormMain.is_open is set or a recording is already
            // running. The second case still lets the button send the order while is_open is
            // clear.
            if (!FormMain.is_open && !FormMain.is_record)
            {
                return;
            }
            this.MyVideoFormOrder(2, 0);
        }
        // 激发看图
        private void pictureBox_pic_Click(object sender, EventArgs e)
        {
            // Order 3 means a thumbnail was clicked. The second argument tells which one: 1 for
            // the picture and 2 for the video.
            this.MyVideoFormOrder(3, 1);
        }
        // 激发视频
        private void pictureBox_video_Click(object sender, EventArgs e)
        {
            this.MyVideoFormOrder(3, 2);
        }
        //图片周围绿线
        private void pictureBox_pic_Paint(object sender, PaintEventArgs e)
        {
            // Both thumbnails get a 1-pixel frame in FormMain.select_text_color. It is drawn on
            // every paint, so it stays visible after each Image change.
            ControlPaint.DrawBorder(e.Graphics, this.pictureBox_pic.ClientRectangle,
               FormMain.select_text_color, 1, ButtonBorderStyle.Solid,
               FormMain.select_text_color, 1, ButtonBorderStyle.Solid,
               FormMain.select_text_color, 1, ButtonBorderStyle.Solid,
               FormMain.select_text_color, 1, ButtonBorderStyle.Solid);
        }
        //视频周围绿线
        private void pictureBox_video_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.pictureBox_video.ClientRectangle,
               FormMain.select_text_color, 1, ButtonBorderStyle.Solid,
               FormMain.select_text_color, 1, ButtonBorderStyle.Solid,
               FormMain.select_text_color, 1, ButtonBorderStyle.Solid,
               FormMain.select_text_color, 1, ButtonBorderStyle.Solid);
        }
        private void VideoForm_Load(object sender, EventArgs e)
        {
            
            // The timer is a System.Timers.Timer, so Elapsed runs on a thread-pool thread.
            // AnimationTimerOut therefore marshals its work back to the UI thread.
            animationTimer.Elapsed += new ElapsedEventHandler(AnimationTimerOut);
            animationTimer.AutoReset = true;
            // Setting Enabled and then calling Stop leaves the timer stopped, with AutoReset on.
            // setVideoPicImg is what starts it later.
            animationTimer.Enabled = true;
            animationTimer.Stop();
            // These seed the edge values that Mourse_SizeChanged compares against. Without them,
            // the first resize would be measured against zeros and could pick the wrong edge.
            old_x0 = this.Location.X;
            old_y0 = this.Location.Y;
            old_x1 =old_x0 + this.Width;
            old_y1= old_y0  +this.Height;

            //初始化频率选择
            this.comB_frequency.SelectedIndex = 2;

            // Registers this window's edges in the shared dictionaries. is_init is set only after
            // this, and until then WM_SIZE messages skip Mourse_SizeChanged, which reads those
            // dictionaries by m_GUID.
            Form_LocationChanged();
            is_init = true;
        }

        private void AnimationTimerOut(object source, ElapsedEventArgs e)
        {
            // Invoke blocks the timer thread until the UI thread has resized the picture box,
            // because controls may only be touched from the thread that created them.
            this.Invoke(new Action(() =>
            {
                switch (animationIndex)
                {
                    // Each frame keeps the box's horizontal center at 25. For example, 1 plus
                    // 48/2, 3 plus 44/2 and 5 plus 40/2 all give 25. The vertical center stays
                    // near 26 while the box shrinks.
                    case 3:
                        // 图标变小
                       pictureBox_pic.Location = new System.Drawing.Point(1, 8);
                       pictureBox_pic.Size = new System.Drawing.Size(48, 36);
                        animationIndex--;
                        break;
                    case 2:
                        // 图标变小
                        pictureBox_pic.Location = new System.Drawing.Point(3, 9);
                        pictureBox_pic.Size = new System.Drawing.Size(44, 33);
                        animationIndex--;
                        break;
                    case 1:
                        // 图标变小
                        pictureBox_pic.Location = new System.Drawing.Point(5, 11);
                        pictureBox_pic.Size = new System.Drawing.Size(40, 30);
                        // The last frame sets the counter to 0 and stops the timer. A later tick,
                        // or a value of 0, matches no case and does nothing.
                        animationIndex=0;
                        animationTimer.Stop();
                        break;
                }
            }));
        }
        private void panel_top_MouseDown(object sender, MouseEventArgs e)
        {
            // The label_title MouseDown handler is wired here as well, so pressing on the title
            // text also arms the drag.
            is_DragWindow=true;
        }

        private void panel_top_MouseLeave(object sender, EventArgs e)
        {
            is_DragWindow=false;
        }
        private void panel_top_MouseMove(object sender, MouseEventArgs e)
        {
           // The drag is handed to FormUtils.DragWindow with this window's handle. is_DragWindow
           // only decides whether mouse moves start it.
           if (is_DragWindow)
           {
                FormUtils.DragWindow(this.Handle);
            }
        }

        /// <summary>
        /// The press shows the plain image and the release shows the highlighted one, which gives
        /// visual feedback while the button is held.
        /// </summary>
        private void panel_but_pic_MouseDown(object sender, MouseEventArgs e)
        {
            this.panel_but_pic.BackgroundImage = LormeVel.Properties.Resources.pic;
        }

        private void panel_but_pic_MouseEnter(object sender, EventArgs e)
        {
            this.panel_but_pic.BackgroundImage = LormeVel.Properties.Resources.pic_but;
        }

        private void panel_but_pic_MouseLeave(object sender, EventArgs e)
        {
            this.panel_but_pic.BackgroundImage = LormeVel.Properties.Resources.pic;
        }

        private void panel_but_pic_MouseUp(object sender, MouseEventArgs e)
        {
            this.panel_but_pic.BackgroundImage = LormeVel.Properties.Resources.pic_but;
        }

        private void panel_video_MouseEnter(object sender, EventArgs e)
        {
            // While a normal recording is running, hovering does not replace the recording image
            // with the hover image.
            if (!FormMain.is_record)
            {
                this.panel_video.BackgroundImage = LormeVel.Properties.Resources.video_but_select;
            }
        }
        /// <summary>
        /// code 2 targets the normal recording button, and any other code targets the frequency
        /// recording button. bo set to true shows the active image and false shows the idle one.
        /// </summary>
        public void UpdateVideoImg(bool bo,int code)
        {
            if (code == 2)
            {
                if (bo)
                {
                    this.panel_video.BackgroundImage = LormeVel.Properties.Resources.video_but;
                }
                else
                {
                    this.panel_video.BackgroundImage = LormeVel.Properties.Resources.video;
                }
            }
            else
            {
                if (bo)
                {
                    this.panel_video_ad.BackgroundImage = LormeVel.Properties.Resources.video_but;
                }
                else
                {
                    this.panel_video_ad.BackgroundImage = LormeVel.Properties.Resources.video;
                }
            }
          
        }
        private void panel_video_MouseLeave(object sender, EventArgs e)
        {
            // On leave, the image follows the recording flag, so the active image stays visible
            // during a recording even after a hover.
            if (FormMain.is_record)
            {
                this.panel_video.BackgroundImage = LormeVel.Properties.Resources.video_but;
            }
            else
            {
                this.panel_video.BackgroundImage = LormeVel.Properties.Resources.video;
            }
        }
        // 关闭窗口
        private void VideoForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            // The edges are removed from the shared dictionaries before order 4 is raised. Other
            // windows' snapping therefore no longer sees this window while the owner handles the
            // close.
            Form_LocationClosed();
            this.MyVideoFormOrder(4, 0);
        }
        //窗体缩放 右侧
        private void panel_form_right_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                // The value passed is 0xF000 combined with the edge code by bitwise OR. Resizing
                // is skipped while the window is maximized. The other seven edge and corner
                // handlers follow the same pattern, and the small corner panels inside each edge
                // reuse the corner handlers.
                FormUtils.DragWindowSize(this.Handle, (0xF000 | (int)WMSZ.RIGHT));
            }
        }
        //窗体缩放 左侧
        private void panel_form_left_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(this.Handle, (0xF000 | (int)WMSZ.LEFT));
            }
        }
        // 窗体缩放 顶部
        private void panel_form_top_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(this.Handle, (0xF000 | (int)WMSZ.TOP));
            }
        }
        // 窗体缩放 底部
        private void panel_form_bottom_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(this.Handle, (0xF000 | (int)WMSZ.BOTTOM));
            }
        }
        // 窗体缩放 左上
        private void panel_form_top_l_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(this.Handle, (0xF000 | (int)WMSZ.TOPLEFT));
            }
        }
        // 窗体缩放 右上
        private void panel_form_top_r_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(this.Handle, (0xF000 | (int)WMSZ.TOPRIGHT));
            }
        }
        // 窗体缩放 左下
        private void panel_form_bottom_l_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(this.Handle, (0xF000 | (int)WMSZ.BOTTOMLEFT));
            }
        }
        // 窗体缩放 右下
        private void panel_form_bottom_r_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(this.Handle, (0xF000 | (int)WMSZ.BOTTOMRIGHT));
            }
        }
        // 更换语言
        public void SetVideoLang(String lang)
        {
            // Applies the language to this form only. Child controls are handled by
            // FormMain.AppLang with the same resource manager.
            SetLang(lang, this);
        }
        private void SetLang(String lang, Form form)
        {
            // The code "zh" is turned into the empty culture name, which is the invariant culture.
            // ApplyResources then uses the neutral resources, while any other code selects its own
            // satellite resources.
            if ("zh".Equals(lang))
            {
                lang = "";
            }
            // Only the calling thread's UI culture is changed, and the resource manager reads that
            // culture when it applies the resources.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            if (form != null)
            {
                ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
                resources.ApplyResources(form, "$this");
                FormMain.AppLang(form, resources);
            }
        }
        protected override void WndProc(ref Message m)
        {
            // WM_PARENTNOTIFY is handled before base processing, so a click that reaches a child
            // control can still start a window drag through FormUtils.DragWindow.
            if (m.Msg == FormMain.WM_PARENTNOTIFY)
            {// 左键单击结束 拖动界面
                FormUtils.DragWindow(this.Handle);
            }
            base.WndProc(ref m);
            // Snapping runs after base processing, so Location and size already show the effect of
            // this message when the edges are read.
            Mourse_LocationChanged(ref m);
        }

        /// <summary>
        /// Stays false until Load has finished registering this window, which keeps early WM_SIZE
        /// messages away from the dictionaries.
        /// </summary>
        private bool is_init;
        /// <summary>
        /// Edges as they were at the last check. Mourse_SizeChanged compares them with the stored
        /// edges to find which side a resize moved, and panel_top_MouseUp updates them after a
        /// title-bar drag.
        /// </summary>
        private int old_x0;
        private int old_x1;
        private int old_y0;
        private int old_y1;

        // 响应位置重复
        private bool is_reply_size=true;
        private bool is_reply_move=true;
        /// <summary>
        /// Set by a counted WM_MOVE message. It tells the next WM_SYSCOMMAND to run the move snap,
        /// unless a resize is pending.
        /// </summary>
        private bool is_move=false;
        //拖动大小的修改
        private int sizeCode=0;//1.左修改 2.上修改 3.右修改 4.下修改

        private void VideoForm_SizeChanged(object sender, EventArgs e)
        {
            Form_LocationChanged();
            // Refresh forces a full repaint, so the 1-pixel border drawn in VideoForm_Paint
            // follows the new size instead of leaving old border lines inside the client area.
            this.Refresh();

        }
        private void VideoForm_LocationChanged(object sender, EventArgs e)
        {
           Form_LocationChanged();

        }

        /// <summary>
        /// This window's right and bottom edges. They are cached here because the snapping passes
        /// compare them with other windows' edges without recalculating them.
        /// </summary>
        private int m_LocatRight;
        private int m_LocatDown;
        /// <summary>
        /// Records whether a snap has already been applied in the current move pass. Later passes
        /// use it to decide whether they may still move the window.
        /// </summary>
        private bool m_Park;
        /// <summary>
        /// //窗体形状或者位置改变时 修改全局静态位置变量
        /// </summary>
        private Guid m_GUID = Guid.NewGuid();
        public void Form_LocationChanged()
        {
            // The right and bottom edges are Location plus size. For example, a window at (100,
            // 50) with size 300×200 stores the edges 100, 400, 50 and 250.
            m_LocatRight = this.Location.X + this.Width;
            m_LocatDown = this.Location.Y + this.Height;
            // All four dictionaries are updated inside one lock, so another window never reads a
            // mix of old and new edges for this GUID.
            lock (FormMain.m_LocationLock)
            {
                FormMain.m_X_LeftLocation[m_GUID] = this.Location.X;
                FormMain.m_X_RightLocation[m_GUID] = m_LocatRight;
                FormMain.m_Y_TopLocation[m_GUID] = this.Location.Y;
                FormMain.m_Y_DownLocation[m_GUID] = m_LocatDown;
            }
        }
        /// <summary>
        /// Snapping runs only while FormMain.is_form_adsorption is set. WM_MOVE and WM_SIZE each
        /// flip their own is_reply flag, so only the first, third, fifth… message of each kind
        /// acts. The matching WM_SYSCOMMAND then applies either a resize snap (sizeCode &gt; 0) or
        /// a move snap (is_move), and clears both flags so the next gesture starts fresh.
        /// </summary>
        protected  void Mourse_LocationChanged( ref Message m)
        {

            if (!FormMain.is_form_adsorption)
            {
                return;
            }
            // 窗体移动
            if (m.Msg == FormMain.WM_MOVE)
            {
                // The counting alternates: the first WM_MOVE sets is_move, the second only re-arms
                // the flag, and so on. This toggle is the only thing that sets is_move.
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
            {// 窗体大小改变
                if (is_reply_size)
                {
                    // WM_SIZE only records which edge changed, by calling with false, and does not
                    // snap. Before is_init is set, only the toggle is updated.
                    if (is_init)
                    {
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
            {// 左键单击结束 拖动窗体 拖动窗体大小
                // A pending resize takes priority over a move. Both flags are cleared, so a move
                // recorded during the same gesture does not also trigger a move snap.
                if (sizeCode > 0)
                {
                    this.Mourse_SizeChanged(true);
                    sizeCode = 0;
                    is_move = false;
                }
                else
                {
                    if (is_move)
                    {
                        this.Mourse_LocationChanged();
                        is_move = false;
                    }
                }

            }
        }
        //左 1 上 2 右 3 下 4
        public void Mourse_SizeChanged(bool bo)
        {
            // The current edges are read from the shared dictionaries, not from Location. They are
            // only as fresh as the last Form_LocationChanged call, which runs on SizeChanged and
            // LocationChanged.
            int x0 = FormMain.m_X_LeftLocation[m_GUID];
            int x1 = FormMain.m_X_RightLocation[m_GUID];
            int y0 = FormMain.m_Y_TopLocation[m_GUID];
            int y1 = FormMain.m_Y_DownLocation[m_GUID];

            // Only the first changed edge is recorded, checked in the order left, top, right,
            // bottom. If no edge changed, sizeCode keeps its previous value.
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
            // With false, the edges are only recorded for the later WM_SYSCOMMAND. With true,
            // sizeCode selects which edge to snap.
            if (!bo)
            {
                return;
            }
            // Each case compares the moved edge with the same-side edges of other windows first,
            // and then with the opposite-side edges. A match in the second loop returns at once,
            // while a match in the first loop only breaks out, so the second loop can still move
            // it again.
            switch (sizeCode)
            {
                case 1:
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_X_LeftLocation)
                    {
                        if (kvp.Key == m_GUID) { continue; }
                        // The bounds are strict. With adsorptionNum of 10 and another left edge at
                        // 200, an x0 of 205 snaps but an x0 of 210 does not. With x1 at 500, the
                        // window moves to x = 200 and its width becomes 300, which keeps the right
                        // edge in place.
                        if (x0 > kvp.Value - FormMain.adsorptionNum && x0 < kvp.Value + FormMain.adsorptionNum)
                        {
                            this.Location = new Point(kvp.Value, y0);
                            this.Width = x1 - kvp.Value;
                            break;
                        }
                    }
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_X_RightLocation)
                    {
                        if (kvp.Key == m_GUID) { continue; }
                        if (x0 > kvp.Value - FormMain.adsorptionNum && x0 < kvp.Value + FormMain.adsorptionNum)
                        {
                            this.Location = new Point(kvp.Value, y0);
                            this.Width = x1 - kvp.Value;
                            return;
                        }
                    }
                    break;
                case 2:
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_Y_TopLocation)
                    {
                        if (kvp.Key == m_GUID) { continue; }
                        if (y0 > kvp.Value - FormMain.adsorptionNum && y0 < kvp.Value + FormMain.adsorptionNum)
                        {
                            this.Location = new Point(x0, kvp.Value);
                            this.Height = y1 - kvp.Value;
                            break;
                        }
                    }
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_Y_DownLocation)
                    {
                        if (kvp.Key == m_GUID) { continue; }
                        if (y0 > kvp.Value - FormMain.adsorptionNum && y0 < kvp.Value + FormMain.adsorptionNum)
                        {
                            this.Location = new Point(x0, kvp.Value);
                            this.Height = y1 - kvp.Value;
                            return;
                        }
                    }
                    break;
                case 3:
                    // For the right edge, only Width changes. The left edge and Location stay
                    // where they are.
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_X_LeftLocation)
                    {
                        if (kvp.Key == m_GUID) { continue; }
                        if (x1 > kvp.Value - FormMain.adsorptionNum && x1 < kvp.Value + FormMain.adsorptionNum)
                        {
                            // Width is taken from the live Location.X rather than from the stored
                            // x0. For example, if another window's left edge is 600 and Location.X
                            // is 100, the width becomes 500.
                            this.Width = kvp.Value - this.Location.X;
                            break;
                        }
                    }
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_X_RightLocation)
                    {
                        if (kvp.Key == m_GUID) { continue; }
                        if (x1 > kvp.Value - FormMain.adsorptionNum && x1 < kvp.Value + FormMain.adsorptionNum)
                        {
                            this.Width = kvp.Value - this.Location.X;
                            return;
                        }
                    }
                    break;
                case 4:
                    // The bottom edge snaps in the same way as the right edge, changing only
                    // Height and measuring from the live Location.Y.
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_Y_TopLocation)
                    {
                        if (kvp.Key == m_GUID) { continue; }
                        if (y1 > kvp.Value - FormMain.adsorptionNum && y1 < kvp.Value + FormMain.adsorptionNum)
                        {
                            this.Height = kvp.Value - this.Location.Y;
                            break;
                        }
                    }
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_Y_DownLocation)
                    {
                        if (kvp.Key == m_GUID) { continue; }
                        if (y1 > kvp.Value - FormMain.adsorptionNum && y1 < kvp.Value + FormMain.adsorptionNum)
                        {
                            this.Height = kvp.Value - this.Location.Y;
                            return;
                        }
                    }
                    break;
            }
        }


        /// <summary>
        /// 窗体相互吸附
        /// </summary>
        public void Mourse_LocationChanged()
        {
            // Snapping is done only in the normal state. The stored edges of a minimized or
            // maximized window are not used here.
            if (this.WindowState != FormWindowState.Normal)
            {
                // 最小化 或 最大化时不判定
                return;
            }

            m_Park = false;
            int locatX = this.Location.X;
            int locatY = this.Location.Y;
            //左上角和屏幕贴合时 大对屏幕修改
            if (locatX < 15 && -15 < locatX)
            {
                // Any X strictly between -15 and 15 is treated as touching the screen's left side.
                // For example, X = -7 becomes 1, and Y = 9 becomes 0 in the next check.
                locatX = 1;
                m_Park = true;
            }
            if (locatY < 15 && -15 < locatY)
            {
                locatY = 0;
                m_Park = true;
            }

            lock (FormMain.m_LocationLock)
            {
                // The window is no longer registered after Form_LocationClosed, so no snap is
                // applied during or after closing.
                if (!FormMain.m_X_LeftLocation.ContainsKey(m_GUID))
                {
                    return;
                }
                // A park at the screen corner takes priority over snapping to other windows and
                // returns without rewriting the dictionaries. Setting Location raises
                // LocationChanged, which records the new edges.
                if (m_Park)
                {//左上角和屏幕贴合 
                    this.Location = new Point(locatX, locatY);
                    return;
                }
                else
                {
                    // The dictionaries are refreshed here so the passes below compare against this
                    // window's current position. Later Location changes in this method raise
                    // LocationChanged, and its handler takes the same lock again, which Monitor
                    // allows on the same thread.
                    m_LocatRight = this.Location.X + this.Width;
                    m_LocatDown = this.Location.Y + this.Height;
                    FormMain.m_X_LeftLocation[m_GUID] = this.Location.X;
                    FormMain.m_X_RightLocation[m_GUID] = m_LocatRight;
                    FormMain.m_Y_TopLocation[m_GUID] = this.Location.Y;
                    FormMain.m_Y_DownLocation[m_GUID] = m_LocatDown;


                    // 边缘响应不同的窗口
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_X_RightLocation)
                    {
                        if (kvp.Key == m_GUID) { continue; }
                        // Pass 1 compares this window's left edge with other windows' right edges.
                        // The first match that also overlaps vertically snaps the window, and the
                        // loop ends.
                        if (this.Location.X > kvp.Value - FormMain.adsorptionNum
                            && this.Location.X < kvp.Value + FormMain.adsorptionNum)
                        {// left --> right
                            int y0 = FormMain.m_Y_TopLocation[kvp.Key];
                            int y1 = FormMain.m_Y_DownLocation[kvp.Key];
                            // Vertical overlap check. If this window starts above the other one,
                            // its bottom must reach the other's top. If it starts below the
                            // other's bottom, it is skipped. For example, a top at 40 and a bottom
                            // at 240 against the range 100 to 300 still snaps.
                            if (this.Location.Y < y0)
                            {
                                if (this.m_LocatDown < y0)
                                {
                                    continue;
                                }
                                this.Location = new Point(kvp.Value, this.Location.Y);
                                m_Park = true;
                                break;
                            }
                            if (this.Location.Y > y1)
                            {
                                continue;
                            }
                            this.Location = new Point(kvp.Value, this.Location.Y);
                            m_Park = true;
                            break;

                        }
                    }
                    // Pass 2 places this window's bottom on top of another window by setting Y to
                    // that window's top minus Height. It uses the bottom cached before pass 1.
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_Y_TopLocation)
                    {
                        if (kvp.Key == m_GUID) { continue; }
                        if (this.m_LocatDown > kvp.Value - FormMain.adsorptionNum
                            && this.m_LocatDown < kvp.Value + FormMain.adsorptionNum)
                        {// down --> top    
                            int x0 = FormMain.m_X_LeftLocation[kvp.Key];
                            int x1 = FormMain.m_X_RightLocation[kvp.Key];
                            if (this.Location.X < x0)
                            {
                                if (this.m_LocatRight < x0)
                                {
                                    continue;
                                }
                                this.Location = new Point(this.Location.X, kvp.Value - this.Height);
                                // If pass 1 already snapped horizontally, this vertical snap is
                                // the last step and the method returns. At most one horizontal and
                                // one vertical snap happen this way.
                                if (m_Park) { return; }
                                m_Park = true;
                                break;
                            }
                            if (this.Location.X > x1)
                            {
                                continue;
                            }
                            this.Location = new Point(this.Location.X, kvp.Value - this.Height);
                            if (m_Park) { return; }
                            m_Park = true;
                            break;

                        }
                    }
                    // Pass 3 places this window's right edge against another window's left edge,
                    // using the same vertical-overlap rule as pass 1.
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_X_LeftLocation)
                    {
                        if (kvp.Key == m_GUID) { continue; }
                        if (this.m_LocatRight > kvp.Value - FormMain.adsorptionNum &&
                            this.m_LocatRight < kvp.Value + FormMain.adsorptionNum)
                        {// right --> left                       
                            int y0 = FormMain.m_Y_TopLocation[kvp.Key];
                            int y1 = FormMain.m_Y_DownLocation[kvp.Key];
                            if (this.Location.Y < y0)
                            {
                                if (this.m_LocatDown < y0)
                                {
                                    continue;
                                }
                                this.Location = new Point(kvp.Value - this.Width, this.Location.Y);
                                if (m_Park) { return; }
                                m_Park = true;
                                break;
                            }
                            if (this.Location.Y > y1)
                            {
                                continue;
                            }
                            this.Location = new Point(kvp.Value - this.Width, this.Location.Y);
                            if (m_Park) { return; }
                            m_Park = true;
                            break;

                        }
                    }
                    // Pass 4 places this window's top on another window's bottom. It does not
                    // check m_Park, so it can still run after an earlier snap that did not return.
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_Y_DownLocation)
                    {
                        if (kvp.Key == m_GUID) { continue; }
                        if (this.Location.Y > kvp.Value - FormMain.adsorptionNum
                            && this.Location.Y < kvp.Value + FormMain.adsorptionNum)
                        {// top --> donw 
                            int x0 = FormMain.m_X_LeftLocation[kvp.Key];
                            int x1 = FormMain.m_X_RightLocation[kvp.Key];
                            if (this.Location.X < x0)
                            {
                                if (this.m_LocatRight < x0)
                                {
                                    continue;
                                }
                                this.Location = new Point(this.Location.X, kvp.Value);
                                // Snaps the top edge and stops at the first overlapping window,
                                // without setting m_Park.
                                break;
                            }
                            if (this.Location.X > x1)
                            {
                                continue;
                            }
                            this.Location = new Point(this.Location.X, kvp.Value);
                            break;

                        }
                    }

                }

            }
        }

        // 窗口运动结束
        private void panel_top_MouseUp(object sender, MouseEventArgs e)
        {
            // After a title-bar drag ends, the old_* edges take the new position, so the next
            // resize compares against where the window is now. The right and bottom edges come
            // from the values cached by the last location update.
            old_x0 = this.Location.X;
            old_x1 = m_LocatRight;
            old_y0 = this.Location.Y;
            old_y1 = m_LocatDown;

        }

        private void label_title_Click(object sender, EventArgs e)
        {

        }
        // 频率广告记录
        private void panel_video_ad_Click(object sender, EventArgs e)
        {
            // Frequency recording is blocked while a normal recording is running, the same rule
            // panel_video_Click uses the other way round.
            if (FormMain.is_record)
            {
                return;
            }
            // The click passes this check when FormMain.is_open is set or a frequency recording is
            // already running.
            if (!FormMain.is_open && !FormMain.is_record_ad)
            {
                return;
            }

            // The combo's Enabled state is the opposite of the flag before the click: it is
            // enabled when is_record_ad is set and disabled when it is clear.
            if (FormMain.is_record_ad)
            {
                comB_frequency.Enabled = true;
            }
            else
            {
                comB_frequency.Enabled = false;
            }
            // The selected item's text must parse as an integer. The parsed value is sent as the
            // argument of order 5. Load sets the selection to index 2 so there is always text to
            // parse.
            this.MyVideoFormOrder(5,Int32.Parse(comB_frequency.Text));
        }

        private void panel_video_ad_MouseEnter(object sender, EventArgs e)
        {
            if (!FormMain.is_record_ad)
            {
                // While frequency recording is running, hovering does not replace the active
                // image.
                this.panel_video_ad.BackgroundImage = LormeVel.Properties.Resources.video_but_select;
            }
        }

        private void panel_video_ad_MouseLeave(object sender, EventArgs e)
        {

            // On leave, the image follows is_record_ad, matching the rule that
            // panel_video_MouseLeave uses for the normal recording button.
            if (FormMain.is_record_ad)
            {
                this.panel_video_ad.BackgroundImage = LormeVel.Properties.Resources.video_but;
            }
            else
            {
                this.panel_video_ad.BackgroundImage = LormeVel.Properties.Resources.video;
            }
        }

        public void Form_LocationClosed()
        {
            lock (FormMain.m_LocationLock)
            {
                // All four entries for this GUID are removed inside one lock, so other windows'
                // snapping passes never find just some of this window's edges.
                FormMain.m_X_LeftLocation.Remove(m_GUID);
                FormMain.m_X_RightLocation.Remove(m_GUID);
                FormMain.m_Y_TopLocation.Remove(m_GUID);
                FormMain.m_Y_DownLocation.Remove(m_GUID);
            }
        }

        /// <summary>
        /// Carries every user command to the owner as a code and an argument: 1 for picture, 2 for
        /// recording, 3 with 1 or 2 for a thumbnail click, 4 for closing, and 5 with the chosen
        /// frequency.
        /// </summary>
        public event VideoFormOrder MyVideoFormOrder;

    }
}
