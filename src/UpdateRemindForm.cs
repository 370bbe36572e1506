using System.Windows.Forms;

namespace LormeVel
{
    /// <summary>
    /// 版本更新提醒: tells of a newer version on the update server.
    /// </summary>
    public partial class UpdateRemindForm : Form
    {
    }
}
