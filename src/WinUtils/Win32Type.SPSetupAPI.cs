/*
 * Declares managed copies of Win32 GDI structures: margin widths, a bitmap info header with a
 * single color entry, and the compression codes its biCompression field holds. Sequential layout
 * keeps fields in declared order for marshalling, and BITMAPINFOHEADER is packed to 1 byte.
 */
using System.Runtime.InteropServices;

namespace WinUtils
{
    public struct MARGINS
    {
        public int m_Left;
        public int m_Right;
        public int m_Top;
        public int m_Buttom;
    }
    /// <summary>
    /// 重新绘制的信息列
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BITMAPINFOHEADER
    {
        /// <summary>
        /// This layout totals 40 bytes: nine 4-byte fields, including the int-backed biCompression,
        /// and two 2-byte fields.
        /// </summary>
        public int biSize;
        public int biWidth;
        public int biHeight;
        public short biPlanes;
        public short biBitCount;
        public CompressionType biCompression;
        public int biSizeImage;
        public int biXPelsPerMeter;
        public int biYPelsPerMeter;
        public int biClrUsed;
        public int biClrImportant;
    }
    /// <summary>
    /// 设备图形信息
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct BITMAPINFO
    {
        public BITMAPINFOHEADER bmiHeader;
        public RGBQUAD bmiColors;
    }
    [StructLayout(LayoutKind.Sequential)]
    public struct RGBQUAD
    {
        /// <summary>
        /// The fields are in blue, green, red, reserved order, as in a bitmap palette entry.
        /// </summary>
        public byte rgbBlue;
        public byte rgbGreen;
        public byte rgbRed;
        public byte rgbReserved;
    }

    /// <summary>
    /// 位图压缩类型 (biCompression), 4 bytes.
    /// </summary>
    public enum CompressionType : int
    {
        BI_RGB = 0, BI_RLE8 = 1, BI_RLE4 = 2, BI_BITFIELDS = 3, BI_JPEG = 4, BI_PNG = 5
    }
}
