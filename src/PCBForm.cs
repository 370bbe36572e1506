/*
 * Handles pointer movement over a picture box that shows an image centred inside it, and acts
 * according to the current cursor mode. In drawing modes it writes the live pointer position into
 * the shape or arrow being drawn. In select and stretch modes it moves or reshapes the chosen
 * shape, label, point or arrow by the offset from the press point. Other modes only run the
 * M_isContain hit test. Control coordinates become displayed-image coordinates by subtracting half
 * the slack between the control size and imgShowWidth/imgShowHeight. The handler relies on press
 * flags, m_MouseDownPoint and 1-based selection indexes that are stored elsewhere in the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using SharpGL;
using SharpGL.SceneGraph.Primitives;
using SharpGL.SceneGraph.Core;


namespace LormeVel
{
    public partial class PCBForm : Form
    {
        /// <summary>
        /// Runs on each mouse move and only updates form state. It does not repaint.
        /// </summary>
        private void pictureBox_display_MouseMove(object sender, MouseEventArgs e)
        {
            // Each mode reads a different set of flags, so a mode change only takes effect on the
            // next move event.
            switch (cursor_code)
            {
                case DRAW_CODE.lines:
                    // Compares the previous stored vertex with the raw control location, which
                    // skips updates when they are equal. Indexing m_show_point_len - 1 needs
                    // m_show_point_len to be at least 1 in this mode. The polygon case checks
                    // this; this case does not.
                    if (is_draw == true && draw_shape.shape_points[m_show_point_len - 1].Equals(e.Location) != true)
                    {
                        // Puts the rubber-band endpoint in the slot after the committed points, in
                        // image space. For example, with a control width of 800 and an image width
                        // of 600 the margin is 100, so e.X = 350 is stored as X = 250.
                        draw_shape.shape_points[m_show_point_len].X = e.X - ((int)(pictureBox_display.Width - imgShowWidth) >> 1);
                        draw_shape.shape_points[m_show_point_len].Y = e.Y - ((int)(pictureBox_display.Height - imgShowHeight) >> 1);
                        // Counting the live slot in points_len makes the moving endpoint part of
                        // the shape without advancing m_show_point_len, so the next move
                        // overwrites the same slot.
                        draw_shape.points_len = m_show_point_len + 1;
                    }
                    break;
                // For a rectangle, the current corner goes to the live slot and the press point,
                // converted to image space, goes to slot 0.
                case DRAW_CODE.Rect:
                    if (is_draw == true)
                    {
                        draw_shape.shape_points[m_show_point_len].X = e.X - ((int)(pictureBox_display.Width - imgShowWidth) >> 1);
                        draw_shape.shape_points[m_show_point_len].Y = e.Y - ((int)(pictureBox_display.Height - imgShowHeight) >> 1);
                        Point p = new Point(m_MouseDownPoint.X - ((int)(pictureBox_display.Width - imgShowWidth) >> 1), m_MouseDownPoint.Y - ((int)(pictureBox_display.Height - imgShowHeight) >> 1));
                        draw_shape.shape_points[0].X = p.X;
                        draw_shape.shape_points[0].Y = p.Y;

                        // The swaps below work only on slots 0 and 1, so the corner written above
                        // takes part only when m_show_point_len is 1.
                        int temp = 0;

                        // Normalises the box so that slot 0 holds the smaller X and Y. For
                        // example, a press at (300,200) and a pointer at (150,260) give slot 0 =
                        // (150,200) and slot 1 = (300,260), whatever direction the user dragged.
                        if (draw_shape.shape_points[0].X > draw_shape.shape_points[1].X)
                        {
                            temp = draw_shape.shape_points[0].X;
                            draw_shape.shape_points[0].X = draw_shape.shape_points[1].X;
                            draw_shape.shape_points[1].X = temp;
                        }
                        if (draw_shape.shape_points[0].Y > draw_shape.shape_points[1].Y)
                        {
                            temp = draw_shape.shape_points[0].Y;
                            draw_shape.shape_points[0].Y = draw_shape.shape_points[1].Y;
                            draw_shape.shape_points[1].Y = temp;
                        }
                        draw_shape.points_len = m_show_point_len + 1;
                    }
                    break;
                // An ellipse keeps its first point as given and only moves the live point, with no
                // normalisation.
                case DRAW_CODE.Elipse:
                    if (is_draw == true)
                    {
                        draw_shape.shape_points[m_show_point_len].X = e.X - ((int)(pictureBox_display.Width - imgShowWidth) >> 1);
                        draw_shape.shape_points[m_show_point_len].Y = e.Y - ((int)(pictureBox_display.Height - imgShowHeight) >> 1);
                        draw_shape.points_len = m_show_point_len + 1;
                    }
                    break;
                case DRAW_CODE.Polygon:
                    // The m_show_point_len != 0 check makes sure a previous vertex exists before
                    // it is read at index m_show_point_len - 1.
                    if (is_draw == true && m_show_point_len != 0 && draw_shape.shape_points[m_show_point_len - 1].Equals(e.Location) != true)
                    {
                        draw_shape.shape_points[m_show_point_len].X = e.X - ((int)(pictureBox_display.Width - imgShowWidth) >> 1);
                        draw_shape.shape_points[m_show_point_len].Y = e.Y - ((int)(pictureBox_display.Height - imgShowHeight) >> 1);
                        draw_shape.points_len = m_show_point_len + 1;
                    }
                    break;
                case DRAW_CODE.Arrow:
                    // Only the arrow's end point follows the pointer. Its start point is left as
                    // it was, and is_draw on select_arrow is set.
                    if (is_arrow_draw == true)
                    {
                        select_arrow.end_point = new Point(e.X - ((int)(pictureBox_display.Width - imgShowWidth) >> 1), e.Y - ((int)(pictureBox_display.Height - imgShowHeight) >> 1));
                        select_arrow.is_draw = true;
                    }
                    break;
                case DRAW_CODE.None:
                    // The hover readout is enabled only when the pointer is not over anything
                    // M_isContain reports.
                    if (!M_isContain(e.Location))
                        is_show_point_temp = true;
                    else
                        is_show_point_temp = false;

                    // Both the mainData.IsPointTemp setting and the hover test must allow the
                    // readout.
                    if (mainData.IsPointTemp && is_show_point_temp)
                    {
                        Point temp = e.Location;
                        if (irMatrixRawDataHeight > irMatrixRawDataWidth)
                        {
                            // The readout is placed 10 pixels right of and below the pointer, in
                            // image space. Dividing by 2 gives the same margin as the >> 1 used
                            // elsewhere when the slack is not negative.
                            point_temp_location.X = temp.X + 10 - (int)(pictureBox_display.Width - imgShowWidth) / 2;
                            point_temp_location.Y = temp.Y + 10 - (int)(pictureBox_display.Height - imgShowHeight) / 2;
                        }
                        else
                        {
                            point_temp_location.X = temp.X + 10 - (int)(pictureBox_display.Width - imgShowWidth) / 2;
                            point_temp_location.Y = temp.Y + 10 - (int)(pictureBox_display.Height - imgShowHeight) / 2;
                        }
                        // ShowToBit maps the control location to raw matrix coordinates. The
                        // result is then clamped to 0..width-1 and 0..height-1; for example, with
                        // irMatrixRawDataWidth = 160 a mapped X of 170 becomes 159.
                        point_raw_location = ShowToBit(temp);
                        if (point_raw_location.X < 0)
                            point_raw_location.X = 0;
                        if (point_raw_location.X > irMatrixRawDataWidth - 1)
                            point_raw_location.X = irMatrixRawDataWidth - 1;
                        if (point_raw_location.Y < 0)
                            point_raw_location.Y = 0;
                        if (point_raw_location.Y > irMatrixRawDataHeight - 1)
                            point_raw_location.Y = irMatrixRawDataHeight - 1;
                    }
                    break;
                case DRAW_CODE.SelsectShape:
                    // Moving works only while the press flag is set. is_move records that an
                    // actual drag happened.
                    if (is_move_down == true)
                    {
                        m_MouseDownPoint_move = e.Location;
                        is_move = true;
                        // m_selected_num is 1-based. The shape's stored points are converted to
                        // display space again on every move, so cur_x/cur_y is the total offset
                        // since the press, not a per-event step, and rounding does not add up.
                        SHAPE_COM select_cur = arry_shape[m_selected_num - 1];
                        Point[] shapepoint = rawShapeToShow(select_cur.shape_points);
                        int margin_x = (int)(pictureBox_display.Width - imgShowWidth) >> 1;
                        int margin_y = (int)(pictureBox_display.Height - imgShowHeight) >> 1;
                        int cur_x = e.X - m_MouseDownPoint.X;
                        int cur_y = e.Y - m_MouseDownPoint.Y;

                        // The bounding box of draw_shape, in picture coordinates, is used to keep
                        // the moved shape inside the displayed image.
                        Point max_p = rawMPointToPic(draw_shape.max_p);
                        Point min_p = rawMPointToPic(draw_shape.min_p);
                        // If the offset would push the box past an edge, it is cut so the box ends
                        // one pixel inside that edge. For example, with margin_x 100, imgShowWidth
                        // 600, max_p.X 650 and cur_x 80: 730 > 700, so cur_x becomes 700 - 650 - 1
                        // = 49.
                        if (max_p.X + cur_x > imgShowWidth + margin_x)
                            cur_x = imgShowWidth + margin_x - max_p.X - 1;
                        else if ((min_p.X + cur_x) < (margin_x))
                            cur_x = margin_x - min_p.X + 1;

                        // Vertical clamping uses the same rule, with imgShowHeight and margin_y.
                        if (max_p.Y + cur_y > imgShowHeight + margin_y)
                            cur_y = imgShowHeight + margin_y - max_p.Y - 1;
                        else if ((min_p.Y + cur_y) < (margin_y))
                            cur_y = margin_y - min_p.Y + 1;
                        // Only the first draw_shape.points_len points are rewritten. This assumes
                        // the selected shape has at least that many points.
                        for (int i = 0; i < draw_shape.points_len; i++)
                        {
                            draw_shape.shape_points[i].X = shapepoint[i].X + cur_x;
                            draw_shape.shape_points[i].Y = shapepoint[i].Y + cur_y;
                        }
                    }
                    break;
                // In fancy mode the hover readout is switched off and only the hit test runs.
                case DRAW_CODE.fancyShape:
                    is_show_point_temp = false;
                    M_isContain(e.Location);
                    break;
                case DRAW_CODE.deleteShape:
                    M_isContain(e.Location);
                    break;
                case DRAW_CODE.stretchShape:
                    // Reshaping happens only while the stretch press flag is set. Otherwise the
                    // move is just a hover hit test, which updates whatever handle or shape is
                    // under the pointer.
                    if (is_stretch_down == true)
                    {
                        m_MouseDownPoint_move = e.Location;
                        is_stretch = true;
                        int margin_x = (int)(pictureBox_display.Width - imgShowWidth) >> 1;
                        int margin_y = (int)(pictureBox_display.Height - imgShowHeight) >> 1;
                        // Moves outside the displayed image are ignored, so the shape keeps its
                        // last valid form instead of being dragged off the picture.
                        if (!(e.X < margin_x || e.X > imgShowWidth + margin_x || e.Y < margin_y || e.Y > imgShowHeight + margin_y))
                        {
                            int cur_x = e.X - m_MouseDownPoint.X;
                            int cur_y = e.Y - m_MouseDownPoint.Y;
                            SHAPE_COM select_cur = arry_shape[m_selected_num - 1];
                            // The stored raw points are converted to display space on each move
                            // and the total offset from the press is applied, so repeated events
                            // do not add up.
                            Point[] tempPoints = rawShapeToShow(select_cur.shape_points);
                            switch (select_cur.shape_type)
                            {
                                // Types 1 and 4 move only the grabbed vertex, by both offsets.
                                case 1:
                                    tempPoints[stretch_point_index].X += cur_x;
                                    tempPoints[stretch_point_index].Y += cur_y;
                                    break;
                                // Type 2 is kept as two corners in slots 0 and 1 with eight
                                // handles. Even handles 0, 2, 4 and 6 move one X and one Y. Odd
                                // handles 1, 3, 5 and 7 move only Y0, X1, Y1 or X0 respectively.
                                case 2:
                                    {
                                        switch (stretch_point_index)
                                        {
                                            case 0:
                                                {
                                                    tempPoints[0].X += cur_x;
                                                    tempPoints[0].Y += cur_y;
                                                    break;
                                                }
                                            case 1:
                                                {
                                                    tempPoints[0].Y += cur_y;
                                                    break;
                                                }
                                            case 2:
                                                {
                                                    tempPoints[1].X += cur_x;
                                                    tempPoints[0].Y += cur_y;
                                                    break;
                                                }
                                            case 3:
                                                {
                                                    tempPoints[1].X += cur_x;
                                                    break;
                                                }
                                            case 4:
                                                {
                                                    tempPoints[1].X += cur_x;
                                                    tempPoints[1].Y += cur_y;
                                                    break;
                                                }
                                            case 5:
                                                {
                                                    tempPoints[1].Y += cur_y;
                                                    break;
                                                }
                                            case 6:
                                                {
                                                    tempPoints[0].X += cur_x;
                                                    tempPoints[1].Y += cur_y;
                                                    break;
                                                }
                                            case 7:
                                                {
                                                    tempPoints[0].X += cur_x;
                                                    break;
                                                }
                                        }
                                        break;
                                    }
                                // Type 3 has four handles, and each one moves a single coordinate:
                                // 0 moves Y0, 1 moves X1, 2 moves Y1 and 3 moves X0.
                                case 3:
                                    {
                                        switch (stretch_point_index)
                                        {
                                            case 0:
                                                {
                                                    tempPoints[0].Y += cur_y;
                                                    break;
                                                }
                                            case 1:
                                                {
                                                    tempPoints[1].X += cur_x;
                                                    break;
                                                }
                                            case 2:
                                                {
                                                    tempPoints[1].Y += cur_y;
                                                    break;
                                                }
                                            case 3:
                                                {
                                                    tempPoints[0].X += cur_x;
                                                    break;
                                                }
                                        }
                                        break;
                                    }
                                case 4:
                                    tempPoints[stretch_point_index].X += cur_x;
                                    tempPoints[stretch_point_index].Y += cur_y;
                                    break;
                            }
                            // Copies the first points_len adjusted points into draw_shape. The
                            // stored shape itself is left unchanged by this handler.
                            for (int i = 0; i < draw_shape.points_len; i++)
                            {
                                draw_shape.shape_points[i] = tempPoints[i];
                            }
                        }
                    }
                    else
                    {
                        M_isContain(e.Location);
                    }
                    break;
                // Label dragging runs on every move in this mode, with no press flag, and always
                // uses the offset from m_MouseDownPoint.
                case DRAW_CODE.SelsectLabel:
                    {
                        int cur_x = e.X - m_MouseDownPoint.X;
                        int cur_y = e.Y - m_MouseDownPoint.Y;

                        // Flips the screen offset to match the mirroring of the display.
                        if (isYRoll)
                            cur_y = -cur_y;
                        if (isXRoll)
                            cur_x = -cur_x;

                        // Rotates the offset back into the unrotated orientation. At 90 degrees a
                        // drag of (+5,+2) becomes (2,-5); at 270 it becomes (-2,5).
                        switch (RotateAngle)
                        {
                            case 90:
                                int temp1 = cur_x;
                                cur_x = cur_y;
                                cur_y = -temp1;
                                break;
                            case 180:
                                cur_x = -cur_x;
                                cur_y = -cur_y;
                                break;
                            case 270:
                                int temp2 = cur_y;
                                cur_y = cur_x;
                                cur_x = -temp2;
                                break;
                        }

                        Point loca_raw, loca_raw1;
                        // The label's raw location is mapped to the picture, shifted there, and
                        // mapped back with ShowToBit. Only select_label changes; arry_lable keeps
                        // the original position.
                        loca_raw = rawMPointToPic(arry_lable[m_fancy_num_label - 1].point_location);
                        loca_raw1 = new Point(loca_raw.X + cur_x, loca_raw.Y + cur_y);
                        loca_raw = ShowToBit(loca_raw1);
                        select_label.point_location = loca_raw;
                    }
                    break;
                case DRAW_CODE.SelsectPoint:
                    {
                        // Points are moved only after a press on one. Otherwise the move is a
                        // hover hit test.
                        if (is_move_point_down == true)
                        {
                            is_move_point = true;

                            int cur_x = e.X - m_MouseDownPoint.X;
                            int cur_y = e.Y - m_MouseDownPoint.Y;

                            if (isYRoll)
                                cur_y = -cur_y;
                            if (isXRoll)
                                cur_x = -cur_x;

                            switch (RotateAngle)
                            {
                                case 90:
                                    int temp1 = cur_x;
                                    cur_x = cur_y;
                                    cur_y = -temp1;
                                    break;
                                case 180:
                                    cur_x = -cur_x;
                                    cur_y = -cur_y;
                                    break;
                                case 270:
                                    int temp2 = cur_y;
                                    cur_y = cur_x;
                                    cur_x = -temp2;
                                    break;
                            }

                            Point loca_raw, loca_raw1;
                            // The first vertex of the selected point, at 1-based index
                            // m_fancy_num_point, is shifted in picture space, and the raw result
                            // is written to select_point.
                            loca_raw = rawMPointToPic(arry_point[m_fancy_num_point - 1].shape_points[0]);
                            loca_raw1 = new Point(loca_raw.X + cur_x, loca_raw.Y + cur_y);
                            loca_raw = ShowToBit(loca_raw1);
                            select_point.X = loca_raw.X;
                            select_point.Y = loca_raw.Y;
                        }
                        else
                        {
                            M_isContain(e.Location);
                        }
                    }
                    break;
                case DRAW_CODE.SelsectArrow:
                    {
                        // Arrows follow the same press-gated pattern, with both ends shifted by
                        // the same corrected offset.
                        if (is_move_arrow_down == true)
                        {
                            is_move_arrow = true;

                            int cur_x = e.X - m_MouseDownPoint.X;
                            int cur_y = e.Y - m_MouseDownPoint.Y;

                            if (isYRoll)
                                cur_y = -cur_y;
                            if (isXRoll)
                                cur_x = -cur_x;

                            switch (RotateAngle)
                            {
                                case 90:
                                    int temp1 = cur_x;
                                    cur_x = cur_y;
                                    cur_y = -temp1;
                                    break;
                                case 180:
                                    cur_x = -cur_x;
                                    cur_y = -cur_y;
                                    break;
                                case 270:
                                    int temp2 = cur_y;
                                    cur_y = cur_x;
                                    cur_x = -temp2;
                                    break;
                            }

                            Point loca_raw_s, loca_raw_e, loca_raw_s1, loca_raw_e1;
                            loca_raw_s = rawMPointToPic(arry_arrow[m_fancy_num_arrow - 1].start_point);
                            loca_raw_s1 = new Point(loca_raw_s.X + cur_x, loca_raw_s.Y + cur_y);
                            loca_raw_s = ShowToBit(loca_raw_s1);
                            loca_raw_e = rawMPointToPic(arry_arrow[m_fancy_num_arrow - 1].end_point);
                            loca_raw_e1 = new Point(loca_raw_e.X + cur_x, loca_raw_e.Y + cur_y);
                            loca_raw_e = ShowToBit(loca_raw_e1);

                            // The stored arrow's is_draw flag is cleared and select_arrow is set
                            // with the moved ends, so the arrow being dragged appears only through
                            // select_arrow.
                            arry_arrow[m_fancy_num_arrow - 1].is_draw = false;

                            select_arrow.start_point = loca_raw_s;
                            select_arrow.end_point = loca_raw_e;
                            select_arrow.is_draw = true;
                        }
                        else
                        {
                            M_isContain(e.Location);
                        }
                    }
                    break;
                // These fancy and delete modes only hit-test the pointer, so the item under it is
                // tracked for the next click.
                case DRAW_CODE.fancyLabel:
                case DRAW_CODE.deleteLabel:
                case DRAW_CODE.fancyPoint:
                case DRAW_CODE.deletePoint:
                case DRAW_CODE.fancyArrow:
                case DRAW_CODE.deleteArrow:
                    M_isContain(e.Location);
                    break;
                default:
                    break;
            }
        }
    }
}
