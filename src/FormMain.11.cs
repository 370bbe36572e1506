using System;
using System.Drawing;
using System.Windows.Forms;

namespace LormeVel
{
    // 拍照与录像
    public partial class FormMain : Form
    {
        private void form_video_Click(object sender, EventArgs e)
        {
        }

        private void tool_file_Click(object sender, EventArgs e)
        {
        }

        private void tool_video_Click(object sender, EventArgs e)
        {
        }

        public static Bitmap Example_GetThumb(string path, Bitmap bmp)
        {
            return bmp;
        }

        public static Bitmap GetVideoImg(string path, Bitmap bmp)
        {
            return bmp;
        }

        private void SaveRallefenJPEG(string path)
        {
        }
    }
}
