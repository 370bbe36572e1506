namespace LormeVel
{
    partial class ModelForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_view;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Panel panel_form_fill;
        private System.Windows.Forms.Panel panel_form_right;
        private System.Windows.Forms.Panel panel_form_left;
        private System.Windows.Forms.Panel panel_form_top;
        private System.Windows.Forms.Panel panel_form_bottom;
        private System.Windows.Forms.Panel panel_form_top_l;
        private System.Windows.Forms.Panel panel_form_top_r;
        private System.Windows.Forms.Panel panel_form_bottom_l;
        private System.Windows.Forms.Panel panel_form_bottom_r;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_but_close;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Button but_save_model;
        private System.Windows.Forms.Button but_update_model;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelForm));
            this.panel_view = new System.Windows.Forms.Panel();
            this.panel_top = new System.Windows.Forms.Panel();
            this.label_title = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_but_close = new System.Windows.Forms.Panel();
            this.panel_form_fill = new System.Windows.Forms.Panel();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.but_save_model = new System.Windows.Forms.Button();
            this.but_update_model = new System.Windows.Forms.Button();
            this.panel_form_right = new System.Windows.Forms.Panel();
            this.panel_form_left = new System.Windows.Forms.Panel();
            this.panel_form_top = new System.Windows.Forms.Panel();
            this.panel_form_top_l = new System.Windows.Forms.Panel();
            this.panel_form_top_r = new System.Windows.Forms.Panel();
            this.panel_form_bottom = new System.Windows.Forms.Panel();
            this.panel_form_bottom_l = new System.Windows.Forms.Panel();
            this.panel_form_bottom_r = new System.Windows.Forms.Panel();
            this.panel_top.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_form_fill.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.panel_form_top.SuspendLayout();
            this.panel_form_bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_view
            // 
            resources.ApplyResources(this.panel_view, "panel_view");
            this.panel_view.Name = "panel_view";
            // 
            // panel_top
            // 
            resources.ApplyResources(this.panel_top, "panel_top");
            this.panel_top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            this.panel_top.Controls.Add(this.label_title);
            this.panel_top.Controls.Add(this.panel1);
            this.panel_top.Name = "panel_top";
            this.panel_top.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_top_MouseMove);
            // 
            // label_title
            // 
            resources.ApplyResources(this.label_title, "label_title");
            this.label_title.ForeColor = System.Drawing.Color.White;
            this.label_title.Name = "label_title";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel_but_close);
            this.panel1.Name = "panel1";
            // 
            // panel_but_close
            // 
            resources.ApplyResources(this.panel_but_close, "panel_but_close");
            this.panel_but_close.BackgroundImage = global::LormeVel.Properties.Resources.from_close;
            this.panel_but_close.Name = "panel_but_close";
            this.panel_but_close.Click += new System.EventHandler(this.panel_but_close_Click);
            // 
            // panel_form_fill
            // 
            resources.ApplyResources(this.panel_form_fill, "panel_form_fill");
            this.panel_form_fill.Controls.Add(this.panel_view);
            this.panel_form_fill.Controls.Add(this.panel_bottom);
            this.panel_form_fill.Controls.Add(this.panel_top);
            this.panel_form_fill.Name = "panel_form_fill";
            // 
            // panel_bottom
            // 
            resources.ApplyResources(this.panel_bottom, "panel_bottom");
            this.panel_bottom.Controls.Add(this.but_save_model);
            this.panel_bottom.Controls.Add(this.but_update_model);
            this.panel_bottom.Name = "panel_bottom";
            // 
            // but_save_model
            // 
            resources.ApplyResources(this.but_save_model, "but_save_model");
            this.but_save_model.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.but_save_model.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_save_model.ForeColor = System.Drawing.Color.White;
            this.but_save_model.Name = "but_save_model";
            this.but_save_model.TabStop = false;
            this.but_save_model.UseVisualStyleBackColor = false;
            this.but_save_model.Click += new System.EventHandler(this.but_save_model_Click);
            // 
            // but_update_model
            // 
            resources.ApplyResources(this.but_update_model, "but_update_model");
            this.but_update_model.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.but_update_model.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_update_model.ForeColor = System.Drawing.Color.White;
            this.but_update_model.Name = "but_update_model";
            this.but_update_model.TabStop = false;
            this.but_update_model.UseVisualStyleBackColor = false;
            this.but_update_model.Click += new System.EventHandler(this.but_update_model_Click);
            // 
            // panel_form_right
            // 
            resources.ApplyResources(this.panel_form_right, "panel_form_right");
            this.panel_form_right.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.panel_form_right.Name = "panel_form_right";
            this.panel_form_right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_right_MouseDown);
            // 
            // panel_form_left
            // 
            resources.ApplyResources(this.panel_form_left, "panel_form_left");
            this.panel_form_left.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.panel_form_left.Name = "panel_form_left";
            this.panel_form_left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_left_MouseDown);
            // 
            // panel_form_top
            // 
            resources.ApplyResources(this.panel_form_top, "panel_form_top");
            this.panel_form_top.Controls.Add(this.panel_form_top_l);
            this.panel_form_top.Controls.Add(this.panel_form_top_r);
            this.panel_form_top.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.panel_form_top.Name = "panel_form_top";
            this.panel_form_top.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_top_MouseDown);
            // 
            // panel_form_top_l
            // 
            resources.ApplyResources(this.panel_form_top_l, "panel_form_top_l");
            this.panel_form_top_l.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panel_form_top_l.Name = "panel_form_top_l";
            this.panel_form_top_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_top_l_MouseDown);
            // 
            // panel_form_top_r
            // 
            resources.ApplyResources(this.panel_form_top_r, "panel_form_top_r");
            this.panel_form_top_r.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            this.panel_form_top_r.Name = "panel_form_top_r";
            this.panel_form_top_r.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_top_r_MouseDown);
            // 
            // panel_form_bottom
            // 
            resources.ApplyResources(this.panel_form_bottom, "panel_form_bottom");
            this.panel_form_bottom.Controls.Add(this.panel_form_bottom_l);
            this.panel_form_bottom.Controls.Add(this.panel_form_bottom_r);
            this.panel_form_bottom.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.panel_form_bottom.Name = "panel_form_bottom";
            this.panel_form_bottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_bottom_MouseDown);
            // 
            // panel_form_bottom_l
            // 
            resources.ApplyResources(this.panel_form_bottom_l, "panel_form_bottom_l");
            this.panel_form_bottom_l.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            this.panel_form_bottom_l.Name = "panel_form_bottom_l";
            this.panel_form_bottom_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_bottom_l_MouseDown);
            // 
            // panel_form_bottom_r
            // 
            resources.ApplyResources(this.panel_form_bottom_r, "panel_form_bottom_r");
            this.panel_form_bottom_r.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panel_form_bottom_r.Name = "panel_form_bottom_r";
            this.panel_form_bottom_r.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_bottom_r_MouseDown);
            // 
            // ModelForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.Controls.Add(this.panel_form_fill);
            this.Controls.Add(this.panel_form_right);
            this.Controls.Add(this.panel_form_left);
            this.Controls.Add(this.panel_form_top);
            this.Controls.Add(this.panel_form_bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ModelForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ModelForm_FormClosing);
            this.Load += new System.EventHandler(this.ModelForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ModelForm_Paint);
            this.Resize += new System.EventHandler(this.ModelForm_Resize);
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel_form_fill.ResumeLayout(false);
            this.panel_bottom.ResumeLayout(false);
            this.panel_form_top.ResumeLayout(false);
            this.panel_form_bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
