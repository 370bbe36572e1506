using System.Drawing;

namespace LormeVel
{
    /// <summary>
    /// 主屏幕缩放比例: how many screen pixels one logical pixel of the primary screen takes, from its
    /// DPI against the 96 of an unscaled screen.
    /// </summary>
    public static class PrimaryScreen
    {
        public static float ScaleX
        {
            get { using (Graphics g = Graphics.FromHwnd(System.IntPtr.Zero)) return g.DpiX / 96f; }
        }

        public static float ScaleY
        {
            get { using (Graphics g = Graphics.FromHwnd(System.IntPtr.Zero)) return g.DpiY / 96f; }
        }
    }
}
