using System.Windows.Forms;

namespace SyviRel
{
    /// <summary>
    /// Panel that paints through a back buffer. IrForm's colour-bar and layout panels are resized
    /// and repainted often; double buffering keeps them from flickering.
    /// </summary>
    public class MyPanel : Panel
    {
        public MyPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.ResizeRedraw, true);
        }
    }
}
