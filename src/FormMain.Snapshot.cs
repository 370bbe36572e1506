/*
 * Saves the current thermal frame as a JPEG with its measurement overlays, and holds the form's
 * shared static settings, enums and slot numbers. SavePicture copies the raw display buffer into a
 * bitmap and chooses a timestamped file path. It then has DrawVideoImage draw the scaled frame
 * with point, arrow, shape, label, max/min and probe annotations on the UI thread, writes the file
 * and updates the thumbnail. Drawing reads shared state from irForm (shape arrays, alert flags,
 * display mode) and from mLastThermImage_video, a row-major temperature array in raw coordinates;
 * rawShapeToVideo maps those coordinates onto the saved image. Shape max/min results pass through
 * shared ref fields such as pmax_video and tmax_video, and each shape overwrites them.
 */
using RallefenUtils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static LormeVel.ControlSetForm;

namespace LormeVel
{
    public partial class FormMain : Form
    {
        public static Color form_color_border = Color.FromArgb(0, 168, 217);
        /// <summary>
        /// Static, so one MessageForm slot is shared by every FormMain instance; it starts null and
        /// must be checked before use.
        /// </summary>
        private static MessageForm messageForm = null;

        private static bool is_open_msgForm = false;

        public static bool is_show_3d = false;
        /// <summary>
        /// Whatever its name says, DrawVideoImage uses this flag only to decide whether the probe
        /// reading is drawn on CSV captures.
        /// </summary>
        public static bool is_sensor_temp_c = false; //温度是否温度单位为摄氏度

        public static bool is_serial_gly = false;
        public static int gly_index = 0;

        public static bool is_tempBlock = false;

        public static object m_LocationLock = new object(); //关闭流程时的锁变量
        /// <summary>
        /// Four static dictionaries, one per window edge, each keyed by a window's Guid; a Guid
        /// holds one value per dictionary, an indexer assignment replaces it and Add with an
        /// existing key throws.
        /// </summary>
        public static Dictionary<Guid, int> m_X_LeftLocation = new Dictionary<Guid, int>(); //窗口左侧坐标
        public static Dictionary<Guid, int> m_X_RightLocation = new Dictionary<Guid, int>(); //窗口右侧坐标
        public static Dictionary<Guid, int> m_Y_TopLocation = new Dictionary<Guid, int>(); //窗口上方坐标
        public static Dictionary<Guid, int> m_Y_DownLocation = new Dictionary<Guid, int>(); //窗口下方坐标
        /// <summary>
        /// These numbers match the standard Win32 message identifiers (0x0003 move, 0x0005 size),
        /// so they can be compared with a Windows message's Msg value.
        /// </summary>
        public static int WM_MOVE = 0x0003;
        public static int WM_SIZE = 0x0005;
        //// 激活子窗体消息  
        public static int WM_CHILDACTIVATE = 0x22;
        //WM_GETMINMAXINFO  
        public static int WM_GETMINMAXINFO = 0x24;

        /// <summary>
        /// 0x0112 and, below, 0x210 are the standard Win32 WM_SYSCOMMAND and WM_PARENTNOTIFY
        /// identifiers.
        /// </summary>
        public static int WM_SYSCOMMAND = 0x0112;
        public static bool is_form_adsorption = false;
        public static int adsorptionNum = 15;

        public static int tempBlockLen = 0;

        public static int WM_PARENTNOTIFY = 0x210;

        public static string softwareVersion = "2.1.0";

        public static string versionUrl = "http://127.0.0.1:8080/updates/getVersion?objPath=files/CA10";
        public static string fileDownPath = "CA10XX/CA10_";
        public static string fileUpdatePath = "Version";
        public static string Website = "";

        public static Color select_text_color = Color.FromArgb(102, 204, 255);

        private static bool ls_show = true;
        /// <summary>
        /// Starts null; SavePicture and DrawVideoImage read PicPath and TempUnit from it, so it
        /// must be assigned before any capture.
        /// </summary>
        public static SettingObject mainData = null;
        public static INIhelp m_configLogo = null;
        public static INIhelp m_blockLut = null;

        public static List<string> officialModels = new List<string>();
        public static List<string> officialModelVals = new List<string>();
        public static int ModelSelectindex = 0;

        public static string encryptKey = "KEY_HERE";

        /// <summary>
        /// The 70 entries start as the default Color value until code assigns them.
        /// </summary>
        public static Color[] colors = new Color[70];

        public static bool is_record = false;
        public static bool is_record_ad = false;
        public static bool is_readFrame = false;

        public static int videoTimeLen = 0;
        public static bool is_videoPlay = false;
        private static bool show_flag = false;
        private static object _lock = new object();

