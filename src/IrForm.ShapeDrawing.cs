using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LormeVel
{
    public partial class IrForm : Form
    {
        private Pen penSolidWhite = new Pen(Color.White, 1);
        private Pen penDashBlack = new Pen(Color.Black, 1) { DashStyle = DashStyle.Dash };
        private Pen penSolidRed_delete = new Pen(Color.Red, 1);
        private Pen pen_Stretch = new Pen(Color.Lime, 1);

        /// <summary>
        /// 点测温: the temperature (°C) of the pixel under the cursor (ir_point_raw_location) in the
        /// frame shown; FormMain sets it with each frame.
        /// </summary>
        public float ir_point_temp;

        /// <summary>
        /// Slot of the selected shape. ir_m_selected_num is its shape_flag, an ID that no longer
        /// equals slot + 1 once a delete has shifted the table. -1 when none is selected.
        /// </summary>
        private int SelectedShapeIndex()
        {
            for (int i = 0; i < ir_arry_shape_len; i++)
            {
                if (ir_arry_shape[i].shape_flag == ir_m_selected_num)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// 实时图层: what the mouse is doing, over the frame FormMain drew with the stored shapes,
        /// points, labels and arrows. The shape being drawn and the selected shape (ir_draw_shape,
        /// shown coordinates without the centring margin), with the handles and delete icons
        /// M_isContain hits; the arrow being drawn or moved; the selected label and point; the
        /// temperature under the cursor while the point temperature is on and no tool is picked.
        /// </summary>
        private void pictureBox_display_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            int offset_x = (pictureBox_display.Width - imgShowWidth) >> 1;
            int offset_y = (pictureBox_display.Height - imgShowHeight) >> 1;
            //绘制中的图形,选中的图形
            if (ir_is_draw || ir_is_draw_select)
            {
                int len = Math.Min(ir_draw_shape.points_len, ir_draw_shape.shape_points.Length);
                Point[] p = new Point[len];
                for (int i = 0; i < len; i++)
                {
                    p[i] = new Point(ir_draw_shape.shape_points[i].X + offset_x, ir_draw_shape.shape_points[i].Y + offset_y);
                }
                DrawShapeShow(g, ir_draw_shape.shape_type, p, ir_is_draw_select && !ir_is_draw);
            }
            //箭头: drawn in shown coordinates, moved in raw coordinates
            if (ir_select_arrow.is_draw && (ir_is_arrow_draw || ir_is_move_arrow))
            {
                Point s = ir_is_arrow_draw ? new Point(ir_select_arrow.start_point.X + offset_x, ir_select_arrow.start_point.Y + offset_y) : ShowPoint(ir_select_arrow.start_point);
                Point d = ir_is_arrow_draw ? new Point(ir_select_arrow.end_point.X + offset_x, ir_select_arrow.end_point.Y + offset_y) : ShowPoint(ir_select_arrow.end_point);
                Color color = ir_is_arrow_draw || ir_m_fancy_num_arrow < 1 ? Color.White : ir_arry_arrow[ir_m_fancy_num_arrow - 1].arrow_color;
                using (Pen pen = new Pen(color))
                {
                    FormMain.DrawUArrowF(g, pen, s, d);
                }
            }
            //箭头的删除图标 (ir_m_fancy_num_arrow is 1-based): 5 px right of and above its start
            if (ir_is_select_arrow && ir_m_fancy_num_arrow >= 1)
            {
                Point s = ShowPoint(ir_arry_arrow[ir_m_fancy_num_arrow - 1].start_point);
                DrawDelete(g, s.X + 5, s.Y - 5);
            }
            //标签
            if (ir_is_select_lable)
            {
                Point p = ShowPoint(ir_select_label.point_location);
                if (ir_cursor_code == FormMain.DRAW_CODE.SelsectLabel && ir_select_label.label_font != null)
                {
                    using (Font font = new Font(ir_select_label.label_font.FontFamily, ir_select_label.label_font.Size * FrameToShow(), ir_select_label.label_font.Style))
                    {
                        g.DrawString(ir_select_label.label_str, font, new SolidBrush(ir_select_label.label_color), p);
                    }
                }
                g.DrawRectangle(penDashBlack, p.X, p.Y, ir_select_label.label_width, ir_select_label.label_hight);
                DrawDelete(g, p.X + ir_select_label.label_width + 5, p.Y - 5);
            }
            //固定点
            if (ir_is_select_point)
            {
                Point p = ShowPoint(ir_select_point);
                g.DrawRectangle(pen_Stretch, p.X - 5, p.Y - 5, 10, 10);
                DrawDelete(g, p.X + 15, p.Y - 20);
            }
            //点测温
            if (ir_IsPointTemp && ir_is_show_point_temp && ir_cursor_code == FormMain.DRAW_CODE.None)
            {
                FormMain.M_DarwString(g, ((FormMain)ParentForm).tempTextFont, new Point(ir_point_temp_location.X + offset_x, ir_point_temp_location.Y + offset_y),
                    FormMain.UnitConversion(1, ir_point_temp).ToString("0.0") + tempUnitStr, Brushes.Black, Brushes.White);
            }
        }

        /// <summary>
        /// One shape from picture-box points. Selected, it gets the handles and the delete icon at
        /// the places M_isContain tests: a rectangle eight handles clockwise from its top-left
        /// corner and the icon right of its top-right corner, an ellipse four handles (top, right,
        /// bottom, left) and the icon inside that corner, a polyline or polygon one per vertex and
        /// the icon beyond its last segment. A polygon with fewer than 3 points is drawn open.
        /// </summary>
        private void DrawShapeShow(Graphics g, int type, Point[] p, bool is_select)
        {
            if (p.Length < 2)
            {
                return;
            }
            switch (type)
            {
                case (int)FormMain.SHAPE_TYPE.M_RECT:
                case (int)FormMain.SHAPE_TYPE.M_ELIPSE:
                    {
                        Rectangle r = new Rectangle(p[0].X, p[0].Y, p[1].X - p[0].X, p[1].Y - p[0].Y);
                        int mx = p[0].X + (r.Width >> 1);
                        int my = p[0].Y + (r.Height >> 1);
                        if (type == (int)FormMain.SHAPE_TYPE.M_RECT)
                        {
                            g.DrawRectangle(penSolidWhite, r);
                            g.DrawRectangle(penDashBlack, r);
                            if (is_select)
                            {
                                DrawHandles(g, new Point[] { p[0], new Point(mx, p[0].Y), new Point(p[1].X, p[0].Y), new Point(p[1].X, my),
                                    p[1], new Point(mx, p[1].Y), new Point(p[0].X, p[1].Y), new Point(p[0].X, my) });
                                DrawDelete(g, p[1].X + 5, p[0].Y - 5);
                            }
                        }
                        else
                        {
                            g.DrawEllipse(penSolidWhite, r);
                            g.DrawEllipse(penDashBlack, r);
                            if (is_select)
                            {
                                DrawHandles(g, new Point[] { new Point(mx, p[0].Y), new Point(p[1].X, my), new Point(mx, p[1].Y), new Point(p[0].X, my) });
                                DrawDelete(g, p[1].X - 15, p[0].Y);
                            }
                        }
                    }
                    break;
                case (int)FormMain.SHAPE_TYPE.M_LINES:
                case (int)FormMain.SHAPE_TYPE.M_POLYGON:
                    if (type == (int)FormMain.SHAPE_TYPE.M_POLYGON && p.Length >= 3)
                    {
                        g.DrawPolygon(penSolidWhite, p);
                        g.DrawPolygon(penDashBlack, p);
                    }
                    else
                    {
                        g.DrawLines(penSolidWhite, p);
                        g.DrawLines(penDashBlack, p);
                    }
                    if (is_select)
                    {
                        DrawHandles(g, p);
                        Point d = calculationPosition(p[p.Length - 2], p[p.Length - 1], 5, 8);
                        DrawDelete(g, d.X - 7, d.Y - 7);
                    }
                    break;
            }
        }

        //绘制拉伸点
        private void DrawHandles(Graphics g, Point[] p)
        {
            foreach (Point h in p)
            {
                g.DrawRectangle(pen_Stretch, h.X - 5, h.Y - 5, 10, 10);
            }
        }

        //绘制删除图标: a crossed 15x15 box with its top-left corner at (x, y)
        private void DrawDelete(Graphics g, int x, int y)
        {
            g.DrawRectangle(penSolidWhite, x, y, 15, 15);
            g.DrawRectangle(penSolidRed_delete, x, y, 15, 15);
            g.DrawLine(penSolidRed_delete, x, y, x + 15, y + 15);
            g.DrawLine(penSolidRed_delete, x + 15, y, x, y + 15);
        }

        /// <summary>
        /// Picture-box pixels per pixel of the frame FormMain draws into (videoWidth wide for the
        /// raw width), turned as the picture is.
        /// </summary>
        private float FrameToShow()
        {
            return imgShowWidth * irRawDataWidth / (float)(irMatrixRawDataWidth * ((FormMain)ParentForm).videoWidth);
        }

        /// <summary>
        /// A raw sensor point (points, labels, arrows) to the picture box: turned, then mirrored,
        /// as M_isContain does before its tests.
        /// </summary>
        private Point ShowPoint(Point p)
        {
            switch (ir_RotateAngle)
            {
                case 90:
                    p = RallefenUtils.MyMatrixVary.RotatePoint(p, irMatrixRawDataWidth, irMatrixRawDataHeight, 1);
                    break;
                case 180:
                    p = RallefenUtils.MyMatrixVary.RotatePoint(p, irMatrixRawDataWidth, irMatrixRawDataHeight, 2);
                    break;
                case 270:
                    p = RallefenUtils.MyMatrixVary.RotatePoint(p, irMatrixRawDataWidth, irMatrixRawDataHeight, 3);
                    break;
            }
            if (ir_isYRoll)
            {
                p = RallefenUtils.MyMatrixVary.RotatePoint(p, irMatrixRawDataWidth, irMatrixRawDataHeight, 5);
            }
            else if (ir_isXRoll)
            {
                p = RallefenUtils.MyMatrixVary.RotatePoint(p, irMatrixRawDataWidth, irMatrixRawDataHeight, 4);
            }
            return rawMPointToPic(p);
        }
    }
}
