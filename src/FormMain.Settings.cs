using System;
using System.Reflection;
using System.Windows.Forms;

namespace LormeVel
{
    // 设置
    public partial class FormMain : Form
    {
        ControlSetForm controlSetForm = null;

        /// <summary>
        /// Opens the settings window on a copy of the settings in use (settData); its OK applies
        /// them (UpdateSetting) and saves them (WriteIniFile).
        /// </summary>
        private void panel_but_sett_Click(object sender, EventArgs e)
        {
            if (controlSetForm != null)
            {
                controlSetForm.Activate();
                return;
            }
            controlSetForm = new ControlSetForm();
            controlSetForm.MyGetSett += () =>
            {
                foreach (FieldInfo f in typeof(SettingObject).GetFields()) f.SetValue(settData, f.GetValue(mainData));
                return settData;
            };
            controlSetForm.MyUpdateSetting += s =>
            {
                settData = s;
                UpdateSetting();
                WriteIniFile();
            };
            controlSetForm.MySettingFormOrder += code => controlSetForm = null;
            controlSetForm.Show(this);
        }

        /// <summary>
        /// 检查更新 on a background thread: asks the update server (http_address, http_port) for the
        /// newest version and shows UpdateRemindForm when it is newer than softwareVersion. No answer
        /// ("-2") or any other text that is no version shows nothing.
        /// </summary>
        private void CheckUpdate()
        {
            versionUrl = "http://" + http_address + http_port + new Uri(versionUrl).PathAndQuery;
            threadUrf = new System.Threading.Thread(() =>
            {
                string ver = getObjVersion(versionUrl).Trim();
                Version v;
                is_update = Version.TryParse(ver, out v) && v > new Version(softwareVersion);
                if (!is_update) return;
                try
                {
                    BeginInvoke(new Action(() =>
                    {
                        if (isUrf) return;
                        isUrf = true;
                        urf = new UpdateRemindForm(ver);
                        urf.FormClosed += (s, e) => { isUrf = false; urf = null; };
                        urf.Show(this);
                    }));
                }
                catch (InvalidOperationException)
                {
                    // 主窗口已关闭
                }
            });
            threadUrf.IsBackground = true;
            threadUrf.Start();
        }
    }
}