        /// <summary>
        /// 256 default-initialised UVCManage.BGR_PIXEL entries, allocated once for the lifetime of
        /// the type.
        /// </summary>
        public static UVCManage.BGR_PIXEL[] bgr_pixels = new UVCManage.BGR_PIXEL[256];
        public static int planTempIndex = 84;
        public static int maxGlobalIndex = 80;
        public static int avgGlobalIndex = 81;
        public static int VDataIndex = 82;
        public static int ADataIndex = 83;
        /// <summary>
        /// DrawVideoImage uses Sensor_show_Num (63) as an index into irForm.ir_alert_flag, so that
        /// array needs at least 64 entries whenever a probe reading is drawn.
        /// </summary>
        public static int Sensor_show_Num = 63;
        public static int V_show_Num = 61;
        public static int A_show_Num = 62;
        public static int externalSensorCount = 0;
        /// <summary>
        /// Six 20-entry float buffers: max, min and avg, each with a _com counterpart. All start at
        /// 0.
        /// </summary>
        private static float[] arry_pol_max = new float[20];
        private static float[] arry_pol_min = new float[20];
        private static float[] arry_pol_avg = new float[20];
        private static float[] arry_pol_max_com = new float[20];
        private static float[] arry_pol_min_com = new float[20];
        private static float[] arry_pol_avg_com = new float[20];
        public static bool is_open = false;
        /// <summary>
        /// In DrawVideoImage, value 1 applies a linear correction to single-point readings, and the
        /// value is passed to every MyShapeCompute call; other values leave point readings as read.
        /// </summary>
        public static int LensType = 0;

        /// <summary>
        /// Of these modes, only Compared changes DrawVideoImage: the frame is then handled as two
        /// halves side by side, and rectangles and polygons are mirrored into the right half.
        /// </summary>
        public enum FUN_MODEL
        {
            none = 0,
            Leakage = 1, //伪彩共存（红外图像和伪彩图像共存）
            Compared = 2, //对比模式
            hight_temp = 3, //高温测温
            heat_3d = 4, //3D热像
            Ordinary = 5//普通模式
        };

        /// <summary>
        /// Shapes store this as an int in shape_type; DrawVideoImage's switch has cases for M_RECT,
        /// M_ELIPSE, M_POLYGON and M_LINES only.
        /// </summary>
        public enum SHAPE_TYPE
        {
            M_LINE = 0,

            M_LINES = 1,

            M_RECT = 2,

            M_ELIPSE = 3,

            M_POLYGON = 4,

            M_POINT = 5
        };

        /// <summary>
        /// /选点，画标注，标题，线段，矩形，圆形
        /// </summary>
        public enum DRAW_CODE
        {
            /// <summary>
            /// Members after None are numbered implicitly in declaration order, so Point is 1 and
            /// deleteArrow is 21; inserting a member renumbers every later one.
            /// </summary>
            None = 0,
            Point,           //点
            Line,            //线段
            Lines,            //多线
            Rect,            //矩形
            Ellipse,         //椭圆
            Label,           //标注
            Polygon,         //多边形
            Arrow,           //箭头
            SelectShape,      //选框
            fancyShape,      //选中的云点
            stretchShape,  //伸缩形状图形
            deleteShape,  //删除
            fancyLabel,      //选中的文字
            SelsectLabel,  //正在描绘文字
            deleteLabel,     //删除
            fancyPoint,      //选中的点
            SelsectPoint,    //正在描绘点
            deletePoint,      //删除
            fancyArrow, //选中的箭头
            SelsectArrow,    //正在描绘箭头
            deleteArrow,      //删除

        }
        /// <summary>
        /// /描绘底层的形状
        /// </summary>
        public enum DOWN_CODE
        {
            /// <summary>
            /// Numbering is implicit here too, and differs from DRAW_CODE for the same names:
            /// Polygon is 6 here but 7 there, so casting one enum to the other by its int value
            /// gives a different member.
            /// </summary>
            None = 0,
            Point,           //点
            Line,            //线段
            Lines,            //多线
            Rect,            //矩形
            Ellipse,         //椭圆
            Polygon,         //多边形
            LineAnalysis,    //线段分析
            RectAnalysis,    //矩形分析
            PolygonAnalysis, //多边形分析
            Label,           //标注
            Arrow,           //箭头
        };

        /// <summary>
        /// The values are explicit, so reordering members does not change the stored numbers.
        /// </summary>
        public enum D_SHAPE_TYPE
		{
			/**
			 * The NONE
			 */
			None = 0,
			/**
			 * The LINE
			 */
			LINE = 1,
			/**
			 * The CIRCLE
			 */
			CIRCLE = 2,
			/**
			 * The POLYLINE entities
			 */
			POLYLINE_ENTITIES = 3,
			/**
			 * The ARC
			 */
			ARC = 4,
			/**
			 * The TEXT
			 */
			TEXT = 5,
			/**
			 * The LAYER
			 */
			LAYER = 6
		}

        /// <summary>
        /// A single 40×30 24-bit bitmap, created once when the type is first used.
        /// </summary>
        public static Bitmap bmp_view = new Bitmap(40, 30, PixelFormat.Format24bppRgb);
        public static int is_highMode = 0;
        public static int plan_h_show_index = 0;

        /// <summary>
        /// Both Invoke calls block until the UI thread has run their delegates, so this method
        /// returns only after the thumbnail step. The drawing and the form state it touches
        /// therefore stay on the UI thread, while the file write runs on the calling thread.
        /// </summary>
        private void SavePicture()
        {
            // bmp_save is the output at video size; bmp below holds the frame at raw size. The try
            // or the catch disposes both.
            Bitmap bmp_save = new Bitmap(videoWidth, videoHeight, PixelFormat.Format24bppRgb);   //用于存储图片

            Bitmap bmp = new Bitmap(irForm.irRawDataWidth, irForm.irRawDataHeight, PixelFormat.Format24bppRgb);
            // The copy writes width*3 bytes per row back to back, so it fits the bitmap only when
            // its row stride equals width*3, which holds when width*3 is a multiple of 4 (e.g. 256
            // px gives 768 bytes). displayBuffer_video must hold at least width*height*3 bytes, or
            // Marshal.Copy throws.
            System.Drawing.Imaging.BitmapData bmpData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, bmp.PixelFormat);
            System.Runtime.InteropServices.Marshal.Copy(displayBuffer_video, 0, bmpData.Scan0, bmp.Width * bmp.Height * 3);
            bmp.UnlockBits(bmpData);

