/*
 * Drives the infrared form's colour-scale sliders, its window-edge resize handlers and the sizing
 * of the displayed image. IrUpdate_fixed_temp either collapses both scale bands or switches to
 * fixed-range mode. In fixed-range mode it picks a window 4 units wide just under the frame
 * maximum and turns it into raw limits and band heights. UpdateSliderRaw rebuilds the same raw
 * limits from the text in the adjust labels. The min and max slider handlers share lut_press_y and
 * the is_lut_min/is_lut_max flags, which are set on MouseDown and cleared on MouseUp; each move
 * maps slider position to a raw offset in the fixed span and writes ir_raw_temp_min/max,
 * ir_datalen_par_adjust and the labels. Other handlers start edge resizes, fit the image to its
 * box and end multi-point drawing on double click.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using static LormeVel.FormMain;
using System.Runtime.ExceptionServices;
using System.Security;

namespace LormeVel
{
    public partial class IrForm : Form
    {
        #region 事件
        /// <summary>
        /// Shared state written here (ir_is_fixed_temp_w, ir_raw_temp_min/max,
        /// ir_datalen_par_adjust, band heights) is what the slider MouseMove handlers later read
        /// and adjust, so this must run before dragging in fixed-range mode.
        /// </summary>
        public void IrUpdate_fixed_temp(bool is_fixed, UVCManage.TEMP_MAX_MIN m_tempPoint, SettingObject mainData)
        {
            // A true argument clears fixed-range mode: both band panels drop to zero height and
            // take the end colours of the LUT image, the sliders return to the extremes, and the
            // width fractions are reset.
            if (is_fixed)
            {
                // The LUT image is read bottom pixel for the low band and top pixel for the high
                // band, so it must already be loaded as a Bitmap.
                Bitmap bitmap = (Bitmap)pictureBox_lut.Image;

                myPanel_lut_bottom.BackColor = bitmap.GetPixel(0, bitmap.Height - 1);
                myPanel_lut_top.BackColor = bitmap.GetPixel(0, 0);
                ir_is_fixed_temp_w = false;
                panel_min_actual_temp.Visible = false;
                panel_max_actual_temp.Visible = false;
                myPanel_lut_top.Height = 0;
                myPanel_lut_bottom.Height = 0;
                panel_lut_top.Location = new Point(panel_lut_top.Location.X, 0);
                panel_lut_bottom.Location = new Point(panel_lut_bottom.Location.X, myPanel_fill.Height + panel_lut_top.Height);
                ir_temp_width_min = 0;
                ir_temp_width_max = 0;
                return;
            }
            // From here on, fixed-range mode is enabled and the actual-temperature panels are
            // shown.
            myPanel_lut_bottom.BackColor = Color.FromArgb(25, 25, 25);
            myPanel_lut_top.BackColor = Color.FromArgb(25, 25, 25);
            ir_raw_temp_max = ir_fixedEndRaw;
            ir_raw_temp_min = ir_fixedStartRaw;
            ir_datalen_par_adjust = ir_fixedLen;
            ir_is_fixed_temp_w = true;
            panel_min_actual_temp.Visible = true;
            panel_max_actual_temp.Visible = true;

            float max = 0;
            float min = 0;
            // With TempUnit 1, values are shown unconverted; any other unit passes every displayed
            // value through UnitConversion(1, ...), while max and min themselves stay in the
            // unconverted unit for the raw lookups below.
            if (mainData.TempUnit == 1)
            {
                label_max_fixed.Text = mainData.Fixed_temp_max + tempUnitStr;
                label_min_fixed.Text = mainData.Fixed_temp_min + tempUnitStr;
                // The upper limit is one unit above the frame's hottest point, capped at
                // Fixed_temp_max, and the lower limit is 4 below it; e.g. maxTemp 30.2 with cap
                // 120 gives 31.2 and 27.2, while maxTemp 125 gives 120 and 116.
                if (m_tempPoint.maxTemp + 1 > mainData.Fixed_temp_max)
                {
                    max = mainData.Fixed_temp_max;
                }
                else
                {
                    max = m_tempPoint.maxTemp + 1;
                }
                min = max - 4f;
                label_lut_adjust_max.Text = max.ToString("0.0");
                label_lut_adjust_min.Text = min.ToString("0.0");
            }
            else
            {
                label_max_fixed.Text = UnitConversion(1, mainData.Fixed_temp_max) + tempUnitStr;
                label_min_fixed.Text = UnitConversion(1, mainData.Fixed_temp_min) + tempUnitStr;
                if (m_tempPoint.maxTemp + 1 > mainData.Fixed_temp_max)
                {
                    max = mainData.Fixed_temp_max;
                }
                else
                {
                    max = m_tempPoint.maxTemp + 1;
                }
                min = max - 4f;
                label_lut_adjust_max.Text = UnitConversion(1, max).ToString("0.0");
                label_lut_adjust_min.Text = UnitConversion(1, min).ToString("0.0");
            }

            int newRaw_Max;
            int newRaw_Min;
            int bottomBand_h;
            int topBand_h;
            // With a nonzero DevRegulate, band heights are computed from the uncompensated min/max
            // so they match the labels, and afterwards the raw limits are looked up again from the
            // compensated temperatures (each minus DevRegulate) for the image mapping.
            if (mainData.DevRegulate != 0)
            {
                float newCompTemp_min = min - mainData.DevRegulate;
                float newCompTemp_max = max - mainData.DevRegulate;

                // DevGetTempToRaw takes a start temperature and a span and fills both raw limits.
                UVCManage.DevGetTempToRaw(min, out newRaw_Min, out newRaw_Max, max - min);

                // The band height is the share of the fixed raw span below newRaw_Min, scaled to
                // the fill panel; e.g. start 1000, length 4000, newRaw_Min 2000 and a 200-pixel
                // fill gives (1000/4000)*200 = 50 pixels.
                bottomBand_h = (int)((newRaw_Min - ir_fixedStartRaw) * 1f / ir_fixedLen * myPanel_fill.Height);
                // Pixel height of the upper band is the share of the fixed raw span that lies
                // above newRaw_Max, on the same scale as bottomBand_h.
                topBand_h = (int)((ir_fixedEndRaw - newRaw_Max) * 1f / ir_fixedLen * myPanel_fill.Height);

                // The raw limits are overwritten here with compensated values; the band heights
                // already computed are kept.
                UVCManage.DevGetTempToRaw(newCompTemp_min, out newRaw_Min, out newRaw_Max, newCompTemp_max - newCompTemp_min);
            }
            else
            {
                UVCManage.DevGetTempToRaw(min, out newRaw_Min, out newRaw_Max, max - min);

                bottomBand_h = (int)((newRaw_Min - ir_fixedStartRaw) * 1f / ir_fixedLen * myPanel_fill.Height);
                topBand_h = (int)((ir_fixedEndRaw - newRaw_Max) * 1f / ir_fixedLen * myPanel_fill.Height);
            }

            // The raw window and its length are used as the active mapping range from now on.
            ir_raw_temp_max = newRaw_Max;
            ir_raw_temp_min = newRaw_Min;
            ir_datalen_par_adjust = ir_raw_temp_max - ir_raw_temp_min;

            // The bottom band is capped at the fill height and the top band is floored at zero
            // before they are applied.
            if (bottomBand_h > myPanel_fill.Height)
            {
                bottomBand_h = myPanel_fill.Height;
            }
            if (topBand_h < 0)
            {
                topBand_h = 0;
            }
            myPanel_lut_bottom.Height = bottomBand_h;
            // The lower slider is placed at the top edge of the bottom band, offset by the upper
            // slider's height, at a fixed x of 10.
            panel_lut_bottom.Location = new Point(10, myPanel_fill.Height - bottomBand_h + panel_lut_top.Height);

            myPanel_lut_top.Height = topBand_h;
            panel_lut_top.Location = new Point(10, topBand_h);

            // The band colours come from the first and last palette entries, so bgr_pixels needs
            // at least 256 entries.
            myPanel_lut_bottom.BackColor = Color.FromArgb(bgr_pixels[0].r, bgr_pixels[0].g, bgr_pixels[0].b);
            myPanel_lut_top.BackColor = Color.FromArgb(bgr_pixels[255].r, bgr_pixels[255].g, bgr_pixels[255].b);
        }
        /// <summary>
        /// Recomputes the raw window from the adjust labels, so both labels must hold numbers that
        /// float.Parse accepts in the current culture, as written by the "0.0" formatting
        /// elsewhere.
        /// </summary>
        public void UpdateSliderRaw()
        {
            float maxComp = float.Parse(label_lut_adjust_max.Text);
            float minComp = float.Parse(label_lut_adjust_min.Text);
            // For units other than 1, UnitConversion(2, ...) maps the displayed values back to the
            // unit the device lookup uses.
            if (mainData.TempUnit != 1)
            {
                maxComp = UnitConversion(2, maxComp);
                minComp = UnitConversion(2, minComp);
            }

            UVCManage.DevGetTempToRaw(minComp - mainData.DevRegulate, out ir_raw_temp_min, out ir_raw_temp_max, maxComp - minComp);
            // Outside high mode, a compensated limit above 145 pins the raw value to a fixed
            // constant instead of the table result, for the upper limit and the lower limit alike.
            if ((maxComp - mainData.DevRegulate > 145) && is_highMode != 1)
            {
                ir_raw_temp_max = 16380;
            }
            if ((minComp - mainData.DevRegulate > 145) && is_highMode != 1)
            {
                ir_raw_temp_min = 16000;
            }
            ir_datalen_par_adjust = ir_raw_temp_max - ir_raw_temp_min;
        }
        /// <summary>
        /// Only when the form is not maximized, the window handle and this edge's code go to
        /// DragWindowSize; the MouseEnter handlers use the same guard for the cursor shape.
        /// </summary>
        private void panel_r_MouseDown(object sender, MouseEventArgs e)
        {
            if (WindowState != FormWindowState.Maximized)
            {
                WinUtils.FormUtils.DragWindowSize(this.Handle, (WinUtils.HTResult)0XF002);
            }
        }

        private void panel_r_MouseEnter(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Maximized)
            {
                panel_r.Cursor = Cursors.SizeWE;
            }
        }

        private void panel_bottom_r_MouseDown(object sender, MouseEventArgs e)
        {
            if (WindowState != FormWindowState.Maximized)//窗体可改大小
            {
                WinUtils.FormUtils.DragWindowSize(this.Handle, (WinUtils.HTResult)0XF008);
            }
        }

        private void panel_bottom_r_MouseEnter(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Maximized)
            {
                panel_bottom.Cursor = Cursors.SizeNWSE;
            }
        }

        private void panel_bottom_MouseDown(object sender, MouseEventArgs e)
        {
            if (WindowState != FormWindowState.Maximized)//窗体可改大小
            {
                WinUtils.FormUtils.DragWindowSize(this.Handle, (WinUtils.HTResult)0XF006);
            }
        }

        private void panel_bottom_MouseEnter(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Maximized)
            {
                panel_bottom.Cursor = Cursors.SizeNS;
            }
        }

        private void panel_bottom_l_MouseDown(object sender, MouseEventArgs e)
        {
            if (WindowState != FormWindowState.Maximized)//窗体可改大小
            {
                WinUtils.FormUtils.DragWindowSize(this.Handle, (WinUtils.HTResult)0XF006);
            }
        }

        private void panel_bottom_l_MouseEnter(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Maximized)
            {
                panel_bottom.Cursor = Cursors.SizeNS;
            }
        }

        /// <summary>
        /// Fits the raw frame's aspect ratio inside the picture box and stores the result in
        /// imgShowWidth/imgShowHeight; a zero width or height returns early and leaves the previous
        /// size in place.
        /// </summary>
        private void pictureBox_display_SizeChanged(object sender, EventArgs e)
        {
            //计算图片显示的宽高
            if (pictureBox_display.Height == 0 || pictureBox_display.Width == 0)
            {
                return;
            }
            //图片宽高比
            float d_wh = irMatrixRawDataHeight * 1f / irMatrixRawDataWidth;
            // If the box is relatively taller than the frame, width fills and height follows; e.g.
            // frame ratio 0.75 in an 800x700 box gives 800x600, while an 800x500 box gives
            // 666x500.
            if ((pictureBox_display.Height * 1f / pictureBox_display.Width) >= d_wh)
            {
                imgShowWidth = pictureBox_display.Width;
                imgShowHeight = (int)((pictureBox_display.Width) * d_wh);
            }
            else
            {
                imgShowWidth = (int)((pictureBox_display.Height) / d_wh);
                imgShowHeight = pictureBox_display.Height;
            }

            #region 视频界面的大小调整
            // While frames are being read, the video panel is centred horizontally in panel_pic
            // and placed 10 pixels above its bottom edge.
            if (is_readFrame)
            {
                int display_w = panel_pic.Width;
                int display_h = panel_pic.Height;
                panel_video.Location = new Point((display_w / 2) - (panel_video.Width) / 2, display_h - (panel_video.Height + 10));
            }

            #endregion

        }
        /// <summary>
        /// Records the press point; MouseMove measures the drag as the difference between the
        /// current Y and this value until MouseUp clears the flag.
        /// </summary>
        private void panel_lut_min_but_MouseDown(object sender, MouseEventArgs e)
        {
            is_lut_min = true;
            lut_press_y = e.Y;
        }
        //拉下限按钮
        private void panel_lut_min_but_MouseMove(object sender, MouseEventArgs e)
        {
            if (is_lut_min)
            {
                //光标下移为正方向

                int bottom = panel_lut_bottom.Location.Y;
                int b_height = panel_lut_bottom.Height;
                //光标Y轴移动距离
                int MoveLength = e.Y - lut_press_y;
                int newY = 0;
                // The new position is clamped so the lower slider stays at least its own height
                // below the upper slider and no closer than its own height to the bottom of
                // panel_temp_line.
                if ((bottom + MoveLength) < (panel_lut_top.Location.Y + b_height))
                {
                    newY = panel_lut_top.Location.Y + b_height;
                }
                else if ((bottom + MoveLength) > (panel_temp_line.Height - b_height))
                {
                    newY = panel_temp_line.Height - b_height;
                }
                else
                {
                    newY = bottom + MoveLength;
                }

                panel_lut_bottom.Location = new Point(10, newY);
                if (ir_is_fixed_temp_w)
                {
                    //设置矩形高度
                    myPanel_lut_bottom.Height = (panel_temp_line.Height - b_height - newY);
                    SettingObject dataTemp_main = IrGetSett();

                    int rawOffset_min = (int)(ir_fixedLen * myPanel_lut_bottom.Height * 1f / myPanel_fill.Height);
                    ir_raw_temp_min = ir_fixedStartRaw + rawOffset_min;
                    ir_datalen_par_adjust = ir_raw_temp_max - ir_raw_temp_min;

                    float newFloTemp = 0;
                    // The raw value is turned into a temperature, then back into a raw value after
                    // subtracting DevRegulate with a 0.1 span; only the lower output is kept as
                    // the new raw minimum, so the recomputed length uses the compensated value.
                    UVCManage.DevGetTempTable(ir_raw_temp_min, out newFloTemp);
                    int max;
                    UVCManage.DevGetTempToRaw(newFloTemp - dataTemp_main.DevRegulate, out ir_raw_temp_min, out max, 0.1f);
                    ir_datalen_par_adjust = ir_raw_temp_max - ir_raw_temp_min;
                    if (dataTemp_main.TempUnit == 1)
                    {
                        // The label shows the uncompensated temperature, clamped to 0.1 below the
                        // current maximum label so the minimum never reaches the maximum.
                        if (newFloTemp >= float.Parse(label_lut_adjust_max.Text))
                        {
                            newFloTemp = float.Parse(label_lut_adjust_max.Text) - 0.1f;
                        }
                        label_lut_adjust_min.Text = newFloTemp.ToString("0.0");
                    }
                    else
                    {
                        newFloTemp = FormMain.UnitConversion(1, newFloTemp);
                        if (newFloTemp >= float.Parse(label_lut_adjust_max.Text))
                        {
                            newFloTemp = float.Parse(label_lut_adjust_max.Text) - 0.1f;
                        }
                        label_lut_adjust_min.Text = newFloTemp.ToString("0.0");
                    }

                }
                else
                {
                    // In temperature-block mode the raw offset comes from the slider's distance to
                    // the bottom of myPanel_lut_right, and myPanel_lut_bottom's height is not
                    // changed.
                    if (is_tempBlock)
                    {
                        SettingObject dataTemp_main = IrGetSett();
                        int rawOffset_min = (int)(ir_fixedLen * 1f * (myPanel_lut_right.Height - panel_lut_bottom.Height - panel_lut_bottom.Location.Y) / myPanel_fill.Height);
                        ir_raw_temp_min = ir_fixedStartRaw + rawOffset_min;
                        ir_datalen_par_adjust = ir_raw_temp_max - ir_raw_temp_min;

                        float newFloTemp = 0;
                        UVCManage.DevGetTempTable(ir_raw_temp_min, out newFloTemp);
                        int max;
                        UVCManage.DevGetTempToRaw(newFloTemp - dataTemp_main.DevRegulate, out ir_raw_temp_min, out max, 0.1f);
                        ir_datalen_par_adjust = ir_raw_temp_max - ir_raw_temp_min;

                        // When the slider sits at its lowest allowed position, the label snaps to
                        // the configured Fixed_temp_min instead of the table value.
                        if (newY == (myPanel_lut_right.Height - pla_myPanel_top.Height))
                        {
                            if (dataTemp_main.TempUnit == 1)
                            {
                                label_lut_adjust_min.Text = dataTemp_main.Fixed_temp_min.ToString("0.0");
                            }
                            else
                            {
                                newFloTemp = FormMain.UnitConversion(1, dataTemp_main.Fixed_temp_min);
                                label_lut_adjust_min.Text = newFloTemp.ToString("0.0");
                            }
                        }
                        else
                        {
                            if (dataTemp_main.TempUnit == 1)
                            {
                                if (newFloTemp >= float.Parse(label_lut_adjust_max.Text))
                                {
                                    newFloTemp = float.Parse(label_lut_adjust_max.Text) - 0.1f;
                                }
                                label_lut_adjust_min.Text = newFloTemp.ToString("0.0");
                            }
                            else
                            {
                                newFloTemp = FormMain.UnitConversion(1, newFloTemp);
                                if (newFloTemp >= float.Parse(label_lut_adjust_max.Text))
                                {
                                    newFloTemp = float.Parse(label_lut_adjust_max.Text) - 0.1f;
                                }
                                label_lut_adjust_min.Text = newFloTemp.ToString("0.0");
                            }
                        }
                    }
                    else
                    {
                        //设置矩形高度
                        myPanel_lut_bottom.Height = (panel_temp_line.Height - b_height - newY);
                        // With neither mode active, only the geometry changes, and the bottom
                        // band's share of the fill height is stored as ir_temp_width_min.
                        ir_temp_width_min = (myPanel_lut_bottom.Height * 1f / myPanel_fill.Height);
                    }
                }
            }
        }

        private void panel_lut_min_but_MouseUp(object sender, MouseEventArgs e)
        {
            is_lut_min = false;
        }
        /// <summary>
        /// Works like the lower slider's press handler, with its own flag and the same shared press
        /// point.
        /// </summary>
        private void panel_lut_max_but_MouseDown(object sender, MouseEventArgs e)
        {
            is_lut_max = true;
            lut_press_y = e.Y;
        }
        //拉上限按钮
        private void panel_lut_max_but_MouseMove(object sender, MouseEventArgs e)
        {
            if (is_lut_max)
            {
                //光标下移为正方向

                int top = panel_lut_top.Height;
                int newy = panel_lut_top.Location.Y;
                //光标Y轴移动距离
                int MoveLength = e.Y - lut_press_y;

                int newY = 0;
                // The upper slider is clamped between 0 and the lower slider's position minus its
                // own height, so the two cannot overlap.
                if ((newy + MoveLength) > (panel_lut_bottom.Location.Y - top))
                {
                    newY = panel_lut_bottom.Location.Y - top;
                }
                else if ((newy + MoveLength) < 0)
                {
                    newY = 0;
                }
                else
                {
                    newY = newy + MoveLength;
                }

                panel_lut_top.Location = new Point(10, newY);
                if (ir_is_fixed_temp_w)
                {
                    //设置矩形高度
                    myPanel_lut_top.Height = newY;
                    SettingObject dataTemp_main2 = IrGetSett();

                    // The top band height equals the slider's Y, and its share of the fill height
                    // is subtracted from the end of the fixed raw span; e.g. length 4000, newY 50
                    // and fill 200 give fixedEndRaw - 1000.
                    int rawOffset_max = (int)(ir_fixedLen * newY * 1f / myPanel_fill.Height);
                    ir_raw_temp_max = ir_fixedEndRaw - rawOffset_max;

                    float newFloTemp = 0;
                    UVCManage.DevGetTempTable(ir_raw_temp_max, out newFloTemp);

                    int newRaw_Min, newRaw_Max;

                    //增益补偿
                    UVCManage.DevGetTempToRaw(newFloTemp - dataTemp_main2.DevRegulate, out newRaw_Min, out  newRaw_Max, 0.1f);

                    // After compensation, the lower output of the 0.1-wide lookup becomes the new
                    // raw maximum, and the window length is recomputed against the current raw
                    // minimum.
                    ir_raw_temp_max = newRaw_Min;

                    ir_datalen_par_adjust = ir_raw_temp_max - ir_raw_temp_min;
                    //修正温度直接反映
                    if (dataTemp_main2.TempUnit == 1)
                    {
                        // The maximum label is kept at least 0.1 above the minimum label,
                        // mirroring the lower slider's clamp.
                        if (newFloTemp <= float.Parse(label_lut_adjust_min.Text))
                        {
                            newFloTemp = float.Parse(label_lut_adjust_min.Text) + 0.1f;
                        }
                        label_lut_adjust_max.Text = newFloTemp.ToString("0.0");
                    }
                    else
                    {
                        newFloTemp = FormMain.UnitConversion(1, newFloTemp);
                        if (newFloTemp <= float.Parse(label_lut_adjust_min.Text))
                        {
                            newFloTemp = float.Parse(label_lut_adjust_min.Text) + 0.1f;
                        }
                        label_lut_adjust_max.Text = newFloTemp.ToString("0.0");
                    }
                }
                else
                {
                    if (is_tempBlock)
                    {
                        SettingObject dataTemp_main1 = IrGetSett();
                        int rawOffset_max = (int)(ir_fixedLen * newY * 1f / myPanel_fill.Height);
                        ir_raw_temp_max = ir_fixedEndRaw - rawOffset_max;

                        float newFloTemp = 0;
                        UVCManage.DevGetTempTable(ir_raw_temp_max, out newFloTemp);

                        int newRaw_Min, newRaw_Max;
                        //增益补偿
                        UVCManage.DevGetTempToRaw(newFloTemp - dataTemp_main1.DevRegulate, out newRaw_Min, out  newRaw_Max, 0.1f);

                        ir_raw_temp_max = newRaw_Min;

                        ir_datalen_par_adjust = ir_raw_temp_max - ir_raw_temp_min;


                        // At the very top, the label snaps to the configured Fixed_temp_max
                        // instead of the table value.
                        if (newY == 0)
                        {

                            if (dataTemp_main1.TempUnit == 1)
                            {
                                label_lut_adjust_max.Text = dataTemp_main1.Fixed_temp_max.ToString("0.0");
                            }
                            else
                            {
                                newFloTemp = FormMain.UnitConversion(1, dataTemp_main1.Fixed_temp_max);
                                label_lut_adjust_max.Text = newFloTemp.ToString("0.0");
                            }
                        }
                        else
                        {
                            if (dataTemp_main1.TempUnit == 1)
                            {
                                if (newFloTemp <= float.Parse(label_lut_adjust_min.Text))
                                {
                                    newFloTemp = float.Parse(label_lut_adjust_min.Text) + 0.1f;
                                }
                                label_lut_adjust_max.Text = newFloTemp.ToString("0.0");
                            }
                            else
                            {
                                newFloTemp = FormMain.UnitConversion(1, newFloTemp);
                                if (newFloTemp <= float.Parse(label_lut_adjust_min.Text))
                                {
                                    newFloTemp = float.Parse(label_lut_adjust_min.Text) + 0.1f;
                                }
                                label_lut_adjust_max.Text = newFloTemp.ToString("0.0");
                            }
                        }
                    }
                    //设置矩形高度
                    else
                    {
                        myPanel_lut_top.Height = newY;
                        // Outside both modes, the top band's share of the fill height is stored as
                        // ir_temp_width_max.
                        ir_temp_width_max = (newY * 1f / myPanel_fill.Height);
                    }

                }
            }
        }
        private void panel_lut_max_but_MouseUp(object sender, MouseEventArgs e)
        {
            is_lut_max = false;
        }

        /// <summary>
        /// Double-clicking finishes drawing for the line, multi-line and polygon tools, which take
        /// an open number of points; other tools ignore it.
        /// </summary>
        private void pictureBox_display_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (ir_cursor_code == DRAW_CODE.Line || ir_cursor_code == DRAW_CODE.Lines || ir_cursor_code == DRAW_CODE.Polygon)
            {
                DrawEnd();
            }
        }
        #endregion
    }
}
