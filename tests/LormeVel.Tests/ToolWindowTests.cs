/*
 * Opens the zoom, message, temperature-band and 3D windows from the main window's tool menu with
 * the camera live. Each test drives one window's controls and checks what the main window and
 * picture control share with it: zoom flags and size, the static message window, the band list and
 * its flags, and the 3D grid and mouse view. It then closes the window and checks that the main
 * window's reference is cleared. Frame pixels are read by scaling the 384 × 288 grid coordinates
 * to the shown frame size.
 */
using System.Drawing;
using System.Windows.Forms;
using SharpGL.SceneGraph.Effects;
using SharpGL.SceneGraph.Primitives;
using Xunit;

namespace LormeVel.Tests
{
    /// <summary>The tool windows, opened from FormMain's tool-window menu.</summary>
    public class ToolWindowTests
    {
        [Fact]
        public void ZoomShowsThePictureAroundTheCursorAndFollowsItsSize()
        {
            FormMain f = Ui.StartLive();
            IrForm ir = Ui.Get<IrForm>(f, "irForm");
            Ui.Click(Ui.Get<ToolStripMenuItem>(f, "form_zoom"));
            ImgZoomForm zoom = Ui.Get<ImgZoomForm>(f, "imgZoomForm");
            Assert.True(zoom.Visible && ir.ir_is_zoom);
            zoom.Size = new Size(200, 230);           // picture 190 × 190
            Assert.Equal(190, ir.ir_zoom_size);
            // The cursor is set in grid coordinates, and the zoom's centre pixel (95, 95 of 190)
            // is compared with the frame pixel those coordinates scale to.
            ir.ir_point_raw_location = new Point(100, 150);
            Bitmap frame = Ui.NextFrame(f);
            Bitmap z = (Bitmap)Ui.Get<PictureBox>(zoom, "pictureBox_zoom").Image;
            Assert.Equal(190, z.Width);
            // the zoom's centre is the shown picture's pixel under the cursor
            Color c = z.GetPixel(95, 95), p = frame.GetPixel(100 * frame.Width / 384, 150 * frame.Height / 288);
            // The colours need not match exactly: the summed R, G and B difference only has to
            // stay under 30.
            Assert.True(System.Math.Abs(c.R - p.R) + System.Math.Abs(c.G - p.G) + System.Math.Abs(c.B - p.B) < 30);
            Ui.Click(Ui.Get<Panel>(zoom, "panel_but_close"));
            Assert.Null(Ui.Get<ImgZoomForm>(f, "imgZoomForm"));
            Assert.False(ir.ir_is_zoom);
            // One more frame is waited for, so the frame loop runs once with zoom off before the
            // window closes.
            Ui.NextFrame(f);
            f.Close();
        }

        [Fact]
        public void MessagesShowTheCameraStatusWhileTheWindowIsOpen()
        {
            FormMain f = Ui.StartLive();
            Ui.Click(Ui.Get<ToolStripMenuItem>(f, "form_msg"));
            // The message window is held in a static field, so it is read from the FormMain type
            // rather than an instance.
            MessageForm msg = Ui.Get<MessageForm>(typeof(FormMain), "messageForm");
            ListBox list = Ui.Get<ListBox>(msg, "listBoxMsg");
            UVCManage.Unplug();
            Assert.True(Ui.WaitFor(() => list.Items.Contains(FormMain.resourceManager.GetString("DevDisconnect")), 10));
            UVCManage.Plug();
            Assert.True(Ui.WaitFor(() => list.Items.Contains(FormMain.resourceManager.GetString("OpenDev")), 10));
            Ui.Click(Ui.Get<Panel>(msg, "panel_but_close"));
            Assert.Null(Ui.Get<MessageForm>(typeof(FormMain), "messageForm"));
            // Once the window is closed, setting a message must not throw.
            FormMain.SetMessage("after close");       // reaches no closed window
            f.Close();
        }