            // An empty saveFilePath means no path has been chosen yet; a path set beforehand,
            // including one left by a failed save, is used unchanged.
            if (saveFilePath == "")
            {
                // The "ffff" part gives ten-thousandths of a second, so two captures within the
                // same 0.1 ms would get the same name.
                string save_time_str = DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss-ffff");
                // CSV captures go to taskFolder, and saveFilePathCSV records the same path for the
                // CSV side.
                if (is_pictures_csv)
                {
                    saveFilePath = taskFolder + "\\" + save_time_str + ".jpg";
                    saveFilePathCSV = saveFilePath;
                }
                else if (Directory.Exists(mainData.PicPath))
                {
                    saveFilePath = mainData.PicPath + "\\" + save_time_str + ".jpg";
                }
                else
                {
                    saveFilePath = exe_path + @"\Picture\" + save_time_str + ".jpg";
                }

            }

            
            // Both conditions read is_pictures and is_pictures_csv, so they must run before those
            // flags are cleared just below.
            if (!irForm.ir_is_saveCSV&&!is_pictures_csv)//普通抓拍时下方缩略图闪现相应的温度图片信息
            {
                isPicMoving = true;
            }
            if (is_pictures && saveFilePath.Contains(mainData.PicPath))
            {
                isPicMoving = true;
            }

            // The request flags are cleared before the slow drawing and file write, so a new
            // request raised during them is not wiped out by a later reset.
            is_pictures = false;
            is_pictures_csv = false;
            // DrawVideoImage uses the form's shared graphics, pens and fonts, which is why it runs
            // inside Invoke on the UI thread.
            this.Invoke((Action)(() =>
            {
                DrawVideoImage(bmp_save, bmp);

                // The alert flags are cleared only after the overlay has read them, so this
                // picture shows every alert raised before the capture.
                for (int i = 0; i < irForm.ir_alert_flag.Length; i++)
                {
                    irForm.ir_alert_flag[i] = false;
                }

            }));
            try
            {
                // If saving fails, saveFilePath is kept, so the next capture writes to the same
                // file name. saveFilePath_ls also keeps its previous value.
                // GDI+ takes the path as given, so its \ separators become the system's.
                bmp_save.Save(saveFilePath.Replace('\\', Path.DirectorySeparatorChar), ImageFormat.Jpeg); //image.Save(绝对路径（包括图片名称和后缀名）,ImageFormat.Jpeg);
                // SaveRallefenJPEG receives the path of the JPEG written just above, so it must
                // follow Save. If it throws, the catch disposes both bitmaps a second time, and
                // repeated Dispose calls on a Bitmap are allowed.
                bmp_save.Dispose();
                bmp.Dispose();

                SaveRallefenJPEG(saveFilePath);

                // saveFilePath is cleared only after a full success; saveFilePath_ls then names
                // the newest file for the thumbnail.
                saveFilePath_ls = saveFilePath;
                saveFilePath = "";
            }
            catch (Exception ex)
            {
                // A failure is only written to the console: the user gets no message, and the
                // method goes on to the thumbnail step.
                bmp.Dispose();
                bmp_save.Dispose();
                Console.WriteLine("SaveJPEG===" + ex.ToString());
            }

            // This block runs after success or failure, so is_pic_lock is released either way.
            // After a failure, a requested thumbnail shows the file named by saveFilePath_ls.
            this.Invoke((Action)(() =>
            {
                if (isPicMoving && videoForm != null)
                {
                    videoForm.setVideoPicImg(1, saveFilePath_ls); // 进行缩略图抓拍显示效果 
                }
                isPicMoving = false;
                is_pic_lock = false;
            }));
        }

