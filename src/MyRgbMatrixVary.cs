/*
 * Flips and rotates packed 24-bit pixel buffers, 3 bytes per pixel, with rows of exactly iWidth*3
 * bytes and no padding. Both methods copy whole pixels from src_rgb into dst_rgb in output order,
 * keeping each pixel's three bytes in place, and then copy dst_rgb back over src_rgb. The caller's
 * source buffer therefore holds the result. dst_rgb must be a separate buffer of at least
 * iWidth*iHeight*3 bytes.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace LormeVel
{
    public class MyRgbMatrixVary
    {
        public MyRgbMatrixVary() { }

        /// <summary>
        /// 图像翻转
        /// </summary>
        /// <param name="src_rgb"></param>
        /// <param name="dst_rgb"></param>
        /// <param name="iWidth"></param>
        /// <param name="iHeight"></param>
        /// <param name="flipVal">0：左右;1:上下</param>
        public static void rgb24_flip(byte[] src_rgb, byte[] dst_rgb, int iWidth, int iHeight, int flipVal)
        {
            int iDst = 0;
            if (flipVal == 0)
            {
                //左右 
                for (int yi = 0; yi < iHeight; yi++)
                {
                    for (int xi = 0; xi < iWidth; xi++)
                    {
                        // (yi+1)*iWidth - xi - 1 is the pixel index counted from the right end of
                        // row yi. Example: iWidth 4, yi 0, xi 0 reads pixel 3, bytes 9 to 11.
                        dst_rgb[iDst] = src_rgb[((yi + 1) * iWidth - xi - 1) * 3];
                        dst_rgb[iDst + 1] = src_rgb[((yi + 1) * iWidth - xi - 1) * 3 + 1];
                        dst_rgb[iDst + 2] = src_rgb[((yi + 1) * iWidth - xi - 1) * 3 + 2];
                        iDst += 3;
                    }
                }
            }
            else
            {
                //上下
                for (int yi = 0; yi < iHeight; yi++)
                {
                    for (int xi = 0; xi < iWidth; xi++)
                    {
                        // Row yi of the output comes from source row iHeight-yi-1, and the columns
                        // keep their order.
                        dst_rgb[iDst] = src_rgb[((iHeight - yi - 1) * iWidth + xi) * 3];
                        dst_rgb[iDst + 1] = src_rgb[((iHeight - yi - 1) * iWidth + xi) * 3 + 1];
                        dst_rgb[iDst + 2] = src_rgb[((iHeight - yi - 1) * iWidth + xi) * 3 + 2];
                        iDst += 3;
                    }
                }
            }
            // Overwrites src_rgb from index 0 with all of dst_rgb, so src_rgb must be at least as
            // long as dst_rgb.
            dst_rgb.CopyTo(src_rgb, 0);
        }//rgb24_flip

        public static void rgb24_rotate(byte[] src_rgb, byte[] dst_rgb, int iWidth, int iHeight, int rotateVal) 
        {
            // A value of 0 leaves both buffers untouched, and nothing is copied.
            if (rotateVal == 0)
                return;

            int iDst = 0;
            // iRowBytes is the byte length of one source row. Example: iWidth 640 gives 1920.
            int iRowBytes = iWidth * 3;
            int yi, xi;

            switch (rotateVal)
            {
                case 90://顺时针90°
                    {
                        // Each output row is one source column read from the bottom row up. The
                        // result is iHeight pixels wide and iWidth rows tall, which is a clockwise
                        // quarter turn. Example: with iHeight 3, the first output pixel is source
                        // column 0, row 2.
                        for (xi = 0; xi < iWidth; xi++)
                        {
                            for (yi = iHeight; yi > 0; yi--)
                            {
                                dst_rgb[iDst] = src_rgb[iRowBytes * (yi-1) + xi * 3];
                                dst_rgb[iDst + 1] = src_rgb[iRowBytes * (yi - 1) + xi * 3 + 1];
                                dst_rgb[iDst + 2] = src_rgb[iRowBytes * (yi - 1) + xi * 3 + 2];
                                iDst += 3;
                            }
                           
                        }
                    }
                    break;
                case 180://顺时针180°
                    {
                        for (yi = iHeight - 1; yi >= 0; yi--)
                        {
                            for (xi = iWidth - 1; xi >= 0; xi--)
                            {
                                // Walking the source from its last pixel to its first reverses the
                                // pixel order and keeps each pixel's bytes in order.
                                dst_rgb[iDst] = src_rgb[(yi * iWidth + xi) * 3];
                                dst_rgb[iDst + 1] = src_rgb[(yi * iWidth + xi) * 3 + 1];
                                dst_rgb[iDst + 2] = src_rgb[(yi * iWidth + xi) * 3 + 2];
                                iDst += 3;
                            }
                        }
                    }
                    break;
                case 270://顺时针270°
                    {
                        for (xi = iWidth; xi > 0; xi--)
                        {
                            for (yi = 0; yi < iHeight; yi++)
                            {
                                // xi runs from iWidth down to 1, so xi*3-3 is the byte offset of
                                // column xi-1. Source columns are taken right to left, each read
                                // top to bottom, which is a counter-clockwise quarter turn.
                                dst_rgb[iDst] = src_rgb[iRowBytes * yi + xi * 3 - 3];
                                dst_rgb[iDst + 1] = src_rgb[iRowBytes * yi + xi * 3 - 3 + 1];
                                dst_rgb[iDst + 2] = src_rgb[iRowBytes * yi + xi * 3 - 3 + 2];
                                iDst += 3;
                            }
                        }
                    }
                    break;
            } //switch(rotateVal)
            
            dst_rgb.CopyTo(src_rgb, 0);
        }//rgb24_rotate
    }
}
