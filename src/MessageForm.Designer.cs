namespace LormeVel
{
    partial class MessageForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageForm));
            this.panel_form_fill = new System.Windows.Forms.Panel();
            this.panel_s = new System.Windows.Forms.Panel();
            this.listBoxMsg = new System.Windows.Forms.ListBox();
            this.panel_top = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_but_close = new System.Windows.Forms.Panel();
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
            this.panel_form_fill.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_form_right.SuspendLayout();
            this.panel_form_left.SuspendLayout();
            this.panel_form_bottom.SuspendLayout();
            this.panel_form_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_form_fill
            // 
            resources.ApplyResources(this.panel_form_fill, "panel_form_fill");
            this.panel_form_fill.Controls.Add(this.panel_s);
            this.panel_form_fill.Controls.Add(this.listBoxMsg);
            this.panel_form_fill.Controls.Add(this.panel_top);
            this.panel_form_fill.Name = "panel_form_fill";
            // 
            // panel_s
            // 
            resources.ApplyResources(this.panel_s, "panel_s");
            this.panel_s.Name = "panel_s";
            // 
            // listBoxMsg
            // 
            this.listBoxMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.listBoxMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.listBoxMsg, "listBoxMsg");
            this.listBoxMsg.ForeColor = System.Drawing.Color.White;
            this.listBoxMsg.FormattingEnabled = true;
            this.listBoxMsg.Name = "listBoxMsg";
            // 
            // panel_top
            // 
            this.panel_top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            this.panel_top.Controls.Add(this.label1);
            this.panel_top.Controls.Add(this.panel1);
            this.panel_top.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_top, "panel_top");
            this.panel_top.Name = "panel_top";
            this.panel_top.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_top_MouseDown);
            this.panel_top.MouseLeave += new System.EventHandler(this.panel_top_MouseLeave);
            this.panel_top.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_top_MouseMove);
            this.panel_top.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_top_MouseUp_1);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_top_MouseDown);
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
            // MessageForm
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
            this.Name = "MessageForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MessageForm_FormClosing);
            this.Load += new System.EventHandler(this.MessageForm_Load);
            this.LocationChanged += new System.EventHandler(this.MessageForm_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.MessageForm_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MessageForm_Paint);
            this.panel_form_fill.ResumeLayout(false);
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel_form_right.ResumeLayout(false);
            this.panel_form_left.ResumeLayout(false);
            this.panel_form_bottom.ResumeLayout(false);
            this.panel_form_top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_form_fill;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Panel panel_form_right;
        private System.Windows.Forms.Panel panel_form_left;
        private System.Windows.Forms.Panel panel_form_bottom;
        private System.Windows.Forms.Panel panel_form_top;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_but_close;
        private System.Windows.Forms.Panel panel_form_bottom_l;
        private System.Windows.Forms.Panel panel_form_bottom_r;
        private System.Windows.Forms.Panel panel_form_top_l;
        private System.Windows.Forms.Panel panel_form_top_r;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listBoxMsg;
        private System.Windows.Forms.Panel panel_s;
        private System.Windows.Forms.Panel panel_form_right_t;
        private System.Windows.Forms.Panel panel_form_right_b;
        private System.Windows.Forms.Panel panel_form_left_t;
        private System.Windows.Forms.Panel panel_form_left_b;
    }
}
