/*
 * Declares the managed side of a native DXF library: sequential structs for its point, line,
 * circle, polyline, arc, text and layer records, plus Cdecl entry points to open and close a file,
 * query a size per type and read each entity type through a buffer pointer. The field order and
 * fixed string widths of each struct must match the native layout, or every field after a mismatch
 * reads shifted bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace LormeVel
{
    public class DxfExtManage
    {
        public struct D_DXF_POINT
        {
            public float x;
            public float y;
        }

        public struct D_DXF_LINE
        {
            public D_DXF_POINT beginPoint;
            public D_DXF_POINT endPoint;
            /// <summary>
            /// ByValTStr with SizeConst 24 embeds a fixed 24-character buffer inline, so longer
            /// names are truncated and one slot holds the terminator, leaving 23 usable characters.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)] public string layer;
        }

        public struct D_DXF_CIRCLE
        {
            public D_DXF_POINT centerPoint;
            public float radius;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)] public string layer;
        }

        public struct D_DXF_POLYLINE_ENTITIBS
        {
            public int isclose;
            public int pointSize;
            /// <summary>
            /// ByValArray embeds exactly 20 points inline (160 bytes at 8 per point), so the array
            /// holds at most 20 points and pointSize is kept separately.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20, ArraySubType = UnmanagedType.Struct)]
            public D_DXF_POINT[] points;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)] public string layer;
        }

        public struct D_DXF_ARC
        {
            public D_DXF_POINT centerPoint;
            /// <summary>
            /// Unlike D_DXF_CIRCLE, radius and both angles are doubles, so each takes 8 bytes and
            /// the record layout differs from a circle's.
            /// </summary>
            public double radius;
            public double bangle;
            public double eangle;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)] public string layer;
        }

        public struct D_DXF_TEXT
        {
            public D_DXF_POINT textPoint;
            public double angle;
            public double textHeight;
            public double xScaleFactor;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)] public string style;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)] public string text;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)] public string layer;
        }

        public struct D_DXF_LAYER
        {
            public int flags;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)] public string layer;
        }

        public const string DllName = "RallefenDxf";

        /// <summary>
        /// fileName is marshaled as an ANSI string by default, and w and h are passed by reference
        /// so the native call can write values back.
        /// </summary>
        [DllImport("RallefenDxf", EntryPoint = "OpenDxf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int OpenDxf(string fileName, ref int w, ref int h, int Zoom);

        [DllImport("RallefenDxf", EntryPoint = "CloseDxf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int CloseDxf();

        [DllImport("RallefenDxf", EntryPoint = "GetDxfTypeSize", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetDxfTypeSize(ref int size, int type);

        /// <summary>
        /// dataBuf is passed by reference, so the native call gets the address of the IntPtr and
        /// can replace the pointer itself.
        /// </summary>
        [DllImport("RallefenDxf", EntryPoint = "GetDxfText", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetDxfText(ref IntPtr dataBuf, int len);

        [DllImport("RallefenDxf", EntryPoint = "GetDxfLine", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetDxfLine(ref IntPtr dataBuf, int len);

        [DllImport("RallefenDxf", EntryPoint = "GetDxfCircle", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetDxfCircle(ref IntPtr dataBuf, int len);

        [DllImport("RallefenDxf", EntryPoint = "GetDxfLineEntities", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetDxfLineEntities(ref IntPtr dataBuf, int len);

        [DllImport("RallefenDxf", EntryPoint = "GetDxfArc", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetDxfArc(ref IntPtr dataBuf, int len);

        [DllImport("RallefenDxf", EntryPoint = "GetDxfLayer", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetDxfLayer(ref IntPtr dataBuf, int len);
    }
}