        [Fact]
        public void TemperatureBandsColourThePictureAndBarAndAreKept()
        {
            FormMain f = Ui.StartLive();
            IrForm ir = Ui.Get<IrForm>(f, "irForm");
            // Any shared unit is overridden to °C here, so the band labels read in °C.
            FormMain.mainData.Fixed_temp_max = 80;            // bands are scaled over 20..80 °C
            FormMain.mainData.TempUnit = 1;                   // whatever the shared Data gave
            Ui.Set(f, "is_show_height_temp", false);          // no max marker over the warm spot
            Ui.Click(Ui.Get<ToolStripMenuItem>(f, "form_temp_block"));
            TempBlockForm tb = Ui.Get<TempBlockForm>(f, "m_TempBlockForm");
            ListBox list = Ui.Get<ListBox>(tb, "listBox_block");
            // Bands kept from earlier runs are deleted first, so the list starts empty.
            while (list.Items.Count > 0)
            {
                list.SelectedIndex = 0;
                Ui.Click(Ui.Get<Button>(tb, "button_delete"));
            }
            Ui.Get<TextBox>(tb, "textBox_min").Text = "30";
            Ui.Get<TextBox>(tb, "textBox_max").Text = "70";
            Ui.Get<Panel>(tb, "panel_color").BackColor = Color.Lime;
            Ui.Click(Ui.Get<Button>(tb, "button_add"));
            // 30..40 overlaps the 30..70 band already added, so the list keeps its single entry.
            Ui.Get<TextBox>(tb, "textBox_max").Text = "40";   // overlaps: refused
            Ui.Click(Ui.Get<Button>(tb, "button_add"));
            Assert.Equal(new object[] { "30.0 ~ 70.0 °C" }, new System.Collections.ArrayList(list.Items).ToArray());

            Assert.True(FormMain.is_tempBlock);
            Assert.Equal(1, FormMain.tempBlockLen);
            int raw30, raw70;
            // The raw readings for the band's ends must equal the minAD and maxAD stored in the
            // main window's first block.
            UVCManage.DevGetTempToRaw(30, out raw30, out raw70, 40);
            TEMP_COLOR_BLOCK b = Ui.Get<TEMP_COLOR_BLOCK[]>(f, "temp_block_list")[0];
            Assert.Equal(new[] { raw30, raw70 }, new[] { (int)b.minAD, (int)b.maxAD });
            // the warm spot (near 60 °C) and the band's rows of the bar are lime
            Bitmap frame = Ui.NextFrame(f);
            UVCManage.TEMP_MAX_MIN t = Ui.Get<UVCManage.TEMP_MAX_MIN>(f, "m_tempPoint");
            Assert.Equal(Color.Lime.ToArgb(), frame.GetPixel(t.max_X * frame.Width / 384, t.max_Y * frame.Height / 288).ToArgb());
            Bitmap bar = (Bitmap)Ui.Get<PictureBox>(ir, "pictureBox_lut").Image;
            // Only row 100 lies inside the 30..70 band, so only that row of the bar may be lime.
            foreach (int row in new[] { 10, 100, 250 })                // 77, 57 and 21 °C of 80..20
                Assert.Equal(row == 100, bar.GetPixel(3, row).ToArgb() == Color.Lime.ToArgb());

            FormMain.mainData.TempUnit = 2;
            tb.UpdateTempUnit();
            // Switching to °F only re-labels the band: 30 °C and 70 °C show as 86.0 and 158.0.
            Assert.Equal("86.0 ~ 158.0 °F", list.Items[0]);
            FormMain.mainData.TempUnit = 1;
            tb.Close();
            Assert.Null(Ui.Get<TempBlockForm>(f, "m_TempBlockForm"));
            // kept in block_lut.dat: the band is there when the window opens again
            Ui.Click(Ui.Get<ToolStripMenuItem>(f, "form_temp_block"));
            tb = Ui.Get<TempBlockForm>(f, "m_TempBlockForm");
            Assert.Equal("30.0 ~ 70.0 °C", Ui.Get<ListBox>(tb, "listBox_block").Items[0]);
            tb.Close();
            // This button turns the bands off, as the next line checks.
            Ui.Click(Ui.Get<Panel>(f, "but_auto_rec"));
            Assert.False(FormMain.is_tempBlock);
            // the picture's band button turns the kept bands back on
            Ui.Set(f, "temp_block_list", new TEMP_COLOR_BLOCK[60]);
            Ui.Click(Ui.Get<Panel>(ir, "panel_but_iut_block"));
            Assert.True(FormMain.is_tempBlock && FormMain.tempBlockLen == 1);
            Assert.Equal(Color.Lime.ToArgb(), Ui.Get<TEMP_COLOR_BLOCK[]>(f, "temp_block_list")[0].Color.ToArgb());
            Ui.Click(Ui.Get<Panel>(f, "but_auto_rec"));
            f.Close();
        }

        [Fact]
        public void View3DGetsFramesPaletteSmoothingAndMouse()
        {
            FormMain f = Ui.StartLive();
            // The smoothing grade is set before the window opens, because the grid takes it up
            // when it is created.
            FormMain.mainData.SmoothGrade3D = 5;
            Ui.Click(Ui.Get<ToolStripMenuItem>(f, "form_3d"));
            Rallefen3DForm v = Ui.Get<Rallefen3DForm>(f, "rallefen3DForm");
            GridElement grid = Ui.Get<GridElement>(v, "grid");
            Assert.True(FormMain.is_show_3d && v.is_3d_init);
            // The grid uses the main window's palette array itself, not a copy.
            Assert.Same(FormMain.bgr_pixels, grid.Palette);
            Assert.Equal(5, grid.Smooth);
            Assert.Equal(new[] { 384, 288 }, new[] { grid.GridWidth, grid.GridHeight });
            // The test waits until the grid data has 384 × 292 entries and a positive value just
            // past the 384 × 288 picture.
            Assert.True(Ui.WaitFor(() => grid.Data != null && grid.Data.Length == 384 * 292 && grid.Data[384 * 288 + 4] > 0));

            Control scene = Ui.Get<Control>(v, "sceneControl_3D");
            ArcBallEffect arc = Ui.Get<ArcBallEffect>(v, "objectArcBallEffect");
            Ui.Raise(scene, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 50, 0));
            Ui.Raise(scene, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 150, 75, 0));
            // After the left-button drag is released, a move with no button must leave the
            // arcball's last point as asserted.
            Ui.Raise(scene, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 150, 75, 0));
            Ui.Raise(scene, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 300, 200, 0));
            Assert.Equal(new Point(30, 15), arc.ArcBall.LastPoint);
            Assert.Equal(new SizeF(scene.Width, scene.Height), arc.ArcBall.Bounds);
            Ui.Raise(scene, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Assert.Equal(0.88f, arc.ArcBall.Scale, 3);

            // Closing the window clears its reference and the 3D flag. One more frame is then
            // waited for, so the frame loop runs with 3D off.
            Ui.Click(Ui.Get<Panel>(v, "panel_but_close"));
            Assert.Null(Ui.Get<Rallefen3DForm>(f, "rallefen3DForm"));
            Assert.False(FormMain.is_show_3d);
            Ui.NextFrame(f);
            f.Close();
        }
    }
}
