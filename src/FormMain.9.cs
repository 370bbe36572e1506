using System;
using System.Drawing;
using System.Windows.Forms;

namespace LormeVel
{
    // 设置
    public partial class FormMain : Form
    {
        private void panel_but_sett_Click(object sender, EventArgs e)
        {
        }
    }
}
