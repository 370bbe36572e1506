using System;
using System.Drawing;
using System.Windows.Forms;

namespace LormeVel
{
    // 外部设备
    public partial class FormMain : Form
    {
        private void but_dev_MouseUp(object sender, MouseEventArgs e)
        {
        }
    }
}
