/*
 * Hit-tests the mouse against the overlay drawn on the infrared picture, and adds, turns and
 * removes the overlay's shapes, text labels, single points and arrows. Four coordinate spaces meet
 * here: picture-box pixels with a centring margin, the shown image without that margin, the raw
 * matrix in shown orientation (irMatrixRawData sizes), and the sensor orientation (irRawData
 * sizes). rawMPointToPic, ShowToBit, rawToBit and ReductionPoint move points between them. Shapes
 * live in ir_arry_shape in shown orientation, with a sensor-orientation twin in
 * ir_arry_shape_video. Labels, points and arrows are stored in sensor orientation and are turned
 * and mirrored again on every hit test. M_isContain writes the shared hover state (cursor,
 * ir_cursor_code, ir_stretch_point_index and the ir_m_fancy_num family), which the delete methods
 * later read as 1-based indexes; each delete shifts the later entries of its array down by one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LormeVel
{
    public partial class IrForm : Form
    {
        /// <summary>
        /// Decides what the pointer at e (picture-box pixels) is over and prepares the next mouse
        /// action. It sets pictureBox_display.Cursor and ir_cursor_code, plus
        /// ir_stretch_point_index for a handle, and returns true on the first hit. The checks run
        /// in a fixed priority: the selected shape's delete icon, then its handles, then every
        /// shape body, then the label delete icon and label boxes, then the point delete icon and
        /// points, and last the arrow delete icon and arrows. Reordering these blocks changes which
        /// item wins where items overlap.
        /// </summary>
        private bool M_isContain(Point e)
        {

            // Shapes are checked only when at least one exists; an empty table goes straight on to
            // the labels.
            if (ir_arry_shape_len > 0)
            {
                // After rawToShowPic these arrays are compared directly with e, so they hold
                // picture-box pixels.
                System.Drawing.Point[] shape_points, points;

                // ir_m_selected_num is the selected shape's shape_flag, and 0 means none. The shape
                // is found by that flag, because slot order and flag need not match.
                if (SelectedShapeIndex() >= 0)
                {
                    // The selected shape's own icon and handles are tested before any shape body,
                    // so they win wherever they overlap another shape.
                    SHAPE_COM nowOpsShape = ir_arry_shape[SelectedShapeIndex()];
                    // Collects handle positions in data coordinates for the ellipse and rectangle
                    // cases; the line and polygon cases use their vertices directly as handles.
                    List<Point> list_points = new List<Point>();
                    switch (nowOpsShape.shape_type)
                    {
                        case (int)FormMain.SHAPE_TYPE.M_LINES:
                            shape_points = rawToShowPic(nowOpsShape.shape_points, nowOpsShape.points_len);
                            // The polyline's delete icon is placed from its last two screen
                            // vertices, so at least two vertices are needed here. A hit means both
                            // |dx| and |dy| are below 6, an 11 × 11 pixel square around the icon
                            // centre; every icon and handle test in this method uses that window
                            // except the single-point test.
                            Point p = calculationPosition(shape_points[shape_points.Length - 2], shape_points[shape_points.Length - 1], 5, 8);
                            int size = Math.Abs(e.X - p.X);
                            if (Math.Abs(e.Y - p.Y) < 6 && size < 6)
                            {
                                pictureBox_display.Cursor = System.Windows.Forms.Cursors.Hand;
                                ir_cursor_code = FormMain.DRAW_CODE.deleteShape;
                                return true;
                            }
                            // Cleared before the vertex scan, so that if nothing below matches,
                            // the shape part leaves a plain cursor and no pending action.
                            pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                            ir_cursor_code = FormMain.DRAW_CODE.None;

                            // Every vertex is a stretch handle. The first vertex in array order
                            // that matches wins, and its index goes to ir_stretch_point_index so
                            // the drag knows which vertex to move.
                            for (int i = 0; i < shape_points.Length; i++)
                            {
                                size = Math.Abs(e.X - shape_points[i].X);
                                if (Math.Abs(e.Y - shape_points[i].Y) < 6 && size < 6)
                                {
                                    pictureBox_display.Cursor = System.Windows.Forms.Cursors.NoMove2D;
                                    ir_cursor_code = FormMain.DRAW_CODE.stretchShape;
                                    ir_stretch_point_index = i;
                                    return true;
                                }
                                pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                                ir_cursor_code = FormMain.DRAW_CODE.None;
                            }
                            break;
                        case (int)FormMain.SHAPE_TYPE.M_ELIPSE:

                            shape_points = rawToShowPic(nowOpsShape.shape_points, nowOpsShape.points_len);
                            // The ellipse's delete icon is drawn inside the top-right corner of its
                            // box. For example, screen corners (40,20)-(100,60) give an icon centre
                            // of (93,28).
                            Point p1 = new Point(shape_points[1].X - 15 + 8, shape_points[0].Y + 8);
                            size = Math.Abs(e.X - p1.X);

                            if (Math.Abs(e.Y - p1.Y) < 6 && size < 6)
                            {
                                pictureBox_display.Cursor = System.Windows.Forms.Cursors.Hand;
                                ir_cursor_code = FormMain.DRAW_CODE.deleteShape;
                                return true;
                            }
                            pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                            ir_cursor_code = FormMain.DRAW_CODE.None;
                            // Half the box size, by a shift that floors for non-negative values.
                            // For a box from (10,20) to (51,40) in data coordinates, size_x is 20
                            // and size_y is 10. The handles below then land at (30,20), (51,30),
                            // (30,40) and (10,30), assuming point 0 is the min corner and point 1
                            // the max, as AddShape stores them.
                            int size_x = (nowOpsShape.max_p.X - nowOpsShape.min_p.X) >> 1;
                            int size_y = (nowOpsShape.max_p.Y - nowOpsShape.min_p.Y) >> 1;
                            // Four edge-midpoint handles in data coordinates, in this order: 0
                            // top, 1 right, 2 bottom, 3 left, as MouseMove and MouseUp number the
                            // ellipse's. The cursor switch below depends on this order.
                            Point cp = new Point(nowOpsShape.shape_points[0].X + size_x, nowOpsShape.shape_points[0].Y);
                            list_points.Add(cp);
                            cp = new Point(nowOpsShape.shape_points[1].X, nowOpsShape.shape_points[0].Y + size_y);
                            list_points.Add(cp);
                            cp = new Point(nowOpsShape.shape_points[0].X + size_x, nowOpsShape.shape_points[1].Y);
                            list_points.Add(cp);
                            cp = new Point(nowOpsShape.shape_points[0].X, nowOpsShape.shape_points[0].Y + size_y);
                            list_points.Add(cp);


                            // Handles are built in data coordinates and converted only now, so the
                            // 6-pixel window keeps the same size on screen whatever the zoom.
                            shape_points = rawToShowPic(list_points.ToArray(), list_points.Count);
                            for (int i = 0; i < shape_points.Length; i++)
                            {
                                size = Math.Abs(e.X - shape_points[i].X);
                                if (Math.Abs(e.Y - shape_points[i].Y) < 6 && size < 6)
                                {
                                    // Top and bottom handles resize vertically; left and right
                                    // handles resize horizontally.
                                    switch (i)
                                    {
                                        case 0:
                                        case 2:
                                            pictureBox_display.Cursor = System.Windows.Forms.Cursors.SizeNS;
                                            break;
                                        case 1:
                                        case 3:
                                            pictureBox_display.Cursor = System.Windows.Forms.Cursors.SizeWE;
                                            break;
                                    }
                                    ir_cursor_code = FormMain.DRAW_CODE.stretchShape;
                                    ir_stretch_point_index = i;
                                    return true;
                                }
                                pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                                ir_cursor_code = FormMain.DRAW_CODE.None;
                            }
                            break;
                        case (int)FormMain.SHAPE_TYPE.M_RECT:
                            shape_points = rawToShowPic(nowOpsShape.shape_points, nowOpsShape.points_len);
                            // The rectangle's delete icon sits just outside its right edge, offset
                            // by (+13, +3) from (right, top).
                            Point p2 = new Point(shape_points[1].X + 5 + 8, shape_points[0].Y - 5 + 8);
                            size = Math.Abs(e.X - p2.X);

                            if (Math.Abs(e.Y - p2.Y) < 6 && size < 6)
                            {
                                pictureBox_display.Cursor = System.Windows.Forms.Cursors.Hand;
                                ir_cursor_code = FormMain.DRAW_CODE.deleteShape;
                                return true;
                            }
                            pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                            ir_cursor_code = FormMain.DRAW_CODE.None;
                            // Same half sizes as for the ellipse. With the box (10,20)-(50,40),
                            // the eight handles are (10,20), (30,20), (50,20), (50,30), (50,40),
                            // (30,40), (10,40) and (10,30).
                            size_x = (nowOpsShape.max_p.X - nowOpsShape.min_p.X) >> 1;
                            size_y = (nowOpsShape.max_p.Y - nowOpsShape.min_p.Y) >> 1;
                            // Eight handles going clockwise from the top-left corner: 0 TL, 1 top,
                            // 2 TR, 3 right, 4 BR, 5 bottom, 6 BL, 7 left, as MouseMove and MouseUp
                            // number the rectangle's. Opposite handles share a resize cursor.
                            cp = new Point(nowOpsShape.shape_points[0].X, nowOpsShape.shape_points[0].Y);
                            list_points.Add(cp);
                            cp = new Point(nowOpsShape.shape_points[0].X + size_x, nowOpsShape.shape_points[0].Y);
                            list_points.Add(cp);
                            cp = new Point(nowOpsShape.shape_points[1].X, nowOpsShape.shape_points[0].Y);
                            list_points.Add(cp);
                            cp = new Point(nowOpsShape.shape_points[1].X, nowOpsShape.shape_points[0].Y + size_y);
                            list_points.Add(cp);
                            cp = new Point(nowOpsShape.shape_points[1].X, nowOpsShape.shape_points[1].Y);
                            list_points.Add(cp);
                            cp = new Point(nowOpsShape.shape_points[0].X + size_x, nowOpsShape.shape_points[1].Y);
                            list_points.Add(cp);
                            cp = new Point(nowOpsShape.shape_points[0].X, nowOpsShape.shape_points[1].Y);
                            list_points.Add(cp);
                            cp = new Point(nowOpsShape.shape_points[0].X, nowOpsShape.shape_points[0].Y + size_y);
                            list_points.Add(cp);

                            shape_points = rawToShowPic(list_points.ToArray(), list_points.Count);
                            for (int i = 0; i < shape_points.Length; i++)
                            {
                                size = Math.Abs(e.X - shape_points[i].X);
                                if (Math.Abs(e.Y - shape_points[i].Y) < 6 && size < 6)
                                {
                                    // Corners 0 and 4 lie on the top-left to bottom-right diagonal
                                    // and take the NW-SE cursor; corners 2 and 6 take the NE-SW
                                    // one.
                                    switch (i)
                                    {
                                        case 0:
                                        case 4:
                                            pictureBox_display.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
                                            break;
                                        case 1:
                                        case 5:
                                            pictureBox_display.Cursor = System.Windows.Forms.Cursors.SizeNS;
                                            break;
                                        case 2:
                                        case 6:
                                            pictureBox_display.Cursor = System.Windows.Forms.Cursors.SizeNESW;
                                            break;
                                        case 3:
                                        case 7:
                                            pictureBox_display.Cursor = System.Windows.Forms.Cursors.SizeWE;
                                            break;
                                        default:

                                            break;
                                    }
                                    ir_cursor_code = FormMain.DRAW_CODE.stretchShape;
                                    ir_stretch_point_index = i;
                                    return true;
                                }
                                pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                                ir_cursor_code = FormMain.DRAW_CODE.None;
                            }
                            break;
                        case (int)FormMain.SHAPE_TYPE.M_POLYGON:
                            {
                                // A polygon is handled like a polyline: a delete icon placed from
                                // its last two vertices, then one stretch handle per vertex with
                                // the NoMove2D cursor.
                                shape_points = rawToShowPic(nowOpsShape.shape_points, nowOpsShape.points_len);
                                Point p3 = calculationPosition(shape_points[shape_points.Length - 2], shape_points[shape_points.Length - 1], 5, 8);
                                size = Math.Abs(e.X - p3.X);
                                if (Math.Abs(e.Y - p3.Y) < 6 && size < 6)
                                {
                                    pictureBox_display.Cursor = System.Windows.Forms.Cursors.Hand;
                                    ir_cursor_code = FormMain.DRAW_CODE.deleteShape;
                                    return true;
                                }
                                pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                                ir_cursor_code = FormMain.DRAW_CODE.None;

                                for (int i = 0; i < shape_points.Length; i++)
                                {
                                    size = Math.Abs(e.X - shape_points[i].X);
                                    if (Math.Abs(e.Y - shape_points[i].Y) < 6 && size < 6)
                                    {
                                        pictureBox_display.Cursor = System.Windows.Forms.Cursors.NoMove2D;
                                        ir_cursor_code = FormMain.DRAW_CODE.stretchShape;
                                        ir_stretch_point_index = i;
                                        return true;
                                    }
                                    pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                                    ir_cursor_code = FormMain.DRAW_CODE.None;
                                }
                            }
                            break;
                    }
                }
                // Body scan over every shape in slot order, reached when the selected shape's icon
                // and handles miss. The first shape whose body contains e wins, and later shapes
                // are not tested. Each miss zeroes ir_m_fancy_num, so the check after the switch
                // sees only the current shape's result.
                for (int j = 0; j < ir_arry_shape_len; j++)
                {
                    SHAPE_COM tmpShape = ir_arry_shape[j];
                    switch (tmpShape.shape_type)
                    {
                        case (int)FormMain.SHAPE_TYPE.M_LINES:
                            points = rawToShowPic(tmpShape.shape_points, tmpShape.points_len);

                            // A polyline is hit when e lies within 2 pixels of any segment between
                            // consecutive vertices. The break keeps the hit state, so the next
                            // segment's miss cannot clear it.
                            for (int i = 1; i < points.Length; i++)
                            {
                                if (RallefenUtils.MyShapeCompute.GetPointIsInLine(e, points[i - 1], points[i], 2))
                                {
                                    // SizeAll marks a body that can be dragged; ir_m_fancy_num
                                    // takes the shape's 1-based slot number.
                                    pictureBox_display.Cursor = System.Windows.Forms.Cursors.SizeAll;
                                    ir_m_fancy_num = tmpShape.shape_index;
                                    ir_cursor_code = FormMain.DRAW_CODE.fancyShape;
                                    break;
                                }
                                pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                                ir_cursor_code = FormMain.DRAW_CODE.None;
                                ir_m_fancy_num = 0;
                            }
                            break;
                        case (int)FormMain.SHAPE_TYPE.M_RECT:

                            shape_points = rawToShowPic(tmpShape.shape_points, tmpShape.points_len);
                            // Inclusive box test in screen pixels. It relies on point 0 being the
                            // top-left corner and point 1 the bottom-right, the order AddShape and
                            // RotateShape store.
                            if (e.X >= shape_points[0].X && e.X <= shape_points[1].X && e.Y >= shape_points[0].Y && e.Y <= shape_points[1].Y)
                            {
                                pictureBox_display.Cursor = System.Windows.Forms.Cursors.SizeAll;
                                ir_m_fancy_num = tmpShape.shape_index;
                                ir_cursor_code = FormMain.DRAW_CODE.fancyShape;
                            }
                            else
                            {
                                pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                                ir_cursor_code = FormMain.DRAW_CODE.None;
                                ir_m_fancy_num = 0;
                            }
                            break;

                        case (int)FormMain.SHAPE_TYPE.M_ELIPSE:
                            shape_points = rawToShowPic(tmpShape.shape_points, tmpShape.points_len);
                            // The ellipse inscribed in the screen box is tested with a
                            // GraphicsPath, which is disposed right after the test.
                            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
                            path.Reset();
                            path.AddEllipse(shape_points[0].X, shape_points[0].Y, shape_points[1].X - shape_points[0].X, shape_points[1].Y - shape_points[0].Y);
                            path.CloseFigure();

                            if (path.IsVisible(e.X, e.Y))
                            {
                                pictureBox_display.Cursor = System.Windows.Forms.Cursors.SizeAll;
                                ir_m_fancy_num = tmpShape.shape_index;
                                ir_cursor_code = FormMain.DRAW_CODE.fancyShape;
                            }
                            else
                            {
                                pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                                ir_cursor_code = FormMain.DRAW_CODE.None;
                                ir_m_fancy_num = 0;
                            }
                            path.Dispose();
                            break;
                        case (int)FormMain.SHAPE_TYPE.M_POLYGON:
                            points = rawToShowPic(tmpShape.shape_points, tmpShape.points_len);
                            // The polygon test receives the screen vertices together with
                            // points_len.
                            if (Contains(new Point(e.X, e.Y), points, tmpShape.points_len))
                            {
                                pictureBox_display.Cursor = System.Windows.Forms.Cursors.SizeAll;
                                ir_m_fancy_num = tmpShape.shape_index;
                                ir_cursor_code = FormMain.DRAW_CODE.fancyShape;
                            }
                            else
                            {
                                pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                                ir_cursor_code = FormMain.DRAW_CODE.None;
                                ir_m_fancy_num = 0;
                            }
                            break;
                    }
                    // shape_index is 1-based, so any non-zero value here means the current shape
                    // was hit.
                    if (ir_m_fancy_num != 0)
                        return true;
                }
            }
            //标签
            if (ir_arry_lable_len > 0)
            {
                //红点
                if (ir_m_fancy_num_label > 0)
                {
                    //对角点的像素
                    Point p_point = ir_select_label.point_location;
                    // Labels are stored in sensor orientation. The selected label's corner is
                    // therefore turned by ir_RotateAngle (codes 1, 2 and 3 for 90, 180 and 270;
                    // other angles leave it unturned) and then mirrored, with the vertical mirror
                    // taking precedence when both flags are set. The same sequence repeats for
                    // every label, point and arrow below.
                    switch (ir_RotateAngle)
                    {
                        case 90:
                            p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 1);
                            break;
                        case 180:
                            p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 2);
                            break;
                        case 270:
                            p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 3);
                            break;
                    }
                    if (ir_isYRoll)
                    {
                        p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 5);
                    }
                    else if (ir_isXRoll)
                    {
                        p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 4);
                    }
                    // Shown-matrix position to picture-box pixels, the space of e.
                    Point p2 = rawMPointToPic(p_point);
                    //对角点的坐标
                    Point p1 = new Point(p2.X + ir_select_label.label_width + 5 + 8, p2.Y - 5+8);
                    int size = Math.Abs(e.X - p1.X);

                    if (Math.Abs(e.Y - p1.Y) < 6 && size < 6)
                    {
                        pictureBox_display.Cursor = System.Windows.Forms.Cursors.Hand;
                        ir_cursor_code = FormMain.DRAW_CODE.deleteLabel;
                        return true;
                    }
                    pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                    ir_cursor_code = FormMain.DRAW_CODE.None;

                }
                // Each label box runs label_width to the right and label_hight down from the
                // transformed location, inclusive on all sides.
                for (int j = 0; j < ir_arry_lable_len; j++)
                {
                    LABEL_COM tmpLable = ir_arry_lable[j];

                    Point p_point = tmpLable.point_location;
                    switch (ir_RotateAngle)
                    {
                        case 90:
                            p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 1);
                            break;
                        case 180:
                            p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 2);
                            break;
                        case 270:
                            p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 3);
                            break;
                    }
                    if (ir_isYRoll)
                    {
                        p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 5);
                    }
                    else if (ir_isXRoll)
                    {
                        p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 4);
                    }
                    // The location is converted to screen pixels, because label_width and
                    // label_hight are already screen-sized.
                    p_point = rawMPointToPic(p_point);
                    if (e.X >= p_point.X && e.X <= p_point.X + tmpLable.label_width && e.Y >= p_point.Y && e.Y <= p_point.Y + tmpLable.label_hight)
                    {
                        pictureBox_display.Cursor = System.Windows.Forms.Cursors.SizeAll;
                        // A hit stores the 1-based j + 1. A miss does not clear
                        // ir_m_fancy_num_label, so the last hovered label's delete icon stays
                        // testable after the pointer leaves its box.
                        ir_m_fancy_num_label = j + 1;
                        ir_cursor_code = FormMain.DRAW_CODE.fancyLabel;
                        return true;
                    }
                    pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                    ir_cursor_code = FormMain.DRAW_CODE.None;
                }
            }
            //shape_points点
            if (ir_arry_point_len > 0)
            {
                //红点
                if (ir_m_fancy_num_point > 0)
                {
                    //对角点的像素
                    Point p_point = ir_select_point;
                    switch (ir_RotateAngle)
                    {
                        case 90:
                            p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 1);
                            break;
                        case 180:
                            p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 2);
                            break;
                        case 270:
                            p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 3);
                            break;
                    }
                    if (ir_isYRoll)
                    {
                        p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 5);
                    }
                    else if (ir_isXRoll)
                    {
                        p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 4);
                    }
                    Point p2 = rawMPointToPic(p_point);
                    //对角点的坐标
                    Point p1 = new Point(p2.X + 10 + 5 + 8, p2.Y - 20 + 8);
                    int size = Math.Abs(e.X - p1.X);

                    if (Math.Abs(e.Y - p1.Y) < 6 && size < 6)
                    {
                        pictureBox_display.Cursor = System.Windows.Forms.Cursors.Hand;
                        ir_cursor_code = FormMain.DRAW_CODE.deletePoint;
                        return true;
                    }
                    pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                    ir_cursor_code = FormMain.DRAW_CODE.None;

                }
                for (int j = 0; j < ir_arry_point_len; j++)
                {
                    // A point keeps its position as the first entry of its shape_points, in sensor
                    // orientation.
                    Point p_point = ir_arry_point[j].shape_points[0];
                    switch (ir_RotateAngle)
                    {
                        case 90:
                            p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 1);
                            break;
                        case 180:
                            p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 2);
                            break;
                        case 270:
                            p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 3);
                            break;
                    }
                    if (ir_isYRoll)
                    {
                        p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 5);
                    }
                    else if (ir_isXRoll)
                    {
                        p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 4);
                    }
                    p_point = rawMPointToPic(p_point);
                    int size = Math.Abs(e.X - p_point.X);
                    int size1 = Math.Abs(e.Y - p_point.Y);
                    // Points use a tighter window than icons: both distances below 5, a 9 × 9
                    // pixel square.
                    if (size < 5 && size1 < 5)
                    {
                        pictureBox_display.Cursor = System.Windows.Forms.Cursors.SizeAll;
                        ir_m_fancy_num_point = j + 1;
                        ir_cursor_code = FormMain.DRAW_CODE.fancyPoint;
                        return true;
                    }
                    pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                    ir_cursor_code = FormMain.DRAW_CODE.None;
                }
            }
            //引線
            if (ir_arry_arrow_len > 0)
            {
                //红点
                if (ir_m_fancy_num_arrow > 0)
                {

                    // The arrow's delete icon follows the hovered arrow, using
                    // ir_m_fancy_num_arrow as a 1-based index into ir_arry_arrow.
                    Point p_point = ir_arry_arrow[ir_m_fancy_num_arrow - 1].start_point;
                    switch (ir_RotateAngle)
                    {
                        case 90:
                            p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 1);
                            break;
                        case 180:
                            p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 2);
                            break;
                        case 270:
                            p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 3);
                            break;
                    }
                    if (ir_isYRoll)
                    {
                        p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 5);
                    }
                    else if (ir_isXRoll)
                    {
                        p_point = RallefenUtils.MyMatrixVary.RotatePoint(p_point, irMatrixRawDataWidth, irMatrixRawDataHeight, 4);
                    }
                    Point p2 = rawMPointToPic(p_point);
                    //对角点的坐标
                    Point p1 = new Point(p2.X + 5 + 8, p2.Y - 5 + 8);
                    int size = Math.Abs(e.X - p1.X);

                    if (Math.Abs(e.Y - p1.Y) < 6 && size < 6)
                    {
                        pictureBox_display.Cursor = System.Windows.Forms.Cursors.Hand;
                        ir_cursor_code = FormMain.DRAW_CODE.deleteArrow;
                        return true;
                    }
                    pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                    ir_cursor_code = FormMain.DRAW_CODE.None;
                }

                // Both ends go through the same turn and mirror, so the tested segment matches the
                // drawn one. e is on the arrow when it lies within 3 pixels of the segment.
                for (int j = 0; j < ir_arry_arrow_len; j++)
                {

                    Point p_start = ir_arry_arrow[j].start_point;
                    Point p_end = ir_arry_arrow[j].end_point;
                    switch (ir_RotateAngle)
                    {
                        case 90:
                            p_start = RallefenUtils.MyMatrixVary.RotatePoint(p_start, irMatrixRawDataWidth, irMatrixRawDataHeight, 1);
                            p_end = RallefenUtils.MyMatrixVary.RotatePoint(p_end, irMatrixRawDataWidth, irMatrixRawDataHeight, 1);
                            break;
                        case 180:
                            p_start = RallefenUtils.MyMatrixVary.RotatePoint(p_start, irMatrixRawDataWidth, irMatrixRawDataHeight, 2);
                            p_end = RallefenUtils.MyMatrixVary.RotatePoint(p_end, irMatrixRawDataWidth, irMatrixRawDataHeight, 2);
                            break;
                        case 270:
                            p_start = RallefenUtils.MyMatrixVary.RotatePoint(p_start, irMatrixRawDataWidth, irMatrixRawDataHeight, 3);
                            p_end = RallefenUtils.MyMatrixVary.RotatePoint(p_end, irMatrixRawDataWidth, irMatrixRawDataHeight, 3);
                            break;
                    }
                    if (ir_isYRoll)
                    {
                        p_start = RallefenUtils.MyMatrixVary.RotatePoint(p_start, irMatrixRawDataWidth, irMatrixRawDataHeight, 5);
                        p_end = RallefenUtils.MyMatrixVary.RotatePoint(p_end, irMatrixRawDataWidth, irMatrixRawDataHeight, 5);
                    }
                    else if (ir_isXRoll)
                    {
                        p_start = RallefenUtils.MyMatrixVary.RotatePoint(p_start, irMatrixRawDataWidth, irMatrixRawDataHeight, 4);
                        p_end = RallefenUtils.MyMatrixVary.RotatePoint(p_end, irMatrixRawDataWidth, irMatrixRawDataHeight, 4);
                    }
                    p_start = rawMPointToPic(p_start);
                    p_end = rawMPointToPic(p_end);

                    if (RallefenUtils.MyShapeCompute.GetPointIsInLine(e, p_start, p_end, 3))
                    {
                        pictureBox_display.Cursor = System.Windows.Forms.Cursors.SizeAll;
                        ir_m_fancy_num_arrow = j + 1;
                        ir_cursor_code = FormMain.DRAW_CODE.fancyArrow;
                        return true;
                    }
                    pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                    ir_cursor_code = FormMain.DRAW_CODE.None;
                }
            }
            else
            {
                // With no arrows this branch still ends on a plain cursor and no action. Every
                // false return therefore leaves the Default cursor and DRAW_CODE.None.
                pictureBox_display.Cursor = System.Windows.Forms.Cursors.Default;
                ir_cursor_code = FormMain.DRAW_CODE.None;
            }
            return false;
        }
        /// <summary>
        /// Maps a shown-orientation matrix point to picture-box pixels. The image is centred, so
        /// half the spare width and height is added to the scaled coordinate. With a 700-pixel-wide
        /// box, a 640-pixel image and a 256-wide matrix, the margin is 30, and X = 128 maps to 30 +
        /// 320 = 350. Scaling truncates toward zero.
        /// </summary>
        public Point rawMPointToPic(System.Drawing.Point point)
        {
            Point res = new Point();
            int size_x = (pictureBox_display.Width - imgShowWidth) >> 1;
            int x = size_x + (int)((float)point.X / (float)irMatrixRawDataWidth * imgShowWidth);

            int size_y = (pictureBox_display.Height - imgShowHeight) >> 1;
            int y = size_y + (int)((float)point.Y / (float)irMatrixRawDataHeight * imgShowHeight);
            res.X = x;
            res.Y = y;
            return res;

        }
        /// <summary>
        /// Inverse of rawMPointToPic for picture-box points: it removes the margin, then scales to
        /// the matrix. With the numbers above, X = 350 gives (350 - 30) × 256 / 640 = 128. The cast
        /// truncates toward zero, and a point in the margin left of or above the image can come out
        /// negative; X = 10 gives -8.
        /// </summary>
        private Point ShowToBit(System.Drawing.Point point)
        {
            Point res = new Point();
            float x = (float)(point.X - (pictureBox_display.Width - imgShowWidth) / 2.0f) * ((float)irMatrixRawDataWidth / (float)imgShowWidth);
            float y = (float)(point.Y - (pictureBox_display.Height - imgShowHeight) / 2.0f) * ((float)irMatrixRawDataHeight / (float)imgShowHeight);
            res.X = (int)x;
            res.Y = (int)y;
            return res;
        }
        /// <summary>
        /// Scales an image-relative point, whose margin is already removed, to the matrix, without
        /// any centring. With a 640-pixel image and a 256-wide matrix, X = 100 becomes 40; passing
        /// a picture-box point instead would shift the result by the margin.
        /// </summary>
        private Point rawToBit(Point point)
        {
            Point res = new Point();
            float x = point.X * ((float)irMatrixRawDataWidth / (float)imgShowWidth);
            float y = point.Y * ((float)irMatrixRawDataHeight / (float)imgShowHeight);
            res.X = (int)x;
            res.Y = (int)y;
            return res;
        }

        /// <summary>
        /// Scales matrix points to image-relative pixels without the centring margin, returning one
        /// entry per input point.
        /// </summary>
        private Point[] rawShapeToShow(System.Drawing.Point[] points)
        {
            System.Drawing.Point[] s_point = new System.Drawing.Point[points.Length];
            for (int i = 0; i < points.Length; i++)
            {
                Point p = new Point(0, 0);
                p.X = (int)((float)points[i].X / (float)irMatrixRawDataWidth * imgShowWidth);
                p.Y = (int)((float)points[i].Y / (float)irMatrixRawDataHeight * imgShowHeight);
                s_point[i] = p;

            }
            return s_point;
        }
        /// <summary>
        /// Stores an arrow from two image-relative points. Each end is scaled to the matrix and
        /// then mapped to sensor orientation, the frame M_isContain expects when it turns arrows
        /// back for display. A full table drops the arrow silently.
        /// </summary>
        private void AddArrow(System.Drawing.Point start_pi, System.Drawing.Point end_pi)
        {
            if (ir_arry_arrow_len >= ir_arry_arrow_total) return;
            Point[] p = { ReductionPoint(rawToBit(start_pi)), ReductionPoint(rawToBit(end_pi)) };
            ARROW_COM arrow = new ARROW_COM();
            //一阶贝塞尔曲线
            arrow.start_point = new Point(p[0].X, p[0].Y);
            arrow.end_point = new Point(p[1].X, p[1].Y);
            arrow.arrow_color = System.Drawing.Color.White;
            arrow.is_draw = true;
            ir_arry_arrow[ir_arry_arrow_len] = arrow;
            // The length grows only after the slot is filled.
            ir_arry_arrow_len++;
        }

        /// <summary>
        /// 添加图形. pts are relative to the shown image (no centring margin). They are scaled to
        /// the shown-orientation raw matrix (irMatrixRawDataWidth × irMatrixRawDataHeight), where
        /// ir_arry_shape keeps its points, and clamped into it. The shape takes the first free ID in
        /// ir_shape_flag[0..ir_arry_shape_total-1] as its 1-based shape_flag, and the first free
        /// number of its family (ir_l_flag for types 0 and 1, ir_r_flag 2, ir_e_flag 3, ir_p_flag
        /// 4) as type_group_index: the same tables DeleteSelectShape frees. A rectangle or ellipse
        /// is kept as two corners, min then max, which the hit test and the statistics expect.
        /// A full table, or no free ID, drops the shape without taking any flag.
        /// </summary>
        private void AddShape(int type, Point[] pts, int len)
        {
            // A full table, a null array or a non-positive count adds nothing and takes no flag.
            if (ir_arry_shape_len >= ir_arry_shape_total || pts == null || len <= 0)
            {
                return;
            }
            // A count larger than the array is cut to its length, so the loops below stay inside
            // pts.
            if (len > pts.Length)
            {
                len = pts.Length;
            }
            // Example: with ir_shape_flag starting {true, false, true}, the first free entry is
            // index 1, and the new shape gets shape_flag 2.
            int shape_flag = 0;
            for (int i = 0; i < ir_arry_shape_total; i++)
            {
                if (!ir_shape_flag[i])
                {
                    shape_flag = i + 1;
                    break;
                }
            }
            if (shape_flag == 0)
            {
                return;
            }
            bool[] group_flag = null;
            switch (type)
            {
                case (int)FormMain.SHAPE_TYPE.M_LINE:
                case (int)FormMain.SHAPE_TYPE.M_LINES:
                    group_flag = ir_l_flag;
                    break;
                case (int)FormMain.SHAPE_TYPE.M_RECT:
                    group_flag = ir_r_flag;
                    break;
                case (int)FormMain.SHAPE_TYPE.M_ELIPSE:
                    group_flag = ir_e_flag;
                    break;
                case (int)FormMain.SHAPE_TYPE.M_POLYGON:
                    group_flag = ir_p_flag;
                    break;
            }
            // Other types keep number 0 and take no family slot, as DeleteSelectShape frees none.
            int type_group_index = 0;
            if (group_flag != null)
            {
                for (int i = 0; i < group_flag.Length; i++)
                {
                    if (!group_flag[i])
                    {
                        type_group_index = i + 1;
                        break;
                    }
                }
                // No free family number: return before ir_shape_flag is marked, so no ID is left
                // taken without a shape.
                if (type_group_index == 0)
                {
                    return;
                }
                // The family slot is taken first and the ID right after; no check that returns
                // follows these two writes.
                group_flag[type_group_index - 1] = true;
            }
            ir_shape_flag[shape_flag - 1] = true;

            Point[] points_raw = new Point[len];
            Point min_p = new Point(0, 0);
            Point max_p = new Point(0, 0);
            for (int i = 0; i < len; i++)
            {
                // Each point is scaled to the matrix and clamped to 0..size-1. With a 640-pixel
                // image and a 256-wide matrix, X = 645 scales to 258 and is clamped to 255, while
                // X = -3 truncates to -1 and is clamped to 0.
                Point p = rawToBit(pts[i]);
                if (p.X < 0) p.X = 0;
                if (p.X > irMatrixRawDataWidth - 1) p.X = irMatrixRawDataWidth - 1;
                if (p.Y < 0) p.Y = 0;
                if (p.Y > irMatrixRawDataHeight - 1) p.Y = irMatrixRawDataHeight - 1;
                points_raw[i] = p;
                // The box starts at the first point, so it is exact wherever the shape lies.
                if (i == 0)
                {
                    min_p = p;
                    max_p = p;
                }
                else
                {
                    if (p.X < min_p.X) min_p.X = p.X;
                    if (p.Y < min_p.Y) min_p.Y = p.Y;
                    if (p.X > max_p.X) max_p.X = p.X;
                    if (p.Y > max_p.Y) max_p.Y = p.Y;
                }
            }
            // A rectangle or ellipse keeps only its bounding corners, whatever count came in. A
            // drag from (50,40) to (10,20) is stored as (10,20), (50,40) with len 2.
            if (type == (int)FormMain.SHAPE_TYPE.M_RECT || type == (int)FormMain.SHAPE_TYPE.M_ELIPSE)
            {
                points_raw = new Point[] { min_p, max_p };
                len = 2;
            }

            SHAPE_COM shape = new SHAPE_COM();
            shape.shape_points = points_raw;
            shape.points_len = len;
            shape.shape_type = type;
            shape.shape_flag = shape_flag;
            shape.type_group_index = type_group_index;
            shape.shape_fun_code = ir_m_fun_code;
            // shape_index is the 1-based slot; DeleteSelectShape renumbers it when it shifts.
            shape.shape_index = ir_arry_shape_len + 1;
            shape.min_p = min_p;
            shape.max_p = max_p;
            shape.shape_is_draw = true;
            shape.shape_is_exact = ir_is_exact_censor;
            shape.shape_is_calculate = true;
            // The slot at ir_arry_shape_len is written before the length grows, so
            // VideoReductionShape finds the new shape at that index.
            ir_arry_shape[ir_arry_shape_len] = shape;
            // The sensor-orientation copy goes into ir_arry_shape_video at the same index.
            VideoReductionShape(ir_arry_shape_video, ir_arry_shape, ir_arry_shape_len);
            ir_arry_shape_len++;

            // The plan chart gets the new item (DeleteSelectShape sends code 1 when it goes).
            IrPlanControl?.Invoke(2, shape.shape_flag, shape.shape_type, shape.type_group_index);
            // An analysis shape opens its chart: mode 2 in Compared mode with fun code 1, mode 1 in
            // Leakage and Ordinary modes with any fun code of 1 or more.
            if (ir_m_fun_model == FormMain.FUN_MODEL.Compared && ir_m_fun_code == 1)
            {
                IrShowComparedForm?.Invoke(shape.shape_flag, 2, shape.shape_type, shape.type_group_index, ir_m_fun_code);
            }
            else if (ir_m_fun_code >= 1 && (ir_m_fun_model == FormMain.FUN_MODEL.Leakage || ir_m_fun_model == FormMain.FUN_MODEL.Ordinary))
            {
                IrShowComparedForm?.Invoke(shape.shape_flag, 1, shape.shape_type, shape.type_group_index, ir_m_fun_code);
            }
        }

        /// <summary>
        /// Same as the overload above for points in picture-box coordinates (e.X/e.Y, centring
        /// margin included). The count is ir_m_show_point_len, which the callers set to 2; it is
        /// reset afterwards, so the next drawing starts at point 0.
        /// </summary>
        private void AddShape(int type, UVCManage.M_POINT[] pts)
        {
            // Math.Min keeps the count within the array even if ir_m_show_point_len exceeds it.
            int len = Math.Min(ir_m_show_point_len, pts.Length);
            Point[] points_show = new Point[len];
            // Margins of the centred image; subtracting them turns picture-box points into
            // image-relative ones. With a 30-pixel margin, e.X = 130 becomes 100.
            int offset_x = (pictureBox_display.Width - imgShowWidth) >> 1;
            int offset_y = (pictureBox_display.Height - imgShowHeight) >> 1;
            for (int i = 0; i < len; i++)
            {
                points_show[i] = new Point(pts[i].X - offset_x, pts[i].Y - offset_y);
            }
            AddShape(type, points_show, len);
            ir_m_show_point_len = 0;
        }

        /// <summary>
        /// Turns or mirrors a stored shape in place, with the codes of MyMatrixVary.RotatePoint: 1
        /// = 90° clockwise, 4 = horizontal flip, 5 = vertical flip. For code 1 the irMatrix sizes
        /// must already be those after the turn (IrSpin swaps them first). min_p and max_p are
        /// found again, and a rectangle or ellipse gets its corners back in min, max order.
        /// </summary>
        private void RotateShape(SHAPE_COM s, int code)
        {
            if (s == null || s.shape_points == null)
            {
                return;
            }
            // Only the first points_len entries are live; the minimum also guards against an array
            // shorter than that count.
            int len = Math.Min(s.points_len, s.shape_points.Length);
            for (int i = 0; i < len; i++)
            {
                // Each point is turned in place, and the bounding box is rebuilt from the turned
                // points, starting at the first one.
                Point p = RallefenUtils.MyMatrixVary.RotatePoint(s.shape_points[i], irMatrixRawDataWidth, irMatrixRawDataHeight, code);
                s.shape_points[i] = p;
                if (i == 0)
                {
                    s.min_p = p;
                    s.max_p = p;
                }
                else
                {
                    if (p.X < s.min_p.X) s.min_p.X = p.X;
                    if (p.Y < s.min_p.Y) s.min_p.Y = p.Y;
                    if (p.X > s.max_p.X) s.max_p.X = p.X;
                    if (p.Y > s.max_p.Y) s.max_p.Y = p.Y;
                }
            }
            // A flip or turn can move the old min corner to any other corner, so the two stored
            // corners are replaced by the new min and max.
            if ((s.shape_type == (int)FormMain.SHAPE_TYPE.M_RECT || s.shape_type == (int)FormMain.SHAPE_TYPE.M_ELIPSE) && len >= 2)
            {
                s.shape_points[0] = s.min_p;
                s.shape_points[1] = s.max_p;
            }
        }

        /// <summary>
        /// Maps a point of the shown-orientation raw matrix back to the sensor orientation, the
        /// inverse of what the display does (turn by ir_RotateAngle, then mirror): the mirror is
        /// undone first, then the turn. For 90 and 270 the sizes are passed swapped, because the
        /// result lies in the unturned frame. The result is clamped into the raw frame, since
        /// callers index the unrotated temperature frame with it.
        /// </summary>
        private Point ReductionPoint(Point p)
        {
            // Order matters. The mirror was applied in shown orientation, so it must be undone
            // while the point is still in that frame, before the turn changes the axes;
            // M_isContain applies the forward order, turn then mirror.
            Point res = p;
            if (ir_isYRoll)
            {
                res = RallefenUtils.MyMatrixVary.RotatePoint(res, irMatrixRawDataWidth, irMatrixRawDataHeight, 5);
            }
            if (ir_isXRoll)
            {
                res = RallefenUtils.MyMatrixVary.RotatePoint(res, irMatrixRawDataWidth, irMatrixRawDataHeight, 4);
            }
            switch (ir_RotateAngle)
            {
                case 90:
                    // Turning back from 90 uses the 270 code, and turning back from 270 uses the
                    // 90 code; 180 is its own inverse.
                    res = RallefenUtils.MyMatrixVary.RotatePoint(res, irMatrixRawDataHeight, irMatrixRawDataWidth, 3);
                    break;
                case 180:
                    res = RallefenUtils.MyMatrixVary.RotatePoint(res, irMatrixRawDataWidth, irMatrixRawDataHeight, 2);
                    break;
                case 270:
                    res = RallefenUtils.MyMatrixVary.RotatePoint(res, irMatrixRawDataHeight, irMatrixRawDataWidth, 1);
                    break;
            }
            // The clamp uses the sensor sizes irRawDataWidth and irRawDataHeight, not the shown
            // matrix sizes, because the result is in the sensor frame.
            if (res.X < 0) res.X = 0;
            if (res.X > irRawDataWidth - 1) res.X = irRawDataWidth - 1;
            if (res.Y < 0) res.Y = 0;
            if (res.Y > irRawDataHeight - 1) res.Y = irRawDataHeight - 1;
            return res;
        }

        /// <summary>
        /// Rebuilds video[index] from shapes[index] in sensor orientation, for FormMain, which
        /// draws and measures ir_arry_shape_video on the unrotated frame. A new object is stored,
        /// so the slot never shares points with another slot (a delete shifts references down).
        /// </summary>
        private void VideoReductionShape(SHAPE_COM[] video, SHAPE_COM[] shapes, int index)
        {
            // An index out of range for either array, or an empty source slot, leaves video
            // untouched.
            if (index < 0 || index >= shapes.Length || index >= video.Length || shapes[index] == null)
            {
                return;
            }
            SHAPE_COM s = shapes[index];
            SHAPE_COM v = new SHAPE_COM();
            // Only live points are copied, so the twin's array is exactly points_len long.
            int len = Math.Min(s.points_len, s.shape_points.Length);
            v.shape_points = new Point[len];
            for (int i = 0; i < len; i++)
            {
                // Each point passes through ReductionPoint, so every point of the twin is clamped
                // to the sensor frame.
                Point p = ReductionPoint(s.shape_points[i]);
                v.shape_points[i] = p;
                if (i == 0)
                {
                    v.min_p = p;
                    v.max_p = p;
                }
                else
                {
                    if (p.X < v.min_p.X) v.min_p.X = p.X;
                    if (p.Y < v.min_p.Y) v.min_p.Y = p.Y;
                    if (p.X > v.max_p.X) v.max_p.X = p.X;
                    if (p.Y > v.max_p.Y) v.max_p.Y = p.Y;
                }
            }
            // Turned back, the corners of a box can swap; the statistics need min then max.
            if ((s.shape_type == (int)FormMain.SHAPE_TYPE.M_RECT || s.shape_type == (int)FormMain.SHAPE_TYPE.M_ELIPSE) && len >= 2)
            {
                v.shape_points[0] = v.min_p;
                v.shape_points[1] = v.max_p;
            }
            // The remaining fields are copied, so the twin carries the same ID, family number,
            // slot index and flags as the shown shape.
            v.points_len = len;
            v.shape_type = s.shape_type;
            v.shape_flag = s.shape_flag;
            v.type_group_index = s.type_group_index;
            v.shape_fun_code = s.shape_fun_code;
            v.shape_index = s.shape_index;
            v.shape_is_draw = s.shape_is_draw;
            v.shape_is_exact = s.shape_is_exact;
            v.shape_is_calculate = s.shape_is_calculate;
            video[index] = v;
        }

        /// <summary>
        /// 添加标签. labelNum 0 adds a new label from pureLabelEdit1 (text, font, color and
        /// label_location, the press point in picture-box coordinates); the point is stored in raw
        /// sensor coordinates, which M_isContain and FormMain turn for display. Otherwise labelNum
        /// is the 1-based label to change: empty text deletes it, other text replaces text, font
        /// and colour. label_width/label_hight are the text's size as FormMain draws it into the
        /// frame, in picture-box pixels.
        /// </summary>
        private void AddLable(int labelNum)
        {
            SizeF size;
            if (labelNum > 0)
            {
                // A label number beyond the table is ignored, and no selection is cleared.
                if (labelNum > ir_arry_lable_len)
                {
                    return;
                }
                // Text that is empty after trimming deletes the label: ir_m_fancy_num_label is
                // pointed at it, and DeleteSelectLabel does the removal and shifting.
                if (pureLabelEdit1.text.Trim() == "")
                {
                    ir_m_fancy_num_label = labelNum;
                    DeleteSelectLabel();
                }
                else
                {
                    ir_arry_lable[labelNum - 1].label_str = pureLabelEdit1.text;
                    ir_arry_lable[labelNum - 1].label_font = pureLabelEdit1.font;
                    ir_arry_lable[labelNum - 1].label_color = pureLabelEdit1.color;
                    // The new text is measured with this form's Graphics, which the using block
                    // disposes; the size is then scaled by FrameToShow.
                    using (Graphics g = this.CreateGraphics())
                    {
                        size = g.MeasureString(ir_arry_lable[labelNum - 1].label_str, ir_arry_lable[labelNum - 1].label_font);
                    }
                    // +1 before truncating keeps the hit box from being smaller than the text.
                    ir_arry_lable[labelNum - 1].label_width = (int)(size.Width * FrameToShow() + 1);
                    ir_arry_lable[labelNum - 1].label_hight = (int)(size.Height * FrameToShow() + 1);
                }
                // No selection stays attached to an index that may have moved.
                shapeCancelSelect();
                labelCancelSelect();
                PointCancelSelect();
                ArrowCancelSelect();
                return;
            }

            // A full label table drops the new label without any notice.
            if (ir_arry_lable_len >= ir_arry_lable_total)
            {
                return;
            }
            LABEL_COM temp = new LABEL_COM();
            // The press point goes from picture box to matrix (ShowToBit removes the margin) and
            // then to sensor orientation, the frame M_isContain turns back for display.
            temp.point_location = ReductionPoint(ShowToBit(pureLabelEdit1.label_location));
            temp.label_str = pureLabelEdit1.text;
            temp.label_font = pureLabelEdit1.font;
            temp.label_color = pureLabelEdit1.color;
            using (Graphics g = this.CreateGraphics())
            {
                size = g.MeasureString(temp.label_str, temp.label_font);
            }
            temp.label_width = (int)(size.Width * FrameToShow() + 1);
            temp.label_hight = (int)(size.Height * FrameToShow() + 1);
            // label_num is the 1-based slot, which DeleteSelectLabel keeps in step when it shifts
            // labels.
            temp.label_num = ir_arry_lable_len + 1;
            temp.is_draw = true;
            ir_arry_lable[ir_arry_lable_len] = temp;
            ir_arry_lable_len++;
        }

        /// <summary>
        /// Removes label ir_m_fancy_num_label (1-based), shifts the later ones down and clears the
        /// label selection.
        /// </summary>
        private void DeleteSelectLabel()
        {
            // Zero, or an index past the end, does nothing.
            if (ir_m_fancy_num_label < 1 || ir_m_fancy_num_label > ir_arry_lable_len)
            {
                return;
            }
            // Example: deleting label 2 of 4 moves array entries 2 and 3 down to 1 and 2,
            // renumbers them 2 and 3, and leaves a length of 3.
            for (int i = ir_m_fancy_num_label; i < ir_arry_lable_len; i++)
            {
                ir_arry_lable[i - 1] = ir_arry_lable[i];
                ir_arry_lable[i - 1].label_num = i;
            }
            ir_arry_lable_len--;
            ir_is_select_lable = false;
            ir_m_fancy_num_label = 0;
            ir_select_label.label_num = 0;
            pictureBox_display.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Removes point ir_m_fancy_num_point (1-based), frees its number in ir_pt_flag and its ID
        /// in ir_shape_flag (both taken when it was placed), and tells the plan chart (code 1).
        /// The delete icon sits by the selected point (ir_select_point), while hovering another
        /// point changes ir_m_fancy_num_point, so a selected point is found by its flag.
        /// </summary>
        public void IrDeleteSelectPoint()
        {
            // Starts from the hovered point. When a point is selected, its slot is found by
            // matching ir_m_select_num_point against shape_flag, and that slot overrides the
            // hovered one.
            int index = ir_m_fancy_num_point - 1;
            if (ir_is_select_point && ir_m_select_num_point != 0)
            {
                for (int i = 0; i < ir_arry_point_len; i++)
                {
                    if (ir_arry_point[i].shape_flag == ir_m_select_num_point)
                    {
                        index = i;
                        break;
                    }
                }
            }
            // No valid slot: nothing is changed.
            if (index < 0 || index >= ir_arry_point_len)
            {
                return;
            }
            // The entry is read before the shift, because its family number and ID are needed
            // after it has left the array.
            SHAPE_COM point = ir_arry_point[index];
            PointCancelSelect();
            ir_m_fancy_num_point = 0;
            ir_is_move_point = false;
            ir_is_move_point_down = false;
            // Both numbers are 1-based, hence the -1. Freeing them lets them be taken again;
            // AddShape, for one, scans ir_shape_flag for the first free ID.
            ir_pt_flag[point.type_group_index - 1] = false;
            ir_shape_flag[point.shape_flag - 1] = false;
            // Later points move down one slot, and no field of the moved entries is changed.
            for (int i = index + 1; i < ir_arry_point_len; i++)
            {
                ir_arry_point[i - 1] = ir_arry_point[i];
            }
            ir_arry_point_len--;
            // The plan chart is told with code 1 and the freed ID; type and family are passed as
            // 0.
            IrPlanControl?.Invoke(1, point.shape_flag, 0, 0);
            pictureBox_display.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Removes arrow ir_m_fancy_num_arrow (1-based), shifts the later ones down and clears the
        /// arrow selection.
        /// </summary>
        private void DeleteSelectArrow()
        {
            if (ir_m_fancy_num_arrow < 1 || ir_m_fancy_num_arrow > ir_arry_arrow_len)
            {
                return;
            }
            // Later arrows move down one slot, and nothing is renumbered.
            for (int i = ir_m_fancy_num_arrow; i < ir_arry_arrow_len; i++)
            {
                ir_arry_arrow[i - 1] = ir_arry_arrow[i];
            }
            ir_arry_arrow_len--;
            // All arrow selection and drag flags are cleared and is_draw on ir_select_arrow is
            // reset, so no stale selection is left for the next hit test.
            ir_is_select_arrow = false;
            ir_is_move_arrow = false;
            ir_is_move_arrow_down = false;
            ir_select_arrow.is_draw = false;
            ir_m_fancy_num_arrow = 0;
            pictureBox_display.Cursor = Cursors.Default;
        }

    }
}
