/*
 * Turns each frame from the capture layer into a picture for the form and, while recording, writes
 * raw frames out. displayCallback screens frames by source and a busy flag (show_flag), feeds the
 * recorder, corrects the extreme temperatures for LensType 1 and may re-centre the fixed
 * temperature window. Raw frames (type 4) are copied, sent to the 3D view, rotated or flipped, and
 * used to place the start_box..end_box range. They are then mapped raw to gray and gray to B, G, R
 * through bgr_pixels or block colours; other types arrive already coloured. The result goes to
 * displayBuffer_video and UpdatePictureBox is queued on the UI thread.
 */
using RallefenUtils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using System.Timers;
using static LormeVel.VideoExtManage;
using static LormeVel.IrForm;

namespace LormeVel
{
    public partial class FormMain : Form
    {

        /// <summary>
        /// 图像更新回调  IntPtr data, 原始数据  dataTemp, 辅助数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="temp"></param>
        /// <returns></returns>
        public int displayCallback(IntPtr data, IntPtr temp, UVCManage.TEMP_MAX_MIN tempPoint, int type)
        {
            // Frames are refused with -1 until the device is open. While a saved picture or video
            // is read (is_readFrame), only its frames (readRawPtr) are taken, not the camera's.
            if (is_readFrame ? data != readRawPtr : !is_open) return -1;


            // watchdog is raised for every frame from the accepted source, before the busy check,
            // so a frame that is then dropped because the previous one is still in progress still
            // counts here.
            watchdog = true;
            // show_flag acts as a busy flag: once set below, further frames are refused with -1.
            // Within this method it is cleared only by the early return when ir_fixedLen is 0 and
            // on the null-data path; the display path leaves it set after queuing
            // UpdatePictureBox.
            if (show_flag) return -1;
            // DataType keeps this frame's type in a field; the gray and colour mapping below tests
            // DataType == 4, which matches the copy choice made from type further down.
            DataType = type;
            show_flag = true;
            // Recording path. frameIndexNum % 5 splits the stream into groups of five frames, and
            // frameRate_ad decides how many of each five are written: 5 writes one, 10 two, 15
            // three, 20 four and 25 all. Any other value writes nothing, though frameIndexNum
            // still advances.
            if (is_record_ad)
            {
                // phase is the position inside the current group of five, e.g. frameIndexNum 12
                // gives phase 2.
                int phase = frameIndexNum % 5;
                // A fresh two-byte array on each call; when a frame is written it is filled as {1,
                // 0} and stored in the header before marshalling.
                byte[] distance = new byte[2];
                switch (frameRate_ad)
                {
                    case 5:
                        // Only phase 0 passes, so 1 frame in 5 is written: frameIndexNum 0, 5, 10
                        // and so on.
                        if (phase == 0)
                        {
                            // Emissivity and humidity are scaled by 100 and truncated to a byte,
                            // e.g. 0.955 becomes 95. The other fields copy the device settings
                            // from mainData, so each written frame carries the settings in force
                            // at the moment it is written.
                            d_VIDEO_FRAME_HEAD.emissivity = (byte)(mainData.DevEmissivity * 100);
                            d_VIDEO_FRAME_HEAD.humidity = (byte)(mainData.DevHumidity * 100);
                            d_VIDEO_FRAME_HEAD.frameType = 1;
                            d_VIDEO_FRAME_HEAD.lut = 1;
                            distance[0] = 1;
                            distance[1] = 0;
                            d_VIDEO_FRAME_HEAD.distance = distance;
                            d_VIDEO_FRAME_HEAD.ambientTemp = mainData.DevAmbientTemp;
                            d_VIDEO_FRAME_HEAD.reflexTemp = mainData.DevReflectedTemp;
                            d_VIDEO_FRAME_HEAD.fix = mainData.DevRegulate;
                            // maxAD and minAD come from the entries at Datalength + 4 and
                            // Datalength + 7 of raws, the same two entries the display code below
                            // uses as the top and bottom of the raw span.
                            d_VIDEO_FRAME_HEAD.maxAD = (ushort)raws[Datalength + 4];
                            d_VIDEO_FRAME_HEAD.minAD = (ushort)raws[Datalength + 7];
                            d_VIDEO_FRAME_HEAD.frameDataLen = frameDataLen;
                            // StructureToPtr writes the header into the unmanaged buffer
                            // frameHeadPtr, which is reused for every frame; passing true releases
                            // what the previous write left there. The raw array is then copied
                            // whole into frameDataPtr, and both buffers go to D_Write with
                            // frameHeadLen and frameDataLen.
                            Marshal.StructureToPtr(d_VIDEO_FRAME_HEAD, frameHeadPtr, true);
                            // This runs before raws is refilled for the current frame further
                            // down, so what is written is the content raws held when the call
                            // began; moving the recording below the copy would change which frame
                            // is stored.
                            Marshal.Copy(raws, 0, frameDataPtr, raws.Length);
                            D_Write(frameHeadPtr, frameHeadLen, frameDataPtr, frameDataLen);
                        }
                        break;
                    case 10:
                        // phase runs 0..4. (phase - 1) % 2 == 0 only for phase 1 and 3, so 2 of every 5
                        // frames are written.
                        if ((phase - 1) % 2 == 0)
                        {
                            d_VIDEO_FRAME_HEAD.emissivity = (byte)(mainData.DevEmissivity * 100);
                            d_VIDEO_FRAME_HEAD.humidity = (byte)(mainData.DevHumidity * 100);
                            d_VIDEO_FRAME_HEAD.frameType = 1;
                            d_VIDEO_FRAME_HEAD.lut = 1;
                            distance[0] = 1;
                            distance[1] = 0;
                            d_VIDEO_FRAME_HEAD.distance = distance;
                            d_VIDEO_FRAME_HEAD.ambientTemp = mainData.DevAmbientTemp;
                            d_VIDEO_FRAME_HEAD.reflexTemp = mainData.DevReflectedTemp;
                            d_VIDEO_FRAME_HEAD.fix = mainData.DevRegulate;
                            d_VIDEO_FRAME_HEAD.maxAD = (ushort)raws[Datalength + 4];
                            d_VIDEO_FRAME_HEAD.minAD = (ushort)raws[Datalength + 7];
                            d_VIDEO_FRAME_HEAD.frameDataLen = frameDataLen;
                            Marshal.StructureToPtr(d_VIDEO_FRAME_HEAD, frameHeadPtr, true);
                            Marshal.Copy(raws, 0, frameDataPtr, raws.Length);
                            D_Write(frameHeadPtr, frameHeadLen, frameDataPtr, frameDataLen);
                        }
                        break;
                    case 15:
                        // C# remainder keeps the sign, so phase 0 gives -1 % 2 = -1, which is
                        // non-zero. Together with phase 2 and 4 that writes 3 of every 5 frames; phase
                        // 1 and 3 are skipped.
                        if ((phase - 1) % 2 != 0)
                        {
                            d_VIDEO_FRAME_HEAD.emissivity = (byte)(mainData.DevEmissivity * 100);
                            d_VIDEO_FRAME_HEAD.humidity = (byte)(mainData.DevHumidity * 100);
                            d_VIDEO_FRAME_HEAD.frameType = 1;
                            d_VIDEO_FRAME_HEAD.lut = 1;
                            distance[0] = 1;
                            distance[1] = 0;
                            d_VIDEO_FRAME_HEAD.distance = distance;
                            d_VIDEO_FRAME_HEAD.ambientTemp = mainData.DevAmbientTemp;
                            d_VIDEO_FRAME_HEAD.reflexTemp = mainData.DevReflectedTemp;
                            d_VIDEO_FRAME_HEAD.fix = mainData.DevRegulate;
                            d_VIDEO_FRAME_HEAD.maxAD = (ushort)raws[Datalength + 4];
                            d_VIDEO_FRAME_HEAD.minAD = (ushort)raws[Datalength + 7];
                            d_VIDEO_FRAME_HEAD.frameDataLen = frameDataLen;
                            Marshal.StructureToPtr(d_VIDEO_FRAME_HEAD, frameHeadPtr, true);
                            Marshal.Copy(raws, 0, frameDataPtr, raws.Length);
                            D_Write(frameHeadPtr, frameHeadLen, frameDataPtr, frameDataLen);
                        }
                        break;
                    case 20:
                        // Writes every frame except phase 0, so 4 of every 5 frames.
                        if (phase - 1 >= 0)
                        {
                            d_VIDEO_FRAME_HEAD.emissivity = (byte)(mainData.DevEmissivity * 100);
                            d_VIDEO_FRAME_HEAD.humidity = (byte)(mainData.DevHumidity * 100);
                            d_VIDEO_FRAME_HEAD.frameType = 1;
                            d_VIDEO_FRAME_HEAD.lut = 1;
                            distance[0] = 1;
                            distance[1] = 0;
                            d_VIDEO_FRAME_HEAD.distance = distance;
                            d_VIDEO_FRAME_HEAD.ambientTemp = mainData.DevAmbientTemp;
                            d_VIDEO_FRAME_HEAD.reflexTemp = mainData.DevReflectedTemp;
                            d_VIDEO_FRAME_HEAD.fix = mainData.DevRegulate;
                            d_VIDEO_FRAME_HEAD.maxAD = (ushort)raws[Datalength + 4];
                            d_VIDEO_FRAME_HEAD.minAD = (ushort)raws[Datalength + 7];
                            d_VIDEO_FRAME_HEAD.frameDataLen = frameDataLen;
                            Marshal.StructureToPtr(d_VIDEO_FRAME_HEAD, frameHeadPtr, true);
                            Marshal.Copy(raws, 0, frameDataPtr, raws.Length);
                            D_Write(frameHeadPtr, frameHeadLen, frameDataPtr, frameDataLen);
                        }
                        break;
                    case 25:
                        // Rate 25 has no phase test, so every frame is written.
                        d_VIDEO_FRAME_HEAD.emissivity = (byte)(mainData.DevEmissivity * 100);
                        d_VIDEO_FRAME_HEAD.humidity = (byte)(mainData.DevHumidity * 100);
                        d_VIDEO_FRAME_HEAD.frameType = 1;
                        d_VIDEO_FRAME_HEAD.lut = 1;
                        distance[0] = 1;
                        distance[1] = 0;
                        d_VIDEO_FRAME_HEAD.distance = distance;
                        d_VIDEO_FRAME_HEAD.ambientTemp = mainData.DevAmbientTemp;
                        d_VIDEO_FRAME_HEAD.reflexTemp = mainData.DevReflectedTemp;
                        d_VIDEO_FRAME_HEAD.fix = mainData.DevRegulate;
                        d_VIDEO_FRAME_HEAD.maxAD = (ushort)raws[Datalength + 4];
                        d_VIDEO_FRAME_HEAD.minAD = (ushort)raws[Datalength + 7];
                        d_VIDEO_FRAME_HEAD.frameDataLen = frameDataLen;
                        Marshal.StructureToPtr(d_VIDEO_FRAME_HEAD, frameHeadPtr, true);
                        Marshal.Copy(raws, 0, frameDataPtr, raws.Length);
                        D_Write(frameHeadPtr, frameHeadLen, frameDataPtr, frameDataLen);
                        break;
                }
                // The counter only advances while recording is on.
                frameIndexNum++;
                // 5,000,000 is a multiple of 5, so going back to 0 keeps the phase sequence
                // unbroken: 4,999,999 has phase 4 and the next frame, numbered 0, has phase 0. The
                // limit is a double product, and the int counter is converted for the comparison.
                if (frameIndexNum >= (2000000 * 2.5)) frameIndexNum = 0;
            }

            // From here on the code works on m_tempPoint: the lens correction and the window
            // checks change or read it, while the original tempPoint is still read for max_X
            // further down.
            m_tempPoint = tempPoint;


            //大视场镜头温度校准
            if (LensType == 1)
            {
                // Each value t becomes t + t * 0.2826 - 5.8588, that is t * 1.2826 - 5.8588; for t
                // = 30 this gives 32.6192. The same increasing map is applied to centre, maximum
                // and minimum, so their order is kept.
                m_tempPoint.centerTemp += m_tempPoint.centerTemp * 0.2826f - 5.8588f;
                m_tempPoint.maxTemp += m_tempPoint.maxTemp * 0.2826f - 5.8588f;
                m_tempPoint.minTemp += m_tempPoint.minTemp * 0.2826f - 5.8588f;
            }

            //切换定量区间模式 判断是否超出区间 
            if (this.irForm.ir_is_fixed_temp_w)
            {
                // The minimum counts as in range when it lies between Fixed_temp_min + 5 and
                // Fixed_temp_min + 20, e.g. 15 to 30 for Fixed_temp_min 10. Each frame outside
                // raises fixed_small_min_index and one inside resets it, so the counter holds a
                // run of consecutive out-of-band frames.
                if (m_tempPoint.minTemp < mainData.Fixed_temp_min + 5 || m_tempPoint.minTemp > mainData.Fixed_temp_min + 20)
                    fixed_small_min_index += 1;
                else
                    fixed_small_min_index = 0;
                // Mirror rule for the maximum: it is in range between Fixed_temp_max - 20 and
                // Fixed_temp_max - 5, e.g. 40 to 55 for Fixed_temp_max 60.
                if (m_tempPoint.maxTemp > mainData.Fixed_temp_max - 5 || m_tempPoint.maxTemp < mainData.Fixed_temp_max - 20)
                    fixed_big_max_index += 1;
                else
                    fixed_big_max_index = 0;

                //异常帧数超过30次时重新设定区间
                if (fixed_big_max_index > 30 || fixed_small_min_index > 30)
                {
                    // Invoke runs the re-centring on the UI thread and blocks this callback until
                    // it finishes, so the new window is in place before the counters are cleared
                    // and before this frame's mapping reads ir_fixedLen and the raw bounds.
                    this.Invoke(new Action(() =>
                    {
                        //起始阶跃度数
                        int MaxSetT = ((int)((m_tempPoint.maxTemp + 5) / 10)) * 10 + 10;
                        // Rounds to the nearest ten, then widens by ten each way. With maxTemp
                        // 47.3, (int)(52.3 / 10) = 5 gives 60; with minTemp 21.8, (int)(26.8 / 10)
                        // = 2 gives 10. Both readings then sit inside the new bands (15..30 and
                        // 40..55), so the counters stay at 0. The int cast truncates toward zero,
                        // so minTemp -12 gives (int)(-0.7) = 0 and MinSetT -10.
                        int MinSetT = ((int)((m_tempPoint.minTemp + 5) / 10)) * 10 - 10;
                        // mainData and settData receive the same bounds, so the settings copy
                        // stays in step with the live values.
                        mainData.Fixed_temp_min = settData.Fixed_temp_min = MinSetT;
                        mainData.Fixed_temp_max = settData.Fixed_temp_max = MaxSetT;

                        //固定区间温度
                        UVCManage.DevGetTempToRaw(mainData.Fixed_temp_min, out irForm.ir_fixedStartRaw, out irForm.ir_fixedEndRaw, mainData.Fixed_temp_max - mainData.Fixed_temp_min);
                        // ir_fixedLen is the raw width of the window, the end raw minus the start
                        // raw. Several gray formulas below divide by it, and a value of 0 makes
                        // the type-4 path return early when short_temp_width is false.
                        irForm.ir_fixedLen = irForm.ir_fixedEndRaw - irForm.ir_fixedStartRaw;

                        fixed_raw_sub = irForm.ir_fixedLen;

                        // The form is updated with the corrected m_tempPoint and the new bounds in
                        // mainData, still on the UI thread.
                        irForm.IrUpdate_fixed_temp(false, m_tempPoint, mainData);
                    }
                    ));
                    //一旦处便将索引设为0
                    fixed_big_max_index = 0;
                    // Both counters are cleared whichever one triggered, so the next re-centring
                    // needs another run of more than 30 consecutive out-of-band frames.
                    fixed_small_min_index = 0;

                }
            }


            //3d温度刷新模式
            if (data != IntPtr.Zero)
            {
                // Type 4 frames carry raw values: width * (height + 4) elements go into raws, the
                // picture rows plus four more rows from which the span bounds at Datalength + 4
                // and + 7 are read. Other types are copied as width * height * 3 bytes straight
                // into displayBuffer; they skip the mapping below and are shown as delivered.
                if (type == 4)
                {
                    Marshal.Copy(data, raws, 0, irForm.irRawDataWidth * (irForm.irRawDataHeight + 4));
                }
                else
                {
                    Marshal.Copy(data, displayBuffer, 0, irForm.irRawDataWidth * irForm.irRawDataHeight * 3);
                }

                // The 3D view receives raws on every third frame only: counter values 0, 3, 6 and
                // so on pass the test. The counter only moves while the 3D view is on.
                if (is_show_3d)
                {

                    if (index_3d_frame % 3 == 0)
                    {

                        // The ?. operator skips the call while rallefen3DForm is null, so the flag
                        // can be on before that form exists.
                        rallefen3DForm?.UpdateGL(raws, 0, 0, false);

                    }

                    index_3d_frame++;
                    // Once the counter passes 100002 it goes back to 0, which keeps it bounded;
                    // the three-frame rhythm restarts from there.
                    if (index_3d_frame > 100002) index_3d_frame = 0;
                }
                // temp supplies width * height values. mLastThermImage is then set to the temps
                // array itself, not a copy, while mLastThermImage_video gets an element copy taken
                // before any rotation or flip.
                Marshal.Copy(temp, temps, 0, irForm.irRawDataWidth * irForm.irRawDataHeight);
                mLastThermImage = temps;
                mLastThermImage.CopyTo(mLastThermImage_video, 0);

                // Only 90, 180 and 270 call a rotation; any other angle, 0 included, leaves the
                // image untouched. The helpers take mLastThermImage as source,
                // mLastThermImage_replace as second buffer, and the matrix dimensions
                // irMatrixRawDataWidth and irMatrixRawDataHeight.
                switch (irForm.ir_RotateAngle)
                {
                    case 90:
                        MyMatrixVary.RotateMatrix90(mLastThermImage, mLastThermImage_replace, irForm.irMatrixRawDataWidth, irForm.irMatrixRawDataHeight);
                        break;
                    case 180:
                        MyMatrixVary.RotateMatrix180(mLastThermImage, mLastThermImage_replace, irForm.irMatrixRawDataWidth, irForm.irMatrixRawDataHeight);
                        break;
                    case 270:
                        MyMatrixVary.RotateMatrix270(mLastThermImage, mLastThermImage_replace, irForm.irMatrixRawDataWidth, irForm.irMatrixRawDataHeight);
                        break;
                }

                // Flips run after the rotation, X before Y, with the same buffers and dimensions.
                if (irForm.ir_isXRoll)
                {
                    MyMatrixVary.FlipXMatrix(mLastThermImage, mLastThermImage_replace, irForm.irMatrixRawDataWidth, irForm.irMatrixRawDataHeight);
                }
                if (irForm.ir_isYRoll)
                {
                    MyMatrixVary.FlipYMatrix(mLastThermImage, mLastThermImage_replace, irForm.irMatrixRawDataWidth, irForm.irMatrixRawDataHeight);
                }
                /*********  定量区间底层判定  *********/

                int pos = 0;
                Point[] Points; //图形框点的原始数据
                //std 标准模式
                if (DataType == 4)
                {
                    //异常域值范围
                    if (this.irForm.ir_m_fun_model != FormMain.FUN_MODEL.heat_3d)
                    {
                        // When shape 0 is marked for calculation, its area is measured on
                        // mLastThermImage and pos comes from the hottest point found there;
                        // otherwise pos is the frame maximum's X supplied with the call. Only
                        // shape 0 is measured here.
                        if (irForm.ir_arry_shape_len > 0 && irForm.ir_arry_shape[0].shape_is_calculate)
                        {
                            // Point 0 of the shape is passed as origin, and point 1 minus point 0
                            // as width and height; e.g. points (10, 20) and (50, 60) give a 40 by
                            // 40 area.
                            irForm.ir_m_shapes_raw = irForm.ir_arry_shape[0].shape_points;

                            switch (irForm.ir_arry_shape[0].shape_type)
                            {
                                case (int)SHAPE_TYPE.M_RECT:

                                    // atemp, pmax, tmax, pmin and tmin are filled through ref, and
                                    // for the rectangle also ctemp; pmax is read right after the
                                    // switch. LensType is handed on to the helper.
                                    MyShapeCompute.getRectTemp(mLastThermImage, irForm.irMatrixRawDataWidth, irForm.irMatrixRawDataHeight, new Point(irForm.ir_m_shapes_raw[0].X, irForm.ir_m_shapes_raw[0].Y), irForm.ir_m_shapes_raw[1].X - irForm.ir_m_shapes_raw[0].X, irForm.ir_m_shapes_raw[1].Y - irForm.ir_m_shapes_raw[0].Y, ref atemp, ref pmax, ref tmax, ref pmin, ref tmin, ref ctemp, LensType);
                                    break;

                                case (int)SHAPE_TYPE.M_ELIPSE:
                                    MyShapeCompute.getEllipseTemp(mLastThermImage, irForm.irMatrixRawDataWidth, irForm.irMatrixRawDataHeight, new Point(irForm.ir_m_shapes_raw[0].X, irForm.ir_m_shapes_raw[0].Y), irForm.ir_m_shapes_raw[1].X - irForm.ir_m_shapes_raw[0].X, irForm.ir_m_shapes_raw[1].Y - irForm.ir_m_shapes_raw[0].Y, ref atemp, ref pmax, ref tmax, ref pmin, ref tmin, LensType);
                                    break;
                                case (int)SHAPE_TYPE.M_POLYGON:
                                    // The polygon passed to the helper holds only the first
                                    // points_len points of shape_points, together with the shape's
                                    // min_p and max_p.
                                    Point[] myshape_poly = new Point[irForm.ir_arry_shape[0].points_len];
                                    for (int i = 0; i < irForm.ir_arry_shape[0].points_len; i++)
                                    {
                                        myshape_poly[i] = new Point(irForm.ir_arry_shape[0].shape_points[i].X, irForm.ir_arry_shape[0].shape_points[i].Y);
                                    }
                                    MyShapeCompute.getPolygonTemp(mLastThermImage, irForm.irMatrixRawDataWidth, irForm.irMatrixRawDataHeight, myshape_poly, irForm.ir_arry_shape[0].min_p, irForm.ir_arry_shape[0].max_p, ref atemp, ref pmax, ref tmax, ref pmin, ref tmin, LensType);
                                    break;

                            }
                            // pmax is a field, so for a shape type not listed in the switch it
                            // keeps whatever value an earlier frame left.
                            pos = pmax.X;
                        }
                        else
                        {
                            // tempPoint.max_X is read from the parameter; the lens correction
                            // above changed only temperatures, not positions.
                            pos = tempPoint.max_X;
                        }

                        //判定最高温区间
                        {
                            // The range spans leakage_max_w on each side of pos, kept within
                            // 0..255. With leakage_max_w 20: pos 100 gives 80..120; pos 250 fails
                            // the upper test and gives 230..255; pos 10 gives 0..30. pos equal to
                            // leakage_max_w also lands in the last branch, giving 0..40.
                            if (pos > this.leakage_max_w && pos < 255 - this.leakage_max_w)
                            {
                                this.start_box = pos - this.leakage_max_w;
                                this.end_box = pos + this.leakage_max_w;
                            }
                            else if (pos > this.leakage_max_w)
                            {
                                this.start_box = pos - this.leakage_max_w;
                                this.end_box = 0xff;

                            }
                            else
                            {
                                this.start_box = 0;
                                this.end_box = pos + this.leakage_max_w;
                            }
                        }
                    }

                    //温度区间判定

                    irForm.ir_datalen_par = raws[Datalength + 4] - raws[Datalength + 7];
                    // ir_datalen_par, set just above, is this frame's raw span: the entry at
                    // Datalength + 4 minus the entry at Datalength + 7, e.g. 5000 - 1000 = 4000.
                    // One of four window modes is then chosen: fixed window or temperature blocks,
                    // short_temp_width, a percentage cut, or none.
                    if (irForm.ir_is_fixed_temp_w || is_tempBlock)  // 判断切换定量区模式
                    {
                        // With short_temp_width set, this branch does nothing and the window
                        // fields keep their earlier values.
                        if (!short_temp_width)
                        {
                            //定量区间长度为0时立刻返回

                            if (irForm.ir_fixedLen == 0)
                            {
                                // The return clears show_flag so the next frame is accepted, and
                                // skips drawing this one; without it the divisions by ir_fixedLen
                                // just below would divide by zero.
                                show_flag = false;
                                return 0;
                            }

                            // ir_datalen_par_adjust is filled here only while it is still 0, so
                            // once set it keeps its earlier value even after the window is moved.
                            if (irForm.ir_datalen_par_adjust == 0)
                            {
                                irForm.ir_datalen_par_adjust = irForm.ir_fixedLen;
                            }
                            irForm.ir_is_temp_width = true;

                            // These place the shown window inside the fixed range as 0..255 gray
                            // positions. With start 1000, end 3000 (ir_fixedLen 2000),
                            // ir_raw_temp_min 1500 and ir_raw_temp_max 2500: gray_adjust_min = 255
                            // * 500 / 2000 = 63 by integer division, gray_adjust_max = 63,
                            // gray_adjust_len = (int)(255 * 0.5) = 127.
                            gray_adjust_min = 255 * (irForm.ir_raw_temp_min - irForm.ir_fixedStartRaw) / irForm.ir_fixedLen;
                            gray_adjust_max = 255 * (irForm.ir_fixedEndRaw - irForm.ir_raw_temp_max) / irForm.ir_fixedLen;
                            gray_adjust_len = (int)(255 * ((irForm.ir_raw_temp_max - irForm.ir_raw_temp_min) * 1f / irForm.ir_fixedLen));
                        }
                    }
                    else if (short_temp_width)
                    {
                        // short_temp_width switches the width cut off and resets the lower cut to
                        // 0; ir_raw_temp_max keeps its last value.
                        irForm.ir_is_temp_width = false;
                        irForm.ir_raw_temp_min = 0;
                    }
                    else if (irForm.ir_temp_width_max + irForm.ir_temp_width_min != 0)  //设置了温宽比例
                    {
                        // Percentage cut: ir_temp_width_min and ir_temp_width_max are fractions of
                        // the span taken off the bottom and the top. With span 4000, min 0.25 and
                        // max 0.125: ir_raw_temp_min 1000 and ir_raw_temp_max 500, both distances
                        // from the span ends; gray_adjust_min (int)63.75 = 63, gray_adjust_max
                        // (int)31.875 = 31, gray_adjust_len (int)159.375 = 159,
                        // ir_datalen_par_adjust 4000 * 0.625 = 2500.
                        datalen_center = irForm.ir_datalen_par >> 1;
                        irForm.ir_is_temp_width = true;
                        irForm.ir_raw_temp_min = (int)(irForm.ir_datalen_par * irForm.ir_temp_width_min);
                        irForm.ir_raw_temp_max = (int)(irForm.ir_datalen_par * irForm.ir_temp_width_max);

                        gray_adjust_max = (int)(255 * irForm.ir_temp_width_max);
                        gray_adjust_min = (int)(255 * irForm.ir_temp_width_min);
                        gray_adjust_len = (int)(255 * (1f - irForm.ir_temp_width_max - irForm.ir_temp_width_min));

                        irForm.ir_datalen_par_adjust = (int)(irForm.ir_datalen_par * (1f - irForm.ir_temp_width_max - irForm.ir_temp_width_min));
                        // The floor of 1 keeps the division by ir_datalen_par_adjust in the
                        // width-cut gray loop defined when the fractions add up to 1 or the span
                        // is tiny; e.g. span 3 with cuts 0.25 and 0.5 gives (int)0.75 = 0, raised
                        // to 1.
                        if (irForm.ir_datalen_par_adjust == 0)
                        {
                            irForm.ir_datalen_par_adjust = 1;
                        }
                        //调整截取温度固定标定数值
                        UVCManage.DevGetTempTable(raws[Datalength + 7] + irForm.ir_raw_temp_min, out lut_adjust_temp_min);
                        // The cut edges become temperatures: the call above looks up the bottom
                        // entry plus ir_raw_temp_min, this one the top entry minus
                        // ir_raw_temp_max. With bottom 1000, top 5000 and the cuts 1000 and 500,
                        // the lookups are for 2000 and 4500.
                        UVCManage.DevGetTempTable(raws[Datalength + 4] - irForm.ir_raw_temp_max, out lut_adjust_temp_max);
                        //修复最大最小温差为0的情况
                        if (lut_adjust_temp_max == lut_adjust_temp_min)
                        {
                            // This guarantees the two limits differ; when both lookups return the
                            // same temperature the minimum is set 0.1 below the maximum.
                            lut_adjust_temp_min = lut_adjust_temp_max - 0.1f;
                        }
                    }
                    else
                    {
                        // No window mode: the width cut is off and the lower cut reset to 0;
                        // ir_raw_temp_max is left unchanged.
                        irForm.ir_is_temp_width = false;
                        irForm.ir_raw_temp_min = 0;
                    }

                    // idx is the write position in displayBuffer, advancing three bytes per pixel;
                    // ptsrc holds one pixel's gray value or palette index while it is clamped.
                    int idx = 0;
                    int ptsrc = 0;
                    //保存处理后的rgb信息，由源图像或灰度图像转成
                    bool check_shape = false;
                    //判断是否有area or exact_censor
                    for (int i = 0; i < irForm.ir_arry_shape_len; i++)
                    {
                        // check_shape becomes true if any of the first ir_arry_shape_len video
                        // shapes is a rectangle. Only rectangles get the fine overlay below, so
                        // exact mode without one falls back to the plain colouring.
                        if (irForm.ir_arry_shape_video[i].shape_type == (int)SHAPE_TYPE.M_RECT)
                        {
                            check_shape = true;
                        }
                    }
                    // Two scalings, chosen by span. Above 255 raw steps the span is stretched or
                    // squeezed onto 0..255; at 255 or below, each raw step stays one gray step
                    // centred on 128, so a narrow span is not stretched.
                    if (irForm.ir_datalen_par > 255)
                    {
                        if (is_tempBlock)  //TEMP区间显示
                        {
                            for (int i = 0; i < Datalength; i++)
                            {
                                // Block mode scales by the fixed width from ir_raw_temp_min: with
                                // ir_raw_temp_min 1000 and ir_fixedLen 2000, raw 2000 gives 127.
                                // Values past either end clamp to 255 or 0 before the byte cast,
                                // because a plain (byte) cast of an int keeps only the low 8 bits,
                                // e.g. 300 would become 44.
                                ptsrc = 255 * (raws[i] - irForm.ir_raw_temp_min) / irForm.ir_fixedLen;
                                if (ptsrc > 255)
                                {
                                    ptsrc = 255;
                                }
                                else if (ptsrc < 0)
                                {
                                    ptsrc = 0;
                                }
                                src_gray[i] = (byte)ptsrc;

                            }
                        }
                        else if (irForm.ir_is_fixed_temp_w)  //当前显示区间
                        {
                            for (int i = 0; i < Datalength; i++)
                            {
                                // Fixed mode maps the whole frame span, as the default loop does:
                                // with bottom 1000 and span 4000, raw 3000 gives 255 * 2000 / 4000
                                // = 127. The multiplication comes before the integer division, so
                                // only the final fraction is lost.
                                ptsrc = 255 * (raws[i] - raws[Datalength + 7]) / irForm.ir_datalen_par;
                                if (ptsrc > 255)
                                {
                                    ptsrc = 255;
                                }
                                else if (ptsrc < 0)
                                {
                                    ptsrc = 0;
                                }
                                src_gray[i] = (byte)ptsrc;

                            }
                        }
                        else if ((irForm.ir_is_exact_censor && irForm.ir_arry_shape_len > 0) && check_shape)  //精准模式灰度值detale
                        {
                            for (int i = 0; i < Datalength; i++)
                            {
                                // Exact mode starts from the same full-span gray; the rectangle
                                // colouring later replaces parts of the picture.
                                ptsrc = 255 * (raws[i] - raws[Datalength + 7]) / irForm.ir_datalen_par;
                                if (ptsrc > 255)
                                {
                                    ptsrc = 255;
                                }
                                else if (ptsrc < 0)
                                {
                                    ptsrc = 0;
                                }
                                src_gray[i] = (byte)ptsrc;

                            }
                        }
                        else if (irForm.ir_is_temp_width)  //截取温度标定的灰度值显示
                        {

                            for (int i = 0; i < Datalength; i++)
                            {
                                // Width cut: the raw value ir_raw_temp_min above the frame bottom
                                // maps to 0, and ir_datalen_par_adjust raw steps cover 0..255.
                                // With bottom 1000, cut 1000 and adjust 2500, raw 3250 gives 255 *
                                // 1250 / 2500 = 127; raws below 2000 clamp to 0 and raws above
                                // 4500 clamp to 255.
                                ptsrc = 255 * (raws[i] - irForm.ir_raw_temp_min - raws[Datalength + 7]) / irForm.ir_datalen_par_adjust;
                                if (ptsrc > 255)
                                {
                                    ptsrc = 255;
                                }
                                else if (ptsrc < 0)
                                {
                                    ptsrc = 0;
                                }
                                src_gray[i] = (byte)ptsrc;
                            }
                        }
                        else         //红外黑热灰度显示
                        {
                            for (int i = 0; i < Datalength; i++)
                            {
                                // Default: the whole frame span goes onto 0..255, with the bottom
                                // raw at 0 and the top raw at 255.
                                ptsrc = 255 * (raws[i] - raws[Datalength + 7]) / irForm.ir_datalen_par;
                                if (ptsrc > 255)
                                {
                                    ptsrc = 255;
                                }
                                else if (ptsrc < 0)
                                {
                                    ptsrc = 0;
                                }
                                src_gray[i] = (byte)ptsrc;

                            }

                        }

                        /*********  图像优化   ***********/
                        if (ImageProcessingType != 0)
                        {
                            // When ImageProcessingType is not 0, the gray image is passed through
                            // UVCManage.ImageProcess in a temporary unmanaged buffer of Datalength
                            // bytes, copied back over src_gray and freed. The filter therefore
                            // sees the finished gray image, and the colouring below reads its
                            // output. WIDTH and HIGHT are handed over as the image size.
                            IntPtr p = Marshal.AllocHGlobal((int)Datalength);
                            Marshal.Copy(src_gray, 0, p, (int)Datalength);
                            UVCManage.ImageProcess(p, ImageProcessingType, WIDTH, HIGHT);
                            Marshal.Copy(p, src_gray, 0, (int)Datalength);
                            Marshal.FreeHGlobal(p);
                        }
                        #region   RGB加载

                        idx = 0;
                        // Exact mode with a rectangle builds the picture in two layers: first the
                        // whole frame as plain gray, then each rectangle recoloured through the
                        // palette or block colours.
                        if ((irForm.ir_is_exact_censor && irForm.ir_arry_shape_len > 0) && check_shape)
                        {
                            #region 精细模式显示  后图层

                            // B, G and R all get the gray value, so pixels the overlay leaves
                            // alone stay neutral gray.
                            for (int i = 0; i < Datalength; i++)
                            {
                                ptsrc = src_gray[i];
                                displayBuffer[idx++] = (byte)ptsrc;
                                displayBuffer[idx++] = (byte)ptsrc;
                                displayBuffer[idx++] = (byte)ptsrc;
                            }
                            #region 精细显示方框 前图层覆盖
                            idx = 0;
                            // Each rectangle shape triggers a full pass over all pixels. idx still
                            // steps three bytes per pixel, and idx += 3 keeps what is already
                            // there, so each rectangle changes only its own area and the gray, or
                            // an earlier rectangle's colours, elsewhere stays.
                            for (int j = 0; j < irForm.ir_arry_shape_len; j++)
                            {
                                if (irForm.ir_arry_shape_video[j].shape_type == (int)SHAPE_TYPE.M_RECT)
                                {
                                    //画面翻转旋转会导致ArryShapeRaw失真 所以 每个帧重新装载一遍
                                    Points = irForm.ir_arry_shape_video[j].shape_points;
                                    // The row test uses strict bounds on the pixel index: with
                                    // width 256, point 0 on row 10 and point 1 on row 20, indexes
                                    // 2561 to 5119 pass, which is rows 10 to 19 except index 2560.
                                    // The column test that follows is inclusive, from point 0's X
                                    // through point 1's X.
                                    for (int i = 0; i < Datalength; i++)
                                    {
                                        //判定数据点是否进入框框内   不进入时使用三基色显示
                                        if (i > (Points[0].Y * irForm.irRawDataWidth) && i < (Points[1].Y * irForm.irRawDataWidth))
                                        {
                                            // mediX is the column of pixel i, e.g. 2600 % 256 =
                                            // 40.
                                            int mediX = i % irForm.irRawDataWidth;
                                            {
                                                if (mediX >= Points[0].X && mediX <= Points[1].X)
                                                {
                                                    //tempblock
                                                    if (is_tempBlock && tempBlockLen > 0 && raws[i] >= temp_block_list[0].minAD && raws[i] <= temp_block_list[tempBlockLen - 1].maxAD)
                                                    {
                                                        #region Block循环
                                                        //防止和温宽参数产生矛盾
                                                        if (irForm.ir_is_temp_width && (raws[i] < irForm.ir_raw_temp_min || raws[i] > irForm.ir_raw_temp_max))
                                                        {
                                                            // The raw value is inside the block range but
                                                            // outside the width window, so the pixel takes the
                                                            // palette colour of its gray instead of a block
                                                            // colour.
                                                            ptsrc = src_gray[i];
                                                            displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                                            displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                                            displayBuffer[idx++] = bgr_pixels[ptsrc].r;
                                                        }
                                                        else
                                                        {
                                                            // Blocks are searched in list order, and the first
                                                            // block whose minAD..maxAD holds the raw value
                                                            // paints the pixel in its colour, written B, G, R.
                                                            // The range test before this only compares against
                                                            // the first block's minAD and the last block's
                                                            // maxAD, so a value in a gap between blocks reaches
                                                            // this loop and falls back to the palette.
                                                            bool flag_temp_range = false;
                                                            for (int ib = 0; ib < tempBlockLen; ib++)
                                                            {
                                                                if (raws[i] >= temp_block_list[ib].minAD && raws[i] <= temp_block_list[ib].maxAD)
                                                                {
                                                                    displayBuffer[idx++] = temp_block_list[ib].Color.B;
                                                                    displayBuffer[idx++] = temp_block_list[ib].Color.G;
                                                                    displayBuffer[idx++] = temp_block_list[ib].Color.R;
                                                                    flag_temp_range = true;
                                                                    break;
                                                                }
                                                            }
                                                            if (!flag_temp_range)
                                                            {
                                                                ptsrc = src_gray[i];
                                                                displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                                                displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                                                displayBuffer[idx++] = bgr_pixels[ptsrc].r;
                                                            }
                                                        }



                                                        #endregion
                                                    }
                                                    else
                                                    {
                                                        #region 指针待屏蔽方法
                                                        // Inside a rectangle and outside the blocks, fixed
                                                        // mode rescales from ir_raw_temp_min over
                                                        // ir_datalen_par_adjust; e.g. min 1500, adjust 2000
                                                        // and raw 2500 give 127.
                                                        if (irForm.ir_is_fixed_temp_w)
                                                        {
                                                            ptsrc = 255 * (raws[i] - irForm.ir_raw_temp_min) / irForm.ir_datalen_par_adjust;
                                                        }
                                                        else if (irForm.ir_is_temp_width)
                                                        {
                                                            ptsrc = (src_gray[i]);
                                                            // This divides by gray_adjust_len. It is zero when
                                                            // the cut ratios cover the whole span, and that case
                                                            // is forced to full white instead of dividing.
                                                            if (gray_adjust_len == 0)
                                                            {
                                                                ptsrc = 255;
                                                            }
                                                            else
                                                            {
                                                                // The width cut stretches the gray band that starts
                                                                // at gray_adjust_min and spans gray_adjust_len steps
                                                                // onto 0..255: with gray_adjust_min 63 and
                                                                // gray_adjust_len 159, gray 142 gives 255 * 79 / 159
                                                                // = 126.
                                                                ptsrc = (int)(255 * (ptsrc - gray_adjust_min) / gray_adjust_len);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            ptsrc = (src_gray[i]);
                                                        }

                                                        #endregion
                                                        #region SetRGB 
                                                        // Clamp before the palette lookup: bgr_pixels is
                                                        // indexed by ptsrc, which the formulas above can
                                                        // push below 0 or above 255.
                                                        if (ptsrc > 255)
                                                        {
                                                            ptsrc = 255;
                                                        }
                                                        else if (ptsrc < 0)
                                                        {
                                                            ptsrc = 0;
                                                        }
                                                        displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                                        displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                                        displayBuffer[idx++] = bgr_pixels[ptsrc].r;
                                                        #endregion
                                                    }

                                                }
                                                else
                                                {
                                                    // Columns outside the rectangle: in fixed mode,
                                                    // pixels inside the raw window are coloured through
                                                    // the palette and the rest keep the first-layer
                                                    // gray; without fixed mode nothing is changed.
                                                    if (irForm.ir_is_fixed_temp_w) //不在区间内其他地方按灰度显示
                                                    {
                                                        {
                                                            if (raws[i] < irForm.ir_raw_temp_min || raws[i] > irForm.ir_raw_temp_max)
                                                            {
                                                                idx += 3;
                                                            }
                                                            else
                                                            {
                                                                ptsrc = 255 * (raws[i] - irForm.ir_raw_temp_min) / irForm.ir_datalen_par_adjust;
                                                                if (ptsrc > 255)
                                                                {
                                                                    ptsrc = 255;
                                                                }
                                                                else if (ptsrc < 0)
                                                                {
                                                                    ptsrc = 0;
                                                                }
                                                                displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                                                displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                                                displayBuffer[idx++] = bgr_pixels[ptsrc].r;

                                                            }

                                                        }
                                                    }
                                                    else
                                                    {
                                                        idx += 3;
                                                    }

                                                }
                                            }
                                        }
                                        else //按指针判定法则中灰度转RGB计算
                                        {

                                            // Rows outside the rectangle follow the same rule as
                                            // columns outside it.
                                            if (irForm.ir_is_fixed_temp_w)
                                            {
                                                if (raws[i] < irForm.ir_raw_temp_min || raws[i] > irForm.ir_raw_temp_max)
                                                {
                                                    idx += 3;
                                                }
                                                else
                                                {
                                                    ptsrc = 255 * (raws[i] - irForm.ir_raw_temp_min) / irForm.ir_datalen_par_adjust;
                                                    if (ptsrc > 255)
                                                    {
                                                        ptsrc = 255;
                                                    }
                                                    else if (ptsrc < 0)
                                                    {
                                                        ptsrc = 0;
                                                    }
                                                    displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                                    displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                                    displayBuffer[idx++] = bgr_pixels[ptsrc].r;
                                                }
                                            }
                                            else
                                            {
                                                idx += 3;
                                            }

                                        }
                                    }
                                    // idx goes back to 0 so the next rectangle's pass starts again
                                    // at the first pixel.
                                    idx = 0;
                                }
                            }

                            #endregion

                            #endregion
                        }
                        else
                        {
                            #region 普通灰度显示 开区域显示
                            // No overlay. In fixed mode, pixels outside
                            // ir_raw_temp_min..ir_raw_temp_max are written as plain gray, and
                            // pixels inside are rescaled over ir_datalen_par_adjust and coloured
                            // through the palette, so only the window appears in colour.
                            if (irForm.ir_is_fixed_temp_w)
                            {
                                for (int i = 0; i < Datalength; i++)
                                {
                                    if (raws[i] < irForm.ir_raw_temp_min || raws[i] > irForm.ir_raw_temp_max)
                                    {
                                        ptsrc = src_gray[i];
                                        displayBuffer[idx++] = (byte)ptsrc;
                                        displayBuffer[idx++] = (byte)ptsrc;
                                        displayBuffer[idx++] = (byte)ptsrc;
                                    }
                                    else
                                    {
                                        // With ir_raw_temp_min 1500 and ir_datalen_par_adjust
                                        // 1000, raw 1750 gives 255 * 250 / 1000 = 63.
                                        ptsrc = 255 * (raws[i] - irForm.ir_raw_temp_min) / irForm.ir_datalen_par_adjust;
                                        if (ptsrc > 255)
                                        {
                                            ptsrc = 255;
                                        }
                                        else if (ptsrc < 0)
                                        {
                                            ptsrc = 0;
                                        }
                                        displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                        displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                        displayBuffer[idx++] = bgr_pixels[ptsrc].r;
                                    }
                                }
                            }
                            else if (is_tempBlock)
                            {
                                for (int i = 0; i < Datalength; i++)
                                {
                                    // Block mode without overlay: each pixel gets the same block
                                    // test as in the overlay; pixels outside the block range, and
                                    // those that fall in no block, take the palette colour of
                                    // their gray.
                                    if (is_tempBlock && tempBlockLen > 0 && raws[i] >= temp_block_list[0].minAD && raws[i] <= temp_block_list[tempBlockLen - 1].maxAD)
                                    {
                                        if (irForm.ir_is_temp_width && (raws[i] < irForm.ir_raw_temp_min || raws[i] > irForm.ir_raw_temp_max))
                                        {
                                            ptsrc = src_gray[i];

                                            displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                            displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                            displayBuffer[idx++] = bgr_pixels[ptsrc].r;
                                        }
                                        else
                                        {
                                            bool flag_temp_range = false;
                                            for (int ib = 0; ib < tempBlockLen; ib++)
                                            {
                                                if (raws[i] >= temp_block_list[ib].minAD && raws[i] <= temp_block_list[ib].maxAD)
                                                {
                                                    displayBuffer[idx++] = temp_block_list[ib].Color.B;
                                                    displayBuffer[idx++] = temp_block_list[ib].Color.G;
                                                    displayBuffer[idx++] = temp_block_list[ib].Color.R;
                                                    flag_temp_range = true;
                                                    break;
                                                }
                                            }
                                            if (!flag_temp_range)
                                            {
                                                ptsrc = src_gray[i];
                                                displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                                displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                                displayBuffer[idx++] = bgr_pixels[ptsrc].r;
                                            }
                                        }

                                    }
                                    else
                                    {
                                        ptsrc = src_gray[i];
                                        displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                        displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                        displayBuffer[idx++] = bgr_pixels[ptsrc].r;
                                    }
                                }
                            }
                            else
                            {
                                // Plain mode: every pixel's gray is looked up in bgr_pixels and
                                // written as a B, G, R triplet.
                                for (int i = 0; i < Datalength; i++)
                                {
                                    ptsrc = src_gray[i];

                                    displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                    displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                    displayBuffer[idx++] = bgr_pixels[ptsrc].r;
                                }
                            }
                            #endregion
                        }

                        #endregion
                    }
                    else
                    {
                        #region  小于255温度宽度区间判定
                        if (is_tempBlock)  //TEMP区间显示
                        {
                            for (int i = 0; i < Datalength; i++)
                            {
                                // Narrow span in block mode uses a factor of 128 instead of 255
                                // over ir_fixedLen, so the full fixed width covers 0..128; e.g.
                                // ir_raw_temp_min 1000, ir_fixedLen 200 and raw 1100 give 64.
                                ptsrc = 128 * (raws[i] - irForm.ir_raw_temp_min) / irForm.ir_fixedLen;
                                if (ptsrc > 255)
                                {
                                    ptsrc = 255;
                                }
                                else if (ptsrc < 0)
                                {
                                    ptsrc = 0;
                                }
                                src_gray[i] = (byte)ptsrc;

                            }
                        }
                        else if (irForm.ir_is_fixed_temp_w)
                        {
                            for (int i = 0; i < Datalength; i++)
                            {
                                // Fixed window on a narrow span: one gray step per raw step, with
                                // the window's middle at 128. With ir_raw_temp_min 1000 and
                                // ir_datalen_par_adjust 100, raw 1000 gives 78 and raw 1100 gives
                                // 178.
                                ptsrc = 128 + (raws[i] - irForm.ir_raw_temp_min - (irForm.ir_datalen_par_adjust >> 1));
                                if (ptsrc > 255)
                                {
                                    ptsrc = 255;
                                }
                                else if (ptsrc < 0)
                                {
                                    ptsrc = 0;
                                }
                                src_gray[i] = (byte)ptsrc;
                            }
                        }
                        else if (irForm.ir_is_temp_width)
                        {
                            for (int i = 0; i < Datalength; i++)
                            {
                                // Width cut on a narrow span: the offset is measured from the
                                // frame bottom plus the lower cut, then centred with half of
                                // ir_datalen_par_adjust; bottom 1000, cut 20, adjust 100 and raw
                                // 1070 give 128 + (70 - 20 - 50) = 128.
                                ptsrc = 128 + (raws[i] - raws[Datalength + 7] - irForm.ir_raw_temp_min - (irForm.ir_datalen_par_adjust >> 1));
                                if (ptsrc > 255)
                                {
                                    ptsrc = 255;
                                }
                                else if (ptsrc < 0)
                                {
                                    ptsrc = 0;
                                }
                                src_gray[i] = (byte)ptsrc;

                            }
                        }
                        else
                        {
                            // Default narrow span: the middle of the frame span maps to 128 with
                            // one gray step per raw step. With bottom 1000 and span 200, raw 1000
                            // gives 28 and raw 1200 gives 228; for spans up to 254, a raw between
                            // the two bounds stays inside 0..255 without clamping.
                            for (int i = 0; i < Datalength; i++)
                            {
                                //计算每个点的灰度值
                                ptsrc = 128 + (raws[i] - raws[Datalength + 7] - (irForm.ir_datalen_par >> 1));
                                if (ptsrc > 255)
                                {
                                    ptsrc = 255;
                                }
                                else if (ptsrc < 0)
                                {
                                    ptsrc = 0;
                                }
                                src_gray[i] = (byte)ptsrc;
                            }
                        }
                        /*********  图像优化   ***********/
                        if (ImageProcessingType != 0)
                        {
                            // The optional filter pass is the same as on the wide-span path, run
                            // on the narrow-span gray.
                            IntPtr p = Marshal.AllocHGlobal((int)Datalength);
                            Marshal.Copy(src_gray, 0, p, (int)Datalength);
                            UVCManage.ImageProcess(p, ImageProcessingType, WIDTH, HIGHT);
                            Marshal.Copy(p, src_gray, 0, (int)Datalength);
                            Marshal.FreeHGlobal(p);
                        }

                        idx = 0;
                        // The same two-layer overlay as on the wide-span path, using the
                        // narrow-span formulas for the recoloured pixels.
                        if ((irForm.ir_is_exact_censor && irForm.ir_arry_shape_len > 0) && check_shape)
                        {
                            #region 精细显示  且显示方框

                            for (int i = 0; i < Datalength; i++)
                            {
                                ptsrc = src_gray[i];
                                displayBuffer[idx++] = (byte)ptsrc;
                                displayBuffer[idx++] = (byte)ptsrc;
                                displayBuffer[idx++] = (byte)ptsrc;
                            }

                            idx = 0;
                            for (int j = 0; j < irForm.ir_arry_shape_len; j++)
                            {
                                if (irForm.ir_arry_shape_video[j].shape_type == (int)SHAPE_TYPE.M_RECT)
                                {
                                    //画面翻转旋转会导致ArryShapeRaw失真 所以 每个帧重新装载一遍
                                    Points = irForm.ir_arry_shape_video[j].shape_points;
                                    for (int i = 0; i < Datalength; i++)
                                    {
                                        if (i > (Points[0].Y * irForm.irRawDataWidth) && i < (Points[1].Y * irForm.irRawDataWidth))
                                        {
                                            int mediX = i % irForm.irRawDataWidth;

                                            if (mediX >= Points[0].X && mediX <= Points[1].X)
                                            {
                                                //TEMPBLOCK
                                                if (is_tempBlock && tempBlockLen > 0 && raws[i] >= temp_block_list[0].minAD && raws[i] <= temp_block_list[tempBlockLen - 1].maxAD)
                                                {
                                                    #region Block循环
                                                    //防止和温宽参数产生矛盾
                                                    if (irForm.ir_is_temp_width && (raws[i] < irForm.ir_raw_temp_min || raws[i] > irForm.ir_raw_temp_max))
                                                    {
                                                        ptsrc = src_gray[i];
                                                        displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                                        displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                                        displayBuffer[idx++] = bgr_pixels[ptsrc].r;
                                                    }
                                                    else
                                                    {
                                                        bool flag_temp_range = false;
                                                        for (int ib = 0; ib < tempBlockLen; ib++)
                                                        {
                                                            if (raws[i] >= temp_block_list[ib].minAD && raws[i] <= temp_block_list[ib].maxAD)
                                                            {
                                                                displayBuffer[idx++] = temp_block_list[ib].Color.B;
                                                                displayBuffer[idx++] = temp_block_list[ib].Color.G;
                                                                displayBuffer[idx++] = temp_block_list[ib].Color.R;
                                                                flag_temp_range = true;
                                                                break;
                                                            }
                                                        }
                                                        if (!flag_temp_range)
                                                        {
                                                            ptsrc = src_gray[i];
                                                            displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                                            displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                                            displayBuffer[idx++] = bgr_pixels[ptsrc].r;
                                                        }
                                                    }



                                                    #endregion
                                                }
                                                else
                                                {
                                                    #region 指针待屏蔽方法
                                                    if (irForm.ir_is_fixed_temp_w)
                                                    {
                                                        // Fixed mode inside a rectangle uses the centred,
                                                        // one-step-per-raw mapping of the narrow span.
                                                        ptsrc = 128 + (raws[i] - irForm.ir_raw_temp_min - (irForm.ir_datalen_par_adjust >> 1));
                                                    }
                                                    else if (irForm.ir_is_temp_width)
                                                    {
                                                        ptsrc = (src_gray[i]);
                                                        // num0, half of gray_adjust_len, is the divisor;
                                                        // when it is 0 (gray_adjust_len 0 or 1) the pixel is
                                                        // forced to 255 instead. With gray_adjust_min 63 and
                                                        // gray_adjust_len 159, num0 is 79 and gray 142
                                                        // becomes 128 + 79 / 79 = 129.
                                                        int num0 = (int)gray_adjust_len >> 1;
                                                        if (num0 == 0)
                                                        {
                                                            ptsrc = 255;
                                                        }
                                                        else
                                                        {
                                                            ptsrc = 128 + (ptsrc - gray_adjust_min) / num0;

                                                        }
                                                    }
                                                    else
                                                    {
                                                        ptsrc = (src_gray[i]);

                                                    }
                                                    #endregion

                                                    #region SetRGB
                                                    if (ptsrc > 255)
                                                    {
                                                        ptsrc = 255;
                                                    }
                                                    else if (ptsrc < 0)
                                                    {
                                                        ptsrc = 0;
                                                    }
                                                    displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                                    displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                                    displayBuffer[idx++] = bgr_pixels[ptsrc].r;
                                                    #endregion
                                                }

                                            }
                                            else
                                            {
                                                // Columns outside the rectangle: fixed mode
                                                // recolours the pixels inside the window with the
                                                // centred mapping; everything else keeps the
                                                // first-layer gray.
                                                if (irForm.ir_is_fixed_temp_w) //不在区间内其他地方按灰度显示
                                                {
                                                    {
                                                        if (raws[i] < irForm.ir_raw_temp_min || raws[i] > irForm.ir_raw_temp_max)
                                                        {
                                                            idx += 3;
                                                        }
                                                        else
                                                        {
                                                            ptsrc = 128 + (raws[i] - irForm.ir_raw_temp_min - (irForm.ir_datalen_par_adjust >> 1));
                                                            if (ptsrc > 255)
                                                            {
                                                                ptsrc = 255;
                                                            }
                                                            else if (ptsrc < 0)
                                                            {
                                                                ptsrc = 0;
                                                            }
                                                            displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                                            displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                                            displayBuffer[idx++] = bgr_pixels[ptsrc].r;

                                                        }

                                                    }
                                                }
                                                else
                                                {
                                                    idx += 3;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Rows outside the rectangle follow the same rule.
                                            if (irForm.ir_is_fixed_temp_w)
                                            {
                                                if (raws[i] < irForm.ir_raw_temp_min || raws[i] > irForm.ir_raw_temp_max)
                                                {
                                                    idx += 3;
                                                }
                                                else
                                                {
                                                    ptsrc = 128 + (raws[i] - irForm.ir_raw_temp_min - (irForm.ir_datalen_par_adjust >> 1));
                                                    if (ptsrc > 255)
                                                    {
                                                        ptsrc = 255;
                                                    }
                                                    else if (ptsrc < 0)
                                                    {
                                                        ptsrc = 0;
                                                    }
                                                    displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                                    displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                                    displayBuffer[idx++] = bgr_pixels[ptsrc].r;

                                                }
                                            }
                                            else
                                            {
                                                idx += 3;
                                            }

                                        }
                                    }
                                    // Reset so the next rectangle's pass starts at the first
                                    // pixel.
                                    idx = 0;
                                }
                            }
                            #endregion

                        }
                        else
                        {
                            #region 非精细显示灰度图模式

                            //非定区间显示都进入这个模块
                            if (irForm.ir_is_fixed_temp_w) //定温框显示
                            {
                                // No overlay, fixed mode: pixels outside the window stay plain
                                // gray, and those inside get the centred mapping through the
                                // palette.
                                for (int i = 0; i < Datalength; i++)
                                {
                                    if (raws[i] < irForm.ir_raw_temp_min || raws[i] > irForm.ir_raw_temp_max)
                                    {
                                        ptsrc = src_gray[i];
                                        displayBuffer[idx++] = (byte)ptsrc;
                                        displayBuffer[idx++] = (byte)ptsrc;
                                        displayBuffer[idx++] = (byte)ptsrc;
                                    }
                                    else
                                    {
                                        ptsrc = 128 + (raws[i] - irForm.ir_raw_temp_min - (irForm.ir_datalen_par_adjust >> 1));
                                        if (ptsrc > 255)
                                        {
                                            ptsrc = 255;
                                        }
                                        else if (ptsrc < 0)
                                        {
                                            ptsrc = 0;
                                        }
                                        displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                        displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                        displayBuffer[idx++] = bgr_pixels[ptsrc].r;
                                    }
                                }
                            }
                            else if (is_tempBlock)
                            {
                                for (int i = 0; i < Datalength; i++)
                                {
                                    // This test leaves out is_tempBlock, which the enclosing
                                    // branch already requires; otherwise it is the same block
                                    // range check as on the wide-span path.
                                    if (tempBlockLen > 0 && raws[i] >= temp_block_list[0].minAD && raws[i] <= temp_block_list[tempBlockLen - 1].maxAD)
                                    {
                                        if (irForm.ir_is_temp_width && (raws[i] < irForm.ir_raw_temp_min || raws[i] > irForm.ir_raw_temp_max))
                                        {
                                            ptsrc = src_gray[i];

                                            displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                            displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                            displayBuffer[idx++] = bgr_pixels[ptsrc].r;
                                        }
                                        else
                                        {
                                            bool flag_temp_range = false;
                                            // As elsewhere, the first block in list order that
                                            // holds the raw value sets the colour.
                                            for (int ib = 0; ib < tempBlockLen; ib++)
                                            {
                                                if (raws[i] >= temp_block_list[ib].minAD && raws[i] <= temp_block_list[ib].maxAD)
                                                {
                                                    displayBuffer[idx++] = temp_block_list[ib].Color.B;
                                                    displayBuffer[idx++] = temp_block_list[ib].Color.G;
                                                    displayBuffer[idx++] = temp_block_list[ib].Color.R;
                                                    flag_temp_range = true;
                                                    break;
                                                }
                                            }
                                            if (!flag_temp_range)
                                            {
                                                ptsrc = src_gray[i];
                                                displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                                displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                                displayBuffer[idx++] = bgr_pixels[ptsrc].r;
                                            }
                                        }

                                    }
                                    else
                                    {
                                        ptsrc = src_gray[i];
                                        displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                        displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                        displayBuffer[idx++] = bgr_pixels[ptsrc].r;
                                    }
                                }
                            }
                            else
                            {
                                // Plain palette colouring of the narrow-span gray.
                                for (int i = 0; i < Datalength; i++)
                                {
                                    ptsrc = src_gray[i];


                                    displayBuffer[idx++] = bgr_pixels[ptsrc].b;
                                    displayBuffer[idx++] = bgr_pixels[ptsrc].g;
                                    displayBuffer[idx++] = bgr_pixels[ptsrc].r;


                                }
                            }
                            #endregion

                        }

                        #endregion
                    }
                }
                // displayBuffer_video gets its own copy of the finished picture, for raw frames
                // and for frames that arrived already coloured; the copy is made on the callback
                // thread before drawing is queued.
                displayBuffer.CopyTo(displayBuffer_video, 0);
                // BeginInvoke queues UpdatePictureBox on the UI thread and returns at once, so the
                // callback does not wait for drawing; show_flag stays set on this path.
                this.BeginInvoke(new Action(() =>
                {
                    UpdatePictureBox();
                }
                ));

            }
            else
            {
                // No frame data: the busy flag is released and nothing is drawn, though the
                // recorder and the fixed-window check above have already run for this call.
                show_flag = false;
            }
            // 0 tells the caller the frame was taken; -1 above means it was refused.
            return 0;
        }










    }
}
