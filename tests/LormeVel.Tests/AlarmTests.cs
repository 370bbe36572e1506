/*
 * Drives the high-temperature alarm on live frames through FormMain and its ParForm window. A
 * threshold typed and applied in ParForm lands in the static FormMain.mainData. Frames hotter than
 * that threshold raise the alarm flag, its sound, a saved picture and the frame border, and a
 * higher threshold clears them. The second test checks refused and converted input in °F. Both
 * tests set mainData fields first, because that object is static and shared by every test in the
 * run.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LormeVel.Tests
{
    /// <summary>The high-temperature alarm: ParForm's switch and threshold, and FormMain's alarm on the frames.</summary>
    public class AlarmTests
    {
        /// <summary>
        /// Opening ParForm from the form_par menu item makes it reachable through FormMain's
        /// parForm entry, which goes back to null once ParForm closes.
        /// </summary>
        static ParForm OpenPar(FormMain f)
        {
            Ui.Click(Ui.Get<ToolStripMenuItem>(f, "form_par"));
            return Ui.Get<ParForm>(f, "parForm");
        }

        /// <summary>
        /// Each call replaces the whole text of num_alarm_val before button_apply is pressed; after
        /// a refused or limited entry the box shows the stored value again.
        /// </summary>
        static void Apply(ParForm par, string text)
        {
            Ui.Get<TextBox>(par, "num_alarm_val").Text = text;
            Ui.Click(Ui.Get<Button>(par, "button_apply"));
        }

        [Fact]
        public void AFrameOverTheThresholdAlarmsAndOneUnderItEndsTheAlarm()
        {
            FormMain f = Ui.StartLive();
            IrForm ir = Ui.Get<IrForm>(f, "irForm");
            // TempUnit 1 is °C, so the typed 40 is stored unchanged as 40.
            FormMain.mainData.TempUnit = 1;
            FormMain.mainData.GbHighWarn = false;
            // IsExceedTempPic is switched on so that the alarm also leads to the saved picture
            // checked below.
            FormMain.mainData.IsExceedTempPic = true;
            FormMain.mainData.TempPicVal = 45;
            Ui.Set(f, "gtsLastSound", DateTime.MinValue);      // a switch left on in the shared Data may have sounded at start
            ParForm par = OpenPar(f);
            Ui.Click(Ui.Get<Panel>(par, "panel_but_alert"));
            Apply(par, "40");                                  // the stand-in camera's maximum is about 60 °C
            Assert.True(FormMain.mainData.GbHighWarn);
            Assert.Equal(40f, FormMain.mainData.GfHighWarnTemp);
            // The temp_alert menu item in FormMain shows an image while the switch set in ParForm
            // is on.
            Assert.NotNull(Ui.Get<ToolStripMenuItem>(f, "temp_alert").Image);

            Assert.True(Ui.WaitFor(() => Ui.Get<bool>(f, "is_alarm")));
            Assert.True(f.gbSoundWarningPlaying && DateTime.Now - f.gtsLastSound < TimeSpan.FromSeconds(5));
            // the over-temperature picture is saved
            Assert.True(Ui.WaitFor(() => !Ui.Get<bool>(f, "is_pic_lock")));
            // The saved file is deleted after the check so runs do not pile up pictures.
            string pic = Ui.Get<string>(f, "saveFilePath_ls");
            Assert.True(File.Exists(pic));
            File.Delete(pic);
            // the shown frames have the alarm border
            Assert.True(Ui.NextFrame(f).GetPixel(1, 100).G > 200 && ir.ir_alert_flag[60]);

            // 100 lies above the frames' temperatures, so the alarm flag, the border flag and the
            // sound all clear.
            Apply(par, "100");
            Assert.True(Ui.WaitFor(() => !Ui.Get<bool>(f, "is_alarm")));
            Assert.False(ir.ir_alert_flag[60] || f.gbSoundWarningPlaying);

            par.Close();
            Assert.Null(Ui.Get<ParForm>(f, "parForm"));
            INIhelp ini = new INIhelp();
            // CA10.dat keeps the switch as True and the threshold with one decimal, here 100.0.
            ini.SetName(Application.StartupPath + "/Data/CA10.dat");
            // another run may be rewriting the shared file just now
            Assert.True(Ui.WaitFor(() => ini.GetValue("CONFIG", "HighWarn") == "True" && ini.GetValue("CONFIG", "HighWarnTemp") == "100.0", 2));
            // FormMain's own switch panel turns off the same GbHighWarn that ParForm turned on.
            Ui.Click(Ui.Get<Panel>(f, "panel_but_alert"));     // off again
            Assert.False(FormMain.mainData.GbHighWarn);
            f.Close();
        }

        [Fact]
        public void ParFormRefusesABadThresholdAndFollowsTheMainSwitch()
        {
            FormMain f = Ui.StartLive();
            FormMain.mainData.TempUnit = 2;
            FormMain.mainData.GbHighWarn = false;
            FormMain.mainData.GfHighWarnTemp = 50;
            ParForm par = OpenPar(f);
            TextBox box = Ui.Get<TextBox>(par, "num_alarm_val");
            Apply(par, "abc");
            Assert.Equal("122.0", box.Text);                   // the stored 50 °C, shown in °F
            Assert.Equal(50f, FormMain.mainData.GfHighWarnTemp);
            // 900 °F is about 482 °C, so 450 °C is stored and shown back as 450 × 1.8 + 32 = 842.0
            // °F.
            Apply(par, "900");
            Assert.Equal("842.0", box.Text);
            Assert.Equal(450f, FormMain.mainData.GfHighWarnTemp);

            // switched on in FormMain, a later Apply in ParForm keeps it on
            Ui.Click(Ui.Get<Panel>(f, "panel_but_alert"));
            Assert.True(box.Enabled);
            // 140 °F is (140 − 32) / 1.8 = 60 °C.
            Apply(par, "140");
            Assert.True(FormMain.mainData.GbHighWarn);
            Assert.Equal(60f, FormMain.mainData.GfHighWarnTemp);
            // The temp_alert menu item is a third switch for the same flag, and switching it off
            // also disables the threshold box.
            Ui.Click(Ui.Get<ToolStripMenuItem>(f, "temp_alert"));
            Assert.False(FormMain.mainData.GbHighWarn || box.Enabled);
            // TempUnit goes back to 1 because mainData is static and the other tests read
            // temperatures in °C.
            FormMain.mainData.TempUnit = 1;
            par.Close();
            f.Close();
        }
    }
}
