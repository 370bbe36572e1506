/*
 * Rotates and mirrors a row-major float matrix, and maps one pixel coordinate through the same
 * transforms. Each matrix method reads src_float, writes the remapped values into dst_float, then
 * copies dst_float back over src_float, so the caller's src_float ends up holding the result.
 * dst_float must be a separate array of at least width*hight elements, because src_float is read
 * while dst_float is written. RotatePoint applies the matching coordinate formula to one point, so
 * a marker can follow the image it sits on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace LormeVel
{
    public class MyMatrixVary
    {
        public MyMatrixVary() { }

        /// <summary>
        /// 90度旋转
        /// </summary>
        /// <param name="src_float"></param>
        /// <param name="dst_float"></param>
        /// <param name="width"></param>
        /// <param name="hight"></param>
        public static void RotateMatrix90(float[] src_float, float[] dst_float, int width, int hight)
        {
            // width and hight describe the output, and the source is read as width rows of hight
            // values. Output (row a, column b) takes source row width-1-b, column a, which turns
            // the source a quarter turn clockwise. Example: width 3, hight 2 gives dst[0] =
            // src[4], the first value of the last source row.
            int a = 0, b = 0;
            for (a = 0; a < hight; a++)
            {
                for (b = 0; b < width; b++)
                {
                    dst_float[a * width + b] = src_float[(width - 1 - b) * hight + a];
                }
            }

            // Copies the whole of dst_float into src_float from index 0, so src_float must be at
            // least as long as dst_float.
            dst_float.CopyTo(src_float, 0);
        }//RotateMatrix90

        /// <summary>
        /// 180度旋转
        /// </summary>
        /// <param name="src_float"></param>
        /// <param name="dst_float"></param>
        /// <param name="width"></param>
        /// <param name="hight"></param>
        public static void RotateMatrix180(float[] src_float, float[] dst_float, int width, int hight) 
        {
            int a = 0, b = 0;
            for (a = 0; a < hight; a++)
            {
               for (b = 0; b < width; b++)
                {
                    // Both arrays use the same width by hight layout, and every value moves to the
                    // mirrored index. This reverses the element order: dst[0] =
                    // src[width*hight-1].
                    dst_float[a * width + b] = src_float[(hight - 1 - a) * width + width - 1 - b];
                }
            }

            dst_float.CopyTo(src_float, 0);
        }//RotateMatrix180

        /// <summary>
        /// 270度旋转
        /// </summary>
        /// <param name="src_float"></param>
        /// <param name="dst_float"></param>
        /// <param name="width"></param>
        /// <param name="hight"></param>
        public static void RotateMatrix270(float[] src_float, float[] dst_float, int width, int hight)
        {
            int a = 0, b = 0;
            for (a = 0; a < hight; a++)
            {
                for (b = 0; b < width; b++)
                {
                    // As in RotateMatrix90, the source is width rows of hight values. Output (a,
                    // b) takes source row b, column hight-1-a, which turns the source a quarter
                    // turn counter-clockwise.
                    dst_float[a * width + b] = src_float[ b * hight + hight - 1 - a];
                }
            }

            dst_float.CopyTo(src_float, 0);
        }//RotateMatrix270

        /// <summary>
        /// Y镜像翻转
        /// </summary>
        /// <param name="src_float"></param>
        /// <param name="dst_float"></param>
        /// <param name="width"></param>
        /// <param name="hight"></param>
        public static void FlipYMatrix(float[] src_float, float[] dst_float, int width, int hight)
        {
            int w = 0, h = 0;
            int iDst = 0;
           
            for (h = 0; h < hight; h++)
            {
                for (w = 0; w < width; w++)
                {
                    // Row h of the output is source row hight-1-h, so the rows appear in reverse
                    // order and each row's contents are kept.
                    dst_float[iDst++] = src_float[(hight - h - 1) * width + w];
                }
            }

            dst_float.CopyTo(src_float, 0);
        }//FlipYMatrix

        /// <summary>
        /// X镜像翻转
        /// </summary>
        /// <param name="src_float"></param>
        /// <param name="dst_float"></param>
        /// <param name="width"></param>
        /// <param name="hight"></param>
        public static void FlipXMatrix(float[] src_float, float[] dst_float, int width, int hight)
        {
            int w = 0, h = 0;
            int iDst = 0;

            for (h = 0; h < hight; h++)
            {
                for (w = 0; w < width; w++)
                {
                    // Each row is reversed in place. Example: with width 4, output row 0 reads
                    // src[3], src[2], src[1], src[0].
                    dst_float[iDst++] = src_float[(h + 1) * width - 1 - w];
                }
            }

            dst_float.CopyTo(src_float, 0);
        }//FlipXMatrix

        public static Point RotatePoint(Point point, int img_w, int img_h, int rotate_type) {

            Point p;//旋转后顶点坐标
            p = new Point();
            // Any rotate_type other than 1 to 5 matches no case and returns (0,0), the default
            // Point.
            switch (rotate_type)
            {
                case 1: //顺时针旋转90度
                    {
                        // This matches RotateMatrix90 when img_w is the width of the rotated
                        // image. The point's row becomes its distance from the right edge.
                        // Example: img_w 4 maps (1,0) to (3,1).
                        p.X = img_w - point.Y - 1;
                        p.Y = point.X;
                    }
                    break;
                case 2:  //顺时针旋转180度
                    {
                        p.X = img_w - point.X - 1;
                        p.Y = img_h - point.Y - 1;
                    }
                    break;
                case 3: //顺时针旋转270度
                    {
                        p.X = point.Y;
                        p.Y = img_h - point.X - 1; ;
                    }
                    break;
                case 4: //水平翻转  
                    {
                        p.X = img_w - point.X - 1;
                        p.Y = point.Y;
                    }
                    break;
                case 5: //垂直翻转
                    {
                        p.X = point.X;
                        p.Y = img_h - point.Y - 1;
                    }
                    break;
            }
            return p;
        }
    }
}

namespace RallefenUtils
{
    // IrForm names the project's own MyMatrixVary and MyShapeCompute through RallefenUtils.
    public class MyMatrixVary : LormeVel.MyMatrixVary { }
    /// <summary>
    /// Like the line above, this is an empty subclass, so calls such as
    /// RallefenUtils.MyShapeCompute.getRectTemp run the inherited LormeVel static methods.
    /// </summary>
    public class MyShapeCompute : LormeVel.MyShapeCompute { }
}
