/*
 * Declares C-calling-convention entry points of the native Videoext library, together with structs
 * that mirror its video header, per-frame header and point records so they can be marshalled
 * across the boundary. One group of functions takes header and frame buffers for writing. Another
 * group opens a file and steps through it or moves an offset.
 */
using System.Runtime.InteropServices;

namespace LormeVel
{
  public class VideoExtManage
  {
    public const string DllName = "Videoext";

    /// <summary>
    /// Cdecl must match how the native library exports these functions, or the stack is unbalanced
    /// after each call; string arguments marshal as ANSI by default.
    /// </summary>
    [DllImport("Videoext", CallingConvention = CallingConvention.Cdecl)]
    public static extern int D_CreateVideo(string fileName, nint headData, int headLen);

    [DllImport("Videoext", CallingConvention = CallingConvention.Cdecl)]
    public static extern int D_Write(nint parDataBuf, int parLen, nint data, int dataLen);

    [DllImport("Videoext", CallingConvention = CallingConvention.Cdecl)]
    public static extern int D_WriteClose();

    [DllImport("Videoext", CallingConvention = CallingConvention.Cdecl)]
    public static extern int D_Open(string fileName, ref nint headData, int headLen, ref long fileLen);

    [DllImport("Videoext", CallingConvention = CallingConvention.Cdecl)]
    public static extern int D_Next(ref nint parData, int parLen, ref nint data, int dataLen);

    [DllImport("Videoext", CallingConvention = CallingConvention.Cdecl)]
    public static extern int D_ReadOffset(int offsetLen);

    [DllImport("Videoext", CallingConvention = CallingConvention.Cdecl)]
    public static extern int D_OpenClose();

    /// <summary>
    /// C# structs default to sequential layout, so field order here is the native field order;
    /// reordering fields changes every following offset.
    /// </summary>
    public struct D_VIDEO_FRAME_HEAD
    {
      public byte emissivity;
      public byte humidity;
      public byte frameType;
      public byte lut;
      /// <summary>
      /// ByValArray embeds a fixed number of elements inline rather than a pointer, keeping the
      /// struct size constant.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
      public byte[] distance;
      public float ambientTemp;
      public float reflexTemp;
      public float fix;
      public ushort maxAD;
      public ushort minAD;
      /// <summary>
      /// M_POINT is embedded by value, so its two ushort fields sit inline at this position.
      /// </summary>
      public VideoExtManage.M_POINT maxPoint;
      public VideoExtManage.M_POINT minPoint;
      public int frameDataLen;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
      public char[] reserved;
    }

    public struct D_VIDEO_HEAD
    {
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
      public char[] rallefenName;
      public ushort version;
      public ushort offset;
      public ushort imgWidth;
      public ushort imgHight;
      public byte pointSize;
      public byte typeAndSize;
      public byte frameRate;
      public byte parseType;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
      public char[] reserved;
    }

    public struct M_POINT
    {
      public ushort x;
      public ushort y;
    }
  }
}
