using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyviRel
{
    /// <summary>
    /// TextBox with a coloured frame: BorderColor normally (PlanChartForm sets it to Red for a
    /// bad value and back to White), HotColor while the pointer is over it or it has focus.
    /// The frame is drawn along the inside edge of the client area after each paint.
    /// </summary>
    public class MyTextBoxTwo : TextBox
    {
        private const int WM_PAINT = 0x000F;
        private const int WM_NCPAINT = 0x0085;

        private Color borderColor = Color.Gray;
        private Color hotColor = Color.DodgerBlue;
        private ControlState state = ControlState.Normal;
        private bool hover;

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public Color HotColor
        {
            get { return hotColor; }
            set { hotColor = value; Invalidate(); }
        }

        private void SetState()
        {
            ControlState s = Focused ? ControlState.Focused : (hover ? ControlState.Hover : ControlState.Normal);
            if (s != state)
            {
                state = s;
                Invalidate();
            }
        }

        protected override void OnMouseEnter(EventArgs e) { hover = true; SetState(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hover = false; SetState(); base.OnMouseLeave(e); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); SetState(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); SetState(); }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if ((m.Msg == WM_PAINT || m.Msg == WM_NCPAINT) && IsHandleCreated && BorderStyle != BorderStyle.None)
            {
                using (Graphics g = Graphics.FromHwnd(Handle))
                using (Pen p = new Pen(state == ControlState.Normal ? borderColor : hotColor))
                    g.DrawRectangle(p, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
        }
    }
}
