namespace LormeVel
{
    partial class ImgZoomForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImgZoomForm));
            this.panel_form_right = new System.Windows.Forms.Panel();
            this.panel_form_right_t = new System.Windows.Forms.Panel();
            this.panel_form_right_b = new System.Windows.Forms.Panel();
            this.panel_form_left = new System.Windows.Forms.Panel();
            this.panel_form_left_t = new System.Windows.Forms.Panel();
            this.panel_form_left_b = new System.Windows.Forms.Panel();
            this.panel_form_bottom = new System.Windows.Forms.Panel();
            this.panel_form_bottom_l = new System.Windows.Forms.Panel();
            this.panel_form_bottom_r = new System.Windows.Forms.Panel();
            this.panel_form_top = new System.Windows.Forms.Panel();
            this.panel_form_top_l = new System.Windows.Forms.Panel();
            this.panel_form_top_r = new System.Windows.Forms.Panel();
            this.panel_form_fill = new System.Windows.Forms.Panel();
            this.panel_view = new System.Windows.Forms.Panel();
            this.pictureBox_zoom = new System.Windows.Forms.PictureBox();
            this.panel_tool = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_but_close = new System.Windows.Forms.Panel();
            this.panel_form_right.SuspendLayout();
            this.panel_form_left.SuspendLayout();
            this.panel_form_bottom.SuspendLayout();
            this.panel_form_top.SuspendLayout();
            this.panel_form_fill.SuspendLayout();
            this.panel_view.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_zoom)).BeginInit();
            this.panel_tool.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_form_right
            // 
            this.panel_form_right.Controls.Add(this.panel_form_right_t);
            this.panel_form_right.Controls.Add(this.panel_form_right_b);
            this.panel_form_right.Cursor = System.Windows.Forms.Cursors.SizeWE;
            resources.ApplyResources(this.panel_form_right, "panel_form_right");
            this.panel_form_right.Name = "panel_form_right";
            this.panel_form_right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_right_MouseDown);
            // 
            // panel_form_right_t
            // 
            this.panel_form_right_t.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            resources.ApplyResources(this.panel_form_right_t, "panel_form_right_t");
            this.panel_form_right_t.Name = "panel_form_right_t";
            this.panel_form_right_t.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_top_r_MouseDown);
            // 
            // panel_form_right_b
            // 
            this.panel_form_right_b.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            resources.ApplyResources(this.panel_form_right_b, "panel_form_right_b");
            this.panel_form_right_b.Name = "panel_form_right_b";
            this.panel_form_right_b.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_bottom_r_MouseDown);
            // 
            // panel_form_left
            // 
            this.panel_form_left.Controls.Add(this.panel_form_left_t);
            this.panel_form_left.Controls.Add(this.panel_form_left_b);
            this.panel_form_left.Cursor = System.Windows.Forms.Cursors.SizeWE;
            resources.ApplyResources(this.panel_form_left, "panel_form_left");
            this.panel_form_left.Name = "panel_form_left";
            this.panel_form_left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_left_MouseDown);
            // 
            // panel_form_left_t
            // 
            this.panel_form_left_t.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            resources.ApplyResources(this.panel_form_left_t, "panel_form_left_t");
            this.panel_form_left_t.Name = "panel_form_left_t";
            this.panel_form_left_t.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_top_l_MouseDown);
            // 
            // panel_form_left_b
            // 
            this.panel_form_left_b.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            resources.ApplyResources(this.panel_form_left_b, "panel_form_left_b");
            this.panel_form_left_b.Name = "panel_form_left_b";
            this.panel_form_left_b.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_bottom_l_MouseDown);
            // 
            // panel_form_bottom
            // 
            this.panel_form_bottom.Controls.Add(this.panel_form_bottom_l);
            this.panel_form_bottom.Controls.Add(this.panel_form_bottom_r);
            this.panel_form_bottom.Cursor = System.Windows.Forms.Cursors.SizeNS;
            resources.ApplyResources(this.panel_form_bottom, "panel_form_bottom");
            this.panel_form_bottom.Name = "panel_form_bottom";
            this.panel_form_bottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_bottom_MouseDown);
            // 
            // panel_form_bottom_l
            // 
            this.panel_form_bottom_l.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            resources.ApplyResources(this.panel_form_bottom_l, "panel_form_bottom_l");
            this.panel_form_bottom_l.Name = "panel_form_bottom_l";
            this.panel_form_bottom_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_bottom_l_MouseDown);
            // 
            // panel_form_bottom_r
            // 
            this.panel_form_bottom_r.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            resources.ApplyResources(this.panel_form_bottom_r, "panel_form_bottom_r");
            this.panel_form_bottom_r.Name = "panel_form_bottom_r";
            this.panel_form_bottom_r.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_bottom_r_MouseDown);
            // 
            // panel_form_top
            // 
            this.panel_form_top.Controls.Add(this.panel_form_top_l);
            this.panel_form_top.Controls.Add(this.panel_form_top_r);
            this.panel_form_top.Cursor = System.Windows.Forms.Cursors.SizeNS;
            resources.ApplyResources(this.panel_form_top, "panel_form_top");
            this.panel_form_top.Name = "panel_form_top";
            this.panel_form_top.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_top_MouseDown);
            // 
            // panel_form_top_l
            // 
            this.panel_form_top_l.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            resources.ApplyResources(this.panel_form_top_l, "panel_form_top_l");
            this.panel_form_top_l.Name = "panel_form_top_l";
            this.panel_form_top_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_top_l_MouseDown);
            // 
            // panel_form_top_r
            // 
            this.panel_form_top_r.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            resources.ApplyResources(this.panel_form_top_r, "panel_form_top_r");
            this.panel_form_top_r.Name = "panel_form_top_r";
            this.panel_form_top_r.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_top_r_MouseDown);
            // 
            // panel_form_fill
            // 
            this.panel_form_fill.Controls.Add(this.panel_view);
            this.panel_form_fill.Controls.Add(this.panel_tool);
            resources.ApplyResources(this.panel_form_fill, "panel_form_fill");
            this.panel_form_fill.Name = "panel_form_fill";
            // 
            // panel_view
            // 
            this.panel_view.Controls.Add(this.pictureBox_zoom);
            resources.ApplyResources(this.panel_view, "panel_view");
            this.panel_view.Name = "panel_view";
            // 
            // pictureBox_zoom
            // 
            resources.ApplyResources(this.pictureBox_zoom, "pictureBox_zoom");
            this.pictureBox_zoom.Name = "pictureBox_zoom";
            this.pictureBox_zoom.TabStop = false;
            // 
            // panel_tool
            // 
            this.panel_tool.BackColor = System.Drawing.Color.FromArgb(10, 33, 81);
            this.panel_tool.Controls.Add(this.label1);
            this.panel_tool.Controls.Add(this.panel1);
            this.panel_tool.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_tool, "panel_tool");
            this.panel_tool.Name = "panel_tool";
            this.panel_tool.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_tool_MouseDown);
            this.panel_tool.MouseLeave += new System.EventHandler(this.panel_tool_MouseLeave);
            this.panel_tool.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_tool_MouseMove);
            this.panel_tool.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_tool_MouseUp);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_tool_MouseDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_but_close);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel_but_close
            // 
            this.panel_but_close.BackgroundImage = global::LormeVel.Properties.Resources.from_close_e;
            resources.ApplyResources(this.panel_but_close, "panel_but_close");
            this.panel_but_close.Name = "panel_but_close";
            this.panel_but_close.Click += new System.EventHandler(this.panel_but_close_Click);
            // 
            // ImgZoomForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(7, 17, 50);
            this.Controls.Add(this.panel_form_fill);
            this.Controls.Add(this.panel_form_right);
            this.Controls.Add(this.panel_form_left);
            this.Controls.Add(this.panel_form_top);
            this.Controls.Add(this.panel_form_bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ImgZoomForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImgZoomForm_FormClosing);
            this.Load += new System.EventHandler(this.ImgZoomForm_Load);
            this.LocationChanged += new System.EventHandler(this.ImgZoomForm_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.ImgZoomForm_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ImgZoomForm_Paint);
            this.Resize += new System.EventHandler(this.ImgZoomForm_Resize);
            this.panel_form_right.ResumeLayout(false);
            this.panel_form_left.ResumeLayout(false);
            this.panel_form_bottom.ResumeLayout(false);
            this.panel_form_top.ResumeLayout(false);
            this.panel_form_fill.ResumeLayout(false);
            this.panel_view.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_zoom)).EndInit();
            this.panel_tool.ResumeLayout(false);
            this.panel_tool.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel_form_right;
        private System.Windows.Forms.Panel panel_form_left;
        private System.Windows.Forms.Panel panel_form_bottom;
        private System.Windows.Forms.Panel panel_form_top;
        private System.Windows.Forms.Panel panel_form_fill;
        private System.Windows.Forms.Panel panel_view;
        private System.Windows.Forms.Panel panel_tool;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_but_close;
        private System.Windows.Forms.PictureBox pictureBox_zoom;
        private System.Windows.Forms.Panel panel_form_bottom_l;
        private System.Windows.Forms.Panel panel_form_bottom_r;
        private System.Windows.Forms.Panel panel_form_top_l;
        private System.Windows.Forms.Panel panel_form_top_r;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_form_right_t;
        private System.Windows.Forms.Panel panel_form_right_b;
        private System.Windows.Forms.Panel panel_form_left_t;
        private System.Windows.Forms.Panel panel_form_left_b;
    }
}
