using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using static LormeVel.VideoExtManage;

namespace LormeVel
{
    // 拍照与录像
    public partial class FormMain : Form
    {
        /// <summary>
        /// The frame of a saved picture or temperature video while it is read (is_readFrame): raw
        /// AD with the four trailing rows, as the camera gives them, and each pixel's temperature.
        /// readTimer hands it to displayCallback through readRawPtr and readTempPtr, which point at
        /// the pinned arrays. They are kept for the frame size and never freed, as a tick may still
        /// be on them when a read ends.
        /// </summary>
        short[] readRaws;
        float[] readTemps;
        IntPtr readRawPtr = IntPtr.Zero;
        IntPtr readTempPtr = IntPtr.Zero;
        IntPtr readHeadPtr = IntPtr.Zero;
        UVCManage.TEMP_MAX_MIN readTempPoint;
        System.Timers.Timer readTimer = null;
        bool is_readVideo = false;
        int readSeek = -1;      // 要跳到的帧, -1: none
        int readIndex = 0;      // 下一个要读的帧
        int readFrameRate = 25;
        string recordName = "";  // 最近的录像文件

        delegate int JpegRecord(ref IntPtr dataBuf, ref IntPtr record);

        private void form_video_Click(object sender, EventArgs e)
        {
            if (videoForm == null)
            {
                videoForm = new VideoForm();
                videoForm.MyVideoFormOrder += VideoFormOrder;
                videoForm.SetVideoLang(mainData.Language1);
                videoForm.Show(this);
            }
            videoForm.Activate();
        }

        /// <summary>
        /// VideoForm's orders: 1 snapshot, 2 record the picture, 3 open the last picture (val 1)
        /// or temperature video (val 2), 4 closing, 5 record temperature video at val frames a
        /// second.
        /// </summary>
        private void VideoFormOrder(int code, int val)
        {
            switch (code)
            {
                case 1:
                    // SavePicture() draws through Invoke, so it runs off the UI thread; it frees the lock.
                    if (!TakePicLock()) return;
                    new Thread(SavePicture) { IsBackground = true }.Start();
                    break;
                case 2:
                    RecordVideo();
                    break;
                case 3:
                    if (val == 1) OpenPicture(saveFilePath_ls);
                    else OpenVideo(videoName);
                    break;
                case 4:
                    if (is_record) RecordVideo();
                    if (is_record_ad) RecordTempVideo(frameRate_ad);
                    videoForm = null;
                    break;
                case 5:
                    RecordTempVideo(val);
                    break;
            }
        }

        /// <summary>
        /// 录像: records the picture as irForm shows it to VideoPath, frameRate frames a second,
        /// until the next order.
        /// </summary>
        private void RecordVideo()
        {
            if (!is_record)
            {
                recordName = mainData.VideoPath + "\\" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".avi";
                Control pic = irForm.Controls.Find("pictureBox_display", true)[0];
                Rectangle r = pic.RectangleToScreen(new Rectangle((pic.Width - irForm.imgShowWidth) / 2, (pic.Height - irForm.imgShowHeight) / 2, irForm.imgShowWidth, irForm.imgShowHeight));
                videoFile = new Accord.Video.FFMPEG.VideoFileWriter();
                videoFile.Open(recordName, videoWidth, videoHeight, frameRate, Accord.Video.FFMPEG.VideoCodec.MPEG4);
                screenShot = new Accord.Video.ScreenCaptureStream(r, 1000 / frameRate);
                screenShot.NewFrame += (s, e) => videoFile.WriteVideoFrame(e.Frame);
                screenShot.Start();
            }
            else
            {
                screenShot.Stop();
                videoFile.Close();
            }
            is_record = !is_record;
            RecordTime(is_record, 2);
        }

