using System.Windows.Forms;

namespace LormeVel
{
    /// <summary>
    /// 设置窗口: edits the settings FormMain hands over (getSett) and applies them (UpdateSetting).
    /// </summary>
    public partial class ControlSetForm : Form
    {
    }
}
