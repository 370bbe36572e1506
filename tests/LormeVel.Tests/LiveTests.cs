/*
 * Drives FormMain's live view end to end. Each test starts the program with Ui.StartLive, reaches
 * private controls and fields by name through Ui.Get, Set, Call and Raise, clicks or raises events
 * on them, and checks program state or the Bitmap that Ui.NextFrame returns. Frames keep being
 * processed while a test runs, so a value read now may belong to a newer frame than the one just
 * drawn; checks that compare two such values are wrapped in Ui.WaitFor. Tests that unplug the
 * camera through UVCManage plug it back later in the same test, and each test closes its FormMain
 * at the end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace LormeVel.Tests
{
    /// <summary>The live picture from the stand-in camera, through FormMain as Program starts it.</summary>
    public class LiveTests
    {
        /// <summary>
        /// Checks the connection status text and that the frame's maximum is above its minimum and
        /// appears on the palette bar. Then unplugging must clear FormMain.is_open and show the
        /// disconnect text, and plugging back must reopen the camera with no click and deliver
        /// frames again.
        /// </summary>
        [Fact]
        public void CameraOpensShowsFramesAndIsReopenedAfterUnplugging()
        {
            FormMain f = Ui.StartLive();
            IrForm ir = Ui.Get<IrForm>(f, "irForm");
            Label status = Ui.Get<Label>(f, "label_status");
            // Status text is compared with the resource strings, so the check holds under
            // whichever language the resource manager resolves.
            Assert.Equal(FormMain.resourceManager.GetString("DevConnection"), status.Text);
            Ui.NextFrame(f);
            // m_tempPoint is read after NextFrame, so it belongs to a processed frame, and a
            // strictly greater maximum rules out a uniform frame. For the bar, whatever
            // UnitConversion(1, max) returns is rounded to one decimal and tempUnitStr is
            // appended, e.g. 36.47 gives "36.5" followed by the unit.
            UVCManage.TEMP_MAX_MIN t = Ui.Get<UVCManage.TEMP_MAX_MIN>(f, "m_tempPoint");
            Assert.True(t.maxTemp > t.minTemp);
            // the palette bar shows the maximum of the frame on the picture (a newer frame may be in processing)
            Assert.True(Ui.WaitFor(() => FormMain.UnitConversion(1, Ui.Get<UVCManage.TEMP_MAX_MIN>(f, "m_tempPoint").maxTemp).ToString("0.0")
                + Ui.Get<string>(f, "tempUnitStr") == Ui.Get<Label>(ir, "label_max_fixed").Text));

            UVCManage.Unplug();
            // A limit of 10 is given because the program notices the lost device on its own rather
            // than in answer to the call.
            Assert.True(Ui.WaitFor(() => !FormMain.is_open, 10));
            Assert.Equal(FormMain.resourceManager.GetString("DevDisconnect"), status.Text);
            // Nothing is clicked after Plug, so is_open coming back shows that the program reopens
            // the camera by itself; NextFrame then confirms frames flow.
            UVCManage.Plug();
            Assert.True(Ui.WaitFor(() => FormMain.is_open, 10));
            Ui.NextFrame(f);
            f.Close();
        }

        /// <summary>
        /// Clicks three palette items and, for each, compares entry 255 of FormMain.bgr_pixels with
        /// bytes 765–767 of that item's .dat file in the Luts folder beside the test binary, i.e.
        /// the 256th three-byte entry (255 × 3 = 765). It then looks for that top colour in a drawn
        /// frame.
        /// </summary>
        [Fact]
        public void EachPaletteItemShowsItsOwnPalette()
        {
            FormMain f = Ui.StartLive();
            // The maximum marker is hidden so its drawing doesn't cover the hottest pixel that the
            // search below looks for.
            Ui.Set(f, "is_show_height_temp", false);
            foreach (string item in new[] { "lut_3", "lut_25", "lut_15" })
            {
                Ui.Click(Ui.Get<ToolStripMenuItem>(f, item));
                byte[] lut = System.IO.File.ReadAllBytes(System.AppDomain.CurrentDomain.BaseDirectory + "/Luts/" + item + ".dat");
                UVCManage.BGR_PIXEL top = FormMain.bgr_pixels[255];
                Assert.Equal(new byte[] { lut[765], lut[766], lut[767] }, new[] { top.r, top.g, top.b });
            }
            // a frame drawn with the last palette shows its top colour at the hottest pixel (a frame
            // already in processing at the click may still be drawn with the one before)
            UVCManage.BGR_PIXEL p = FormMain.bgr_pixels[255];
            // Each try grabs a new frame and scans every pixel for one whose summed absolute R, G
            // and B difference from the top colour is under 60. For example, (250,10,5) against
            // (255,0,0) gives 5 + 10 + 5 = 20 and matches.
            Assert.True(Ui.WaitFor(() =>
            {
                Bitmap frame = Ui.NextFrame(f);
                for (int y = 0; y < frame.Height; y++)
                    for (int x = 0; x < frame.Width; x++)
                    {
                        Color c = frame.GetPixel(x, y);
                        if (System.Math.Abs(c.R - p.r) + System.Math.Abs(c.G - p.g) + System.Math.Abs(c.B - p.b) < 60) return true;
                    }
                return false;
            }, 30));
            f.Close();
        }

        /// <summary>
        /// Turns on the fixed palette range and checks what IrForm received, returns to automatic
        /// mode, drags the lower handle, and then re-applies the settings to check that the lower
        /// band keeps its geometry.
        /// </summary>
        [Fact]
        public void FixedRangeOfThePaletteAndBackToAutomatic()
        {
            FormMain f = Ui.StartLive();
            IrForm ir = Ui.Get<IrForm>(f, "irForm");
            Ui.Click(Ui.Get<Panel>(ir, "panel_but_lut_ai"));
            Assert.True(ir.ir_is_fixed_temp_w);
            int start, end;
            // DevGetTempToRaw takes the fixed minimum and the span max − min and returns the raw
            // start and end through out parameters. IrForm keeps the length end − start rather
            // than the end.
            UVCManage.DevGetTempToRaw(FormMain.mainData.Fixed_temp_min, out start, out end, FormMain.mainData.Fixed_temp_max - FormMain.mainData.Fixed_temp_min);
            Assert.Equal(start, ir.ir_fixedStartRaw);
            Assert.Equal(end - start, ir.ir_fixedLen);
            Ui.NextFrame(f);
            Ui.Click(Ui.Get<Panel>(f, "but_auto_rec"));
            Assert.False(ir.ir_is_fixed_temp_w);

            // back in automatic mode the handles show the frame's range, and a dragged handle the
            // temperature it was dragged to (a newer frame may be in processing)
            Label max = Ui.Get<Label>(ir, "label_lut_adjust_max"), min = Ui.Get<Label>(ir, "label_lut_adjust_min");
            // shows builds the handle text the same way as the palette bar, UnitConversion(1, t)
            // to one decimal, but without the unit string.
            Func<string, float, bool> shows = (text, t) => text == FormMain.UnitConversion(1, t).ToString("0.0");
            Assert.True(Ui.WaitFor(() => shows(max.Text, Ui.Get<UVCManage.TEMP_MAX_MIN>(f, "m_tempPoint").maxTemp)
                && shows(min.Text, Ui.Get<UVCManage.TEMP_MAX_MIN>(f, "m_tempPoint").minTemp)));
            Panel handle = Ui.Get<Panel>(ir, "panel_lut_min_but");
            // The drag is raised straight on the handle: down at (5,5), then move and up at
            // (5,−95), which is 100 px upward. That must lift lut_adjust_temp_min more than 1
            // above the frame minimum, and the label must follow it.
            Ui.Raise(handle, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Ui.Raise(handle, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 5, -95, 0));
            Ui.Raise(handle, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, -95, 0));
            Assert.True(Ui.WaitFor(() => Ui.Get<float>(f, "lut_adjust_temp_min") > Ui.Get<UVCManage.TEMP_MAX_MIN>(f, "m_tempPoint").minTemp + 1
                && shows(min.Text, Ui.Get<float>(f, "lut_adjust_temp_min"))));

            // the first OK after a start applies the language again; the lower handle stays on its
            // band, which keeps its share of the bar
            FormMain.mainData.Language1 = "";
            Ui.Click(Ui.Get<Panel>(f, "panel_but_sett"));
            Ui.Click(Ui.Get<Button>(Ui.Get<ControlSetForm>(f, "controlSetForm"), "but_ok"));
            Panel fill = Ui.Get<Panel>(ir, "myPanel_fill"), band = Ui.Get<Panel>(ir, "myPanel_lut_bottom");
            // The bottom panel's top must equal the fill height minus the band height plus the top
            // panel's height; e.g. fill 400, band 100 and top 20 give 320.
            Assert.Equal(fill.Height - band.Height + Ui.Get<Panel>(ir, "panel_lut_top").Height, Ui.Get<Panel>(ir, "panel_lut_bottom").Top);
            // ir_temp_width_min must be the band's share of the fill to 2 decimals; e.g. a band of
            // 100 in a fill of 400 gives 0.25.
            Assert.Equal(ir.ir_temp_width_min, band.Height * 1f / fill.Height, 2);
            f.Close();
        }

        /// <summary>
        /// Clicking panel_img_2 must set ImageProcessingType to 2 and raise the red-channel spread
        /// by more than half. A second click must set it back to 0.
        /// </summary>
        [Fact]
        public void EnhancementGradeChangesTheShownPicture()
        {
            FormMain f = Ui.StartLive();
            Ui.Set(f, "is_show_height_temp", false);
            // Both temperature markers are hidden so their drawn colours don't enter the spread
            // measurement.
            Ui.Set(f, "is_show_low_temp", false);
            double plain = Spread(Ui.NextFrame(f));
            Ui.Click(Ui.Get<Panel>(f, "panel_img_2"));
            Assert.Equal(2, Ui.Get<int>(f, "ImageProcessingType"));
            // One frame is discarded because a frame already in processing at the click may still
            // be drawn without the enhancement.
            Ui.NextFrame(f);
            // histogram equalisation spreads the picture's grays over the whole range
            Assert.True(Spread(Ui.NextFrame(f)) > plain * 1.5);
            Ui.Click(Ui.Get<Panel>(f, "panel_img_2"));
            Assert.Equal(0, Ui.Get<int>(f, "ImageProcessingType"));
            f.Close();
        }

        /// <summary>
        /// Estimates the standard deviation of the red channel as sqrt(E[r²] − E[r]²) over a grid
        /// sampled every 16 px from (4,4). A 384×288 frame gives 24 × 18 = 432 samples; a frame
        /// under 5 px on a side gives n = 0 and a NaN result.
        /// </summary>
        static double Spread(Bitmap frame)
        {
            double sum = 0, sq = 0; int n = 0;
            for (int x = 4; x < frame.Width; x += 16)
                for (int y = 4; y < frame.Height; y += 16)
                {
                    int r = frame.GetPixel(x, y).R;
                    sum += r; sq += r * r; n++;
                }
            return System.Math.Sqrt(sq / n - (sum / n) * (sum / n));
        }

        /// <summary>
        /// The spin item must set ir_RotateAngle to 90 and make the drawn frame taller than wide.
        /// roll_x must set the mirror flag, and but_reset must bring the angle back to 0 and the
        /// frame back to landscape.
        /// </summary>
        [Fact]
        public void RotateAndFlipTurnThePicture()
        {
            FormMain f = Ui.StartLive();
            IrForm ir = Ui.Get<IrForm>(f, "irForm");
            Ui.Click(Ui.Get<ToolStripMenuItem>(f, "toolStripMenuItem_spin"));
            Assert.Equal(90, ir.ir_RotateAngle);
            Bitmap turned = Ui.NextFrame(f);
            Assert.True(turned.Height > turned.Width);
            Ui.Click(Ui.Get<ToolStripMenuItem>(f, "toolStripMenuItem_roll_x"));
            Assert.True(ir.ir_isXRoll);
            Ui.Click(Ui.Get<Panel>(f, "but_reset"));
            Assert.Equal(0, ir.ir_RotateAngle);
            // Width and Height come from two successive frames, and both must already be landscape
            // after the reset.
            Assert.True(Ui.NextFrame(f).Width > Ui.NextFrame(f).Height);
            f.Close();
        }

        /// <summary>
        /// Turns the maximum marker on and mirrors the picture left to right, then unplugs the
        /// camera so the shown picture stops changing. A red pixel (R &gt; 180, G &lt; 80, B &lt;
        /// 80) must then lie within ±6 px of the hottest point as mapped onto that picture.
        /// </summary>
        [Fact]
        public void MaxMarkerShowsWhereTheHottestPointIsOnAFlippedPicture()
        {
            FormMain f = Ui.StartLive();
            Ui.Set(f, "is_show_height_temp", false);
            Ui.Click(Ui.Get<Panel>(f, "panel_but_max_show"));
            Assert.True(Ui.Get<bool>(f, "is_show_height_temp"));
            Ui.Click(Ui.Get<ToolStripMenuItem>(f, "toolStripMenuItem_roll_x"));
            Ui.NextFrame(f);
            UVCManage.Unplug();
            Assert.True(Ui.WaitFor(() => !FormMain.is_open, 10));
            Bitmap frame = (Bitmap)Ui.Get<PictureBox>(Ui.Get<IrForm>(f, "irForm"), "pictureBox_display").Image;
            UVCManage.TEMP_MAX_MIN t = Ui.Get<UVCManage.TEMP_MAX_MIN>(f, "m_tempPoint");
            // turned left to right with the picture
            Point o = new Point(frame.Width - 1 - t.max_X * frame.Width / 384, t.max_Y * frame.Height / 288);
            bool red = false;
            for (int dx = -6; dx <= 6; dx++)
                for (int dy = -6; dy <= 6; dy++)
                {
                    // The 13×13 window needs the point to be at least 6 px from every edge,
                    // because GetPixel throws outside the bitmap.
                    Color c = frame.GetPixel(o.X + dx, o.Y + dy);
                    red |= c.R > 180 && c.G < 80 && c.B < 80;
                }
            Assert.True(red);
            UVCManage.Plug();
            f.Close();
        }

        /// <summary>
        /// Turns point temperature on in the settings, hovers the picture's centre and freezes the
        /// frame by unplugging. It then checks ir_point_temp against mLastThermImage at the raw
        /// point, and that rendering with and without the cursor differs next to it.
        /// </summary>
        [Fact]
        public void PointTemperatureSwitchShowsTheTemperatureUnderTheCursor()
        {
            FormMain f = Ui.StartLive();
            IrForm ir = Ui.Get<IrForm>(f, "irForm");
            PictureBox pic = Ui.Get<PictureBox>(ir, "pictureBox_display");
            // setting opens the settings dialog, sets checkBox_point, presses OK and checks that
            // IrForm picked the value up. The finally block uses it to turn the option back off.
            Action<bool> setting = on =>
            {
                Ui.Click(Ui.Get<Panel>(f, "panel_but_sett"));
                ControlSetForm d = Ui.Get<ControlSetForm>(f, "controlSetForm");
                Ui.Get<CheckBox>(d, "checkBox_point").Checked = on;
                Ui.Click(Ui.Get<Button>(d, "but_ok"));
                Assert.Equal(on, ir.ir_IsPointTemp);
            };
            // shown renders the PictureBox with DrawToBitmap, so whatever is painted over its
            // image is captured too.
            Func<Bitmap> shown = () =>
            {
                Bitmap b = new Bitmap(pic.Width, pic.Height);
                pic.DrawToBitmap(b, new Rectangle(0, 0, pic.Width, pic.Height));
                return b;
            };
            try
            {
                setting(true);
                Ui.Raise(pic, "OnMouseEnter", EventArgs.Empty);
                Ui.Raise(pic, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, pic.Width / 2, pic.Height / 2, 0));
                Ui.NextFrame(f);
                UVCManage.Unplug();                   // the last frame stays
                Assert.True(Ui.WaitFor(() => !FormMain.is_open, 10));
                Point raw = ir.ir_point_raw_location;
                // The temperature array is row-major with irMatrixRawDataWidth values per row;
                // e.g. width 384 and raw point (192,144) give index 144 × 384 + 192 = 55488.
                Assert.Equal(Ui.Get<float[]>(f, "mLastThermImage")[raw.Y * ir.irMatrixRawDataWidth + raw.X], ir.ir_point_temp);
                // its text is drawn 10 px below and right of the cursor, and goes when the cursor leaves
                Bitmap with = shown();
                Ui.Raise(pic, "OnMouseLeave", EventArgs.Empty);
                Bitmap without = shown();
                int text = 0;
                // The compared area is 50×20 px, starting 10 px right of and below the centre;
                // more than 20 differing pixels count as drawn text.
                for (int x = pic.Width / 2 + 10; x < pic.Width / 2 + 60; x++)
                    for (int y = pic.Height / 2 + 10; y < pic.Height / 2 + 30; y++)
                        if (with.GetPixel(x, y) != without.GetPixel(x, y)) text++;
                Assert.True(text > 20);
            }
            finally
            {
                // The finally block restores the option and the camera even after a failed
                // assertion, so later tests start with point temperature off and the camera
                // plugged in.
                setting(false);
                UVCManage.Plug();
                f.Close();
            }
        }

        [Fact]
        public void FilterSwitchesTheLensCorrectionAndTheShutterRuns()
        {
            // ShutterCount is read before the start, so the wait sees a shutter run that happened
            // after this start. The filter button then toggles FormMain.LensType from 1 to 0.
            int shutter = UVCManage.ShutterCount;
            FormMain f = Ui.StartLive();
            Assert.True(Ui.WaitFor(() => UVCManage.ShutterCount > shutter, 5));
            Ui.Click(Ui.Get<Panel>(f, "panel_but_filter"));
            Assert.Equal(1, FormMain.LensType);
            Ui.Click(Ui.Get<Panel>(f, "panel_but_filter"));
            Assert.Equal(0, FormMain.LensType);
            f.Close();
        }
    }
}
