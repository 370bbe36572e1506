// Stand-in for the camera SDK class UVCManage. It is NOT the maker's SDK and talks to no hardware:
// it simulates one USB thermal camera so the program can run without the device or native DLL.
// Only the members that src/ calls are here, plus Unplug()/Plug() and a few counters for tests.
//  - FindDevs lists one camera named "vid_1514&pid_0001"; OpenDev reports 384×288 and starts a
//    background thread that calls the display callback about 25 times a second with type 4 frames.
//  - data -> W×(H+4) shorts of raw AD; the image is the first W×H, and in the trailing rows
//    [W×H + 4] holds the frame's max AD and [W×H + 7] its min AD (as displayCallback reads them).
//  - temp -> W×H floats, the temperature of each pixel.
//  - Scene: a 20..26 °C gradient with a warm spot (~60 °C) and a cool spot (~12 °C) that move.
//  - Raw↔temperature is linear: temp = (raw - RawZero) / RawPerDegree + fix. DevGetTempTable and the
//    frames include the correction "fix"; DevGetTempToRaw is the plain inverse without it (callers
//    subtract DevRegulate themselves before converting back).
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

public class UVCManage
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct DEVICE
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string name;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct TEMP_MAX_MIN
    {
        public float maxTemp;
        public float minTemp;
        public float centerTemp;
        public int max_X;
        public int max_Y;
        public int min_X;
        public int min_Y;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct BGR_PIXEL
    {
        public byte b;
        public byte g;
        public byte r;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct M_POINT
    {
        public int X;
        public int Y;
    }

    public delegate int _displayCallback(IntPtr data, IntPtr temp, TEMP_MAX_MIN tempPoint, int type);

    public const int SimWidth = 384, SimHeight = 288;
    public const int RawZero = 5000;        // raw AD of 0 °C (before fix)
    public const float RawPerDegree = 100f; // 0.01 °C per AD step

    // Commands seen by SetUVC, readable by tests.
    public static int Palette = -1;        // value of the last 0x8800 (palette) command
    public static int ShutterCount;        // number of 0x8000 (shutter) commands
    public static int FramesDelivered;     // frames handed to the callback since start

    static readonly object sync = new object();
    static _displayCallback callback;
    static bool plugged = true;
    static volatile bool running;
    static volatile int generation;        // a frame thread stops when this no longer matches its own
    static Thread frameThread;
    static IntPtr devPtr = IntPtr.Zero;
    static short[] raws; static float[] temps;
    static GCHandle rawHandle, tempHandle;

    // Measuring parameters: emissivity, reflected temp, air temp, humidity (0..1), distance, fix.
    static float pEmiss = 0.95f, pRefl = 20f, pAir = 20f, pHumi = 0.55f, pFix = 0f;
    static short pDist = 1;

    public static int FindDevs(IntPtr[] devs, int max, out int num)
    {
        num = 0;
        if (!plugged || devs == null || max < 1 || devs.Length < 1) return 0;
        lock (sync)
        {
            if (devPtr == IntPtr.Zero)
            {
                devPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(DEVICE)));
                Marshal.StructureToPtr(new DEVICE { name = "vid_1514&pid_0001" }, devPtr, false);
            }
        }
        devs[0] = devPtr;
        num = 1;
        return 0;
    }

    public static int OpenDev(DEVICE dev, out int width, out int height)
    {
        width = SimWidth; height = SimHeight;
        if (!plugged) return -1;
        lock (sync)
        {
            if (raws == null)
            {
                raws = new short[SimWidth * (SimHeight + 4)];
                temps = new float[SimWidth * SimHeight];
                rawHandle = GCHandle.Alloc(raws, GCHandleType.Pinned);   // kept pinned for the life of the process
                tempHandle = GCHandle.Alloc(temps, GCHandleType.Pinned);
            }
            if (!running || frameThread == null || !frameThread.IsAlive)
            {
                running = true;
                int gen = ++generation;
                frameThread = new Thread(() => FrameLoop(gen)) { IsBackground = true, Name = "UVCManage sim" };
                frameThread.Start();
            }
        }
        return 0;
    }

    public static int set_display_callback(_displayCallback cb) { callback = cb; return 0; }

    /// <summary>Simulates pulling the cable: frames stop and FindDevs reports no device.</summary>
    public static void Unplug() { plugged = false; running = false; }
    /// <summary>Simulates plugging it back in; frames restart at the next OpenDev.</summary>
    public static void Plug() { plugged = true; }

    static void FrameLoop(int gen)
    {
        var sw = System.Diagnostics.Stopwatch.StartNew();
        long next = 0;
        while (running && gen == generation)
        {
            double t = sw.ElapsedMilliseconds / 1000.0;
            TEMP_MAX_MIN tp = MakeFrame(t);
            _displayCallback cb = callback;
            if (cb != null && running && gen == generation)
            {
                try { cb(rawHandle.AddrOfPinnedObject(), tempHandle.AddrOfPinnedObject(), tp, 4); }
                catch (Exception e) { Console.WriteLine("UVCManage sim callback: " + e.Message); }
                FramesDelivered++;
            }
            next += 40;
            int wait = (int)(next - sw.ElapsedMilliseconds);
            if (wait > 0) Thread.Sleep(wait); else next = sw.ElapsedMilliseconds;
        }
    }

    static TEMP_MAX_MIN MakeFrame(double t)
    {
        int w = SimWidth, h = SimHeight, n = w * h;
        double hx = w / 2 + 0.35 * w * Math.Cos(0.6 * t), hy = h / 2 + 0.30 * h * Math.Sin(0.8 * t);
        double cx = w - hx, cy = h - hy;
        double hs = 2 * 14.0 * 14.0, cs = 2 * 20.0 * 20.0;
        int maxI = 0, minI = 0;
        for (int y = 0; y < h; y++)
        {
            double dhy = (y - hy) * (y - hy), dcy = (y - cy) * (y - cy);
            for (int x = 0; x < w; x++)
            {
                double temp = 20.0 + 6.0 * x / w;
                double dh = (x - hx) * (x - hx) + dhy, dc = (x - cx) * (x - cx) + dcy;
                if (dh < 9 * hs) temp += 38.0 * Math.Exp(-dh / hs);
                if (dc < 9 * cs) temp -= 9.0 * Math.Exp(-dc / cs);
                int i = y * w + x;
                raws[i] = (short)Math.Round(RawZero + temp * RawPerDegree);
                if (raws[i] > raws[maxI]) maxI = i;
                if (raws[i] < raws[minI]) minI = i;
            }
        }
        for (int i = 0; i < n; i++) DevGetTempTable(raws[i], out temps[i]);
        Array.Clear(raws, n, 4 * w);
        raws[n + 4] = raws[maxI];
        raws[n + 7] = raws[minI];
        return new TEMP_MAX_MIN
        {
            maxTemp = temps[maxI], minTemp = temps[minI], centerTemp = temps[(h / 2) * w + w / 2],
            max_X = maxI % w, max_Y = maxI / w, min_X = minI % w, min_Y = minI / w
        };
    }

    public static int DevGetTempTable(int raw, out float temp)
    {
        temp = (raw - RawZero) / RawPerDegree + pFix;
        return 0;
    }

    public static int DevGetTempToRaw(float startTemp, out int startRaw, out int endRaw, float span)
    {
        startRaw = (int)Math.Round(RawZero + startTemp * RawPerDegree);
        endRaw = (int)Math.Round(RawZero + (startTemp + span) * RawPerDegree);
        return 0;
    }

    public static int SetUVC(int cmd, int newValue)
    {
        if (cmd == 0x8800) Palette = newValue;
        else if (cmd == 0x8000) ShutterCount++;
        return 0;
    }

    /// <summary>In-place enhancement of a w×h 8-bit image: 1 = 3×3 smoothing, 2 = histogram
    /// equalisation, 3 = 3×3 sharpening. Other values leave the image unchanged.</summary>
    public static int ImageProcess(IntPtr gray8, int type, int w, int h)
    {
        if (gray8 == IntPtr.Zero || w < 3 || h < 3 || type < 1 || type > 3) return -1;
        int n = w * h;
        byte[] src = new byte[n], dst = new byte[n];
        Marshal.Copy(gray8, src, 0, n);
        if (type == 2)
        {
            int[] hist = new int[256];
            foreach (byte b in src) hist[b]++;
            int cdfMin = 0, acc = 0;
            byte[] map = new byte[256];
            for (int v = 0; v < 256; v++)
            {
                acc += hist[v];
                if (cdfMin == 0) cdfMin = acc;
                map[v] = n == cdfMin ? (byte)v : (byte)Math.Max(0, Math.Min(255, (acc - cdfMin) * 255L / (n - cdfMin)));
            }
            for (int i = 0; i < n; i++) dst[i] = map[src[i]];
        }
        else
        {
            Array.Copy(src, dst, n); // border pixels stay as they are
            for (int y = 1; y < h - 1; y++)
                for (int x = 1; x < w - 1; x++)
                {
                    int i = y * w + x, sum = 0;
                    for (int dy = -w; dy <= w; dy += w)
                        sum += src[i + dy - 1] + src[i + dy] + src[i + dy + 1];
                    int v = type == 1 ? (sum + 4) / 9 : 2 * src[i] - (sum + 4) / 9; // sharpen = unsharp mask
                    dst[i] = (byte)(v < 0 ? 0 : v > 255 ? 255 : v);
                }
        }
        Marshal.Copy(dst, 0, gray8, n);
        return 0;
    }

    /// <summary>Fills the serial buffers with a fixed plain simulator serial (no check code).</summary>
    public static int GetUserSN(int cmd, IntPtr sn, IntPtr irSn, int len)
    {
        byte[] a = new byte[len], b = new byte[32];
        Encoding.ASCII.GetBytes("SIM0000000000000".Substring(0, Math.Min(len, 16))).CopyTo(a, 0);
        Encoding.ASCII.GetBytes("SN00000000000000").CopyTo(b, 0);
        if (sn != IntPtr.Zero) Marshal.Copy(a, 0, sn, len);
        if (irSn != IntPtr.Zero) Marshal.Copy(b, 0, irSn, b.Length);
        return 0;
    }

    public static int DevGetFixParam(out float emiss, out float refl, out float air, out float humi, out short dist, out float fix)
    {
        emiss = pEmiss; refl = pRefl; air = pAir; humi = pHumi; dist = pDist; fix = pFix;
        return 0;
    }

    public static int DevUpdateFixParam(float emiss, float refl, float air, float humi, short dist, float fix)
    {
        pEmiss = emiss; pRefl = refl; pAir = air; pHumi = humi; pDist = dist; pFix = fix;
        return 0;
    }

    // Note the order differs from DevUpdateFixParam (fix first, emissivity fifth).
    public static int SaveTempPar(float fix, float refl, float air, float humi, float emiss, short dist)
    {
        return DevUpdateFixParam(emiss, refl, air, humi, dist, fix);
    }
}