        /// <summary>
        /// 温度录像: displayCallback writes the camera's raw frames at rate frames a second to
        /// VideoPath through Videoext until the next order, which shows the video's thumbnail.
        /// </summary>
        private void RecordTempVideo(int rate)
        {
            if (!is_record_ad)
            {
                string path = mainData.VideoPath + "\\" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".irv";
                D_VIDEO_HEAD head = new D_VIDEO_HEAD();
                head.rallefenName = "DYT\0".ToCharArray();
                head.version = 1;
                head.offset = (ushort)Marshal.SizeOf(head);
                head.imgWidth = (ushort)irForm.irRawDataWidth;
                head.imgHight = (ushort)irForm.irRawDataHeight;
                head.frameRate = (byte)rate;
                head.parseType = (byte)videoParseType;
                IntPtr p = Zeroed(head.offset);
                Marshal.StructureToPtr(head, p, false);
                int ok = D_CreateVideo(path, p, head.offset);
                Marshal.FreeHGlobal(p);
                if (ok != 0) return;
                if (frameHeadPtr == IntPtr.Zero || frameDataLen != raws.Length * 2)
                {
                    frameHeadLen = Marshal.SizeOf(typeof(D_VIDEO_FRAME_HEAD));
                    frameDataLen = raws.Length * 2;
                    frameHeadPtr = Zeroed(frameHeadLen);
                    frameDataPtr = Marshal.AllocHGlobal(frameDataLen);
                }
                videoName = path;
                frameRate_ad = rate;
                frameIndexNum = 0;
                is_record_ad = true;
            }
            else
            {
                is_record_ad = false;
                D_WriteClose();
                videoForm.setVideoPicImg(2, videoName);
            }
            RecordTime(is_record_ad, 5);
        }

        /// <summary>
        /// The recording's time in VideoForm, counted by VideoTimer each second, its button and a
        /// message.
        /// </summary>
        private void RecordTime(bool on, int code)
        {
            if (VideoTimer == null)
            {
                VideoTimer = new System.Timers.Timer(1000);
                VideoTimer.Elapsed += (s, e) => BeginInvoke(new Action(() =>
                {
                    TimeSpan t = new TimeSpan(0, 0, ++seconds);
                    if (videoForm != null) videoForm.setTiemText(t.Hours.ToString("00") + ":" + t.Minutes.ToString("00") + ":" + t.Seconds.ToString("00"));
                }));
            }
            seconds = 0;
            VideoTimer.Enabled = on;
            if (on) videoForm.setTiemText("00:00:00");
            videoForm.UpdateVideoImg(on, code);
            SetMessage(resourceManager.GetString(on ? "RecordStart" : "RecordStop"));
        }

