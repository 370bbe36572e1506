/*
 * Handles mouse presses on the display picture box, where points, lines, polylines, polygons,
 * rectangles, ellipses, labels and arrows are drawn over an image and then selected, moved,
 * recoloured or deleted. The press handler branches on the current cursor mode in ir_cursor_code:
 * a right press ends or cancels the current mode, and any other button adds a vertex, opens the
 * label editor, or selects an item and clears the other selections. While drawing, vertices go
 * into the shared ir_draw_shape buffer relative to the centred image; stored items keep their own
 * coordinates and are converted with ShowToBit, rawShapeToShow and rawMPointToPic. The 1-based
 * hover indexes it reads, such as ir_m_fancy_num or ir_m_fancy_num_label, are used minus one as
 * array indexes, so they must be at least 1 when a press arrives in the matching mode. Helpers
 * below test a point against a polygon, push a point diagonally away from another, and scale
 * stored points into picture-box coordinates.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using SyviRel;

using ZedGraph;

namespace LormeVel
{
    public partial class IrForm : Form
    {
        /// <summary>
        /// Every branch works on form-level state rather than a return value: the cursor mode, the
        /// drawing buffer, the item arrays and the selection flags, which the form's other handlers
        /// then read.
        /// </summary>
        private void pictureBox_display_MouseDown(object sender, MouseEventArgs e)
        {
            Point tmpPoint;
            // Index of the first free point slot; the point array itself is appended at
            // ir_arry_point_len, so this index only picks the flags and numbers.
            int freeSlotIndex;
            // A right press never adds anything; any other button, middle included, goes to the
            // else branch below.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                //拾取标定
                if (ir_cursor_code == FormMain.DRAW_CODE.fancyLabel)
                {
                    Point point_location_show;
                    // ir_m_fancy_num_label is 1-based, so 0 would index -1 here; the label's
                    // stored point is mapped to the screen before the editor is placed over it.
                    point_location_show = ir_arry_lable[ir_m_fancy_num_label - 1].point_location;
                    // Rotation code 1, 2 or 3 is passed for 90, 180 or 270; any other angle, 0
                    // included, leaves the point unchanged.
                    switch (ir_RotateAngle)
                    {
                        case 90:
                            point_location_show = RallefenUtils.MyMatrixVary.RotatePoint(point_location_show, irMatrixRawDataWidth, irMatrixRawDataHeight, 1);
                            break;
                        case 180:
                            point_location_show = RallefenUtils.MyMatrixVary.RotatePoint(point_location_show, irMatrixRawDataWidth, irMatrixRawDataHeight, 2);
                            break;
                        case 270:
                            point_location_show = RallefenUtils.MyMatrixVary.RotatePoint(point_location_show, irMatrixRawDataWidth, irMatrixRawDataHeight, 3);
                            break;
                    }
                    //调试图片是否颠倒
                    if (ir_isYRoll)
                    {
                        // After the rotation, transform 5 is applied when ir_isYRoll is set,
                        // otherwise transform 4 when ir_isXRoll is set; if both flags are set only
                        // the Y one is used.
                        point_location_show = RallefenUtils.MyMatrixVary.RotatePoint(point_location_show, irMatrixRawDataWidth, irMatrixRawDataHeight, 5);
                    }
                    else if (ir_isXRoll)
                    {
                        point_location_show = RallefenUtils.MyMatrixVary.RotatePoint(point_location_show, irMatrixRawDataWidth, irMatrixRawDataHeight, 4);
                    }
                    // Only after rotation and flip is the point scaled into picture-box
                    // coordinates, so the transforms work in raw matrix width and height.
                    point_location_show = rawMPointToPic(point_location_show);
                    // The editor is pulled back only at the right and bottom edges, e.g. box width
                    // 640, editor width 200, X 500 gives X 440; a point left of or above the box
                    // is not moved.
                    if (point_location_show.X + pureLabelEdit1.Width > pictureBox_display.Width)
                    {
                        point_location_show.X = pictureBox_display.Width - pureLabelEdit1.Width;
                    }
                    if (point_location_show.Y + pureLabelEdit1.Height > pictureBox_display.Height)
                    {
                        point_location_show.Y = pictureBox_display.Height - pureLabelEdit1.Height;
                    }
                    pureLabelEdit1.Location = point_location_show;
                    // The editor is filled from the hovered label, so its OK edits that label
                    // instead of adding a new one.
                    pureLabelEdit1.setText(ir_arry_lable[ir_m_fancy_num_label - 1].label_str);
                    pureLabelEdit1.font = ir_arry_lable[ir_m_fancy_num_label - 1].label_font;
                    pureLabelEdit1.color = ir_arry_lable[ir_m_fancy_num_label - 1].label_color;
                    // Marks label editing as active while the editor is shown.
                    ir_is_edit_lable = true;
                    pureLabelEdit1.Show();
                    pureLabelEdit1.SetFocus();
                }
                //调色板
                else if (ir_cursor_code == FormMain.DRAW_CODE.fancyArrow)
                {
                    // The dialog starts from the selected arrow's colour, but a confirmed colour
                    // is written to the array entry at ir_m_fancy_num_arrow - 1; cancelling
                    // changes nothing.
                    ColorDialog colorDialog = new ColorDialog();
                    colorDialog.Color = ir_select_arrow.arrow_color;
                    if (colorDialog.ShowDialog() == DialogResult.OK)
                    {
                        ir_arry_arrow[ir_m_fancy_num_arrow - 1].arrow_color = colorDialog.Color;
                    }
                }
                //形状菜单
                else if (ir_cursor_code == FormMain.DRAW_CODE.fancyShape)
                {
                    // Cursor.Position is in screen coordinates, which is what
                    // ContextMenuStrip.Show(Point) takes; the mode is reset so the next press does
                    // not act on the shape.
                    contextMenuStrip_pic.Show(Cursor.Position);
                    ir_cursor_code = FormMain.DRAW_CODE.None;
                }
                //取消绘制
                else if (ir_cursor_code == FormMain.DRAW_CODE.Line
                    || ir_cursor_code == FormMain.DRAW_CODE.Lines
                    || ir_cursor_code == FormMain.DRAW_CODE.Polygon)
                {
                    // For lines, polylines and polygons a right press finishes the shape with the
                    // vertices taken so far rather than discarding them.
                    DrawEnd();
                }
                //取消绘制
                else
                {
                    // For the single-press tools the right press only cancels: the tool button's
                    // image is reset and the mode returns to None with the normal cursor.
                    if (ir_cursor_code == FormMain.DRAW_CODE.Point)
                    {
                        IrUpdateButImg(FormMain.DOWN_CODE.Point, FormMain.DOWN_CODE.None);
                    }
                    else if (ir_cursor_code == FormMain.DRAW_CODE.Label)
                    {
                        IrUpdateButImg(FormMain.DOWN_CODE.Label, FormMain.DOWN_CODE.None);
                    }
                    else if (ir_cursor_code == FormMain.DRAW_CODE.Rect)
                    {
                        IrUpdateButImg(FormMain.DOWN_CODE.Rect, FormMain.DOWN_CODE.None);
                    }
                    else if (ir_cursor_code == FormMain.DRAW_CODE.Ellipse)
                    {
                        IrUpdateButImg(FormMain.DOWN_CODE.Ellipse, FormMain.DOWN_CODE.None);
                    }
                    else if (ir_cursor_code == FormMain.DRAW_CODE.Arrow)
                    {
                        IrUpdateButImg(FormMain.DOWN_CODE.Arrow, FormMain.DOWN_CODE.None);
                    }
                    ir_cursor_code = FormMain.DRAW_CODE.None;
                    pictureBox_display.Cursor = Cursors.Default;
                }
                // Runs after every right-press branch, so the button recorded in ir_down_code is
                // also reset.
                IrUpdateButImg(ir_down_code, FormMain.DOWN_CODE.None);
            }
            else
            {
                // A new drawing ends the shape selection, whose copy (often 2 points) the drawing
                // buffer holds, and writes up to 10 points into the buffer.
                if (ir_m_show_point_len == 0 && ir_cursor_code >= FormMain.DRAW_CODE.Point && ir_cursor_code <= FormMain.DRAW_CODE.Arrow)
                {
                    // The range check relies on the enum's declared order between Point and Arrow;
                    // it fires only on the first press of a drawing, when no vertex has been taken
                    // yet.
                    shapeCancelSelect();
                    ir_draw_shape.shape_points = new Point[15];
                }
                // Modes not listed below fall through with no effect.
                switch (ir_cursor_code)
                {
                    //绘制***********************
                    #region//绘制
                    //绘制点
                    case FormMain.DRAW_CODE.Point:
                        {
                            #region//绘制
                            // Every drawing case first maps the press with ShowToBit and tests it
                            // against the raw matrix size; the test is inclusive, so X equal to
                            // irMatrixRawDataWidth still passes, and a press outside leaves the
                            // drawing mode.
                            m_MouseDownPoint = e.Location;
                            tmpPoint = ShowToBit(e.Location);
                            if (tmpPoint.X < 0 || tmpPoint.X > irMatrixRawDataWidth || tmpPoint.Y < 0 || tmpPoint.Y > irMatrixRawDataHeight)
                            {
                                ir_cursor_code = FormMain.DRAW_CODE.None;
                                pictureBox_display.Cursor = Cursors.Default;
                                return;
                            }
                            //绘制点
                            if (ir_arry_point_len < ir_arry_point_total)
                            {
                                // Defaults to slot 0 if the scan finds no free flag.
                                freeSlotIndex = 0;
                                for (int i = 0; i < ir_arry_point_total; i++)
                                {
                                    if (!ir_pt_flag[i])
                                    {
                                        freeSlotIndex = i;
                                        break;
                                    }
                                }
                                // Marks the slot taken in the point flags and in the shared shape
                                // flags, where points sit after the ir_arry_shape_total shape
                                // slots.
                                ir_pt_flag[freeSlotIndex] = true;
                                ir_shape_flag[freeSlotIndex + ir_arry_shape_total] = true;
                                // The stored point is the ReductionPoint form of the raw point,
                                // not the screen press.
                                Point tmpShowPoint = ReductionPoint(tmpPoint);
                                SHAPE_COM tmpPoints = new SHAPE_COM();
                                tmpPoints.shape_points = new Point[1];
                                tmpPoints.points_len = 1;
                                // A fresh one-point SHAPE_COM is placed at the end of the used
                                // part of the point array.
                                ir_arry_point[ir_arry_point_len] = tmpPoints;
                                ir_arry_point[ir_arry_point_len].shape_points[0] = new Point(tmpShowPoint.X, tmpShowPoint.Y);
                                ir_arry_point[ir_arry_point_len].shape_type = (int)FormMain.SHAPE_TYPE.M_POINT;
                                // The point's shape number counts past the shapes: e.g.
                                // ir_arry_shape_total 10 and free slot 2 set ir_shape_flag[12],
                                // shape_flag 13 and type_group_index 3.
                                ir_arry_point[ir_arry_point_len].shape_flag = freeSlotIndex + 1 + ir_arry_shape_total;
                                ir_arry_point[ir_arry_point_len].type_group_index = freeSlotIndex + 1;
                                ir_arry_point[ir_arry_point_len].shape_fun_code = ir_m_fun_code;

                                // Passes mode 2 with the new point's number, type and group index.
                                IrPlanControl(2, ir_arry_point[ir_arry_point_len].shape_flag, ir_arry_point[ir_arry_point_len].shape_type, ir_arry_point[ir_arry_point_len].type_group_index);

                                IrUpdateButImg(FormMain.DOWN_CODE.Point, FormMain.DOWN_CODE.None);
                                ir_arry_point_len++;
                            }
                            // A point takes one press: the mode ends here even when the array was
                            // full and nothing was added.
                            ir_cursor_code = FormMain.DRAW_CODE.None;
                            pictureBox_display.Cursor = Cursors.Default;
                            //绘制结束************************
                            #endregion
                        }
                        break;
                    //绘制线
                    case FormMain.DRAW_CODE.Line:
                        {
                            #region//绘制
                            m_MouseDownPoint = e.Location;
                            tmpPoint = ShowToBit(e.Location);
                            if (tmpPoint.X < 0 || tmpPoint.X > irMatrixRawDataWidth || tmpPoint.Y < 0 || tmpPoint.Y > irMatrixRawDataHeight)
                            {
                                ir_cursor_code = FormMain.DRAW_CODE.None;
                                pictureBox_display.Cursor = Cursors.Default;
                                return;
                            }
                            // Set before the vertex-count checks, so it is true even when the
                            // press is rejected as too close.
                            ir_is_draw = true;
                            // The first vertex is always accepted; later presses are checked for
                            // the limit and for distance.
                            if (ir_m_show_point_len != 0)
                            {
                                // With nine vertices stored at indexes 0 to 8, the next press
                                // finishes the line and is not itself stored.
                                if (ir_m_show_point_len >= 9)
                                {//绘制结束
                                    DrawEnd();
                                    ir_m_show_point_len = 0;
                                    return;
                                }
                                else
                                {
                                    int X, Y;
                                    // The previous vertex is read from ir_m_shapes_draw and
                                    // compared with the raw press e.X, e.Y, margin included.
                                    X = Math.Abs(ir_m_shapes_draw[ir_m_show_point_len - 1].X - e.X);
                                    Y = Math.Abs(ir_m_shapes_draw[ir_m_show_point_len - 1].Y - e.Y);
                                    // A press is dropped if it is under 5 pixels from that vertex
                                    // on either axis, so e.g. a move of 20 across and 3 down is
                                    // ignored.
                                    if (X < 5 || Y < 5)
                                    {//碎点
                                        return;
                                    }
                                }
                            }
                            // The function code and shape type are written on each press, so they
                            // follow the current settings until the line ends.
                            ir_draw_shape.shape_fun_code = ir_m_fun_code;
                            ir_draw_shape.shape_type = (int)FormMain.SHAPE_TYPE.M_LINES;
                            // The centring margin is removed: box width 640 and image width 480
                            // give a margin of 80, so e.X 100 is stored as 20.
                            ir_draw_shape.shape_points[ir_m_show_point_len].X = e.X - ((pictureBox_display.Width - imgShowWidth) >> 1);
                            ir_draw_shape.shape_points[ir_m_show_point_len].Y = e.Y - ((pictureBox_display.Height - imgShowHeight) >> 1);
                            // points_len is set to the index just written, before the count is
                            // increased, so it stays one below ir_m_show_point_len.
                            ir_draw_shape.points_len = ir_m_show_point_len;
                            ir_m_show_point_len++;
                            #endregion
                        }
                        break;
                    //绘制矩形,绘制椭圆
                    case FormMain.DRAW_CODE.Rect:
                    case FormMain.DRAW_CODE.Ellipse:
                        {
                            // In compare mode the press is mapped to the raw frame and only the
                            // half up to irRawDataWidth / 2 accepts shapes.
                            if (ir_m_fun_model == FormMain.FUN_MODEL.Compared)
                            {
                                // The flip is undone first and the rotation second, the reverse of
                                // the label path; for 90 and 270 the codes become 3 and 1 and the
                                // raw width and height are swapped.
                                Point tmpMousePoint = ShowToBit(e.Location);
                                if (ir_isYRoll)
                                {
                                    tmpMousePoint = RallefenUtils.MyMatrixVary.RotatePoint(tmpMousePoint, irMatrixRawDataWidth, irMatrixRawDataHeight, 5);
                                }
                                else if (ir_isXRoll)
                                {
                                    tmpMousePoint = RallefenUtils.MyMatrixVary.RotatePoint(tmpMousePoint, irMatrixRawDataWidth, irMatrixRawDataHeight, 4);
                                }
                                switch (ir_RotateAngle)
                                {
                                    case 90:
                                        tmpMousePoint = RallefenUtils.MyMatrixVary.RotatePoint(tmpMousePoint, irMatrixRawDataHeight, irMatrixRawDataWidth, 3);
                                        break;
                                    case 180:
                                        tmpMousePoint = RallefenUtils.MyMatrixVary.RotatePoint(tmpMousePoint, irMatrixRawDataWidth, irMatrixRawDataHeight, 2);
                                        break;
                                    case 270:
                                        tmpMousePoint = RallefenUtils.MyMatrixVary.RotatePoint(tmpMousePoint, irMatrixRawDataHeight, irMatrixRawDataWidth, 1);
                                        break;
                                }
                                // e.g. irRawDataWidth 320: a mapped X of 161 or more is ignored
                                // without leaving the mode.
                                if (tmpMousePoint.X > (irRawDataWidth >> 1))
                                {//对比画面不是绘制图形
                                    return;
                                }
                            }


                            m_MouseDownPoint = e.Location;
                            tmpPoint = ShowToBit(e.Location);
                            // Unlike lines, rectangles and ellipses have no vertex limit or
                            // distance filter here; each accepted press adds a point to the
                            // buffer.
                            if (tmpPoint.X < 0 || tmpPoint.X > irMatrixRawDataWidth || tmpPoint.Y < 0 || tmpPoint.Y > irMatrixRawDataHeight)
                            {
                                ir_cursor_code = FormMain.DRAW_CODE.None;
                                pictureBox_display.Cursor = Cursors.Default;
                                return;
                            }
                            ir_is_draw = true;
                            ir_draw_shape.shape_fun_code = ir_m_fun_code;
                            if (ir_cursor_code == FormMain.DRAW_CODE.Rect)
                            {
                                ir_draw_shape.shape_type = (int)FormMain.SHAPE_TYPE.M_RECT;
                            }
                            else
                            {
                                ir_draw_shape.shape_type = (int)FormMain.SHAPE_TYPE.M_ELIPSE;
                            }
                            // Stored relative to the centred image, in the same way as line
                            // vertices.
                            ir_draw_shape.shape_points[ir_m_show_point_len].X = e.X - ((pictureBox_display.Width - imgShowWidth) >> 1);
                            ir_draw_shape.shape_points[ir_m_show_point_len].Y = e.Y - ((pictureBox_display.Height - imgShowHeight) >> 1);
                            ir_draw_shape.points_len = ir_m_show_point_len;
                            ir_m_show_point_len++;
                        }
                        break;
                    //绘制多段线,绘制多边形
                    case FormMain.DRAW_CODE.Lines:
                    case FormMain.DRAW_CODE.Polygon:
                        {
                            // Here the range is checked before the compare-mode transforms, and a
                            // press outside only returns; the later check also leaves the mode.
                            if (ir_m_fun_model == FormMain.FUN_MODEL.Compared)
                            {
                                Point tmpMousePoint = ShowToBit(e.Location);
                                if (tmpMousePoint.X < 0 || tmpMousePoint.X > irMatrixRawDataWidth || tmpMousePoint.Y < 0 || tmpMousePoint.Y > irMatrixRawDataHeight)
                                {
                                    return;
                                }
                                if (ir_isYRoll)
                                {
                                    tmpMousePoint = RallefenUtils.MyMatrixVary.RotatePoint(tmpMousePoint, irMatrixRawDataWidth, irMatrixRawDataHeight, 5);
                                }
                                else if (ir_isXRoll)
                                {
                                    tmpMousePoint = RallefenUtils.MyMatrixVary.RotatePoint(tmpMousePoint, irMatrixRawDataWidth, irMatrixRawDataHeight, 4);
                                }
                                switch (ir_RotateAngle)
                                {
                                    case 90:
                                        tmpMousePoint = RallefenUtils.MyMatrixVary.RotatePoint(tmpMousePoint, irMatrixRawDataHeight, irMatrixRawDataWidth, 3);
                                        break;
                                    case 180:
                                        tmpMousePoint = RallefenUtils.MyMatrixVary.RotatePoint(tmpMousePoint, irMatrixRawDataWidth, irMatrixRawDataHeight, 2);
                                        break;
                                    case 270:
                                        tmpMousePoint = RallefenUtils.MyMatrixVary.RotatePoint(tmpMousePoint, irMatrixRawDataHeight, irMatrixRawDataWidth, 1);
                                        break;
                                }
                                // Same half-image rule as for rectangles and ellipses.
                                if (tmpMousePoint.X > (irRawDataWidth >> 1))
                                {//对比画面不是绘制图形
                                    return;
                                }
                            }
                            m_MouseDownPoint = e.Location;
                            tmpPoint = ShowToBit(e.Location);
                            if (tmpPoint.X < 0 || tmpPoint.X > irMatrixRawDataWidth || tmpPoint.Y < 0 || tmpPoint.Y > irMatrixRawDataHeight)
                            {
                                ir_cursor_code = FormMain.DRAW_CODE.None;
                                pictureBox_display.Cursor = Cursors.Default;
                                return;
                            }
                            ir_is_draw = true;
                            // Nine vertices at most, as for lines: the tenth press finishes the
                            // shape through DrawEnd and is not stored.
                            if (ir_m_show_point_len >= 9)
                            {//绘制结束
                                DrawEnd();
                                ir_m_show_point_len = 0;
                                return;
                            }
                            else
                            {
                                #region
                                // Later vertices must be at least 5 pixels from the previous one
                                // on each axis, as for lines. The stored vertices have no centring
                                // margin, so the press is compared without it.
                                if (ir_m_show_point_len > 0)
                                {
                                    int X, Y;
                                    X = Math.Abs(ir_draw_shape.shape_points[ir_m_show_point_len - 1].X - (e.X - ((pictureBox_display.Width - imgShowWidth) >> 1)));
                                    Y = Math.Abs(ir_draw_shape.shape_points[ir_m_show_point_len - 1].Y - (e.Y - ((pictureBox_display.Height - imgShowHeight) >> 1)));
                                    if (X < 5)
                                    {//碎点
                                        return;
                                    }
                                    else if (Y < 5)
                                    {
                                        return;
                                    }
                                }
                                #endregion
                            }
                            // Polygon and polyline differ only in the stored type; both share the
                            // buffer and the vertex rules above.
                            ir_draw_shape.shape_fun_code = ir_m_fun_code;
                            if (ir_cursor_code == FormMain.DRAW_CODE.Polygon)
                            {
                                ir_draw_shape.shape_type = (int)FormMain.SHAPE_TYPE.M_POLYGON;
                            }
                            else
                            {
                                ir_draw_shape.shape_type = (int)FormMain.SHAPE_TYPE.M_LINES;
                            }
                            ir_draw_shape.shape_points[ir_m_show_point_len].X = e.X - ((pictureBox_display.Width - imgShowWidth) >> 1);
                            ir_draw_shape.shape_points[ir_m_show_point_len].Y = e.Y - ((pictureBox_display.Height - imgShowHeight) >> 1);
                            ir_draw_shape.points_len = ir_m_show_point_len;
                            ir_m_show_point_len++;
                        }
                        break;
                    //绘制标记
                    case FormMain.DRAW_CODE.Label:
                        {
                            // The label editor remembers the control-space press point, separate
                            // from where the editor box is placed. A label hovered earlier is not
                            // the one being edited, so OK adds a new label (AddLable(0)).
                            ir_m_fancy_num_label = 0;
                            // The editor keeps the screen press point; the location given to the
                            // editor below may be shifted to keep it inside the box.
                            pureLabelEdit1.label_location = e.Location;
                            tmpPoint = ShowToBit(e.Location);
                            // A press outside the image also resets the label button, which the
                            // drawing cases above do not do.
                            if (tmpPoint.X < 0 || tmpPoint.X > irMatrixRawDataWidth || tmpPoint.Y < 0 || tmpPoint.Y > irMatrixRawDataHeight)
                            {
                                ir_cursor_code = FormMain.DRAW_CODE.None;
                                pictureBox_display.Cursor = Cursors.Default;
                                IrUpdateButImg(FormMain.DOWN_CODE.Label, FormMain.DOWN_CODE.None);
                                return;
                            }
                            // Same right and bottom clamping as the right-press edit path.
                            Point point = new Point(e.Location.X, e.Location.Y);
                            if (e.Location.X + pureLabelEdit1.Width > pictureBox_display.Width)
                            {
                                point.X = pictureBox_display.Width - pureLabelEdit1.Width;
                            }
                            if (e.Location.Y + pureLabelEdit1.Height > pictureBox_display.Height)
                            {
                                point.Y = pictureBox_display.Height - pureLabelEdit1.Height;
                            }
                            ir_is_edit_lable = true;
                            pureLabelEdit1.Location = point;
                            pureLabelEdit1.Show();
                            pureLabelEdit1.SetFocus();
                            // The mode ends at once, so while the editor is open further presses
                            // go to the None case.
                            ir_cursor_code = FormMain.DRAW_CODE.None;
                            pictureBox_display.Cursor = Cursors.Default;
                        }
                        break;
                    //绘制箭头
                    case FormMain.DRAW_CODE.Arrow:
                        {
                            // An arrow outside the image cancels the tool and resets its button,
                            // as labels do.
                            m_MouseDownPoint = e.Location;
                            tmpPoint = ShowToBit(e.Location);
                            if (tmpPoint.X < 0 || tmpPoint.X > irMatrixRawDataWidth || tmpPoint.Y < 0 || tmpPoint.Y > irMatrixRawDataHeight)
                            {
                                ir_cursor_code = FormMain.DRAW_CODE.None;
                                pictureBox_display.Cursor = Cursors.Default;
                                IrUpdateButImg(FormMain.DOWN_CODE.Arrow, FormMain.DOWN_CODE.None);
                                return;
                            }

                            // Starts the arrow from this press; the mode is left unchanged here.
                            ir_is_arrow_draw = true;
                            ir_select_arrow.is_draw = false;
                            // The start point is stored without the centring margin, like shape
                            // vertices.
                            ir_select_arrow.start_point = new Point(
                                e.X - ((pictureBox_display.Width - imgShowWidth) >> 1),
                                e.Y - ((pictureBox_display.Height - imgShowHeight) >> 1)
                                );

                            ir_draw_shape.shape_points[ir_m_show_point_len].Y = e.Y - ((pictureBox_display.Height - imgShowHeight) >> 1);

                        }
                        break;
                    #endregion
                    //图形缩放移动*******************
                    #region//选择
                    case FormMain.DRAW_CODE.fancyShape:
                        {
                            // Turns the hovered shape into the moving copy: the old selection is
                            // shown again, the hovered one is hidden and its points are copied
                            // into the drawing buffer.
                            ir_is_draw_select = true;
                            ir_is_move_down = true;
                            m_MouseDownPoint = e.Location;
                            // Only when another shape was selected is it found by its shape_flag
                            // among the first ir_arry_shape_len entries and made visible again.
                            if (ir_m_selected_num != 0 && ir_m_selected_num != ir_arry_shape[ir_m_fancy_num - 1].shape_flag)
                            {
                                for (int i = 0; i < ir_arry_shape_len; i++)
                                {
                                    if (ir_arry_shape[i].shape_flag == ir_m_selected_num)
                                    {
                                        ir_arry_shape[i].shape_is_draw = true;
                                        break;
                                    }
                                }
                            }
                            // The hovered entry is hidden so only the copy in ir_draw_shape is
                            // shown while it moves.
                            ir_arry_shape[ir_m_fancy_num - 1].shape_is_draw = false;
                            // The next press in this mode runs the SelectShape case below.
                            ir_cursor_code = FormMain.DRAW_CODE.SelectShape;
                            int flag = ir_arry_shape[ir_m_fancy_num - 1].shape_flag;
                            ir_m_selected_num = flag;
                            IrPlanControl(3, flag, 0, 0);
                            // SHAPE_COM members are assigned one by one; the buffer gets new
                            // display-space points from rawShapeToShow, which replace the 15-point
                            // drawing buffer.
                            SHAPE_COM tmpShape = ir_arry_shape[ir_m_fancy_num - 1];
                            ir_draw_shape.points_len = tmpShape.points_len;
                            ir_draw_shape.max_p = tmpShape.max_p;
                            ir_draw_shape.min_p = tmpShape.min_p;
                            ir_draw_shape.shape_type = tmpShape.shape_type;
                            ir_draw_shape.shape_points = rawShapeToShow(tmpShape.shape_points);//移动开始

                            // Clearing the label selection shows every hidden label again and
                            // drops the label index.
                            if (ir_is_select_lable)
                            {
                                ir_is_select_lable = false;
                                ir_m_fancy_num_label = 0;
                                for (int j = 0; j < ir_arry_lable_len; j++)
                                {
                                    if (!ir_arry_lable[j].is_draw)
                                    {
                                        ir_arry_lable[j].is_draw = true;
                                    }
                                }
                            }
                            // An arrow selection is dropped too; the point selection is left as it
                            // is in this case.
                            if (ir_is_select_arrow)
                            {
                                ir_is_select_arrow = false;
                                ir_m_fancy_num_arrow = 0;
                            }
                        }
                        break;
                    //图形缩放
                    case FormMain.DRAW_CODE.stretchShape:
                        {
                            // Only records the press; the stretch itself is handled elsewhere from
                            // these values.
                            ir_is_stretch_down = true;
                            m_MouseDownPoint = e.Location;
                        }
                        break;
                    //放下选择的图形,限制在图像范围内
                    case FormMain.DRAW_CODE.SelectShape:
                        {
                            // ir_m_fancy_num is the 1-based slot of the copied shape.
                            SHAPE_COM tmpSelectShape = ir_arry_shape[ir_m_fancy_num - 1];
                            // Reads the 1-based slot again, so ir_m_fancy_num must still be set
                            // from the fancyShape press.
                            m_MouseDownPoint_move = e.Location;
                            rawShapeToShow(tmpSelectShape.shape_points);
                            ir_m_show_point_len = ir_draw_shape.points_len;
                            // Bounding box of the copy in display space, used to pull it back
                            // inside the image before it is added.
                            int minX = ir_draw_shape.shape_points[0].X;
                            int minY = ir_draw_shape.shape_points[0].Y;
                            int maxX = ir_draw_shape.shape_points[0].X;
                            int maxY = ir_draw_shape.shape_points[0].Y;
                            // The loop covers ir_draw_shape.points_len entries, the count copied
                            // from the stored shape.
                            for (int i = 0; i < ir_m_show_point_len; i++)
                            {
                                if (minX > ir_draw_shape.shape_points[i].X)
                                {
                                    minX = ir_draw_shape.shape_points[i].X;
                                }
                                if (minY > ir_draw_shape.shape_points[i].Y)
                                {
                                    minY = ir_draw_shape.shape_points[i].Y;
                                }
                                if (maxX < ir_draw_shape.shape_points[i].X)
                                {
                                    maxX = ir_draw_shape.shape_points[i].X;
                                }
                                if (maxY < ir_draw_shape.shape_points[i].Y)
                                {
                                    maxY = ir_draw_shape.shape_points[i].Y;
                                }
                            }
                            int offsetX = 0;
                            int offsetY = 0;
                            // Left and top overflow are fixed first; e.g. minX -7 gives offset 7,
                            // so the box starts at 0.
                            if (minX < 0)
                            {
                                offsetX = -minX;
                            }
                            else if (maxX > imgShowWidth)
                            {
                                // e.g. imgShowWidth 480 and maxX 500 give offset -21, moving maxX
                                // to 479; a shape wider than the image still overflows on the
                                // other side.
                                offsetX = imgShowWidth - maxX - 1;
                            }
                            if (minY < 0)
                            {
                                offsetY = -minY;
                            }
                            else if (maxY > imgShowHeight)
                            {
                                offsetY = imgShowHeight - maxY - 1;
                            }
                            // The same offset is applied to every vertex, so the shape keeps its
                            // form.
                            for (int i = 0; i < ir_m_show_point_len; i++)
                            {
                                ir_draw_shape.shape_points[i].X += offsetX;
                                ir_draw_shape.shape_points[i].Y += offsetY;
                            }
                            ir_m_show_point_len = ir_draw_shape.points_len;
                            // The moved copy is added as a new shape through AddShape with its
                            // display-space points.
                            AddShape(ir_draw_shape.shape_type, ir_draw_shape.shape_points, ir_m_show_point_len);
                            // Ends the copy and selection state; both shape indexes go to 0, so a
                            // new hover must set them before the next selection.
                            is_copy = false;
                            ir_is_draw_select = false;
                            ir_cursor_code = FormMain.DRAW_CODE.None;
                            ir_m_selected_num = ir_m_fancy_num = 0;
                        }
                        break;
                    //删除图形
                    case FormMain.DRAW_CODE.deleteShape:
                        // Deleting acts on the current selection; the press position is not used.
                        DeleteSelectShape();
                        break;
                    //罩出选择
                    case FormMain.DRAW_CODE.None:
                        // A press on empty space in no mode clears the shape, label, point and
                        // arrow selections.
                        shapeCancelSelect();
                        labelCancelSelect();
                        PointCancelSelect();
                        ArrowCancelSelect();
                        break;
                    #endregion
                    //标签移动***========****************
                    #region//标签
                    //标签选择
                    case FormMain.DRAW_CODE.fancyLabel:
                        {
                            // A label selected earlier is shown again before the hovered one takes
                            // its place; label_num is 1-based, 0 meaning none.
                            if (ir_select_label.label_num > 0)
                            {
                                ir_arry_lable[ir_select_label.label_num - 1].is_draw = true;
                            }
                            // The selected copy takes the number, colour, font, size, text and
                            // position of the hovered label.
                            ir_select_label.label_num = ir_m_fancy_num_label;
                            ir_select_label.label_color = ir_arry_lable[ir_m_fancy_num_label - 1].label_color;
                            ir_select_label.label_font = ir_arry_lable[ir_m_fancy_num_label - 1].label_font;
                            ir_select_label.label_hight = ir_arry_lable[ir_m_fancy_num_label - 1].label_hight;
                            ir_select_label.label_str = ir_arry_lable[ir_m_fancy_num_label - 1].label_str;
                            ir_select_label.label_width = ir_arry_lable[ir_m_fancy_num_label - 1].label_width;
                            ir_select_label.point_location = ir_arry_lable[ir_m_fancy_num_label - 1].point_location;
                            // The stored label is hidden, so only the selected copy is drawn while
                            // it moves.
                            ir_arry_lable[ir_m_fancy_num_label - 1].is_draw = false;
                            ir_is_select_lable = true;
                            m_MouseDownPoint = e.Location;
                            // Later mouse handling works on the copy in ir_select_label.
                            ir_cursor_code = FormMain.DRAW_CODE.SelsectLabel;
                            //标签处于选择状态//将选择的图形设置为不显示
                            if (ir_is_select_point)
                            {//设置为不选择
                                // Each cleared selection resets its index; IrPlanControl gets mode
                                // 3 with the value already set to 0.
                                ir_is_select_point = false;
                                ir_m_fancy_num_point = 0;
                                ir_m_select_num_point = 0;
                                IrPlanControl(3, ir_m_select_num_point, 0, 0);
                            }
                            if (ir_is_draw_select)
                            {//设置为不选择
                                // Clearing the shape selection also makes every hidden shape
                                // visible again.
                                ir_is_draw_select = false;
                                ir_m_selected_num = 0;
                                IrPlanControl(3, ir_m_selected_num, 0, 0);
                                for (int i = 0; i < ir_arry_shape_len; i++)
                                {
                                    if (!ir_arry_shape[i].shape_is_draw)
                                    {
                                        ir_arry_shape[i].shape_is_draw = true;
                                    }
                                }
                            }
                            if (ir_is_select_arrow)
                            {
                                ir_is_select_arrow = false;
                                ir_m_fancy_num_arrow = 0;
                            }
                        }
                        break;
                    //删除标签
                    case FormMain.DRAW_CODE.deleteLabel:
                        DeleteSelectLabel();
                        break;
                    #endregion
                    //点选择
                    #region//点
                    case FormMain.DRAW_CODE.fancyPoint:
                        {
                            // Selects the hovered point: its first coordinate goes into
                            // ir_select_point and its shape number into ir_m_select_num_point.
                            ir_is_select_point = true;
                            ir_is_move_point_down = true;
                            m_MouseDownPoint = e.Location;
                            ir_cursor_code = FormMain.DRAW_CODE.SelsectPoint;

                            // ir_m_fancy_num_point is 1-based, and only the first vertex is read
                            // since points hold one.
                            ir_select_point.X = ir_arry_point[ir_m_fancy_num_point - 1].shape_points[0].X;
                            ir_select_point.Y = ir_arry_point[ir_m_fancy_num_point - 1].shape_points[0].Y;
                            // Mode 3 is passed with the point's shape number, as the shape
                            // selection passes its own.
                            int flag = ir_arry_point[ir_m_fancy_num_point - 1].shape_flag;
                            ir_m_select_num_point = flag;

                            IrPlanControl(3, flag, 0, 0);
                            // Label, shape and arrow selections are cleared the same way as in the
                            // label case.
                            if (ir_is_select_lable)
                            {
                                ir_is_select_lable = false;
                                ir_m_fancy_num_label = 0;
                                for (int j = 0; j < ir_arry_lable_len; j++)
                                {
                                    if (!ir_arry_lable[j].is_draw)
                                    {
                                        ir_arry_lable[j].is_draw = true;
                                    }
                                }
                            }
                            if (ir_is_draw_select)
                            {
                                ir_is_draw_select = false;
                                ir_m_selected_num = 0;
                                IrPlanControl(3, ir_m_selected_num, 0, 0);
                                for (int i = 0; i < ir_arry_shape_len; i++)
                                {
                                    if (!ir_arry_shape[i].shape_is_draw)
                                    {
                                        ir_arry_shape[i].shape_is_draw = true;
                                    }
                                }
                            }
                            if (ir_is_select_arrow)
                            {
                                ir_is_select_arrow = false;
                                ir_m_fancy_num_arrow = 0;
                            }
                        }
                        break;
                    //删除点
                    case FormMain.DRAW_CODE.deletePoint:
                        IrDeleteSelectPoint();
                        break;
                    #endregion
                    //箭头选择
                    #region//箭头
                    //箭头选择
                    case FormMain.DRAW_CODE.fancyArrow:
                        {
                            // Arrow selection sets flags and the press point only; which arrow is
                            // meant stays in ir_m_fancy_num_arrow.
                            ir_is_select_arrow = true;
                            ir_is_move_arrow_down = true;
                            m_MouseDownPoint = e.Location;
                            ir_cursor_code = FormMain.DRAW_CODE.SelsectArrow;
                            // Label, shape and point selections are cleared, leaving the arrow as
                            // the only selection.
                            if (ir_is_select_lable)
                            {
                                ir_is_select_lable = false;
                                ir_m_fancy_num_label = 0;
                                for (int j = 0; j < ir_arry_lable_len; j++)
                                {
                                    if (!ir_arry_lable[j].is_draw)
                                    {
                                        ir_arry_lable[j].is_draw = true;
                                    }
                                }
                            }
                            if (ir_is_draw_select)
                            {
                                ir_is_draw_select = false;
                                ir_m_selected_num = 0;
                                IrPlanControl(3, ir_m_selected_num, 0, 0);
                                for (int i = 0; i < ir_arry_shape_len; i++)
                                {
                                    if (!ir_arry_shape[i].shape_is_draw)
                                    {
                                        ir_arry_shape[i].shape_is_draw = true;
                                    }
                                }
                            }
                            if (ir_is_select_point)
                            {//设置为不选择
                                ir_is_select_point = false;
                                ir_m_fancy_num_point = 0;
                                ir_m_select_num_point = 0;
                                IrPlanControl(3, ir_m_select_num_point, 0, 0);
                            }
                        }
                        break;
                    //删除箭头
                    case FormMain.DRAW_CODE.deleteArrow:
                        DeleteSelectArrow();
                        break;
                        #endregion
                }
            }
        }
        //进入显示
        private void pictureBox_display_MouseEnter(object sender, EventArgs e)
        {
            // Only the flag is set here; nothing is drawn.
            ir_is_show_point_temp = true;
        }
        //退出显示
        private void pictureBox_display_MouseLeave(object sender, EventArgs e)
        {
            // Leaving clears the flag and calls IrInstruction with 2, false and 0.
            ir_is_show_point_temp = false;
            IrInstruction(2, false, 0);

        }
        /// <summary>
        /// 判断一个点是否在一个不规则图形中
        /// </summary>
        public bool Contains(Point test, Point[] _pointList, int len)
        {
            // Even-odd ray test: each edge crossing a horizontal ray to the right of the point
            // flips the result.
            int i, j;
            bool result = false;
            // j trails i by one vertex and starts at the last, so the edge from the last vertex
            // back to the first is also tested; len 0 returns false.
            for (i = 0, j = len - 1; i < len; j = i++)
            {
                // The edge counts only if its ends lie on opposite sides of test.Y, which also
                // keeps the divisor non-zero; the crossing X uses integer division. Square
                // (0,0),(10,0),(10,10),(0,10) with test (5,5): only the edge at X 10 lies to the
                // right, so the result is true.
                if ((_pointList[i].Y > test.Y) != (_pointList[j].Y > test.Y) &&
                 (test.X < (_pointList[j].X - _pointList[i].X) * (test.Y - _pointList[i].Y) / (_pointList[j].Y - _pointList[i].Y) + _pointList[i].X))
                    result = !result;
            }
            // An odd number of crossings means inside.
            return result;
        }

        /// <summary>
        /// Returns p2 moved distance + width along both axes, away from p1 on each axis.
        /// </summary>
        Point calculationPosition(Point p1, Point p2, int distance, int width)
        {
            Point p = new Point(0, 0);
            // e.g. p1 (0,0), p2 (10,10), distance 3, width 2 give (15,15).
            if (p2.X > p1.X && p2.Y > p1.Y)
            {
                p.X = p2.X + distance + width;
                p.Y = p2.Y + distance + width;
            }
            else if (p2.X > p1.X && p2.Y < p1.Y)
            {
                p.X = p2.X + distance + width;
                p.Y = p2.Y - distance - width;
            }
            else if (p2.X < p1.X && p2.Y < p1.Y)
            {
                p.X = p2.X - distance - width;
                p.Y = p2.Y - distance - width;
            }
            else
            {
                // Equal X or equal Y reaches this branch, so e.g. p2 straight above or below p1
                // moves left and down.
                p.X = p2.X - distance - width;
                p.Y = p2.Y + distance + width;
            }
            return p;
        }

        /// <summary>
        /// 坐标点转化为图像坐标
        /// </summary>
        Point[] rawToShowPic(Point[] points, int len)
        {
            // A new array of len points; only the first len entries of the input are read.
            Point[] temp = new Point[len];
            for (int i = 0; i < len; i++)
            {
                Point tmp = new Point(0, 0);
                // Each coordinate is scaled from raw matrix size to shown image size, cut to an
                // int, and the centring margin added: raw width 160, image 480, box 640 turn X 40
                // into 120 + 80 = 200.
                tmp.X = ((pictureBox_display.Width - imgShowWidth) >> 1) + (int)((float)((float)((float)points[i].X / (float)irMatrixRawDataWidth) * (float)imgShowWidth));
                tmp.Y = ((pictureBox_display.Height - imgShowHeight) >> 1) + (int)((float)((float)((float)points[i].Y / (float)irMatrixRawDataHeight) * (float)imgShowHeight));
                temp[i] = tmp;
            }
            return temp;
        }
    }
}
