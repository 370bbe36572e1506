/*
 * Shows and toggles the connection state of two devices, one tracked by FormMain.is_sensor_temp_c
 * and one by FormMain.is_serial_gly, with a status light, message label and connect button for
 * each. The form does not talk to the devices itself: every action goes out through MyDevFormOrder
 * as a pair of numbers, and the returned bool decides whether the form flips the shared FormMain
 * flag and its images. Load reads the FormMain flags, language and selected index, then installs a
 * global mouse hook. FormClosing removes that hook. Any click outside the form, or on the close
 * panel, sends the order (0, 0).
 */
using RallefenUtils;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using WinUtils;

namespace LormeVel
{
    /// <summary>
    /// DevForm
    /// </summary>
    public partial class DevForm : Form
    {
        private MouseHook mh;

        public DevForm()
        {
            InitializeComponent();
        }

        private void DevForm_Load(object sender, EventArgs e)
        {
            // The language is applied first so that the texts set below from
            // FormMain.resourceManager are not overwritten by the form's own resources.
            SetLang(FormMain.mainData.Language1, this);

            if (FormMain.is_sensor_temp_c)
            {
                label_msg_cgq.Text = FormMain.resourceManager.GetString("DeviceConnection");
                panel_dev_status_cgq.BackgroundImage = Properties.Resources.status_green;
                panel_but_temp_connect.BackgroundImage = Properties.Resources.dev_connect;
            }
            else
            {
                label_msg_cgq.Text = FormMain.resourceManager.GetString("DeviceDisconnect");
                panel_dev_status_cgq.BackgroundImage = Properties.Resources.status_red;
                panel_but_temp_connect.BackgroundImage = Properties.Resources.dev_disconnect;
            }

            // Setting SelectedIndex raises SelectedIndexChanged, and is_init swallows that first
            // event so loading the form does not disconnect the device.
            comboBox_dev_gly.SelectedIndex = FormMain.gly_index;
            if (FormMain.is_serial_gly)
            {
                label_msg_gly.Text = FormMain.resourceManager.GetString("DeviceConnection");
                panel_dev_status_gly.BackgroundImage = Properties.Resources.status_green;
                panel_but_serial_c.BackgroundImage = Properties.Resources.dev_connect;

            }
            else
            {
                label_msg_gly.Text = FormMain.resourceManager.GetString("DeviceDisconnect");
                // The button image is left at the designer's dev_disconnect here.
                panel_dev_status_gly.BackgroundImage = Properties.Resources.status_red;
            }
            //输入点击表单外关闭
            mh = new MouseHook();
            // The hook is unhooked only in DevForm_FormClosing, so each Load must be paired with a
            // close.
            mh.SetHook();
            mh.MouseUpEvent += new MouseHook.MouseUpHandler(mh_MouseUpEvent);
        }

        private void SetLang(String lang, Form form)
        {
            // "zh" becomes the invariant culture, so the neutral default resources are used for
            // Chinese.
            if ("zh".Equals(lang))
            {
                lang = "";
            }
            // This changes the UI culture of the whole calling thread, not just this form.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);
            if (form != null)
            {
                ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
                resources.ApplyResources(form, "$this");
                FormMain.AppLang(form, resources);
            }
        }

        /// <summary>
        /// Invoked without a null check, so the owner must subscribe before the form is loaded or
        /// clicked.
        /// </summary>
        public event DevFormOrder MyDevFormOrder;

        private void mh_MouseUpEvent(object sender, MouseEventArgs e)
        {
            Point point = new Point(e.X, e.Y);

            // Hook coordinates are in physical pixels and are divided by the screen scale to
            // compare with logical form bounds. Example at 1.5: a click at (1200, 600) becomes
            // (800, 400). With the form origin at (500, 300) that is (300, 100), and if Width is
            // 200 the click counts as outside.
            float zoomScaleX = PrimaryScreen.ScaleX;
            float zoomScaleY = PrimaryScreen.ScaleY;

            point.X = (Int32)(point.X / zoomScaleX);
            point.Y = (Int32)(point.Y / zoomScaleY);

            Point point1 = this.PointToScreen(new Point(0, 0));
            point.X = point.X - point1.X;
            point.Y = point.Y - point1.Y;

            if (point.X < 0 || point.Y < 0 || point.X > this.Width || point.Y > this.Height)
            {
                MyDevFormOrder(0, 0);
            }
        }

