namespace LormeVel
{
    partial class VideoForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    
      
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoForm));
            this.panel_top = new System.Windows.Forms.Panel();
            this.label_title = new System.Windows.Forms.Label();
            this.panel_r = new System.Windows.Forms.Panel();
            this.panel_but_close = new System.Windows.Forms.Panel();
            this.panel_fill = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.comB_frequency = new System.Windows.Forms.ComboBox();
            this.label_video_ad_time = new System.Windows.Forms.Label();
            this.panel_video_ad = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox_video = new System.Windows.Forms.PictureBox();
            this.pictureBox_pic = new System.Windows.Forms.PictureBox();
            this.label_video_time = new System.Windows.Forms.Label();
            this.panel_but_pic = new System.Windows.Forms.Panel();
            this.panel_video = new System.Windows.Forms.Panel();
            this.panel_form_bottom = new System.Windows.Forms.Panel();
            this.panel_form_bottom_l = new System.Windows.Forms.Panel();
            this.panel_form_bottom_r = new System.Windows.Forms.Panel();
            this.panel_form_top = new System.Windows.Forms.Panel();
            this.panel_form_top_l = new System.Windows.Forms.Panel();
            this.panel_form_top_r = new System.Windows.Forms.Panel();
            this.panel_form_left = new System.Windows.Forms.Panel();
            this.panel_form_left_t = new System.Windows.Forms.Panel();
            this.panel_form_left_b = new System.Windows.Forms.Panel();
            this.panel_form_right = new System.Windows.Forms.Panel();
            this.panel_form_right_t = new System.Windows.Forms.Panel();
            this.panel_form_right_b = new System.Windows.Forms.Panel();
            this.panel_form_fill = new System.Windows.Forms.Panel();
            this.panel_top.SuspendLayout();
            this.panel_r.SuspendLayout();
            this.panel_fill.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_video)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_pic)).BeginInit();
            this.panel_form_bottom.SuspendLayout();
            this.panel_form_top.SuspendLayout();
            this.panel_form_left.SuspendLayout();
            this.panel_form_right.SuspendLayout();
            this.panel_form_fill.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            this.panel_top.Controls.Add(this.label_title);
            this.panel_top.Controls.Add(this.panel_r);
            this.panel_top.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_top, "panel_top");
            this.panel_top.Name = "panel_top";
            this.panel_top.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_top_MouseDown);
            this.panel_top.MouseLeave += new System.EventHandler(this.panel_top_MouseLeave);
            this.panel_top.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_top_MouseMove);
            this.panel_top.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_top_MouseUp);
            // 
            // label_title
            // 
            resources.ApplyResources(this.label_title, "label_title");
            this.label_title.ForeColor = System.Drawing.Color.White;
            this.label_title.Name = "label_title";
            this.label_title.Click += new System.EventHandler(this.label_title_Click);
            this.label_title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_top_MouseDown);
            // 
            // panel_r
            // 
            this.panel_r.Controls.Add(this.panel_but_close);
            resources.ApplyResources(this.panel_r, "panel_r");
            this.panel_r.Name = "panel_r";
            // 
            // panel_but_close
            // 
            this.panel_but_close.BackgroundImage = global::LormeVel.Properties.Resources.from_close_e;
            resources.ApplyResources(this.panel_but_close, "panel_but_close");
            this.panel_but_close.Name = "panel_but_close";
            this.panel_but_close.Click += new System.EventHandler(this.panel_but_close_Click);
            // 
            // panel_fill
            // 
            this.panel_fill.Controls.Add(this.label2);
            this.panel_fill.Controls.Add(this.comB_frequency);
            this.panel_fill.Controls.Add(this.label_video_ad_time);
            this.panel_fill.Controls.Add(this.panel_video_ad);
            this.panel_fill.Controls.Add(this.panel1);
            this.panel_fill.Controls.Add(this.label_video_time);
            this.panel_fill.Controls.Add(this.panel_but_pic);
            this.panel_fill.Controls.Add(this.panel_video);
            resources.ApplyResources(this.panel_fill, "panel_fill");
            this.panel_fill.Name = "panel_fill";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            // 
            // comB_frequency
            // 
            this.comB_frequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comB_frequency.FormattingEnabled = true;
            this.comB_frequency.Items.AddRange(new object[] {
            resources.GetString("comB_frequency.Items"),
            resources.GetString("comB_frequency.Items1"),
            resources.GetString("comB_frequency.Items2"),
            resources.GetString("comB_frequency.Items3"),
            resources.GetString("comB_frequency.Items4")});
            resources.ApplyResources(this.comB_frequency, "comB_frequency");
            this.comB_frequency.Name = "comB_frequency";
            // 
            // label_video_ad_time
            // 
            resources.ApplyResources(this.label_video_ad_time, "label_video_ad_time");
            this.label_video_ad_time.ForeColor = System.Drawing.Color.White;
            this.label_video_ad_time.Name = "label_video_ad_time";
            // 
            // panel_video_ad
            // 
            this.panel_video_ad.BackgroundImage = global::LormeVel.Properties.Resources.video;
            this.panel_video_ad.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_video_ad, "panel_video_ad");
            this.panel_video_ad.Name = "panel_video_ad";
            this.panel_video_ad.Click += new System.EventHandler(this.panel_video_ad_Click);
            this.panel_video_ad.MouseEnter += new System.EventHandler(this.panel_video_ad_MouseEnter);
            this.panel_video_ad.MouseLeave += new System.EventHandler(this.panel_video_ad_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox_video);
            this.panel1.Controls.Add(this.pictureBox_pic);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // pictureBox_video
            // 
            this.pictureBox_video.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(38)))), ((int)(((byte)(41)))));
            this.pictureBox_video.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureBox_video, "pictureBox_video");
            this.pictureBox_video.Name = "pictureBox_video";
            this.pictureBox_video.TabStop = false;
            this.pictureBox_video.Click += new System.EventHandler(this.pictureBox_video_Click);
            this.pictureBox_video.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_video_Paint);
            // 
            // pictureBox_pic
            // 
            this.pictureBox_pic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(38)))), ((int)(((byte)(41)))));
            this.pictureBox_pic.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureBox_pic, "pictureBox_pic");
            this.pictureBox_pic.Name = "pictureBox_pic";
            this.pictureBox_pic.TabStop = false;
            this.pictureBox_pic.Click += new System.EventHandler(this.pictureBox_pic_Click);
            this.pictureBox_pic.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_pic_Paint);
            // 
            // label_video_time
            // 
            resources.ApplyResources(this.label_video_time, "label_video_time");
            this.label_video_time.ForeColor = System.Drawing.Color.White;
            this.label_video_time.Name = "label_video_time";
            // 
            // panel_but_pic
            // 
            this.panel_but_pic.BackgroundImage = global::LormeVel.Properties.Resources.pic;
            this.panel_but_pic.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_but_pic, "panel_but_pic");
            this.panel_but_pic.Name = "panel_but_pic";
            this.panel_but_pic.Click += new System.EventHandler(this.panel_but_pic_Click);
            this.panel_but_pic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_but_pic_MouseDown);
            this.panel_but_pic.MouseEnter += new System.EventHandler(this.panel_but_pic_MouseEnter);
            this.panel_but_pic.MouseLeave += new System.EventHandler(this.panel_but_pic_MouseLeave);
            this.panel_but_pic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_but_pic_MouseUp);
            // 
            // panel_video
            // 
            this.panel_video.BackgroundImage = global::LormeVel.Properties.Resources.video;
            this.panel_video.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_video, "panel_video");
            this.panel_video.Name = "panel_video";
            this.panel_video.Click += new System.EventHandler(this.panel_video_Click);
            this.panel_video.MouseEnter += new System.EventHandler(this.panel_video_MouseEnter);
            this.panel_video.MouseLeave += new System.EventHandler(this.panel_video_MouseLeave);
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
            // panel_form_fill
            // 
            this.panel_form_fill.Controls.Add(this.panel_fill);
            this.panel_form_fill.Controls.Add(this.panel_top);
            resources.ApplyResources(this.panel_form_fill, "panel_form_fill");
            this.panel_form_fill.Name = "panel_form_fill";
            // 
            // VideoForm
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
            this.Name = "VideoForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VideoForm_FormClosing);
            this.Load += new System.EventHandler(this.VideoForm_Load);
            this.LocationChanged += new System.EventHandler(this.VideoForm_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.VideoForm_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.VideoForm_Paint);
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            this.panel_r.ResumeLayout(false);
            this.panel_fill.ResumeLayout(false);
            this.panel_fill.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_video)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_pic)).EndInit();
            this.panel_form_bottom.ResumeLayout(false);
            this.panel_form_top.ResumeLayout(false);
            this.panel_form_left.ResumeLayout(false);
            this.panel_form_right.ResumeLayout(false);
            this.panel_form_fill.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Panel panel_but_close;
        private System.Windows.Forms.Panel panel_but_pic;
        private System.Windows.Forms.Panel panel_video;
        private System.Windows.Forms.Panel panel_fill;
        private System.Windows.Forms.Label label_video_time;
        private System.Windows.Forms.PictureBox pictureBox_video;
        private System.Windows.Forms.PictureBox pictureBox_pic;
        private System.Windows.Forms.Panel panel_form_bottom;
        private System.Windows.Forms.Panel panel_form_top;
        private System.Windows.Forms.Panel panel_form_left;
        private System.Windows.Forms.Panel panel_form_right;
        private System.Windows.Forms.Panel panel_form_fill;
        private System.Windows.Forms.Panel panel_form_bottom_l;
        private System.Windows.Forms.Panel panel_form_bottom_r;
        private System.Windows.Forms.Panel panel_form_top_l;
        private System.Windows.Forms.Panel panel_form_top_r;
        private System.Windows.Forms.Panel panel_r;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Panel panel_form_left_t;
        private System.Windows.Forms.Panel panel_form_left_b;
        private System.Windows.Forms.Panel panel_form_right_t;
        private System.Windows.Forms.Panel panel_form_right_b;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comB_frequency;
        private System.Windows.Forms.Label label_video_ad_time;
        private System.Windows.Forms.Panel panel_video_ad;


    }

}
