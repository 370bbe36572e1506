// Replacement for the Accord.Video / Accord.Video.FFMPEG library, which can't be had here.
// It provides the two classes FormMain's screen recording uses: ScreenCaptureStream copies a
// screen region on its own thread, and VideoFileWriter pipes raw BGR24 frames to the `ffmpeg`
// program (Debian package ffmpeg), which must be on the PATH.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Accord.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs e);

    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame) { Frame = frame; }
        public Bitmap Frame { get; }
    }

    /// <summary>
    /// Copies a region of the screen every frameInterval ms on a background thread and raises
    /// NewFrame with it. The same Bitmap is reused for every frame: a handler that keeps a frame
    /// must Clone it. A capture error ends the stream.
    /// </summary>
    public class ScreenCaptureStream
    {
        private readonly Rectangle region;
        private readonly int frameInterval;
        private Thread thread;
        private ManualResetEvent stopEvent;

        public event NewFrameEventHandler NewFrame;

        public ScreenCaptureStream(Rectangle region, int frameInterval)
        {
            this.region = region;
            this.frameInterval = Math.Max(0, frameInterval);
        }

        public void Start()
        {
            if (thread != null && thread.IsAlive)
                return;
            stopEvent = new ManualResetEvent(false);
            thread = new Thread(WorkerThread) { IsBackground = true, Name = "ScreenCaptureStream" };
            thread.Start(stopEvent);
        }

        /// <summary>Asks the capture thread to stop after the current frame.</summary>
        public void SignalToStop()
        {
            if (stopEvent != null)
                stopEvent.Set();
        }

        /// <summary>Stops and waits (up to 2 s) for the capture thread to end.</summary>
        public void Stop()
        {
            SignalToStop();
            if (thread != null && thread != Thread.CurrentThread)
                thread.Join(2000);
            thread = null;
        }

        private void WorkerThread(object state)
        {
            ManualResetEvent stop = (ManualResetEvent)state;
            using (Bitmap frame = new Bitmap(region.Width, region.Height, PixelFormat.Format32bppArgb))
            using (Graphics g = Graphics.FromImage(frame))
            {
                try
                {
                    while (!stop.WaitOne(0))
                    {
                        Stopwatch watch = Stopwatch.StartNew();
                        g.CopyFromScreen(region.Location, Point.Empty, region.Size, CopyPixelOperation.SourceCopy);
                        NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
                        int wait = frameInterval - (int)watch.ElapsedMilliseconds;
                        if (wait > 0 && stop.WaitOne(wait))
                            break;
                    }
                }
                catch (Exception ex)
                {
                    Debug.WriteLine("ScreenCaptureStream: " + ex.Message);
                }
            }
        }
    }
}

namespace Accord.Video.FFMPEG
{
    public enum VideoCodec { MPEG4 }

    /// <summary>
    /// Writes a video file through ffmpeg: Open starts ffmpeg reading raw BGR24 frames from its
    /// standard input, WriteVideoFrame sends one frame (scaled to the video size if needed) and
    /// Close ends the input and waits for ffmpeg to finish the file. The codec is MPEG-4.
    /// </summary>
    public class VideoFileWriter
    {
        private readonly object sync = new object();
        private Process ffmpeg;
        private Stream input;
        private Bitmap scratch;
        private byte[] buffer;
        private int width, height;

        public bool IsOpen { get { return ffmpeg != null; } }

        public void Open(string fileName, int width, int height, int frameRate, VideoCodec codec)
        {
            if (width <= 0 || height <= 0 || width % 2 != 0 || height % 2 != 0)
                throw new ArgumentException("Video width and height must be positive and even.");
            if (frameRate <= 0)
                throw new ArgumentException("Frame rate must be positive.");
            lock (sync)
            {
                Close();
                // ffmpeg is not under MONO_IOMAP, so Windows separators are turned round here.
                if (Path.DirectorySeparatorChar == '/')
                    fileName = fileName.Replace('\\', '/');
                ProcessStartInfo info = new ProcessStartInfo("ffmpeg",
                    "-y -loglevel error -f rawvideo -pix_fmt bgr24 -s " + width + "x" + height
                    + " -r " + frameRate + " -i - -c:v mpeg4 -q:v 4 -pix_fmt yuv420p \""
                    + fileName.Replace("\"", "\\\"") + "\"");
                info.UseShellExecute = false;
                info.RedirectStandardInput = true;
                info.CreateNoWindow = true;
                ffmpeg = Process.Start(info);
                input = ffmpeg.StandardInput.BaseStream;
                this.width = width;
                this.height = height;
                buffer = new byte[width * 3 * height];
            }
        }

        public void WriteVideoFrame(Bitmap frame)
        {
            lock (sync)
            {
                if (!IsOpen)
                    throw new IOException("The video file is not open.");
                Bitmap source = frame;
                if (frame.Width != width || frame.Height != height || frame.PixelFormat != PixelFormat.Format24bppRgb)
                {
                    if (scratch == null)
                        scratch = new Bitmap(width, height, PixelFormat.Format24bppRgb);
                    using (Graphics g = Graphics.FromImage(scratch))
                        g.DrawImage(frame, 0, 0, width, height);
                    source = scratch;
                }
                BitmapData data = source.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                try
                {
                    // Rows are copied one by one because a bitmap row may be padded (Stride).
                    for (int y = 0; y < height; y++)
                        Marshal.Copy(IntPtr.Add(data.Scan0, y * data.Stride), buffer, y * width * 3, width * 3);
                }
                finally
                {
                    source.UnlockBits(data);
                }
                input.Write(buffer, 0, buffer.Length);
            }
        }

        public void Close()
        {
            lock (sync)
            {
                if (!IsOpen)
                    return;
                try
                {
                    input.Close();
                    ffmpeg.WaitForExit();
                }
                finally
                {
                    ffmpeg.Dispose();
                    ffmpeg = null;
                    input = null;
                    if (scratch != null)
                        scratch.Dispose();
                    scratch = null;
                }
            }
        }
    }
}