        private void tool_file_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "JPEG|*.jpg", InitialDirectory = mainData.PicPath };
            if (dialog.ShowDialog(this) == DialogResult.OK) OpenPicture(dialog.FileName);
        }

        private void tool_video_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "IR video|*.irv", InitialDirectory = mainData.VideoPath };
            if (dialog.ShowDialog(this) == DialogResult.OK) OpenVideo(dialog.FileName);
        }

        /// <summary>
        /// 看图: shows a saved picture from its temperature data in irForm, measured as the live
        /// picture is, until the video bar's close (IrInstruction 5) resumes the live picture. A
        /// JPEG without the data, or of another frame size than the camera's, is refused.
        /// </summary>
        private bool OpenPicture(string path)
        {
            int dataLen = 0;
            if (!File.Exists(path) || JpegExtManage.D_getRallefenFileLength(path, ref dataLen) != 0 || dataLen == 0)
            {
                return false;
            }
            IntPtr dataBuf = Marshal.AllocHGlobal(dataLen);
            JpegExtManage.D_jpegOpen(path, ref dataBuf, ref dataLen);
            JpegExtManage.D_IR_DATA_PAR par = (JpegExtManage.D_IR_DATA_PAR)JpegPart(JpegExtManage.D_getIrDataPar, dataBuf, new JpegExtManage.D_IR_DATA_PAR());
            bool ok = par.ir_w == irForm.irRawDataWidth && par.ir_w * par.ir_h == Datalength;
            if (ok)
            {
                StopRead();
                ReadBuffers();
                IntPtr raw = readRawPtr, table = readTempPtr;
                JpegExtManage.D_getRawData(ref dataBuf, ref raw, (int)Datalength * 2);
                JpegExtManage.D_getTable(ref dataBuf, ref table);
                readRaws[Datalength + 4] = (short)par.raw_max;
                readRaws[Datalength + 7] = (short)par.raw_min;
                ReadTempPoint();
                irForm.ProgressBarInit(0);
                StartRead(false, 100);
            }
            Marshal.FreeHGlobal(dataBuf);
            return ok;
        }

        /// <summary>
        /// 看视频: plays a temperature video in irForm, measured as the live picture is, with the
        /// video bar to pause, seek and close it. A video of another frame size than the camera's
        /// is refused.
        /// </summary>
        private bool OpenVideo(string path)
        {
            D_VIDEO_HEAD head = new D_VIDEO_HEAD();
            int headLen = Marshal.SizeOf(head);
            IntPtr headPtr = Zeroed(headLen), p = headPtr;
            StopRead();
            bool ok = File.Exists(path) && D_Open(path, ref p, headLen, ref videoFileLen) == 0;
            if (ok) head = (D_VIDEO_HEAD)Marshal.PtrToStructure(p, typeof(D_VIDEO_HEAD));
            Marshal.FreeHGlobal(headPtr);
            ok = ok && head.imgWidth == irForm.irRawDataWidth && head.imgWidth * head.imgHight == Datalength && head.frameRate > 0;
            if (ok)
            {
                ReadBuffers();
                videoFrameNum = (int)((videoFileLen - head.offset) / (Marshal.SizeOf(typeof(D_VIDEO_FRAME_HEAD)) + readRaws.Length * 2));
                readIndex = 0;
                readSeek = -1;
            }
            if (!ok || videoFrameNum <= 0 || !ReadNextFrame())
            {
                D_OpenClose();
                return false;
            }
            readFrameRate = head.frameRate;
            videoTimeLen = (videoFrameNum + readFrameRate - 1) / readFrameRate;
            irForm.ProgressBarInit(videoTimeLen);
            StartRead(true, 1000 / readFrameRate);
            return true;
        }

        /// <summary>
        /// IrInstruction 5, from irForm's video bar: bo false closes the picture or video being
        /// read, true seeks the video to val seconds.
        /// </summary>
        private void ReadInstruction(bool bo, int val)
        {
            if (!bo) StopRead();
            else readSeek = val * readFrameRate;
        }

        private void ReadBuffers()
        {
            if (readTemps != null && readTemps.Length == Datalength) return;
            readRaws = new short[raws.Length];
            readTemps = new float[Datalength];
            readRawPtr = GCHandle.Alloc(readRaws, GCHandleType.Pinned).AddrOfPinnedObject();
            readTempPtr = GCHandle.Alloc(readTemps, GCHandleType.Pinned).AddrOfPinnedObject();
            if (readHeadPtr == IntPtr.Zero) readHeadPtr = Zeroed(Marshal.SizeOf(typeof(D_VIDEO_FRAME_HEAD)));
        }

        private void StartRead(bool video, int interval)
        {
            if (readTimer == null)
            {
                readTimer = new System.Timers.Timer { AutoReset = false };
                readTimer.Elapsed += ReadTimerOut;
            }
            is_readVideo = video;
            is_readFrame = true;
            readTimer.Interval = interval;
            readTimer.Start();
        }

        /// <summary>
        /// Ends the reading of a picture or video: displayCallback takes the camera's frames again.
        /// </summary>
        private void StopRead()
        {
            if (!is_readFrame) return;
            is_readFrame = false;
            is_videoPlay = false;
            readTimer.Stop();
            if (is_readVideo) D_OpenClose();
            irForm.ProgressBarInit(0);
            irForm.Controls.Find("panel_video", true)[0].Visible = false;
        }

        /// <summary>
        /// Hands the frame being read to displayCallback as the camera hands its frames. A video
        /// moves a frame on while it plays, or to the frame asked for (readSeek), once the last
        /// one is shown; its bar moves a step for each second played and stops at the end.
        /// </summary>
        private void ReadTimerOut(object source, System.Timers.ElapsedEventArgs e)
        {
            if (!is_readFrame) return;
            try
            {
                if (is_readVideo && !show_flag)
                {
                    int seek = Interlocked.Exchange(ref readSeek, -1);
                    if (seek >= 0 && D_ReadOffset(seek) == 0) readIndex = seek;
                    if (seek >= 0 || is_videoPlay)
                    {
                        if (ReadNextFrame())
                        {
                            if (is_videoPlay && readIndex % readFrameRate == 0) irForm.AddProVal();
                        }
                        else if (is_videoPlay)
                        {
                            is_videoPlay = false;
                            if (readIndex % readFrameRate != 0) irForm.AddProVal();
                            BeginInvoke(new Action(() => irForm.VideoState(false)));
                        }
                    }
                }
                displayCallback(readRawPtr, readTempPtr, readTempPoint, 4);
            }
            finally
            {
                if (is_readFrame) readTimer.Start();
            }
        }

        /// <summary>
        /// Reads the video's next frame into readRaws, with the camera's temperature of each raw
        /// AD.
        /// </summary>
        private bool ReadNextFrame()
        {
            IntPtr head = readHeadPtr, raw = readRawPtr;
            if (D_Next(ref head, Marshal.SizeOf(typeof(D_VIDEO_FRAME_HEAD)), ref raw, readRaws.Length * 2) != 0) return false;
            if (raw != readRawPtr) Marshal.Copy(raw, readRaws, 0, readRaws.Length);
            for (int i = 0; i < readTemps.Length; i++)
            {
                UVCManage.DevGetTempTable(readRaws[i], out readTemps[i]);
            }
            ReadTempPoint();
            readIndex++;
            return true;
        }

        /// <summary>
        /// The hottest and coldest points of the frame being read, as the camera reports them.
        /// </summary>
        private void ReadTempPoint()
        {
            int w = irForm.irRawDataWidth, h = readTemps.Length / w;
            float a = 0, c = 0, tmax_r = 0, tmin_r = 0;
            Point pmax_r = Point.Empty, pmin_r = Point.Empty;
            MyShapeCompute.getRectTemp(readTemps, w, h, Point.Empty, w, h, ref a, ref pmax_r, ref tmax_r, ref pmin_r, ref tmin_r, ref c, 0);
            readTempPoint = new UVCManage.TEMP_MAX_MIN { maxTemp = tmax_r, minTemp = tmin_r, max_X = pmax_r.X, max_Y = pmax_r.Y, min_X = pmin_r.X, min_Y = pmin_r.Y };
        }

        /// <summary>
        /// 缩略图 of a saved picture, the size of bmp; bmp while there is none.
        /// </summary>
        public static Bitmap GetPictureThumb(string path, Bitmap bmp)
        {
            if (!File.Exists(path)) return bmp;
            using (FileStream fs = File.OpenRead(path))
            using (Image img = Image.FromStream(fs))
            {
                return new Bitmap(img, bmp.Width, bmp.Height);
            }
        }

        /// <summary>
        /// 缩略图 of a temperature video, the size of bmp: its first frame in the palette over the
        /// frame's AD range. bmp while a video is read (Videoext reads one at a time) or there is
        /// none.
        /// </summary>
        public static Bitmap GetVideoImg(string path, Bitmap bmp)
        {
            D_VIDEO_HEAD head = new D_VIDEO_HEAD();
            int headLen = Marshal.SizeOf(head), parLen = Marshal.SizeOf(typeof(D_VIDEO_FRAME_HEAD));
            long fileLen = 0;
            IntPtr headPtr = Zeroed(headLen), p = headPtr;
            bool open = !is_readFrame && File.Exists(path) && D_Open(path, ref p, headLen, ref fileLen) == 0;
            if (open) head = (D_VIDEO_HEAD)Marshal.PtrToStructure(p, typeof(D_VIDEO_HEAD));
            int w = head.imgWidth, n = w * head.imgHight;
            short[] frame = new short[n + 4 * w];
            IntPtr parPtr = Marshal.AllocHGlobal(parLen), dataPtr = Marshal.AllocHGlobal(frame.Length * 2), q = parPtr, r = dataPtr;
            bool ok = open && n > 0 && D_Next(ref q, parLen, ref r, frame.Length * 2) == 0;
            if (ok) Marshal.Copy(r, frame, 0, frame.Length);
            if (open) D_OpenClose();
            Marshal.FreeHGlobal(headPtr);
            Marshal.FreeHGlobal(parPtr);
            Marshal.FreeHGlobal(dataPtr);
            if (!ok) return bmp;
            int min = frame[n + 7], span = Math.Max(1, frame[n + 4] - min);
            // 32 bpp: libgdiplus draws no 24 bpp picture onto a window, and loses the rest of its paint.
            Bitmap thumb = new Bitmap(bmp.Width, bmp.Height, PixelFormat.Format32bppArgb);
            for (int y = 0; y < thumb.Height; y++)
            {
                for (int x = 0; x < thumb.Width; x++)
                {
                    int v = 255 * (frame[y * head.imgHight / thumb.Height * w + x * w / thumb.Width] - min) / span;
                    UVCManage.BGR_PIXEL c = bgr_pixels[Math.Max(0, Math.Min(255, v))];
                    thumb.SetPixel(x, y, Color.FromArgb(c.r, c.g, c.b));
                }
            }
            return thumb;
        }

        /// <summary>
        /// Puts the temperature data of the snapshot's frame with the saved JPEG through jpegext:
        /// the raw AD frame and each pixel's temperature (the table), the IR, camera and image
        /// parameters, and the points and shapes with their temperatures on this frame.
        /// </summary>
        private void SaveRallefenJPEG(string path)
        {
            int w = irForm.irRawDataWidth, h = irForm.irRawDataHeight, n = w * h;
            float[] t = (float[])mLastThermImage_video.Clone();
            short[] r = (short[])raws.Clone();
            byte em = (byte)(mainData.DevEmissivity * 100);
            byte[] dist = { 1, 0 };
            // 点, 线, 矩形, 椭圆, 多边形, in the block's order
            List<object>[] shapes = { new List<object>(), new List<object>(), new List<object>(), new List<object>(), new List<object>() };
            for (int i = 0; i < irForm.ir_arry_point_len; i++)
            {
                Point p = irForm.ir_arry_point[i].shape_points[0];
                shapes[0].Add(new JpegExtManage.D_POINT { shapeTyte = (byte)JpegExtManage.IR_OBJ_TYPE.spot, emissivity = em, distance = dist,
                    reflexTemp = mainData.DevReflectedTemp, temp = t[p.Y * w + p.X], AD = (ushort)r[p.Y * w + p.X],
                    name = JpegName("PT" + irForm.ir_arry_point[i].type_group_index), point = JpegPoint(p) });
            }
            for (int i = 0; i < irForm.ir_arry_shape_len; i++)
            {
                SHAPE_COM s = irForm.ir_arry_shape_video[i];
                Point[] pts = s.shape_points;
                float a = 0, c = 0, tmax_s = 0, tmin_s = 0;
                Point pmax_s = Point.Empty, pmin_s = Point.Empty;
                switch (s.shape_type)
                {
                    case (int)SHAPE_TYPE.M_LINES:
                        MyShapeCompute.getLineTemp(t, w, pts, s.points_len, ref a, ref pmax_s, ref tmax_s, ref pmin_s, ref tmin_s, LensType);
                        break;
                    case (int)SHAPE_TYPE.M_RECT:
                        MyShapeCompute.getRectTemp(t, w, h, pts[0], pts[1].X - pts[0].X, pts[1].Y - pts[0].Y, ref a, ref pmax_s, ref tmax_s, ref pmin_s, ref tmin_s, ref c, LensType);
                        break;
                    case (int)SHAPE_TYPE.M_ELIPSE:
                        MyShapeCompute.getEllipseTemp(t, w, h, pts[0], pts[1].X - pts[0].X, pts[1].Y - pts[0].Y, ref a, ref pmax_s, ref tmax_s, ref pmin_s, ref tmin_s, LensType);
                        break;
                    case (int)SHAPE_TYPE.M_POLYGON:
                        MyShapeCompute.getPolygonTemp(t, w, h, pts, s.min_p, s.max_p, ref a, ref pmax_s, ref tmax_s, ref pmin_s, ref tmin_s, LensType);
                        break;
                    default:
                        continue;
                }
                bool box = s.shape_type == (int)SHAPE_TYPE.M_RECT || s.shape_type == (int)SHAPE_TYPE.M_ELIPSE;
                JpegExtManage.M_POINT[] mp = new JpegExtManage.M_POINT[box ? 2 : 15];
                for (int j = 0; j < s.points_len && j < mp.Length; j++) mp[j] = JpegPoint(pts[j]);
                ushort maxAD = (ushort)r[pmax_s.Y * w + pmax_s.X], minAD = (ushort)r[pmin_s.Y * w + pmin_s.X];
                char[] name = JpegName("LREP".Substring(s.shape_type - 1, 1) + s.type_group_index);
                if (box)
                {
                    shapes[s.shape_type].Add(new JpegExtManage.D_REC { shapeTyte = (byte)(s.shape_type + 1), emissivity = em, distance = dist,
                        reflexTemp = mainData.DevReflectedTemp, maxTemp = tmax_s, minTemp = tmin_s, avgTemp = a, maxPoint = JpegPoint(pmax_s),
                        minPoint = JpegPoint(pmin_s), maxAD = maxAD, minAD = minAD, name = name, points = mp });
                }
                else if (s.shape_type == (int)SHAPE_TYPE.M_LINES)
                {
                    shapes[1].Add(new JpegExtManage.D_LINE { shapeTyte = (byte)JpegExtManage.IR_OBJ_TYPE.lines, size = (byte)s.points_len, distance = dist,
                        emissivity = em, name = name, reflexTemp = mainData.DevReflectedTemp, maxTemp = tmax_s, minTemp = tmin_s, avgTemp = a,
                        maxPoint = JpegPoint(pmax_s), minPoint = JpegPoint(pmin_s), maxAD = maxAD, minAD = minAD, point = mp });
                }
                else
                {
                    shapes[4].Add(new JpegExtManage.D_POLYGON { shapeTyte = (byte)JpegExtManage.IR_OBJ_TYPE.polygon, size = (byte)s.points_len, distance = dist,
                        emissivity = em, name = name, reflexTemp = mainData.DevReflectedTemp, maxTemp = tmax_s, minTemp = tmin_s, avgTemp = a,
                        maxPoint = JpegPoint(pmax_s), minPoint = JpegPoint(pmin_s), maxAD = maxAD, minAD = minAD, point = mp });
                }
            }
            JpegExtManage.D_SHAPE_INFO info = new JpegExtManage.D_SHAPE_INFO { pointSize = (byte)shapes[0].Count, lineSize = (byte)shapes[1].Count,
                recSize = (byte)shapes[2].Count, ellipseSize = (byte)shapes[3].Count, polygonSize = (byte)shapes[4].Count };

            // The shapes go from 1540 on, the raw frame at the head's offset, then the table.
            int offset = 1540 + Marshal.SizeOf(info);
            foreach (List<object> kind in shapes)
            {
                foreach (object rec in kind) offset += Marshal.SizeOf(rec);
            }
            int dataLen = offset + n * 6;
            IntPtr dataBuf = Zeroed(dataLen);
            IntPtr at = dataBuf + 1540;
            Marshal.StructureToPtr(info, at, false);
            at += Marshal.SizeOf(info);
            foreach (List<object> kind in shapes)
            {
                foreach (object rec in kind)
                {
                    Marshal.StructureToPtr(rec, at, false);
                    at += Marshal.SizeOf(rec);
                }
            }
            Marshal.Copy(r, 0, dataBuf + offset, n);
            JpegPart(JpegExtManage.D_updateFileHead, dataBuf, new JpegExtManage.D_FILE_HEAD { rallefenName = "DYT\0".ToCharArray(), version = 1, offset = (ushort)offset });
            JpegPart(JpegExtManage.D_updateIrDataPar, dataBuf, new JpegExtManage.D_IR_DATA_PAR { ir_w = (ushort)w, ir_h = (ushort)h,
                raw_max = (ushort)r[n + 4], raw_min = (ushort)r[n + 7], pointSize = 2 });
            JpegPart(JpegExtManage.D_updateCameraPar, dataBuf, new JpegExtManage.D_CAMERA_PAR { emissivity = em, humidity = (byte)(mainData.DevHumidity * 100),
                distance = dist, ambientTemp = mainData.DevAmbientTemp, reflexTemp = mainData.DevReflectedTemp, fix = mainData.DevRegulate });
            JpegPart(JpegExtManage.D_updateImageInfo, dataBuf, new JpegExtManage.D_IMAGE_INFO { maxTemp = m_tempPoint.maxTemp, minTemp = m_tempPoint.minTemp,
                maxX = (ushort)m_tempPoint.max_X, maxY = (ushort)m_tempPoint.max_Y, minX = (ushort)m_tempPoint.min_X, minY = (ushort)m_tempPoint.min_Y,
                tempUnit = (byte)mainData.TempUnit, lutCode = (byte)gLut });
            GCHandle table = GCHandle.Alloc(t, GCHandleType.Pinned);
            IntPtr tablePtr = table.AddrOfPinnedObject();
            JpegExtManage.D_updateTable(ref dataBuf, ref tablePtr);
            table.Free();
            JpegExtManage.D_seveData(path, ref dataBuf, dataLen);
            Marshal.FreeHGlobal(dataBuf);
        }

        /// <summary>
        /// Passes one fixed record through a jpegext get or update entry point: the record is
        /// written for update, and what the entry point leaves is returned.
        /// </summary>
        private static object JpegPart(JpegRecord part, IntPtr dataBuf, object record)
        {
            IntPtr p = Zeroed(Marshal.SizeOf(record));
            Marshal.StructureToPtr(record, p, false);
            part(ref dataBuf, ref p);
            record = Marshal.PtrToStructure(p, record.GetType());
            Marshal.FreeHGlobal(p);
            return record;
        }

        private static JpegExtManage.M_POINT JpegPoint(Point p)
        {
            return new JpegExtManage.M_POINT { x = (ushort)p.X, y = (ushort)p.Y };
        }

        private static char[] JpegName(string name)
        {
            return name.PadRight(8, '\0').ToCharArray(0, 8);
        }

        /// <summary>
        /// Unmanaged memory cleared to zero: fields left null marshal as nothing under Mono.
        /// </summary>
        private static IntPtr Zeroed(int len)
        {
            IntPtr p = Marshal.AllocHGlobal(len);
            Marshal.Copy(new byte[len], 0, p, len);
            return p;
        }
    }
}
