using System;
using System.Windows.Forms;

namespace LormeVel
{
    // 测温图形
    public partial class FormMain : Form
    {
        /// <summary>
        /// 框选分析 (panel_but_box_analysis, box_examine, box_analyze): exact mode shows the palette
        /// only inside the rectangles and the rest gray. Switching it on adds a centred rectangle
        /// when there is none (IrUpdateBoxInquiry).
        /// </summary>
        private void box_analyze_Click(object sender, EventArgs e)
        {
            irForm.IrUpdateBoxInquiry(irForm.ir_is_exact_censor);
            box_examine.Image = box_analyze.Image = irForm.ir_is_exact_censor ? Properties.Resources.select : null;
        }

        /// <summary>
        /// The statistics of the shapes: their hottest, coldest and mean temperature. The hottest
        /// and coldest are the same switches as the markers of the whole picture.
        /// </summary>
        private void max_temp_Click(object sender, EventArgs e)
        {
            button_temp_h_Click(sender, e);
            max_temp.Image = is_show_height_temp ? Properties.Resources.select : null;
        }

        private void min_temp_Click(object sender, EventArgs e)
        {
            button_temp_l_Click(sender, e);
            min_temp.Image = is_show_low_temp ? Properties.Resources.select : null;
        }

        private void avg_temp_Click(object sender, EventArgs e)
        {
            is_show_avg_temp = !is_show_avg_temp;
            avg_temp.Image = is_show_avg_temp ? Properties.Resources.select : null;
        }
    }
}
