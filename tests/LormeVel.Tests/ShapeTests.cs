/*
 * Tests IrForm's drawing tools through raised mouse events on pictureBox_display. The display
 * points are computed from raw-sensor pixels. The shape points IrForm stores, and the statistics
 * FormMain computes from them (tmax_video, tmin_video, atemp_video, pmax_video), are compared with
 * values recomputed from mLastThermImage_video. Freeze unplugs the camera so that every read
 * within one check sees the same frame. The tests index that frame as y * 384 + x, so they take it
 * to be 384 wide. Where a test unplugs, a finally block closes FormMain and plugs the camera back
 * in, even after a failed assert.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace LormeVel.Tests
{
    /// <summary>Measuring shapes drawn with the mouse on IrForm's picture, as FormMain joins them.</summary>
    public class ShapeTests
    {
        /// <summary>The picture-box point that lands on raw pixel (x, y), both ways IrForm maps presses.</summary>
        static Point Pic(IrForm ir, int x, int y)
        {
            // The image is centered in the picture box, so half the spare width and height is
            // added first.
            PictureBox pic = Ui.Get<PictureBox>(ir, "pictureBox_display");
            // The raw pixel's centre, x + 0.5, is scaled so that rounding lands inside it: a box
            // 800 wide showing 768 of 384 raw columns maps x = 10 to 16 + 10.5 × 2 = 37.
            return new Point((int)Math.Round((pic.Width - ir.imgShowWidth) / 2.0 + (x + 0.5) * ir.imgShowWidth / ir.irMatrixRawDataWidth),
                (int)Math.Round((pic.Height - ir.imgShowHeight) / 2.0 + (y + 0.5) * ir.imgShowHeight / ir.irMatrixRawDataHeight));
        }

        /// <summary>
        /// The given button and click count at p go to the named handler of pic, with a wheel delta
        /// of 0.
        /// </summary>
        static void Mouse(PictureBox pic, string on, Point p, MouseButtons b = MouseButtons.Left, int clicks = 1)
        {
            Ui.Raise(pic, on, new MouseEventArgs(b, clicks, p.X, p.Y, 0));
        }

        /// <summary>
        /// A click: first a move with no button held to p, then down and up at the same point.
        /// </summary>
        static void Press(PictureBox pic, Point p, MouseButtons b = MouseButtons.Left)
        {
            Mouse(pic, "OnMouseMove", p, MouseButtons.None);
            Mouse(pic, "OnMouseDown", p, b);
            Mouse(pic, "OnMouseUp", p, b);
        }

        /// <summary>
        /// Between the press at a and the release at b come two moves with the left button held, to
        /// the midpoint and then to b.
        /// </summary>
        static void Drag(PictureBox pic, Point a, Point b)
        {
            Mouse(pic, "OnMouseMove", a, MouseButtons.None);
            Mouse(pic, "OnMouseDown", a);
            Mouse(pic, "OnMouseMove", new Point((a.X + b.X) / 2, (a.Y + b.Y) / 2), MouseButtons.Left);
            Mouse(pic, "OnMouseMove", b, MouseButtons.Left);
            Mouse(pic, "OnMouseUp", b);
        }

        /// <summary>Stops the camera and lets its last frame be shown, so the scene holds still.</summary>
        static void Freeze()
        {
            UVCManage.Unplug();
            System.Threading.Thread.Sleep(150);
            Ui.WaitFor(() => false, 0.3);
        }

        /// <summary>Draws the held frame as each frame is drawn; the values are those of the last shape.</summary>
        static float ShapeMax(FormMain f)
        {
            // The picture is redrawn before tmax_video is read, so the value reflects the held
            // frame and the shape added last.
            Ui.Call(f, "UpdatePictureBox");
            return Ui.Get<float>(f, "tmax_video");
        }

        static float[] Frame(FormMain f) { return Ui.Get<float[]>(f, "mLastThermImage_video"); }

        [Fact]
        public void EachToolMeasuresTheFrameUnderItAndResetClearsAll()
        {
            FormMain f = Ui.StartLive();
            IrForm ir = Ui.Get<IrForm>(f, "irForm");
            PictureBox pic = Ui.Get<PictureBox>(ir, "pictureBox_display");
            // The statistics below are compared with the frame's raw values, so LensType is set to
            // 0 first.
            FormMain.LensType = 0;
            try
            {
                // a box over most of the live picture holds the warm spot wherever it is
                Ui.Click(Ui.Get<Panel>(f, "but_draw_box"));
                Assert.Equal(FormMain.DRAW_CODE.Rect, ir.ir_cursor_code);
                // The drag runs from bottom right to top left, yet the stored points come out as
                // the top-left and bottom-right corners.
                Drag(pic, Pic(ir, 380, 285), Pic(ir, 2, 2));
                // The tool goes back to None after one shape, so each further shape needs its
                // button again.
                Assert.Equal(FormMain.DRAW_CODE.None, ir.ir_cursor_code);
                Assert.Equal(new[] { new Point(2, 2), new Point(380, 285) }, ir.ir_arry_shape_video[0].shape_points);
                Ui.NextFrame(f);
                Freeze();
                // m_tempPoint holds the whole frame's maximum, which the large box must contain.
                UVCManage.TEMP_MAX_MIN t = Ui.Get<UVCManage.TEMP_MAX_MIN>(f, "m_tempPoint");
                Assert.Equal(t.maxTemp, ShapeMax(f));
                Assert.Equal(new Point(t.max_X, t.max_Y), Ui.Get<Point>(f, "pmax_video"));
                float min = float.MaxValue, sum = 0;
                // Both upper bounds are exclusive, so the expected box covers 378 × 283 cells and
                // leaves out its right column and bottom row.
                for (int y = 2; y < 285; y++)
                    for (int x = 2; x < 380; x++)
                    {
                        min = Math.Min(min, Frame(f)[y * 384 + x]);
                        sum += Frame(f)[y * 384 + x];
                    }
                Assert.Equal(min, Ui.Get<float>(f, "tmin_video"));
                Assert.Equal(sum / (378 * 283), Ui.Get<float>(f, "atemp_video"), 3);

                // each other tool through the spot: its hottest reading is the spot's
                int hx = t.max_X, hy = t.max_Y;
                Ui.Click(Ui.Get<ToolStripMenuItem>(f, "action_ellipse"));
                Drag(pic, Pic(ir, hx - 30, hy - 30), Pic(ir, hx + 30, hy + 30));
                Assert.Equal(t.maxTemp, ShapeMax(f));
                Ui.Click(Ui.Get<Panel>(f, "but_draw_line"));
                Drag(pic, Pic(ir, hx - 40, hy), Pic(ir, hx + 40, hy));
                Assert.Equal(t.maxTemp, ShapeMax(f));
                // A polyline takes one press per vertex and ends at a right-button press; it is
                // stored fourth, in slot 3.
                Ui.Click(Ui.Get<ToolStripMenuItem>(f, "action_lines"));
                Press(pic, Pic(ir, hx - 40, hy - 20));
                Press(pic, Pic(ir, hx, hy));
                Press(pic, Pic(ir, hx + 40, hy + 30));
                Mouse(pic, "OnMouseDown", Pic(ir, hx + 40, hy + 30), MouseButtons.Right);
                Assert.Equal(new[] { new Point(hx - 40, hy - 20), new Point(hx, hy), new Point(hx + 40, hy + 30) }, ir.ir_arry_shape_video[3].shape_points);
                Assert.Equal(t.maxTemp, ShapeMax(f));
                Ui.Click(Ui.Get<Panel>(f, "but_draw_polygon"));
                Point[] polygon = { new Point(hx - 30, hy - 30), new Point(hx + 30, hy - 25), new Point(hx + 35, hy + 30), new Point(hx - 25, hy + 35) };
                foreach (Point v in polygon) Press(pic, Pic(ir, v.X, v.Y));
                // A double click on the last vertex closes the polygon, and its four vertices are
                // stored without a repeat.
                Mouse(pic, "OnMouseDoubleClick", Pic(ir, hx - 25, hy + 35), MouseButtons.Left, 2);
                Assert.Equal(polygon, ir.ir_arry_shape_video[4].shape_points);
                Assert.Equal(t.maxTemp, ShapeMax(f));
                Ui.Click(Ui.Get<Panel>(f, "but_draw_line"));       // a vertical line is measured down its rows
                Drag(pic, Pic(ir, hx, hy - 40), Pic(ir, hx, hy + 40));
                Assert.Equal(new[] { new Point(hx, hy - 40), new Point(hx, hy + 40) }, ir.ir_arry_shape_video[5].shape_points);
                Assert.Equal(t.maxTemp, ShapeMax(f));

                Ui.Click(Ui.Get<ToolStripMenuItem>(f, "action_point"));
                Press(pic, Pic(ir, hx, hy));
                Assert.Equal(new Point(hx, hy), ir.ir_arry_point[0].shape_points[0]);
                // The label tool opens pureLabelEdit at the press; the label is kept once the
                // button whose text is OK is clicked.
                Ui.Click(Ui.Get<Panel>(f, "but_draw_label"));
                Press(pic, Pic(ir, hx + 10, hy + 10));
                SyviRel.PureLabelEdit edit = Ui.Get<SyviRel.PureLabelEdit>(ir, "pureLabelEdit1");
                Assert.True(edit.Visible);
                edit.setText("hot");
                foreach (Control c in edit.Controls) if (c.Text == "OK") Ui.Click(c);
                Assert.Equal(1, ir.ir_arry_lable_len);
                Assert.Equal("hot", ir.ir_arry_lable[0].label_str);
                Assert.Equal(new Point(hx + 10, hy + 10), ir.ir_arry_lable[0].point_location);
                Ui.Click(Ui.Get<ToolStripMenuItem>(f, "action_arrow"));
                Drag(pic, Pic(ir, hx - 50, hy - 50), Pic(ir, hx, hy));
                Assert.Equal(new Point(hx - 50, hy - 50), ir.ir_arry_arrow[0].start_point);
                Assert.Equal(new Point(hx, hy), ir.ir_arry_arrow[0].end_point);
                // The picture is redrawn once with every kind of item present before the reset.
                Ui.Call(f, "UpdatePictureBox");

                // The box tool is armed before the reset, and the reset disarms it as well as
                // emptying every list and flag.
                Ui.Click(Ui.Get<Panel>(f, "but_draw_box"));
                Ui.Click(Ui.Get<ToolStripMenuItem>(f, "action_reset"));
                Assert.Equal(FormMain.DRAW_CODE.None, ir.ir_cursor_code);
                Assert.Equal(0, ir.ir_arry_shape_len + ir.ir_arry_point_len + ir.ir_arry_lable_len + ir.ir_arry_arrow_len);
                Assert.DoesNotContain(true, ir.ir_shape_flag);
                Assert.DoesNotContain(true, ir.ir_pt_flag);
            }
            finally
            {
                f.Close();
                UVCManage.Plug();
            }
        }

        [Fact]
        public void ShapesLabelsPointsAndArrowsAreSelectedMovedResizedAndDeleted()
        {
            FormMain f = Ui.StartLive();
            IrForm ir = Ui.Get<IrForm>(f, "irForm");
            PictureBox pic = Ui.Get<PictureBox>(ir, "pictureBox_display");
            // Clicks on existing items use IrForm's own rawMPointToPic mapping, while new shapes
            // are drawn with Pic.
            Func<int, int, Point> at = (x, y) => ir.rawMPointToPic(new Point(x, y));
            Action<Point> select = p => { Press(pic, p); Assert.True(ir.ir_is_draw_select); };
            Ui.Click(Ui.Get<Panel>(f, "but_draw_box"));
            Drag(pic, Pic(ir, 20, 20), Pic(ir, 100, 80));
            // The box button is clicked again because the tool goes back to None after each shape.
            Ui.Click(Ui.Get<Panel>(f, "but_draw_box"));
            Drag(pic, Pic(ir, 150, 100), Pic(ir, 250, 180));

            // the first box goes by its delete icon, right of its top-right corner
            select(at(60, 50));
            // The delete icon is hit at 13 pixels right of and 3 pixels below the box's top-right
            // corner on the display.
            Press(pic, new Point(at(100, 20).X + 13, at(100, 20).Y + 3));
            Assert.Equal(1, ir.ir_arry_shape_len);
            Assert.Equal(2, ir.ir_arry_shape[0].shape_flag);

            // the other, now in slot 0 under ID 2, is moved and stretched by its right handle
            Drag(pic, at(200, 140), at(230, 150));
            // The display distance is scaled back to raw pixels with integer division: 60 display
            // pixels over a 768-wide image give 60 × 384 / 768 = 30.
            int dx = (at(230, 150).X - at(200, 140).X) * 384 / ir.imgShowWidth;
            Assert.Equal(150 + dx, ir.ir_arry_shape[0].min_p.X);
            select(at(200, 140));
            Bitmap shown = new Bitmap(pic.Width, pic.Height);
            pic.DrawToBitmap(shown, new Rectangle(0, 0, pic.Width, pic.Height));
            // The right handle sits at the middle of the right edge: row 140, moved by the same
            // vertical shift as min_p.Y − 100.
            Point handle = at(250 + dx, 140 + ir.ir_arry_shape[0].min_p.Y - 100);
            // The pixel 5 to the right of the handle point must be drawn in Lime.
            Assert.Equal(Color.Lime.ToArgb(), shown.GetPixel(handle.X + 5, handle.Y).ToArgb());
            Drag(pic, handle, new Point(handle.X + 40, handle.Y + 30));
            Assert.True(ir.ir_arry_shape[0].max_p.X > 250 + dx + 10);
            // After the resize, the display list and the video list hold the same points.
            Assert.Equal(ir.ir_arry_shape[0].shape_points, ir.ir_arry_shape_video[0].shape_points);

            // a polygon started while the box is selected
            Ui.Click(Ui.Get<Panel>(f, "but_draw_polygon"));
            foreach (Point v in new[] { new Point(20, 150), new Point(80, 160), new Point(40, 220) }) Press(pic, Pic(ir, v.X, v.Y));
            // Clicking the polygon button again finishes the three-vertex polygon as a second
            // shape.
            Ui.Click(Ui.Get<Panel>(f, "but_draw_polygon"));
            Assert.Equal(2, ir.ir_arry_shape_len);

            // an ellipse's right handle moves its right edge
            Ui.Click(Ui.Get<Panel>(f, "but_draw_ellipse"));
            Drag(pic, Pic(ir, 200, 20), Pic(ir, 300, 80));
            select(at(250, 50));
            // The handle is dragged 40 right and 20 down, but only max_p.X changes; min_p and
            // max_p.Y stay where they were.
            Drag(pic, at(300, 50), new Point(at(300, 50).X + 40, at(300, 50).Y + 20));
            SHAPE_COM ellipse = ir.ir_arry_shape[2];
            Assert.Equal(new Point(200, 20), ellipse.min_p);
            Assert.True(ellipse.max_p.X > 310);
            Assert.Equal(80, ellipse.max_p.Y);

            // a label, a point and an arrow: selected, then their delete icons
            Ui.Click(Ui.Get<Panel>(f, "but_draw_label"));
            Press(pic, Pic(ir, 20, 250));
            SyviRel.PureLabelEdit edit = Ui.Get<SyviRel.PureLabelEdit>(ir, "pureLabelEdit1");
            edit.setText("a");
            foreach (Control c in edit.Controls) if (c.Text == "OK") Ui.Click(c);
            // The first press selects the label; the second hits its delete icon, placed after the
            // label's width.
            Press(pic, new Point(at(20, 250).X + 3, at(20, 250).Y + 3));
            Press(pic, new Point(at(20, 250).X + ir.ir_arry_lable[0].label_width + 13, at(20, 250).Y + 3));
            Assert.Equal(0, ir.ir_arry_lable_len);
            Ui.Click(Ui.Get<Panel>(f, "but_draw_point"));
            // The first press adds the point, the second selects it at IrForm's mapping, and the
            // third hits the delete icon at 23 right and 12 up.
            Press(pic, Pic(ir, 330, 250));
            Press(pic, at(330, 250));
            Press(pic, new Point(at(330, 250).X + 23, at(330, 250).Y - 12));
            Assert.Equal(0, ir.ir_arry_point_len);
            Assert.DoesNotContain(true, ir.ir_pt_flag);
            Ui.Click(Ui.Get<Panel>(f, "but_draw_arrow"));
            Drag(pic, Pic(ir, 150, 230), Pic(ir, 250, 230));
            Mouse(pic, "OnMouseMove", at(200, 230), MouseButtons.None);
            Assert.False(Ui.Get<bool>(ir, "ir_is_show_point_temp"));        // over the arrow the cursor readout hides
            // A press on the arrow's middle selects it; its delete icon lies 13 right of and 3
            // below its start point.
            Press(pic, at(200, 230));
            Press(pic, new Point(at(150, 230).X + 13, at(150, 230).Y + 3));
            Assert.Equal(0, ir.ir_arry_arrow_len);
            f.Close();
        }

        [Fact]
        public void BoxAnalysisStatisticItemsAndComparedHalves()
        {
            FormMain f = Ui.StartLive();
            IrForm ir = Ui.Get<IrForm>(f, "irForm");
            PictureBox pic = Ui.Get<PictureBox>(ir, "pictureBox_display");
            try
            {
                // exact box analysis adds a selected box when there is none, and takes no second
                Ui.Click(Ui.Get<Panel>(f, "panel_but_box_analysis"));
                Assert.True(ir.ir_is_exact_censor);
                Assert.Equal(1, ir.ir_arry_shape_len);
                Assert.Equal(ir.ir_arry_shape[0].shape_flag, ir.ir_m_selected_num);
                Assert.NotNull(Ui.Get<ToolStripMenuItem>(f, "box_examine").Image);
                // box_examine carries the image while exact analysis is on, and clicking it turns
                // the analysis off; box_analyze turns it back on without adding a second box.
                Ui.Click(Ui.Get<ToolStripMenuItem>(f, "box_examine"));
                Assert.False(ir.ir_is_exact_censor);
                Assert.Null(Ui.Get<ToolStripMenuItem>(f, "box_analyze").Image);
                Ui.Click(Ui.Get<ToolStripMenuItem>(f, "box_analyze"));
                Assert.True(ir.ir_is_exact_censor);
                Assert.Equal(1, ir.ir_arry_shape_len);

                // with no statistic item on, the shapes are not measured
                foreach (string flag in new[] { "is_show_height_temp", "is_show_low_temp", "is_show_avg_temp" }) Ui.Set(f, flag, true);
                foreach (string item in new[] { "max_temp", "min_temp", "avg_temp" }) Ui.Click(Ui.Get<ToolStripMenuItem>(f, item));
                Assert.False(Ui.Get<bool>(f, "is_show_height_temp") || Ui.Get<bool>(f, "is_show_low_temp") || Ui.Get<bool>(f, "is_show_avg_temp"));
                // The −99 marker stays through a frame, which shows that no shape was measured.
                Ui.Set(f, "tmax_video", -99f);
                Ui.NextFrame(f);
                Assert.Equal(-99f, Ui.Get<float>(f, "tmax_video"));
                // With only avg_temp turned back on, the shapes are measured again and tmax_video
                // is overwritten as well.
                Ui.Click(Ui.Get<ToolStripMenuItem>(f, "avg_temp"));
                Assert.NotNull(Ui.Get<ToolStripMenuItem>(f, "avg_temp").Image);
                Ui.NextFrame(f);
                Assert.NotEqual(-99f, Ui.Get<float>(f, "tmax_video"));

                // compared: boxes only in the left half; each half of the 384-wide frame is measured
                Ui.Click(Ui.Get<Panel>(f, "but_reset"));
                // In Compared mode a box is kept only in the left half: the one drawn from x = 250
                // is refused, and the one from x = 40 is kept.
                ir.ir_m_fun_model = FormMain.FUN_MODEL.Compared;
                Ui.Click(Ui.Get<Panel>(f, "but_draw_box"));
                Drag(pic, Pic(ir, 250, 50), Pic(ir, 300, 100));
                Assert.Equal(0, ir.ir_arry_shape_len);
                Drag(pic, Pic(ir, 40, 50), Pic(ir, 120, 150));
                Assert.Equal(1, ir.ir_arry_shape_len);
                Freeze();
                float tmax = ShapeMax(f), half = float.MinValue, copy = float.MinValue;
                // The right half covers columns 192 to 382. The box's copy is the box shifted
                // right by 192, that is columns 232 to 311 and rows 50 to 149.
                for (int y = 0; y < 288; y++)
                    for (int x = 192; x < 383; x++)
                    {
                        half = Math.Max(half, Frame(f)[y * 384 + x]);
                        if (x >= 40 + 192 && x < 120 + 192 && y >= 50 && y < 150) copy = Math.Max(copy, Frame(f)[y * 384 + x]);
                    }
                // The box's maximum is expected to equal its copy's maximum in the right half, and
                // tmax_2 is the whole right half's maximum, at an x of 192 or more.
                Assert.Equal(copy, tmax);
                Assert.Equal(half, Ui.Get<float>(f, "tmax_2"));
                Assert.True(Ui.Get<Point>(f, "pmax_2").X >= 192);
            }
            finally
            {
                f.Close();
                UVCManage.Plug();
            }
        }
    }
}
