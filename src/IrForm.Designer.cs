namespace LormeVel
{
    public partial class IrForm:System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SyviRel.MultidropSlideBarExt.MultidropSlideBarColorItem multidropSlideBarColorItem1 = new SyviRel.MultidropSlideBarExt.MultidropSlideBarColorItem();
            SyviRel.MultidropSlideBarExt.MultidropSlideBarColorItem multidropSlideBarColorItem2 = new SyviRel.MultidropSlideBarExt.MultidropSlideBarColorItem();
            SyviRel.MultidropSlideBarExt.MultidropSlideBarColorItem multidropSlideBarColorItem3 = new SyviRel.MultidropSlideBarExt.MultidropSlideBarColorItem();
            SyviRel.MultidropSlideBarExt.MultidropSlideBarColorItem multidropSlideBarColorItem4 = new SyviRel.MultidropSlideBarExt.MultidropSlideBarColorItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IrForm));
            SyviRel.MultidropSlideBarExt.MultidropSlideBarItem multidropSlideBarItem1 = new SyviRel.MultidropSlideBarExt.MultidropSlideBarItem();
            this.panel_fill = new System.Windows.Forms.Panel();
            this.panel_view = new System.Windows.Forms.Panel();
            this.panel_pic = new System.Windows.Forms.Panel();
            this.panel_video = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label_video_time_end = new System.Windows.Forms.Label();
            this.label_video_time_start = new System.Windows.Forms.Label();
            this.panel_video_close = new System.Windows.Forms.Panel();
            this.panel_videw_state = new System.Windows.Forms.Panel();
            this.button_h = new System.Windows.Forms.Button();
            this.button_q = new System.Windows.Forms.Button();
            this.pictureBox_display = new System.Windows.Forms.PictureBox();
            this.panel_lut = new System.Windows.Forms.Panel();
            this.panel_lut_fill = new System.Windows.Forms.Panel();
            this.panel_temp_width = new SyviRel.MyPanel();
            this.myPanel_lut_right = new SyviRel.MyPanel();
            this.panel_temp_line = new SyviRel.MyPanel();
            this.myPanel_fill = new SyviRel.MyPanel();
            this.pictureBox_lut = new System.Windows.Forms.PictureBox();
            this.myPanel_lut_top = new SyviRel.MyPanel();
            this.myPanel_lut_bottom = new SyviRel.MyPanel();
            this.pla_myPanel_top = new SyviRel.MyPanel();
            this.pla_myPanel_bottom = new SyviRel.MyPanel();
            this.panel_lut_bottom = new SyviRel.MyPanel();
            this.panel_lut_min = new SyviRel.MyPanel();
            this.label_lut_adjust_min = new System.Windows.Forms.Label();
            this.panel_lut_min_but = new SyviRel.MyPanel();
            this.panel_lut_top = new SyviRel.MyPanel();
            this.panel_lut_max = new SyviRel.MyPanel();
            this.label_lut_adjust_max = new System.Windows.Forms.Label();
            this.panel_lut_max_but = new SyviRel.MyPanel();
            this.myPanel_lut_left = new SyviRel.MyPanel();
            this.panel_max_actual_temp = new System.Windows.Forms.Panel();
            this.label_lut_fixed_max = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel_min_actual_temp = new System.Windows.Forms.Panel();
            this.label_lut_fixed_min = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel_lut_top1 = new System.Windows.Forms.Panel();
            this.label_max_fixed = new System.Windows.Forms.Label();
            this.panel_lut_bottom1 = new System.Windows.Forms.Panel();
            this.label_min_fixed = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_but_iut_block = new System.Windows.Forms.Panel();
            this.panel_but_lut_ai = new System.Windows.Forms.Panel();
            this.panel_but_lut_base = new System.Windows.Forms.Panel();
            this.checkBoxEx_model_h = new System.Windows.Forms.CheckBox();
            this.panel_r = new System.Windows.Forms.Panel();
            this.panel_r_b = new System.Windows.Forms.Panel();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.panel_bottom_l = new System.Windows.Forms.Panel();
            this.panel_bottom_r = new System.Windows.Forms.Panel();
            this.toolTip_ir = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip_pic = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Item_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.multidropSlideBarExt_video = new SyviRel.MultidropSlideBarExt();
            this.pureLabelEdit1 = new SyviRel.PureLabelEdit();
            this.panel_fill.SuspendLayout();
            this.panel_view.SuspendLayout();
            this.panel_pic.SuspendLayout();
            this.panel_video.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_display)).BeginInit();
            this.panel_lut.SuspendLayout();
            this.panel_lut_fill.SuspendLayout();
            this.panel_temp_width.SuspendLayout();
            this.myPanel_lut_right.SuspendLayout();
            this.panel_temp_line.SuspendLayout();
            this.myPanel_fill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_lut)).BeginInit();
            this.panel_lut_bottom.SuspendLayout();
            this.panel_lut_min.SuspendLayout();
            this.panel_lut_top.SuspendLayout();
            this.panel_lut_max.SuspendLayout();
            this.myPanel_lut_left.SuspendLayout();
            this.panel_max_actual_temp.SuspendLayout();
            this.panel_min_actual_temp.SuspendLayout();
            this.panel_lut_top1.SuspendLayout();
            this.panel_lut_bottom1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_r.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.contextMenuStrip_pic.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_fill
            // 
            this.panel_fill.Controls.Add(this.panel_view);
            this.panel_fill.Controls.Add(this.panel_r);
            resources.ApplyResources(this.panel_fill, "panel_fill");
            this.panel_fill.Name = "panel_fill";
            // 
            // panel_view
            // 
            this.panel_view.Controls.Add(this.panel_pic);
            this.panel_view.Controls.Add(this.panel_lut);
            resources.ApplyResources(this.panel_view, "panel_view");
            this.panel_view.Name = "panel_view";
            // 
            // panel_pic
            // 
            this.panel_pic.Controls.Add(this.panel_video);
            this.panel_pic.Controls.Add(this.pureLabelEdit1);
            this.panel_pic.Controls.Add(this.pictureBox_display);
            resources.ApplyResources(this.panel_pic, "panel_pic");
            this.panel_pic.Name = "panel_pic";
            // 
            // panel_video
            // 
            this.panel_video.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.panel_video.Controls.Add(this.multidropSlideBarExt_video);
            this.panel_video.Controls.Add(this.label1);
            this.panel_video.Controls.Add(this.label_video_time_end);
            this.panel_video.Controls.Add(this.label_video_time_start);
            this.panel_video.Controls.Add(this.panel_video_close);
            this.panel_video.Controls.Add(this.panel_videw_state);
            this.panel_video.Controls.Add(this.button_h);
            this.panel_video.Controls.Add(this.button_q);
            resources.ApplyResources(this.panel_video, "panel_video");
            this.panel_video.Name = "panel_video";
            this.panel_video.MouseLeave += new System.EventHandler(this.panel_video_MouseLeave);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // label_video_time_end
            // 
            resources.ApplyResources(this.label_video_time_end, "label_video_time_end");
            this.label_video_time_end.ForeColor = System.Drawing.Color.White;
            this.label_video_time_end.Name = "label_video_time_end";
            // 
            // label_video_time_start
            // 
            resources.ApplyResources(this.label_video_time_start, "label_video_time_start");
            this.label_video_time_start.ForeColor = System.Drawing.Color.White;
            this.label_video_time_start.Name = "label_video_time_start";
            // 
            // panel_video_close
            // 
            this.panel_video_close.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.panel_video_close, "panel_video_close");
            this.panel_video_close.Name = "panel_video_close";
            this.panel_video_close.Click += new System.EventHandler(this.panel_video_close_Click);
            // 
            // panel_videw_state
            // 
            this.panel_videw_state.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.panel_videw_state, "panel_videw_state");
            this.panel_videw_state.Name = "panel_videw_state";
            this.panel_videw_state.Click += new System.EventHandler(this.panel_videw_state_Click);
            // 
            // button_h
            // 
            resources.ApplyResources(this.button_h, "button_h");
            this.button_h.Name = "button_h";
            this.button_h.UseVisualStyleBackColor = true;
            this.button_h.Click += new System.EventHandler(this.button_h_Click);
            // 
            // button_q
            // 
            resources.ApplyResources(this.button_q, "button_q");
            this.button_q.Name = "button_q";
            this.button_q.UseVisualStyleBackColor = true;
            this.button_q.Click += new System.EventHandler(this.button_q_Click);
            // 
            // pictureBox_display
            // 
            resources.ApplyResources(this.pictureBox_display, "pictureBox_display");
            this.pictureBox_display.Name = "pictureBox_display";
            this.pictureBox_display.TabStop = false;
            this.pictureBox_display.SizeChanged += new System.EventHandler(this.pictureBox_display_SizeChanged);
            this.pictureBox_display.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_display_MouseDoubleClick);
            this.pictureBox_display.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_display_MouseDown);
            this.pictureBox_display.MouseEnter += new System.EventHandler(this.pictureBox_display_MouseEnter);
            this.pictureBox_display.MouseLeave += new System.EventHandler(this.pictureBox_display_MouseLeave);
            this.pictureBox_display.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_display_MouseMove);
            this.pictureBox_display.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_display_MouseUp);
            this.pictureBox_display.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_display_Paint);
            // 
            // panel_lut
            // 
            this.panel_lut.Controls.Add(this.panel_lut_fill);
            this.panel_lut.Controls.Add(this.panel2);
            this.panel_lut.Controls.Add(this.panel1);
            resources.ApplyResources(this.panel_lut, "panel_lut");
            this.panel_lut.Name = "panel_lut";
            this.panel_lut.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_lut_Paint);
            // 
            // panel_lut_fill
            // 
            this.panel_lut_fill.Controls.Add(this.panel_temp_width);
            this.panel_lut_fill.Controls.Add(this.panel_lut_top1);
            this.panel_lut_fill.Controls.Add(this.panel_lut_bottom1);
            resources.ApplyResources(this.panel_lut_fill, "panel_lut_fill");
            this.panel_lut_fill.Name = "panel_lut_fill";
            // 
            // panel_temp_width
            // 
            this.panel_temp_width.Controls.Add(this.myPanel_lut_right);
            this.panel_temp_width.Controls.Add(this.myPanel_lut_left);
            resources.ApplyResources(this.panel_temp_width, "panel_temp_width");
            this.panel_temp_width.Name = "panel_temp_width";
            // 
            // myPanel_lut_right
            // 
            this.myPanel_lut_right.Controls.Add(this.panel_temp_line);
            this.myPanel_lut_right.Controls.Add(this.panel_lut_bottom);
            this.myPanel_lut_right.Controls.Add(this.panel_lut_top);
            resources.ApplyResources(this.myPanel_lut_right, "myPanel_lut_right");
            this.myPanel_lut_right.Name = "myPanel_lut_right";
            // 
            // panel_temp_line
            // 
            this.panel_temp_line.Controls.Add(this.myPanel_fill);
            this.panel_temp_line.Controls.Add(this.pla_myPanel_top);
            this.panel_temp_line.Controls.Add(this.pla_myPanel_bottom);
            resources.ApplyResources(this.panel_temp_line, "panel_temp_line");
            this.panel_temp_line.Name = "panel_temp_line";
            // 
            // myPanel_fill
            // 
            this.myPanel_fill.Controls.Add(this.pictureBox_lut);
            this.myPanel_fill.Controls.Add(this.myPanel_lut_top);
            this.myPanel_fill.Controls.Add(this.myPanel_lut_bottom);
            resources.ApplyResources(this.myPanel_fill, "myPanel_fill");
            this.myPanel_fill.Name = "myPanel_fill";
            // 
            // pictureBox_lut
            // 
            this.pictureBox_lut.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureBox_lut, "pictureBox_lut");
            this.pictureBox_lut.Name = "pictureBox_lut";
            this.pictureBox_lut.TabStop = false;
            this.pictureBox_lut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_lut_MouseDown);
            this.pictureBox_lut.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_lut_MouseMove);
            this.pictureBox_lut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_lut_MouseUp);
            // 
            // myPanel_lut_top
            // 
            resources.ApplyResources(this.myPanel_lut_top, "myPanel_lut_top");
            this.myPanel_lut_top.Name = "myPanel_lut_top";
            // 
            // myPanel_lut_bottom
            // 
            resources.ApplyResources(this.myPanel_lut_bottom, "myPanel_lut_bottom");
            this.myPanel_lut_bottom.Name = "myPanel_lut_bottom";
            // 
            // pla_myPanel_top
            // 
            resources.ApplyResources(this.pla_myPanel_top, "pla_myPanel_top");
            this.pla_myPanel_top.Name = "pla_myPanel_top";
            // 
            // pla_myPanel_bottom
            // 
            resources.ApplyResources(this.pla_myPanel_bottom, "pla_myPanel_bottom");
            this.pla_myPanel_bottom.Name = "pla_myPanel_bottom";
            // 
            // panel_lut_bottom
            // 
            this.panel_lut_bottom.Controls.Add(this.panel_lut_min);
            resources.ApplyResources(this.panel_lut_bottom, "panel_lut_bottom");
            this.panel_lut_bottom.Name = "panel_lut_bottom";
            // 
            // panel_lut_min
            // 
            this.panel_lut_min.Controls.Add(this.label_lut_adjust_min);
            this.panel_lut_min.Controls.Add(this.panel_lut_min_but);
            resources.ApplyResources(this.panel_lut_min, "panel_lut_min");
            this.panel_lut_min.Name = "panel_lut_min";
            // 
            // label_lut_adjust_min
            // 
            resources.ApplyResources(this.label_lut_adjust_min, "label_lut_adjust_min");
            this.label_lut_adjust_min.ForeColor = System.Drawing.Color.White;
            this.label_lut_adjust_min.Name = "label_lut_adjust_min";
            // 
            // panel_lut_min_but
            // 
            this.panel_lut_min_but.BackgroundImage = global::LormeVel.Properties.Resources.mobile_lut_sign_min;
            resources.ApplyResources(this.panel_lut_min_but, "panel_lut_min_but");
            this.panel_lut_min_but.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_lut_min_but.Name = "panel_lut_min_but";
            this.panel_lut_min_but.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_lut_min_but_MouseDown);
            this.panel_lut_min_but.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_lut_min_but_MouseMove);
            this.panel_lut_min_but.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_lut_min_but_MouseUp);
            // 
            // panel_lut_top
            // 
            this.panel_lut_top.Controls.Add(this.panel_lut_max);
            resources.ApplyResources(this.panel_lut_top, "panel_lut_top");
            this.panel_lut_top.Name = "panel_lut_top";
            // 
            // panel_lut_max
            // 
            this.panel_lut_max.Controls.Add(this.label_lut_adjust_max);
            this.panel_lut_max.Controls.Add(this.panel_lut_max_but);
            resources.ApplyResources(this.panel_lut_max, "panel_lut_max");
            this.panel_lut_max.Name = "panel_lut_max";
            // 
            // label_lut_adjust_max
            // 
            resources.ApplyResources(this.label_lut_adjust_max, "label_lut_adjust_max");
            this.label_lut_adjust_max.ForeColor = System.Drawing.Color.White;
            this.label_lut_adjust_max.Name = "label_lut_adjust_max";
            // 
            // panel_lut_max_but
            // 
            this.panel_lut_max_but.BackgroundImage = global::LormeVel.Properties.Resources.mobile_lut_sign_max;
            resources.ApplyResources(this.panel_lut_max_but, "panel_lut_max_but");
            this.panel_lut_max_but.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_lut_max_but.Name = "panel_lut_max_but";
            this.panel_lut_max_but.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_lut_max_but_MouseDown);
            this.panel_lut_max_but.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_lut_max_but_MouseMove);
            this.panel_lut_max_but.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_lut_max_but_MouseUp);
            // 
            // myPanel_lut_left
            // 
            this.myPanel_lut_left.Controls.Add(this.panel_max_actual_temp);
            this.myPanel_lut_left.Controls.Add(this.panel_min_actual_temp);
            resources.ApplyResources(this.myPanel_lut_left, "myPanel_lut_left");
            this.myPanel_lut_left.Name = "myPanel_lut_left";
            // 
            // panel_max_actual_temp
            // 
            this.panel_max_actual_temp.Controls.Add(this.label_lut_fixed_max);
            this.panel_max_actual_temp.Controls.Add(this.panel6);
            resources.ApplyResources(this.panel_max_actual_temp, "panel_max_actual_temp");
            this.panel_max_actual_temp.Name = "panel_max_actual_temp";
            // 
            // label_lut_fixed_max
            // 
            resources.ApplyResources(this.label_lut_fixed_max, "label_lut_fixed_max");
            this.label_lut_fixed_max.ForeColor = System.Drawing.Color.White;
            this.label_lut_fixed_max.Name = "label_lut_fixed_max";
            // 
            // panel6
            // 
            this.panel6.BackgroundImage = global::LormeVel.Properties.Resources.max_lut_sign;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // panel_min_actual_temp
            // 
            this.panel_min_actual_temp.Controls.Add(this.label_lut_fixed_min);
            this.panel_min_actual_temp.Controls.Add(this.panel4);
            resources.ApplyResources(this.panel_min_actual_temp, "panel_min_actual_temp");
            this.panel_min_actual_temp.Name = "panel_min_actual_temp";
            // 
            // label_lut_fixed_min
            // 
            resources.ApplyResources(this.label_lut_fixed_min, "label_lut_fixed_min");
            this.label_lut_fixed_min.ForeColor = System.Drawing.Color.White;
            this.label_lut_fixed_min.Name = "label_lut_fixed_min";
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::LormeVel.Properties.Resources.min_lut_sign;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel_lut_top1
            // 
            this.panel_lut_top1.Controls.Add(this.label_max_fixed);
            resources.ApplyResources(this.panel_lut_top1, "panel_lut_top1");
            this.panel_lut_top1.Name = "panel_lut_top1";
            // 
            // label_max_fixed
            // 
            resources.ApplyResources(this.label_max_fixed, "label_max_fixed");
            this.label_max_fixed.ForeColor = System.Drawing.Color.White;
            this.label_max_fixed.Name = "label_max_fixed";
            // 
            // panel_lut_bottom1
            // 
            this.panel_lut_bottom1.Controls.Add(this.label_min_fixed);
            resources.ApplyResources(this.panel_lut_bottom1, "panel_lut_bottom1");
            this.panel_lut_bottom1.Name = "panel_lut_bottom1";
            // 
            // label_min_fixed
            // 
            resources.ApplyResources(this.label_min_fixed, "label_min_fixed");
            this.label_min_fixed.ForeColor = System.Drawing.Color.White;
            this.label_min_fixed.Name = "label_min_fixed";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_but_iut_block);
            this.panel1.Controls.Add(this.panel_but_lut_ai);
            this.panel1.Controls.Add(this.panel_but_lut_base);
            this.panel1.Controls.Add(this.checkBoxEx_model_h);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel_but_iut_block
            // 
            this.panel_but_iut_block.BackgroundImage = global::LormeVel.Properties.Resources.fixed_temp3;
            this.panel_but_iut_block.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_but_iut_block, "panel_but_iut_block");
            this.panel_but_iut_block.Name = "panel_but_iut_block";
            this.toolTip_ir.SetToolTip(this.panel_but_iut_block, resources.GetString("panel_but_iut_block.ToolTip"));
            this.panel_but_iut_block.Click += new System.EventHandler(this.panel_but_iut_block_Click);
            // 
            // panel_but_lut_ai
            // 
            this.panel_but_lut_ai.BackgroundImage = global::LormeVel.Properties.Resources.fixed_temp2;
            this.panel_but_lut_ai.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_but_lut_ai, "panel_but_lut_ai");
            this.panel_but_lut_ai.Name = "panel_but_lut_ai";
            this.toolTip_ir.SetToolTip(this.panel_but_lut_ai, resources.GetString("panel_but_lut_ai.ToolTip"));
            this.panel_but_lut_ai.Click += new System.EventHandler(this.panel_but_lut_ai_Click);
            // 
            // panel_but_lut_base
            // 
            this.panel_but_lut_base.BackgroundImage = global::LormeVel.Properties.Resources.fixed_temp_but;
            this.panel_but_lut_base.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_but_lut_base, "panel_but_lut_base");
            this.panel_but_lut_base.Name = "panel_but_lut_base";
            this.toolTip_ir.SetToolTip(this.panel_but_lut_base, resources.GetString("panel_but_lut_base.ToolTip"));
            this.panel_but_lut_base.Click += new System.EventHandler(this.panel_but_lut_base_Click);
            // 
            // checkBoxEx_model_h
            // 
            resources.ApplyResources(this.checkBoxEx_model_h, "checkBoxEx_model_h");
            this.checkBoxEx_model_h.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxEx_model_h.ForeColor = System.Drawing.Color.White;
            this.checkBoxEx_model_h.Name = "checkBoxEx_model_h";
            this.checkBoxEx_model_h.UseVisualStyleBackColor = true;
            this.checkBoxEx_model_h.CheckedChanged += new System.EventHandler(this.checkBoxEx_model_h_CheckedChanged);
            // 
            // panel_r
            // 
            this.panel_r.BackColor = System.Drawing.Color.Transparent;
            this.panel_r.Controls.Add(this.panel_r_b);
            this.panel_r.Cursor = System.Windows.Forms.Cursors.SizeWE;
            resources.ApplyResources(this.panel_r, "panel_r");
            this.panel_r.Name = "panel_r";
            this.panel_r.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_r_MouseDown);
            this.panel_r.MouseEnter += new System.EventHandler(this.panel_r_MouseEnter);
            // 
            // panel_r_b
            // 
            this.panel_r_b.BackColor = System.Drawing.Color.Transparent;
            this.panel_r_b.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            resources.ApplyResources(this.panel_r_b, "panel_r_b");
            this.panel_r_b.Name = "panel_r_b";
            this.panel_r_b.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_bottom_r_MouseDown);
            // 
            // panel_bottom
            // 
            this.panel_bottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_bottom.Controls.Add(this.panel_bottom_l);
            this.panel_bottom.Controls.Add(this.panel_bottom_r);
            this.panel_bottom.Cursor = System.Windows.Forms.Cursors.SizeNS;
            resources.ApplyResources(this.panel_bottom, "panel_bottom");
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_bottom_MouseDown);
            this.panel_bottom.MouseEnter += new System.EventHandler(this.panel_bottom_MouseEnter);
            // 
            // panel_bottom_l
            // 
            this.panel_bottom_l.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_bottom_l, "panel_bottom_l");
            this.panel_bottom_l.Name = "panel_bottom_l";
            this.panel_bottom_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_bottom_l_MouseDown);
            this.panel_bottom_l.MouseEnter += new System.EventHandler(this.panel_bottom_l_MouseEnter);
            // 
            // panel_bottom_r
            // 
            this.panel_bottom_r.BackColor = System.Drawing.Color.Transparent;
            this.panel_bottom_r.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            resources.ApplyResources(this.panel_bottom_r, "panel_bottom_r");
            this.panel_bottom_r.Name = "panel_bottom_r";
            this.panel_bottom_r.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_bottom_r_MouseDown);
            this.panel_bottom_r.MouseEnter += new System.EventHandler(this.panel_bottom_r_MouseEnter);
            // 
            // contextMenuStrip_pic
            // 
            this.contextMenuStrip_pic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            resources.ApplyResources(this.contextMenuStrip_pic, "contextMenuStrip_pic");
            this.contextMenuStrip_pic.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Item_copy});
            this.contextMenuStrip_pic.Name = "contextMenuStrip_pic";
            this.contextMenuStrip_pic.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // Item_copy
            // 
            this.Item_copy.ForeColor = System.Drawing.Color.White;
            this.Item_copy.Name = "Item_copy";
            resources.ApplyResources(this.Item_copy, "Item_copy");
            this.Item_copy.Click += new System.EventHandler(this.Item_copy_Click);
            // 
            // multidropSlideBarExt_video
            // 
            this.multidropSlideBarExt_video.ActivateColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            multidropSlideBarColorItem1.Color = System.Drawing.Color.Silver;
            multidropSlideBarColorItem2.Color = System.Drawing.Color.Silver;
            multidropSlideBarColorItem2.Position = 1F;
            this.multidropSlideBarExt_video.BarColorItems.Add(multidropSlideBarColorItem1);
            this.multidropSlideBarExt_video.BarColorItems.Add(multidropSlideBarColorItem2);
            multidropSlideBarColorItem3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            multidropSlideBarColorItem4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            multidropSlideBarColorItem4.Position = 1F;
            this.multidropSlideBarExt_video.BarProgressColorItems.Add(multidropSlideBarColorItem3);
            this.multidropSlideBarExt_video.BarProgressColorItems.Add(multidropSlideBarColorItem4);
            this.multidropSlideBarExt_video.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.multidropSlideBarExt_video.CausesValidation = false;
            resources.ApplyResources(this.multidropSlideBarExt_video, "multidropSlideBarExt_video");
            multidropSlideBarItem1.DefaultValue = 50F;
            multidropSlideBarItem1.DefaultValueInit = true;
            multidropSlideBarItem1.SlideDisableBackColor = System.Drawing.Color.Empty;
            multidropSlideBarItem1.SlideNormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            multidropSlideBarItem1.Slidepoint = ((System.Drawing.PointF)(resources.GetObject("multidropSlideBarItem1.Slidepoint")));
            multidropSlideBarItem1.SlideRect = ((System.Drawing.RectangleF)(resources.GetObject("multidropSlideBarItem1.SlideRect")));
            multidropSlideBarItem1.TipDisableBackColor = System.Drawing.Color.Empty;
            multidropSlideBarItem1.TipDisableTextColor = System.Drawing.Color.Empty;
            multidropSlideBarItem1.TipNormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            multidropSlideBarItem1.TipNormalTextColor = System.Drawing.Color.Empty;
            multidropSlideBarItem1.TipPoint = ((System.Drawing.PointF)(resources.GetObject("multidropSlideBarItem1.TipPoint")));
            multidropSlideBarItem1.TipRect = new System.Drawing.Rectangle(129, 11, 42, 16);
            this.multidropSlideBarExt_video.Items.Add(multidropSlideBarItem1);
            this.multidropSlideBarExt_video.Name = "multidropSlideBarExt_video";
            this.multidropSlideBarExt_video.SlideBarThickness = 3;
            this.multidropSlideBarExt_video.SlideDisableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.multidropSlideBarExt_video.SlideHeight = 8;
            this.multidropSlideBarExt_video.SlideLockDisableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.multidropSlideBarExt_video.SlidePadding = 2;
            this.multidropSlideBarExt_video.SlideProgressDisableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.multidropSlideBarExt_video.SlideRadius = 5;
            this.multidropSlideBarExt_video.SlideWidth = 8;
            this.multidropSlideBarExt_video.TipDisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.multidropSlideBarExt_video.TipShow = false;
            this.multidropSlideBarExt_video.ValueChanged += new SyviRel.MultidropSlideBarExt.ValueChangedEventHandler(this.multidropSlideBarExt_video_ValueChanged);
            this.multidropSlideBarExt_video.MouseDown += new System.Windows.Forms.MouseEventHandler(this.multidropSlideBarExt_video_MouseDown);
            this.multidropSlideBarExt_video.MouseUp += new System.Windows.Forms.MouseEventHandler(this.multidropSlideBarExt_video_MouseUp);
            // 
            // pureLabelEdit1
            // 
            this.pureLabelEdit1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            resources.ApplyResources(this.pureLabelEdit1, "pureLabelEdit1");
            this.pureLabelEdit1.Name = "pureLabelEdit1";
            this.pureLabelEdit1.AfterOK += new System.EventHandler(this.pureLabelEdit1_AfterOK);
            this.pureLabelEdit1.AfterCancel += new System.EventHandler(this.pureLabelEdit1_AfterCancel);
            // 
            // IrForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.Controls.Add(this.panel_fill);
            this.Controls.Add(this.panel_bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "IrForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IrForm_FormClosing);
            this.Load += new System.EventHandler(this.IrForm_Load);
            this.SizeChanged += new System.EventHandler(this.IrForm_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.IrForm_Paint);
            this.panel_fill.ResumeLayout(false);
            this.panel_view.ResumeLayout(false);
            this.panel_pic.ResumeLayout(false);
            this.panel_video.ResumeLayout(false);
            this.panel_video.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_display)).EndInit();
            this.panel_lut.ResumeLayout(false);
            this.panel_lut_fill.ResumeLayout(false);
            this.panel_temp_width.ResumeLayout(false);
            this.myPanel_lut_right.ResumeLayout(false);
            this.panel_temp_line.ResumeLayout(false);
            this.myPanel_fill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_lut)).EndInit();
            this.panel_lut_bottom.ResumeLayout(false);
            this.panel_lut_min.ResumeLayout(false);
            this.panel_lut_top.ResumeLayout(false);
            this.panel_lut_max.ResumeLayout(false);
            this.myPanel_lut_left.ResumeLayout(false);
            this.panel_max_actual_temp.ResumeLayout(false);
            this.panel_min_actual_temp.ResumeLayout(false);
            this.panel_lut_top1.ResumeLayout(false);
            this.panel_lut_bottom1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_r.ResumeLayout(false);
            this.panel_bottom.ResumeLayout(false);
            this.contextMenuStrip_pic.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
