/*
 * The main window's working half of FormMain: it holds the shared state for a borderless window
 * that shows thermal frames, with palettes, drawn measurement shapes, charts, timers, video
 * capture and device handles. The handlers here draw the custom title bar buttons, with a hover
 * image and a resting image for each. They also move and resize the window by passing the window
 * handle to WinUtils. The constructor loads the custom cursors and marker bitmaps, and
 * UpdateButImg swaps the draw-tool button images and passes the chosen tool to irForm.
 * is_max_form, which the handlers here only read, decides whether dragging and edge resizing are
 * allowed, and irForm must be assigned before any tool is picked.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Timers;
using ZedGraph;
using System.Reflection;


namespace LormeVel
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Fixed pool of 60 colour-block entries; tempBlockTotal carries the same count as the
        /// array length.
        /// </summary>
        private TEMP_COLOR_BLOCK[] temp_block_list = new TEMP_COLOR_BLOCK[60];
        private int tempBlockTotal = 60;
        /// <summary>
        /// Stays null until assigned outside this file; UpdateButImg dereferences it with no check,
        /// so it must be set before any draw tool is chosen.
        /// </summary>
        IrForm irForm = null;

        List<string> formNameList = new List<string>();
        const int POINT_OFFSET = 6;
        const int TEXT_OFFSET = 6;
        bool is_pic_lock = false;
        MyChartForm myChartForm = null;
        MyChartForm m_ChartForm_1 = null;
        MyChartForm m_ChartForm_2 = null;
        MyChartForm m_ChartForm_3 = null;
        PlanChartForm planChartForm = null;
        ImgZoomForm imgZoomForm = null;
        VideoForm videoForm = null;
        Rallefen3DForm rallefen3DForm = null;
        ParForm parForm = null;
        bool is_par = false;
        string checkCode = "DYTXXXXX";
        ModelForm m_ModelForm = null;
        TempBlockForm m_TempBlockForm = null;
        DevForm m_DevForm = null;
        string http_address = "127.0.0.1:";
        int http_port = 8080;
        UpdateRemindForm urf = null;
        bool isUrf = false;
        private System.Threading.Thread threadUrf;
        string[] checkCodeList = {"0E3IN72U", "HP385101", "52H86Z41", "1621CS71", "N0D3226U", "0U7T073D",
        "1UFS1404", "T041O18L", "5U6251DE", "2JDS2053","DYTXXXXX","91D0PRD7","1UFS1404","2JD2U84B","SIJD739D","ULFS4374","381U5022","DJP43245","4JD3F235","PLASHUIZ"};
        bool is_update = false;
        int gLut = 0;
        float gfHighWarnTempChange = -15.5f;                   // 温差超这个值报警 
        /// <summary>
        /// Public so other code can read and change the alarm sound state and player.
        /// </summary>
        public bool gbSoundWarningPlaying;                     // 报警声音 
        public string m_SoundPath = Application.StartupPath + "\\Sound";
        public System.Media.SoundPlayer gWarningSound=null;   // 报警播放器 
        /// <summary>
        /// Starts at an epoch value far in the past, so no sound counts as recent until this field
        /// is written.
        /// </summary>
        public DateTime gtsLastSound = new DateTime(1970, 1, 1, 0, 0, 0);
        public bool is_alarm = false;
        bool is_show_height_temp = true;                // 是否显示最高温 
        bool is_show_low_temp = true;                   // 是否显示最低温 
        bool is_show_avg_temp = true;                   // 是否显示平均温 
        Bitmap bmpMaxTemp = null;
        Bitmap bmpMinTemp = null;
        Bitmap bmpPointTemp = null;

        #region 放入程序配置类
        bool short_temp_width;
        bool short_temp_width_key;
        int datalen_center;
        string exe_path;

        public SettingObject settData;
        public INIhelp m_config;
        /// <summary>
        /// Static, so every FormMain instance shares one resource manager.
        /// </summary>
        public static System.Resources.ResourceManager resourceManager;
        

        /// <summary>
        /// P/Invoke into kernel32; the second argument is the window show command passed on to the
        /// launched program.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int WinExec(string exeName, int operType);
        #endregion
        #region video
        /// <summary>
        /// Accord screen capture source, used with videoFile below for recording.
        /// </summary>
        Accord.Video.ScreenCaptureStream screenShot;
        int seconds = 0;
        Accord.Video.FFMPEG.VideoFileWriter videoFile;

        // 先判断每帧是多少
        int videoParseType = 1;   // 1:采用化算是数据长度，2:采用坐标数据长度
        /// <summary>
        /// Size of the open video file and its frame count, used with frameHeadLen and frameDataLen
        /// to step through frames.
        /// </summary>
        long videoFileLen = 0;
        int videoFrameNum = 0;

        int frameHeadLen = 0;
        int frameDataLen = 0;
        VideoExtManage.D_VIDEO_FRAME_HEAD d_VIDEO_FRAME_HEAD;
        int frameIndexNum = 0;   // 该次读取数据的从0开始的索引数
        float atemp_video = 0;
        float tmax_video = 0;
        float tmin_video = 0;
        float ctemp_video = 0;
        float globalAvgTemp = 0;
        float[] mLastThermImage;
        float[] mLastThermImage_replace;
        float[] mLastThermImage_video;
        float atemp_2 = 0;
        float tmax_2 = 0;
        float ctemp_2 = 0;
        float chart_line_max_one = 0;
        float chart_line_min_one = 0;
        float chart_line_max_two = 0;
        float chart_line_min_two = 0;
        float chart_line_max_three = 0;
        float chart_line_min_three = 0;

        int lineTempIndex = 0;
        int ImageProcessingType = 0;

        /// <summary>
        /// Unmanaged buffers start as IntPtr.Zero, meaning nothing has been allocated yet.
        /// </summary>
        private IntPtr frameHeadPtr = IntPtr.Zero;
        private IntPtr frameDataPtr = IntPtr.Zero;
        private IntPtr dataBuf_ptr = IntPtr.Zero;

        /// <summary>
        /// Both rates default to 10; the video frame size defaults to 640 by 480.
        /// </summary>
        int frameRate_ad = 10;
        int frameRate = 10;
        public int videoWidth = 640;
        public int videoHeight = 480;
        System.Drawing.Point pmax_video = new Point(0, 0);
        System.Drawing.Point pmin_video = new Point(0, 0);
        string videoName = "";
        #endregion
        // 配置界面 
        #region 配置界面改变自身大小和位置
        private void panel_but_close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so FormMain_FormClosing, wired in the designer, runs
            // before the window goes away.
            this.Close();
        }

        private void panel_but_close_MouseEnter(object sender, EventArgs e)
        {
            // Each caption button has a hover image and an "_e" resting image; MouseLeave puts the
            // resting one back.
            panel_but_close.BackgroundImage = Properties.Resources.from_close;
        }

        private void panel_but_close_MouseLeave(object sender, EventArgs e)
        {
            panel_but_close.BackgroundImage = Properties.Resources.from_close_e;
        }

        /// <summary>
        /// Toggles on the current is_max_form, then sets the resting image for the new state. The
        /// hover images chosen in MouseEnter follow the same state, so all three handlers must
        /// agree on which image means which state.
        /// </summary>
        private void panel_but_max_Click(object sender, EventArgs e)
        {
            if (is_max_form)
            {
                MaxForm(false);
                panel_but_max.BackgroundImage = Properties.Resources.form_Max_e;
            }
            else
            {
                MaxForm(true);
                panel_but_max.BackgroundImage = Properties.Resources.from_max_e;
            }
        }

        private void panel_but_max_MouseEnter(object sender, EventArgs e)
        {
            // Picks the hover image that matches the current state, so the icon shows the action
            // for that state.
            if (is_max_form)
            {
                panel_but_max.BackgroundImage = Properties.Resources.from_max;
            }
            else
            {
                panel_but_max.BackgroundImage = Properties.Resources.form_Max;
            }
        }

        private void panel_but_max_MouseLeave(object sender, EventArgs e)
        {
            if (is_max_form)
            {
                panel_but_max.BackgroundImage = Properties.Resources.from_max_e;
            }
            else
            {
                panel_but_max.BackgroundImage = Properties.Resources.form_Max_e;
            }
        }

        private void panel_but_min_Click(object sender, EventArgs e)
        {
            // Minimizing goes through WindowState because the form has no system border or caption
            // buttons of its own.
            this.WindowState = FormWindowState.Minimized;
        }

        private void panel_but_min_MouseEnter(object sender, EventArgs e)
        {
            panel_but_min.BackgroundImage = Properties.Resources.from_min;
        }

        private void panel_but_min_MouseLeave(object sender, EventArgs e)
        {
            panel_but_min.BackgroundImage = Properties.Resources.from_min_e;
        }

        /// <summary>
        /// Wired to the title panel's Click but empty, so a click does nothing beyond the drag
        /// started in MouseMove.
        /// </summary>
        private void panel_top_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking the title panel runs the same toggle as the maximize button, including
        /// its image update, so the two stay in step.
        /// </summary>
        private void panel_top_DoubleClick(object sender, EventArgs e)
        {
            if (is_max_form)
            {
                MaxForm(false);
                panel_but_max.BackgroundImage = Properties.Resources.form_Max_e;
            }
            else
            {
                MaxForm(true);
                panel_but_max.BackgroundImage = Properties.Resources.from_max_e;
            }
        }

        /// <summary>
        /// Runs on every mouse move over the title panel and hands the handle to DragWindow.
        /// Because is_max_form starts as true, dragging stays off until the window leaves the
        /// maximized state.
        /// </summary>
        private void panel_top_MouseMove(object sender, MouseEventArgs e)
        {
            if (!is_max_form)
            {
                WinUtils.FormUtils.DragWindow(this.Handle);
            }
        }

        /// <summary>
        /// Resizes from the right edge by passing DragWindowSize a size command with the edge code
        /// in its low bits; it does nothing while maximized.
        /// </summary>
        private void panel_fill_r_MouseDown(object sender, MouseEventArgs e)
        {
            if (!is_max_form)
            {
                // WM_SYSCOMMAND SC_SIZE (0xF000) carries the edge being dragged in its low bits.
                // For the right edge, 0xF000 | 0x0002 gives 0xF002.
                const int SC_SIZE = 0xF000;
                const int WMSZ_RIGHT = (SC_SIZE | 0x0002);
                WinUtils.FormUtils.DragWindowSize(this.Handle, WMSZ_RIGHT);
            }
        }

        private void panel_fill_r_MouseEnter(object sender, EventArgs e)
        {
            // Shows the horizontal resize cursor only when resizing is allowed; when maximized the
            // cursor is left unchanged.
            if (!is_max_form)
            {
                panel_fill_r.Cursor = Cursors.SizeWE;
            }
        }

        /// <summary>
        /// Same scheme as the right edge, with the bottom edge code.
        /// </summary>
        private void panel_bottom_MouseDown(object sender, MouseEventArgs e)
        {
            if (!is_max_form)
            {
                // Bottom edge is code 6, so the value is 0xF006.
                const int SC_SIZE = 0xF000;
                const int WMSZ_BOTTOM = (SC_SIZE | 0x0006);
                WinUtils.FormUtils.DragWindowSize(this.Handle, WMSZ_BOTTOM);
            }
        }

        private void panel_bottom_MouseEnter(object sender, EventArgs e)
        {
            if (!is_max_form)
            {
                panel_bottom.Cursor = Cursors.SizeNS;
            }
        }

        /// <summary>
        /// Bottom-right corner resize: it pairs with the diagonal NWSE cursor set on MouseEnter.
        /// </summary>
        private void panel_bottom_r_MouseDown(object sender, MouseEventArgs e)
        {
            if (!is_max_form)
            {
                // Bottom-right corner is code 8, so the value is 0xF008.
                const int SC_SIZE = 0xF000;
                const int WMSZ_BOTTOMRIGHT = (SC_SIZE | 0x0008);
                WinUtils.FormUtils.DragWindowSize(this.Handle, WMSZ_BOTTOMRIGHT);
            }
        }

        private void panel_bottom_r_MouseEnter(object sender, EventArgs e)
        {
            if (!is_max_form)
            {
                panel_bottom_r.Cursor = Cursors.SizeNWSE;
            }
        }

        /// <summary>
        /// Bottom-left corner resize: it pairs with the NESW cursor set on MouseEnter.
        /// </summary>
        private void panel_bottom_l_MouseDown(object sender, MouseEventArgs e)
        {
            if (!is_max_form)
            {
                // Bottom-left corner is code 7, so the value is 0xF007.
                const int SC_SIZE = 0xF000;
                const int WMSZ_BOTTOMLEFT = (SC_SIZE | 0x0007);
                WinUtils.FormUtils.DragWindowSize(this.Handle, WMSZ_BOTTOMLEFT);
            }
        }

        private void panel_bottom_l_MouseEnter(object sender, EventArgs e)
        {
            if (!is_max_form)
            {
                panel_bottom_l.Cursor = Cursors.SizeNESW;
            }
        }

        /// <summary>
        /// Shared MouseLeave for all four resize panels; it is empty, so any cursor set on enter
        /// stays set on the panel.
        /// </summary>
        private void FormChangeSize_MouseLeave(object sender, EventArgs e)
        {
        }
        #endregion
        #region 图像算法

        byte[] lut_byte = new byte[768];
        List<string> lutNames = new List<string>();

        /// <summary>
        /// Timer fields start null and are created elsewhere; code that uses them must expect null.
        /// </summary>
        System.Timers.Timer VADataTimer = null;
        System.Timers.Timer VideoTimer = null;
        string saveFilePath = "";
        string saveFilePathCSV = "";
        string saveFilePath_ls = "";
        string taskFolder = "";

        System.Timers.Timer open_dev_timer = null;
        int watchdog_num = 0;
        int watchdog_num_flag = 0;
        #endregion
        #region 参数
        public String form_setting = "form_setting";
        float emiss = 0.96f;
        float refltmp = 20f;
        float airtmp = 20f;
        float Humi = 55.0f;
        short Distance = 100;
        float Fix = 0.0f;
        int start_box = 0;
        int end_box = 360;
        int tcqTemp = 0;
        #endregion
        #region 变化同时处理

        List<string> formModelNames = new List<string>();

        string formModelVal = "";

        /// <summary>
        /// System.Timers.Timer fires on thread-pool threads unless a SynchronizingObject is set, so
        /// any handler that touches controls has to marshal to the UI thread. The three line timers
        /// and the plan timer tick every 200 ms.
        /// </summary>
        System.Timers.Timer timeLineTimer = new System.Timers.Timer(200);
        System.Timers.Timer timeLineTimer_1 = new System.Timers.Timer(200);
        System.Timers.Timer timeLineTimer_2 = new System.Timers.Timer(200);
        System.Timers.Timer timeLineTimer_3 = new System.Timers.Timer(200);
        System.Timers.Timer planTimeTimer = new System.Timers.Timer(200);
        /// <summary>
        /// Ticks once a second; alert3DTimer below ticks every 250 ms.
        /// </summary>
        System.Timers.Timer overallTimer = new System.Timers.Timer(1000);
        System.Timers.Timer alert3DTimer = new System.Timers.Timer(250);
        #endregion
        #region 事件
        /// <summary>
        /// Public count of 5, equal to the length of planSensorTemps; the plan curve buffer holds
        /// 90 values.
        /// </summary>
        public int sensorTotal = 5;
        private float[] planSensorTemps = new float[5];
        private float[] planTemps = new float[90];
        bool watchdog_gly = true;
        bool watchdog = true;

        int leakage_max_w = 10;
        int shutterCounter = 0;
        string fixedMaxText = "";
        string fixedMinText = "";
        bool initBaffle = true;
        int baffleSubVal = 15;
        int shutterStandard = 600;
        private float atemp = 0;

        private System.Drawing.Point pmax = new Point(0, 0);
        private System.Drawing.Point pmax_2 = new Point(0, 0);
        private float tmax = 0;

        private System.Drawing.Point pmin = new Point(0, 0);
        private float tmin = 0;

        private float ctemp = 0;
        #endregion
        #region 多边形

        bool is_calculate_polygon = true;
        /// <summary>
        /// Each polygon buffer has 20 points, and the per-side temperature arrays below have 20
        /// entries each.
        /// </summary>
        Point[] arry_pol_point_max = new Point[20];
        Point[] arry_pol_point_min = new Point[20];
        Point[] arry_pol_point_com_max = new Point[20];
        Point[] arry_pol_point_com_min = new Point[20];

        float[] avgTempArry_l = new float[20];
        float[] maxTempArry_l = new float[20];
        float[] centerTempArry_l = new float[20];
        float[] avgTempArry_r = new float[20];
        float[] maxTempArry_r = new float[20];
        float[] centerTempArry_r = new float[20];

        /// <summary>
        /// 40 entries, twice the 20 per side above.
        /// </summary>
        float[] chartTempArry = new float[40];
        /// <summary>
        /// Eight alert thresholds in ascending order, from 50.0 up to 1000.0.
        /// </summary>
        private float[] m_alertTemps = new float[] { 50.0f, 60.0f, 70.0f, 80.0f, 90.0f, 100.0f, 200.0f, 1000.0f };

        /// <summary>
        /// Growable sample lists for the three line charts; their min and max fields are declared
        /// in the video region.
        /// </summary>
        List<float> chart_line_arry_one = new List<float>();
        List<float> chart_line_arry_two = new List<float>();
        List<float> chart_line_arry_three = new List<float>();

        List<Point> linePointList = new List<Point>();
        Point lineDrawPoint = new Point(0, 0);

        List<UVCManage.DEVICE> devs_list = new List<UVCManage.DEVICE>();

        /// <summary>
        /// Pens, brush and fonts are created once and reused on every paint instead of being built
        /// per frame.
        /// </summary>
        Pen penSolidRed4 = new Pen(Color.Red, 4);
        Pen penSolidLime4 = new Pen(Color.Lime, 4);
        Pen penSolidRed = new Pen(Color.Red, 1);
        Pen penSolidWhite = new Pen(Color.White, 1);
        Pen penDashBlack = new Pen(Color.Black, 1);
        Pen penSolidBlack_delete = new Pen(Color.Black, 1);
        Pen penSolidBlack_widen = new Pen(Color.Black, 1);
        Pen penSolidBlue = new Pen(Color.Blue, 1);
        Pen penSolidCyan = new Pen(Color.Lime, 1);
        Brush brushred = new SolidBrush(Color.Red);
        internal Font tempTextFont = new Font("微软雅黑", 10, FontStyle.Regular);
        Font tempProbeTextFont = new Font("微软雅黑", 12, FontStyle.Regular);
        string tempProbeStr = "";
        string tempUnitStr = "°C";
        string SensorTempStr = "AT";
        #endregion
        #region 界面尺寸设置
        Pen pen_Stretch = new Pen(Color.FromArgb(4, 250, 244));
        Color color_border = Color.FromArgb(0, 168, 217);
        /// <summary>
        /// The form starts in the maximized state, which turns off dragging and edge resizing.
        /// </summary>
        bool is_max_form = true;
        bool is_model_H = true;
        bool initFlag = true;
        int decimalLen = 4;
        byte[] toData = new byte[4];
        #endregion
        #region 主场景鼠标事件测试参数
        //鼠标按键获取 
        System.Drawing.Point CursorPoint = new Point(0, 0);
        public Cursor curPoint = null;
        public Cursor curRect = null;
        public Cursor curElipse = null;
        public Cursor curLine = null;
        public Cursor curLabel = null;
        #endregion

        /// <summary>
        /// InitializeComponent must run first so the designer controls exist before anything uses
        /// them. After it, embedded cursors and marker images are loaded by manifest resource name,
        /// built as the assembly name plus ".Resources." plus the file name. A name that does not
        /// match returns a null stream, and the Cursor or Bitmap constructor then throws, so
        /// renaming a resource file or the assembly breaks startup.
        /// </summary>
        public FormMain()
        {

            InitializeComponent();

            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string asm_name = assembly.GetName().Name;
            System.IO.Stream st_cur_point = assembly.GetManifestResourceStream(asm_name + ".Resources.CursorPoint.cur");
            System.IO.Stream st_cur_label = assembly.GetManifestResourceStream(asm_name + ".Resources.CursorLabel.cur");
            System.IO.Stream st_cur_rect = assembly.GetManifestResourceStream(asm_name + ".Resources.CursorRect.cur");
            System.IO.Stream st_cur_elipse = assembly.GetManifestResourceStream(asm_name + ".Resources.CursorElipse.cur");
            System.IO.Stream st_cur_line = assembly.GetManifestResourceStream(asm_name + ".Resources.CursorLine.cur");
            // Each draw tool gets its own cursor built from its stream.
            curPoint = new Cursor(st_cur_point);
            curRect = new Cursor(st_cur_rect);
            curElipse = new Cursor(st_cur_elipse);
            curLine = new Cursor(st_cur_line);
            curLabel = new Cursor(st_cur_label);
            System.IO.Stream st_max = assembly.GetManifestResourceStream(asm_name + ".Resources.high_cursor.png");
            System.IO.Stream st_min = assembly.GetManifestResourceStream(asm_name + ".Resources.low_cursor.png");
            System.IO.Stream st_point = assembly.GetManifestResourceStream(asm_name + ".Resources.point_cursor.png");
            bmpMaxTemp = new Bitmap(st_max);
            // Lime pixels in the high and low markers become transparent, so only the marker shape
            // is drawn over the image.
            bmpMaxTemp.MakeTransparent(Color.Lime);
            bmpMinTemp = new Bitmap(st_min);
            bmpMinTemp.MakeTransparent(Color.Lime);
            bmpPointTemp = new Bitmap(st_point);
            // The point marker uses blue as its transparent colour instead of lime, so its image
            // must keep a blue background.
            bmpPointTemp.MakeTransparent(Color.Blue);
            st_cur_point.Close();
            st_cur_label.Close();
            st_cur_rect.Close();
            st_cur_elipse.Close();
            st_cur_line.Close();
            st_max.Close();
        }

        /// <summary>
        /// Default frame size of 384 by 288; fixed_big_max_index also starts at 384.
        /// </summary>
        int WIDTH = 384;
        int HIGHT = 288;
        long Datalength = 0;
        int DataType = 0;

        UVCManage._displayCallback MyDisplayCallback;
        public Graphics graphics = null;
        UVCManage.TEMP_MAX_MIN m_tempPoint = new UVCManage.TEMP_MAX_MIN();

        byte[] displayBuffer;
        byte[] displayBuffer_video;
        float[] temps;
        short[] raws;

        Bitmap bitmap;
        Bitmap bitmap_rotate;
        Bitmap bitmap_video;

        byte[] dst_rgb;
        Bitmap raw_bit;
        Bitmap showBit;
        Bitmap bitZoom;
        float lut_adjust_temp_min;
        float lut_adjust_temp_max;
        byte[] src_gray;
        int gray_adjust_max;
        int gray_adjust_min;
        float gray_adjust_len;
        float point_temp_val;

        SizeF text_size = new SizeF();
        Point show_point = new Point(0, 0);
        private bool is_arrow_draw;
        int fixed_raw_sub = 2500;
        private bool is_pictures = false;
        private bool is_pictures_csv = false;

        private System.IO.Ports.SerialPort M_serialPort = null;
        private float V_data = 0;
        private float A_data = 0;

        int index_3d_frame = 0;
        int fixed_big_max_index = 384;
        int fixed_small_min_index = 0;

        private int frame_index = 0;
        private int temp_frame_index = 0;
        private bool isPicMoving = false;

        private bool is_h_temp = true;
        private int changeRangeSum = 100;

        private int index_alare = 10;
        private int verifyIndex = 0;

        private int saveImgFlag = 0;

        bool is_copy = false;
        bool is_init = false;

        /// <summary>
        /// Moves the tool highlight from the old tool to the new one. The first switch puts back
        /// the plain image for dc_old, and the second sets the "_but" image for dc_new. Codes not
        /// listed in a switch leave every button unchanged. If dc_old and dc_new are the same, for
        /// example Rect and Rect, the second switch runs last and the box button ends up
        /// highlighted.
        /// </summary>
        private void UpdateButImg(DOWN_CODE dc_old, DOWN_CODE dc_new)
        {

            switch (dc_old)
            {
                case DOWN_CODE.Point:
                    but_draw_point.BackgroundImage = Properties.Resources.point_temp;
                    break;
                case DOWN_CODE.Line:
                    but_draw_line.BackgroundImage = Properties.Resources.line_temp;
                    break;
                case DOWN_CODE.Lines:
                    but_draw_lines.BackgroundImage = Properties.Resources.polyline_temp;
                    break;
                case DOWN_CODE.Rect:
                    but_draw_box.BackgroundImage = Properties.Resources.box_temp;
                    break;
                case DOWN_CODE.Ellipse:
                    but_draw_ellipse.BackgroundImage = Properties.Resources.ellipse_temp;
                    break;
                case DOWN_CODE.Polygon:
                    but_draw_polygon.BackgroundImage = Properties.Resources.polygon_temp;
                    break;
                case DOWN_CODE.Label:
                    but_draw_label.BackgroundImage = Properties.Resources.text;
                    break;
                case DOWN_CODE.Arrow:
                    but_draw_arrow.BackgroundImage = Properties.Resources.arrow;
                    break;
            }

            switch (dc_new)
            {

                case DOWN_CODE.Point:
                    but_draw_point.BackgroundImage = Properties.Resources.point_temp_but;
                    break;
                case DOWN_CODE.Line:
                    but_draw_line.BackgroundImage = Properties.Resources.line_temp_but;
                    break;
                case DOWN_CODE.Lines:
                    but_draw_lines.BackgroundImage = Properties.Resources.polyline_temp_but;
                    break;
                case DOWN_CODE.Rect:
                    but_draw_box.BackgroundImage = Properties.Resources.box_temp_but;
                    break;
                case DOWN_CODE.Ellipse:
                    but_draw_ellipse.BackgroundImage = Properties.Resources.ellipse_temp_but;
                    break;
                case DOWN_CODE.Polygon:
                    but_draw_polygon.BackgroundImage = Properties.Resources.polygon_temp_but;
                    break;
                case DOWN_CODE.Label:
                    but_draw_label.BackgroundImage = Properties.Resources.text_but;
                    break;
                case DOWN_CODE.Arrow:
                    but_draw_arrow.BackgroundImage = Properties.Resources.arrow_but;
                    break;
            }
            // Setting the mode on irForm is what the viewer acts on; the images above only show
            // it. This line throws if irForm is still null.
            irForm.ir_down_code = dc_new;
        }

    }
}
