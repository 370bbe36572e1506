/*
 * Completes on mouse release whatever an earlier press and drag began on the IR image display:
 * marking reference points, finishing a new line, rectangle, ellipse or arrow, moving or
 * stretching a selected shape, or dropping a dragged label, point or arrow. The branch is chosen
 * by shared form state (ir_is_mark_Code, ir_cursor_code and the draw, move and stretch flags),
 * which the press and move handlers must set before this handler reads them. Drag distances come
 * from m_MouseDownPoint and m_MouseDownPoint_move, are scaled from display pixels to raw matrix
 * pixels, clamped to the image or to a minimum size, and written back into the form's shape,
 * label, point or arrow arrays. The label editor's OK and Cancel handlers, the fixed-temperature
 * button that repaints the colour bar, and the colour-bar press handler complete the file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LormeVel
{
    public partial class IrForm : Form
    {
        /// <summary>
        /// Runs two separate stages on one release: reference-point marking first, then, if
        /// ir_cursor_code is not None, one branch picked by the draw flags or the cursor code. Both
        /// stages can act on the same release. Several branches return early, so the reset of
        /// ir_cursor_code and ir_is_draw after the drawing switch is reached only from the drawing
        /// cases that break.
        /// </summary>
        private void pictureBox_display_MouseUp(object sender, MouseEventArgs e)
        {
            // A mark code of 1 fills the IR list; any other positive code fills the PCB list. Zero
            // or negative skips marking entirely.
            if (ir_is_mark_Code > 0)  // 标注点
            {
                if (ir_is_mark_Code == 1)  // ir图标注点
                {
                    // At most three reference points are kept per image; later clicks are ignored.
                    if (ir_points_ir_len < 3)
                    {
                        // The point is stored in picture-box coordinates exactly as the event
                        // gives them, with no conversion to raw data coordinates.
                        ir_points_ir[ir_points_ir_len] = new Point(e.X, e.Y);
                        // ir_points_ir_len both counts the stored points and indexes the next free
                        // slot, so it must stay in step with the array.
                        ir_points_ir_len++;
                    }
                }
                else if (ir_points_pcb_len < 3) // pcb图标注点
                {
                    // Same three-slot rule as the IR list, with its own counter; a fourth click on
                    // either image is dropped without any notice.
                    ir_points_pcb[ir_points_pcb_len] = new Point(e.X, e.Y);
                    ir_points_pcb_len++;
                }
            }

            // With no tool or selection mode active, the release does only the marking above.
            if (ir_cursor_code != FormMain.DRAW_CODE.None)
            {
                // ir_is_arrow_draw is tested as well, so an arrow in progress enters this branch
                // even when ir_is_draw is false.
                if (ir_is_draw || ir_is_arrow_draw) // 画图
                {
                    // The cursor is reset before the switch, so every case, including the early
                    // return for polylines and polygons, leaves the default cursor.
                    pictureBox_display.Cursor = Cursors.Default;
                    switch (ir_cursor_code)
                    {
                        // The line runs from m_MouseDownPoint, recorded on press, to the release
                        // point, both in picture-box coordinates; the direction of the drag is
                        // kept, unlike rectangles, which are normalised.
                        case FormMain.DRAW_CODE.Line:
                            {
                                UVCManage.M_POINT start_p = new UVCManage.M_POINT();
                                start_p.X = m_MouseDownPoint.X;
                                start_p.Y = m_MouseDownPoint.Y;
                                UVCManage.M_POINT end_p = new UVCManage.M_POINT();
                                end_p.X = e.X;
                                end_p.Y = e.Y;
                                // A line is too short when it spans under 10 px both across and
                                // down. The break leaves the switch, so the tool is dropped as
                                // after a drawn line, and the next drawing starts again at point 0.
                                if (Math.Abs(end_p.X - start_p.X) < 10 && Math.Abs(end_p.Y - start_p.Y) < 10)
                                {
                                    // The shown-point count is reset so no partial line remains on
                                    // screen.
                                    ir_m_show_point_len = 0;
                                    // The button image restored depends on ir_m_fun_code; here fun
                                    // code 1 always gets the LineAnalysis image, whatever the
                                    // model.
                                    if (ir_m_fun_code == 1)
                                        IrUpdateButImg(FormMain.DOWN_CODE.LineAnalysis, FormMain.DOWN_CODE.None);
                                    else
                                        IrUpdateButImg(FormMain.DOWN_CODE.Line, FormMain.DOWN_CODE.None);
                                    break; // 太短不绘制
                                }
                                // Only the line case sets points_len on ir_draw_shape here, before
                                // the two endpoints are placed.
                                ir_draw_shape.points_len = 2;
                                // ir_m_shapes_draw is the shared two-slot buffer that AddShape
                                // reads; slot 0 is the press point and slot 1 the release point.
                                ir_m_shapes_draw[0] = start_p;
                                ir_m_shapes_draw[1] = end_p;

                                // Two points are shown: the finished line's endpoints.
                                ir_m_show_point_len = 2;
                                // With fun code 1 the image follows the model: Ordinary restores
                                // the plain Line button and any other model the LineAnalysis
                                // button.
                                if (ir_m_fun_code == 1)
                                {
                                    if (ir_m_fun_model == FormMain.FUN_MODEL.Ordinary)
                                        IrUpdateButImg(FormMain.DOWN_CODE.Line, FormMain.DOWN_CODE.None);
                                    else
                                        IrUpdateButImg(FormMain.DOWN_CODE.LineAnalysis, FormMain.DOWN_CODE.None);
                                }
                                else
                                {
                                    IrUpdateButImg(FormMain.DOWN_CODE.Line, FormMain.DOWN_CODE.None);
                                }

                                // The shape type goes to AddShape as its int value together with
                                // the buffer just filled.
                                AddShape((int)FormMain.SHAPE_TYPE.M_LINES, ir_m_shapes_draw);
                            }
                            break;
                        // Rectangles and ellipses share one path; only the shape type and button
                        // image differ at the end.
                        case FormMain.DRAW_CODE.Rect:
                        case FormMain.DRAW_CODE.Ellipse:
                            {
                                UVCManage.M_POINT start_p = new UVCManage.M_POINT();
                                UVCManage.M_POINT end_p = new UVCManage.M_POINT();
                                // Each axis is sorted so start is the top-left and end the
                                // bottom-right, whichever way the drag went. Example: press
                                // (200,50), release (120,90) gives start (120,50) and end
                                // (200,90).
                                if (m_MouseDownPoint.X > e.X)
                                {
                                    start_p.X = e.X;
                                    end_p.X = m_MouseDownPoint.X;
                                }
                                else
                                {
                                    start_p.X = m_MouseDownPoint.X;
                                    end_p.X = e.X;
                                }

                                if (m_MouseDownPoint.Y > e.Y)
                                {
                                    start_p.Y = e.Y;
                                    end_p.Y = m_MouseDownPoint.Y;
                                }
                                else
                                {
                                    start_p.Y = m_MouseDownPoint.Y;
                                    end_p.Y = e.Y;
                                }
                                // Rectangles and ellipses are given at least 20 px per side,
                                // extending right or down from the normalised top-left corner.
                                if (end_p.X - 20 < start_p.X)
                                {
                                    // Example: start X 120, end X 130 is under 20 wide, so end X
                                    // becomes 140.
                                    end_p.X = start_p.X + 20;
                                }

                                // Same 20 px minimum down, applied independently of the width.
                                if (end_p.Y - 20 < start_p.Y)
                                {
                                    end_p.Y = start_p.Y + 20;
                                }
                                ir_m_shapes_draw[0] = start_p;
                                ir_m_shapes_draw[1] = end_p;

                                // Two points, the normalised corners, are shown for either shape.
                                ir_m_show_point_len = 2;
                                // The cursor code alone decides between rectangle and ellipse,
                                // since both cases share this block.
                                if (ir_cursor_code == FormMain.DRAW_CODE.Rect)
                                {
                                    AddShape((int)FormMain.SHAPE_TYPE.M_RECT, ir_m_shapes_draw);
                                    IrUpdateButImg(FormMain.DOWN_CODE.Rect, FormMain.DOWN_CODE.None);
                                }
                                else
                                {
                                    AddShape((int)FormMain.SHAPE_TYPE.M_ELIPSE, ir_m_shapes_draw);
                                    IrUpdateButImg(FormMain.DOWN_CODE.Ellipse, FormMain.DOWN_CODE.None);
                                }
                            }
                            break;
                        // The arrow's points come from ir_select_arrow, filled during the drag,
                        // not from the release position.
                        case FormMain.DRAW_CODE.Arrow:
                            {
                                // The image is centred in the picture box, so these are the
                                // letterbox margins. Example: a 700 px box and 640 px image give
                                // 30. A release in the margin cancels the arrow.
                                int start_width = (int)((pictureBox_display.Width - imgShowWidth) / 2.0f);
                                // Both margins use float division then truncate, so an odd
                                // difference drops the half pixel.
                                int start_height = (int)((pictureBox_display.Height - imgShowHeight) / 2.0f);
                                // 不画
                                if (e.X < start_width || e.Y < start_height ||
                                    e.X > pictureBox_display.Width - start_width ||
                                    e.Y > pictureBox_display.Height - start_height)
                                {
                                    // Cancelling restores the Arrow button, stops showing the
                                    // preview and clears the arrow flag; the break then reaches
                                    // the common reset of the cursor code and ir_is_draw.
                                    IrUpdateButImg(FormMain.DOWN_CODE.Arrow, FormMain.DOWN_CODE.None);
                                    ir_select_arrow.is_draw = false;
                                    pictureBox_display.Cursor = Cursors.Default;
                                    ir_is_arrow_draw = false;
                                    break;
                                }
                                // An end point of (0,0) means no drag was recorded, so no arrow is
                                // added.
                                if (ir_select_arrow.end_point.X != 0 ||
                                    ir_select_arrow.end_point.Y != 0)
                                {
                                    // AddArrow receives the stored start and end points of the
                                    // drag.
                                    AddArrow(ir_select_arrow.start_point, ir_select_arrow.end_point);
                                }
                                // Whether or not an arrow was added, the arrow tool ends with the
                                // same clean-up as the cancel path.
                                IrUpdateButImg(FormMain.DOWN_CODE.Arrow, FormMain.DOWN_CODE.None);
                                ir_select_arrow.is_draw = false;
                                ir_is_arrow_draw = false;
                                pictureBox_display.Cursor = Cursors.Default;
                            }
                            break;
                        case FormMain.DRAW_CODE.Lines:
                        case FormMain.DRAW_CODE.Polygon:
                            // Polylines and polygons are finished elsewhere; returning keeps draw
                            // mode and the cursor code set.
                            return;
                        // Any other cursor code only reaches the common reset below.
                        default:
                            break;
                    }
                    // One press and release draws one shape; the tool is then dropped and must be
                    // chosen again.
                    ir_cursor_code = FormMain.DRAW_CODE.None;
                    ir_is_draw = false;
                }
                else if (ir_cursor_code == FormMain.DRAW_CODE.SelectShape) // 选中
                {
                    // 移动
                    if (ir_is_move && ir_is_move_down) // 是否移动或移动图形中
                    {
                        // Both move flags are cleared first, so the early return for a zero move
                        // still leaves move mode off.
                        ir_is_move = false;
                        ir_is_move_down = false;

                        // Move runs on the pointer-down snapshot: the entry at ir_m_fancy_num - 1
                        // (its slot) is moved here, and its video copy is rebuilt below.
                        SHAPE_COM s_temp_com = ir_arry_shape[ir_m_fancy_num - 1];
                        // Set before any early return, so the form goes back to the selected-shape
                        // state whether or not the shape moves.
                        ir_cursor_code = FormMain.DRAW_CODE.fancyShape;
                        // 获得移动距离
                        int p_x_s = (m_MouseDownPoint_move.X - m_MouseDownPoint.X) * irMatrixRawDataWidth / imgShowWidth;
                        // Same scaling for Y, using the raw height and the shown height.
                        int p_y_s = (m_MouseDownPoint_move.Y - m_MouseDownPoint.Y) * irMatrixRawDataHeight / imgShowHeight;

                        // Sub-pixel drags round to zero; returning here leaves ir_cursor_code as
                        // fancyShape and the shape unchanged.
                        if (p_x_s == 0 && p_y_s == 0) // 图形未移动
                            return;

                        // 图形移动边界控制
                        int ir_Width = irMatrixRawDataWidth;
                        // Clamps the whole bounding box so max_p stays at most width - 1 and min_p
                        // at least 0. Example: max_p.X = 150, width 160, shift 20 gives 20 - (170
                        // - 159) = 9, so max_p lands on 159.
                        if (p_x_s > 0 && s_temp_com.max_p.X + p_x_s >= ir_Width)
                        {
                            // Only one side is corrected per axis; a shape wider than the image
                            // would still cross the other edge.
                            p_x_s = p_x_s - ((s_temp_com.max_p.X + p_x_s) - (ir_Width - 1));
                        }
                        else if (s_temp_com.min_p.X + p_x_s < 0)
                        {
                            // Example: min_p.X = 5 and shift -12 gives -7, so the shift becomes
                            // -12 + 7 = -5 and min_p lands on 0.
                            p_x_s = p_x_s + (0 - (s_temp_com.min_p.X + p_x_s));
                        }

                        // Y is clamped the same way, against the matrix height.
                        if (p_y_s > 0 && s_temp_com.max_p.Y + p_y_s >= irMatrixRawDataHeight)
                        {
                            p_y_s = p_y_s - ((s_temp_com.max_p.Y + p_y_s) - (irMatrixRawDataHeight - 1));
                        }
                        else if (s_temp_com.min_p.Y + p_y_s < 0)
                        {
                            p_y_s = p_y_s + (0 - (s_temp_com.min_p.Y + p_y_s));
                        }

                        if (s_temp_com.shape_fun_code == 2)  // 调参图更新
                        {
                            // This runs before the shape's coordinates are changed below; the call
                            // takes only constant arguments.
                            IrPlanControl(4, 0, 0, 0);
                        }

                        // In compared mode the image holds two halves, and the shape is held to
                        // its own half of irRawDataWidth, on the side chosen by the rotation angle
                        // and the flip flags. This runs after the outer clamp, so it can override
                        // it.
                        if (ir_m_fun_model == FormMain.FUN_MODEL.Compared)
                        {
                            // shape_is_draw is set true in compared mode and false otherwise,
                            // before any coordinates change.
                            s_temp_com.shape_is_draw = true;
                            // Every rotation case uses irRawDataWidth >> 1 as the dividing line,
                            // for the X axis at 0 and 180 degrees and for the Y axis at 90 and
                            // 270. Example: a raw width of 320 puts the line at 160.
                            switch (ir_RotateAngle)
                            {
                                case 90:
                                    if (ir_isYRoll)
                                    {
                                        // At 90 degrees with Y flipped, the shape's top edge may
                                        // not go above the midpoint.
                                        if (s_temp_com.min_p.Y + p_y_s < (irRawDataWidth >> 1))
                                        {
                                            // Example: midpoint 160, min_p.Y 170, shift -30 gives
                                            // 140 < 160, so the shift becomes 160 - 170 = -10 and
                                            // the top edge stops on 160.
                                            p_y_s = (irRawDataWidth >> 1) - (s_temp_com.min_p.Y);
                                        }
                                    }
                                    else
                                    {
                                        // Unflipped at 90 degrees the shape stays above the
                                        // midpoint: its bottom edge may not pass it.
                                        if (s_temp_com.max_p.Y + p_y_s > (irRawDataWidth >> 1))
                                        {
                                            p_y_s = (irRawDataWidth >> 1) - (s_temp_com.max_p.Y);
                                        }
                                    }
                                    break;
                                case 180:
                                    if (ir_isXRoll)
                                    {
                                        // At 180 degrees with X flipped the shape is kept left of
                                        // the midpoint by its right edge.
                                        if (s_temp_com.max_p.X + p_x_s > (irRawDataWidth >> 1))
                                        {
                                            p_x_s = (irRawDataWidth >> 1) - (s_temp_com.max_p.X);
                                        }
                                    }
                                    else
                                    {
                                        // Unflipped at 180 degrees the shape is kept right of the
                                        // midpoint by its left edge.
                                        if (s_temp_com.min_p.X + p_x_s < (irRawDataWidth >> 1))
                                        {
                                            p_x_s = (irRawDataWidth >> 1) - (s_temp_com.min_p.X);
                                        }
                                    }
                                    break;
                                case 270:
                                    if (ir_isYRoll)
                                    {
                                        // At 270 degrees the halves swap relative to 90: with Y
                                        // flipped the bottom edge may not pass the midpoint.
                                        if (s_temp_com.max_p.Y + p_y_s > (irRawDataWidth >> 1))
                                        {
                                            p_y_s = (irRawDataWidth >> 1) - s_temp_com.max_p.Y;
                                        }
                                    }
                                    else
                                    {
                                        // Unflipped at 270 degrees the top edge may not go above
                                        // the midpoint.
                                        if (s_temp_com.min_p.Y + p_y_s < (irRawDataWidth >> 1))
                                        {
                                            p_y_s = (irRawDataWidth >> 1) - s_temp_com.min_p.Y;
                                        }
                                    }
                                    break;
                                default:
                                    // Only angle 0 is handled in the default branch; any other
                                    // angle leaves the shift as the outer clamp left it.
                                    if (ir_RotateAngle == 0)
                                        if (ir_isXRoll)
                                        {
                                            // At 0 degrees with X flipped the left edge may not go
                                            // left of the midpoint.
                                            if (s_temp_com.min_p.X + p_x_s < (irRawDataWidth >> 1))
                                            {
                                                p_x_s = (irRawDataWidth >> 1) - (s_temp_com.min_p.X);
                                            }
                                        }
                                        else
                                        {
                                            // Unflipped at 0 degrees the right edge may not pass
                                            // the midpoint.
                                            if (s_temp_com.max_p.X + p_x_s > (irRawDataWidth >> 1))
                                            {
                                                p_x_s = (irRawDataWidth >> 1) - (s_temp_com.max_p.X);
                                            }
                                        }
                                    break;
                            }
                        }
                        else
                        {
                            // Outside compared mode the shift keeps the outer clamp's value.
                            s_temp_com.shape_is_draw = false;
                        }
                        // The box, the points and the display copy must all receive the same
                        // shift, or hit-testing and drawing will disagree.
                        s_temp_com.shape_is_calculate = true;
                        // The bounding box takes the final shift, after both the outer clamp and
                        // any compared-mode half clamp.
                        s_temp_com.max_p.X += p_x_s;
                        s_temp_com.max_p.Y += p_y_s;
                        s_temp_com.min_p.X += p_x_s;
                        s_temp_com.min_p.Y += p_y_s;

                        // 点集重获
                        for (int i = 0; i < s_temp_com.points_len; i++)
                        {
                            // Every stored point, up to points_len, gets the same shift as the
                            // box.
                            s_temp_com.shape_points[i].X += p_x_s;
                            s_temp_com.shape_points[i].Y += p_y_s;
                        }

                        // rawShapeToShow maps raw coordinates to image pixels; the centring offset
                        // of the letterboxed image inside the picture box is then added. Example:
                        // a 700 px box with a 640 px image adds (700 - 640) >> 1 = 30.
                        Point[] pp = rawShapeToShow(s_temp_com.shape_points);
                        for (int i = 0; i < pp.Length; i++)
                        {
                            // Halving with >> 1 rounds a positive odd difference down, matching
                            // the integer margin used elsewhere.
                            pp[i].X = pp[i].X + ((pictureBox_display.Width - imgShowWidth) >> 1);
                            pp[i].Y = pp[i].Y + ((pictureBox_display.Height - imgShowHeight) >> 1);
                        }

                        // ir_draw_shape is refreshed from the moved entry so the on-screen copy
                        // matches the stored shape.
                        ir_draw_shape.points_len = s_temp_com.points_len;
                        ir_draw_shape.max_p = s_temp_com.max_p;
                        ir_draw_shape.min_p = s_temp_com.min_p;
                        ir_draw_shape.shape_type = s_temp_com.shape_type;
                        ir_draw_shape.shape_is_exact = s_temp_com.shape_is_exact;
                        // ir_draw_shape gets a fresh unoffset conversion, not pp, so pp only
                        // carries the centred copy.
                        ir_draw_shape.shape_points = rawShapeToShow(s_temp_com.shape_points);

                        // The video copy is rebuilt for the same slot, ir_m_fancy_num - 1, that
                        // the move read from.
                        VideoReductionShape(ir_arry_shape_video, ir_arry_shape, ir_m_fancy_num - 1);

                        // All selections are cleared after a move, so the next click must select
                        // again before another drag.
                        shapeCancelSelect();
                        // Labels, points and arrows are deselected as well as shapes.
                        labelCancelSelect();
                        PointCancelSelect();
                        ArrowCancelSelect();
                    }
                    else
                    {
                        // A release with no drag in progress clears both flags and returns to the
                        // selected-shape state with nothing moved.
                        ir_is_move = false;
                        ir_is_move_down = false;

                        ir_cursor_code = FormMain.DRAW_CODE.fancyShape;
                    }
                }
                else if (ir_cursor_code == FormMain.DRAW_CODE.stretchShape) // 图形编辑
                {
                    // Both the stretch flag and the pressed flag must be set for the release to
                    // resize anything.
                    if (ir_is_stretch && ir_is_stretch_down) // 形状拉伸
                    {
                        ir_is_stretch = false;
                        ir_is_stretch_down = false;

                        // As in the move path, the state is set before the early return so stretch
                        // mode always ends.
                        ir_cursor_code = FormMain.DRAW_CODE.fancyShape;
                        // Stretch finds the selected shape by its flag, ir_m_selected_num.
                        int index_stretch = SelectedShapeIndex();
                        // The entry at the selected index is read and then changed in place below.
                        SHAPE_COM s_temp_com = ir_arry_shape[index_stretch];

                        // Same display-to-raw scaling as the move, including truncation to zero
                        // for small drags.
                        int p_x_s = (m_MouseDownPoint_move.X - m_MouseDownPoint.X) * irMatrixRawDataWidth / imgShowWidth;
                        int p_y_s = (m_MouseDownPoint_move.Y - m_MouseDownPoint.Y) * irMatrixRawDataHeight / imgShowHeight;
                        if (p_x_s == 0 && p_y_s == 0) // 图形未移动
                            return;

                        int ir_Width = irMatrixRawDataWidth;
                        // In compared mode the right-hand limit becomes half the matrix width, so
                        // a shape cannot be stretched into the other half. The height limit is not
                        // halved.
                        ir_HIGHT = irMatrixRawDataHeight;
                        if (ir_m_fun_model == FormMain.FUN_MODEL.Compared)
                        {
                            // Example: a matrix width of 320 gives a right-hand limit of 160 in
                            // compared mode.
                            ir_Width = irMatrixRawDataWidth >> 1;
                        }

                        Point p_temp;
                        // Rectangles (2) and ellipses (3) skip this generic clamp and clamp per
                        // handle below. Lines and polygons clamp the single dragged vertex to the
                        // image.
                        if (s_temp_com.shape_type != (int)FormMain.SHAPE_TYPE.M_ELIPSE && s_temp_com.shape_type != (int)FormMain.SHAPE_TYPE.M_RECT)
                        {
                            // ir_stretch_point_index names the dragged vertex, so only that vertex
                            // is tested against the edges.
                            p_temp = s_temp_com.shape_points[ir_stretch_point_index];
                            if (p_x_s > 0 && p_temp.X + p_x_s >= ir_Width)
                            {
                                // Example: vertex X 150, width 160, shift 20 gives 20 - (170 -
                                // 159) = 9, so the vertex lands on 159.
                                p_x_s = p_x_s - ((p_temp.X + p_x_s) - (ir_Width - 1));
                            }
                            else if ((p_temp.X + p_x_s) < 0)
                            {
                                p_x_s = p_x_s + (0 - (p_temp.X + p_x_s));
                            }

                            if (p_y_s > 0 && p_temp.Y + p_y_s >= irMatrixRawDataHeight)
                            {
                                p_y_s = p_y_s - ((p_temp.Y + p_y_s) - (irMatrixRawDataHeight - 1));
                            }
                            else if ((p_temp.Y + p_y_s) < 0)
                            {
                                p_y_s = p_y_s + (0 - (p_temp.Y + p_y_s));
                            }
                        }

                        // As in the move path, this runs before any coordinate changes.
                        if (s_temp_com.shape_fun_code == 2)  // 调参图更新
                        {
                            IrPlanControl(4, 0, 0, 0);
                        }

                        // Shape type 2 has eight handles around the box, numbered clockwise from
                        // the min corner: 0 corner, 1 top edge, 2 top-right corner, 3 right edge,
                        // 4 max corner, 5 bottom edge, 6 bottom-left corner, 7 left edge.
                        // shape_points[0] mirrors min_p and shape_points[1] mirrors max_p.
                        switch (s_temp_com.shape_type)
                        {
                            case (int)FormMain.SHAPE_TYPE.M_RECT:
                                // Each handle adjusts only the coordinates it controls; the rest
                                // of the box is left as it was.
                                switch (ir_stretch_point_index)
                                {
                                    case 0: // Min_p
                                        // The min corner moves both min coordinates and is held
                                        // between 0 and max - 5 on each axis.
                                        p_temp = s_temp_com.min_p;
                                        if ((p_temp.X + p_x_s) >= s_temp_com.max_p.X)
                                        {
                                            // The dragged edge may approach the opposite edge but
                                            // must stay 5 raw pixels short of it, so the box never
                                            // collapses or inverts. Example: min_p.X = 10, max_p.X
                                            // = 40, shift 50 gives 50 - (60 - 35) = 25, so min_p.X
                                            // becomes 35.
                                            p_x_s = p_x_s - ((p_temp.X + p_x_s) - (s_temp_com.max_p.X - 5));
                                        }
                                        else if ((p_temp.X + p_x_s) < 0)
                                        {
                                            p_x_s = p_x_s + (0 - (p_temp.X + p_x_s));
                                        }

                                        // The same rule holds on Y: the top edge stops 5 short of
                                        // the bottom edge or at 0.
                                        if ((p_temp.Y + p_y_s) >= s_temp_com.max_p.Y)
                                        {
                                            p_y_s = p_y_s - ((p_temp.Y + p_y_s) - (s_temp_com.max_p.Y - 5));
                                        }
                                        else if ((p_temp.Y + p_y_s) < 0)
                                        {
                                            p_y_s = p_y_s + (0 - (p_temp.Y + p_y_s));
                                        }

                                        // shape_points[0] and min_p take the same shift so the
                                        // stored point keeps mirroring the box.
                                        s_temp_com.shape_points[0].X = s_temp_com.shape_points[0].X + p_x_s;
                                        s_temp_com.shape_points[0].Y = s_temp_com.shape_points[0].Y + p_y_s;
                                        s_temp_com.min_p.X = s_temp_com.min_p.X + p_x_s;
                                        s_temp_com.min_p.Y = s_temp_com.min_p.Y + p_y_s;
                                        break;
                                    case 1: // min_p.y
                                        // The top-edge handle moves only Y; X is left alone.
                                        p_temp = s_temp_com.min_p;

                                        if ((p_temp.Y + p_y_s) >= s_temp_com.max_p.Y)
                                        {
                                            p_y_s = p_y_s - ((p_temp.Y + p_y_s) - (s_temp_com.max_p.Y - 5));
                                        }
                                        else if ((p_temp.Y + p_y_s) < 0)
                                        {
                                            p_y_s = p_y_s + (0 - (p_temp.Y + p_y_s));
                                        }

                                        s_temp_com.shape_points[0].Y = s_temp_com.shape_points[0].Y + p_y_s;
                                        s_temp_com.min_p.Y = s_temp_com.min_p.Y + p_y_s;
                                        break;
                                    case 2: // (max.x,min.y)
                                        // The corner is built from max X and min Y, because
                                        // neither stored point holds it.
                                        p_temp = new Point(s_temp_com.max_p.X, s_temp_com.min_p.Y);
                                        // A right or bottom handle is held between the image edge
                                        // (width - 1) and min + 5.
                                        if (p_temp.X + p_x_s >= ir_Width)
                                        {
                                            // Example: max X 150, width 160, shift 20 gives 20 -
                                            // (170 - 159) = 9, so max X lands on 159.
                                            p_x_s = p_x_s - ((p_temp.X + p_x_s) - (ir_Width - 1));
                                        }
                                        else if ((p_temp.X + p_x_s) < s_temp_com.min_p.X + 5)
                                        {
                                            // Example: min X 10, max X 40, shift -40 gives 0 < 15,
                                            // so the shift becomes -40 + 15 = -25 and max X
                                            // becomes 15.
                                            p_x_s = p_x_s + ((s_temp_com.min_p.X + 5) - (p_temp.X + p_x_s));
                                        }

                                        // The Y half of this corner is the top edge, so it follows
                                        // the min-corner rule: at most max Y - 5 and at least 0.
                                        if ((p_temp.Y + p_y_s) >= s_temp_com.max_p.Y)
                                        {
                                            p_y_s = p_y_s - ((p_temp.Y + p_y_s) - (s_temp_com.max_p.Y - 5));
                                        }
                                        else if ((p_temp.Y + p_y_s) < 0)
                                        {
                                            p_y_s = p_y_s + (0 - (p_temp.Y + p_y_s));
                                        }

                                        s_temp_com.shape_points[1].X = s_temp_com.shape_points[1].X + p_x_s;
                                        // The top-right corner splits across both stored points: X
                                        // goes to the max point and Y to the min point.
                                        s_temp_com.shape_points[0].Y = s_temp_com.shape_points[0].Y + p_y_s;
                                        s_temp_com.max_p.X += p_x_s;
                                        s_temp_com.min_p.Y += p_y_s;
                                        break;
                                    case 3: // max_p.x
                                        // The right-edge handle moves only max X, between min X +
                                        // 5 and the width limit.
                                        p_temp = s_temp_com.max_p;
                                        if (p_temp.X + p_x_s >= ir_Width)
                                        {
                                            p_x_s = p_x_s - ((p_temp.X + p_x_s) - (ir_Width - 1));
                                        }
                                        else if ((p_temp.X + p_x_s) < s_temp_com.min_p.X + 5)
                                        {
                                            p_x_s = p_x_s + ((s_temp_com.min_p.X + 5) - (p_temp.X + p_x_s));
                                        }
                                        s_temp_com.shape_points[1].X = s_temp_com.shape_points[1].X + p_x_s;
                                        s_temp_com.max_p.X += p_x_s;
                                        break;
                                    case 4: // max_p
                                        // The max corner moves both max coordinates; Y uses
                                        // ir_HIGHT, which is never halved.
                                        p_temp = s_temp_com.max_p;
                                        if (p_temp.X + p_x_s >= ir_Width)
                                        {
                                            p_x_s = p_x_s - ((p_temp.X + p_x_s) - (ir_Width - 1));
                                        }
                                        else if ((p_temp.X + p_x_s) < s_temp_com.min_p.X + 5)
                                        {
                                            p_x_s = p_x_s + ((s_temp_com.min_p.X + 5) - (p_temp.X + p_x_s));
                                        }

                                        // Example: max Y 110, height 120, shift 20 gives 20 - (130
                                        // - 119) = 9, so max Y lands on 119.
                                        if (p_temp.Y + p_y_s >= ir_HIGHT)
                                        {
                                            p_y_s = p_y_s - ((p_temp.Y + p_y_s) - (ir_HIGHT - 1));
                                        }
                                        else if ((p_temp.Y + p_y_s) < s_temp_com.min_p.Y + 5)
                                        {
                                            p_y_s = p_y_s + ((s_temp_com.min_p.Y + 5) - (p_temp.Y + p_y_s));
                                        }

                                        s_temp_com.shape_points[1].X = s_temp_com.shape_points[1].X + p_x_s;
                                        s_temp_com.shape_points[1].Y = s_temp_com.shape_points[1].Y + p_y_s;
                                        s_temp_com.max_p.X += p_x_s;
                                        s_temp_com.max_p.Y += p_y_s;
                                        break;
                                    case 5: // max_p.y
                                        p_temp = s_temp_com.max_p;
                                        // Only a positive shift is tested against the height; a
                                        // negative one falls through to the min Y + 5 test.
                                        if (p_y_s > 0 && p_temp.Y + p_y_s >= ir_HIGHT)
                                        {
                                            p_y_s = p_y_s - ((p_temp.Y + p_y_s) - (ir_HIGHT - 1));
                                        }
                                        else if ((p_temp.Y + p_y_s) < s_temp_com.min_p.Y + 5)
                                        {
                                            p_y_s = p_y_s + ((s_temp_com.min_p.Y + 5) - (p_temp.Y + p_y_s));
                                        }

                                        s_temp_com.shape_points[1].Y = s_temp_com.shape_points[1].Y + p_y_s;
                                        s_temp_com.max_p.Y += p_y_s;
                                        break;
                                    case 6: // (min.x,max.y)
                                        // The bottom-left corner is built from min X and max Y.
                                        p_temp = new Point(s_temp_com.min_p.X, s_temp_com.max_p.Y);
                                        // Here the left edge is tested with >= against max X - 5
                                        // and only for a rightward shift; a leftward one is tested
                                        // against 0.
                                        if (p_x_s > 0 && p_temp.X + p_x_s >= s_temp_com.max_p.X - 5)
                                        {
                                            p_x_s = p_x_s - ((p_temp.X + p_x_s) - (s_temp_com.max_p.X - 5));
                                        }
                                        else if ((p_temp.X + p_x_s) < 0)
                                        {
                                            p_x_s = p_x_s + (0 - (p_temp.X + p_x_s));
                                        }

                                        if (p_y_s > 0 && p_temp.Y + p_y_s >= ir_HIGHT)
                                        {
                                            p_y_s = p_y_s - ((p_temp.Y + p_y_s) - (ir_HIGHT - 1));
                                        }
                                        else if ((p_temp.Y + p_y_s) < s_temp_com.min_p.Y + 5)
                                        {
                                            p_y_s = p_y_s + ((s_temp_com.min_p.Y + 5) - (p_temp.Y + p_y_s));
                                        }

                                        // X goes to the min point and Y to the max point, the
                                        // reverse split of the top-right corner.
                                        s_temp_com.shape_points[0].X = s_temp_com.shape_points[0].X + p_x_s;
                                        s_temp_com.shape_points[1].Y = s_temp_com.shape_points[1].Y + p_y_s;
                                        s_temp_com.min_p.X += p_x_s;
                                        s_temp_com.max_p.Y += p_y_s;
                                        break;
                                    case 7: // min_p.x
                                        // The left-edge handle moves only min X, between 0 and max
                                        // X - 5.
                                        p_temp = s_temp_com.min_p;
                                        if (p_x_s > 0 && p_temp.X + p_x_s >= s_temp_com.max_p.X - 5)
                                        {
                                            p_x_s = p_x_s - ((p_temp.X + p_x_s) - (s_temp_com.max_p.X - 5));
                                        }
                                        else if ((p_temp.X + p_x_s) < 0)
                                        {
                                            p_x_s = p_x_s + (0 - (p_temp.X + p_x_s));
                                        }

                                        s_temp_com.shape_points[0].X = s_temp_com.shape_points[0].X + p_x_s;
                                        s_temp_com.min_p.X += p_x_s;
                                        break;
                                }
                                // The video copy is rebuilt once for whichever rectangle handle
                                // moved.
                                VideoReductionShape(ir_arry_shape_video, ir_arry_shape, index_stretch);
                                break;
                            case (int)FormMain.SHAPE_TYPE.M_ELIPSE:
                                // Shape type 3 has four handles, one per side: 0 top, 1 right, 2
                                // bottom, 3 left. Each keeps the same 5 pixel minimum size against
                                // the opposite side.
                                switch (ir_stretch_point_index)
                                {
                                    case 0: // min_p
                                        // The top handle of an ellipse is held between 0 and max Y
                                        // - 5 and changes only the min Y values.
                                        p_temp = s_temp_com.min_p;
                                        if ((p_temp.Y + p_y_s) >= s_temp_com.max_p.Y - 5)
                                        {
                                            p_y_s = p_y_s - ((p_temp.Y + p_y_s) - (s_temp_com.max_p.Y - 5));
                                        }
                                        else if ((p_temp.Y + p_y_s) < 0)
                                        {
                                            p_y_s = p_y_s + (0 - (p_temp.Y + p_y_s));
                                        }

                                        s_temp_com.shape_points[0].Y = s_temp_com.shape_points[0].Y + p_y_s;
                                        s_temp_com.min_p.Y = s_temp_com.min_p.Y + p_y_s;
                                        break;
                                    case 1: // max_p.x
                                        // The right handle changes max X, between min X + 5 and
                                        // the width limit.
                                        p_temp = s_temp_com.max_p;
                                        if (p_x_s > 0 && p_temp.X + p_x_s >= ir_Width)
                                        {
                                            p_x_s = p_x_s - ((p_temp.X + p_x_s) - (ir_Width - 1));
                                        }
                                        else if ((p_temp.X + p_x_s) < s_temp_com.min_p.X + 5)
                                        {
                                            p_x_s = p_x_s + ((s_temp_com.min_p.X + 5) - (p_temp.X + p_x_s));
                                        }
                                        s_temp_com.shape_points[1].X = s_temp_com.shape_points[1].X + p_x_s;
                                        s_temp_com.max_p.X += p_x_s;
                                        break;
                                    case 2: // max_p.y
                                        // The bottom handle changes max Y, between min Y + 5 and
                                        // ir_HIGHT - 1.
                                        p_temp = s_temp_com.max_p;
                                        if (p_y_s > 0 && p_temp.Y + p_y_s >= ir_HIGHT)
                                        {
                                            p_y_s = p_y_s - ((p_temp.Y + p_y_s) - (ir_HIGHT - 1));
                                        }
                                        else if ((p_temp.Y + p_y_s) < s_temp_com.min_p.Y + 5)
                                        {
                                            p_y_s = p_y_s + ((s_temp_com.min_p.Y + 5) - (p_temp.Y + p_y_s));
                                        }

                                        s_temp_com.shape_points[1].Y = s_temp_com.shape_points[1].Y + p_y_s;
                                        s_temp_com.max_p.Y += p_y_s;
                                        break;
                                    case 3: // min_p.x
                                        // The left handle builds its point from min X and max Y;
                                        // only the X shift is written back, to point 0 and min_p.
                                        p_temp = new Point(s_temp_com.min_p.X, s_temp_com.max_p.Y);
                                        if (p_x_s > 0 && p_temp.X + p_x_s >= s_temp_com.max_p.X - 5)
                                        {
                                            p_x_s = p_x_s - ((p_temp.X + p_x_s) - (s_temp_com.max_p.X - 5));
                                        }
                                        else if ((p_temp.X + p_x_s) < 0)
                                        {
                                            p_x_s = p_x_s + (0 - (p_temp.X + p_x_s));
                                        }

                                        if (p_y_s > 0 && p_temp.Y + p_y_s >= s_temp_com.max_p.Y)
                                        {
                                            p_y_s = p_y_s - ((p_temp.Y + p_y_s) - (s_temp_com.max_p.Y - 5));
                                        }
                                        else if ((p_temp.Y + p_y_s) < 0)
                                        {
                                            p_y_s = p_y_s + (0 - (p_temp.Y + p_y_s));
                                        }

                                        s_temp_com.shape_points[0].X = s_temp_com.shape_points[0].X + p_x_s;
                                        s_temp_com.min_p.X += p_x_s;
                                        break;
                                }
                                // As for rectangles, the video copy is rebuilt after the handle is
                                // applied.
                                VideoReductionShape(ir_arry_shape_video, ir_arry_shape, index_stretch);
                                break;

                            // Free-form shapes (types 1 and 4) move one vertex and then rebuild
                            // the bounding box from every point, because any vertex may now be the
                            // extreme. This assumes points_len is at least 1.
                            case (int)FormMain.SHAPE_TYPE.M_LINES:
                            case (int)FormMain.SHAPE_TYPE.M_POLYGON:
                                // The vertex takes the shift clamped by the generic vertex test
                                // above.
                                s_temp_com.shape_points[(ir_stretch_point_index)].X += p_x_s;
                                s_temp_com.shape_points[(ir_stretch_point_index)].Y += p_y_s;

                                // The box is seeded from point 0 and the loop starts at 1.
                                int minX = s_temp_com.shape_points[0].X;
                                int maxX = s_temp_com.shape_points[0].X;
                                int minY, maxY;
                                minY = s_temp_com.shape_points[0].Y;
                                maxY = s_temp_com.shape_points[0].Y;
                                // Example: points (10,5), (40,30), (25,50) give min (10,5) and max
                                // (40,50).
                                for (int i = 1; i < s_temp_com.points_len; i++)
                                {
                                    if (minX > s_temp_com.shape_points[i].X)
                                    {
                                        minX = s_temp_com.shape_points[i].X;
                                    }
                                    if (maxX < s_temp_com.shape_points[i].X)
                                    {
                                        maxX = s_temp_com.shape_points[i].X;
                                    }

                                    if (minY > s_temp_com.shape_points[i].Y)
                                    {
                                        minY = s_temp_com.shape_points[i].Y;
                                    }
                                    if (maxY < s_temp_com.shape_points[i].Y)
                                    {
                                        maxY = s_temp_com.shape_points[i].Y;
                                    }
                                }

                                // The rebuilt box replaces the old one completely, so it may
                                // shrink as well as grow.
                                s_temp_com.min_p.X = minX;
                                s_temp_com.max_p.X = maxX;
                                s_temp_com.min_p.Y = minY;
                                s_temp_com.max_p.Y = maxY;
                                // The video copy is rebuilt from the updated points and box.
                                VideoReductionShape(ir_arry_shape_video, ir_arry_shape, index_stretch);
                                break;
                        }
                        // The shape stays selected; its drawn copy takes the clamped result.
                        ir_draw_shape.shape_points = rawShapeToShow(s_temp_com.shape_points);

                    }
                    else
                    {
                        // A release without a stretch in progress returns to the selected-shape
                        // state with nothing changed.
                        ir_is_stretch = false;
                        ir_is_stretch_down = false;

                        ir_cursor_code = FormMain.DRAW_CODE.fancyShape;
                    }
                }
                else if (ir_cursor_code == FormMain.DRAW_CODE.SelsectLabel)
                {
                    // A dragged label's anchor is clamped into the raw image before it is written
                    // back to the list entry.
                    if (ir_select_label.point_location.X < 0)
                    {
                        // Labels are clamped to irRawDataWidth and irRawDataHeight, not the matrix
                        // sizes used for shapes. Example: X 330 with width 320 becomes 319.
                        ir_select_label.point_location.X = 0;
                    }
                    else if (ir_select_label.point_location.X >= irRawDataWidth)
                    {
                        ir_select_label.point_location.X = irRawDataWidth - 1;
                    }
                    if (ir_select_label.point_location.Y < 0)
                    {
                        ir_select_label.point_location.Y = 0;
                    }
                    else if (ir_select_label.point_location.Y >= irRawDataHeight)
                    {
                        ir_select_label.point_location.Y = irRawDataHeight - 1;
                    }
                    // ir_m_fancy_num_label counts from 1, so the list slot is one less.
                    ir_arry_lable[ir_m_fancy_num_label - 1].point_location = ir_select_label.point_location;
                    pictureBox_display.Cursor = Cursors.Default;
                    // Label dragging ends on release; unlike shapes, the form returns to no cursor
                    // mode rather than a selected state.
                    ir_cursor_code = FormMain.DRAW_CODE.None;
                }
                else if (ir_cursor_code == FormMain.DRAW_CODE.SelsectPoint)
                {
                    // A release without both the move flag and the pressed flag is treated as a
                    // click: selection mode ends with no write-back.
                    if (!ir_is_move_point || !ir_is_move_point_down)
                    {
                        // The cursor and both flags are reset before returning, so the next press
                        // starts fresh.
                        pictureBox_display.Cursor = Cursors.Default;
                        ir_cursor_code = FormMain.DRAW_CODE.None;
                        ir_is_move_point = false;
                        ir_is_move_point_down = false;
                        return;
                    }

                    // Flags are cleared before the clamp and write-back that follow.
                    ir_is_move_point = false;
                    ir_is_move_point_down = false;

                    // Example: X -4 becomes 0 and X 325 with width 320 becomes 319.
                    if (ir_select_point.X < 0 || ir_select_point.X > irRawDataWidth - 1)
                    {
                        if (ir_select_point.X < 0)
                        {
                            ir_select_point.X = 0;
                        }
                        else
                        {
                            ir_select_point.X = irRawDataWidth - 1;
                        }
                    }

                    if (ir_select_point.Y < 0 || ir_select_point.Y > irRawDataHeight - 1)
                    {
                        if (ir_select_point.Y < 0)
                        {
                            ir_select_point.Y = 0;
                        }
                        else
                        {
                            ir_select_point.Y = irRawDataHeight - 1;
                        }
                    }

                    // The point's location is held in its first shape point; the slot is
                    // ir_m_fancy_num_point - 1.
                    ir_arry_point[ir_m_fancy_num_point - 1].shape_points[0].X = ir_select_point.X;
                    ir_arry_point[ir_m_fancy_num_point - 1].shape_points[0].Y = ir_select_point.Y;

                    pictureBox_display.Cursor = Cursors.Default;
                    // Point dragging ends in no cursor mode, as labels do.
                    ir_cursor_code = FormMain.DRAW_CODE.None;
                }
                else if (ir_cursor_code == FormMain.DRAW_CODE.SelsectArrow)
                {
                    // A release without both arrow flags set ends arrow selection with nothing
                    // written back.
                    if (!ir_is_move_arrow || !ir_is_move_arrow_down)
                    {
                        pictureBox_display.Cursor = Cursors.Default;
                        ir_cursor_code = FormMain.DRAW_CODE.None;
                        ir_is_move_arrow = false;
                        ir_is_move_arrow_down = false;
                        return;
                    }

                    ir_is_move_arrow = false;
                    ir_is_move_arrow_down = false;
                    // The drag preview stops drawing; the list entry below is marked drawn
                    // instead.
                    ir_select_arrow.is_draw = false;

                    int minX, maxX;
                    // The arrow's box is found by sorting its two end points on each axis.
                    if (ir_select_arrow.start_point.X < ir_select_arrow.end_point.X)
                    {
                        minX = ir_select_arrow.start_point.X;
                        maxX = ir_select_arrow.end_point.X;
                    }
                    else
                    {
                        maxX = ir_select_arrow.start_point.X;
                        minX = ir_select_arrow.end_point.X;
                    }

                    int minY, maxY;
                    if (ir_select_arrow.start_point.Y < ir_select_arrow.end_point.Y)
                    {
                        minY = ir_select_arrow.start_point.Y;
                        maxY = ir_select_arrow.end_point.Y;
                    }
                    else
                    {
                        maxY = ir_select_arrow.start_point.Y;
                        minY = ir_select_arrow.end_point.Y;
                    }

                    // An arrow is shifted as a whole, keeping its length and direction, until its
                    // box is inside the image. Only one side per axis is corrected. The upper
                    // bound allows a coordinate equal to the width, unlike the label and point
                    // clamps, which stop at width - 1.
                    if (minX < 0)
                    {
                        // minX is negative, so subtracting it moves both ends right by the
                        // overshoot.
                        ir_select_arrow.start_point.X -= minX;
                        ir_select_arrow.end_point.X -= minX;
                    }
                    else if (maxX > irRawDataWidth)
                    {
                        // Example: start (300,40), end (340,60), width 320 gives maxX 340, so both
                        // X values drop by 20 to (280,40) and (320,60).
                        ir_select_arrow.start_point.X -= (maxX - irRawDataWidth);
                        ir_select_arrow.end_point.X -= (maxX - irRawDataWidth);
                    }

                    if (minY < 0)
                    {
                        ir_select_arrow.start_point.Y -= minY;
                        ir_select_arrow.end_point.Y -= minY;
                    }
                    else if (maxY > irRawDataHeight)
                    {
                        ir_select_arrow.start_point.Y -= (maxY - irRawDataHeight);
                        ir_select_arrow.end_point.Y -= (maxY - irRawDataHeight);
                    }
                    // Both ends are copied to slot ir_m_fancy_num_arrow - 1, which counts from 1
                    // like the label and point slots.
                    ir_arry_arrow[ir_m_fancy_num_arrow - 1].start_point = ir_select_arrow.start_point;
                    ir_arry_arrow[ir_m_fancy_num_arrow - 1].end_point = ir_select_arrow.end_point;
                    // The list entry is marked for drawing again now that the preview copy is off.
                    ir_arry_arrow[ir_m_fancy_num_arrow - 1].is_draw = true;
                    pictureBox_display.Cursor = Cursors.Default;
                    ir_cursor_code = FormMain.DRAW_CODE.None;
                }
            }
        }

        /// <summary>
        /// Cancelling clears and hides the editor and ends label editing without adding a label;
        /// unlike OK it does not clear the label selection.
        /// </summary>
        private void pureLabelEdit1_AfterCancel(object sender, EventArgs e)
        {
            pureLabelEdit1.setText("");
            pureLabelEdit1.Hide();

            ir_is_edit_lable = false;
            IrUpdateButImg(FormMain.DOWN_CODE.Label, FormMain.DOWN_CODE.None);
        }

        /// <summary>
        /// OK saves the label when allowed, then resets the editor and the label tool the same way
        /// Cancel does.
        /// </summary>
        private void pureLabelEdit1_AfterOK(object sender, EventArgs e)
        {
            // An existing label (index not 0) is saved even with empty text, so clearing an edited
            // label still replaces it. A new label needs text that is not blank.
            if (pureLabelEdit1.text.Trim() != "" || ir_m_fancy_num_label != 0)
            {
                // AddLable receives the current label index, so an existing label is saved into
                // its place.
                AddLable(ir_m_fancy_num_label);
            }
            pureLabelEdit1.setText("");
            pureLabelEdit1.Hide();

            ir_is_edit_lable = false;
            // The label selection is cleared after saving, so the next click must select again.
            labelCancelSelect();
            IrUpdateButImg(FormMain.DOWN_CODE.Label, FormMain.DOWN_CODE.None);
        }

        /// <summary>
        /// Repaints the colour-bar image from FormMain's palette when the temperature-block flag is
        /// set, then sends the instruction.
        /// </summary>
        private void but_fixed_temp_Click(object sender, EventArgs e)
        {
            // The bar is rebuilt only when FormMain.is_tempBlock is set; otherwise only the
            // instruction is sent.
            if (FormMain.is_tempBlock)
            {
                // The colour bar is painted with the palette reversed, so the last palette entry
                // sits at row 0 (top). Each entry fills 7 pixels across one row, so lut_bitmap
                // must be at least 7 wide and as tall as bgr_pixels.
                int j = 0;
                // Example: with 256 palette entries, row 0 takes entry 255 and row 255 takes entry
                // 0.
                for (int i = FormMain.bgr_pixels.Length - 1; i >= 0; --i)
                {
                    for (int k = 0; k < 7; k++)
                    {
                        // The colour is built from the entry's r, g and b fields in that order and
                        // written one pixel at a time across the row.
                        lut_bitmap.SetPixel(k, j, Color.FromArgb(FormMain.bgr_pixels[i].r, FormMain.bgr_pixels[i].g, FormMain.bgr_pixels[i].b));
                    }
                    ++j;
                }
                // The picture box gets the repainted bitmap, so the new colours show.
                pictureBox_lut.Image = lut_bitmap;
            }
            // Both branches issue the same instruction; the flag does not change the call.
            if (ir_is_fixed_temp_w)
            {
                IrInstruction(1, false, 0);      // 关背景冻结画温度条
            }
            else
            {
                IrInstruction(1, false, 0);      // 开背景冻结画温度条
            }
        }

        /// <summary>
        /// Records a press on the colour bar for other handlers; nothing here clears is_lut_pic.
        /// </summary>
        private void pictureBox_lut_MouseDown(object sender, MouseEventArgs e)
        {
            // The flag is raised before the position is stored.
            is_lut_pic = true;
            // The Y of the press on the colour bar is stored in lut_press_y for later handlers.
            lut_press_y = e.Y;
        }
    }
}
