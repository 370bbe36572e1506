namespace LormeVel {
    partial class DataCollector {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataCollector));
            this.panel_fill = new System.Windows.Forms.Panel();
            this.textBox_manual = new System.Windows.Forms.TextBox();
            this.but_cancel = new System.Windows.Forms.Button();
            this.but_ok = new System.Windows.Forms.Button();
            this.textBox_name = new System.Windows.Forms.TextBox();
            this.label_model_manual = new System.Windows.Forms.Label();
            this.label_model_name = new System.Windows.Forms.Label();
            this.panel_top = new System.Windows.Forms.Panel();
            this.but_close = new System.Windows.Forms.Panel();
            this.panel_fill.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_fill
            // 
            resources.ApplyResources(this.panel_fill, "panel_fill");
            this.panel_fill.Controls.Add(this.textBox_manual);
            this.panel_fill.Controls.Add(this.but_cancel);
            this.panel_fill.Controls.Add(this.but_ok);
            this.panel_fill.Controls.Add(this.textBox_name);
            this.panel_fill.Controls.Add(this.label_model_manual);
            this.panel_fill.Controls.Add(this.label_model_name);
            this.panel_fill.Name = "panel_fill";
            // 
            // textBox_manual
            // 
            resources.ApplyResources(this.textBox_manual, "textBox_manual");
            this.textBox_manual.Name = "textBox_manual";
            // 
            // but_cancel
            // 
            resources.ApplyResources(this.but_cancel, "but_cancel");
            this.but_cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.but_cancel.FlatAppearance.BorderSize = 0;
            this.but_cancel.ForeColor = System.Drawing.Color.White;
            this.but_cancel.Name = "but_cancel";
            this.but_cancel.UseVisualStyleBackColor = false;
            this.but_cancel.Click += new System.EventHandler(this.but_cancel_Click);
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
            // textBox_name
            // 
            resources.ApplyResources(this.textBox_name, "textBox_name");
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.TextChanged += new System.EventHandler(this.textBox_name_TextChanged);
            // 
            // label_model_manual
            // 
            resources.ApplyResources(this.label_model_manual, "label_model_manual");
            this.label_model_manual.ForeColor = System.Drawing.Color.White;
            this.label_model_manual.Name = "label_model_manual";
            // 
            // label_model_name
            // 
            resources.ApplyResources(this.label_model_name, "label_model_name");
            this.label_model_name.ForeColor = System.Drawing.Color.White;
            this.label_model_name.Name = "label_model_name";
            // 
            // panel_top
            // 
            resources.ApplyResources(this.panel_top, "panel_top");
            this.panel_top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            this.panel_top.Controls.Add(this.but_close);
            this.panel_top.Name = "panel_top";
            this.panel_top.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_top_MouseMove);
            // 
            // but_close
            // 
            resources.ApplyResources(this.but_close, "but_close");
            this.but_close.BackgroundImage = global::LormeVel.Properties.Resources.from_close_e;
            this.but_close.Name = "but_close";
            this.but_close.Click += new System.EventHandler(this.but_close_Click);
            // 
            // DataCollector
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.Controls.Add(this.panel_fill);
            this.Controls.Add(this.panel_top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DataCollector";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DataCollector_Paint);
            this.panel_fill.ResumeLayout(false);
            this.panel_fill.PerformLayout();
            this.panel_top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_fill;
        private System.Windows.Forms.Label label_model_manual;
        private System.Windows.Forms.Label label_model_name;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.TextBox textBox_name;
        private System.Windows.Forms.Button but_cancel;
        private System.Windows.Forms.Button but_ok;
        private System.Windows.Forms.TextBox textBox_manual;
        private System.Windows.Forms.Panel but_close;
    }
}
