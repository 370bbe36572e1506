/*
 * Binds the native "jpegext" library through P/Invoke and declares structs that mirror the records
 * it reads from and writes into a file's embedded data block. ToRaw drives one full cycle: it gets
 * the data length, loads the block into unmanaged memory, copies single records and arrays of
 * shape records out into managed structs, builds a new shape block of one D_SHAPE_INFO followed by
 * three D_POINT entries, has D_updateShape build a new buffer from it, patches the header offset
 * in that buffer and writes it back to the same path. Every native call exchanges raw pointers, so
 * buffer sizes come from Marshal.SizeOf of these structs.
 */
using System;
using System.Runtime.InteropServices;

namespace LormeVel
{
    /// <summary>
    /// None of the structs carries a StructLayout attribute, so each uses the C# default sequential
    /// layout: field order and every SizeConst set the unmanaged size that Marshal.SizeOf reports
    /// and that the native side reads, so reordering or resizing a field shifts every later field
    /// and every array stride in ToRaw.
    /// </summary>
    public class JpegExtManage
    {
        /// <summary>
        /// Library name shared by every DllImport here; the runtime adds the platform's file name
        /// convention when it loads it.
        /// </summary>
        public const string DllName = "jpegext";

        /// <summary>
        /// Read by D_getIrDataPar and written by D_updateIrDataPar; width, height and the raw range
        /// are 16-bit unsigned, and reserved pads the record out to its fixed size.
        /// </summary>
        public struct D_IR_DATA_PAR
        {
            public UInt16 ir_w;
            public UInt16 ir_h;
            public UInt16 raw_max;
            public UInt16 raw_min;
            public Byte pointSize;
            public Byte typeAndSize;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
            public char[] reserved;
        }

        /// <summary>
        /// Numbering starts at 1, so 0 is not a member and casting a zero byte to this enum gives
        /// an unnamed value.
        /// </summary>
        public enum IR_OBJ_TYPE
        {
            spot = 1,
            lines = 2,
            rectangle = 3,
            ellipse = 4,
            polygon = 5,
        }

