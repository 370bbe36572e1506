using System;
using System.Threading;
using System.Windows.Forms;

namespace LormeVel
{
    // 高温报警
    public partial class FormMain : Form
    {
        /// <summary>
        /// Opens the alarm parameters window, or brings it forward while it is open.
        /// </summary>
        private void form_par_Click(object sender, EventArgs e)
        {
            if (is_par)
            {
                parForm.Activate();
                return;
            }
            parForm = new ParForm();
            parForm.MyParFormOrder += ParFormOrder;
            parForm.Show(this);
            is_par = true;
        }

        /// <summary>
        /// ParForm's orders: 1 closing, 2 its switch changed GbHighWarn. Either way the switch and
        /// the threshold are saved in Data\&lt;device&gt;.dat.
        /// </summary>
        private void ParFormOrder(int code, int val)
        {
            if (code == 1)
            {
                is_par = false;
                parForm = null;
            }
            else if (code == 2)
            {
                UpdateAlertBut();
            }
            WriteIniFile();
        }

        /// <summary>
        /// The alarm switch of the tool bar and of but_switch's menu; an open ParForm follows it.
        /// </summary>
        private void panel_but_alert_Click(object sender, EventArgs e)
        {
            mainData.GbHighWarn = !mainData.GbHighWarn;
            UpdateAlertBut();
            if (parForm != null) parForm.UpdatePar(mainData.GbHighWarn);
            WriteIniFile();
        }

        private void UpdateAlertBut()
        {
            panel_but_alert.BackgroundImage = mainData.GbHighWarn ? Properties.Resources.temp_alert_but : Properties.Resources.temp_alert;
            temp_alert.Image = mainData.GbHighWarn ? Properties.Resources.select : null;
        }

        /// <summary>
        /// Runs for each shown frame. While the picture's maximum is over GfHighWarnTemp with the
        /// alarm on, the picture has the alarm border (alert flag 60) and the warning sound plays
        /// every GdSoundIntervalSeconds, each time with an over-temperature picture when
        /// IsExceedTempPic asks for one above TempPicVal. Under the threshold AlertTemp ends it.
        /// </summary>
        private void HighWarnCheck()
        {
            if (mainData.GbHighWarn && m_tempPoint.maxTemp > mainData.GfHighWarnTemp)
            {
                is_alarm = true;
                irForm.ir_alert_flag[(int)TYPE_NUM.Global_Num] = true;
                if ((DateTime.Now - gtsLastSound).TotalSeconds < mainData.GdSoundIntervalSeconds) return;
                gtsLastSound = DateTime.Now;
                gWarningSound.Play();
                gbSoundWarningPlaying = true;
                if (mainData.IsExceedTempPic && m_tempPoint.maxTemp > mainData.TempPicVal && TakePicLock())
                {
                    is_pictures = true;
                    new Thread(SavePicture) { IsBackground = true }.Start();
                }
            }
            else if (is_alarm)
            {
                is_alarm = false;
                irForm.ir_alert_flag[(int)TYPE_NUM.Global_Num] = false;
                AlertTemp();
            }
        }
    }
}
