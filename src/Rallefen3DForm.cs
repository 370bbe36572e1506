/*
 * Shows a 3D surface of a short[] image buffer in a borderless window and makes that window snap
 * to the edges of other windows. A SharpGL scene control holds two folders, each with its own
 * arcball effect fed by the same mouse input, and the GridElement that draws the data sits under
 * the first. The order is fixed: OpenGLInitialized builds the folders and the grid, update3DPar or
 * UpdateDataLen sizes the buffer, then UpdateGL pushes frames. For snapping, each instance writes
 * its four screen edges, under its own Guid and FormMain.m_LocationLock, into four dictionaries
 * held by FormMain. It filters window messages to snap on release and removes its entries when it
 * closes.
 */
using SharpGL;
using SharpGL.SceneGraph;
using SharpGL.SceneGraph.Cameras;
using SharpGL.SceneGraph.Core;
using SharpGL.SceneGraph.Effects;
using SharpGL.SceneGraph.Primitives;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WinUtils;
namespace LormeVel
{
    public class Rallefen3DForm : Form
    {
        /// <summary>
        /// Attached to the "Root" folder that holds the grid, so wheel and drag input applied here
        /// rotates and scales the surface.
        /// </summary>
        private ArcBallEffect objectArcBallEffect;                                          //图形事件
        /// <summary>
        /// Attached to the sibling "axis root" folder and given the same bounds and mouse points as
        /// the object arcball, so the two rotations stay in step.
        /// </summary>
        private ArcBallEffect axisArcBallEffect;                                            //三原色轴事件
        /// <summary>
        /// Created by InitGridElement and replaced by UpdateDataLen. Every method that forwards to
        /// it needs sceneControl_3D_OpenGLInitialized to have run first.
        /// </summary>
        private GridElement grid;                                                           //3D图形类
        /// <summary>
        /// Set on MouseDown and cleared on MouseUp over the scene control. MouseMove only rotates
        /// while it is set.
        /// </summary>
        private bool mouseDownFlag;                                                         //鼠标按下标志
        /// <summary>
        /// The near and far clip distances are copied onto the LookAtCamera in
        /// sceneControl_3D_OpenGLInitialized.
        /// </summary>
        private const float near = 0.01f;                                                   //近点
        private const float far = 10000f;                                                   //远点
        /// <summary>
        /// Raised from FormClosing with arguments (1, 0).
        /// </summary>
        public event Rallefen3DFormOrder MyRallefen3DFormOrder;                                               //3D图像更新函数
        /// <summary>
        /// Buffer handed to GridElement. It is allocated as w*(h+4) shorts by update3DPar or
        /// UpdateDataLen, and reallocated by UpdateGL when an incoming frame has a different
        /// length.
        /// </summary>
        public short[] data;                                                               //体图数据
        /// <summary>
        /// Set only by update3DPar. Until then UpdateGL ignores every frame.
        /// </summary>
        public bool is_3d_init = false;//是否初始化
        /// <summary>
        /// Set by a mouse press on the title bar or its label, and cleared when the pointer leaves
        /// the bar.
        /// </summary>
        private bool is_DragWindow = false;//窗体拖动标志位
        /// <summary>
        /// The scene folder named "Grid" that owns the current GridElement. UpdateDataLen swaps
        /// grids inside this folder.
        /// </summary>
        private Folder folder=null;
        /// <summary>
        /// Right and bottom screen edges, computed as Location plus Width or Height and published
        /// to the shared dictionaries.
        /// </summary>
        private int m_LocatRight = 0;//右边坐标
        private int m_LocatDown = 0;//下边坐标
        /// <summary>
        /// During one snap pass, records that one axis has already been snapped. The vertical and
        /// horizontal loops use it to stop once both axes are set.
        /// </summary>
        private bool m_Park = false;//碰触标志相当于
        /// <summary>
        /// Key of this window in all four shared edge dictionaries. It is unique per instance, so
        /// windows never match their own entries.
        /// </summary>
        private Guid m_GUID = Guid.NewGuid();
        /// <summary>
        /// Set at the end of Load. Before that, WM_SIZE messages do not record old edges.
        /// </summary>
        private bool is_init = false;//窗体是否初始化
        /// <summary>
        /// Toggles that let only every other WM_SIZE or WM_MOVE message take effect.
        /// </summary>
        private bool is_reply_size = true;//跳一次
        private bool is_reply_move = true;//跳一次
        /// <summary>
        /// The last recorded edges. Mourse_SizeChanged compares them with the current dictionary
        /// values to find which edge a resize moved.
        /// </summary>
        private int old_x0 = 0;//旧数据
        private int old_x1 = 0;
        private int old_y0 = 0;
        private int old_y1 = 0;
        /// <summary>
        /// Set by a WM_MOVE that takes effect, and consumed at WM_SYSCOMMAND to run the move-snap
        /// once.
        /// </summary>
        private bool is_move = false;//窗口移动标志
        /// <summary>
        /// Stays set after a resize until the next WM_SYSCOMMAND consumes it and resets it to 0.
        /// </summary>
        private int sizeCode = 0;//0:None 1:x0 2:y0 3:x1 4:y1
        /// <summary>
        /// Default surface size used until UpdateDataLen or update3DPar supplies another.
        /// </summary>
        private int imgWidth = 256;//图形宽度
        private int imgHight = 192;//图形高度
        public Rallefen3DForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Of the two constructors, only this one hooks the wheel handler, so wheel zoom works only
        /// on forms built this way.
        /// </summary>
        public Rallefen3DForm(int w, int h, short[] raws)
        {
            InitializeComponent();
            this.sceneControl_3D.MouseWheel += new MouseEventHandler(sceneControl_3d_MouseWheel);//独立鼠标滚动
            
        }

