using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LormeVel
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Picks where to put text of the given size next to a point so that it stays inside the
        /// videoWidth × videoHeight picture. The text normally goes below and right of the point,
        /// and flips left and/or up when it would cross the right or bottom edge. The test uses a
        /// fixed 12-pixel margin, while the placement uses space.
        /// </summary>
        private Point M_DarwStringPoint(SizeF size, int space, Point point)
        {
            Point ret_p = new Point(0, 0);
            if (point.X + 12 + size.Width > videoWidth && point.Y + space + size.Height > videoHeight)
            {
                ret_p = new Point(point.X - space - (int)size.Width, point.Y - space - (int)size.Height);
            }
            else if (point.X + 12 + size.Width > videoWidth)
            {
                ret_p = new Point(point.X - space - (int)size.Width, point.Y + space);
            }
            else if (point.Y + 12 + size.Height > videoHeight)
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
        /// Draws outlined text: four times in the outer brush, one pixel left, right, up and down,
        /// then once in the fill brush at the point itself.
        /// </summary>
        public static void M_DarwString(Graphics g, Font font, Point point, string text, Brush bru_outer, Brush bru_fill)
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
        /// 箭头: a line from start to end with a filled head at end in the pen's colour. The head is
        /// 12 px long and 10 px wide, shortened for arrows shorter than that.
        /// </summary>
        public static void DrawUArrowF(Graphics g, Pen pen, Point start, Point end)
        {
            g.DrawLine(pen, start, end);
            double dx = end.X - start.X;
            double dy = end.Y - start.Y;
            double len = Math.Sqrt(dx * dx + dy * dy);
            if (len < 1)
            {
                return;
            }
            // Unit vector along the arrow; (-uy, ux) is across it.
            double ux = dx / len;
            double uy = dy / len;
            double head_len = Math.Min(12.0, len);
            double head_half = head_len * 5 / 12;
            double bx = end.X - ux * head_len;
            double by = end.Y - uy * head_len;
            PointF[] head = new PointF[3];
            head[0] = new PointF(end.X, end.Y);
            head[1] = new PointF((float)(bx - uy * head_half), (float)(by + ux * head_half));
            head[2] = new PointF((float)(bx + uy * head_half), (float)(by - ux * head_half));
            using (SolidBrush brush = new SolidBrush(pen.Color))
            {
                g.FillPolygon(brush, head);
            }
        }

        /// <summary>
        /// Raw sensor coordinates (irForm.irRawDataWidth × irRawDataHeight, unrotated) to the
        /// videoWidth × videoHeight picture of SavePicture(), which draws the unrotated frame scaled with
        /// no margin, so this only scales. For example, 256 × 192 to 640 × 480 maps (100, 50) to
        /// (250, 125).
        /// </summary>
        private Point rawShapeToVideo(Point p)
        {
            Point res = new Point(0, 0);
            res.X = (int)((float)p.X / (float)irForm.irRawDataWidth * videoWidth);
            res.Y = (int)((float)p.Y / (float)irForm.irRawDataHeight * videoHeight);
            return res;
        }

        /// <summary>
        /// Maps every point with rawShapeToVideo into a new array of the same length.
        /// </summary>
        private Point[] rawShapeToVideo(Point[] ps)
        {
            Point[] res = new Point[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                res[i] = rawShapeToVideo(ps[i]);
            }
            return res;
        }
    }
}
