// Stand-in for the maker's RallefenUtils library, which can't be had. It holds only the members
// that src/ calls: Crypt (DES for the program's own stored strings), MessageBoxEx and MouseHook.
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace RallefenUtils
{
    /// <summary>
    /// DES-CBC with PKCS7 padding. Key and IV are both the first 8 bytes of the key's UTF-8 form,
    /// zero-padded when shorter. Text is UTF-8; the cipher text is Base64 (callers that store it
    /// as an INI key swap '=' for ')' themselves).
    /// </summary>
    public static class Crypt
    {
        public static string EncryptDES(string text, string key)
        {
            using (DESCryptoServiceProvider des = Create(key))
            using (ICryptoTransform t = des.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(text ?? "");
                return Convert.ToBase64String(t.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        /// <summary>
        /// Reverses EncryptDES. Text that is not Base64 or not encrypted with this key throws
        /// (FormatException or CryptographicException); FormMain.DeviceConfig.cs catches that and falls back.
        /// </summary>
        public static string DecryptDES(string text, string key)
        {
            using (DESCryptoServiceProvider des = Create(key))
            using (ICryptoTransform t = des.CreateDecryptor())
            {
                byte[] cipher = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(t.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        private static DESCryptoServiceProvider Create(string key)
        {
            byte[] k = new byte[8];
            byte[] b = Encoding.UTF8.GetBytes(key ?? "");
            Array.Copy(b, k, Math.Min(8, b.Length));
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Mode = CipherMode.CBC;
            des.Padding = PaddingMode.PKCS7;
            des.Key = k;
            des.IV = k;
            return des;
        }
    }

    public static class MessageBoxEx
    {
        /// <summary>A message box owned by (and so shown over) the given window.</summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption,
            MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }
    }

    /// <summary>
    /// Reports every mouse-button release with the pointer's screen position, so a popup can
    /// close itself on a click outside it. A system-wide hook does not exist under Mono, so this
    /// is a message filter on the program's own message loop: it sees releases over any window
    /// of the program, not over other programs. The event is raised before the release reaches
    /// its control, as a hook would.
    /// </summary>
    public class MouseHook : IMessageFilter
    {
        public delegate void MouseUpHandler(object sender, MouseEventArgs e);

        private const int WM_LBUTTONUP = 0x202;
        private const int WM_RBUTTONUP = 0x205;
        private const int WM_MBUTTONUP = 0x208;

        private bool hooked;

        public event MouseUpHandler MouseUpEvent;

        public void SetHook()
        {
            if (!hooked)
            {
                Application.AddMessageFilter(this);
                hooked = true;
            }
        }

        public void UnHook()
        {
            if (hooked)
            {
                Application.RemoveMessageFilter(this);
                hooked = false;
            }
        }

        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            MouseButtons button;
            switch (m.Msg)
            {
                case WM_LBUTTONUP: button = MouseButtons.Left; break;
                case WM_RBUTTONUP: button = MouseButtons.Right; break;
                case WM_MBUTTONUP: button = MouseButtons.Middle; break;
                default: return false;
            }
            Point p = Control.MousePosition;
            MouseUpEvent?.Invoke(this, new MouseEventArgs(button, 1, p.X, p.Y, 0));
            return false;
        }
    }
}
