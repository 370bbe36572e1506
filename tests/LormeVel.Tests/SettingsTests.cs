/*
 * Opens the settings dialog from the main window's button and checks that OK applies the chosen
 * language, unit and emissivity. It also checks what is written to CA10.dat and the encrypted
 * CA10_hide.dat, and what the next start reads back. A second test checks that refused fields keep
 * their old values while accepted ones still apply. The finally block and the explicit
 * DevUpdateFixParam calls put the files and the camera parameters back.
 */
using System.Windows.Forms;
using Xunit;

namespace LormeVel.Tests
{
    /// <summary>The settings dialog, through FormMain's settings button.</summary>
    public class SettingsTests
    {
        /// <summary>
        /// The config files are reached with backslash paths under the application's startup
        /// folder.
        /// </summary>
        static readonly string data = Application.StartupPath + "\\Data\\";

        static ControlSetForm OpenSettings(FormMain f)
        {
            Ui.Click(Ui.Get<Panel>(f, "panel_but_sett"));
            return Ui.Get<ControlSetForm>(f, "controlSetForm");
        }

        /// <summary>
        /// Reads one key from the CONFIG section of the named file in the Data folder.
        /// </summary>
        static string Ini(string file, string key)
        {
            INIhelp ini = new INIhelp();
            ini.SetName(data + file);
            return ini.GetValue("CONFIG", key);
        }

        [Fact]
        public void OkChangesUnitLanguageAndCameraAndTheNextStartReadsThem()
        {
            try
            {
                FormMain f = Ui.StartLive();
                ControlSetForm d = OpenSettings(f);
                Ui.Get<ComboBox>(d, "comboBox_lang").SelectedIndex = 2;      // English
                Ui.Get<ComboBox>(d, "comboBox_unit").SelectedIndex = 1;      // °F
                Ui.Get<TextBox>(d, "textBox_emiss").Text = "0.9";
                Ui.Click(Ui.Get<Button>(d, "but_ok"));
                // OK closes and disposes the dialog, then re-labels the main window in English and
                // switches the picture unit to °F.
                Assert.True(d.IsDisposed);
                Assert.Equal("Settings", Ui.Get<Button>(f, "but_sett").Text);
                Assert.Equal("Connected", Ui.Get<Label>(f, "label_status").Text);
                Assert.Equal("°F", Ui.Get<IrForm>(f, "irForm").tempUnitStr);
                Ui.NextFrame(f);
                Assert.EndsWith("°F", Ui.Get<Label>(Ui.Get<IrForm>(f, "irForm"), "label_max_fixed").Text);
                float emiss, refl, air, humi, fix;
                short dist;
                // The emissivity is read back from the camera itself, not only from the shared
                // settings.
                UVCManage.DevGetFixParam(out emiss, out refl, out air, out humi, out dist, out fix);
                Assert.Equal(0.9f, emiss);
                // Unit index 1 is stored as "2", one more than the index, and mainData.TempUnit
                // reads it back as 2.
                Assert.Equal("2", Ini("CA10.dat", "TempUnit"));
                // The language code and its lock are stored DES-encrypted with
                // FormMain.encryptKey, so they are decrypted before comparing.
                Assert.Equal("en", RallefenUtils.Crypt.DecryptDES(Ini("CA10_hide.dat", "LanCode"), FormMain.encryptKey));
                Assert.Equal("False", RallefenUtils.Crypt.DecryptDES(Ini("CA10_hide.dat", "LanLock"), FormMain.encryptKey));
                f.Close();

                f = Ui.StartLive();
                Assert.Equal("Settings", Ui.Get<Button>(f, "but_sett").Text);
                Assert.Equal(2, FormMain.mainData.TempUnit);
                Assert.Equal(0.9f, FormMain.mainData.DevEmissivity);
                // temperatures in the dialog are in °F now
                d = OpenSettings(f);
                // The 20 °C air temperature restored at the end of the last run shows as 68 in °F
                // (20 × 9 / 5 + 32).
                Assert.Equal("68", Ui.Get<TextBox>(d, "textBox_air").Text);
                // 122 is read in the °F unit the dialog opened with, even though the unit changes
                // to °C in the same OK: (122 − 32) × 5 / 9 = 50 °C.
                Ui.Get<TextBox>(d, "textBox_fixed_max").Text = "122";
                Ui.Get<ComboBox>(d, "comboBox_lang").SelectedIndex = 0;
                Ui.Get<ComboBox>(d, "comboBox_unit").SelectedIndex = 0;
                Ui.Get<TextBox>(d, "textBox_emiss").Text = "0.95";
                Ui.Click(Ui.Get<Button>(d, "but_ok"));
                Assert.Equal(50f, FormMain.mainData.Fixed_temp_max, 3);
                Assert.Equal("设置", Ui.Get<Button>(f, "but_sett").Text);
                Assert.Equal("°C", Ui.Get<IrForm>(f, "irForm").tempUnitStr);
                f.Close();
            }
            finally
            {
                // Puts back °C, the default language code and the camera parameters, in the same
                // order that DevGetFixParam returns them.
                INIhelp ini = new INIhelp();
                ini.SetName(data + "CA10.dat");
                ini.SetValue("CONFIG", "TempUnit", "1");
                ini.SetName(data + "CA10_hide.dat");
                ini.SetValue("CONFIG", "LanCode", RallefenUtils.Crypt.EncryptDES("", FormMain.encryptKey));
                UVCManage.DevUpdateFixParam(0.95f, 20, 20, 0.55f, 1, 0);
            }
        }

        [Fact]
        public void RefusedValuesKeepTheOldOnes()
        {
            FormMain f = Ui.StartLive();
            // The old values are copied into locals first, so each field can be compared with its
            // value from before OK.
            SettingObject old = FormMain.mainData;
            float emiss = old.DevEmissivity, humi = old.DevHumidity, min = old.Fixed_temp_min, freq = old.TaskFrequency;
            string pic = old.PicPath;
            ControlSetForm d = OpenSettings(f);
            Ui.Get<TextBox>(d, "textBox_emiss").Text = "1.5";
            Ui.Get<TextBox>(d, "textBox_humi").Text = "abc";
            Ui.Get<TextBox>(d, "textBox_fixed_min").Text = "70";             // above the maximum 60
            Ui.Get<TextBox>(d, "textBox_frequency").Text = "9";              // more than 5 a second
            Ui.Get<TextBox>(d, "textBox_pic").Text = "/no/such/folder";
            Ui.Get<TextBox>(d, "textBox_distance").Text = "3";               // accepted
            // Validation works per field: the five refused entries keep their values, while the
            // distance of 3 is still applied.
            Ui.Click(Ui.Get<Button>(d, "but_ok"));
            Assert.Equal(emiss, FormMain.mainData.DevEmissivity);
            Assert.Equal(humi, FormMain.mainData.DevHumidity);
            Assert.Equal(min, FormMain.mainData.Fixed_temp_min);
            Assert.Equal(freq, FormMain.mainData.TaskFrequency);
            Assert.Equal(pic, FormMain.mainData.PicPath);
            Assert.Equal(3f, FormMain.mainData.DevDistance);
            // The camera parameters are put back, with the distance reset to 1.
            UVCManage.DevUpdateFixParam(emiss, 20, 20, humi, 1, 0);
            f.Close();
        }
    }
}
