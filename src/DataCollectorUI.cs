/*
 * Asks for a new model name and description in a borderless dialog. OK accepts the trimmed name
 * only when it is non-empty, is absent from FormMain.officialModels and equals no decrypted key of
 * the "Model" section. It then stores both trimmed texts in the public fields and closes with
 * DialogResult.OK. Cancel and close leave the fields as they were.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LormeVel {
    public partial class DataCollector : Form {
        public string modelName = "";
        public string modelManual = "";
        public DataCollector() {
            InitializeComponent();
        }

        private void but_cancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void but_ok_Click(object sender, EventArgs e) {
            modelName = textBox_name.Text.Trim();
            // The comparison is exact and case-sensitive on the trimmed name. An empty name, or a
            // match with an official model or a stored custom model, turns the name red.
            if (modelName.Equals("") || FormMain.officialModels.Contains(modelName))
            {
                textBox_name.ForeColor = Color.Red;
                return;
            }
            // Every stored key is decrypted and compared, one decryption per model.
            List<string> _ModelLogo = FormMain.m_configLogo.ReadKeys("Model");
            for (int i = 0; i < _ModelLogo.Count; i++)//遍历model 看是否有同名的
            {
                // The key's ')' characters become '=' before DES decryption with
                // FormMain.encryptKey, and the resulting plaintext is what the name is compared
                // with.
                string _ModelName = _ModelLogo[i].Replace(")","=");
                _ModelName = RallefenUtils.Crypt.DecryptDES(_ModelName, FormMain.encryptKey);
                if (modelName.Equals(_ModelName))
                {
                    textBox_name.ForeColor = Color.Red;
                    return;
                }
            }
            // The description is read only after the name has passed every check.
            modelManual = textBox_manual.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private void but_close_Click(object sender, EventArgs e) {
            this.Close();
        }


        private void panel_top_MouseMove(object sender, MouseEventArgs e) {
            WinUtils.FormUtils.DragWindow(this.Handle);
        }

        private void DataCollector_Paint(object sender, PaintEventArgs e) {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
            FormMain.form_color_border, 1, System.Windows.Forms.ButtonBorderStyle.Solid,
              FormMain.form_color_border, 1, System.Windows.Forms.ButtonBorderStyle.Solid,
                 FormMain.form_color_border, 1, System.Windows.Forms.ButtonBorderStyle.Solid,
                FormMain.form_color_border, 1, System.Windows.Forms.ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Any edit clears the red rejection color.
        /// </summary>
        private void textBox_name_TextChanged(object sender, EventArgs e) {
            ((TextBox)sender).ForeColor = Color.Black;
        }

    }
}
