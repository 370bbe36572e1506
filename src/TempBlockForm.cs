using System.Windows.Forms;

namespace LormeVel
{
    /// <summary>
    /// 温度色带: colours given to temperature ranges (TempBlockFormOrder).
    /// </summary>
    public partial class TempBlockForm : Form
    {
        public void UpdateTempUnit()
        {
        }
    }
}