        /// <summary>
        /// Identity strings are fixed-length char arrays, so they hold no terminator beyond what
        /// the native side writes and must be trimmed by the reader.
        /// </summary>
        public struct D_CAMERA_INFO
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public char[] devName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public char[] devSN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public char[] devFirmware;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 52)]
            public char[] reserved;
        }

        public struct D_SENSOR_INFO
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public char[] sensorName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public char[] sensorType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public char[] sensorP1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public char[] sensorP2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public char[] sensorP3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public char[] sensorP4;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public char[] reserved;
        }

        public struct D_LENS_INFO
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public char[] lensName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public char[] lensPn;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public char[] lensSn;
            public float HFoV;
            public float VFov;
            public float Transm;
            public UInt16 FocalLength;
            public UInt16 length;
            public float Aperture;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public char[] reserved;
        }

        /// <summary>
        /// emissivity and humidity are single bytes, so each holds 0 to 255.
        /// </summary>
        public struct D_CAMERA_PAR
        {
            public Byte emissivity;
            public Byte humidity;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Byte[] distance;
            public float ambientTemp;
            public float reflexTemp;
            public float fix;
            public float startFPA;
            public float currentFPA;
            public float shutterFPA;
            public float shellFPA;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 52)]
            public char[] reserved;
        }

        /// <summary>
        /// The Int16 pan and fusion bounds are signed, unlike the UInt16 pixel coordinates used
        /// elsewhere, so they can hold negative values.
        /// </summary>
        public struct D_FUSE_INFO
        {
            public float zoomFactor;
            public Int16 xpanVal;
            public Int16 vpanVal;
            public Int16 firstFusionX;
            public Int16 lastFusionX;
            public Int16 firstFusionY;
            public Int16 lastFusionY;
            public Byte fusionMode;
            public Byte fusionLevel;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 90)]
            public char[] reserved;
        }

        public struct D_IMAGE_INFO
        {
            public float maxTemp;
            public float minTemp;
            public UInt16 maxX;
            public UInt16 maxY;
            public UInt16 minX;
            public UInt16 minY;
            public Byte tempUnit;
            public Byte lutCode;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 26)]
            public char[] reserved;
        }

        /// <summary>
        /// Pixel coordinate pair embedded in every shape record and in their fixed point arrays;
        /// each axis is 0 to 65535.
        /// </summary>
        public struct M_POINT
        {
            public UInt16 x;
            public UInt16 y;
        }

        /// <summary>
        /// One entry of the array D_getShapePoints fills; ToRaw reads entries at a stride of
        /// Marshal.SizeOf(D_POINT), so this struct's layout sets the offset of every later entry.
        /// </summary>
        public struct D_POINT
        {
            public Byte shapeTyte;
            public Byte emissivity;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Byte[] distance;
            public float reflexTemp;
            public float temp;
            public UInt16 AD;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public char[] reserved;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public char[] name;
            public M_POINT point;
        }

        /// <summary>
        /// Laid out in a different field order from D_REC, so the two records cannot be read
        /// through each other's type.
        /// </summary>
        public struct D_LINE
        {
            public Byte shapeTyte;
            public Byte size;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Byte[] distance;
            public Byte emissivity;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public char[] reserved;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public char[] name;
            public float reflexTemp;
            public float maxTemp;
            public float minTemp;
            public float avgTemp;
            public M_POINT maxPoint;
            public M_POINT minPoint;
            public UInt16 maxAD;
            public UInt16 minAD;
            /// <summary>
            /// ByValArray always marshals exactly 15 entries whatever value size holds, so unused
            /// slots are still copied.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15, ArraySubType = UnmanagedType.Struct)]
            public M_POINT[] point;
        }

        /// <summary>
        /// Holds exactly two M_POINT corners in points, with no size byte as the line and polygon
        /// records have.
        /// </summary>
        public struct D_REC
        {
            public Byte shapeTyte;
            public Byte emissivity;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Byte[] distance;
            public float reflexTemp;
            public float maxTemp;
            public float minTemp;
            public float avgTemp;
            public M_POINT maxPoint;
            public M_POINT minPoint;
            public UInt16 maxAD;
            public UInt16 minAD;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public char[] reserved;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public char[] name;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2, ArraySubType = UnmanagedType.Struct)]
            public M_POINT[] points;
        }

        /// <summary>
        /// Field for field the same layout as D_LINE, including the fixed 15-entry point array.
        /// </summary>
        public struct D_POLYGON
        {
            public Byte shapeTyte;
            public Byte size;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Byte[] distance;
            public Byte emissivity;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public char[] reserved;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public char[] name;
            public float reflexTemp;
            public float maxTemp;
            public float minTemp;
            public float avgTemp;
            public M_POINT maxPoint;
            public M_POINT minPoint;
            public UInt16 maxAD;
            public UInt16 minAD;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15, ArraySubType = UnmanagedType.Struct)]
            public M_POINT[] point;
        }

        /// <summary>
        /// Each count is a Byte, so a shape kind can number at most 255; ToRaw multiplies these
        /// counts by the matching struct size to size its read buffers.
        /// </summary>
        public struct D_SHAPE_INFO
        {
            public Byte pointSize;
            public Byte lineSize;
            public Byte recSize;
            public Byte ellipseSize;
            public Byte polygonSize;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public char[] reserved;
        }

        /// <summary>
        /// reserved2 sits between the float altitude and the UInt64 time, so removing it moves time
        /// and every field after it.
        /// </summary>
        public struct D_GPS_INFO
        {
            public double longitude;
            public double latitude;
            public float altitude;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public char[] reserved2;
            /// <summary>
            /// Raw 64-bit value passed through unchanged; nothing here converts it.
            /// </summary>
            public UInt64 time;
            public Byte directionIndicator;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
            public char[] reserved;
        }

        /// <summary>
        /// ToRaw reads offset from this record, uses it to size the rewritten buffer and then
        /// overwrites it.
        /// </summary>
        public struct D_FILE_HEAD
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public char[] rallefenName;
            public UInt16 version;
            public UInt16 offset;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public char[] reserved;
        }
        //功能接口
        [DllImport(DllName, EntryPoint = "D_seveData", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_seveData(String fileName, ref IntPtr dataBuf, int dataLen);
        /// <summary>
        /// Reports the size of the data block through dataLen; ToRaw treats a result of 0 as
        /// nothing to load.
        /// </summary>
        [DllImport(DllName, EntryPoint = "D_getRallefenFileLength", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_getRallefenFileLength(String fileName, ref int dataLen);
        /// <summary>
        /// Both the buffer pointer and the length go by ref, so the native side can replace either;
        /// ToRaw uses the returned length as the size of the loaded block.
        /// </summary>
        [DllImport(DllName, EntryPoint = "D_jpegOpen", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_jpegOpen(String fileName, ref IntPtr dataBuf, ref int dataLen);
        [DllImport(DllName, EntryPoint = "D_jpegClose", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_jpegClose(String fileName);
        //六大组意元素解析接口
        [DllImport(DllName, EntryPoint = "D_getFileHead", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_getFileHead(ref IntPtr dataBuf, ref IntPtr fileHeadBuf);
        /// <summary>
        /// Every D_get* record reader follows one pattern: the caller allocates Marshal.SizeOf of
        /// the struct, passes the loaded block and that buffer by ref, copies the result out with
        /// PtrToStructure and then frees the buffer.
        /// </summary>
        [DllImport(DllName, EntryPoint = "D_getIrDataPar", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_getIrDataPar(ref IntPtr dataBuf, ref IntPtr irDataParBuf);
        [DllImport(DllName, EntryPoint = "D_getCameraInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_getCameraInfo(ref IntPtr dataBuf, ref IntPtr cameraInfoBuf);
        [DllImport(DllName, EntryPoint = "D_getSensorInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_getSensorInfo(ref IntPtr dataBuf, ref IntPtr sensorInfoBuf);
        [DllImport(DllName, EntryPoint = "D_getLensInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_getLensInfo(ref IntPtr dataBuf, ref IntPtr lensInfoBuf);
        [DllImport(DllName, EntryPoint = "D_getCameraPar", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_getCameraPar(ref IntPtr dataBuf, ref IntPtr cameraParBuf);
        [DllImport(DllName, EntryPoint = "D_getImageInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_getImageInfo(ref IntPtr dataBuf, ref IntPtr imageInfoBuf);
        [DllImport(DllName, EntryPoint = "D_getFuseInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_getFuseInfo(ref IntPtr dataBuf, ref IntPtr fuseInfoBuf);
        [DllImport(DllName, EntryPoint = "D_getGpsInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_getGpsInfo(ref IntPtr dataBuf, ref IntPtr gpsInfoBuf);
        [DllImport(DllName, EntryPoint = "D_getTable", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_getTable(ref IntPtr dataBuf, ref IntPtr tableBuf);
        [DllImport(DllName, EntryPoint = "D_getShapeInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_getShapeInfo(ref IntPtr dataBuf, ref IntPtr shapeInfoBuf);
        /// <summary>
        /// The array readers also take bufLen, which ToRaw sets to count times struct size, with
        /// the count taken from D_SHAPE_INFO.
        /// </summary>
        [DllImport(DllName, EntryPoint = "D_getShapePoints", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_getShapePoints(ref IntPtr dataBuf, ref IntPtr pointsBuf, int bufLen);
        [DllImport(DllName, EntryPoint = "D_getShapelines", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_getShapelines(ref IntPtr dataBuf, ref IntPtr linesBuf, int bufLen);
        [DllImport(DllName, EntryPoint = "D_getShapeRecs", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_getShapeRecs(ref IntPtr dataBuf, ref IntPtr recsBuf, int bufLen);
        [DllImport(DllName, EntryPoint = "D_getShapePolygons", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_getShapePolygons(ref IntPtr dataBuf, ref IntPtr polygonsBuf, int bufLen);
        [DllImport(DllName, EntryPoint = "D_getRawData", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_getRawData(ref IntPtr dataBuf, ref IntPtr rawBuf, int bufLen);
        /// <summary>
        /// The D_update* writers mirror the readers: the caller marshals a struct into unmanaged
        /// memory and passes it together with the block to patch.
        /// </summary>
        [DllImport(DllName, EntryPoint = "D_updateFileHead", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_updateFileHead(ref IntPtr dataBuf, ref IntPtr fileHeadBuf);
        [DllImport(DllName, EntryPoint = "D_updateIrDataPar", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_updateIrDataPar(ref IntPtr dataBuf, ref IntPtr irDataParBuf);
        [DllImport(DllName, EntryPoint = "D_updateCameraInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_updateCameraInfo(ref IntPtr dataBuf, ref IntPtr cameraInfoBuf);
        [DllImport(DllName, EntryPoint = "D_updateSensorInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_updateSensorInfo(ref IntPtr dataBuf, ref IntPtr sensorInfoBuf);
        [DllImport(DllName, EntryPoint = "D_updateLensInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_updateLensInfo(ref IntPtr dataBuf, ref IntPtr lensInfoBuf);
        [DllImport(DllName, EntryPoint = "D_updateCameraPar", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_updateCameraPar(ref IntPtr dataBuf, ref IntPtr cameraParBuf);
        [DllImport(DllName, EntryPoint = "D_updateImageInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_updateImageInfo(ref IntPtr dataBuf, ref IntPtr imageInfoBuf);
        [DllImport(DllName, EntryPoint = "D_updateFuseInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_updateFuseInfo(ref IntPtr dataBuf, ref IntPtr fuseInfoBuf);
        [DllImport(DllName, EntryPoint = "D_updateGpsInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_updateGpsInfo(ref IntPtr dataBuf, ref IntPtr gpsInfoBuf);
        [DllImport(DllName, EntryPoint = "D_updateTable", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_updateTable(ref IntPtr dataBuf, ref IntPtr tableBuf);
        /// <summary>
        /// Builds a second block in newDataBuf of length newDataBufLen from the loaded block plus
        /// shapeBuf; ToRaw treats a return of 0 as success.
        /// </summary>
        [DllImport(DllName, EntryPoint = "D_updateShape", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_updateShape(ref IntPtr dataBuf, ref IntPtr newDataBuf, int newDataBufLen, ref IntPtr shapeBuf, int shapeLen);
        /// <summary>
        /// Unlike the other calls, this takes the buffer by value, so it cannot swap the caller's
        /// pointer; fileLen is the byte count passed with it.
        /// </summary>
        [DllImport(DllName, EntryPoint = "D_updateData", CallingConvention = CallingConvention.Cdecl)]
        public static extern int D_updateData(String fileName, IntPtr dataBuf, int fileLen);


        /// <summary>
        /// Imports from kernel32.dll, so it loads only on Windows; it copies Length bytes from
        /// Source to Destination with no bounds check.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CopyMemory", SetLastError = false)]
        public static extern void CopyMemory(IntPtr Destination, IntPtr Source, int Length);

        /// <summary>
        /// Returns 0 on every path, including when no data is found or a native call reports an
        /// error, so callers learn nothing from the result; the two parameters are not read.
        /// </summary>
        public static int ToRaw(float[] temps, JpegExtManage.D_IR_DATA_PAR irDataPar)
        {
            string jpegFilePath = @"E:/2.jpg";
            //获取dyt数据总字节数大小
            int dataLen = 0;
            // The return value is ignored; only a dataLen left at 0 stops the rest of the method.
            JpegExtManage.D_getRallefenFileLength(jpegFilePath, ref dataLen);
            if (dataLen != 0)
            {
                //分配内存
                IntPtr dataBuf = Marshal.AllocHGlobal(dataLen);
                // Starts at 0 and holds the loaded block's length once D_jpegOpen returns; both
                // the new buffer size and the printed old length come from it.
                int tmpLen = 0;
                //将dyt数据加载到内存，便于后续解析
                JpegExtManage.D_jpegOpen(jpegFilePath, ref dataBuf, ref tmpLen);

                #region read

                // The buffer only has to live until PtrToStructure copies it out, so it is freed
                // right after.
                IntPtr strIrDataPar = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(JpegExtManage.D_IR_DATA_PAR)));
                JpegExtManage.D_getIrDataPar(ref dataBuf, ref strIrDataPar);
                JpegExtManage.D_IR_DATA_PAR iRIrDataPar = (JpegExtManage.D_IR_DATA_PAR)Marshal.PtrToStructure(strIrDataPar, typeof(JpegExtManage.D_IR_DATA_PAR));
                Marshal.FreeHGlobal(strIrDataPar);

                //1.2.提取数据[7]_形状个数
                IntPtr strShapeInfo = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(JpegExtManage.D_SHAPE_INFO)));
                // The counts read here decide how large each following array read is and how many
                // entries are copied out.
                JpegExtManage.D_getShapeInfo(ref dataBuf, ref strShapeInfo);
                JpegExtManage.D_SHAPE_INFO strShapeInfoSt = new JpegExtManage.D_SHAPE_INFO();
                strShapeInfoSt = (JpegExtManage.D_SHAPE_INFO)Marshal.PtrToStructure(strShapeInfo, typeof(JpegExtManage.D_SHAPE_INFO));
                Marshal.FreeHGlobal(strShapeInfo);

                //提取数据[8】_所有点(有多少个点就获取多大的内存空间,也是一样，其它形状的对象都需要这么操作)
                int pointLen = strShapeInfoSt.pointSize * Marshal.SizeOf(typeof(JpegExtManage.D_POINT));
                IntPtr strPoint = Marshal.AllocHGlobal(pointLen);
                JpegExtManage.D_getShapePoints(ref dataBuf, ref strPoint, pointLen); //dyt数据，申请内存指针


                // Array size comes from the same count as the buffer size, so the loop never reads
                // past pointLen.
                JpegExtManage.D_POINT[] point = new JpegExtManage.D_POINT[strShapeInfoSt.pointSize];//点结构体数组， 定义一个数组接收
                                                                                                    //用结构体解释data
                for (int i = 0; i < strShapeInfoSt.pointSize; i++)
                {
                    // Entry i starts at i times the struct size from the buffer start, so with a
                    // struct size of S the third entry (i = 2) is read at byte 2S, assuming
                    // entries lie back to back.
                    point[i] = (JpegExtManage.D_POINT)Marshal.PtrToStructure(strPoint + (Marshal.SizeOf(point[i]) * i), typeof(JpegExtManage.D_POINT));
                }
                Marshal.FreeHGlobal(strPoint);

                int lineLen = strShapeInfoSt.lineSize * Marshal.SizeOf(typeof(JpegExtManage.D_LINE));
                IntPtr strLine = Marshal.AllocHGlobal(lineLen);
                // This is the only array read whose result is checked, and a non-zero code only
                // prints a message: the entries are still copied from whatever the buffer holds.
                int iOk = JpegExtManage.D_getShapelines(ref dataBuf, ref strLine, lineLen); //dyt数据，申请内存指针
                if (iOk != 0)
                {
                    Console.WriteLine("err ===========>>>D_getShapelines");
                }

                JpegExtManage.D_LINE[] line = new JpegExtManage.D_LINE[strShapeInfoSt.lineSize];//线结构体数组， 定义一个数组接收
                //用结构体解释data
                for (int i = 0; i < strShapeInfoSt.lineSize; i++)
                {
                    // Same stride rule as for points, here with the size of D_LINE.
                    line[i] = (JpegExtManage.D_LINE)Marshal.PtrToStructure(strLine + (Marshal.SizeOf(line[i]) * i), typeof(JpegExtManage.D_LINE));
                }
                Marshal.FreeHGlobal(strLine);

                #endregion
                // tmpLen is printed next to the new length printed later so the two sizes can be
                // compared.
                Console.WriteLine("oldLen===========" + tmpLen);
                //增加形状，增加3个点
                int newBufLen = Marshal.SizeOf(typeof(JpegExtManage.D_POINT)) * 3 + Marshal.SizeOf(typeof(JpegExtManage.D_SHAPE_INFO));

                // These counts must match the records that follow in the block: pointSize 3 for
                // three points and 0 for every other kind; ellipseSize keeps its default of 0.
                JpegExtManage.D_SHAPE_INFO tmpInfo = new JpegExtManage.D_SHAPE_INFO();
                tmpInfo.pointSize = 3;
                tmpInfo.lineSize = 0;
                tmpInfo.recSize = 0;
                tmpInfo.polygonSize = 0;
                JpegExtManage.D_POINT dpoint1 = new JpegExtManage.D_POINT();
                JpegExtManage.D_POINT dpoint2 = new JpegExtManage.D_POINT();
                JpegExtManage.D_POINT dpoint3 = new JpegExtManage.D_POINT();
                // Only AD is set on each point, so every other numeric field stays 0.
                dpoint1.AD = 444;
                dpoint2.AD = 555;
                dpoint3.AD = 666;

                IntPtr newDpoint = Marshal.AllocHGlobal(newBufLen);
                // Writes the counts at offset 0, followed by each point at I, I + S and I + 2S.
                Marshal.StructureToPtr(tmpInfo, newDpoint, true);
                Marshal.StructureToPtr(dpoint1, newDpoint + Marshal.SizeOf(tmpInfo), true);
                Marshal.StructureToPtr(dpoint2, newDpoint + Marshal.SizeOf(tmpInfo) + Marshal.SizeOf(dpoint1), true);
                Marshal.StructureToPtr(dpoint3, newDpoint + Marshal.SizeOf(tmpInfo) + Marshal.SizeOf(dpoint1) * 2, true);

                #region 写文件
                /**
                 * 直接重新写文件
                 */
                //重新向dataBuf添加数据
                IntPtr pHead = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(JpegExtManage.D_FILE_HEAD)));
                // The header is read from the old block before the rewrite, because the new length
                // below needs its old offset.
                JpegExtManage.D_getFileHead(ref dataBuf, ref pHead);
                JpegExtManage.D_FILE_HEAD headStruct = new JpegExtManage.D_FILE_HEAD();
                headStruct = (JpegExtManage.D_FILE_HEAD)Marshal.PtrToStructure(pHead, typeof(JpegExtManage.D_FILE_HEAD));

                // Worked example: with tmpLen 10000, an old offset of 1640 and newBufLen 200, this
                // gives 10000 - (1640 - 1540) + 200 = 10100, so the shape bytes beyond 1540 are
                // dropped and the new block is added.
                int newDataBufLen = tmpLen - (headStruct.offset - 1540) + newBufLen;
                IntPtr newDataBuf = Marshal.AllocHGlobal(newDataBufLen);

                Console.WriteLine("newLen=========" + newDataBufLen);

                // The result is kept in shapeOk and checked only after the header has been
                // patched.
                int shapeOk = JpegExtManage.D_updateShape(ref dataBuf, ref newDataBuf, newDataBufLen, ref newDpoint, newBufLen);

                // The shape block is freed as soon as D_updateShape returns, since nothing later
                // reads it.
                Marshal.FreeHGlobal(newDpoint);

                // Points offset at the end of the new shape block; the UInt16 cast keeps only the
                // low 16 bits, so 1540 + newBufLen must stay below 65536.
                headStruct.offset = (UInt16)(1540 + newBufLen);
                Marshal.StructureToPtr(headStruct, pHead, true);
                // Goes to newDataBuf after D_updateShape has filled it, so the patched offset
                // lands in the buffer that is saved, not in the old one.
                JpegExtManage.D_updateFileHead(ref newDataBuf, ref pHead);

                Marshal.FreeHGlobal(pHead);

                //保存新的dyt文件
                if (shapeOk == 0)
                {
                    // Writes the rebuilt block back to the same path it was read from, replacing
                    // the earlier data.
                    JpegExtManage.D_updateData(jpegFilePath, newDataBuf, newDataBufLen);
                }
                else
                {
                    // When D_updateShape fails, nothing is written and the file on disk keeps its
                    // old content.
                    Console.WriteLine("err ===========>>>D_updateShape");
                }

                //释放内存
                Marshal.FreeHGlobal(dataBuf);
                // Both buffers are freed whether or not the save ran, so neither pointer may be
                // used after this.
                Marshal.FreeHGlobal(newDataBuf);
                #endregion

            }
            // Reached both when dataLen was 0 and after a full rewrite, so the two cases cannot be
            // told apart.
            return 0;
        }
    }
}
