using System;
using System.Drawing;
using System.Windows.Forms;

namespace LormeVel
{
    // 模型
    public partial class FormMain : Form
    {
        private void save_form_Click(object sender, EventArgs e)
        {
        }

        private void save_as_form_Click(object sender, EventArgs e)
        {
        }

        private void ModelManage_Click(object sender, EventArgs e)
        {
        }

        private void contextMenuStrip_tool_VisibleChanged(object sender, EventArgs e)
        {
        }
    }
}
