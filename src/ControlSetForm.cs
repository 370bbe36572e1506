/*
 * Edits a settings object that a handler supplies and hands it back with the user's accepted
 * changes. On load it fills each control from the object, and the temperature fields are converted
 * to the unit in use. Each number box remembers the text it was shown with. When OK is pressed, a
 * box is written back only when its text was edited, parses as a number and lies within its range;
 * every other box leaves the stored value as it was. The object then goes to MyUpdateSetting, and
 * closing the window by either button raises MySettingFormOrder.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace LormeVel
{
    /// <summary>
    /// 设置窗口: edits the settings FormMain hands over (getSett) and applies them (UpdateSetting).
    /// Temperatures are shown in the unit in use. OK takes each value that was changed and is
    /// accepted; a refused value keeps the old one.
    /// </summary>
    public partial class ControlSetForm : Form
    {
        /// <summary>Language codes in the order of comboBox_lang's items.</summary>
        static readonly string[] langCodes = { "zh", "zh-Hant", "en", "es" };

        public event getSett MyGetSett;
        public event UpdateSetting MyUpdateSetting;
        /// <summary>Raised with 0 when the window closes.</summary>
        public event SettingFormOrder MySettingFormOrder;

        SettingObject sett;

        public ControlSetForm()
        {
            InitializeComponent();
        }

        private void ControlSetForm_Load(object sender, EventArgs e)
        {
            // MyGetSett is invoked without a null check, so a handler must be attached before the
            // form loads.
            sett = MyGetSett();
            // An unknown code gives IndexOf −1, which Math.Max turns into 0. For example, "fr"
            // selects the first item, "zh".
            comboBox_lang.SelectedIndex = Math.Max(0, Array.IndexOf(langCodes, sett.Language1));
            // Only the exact string "True" locks the box, and a locked language is not written
            // back on OK.
            comboBox_lang.Enabled = !"True".Equals(sett.LanLock1);
            comboBox_unit.SelectedIndex = sett.TempUnit == 2 ? 1 : 0;
            textBox_pic.Text = sett.PicPath;
            textBox_video.Text = sett.VideoPath;
            textBox_task.Text = sett.TaskPath;
            string soundPath = Application.StartupPath + "\\Sound";
            // The built-in default is listed first. WAV files from the Sound folder follow,
            // skipping names already listed.
            comboBox_sound.Items.Add("03-Falling.wav");
            if (Directory.Exists(soundPath))
            {
                foreach (string f in Directory.GetFiles(soundPath, "*.wav"))
                {
                    if (!comboBox_sound.Items.Contains(Path.GetFileName(f))) comboBox_sound.Items.Add(Path.GetFileName(f));
                }
            }
            // The saved name is added even when no such file is found, so that SelectedItem can
            // still select it.
            if (!comboBox_sound.Items.Contains(sett.GsWarningSoundName)) comboBox_sound.Items.Add(sett.GsWarningSoundName);
            comboBox_sound.SelectedItem = sett.GsWarningSoundName;
            ShowNum(textBox_interval, sett.GdSoundIntervalSeconds);
            checkBox_update.Checked = sett.AutoExamineUpdate == 1;
            checkBox_point.Checked = sett.IsPointTemp;
            ShowNum(textBox_emiss, sett.DevEmissivity);
            ShowNum(textBox_humi, sett.DevHumidity);
            ShowNum(textBox_air, FormMain.UnitConversion(1, sett.DevAmbientTemp));
            ShowNum(textBox_refl, FormMain.UnitConversion(1, sett.DevReflectedTemp));
            ShowNum(textBox_distance, sett.DevDistance);
            ShowNum(textBox_fix, sett.DevRegulate);
            ShowNum(textBox_fixed_min, FormMain.UnitConversion(1, sett.Fixed_temp_min));
            ShowNum(textBox_fixed_max, FormMain.UnitConversion(1, sett.Fixed_temp_max));
            ShowNum(textBox_frequency, sett.TaskFrequency);
            ShowNum(textBox_pic_temp, FormMain.UnitConversion(1, sett.TempPicVal));
        }

        private static void ShowNum(TextBox t, float v)
        {
            // At most two decimals are shown. For example, 37.456 becomes "37.46".
            t.Text = v.ToString("0.##");
            // Tag holds the text as first shown. Num compares against it, so a box the user did
            // not touch never overwrites the stored value with its rounded text.
            t.Tag = t.Text;
        }

        /// <summary>
        /// True with the number in t when its text was changed and the number lies in [min, max].
        /// </summary>
        private static bool Num(TextBox t, float min, float max, out float v)
        {
            // Returns false for text that does not parse, for unchanged text and for a value
            // outside [min, max]. For example, an emissivity of "1.5" is refused, so the old value
            // stays.
            return float.TryParse(t.Text, out v) && t.Text != (string)t.Tag && v >= min && v <= max;
        }

        private void but_ok_Click(object sender, EventArgs e)
        {
            float v;
            // SelectedIndex indexes langCodes directly, so the combo items must keep the same
            // order.
            if (comboBox_lang.Enabled) sett.Language1 = langCodes[comboBox_lang.SelectedIndex];
            // A path is taken only if that folder exists. Otherwise the old path is kept.
            if (Directory.Exists(textBox_pic.Text)) sett.PicPath = textBox_pic.Text;
            if (Directory.Exists(textBox_video.Text)) sett.VideoPath = textBox_video.Text;
            if (Directory.Exists(textBox_task.Text)) sett.TaskPath = textBox_task.Text;
            sett.GsWarningSoundName = (string)comboBox_sound.SelectedItem;
            if (Num(textBox_interval, 1, 3600, out v)) sett.GdSoundIntervalSeconds = v;
            sett.AutoExamineUpdate = checkBox_update.Checked ? 1 : 0;
            sett.IsPointTemp = checkBox_point.Checked;
            // 设备参数: emissivity and humidity are fractions; the distance goes to the camera as Int16.
            if (Num(textBox_emiss, 0.01f, 1, out v)) sett.DevEmissivity = v;
            if (Num(textBox_humi, 0, 1, out v)) sett.DevHumidity = v;
            if (Num(textBox_air, float.MinValue, float.MaxValue, out v)) sett.DevAmbientTemp = FormMain.UnitConversion(2, v);
            if (Num(textBox_refl, float.MinValue, float.MaxValue, out v)) sett.DevReflectedTemp = FormMain.UnitConversion(2, v);
            if (Num(textBox_distance, 0, short.MaxValue, out v)) sett.DevDistance = v;
            if (Num(textBox_fix, float.MinValue, float.MaxValue, out v)) sett.DevRegulate = v;
            // The fixed range is kept unless its minimum stays below its maximum.
            float min = sett.Fixed_temp_min, max = sett.Fixed_temp_max;
            // Example: the stored range is 20..40 and only the minimum is changed to 50. Then 50 <
            // 40 fails, and neither bound is saved.
            if (Num(textBox_fixed_min, float.MinValue, float.MaxValue, out v)) min = FormMain.UnitConversion(2, v);
            if (Num(textBox_fixed_max, float.MinValue, float.MaxValue, out v)) max = FormMain.UnitConversion(2, v);
            if (min < max)
            {
                sett.Fixed_temp_min = min;
                sett.Fixed_temp_max = max;
            }
            // 任务: at most 5 samples a second, as ReadInitFile reads it back.
            if (Num(textBox_frequency, 0.01f, 5, out v)) sett.TaskFrequency = v;
            if (Num(textBox_pic_temp, float.MinValue, float.MaxValue, out v)) sett.TempPicVal = FormMain.UnitConversion(2, v);
            // Converted with the unit in use above; the new unit applies from here on.
            sett.TempUnit = comboBox_unit.SelectedIndex + 1;
            // MyUpdateSetting is also called without a null check.
            MyUpdateSetting(sett);
            this.Close();
        }

        private void but_cancel_Click(object sender, EventArgs e)
        {
            // Nothing is handed back, so every edit is dropped.
            this.Close();
        }

        private void but_folder_Click(object sender, EventArgs e)
        {
            // One handler serves all three browse buttons. Any sender other than but_pic or
            // but_video goes to the task box.
            TextBox t = sender == but_pic ? textBox_pic : sender == but_video ? textBox_video : textBox_task;
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                // The dialog starts at the folder already typed in the box.
                dlg.SelectedPath = t.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK) t.Text = dlg.SelectedPath;
            }
        }

        private void ControlSetForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs whether the window closed through OK, Cancel or otherwise.
            if (MySettingFormOrder != null) MySettingFormOrder(0);
        }

        private void panel_top_MouseMove(object sender, MouseEventArgs e)
        {
            // Holding the left button on the top panel drags the whole window.
            if (e.Button == MouseButtons.Left) WinUtils.FormUtils.DragWindow(this.Handle);
        }

        private void ControlSetForm_Paint(object sender, PaintEventArgs e)
        {
            // A solid border in FormMain's border colour is drawn around the client area on every
            // paint.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, FormMain.form_color_border, ButtonBorderStyle.Solid);
        }
    }
}
