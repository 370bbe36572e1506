/*
 * Draws the whole tab control in user code. OnPaintBackground first fills the client area with the
 * parent's back colour, or the system control colour when there is no parent. OnPaint then paints
 * the header strip, fills every tab, frames only the selected tab and centres each caption. It
 * draws the page frame last. Each colour setter invalidates, so the next paint uses the new
 * colour.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SyviRel
{
    /// <summary>
    /// TabControl that paints its own header strip, tabs and page border in the given colours
    /// (MyChartForm and PlanChartForm switch its pages from their own buttons). Transparent
    /// colours let the parent's background show through.
    /// </summary>
    public class MyTabControl : TabControl
    {
        private Color borderColor = SystemColors.ControlDark;
        private Color headerBackColor = SystemColors.Control;
        private Color headSelectedBackColor = SystemColors.Window;
        private Color headSelectedBorderColor = SystemColors.ControlDark;

        public MyTabControl()
        {
            // UserPaint hands all drawing to the two overrides below, and ResizeRedraw repaints
            // everything on resize so the header strip keeps up with Width.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>Frame around the page area.</summary>
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        /// <summary>Header strip and unselected tabs.</summary>
        public Color HeaderBackColor
        {
            get { return headerBackColor; }
            set { headerBackColor = value; Invalidate(); }
        }

        public Color HeadSelectedBackColor
        {
            get { return headSelectedBackColor; }
            set { headSelectedBackColor = value; Invalidate(); }
        }

        public Color HeadSelectedBorderColor
        {
            get { return headSelectedBorderColor; }
            set { headSelectedBorderColor = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // TabControl.BackColor is fixed on .NET, so the parent's colour is the background.
            using (SolidBrush b = new SolidBrush(Parent != null ? Parent.BackColor : SystemColors.Control))
                e.Graphics.FillRectangle(b, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle page = DisplayRectangle;
            // Growing the page by one pixel on each side puts the final frame just outside the
            // area the pages occupy; for example, (4,24,192,72) becomes (3,23,194,74).
            page.Inflate(1, 1);
            // The strip runs across the full width, from the top down to the inflated page's top
            // edge.
            Rectangle header = new Rectangle(0, 0, Width, page.Top);
            using (SolidBrush b = new SolidBrush(headerBackColor))
                g.FillRectangle(b, header);

            for (int i = 0; i < TabCount; i++)
            {
                Rectangle tab = GetTabRect(i);
                bool selected = i == SelectedIndex;
                using (SolidBrush b = new SolidBrush(selected ? headSelectedBackColor : headerBackColor))
                    g.FillRectangle(b, tab);
                if (selected)
                    using (Pen p = new Pen(headSelectedBorderColor))
                        g.DrawRectangle(p, tab.X, tab.Y, tab.Width - 1, tab.Height - 1);
                // Captions wider than their tab are cut with an ellipsis; every tab uses the
                // control's ForeColor.
                TextRenderer.DrawText(g, TabPages[i].Text, Font, tab, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }

            // The page frame is drawn after the tabs, so it lies over any tab pixels it crosses.
            using (Pen p = new Pen(borderColor))
                g.DrawRectangle(p, page.X, page.Y, page.Width - 1, page.Height - 1);
        }
    }
}
