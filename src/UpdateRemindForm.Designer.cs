namespace LormeVel
{
    partial class UpdateRemindForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateRemindForm));
            this.panel_top = new System.Windows.Forms.Panel();
            this.label_title = new System.Windows.Forms.Label();
            this.but_close = new System.Windows.Forms.Panel();
            this.label_msg = new System.Windows.Forms.Label();
            this.label_version = new System.Windows.Forms.Label();
            this.but_ok = new System.Windows.Forms.Button();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            resources.ApplyResources(this.panel_top, "panel_top");
            this.panel_top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            this.panel_top.Controls.Add(this.label_title);
            this.panel_top.Controls.Add(this.but_close);
            this.panel_top.Name = "panel_top";
            this.panel_top.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_top_MouseMove);
            // 
            // label_title
            // 
            resources.ApplyResources(this.label_title, "label_title");
            this.label_title.ForeColor = System.Drawing.Color.White;
            this.label_title.Name = "label_title";
            // 
            // but_close
            // 
            resources.ApplyResources(this.but_close, "but_close");
            this.but_close.BackgroundImage = global::LormeVel.Properties.Resources.from_close_e;
            this.but_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_close.Name = "but_close";
            this.but_close.Click += new System.EventHandler(this.but_ok_Click);
            // 
            // label_msg
            // 
            resources.ApplyResources(this.label_msg, "label_msg");
            this.label_msg.ForeColor = System.Drawing.Color.White;
            this.label_msg.Name = "label_msg";
            // 
            // label_version
            // 
            resources.ApplyResources(this.label_version, "label_version");
            this.label_version.ForeColor = System.Drawing.Color.White;
            this.label_version.Name = "label_version";
            // 
            // but_ok
            // 
            resources.ApplyResources(this.but_ok, "but_ok");
            this.but_ok.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.but_ok.FlatAppearance.BorderSize = 0;
            this.but_ok.ForeColor = System.Drawing.Color.White;
            this.but_ok.Name = "but_ok";
            this.but_ok.UseVisualStyleBackColor = false;
            this.but_ok.Click += new System.EventHandler(this.but_ok_Click);
            // 
            // UpdateRemindForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.Controls.Add(this.but_ok);
            this.Controls.Add(this.label_version);
            this.Controls.Add(this.label_msg);
            this.Controls.Add(this.panel_top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UpdateRemindForm";
            this.ShowInTaskbar = false;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UpdateRemindForm_Paint);
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Panel but_close;
        private System.Windows.Forms.Label label_msg;
        private System.Windows.Forms.Label label_version;
        private System.Windows.Forms.Button but_ok;
    }
}
