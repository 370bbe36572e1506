using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LormeVel.Tests
{
    /// <summary>Snapshots through VideoForm, opened again in IrForm.</summary>
    public class MediaTests
    {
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
            int n;
            do
            {
                n = UVCManage.FramesDelivered;
                Ui.WaitFor(() => false, 0.2);
            } while (n != UVCManage.FramesDelivered);
        }

        /// <summary>Whether the program's frame is no longer the one with these temperatures.</summary>
        static bool MovedOn(FormMain f, float[] temps)
        {
            return !temps.SequenceEqual(Ui.Get<float[]>(f, "mLastThermImage_video"));
        }

        [Fact]
        public void SnapshotSavedAndOpenedAgainGivesTheTemperaturesOfItsFrame()
        {
            FormMain f = Ui.StartLive();
            try
            {
                VideoForm v = OpenVideoForm(f);
                Image thumb = Ui.Get<PictureBox>(v, "pictureBox_pic").Image;
                HoldFrames();
                float[] temps = (float[])Ui.Get<float[]>(f, "mLastThermImage_video").Clone();
                UVCManage.TEMP_MAX_MIN t = Ui.Get<UVCManage.TEMP_MAX_MIN>(f, "m_tempPoint");
                Ui.Click(Ui.Get<Panel>(v, "panel_but_pic"));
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
            Assert.False((bool)Ui.Call(f, "OpenPicture", path));
            Assert.False(FormMain.is_readFrame);
            Ui.NextFrame(f);
            File.Delete(path);
            f.Close();
        }

    }
}