        /// <summary>
        /// Draws the frame bmp scaled onto bmp_save (videoWidth × videoHeight) with the
        /// temperatures of the shapes, points, labels and arrows and the max and min markers.
        /// </summary>
        private void DrawVideoImage(Bitmap bmp_save, Bitmap bmp)
        {
            // All GDI+ drawing goes through this one Graphics object. It is disposed at the
            // end of this method.
            graphics = System.Drawing.Graphics.FromImage(bmp_save);
            // The interpolation settings are set after this DrawImage, so they affect only what is
            // drawn later, not the scaling of the frame. Of the two InterpolationMode assignments,
            // the last one (HighQualityBilinear) takes effect.
            graphics.DrawImage(bmp, 0, 0, videoWidth, videoHeight);
            graphics.InterpolationMode = InterpolationMode.High;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.InterpolationMode = InterpolationMode.HighQualityBilinear; //设置高质量双线形插值法。

            // Both half widths stay 0 outside Compared mode; they are read only in the Compared
            // branches. Example: videoWidth 640 gives 320 via the shift.
            int half_video_w = 0;
            int half_raw_w = 0;
            if (irForm.ir_m_fun_model == FormMain.FUN_MODEL.Compared)
            {
                half_video_w = videoWidth >> 1;
                half_raw_w = irForm.irRawDataWidth >> 1;
                // A solid white line with a dashed black line drawn over it gives a
                // black-and-white dashed divider that shows on light and dark areas; shapes below
                // use the same two-pen pattern.
                graphics.DrawLine(penSolidWhite, half_video_w, 0, half_video_w, videoHeight);
                graphics.DrawLine(penDashBlack, half_video_w, 0, half_video_w, videoHeight);
            }
            // The Global_Num slot of the alert flags outlines the whole picture, red first and
            // lime drawn over it.
            if (irForm.ir_alert_flag[(int)TYPE_NUM.Global_Num])
            {
                graphics.DrawRectangle(penSolidRed4, 0, 0, videoWidth, videoHeight);
                graphics.DrawRectangle(penSolidLime4, 0, 0, videoWidth, videoHeight);
            }
            if (irForm.ir_arry_point_len > 0)
            {
                for (int i = 0; i < irForm.ir_arry_point_len; i++)
                {
                    // A point shape uses only its first stored point, in raw coordinates; it is
                    // mapped to video coordinates for drawing, and POINT_OFFSET centres the marker
                    // image on it.
                    Point po = new Point(irForm.ir_arry_point[i].shape_points[0].X, irForm.ir_arry_point[i].shape_points[0].Y);
                    po = rawShapeToVideo(po);
                    Point pic_point = new Point(po.X - POINT_OFFSET, po.Y - POINT_OFFSET);
                    // mLastThermImage_video is row-major at raw width: with irRawDataWidth 256,
                    // point (10, 2) reads index 2*256+10 = 522.
                    float temp = mLastThermImage_video[irForm.ir_arry_point[i].shape_points[0].Y * irForm.irRawDataWidth + irForm.ir_arry_point[i].shape_points[0].X];
                    // The correction gives temp*1.2826 - 5.8588; e.g. 30.0 becomes 30 + 8.478 -
                    // 5.8588 = 32.6192, printed as "32.6".
                    if (LensType == 1)
                    {
                        temp += temp * 0.2826f - 5.8588f;
                    }
                    String temp_str;
                    // A TempUnit of 1 prints the stored reading as is; any other unit goes through
                    // UnitConversion with mode 1. tempUnitStr supplies the suffix either way.
                    if (mainData.TempUnit == 1)
                    {
                        temp_str = temp.ToString("0.0") + tempUnitStr;
                    }
                    else
                    {
                        temp_str = UnitConversion(1, temp).ToString("0.0") + tempUnitStr;
                    }
                    // text_size is a shared field; M_DarwStringPoint uses the measured size and
                    // TEXT_OFFSET to place the text next to po.
                    text_size = graphics.MeasureString(temp_str, tempTextFont);
                    Point pi = M_DarwStringPoint(text_size, TEXT_OFFSET, po);

                    graphics.DrawImage(bmpPointTemp, pic_point);
                    System.Drawing.Brush color = System.Drawing.Brushes.White;

                    // shape_flag is one-based here: flag 1 reads ir_alert_flag[0], and a flag of 0
                    // would index -1 and throw.
                    if (irForm.ir_alert_flag[irForm.ir_arry_point[i].shape_flag - 1])
                    {
                        color = System.Drawing.Brushes.Red;
                    }
                    M_DarwString(graphics, tempTextFont, pi, temp_str, System.Drawing.Brushes.Black, color);

                    // The "PT" tag with the group index goes 35 px left of and 20 px above the
                    // point.
                    M_DarwString(graphics, tempTextFont, new Point(po.X - 35, po.Y - 20), "PT" + irForm.ir_arry_point[i].type_group_index, System.Drawing.Brushes.Black, System.Drawing.Brushes.White);

                }
            }

            // Arrows whose is_draw is false are skipped; the rest are mapped from raw to video
            // coordinates and drawn in their own colour.
            for (int i = 0; i < irForm.ir_arry_arrow_len; i++)
            {
                if (irForm.ir_arry_arrow[i].is_draw)
                {
                    Point o = irForm.ir_arry_arrow[i].start_point;
                    Point e = irForm.ir_arry_arrow[i].end_point;

                    o = rawShapeToVideo(o);
                    e = rawShapeToVideo(e);

                    DrawUArrowF(graphics, new Pen(irForm.ir_arry_arrow[i].arrow_color), o, e);
                    // The selected arrow's delete icon is drawn by IrForm, on the picture's scale.
                }
            }
            // pen1 is set again in each case, so one shape's red alert pen does not carry over to
            // the next.
            Pen pen1 = penSolidWhite;
            if (irForm.ir_arry_shape_len > 0)
            {
                for (int i = 0; i < irForm.ir_arry_shape_len; i++)
                {
                    // p1 is in video coordinates for drawing; the temperature calls below still
                    // take the raw shape_points.
                    Point[] p1 = rawShapeToVideo(irForm.ir_arry_shape_video[i].shape_points);

                    switch (irForm.ir_arry_shape_video[i].shape_type)
                    {
                        case (int)SHAPE_TYPE.M_RECT:
                            pen1 = penSolidWhite;
                            // Geometry comes from ir_arry_shape_video but the alert flag from
                            // ir_arry_shape at the same index, so both arrays must stay aligned
                            // entry for entry.
                            if (irForm.ir_alert_flag[irForm.ir_arry_shape[i].shape_flag - 1])
                            {
                                pen1 = penSolidRed;
                            }
                            // Width and height are point 1 minus point 0, so point 0 is expected
                            // to be the upper-left corner.
                            graphics.DrawRectangle(pen1, p1[0].X, p1[0].Y, p1[1].X - p1[0].X, p1[1].Y - p1[0].Y);
                            graphics.DrawRectangle(penDashBlack, p1[0].X, p1[0].Y, p1[1].X - p1[0].X, p1[1].Y - p1[0].Y);
                            // The results go into the shared fields atemp_video, pmax_video,
                            // tmax_video, pmin_video, tmin_video and ctemp_video, and each shape
                            // overwrites what the previous one left.
                            if (is_show_height_temp||is_show_low_temp|| is_show_avg_temp)
                            {
                                MyShapeCompute.getRectTemp(mLastThermImage_video, irForm.irRawDataWidth, irForm.irRawDataHeight, irForm.ir_arry_shape_video[i].shape_points[0], irForm.ir_arry_shape_video[i].shape_points[1].X - irForm.ir_arry_shape_video[i].shape_points[0].X, irForm.ir_arry_shape_video[i].shape_points[1].Y - irForm.ir_arry_shape_video[i].shape_points[0].Y,ref atemp_video,ref pmax_video,ref tmax_video,ref pmin_video,ref tmin_video, ref ctemp_video, LensType);
                            }
                            // Only shapes with shape_fun_code 1 get a tag; it sits 5 px right of
                            // the right edge, at the top edge plus 13 px.
                            if (irForm.ir_arry_shape_video[i].shape_fun_code == 1)
                            {
                                M_DarwString(graphics, tempTextFont, new Point(p1[1].X + 5, p1[0].Y - 5 + 18), "R" + irForm.ir_arry_shape_video[i].type_group_index, System.Drawing.Brushes.Black, System.Drawing.Brushes.White);
                            }
                            break;
                        case (int)SHAPE_TYPE.M_ELIPSE:
                            pen1 = penSolidWhite;
                            if (irForm.ir_alert_flag[irForm.ir_arry_shape[i].shape_flag - 1])
                            {
                                pen1 = penSolidRed;
                            }
                            // The ellipse is drawn inside the same two-corner bounding box as a
                            // rectangle.
                            graphics.DrawEllipse(pen1, p1[0].X, p1[0].Y, p1[1].X - p1[0].X, p1[1].Y - p1[0].Y);
                            graphics.DrawEllipse(penDashBlack, p1[0].X, p1[0].Y, p1[1].X - p1[0].X, p1[1].Y - p1[0].Y);
                            if (is_show_height_temp|| is_show_low_temp || is_show_avg_temp)
                            {
                                MyShapeCompute.getEllipseTemp(mLastThermImage_video, irForm.irRawDataWidth, irForm.irRawDataHeight, irForm.ir_arry_shape_video[i].shape_points[0], irForm.ir_arry_shape_video[i].shape_points[1].X - irForm.ir_arry_shape_video[i].shape_points[0].X, irForm.ir_arry_shape_video[i].shape_points[1].Y - irForm.ir_arry_shape_video[i].shape_points[0].Y, ref atemp_video, ref pmax_video, ref tmax_video, ref pmin_video, ref tmin_video, LensType);
                            }
                            if (irForm.ir_arry_shape_video[i].shape_fun_code == 1)
                            {
                                M_DarwString(graphics, tempTextFont, new Point(p1[1].X + 5, p1[0].Y - 5 + 18), "E" + irForm.ir_arry_shape_video[i].type_group_index, System.Drawing.Brushes.Black, System.Drawing.Brushes.White);

                            }
                            break;
                        case (int)SHAPE_TYPE.M_POLYGON:
                            pen1 = penSolidWhite;
                            if (irForm.ir_alert_flag[irForm.ir_arry_shape[i].shape_flag - 1])
                            {
                                pen1 = penSolidRed;
                            }

                            // DrawPolygon closes the outline from the last point back to the
                            // first.
                            graphics.DrawPolygon(pen1, p1);
                            graphics.DrawPolygon(penDashBlack, p1);

                            if (is_show_height_temp||is_show_low_temp || is_show_avg_temp)
                            {
                                // The polygon's min_p and max_p are passed along with its points.
                                MyShapeCompute.getPolygonTemp(mLastThermImage_video, irForm.irRawDataWidth, irForm.irRawDataHeight, irForm.ir_arry_shape_video[i].shape_points, irForm.ir_arry_shape_video[i].min_p, irForm.ir_arry_shape_video[i].max_p, ref atemp_video, ref pmax_video, ref tmax_video, ref pmin_video, ref tmin_video, LensType);
                            }
                            break;
                        case (int)SHAPE_TYPE.M_LINES:
                            // DrawLines needs at least two points. The copy below takes only the
                            // first points_len entries, so points_len must be between 2 and
                            // p1.Length.
                            if (p1.Length >= 2)
                            {
                                Point[] p2 = new Point[irForm.ir_arry_shape_video[i].points_len];
                                for (int j = 0; j < irForm.ir_arry_shape_video[i].points_len; j++)
                                {
                                    p2[j].X = p1[j].X;
                                    p2[j].Y = p1[j].Y;
                                }
                                pen1 = penSolidWhite;
                                if (irForm.ir_alert_flag[irForm.ir_arry_shape[i].shape_flag - 1])
                                {
                                    pen1 = penSolidRed;
                                }
                                graphics.DrawLines(pen1, p2);
                                graphics.DrawLines(penDashBlack, p2);
                                if (is_show_height_temp||is_show_low_temp || is_show_avg_temp)
                                {
                                    MyShapeCompute.getLineTemp(mLastThermImage_video, irForm.irRawDataWidth, irForm.ir_arry_shape_video[i].shape_points, irForm.ir_arry_shape_video[i].points_len, ref atemp_video, ref pmax_video, ref tmax_video, ref pmin_video, ref tmin_video, LensType);
                                }
                            }
                            break;
                    }
                    // The markers read the values left by the last temperature call. For a type
                    // with no case above, or with the show flags off, nothing new is computed and
                    // earlier values are drawn.
                    if (is_show_height_temp)//最高
                    {
                        // pmax_video is a raw-coordinate point, so it is mapped to video
                        // coordinates before the marker and text are placed.
                        Point p_temp = rawShapeToVideo(pmax_video);
                        graphics.DrawImage(bmpMaxTemp, new Point(p_temp.X - POINT_OFFSET, p_temp.Y - POINT_OFFSET));

                        String temp_str;
                        if (mainData.TempUnit == 1)
                        {
                            temp_str = tmax_video.ToString("0.0") + tempUnitStr;
                        }
                        else
                        {
                            temp_str = UnitConversion(1, tmax_video).ToString("0.0") + tempUnitStr;
                        }
                        SizeF temp_text_size = graphics.MeasureString(temp_str, tempTextFont);
                        Point pi = M_DarwStringPoint(temp_text_size, TEXT_OFFSET, p_temp);
                        M_DarwString(graphics, tempTextFont, pi, temp_str, System.Drawing.Brushes.Black, System.Drawing.Brushes.White);
                    }
                    if (is_show_low_temp)
                    {
                        Point p_temp = rawShapeToVideo(pmin_video);
                        graphics.DrawImage(bmpMinTemp, new Point(p_temp.X - POINT_OFFSET, p_temp.Y - POINT_OFFSET));
                        String temp_str;
                        if (mainData.TempUnit == 1)
                        {
                            temp_str = tmin_video.ToString("0.0") + tempUnitStr;
                        }
                        else
                        {
                            temp_str = UnitConversion(1, tmin_video).ToString("0.0") + tempUnitStr;
                        }
                        SizeF temp_text_size = graphics.MeasureString(temp_str, tempTextFont);
                        Point pi = M_DarwStringPoint(temp_text_size, TEXT_OFFSET, p_temp);
                        M_DarwString(graphics, tempTextFont, pi, temp_str, System.Drawing.Brushes.Black, System.Drawing.Brushes.White);
                    }

                    // In Compared mode each rectangle and polygon is drawn a second time, shifted
                    // into the right half, and measured there; ellipses and lines are not
                    // mirrored.
                    if (irForm.ir_m_fun_model == FUN_MODEL.Compared)
                    {
                        switch (irForm.ir_arry_shape_video[i].shape_type)
                        {
                            case (int)SHAPE_TYPE.M_RECT:
                                // The mirrored copy always uses the white pen; no alert flag is
                                // checked for it.
                                graphics.DrawRectangle(penSolidWhite, p1[0].X + half_video_w, p1[0].Y, p1[1].X - p1[0].X, p1[1].Y - p1[0].Y);
                                graphics.DrawRectangle(penDashBlack, p1[0].X + half_video_w, p1[0].Y, p1[1].X - p1[0].X, p1[1].Y - p1[0].Y);

                                if (is_show_height_temp|| is_show_low_temp || is_show_avg_temp)
                                {
                                    // The measurement shifts by half_raw_w in raw coordinates,
                                    // e.g. raw x 20 with a raw width of 256 is measured at x 148.
                                    Point o = new Point(irForm.ir_arry_shape_video[i].shape_points[0].X + half_raw_w, irForm.ir_arry_shape_video[i].shape_points[0].Y);
                                    MyShapeCompute.getRectTemp(mLastThermImage_video, irForm.irRawDataWidth, irForm.irRawDataHeight, o, irForm.ir_arry_shape_video[i].shape_points[1].X - irForm.ir_arry_shape_video[i].shape_points[0].X, irForm.ir_arry_shape_video[i].shape_points[1].Y - irForm.ir_arry_shape_video[i].shape_points[0].Y, ref atemp_video, ref pmax_video, ref tmax_video, ref pmin_video, ref tmin_video, ref ctemp_video, LensType);
                                }
                                break;
                            case (int)SHAPE_TYPE.M_POLYGON:
                                // p3 holds the video-coordinate copy for drawing and p4 the
                                // raw-coordinate copy for measuring; both are shifted into the
                                // right half.
                                Point[] p3 = new Point[p1.Length];
                                Point[] p4 = new Point[p1.Length];

                                for (int j = 0; j < p1.Length; j++)
                                {
                                    p3[j] = new Point(p1[j].X + half_video_w, p1[j].Y);
                                    p4[j] = new Point(irForm.ir_arry_shape_video[i].shape_points[j].X + half_raw_w, irForm.ir_arry_shape_video[i].shape_points[j].Y);
                                }
                                graphics.DrawPolygon(penSolidWhite, p3);
                                graphics.DrawPolygon(penDashBlack, p3);

                                if (is_show_height_temp|| is_show_low_temp || is_show_avg_temp)
                                {
                                    MyShapeCompute.getPolygonTemp(mLastThermImage_video, irForm.irRawDataWidth, irForm.irRawDataHeight, p4, new Point(irForm.ir_arry_shape_video[i].min_p.X + half_raw_w, irForm.ir_arry_shape_video[i].min_p.Y), new Point(irForm.ir_arry_shape_video[i].max_p.X + half_raw_w, irForm.ir_arry_shape_video[i].max_p.Y), ref atemp_video, ref pmax_video, ref tmax_video, ref pmin_video, ref tmin_video, LensType);
                                }
                                break;
                        }
                        // These markers show the mirrored measurement, which has just replaced the
                        // values from the left-half shape.
                        if (is_show_height_temp)//最高
                        {
                            Point p_temp = rawShapeToVideo(pmax_video);
                            graphics.DrawImage(bmpMaxTemp, new Point(p_temp.X - POINT_OFFSET, p_temp.Y - POINT_OFFSET));
                            String temp_str;
                            if (mainData.TempUnit == 1)
                            {
                                temp_str = tmax_video.ToString("0.0") + tempUnitStr;
                            }
                            else
                            {
                                temp_str = UnitConversion(1, tmax_video).ToString("0.0") + tempUnitStr;
                            }
                            SizeF temp_text_size = graphics.MeasureString(temp_str, tempTextFont);
                            Point pi = M_DarwStringPoint(temp_text_size, TEXT_OFFSET, p_temp);
                            M_DarwString(graphics, tempTextFont, pi, temp_str, System.Drawing.Brushes.Black, System.Drawing.Brushes.White);
                        }
                        if (is_show_low_temp)
                        {
                            Point p_temp = rawShapeToVideo(pmin_video);
                            graphics.DrawImage(bmpMinTemp, new Point(p_temp.X - POINT_OFFSET, p_temp.Y - POINT_OFFSET));
                            String temp_str;
                            if (mainData.TempUnit == 1)
                            {
                                temp_str = tmin_video.ToString("0.0") + tempUnitStr;
                            }
                            else
                            {
                                temp_str = UnitConversion(1, tmin_video).ToString("0.0") + tempUnitStr;
                            }
                            SizeF temp_text_size = graphics.MeasureString(temp_str, tempTextFont);
                            Point pi = M_DarwStringPoint(temp_text_size, TEXT_OFFSET, p_temp);
                            M_DarwString(graphics, tempTextFont, pi, temp_str, System.Drawing.Brushes.Black, System.Drawing.Brushes.White);
                        }
                    }
                }
            }
            // The global markers come from the shape calls' results in Compared mode, and from
            // m_tempPoint otherwise.
            if (is_show_height_temp || is_show_low_temp || is_show_avg_temp)
            {
                if (irForm.ir_m_fun_model == FUN_MODEL.Compared)
                {
                    // m_display_shape is built from fixed values and its type is M_RECT, so the
                    // switch always takes the rectangle case; only shape_points[0] (0, 0) is read
                    // from it.
                    SHAPE_COM m_display_shape = new SHAPE_COM();
                    m_display_shape.max_p = new Point(127, 95);
                    m_display_shape.min_p = new Point(0, 0);
                    m_display_shape.points_len = 2;
                    m_display_shape.shape_type = (int)FormMain.SHAPE_TYPE.M_RECT;
                    m_display_shape.shape_is_draw = true;
                    Point[] p = new Point[2];
                    p[0] = new Point(0, 0);
                    p[1] = new Point(127, 95);


                    m_display_shape.shape_points = p;
                    switch (m_display_shape.shape_type)
                    {
                        case (int)FormMain.SHAPE_TYPE.M_RECT:
                            // The two halves are measured as two rectangles. The second one
                            // starts half_raw_w raw columns to the right of the first. Each is
                            // irRawDataWidth / 2 - 1 columns wide.
                            MyShapeCompute.getRectTemp(mLastThermImage_video, irForm.irRawDataWidth, irForm.irRawDataHeight, new Point(m_display_shape.shape_points[0].X, m_display_shape.shape_points[0].Y), irForm.irRawDataWidth / 2 - 1, irForm.irRawDataHeight, ref atemp, ref pmax, ref tmax, ref pmin, ref tmin, ref ctemp, LensType);

                            // This second call also writes pmin and tmin, replacing the left
                            // half's minimum; only the two maxima are used below.
                            MyShapeCompute.getRectTemp(mLastThermImage_video, irForm.irRawDataWidth, irForm.irRawDataHeight, new Point(m_display_shape.shape_points[0].X + half_raw_w, m_display_shape.shape_points[0].Y), irForm.irRawDataWidth / 2 - 1, irForm.irRawDataHeight, ref atemp_2, ref pmax_2, ref tmax_2, ref pmin, ref tmin, ref ctemp_2, LensType);
                            break;
                    }

                    // Both loop passes draw maximum markers with bmpMaxTemp: j = 0 is the left
                    // half's hottest point, j = 1 the right half's.
                    Point[] p_max_left = new Point[2];
                    p_max_left[0] = pmax;
                    p_max_left[1] = pmax_2;
                    for (int j = 0; j < 2; j++)//最高和最低温度
                    {
                        Point po = new Point(p_max_left[j].X, p_max_left[j].Y);
                        po = rawShapeToVideo(po);
                        Point pic_max_point = new Point(po.X - POINT_OFFSET, po.Y - POINT_OFFSET);

                        // The printed value is read straight from mLastThermImage_video at that
                        // pixel, not taken from tmax or tmax_2.
                        float temp = mLastThermImage_video[p_max_left[j].Y * irForm.irRawDataWidth + p_max_left[j].X];
                        String temp_str;
                        if (mainData.TempUnit == 1)
                        {
                            temp_str = temp.ToString("0.0") + tempUnitStr;
                        }
                        else
                        {
                            temp_str = UnitConversion(1, temp).ToString("0.0") + tempUnitStr;
                        }
                        text_size = graphics.MeasureString(temp_str, tempTextFont);
                        Point pi = M_DarwStringPoint(text_size, TEXT_OFFSET, po);
                        graphics.DrawImage(bmpMaxTemp, pic_max_point);
                        M_DarwString(graphics, tempTextFont, pi, temp_str, System.Drawing.Brushes.Black, System.Drawing.Brushes.White);
                    }
                }
                else
                {
                    // The (int) casts on m_tempPoint's coordinates truncate, e.g. 12.7 becomes 12,
                    // and the temperatures are printed as stored there.
                    if (is_show_height_temp)
                    {
                        Point o = rawShapeToVideo(new Point((int)m_tempPoint.max_X, (int)m_tempPoint.max_Y));
                        graphics.DrawImage(bmpMaxTemp, new Point(o.X - POINT_OFFSET, o.Y - POINT_OFFSET));
                        String temp_str;
                        if (mainData.TempUnit == 1)
                        {
                            temp_str = m_tempPoint.maxTemp.ToString("0.0") + tempUnitStr;
                        }
                        else
                        {
                            temp_str = UnitConversion(1, m_tempPoint.maxTemp).ToString("0.0") + tempUnitStr;
                        }
                        SizeF temp_text_size = graphics.MeasureString(temp_str, tempTextFont);
                        Point pi = M_DarwStringPoint(temp_text_size, TEXT_OFFSET, o);
                        M_DarwString(graphics, tempTextFont, pi, temp_str, System.Drawing.Brushes.Black, System.Drawing.Brushes.White);
                    }
                    if (is_show_low_temp)
                    {
                        Point o = rawShapeToVideo(new Point((int)m_tempPoint.min_X, (int)m_tempPoint.min_Y));
                        graphics.DrawImage(bmpMinTemp, new Point(o.X - POINT_OFFSET, o.Y - POINT_OFFSET));
                        String temp_str;
                        if (mainData.TempUnit == 1)
                        {
                            temp_str = m_tempPoint.minTemp.ToString("0.0") + tempUnitStr;
                        }
                        else
                        {
                            temp_str = UnitConversion(1, m_tempPoint.minTemp).ToString("0.0") + tempUnitStr;
                        }
                        SizeF temp_text_size = graphics.MeasureString(temp_str, tempTextFont);
                        Point pi = M_DarwStringPoint(temp_text_size, TEXT_OFFSET, o);
                        M_DarwString(graphics, tempTextFont, pi, temp_str, System.Drawing.Brushes.Black, System.Drawing.Brushes.White);
                    }
                }
            }
            // Each label is drawn at its mapped location with its own font and colour; a new
            // SolidBrush is created for every label.
            if (irForm.ir_arry_lable_len > 0)
            {
                Point o = new Point(0, 0);
                for (int i = 0; i < irForm.ir_arry_lable_len; i++)
                {
                    o = irForm.ir_arry_lable[i].point_location;
                    o = rawShapeToVideo(o);
                    graphics.DrawString(irForm.ir_arry_lable[i].label_str, irForm.ir_arry_lable[i].label_font, new SolidBrush(irForm.ir_arry_lable[i].label_color), o);
                }
            }
            // The probe reading is drawn only for CSV captures with the sensor connected. A NaN
            // reading skips unit conversion and is printed as is.
            if (irForm.ir_is_saveCSV && is_sensor_temp_c)
            {
                float temp_tem = 0;
                // Only a real reading is converted to another unit; a NaN reading takes the else
                // branch and stays NaN.
                if (mainData.TempUnit != 1 && !float.IsNaN(planSensorTemps[0]))
                {
                    temp_tem = UnitConversion(1, planSensorTemps[0]);
                }
                else
                {
                    temp_tem = planSensorTemps[0];
                }
                // SensorTempStr is the text in front of the value; tempProbeTextFont is measured
                // so the text can be right-aligned.
                String plan_s_temp_str = SensorTempStr + temp_tem.ToString("0.0") + tempUnitStr;
                SizeF plan_s_temp_text_size = graphics.MeasureString(plan_s_temp_str, tempProbeTextFont);
                System.Drawing.Brush color_plan_s = System.Drawing.Brushes.White;
                // The alert flag of the first probe's curve turns the probe text red.
                if (irForm.ir_alert_flag[Sensor_show_Num])
                {
                    color_plan_s = System.Drawing.Brushes.Red;
                }
                // The text ends 10 px from the right edge, 5 px from the top: with videoWidth 640
                // and a text width of 120, it starts at x 510.
                M_DarwString(graphics, tempProbeTextFont, new Point(videoWidth - (int)plan_s_temp_text_size.Width - 10, 5), plan_s_temp_str, System.Drawing.Brushes.Black, color_plan_s);
            }

            // After this, the graphics field refers to a disposed object and must not be drawn on
            // until it is assigned again.
            graphics.Dispose();
        }
    }
}
