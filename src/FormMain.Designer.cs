
namespace LormeVel
{
    partial class FormMain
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
            // The components container owns the context menus and tooltip, so they are released
            // here; when disposing is false, managed objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This always runs, so the form and its child panels are released even when components
            // is null.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.panel_top = new System.Windows.Forms.Panel();
            this.label_version = new System.Windows.Forms.Label();
            this.panel_logo = new System.Windows.Forms.Panel();
            this.panel_top_r = new System.Windows.Forms.Panel();
            this.panel_but_sett = new System.Windows.Forms.Panel();
            this.panel_but_close = new System.Windows.Forms.Panel();
            this.panel_but_max = new System.Windows.Forms.Panel();
            this.panel_but_min = new System.Windows.Forms.Panel();
            this.panel_fill = new System.Windows.Forms.Panel();
            this.panel_view = new System.Windows.Forms.Panel();
            this.panel_fill_r = new System.Windows.Forms.Panel();
            this.panel_fill_l = new System.Windows.Forms.Panel();
            this.panel_img_3 = new System.Windows.Forms.Panel();
            this.panel_img_2 = new System.Windows.Forms.Panel();
            this.panel_img_1 = new System.Windows.Forms.Panel();
            this.but_draw_ellipse = new System.Windows.Forms.Panel();
            this.but_draw_lines = new System.Windows.Forms.Panel();
            this.but_auto_rec = new System.Windows.Forms.Panel();
            this.but_draw_box = new System.Windows.Forms.Panel();
            this.but_img_vary = new System.Windows.Forms.Panel();
            this.but_draw_arrow = new System.Windows.Forms.Panel();
            this.but_draw_label = new System.Windows.Forms.Panel();
            this.but_reset = new System.Windows.Forms.Panel();
            this.but_lut = new System.Windows.Forms.Panel();
            this.but_draw_polygon = new System.Windows.Forms.Panel();
            this.but_draw_line = new System.Windows.Forms.Panel();
            this.but_draw_point = new System.Windows.Forms.Panel();
            this.panel_tool = new System.Windows.Forms.Panel();
            this.panel_tool_fill = new System.Windows.Forms.Panel();
            this.panel_but_filter = new System.Windows.Forms.Panel();
            this.panel_sn = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_dev_color = new System.Windows.Forms.Panel();
            this.label_status = new System.Windows.Forms.Label();
            this.label_dev_sum = new System.Windows.Forms.Label();
            this.panel_but_max_show = new System.Windows.Forms.Panel();
            this.panel_but_min_show = new System.Windows.Forms.Panel();
            this.panel_but_box_analysis = new System.Windows.Forms.Panel();
            this.panel_but_alert = new System.Windows.Forms.Panel();
            this.panel_tool_top = new System.Windows.Forms.Panel();
            this.but_file = new System.Windows.Forms.Button();
            this.but_dev = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.but_sett = new System.Windows.Forms.Button();
            this.but_tool_form = new System.Windows.Forms.Button();
            this.but_switch = new System.Windows.Forms.Button();
            this.button_action = new System.Windows.Forms.Button();
            this.but_model = new System.Windows.Forms.Button();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.panel_bottom_l = new System.Windows.Forms.Panel();
            this.panel_bottom_r = new System.Windows.Forms.Panel();
            this.contextMenuStrip_model = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.save_form = new System.Windows.Forms.ToolStripMenuItem();
            this.save_as_form = new System.Windows.Forms.ToolStripMenuItem();
            this.ModelManage = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_lut = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lut_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.lut_25 = new System.Windows.Forms.ToolStripMenuItem();
            this.lut_26 = new System.Windows.Forms.ToolStripMenuItem();
            this.lut_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.lut_15 = new System.Windows.Forms.ToolStripMenuItem();
            this.lut_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lut_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.lut_11 = new System.Windows.Forms.ToolStripMenuItem();
            this.lut_19 = new System.Windows.Forms.ToolStripMenuItem();
            this.lut_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.lut_8 = new System.Windows.Forms.ToolStripMenuItem();
            this.lut_9 = new System.Windows.Forms.ToolStripMenuItem();
            this.lut_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.lut_20 = new System.Windows.Forms.ToolStripMenuItem();
            this.lut_14 = new System.Windows.Forms.ToolStripMenuItem();
            this.lut_16 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_but = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.box_analyze = new System.Windows.Forms.ToolStripMenuItem();
            this.alert_temp = new System.Windows.Forms.ToolStripMenuItem();
            this.max_temp = new System.Windows.Forms.ToolStripMenuItem();
            this.min_temp = new System.Windows.Forms.ToolStripMenuItem();
            this.avg_temp = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_spin = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_spin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_roll_x = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_roll_y = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_form = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.form_data_collection = new System.Windows.Forms.ToolStripMenuItem();
            this.form_line_temp_analysis = new System.Windows.Forms.ToolStripMenuItem();
            this.form_uniformity_analysis = new System.Windows.Forms.ToolStripMenuItem();
            this.form_bitmap_overlay = new System.Windows.Forms.ToolStripMenuItem();
            this.form_zoom = new System.Windows.Forms.ToolStripMenuItem();
            this.form_video = new System.Windows.Forms.ToolStripMenuItem();
            this.form_sett_h = new System.Windows.Forms.ToolStripMenuItem();
            this.form_msg = new System.Windows.Forms.ToolStripMenuItem();
            this.form_3d = new System.Windows.Forms.ToolStripMenuItem();
            this.form_temp_block = new System.Windows.Forms.ToolStripMenuItem();
            this.form_par = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_action = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.action_point = new System.Windows.Forms.ToolStripMenuItem();
            this.action_line = new System.Windows.Forms.ToolStripMenuItem();
            this.action_lines = new System.Windows.Forms.ToolStripMenuItem();
            this.action_rec = new System.Windows.Forms.ToolStripMenuItem();
            this.action_ellipse = new System.Windows.Forms.ToolStripMenuItem();
            this.action_polygon = new System.Windows.Forms.ToolStripMenuItem();
            this.action_text = new System.Windows.Forms.ToolStripMenuItem();
            this.action_arrow = new System.Windows.Forms.ToolStripMenuItem();
            this.action_spin = new System.Windows.Forms.ToolStripMenuItem();
            this.action_flip_x = new System.Windows.Forms.ToolStripMenuItem();
            this.action_flip_y = new System.Windows.Forms.ToolStripMenuItem();
            this.action_reset = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_switch = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.box_examine = new System.Windows.Forms.ToolStripMenuItem();
            this.temp_alert = new System.Windows.Forms.ToolStripMenuItem();
            this.temp_high = new System.Windows.Forms.ToolStripMenuItem();
            this.temp_low = new System.Windows.Forms.ToolStripMenuItem();
            this.filter_but = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip_hint = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip_file = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tool_file = new System.Windows.Forms.ToolStripMenuItem();
            this.tool_video = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_top.SuspendLayout();
            this.panel_top_r.SuspendLayout();
            this.panel_fill.SuspendLayout();
            this.panel_fill_l.SuspendLayout();
            this.panel_tool.SuspendLayout();
            this.panel_tool_fill.SuspendLayout();
            this.panel_sn.SuspendLayout();
            this.panel_tool_top.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.contextMenuStrip_model.SuspendLayout();
            this.contextMenuStrip_lut.SuspendLayout();
            this.contextMenuStrip_but.SuspendLayout();
            this.contextMenuStrip_spin.SuspendLayout();
            this.contextMenuStrip_form.SuspendLayout();
            this.contextMenuStrip_action.SuspendLayout();
            this.contextMenuStrip_switch.SuspendLayout();
            this.contextMenuStrip_file.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(37)))), ((int)(((byte)(51)))));
            this.panel_top.Controls.Add(this.label_version);
            this.panel_top.Controls.Add(this.panel_logo);
            this.panel_top.Controls.Add(this.panel_top_r);
            this.panel_top.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_top, "panel_top");
            this.panel_top.Name = "panel_top";
            this.panel_top.Click += new System.EventHandler(this.panel_top_Click);
            this.panel_top.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_top_Paint);
            this.panel_top.DoubleClick += new System.EventHandler(this.panel_top_DoubleClick);
            this.panel_top.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_top_MouseMove);
            // 
            // label_version
            // 
            resources.ApplyResources(this.label_version, "label_version");
            this.label_version.ForeColor = System.Drawing.Color.White;
            this.label_version.Name = "label_version";
            // 
            // panel_logo
            // 
            resources.ApplyResources(this.panel_logo, "panel_logo");
            this.panel_logo.Name = "panel_logo";
            this.panel_logo.Click += new System.EventHandler(this.panel_logo_Click);
            // 
            // panel_top_r
            // 
            this.panel_top_r.BackColor = System.Drawing.Color.Transparent;
            this.panel_top_r.Controls.Add(this.panel_but_sett);
            this.panel_top_r.Controls.Add(this.panel_but_close);
            this.panel_top_r.Controls.Add(this.panel_but_max);
            this.panel_top_r.Controls.Add(this.panel_but_min);
            resources.ApplyResources(this.panel_top_r, "panel_top_r");
            this.panel_top_r.Name = "panel_top_r";
            // 
            // panel_but_sett
            // 
            this.panel_but_sett.BackgroundImage = global::LormeVel.Properties.Resources.sett;
            resources.ApplyResources(this.panel_but_sett, "panel_but_sett");
            this.panel_but_sett.Name = "panel_but_sett";
            this.panel_but_sett.Click += new System.EventHandler(this.panel_but_sett_Click);
            // 
            // panel_but_close
            // 
            this.panel_but_close.BackgroundImage = global::LormeVel.Properties.Resources.from_close_e;
            resources.ApplyResources(this.panel_but_close, "panel_but_close");
            this.panel_but_close.Name = "panel_but_close";
            this.panel_but_close.Click += new System.EventHandler(this.panel_but_close_Click);
            this.panel_but_close.MouseEnter += new System.EventHandler(this.panel_but_close_MouseEnter);
            this.panel_but_close.MouseLeave += new System.EventHandler(this.panel_but_close_MouseLeave);
            // 
            // panel_but_max
            // 
            this.panel_but_max.BackgroundImage = global::LormeVel.Properties.Resources.form_Max_e;
            resources.ApplyResources(this.panel_but_max, "panel_but_max");
            this.panel_but_max.Name = "panel_but_max";
            this.panel_but_max.Click += new System.EventHandler(this.panel_but_max_Click);
            this.panel_but_max.MouseEnter += new System.EventHandler(this.panel_but_max_MouseEnter);
            this.panel_but_max.MouseLeave += new System.EventHandler(this.panel_but_max_MouseLeave);
            // 
            // panel_but_min
            // 
            this.panel_but_min.BackgroundImage = global::LormeVel.Properties.Resources.from_min_e;
            resources.ApplyResources(this.panel_but_min, "panel_but_min");
            this.panel_but_min.Name = "panel_but_min";
            this.panel_but_min.Click += new System.EventHandler(this.panel_but_min_Click);
            this.panel_but_min.MouseEnter += new System.EventHandler(this.panel_but_min_MouseEnter);
            this.panel_but_min.MouseLeave += new System.EventHandler(this.panel_but_min_MouseLeave);
            // 
            // panel_fill
            // 
            this.panel_fill.Controls.Add(this.panel_view);
            this.panel_fill.Controls.Add(this.panel_fill_r);
            this.panel_fill.Controls.Add(this.panel_fill_l);
            this.panel_fill.Controls.Add(this.panel_tool);
            resources.ApplyResources(this.panel_fill, "panel_fill");
            this.panel_fill.Name = "panel_fill";
            // 
            // panel_view
            // 
            resources.ApplyResources(this.panel_view, "panel_view");
            this.panel_view.Name = "panel_view";
            // 
            // panel_fill_r
            // 
            resources.ApplyResources(this.panel_fill_r, "panel_fill_r");
            this.panel_fill_r.Name = "panel_fill_r";
            this.panel_fill_r.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_fill_r_MouseDown);
            this.panel_fill_r.MouseEnter += new System.EventHandler(this.panel_fill_r_MouseEnter);
            this.panel_fill_r.MouseLeave += new System.EventHandler(this.FormChangeSize_MouseLeave);
            // 
            // panel_fill_l
            // 
            this.panel_fill_l.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.panel_fill_l.Controls.Add(this.panel_img_3);
            this.panel_fill_l.Controls.Add(this.panel_img_2);
            this.panel_fill_l.Controls.Add(this.panel_img_1);
            this.panel_fill_l.Controls.Add(this.but_draw_ellipse);
            this.panel_fill_l.Controls.Add(this.but_draw_lines);
            this.panel_fill_l.Controls.Add(this.but_auto_rec);
            this.panel_fill_l.Controls.Add(this.but_draw_box);
            this.panel_fill_l.Controls.Add(this.but_img_vary);
            this.panel_fill_l.Controls.Add(this.but_draw_arrow);
            this.panel_fill_l.Controls.Add(this.but_draw_label);
            this.panel_fill_l.Controls.Add(this.but_reset);
            this.panel_fill_l.Controls.Add(this.but_lut);
            this.panel_fill_l.Controls.Add(this.but_draw_polygon);
            this.panel_fill_l.Controls.Add(this.but_draw_line);
            this.panel_fill_l.Controls.Add(this.but_draw_point);
            resources.ApplyResources(this.panel_fill_l, "panel_fill_l");
            this.panel_fill_l.Name = "panel_fill_l";
            this.panel_fill_l.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_fill_l_Paint);
            // 
            // panel_img_3
            // 
            this.panel_img_3.BackgroundImage = global::LormeVel.Properties.Resources.img_3;
            this.panel_img_3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_img_3, "panel_img_3");
            this.panel_img_3.Name = "panel_img_3";
            this.panel_img_3.Click += new System.EventHandler(this.panel_img_3_Click);
            // 
            // panel_img_2
            // 
            this.panel_img_2.BackgroundImage = global::LormeVel.Properties.Resources.img_2;
            this.panel_img_2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_img_2, "panel_img_2");
            this.panel_img_2.Name = "panel_img_2";
            this.panel_img_2.Click += new System.EventHandler(this.panel_img_2_Click);
            // 
            // panel_img_1
            // 
            this.panel_img_1.BackgroundImage = global::LormeVel.Properties.Resources.img_1_but;
            this.panel_img_1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_img_1, "panel_img_1");
            this.panel_img_1.Name = "panel_img_1";
            this.panel_img_1.Click += new System.EventHandler(this.panel_img_1_Click);
            // 
            // but_draw_ellipse
            // 
            this.but_draw_ellipse.BackgroundImage = global::LormeVel.Properties.Resources.ellipse_temp;
            this.but_draw_ellipse.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but_draw_ellipse, "but_draw_ellipse");
            this.but_draw_ellipse.Name = "but_draw_ellipse";
            this.but_draw_ellipse.Click += new System.EventHandler(this.but_draw_ellipse_Click);
            // 
            // but_draw_lines
            // 
            this.but_draw_lines.BackgroundImage = global::LormeVel.Properties.Resources.polyline_temp;
            this.but_draw_lines.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but_draw_lines, "but_draw_lines");
            this.but_draw_lines.Name = "but_draw_lines";
            this.but_draw_lines.Click += new System.EventHandler(this.but_draw_lines_Click);
            // 
            // but_auto_rec
            // 
            this.but_auto_rec.BackgroundImage = global::LormeVel.Properties.Resources.auto_rec;
            this.but_auto_rec.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but_auto_rec, "but_auto_rec");
            this.but_auto_rec.Name = "but_auto_rec";
            this.but_auto_rec.Click += new System.EventHandler(this.but_auto_rec_Click);
            // 
            // but_draw_box
            // 
            this.but_draw_box.BackgroundImage = global::LormeVel.Properties.Resources.box_temp;
            this.but_draw_box.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but_draw_box, "but_draw_box");
            this.but_draw_box.Name = "but_draw_box";
            this.but_draw_box.Click += new System.EventHandler(this.but_draw_box_Click);
            // 
            // but_img_vary
            // 
            this.but_img_vary.BackgroundImage = global::LormeVel.Properties.Resources.Spin;
            this.but_img_vary.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but_img_vary, "but_img_vary");
            this.but_img_vary.Name = "but_img_vary";
            this.but_img_vary.Click += new System.EventHandler(this.but_img_vary_Click);
            // 
            // but_draw_arrow
            // 
            this.but_draw_arrow.BackgroundImage = global::LormeVel.Properties.Resources.arrow;
            this.but_draw_arrow.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but_draw_arrow, "but_draw_arrow");
            this.but_draw_arrow.Name = "but_draw_arrow";
            this.but_draw_arrow.Click += new System.EventHandler(this.but_draw_arrow_Click);
            // 
            // but_draw_label
            // 
            this.but_draw_label.BackgroundImage = global::LormeVel.Properties.Resources.text;
            this.but_draw_label.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but_draw_label, "but_draw_label");
            this.but_draw_label.Name = "but_draw_label";
            this.but_draw_label.Click += new System.EventHandler(this.but_draw_label_Click);
            // 
            // but_reset
            // 
            this.but_reset.BackgroundImage = global::LormeVel.Properties.Resources.reset;
            this.but_reset.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but_reset, "but_reset");
            this.but_reset.Name = "but_reset";
            this.but_reset.Click += new System.EventHandler(this.but_reset_Click);
            // 
            // but_lut
            // 
            this.but_lut.BackColor = System.Drawing.Color.Transparent;
            this.but_lut.BackgroundImage = global::LormeVel.Properties.Resources.lut_1;
            this.but_lut.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but_lut, "but_lut");
            this.but_lut.Name = "but_lut";
            this.but_lut.Click += new System.EventHandler(this.but_lut_Click);
            // 
            // but_draw_polygon
            // 
            this.but_draw_polygon.BackgroundImage = global::LormeVel.Properties.Resources.polygon_temp;
            this.but_draw_polygon.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but_draw_polygon, "but_draw_polygon");
            this.but_draw_polygon.Name = "but_draw_polygon";
            this.but_draw_polygon.Click += new System.EventHandler(this.but_draw_polygon_Click);
            // 
            // but_draw_line
            // 
            this.but_draw_line.BackgroundImage = global::LormeVel.Properties.Resources.line_temp;
            this.but_draw_line.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but_draw_line, "but_draw_line");
            this.but_draw_line.Name = "but_draw_line";
            this.but_draw_line.Click += new System.EventHandler(this.but_draw_line_Click);
            // 
            // but_draw_point
            // 
            this.but_draw_point.BackgroundImage = global::LormeVel.Properties.Resources.point_temp;
            this.but_draw_point.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but_draw_point, "but_draw_point");
            this.but_draw_point.Name = "but_draw_point";
            this.toolTip_hint.SetToolTip(this.but_draw_point, resources.GetString("but_draw_point.ToolTip"));
            this.but_draw_point.Click += new System.EventHandler(this.but_draw_point_Click);
            // 
            // panel_tool
            // 
            this.panel_tool.Controls.Add(this.panel_tool_fill);
            this.panel_tool.Controls.Add(this.panel_tool_top);
            resources.ApplyResources(this.panel_tool, "panel_tool");
            this.panel_tool.Name = "panel_tool";
            // 
            // panel_tool_fill
            // 
            this.panel_tool_fill.Controls.Add(this.panel_but_filter);
            this.panel_tool_fill.Controls.Add(this.panel_sn);
            this.panel_tool_fill.Controls.Add(this.panel_but_max_show);
            this.panel_tool_fill.Controls.Add(this.panel_but_min_show);
            this.panel_tool_fill.Controls.Add(this.panel_but_box_analysis);
            this.panel_tool_fill.Controls.Add(this.panel_but_alert);
            resources.ApplyResources(this.panel_tool_fill, "panel_tool_fill");
            this.panel_tool_fill.Name = "panel_tool_fill";
            this.panel_tool_fill.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_tool_fill_Paint);
            // 
            // panel_but_filter
            // 
            this.panel_but_filter.BackgroundImage = global::LormeVel.Properties.Resources.lens;
            this.panel_but_filter.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_but_filter, "panel_but_filter");
            this.panel_but_filter.Name = "panel_but_filter";
            this.panel_but_filter.Click += new System.EventHandler(this.panel_but_filter_Click);
            // 
            // panel_sn
            // 
            this.panel_sn.Controls.Add(this.label1);
            this.panel_sn.Controls.Add(this.panel_dev_color);
            this.panel_sn.Controls.Add(this.label_status);
            this.panel_sn.Controls.Add(this.label_dev_sum);
            resources.ApplyResources(this.panel_sn, "panel_sn");
            this.panel_sn.Name = "panel_sn";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // panel_dev_color
            // 
            this.panel_dev_color.BackgroundImage = global::LormeVel.Properties.Resources.status_red;
            resources.ApplyResources(this.panel_dev_color, "panel_dev_color");
            this.panel_dev_color.Name = "panel_dev_color";
            // 
            // label_status
            // 
            resources.ApplyResources(this.label_status, "label_status");
            this.label_status.ForeColor = System.Drawing.Color.White;
            this.label_status.Name = "label_status";
            // 
            // label_dev_sum
            // 
            resources.ApplyResources(this.label_dev_sum, "label_dev_sum");
            this.label_dev_sum.ForeColor = System.Drawing.Color.White;
            this.label_dev_sum.Name = "label_dev_sum";
            // 
            // panel_but_max_show
            // 
            this.panel_but_max_show.BackgroundImage = global::LormeVel.Properties.Resources.max_cursor;
            this.panel_but_max_show.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_but_max_show, "panel_but_max_show");
            this.panel_but_max_show.Name = "panel_but_max_show";
            this.panel_but_max_show.Click += new System.EventHandler(this.button_temp_h_Click);
            // 
            // panel_but_min_show
            // 
            this.panel_but_min_show.BackgroundImage = global::LormeVel.Properties.Resources.min_cursor;
            this.panel_but_min_show.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_but_min_show, "panel_but_min_show");
            this.panel_but_min_show.Name = "panel_but_min_show";
            this.panel_but_min_show.Click += new System.EventHandler(this.button_temp_l_Click);
            // 
            // panel_but_box_analysis
            // 
            this.panel_but_box_analysis.BackgroundImage = global::LormeVel.Properties.Resources.box_analysis;
            this.panel_but_box_analysis.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_but_box_analysis, "panel_but_box_analysis");
            this.panel_but_box_analysis.Name = "panel_but_box_analysis";
            this.panel_but_box_analysis.Click += new System.EventHandler(this.box_analyze_Click);
            // 
            // panel_but_alert
            // 
            this.panel_but_alert.BackgroundImage = global::LormeVel.Properties.Resources.temp_alert;
            this.panel_but_alert.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_but_alert, "panel_but_alert");
            this.panel_but_alert.Name = "panel_but_alert";
            this.panel_but_alert.Click += new System.EventHandler(this.panel_but_alert_Click);
            // 
            // panel_tool_top
            // 
            this.panel_tool_top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.panel_tool_top.Controls.Add(this.but_file);
            this.panel_tool_top.Controls.Add(this.but_dev);
            this.panel_tool_top.Controls.Add(this.button7);
            this.panel_tool_top.Controls.Add(this.but_sett);
            this.panel_tool_top.Controls.Add(this.but_tool_form);
            this.panel_tool_top.Controls.Add(this.but_switch);
            this.panel_tool_top.Controls.Add(this.button_action);
            this.panel_tool_top.Controls.Add(this.but_model);
            resources.ApplyResources(this.panel_tool_top, "panel_tool_top");
            this.panel_tool_top.Name = "panel_tool_top";
            // 
            // but_file
            // 
            this.but_file.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.but_file.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but_file, "but_file");
            this.but_file.ForeColor = System.Drawing.Color.White;
            this.but_file.Name = "but_file";
            this.but_file.TabStop = false;
            this.but_file.UseVisualStyleBackColor = false;
            this.but_file.MouseUp += new System.Windows.Forms.MouseEventHandler(this.but_file_MouseUp);
            // 
            // but_dev
            // 
            this.but_dev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.but_dev.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but_dev, "but_dev");
            this.but_dev.ForeColor = System.Drawing.Color.White;
            this.but_dev.Name = "but_dev";
            this.but_dev.TabStop = false;
            this.but_dev.UseVisualStyleBackColor = false;
            this.but_dev.MouseUp += new System.Windows.Forms.MouseEventHandler(this.but_dev_MouseUp);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.button7.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button7, "button7");
            this.button7.ForeColor = System.Drawing.Color.White;
            this.button7.Name = "button7";
            this.button7.TabStop = false;
            this.button7.UseVisualStyleBackColor = false;
            // 
            // but_sett
            // 
            this.but_sett.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.but_sett.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but_sett, "but_sett");
            this.but_sett.ForeColor = System.Drawing.Color.White;
            this.but_sett.Name = "but_sett";
            this.but_sett.TabStop = false;
            this.but_sett.UseVisualStyleBackColor = false;
            this.but_sett.Click += new System.EventHandler(this.panel_but_sett_Click);
            // 
            // but_tool_form
            // 
            this.but_tool_form.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.but_tool_form.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but_tool_form, "but_tool_form");
            this.but_tool_form.ForeColor = System.Drawing.Color.White;
            this.but_tool_form.Name = "but_tool_form";
            this.but_tool_form.TabStop = false;
            this.but_tool_form.UseVisualStyleBackColor = false;
            this.but_tool_form.MouseUp += new System.Windows.Forms.MouseEventHandler(this.but_tool_form_MouseUp);
            // 
            // but_switch
            // 
            this.but_switch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.but_switch.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but_switch, "but_switch");
            this.but_switch.ForeColor = System.Drawing.Color.White;
            this.but_switch.Name = "but_switch";
            this.but_switch.TabStop = false;
            this.but_switch.UseVisualStyleBackColor = false;
            this.but_switch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.but_switch_MouseUp);
            // 
            // button_action
            // 
            this.button_action.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.button_action.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_action, "button_action");
            this.button_action.ForeColor = System.Drawing.Color.White;
            this.button_action.Name = "button_action";
            this.button_action.TabStop = false;
            this.button_action.UseVisualStyleBackColor = false;
            this.button_action.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_action_MouseUp);
            // 
            // but_model
            // 
            this.but_model.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.but_model.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_model.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(168)))), ((int)(((byte)(217)))));
            resources.ApplyResources(this.but_model, "but_model");
            this.but_model.ForeColor = System.Drawing.Color.White;
            this.but_model.Name = "but_model";
            this.but_model.TabStop = false;
            this.but_model.UseVisualStyleBackColor = false;
            this.but_model.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button2_MouseUp);
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.panel_bottom_l);
            this.panel_bottom.Controls.Add(this.panel_bottom_r);
            resources.ApplyResources(this.panel_bottom, "panel_bottom");
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_bottom_MouseDown);
            this.panel_bottom.MouseEnter += new System.EventHandler(this.panel_bottom_MouseEnter);
            this.panel_bottom.MouseLeave += new System.EventHandler(this.FormChangeSize_MouseLeave);
            // 
            // panel_bottom_l
            // 
            resources.ApplyResources(this.panel_bottom_l, "panel_bottom_l");
            this.panel_bottom_l.Name = "panel_bottom_l";
            this.panel_bottom_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_bottom_l_MouseDown);
            this.panel_bottom_l.MouseEnter += new System.EventHandler(this.panel_bottom_l_MouseEnter);
            this.panel_bottom_l.MouseLeave += new System.EventHandler(this.FormChangeSize_MouseLeave);
            // 
            // panel_bottom_r
            // 
            resources.ApplyResources(this.panel_bottom_r, "panel_bottom_r");
            this.panel_bottom_r.Name = "panel_bottom_r";
            this.panel_bottom_r.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_bottom_r_MouseDown);
            this.panel_bottom_r.MouseEnter += new System.EventHandler(this.panel_bottom_r_MouseEnter);
            this.panel_bottom_r.MouseLeave += new System.EventHandler(this.FormChangeSize_MouseLeave);
            // 
            // contextMenuStrip_model
            // 
            this.contextMenuStrip_model.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            resources.ApplyResources(this.contextMenuStrip_model, "contextMenuStrip_model");
            this.contextMenuStrip_model.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.save_form,
            this.save_as_form,
            this.ModelManage});
            this.contextMenuStrip_model.Name = "contextMenuStrip1";
            this.contextMenuStrip_model.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip_model.ShowItemToolTips = false;
            this.contextMenuStrip_model.VisibleChanged += new System.EventHandler(this.contextMenuStrip_tool_VisibleChanged);
            // 
            // save_form
            // 
            this.save_form.ForeColor = System.Drawing.Color.White;
            this.save_form.Name = "save_form";
            resources.ApplyResources(this.save_form, "save_form");
            this.save_form.Click += new System.EventHandler(this.save_form_Click);
            // 
            // save_as_form
            // 
            this.save_as_form.ForeColor = System.Drawing.Color.White;
            this.save_as_form.Name = "save_as_form";
            resources.ApplyResources(this.save_as_form, "save_as_form");
            this.save_as_form.Click += new System.EventHandler(this.save_as_form_Click);
            // 
            // ModelManage
            // 
            this.ModelManage.ForeColor = System.Drawing.Color.White;
            this.ModelManage.Name = "ModelManage";
            resources.ApplyResources(this.ModelManage, "ModelManage");
            this.ModelManage.Click += new System.EventHandler(this.ModelManage_Click);
            // 
            // contextMenuStrip_lut
            // 
            this.contextMenuStrip_lut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            resources.ApplyResources(this.contextMenuStrip_lut, "contextMenuStrip_lut");
            this.contextMenuStrip_lut.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.contextMenuStrip_lut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lut_2,
            this.lut_25,
            this.lut_26,
            this.lut_4,
            this.lut_15,
            this.lut_1,
            this.lut_6,
            this.lut_11,
            this.lut_19,
            this.lut_3,
            this.lut_8,
            this.lut_9,
            this.lut_7,
            this.lut_20,
            this.lut_14,
            this.lut_16});
            this.contextMenuStrip_lut.Name = "contextMenuStrip_lut";
            this.contextMenuStrip_lut.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip_lut.ShowItemToolTips = false;
            // 
            // lut_2
            // 
            this.lut_2.ForeColor = System.Drawing.Color.White;
            this.lut_2.Image = global::LormeVel.Properties.Resources.lut_2;
            this.lut_2.Name = "lut_2";
            resources.ApplyResources(this.lut_2, "lut_2");
            this.lut_2.Click += new System.EventHandler(this.lut_2_Click);
            // 
            // lut_25
            // 
            this.lut_25.ForeColor = System.Drawing.Color.White;
            this.lut_25.Image = global::LormeVel.Properties.Resources.lut_25;
            this.lut_25.Name = "lut_25";
            resources.ApplyResources(this.lut_25, "lut_25");
            this.lut_25.Click += new System.EventHandler(this.lut_15_Click);
            // 
            // lut_26
            // 
            this.lut_26.ForeColor = System.Drawing.Color.White;
            this.lut_26.Image = global::LormeVel.Properties.Resources.lut_26;
            this.lut_26.Name = "lut_26";
            resources.ApplyResources(this.lut_26, "lut_26");
            this.lut_26.Click += new System.EventHandler(this.lut_26_Click);
            // 
            // lut_4
            // 
            this.lut_4.ForeColor = System.Drawing.Color.White;
            this.lut_4.Image = global::LormeVel.Properties.Resources.lut_4;
            this.lut_4.Name = "lut_4";
            resources.ApplyResources(this.lut_4, "lut_4");
            this.lut_4.Click += new System.EventHandler(this.lut_4_Click);
            // 
            // lut_15
            // 
            this.lut_15.ForeColor = System.Drawing.Color.White;
            this.lut_15.Image = global::LormeVel.Properties.Resources.lut_15;
            this.lut_15.Name = "lut_15";
            resources.ApplyResources(this.lut_15, "lut_15");
            this.lut_15.Click += new System.EventHandler(this.lut_11_Click);
            // 
            // lut_1
            // 
            this.lut_1.ForeColor = System.Drawing.Color.White;
            this.lut_1.Image = global::LormeVel.Properties.Resources.lut_1;
            this.lut_1.Name = "lut_1";
            resources.ApplyResources(this.lut_1, "lut_1");
            this.lut_1.Click += new System.EventHandler(this.lut_1_Click);
            // 
            // lut_6
            // 
            this.lut_6.ForeColor = System.Drawing.Color.White;
            this.lut_6.Image = global::LormeVel.Properties.Resources.lut_6;
            this.lut_6.Name = "lut_6";
            resources.ApplyResources(this.lut_6, "lut_6");
            this.lut_6.Click += new System.EventHandler(this.lut_5_Click);
            // 
            // lut_11
            // 
            this.lut_11.ForeColor = System.Drawing.Color.White;
            this.lut_11.Image = global::LormeVel.Properties.Resources.lut_11;
            this.lut_11.Name = "lut_11";
            resources.ApplyResources(this.lut_11, "lut_11");
            this.lut_11.Click += new System.EventHandler(this.lut_9_Click);
            // 
            // lut_19
            // 
            this.lut_19.ForeColor = System.Drawing.Color.White;
            this.lut_19.Image = global::LormeVel.Properties.Resources.lut_19;
            this.lut_19.Name = "lut_19";
            resources.ApplyResources(this.lut_19, "lut_19");
            this.lut_19.Click += new System.EventHandler(this.lut_13_Click);
            // 
            // lut_3
            // 
            this.lut_3.ForeColor = System.Drawing.Color.White;
            this.lut_3.Image = global::LormeVel.Properties.Resources.lut_3;
            this.lut_3.Name = "lut_3";
            resources.ApplyResources(this.lut_3, "lut_3");
            this.lut_3.Click += new System.EventHandler(this.lut_3_Click);
            // 
            // lut_8
            // 
            this.lut_8.ForeColor = System.Drawing.Color.White;
            this.lut_8.Image = global::LormeVel.Properties.Resources.lut_8;
            this.lut_8.Name = "lut_8";
            resources.ApplyResources(this.lut_8, "lut_8");
            this.lut_8.Click += new System.EventHandler(this.lut_7_Click);
            // 
            // lut_9
            // 
            this.lut_9.ForeColor = System.Drawing.Color.White;
            this.lut_9.Image = global::LormeVel.Properties.Resources.lut_9;
            this.lut_9.Name = "lut_9";
            resources.ApplyResources(this.lut_9, "lut_9");
            this.lut_9.Click += new System.EventHandler(this.lut_8_Click);
            // 
            // lut_7
            // 
            this.lut_7.ForeColor = System.Drawing.Color.White;
            this.lut_7.Image = global::LormeVel.Properties.Resources.lut_7;
            this.lut_7.Name = "lut_7";
            resources.ApplyResources(this.lut_7, "lut_7");
            this.lut_7.Click += new System.EventHandler(this.lut_6_Click);
            // 
            // lut_20
            // 
            this.lut_20.ForeColor = System.Drawing.Color.White;
            this.lut_20.Image = global::LormeVel.Properties.Resources.lut_20;
            this.lut_20.Name = "lut_20";
            resources.ApplyResources(this.lut_20, "lut_20");
            this.lut_20.Click += new System.EventHandler(this.lut_14_Click);
            // 
            // lut_14
            // 
            this.lut_14.ForeColor = System.Drawing.Color.White;
            this.lut_14.Image = global::LormeVel.Properties.Resources.lut_14;
            this.lut_14.Name = "lut_14";
            resources.ApplyResources(this.lut_14, "lut_14");
            this.lut_14.Click += new System.EventHandler(this.lut_10_Click);
            // 
            // lut_16
            // 
            this.lut_16.ForeColor = System.Drawing.Color.White;
            this.lut_16.Image = global::LormeVel.Properties.Resources.lut_16;
            this.lut_16.Name = "lut_16";
            resources.ApplyResources(this.lut_16, "lut_16");
            this.lut_16.Click += new System.EventHandler(this.lut_12_Click);
            // 
            // contextMenuStrip_but
            // 
            this.contextMenuStrip_but.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            resources.ApplyResources(this.contextMenuStrip_but, "contextMenuStrip_but");
            this.contextMenuStrip_but.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.box_analyze,
            this.alert_temp,
            this.max_temp,
            this.min_temp,
            this.avg_temp});
            this.contextMenuStrip_but.Name = "contextMenuStrip_but";
            this.contextMenuStrip_but.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip_but.ShowItemToolTips = false;
            // 
            // box_analyze
            // 
            this.box_analyze.ForeColor = System.Drawing.Color.White;
            this.box_analyze.Name = "box_analyze";
            resources.ApplyResources(this.box_analyze, "box_analyze");
            this.box_analyze.Click += new System.EventHandler(this.box_analyze_Click);
            // 
            // alert_temp
            // 
            this.alert_temp.ForeColor = System.Drawing.Color.White;
            this.alert_temp.Name = "alert_temp";
            resources.ApplyResources(this.alert_temp, "alert_temp");
            // 
            // max_temp
            // 
            this.max_temp.ForeColor = System.Drawing.Color.White;
            this.max_temp.Name = "max_temp";
            resources.ApplyResources(this.max_temp, "max_temp");
            this.max_temp.Click += new System.EventHandler(this.max_temp_Click);
            // 
            // min_temp
            // 
            this.min_temp.ForeColor = System.Drawing.Color.White;
            this.min_temp.Name = "min_temp";
            resources.ApplyResources(this.min_temp, "min_temp");
            this.min_temp.Click += new System.EventHandler(this.min_temp_Click);
            // 
            // avg_temp
            // 
            this.avg_temp.ForeColor = System.Drawing.Color.White;
            this.avg_temp.Name = "avg_temp";
            resources.ApplyResources(this.avg_temp, "avg_temp");
            this.avg_temp.Click += new System.EventHandler(this.avg_temp_Click);
            // 
            // contextMenuStrip_spin
            // 
            this.contextMenuStrip_spin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            resources.ApplyResources(this.contextMenuStrip_spin, "contextMenuStrip_spin");
            this.contextMenuStrip_spin.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip_spin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_spin,
            this.toolStripMenuItem_roll_x,
            this.toolStripMenuItem_roll_y});
            this.contextMenuStrip_spin.Name = "contextMenuStrip_spin";
            this.contextMenuStrip_spin.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip_spin.ShowItemToolTips = false;
            // 
            // toolStripMenuItem_spin
            // 
            resources.ApplyResources(this.toolStripMenuItem_spin, "toolStripMenuItem_spin");
            this.toolStripMenuItem_spin.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem_spin.Image = global::LormeVel.Properties.Resources.Spin;
            this.toolStripMenuItem_spin.Name = "toolStripMenuItem_spin";
            this.toolStripMenuItem_spin.Click += new System.EventHandler(this.toolStripMenuItem_spin_Click);
            // 
            // toolStripMenuItem_roll_x
            // 
            this.toolStripMenuItem_roll_x.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem_roll_x.Image = global::LormeVel.Properties.Resources.Mirror_x;
            this.toolStripMenuItem_roll_x.Name = "toolStripMenuItem_roll_x";
            resources.ApplyResources(this.toolStripMenuItem_roll_x, "toolStripMenuItem_roll_x");
            this.toolStripMenuItem_roll_x.Click += new System.EventHandler(this.toolStripMenuItem_roll_x_Click);
            // 
            // toolStripMenuItem_roll_y
            // 
            this.toolStripMenuItem_roll_y.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem_roll_y.Image = global::LormeVel.Properties.Resources.Mirror_y;
            this.toolStripMenuItem_roll_y.Name = "toolStripMenuItem_roll_y";
            resources.ApplyResources(this.toolStripMenuItem_roll_y, "toolStripMenuItem_roll_y");
            this.toolStripMenuItem_roll_y.Click += new System.EventHandler(this.toolStripMenuItem_roll_y_Click);
            // 
            // contextMenuStrip_form
            // 
            this.contextMenuStrip_form.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            resources.ApplyResources(this.contextMenuStrip_form, "contextMenuStrip_form");
            this.contextMenuStrip_form.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.form_data_collection,
            this.form_line_temp_analysis,
            this.form_uniformity_analysis,
            this.form_bitmap_overlay,
            this.form_zoom,
            this.form_video,
            this.form_sett_h,
            this.form_msg,
            this.form_3d,
            this.form_temp_block,
            this.form_par});
            this.contextMenuStrip_form.Name = "contextMenuStrip_form";
            this.contextMenuStrip_form.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip_form.ShowItemToolTips = false;
            // 
            // form_data_collection
            // 
            this.form_data_collection.ForeColor = System.Drawing.Color.White;
            this.form_data_collection.Name = "form_data_collection";
            resources.ApplyResources(this.form_data_collection, "form_data_collection");
            this.form_data_collection.Click += new System.EventHandler(this.form_data_collection_Click);
            // 
            // form_line_temp_analysis
            // 
            this.form_line_temp_analysis.ForeColor = System.Drawing.Color.White;
            this.form_line_temp_analysis.Name = "form_line_temp_analysis";
            resources.ApplyResources(this.form_line_temp_analysis, "form_line_temp_analysis");
            this.form_line_temp_analysis.Click += new System.EventHandler(this.form_line_temp_analysis_Click);
            // 
            // form_uniformity_analysis
            // 
            this.form_uniformity_analysis.ForeColor = System.Drawing.Color.DimGray;
            this.form_uniformity_analysis.Name = "form_uniformity_analysis";
            resources.ApplyResources(this.form_uniformity_analysis, "form_uniformity_analysis");
            // 
            // form_bitmap_overlay
            // 
            this.form_bitmap_overlay.ForeColor = System.Drawing.Color.DimGray;
            this.form_bitmap_overlay.Name = "form_bitmap_overlay";
            resources.ApplyResources(this.form_bitmap_overlay, "form_bitmap_overlay");
            // 
            // form_zoom
            // 
            this.form_zoom.ForeColor = System.Drawing.Color.White;
            this.form_zoom.Name = "form_zoom";
            resources.ApplyResources(this.form_zoom, "form_zoom");
            this.form_zoom.Click += new System.EventHandler(this.form_zoom_Click);
            // 
            // form_video
            // 
            this.form_video.ForeColor = System.Drawing.Color.White;
            this.form_video.Name = "form_video";
            resources.ApplyResources(this.form_video, "form_video");
            this.form_video.Click += new System.EventHandler(this.form_video_Click);
            // 
            // form_sett_h
            // 
            this.form_sett_h.ForeColor = System.Drawing.Color.DimGray;
            this.form_sett_h.Name = "form_sett_h";
            resources.ApplyResources(this.form_sett_h, "form_sett_h");
            // 
            // form_msg
            // 
            this.form_msg.ForeColor = System.Drawing.Color.White;
            this.form_msg.Name = "form_msg";
            resources.ApplyResources(this.form_msg, "form_msg");
            this.form_msg.Click += new System.EventHandler(this.form_msg_Click);
            // 
            // form_3d
            // 
            this.form_3d.ForeColor = System.Drawing.Color.White;
            this.form_3d.Name = "form_3d";
            resources.ApplyResources(this.form_3d, "form_3d");
            this.form_3d.Click += new System.EventHandler(this.form_3d_Click);
            // 
            // form_temp_block
            // 
            this.form_temp_block.ForeColor = System.Drawing.Color.White;
            this.form_temp_block.Name = "form_temp_block";
            resources.ApplyResources(this.form_temp_block, "form_temp_block");
            this.form_temp_block.Click += new System.EventHandler(this.form_temp_block_Click);
            // 
            // form_par
            // 
            this.form_par.ForeColor = System.Drawing.Color.White;
            this.form_par.Name = "form_par";
            resources.ApplyResources(this.form_par, "form_par");
            this.form_par.Click += new System.EventHandler(this.form_par_Click);
            // 
            // contextMenuStrip_action
            // 
            this.contextMenuStrip_action.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            resources.ApplyResources(this.contextMenuStrip_action, "contextMenuStrip_action");
            this.contextMenuStrip_action.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.action_point,
            this.action_line,
            this.action_lines,
            this.action_rec,
            this.action_ellipse,
            this.action_polygon,
            this.action_text,
            this.action_arrow,
            this.action_spin,
            this.action_flip_x,
            this.action_flip_y,
            this.action_reset});
            this.contextMenuStrip_action.Name = "contextMenuStrip_action";
            this.contextMenuStrip_action.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // action_point
            // 
            this.action_point.ForeColor = System.Drawing.Color.White;
            this.action_point.Image = global::LormeVel.Properties.Resources.point_temp;
            this.action_point.Name = "action_point";
            resources.ApplyResources(this.action_point, "action_point");
            this.action_point.Click += new System.EventHandler(this.but_draw_point_Click);
            // 
            // action_line
            // 
            this.action_line.ForeColor = System.Drawing.Color.White;
            this.action_line.Image = global::LormeVel.Properties.Resources.line_temp;
            this.action_line.Name = "action_line";
            resources.ApplyResources(this.action_line, "action_line");
            this.action_line.Click += new System.EventHandler(this.but_draw_line_Click);
            // 
            // action_lines
            // 
            this.action_lines.ForeColor = System.Drawing.Color.White;
            this.action_lines.Image = global::LormeVel.Properties.Resources.polyline_temp;
            this.action_lines.Name = "action_lines";
            resources.ApplyResources(this.action_lines, "action_lines");
            this.action_lines.Click += new System.EventHandler(this.but_draw_lines_Click);
            // 
            // action_rec
            // 
            this.action_rec.ForeColor = System.Drawing.Color.White;
            this.action_rec.Image = global::LormeVel.Properties.Resources.box_temp;
            this.action_rec.Name = "action_rec";
            resources.ApplyResources(this.action_rec, "action_rec");
            this.action_rec.Click += new System.EventHandler(this.but_draw_box_Click);
            // 
            // action_ellipse
            // 
            this.action_ellipse.ForeColor = System.Drawing.Color.White;
            this.action_ellipse.Image = global::LormeVel.Properties.Resources.ellipse_temp;
            this.action_ellipse.Name = "action_ellipse";
            resources.ApplyResources(this.action_ellipse, "action_ellipse");
            this.action_ellipse.Click += new System.EventHandler(this.but_draw_ellipse_Click);
            // 
            // action_polygon
            // 
            this.action_polygon.ForeColor = System.Drawing.Color.White;
            this.action_polygon.Image = global::LormeVel.Properties.Resources.polygon_temp;
            this.action_polygon.Name = "action_polygon";
            resources.ApplyResources(this.action_polygon, "action_polygon");
            this.action_polygon.Click += new System.EventHandler(this.but_draw_polygon_Click);
            // 
            // action_text
            // 
            this.action_text.ForeColor = System.Drawing.Color.White;
            this.action_text.Image = global::LormeVel.Properties.Resources.text;
            this.action_text.Name = "action_text";
            resources.ApplyResources(this.action_text, "action_text");
            this.action_text.Click += new System.EventHandler(this.but_draw_label_Click);
            // 
            // action_arrow
            // 
            this.action_arrow.ForeColor = System.Drawing.Color.White;
            this.action_arrow.Image = global::LormeVel.Properties.Resources.arrow;
            this.action_arrow.Name = "action_arrow";
            resources.ApplyResources(this.action_arrow, "action_arrow");
            this.action_arrow.Click += new System.EventHandler(this.but_draw_arrow_Click);
            // 
            // action_spin
            // 
            this.action_spin.ForeColor = System.Drawing.Color.White;
            this.action_spin.Image = global::LormeVel.Properties.Resources.Spin;
            this.action_spin.Name = "action_spin";
            resources.ApplyResources(this.action_spin, "action_spin");
            this.action_spin.Click += new System.EventHandler(this.toolStripMenuItem_spin_Click);
            // 
            // action_flip_x
            // 
            this.action_flip_x.ForeColor = System.Drawing.Color.White;
            this.action_flip_x.Image = global::LormeVel.Properties.Resources.Mirror_x;
            this.action_flip_x.Name = "action_flip_x";
            resources.ApplyResources(this.action_flip_x, "action_flip_x");
            this.action_flip_x.Click += new System.EventHandler(this.toolStripMenuItem_roll_x_Click);
            // 
            // action_flip_y
            // 
            this.action_flip_y.ForeColor = System.Drawing.Color.White;
            this.action_flip_y.Image = global::LormeVel.Properties.Resources.Mirror_y;
            this.action_flip_y.Name = "action_flip_y";
            resources.ApplyResources(this.action_flip_y, "action_flip_y");
            this.action_flip_y.Click += new System.EventHandler(this.toolStripMenuItem_roll_y_Click);
            // 
            // action_reset
            // 
            this.action_reset.ForeColor = System.Drawing.Color.White;
            this.action_reset.Image = global::LormeVel.Properties.Resources.reset;
            this.action_reset.Name = "action_reset";
            resources.ApplyResources(this.action_reset, "action_reset");
            this.action_reset.Click += new System.EventHandler(this.but_reset_Click);
            // 
            // contextMenuStrip_switch
            // 
            this.contextMenuStrip_switch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            resources.ApplyResources(this.contextMenuStrip_switch, "contextMenuStrip_switch");
            this.contextMenuStrip_switch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.box_examine,
            this.temp_alert,
            this.temp_high,
            this.temp_low,
            this.filter_but});
            this.contextMenuStrip_switch.Name = "contextMenuStrip_switch";
            this.contextMenuStrip_switch.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // box_examine
            // 
            this.box_examine.ForeColor = System.Drawing.Color.White;
            this.box_examine.Name = "box_examine";
            resources.ApplyResources(this.box_examine, "box_examine");
            this.box_examine.Click += new System.EventHandler(this.box_analyze_Click);
            // 
            // temp_alert
            // 
            this.temp_alert.ForeColor = System.Drawing.Color.White;
            this.temp_alert.Name = "temp_alert";
            resources.ApplyResources(this.temp_alert, "temp_alert");
            this.temp_alert.Click += new System.EventHandler(this.panel_but_alert_Click);
            // 
            // temp_high
            // 
            this.temp_high.ForeColor = System.Drawing.Color.White;
            this.temp_high.Name = "temp_high";
            resources.ApplyResources(this.temp_high, "temp_high");
            this.temp_high.Click += new System.EventHandler(this.button_temp_h_Click);
            // 
            // temp_low
            // 
            this.temp_low.ForeColor = System.Drawing.Color.White;
            this.temp_low.Name = "temp_low";
            resources.ApplyResources(this.temp_low, "temp_low");
            this.temp_low.Click += new System.EventHandler(this.button_temp_l_Click);
            // 
            // filter_but
            // 
            this.filter_but.ForeColor = System.Drawing.Color.White;
            this.filter_but.Name = "filter_but";
            resources.ApplyResources(this.filter_but, "filter_but");
            this.filter_but.Click += new System.EventHandler(this.panel_but_filter_Click);
            // 
            // contextMenuStrip_file
            // 
            this.contextMenuStrip_file.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            resources.ApplyResources(this.contextMenuStrip_file, "contextMenuStrip_file");
            this.contextMenuStrip_file.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip_file.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool_file,
            this.tool_video});
            this.contextMenuStrip_file.Name = "contextMenuStrip_file";
            this.contextMenuStrip_file.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip_file.ShowItemToolTips = false;
            // 
            // tool_file
            // 
            resources.ApplyResources(this.tool_file, "tool_file");
            this.tool_file.ForeColor = System.Drawing.Color.White;
            this.tool_file.Image = global::LormeVel.Properties.Resources.pic;
            this.tool_file.Name = "tool_file";
            this.tool_file.Click += new System.EventHandler(this.tool_file_Click);
            // 
            // tool_video
            // 
            resources.ApplyResources(this.tool_video, "tool_video");
            this.tool_video.ForeColor = System.Drawing.Color.White;
            this.tool_video.Image = global::LormeVel.Properties.Resources.video;
            this.tool_video.Name = "tool_video";
            this.tool_video.Click += new System.EventHandler(this.tool_video_Click);
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.Controls.Add(this.panel_fill);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IsMdiContainer = true;
            this.Name = "FormMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            this.panel_top_r.ResumeLayout(false);
            this.panel_fill.ResumeLayout(false);
            this.panel_fill_l.ResumeLayout(false);
            this.panel_tool.ResumeLayout(false);
            this.panel_tool_fill.ResumeLayout(false);
            this.panel_sn.ResumeLayout(false);
            this.panel_sn.PerformLayout();
            this.panel_tool_top.ResumeLayout(false);
            this.panel_bottom.ResumeLayout(false);
            this.contextMenuStrip_model.ResumeLayout(false);
            this.contextMenuStrip_lut.ResumeLayout(false);
            this.contextMenuStrip_but.ResumeLayout(false);
            this.contextMenuStrip_spin.ResumeLayout(false);
            this.contextMenuStrip_form.ResumeLayout(false);
            this.contextMenuStrip_action.ResumeLayout(false);
            this.contextMenuStrip_switch.ResumeLayout(false);
            this.contextMenuStrip_file.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
