// WinUtils.FormUtils (missing from the first commit, written anew): moving and edge-resizing of
// the borderless forms.
// On Windows (.NET) the drag is handed to the system (ReleaseCapture + WM_SYSCOMMAND). Under Mono,
// where user32 does not exist, the form follows the mouse until the left button is released.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WinUtils
{
    /// <summary>
    /// SC_SIZE (0xF000) + WMSZ_* edge code, the WM_SYSCOMMAND value of an edge/corner resize.
    /// </summary>
    public enum HTResult
    {
    }

    public static class FormUtils
    {
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_SIZE = 0xF000;
        private const int SC_MOVE_HTCAPTION = 0xF012;   // SC_MOVE | HTCAPTION

        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        private static readonly bool useUser32 =
            Environment.OSVersion.Platform == PlatformID.Win32NT && Type.GetType("Mono.Runtime") == null;

        // The drag in progress, so MouseMove handlers that call back in are ignored. A resize
        // takes over a move that the same press started: Mono sends the form the parent
        // notification (which ImgZoomForm answers with a move) before the edge's MouseDown.
        private static Tracker tracking;

        /// <summary>拖动窗口 (left button held)</summary>
        public static void DragWindow(IntPtr hwnd)
        {
            Drag(hwnd, 0);
        }

        public static void DragWindowSize(IntPtr hwnd, HTResult code)
        {
            DragWindowSize(hwnd, (int)code);
        }

        /// <summary>
        /// Resize from an edge. code is 0xF001..0xF008 (SC_SIZE + WMSZ_LEFT..WMSZ_BOTTOMRIGHT);
        /// a bare WMSZ value 1..8 is accepted too.
        /// </summary>
        public static void DragWindowSize(IntPtr hwnd, int code)
        {
            int edge = code & 0x0F;
            if (edge >= 1 && edge <= 8)
            {
                Drag(hwnd, edge);
            }
        }

        /// <summary>edge 0 = move, 1..8 = WMSZ_LEFT, RIGHT, TOP, TOPLEFT, TOPRIGHT, BOTTOM, BOTTOMLEFT, BOTTOMRIGHT</summary>
        private static void Drag(IntPtr hwnd, int edge)
        {
            if (useUser32)
            {
                ReleaseCapture();
                SendMessage(hwnd, WM_SYSCOMMAND, (IntPtr)(edge == 0 ? SC_MOVE_HTCAPTION : SC_SIZE | edge), IntPtr.Zero);
                return;
            }
            Control c = Control.FromHandle(hwnd);
            Form form = c as Form ?? c?.FindForm();
            if (form == null || tracking != null && (edge == 0 || tracking.edge != 0) || Control.MouseButtons != MouseButtons.Left)
            {
                return;
            }
            if (tracking != null) Application.RemoveMessageFilter(tracking);
            tracking = new Tracker(form, edge);
            Application.AddMessageFilter(tracking);
        }

        /// <summary>
        /// Follows the mouse until the left button is released, without taking the messages, so a
        /// control pressed inside the form still gets its click.
        /// </summary>
        private class Tracker : IMessageFilter
        {
            private readonly Form form;
            public readonly int edge;
            private readonly Point start = Control.MousePosition;
            private readonly Rectangle b0;

            public Tracker(Form form, int edge)
            {
                this.form = form;
                this.edge = edge;
                b0 = form.Bounds;
            }

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg == 0x0202 || Control.MouseButtons != MouseButtons.Left || form.IsDisposed)   // WM_LBUTTONUP
                {
                    Application.RemoveMessageFilter(this);
                    tracking = null;
                }
                else if (m.Msg == 0x0200)   // WM_MOUSEMOVE
                {
                    bool left = edge == 1 || edge == 4 || edge == 7;
                    bool right = edge == 2 || edge == 5 || edge == 8;
                    bool top = edge >= 3 && edge <= 5;
                    bool bottom = edge >= 6;
                    int minW = Math.Max(1, form.MinimumSize.Width);
                    int minH = Math.Max(1, form.MinimumSize.Height);
                    Point p = Control.MousePosition;
                    int dx = p.X - start.X, dy = p.Y - start.Y;
                    Rectangle b = b0;
                    if (edge == 0) b.Offset(dx, dy);
                    if (right) b.Width = Math.Max(minW, b0.Width + dx);
                    if (left) { b.Width = Math.Max(minW, b0.Width - dx); b.X = b0.Right - b.Width; }
                    if (bottom) b.Height = Math.Max(minH, b0.Height + dy);
                    if (top) { b.Height = Math.Max(minH, b0.Height - dy); b.Y = b0.Bottom - b.Height; }
                    if (b != form.Bounds) form.Bounds = b;
                }
                return false;
            }
        }
    }
}
