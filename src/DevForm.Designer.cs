namespace LormeVel
{
    partial class DevForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_but_temp_connect = new System.Windows.Forms.Panel();
            this.panel_but_temp_refresh = new System.Windows.Forms.Panel();
            this.label_msg_cgq = new System.Windows.Forms.Label();
            this.panel_dev_status_cgq = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel_but_serial_c = new System.Windows.Forms.Panel();
            this.panel_but_serial_sett = new System.Windows.Forms.Panel();
            this.label_msg_gly = new System.Windows.Forms.Label();
            this.panel_dev_status_gly = new System.Windows.Forms.Panel();
            this.comboBox_dev_gly = new System.Windows.Forms.ComboBox();
            this.panel_top = new System.Windows.Forms.Panel();
            this.panel_but_close = new System.Windows.Forms.Panel();
            this.label_title = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_but_temp_connect);
            this.panel1.Controls.Add(this.panel_but_temp_refresh);
            this.panel1.Controls.Add(this.label_msg_cgq);
            this.panel1.Controls.Add(this.panel_dev_status_cgq);
            this.panel1.Controls.Add(this.label1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel_but_temp_connect
            // 
            this.panel_but_temp_connect.BackColor = System.Drawing.Color.Transparent;
            this.panel_but_temp_connect.BackgroundImage = global::LormeVel.Properties.Resources.dev_disconnect;
            this.panel_but_temp_connect.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_but_temp_connect, "panel_but_temp_connect");
            this.panel_but_temp_connect.Name = "panel_but_temp_connect";
            this.panel_but_temp_connect.Click += new System.EventHandler(this.but_temp_connect_Click);
            // 
            // panel_but_temp_refresh
            // 
            this.panel_but_temp_refresh.BackgroundImage = global::LormeVel.Properties.Resources.reset;
            resources.ApplyResources(this.panel_but_temp_refresh, "panel_but_temp_refresh");
            this.panel_but_temp_refresh.Name = "panel_but_temp_refresh";
            this.panel_but_temp_refresh.Click += new System.EventHandler(this.but_temp_refresh_Click);
            // 
            // label_msg_cgq
            // 
            resources.ApplyResources(this.label_msg_cgq, "label_msg_cgq");
            this.label_msg_cgq.ForeColor = System.Drawing.Color.White;
            this.label_msg_cgq.Name = "label_msg_cgq";
            // 
            // panel_dev_status_cgq
            // 
            this.panel_dev_status_cgq.BackgroundImage = global::LormeVel.Properties.Resources.status_red;
            resources.ApplyResources(this.panel_dev_status_cgq, "panel_dev_status_cgq");
            this.panel_dev_status_cgq.Name = "panel_dev_status_cgq";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel_but_serial_c);
            this.panel2.Controls.Add(this.panel_but_serial_sett);
            this.panel2.Controls.Add(this.label_msg_gly);
            this.panel2.Controls.Add(this.panel_dev_status_gly);
            this.panel2.Controls.Add(this.comboBox_dev_gly);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel_but_serial_c
            // 
            this.panel_but_serial_c.BackColor = System.Drawing.Color.Transparent;
            this.panel_but_serial_c.BackgroundImage = global::LormeVel.Properties.Resources.dev_disconnect;
            this.panel_but_serial_c.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_but_serial_c, "panel_but_serial_c");
            this.panel_but_serial_c.Name = "panel_but_serial_c";
            this.panel_but_serial_c.Click += new System.EventHandler(this.but_serial_c_Click);
            // 
            // panel_but_serial_sett
            // 
            this.panel_but_serial_sett.BackgroundImage = global::LormeVel.Properties.Resources.sett;
            resources.ApplyResources(this.panel_but_serial_sett, "panel_but_serial_sett");
            this.panel_but_serial_sett.Name = "panel_but_serial_sett";
            // 
            // label_msg_gly
            // 
            resources.ApplyResources(this.label_msg_gly, "label_msg_gly");
            this.label_msg_gly.ForeColor = System.Drawing.Color.White;
            this.label_msg_gly.Name = "label_msg_gly";
            // 
            // panel_dev_status_gly
            // 
            this.panel_dev_status_gly.BackgroundImage = global::LormeVel.Properties.Resources.status_red;
            resources.ApplyResources(this.panel_dev_status_gly, "panel_dev_status_gly");
            this.panel_dev_status_gly.Name = "panel_dev_status_gly";
            // 
            // comboBox_dev_gly
            // 
            this.comboBox_dev_gly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_dev_gly.FormattingEnabled = true;
            this.comboBox_dev_gly.Items.AddRange(new object[] {
            resources.GetString("comboBox_dev_gly.Items"),
            resources.GetString("comboBox_dev_gly.Items1")});
            resources.ApplyResources(this.comboBox_dev_gly, "comboBox_dev_gly");
            this.comboBox_dev_gly.Name = "comboBox_dev_gly";
            this.comboBox_dev_gly.TabStop = false;
            this.comboBox_dev_gly.SelectedIndexChanged += new System.EventHandler(this.comboBox_dev_gly_SelectedIndexChanged);
            // 
            // panel_top
            // 
            this.panel_top.BackColor = System.Drawing.Color.FromArgb(10, 33, 81);
            this.panel_top.Controls.Add(this.panel_but_close);
            this.panel_top.Controls.Add(this.label_title);
            resources.ApplyResources(this.panel_top, "panel_top");
            this.panel_top.Name = "panel_top";
            this.panel_top.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_top_MouseMove);
            // 
            // panel_but_close
            // 
            this.panel_but_close.BackgroundImage = global::LormeVel.Properties.Resources.from_close_e;
            resources.ApplyResources(this.panel_but_close, "panel_but_close");
            this.panel_but_close.Name = "panel_but_close";
            this.panel_but_close.Click += new System.EventHandler(this.panel_but_close_Click);
            // 
            // label_title
            // 
            resources.ApplyResources(this.label_title, "label_title");
            this.label_title.ForeColor = System.Drawing.Color.White;
            this.label_title.Name = "label_title";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Controls.Add(this.panel1);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // DevForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(7, 17, 50);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel_top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DevForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DevForm_FormClosing);
            this.Load += new System.EventHandler(this.DevForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DevForm_Paint);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox comboBox_dev_gly;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Panel panel_but_close;
        private System.Windows.Forms.Label label_msg_cgq;
        private System.Windows.Forms.Panel panel_dev_status_cgq;
        private System.Windows.Forms.Label label_msg_gly;
        private System.Windows.Forms.Panel panel_dev_status_gly;
        private System.Windows.Forms.Panel panel_but_temp_refresh;
        private System.Windows.Forms.Panel panel_but_serial_sett;
        private System.Windows.Forms.Panel panel_but_temp_connect;
        private System.Windows.Forms.Panel panel_but_serial_c;
    }
}
