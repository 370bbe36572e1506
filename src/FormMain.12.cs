using System;
using System.Drawing;
using System.Windows.Forms;

namespace LormeVel
{
    // 任务
    public partial class FormMain : Form
    {
        private void form_data_collection_Click(object sender, EventArgs e)
        {
        }

        private void IrPlanControl(int code, int val1, int val2, int val3)
        {
        }
    }
}
