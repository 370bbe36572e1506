/*
 * Shows a borderless dialog naming the version string the caller passes, with its texts taken from
 * FormMain's shared resource manager. Dragging the top panel moves it, both the close panel and OK
 * button close it, and each paint draws a solid border in FormMain's border color.
 */
using System;
using System.Windows.Forms;

namespace LormeVel
{
    /// <summary>
    /// 版本更新提醒: tells of a newer version on the update server.
    /// </summary>
    public partial class UpdateRemindForm : Form
    {
        public UpdateRemindForm(string version)
        {
            InitializeComponent();
            label_msg.Text = FormMain.resourceManager.GetString("FindVersion");
            label_version.Text = FormMain.resourceManager.GetString("Version") + ": " + version;
        }

        private void but_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void panel_top_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a left-button move starts a drag; FormUtils then hands it to the system, or
            // follows the mouse until release.
            if (e.Button == MouseButtons.Left) WinUtils.FormUtils.DragWindow(this.Handle);
        }

        private void UpdateRemindForm_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, FormMain.form_color_border, ButtonBorderStyle.Solid);
        }
    }
}