        /// <summary>
        /// True only until the first SelectedIndexChanged, which Load triggers.
        /// </summary>
        private bool is_init = true;

        private void panel_but_close_Click(object sender, EventArgs e)
        {
            MyDevFormOrder(0, 0);
        }

        private void but_temp_connect_Click(object sender, EventArgs e)
        {
            if (FormMain.is_sensor_temp_c)
            {
                // The flag and images change only when the owner reports success; on failure the
                // state is kept.
                if (MyDevFormOrder(1, 0))
                {
                    label_msg_cgq.Text = FormMain.resourceManager.GetString("DeviceDisconnect");
                    panel_dev_status_cgq.BackgroundImage = Properties.Resources.status_red;
                    panel_but_temp_connect.BackgroundImage = Properties.Resources.dev_disconnect;
                    FormMain.is_sensor_temp_c = false;
                }
            }
            else
            {
                if (MyDevFormOrder(1, 1))
                {
                    label_msg_cgq.Text = FormMain.resourceManager.GetString("DevConnection");
                    panel_dev_status_cgq.BackgroundImage = Properties.Resources.status_green;
                    panel_but_temp_connect.BackgroundImage = Properties.Resources.dev_connect;
                    FormMain.is_sensor_temp_c = true;
                }
                else
                {
                    label_msg_cgq.Text = FormMain.resourceManager.GetString("DeviceNotFind");
                }
            }
        }

        private void but_temp_refresh_Click(object sender, EventArgs e)
        {
            // A refresh is sent only while connected, and its result is ignored.
            if (!FormMain.is_sensor_temp_c)
            {
                return;
            }
            MyDevFormOrder(1, 1);
        }

        private void but_serial_c_Click(object sender, EventArgs e)
        {
            UpdateGLYStatus();
        }

        /// <summary>
        /// Public so the owner can trigger the same connect or disconnect toggle as the button.
        /// </summary>
        public void UpdateGLYStatus()
        {
            if (FormMain.is_serial_gly)
            {
                if (MyDevFormOrder(2, 0))
                {
                    label_msg_gly.Text = FormMain.resourceManager.GetString("DeviceDisconnect");
                    panel_dev_status_gly.BackgroundImage = Properties.Resources.status_red;
                    panel_but_serial_c.BackgroundImage = Properties.Resources.dev_disconnect;
                    FormMain.is_serial_gly = false;
                }
            }
            else
            {
                if (MyDevFormOrder(2, 1))
                {
                    label_msg_gly.Text = FormMain.resourceManager.GetString("DeviceConnection");
                    panel_dev_status_gly.BackgroundImage = Properties.Resources.status_green;
                    panel_but_serial_c.BackgroundImage = Properties.Resources.dev_connect;
                    FormMain.is_serial_gly = true;
                }
                else
                {
                    label_msg_gly.Text = FormMain.resourceManager.GetString("DeviceNotFind");
                }
            }
        }

        private void comboBox_dev_gly_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (is_init)
            {
                is_init = false;
                return;
            }
            // The new index is saved before disconnecting, so the next connect uses it.
            FormMain.gly_index = comboBox_dev_gly.SelectedIndex;
            if (FormMain.is_serial_gly)
            {
                // The device is marked disconnected whatever the order returns.
                MyDevFormOrder(2, 2);
                panel_dev_status_gly.BackgroundImage = Properties.Resources.status_red;
                panel_but_serial_c.BackgroundImage = Properties.Resources.dev_disconnect;
                FormMain.is_serial_gly = false;
            }
            label_msg_gly.Text = FormMain.resourceManager.GetString("DeviceDisconnect");
        }

        private void DevForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            mh.UnHook();
        }

        private void DevForm_Paint(object sender, PaintEventArgs e)
        {
            // The form has no border style, so a 1-pixel solid border is drawn on all four sides.
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle,
                FormMain.form_color_border, 1, ButtonBorderStyle.Solid,
                FormMain.form_color_border, 1, ButtonBorderStyle.Solid,
                FormMain.form_color_border, 1, ButtonBorderStyle.Solid,
                FormMain.form_color_border, 1, ButtonBorderStyle.Solid);
        }

        private void panel_top_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Called on every mouse move over the top panel, with no button check in this handler.
            FormUtils.DragWindow(Handle);
        }
    }

}
