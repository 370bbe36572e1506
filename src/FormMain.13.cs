using System;
using System.Drawing;
using System.Windows.Forms;

namespace LormeVel
{
    // 温度曲线
    public partial class FormMain : Form
    {
        private void form_line_temp_analysis_Click(object sender, EventArgs e)
        {
        }

        private int IrShowComparedForm(int chart_flag, int chart_type, int shape_type, int type_group_index, int fun_code)
        {
            return 0;
        }
    }
}
