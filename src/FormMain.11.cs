using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace LormeVel
{
    // 拍照与录像
    public partial class FormMain : Form
    {
        /// <summary>
        /// The frame of a saved picture while it is read (is_readFrame): raw
        /// AD with the four trailing rows, as the camera gives them, and each pixel's temperature.
        /// readTimer hands it to displayCallback through readRawPtr and readTempPtr, which point at
        /// the pinned arrays. They are kept for the frame size and never freed, as a tick may still
        /// be on them when a read ends.
        /// </summary>
        short[] readRaws;
        float[] readTemps;
        IntPtr readRawPtr = IntPtr.Zero;
        IntPtr readTempPtr = IntPtr.Zero;
        UVCManage.TEMP_MAX_MIN readTempPoint;
        System.Timers.Timer readTimer = null;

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
        /// VideoForm's orders: 1 snapshot, 3 open the last picture (val 1), 4 closing.
        /// </summary>
        private void VideoFormOrder(int code, int val)
        {
            switch (code)
            {
                case 1:
                    // ab() draws through Invoke, so it runs off the UI thread; it frees the lock.
                    if (is_pic_lock) return;
                    is_pic_lock = true;
                    new Thread(ab) { IsBackground = true }.Start();
                    break;
                case 3:
                    if (val == 1) OpenPicture(saveFilePath_ls);
                    break;
                case 4:
                    videoForm = null;
                    break;
            }
        }

        private void tool_file_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "JPEG|*.jpg", InitialDirectory = mainData.PicPath };
            if (dialog.ShowDialog(this) == DialogResult.OK) OpenPicture(dialog.FileName);
        }

        private void tool_video_Click(object sender, EventArgs e)
        {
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
                StartRead(100);
            }
            Marshal.FreeHGlobal(dataBuf);
            return ok;
        }

        /// <summary>
        /// IrInstruction 5, from irForm's video bar: bo false closes the picture being read.
        /// </summary>
        private void ReadInstruction(bool bo, int val)
        {
            if (!bo) StopRead();
        }

        private void ReadBuffers()
        {
            if (readTemps != null && readTemps.Length == Datalength) return;
            readRaws = new short[raws.Length];
            readTemps = new float[Datalength];
            readRawPtr = GCHandle.Alloc(readRaws, GCHandleType.Pinned).AddrOfPinnedObject();
            readTempPtr = GCHandle.Alloc(readTemps, GCHandleType.Pinned).AddrOfPinnedObject();
        }

        private void StartRead(int interval)
        {
            if (readTimer == null)
            {
                readTimer = new System.Timers.Timer { AutoReset = false };
                readTimer.Elapsed += ReadTimerOut;
            }
            is_readFrame = true;
            readTimer.Interval = interval;
            readTimer.Start();
        }

        /// <summary>
        /// Ends the reading of a picture: displayCallback takes the camera's frames again.
        /// </summary>
        private void StopRead()
        {
            if (!is_readFrame) return;
            is_readFrame = false;
            is_videoPlay = false;
            readTimer.Stop();
            irForm.ProgressBarInit(0);
            irForm.Controls.Find("panel_video", true)[0].Visible = false;
        }

        /// <summary>
        /// Hands the frame being read to displayCallback as the camera hands its frames.
        /// </summary>
        private void ReadTimerOut(object source, System.Timers.ElapsedEventArgs e)
        {
            if (!is_readFrame) return;
            try
            {
                displayCallback(readRawPtr, readTempPtr, readTempPoint, 4);
            }
            finally
            {
                if (is_readFrame) readTimer.Start();
            }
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
        public static Bitmap Example_GetThumb(string path, Bitmap bmp)
        {
            if (!File.Exists(path)) return bmp;
            using (FileStream fs = File.OpenRead(path))
            using (Image img = Image.FromStream(fs))
            {
                return new Bitmap(img, bmp.Width, bmp.Height);
            }
        }

        public static Bitmap GetVideoImg(string path, Bitmap bmp)
        {
            return bmp;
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
