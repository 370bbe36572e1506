/*
 * Tests snapshots and recordings made through VideoForm and then reopened in the program.
 * HoldFrames unplugs the camera and waits until UVCManage.FramesDelivered stops changing, so the
 * shown frame stays fixed. Feed builds frame k with Frame and passes it to
 * FormMain.displayCallback as the camera would. Shows and MovedOn compare mLastThermImage_video
 * against the temperatures a given frame should have. Tests run in try/finally so the window is
 * closed and, where needed, the camera plugged back.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace LormeVel.Tests
{
    /// <summary>Snapshots and videos through VideoForm, opened again in IrForm.</summary>
    public class MediaTests
    {
        /// <summary>
        /// W×H is the image size of the generated frames; Feed's raw buffer adds 4 more rows of W
        /// values.
        /// </summary>
        const int W = 384, H = 288;

        /// <summary>Opens VideoForm from the tool-window menu.</summary>
        static VideoForm OpenVideoForm(FormMain f)
        {
            Ui.Click(Ui.Get<ToolStripMenuItem>(f, "form_video"));
            return Ui.Get<VideoForm>(f, "videoForm");
        }

        /// <summary>Takes the camera away (the test plugs it back); the program keeps its last
        /// frame for a while as open.</summary>
        static void HoldFrames()
        {
            UVCManage.Unplug();
            // Each pass reads FramesDelivered, pauses 0.2 and repeats until two readings match, so
            // frames already under way have arrived before the test reads the held frame.
            int n;
            do
            {
                n = UVCManage.FramesDelivered;
                Ui.WaitFor(() => false, 0.2);
            } while (n != UVCManage.FramesDelivered);
        }

        /// <summary>Frame k of a test scene, as the camera would deliver it.</summary>
        static void Frame(int k, short[] raw, float[] temp)
        {
            // Pixel i gets the raw value 7000 + 10k + (7i mod 1000), so every frame covers 1000
            // raw steps and each later frame is 10 higher; e.g. k = 2, i = 150 gives 7000 + 20 +
            // 50 = 7070. Each raw value is converted with DevGetTempTable.
            for (int i = 0; i < W * H; i++)
            {
                raw[i] = (short)(7000 + 10 * k + (i * 7) % 1000);
                UVCManage.DevGetTempTable(raw[i], out temp[i]);
            }
            // In the rows after the image, entries W·H+4 and W·H+7 get the frame's highest and
            // lowest raw values.
            raw[W * H + 4] = (short)(7000 + 10 * k + 999);
            raw[W * H + 7] = (short)(7000 + 10 * k);
        }

        /// <summary>Hands frame k to the program as the camera does and waits until it is shown.</summary>
        static void Feed(FormMain f, int k)
        {
            short[] raw = new short[W * (H + 4)];
            float[] temp = new float[W * H];
            Frame(k, raw, temp);
            // Both arrays are pinned so the addresses passed to displayCallback stay fixed during
            // the call. They are freed right after it returns.
            GCHandle a = GCHandle.Alloc(raw, GCHandleType.Pinned), b = GCHandle.Alloc(temp, GCHandleType.Pinned);
            f.displayCallback(a.AddrOfPinnedObject(), b.AddrOfPinnedObject(), new UVCManage.TEMP_MAX_MIN(), 4);
            a.Free();
            b.Free();
            // show_flag is read as a static of FormMain; waiting for it to clear marks the frame
            // as shown.
            Assert.True(Ui.WaitFor(() => !Ui.Get<bool>(typeof(FormMain), "show_flag")));
        }

        /// <summary>Whether the program's frame has the temperatures of frame k.</summary>
        static bool Shows(FormMain f, int k)
        {
            short[] raw = new short[W * (H + 4)];
            float[] temp = new float[W * H];
            Frame(k, raw, temp);
            float[] shown = Ui.Get<float[]>(f, "mLastThermImage_video");
            for (int i = 0; i < temp.Length; i++)
            {
                // The equality is exact: the frame the program shows must carry exactly the
                // temperatures that Frame computes.
                if (shown[i] != temp[i]) return false;
            }
            return true;
        }

        /// <summary>Whether the program's frame is no longer the one with these temperatures.</summary>
        static bool MovedOn(FormMain f, float[] temps)
        {
            return !temps.SequenceEqual(Ui.Get<float[]>(f, "mLastThermImage_video"));
        }

        /// <summary>
        /// Snapshots a held frame. The saved file must load as an image videoWidth wide and replace
        /// the thumbnail. Once live frames resume, clicking the thumbnail must restore that frame's
        /// temperatures and max/min points, and the video bar's close must resume live frames.
        /// </summary>
        [Fact]
        public void SnapshotSavedAndOpenedAgainGivesTheTemperaturesOfItsFrame()
        {
            FormMain f = Ui.StartLive();
            try
            {
                VideoForm v = OpenVideoForm(f);
                Image thumb = Ui.Get<PictureBox>(v, "pictureBox_pic").Image;
                HoldFrames();
                // The temperatures are cloned because the program's array changes in place as new
                // frames arrive, and MovedOn compares against this copy.
                float[] temps = (float[])Ui.Get<float[]>(f, "mLastThermImage_video").Clone();
                UVCManage.TEMP_MAX_MIN t = Ui.Get<UVCManage.TEMP_MAX_MIN>(f, "m_tempPoint");
                Ui.Click(Ui.Get<Panel>(v, "panel_but_pic"));
                // The save is treated as finished once is_pic_lock clears; only then is the file
                // path read.
                Assert.True(Ui.WaitFor(() => !Ui.Get<bool>(f, "is_pic_lock")));
                string path = Ui.Get<string>(f, "saveFilePath_ls");
                using (FileStream fs = File.OpenRead(path))
                using (Image jpeg = Image.FromStream(fs))
                {
                    Assert.Equal(f.videoWidth, jpeg.Width);            // still a picture
                }
                Assert.NotSame(thumb, Ui.Get<PictureBox>(v, "pictureBox_pic").Image);

                // the live picture moves on, then the last picture brings its frame back
                UVCManage.Plug();
                Assert.True(Ui.WaitFor(() => MovedOn(f, temps), 10));
                Ui.Click(Ui.Get<PictureBox>(v, "pictureBox_pic"));
                Assert.True(FormMain.is_readFrame);
                Assert.True(Ui.WaitFor(() => !MovedOn(f, temps)));
                UVCManage.TEMP_MAX_MIN shown = Ui.Get<UVCManage.TEMP_MAX_MIN>(f, "m_tempPoint");
                Assert.Equal(new[] { t.maxTemp, t.minTemp, t.max_X, t.max_Y, t.min_X, t.min_Y },
                    new[] { shown.maxTemp, shown.minTemp, shown.max_X, shown.max_Y, shown.min_X, shown.min_Y });

                // the video bar's close resumes the live picture
                Ui.Click(Ui.Get<Panel>(Ui.Get<IrForm>(f, "irForm"), "panel_video_close"));
                Assert.False(FormMain.is_readFrame);
                Assert.True(Ui.WaitFor(() => MovedOn(f, temps)));
                File.Delete(path);
            }
            finally
            {
                f.Close();
                UVCManage.Plug();
            }
        }

        [Fact]
        public void JpegWithoutTemperatureDataIsRefused()
        {
            FormMain f = Ui.StartLive();
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            using (Bitmap plain = new Bitmap(64, 48))
            {
                plain.Save(path, ImageFormat.Jpeg);
            }
            // A plain 64×48 JPEG saved to the temp folder must be refused by OpenPicture, leave
            // is_readFrame off and let live frames continue.
            Assert.False((bool)Ui.Call(f, "OpenPicture", path));
            Assert.False(FormMain.is_readFrame);
            Ui.NextFrame(f);
            File.Delete(path);
            f.Close();
        }

        [Fact]
        public void TemperatureVideoPlaysBackItsFramesAndSeeks()
        {
            FormMain f = Ui.StartLive();
            try
            {
                IrForm ir = Ui.Get<IrForm>(f, "irForm");
                VideoForm v = OpenVideoForm(f);
                // Index 4 picks a rate of 25 a second, so each fed frame is kept.
                Ui.Get<ComboBox>(v, "comB_frequency").SelectedIndex = 4;   // 25 a second: every frame
                Image thumb = Ui.Get<PictureBox>(v, "pictureBox_video").Image;
                HoldFrames();
                // Frame 0 is shown before recording starts. Since each frame is written when the
                // next one arrives, feeding 1–50 writes frames 0–49: 50 frames, which at 25 a
                // second is 2 s, matching videoTimeLen.
                Feed(f, 0);
                Ui.Click(Ui.Get<Panel>(v, "panel_video_ad"));
                Assert.True(FormMain.is_record_ad);
                for (int k = 1; k <= 50; k++) Feed(f, k);                // each frame is written as the next comes
                Ui.Click(Ui.Get<Panel>(v, "panel_video_ad"));
                Assert.False(FormMain.is_record_ad);
                Assert.NotSame(thumb, Ui.Get<PictureBox>(v, "pictureBox_video").Image);

                Ui.Click(Ui.Get<PictureBox>(v, "pictureBox_video"));
                Assert.True(FormMain.is_readFrame);
                Assert.Equal(2, FormMain.videoTimeLen);
                Ui.Click(Ui.Get<Panel>(ir, "panel_videw_state"));      // pause
                Assert.False(FormMain.is_videoPlay);
                Ui.Click(Ui.Get<Button>(ir, "button_h"));              // a second on
                // One second at 25 a second lands on frame 25.
                Assert.True(Ui.WaitFor(() => Shows(f, 25)));
                Ui.Click(Ui.Get<Button>(ir, "button_q"));              // back to the start
                Assert.True(Ui.WaitFor(() => Shows(f, 0)));
                Ui.Click(Ui.Get<Panel>(ir, "panel_videw_state"));      // play to the end
                Assert.True(Ui.WaitFor(() => !FormMain.is_videoPlay));
                Assert.True(Ui.WaitFor(() => Shows(f, 49)));
                File.Delete(Ui.Get<string>(f, "videoName"));
            }
            finally
            {
                f.Close();
                UVCManage.Plug();
            }
        }

        /// <summary>
        /// Records pictures until the timer reads one second, then runs ffprobe on the file and
        /// needs more than one decoded frame. With UseShellExecute off, ffprobe must be found on
        /// the PATH.
        /// </summary>
        [Fact]
        public void PictureVideoIsWrittenWithFrames()
        {
            FormMain f = Ui.StartLive();
            try
            {
                VideoForm v = OpenVideoForm(f);
                Ui.Click(Ui.Get<Panel>(v, "panel_video"));
                Assert.True(FormMain.is_record);
                Assert.True(Ui.WaitFor(() => Ui.Get<Label>(v, "label_video_time").Text == "00:00:01"));
                Ui.Click(Ui.Get<Panel>(v, "panel_video"));
                Assert.False(FormMain.is_record);

                // Backslashes become forward slashes before the path is quoted into ffprobe's
                // argument line.
                string path = Ui.Get<string>(f, "recordName").Replace('\\', '/');
                Process probe = Process.Start(new ProcessStartInfo("ffprobe", "-v error -count_frames -select_streams v:0 -show_entries stream=nb_read_frames -of csv=p=0 \"" + path + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                });
                // Output is read to the end before WaitForExit so the redirected pipe is drained.
                // With -count_frames, nb_read_frames prints the decoded frame count.
                string frames = probe.StandardOutput.ReadToEnd().Trim();
                probe.WaitForExit();
                // The output is passed as the failure message; int.Parse throws if ffprobe printed
                // no number.
                Assert.True(int.Parse(frames) > 1, frames);
                File.Delete(path);
            }
            finally
            {
                f.Close();
            }
        }
    }
}
