using System;
using System.Drawing;
using System.Windows.Forms;

namespace LormeVel
{
    // 高温报警
    public partial class FormMain : Form
    {
        private void form_par_Click(object sender, EventArgs e)
        {
        }

        private void panel_but_alert_Click(object sender, EventArgs e)
        {
        }
    }
}
