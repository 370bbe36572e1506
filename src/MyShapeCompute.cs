/*
 * Computes temperature statistics over regions of a row-major float matrix that is img_w values
 * wide: the average, the maximum and the minimum, each with the pixel where it occurs. The regions
 * are a rectangle, a polyline, an ellipse and a polygon. The area methods clip their scan window
 * to the frame, seed max and min from their first sample, sum the samples they keep and divide by
 * the count. All but the cached getLineTemp overload then pass the three values through
 * LensCorrect. GetPointIsInLine is a separate distance test against a segment, and PositionPnpoly
 * is the even-odd inside test that getPolygonTemp calls for each pixel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace LormeVel
{
    public class MyShapeCompute
    {
        public MyShapeCompute() { }

        /// <summary>
        /// True only when pf projects strictly between p1 and p2 and lies within range of the
        /// segment. Points beyond either end, endpoints included, return false. Example: p1 (0,0),
        /// p2 (10,0), pf (5,2) gives dot 50, d 100, r 0.5, foot (5,0), distance 2.
        /// </summary>
        public static bool GetPointIsInLine(PointF pf, PointF p1, PointF p2, double range)
        {
            double dot = (p2.X - p1.X) * (pf.X - p1.X) + (p2.Y - p1.Y) * (pf.Y - p1.Y);
            // dot is the dot product of the segment with p1->pf, and zero or less means the
            // projection falls at or before p1. A zero-length segment also ends here, since dot
            // is then 0.
            if (dot <= 0)
            {
                return false; //第一种情况
            }
            else
            {
                double d = (p2.X - p1.X) * (p2.X - p1.X) + (p2.Y - p1.Y) * (p2.Y - p1.Y);
                // d is the squared segment length, so dot >= d puts the projection at or past p2.
                if (dot >= d)
                {
                    return false;//第二种情况
                }
                else
                {
                    // r is the fraction of the way from p1 to p2 at which the foot of the
                    // perpendicular lies; here it is strictly between 0 and 1.
                    double r = dot / d;
                    double px = p1.X + (p2.X - p1.X) * r;
                    double py = p1.Y + (p2.Y - p1.Y) * r;
                    // The perpendicular distance is compared with range inclusively, so a point
                    // exactly range away counts as on the line.
                    return Math.Sqrt((pf.X - px) * (pf.X - px) + (py - pf.Y) * (py - pf.Y)) <= range;
                }
            }
        }//GetPointIsInLine

        /// <summary>
        /// 矩形区域测温
        /// </summary>
        /// <param name="src_float">温度矩阵值</param>
        /// <param name="img_w">宽度</param>
        /// <param name="img_h">高度</param>
        /// <param name="p">矩形左顶点</param>
        /// <param name="w">矩形宽度</param>
        /// <param name="h">矩形高度</param>
        /// <param name="atemp">平均温度</param>
        /// <param name="pmax">最高温度位置</param>
        /// <param name="tmax">最高温度</param>
        /// <param name="pmin">最低温度位置</param>
        /// <param name="tmin">最低温度</param>
        /// <returns></returns>
        public static bool getRectTemp(float[] src_float, int img_w, int img_h,
            Point p, int w, int h,
            ref float atemp, ref Point pmax, ref float tmax, ref Point pmin, ref float tmin,ref float ctemp, int LensType)
        {
            // The window covers p.X..p.X+w-1 by p.Y..p.Y+h-1, and only some bounds are clamped.
            // hstart is pulled into 0..img_h-1, wstart is only raised to 0, and hend and wend are
            // only lowered. p.X must therefore lie inside the frame. Example: a 100x80 frame with
            // p (-5,70), w 20, h 20 scans x 0..14 and y 70..79, which is 165 pixels.
            int hstart, hend, wstart, wend;
            hstart = p.Y;
            hend = p.Y + h - 1;
            wstart = p.X;
            wend = p.X + w - 1;
            if (hstart < 0)
                hstart = 0;
            if (hstart >= img_h)
                hstart = img_h - 1;
            if (hend >= img_h)
                hend = img_h - 1;

            if (wstart < 0)
                wstart = 0;
            if (wend >= img_w)
                wend = img_w - 1;

            // ctemp is always returned as 0 by this method.
            ctemp = 0;
            // Seeding from the window's top-left pixel gives the comparisons a starting value.
            // That pixel is inside the scan, so it is summed once like every other pixel.
            tmax = tmin = src_float[wstart + hstart * img_w];
            pmax = pmin = new Point(wstart, hstart);
            float sum_temp = 0;
            int num_count = 0;
            for (int ys = hstart; ys <= hend; ys++)
            {
                for (int xs = wstart; xs <= wend; xs++)
                {
                    float tmp = src_float[xs + ys * img_w];
                    sum_temp += tmp;
                    num_count = num_count + 1;
                    if (tmp > tmax)
                    {
                        tmax = tmp;
                        pmax.X = xs;
                        pmax.Y = ys;
                    }
                    if (tmp < tmin)
                    {
                        tmin = tmp;
                        pmin.X = xs;
                        pmin.Y = ys;
                    }
                }
            }

            // If w or h is zero or less, the loops never run and num_count is 0, so the float
            // division gives NaN. The seeded max and min stay at the start pixel.
            atemp = sum_temp / num_count;
            // The correction changes the three temperatures only; pmax and pmin stay pixel
            // positions.
            LensCorrect(LensType, ref atemp, ref tmax, ref tmin);

            return true;
        }//getRectTemp()

        /// <summary>
        /// 线测温
        /// </summary>
        /// <param name="src_float"></param>
        /// <param name="img_w"></param>
        /// <param name="points"></param>
        /// <param name="len"></param>
        /// <param name="atemp"></param>
        /// <param name="pmax"></param>
        /// <param name="tmax"></param>
        /// <param name="pmin"></param>
        /// <param name="tmin"></param>
        /// <returns></returns>
        public static bool getLineTemp(float[] src_float, int img_w, Point[] points, int len,
            ref float atemp, ref Point pmax, ref float tmax, ref Point pmin, ref float tmin,
            ref List<float> temps, ref List<int> pointYs, ref Point drawPoint)
        {
            // Each consecutive pair of points is one segment, sampled once per column (a vertical
            // one once per row). pointYs caches start X, start Y, end X, end Y, then the sampled
            // ys of the segment last computed. temps is only appended to, so readings pile up
            // across calls unless it is cleared before the call.
            int startY, EndY;
            float sum_temp = 0;
            int num_count = 0;
            Point pointStart, pointEnd;
            // Each i joins points[i-1] to points[i], so len must be at most points.Length. A len
            // below 2 runs no segment and reaches the division with a count of 0.
            for (int i = 1; i < len; i++)
            {
                // The endpoints are ordered by X so that the walk always runs left to right.
                if (points[i - 1].X > points[i].X)
                {
                    pointEnd = points[i - 1];
                    pointStart = points[i];
                }
                else
                {
                    pointStart = points[i - 1];
                    pointEnd = points[i];
                }
                // startY and EndY are the smaller and larger Y of the two endpoints, whichever
                // endpoint each belongs to. They bound the rows a sample may land on.
                if (pointStart.Y > pointEnd.Y)
                {
                    EndY = pointStart.Y;
                    startY = pointEnd.Y;
                }
                else
                {
                    startY = pointStart.Y;
                    EndY = pointEnd.Y;
                }
                // On a match, the stored ys are replayed instead of recomputing the line. The
                // method then returns at once with this segment's statistics, so later segments in
                // points are not visited on that call.
                if (pointYs.Count > 0 && pointStart.X == pointYs[0] && startY == pointYs[1] &&
                    pointEnd.X == pointYs[2] && EndY == pointYs[3])
                {
                    int pid = 4;
                    // One stored y per column, or per row down a vertical segment's one column.
                    for (int x = pointStart.X; pid < pointYs.Count; x += pointStart.X == pointEnd.X ? 0 : 1)
                    {
                        float tmp = src_float[x + pointYs[pid] * img_w];
                        temps.Add(tmp);
                        // Only the first cached sample of the first segment seeds sum, max and
                        // min.
                        if ((i == 1) && (pid == 4))
                        {
                            sum_temp = tmp;
                            pmax.X = x;
                            pmax.Y = pointYs[pid];
                            tmax = tmp;
                            pmin.X = x;
                            pmin.Y = pointYs[pid];
                            tmin = tmp;
                        }
                        else
                        {
                            if (tmp > tmax)
                            {
                                pmax.X = x;
                                pmax.Y = pointYs[pid];
                                tmax = tmp;
                            }
                            if (tmp < tmin)
                            {
                                pmin.X = x;
                                pmin.Y = pointYs[pid];
                                tmin = tmp;
                            }
                            sum_temp = sum_temp + tmp;
                        }
                        pid = pid + 1;
                    }
                    // The first four cache entries are the endpoints, so Count-4 is the number of
                    // cached samples.
                    atemp = sum_temp / (pointYs.Count - 4);                 
                    return true;
                }  
                {
                    drawPoint.X = 0;
                    drawPoint.Y = 0;
                    pointYs.Clear();
                    pointYs.Add(pointStart.X);
                    pointYs.Add(startY);
                    pointYs.Add(pointEnd.X);
                    pointYs.Add(EndY);
                    // A vertical segment has no slope, so it is walked down the rows of its one
                    // column instead.
                    bool vertical = pointStart.X == pointEnd.X;
                    // For a vertical segment, the division by a zero double gives an infinity or
                    // NaN rather than throwing, and k is then never read.
                    double k = (pointStart.Y - pointEnd.Y) / (double)(pointStart.X - pointEnd.X); //斜率
                    // n counts columns from the left endpoint, or rows for a vertical segment. A
                    // steep segment is sampled once per column, so (0,0) to (1,5) yields only two
                    // samples.
                    for (int n = 0; n <= (vertical ? EndY - startY : pointEnd.X - pointStart.X); n++)
                    {
                        int x = vertical ? pointStart.X : pointStart.X + n;
                        // Adding 0.5 before the cast rounds to the nearest row for non-negative
                        // values. Example: (0,0) to (4,2) has k 0.5 and gives ys 0, 1, 1, 2, 2 for
                        // x 0 to 4.
                        int y = vertical ? startY + n : (int)(k * (x - pointStart.X) + pointStart.Y + 0.5);
                        // Samples whose rounded row falls outside the segment's Y span are
                        // skipped, and they are neither cached nor counted.
                        if (y >= startY && y <= EndY)
                        {
                            pointYs.Add(y);
                            float tmp = src_float[x + y * img_w];
                            temps.Add(tmp);
                            // At n == 0 y equals pointStart.Y, which is always in range, so the
                            // first segment's first sample always seeds the statistics.
                            if ((i == 1) && (n == 0))
                            {
                                sum_temp = tmp;
                                pmax.X = x;
                                pmax.Y = y;
                                tmax = tmp;
                                pmin.X = x;
                                pmin.Y = y;
                                tmin = tmp;
                            }
                            else
                            {
                                if (tmp > tmax)
                                {
                                    pmax.X = x;
                                    pmax.Y = y;
                                    tmax = tmp;
                                }
                                if (tmp < tmin)
                                {
                                    pmin.X = x;
                                    pmin.Y = y;
                                    tmin = tmp;
                                }
                                sum_temp = sum_temp + tmp;
                            }
                            num_count = num_count + 1;
                        }
                    }
                }
            }

            // The average covers every sample kept on every segment. No lens correction is applied
            // in this overload.
            atemp = sum_temp / num_count;            
            return true;
        }//getLineTemp

        /// <summary>
        /// Uses the same left-to-right, one-sample-per-column walk as the overload above, without
        /// the cache or the sample list. Every segment is recomputed on each call, and LensCorrect
        /// runs at the end.
        /// </summary>
        public static bool getLineTemp(float[] src_float, int img_w,Point[] points,int len,
            ref float atemp, ref Point pmax, ref float tmax, ref Point pmin, ref float tmin, int LensType)
        {
            int startY, EndY;
            float sum_temp = 0;
            int num_count = 0;
            Point pointStart, pointEnd;
            for (int i = 1; i < len; i++)
            {
                if (points[i - 1].X > points[i].X)
                {
                    pointEnd = points[i - 1];
                    pointStart = points[i];
                }
                else
                {
                    pointStart = points[i - 1];
                    pointEnd = points[i];
                }
                if (pointStart.Y > pointEnd.Y)
                {
                    EndY = pointStart.Y;
                    startY = pointEnd.Y;
                }
                else
                {
                    startY = pointStart.Y;
                    EndY = pointEnd.Y;
                }
                bool vertical = pointStart.X == pointEnd.X;
                double k = (pointStart.Y - pointEnd.Y) / (double)(pointStart.X - pointEnd.X); //斜率
                // A vertical segment is walked down its rows. Any other segment gets one rounded
                // row per column between its endpoints' X values.
                for (int n = 0; n <= (vertical ? EndY - startY : pointEnd.X - pointStart.X); n++)
                {
                    int x = vertical ? pointStart.X : pointStart.X + n;
                    int y = vertical ? startY + n : (int)(k * (x - pointStart.X) + pointStart.Y + 0.5);
                    if (y >= startY && y <= EndY)
                    {
                        float tmp = src_float[x + y * img_w];
                        // The first sample of the first segment seeds max and min. Later samples
                        // only replace them when they are strictly higher or lower, so ties keep
                        // the earliest pixel.
                        if ((i == 1) && (n == 0))
                        {
                            sum_temp = tmp;
                            pmax.X = x;
                            pmax.Y = y;
                            tmax = tmp;
                            pmin.X = x;
                            pmin.Y = y;
                            tmin = tmp;
                        }
                        else
                        {
                            if (tmp > tmax)
                            {
                                pmax.X = x;
                                pmax.Y = y;
                                tmax = tmp;
                            }
                            if (tmp < tmin)
                            {
                                pmin.X = x;
                                pmin.Y = y;
                                tmin = tmp;
                            }
                            sum_temp = sum_temp + tmp;
                        }
                        num_count = num_count + 1;
                    }
                }
            }

            // With len below 2, num_count is 0 and atemp becomes NaN. Max and min are then left as
            // the caller passed them before correction.
            atemp = sum_temp / num_count;
            LensCorrect(LensType, ref atemp, ref tmax, ref tmin);
            return true;
        }//getLineTemp

        /// <summary>
        /// //椭圆形区域测温
        /// </summary>
        /// <param name="src_float">温度矩阵值</param>
        /// <param name="img_w">宽度</param>
        /// <param name="img_h">高度</param>
        /// <param name="p">椭圆外接矩形左顶点</param>
        /// <param name="w">外接矩形宽度</param>
        /// <param name="h">外接矩形高度</param>
        /// <param name="atemp">平均温度</param>
        /// <param name="pmax">最高温度位置</param>
        /// <param name="tmax">最高温度</param>
        /// <param name="pmin">最低温度位置</param>
        /// <param name="tmin">最低温度</param>
        /// <returns></returns>
        public static bool getEllipseTemp(float[] src_float, int img_w, int img_h,
            Point p, int w, int h,
            ref float atemp, ref Point pmax, ref float tmax, ref Point pmin, ref float tmin, int LensType)
        {
            //圆心，相当于p(x0,y0)点
            float rx = w / 2.0f;
            float ry = h / 2.0f;
            PointF ptemp = new PointF(p.X + rx, p.Y + ry);
            int hstart, hend, wstart, wend;
            // hstart and wstart are only raised to 0, and hend and wend only lowered to the last
            // row and column. The bounding box must overlap the frame for the scan to run.
            hstart = p.Y;
            hend = p.Y + h - 1;
            wstart = p.X;
            wend = p.X + w - 1;
            if (hstart < 0)
                hstart = 0;
            if (hend >= img_h)
                hend = img_h - 1;
            if (wstart < 0)
                wstart = 0;
            if (wend >= img_w)
                wend = img_w - 1;
            int icount = 0;
            atemp = 0;
            float sum = 0;
            int seeded = 0;
            // The ellipse inscribed in the box p, w, h is built as a GraphicsPath. IsVisible then
            // tests each integer pixel coordinate against its filled interior.
            GraphicsPath ellipsePath = new GraphicsPath();
            ellipsePath.Reset();
            ellipsePath.AddEllipse(p.X, p.Y, w, h);
            for (int ys = hstart; ys <= hend; ys++)
            {
                for (int xs = wstart; xs <= wend; xs++)
                {
                    //判断xs,ys是否在椭圆区域内
                    if (ellipsePath.IsVisible(xs, ys))
                    {
                        float rtemp = 0;
                        rtemp = src_float[xs + ys * img_w];
                        // The first inside pixel seeds max and min. It is then compared with
                        // itself below, which changes nothing.
                        if (seeded == 0)
                        {
                            tmax = rtemp;
                            pmax.X = xs;
                            pmax.Y = ys;
                            tmin = rtemp;
                            pmin.X = xs;
                            pmin.Y = ys;
                            seeded = 1;
                        }
                        sum += rtemp;
                        icount++;
                        if (rtemp > tmax)
                        {
                            tmax = rtemp;
                            pmax.X = xs;
                            pmax.Y = ys;
                        }
                        if (rtemp < tmin)
                        {
                            tmin = rtemp;
                            pmin.X = xs;
                            pmin.Y = ys;
                        }
                    }
                }
            }
            // If no pixel centre falls inside the ellipse within the frame, icount is 0 and the
            // average is NaN.
            atemp = sum / icount;
            LensCorrect(LensType, ref atemp, ref tmax, ref tmin);
             return true;
        }//getEllipseTemp

        /// <summary>
        /// 多边形区域测温
        /// </summary>
        /// <param name="src_float"></param>
        /// <param name="img_w"></param>
        /// <param name="img_h"></param>
        /// <param name="points"></param>
        /// <param name="po_left"></param>
        /// <param name="po_right"></param>
        /// <param name="atemp"></param>
        /// <param name="pmax"></param>
        /// <param name="tmax"></param>
        /// <param name="pmin"></param>
        /// <param name="tmin"></param>
        /// <returns></returns>
        public static bool getPolygonTemp(float[] src_float, int img_w, int img_h,
            Point[] points,Point po_left,Point po_right,
            ref float atemp, ref Point pmax, ref float tmax, ref Point pmin, ref float tmin, int LensType)
        {
            // po_left and po_right are opposite corners of the polygon's bounding box. hend and
            // wend end one short of po_right, so its row and column are not scanned. Example:
            // po_left (10,20) and po_right (30,50) scan x 10..29 and y 20..49.
            int w, h;
            int wstart, wend, hstart, hend;
            wstart = po_left.X;
            hstart = po_left.Y;
            wend = po_right.X;
            hend = po_right.Y;
            w = wend - wstart;
            h = hend - hstart;
            hstart = po_left.Y;
            hend = po_left.Y + h - 1;
            wstart = po_left.X;
            wend = po_left.X + w - 1;
            if (hstart < 0)
                hstart = 0;
            if (hend >= img_h)
                hend = img_h - 1;
            if (wstart < 0)
                wstart = 0;
            if (wend >= img_w)
                wend = img_w - 1;
            int icount = 0;
            atemp = 0;
            float sum = 0;
            int seeded = 0;

            // The vertex coordinates are split into two lists once, before the scan, in the form
            // PositionPnpoly takes.
            List<int> vertx = new List<int>();
            List<int> verty = new List<int>();
            for (int i = 0; i < points.Length; i++)
            {
                vertx.Add(points[i].X);
                verty.Add(points[i].Y);
            }
            for (int ys = hstart; ys <= hend; ys++)
            {
                for (int xs = wstart; xs <= wend; xs++)
                {
                    if (PositionPnpoly(points.Length,vertx,verty, xs, ys))
                    {
                        float rtemp = 0;
                        rtemp = src_float[xs + ys * img_w];
                        if (seeded == 0)
                        {
                            tmax = rtemp;
                            pmax.X = xs;
                            pmax.Y = ys;
                            tmin = rtemp;
                            pmin.X = xs;
                            pmin.Y = ys;
                            seeded = 1;
                        }
                        sum += rtemp;
                        icount++;
                        if (rtemp > tmax)
                        {
                            tmax = rtemp;
                            pmax.X = xs;
                            pmax.Y = ys;
                        }
                        if (rtemp < tmin)
                        {
                            tmin = rtemp;
                            pmin.X = xs;
                            pmin.Y = ys;
                        }
                    }
                }
            }
            // If no scanned pixel lies inside the polygon, icount is 0 and the average is NaN.
            atemp = sum / icount;
            LensCorrect(LensType, ref atemp, ref tmax, ref tmin);
            return true;
        }//getPolygonTemp

        /// <summary>
        /// 大视场镜头温度校准: with LensType 1, t' = t + t * 0.2826 - 5.8588, as FormMain corrects
        /// the centre, max and min of the frame.
        /// </summary>
        private static void LensCorrect(int LensType, ref float atemp, ref float tmax, ref float tmin)
        {
            // Any other LensType leaves the values unchanged. Example: t 40 becomes 40 + 11.304 -
            // 5.8588 = 45.4452.
            if (LensType == 1)
            {
                atemp += atemp * 0.2826f - 5.8588f;
                tmax += tmax * 0.2826f - 5.8588f;
                tmin += tmin * 0.2826f - 5.8588f;
            }
        }

        /// <summary>
        /// Even-odd ray test. A ray runs right from (testx, testy), and each polygon edge it
        /// crosses is counted; an odd count means inside. j starts at the last vertex, so the
        /// closing edge is included, and nvert must not exceed either list's count. The two sides
        /// of the first condition differ only when the edge straddles testy, which keeps the
        /// divisor non-zero. The crossing X uses integer division, so it is truncated. Example:
        /// square (0,0),(10,0),(10,10),(0,10) with test (5,5) crosses only the right edge at x 10,
        /// giving a count of 1 and true.
        /// </summary>
        public static bool PositionPnpoly(int nvert,List<int>vertx,  List<int> verty, int testx, int testy)
        {
            int i, j;
            int c = 0;
            for (i = 0, j = nvert - 1; i < nvert; j = i++)
            {
                if (((verty[i] > testy) != (verty[j] > testy)) &&
                    (testx < (vertx[j] - vertx[i]) * (testy - verty[i]) / (verty[j] - verty[i]) + vertx[i]))
                    c = 1 + c;
            }
            if (c % 2 == 0)
                return false;
            else
                return true;
        }//PositionPnpoly

    }
}