        /// <summary>
        /// 更新当前更新状态
        /// </summary>
        /// <param name="bo"></param>
        public void UpdateState(bool bo)
        {
            // Writes the grid's is_update flag directly, so a null grid throws here.
            this.grid.is_update = bo;
        }
        /// <summary>
        /// Rebuilds the surface for a new image size. It detaches and closes the old grid,
        /// allocates w*(h+4) shorts (256x192 gives 256*196 = 50176), and builds a new GridElement
        /// with FormMain.bgr_pixels. It then resets its parameters with the smoothing grade from
        /// FormMain.mainData, adds it to the folder and runs GridInit. folder must exist, so the
        /// OpenGL initialization must have run.
        /// </summary>
        public void UpdateDataLen(int w, int h)
        {
            //执行更新状态
            this.grid.is_update = true;
            if (this.grid != null)
            {
                // Taking the old grid out of the scene graph before CloseGrid keeps the folder
                // holding only the grid that is about to be built.
                this.folder.RemoveChild(this.grid);
                this.grid.CloseGrid();
            }
            imgWidth = w;
            imgHight = h;
            data = new short[w * (h+4)];
            this.grid = new GridElement(imgWidth, imgHight, this.data,FormMain.bgr_pixels);
            // Type, start and end are 0, and only the smoothing grade comes from settings, the
            // same values InitGridElement uses.
            this.grid.UpdateGLPar(0, 0, 0, FormMain.mainData.SmoothGrade3D);
            this.folder.AddChild(this.grid);
            this.grid.GridInit(imgWidth, imgHight, this.data);
            Thread.Sleep(50);
            // The flag is raised only after the new grid is added, initialized and the 50 ms pause
            // has passed.
            FormMain.is_show_3d = true;
            //执行结束状态
            this.grid.is_update = false;
        }
        /// <summary>
        ///  更新3D参数
        /// </summary>
        /// <param name="w"></param>
        /// <param name="h"></param>
        public void update3DPar(int w, int h)
        {
            // Unlike UpdateDataLen, this keeps the existing GridElement and only re-initializes it
            // with a fresh w*(h+4) buffer. It also opens the gate that UpdateGL checks.
            is_3d_init = true;
            imgWidth = w;
            imgHight = h;
            data = new short[w * (h+4)];
            this.grid.GridInit(imgWidth, imgHight, this.data);
        }
        /// <summary>
        /// 显示3D图像
        /// </summary>
        /// <param name="raws"></param>
        /// <param name="max"></param>
        /// <param name="min"></param>
        public void UpdateGL(short[] raws, float max, float min, bool is2d)
        {
            // Frames arriving before update3DPar are dropped silently.
            if (is_3d_init)
            {
                // When the lengths differ, the buffer is resized to the frame rather than the
                // frame being cut. For example, data of 50176 and raws of 49152 give a new
                // 49152-element array.
                if (raws.Count() != data.Count())
                {
                    data = new short[raws.Count()];
                }
                // The grid always works on this form's own array, never on the caller's array.
                raws.CopyTo(data, 0);
                this.grid.UpdateGL(data, max, min, is2d);
            }
        }
        /// <summary>
        /// 显示3D图像参数
        /// </summary>
        public void UpdateGLPar(int type, int start, int end, int smoothGrade)
        {
            // Passes the display parameters straight to the current grid.
            this.grid.UpdateGLPar(type, start, end, smoothGrade);
        }
        /// <summary>
        /// 窗体拖动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_top_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the title bar and its label set this flag, so dragging starts only from there.
            this.is_DragWindow = true;
        }
        /// <summary>
        /// 窗体拖动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_top_MouseLeave(object sender, EventArgs e)
        {
            this.is_DragWindow = false;
        }
        /// <summary>
        /// 窗体拖动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_top_MouseMove(object sender, MouseEventArgs e)
        {
            // Each mouse move while the flag is set passes this window's handle to
            // FormUtils.DragWindow.
            if (this.is_DragWindow)
            {
                FormUtils.DragWindow(this.Handle);
            }
        }
        /// <summary>
        /// 窗体放大缩小右侧
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_form_right_MouseDown(object sender, MouseEventArgs e)
        {
            // Each edge handler passes its WMSZ side to FormUtils.DragWindowSize and does nothing
            // while the window is maximized.
            if (this.WindowState != FormWindowState.Maximized)
                FormUtils.DragWindowSize(this.Handle, (int)WMSZ.RIGHT);
        }
        /// <summary>
        /// 窗体放大缩小左侧
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_form_left_MouseDown(object sender, MouseEventArgs e)
        {
            // The left strip's own handler. Its top and bottom sub-panels use the corner handlers
            // instead.
            if (this.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(this.Handle, (int)WMSZ.LEFT);
            }
        }
        /// <summary>
        /// 窗体放大缩小上侧
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_form_top_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(this.Handle, (int)WMSZ.TOP);
            }
        }
        /// <summary>
        /// 窗体放大缩小下侧
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_form_bottom_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
                FormUtils.DragWindowSize(this.Handle, (int)WMSZ.BOTTOM);
        }
        /// <summary>
        /// 窗体放大缩小左上角
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_form_top_l_MouseDown(object sender, MouseEventArgs e)
        {
            // Also wired to panel_form_left_t, so the upper end of the left strip resizes from the
            // top-left corner.
            if (this.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(this.Handle, (int)WMSZ.TOPLEFT);
            }
        }
        /// <summary>
        /// 窗体放大缩小右上角
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_form_top_r_MouseDown(object sender, MouseEventArgs e)
        {
            // Also wired to panel_form_right_t, so the upper end of the right strip resizes from
            // the top-right corner.
            if (this.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(this.Handle, (int)WMSZ.TOPRIGHT);
            }
        }
        /// <summary>
        /// 窗体放大缩小左下角
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_form_bottom_l_MouseDown(object sender, MouseEventArgs e)
        {
            // Also wired to panel_form_left_b, so the lower end of the left strip resizes from the
            // bottom-left corner.
            if (this.WindowState != FormWindowState.Maximized)
                FormUtils.DragWindowSize(this.Handle, (int)WMSZ.BOTTOMLEFT);
        }
        /// <summary>
        /// 窗体放大缩小右下角
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_form_bottom_r_MouseDown(object sender, MouseEventArgs e)
        {
            // Also wired to panel_form_right_b, so the lower end of the right strip resizes from
            // the bottom-right corner.
            if (this.WindowState != FormWindowState.Maximized)
                FormUtils.DragWindowSize(this.Handle, (int)WMSZ.BOTTOMRIGHT);
        }
        /// <summary>
        /// 重绘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rallefen3DForm_Paint(object sender, PaintEventArgs e)
        {
            // FormBorderStyle is None, so this draws a 1-pixel solid frame in
            // FormMain.form_color_border on all four sides.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                FormMain.form_color_border, 1, ButtonBorderStyle.Solid,
                FormMain.form_color_border, 1, ButtonBorderStyle.Solid,
                FormMain.form_color_border, 1, ButtonBorderStyle.Solid,
                FormMain.form_color_border, 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// 按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sceneControl_3D_KeyDown(object sender, KeyEventArgs e)
        {


        }
        /// <summary>
        /// 鼠标滚动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sceneControl_3d_MouseWheel(object sender, MouseEventArgs e)
        {
            // The scale changes by Delta/1000, so a standard notch of 120 moves it by 0.12.
            // Rolling forward (positive Delta) lowers Scale, for example from 1.0 to 0.88.
            this.objectArcBallEffect.ArcBall.Scale -= e.Delta * 0.001f;//鼠标滚动调整显示部分大小
        }
        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sceneControl_3D_MouseDown(object sender, MouseEventArgs e)
        {
            // Both arcballs get the full control size as bounds and the same start point, so their
            // rotations begin from one anchor.
            this.mouseDownFlag = true;
            // Set bounds in both.
            this.objectArcBallEffect.ArcBall.SetBounds(sceneControl_3D.Width, sceneControl_3D.Height);
            // Pointer coordinates are divided by 5 with integer division, for example (503, 248)
            // becomes (100, 49). MouseMove must use the same divisor or the drag would jump.
            this.objectArcBallEffect.ArcBall.MouseDown(e.X / 5, e.Y / 5);
            this.axisArcBallEffect.ArcBall.SetBounds(sceneControl_3D.Width, sceneControl_3D.Height);
            this.axisArcBallEffect.ArcBall.MouseDown(e.X / 5, e.Y / 5);
        }
        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sceneControl_3D_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.mouseDownFlag)
            {
                // Same divisor as in MouseDown, so the rotation continues from the anchor set
                // there.
                this.objectArcBallEffect.ArcBall.MouseMove(e.X / 5, e.Y / 5);
                this.axisArcBallEffect.ArcBall.MouseMove(e.X / 5, e.Y / 5);
            }
        }
        /// <summary>
        /// 鼠标松开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sceneControl_3D_MouseUp(object sender, MouseEventArgs e)
        {
            this.mouseDownFlag = false;
        }
        /// <summary>
        /// 初始化3D窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sceneControl_3D_OpenGLInitialized(object sender, EventArgs e)
        {
            // Runs once the GL context exists. It creates the folders, arcballs and grid that all
            // the update methods depend on.
            var scene = this.sceneControl_3D.Scene;
            // Removes whatever the scene already holds, so only the elements built by InitElements
            // remain.
            scene.SceneContainer.Children.Clear();
            scene.RenderBoundingVolumes = false;
            // 获取相机
            var camera = this.GetCamera();
            camera.Near = near;
            camera.Far = far;
            // The arcballs are seeded from these camera values in InitElements, so they must be
            // set before InitElements runs.
            camera.Position = new Vertex(0, 200, -200f);
            camera.Target = new Vertex(0, 0, 0);
            camera.UpVector = new Vertex(0, 0, -10);
            // 初始化场景的元素
            this.InitElements(scene);
        }
        /// <summary>
        /// 获得相机响应
        /// </summary>
        /// <returns></returns>
        private LookAtCamera GetCamera()
        {
            // Returns null when the current camera is not a LookAtCamera. Both callers dereference
            // the result directly, so the scene must use a LookAtCamera.
            if (this.sceneControl_3D.Scene.CurrentCamera as LookAtCamera == null)
                return null;
            return this.sceneControl_3D.Scene.CurrentCamera as LookAtCamera;
        }
        /// <summary>
        /// 初始化场景元素
        /// </summary>
        /// <param name="scene">Thescene.</param>
        private void InitElements(Scene scene)
        {
            // Builds two sibling folders, each with its own arcball seeded from the camera's
            // position, target and up vector, and puts the grid under Root.
            var folderRoot = new Folder();
            folderRoot.Name = "Root";
            scene.SceneContainer.AddChild(folderRoot);
            var camera = this.GetCamera();
            this.objectArcBallEffect = new ArcBallEffect(camera.Position.X, camera.Position.Y, camera.Position.Z, camera.Target.X, camera.Target.Y, camera.Target.Z, camera.UpVector.X, camera.UpVector.Y, camera.UpVector.Z);
            folderRoot.AddEffect(this.objectArcBallEffect);
            var axisFolderRoot = new Folder();
            axisFolderRoot.Name = "axis root";
            scene.SceneContainer.AddChild(axisFolderRoot);
            this.axisArcBallEffect = new ArcBallEffect(camera.Position.X, camera.Position.Y, camera.Position.Z, camera.Target.X, camera.Target.Y, camera.Target.Z, camera.UpVector.X, camera.UpVector.Y, camera.UpVector.Z);
            axisFolderRoot.AddEffect(this.axisArcBallEffect);
            // The grid folder goes under Root, so the object arcball's transform applies to the
            // surface.
            this.InitGridElement(1.5f, 3.0f, 0f, 3f, 4f, folderRoot);
        }
        /// <summary>
        /// 初始化三原色轴
        /// </summary>
        /// <param name="x">Thex.</param>
        /// <param name="y">They.</param>
        /// <param name="z">Thez.</param>
        /// <param name="width">Thewidth.</param>
        /// <param name="length">Thelength.</param>
        /// <param name="parent">Theparent.</param>
        private void InitGridElement(float x, float y, float z, float width, float length, SceneElement parent)
        {
            // The grid is built from the current imgWidth, imgHight and data values, so any sizes
            // set before GL initialization are used here.
            this.folder = new Folder();
            this.folder.Name = "Grid";
            parent.AddChild(this.folder);
            this.grid = new GridElement(imgWidth, imgHight, this.data,FormMain.bgr_pixels);
            this.grid.UpdateGLPar(0, 0, 0, FormMain.mainData.SmoothGrade3D);
            this.folder.AddChild(this.grid);
        }
        /// <summary>
        /// 关闭3D窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_but_close_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which unregisters this window's edges.
            this.Close();
        }
        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rallefen3DForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing the edges first means other windows stop snapping to this one. The event is
            // raised afterwards.
            this.Form_LocationClosed();
            this.MyRallefen3DFormOrder(1,0);
        }
        public void SetRallefen3DLang(string lang)
        {
            SetLang(lang, this);
        }
        private void SetLang(string lang, Form form)
        {
            // "zh" is mapped to the invariant culture (""), so the neutral resources are loaded.
            // Other codes such as "en" select that culture's resources.
            if ("zh".Equals(lang))
            {
                lang = "";
            }
            // Changes the UI culture of the calling thread, which also affects later resource
            // lookups on that thread.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            if (form != null)
            {
                // Reloads this form's localized resources and applies the form-level ones under
                // "$this", then passes the form and the resources to FormMain.AppLang.
                var resources = new System.ComponentModel.ComponentResourceManager(form.GetType());
                resources.ApplyResources(form, "$this");
                FormMain.AppLang(form, resources);
            }
        }

        #region 弹性窗口
        protected override void WndProc(ref Message m)
        {
            // A FormMain.WM_PARENTNOTIFY message is handed to DragWindow before normal processing.
            if (m.Msg == FormMain.WM_PARENTNOTIFY)
            {
                WinUtils.FormUtils.DragWindow(this.Handle);
            }
            base.WndProc(ref m);
            // The snap filter runs after base.WndProc, so the window has already handled the move,
            // size or system command.
            this.Mourse_LocationChanged(ref m);
        }
        public void Form_LocationChanged()
        {
            // Publishes the current edges under the shared lock, and the indexer adds or
            // overwrites this window's entry. For example, Location (100, 50) and size 400x300
            // give left 100, right 500, top 50, bottom 350.
            this.m_LocatRight = this.Location.X + this.Width;
            this.m_LocatDown = this.Location.Y + this.Height;
            lock (FormMain.m_LocationLock) {
                FormMain.m_X_LeftLocation[m_GUID] = this.Location.X;
                FormMain.m_X_RightLocation[m_GUID] = this.m_LocatRight;
                FormMain.m_Y_TopLocation[m_GUID] = this.Location.Y;
                FormMain.m_Y_DownLocation[m_GUID] = this.m_LocatDown;
            }
        }
        /// <summary>
        /// Filters raw window messages into snap actions, and does nothing while window adsorption
        /// is off. WM_MOVE and WM_SIZE each flip a flag, so only every other message of each kind
        /// is acted on. Snapping itself waits for WM_SYSCOMMAND, so a drag or resize is adjusted
        /// once, at release.
        /// </summary>
        protected void Mourse_LocationChanged(ref Message m) {
            // Nothing below runs while FormMain.is_form_adsorption is false, though the edge
            // dictionaries are still updated by the LocationChanged and SizeChanged handlers.
            if (!FormMain.is_form_adsorption)
            {//如果禁用弹性窗口
                return;
            }
            // A WM_MOVE that takes effect only marks that a move happened. The snap itself waits
            // for WM_SYSCOMMAND.
            if (m.Msg == FormMain.WM_MOVE)//move
            {
                //Move比size会先行触发一次，导致show()Mourse_LocationChanged()状态切至LocationChanged
                //所以此处需要一个mark位用于辨明
                if (this.is_reply_move)
                {
                    this.is_move = true;
                    this.is_reply_move = false;
                }
                else {
                    this.is_reply_move = true;
                }
            }
            // Before Load finishes (is_init false), WM_SIZE still flips the toggle but records
            // nothing.
            if (m.Msg == FormMain.WM_SIZE)//size
            {
                if (this.is_reply_size)
                {
                    if (this.is_init)
                    {
                        // Passing false only records which edge changed and stores the new
                        // old-edge values, without moving the window.
                        this.Mourse_SizeChanged(false);
                    }
                    this.is_reply_size = false;
                }
                else {
                    this.is_reply_size = true;
                }
            }
            if (m.Msg == FormMain.WM_SYSCOMMAND)//左键松开状态,是否触发窗口变化事件
            {
                // A pending resize takes priority and clears is_move, so one release never runs
                // both the edge snap and the move snap.
                if (this.sizeCode > 0) {
                    this.Mourse_SizeChanged(true);
                    this.sizeCode = 0;
                    this.is_move = false;
                    return;
                }
                // Runs the move-snap once per release, then clears the mark.
                if (is_move) {
                    this.Mourse_LocationChanged();
                    this.is_move = false;
                }
            }
        }

        /// <summary>
        /// 当size改变时，检测其是否触发窗体的碰触逻辑
        /// 内容：x0:左 y0:上 x1:右 y1:下
        /// </summary>
        /// <param name="bo"></param>
        /// <returns></returns>
        public void Mourse_SizeChanged(bool bo)
        {
            //当前窗口的4个边线
            int tx0 = FormMain.m_X_LeftLocation[m_GUID];
            // Reads this window's own edges from the shared dictionaries. If the entries are
            // missing, as after Form_LocationClosed, the indexer throws KeyNotFoundException.
            int tx1 = FormMain.m_X_RightLocation[m_GUID];
            int ty0 = FormMain.m_Y_TopLocation[m_GUID];
            int ty1 = FormMain.m_Y_DownLocation[m_GUID];
            #region 获得sizeCode
            // The first differing edge wins, checked as left, top, right, bottom. If none differ,
            // sizeCode keeps its previous value.
            if (tx0 != this.old_x0) {
                this.sizeCode = 1;
            }
            else if (ty0 != this.old_y0)
            {
                this.sizeCode = 2;
            }
            else if (tx1 != this.old_x1)
            {
                this.sizeCode = 3;
            }
            else if (ty1 != this.old_y1)
            {
                this.sizeCode = 4;
            }
            // The current edges always become the new baseline, whether or not a snap follows.
            this.old_x0 = tx0;
            this.old_x1 = tx1;
            this.old_y0 = ty0;
            this.old_y1 = ty1;
            #endregion 获得sizeCode
            if (!bo)
            {//如果不需要进一步处理，则直接返回即可
                return;
            }
            // Each case snaps only the edge that moved, to any other window's same-side or
            // opposite-side edge strictly within FormMain.adsorptionNum. With adsorptionNum 10 and
            // tx0 = 205, a right edge at 200 matches because 190 < 205 < 210.
            switch (this.sizeCode)
            {
                case 1://change x0
                    // This loop and the following one over right edges both run. A match in the
                    // second loop is applied after the first, so it wins over it.
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_X_LeftLocation)
                    {
                        if (kvp.Key != this.m_GUID)
                        {
                            if (tx0 > kvp.Value - FormMain.adsorptionNum
                                    && tx0 < kvp.Value + FormMain.adsorptionNum)
                            {//如果碰到x0的触发区（相加）
                                // The right edge stays fixed while the left edge moves, so width =
                                // tx1 - target. For example, tx1 = 600 and target 200 give width
                                // 400.
                                this.Location = new Point(kvp.Value, ty0);
                                this.Width = tx1 - kvp.Value;
                                break;
                            }
                        }
                    }
                    // Same test against other windows' right edges, so left edges can dock flush
                    // against a neighbour's right side.
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_X_RightLocation)
                    {
                        if (kvp.Key != this.m_GUID)
                        {
                            if (tx0 > kvp.Value - FormMain.adsorptionNum
                                    && tx0 < kvp.Value + FormMain.adsorptionNum)
                            {//如果碰到x0的触发区（相加）
                                this.Location = new Point(kvp.Value, ty0);
                                this.Width = tx1 - kvp.Value;
                                break;
                            }
                        }
                    }
                    break;
                case 2://change y0
                    // Top-edge case: the same pattern on the vertical axis, against tops and then
                    // bottoms.
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_Y_TopLocation)
                    {
                        if (kvp.Key != this.m_GUID)
                        {
                            if (ty0 > kvp.Value - FormMain.adsorptionNum
                                    && ty0 < kvp.Value + FormMain.adsorptionNum)
                            {//如果碰到y0的触发区（相加）
                                //x0不做变化//注意y0值
                                this.Location = new Point(tx0, kvp.Value);
                                // The bottom edge stays fixed: height = ty1 - target.
                                this.Height = ty1 - kvp.Value;
                                break;
                            }
                        }
                    }
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_Y_DownLocation)
                    {
                        if (kvp.Key != this.m_GUID)
                        {
                            if (ty0 > kvp.Value - FormMain.adsorptionNum
                                    && ty0 < kvp.Value + FormMain.adsorptionNum)
                            {//如果碰到y0的触发区（相加）
                                //x0不做变化//注意y0值
                                this.Location = new Point(tx0, kvp.Value);
                                // Same as the top-edge match, so a top edge can also dock under
                                // another window's bottom edge.
                                this.Height = ty1 - kvp.Value;
                                break;
                            }
                        }
                    }
                    break;
                case 3://change x1
                    // Right-edge case: Location is left unchanged and only the width moves.
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_X_LeftLocation)
                    {
                        if (kvp.Key != this.m_GUID)
                        {
                            if (tx1 > kvp.Value - FormMain.adsorptionNum
                                    && tx1 < kvp.Value + FormMain.adsorptionNum)
                            {//如果碰到x1的触发区（相加）
                                // The left edge stays, so width = target - Location.X. For
                                // example, Location.X 100 and target 500 give width 400.
                                this.Width = kvp.Value - this.Location.X;
                                break;
                            }
                        }
                    }
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_X_RightLocation)
                    {
                        if (kvp.Key != this.m_GUID)
                        {
                            if (tx1 > kvp.Value - FormMain.adsorptionNum
                                    && tx1 < kvp.Value + FormMain.adsorptionNum)
                            {//如果碰到x1的触发区（相加）
                                this.Width = kvp.Value - this.Location.X;
                                break;
                            }
                        }
                    }
                    break;
                case 4://change y1
                    // Bottom-edge case: Location is left unchanged and only the height moves.
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_Y_TopLocation)
                    {
                        if (kvp.Key != this.m_GUID)
                        {
                            if (ty1 > kvp.Value - FormMain.adsorptionNum
                                    && ty1 < kvp.Value + FormMain.adsorptionNum)
                            {//如果碰到y1的触发区（相加）
                                // The top edge stays, so height = target - Location.Y.
                                this.Height = kvp.Value - this.Location.Y;
                                break;
                            }
                        }
                    }
                    foreach (KeyValuePair<Guid, int> kvp in FormMain.m_Y_DownLocation)
                    {
                        if (kvp.Key != this.m_GUID)
                        {
                            if (ty1 > kvp.Value - FormMain.adsorptionNum
                                    && ty1 < kvp.Value + FormMain.adsorptionNum)
                            {//如果碰到y1的触发区（相加）
                                this.Height = kvp.Value - this.Location.Y;
                                break;
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// The move-snap run once per drag release. It first docks to the screen's top-left margin,
        /// otherwise to other windows' facing edges on each axis.
        /// </summary>
        public void Mourse_LocationChanged() {
            // Minimized and maximized windows are never snapped.
            if (this.WindowState != FormWindowState.Normal) {
                return;
            }
            this.m_Park = false;
            int lx = this.Location.X;
            int ly = this.Location.Y;
            // Strictly within 15 pixels of 0 counts as touching. For example, x = -7 snaps to 1
            // and y = 12 snaps to 0.
            if(lx < 15 && -15 < lx)
            {
                lx = 1;
                m_Park = true;
            }
            if (ly < 15 && -15 < ly)
            {
                ly = 0;
                m_Park = true;
            }
            // Setting Location inside this lock raises LocationChanged, which calls
            // Form_LocationChanged and takes the same lock again. That works because a C# lock can
            // be re-entered by the thread that holds it.
            lock(FormMain.m_LocationLock) { 
                // A window whose edges are no longer registered is not moved at all.
                if (!FormMain.m_X_LeftLocation.ContainsKey(m_GUID)) {
                    return;
                }
                if (m_Park == true) {//如果左侧和上侧碰触停靠
                    // Screen docking returns at once. The LocationChanged event that follows
                    // republishes the edges.
                    this.Location = new Point(lx, ly);
                    return;
                }
                // Republishes fresh edges so the loops below compare against this window's current
                // position.
                this.m_LocatRight = this.Location.X + this.Width;
                this.m_LocatDown = this.Location.Y + this.Height;
                FormMain.m_X_LeftLocation[m_GUID] = this.Location.X;
                FormMain.m_X_RightLocation[m_GUID] = this.m_LocatRight;
                FormMain.m_Y_TopLocation[m_GUID] = this.Location.Y;
                FormMain.m_Y_DownLocation[m_GUID] = this.m_LocatDown;
                // Left edge against other windows' right edges. A snap needs vertical overlap:
                // this top lies between their top and bottom, or this window starts above them and
                // its bottom reaches their top.
                foreach (KeyValuePair<Guid, int> kvp in FormMain.m_X_RightLocation)
                {//碰右边
                    if (kvp.Key != this.m_GUID)
                    {
                        if (this.Location.X > kvp.Value - FormMain.adsorptionNum
                                && this.Location.X < kvp.Value + FormMain.adsorptionNum)
                        {//如果碰到x0的触发区（相加）
                            int tempTop = FormMain.m_Y_TopLocation[kvp.Key];
                            int tempDown = FormMain.m_Y_DownLocation[kvp.Key];
                            if (this.Location.Y >= tempTop)
                            {
                                // The top is below the other window's bottom, so there is no
                                // overlap and the next candidate is tried.
                                if (this.Location.Y > tempDown) {
                                    //全低，没碰
                                    continue;
                                }
                                this.Location = new Point(kvp.Value, this.Location.Y);
                                m_Park = true;
                                break;
                            }
                            else
                            {//全高
                                if (m_LocatDown >= tempTop)
                                {
                                    this.Location = new Point(kvp.Value, this.Location.Y);
                                    m_Park = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                // Bottom edge against other windows' tops, with horizontal overlap tested the same
                // way. A match moves the window up so that y = their top - Height.
                foreach (KeyValuePair<Guid, int> kvp in FormMain.m_Y_TopLocation)
                {//碰下边
                    if (kvp.Key != this.m_GUID)
                    {
                        if (m_LocatDown > kvp.Value - FormMain.adsorptionNum
                             && m_LocatDown < kvp.Value + FormMain.adsorptionNum)
                        {//如果碰到y1的触发区（相加）
                            int tempLeft = FormMain.m_X_LeftLocation[kvp.Key];
                            int tempRight = FormMain.m_X_RightLocation[kvp.Key];
                            if (this.Location.X >= tempLeft)
                            {
                                if(this.Location.X > tempRight) {
                                    //全右，没碰
                                    continue;
                                }
                                this.Location = new Point(this.Location.X, kvp.Value - this.Height);
                                // The horizontal axis was already snapped, so both axes are done
                                // and the pass ends.
                                if (m_Park) { 
                                    return;
                                }
                                m_Park = true;
                                break;
                            }
                            else
                            {//全左
                                if (m_LocatRight >= tempLeft)
                                {
                                    this.Location = new Point(this.Location.X, kvp.Value - this.Height);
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
                // Right edge against other windows' left edges, placing x = their left - Width,
                // with the same vertical overlap rule as the first loop.
                foreach (KeyValuePair<Guid, int> kvp in FormMain.m_X_LeftLocation)
                {//碰左边
                    if (kvp.Key != this.m_GUID)
                    {
                        if (m_LocatRight > kvp.Value - FormMain.adsorptionNum
                             && m_LocatRight < kvp.Value + FormMain.adsorptionNum)
                        {//如果碰到x1的触发区（相加）
                            int tempTop = FormMain.m_Y_TopLocation[kvp.Key];
                            int tempDown = FormMain.m_Y_DownLocation[kvp.Key];
                            if (this.Location.Y >= tempTop)
                            {
                                if (this.Location.Y > tempDown)
                                {
                                    //全下，没碰
                                    continue;
                                }
                                this.Location = new Point(kvp.Value - this.Width, this.Location.Y);
                                if (m_Park)
                                {
                                    return;
                                }
                                m_Park = true;
                                break;
                            }
                            else
                            {//全高
                                if (m_LocatDown >= tempTop)
                                {
                                    this.Location = new Point(kvp.Value - this.Width, this.Location.Y);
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
                // Top edge against other windows' bottoms, placing y = their bottom. This loop
                // does not check m_Park and ends the pass by breaking.
                foreach (KeyValuePair<Guid, int> kvp in FormMain.m_Y_DownLocation)
                {//碰上边
                    if (kvp.Key != this.m_GUID)
                    {
                        if (this.Location.Y > kvp.Value - FormMain.adsorptionNum
                             && this.Location.Y < kvp.Value + FormMain.adsorptionNum)
                        {//如果碰到y0的触发区（相加）
                            int tempLeft = FormMain.m_X_LeftLocation[kvp.Key];
                            int tempRight = FormMain.m_X_RightLocation[kvp.Key];
                            if (this.Location.X >= tempLeft)
                            {
                                if (this.Location.X > tempRight)
                                {
                                    //全右，没碰
                                    continue;
                                }
                                this.Location = new Point(this.Location.X, kvp.Value);
                                break;
                            }
                            else
                            {//全左
                                if (m_LocatRight >= tempLeft)
                                {
                                    this.Location = new Point(this.Location.X, kvp.Value);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Releasing the title bar records the current edges as the baseline for
        /// Mourse_SizeChanged, using the right and bottom values last published.
        /// </summary>
        private void panel_top_MouseUp(object sender, MouseEventArgs e)
        {
            this.old_x0 = Location.X;
            this.old_x1 = this.m_LocatRight;
            this.old_y0 = Location.Y;
            this.old_y1 = this.m_LocatDown;
        }
        /// <summary>
        /// 窗口尺寸有变化的话
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rallefen3DForm_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the shared dictionaries in step with every size change, snapping enabled or
            // not.
            this.Form_LocationChanged();
            this.Refresh();//有时候，不重绘，会导致某个边框的闪烁渲染bug
        }
        /// <summary>
        /// 窗口位置有变化的话
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rallefen3DForm_LocationChanged(object sender, EventArgs e)
        {
            this.Form_LocationChanged();
        }
        /// <summary>
        /// 窗口加载时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rallefen3DForm_Load(object sender, EventArgs e)
        {
            // Registers this window's edges before is_init enables WM_SIZE tracking, so
            // Mourse_SizeChanged can find its entries.
            this.Form_LocationChanged();
            this.is_init = true;
        }

        /// <summary>
        /// Removes all four entries under the lock. Dictionary.Remove returns false for a missing
        /// key, so calling this twice is harmless.
        /// </summary>
        public void Form_LocationClosed() {
            lock (FormMain.m_LocationLock)
            {
                FormMain.m_X_LeftLocation.Remove(m_GUID);
                FormMain.m_X_RightLocation.Remove(m_GUID);
                FormMain.m_Y_TopLocation.Remove(m_GUID);
                FormMain.m_Y_DownLocation.Remove(m_GUID);
            }
        }
        #endregion 弹性窗口

        #region 窗体设计
        /// <summary>
        /// Container for designer components, disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four resize strips, each of which except the left and right ones also holds two
        /// corner panels, plus a fill panel with the title bar and the scene control. Layout comes
        /// from resources. The scene control renders to a DIB section on a timer and routes its
        /// initialization, key and mouse events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rallefen3DForm));
            this.panel_form_bottom = new System.Windows.Forms.Panel();
            this.panel_form_bottom_l = new System.Windows.Forms.Panel();
            this.panel_form_bottom_r = new System.Windows.Forms.Panel();
            this.panel_form_top = new System.Windows.Forms.Panel();
            this.panel_form_top_l = new System.Windows.Forms.Panel();
            this.panel_form_top_r = new System.Windows.Forms.Panel();
            this.panel_form_left = new System.Windows.Forms.Panel();
            this.panel_form_left_t = new System.Windows.Forms.Panel();
            this.panel_form_left_b = new System.Windows.Forms.Panel();
            this.panel_form_right = new System.Windows.Forms.Panel();
            this.panel_form_right_t = new System.Windows.Forms.Panel();
            this.panel_form_right_b = new System.Windows.Forms.Panel();
            this.panel_form_fill = new System.Windows.Forms.Panel();
            this.sceneControl_3D = new SharpGL.SceneControl();
            this.panel_top = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_but_close = new System.Windows.Forms.Panel();
            this.panel_form_bottom.SuspendLayout();
            this.panel_form_top.SuspendLayout();
            this.panel_form_left.SuspendLayout();
            this.panel_form_right.SuspendLayout();
            this.panel_form_fill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sceneControl_3D)).BeginInit();
            this.panel_top.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_form_bottom
            // 
            this.panel_form_bottom.Controls.Add(this.panel_form_bottom_l);
            this.panel_form_bottom.Controls.Add(this.panel_form_bottom_r);
            this.panel_form_bottom.Cursor = System.Windows.Forms.Cursors.SizeNS;
            resources.ApplyResources(this.panel_form_bottom, "panel_form_bottom");
            this.panel_form_bottom.Name = "panel_form_bottom";
            this.panel_form_bottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_bottom_MouseDown);
            // 
            // panel_form_bottom_l
            // 
            this.panel_form_bottom_l.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            resources.ApplyResources(this.panel_form_bottom_l, "panel_form_bottom_l");
            this.panel_form_bottom_l.Name = "panel_form_bottom_l";
            this.panel_form_bottom_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_bottom_l_MouseDown);
            // 
            // panel_form_bottom_r
            // 
            this.panel_form_bottom_r.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            resources.ApplyResources(this.panel_form_bottom_r, "panel_form_bottom_r");
            this.panel_form_bottom_r.Name = "panel_form_bottom_r";
            this.panel_form_bottom_r.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_bottom_r_MouseDown);
            // 
            // panel_form_top
            // 
            this.panel_form_top.Controls.Add(this.panel_form_top_l);
            this.panel_form_top.Controls.Add(this.panel_form_top_r);
            this.panel_form_top.Cursor = System.Windows.Forms.Cursors.SizeNS;
            resources.ApplyResources(this.panel_form_top, "panel_form_top");
            this.panel_form_top.Name = "panel_form_top";
            this.panel_form_top.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_top_MouseDown);
            // 
            // panel_form_top_l
            // 
            this.panel_form_top_l.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            resources.ApplyResources(this.panel_form_top_l, "panel_form_top_l");
            this.panel_form_top_l.Name = "panel_form_top_l";
            this.panel_form_top_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_top_l_MouseDown);
            // 
            // panel_form_top_r
            // 
            this.panel_form_top_r.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            resources.ApplyResources(this.panel_form_top_r, "panel_form_top_r");
            this.panel_form_top_r.Name = "panel_form_top_r";
            this.panel_form_top_r.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_top_r_MouseDown);
            // 
            // panel_form_left
            // 
            this.panel_form_left.Controls.Add(this.panel_form_left_t);
            this.panel_form_left.Controls.Add(this.panel_form_left_b);
            this.panel_form_left.Cursor = System.Windows.Forms.Cursors.SizeWE;
            resources.ApplyResources(this.panel_form_left, "panel_form_left");
            this.panel_form_left.Name = "panel_form_left";
            this.panel_form_left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_left_MouseDown);
            // 
            // panel_form_left_t
            // 
            this.panel_form_left_t.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            resources.ApplyResources(this.panel_form_left_t, "panel_form_left_t");
            this.panel_form_left_t.Name = "panel_form_left_t";
            this.panel_form_left_t.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_top_l_MouseDown);
            // 
            // panel_form_left_b
            // 
            this.panel_form_left_b.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            resources.ApplyResources(this.panel_form_left_b, "panel_form_left_b");
            this.panel_form_left_b.Name = "panel_form_left_b";
            this.panel_form_left_b.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_bottom_l_MouseDown);
            // 
            // panel_form_right
            // 
            this.panel_form_right.Controls.Add(this.panel_form_right_t);
            this.panel_form_right.Controls.Add(this.panel_form_right_b);
            this.panel_form_right.Cursor = System.Windows.Forms.Cursors.SizeWE;
            resources.ApplyResources(this.panel_form_right, "panel_form_right");
            this.panel_form_right.Name = "panel_form_right";
            this.panel_form_right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_right_MouseDown);
            // 
            // panel_form_right_t
            // 
            this.panel_form_right_t.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            resources.ApplyResources(this.panel_form_right_t, "panel_form_right_t");
            this.panel_form_right_t.Name = "panel_form_right_t";
            this.panel_form_right_t.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_top_r_MouseDown);
            // 
            // panel_form_right_b
            // 
            this.panel_form_right_b.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            resources.ApplyResources(this.panel_form_right_b, "panel_form_right_b");
            this.panel_form_right_b.Name = "panel_form_right_b";
            this.panel_form_right_b.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_bottom_r_MouseDown);
            // 
            // panel_form_fill
            // 
            this.panel_form_fill.Controls.Add(this.sceneControl_3D);
            this.panel_form_fill.Controls.Add(this.panel_top);
            resources.ApplyResources(this.panel_form_fill, "panel_form_fill");
            this.panel_form_fill.Name = "panel_form_fill";
            // 
            // sceneControl_3D
            // 
            resources.ApplyResources(this.sceneControl_3D, "sceneControl_3D");
            this.sceneControl_3D.DrawFPS = false;
            this.sceneControl_3D.Name = "sceneControl_3D";
            this.sceneControl_3D.RenderContextType = SharpGL.RenderContextType.DIBSection;
            this.sceneControl_3D.RenderTrigger = SharpGL.RenderTrigger.TimerBased;
            this.sceneControl_3D.OpenGLInitialized += new System.EventHandler(this.sceneControl_3D_OpenGLInitialized);
            this.sceneControl_3D.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sceneControl_3D_KeyDown);
            this.sceneControl_3D.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sceneControl_3D_MouseDown);
            this.sceneControl_3D.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sceneControl_3D_MouseMove);
            this.sceneControl_3D.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sceneControl_3D_MouseUp);
            // 
            // panel_top
            // 
            this.panel_top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            this.panel_top.Controls.Add(this.label1);
            this.panel_top.Controls.Add(this.panel1);
            this.panel_top.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_top, "panel_top");
            this.panel_top.Name = "panel_top";
            this.panel_top.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_top_MouseDown);
            this.panel_top.MouseLeave += new System.EventHandler(this.panel_top_MouseLeave);
            this.panel_top.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_top_MouseMove);
            this.panel_top.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_top_MouseUp);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_top_MouseDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_but_close);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel_but_close
            // 
            this.panel_but_close.BackgroundImage = global::LormeVel.Properties.Resources.from_close_e;
            resources.ApplyResources(this.panel_but_close, "panel_but_close");
            this.panel_but_close.Name = "panel_but_close";
            this.panel_but_close.Click += new System.EventHandler(this.panel_but_close_Click);
            // 
            // Rallefen3DForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.Controls.Add(this.panel_form_fill);
            this.Controls.Add(this.panel_form_right);
            this.Controls.Add(this.panel_form_left);
            this.Controls.Add(this.panel_form_top);
            this.Controls.Add(this.panel_form_bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Rallefen3DForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Rallefen3DForm_FormClosing);
            this.Load += new System.EventHandler(this.Rallefen3DForm_Load);
            this.LocationChanged += new System.EventHandler(this.Rallefen3DForm_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.Rallefen3DForm_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Rallefen3DForm_Paint);
            this.panel_form_bottom.ResumeLayout(false);
            this.panel_form_top.ResumeLayout(false);
            this.panel_form_left.ResumeLayout(false);
            this.panel_form_right.ResumeLayout(false);
            this.panel_form_fill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sceneControl_3D)).EndInit();
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Edge strips and their corner sub-panels. Each one only starts a resize on MouseDown, on
        /// the side named by its handler.
        /// </summary>
        private System.Windows.Forms.Panel panel_form_bottom;
        private System.Windows.Forms.Panel panel_form_bottom_l;
        private System.Windows.Forms.Panel panel_form_bottom_r;
        private System.Windows.Forms.Panel panel_form_top;
        private System.Windows.Forms.Panel panel_form_top_l;
        private System.Windows.Forms.Panel panel_form_top_r;
        private System.Windows.Forms.Panel panel_form_left;
        private System.Windows.Forms.Panel panel_form_right;
        private System.Windows.Forms.Panel panel_form_fill;
        /// <summary>
        /// Title bar: pressing it or its label starts a window drag, and releasing it records the
        /// resize baseline.
        /// </summary>
        private System.Windows.Forms.Panel panel_top;
        /// <summary>
        /// The SharpGL control that hosts the scene, the camera and both arcball folders.
        /// </summary>
        private SharpGL.SceneControl sceneControl_3D;
        /// <summary>
        /// Close button, which calls Close and so leads to FormClosing.
        /// </summary>
        private System.Windows.Forms.Panel panel_but_close;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Upper and lower ends of the side strips, wired to the corner resize handlers.
        /// </summary>
        private System.Windows.Forms.Panel panel_form_left_t;
        private System.Windows.Forms.Panel panel_form_left_b;
        private System.Windows.Forms.Panel panel_form_right_t;
        private System.Windows.Forms.Panel panel_form_right_b;
        #endregion 窗体设计
    }
}
