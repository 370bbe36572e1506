/*
 * Handles drawing and creating annotation overlays on the displayed image: rectangles, ellipses,
 * polylines, polygons, arrows and text labels. DrawShapeAll draws one SHAPE_COM onto a caller's
 * Graphics. Depending on is_raw_point, it first maps the shape's stored points to screen space
 * through rawShapeToShow, and in every case it leaves the points it used in the shared field
 * m_shapes_show. The AddShape overloads turn screen points into clamped raw-grid points and take a
 * free shape slot and a per-type group number from bitmask fields. They store the shape in
 * arry_shape, with a paired record in arry_shape_video, before arry_shape_len is increased.
 * AddArrow and AddLable append to their own fixed-capacity arrays, and AddLable can also edit or
 * delete an existing label.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using Point = System.Drawing.Point;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SharpGL;
using Accord.Video;
using Accord.Video.FFMPEG;
using Microsoft.Win32;
using MyControlLibrary;

namespace LormeVel
{
    public partial class PCBForm : Form
    {
        /// <summary>
        /// Clears the arrow selection and resets m_fancy_num_arrow to 0, but only when an arrow is
        /// selected; otherwise nothing changes.
        /// </summary>
        private void ArrowCancelSelect()
        {
            if (is_select_arrow)
            {
                is_select_arrow = false;
                m_fancy_num_arrow = 0;
            }
        }

        /// <summary>
        /// Picks the drawing by shape_type: 0 draws nothing, 1 a polyline, 2 a rectangle, 3 an
        /// ellipse and 4 a polygon, or a single open segment when it has only two points. Outlines
        /// are drawn with penSolidWhite and then again with penSolidBlack, so the black stroke lies
        /// on top. Selected shapes also get handles, and unselected ones may get a type label.
        /// </summary>
        private void DrawShapeAll(SHAPE_COM shape, Graphics graphics, bool is_select, bool is_raw_point)
        {
            graphics.InterpolationMode = InterpolationMode.High;
            // These render settings are set on the caller's Graphics and stay in effect after this
            // method returns.
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;

            switch (shape.shape_type)
            {
                case 0:
                    break;
                case 2:
                    // m_shapes_show is a field, so after each call it holds the last drawn shape's
                    // points. When is_raw_point is false it refers to shape.shape_points itself,
                    // not to a copy.
                    if (is_raw_point)
                    {
                        m_shapes_show = rawShapeToShow(shape.shape_points);
                    }
                    else
                    {
                        m_shapes_show = shape.shape_points;
                    }
                    // Point 0 and point 1 are used as opposite corners, and width and height are
                    // taken as point 1 minus point 0, so point 0 is expected to be the top-left
                    // corner.
                    if (shape.points_len >= 2)
                    {
                        // Selection handles are an L-shaped mark at each corner plus a pair of
                        // short parallel bars at the middle of each side.
                        if (is_select)
                        {

                            //绘制左上方
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[0].X - 3, m_shapes_show[0].Y + 10, m_shapes_show[0].X - 3, m_shapes_show[0].Y - 4);
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[0].X - 3, m_shapes_show[0].Y - 4, m_shapes_show[0].X + 10, m_shapes_show[0].Y - 4);
                            // The middle of a side is found by halving with an integer shift:
                            // X0=100 and X1=141 give (41>>1)=20, so the bars run from x=115 to
                            // x=125.
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[0].X + ((m_shapes_show[1].X - m_shapes_show[0].X) >> 1) - 5, m_shapes_show[0].Y - 3, m_shapes_show[0].X + ((m_shapes_show[1].X - m_shapes_show[0].X) >> 1) + 5, m_shapes_show[0].Y - 3);
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[0].X + ((m_shapes_show[1].X - m_shapes_show[0].X) >> 1) - 5, m_shapes_show[0].Y + 2, m_shapes_show[0].X + ((m_shapes_show[1].X - m_shapes_show[0].X) >> 1) + 5, m_shapes_show[0].Y + 2);
                            //绘制右上方
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[1].X - 10, m_shapes_show[0].Y - 3, m_shapes_show[1].X + 3, m_shapes_show[0].Y - 3);
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[1].X + 3, m_shapes_show[0].Y - 3, m_shapes_show[1].X + 3, m_shapes_show[0].Y + 10);
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[1].X + 3, m_shapes_show[0].Y + ((m_shapes_show[1].Y - m_shapes_show[0].Y) >> 1) - 5, m_shapes_show[1].X + 3, m_shapes_show[0].Y + ((m_shapes_show[1].Y - m_shapes_show[0].Y) >> 1) + 5);
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[1].X - 2, m_shapes_show[0].Y + ((m_shapes_show[1].Y - m_shapes_show[0].Y) >> 1) - 5, m_shapes_show[1].X - 2, m_shapes_show[0].Y + ((m_shapes_show[1].Y - m_shapes_show[0].Y) >> 1) + 5);
                            //右下方
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[1].X + 3, m_shapes_show[1].Y - 10, m_shapes_show[1].X + 3, m_shapes_show[1].Y + 3);
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[1].X + 3, m_shapes_show[1].Y + 3, m_shapes_show[1].X - 10, m_shapes_show[1].Y + 3);
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[0].X + ((m_shapes_show[1].X - m_shapes_show[0].X) >> 1) - 5, m_shapes_show[1].Y - 2, m_shapes_show[0].X + ((m_shapes_show[1].X - m_shapes_show[0].X) >> 1) + 5, m_shapes_show[1].Y - 2);
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[0].X + ((m_shapes_show[1].X - m_shapes_show[0].X) >> 1) - 5, m_shapes_show[1].Y + 3, m_shapes_show[0].X + ((m_shapes_show[1].X - m_shapes_show[0].X) >> 1) + 5, m_shapes_show[1].Y + 3);
                            //左下方
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[0].X + 10, m_shapes_show[1].Y + 3, m_shapes_show[0].X - 3, m_shapes_show[1].Y + 3);
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[0].X - 3, m_shapes_show[1].Y + 3, m_shapes_show[0].X - 3, m_shapes_show[1].Y - 10);
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[0].X + 2, m_shapes_show[0].Y + ((m_shapes_show[1].Y - m_shapes_show[0].Y) >> 1) - 5, m_shapes_show[0].X + 2, m_shapes_show[0].Y + ((m_shapes_show[1].Y - m_shapes_show[0].Y) >> 1) + 5);
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[0].X - 3, m_shapes_show[0].Y + ((m_shapes_show[1].Y - m_shapes_show[0].Y) >> 1) - 5, m_shapes_show[0].X - 3, m_shapes_show[0].Y + ((m_shapes_show[1].Y - m_shapes_show[0].Y) >> 1) + 5);

                            // Draws a 15x15 delete box just right of the top-right corner,
                            // starting at (X1+5, Y0-5), with both diagonals drawn through it to
                            // form a cross.
                            graphics.DrawRectangle(this.penSolidWhite, m_shapes_show[1].X + 5, m_shapes_show[0].Y - 5, 15, 15);
                            graphics.DrawRectangle(this.penSolidBlack_delete, m_shapes_show[1].X + 5, m_shapes_show[0].Y - 5, 15, 15);
                            graphics.DrawLine(this.penSolidWhite, m_shapes_show[1].X + 5, m_shapes_show[0].Y - 5, m_shapes_show[1].X + 5 + 15, m_shapes_show[0].Y - 5 + 15);
                            graphics.DrawLine(this.penSolidBlack_delete, m_shapes_show[1].X + 5, m_shapes_show[0].Y - 5, m_shapes_show[1].X + 5 + 15, m_shapes_show[0].Y - 5 + 15);
                            graphics.DrawLine(this.penSolidWhite, m_shapes_show[1].X + 5 + 15, m_shapes_show[0].Y - 5, m_shapes_show[1].X + 5, m_shapes_show[0].Y - 5 + 15);
                            graphics.DrawLine(this.penSolidBlack_delete, m_shapes_show[1].X + 5 + 15, m_shapes_show[0].Y - 5, m_shapes_show[1].X + 5, m_shapes_show[0].Y - 5 + 15);
                        }
                        else if (shape.shape_fun_code == 1 && is_raw_point)
                        {
                            // Shown only when the shape is not selected, its function code is 1
                            // and its points are raw: an outlined "R" plus the group index, 18
                            // pixels below the delete box's top edge.
                            M_DarwString(graphics, this.tempTextFont, new Point(m_shapes_show[1].X + 5, m_shapes_show[0].Y - 5 + 18), "R" + shape.type_group_index.ToString(), Brushes.Black, Brushes.White);
                        }
                        // The rectangle outline is hidden in just one case: exact censoring is on,
                        // the model is Leakage, and this shape does not equal draw_shape.
                        if (!is_exact_censor || this.m_fun_model != FUN_MODEL.Leakage || draw_shape.Equals(shape))
                        {
                            graphics.DrawRectangle(this.penSolidWhite, m_shapes_show[0].X, m_shapes_show[0].Y, m_shapes_show[1].X - m_shapes_show[0].X, m_shapes_show[1].Y - m_shapes_show[0].Y);
                            graphics.DrawRectangle(this.penSolidBlack, m_shapes_show[0].X, m_shapes_show[0].Y, m_shapes_show[1].X - m_shapes_show[0].X, m_shapes_show[1].Y - m_shapes_show[0].Y);
                        }

                    }

                    break;
                // The ellipse uses the same two-corner bounding box as the rectangle. When
                // selected it gets only the mid-side bar handles, with no corner marks and no
                // delete box.
                case 3:
                    if (is_raw_point)
                    {
                        m_shapes_show = rawShapeToShow(shape.shape_points);
                    }
                    else
                    {
                        m_shapes_show = shape.shape_points;
                    }
                    if (shape.points_len >= 2)
                    {
                        if (is_select)
                        {

                            //绘制上方
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[0].X + ((m_shapes_show[1].X - m_shapes_show[0].X) >> 1) - 5, m_shapes_show[0].Y - 3, m_shapes_show[0].X + ((m_shapes_show[1].X - m_shapes_show[0].X) >> 1) + 5, m_shapes_show[0].Y - 3);
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[0].X + ((m_shapes_show[1].X - m_shapes_show[0].X) >> 1) - 5, m_shapes_show[0].Y + 2, m_shapes_show[0].X + ((m_shapes_show[1].X - m_shapes_show[0].X) >> 1) + 5, m_shapes_show[0].Y + 2);
                            //绘制右方
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[1].X + 3, m_shapes_show[0].Y + ((m_shapes_show[1].Y - m_shapes_show[0].Y) >> 1) - 5, m_shapes_show[1].X + 3, m_shapes_show[0].Y + ((m_shapes_show[1].Y - m_shapes_show[0].Y) >> 1) + 5);
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[1].X - 2, m_shapes_show[0].Y + ((m_shapes_show[1].Y - m_shapes_show[0].Y) >> 1) - 5, m_shapes_show[1].X - 2, m_shapes_show[0].Y + ((m_shapes_show[1].Y - m_shapes_show[0].Y) >> 1) + 5);
                            //下方
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[0].X + ((m_shapes_show[1].X - m_shapes_show[0].X) >> 1) - 5, m_shapes_show[1].Y - 2, m_shapes_show[0].X + ((m_shapes_show[1].X - m_shapes_show[0].X) >> 1) + 5, m_shapes_show[1].Y - 2);
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[0].X + ((m_shapes_show[1].X - m_shapes_show[0].X) >> 1) - 5, m_shapes_show[1].Y + 3, m_shapes_show[0].X + ((m_shapes_show[1].X - m_shapes_show[0].X) >> 1) + 5, m_shapes_show[1].Y + 3);
                            //左方
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[0].X + 2, m_shapes_show[0].Y + ((m_shapes_show[1].Y - m_shapes_show[0].Y) >> 1) - 5, m_shapes_show[0].X + 2, m_shapes_show[0].Y + ((m_shapes_show[1].Y - m_shapes_show[0].Y) >> 1) + 5);
                            graphics.DrawLine(this.pen_Stretch, m_shapes_show[0].X - 3, m_shapes_show[0].Y + ((m_shapes_show[1].Y - m_shapes_show[0].Y) >> 1) - 5, m_shapes_show[0].X - 3, m_shapes_show[0].Y + ((m_shapes_show[1].Y - m_shapes_show[0].Y) >> 1) + 5);
                        }
                        graphics.DrawEllipse(this.penSolidWhite, m_shapes_show[0].X, m_shapes_show[0].Y, m_shapes_show[1].X - m_shapes_show[0].X, m_shapes_show[1].Y - m_shapes_show[0].Y);
                        graphics.DrawEllipse(this.penSolidBlack, m_shapes_show[0].X, m_shapes_show[0].Y, m_shapes_show[1].X - m_shapes_show[0].X, m_shapes_show[1].Y - m_shapes_show[0].Y);
                    }

                    break;
                // Unlike cases 2 and 3, the point conversion sits inside the length check here, so
                // a polyline with fewer than 2 points leaves m_shapes_show unchanged.
                case 1:
                    if (shape.points_len >= 2)
                    {
                        if (is_raw_point)
                        {
                            m_shapes_show = rawShapeToShow(shape.shape_points);
                        }
                        else
                        {
                            m_shapes_show = shape.shape_points;
                        }
                        if (is_select)
                        {
                            // Each vertex gets a 10x10 stretch square centered on it.
                            for (int i = 0; i < shape.points_len; i++)
                            {
                                //绘制拉伸点
                                graphics.DrawRectangle(pen_Stretch, (m_shapes_show[i].X - 5), (m_shapes_show[i].Y - 5), 10, 10);
                            }
                            //绘制删除窗体
                            Point delete_form = calculationPosition(m_shapes_show[shape.points_len - 2], m_shapes_show[shape.points_len - 1], 5, 8);
                            // The delete box's center comes from calculationPosition applied to
                            // the last two vertices. The square spans center-7 to center+8 on each
                            // axis (width 15), while its diagonals run from center-7 to center+7.
                            graphics.DrawRectangle(this.penSolidWhite, delete_form.X - 7, delete_form.Y - 7, 15, 15);
                            graphics.DrawRectangle(this.penSolidBlack_delete, delete_form.X - 7, delete_form.Y - 7, 15, 15);
                            graphics.DrawLine(this.penSolidWhite, delete_form.X - 7, delete_form.Y - 7, delete_form.X + 7, delete_form.Y + 7);
                            graphics.DrawLine(this.penSolidBlack_delete, delete_form.X - 7, delete_form.Y - 7, delete_form.X + 7, delete_form.Y + 7);
                            graphics.DrawLine(this.penSolidWhite, delete_form.X + 7, delete_form.Y - 7, delete_form.X - 7, delete_form.Y + 7);
                            graphics.DrawLine(this.penSolidBlack_delete, delete_form.X + 7, delete_form.Y - 7, delete_form.X - 7, delete_form.Y + 7);
                        }
                        else if (shape.shape_fun_code == 1 && is_raw_point)
                        {
                            // Fun code 1 puts the "L" label 10 pixels down from the second point.
                            // Fun code 2, in the next branch, puts it 18 pixels down and also
                            // marks the ends.
                            M_DarwString(graphics, this.tempTextFont, new Point(m_shapes_show[1].X + 5, m_shapes_show[1].Y - 5 + 10), "L" + shape.type_group_index.ToString(), Brushes.Black, Brushes.White);
                        }
                        else if (shape.shape_fun_code == 2 && is_raw_point)
                        {
                            M_DarwString(graphics, this.tempTextFont, new Point(m_shapes_show[1].X + 5, m_shapes_show[1].Y - 5 + 18), "L" + shape.type_group_index.ToString(), Brushes.Black, Brushes.White);
                            // Only the first two points are compared: "A" goes beside the end with
                            // the smaller X and "E" beside the other. For example, p0.X=50 and
                            // p1.X=20 take the else branch, so "A" is drawn at x=15 and "E" at
                            // x=55.
                            if (m_shapes_show[0].X < m_shapes_show[1].X)
                            {
                                M_DarwString(graphics, this.tempTextFont, new Point(m_shapes_show[0].X - 5, m_shapes_show[0].Y), "A", Brushes.Black, Brushes.White);
                                M_DarwString(graphics, this.tempTextFont, new Point(m_shapes_show[1].X + 5, m_shapes_show[1].Y), "E", Brushes.Black, Brushes.White);
                            }
                            else
                            {
                                M_DarwString(graphics, this.tempTextFont, new Point(m_shapes_show[1].X - 5, m_shapes_show[1].Y), "A", Brushes.Black, Brushes.White);
                                M_DarwString(graphics, this.tempTextFont, new Point(m_shapes_show[0].X + 5, m_shapes_show[0].Y), "E", Brushes.Black, Brushes.White);
                            }
                        }
                        // The points are copied into an array of exactly points_len entries
                        // because DrawLines uses every element of the array, and shape_points can
                        // be longer than points_len.
                        Point[] pts = new Point[shape.points_len];
                        for (int i = 0; i < shape.points_len; i++)
                        {
                            pts[i].X = m_shapes_show[i].X;
                            pts[i].Y = m_shapes_show[i].Y;
                        }
                        graphics.DrawLines(penSolidWhite, pts);
                        graphics.DrawLines(penSolidBlack, pts);
                    }
                    break;
                case 4:

                    // A polygon with only two points is drawn as one plain segment, with no
                    // handles and no label. With fewer than two points nothing is drawn and
                    // m_shapes_show is not changed.
                    if (shape.points_len < 3)
                    {
                        if (shape.points_len > 1)
                        {
                            if (is_raw_point)
                            {
                                m_shapes_show = rawShapeToShow(shape.shape_points);
                            }
                            else
                            {
                                m_shapes_show = shape.shape_points;
                            }
                            Point[] pts = new Point[shape.points_len];
                            for (int i = 0; i < shape.points_len; i++)
                            {
                                pts[i].X = m_shapes_show[i].X;
                                pts[i].Y = m_shapes_show[i].Y;
                            }
                            graphics.DrawLines(penSolidWhite, pts);
                            graphics.DrawLines(penSolidBlack, pts);
                        }
                    }
                    else
                    {
                        if (is_raw_point)
                        {
                            m_shapes_show = rawShapeToShow(shape.shape_points);
                        }
                        else
                        {
                            m_shapes_show = shape.shape_points;
                        }
                        System.Drawing.Point delete_form1;

                        // The delete position is computed even when the shape is not selected,
                        // because the "P" label for fun code 1 is placed using the same point.
                        delete_form1 = calculationPosition(m_shapes_show[shape.points_len - 2], m_shapes_show[shape.points_len - 1], 5, 8);

                        if (is_select)
                        {
                            for (int i = 0; i < shape.points_len; i++)
                            {
                                //绘制拉伸点
                                graphics.DrawRectangle(pen_Stretch, (m_shapes_show[i].X - 5), (m_shapes_show[i].Y - 5), 10, 10);
                            }
                            //绘制删除窗体
                            graphics.DrawRectangle(this.penSolidWhite, delete_form1.X - 7, delete_form1.Y - 7, 15, 15);
                            graphics.DrawRectangle(this.penSolidBlack_delete, delete_form1.X - 7, delete_form1.Y - 7, 15, 15);
                            graphics.DrawLine(this.penSolidWhite, delete_form1.X - 7, delete_form1.Y - 7, delete_form1.X + 7, delete_form1.Y + 7);
                            graphics.DrawLine(this.penSolidBlack_delete, delete_form1.X - 7, delete_form1.Y - 7, delete_form1.X + 7, delete_form1.Y + 7);
                            graphics.DrawLine(this.penSolidWhite, delete_form1.X + 7, delete_form1.Y - 7, delete_form1.X - 7, delete_form1.Y + 7);
                            graphics.DrawLine(this.penSolidBlack_delete, delete_form1.X + 7, delete_form1.Y - 7, delete_form1.X - 7, delete_form1.Y + 7);
                        }
                        else if (shape.shape_fun_code == 1 && is_raw_point)
                        {
                            // The "P" label goes at the top-left corner of where the delete box
                            // would be.
                            M_DarwString(graphics, this.tempTextFont, new Point(delete_form1.X - 7, delete_form1.Y - 7), "P" + shape.type_group_index.ToString(), Brushes.Black, Brushes.White);
                        }
                        Point[] pts = new Point[shape.points_len];
                        for (int i = 0; i < shape.points_len; i++)
                        {
                            pts[i].X = m_shapes_show[i].X;
                            pts[i].Y = m_shapes_show[i].Y;
                        }
                        // DrawPolygon closes the shape by joining the last point back to the
                        // first, which DrawLines in the polyline case does not do.
                        graphics.DrawPolygon(penSolidWhite, pts);
                        graphics.DrawPolygon(penSolidBlack, pts);

                    }
                    break;
            }
        }


        /// <summary>
        /// Returns a text origin near point, chosen to keep a box of the given size inside
        /// imgShowWidth by imgShowHeight. By default it offsets right and down by space, and it
        /// flips the text left and/or up when it would cross the right or bottom edge. The
        /// horizontal test always uses a fixed margin of 12. The vertical test uses space when both
        /// edges overflow and 12 when only the bottom does.
        /// </summary>
        private Point M_DarwStringPoint(SizeF size, int space, Point point)
        {
            Point ret_p = new Point(0, 0);
            if (point.X + 12 + size.Width > imgShowWidth && point.Y + space + size.Height > imgShowHeight)
            {
                // Example: imgShowWidth=640, point.X=600, size.Width=50, space=10. Then
                // 600+12+50=662 is more than 640, so when the bottom also overflows the text is
                // flipped both ways and starts at x=600-10-50=540.
                ret_p = new Point(point.X - space - (int)size.Width, point.Y - space - (int)size.Height);
            }
            else if (point.X + 12 + size.Width > imgShowWidth)
            {
                ret_p = new Point(point.X - space - (int)size.Width, point.Y + space);
            }
            else if (point.Y + 12 + size.Height > imgShowHeight)
            {
                ret_p = new Point(point.X + space, point.Y - space - (int)size.Height);
            }
            else
            {
                ret_p = new Point(point.X + space, point.Y + space);
            }
            return ret_p;
        }

        /// <summary>
        /// Outlines the text by drawing it in bru_outer at offsets one pixel left, right, up and
        /// down, then drawing it in bru_fill at the original position on top. The offsets add up
        /// step by step to (-1,0), (1,0), (0,-1), (0,1) and finally (0,0). Point is a struct passed
        /// by value, so the caller's point is not moved.
        /// </summary>
        private void M_DarwString(Graphics g, Font font, Point point, string text, Brush bru_outer, Brush bru_fill)
        {
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBilinear;
            point.Offset(-1, 0);
            g.DrawString(text, font, bru_outer, point);
            point.Offset(2, 0);
            g.DrawString(text, font, bru_outer, point);
            point.Offset(-1, -1);
            g.DrawString(text, font, bru_outer, point);
            point.Offset(0, 2);
            g.DrawString(text, font, bru_outer, point);
            point.Offset(0, -1);
            g.DrawString(text, font, bru_fill, point);
        }

        /// <summary>
        /// 方向箭头
        /// </summary>
        /// <param name="start_pi">开始坐标</param>
        /// <param name="end_pi">结束坐标</param>
        private void AddArrow(Point start_pi, Point end_pi)
        {
            // When the arrow array is full, the new arrow is dropped without any signal.
            if (arry_arrow_len >= arry_arrow_total)
            {
                return;
            }
            Point[] raw_p = new Point[2];
            // Both ends are converted with rawToBit and then passed together through RevertPoints.
            // The stored arrow takes its start and end from that result.
            start_pi = rawToBit(start_pi);
            end_pi = rawToBit(end_pi);
            raw_p[0] = start_pi;
            raw_p[1] = end_pi;
            Point[] RotateRaw_p = RevertPoints(raw_p, 2);
            ARROW_COM temp = new ARROW_COM();
            temp.start_point = new Point(RotateRaw_p[0].X, RotateRaw_p[0].Y);
            temp.end_point = new Point(RotateRaw_p[1].X, RotateRaw_p[1].Y);
            temp.arrow_color = Color.White;
            temp.is_draw = true;
            arry_arrow[arry_arrow_len] = temp;
            arry_arrow_len++;
        }

        /// <summary>
        /// Adds a shape from screen-space points. The guard lets every slot up to arry_shape_total
        /// be used. The loop runs to m_show_point_len, not to pOINTs.Length, so pOINTs needs at
        /// least that many entries. Any extra entries in points_raw stay at (0,0), since the array
        /// is sized to pOINTs.Length.
        /// </summary>
        private void AddShape(int s_type, UVCManage.M_POINT[] pOINTs)
        {
            if (arry_shape_len > arry_shape_total - 1)
            {
                return;
            }
            int raw_x, raw_y;
            SHAPE_COM temp = new SHAPE_COM();
            SHAPE_COM temp1 = new SHAPE_COM();
            Point[] points_raw = new Point[pOINTs.Length];
            Point[] points_show = new Point[pOINTs.Length];
            int temp_x_max = 0;
            int temp_y_max = 0;
            int temp_x_min = 0;
            int temp_y_min = 0;
            for (int i = 0; i < m_show_point_len; i++)
            {
                // First subtracts the centering margin (half the gap between the picture box and
                // the shown image), then scales to the raw grid. Example: box width 800, shown
                // width 640, raw width 256, and x=400 gives (400-80)*0.4 = 128.
                raw_x = (int)((pOINTs[i].X - (this.pictureBox_display.Width - this.imgShowWidth) / 2.0f) * ((float)this.irMatrixRawDataWidth / (float)this.imgShowWidth));
                raw_y = (int)((pOINTs[i].Y - (this.pictureBox_display.Height - this.imgShowHeight) / 2.0f) * ((float)this.irMatrixRawDataHeight / (float)this.imgShowHeight));
                // Clamps each coordinate to the range 0 to size-1, so clicks in the margin or past
                // the image edge land on the border of the raw grid.
                if (raw_x < 0)
                {
                    raw_x = 0;
                }
                if (raw_x > this.irMatrixRawDataWidth - 1)
                {
                    raw_x = this.irMatrixRawDataWidth - 1;
                }
                if (raw_y < 0)
                {
                    raw_y = 0;
                }
                if (raw_y > this.irMatrixRawDataHeight - 1)
                {
                    raw_y = this.irMatrixRawDataHeight - 1;
                }

                // The first point sets all four bounds so that min and max start from a real value
                // rather than from 0.
                if (i == 0)
                {
                    temp_x_max = raw_x;
                    temp_x_min = raw_x;
                    temp_y_max = raw_y;
                    temp_y_min = raw_y;
                }
                else
                {
                    if (raw_x < temp_x_min)
                    {
                        temp_x_min = raw_x;
                    }
                    if (raw_x > temp_x_max)
                    {
                        temp_x_max = raw_x;
                    }
                    if (raw_y < temp_y_min)
                    {
                        temp_y_min = raw_y;
                    }
                    if (raw_y > temp_y_max)
                    {
                        temp_y_max = raw_y;
                    }
                }
                points_raw[i].X = raw_x;
                points_raw[i].Y = raw_y;
            }
            Point max_p = new Point(temp_x_max, temp_y_max);
            Point min_p = new Point(temp_x_min, temp_y_min);
            // shape_flag is used as a set of occupied slots. The loop checks the first
            // arry_shape_len+1 positions, claims the lowest free one, and uses its 1-based index
            // as the id. For example, with positions 0 and 2 taken and two shapes stored, position
            // 1 is claimed and the id is 2. If every checked position is taken, the id stays 1 and
            // nothing is claimed.
            int tempflag = 1;
            for (int i = 0; i < arry_shape_len + 1; i++)
            {
                if (MyTool.getIntegerSomeBit(shape_flag, i) == 0)
                {
                    tempflag = i + 1;
                    shape_flag = MyTool.setIntegerSomeBit(i, shape_flag, true);
                    break;
                }
            }
            temp.shape_flag = tempflag;
            temp1.shape_flag = tempflag;
            int type_group_index = 0;
            // Numbers shapes within their type. Types 0 and 1 share l_flag, type 2 uses r_flag and
            // type 4 uses p_flag, each searched over arry_shape_total positions. Type 3, or a type
            // with no free position, keeps group index 0.
            switch (s_type)
            {
                case 0:
                case 1:
                    for (int i = 0; i < arry_shape_total; i++)
                    {
                        if (MyTool.getIntegerSomeBit(l_flag, i) == 0)
                        {
                            type_group_index = i + 1;
                            l_flag = MyTool.setIntegerSomeBit(i, l_flag, true);
                            break;
                        }
                    }
                    break;
                case 2:
                    for (int i = 0; i < arry_shape_total; i++)
                    {
                        if (MyTool.getIntegerSomeBit(r_flag, i) == 0)
                        {
                            type_group_index = i + 1;
                            r_flag = MyTool.setIntegerSomeBit(i, r_flag, true);
                            break;
                        }
                    }
                    break;
                case 4:
                    for (int i = 0; i < arry_shape_total; i++)
                    {
                        if (MyTool.getIntegerSomeBit(p_flag, i) == 0)
                        {
                            type_group_index = i + 1;
                            p_flag = MyTool.setIntegerSomeBit(i, p_flag, true);
                            break;
                        }
                    }
                    break;
            }
            // shape_index is the 1-based position in arry_shape. temp holds the clamped raw points
            // and the bounding box, with shape_chart_flag set to -1.
            temp.shape_index = arry_shape_len + 1;
            temp.shape_type = s_type;
            temp.shape_points = points_raw;
            temp.shape_is_draw = true;
            temp.shape_is_calculate = true;
            temp.points_len = this.m_show_point_len;
            temp.max_p = max_p;
            temp.min_p = min_p;
            temp.shape_is_exact = this.is_exact_censor;
            temp.shape_fun_code = this.M_fun_code;
            temp.shape_chart_flag = -1;
            temp.type_group_index = type_group_index;

            temp1.shape_index = arry_shape_len + 1;
            temp1.shape_type = s_type;
            // temp1 gets a newly allocated, zeroed points array of the same length. It is stored
            // in arry_shape_video and handed, together with arry_shape, to VideoReductionShape
            // below.
            temp1.shape_points = points_show;
            temp1.shape_is_draw = true;
            temp1.shape_is_calculate = true;
            temp1.points_len = this.m_show_point_len;
            temp1.shape_fun_code = this.M_fun_code;
            temp1.max_p = max_p;
            temp1.min_p = min_p;
            temp1.shape_is_exact = this.is_exact_censor;
            temp1.type_group_index = type_group_index;
            this.arry_shape_video[arry_shape_len] = temp1;
            // In the Compared model, fun code 1 opens ShowComparedForm with mode 2. In the Leakage
            // or Ordinary model, any fun code of 1 or more opens it with mode 1. Because these
            // need different models, at most one of the two calls runs.
            if (m_fun_model == FUN_MODEL.Compared && M_fun_code == 1)
            {
                this.ShowComparedForm(temp.shape_flag, 2, temp.shape_type, temp.type_group_index, M_fun_code);
            }
            if (M_fun_code >= 1)
            {
                if (m_fun_model == FUN_MODEL.Leakage || m_fun_model == FUN_MODEL.Ordinary)
                {
                    this.ShowComparedForm(temp.shape_flag, 1, temp.shape_type, temp.type_group_index, M_fun_code);
                }
                
            }
            // The new entry is written at arry_shape_len before VideoReductionShape is called with
            // that index. The length is raised only afterwards, so during that call the count does
            // not yet include the new shape.
            arry_shape[arry_shape_len] = temp;
            this.VideoReductionShape(arry_shape_video, arry_shape, arry_shape_len);
            arry_shape_len++;
        }

        /// <summary>
        /// Takes points that are already relative to the shown image, so no centering margin is
        /// subtracted. The same len sets the loop, both array sizes and points_len. Example: shown
        /// width 640 and raw width 256, so x=641 scales to 256.4, truncates to 256 and is clamped
        /// to 255.
        /// </summary>
        private void AddShape(int s_type, Point[] pts, int len)
        {
            if (arry_shape_len > arry_shape_total - 1)
            {
                return;
            }
            int temp_x, temp_y;
            SHAPE_COM temp = new SHAPE_COM();
            SHAPE_COM temp1 = new SHAPE_COM();
            Point[] points_raw = new Point[len];
            Point[] points_show = new Point[len];
            int temp_x_max = 0;
            int temp_y_max = 0;
            int temp_x_min = 0;
            int temp_y_min = 0;
            for (int i = 0; i < len; i++)
            {
                temp_x = (int)((pts[i].X) * ((float)irMatrixRawDataWidth / (float)imgShowWidth));
                temp_y = (int)((pts[i].Y) * ((float)irMatrixRawDataHeight / (float)imgShowHeight));
                if (temp_x < 0)
                {
                    temp_x = 0;
                }
                if (temp_x > irMatrixRawDataWidth - 1)
                {
                    temp_x = irMatrixRawDataWidth - 1;
                }
                if (temp_y < 0)
                {
                    temp_y = 0;
                }
                if (temp_y > irMatrixRawDataHeight - 1)
                {
                    temp_y = irMatrixRawDataHeight - 1;
                }

                if (i == 0)
                {
                    temp_x_max = temp_x;
                    temp_x_min = temp_x;
                    temp_y_max = temp_y;
                    temp_y_min = temp_y;
                }
                else
                {
                    if (temp_x < temp_x_min)
                    {
                        temp_x_min = temp_x;
                    }
                    if (temp_x > temp_x_max)
                    {
                        temp_x_max = temp_x;
                    }
                    if (temp_y < temp_y_min)
                    {
                        temp_y_min = temp_y;
                    }
                    if (temp_y > temp_y_max)
                    {
                        temp_y_max = temp_y;
                    }
                }
                points_raw[i].X = temp_x;
                points_raw[i].Y = temp_y;
            }
            Point max_p = new Point(temp_x_max, temp_y_max);
            Point min_p = new Point(temp_x_min, temp_y_min);
            int tempflag = 1;
            for (int i = 0; i < arry_shape_len + 1; i++)
            {
                if (MyTool.getIntegerSomeBit(shape_flag, i) == 0)
                {
                    tempflag = i + 1;
                    shape_flag = MyTool.setIntegerSomeBit(i, shape_flag, true);
                    break;
                }
            }
            temp.shape_flag = tempflag;
            temp1.shape_flag = tempflag;
            int type_group_index = 0;
            // Assigns the group number the same way as the other overload. Type 3 gets 0 here as
            // well.
            switch (s_type)
            {
                case 0:
                case 1:
                    for (int i = 0; i < arry_shape_total; i++)
                    {
                        if (MyTool.getIntegerSomeBit(l_flag, i) == 0)
                        {
                            type_group_index = i + 1;
                            l_flag = MyTool.setIntegerSomeBit(i, l_flag, true);
                            break;
                        }
                    }
                    break;
                case 2:
                    for (int i = 0; i < arry_shape_total; i++)
                    {
                        if (MyTool.getIntegerSomeBit(r_flag, i) == 0)
                        {
                            type_group_index = i + 1;
                            r_flag = MyTool.setIntegerSomeBit(i, r_flag, true);
                            break;
                        }
                    }
                    break;
                case 4:
                    for (int i = 0; i < arry_shape_total; i++)
                    {
                        if (MyTool.getIntegerSomeBit(p_flag, i) == 0)
                        {
                            type_group_index = i + 1;
                            p_flag = MyTool.setIntegerSomeBit(i, p_flag, true);
                            break;
                        }
                    }
                    break;
            }
            temp.shape_index = arry_shape_len + 1;
            temp.shape_type = s_type;
            temp.shape_points = points_raw;
            temp.shape_is_draw = true;
            temp.shape_is_calculate = true;
            temp.points_len = len;
            temp.max_p = max_p;
            temp.min_p = min_p;
            temp.shape_is_exact = this.is_exact_censor;
            temp.shape_fun_code = this.M_fun_code;
            temp.shape_chart_flag = -1;
            temp.type_group_index = type_group_index;

            // Unlike the other overload, temp1 here does not receive shape_fun_code.
            temp1.shape_index = arry_shape_len + 1;
            temp1.shape_type = s_type;
            temp1.shape_points = points_show;
            temp1.shape_is_draw = true;
            temp1.shape_is_calculate = true;
            temp1.points_len = len;
            temp1.max_p = max_p;
            temp1.min_p = min_p;
            temp1.shape_is_exact = this.is_exact_censor;
            temp1.type_group_index = type_group_index;
            this.arry_shape_video[arry_shape_len] = temp1;
            if (m_fun_model == FUN_MODEL.Compared && M_fun_code == 1)
            {
                this.ShowComparedForm(temp.shape_flag, 2, temp.shape_type, temp.type_group_index, M_fun_code);
            }
            if (M_fun_code >= 1)
            {
                if (m_fun_model == FUN_MODEL.Leakage || m_fun_model == FUN_MODEL.Ordinary)
                {
                    this.ShowComparedForm(temp.shape_flag, 1, temp.shape_type, temp.type_group_index, M_fun_code);
                }
                
            }

            arry_shape[arry_shape_len] = temp;
            this.VideoReductionShape(arry_shape_video, arry_shape, arry_shape_len);
            arry_shape_len++;
        }


        /// <summary>
        /// add lable
        /// </summary>
        /// <param name="label_num">lable 排序号码,0为添加</param>
        private void AddLable(int label_num)
        {
            int i;
            SizeF size;

            if (label_num > 0)   //重新修改
            {
                if (pureLabelEdit1.text == "")
                {
                    // When only one label exists it is removed by setting the length to 0,
                    // whatever label_num is, and m_fancy_num_label is left unchanged.
                    if (arry_lable_len == 1)
                    {
                        arry_lable_len = 0;
                    }
                    else
                    {
                        // Shifts the later labels down one slot over the deleted one. For example,
                        // with 4 labels and label_num 2, slot 1 takes slot 2 and slot 2 takes slot
                        // 3, and the length becomes 3.
                        for (i = label_num; i < arry_lable_len; i++)
                        {
                            arry_lable[i - 1] = arry_lable[i];
                        }
                        arry_lable_len--;
                        m_fancy_num_label = 0;
                    }
                    is_select_lable = false;
                    pictureBox_display.Cursor = Cursors.Default;
                }
                else
                {
                    arry_lable[label_num - 1].label_font = pureLabelEdit1.font;
                    arry_lable[label_num - 1].label_str = pureLabelEdit1.text;
                    arry_lable[label_num - 1].label_color = pureLabelEdit1.color;

                    // Measures the text with the form's own Graphics. Adding 1 and truncating
                    // rounds the size up for fractions, so a width of 37.4 is stored as 38.
                    System.Drawing.Graphics g = this.CreateGraphics();
                    size = g.MeasureString(arry_lable[label_num - 1].label_str, arry_lable[label_num - 1].label_font);
                    arry_lable[label_num - 1].label_width = (int)(size.Width + 1);
                    arry_lable[label_num - 1].label_hight = (int)(size.Height + 1);
                    g.Dispose();
                }
                shapeCancelSelect();
                labelCancelSelect();
                this.PointCancelSelect();
                this.ArrowCancelSelect();
                return;

            }

            // New labels stop once arry_lable_len reaches arry_lable_total-1, so the last slot of
            // the array is never used by this path.
            if (arry_lable_len >= arry_lable_total - 1)
            {
                return;
            }

            LABEL_COM temp = new LABEL_COM();
            temp.is_draw = true;
            // The location entered in the editor is in screen space and is converted with
            // ShowToBit before it is stored.
            System.Drawing.Point point_location = ShowToBit(pureLabelEdit1.label_location);
            temp.point_location = point_location;
            temp.label_font = pureLabelEdit1.font;
            temp.label_str = pureLabelEdit1.text;
            temp.label_color = pureLabelEdit1.color;
            System.Drawing.Graphics g1 = this.CreateGraphics();
            size = g1.MeasureString(temp.label_str, temp.label_font);
            g1.Dispose();
            temp.label_width = (int)(size.Width + 1);
            temp.label_hight = (int)(size.Height + 1);

            arry_lable[arry_lable_len] = temp;
            arry_lable_len++;
            // Adjusts the location with MyMatrixVary.RotatePoint: mode 5 when isYRoll is set,
            // which takes precedence over isXRoll, and mode 4 for isXRoll. Then it uses mode 3, 2
            // or 1 for a RotateAngle of 90, 180 or 270. For 90 and 270 the raw width and height
            // are passed in swapped order.
            if (isYRoll)
            {
                temp.point_location = MyMatrixVary.RotatePoint(temp.point_location, irMatrixRawDataWidth, irMatrixRawDataHeight, 5);
            }
            else if (isXRoll)
            {
                temp.point_location = MyMatrixVary.RotatePoint(temp.point_location, irMatrixRawDataWidth, irMatrixRawDataHeight, 4);
            }
            switch (RotateAngle)
            {
                case 90:
                    temp.point_location = MyMatrixVary.RotatePoint(temp.point_location, irMatrixRawDataHeight, irMatrixRawDataWidth, 3);
                    break;
                case 180:
                    temp.point_location = MyMatrixVary.RotatePoint(temp.point_location, irMatrixRawDataWidth, irMatrixRawDataHeight, 2);
                    break;
                case 270:
                    temp.point_location = MyMatrixVary.RotatePoint(temp.point_location, irMatrixRawDataHeight, irMatrixRawDataWidth, 1);
                    break;
            }
        }

    }
}
