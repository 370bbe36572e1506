using System;
using System.Drawing;
using System.Windows.Forms;

namespace LormeVel
{
    // 测温图形
    public partial class FormMain : Form
    {
        private void box_analyze_Click(object sender, EventArgs e)
        {
        }

        private void max_temp_Click(object sender, EventArgs e)
        {
        }

        private void min_temp_Click(object sender, EventArgs e)
        {
        }

        private void avg_temp_Click(object sender, EventArgs e)
        {
        }
    }
}
