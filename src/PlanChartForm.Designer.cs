using SyviRel;
using System;
using System.Windows.Forms;

namespace LormeVel
{
    partial class PlanChartForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanChartForm));
            this.panel_top = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel_nail_but = new System.Windows.Forms.Panel();
            this.panel_but_close = new System.Windows.Forms.Panel();
            this.label_title = new System.Windows.Forms.Label();
            this.label_play_status = new System.Windows.Forms.Label();
            this.panel_play_status = new System.Windows.Forms.Panel();
            this.panel_title_fill = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.myTabControl_fill = new SyviRel.MyTabControl();
            this.tabPage_view = new System.Windows.Forms.TabPage();
            this.panel_Fill = new System.Windows.Forms.Panel();
            this.panel_axis = new System.Windows.Forms.Panel();
            this.label_current = new System.Windows.Forms.Label();
            this.lable_voltage = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.num_a_max = new System.Windows.Forms.NumericUpDown();
            this.num_a_min = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.num_v_max = new System.Windows.Forms.NumericUpDown();
            this.num_v_min = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown_max = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_min = new System.Windows.Forms.NumericUpDown();
            this.button_axis_cancel = new System.Windows.Forms.Button();
            this.button_axis_ok = new System.Windows.Forms.Button();
            this.panel_task = new System.Windows.Forms.Panel();
            this.button_task_cancel = new System.Windows.Forms.Button();
            this.button_task_ok = new System.Windows.Forms.Button();
            this.textBox_task_name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.zedGraphControl_plan = new ZedGraph.ZedGraphControl();
            this.panel_view_right = new System.Windows.Forms.Panel();
            this.panel_data_view = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel_data_but = new System.Windows.Forms.Button();
            this.label_name = new System.Windows.Forms.Label();
            this.label_data_1 = new System.Windows.Forms.Label();
            this.panel_data_title = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel_data_flag = new System.Windows.Forms.Panel();
            this.panel_data_flag_but = new System.Windows.Forms.Panel();
            this.panel_chart_left = new System.Windows.Forms.Panel();
            this.panel_but_axis = new System.Windows.Forms.Panel();
            this.panel_but_mark = new System.Windows.Forms.Panel();
            this.panel_x_up = new System.Windows.Forms.Panel();
            this.panel_x_down = new System.Windows.Forms.Panel();
            this.panel_x_shrink = new System.Windows.Forms.Panel();
            this.panel_x_zoom = new System.Windows.Forms.Panel();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.but_60M = new System.Windows.Forms.Button();
            this.but_30M = new System.Windows.Forms.Button();
            this.but_10M = new System.Windows.Forms.Button();
            this.but_5M = new System.Windows.Forms.Button();
            this.but_1M = new System.Windows.Forms.Button();
            this.panel24 = new System.Windows.Forms.Panel();
            this.end_time = new System.Windows.Forms.Label();
            this.start_time = new System.Windows.Forms.Label();
            this.panel_left = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel_chart_sett = new System.Windows.Forms.Panel();
            this.label_but_sett = new System.Windows.Forms.Label();
            this.panel_chart_design = new System.Windows.Forms.Panel();
            this.label_but_chart = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel_pic = new System.Windows.Forms.Panel();
            this.label_show_pic = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel_frequency = new System.Windows.Forms.Panel();
            this.label_show_sampling = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel_temp = new System.Windows.Forms.Panel();
            this.label_show_temp = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel_save = new System.Windows.Forms.Panel();
            this.label_time = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel_open_task = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel_reset = new System.Windows.Forms.Panel();
            this.tabPage_setting = new System.Windows.Forms.TabPage();
            this.panel_sett_fill = new System.Windows.Forms.Panel();
            this.panel_sett_r = new System.Windows.Forms.Panel();
            this.panel_boxs = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.checkBox_show_all = new System.Windows.Forms.CheckBox();
            this.checkBox_h_temp = new System.Windows.Forms.CheckBox();
            this.textBox_h_temp = new SyviRel.MyTextBoxTwo();
            this.panel_global = new System.Windows.Forms.Panel();
            this.label__global = new System.Windows.Forms.Label();
            this.checkBox_show_global = new System.Windows.Forms.CheckBox();
            this.checkBox_pic_global = new System.Windows.Forms.CheckBox();
            this.temp_val_global = new SyviRel.MyTextBoxTwo();
            this.panel_color_global = new System.Windows.Forms.Panel();
            this.panel_box_top = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel_box_bottom = new System.Windows.Forms.Panel();
            this.but_cancel = new System.Windows.Forms.Button();
            this.but_ok = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBox_val = new SyviRel.MyTextBoxTwo();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_max = new System.Windows.Forms.RadioButton();
            this.radioButton_avg = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxUnit = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label_sett_unit = new System.Windows.Forms.Label();
            this.panel_form_right = new System.Windows.Forms.Panel();
            this.panel_form_right_t = new System.Windows.Forms.Panel();
            this.panel_form_right_b = new System.Windows.Forms.Panel();
            this.panel_form_bottom = new System.Windows.Forms.Panel();
            this.panel_title_b_l = new System.Windows.Forms.Panel();
            this.panel_title_b_r = new System.Windows.Forms.Panel();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panel_form_top = new System.Windows.Forms.Panel();
            this.panel_form_top_l = new System.Windows.Forms.Panel();
            this.panel_form_top_r = new System.Windows.Forms.Panel();
            this.panel_form_left = new System.Windows.Forms.Panel();
            this.panel_form_left_t = new System.Windows.Forms.Panel();
            this.panel_form_left_b = new System.Windows.Forms.Panel();
            this.panel_form_fill = new System.Windows.Forms.Panel();
            this.toolTip_plan = new System.Windows.Forms.ToolTip(this.components);
            this.panel_top.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel_title_fill.SuspendLayout();
            this.panel3.SuspendLayout();
            this.myTabControl_fill.SuspendLayout();
            this.tabPage_view.SuspendLayout();
            this.panel_Fill.SuspendLayout();
            this.panel_axis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_a_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_a_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_v_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_v_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_min)).BeginInit();
            this.panel_task.SuspendLayout();
            this.panel_view_right.SuspendLayout();
            this.panel_data_view.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel_data_title.SuspendLayout();
            this.panel_data_flag.SuspendLayout();
            this.panel_chart_left.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel_left.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel_chart_sett.SuspendLayout();
            this.panel_chart_design.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel22.SuspendLayout();
            this.tabPage_setting.SuspendLayout();
            this.panel_sett_fill.SuspendLayout();
            this.panel_sett_r.SuspendLayout();
            this.panel_boxs.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel_global.SuspendLayout();
            this.panel_box_top.SuspendLayout();
            this.panel_box_bottom.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel_form_right.SuspendLayout();
            this.panel_form_bottom.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel_form_top.SuspendLayout();
            this.panel_form_left.SuspendLayout();
            this.panel_form_fill.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            resources.ApplyResources(this.panel_top, "panel_top");
            this.panel_top.Controls.Add(this.panel1);
            this.panel_top.Name = "panel_top";
            this.toolTip_plan.SetToolTip(this.panel_top, resources.GetString("panel_top.ToolTip"));
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.label_title);
            this.panel1.Controls.Add(this.label_play_status);
            this.panel1.Controls.Add(this.panel_play_status);
            this.panel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel1.Name = "panel1";
            this.toolTip_plan.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseLeave += new System.EventHandler(this.panel1_MouseLeave);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp);
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.panel_nail_but);
            this.panel4.Controls.Add(this.panel_but_close);
            this.panel4.Name = "panel4";
            this.toolTip_plan.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip"));
            // 
            // panel_nail_but
            // 
            resources.ApplyResources(this.panel_nail_but, "panel_nail_but");
            this.panel_nail_but.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_nail_but.Name = "panel_nail_but";
            this.toolTip_plan.SetToolTip(this.panel_nail_but, resources.GetString("panel_nail_but.ToolTip"));
            this.panel_nail_but.Click += new System.EventHandler(this.panel_nail_but_Click);
            this.panel_nail_but.MouseEnter += new System.EventHandler(this.panel_nail_but_MouseEnter);
            this.panel_nail_but.MouseLeave += new System.EventHandler(this.panel_nail_but_MouseLeave);
            // 
            // panel_but_close
            // 
            resources.ApplyResources(this.panel_but_close, "panel_but_close");
            this.panel_but_close.BackgroundImage = global::LormeVel.Properties.Resources.from_close_e;
            this.panel_but_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_but_close.Name = "panel_but_close";
            this.toolTip_plan.SetToolTip(this.panel_but_close, resources.GetString("panel_but_close.ToolTip"));
            this.panel_but_close.Click += new System.EventHandler(this.panel_but_close_Click);
            this.panel_but_close.MouseEnter += new System.EventHandler(this.panel_but_close_MouseEnter);
            this.panel_but_close.MouseLeave += new System.EventHandler(this.panel_but_close_MouseLeave);
            // 
            // label_title
            // 
            resources.ApplyResources(this.label_title, "label_title");
            this.label_title.ForeColor = System.Drawing.Color.White;
            this.label_title.Name = "label_title";
            this.toolTip_plan.SetToolTip(this.label_title, resources.GetString("label_title.ToolTip"));
            this.label_title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // label_play_status
            // 
            resources.ApplyResources(this.label_play_status, "label_play_status");
            this.label_play_status.ForeColor = System.Drawing.Color.White;
            this.label_play_status.Name = "label_play_status";
            this.toolTip_plan.SetToolTip(this.label_play_status, resources.GetString("label_play_status.ToolTip"));
            // 
            // panel_play_status
            // 
            resources.ApplyResources(this.panel_play_status, "panel_play_status");
            this.panel_play_status.Name = "panel_play_status";
            this.toolTip_plan.SetToolTip(this.panel_play_status, resources.GetString("panel_play_status.ToolTip"));
            this.panel_play_status.Click += new System.EventHandler(this.panel_play_status_Click);
            // 
            // panel_title_fill
            // 
            resources.ApplyResources(this.panel_title_fill, "panel_title_fill");
            this.panel_title_fill.Controls.Add(this.panel3);
            this.panel_title_fill.Name = "panel_title_fill";
            this.toolTip_plan.SetToolTip(this.panel_title_fill, resources.GetString("panel_title_fill.ToolTip"));
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.myTabControl_fill);
            this.panel3.Name = "panel3";
            this.toolTip_plan.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip"));
            // 
            // myTabControl_fill
            // 
            resources.ApplyResources(this.myTabControl_fill, "myTabControl_fill");
            this.myTabControl_fill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.myTabControl_fill.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.myTabControl_fill.Controls.Add(this.tabPage_view);
            this.myTabControl_fill.Controls.Add(this.tabPage_setting);
            this.myTabControl_fill.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.myTabControl_fill.HeadSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.myTabControl_fill.HeadSelectedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.myTabControl_fill.Name = "myTabControl_fill";
            this.myTabControl_fill.SelectedIndex = 0;
            this.toolTip_plan.SetToolTip(this.myTabControl_fill, resources.GetString("myTabControl_fill.ToolTip"));
            // 
            // tabPage_view
            // 
            resources.ApplyResources(this.tabPage_view, "tabPage_view");
            this.tabPage_view.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.tabPage_view.Controls.Add(this.panel_Fill);
            this.tabPage_view.Controls.Add(this.panel_Bottom);
            this.tabPage_view.Controls.Add(this.panel_left);
            this.tabPage_view.Name = "tabPage_view";
            this.toolTip_plan.SetToolTip(this.tabPage_view, resources.GetString("tabPage_view.ToolTip"));
            // 
            // panel_Fill
            // 
            resources.ApplyResources(this.panel_Fill, "panel_Fill");
            this.panel_Fill.Controls.Add(this.panel_axis);
            this.panel_Fill.Controls.Add(this.panel_task);
            this.panel_Fill.Controls.Add(this.zedGraphControl_plan);
            this.panel_Fill.Controls.Add(this.panel_view_right);
            this.panel_Fill.Controls.Add(this.panel_chart_left);
            this.panel_Fill.Name = "panel_Fill";
            this.toolTip_plan.SetToolTip(this.panel_Fill, resources.GetString("panel_Fill.ToolTip"));
            // 
            // panel_axis
            // 
            resources.ApplyResources(this.panel_axis, "panel_axis");
            this.panel_axis.Controls.Add(this.label_current);
            this.panel_axis.Controls.Add(this.lable_voltage);
            this.panel_axis.Controls.Add(this.label14);
            this.panel_axis.Controls.Add(this.label13);
            this.panel_axis.Controls.Add(this.num_a_max);
            this.panel_axis.Controls.Add(this.num_a_min);
            this.panel_axis.Controls.Add(this.label12);
            this.panel_axis.Controls.Add(this.num_v_max);
            this.panel_axis.Controls.Add(this.num_v_min);
            this.panel_axis.Controls.Add(this.label5);
            this.panel_axis.Controls.Add(this.numericUpDown_max);
            this.panel_axis.Controls.Add(this.numericUpDown_min);
            this.panel_axis.Controls.Add(this.button_axis_cancel);
            this.panel_axis.Controls.Add(this.button_axis_ok);
            this.panel_axis.Name = "panel_axis";
            this.toolTip_plan.SetToolTip(this.panel_axis, resources.GetString("panel_axis.ToolTip"));
            // 
            // label_current
            // 
            resources.ApplyResources(this.label_current, "label_current");
            this.label_current.ForeColor = System.Drawing.Color.White;
            this.label_current.Name = "label_current";
            this.toolTip_plan.SetToolTip(this.label_current, resources.GetString("label_current.ToolTip"));
            // 
            // lable_voltage
            // 
            resources.ApplyResources(this.lable_voltage, "lable_voltage");
            this.lable_voltage.ForeColor = System.Drawing.Color.White;
            this.lable_voltage.Name = "lable_voltage";
            this.toolTip_plan.SetToolTip(this.lable_voltage, resources.GetString("lable_voltage.ToolTip"));
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Name = "label14";
            this.toolTip_plan.SetToolTip(this.label14, resources.GetString("label14.ToolTip"));
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Name = "label13";
            this.toolTip_plan.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            // 
            // num_a_max
            // 
            resources.ApplyResources(this.num_a_max, "num_a_max");
            this.num_a_max.DecimalPlaces = 1;
            this.num_a_max.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_a_max.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num_a_max.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.num_a_max.Name = "num_a_max";
            this.toolTip_plan.SetToolTip(this.num_a_max, resources.GetString("num_a_max.ToolTip"));
            // 
            // num_a_min
            // 
            resources.ApplyResources(this.num_a_min, "num_a_min");
            this.num_a_min.DecimalPlaces = 1;
            this.num_a_min.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_a_min.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num_a_min.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.num_a_min.Name = "num_a_min";
            this.toolTip_plan.SetToolTip(this.num_a_min, resources.GetString("num_a_min.ToolTip"));
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Name = "label12";
            this.toolTip_plan.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            // 
            // num_v_max
            // 
            resources.ApplyResources(this.num_v_max, "num_v_max");
            this.num_v_max.DecimalPlaces = 1;
            this.num_v_max.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_v_max.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num_v_max.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.num_v_max.Name = "num_v_max";
            this.toolTip_plan.SetToolTip(this.num_v_max, resources.GetString("num_v_max.ToolTip"));
            // 
            // num_v_min
            // 
            resources.ApplyResources(this.num_v_min, "num_v_min");
            this.num_v_min.DecimalPlaces = 1;
            this.num_v_min.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_v_min.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num_v_min.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.num_v_min.Name = "num_v_min";
            this.toolTip_plan.SetToolTip(this.num_v_min, resources.GetString("num_v_min.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Name = "label5";
            this.toolTip_plan.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // numericUpDown_max
            // 
            resources.ApplyResources(this.numericUpDown_max, "numericUpDown_max");
            this.numericUpDown_max.DecimalPlaces = 1;
            this.numericUpDown_max.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_max.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_max.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numericUpDown_max.Name = "numericUpDown_max";
            this.toolTip_plan.SetToolTip(this.numericUpDown_max, resources.GetString("numericUpDown_max.ToolTip"));
            // 
            // numericUpDown_min
            // 
            resources.ApplyResources(this.numericUpDown_min, "numericUpDown_min");
            this.numericUpDown_min.DecimalPlaces = 1;
            this.numericUpDown_min.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_min.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_min.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numericUpDown_min.Name = "numericUpDown_min";
            this.toolTip_plan.SetToolTip(this.numericUpDown_min, resources.GetString("numericUpDown_min.ToolTip"));
            // 
            // button_axis_cancel
            // 
            resources.ApplyResources(this.button_axis_cancel, "button_axis_cancel");
            this.button_axis_cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.button_axis_cancel.FlatAppearance.BorderSize = 0;
            this.button_axis_cancel.ForeColor = System.Drawing.Color.White;
            this.button_axis_cancel.Name = "button_axis_cancel";
            this.button_axis_cancel.TabStop = false;
            this.toolTip_plan.SetToolTip(this.button_axis_cancel, resources.GetString("button_axis_cancel.ToolTip"));
            this.button_axis_cancel.UseVisualStyleBackColor = false;
            this.button_axis_cancel.Click += new System.EventHandler(this.button_axis_cancel_Click);
            // 
            // button_axis_ok
            // 
            resources.ApplyResources(this.button_axis_ok, "button_axis_ok");
            this.button_axis_ok.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.button_axis_ok.FlatAppearance.BorderSize = 0;
            this.button_axis_ok.ForeColor = System.Drawing.Color.White;
            this.button_axis_ok.Name = "button_axis_ok";
            this.button_axis_ok.TabStop = false;
            this.toolTip_plan.SetToolTip(this.button_axis_ok, resources.GetString("button_axis_ok.ToolTip"));
            this.button_axis_ok.UseVisualStyleBackColor = false;
            this.button_axis_ok.Click += new System.EventHandler(this.button_axis_ok_Click);
            // 
            // panel_task
            // 
            resources.ApplyResources(this.panel_task, "panel_task");
            this.panel_task.Controls.Add(this.button_task_cancel);
            this.panel_task.Controls.Add(this.button_task_ok);
            this.panel_task.Controls.Add(this.textBox_task_name);
            this.panel_task.Controls.Add(this.label1);
            this.panel_task.Name = "panel_task";
            this.toolTip_plan.SetToolTip(this.panel_task, resources.GetString("panel_task.ToolTip"));
            this.panel_task.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_task_Paint);
            // 
            // button_task_cancel
            // 
            resources.ApplyResources(this.button_task_cancel, "button_task_cancel");
            this.button_task_cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.button_task_cancel.FlatAppearance.BorderSize = 0;
            this.button_task_cancel.ForeColor = System.Drawing.Color.White;
            this.button_task_cancel.Name = "button_task_cancel";
            this.toolTip_plan.SetToolTip(this.button_task_cancel, resources.GetString("button_task_cancel.ToolTip"));
            this.button_task_cancel.UseVisualStyleBackColor = false;
            this.button_task_cancel.Click += new System.EventHandler(this.button_task_cancel_Click);
            // 
            // button_task_ok
            // 
            resources.ApplyResources(this.button_task_ok, "button_task_ok");
            this.button_task_ok.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.button_task_ok.FlatAppearance.BorderSize = 0;
            this.button_task_ok.ForeColor = System.Drawing.Color.White;
            this.button_task_ok.Name = "button_task_ok";
            this.toolTip_plan.SetToolTip(this.button_task_ok, resources.GetString("button_task_ok.ToolTip"));
            this.button_task_ok.UseVisualStyleBackColor = false;
            this.button_task_ok.Click += new System.EventHandler(this.button_task_ok_Click);
            // 
            // textBox_task_name
            // 
            resources.ApplyResources(this.textBox_task_name, "textBox_task_name");
            this.textBox_task_name.Name = "textBox_task_name";
            this.toolTip_plan.SetToolTip(this.textBox_task_name, resources.GetString("textBox_task_name.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            this.toolTip_plan.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // zedGraphControl_plan
            // 
            resources.ApplyResources(this.zedGraphControl_plan, "zedGraphControl_plan");
            this.zedGraphControl_plan.BackColor = System.Drawing.Color.Transparent;
            this.zedGraphControl_plan.Name = "zedGraphControl_plan";
            this.zedGraphControl_plan.ScrollGrace = 0D;
            this.zedGraphControl_plan.ScrollMaxX = 0D;
            this.zedGraphControl_plan.ScrollMaxY = 0D;
            this.zedGraphControl_plan.ScrollMaxY2 = 0D;
            this.zedGraphControl_plan.ScrollMinX = 0D;
            this.zedGraphControl_plan.ScrollMinY = 0D;
            this.zedGraphControl_plan.ScrollMinY2 = 0D;
            this.toolTip_plan.SetToolTip(this.zedGraphControl_plan, resources.GetString("zedGraphControl_plan.ToolTip"));
            this.zedGraphControl_plan.UseExtendedPrintDialog = true;
            this.zedGraphControl_plan.ZoomEvent += new ZedGraph.ZedGraphControl.ZoomEventHandler(this.zedGraphControl_plan_ZoomEvent);
            this.zedGraphControl_plan.CursorValueEvent += new ZedGraph.ZedGraphControl.CursorValueHandler(this.zedGraphControl_plan_CursorValueEvent);
            this.zedGraphControl_plan.MouseClick += new System.Windows.Forms.MouseEventHandler(this.zedGraphControl_plan_MouseClick);
            this.zedGraphControl_plan.MouseLeave += new System.EventHandler(this.zedGraphControl_plan_MouseLeave);
            // 
            // panel_view_right
            // 
            resources.ApplyResources(this.panel_view_right, "panel_view_right");
            this.panel_view_right.Controls.Add(this.panel_data_view);
            this.panel_view_right.Controls.Add(this.panel_data_title);
            this.panel_view_right.Controls.Add(this.panel_data_flag);
            this.panel_view_right.Name = "panel_view_right";
            this.toolTip_plan.SetToolTip(this.panel_view_right, resources.GetString("panel_view_right.ToolTip"));
            // 
            // panel_data_view
            // 
            resources.ApplyResources(this.panel_data_view, "panel_data_view");
            this.panel_data_view.Controls.Add(this.panel11);
            this.panel_data_view.Name = "panel_data_view";
            this.toolTip_plan.SetToolTip(this.panel_data_view, resources.GetString("panel_data_view.ToolTip"));
            this.panel_data_view.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panel_data_view_Scroll);
            this.panel_data_view.SizeChanged += new System.EventHandler(this.panel_data_view_SizeChanged);
            this.panel_data_view.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.panel_data_view_MouseWheel);
            // 
            // panel11
            // 
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Controls.Add(this.panel_data_but);
            this.panel11.Controls.Add(this.label_name);
            this.panel11.Controls.Add(this.label_data_1);
            this.panel11.Name = "panel11";
            this.panel11.Tag = "60";
            this.toolTip_plan.SetToolTip(this.panel11, resources.GetString("panel11.ToolTip"));
            this.panel11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_data_MouseDown);
            // 
            // panel_data_but
            // 
            resources.ApplyResources(this.panel_data_but, "panel_data_but");
            this.panel_data_but.BackgroundImage = global::LormeVel.Properties.Resources.data_top;
            this.panel_data_but.FlatAppearance.BorderSize = 0;
            this.panel_data_but.Name = "panel_data_but";
            this.toolTip_plan.SetToolTip(this.panel_data_but, resources.GetString("panel_data_but.ToolTip"));
            this.panel_data_but.UseVisualStyleBackColor = true;
            this.panel_data_but.Click += new System.EventHandler(this.data_but_Click);
            // 
            // label_name
            // 
            resources.ApplyResources(this.label_name, "label_name");
            this.label_name.ForeColor = System.Drawing.Color.White;
            this.label_name.Name = "label_name";
            this.toolTip_plan.SetToolTip(this.label_name, resources.GetString("label_name.ToolTip"));
            this.label_name.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_data_label_MouseDown);
            // 
            // label_data_1
            // 
            resources.ApplyResources(this.label_data_1, "label_data_1");
            this.label_data_1.ForeColor = System.Drawing.Color.White;
            this.label_data_1.Name = "label_data_1";
            this.toolTip_plan.SetToolTip(this.label_data_1, resources.GetString("label_data_1.ToolTip"));
            this.label_data_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_data_label_MouseDown);
            // 
            // panel_data_title
            // 
            resources.ApplyResources(this.panel_data_title, "panel_data_title");
            this.panel_data_title.Controls.Add(this.label10);
            this.panel_data_title.Controls.Add(this.label9);
            this.panel_data_title.Controls.Add(this.label7);
            this.panel_data_title.Name = "panel_data_title";
            this.toolTip_plan.SetToolTip(this.panel_data_title, resources.GetString("panel_data_title.ToolTip"));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Name = "label10";
            this.toolTip_plan.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Name = "label9";
            this.toolTip_plan.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Name = "label7";
            this.toolTip_plan.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // panel_data_flag
            // 
            resources.ApplyResources(this.panel_data_flag, "panel_data_flag");
            this.panel_data_flag.BackColor = System.Drawing.Color.Transparent;
            this.panel_data_flag.Controls.Add(this.panel_data_flag_but);
            this.panel_data_flag.Name = "panel_data_flag";
            this.toolTip_plan.SetToolTip(this.panel_data_flag, resources.GetString("panel_data_flag.ToolTip"));
            this.panel_data_flag.SizeChanged += new System.EventHandler(this.panel_data_flag_SizeChanged);
            // 
            // panel_data_flag_but
            // 
            resources.ApplyResources(this.panel_data_flag_but, "panel_data_flag_but");
            this.panel_data_flag_but.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.panel_data_flag_but.BackgroundImage = global::LormeVel.Properties.Resources.fold_1;
            this.panel_data_flag_but.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_data_flag_but.Name = "panel_data_flag_but";
            this.toolTip_plan.SetToolTip(this.panel_data_flag_but, resources.GetString("panel_data_flag_but.ToolTip"));
            this.panel_data_flag_but.Click += new System.EventHandler(this.panel_data_flag_Click);
            // 
            // panel_chart_left
            // 
            resources.ApplyResources(this.panel_chart_left, "panel_chart_left");
            this.panel_chart_left.Controls.Add(this.panel_but_axis);
            this.panel_chart_left.Controls.Add(this.panel_but_mark);
            this.panel_chart_left.Controls.Add(this.panel_x_up);
            this.panel_chart_left.Controls.Add(this.panel_x_down);
            this.panel_chart_left.Controls.Add(this.panel_x_shrink);
            this.panel_chart_left.Controls.Add(this.panel_x_zoom);
            this.panel_chart_left.Name = "panel_chart_left";
            this.toolTip_plan.SetToolTip(this.panel_chart_left, resources.GetString("panel_chart_left.ToolTip"));
            // 
            // panel_but_axis
            // 
            resources.ApplyResources(this.panel_but_axis, "panel_but_axis");
            this.panel_but_axis.BackgroundImage = global::LormeVel.Properties.Resources.rename;
            this.panel_but_axis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_but_axis.Name = "panel_but_axis";
            this.toolTip_plan.SetToolTip(this.panel_but_axis, resources.GetString("panel_but_axis.ToolTip"));
            this.panel_but_axis.Click += new System.EventHandler(this.panel_but_axis_Click);
            // 
            // panel_but_mark
            // 
            resources.ApplyResources(this.panel_but_mark, "panel_but_mark");
            this.panel_but_mark.BackgroundImage = global::LormeVel.Properties.Resources.x_mark_select;
            this.panel_but_mark.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_but_mark.Name = "panel_but_mark";
            this.toolTip_plan.SetToolTip(this.panel_but_mark, resources.GetString("panel_but_mark.ToolTip"));
            this.panel_but_mark.Click += new System.EventHandler(this.panel_but_mark_Click);
            // 
            // panel_x_up
            // 
            resources.ApplyResources(this.panel_x_up, "panel_x_up");
            this.panel_x_up.BackgroundImage = global::LormeVel.Properties.Resources.up;
            this.panel_x_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_x_up.Name = "panel_x_up";
            this.toolTip_plan.SetToolTip(this.panel_x_up, resources.GetString("panel_x_up.ToolTip"));
            this.panel_x_up.Click += new System.EventHandler(this.button_x_up_Click);
            // 
            // panel_x_down
            // 
            resources.ApplyResources(this.panel_x_down, "panel_x_down");
            this.panel_x_down.BackgroundImage = global::LormeVel.Properties.Resources.down;
            this.panel_x_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_x_down.Name = "panel_x_down";
            this.toolTip_plan.SetToolTip(this.panel_x_down, resources.GetString("panel_x_down.ToolTip"));
            this.panel_x_down.Click += new System.EventHandler(this.button_x_down_Click);
            // 
            // panel_x_shrink
            // 
            resources.ApplyResources(this.panel_x_shrink, "panel_x_shrink");
            this.panel_x_shrink.BackgroundImage = global::LormeVel.Properties.Resources.shrink;
            this.panel_x_shrink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_x_shrink.Name = "panel_x_shrink";
            this.toolTip_plan.SetToolTip(this.panel_x_shrink, resources.GetString("panel_x_shrink.ToolTip"));
            this.panel_x_shrink.Click += new System.EventHandler(this.button_x_shrink_Click);
            // 
            // panel_x_zoom
            // 
            resources.ApplyResources(this.panel_x_zoom, "panel_x_zoom");
            this.panel_x_zoom.BackgroundImage = global::LormeVel.Properties.Resources.zoom;
            this.panel_x_zoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_x_zoom.Name = "panel_x_zoom";
            this.toolTip_plan.SetToolTip(this.panel_x_zoom, resources.GetString("panel_x_zoom.ToolTip"));
            this.panel_x_zoom.Click += new System.EventHandler(this.button_x_zoom_Click);
            // 
            // panel_Bottom
            // 
            resources.ApplyResources(this.panel_Bottom, "panel_Bottom");
            this.panel_Bottom.Controls.Add(this.but_60M);
            this.panel_Bottom.Controls.Add(this.but_30M);
            this.panel_Bottom.Controls.Add(this.but_10M);
            this.panel_Bottom.Controls.Add(this.but_5M);
            this.panel_Bottom.Controls.Add(this.but_1M);
            this.panel_Bottom.Controls.Add(this.panel24);
            this.panel_Bottom.Controls.Add(this.start_time);
            this.panel_Bottom.Name = "panel_Bottom";
            this.toolTip_plan.SetToolTip(this.panel_Bottom, resources.GetString("panel_Bottom.ToolTip"));
            // 
            // but_60M
            // 
            resources.ApplyResources(this.but_60M, "but_60M");
            this.but_60M.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.but_60M.ForeColor = System.Drawing.Color.White;
            this.but_60M.Name = "but_60M";
            this.toolTip_plan.SetToolTip(this.but_60M, resources.GetString("but_60M.ToolTip"));
            this.but_60M.UseVisualStyleBackColor = true;
            this.but_60M.Click += new System.EventHandler(this.but_60M_Click);
            // 
            // but_30M
            // 
            resources.ApplyResources(this.but_30M, "but_30M");
            this.but_30M.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.but_30M.ForeColor = System.Drawing.Color.White;
            this.but_30M.Name = "but_30M";
            this.toolTip_plan.SetToolTip(this.but_30M, resources.GetString("but_30M.ToolTip"));
            this.but_30M.UseVisualStyleBackColor = true;
            this.but_30M.Click += new System.EventHandler(this.but_30M_Click);
            // 
            // but_10M
            // 
            resources.ApplyResources(this.but_10M, "but_10M");
            this.but_10M.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.but_10M.ForeColor = System.Drawing.Color.White;
            this.but_10M.Name = "but_10M";
            this.toolTip_plan.SetToolTip(this.but_10M, resources.GetString("but_10M.ToolTip"));
            this.but_10M.UseVisualStyleBackColor = true;
            this.but_10M.Click += new System.EventHandler(this.but_10M_Click);
            // 
            // but_5M
            // 
            resources.ApplyResources(this.but_5M, "but_5M");
            this.but_5M.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.but_5M.ForeColor = System.Drawing.Color.White;
            this.but_5M.Name = "but_5M";
            this.toolTip_plan.SetToolTip(this.but_5M, resources.GetString("but_5M.ToolTip"));
            this.but_5M.UseVisualStyleBackColor = true;
            this.but_5M.Click += new System.EventHandler(this.but_5M_Click);
            // 
            // but_1M
            // 
            resources.ApplyResources(this.but_1M, "but_1M");
            this.but_1M.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.but_1M.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.but_1M.ForeColor = System.Drawing.Color.White;
            this.but_1M.Name = "but_1M";
            this.toolTip_plan.SetToolTip(this.but_1M, resources.GetString("but_1M.ToolTip"));
            this.but_1M.UseVisualStyleBackColor = false;
            this.but_1M.Click += new System.EventHandler(this.but_1M_Click);
            // 
            // panel24
            // 
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Controls.Add(this.end_time);
            this.panel24.Name = "panel24";
            this.toolTip_plan.SetToolTip(this.panel24, resources.GetString("panel24.ToolTip"));
            // 
            // end_time
            // 
            resources.ApplyResources(this.end_time, "end_time");
            this.end_time.ForeColor = System.Drawing.Color.White;
            this.end_time.Name = "end_time";
            this.toolTip_plan.SetToolTip(this.end_time, resources.GetString("end_time.ToolTip"));
            // 
            // start_time
            // 
            resources.ApplyResources(this.start_time, "start_time");
            this.start_time.ForeColor = System.Drawing.Color.White;
            this.start_time.Name = "start_time";
            this.toolTip_plan.SetToolTip(this.start_time, resources.GetString("start_time.ToolTip"));
            // 
            // panel_left
            // 
            resources.ApplyResources(this.panel_left, "panel_left");
            this.panel_left.Controls.Add(this.panel5);
            this.panel_left.Controls.Add(this.panel6);
            this.panel_left.Controls.Add(this.panel7);
            this.panel_left.Name = "panel_left";
            this.toolTip_plan.SetToolTip(this.panel_left, resources.GetString("panel_left.ToolTip"));
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Controls.Add(this.panel_chart_sett);
            this.panel5.Controls.Add(this.panel_chart_design);
            this.panel5.Name = "panel5";
            this.toolTip_plan.SetToolTip(this.panel5, resources.GetString("panel5.ToolTip"));
            // 
            // panel_chart_sett
            // 
            resources.ApplyResources(this.panel_chart_sett, "panel_chart_sett");
            this.panel_chart_sett.Controls.Add(this.label_but_sett);
            this.panel_chart_sett.Name = "panel_chart_sett";
            this.toolTip_plan.SetToolTip(this.panel_chart_sett, resources.GetString("panel_chart_sett.ToolTip"));
            // 
            // label_but_sett
            // 
            resources.ApplyResources(this.label_but_sett, "label_but_sett");
            this.label_but_sett.BackColor = System.Drawing.Color.Transparent;
            this.label_but_sett.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_but_sett.ForeColor = System.Drawing.Color.White;
            this.label_but_sett.Name = "label_but_sett";
            this.toolTip_plan.SetToolTip(this.label_but_sett, resources.GetString("label_but_sett.ToolTip"));
            this.label_but_sett.Click += new System.EventHandler(this.panel_sett_Click);
            this.label_but_sett.MouseEnter += new System.EventHandler(this.label_sett_MouseEnter);
            this.label_but_sett.MouseLeave += new System.EventHandler(this.label_sett_MouseLeave);
            // 
            // panel_chart_design
            // 
            resources.ApplyResources(this.panel_chart_design, "panel_chart_design");
            this.panel_chart_design.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(37)))), ((int)(((byte)(70)))));
            this.panel_chart_design.Controls.Add(this.label_but_chart);
            this.panel_chart_design.Name = "panel_chart_design";
            this.toolTip_plan.SetToolTip(this.panel_chart_design, resources.GetString("panel_chart_design.ToolTip"));
            // 
            // label_but_chart
            // 
            resources.ApplyResources(this.label_but_chart, "label_but_chart");
            this.label_but_chart.BackColor = System.Drawing.Color.Transparent;
            this.label_but_chart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_but_chart.ForeColor = System.Drawing.Color.White;
            this.label_but_chart.Name = "label_but_chart";
            this.toolTip_plan.SetToolTip(this.label_but_chart, resources.GetString("label_but_chart.ToolTip"));
            this.label_but_chart.Click += new System.EventHandler(this.but_cancel_Click);
            this.label_but_chart.MouseEnter += new System.EventHandler(this.label_sett_MouseEnter);
            this.label_but_chart.MouseLeave += new System.EventHandler(this.label_sett_MouseLeave);
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(27)))), ((int)(((byte)(60)))));
            this.panel6.Controls.Add(this.panel20);
            this.panel6.Controls.Add(this.panel19);
            this.panel6.Controls.Add(this.panel18);
            this.panel6.Name = "panel6";
            this.toolTip_plan.SetToolTip(this.panel6, resources.GetString("panel6.ToolTip"));
            // 
            // panel20
            // 
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Controls.Add(this.panel_pic);
            this.panel20.Controls.Add(this.label_show_pic);
            this.panel20.Name = "panel20";
            this.toolTip_plan.SetToolTip(this.panel20, resources.GetString("panel20.ToolTip"));
            // 
            // panel_pic
            // 
            resources.ApplyResources(this.panel_pic, "panel_pic");
            this.panel_pic.BackgroundImage = global::LormeVel.Properties.Resources.pic;
            this.panel_pic.Name = "panel_pic";
            this.toolTip_plan.SetToolTip(this.panel_pic, resources.GetString("panel_pic.ToolTip"));
            // 
            // label_show_pic
            // 
            resources.ApplyResources(this.label_show_pic, "label_show_pic");
            this.label_show_pic.ForeColor = System.Drawing.Color.White;
            this.label_show_pic.Name = "label_show_pic";
            this.toolTip_plan.SetToolTip(this.label_show_pic, resources.GetString("label_show_pic.ToolTip"));
            // 
            // panel19
            // 
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Controls.Add(this.panel_frequency);
            this.panel19.Controls.Add(this.label_show_sampling);
            this.panel19.Name = "panel19";
            this.toolTip_plan.SetToolTip(this.panel19, resources.GetString("panel19.ToolTip"));
            // 
            // panel_frequency
            // 
            resources.ApplyResources(this.panel_frequency, "panel_frequency");
            this.panel_frequency.BackgroundImage = global::LormeVel.Properties.Resources.frenquency;
            this.panel_frequency.Name = "panel_frequency";
            this.toolTip_plan.SetToolTip(this.panel_frequency, resources.GetString("panel_frequency.ToolTip"));
            // 
            // label_show_sampling
            // 
            resources.ApplyResources(this.label_show_sampling, "label_show_sampling");
            this.label_show_sampling.ForeColor = System.Drawing.Color.White;
            this.label_show_sampling.Name = "label_show_sampling";
            this.toolTip_plan.SetToolTip(this.label_show_sampling, resources.GetString("label_show_sampling.ToolTip"));
            // 
            // panel18
            // 
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Controls.Add(this.panel_temp);
            this.panel18.Controls.Add(this.label_show_temp);
            this.panel18.Name = "panel18";
            this.toolTip_plan.SetToolTip(this.panel18, resources.GetString("panel18.ToolTip"));
            // 
            // panel_temp
            // 
            resources.ApplyResources(this.panel_temp, "panel_temp");
            this.panel_temp.BackgroundImage = global::LormeVel.Properties.Resources.Temperature;
            this.panel_temp.Name = "panel_temp";
            this.toolTip_plan.SetToolTip(this.panel_temp, resources.GetString("panel_temp.ToolTip"));
            // 
            // label_show_temp
            // 
            resources.ApplyResources(this.label_show_temp, "label_show_temp");
            this.label_show_temp.ForeColor = System.Drawing.Color.White;
            this.label_show_temp.Name = "label_show_temp";
            this.toolTip_plan.SetToolTip(this.label_show_temp, resources.GetString("label_show_temp.ToolTip"));
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(27)))), ((int)(((byte)(60)))));
            this.panel7.Controls.Add(this.panel21);
            this.panel7.Controls.Add(this.panel23);
            this.panel7.Controls.Add(this.panel22);
            this.panel7.Name = "panel7";
            this.toolTip_plan.SetToolTip(this.panel7, resources.GetString("panel7.ToolTip"));
            // 
            // panel21
            // 
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Controls.Add(this.panel_save);
            this.panel21.Controls.Add(this.label_time);
            this.panel21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel21.Name = "panel21";
            this.toolTip_plan.SetToolTip(this.panel21, resources.GetString("panel21.ToolTip"));
            this.panel21.Click += new System.EventHandler(this.button_save_Click);
            this.panel21.MouseEnter += new System.EventHandler(this.panel_select_MouseEnter);
            this.panel21.MouseLeave += new System.EventHandler(this.panel_select_MouseLeave);
            // 
            // panel_save
            // 
            resources.ApplyResources(this.panel_save, "panel_save");
            this.panel_save.BackgroundImage = global::LormeVel.Properties.Resources.save;
            this.panel_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_save.Name = "panel_save";
            this.toolTip_plan.SetToolTip(this.panel_save, resources.GetString("panel_save.ToolTip"));
            this.panel_save.Click += new System.EventHandler(this.button_save_Click);
            this.panel_save.MouseEnter += new System.EventHandler(this.but_select_MouseEnter);
            this.panel_save.MouseLeave += new System.EventHandler(this.but_select_MouseLeave);
            // 
            // label_time
            // 
            resources.ApplyResources(this.label_time, "label_time");
            this.label_time.BackColor = System.Drawing.Color.Transparent;
            this.label_time.ForeColor = System.Drawing.Color.White;
            this.label_time.Name = "label_time";
            this.toolTip_plan.SetToolTip(this.label_time, resources.GetString("label_time.ToolTip"));
            this.label_time.Click += new System.EventHandler(this.button_save_Click);
            this.label_time.MouseEnter += new System.EventHandler(this.but_select_MouseEnter);
            this.label_time.MouseLeave += new System.EventHandler(this.but_select_MouseLeave);
            // 
            // panel23
            // 
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.Controls.Add(this.panel_open_task);
            this.panel23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel23.Name = "panel23";
            this.toolTip_plan.SetToolTip(this.panel23, resources.GetString("panel23.ToolTip"));
            this.panel23.Click += new System.EventHandler(this.but_open_task_Click);
            this.panel23.MouseEnter += new System.EventHandler(this.panel_select_MouseEnter);
            this.panel23.MouseLeave += new System.EventHandler(this.panel_select_MouseLeave);
            // 
            // panel_open_task
            // 
            resources.ApplyResources(this.panel_open_task, "panel_open_task");
            this.panel_open_task.BackgroundImage = global::LormeVel.Properties.Resources.folder;
            this.panel_open_task.Name = "panel_open_task";
            this.toolTip_plan.SetToolTip(this.panel_open_task, resources.GetString("panel_open_task.ToolTip"));
            this.panel_open_task.Click += new System.EventHandler(this.but_open_task_Click);
            this.panel_open_task.MouseEnter += new System.EventHandler(this.but_select_MouseEnter);
            this.panel_open_task.MouseLeave += new System.EventHandler(this.but_select_MouseLeave);
            // 
            // panel22
            // 
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.Controls.Add(this.panel_reset);
            this.panel22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel22.Name = "panel22";
            this.toolTip_plan.SetToolTip(this.panel22, resources.GetString("panel22.ToolTip"));
            this.panel22.Click += new System.EventHandler(this.but_clear_time_Click);
            this.panel22.MouseEnter += new System.EventHandler(this.panel_select_MouseEnter);
            this.panel22.MouseLeave += new System.EventHandler(this.panel_select_MouseLeave);
            // 
            // panel_reset
            // 
            resources.ApplyResources(this.panel_reset, "panel_reset");
            this.panel_reset.BackgroundImage = global::LormeVel.Properties.Resources.reset;
            this.panel_reset.Name = "panel_reset";
            this.toolTip_plan.SetToolTip(this.panel_reset, resources.GetString("panel_reset.ToolTip"));
            this.panel_reset.Click += new System.EventHandler(this.but_clear_time_Click);
            this.panel_reset.MouseEnter += new System.EventHandler(this.but_select_MouseEnter);
            this.panel_reset.MouseLeave += new System.EventHandler(this.but_select_MouseLeave);
            // 
            // tabPage_setting
            // 
            resources.ApplyResources(this.tabPage_setting, "tabPage_setting");
            this.tabPage_setting.Controls.Add(this.panel_sett_fill);
            this.tabPage_setting.Name = "tabPage_setting";
            this.toolTip_plan.SetToolTip(this.tabPage_setting, resources.GetString("tabPage_setting.ToolTip"));
            this.tabPage_setting.UseVisualStyleBackColor = true;
            // 
            // panel_sett_fill
            // 
            resources.ApplyResources(this.panel_sett_fill, "panel_sett_fill");
            this.panel_sett_fill.Controls.Add(this.panel_sett_r);
            this.panel_sett_fill.Controls.Add(this.panel2);
            this.panel_sett_fill.Controls.Add(this.label_sett_unit);
            this.panel_sett_fill.Name = "panel_sett_fill";
            this.toolTip_plan.SetToolTip(this.panel_sett_fill, resources.GetString("panel_sett_fill.ToolTip"));
            // 
            // panel_sett_r
            // 
            resources.ApplyResources(this.panel_sett_r, "panel_sett_r");
            this.panel_sett_r.Controls.Add(this.panel_boxs);
            this.panel_sett_r.Controls.Add(this.panel_box_top);
            this.panel_sett_r.Controls.Add(this.panel_box_bottom);
            this.panel_sett_r.Name = "panel_sett_r";
            this.toolTip_plan.SetToolTip(this.panel_sett_r, resources.GetString("panel_sett_r.ToolTip"));
            // 
            // panel_boxs
            // 
            resources.ApplyResources(this.panel_boxs, "panel_boxs");
            this.panel_boxs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.panel_boxs.Controls.Add(this.panel25);
            this.panel_boxs.Controls.Add(this.panel_global);
            this.panel_boxs.Name = "panel_boxs";
            this.toolTip_plan.SetToolTip(this.panel_boxs, resources.GetString("panel_boxs.ToolTip"));
            // 
            // panel25
            // 
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Controls.Add(this.checkBox_show_all);
            this.panel25.Controls.Add(this.checkBox_h_temp);
            this.panel25.Controls.Add(this.textBox_h_temp);
            this.panel25.Name = "panel25";
            this.panel25.Tag = "-1";
            this.toolTip_plan.SetToolTip(this.panel25, resources.GetString("panel25.ToolTip"));
            // 
            // checkBox_show_all
            // 
            resources.ApplyResources(this.checkBox_show_all, "checkBox_show_all");
            this.checkBox_show_all.ForeColor = System.Drawing.Color.White;
            this.checkBox_show_all.Name = "checkBox_show_all";
            this.checkBox_show_all.Tag = "-1";
            this.toolTip_plan.SetToolTip(this.checkBox_show_all, resources.GetString("checkBox_show_all.ToolTip"));
            this.checkBox_show_all.UseVisualStyleBackColor = true;
            this.checkBox_show_all.CheckedChanged += new System.EventHandler(this.checkBox_show_all_CheckedChanged);
            // 
            // checkBox_h_temp
            // 
            resources.ApplyResources(this.checkBox_h_temp, "checkBox_h_temp");
            this.checkBox_h_temp.ForeColor = System.Drawing.Color.White;
            this.checkBox_h_temp.Name = "checkBox_h_temp";
            this.checkBox_h_temp.Tag = "-1";
            this.toolTip_plan.SetToolTip(this.checkBox_h_temp, resources.GetString("checkBox_h_temp.ToolTip"));
            this.checkBox_h_temp.UseVisualStyleBackColor = true;
            this.checkBox_h_temp.CheckedChanged += new System.EventHandler(this.checkBox_h_temp_CheckedChanged);
            // 
            // textBox_h_temp
            // 
            resources.ApplyResources(this.textBox_h_temp, "textBox_h_temp");
            this.textBox_h_temp.BorderColor = System.Drawing.Color.White;
            this.textBox_h_temp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_h_temp.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.textBox_h_temp.Name = "textBox_h_temp";
            this.toolTip_plan.SetToolTip(this.textBox_h_temp, resources.GetString("textBox_h_temp.ToolTip"));
            this.textBox_h_temp.TextChanged += new System.EventHandler(this.textBox_h_temp_TextChanged);
            // 
            // panel_global
            // 
            resources.ApplyResources(this.panel_global, "panel_global");
            this.panel_global.Controls.Add(this.label__global);
            this.panel_global.Controls.Add(this.checkBox_show_global);
            this.panel_global.Controls.Add(this.checkBox_pic_global);
            this.panel_global.Controls.Add(this.temp_val_global);
            this.panel_global.Controls.Add(this.panel_color_global);
            this.panel_global.Name = "panel_global";
            this.panel_global.Tag = "60";
            this.toolTip_plan.SetToolTip(this.panel_global, resources.GetString("panel_global.ToolTip"));
            // 
            // label__global
            // 
            resources.ApplyResources(this.label__global, "label__global");
            this.label__global.ForeColor = System.Drawing.Color.White;
            this.label__global.Name = "label__global";
            this.toolTip_plan.SetToolTip(this.label__global, resources.GetString("label__global.ToolTip"));
            // 
            // checkBox_show_global
            // 
            resources.ApplyResources(this.checkBox_show_global, "checkBox_show_global");
            this.checkBox_show_global.ForeColor = System.Drawing.Color.White;
            this.checkBox_show_global.Name = "checkBox_show_global";
            this.toolTip_plan.SetToolTip(this.checkBox_show_global, resources.GetString("checkBox_show_global.ToolTip"));
            this.checkBox_show_global.UseVisualStyleBackColor = true;
            this.checkBox_show_global.CheckedChanged += new System.EventHandler(this.checkBox_show_global_CheckedChanged);
            // 
            // checkBox_pic_global
            // 
            resources.ApplyResources(this.checkBox_pic_global, "checkBox_pic_global");
            this.checkBox_pic_global.ForeColor = System.Drawing.Color.White;
            this.checkBox_pic_global.Name = "checkBox_pic_global";
            this.toolTip_plan.SetToolTip(this.checkBox_pic_global, resources.GetString("checkBox_pic_global.ToolTip"));
            this.checkBox_pic_global.UseVisualStyleBackColor = true;
            this.checkBox_pic_global.CheckedChanged += new System.EventHandler(this.checkBox_pic_global_CheckedChanged);
            // 
            // temp_val_global
            // 
            resources.ApplyResources(this.temp_val_global, "temp_val_global");
            this.temp_val_global.BorderColor = System.Drawing.Color.White;
            this.temp_val_global.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.temp_val_global.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.temp_val_global.Name = "temp_val_global";
            this.toolTip_plan.SetToolTip(this.temp_val_global, resources.GetString("temp_val_global.ToolTip"));
            // 
            // panel_color_global
            // 
            resources.ApplyResources(this.panel_color_global, "panel_color_global");
            this.panel_color_global.BackColor = System.Drawing.Color.Red;
            this.panel_color_global.Name = "panel_color_global";
            this.panel_color_global.Tag = "60";
            this.toolTip_plan.SetToolTip(this.panel_color_global, resources.GetString("panel_color_global.ToolTip"));
            this.panel_color_global.Click += new System.EventHandler(this.checkBox_show_color_Click);
            // 
            // panel_box_top
            // 
            resources.ApplyResources(this.panel_box_top, "panel_box_top");
            this.panel_box_top.Controls.Add(this.label2);
            this.panel_box_top.Controls.Add(this.label6);
            this.panel_box_top.Controls.Add(this.label8);
            this.panel_box_top.Name = "panel_box_top";
            this.toolTip_plan.SetToolTip(this.panel_box_top, resources.GetString("panel_box_top.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            this.toolTip_plan.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Name = "label6";
            this.toolTip_plan.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Name = "label8";
            this.toolTip_plan.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // panel_box_bottom
            // 
            resources.ApplyResources(this.panel_box_bottom, "panel_box_bottom");
            this.panel_box_bottom.Controls.Add(this.but_cancel);
            this.panel_box_bottom.Controls.Add(this.but_ok);
            this.panel_box_bottom.Name = "panel_box_bottom";
            this.toolTip_plan.SetToolTip(this.panel_box_bottom, resources.GetString("panel_box_bottom.ToolTip"));
            // 
            // but_cancel
            // 
            resources.ApplyResources(this.but_cancel, "but_cancel");
            this.but_cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(37)))), ((int)(((byte)(70)))));
            this.but_cancel.FlatAppearance.BorderSize = 0;
            this.but_cancel.ForeColor = System.Drawing.Color.White;
            this.but_cancel.Name = "but_cancel";
            this.toolTip_plan.SetToolTip(this.but_cancel, resources.GetString("but_cancel.ToolTip"));
            this.but_cancel.UseVisualStyleBackColor = false;
            this.but_cancel.Click += new System.EventHandler(this.but_cancel_Click);
            // 
            // but_ok
            // 
            resources.ApplyResources(this.but_ok, "but_ok");
            this.but_ok.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(37)))), ((int)(((byte)(70)))));
            this.but_ok.FlatAppearance.BorderSize = 0;
            this.but_ok.ForeColor = System.Drawing.Color.White;
            this.but_ok.Name = "but_ok";
            this.toolTip_plan.SetToolTip(this.but_ok, resources.GetString("but_ok.ToolTip"));
            this.but_ok.UseVisualStyleBackColor = false;
            this.but_ok.Click += new System.EventHandler(this.but_ok_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.panel2.Controls.Add(this.textBox_val);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.comboBoxUnit);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Name = "panel2";
            this.toolTip_plan.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
            // 
            // textBox_val
            // 
            resources.ApplyResources(this.textBox_val, "textBox_val");
            this.textBox_val.BorderColor = System.Drawing.Color.White;
            this.textBox_val.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_val.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.textBox_val.Name = "textBox_val";
            this.toolTip_plan.SetToolTip(this.textBox_val, resources.GetString("textBox_val.ToolTip"));
            this.textBox_val.TextChanged += new System.EventHandler(this.textBox_val_TextChanged);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Name = "label11";
            this.toolTip_plan.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.groupBox1.Controls.Add(this.radioButton_max);
            this.groupBox1.Controls.Add(this.radioButton_avg);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.toolTip_plan.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox1_Paint);
            // 
            // radioButton_max
            // 
            resources.ApplyResources(this.radioButton_max, "radioButton_max");
            this.radioButton_max.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_max.Checked = true;
            this.radioButton_max.ForeColor = System.Drawing.Color.White;
            this.radioButton_max.Name = "radioButton_max";
            this.radioButton_max.TabStop = true;
            this.toolTip_plan.SetToolTip(this.radioButton_max, resources.GetString("radioButton_max.ToolTip"));
            this.radioButton_max.UseVisualStyleBackColor = false;
            this.radioButton_max.CheckedChanged += new System.EventHandler(this.radioButton_max_CheckedChanged);
            // 
            // radioButton_avg
            // 
            resources.ApplyResources(this.radioButton_avg, "radioButton_avg");
            this.radioButton_avg.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_avg.ForeColor = System.Drawing.Color.White;
            this.radioButton_avg.Name = "radioButton_avg";
            this.radioButton_avg.TabStop = true;
            this.toolTip_plan.SetToolTip(this.radioButton_avg, resources.GetString("radioButton_avg.ToolTip"));
            this.radioButton_avg.UseVisualStyleBackColor = false;
            this.radioButton_avg.CheckedChanged += new System.EventHandler(this.radioButton_avg_CheckedChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Name = "label3";
            this.toolTip_plan.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // comboBoxUnit
            // 
            resources.ApplyResources(this.comboBoxUnit, "comboBoxUnit");
            this.comboBoxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnit.FormattingEnabled = true;
            this.comboBoxUnit.Items.AddRange(new object[] {
            resources.GetString("comboBoxUnit.Items"),
            resources.GetString("comboBoxUnit.Items1")});
            this.comboBoxUnit.Name = "comboBoxUnit";
            this.toolTip_plan.SetToolTip(this.comboBoxUnit, resources.GetString("comboBoxUnit.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Name = "label4";
            this.toolTip_plan.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // label_sett_unit
            // 
            resources.ApplyResources(this.label_sett_unit, "label_sett_unit");
            this.label_sett_unit.ForeColor = System.Drawing.Color.White;
            this.label_sett_unit.Name = "label_sett_unit";
            this.toolTip_plan.SetToolTip(this.label_sett_unit, resources.GetString("label_sett_unit.ToolTip"));
            // 
            // panel_form_right
            // 
            resources.ApplyResources(this.panel_form_right, "panel_form_right");
            this.panel_form_right.Controls.Add(this.panel_form_right_t);
            this.panel_form_right.Controls.Add(this.panel_form_right_b);
            this.panel_form_right.Name = "panel_form_right";
            this.toolTip_plan.SetToolTip(this.panel_form_right, resources.GetString("panel_form_right.ToolTip"));
            this.panel_form_right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_title_r_MouseDown);
            this.panel_form_right.MouseEnter += new System.EventHandler(this.panel_title_r_MouseEnter);
            // 
            // panel_form_right_t
            // 
            resources.ApplyResources(this.panel_form_right_t, "panel_form_right_t");
            this.panel_form_right_t.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            this.panel_form_right_t.Name = "panel_form_right_t";
            this.toolTip_plan.SetToolTip(this.panel_form_right_t, resources.GetString("panel_form_right_t.ToolTip"));
            this.panel_form_right_t.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_top_r_MouseDown);
            // 
            // panel_form_right_b
            // 
            resources.ApplyResources(this.panel_form_right_b, "panel_form_right_b");
            this.panel_form_right_b.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panel_form_right_b.Name = "panel_form_right_b";
            this.toolTip_plan.SetToolTip(this.panel_form_right_b, resources.GetString("panel_form_right_b.ToolTip"));
            this.panel_form_right_b.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_title_b_r_MouseDown);
            // 
            // panel_form_bottom
            // 
            resources.ApplyResources(this.panel_form_bottom, "panel_form_bottom");
            this.panel_form_bottom.Controls.Add(this.panel_title_b_l);
            this.panel_form_bottom.Controls.Add(this.panel_title_b_r);
            this.panel_form_bottom.Name = "panel_form_bottom";
            this.toolTip_plan.SetToolTip(this.panel_form_bottom, resources.GetString("panel_form_bottom.ToolTip"));
            this.panel_form_bottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_title_b_MouseDown);
            this.panel_form_bottom.MouseEnter += new System.EventHandler(this.panel_title_b_MouseEnter);
            // 
            // panel_title_b_l
            // 
            resources.ApplyResources(this.panel_title_b_l, "panel_title_b_l");
            this.panel_title_b_l.Name = "panel_title_b_l";
            this.toolTip_plan.SetToolTip(this.panel_title_b_l, resources.GetString("panel_title_b_l.ToolTip"));
            this.panel_title_b_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_title_b_l_MouseDown);
            this.panel_title_b_l.MouseEnter += new System.EventHandler(this.panel_title_b_l_MouseEnter);
            // 
            // panel_title_b_r
            // 
            resources.ApplyResources(this.panel_title_b_r, "panel_title_b_r");
            this.panel_title_b_r.Name = "panel_title_b_r";
            this.toolTip_plan.SetToolTip(this.panel_title_b_r, resources.GetString("panel_title_b_r.ToolTip"));
            this.panel_title_b_r.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_title_b_r_MouseDown);
            this.panel_title_b_r.MouseEnter += new System.EventHandler(this.panel_title_b_r_MouseEnter);
            // 
            // panel29
            // 
            resources.ApplyResources(this.panel29, "panel29");
            this.panel29.Controls.Add(this.panel_title_fill);
            this.panel29.Name = "panel29";
            this.toolTip_plan.SetToolTip(this.panel29, resources.GetString("panel29.ToolTip"));
            // 
            // panel_form_top
            // 
            resources.ApplyResources(this.panel_form_top, "panel_form_top");
            this.panel_form_top.Controls.Add(this.panel_form_top_l);
            this.panel_form_top.Controls.Add(this.panel_form_top_r);
            this.panel_form_top.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.panel_form_top.Name = "panel_form_top";
            this.toolTip_plan.SetToolTip(this.panel_form_top, resources.GetString("panel_form_top.ToolTip"));
            this.panel_form_top.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_top_MouseDown);
            // 
            // panel_form_top_l
            // 
            resources.ApplyResources(this.panel_form_top_l, "panel_form_top_l");
            this.panel_form_top_l.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panel_form_top_l.Name = "panel_form_top_l";
            this.toolTip_plan.SetToolTip(this.panel_form_top_l, resources.GetString("panel_form_top_l.ToolTip"));
            this.panel_form_top_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_top_l_MouseDown);
            // 
            // panel_form_top_r
            // 
            resources.ApplyResources(this.panel_form_top_r, "panel_form_top_r");
            this.panel_form_top_r.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            this.panel_form_top_r.Name = "panel_form_top_r";
            this.toolTip_plan.SetToolTip(this.panel_form_top_r, resources.GetString("panel_form_top_r.ToolTip"));
            this.panel_form_top_r.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_top_r_MouseDown);
            // 
            // panel_form_left
            // 
            resources.ApplyResources(this.panel_form_left, "panel_form_left");
            this.panel_form_left.Controls.Add(this.panel_form_left_t);
            this.panel_form_left.Controls.Add(this.panel_form_left_b);
            this.panel_form_left.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.panel_form_left.Name = "panel_form_left";
            this.toolTip_plan.SetToolTip(this.panel_form_left, resources.GetString("panel_form_left.ToolTip"));
            this.panel_form_left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_left_MouseDown);
            // 
            // panel_form_left_t
            // 
            resources.ApplyResources(this.panel_form_left_t, "panel_form_left_t");
            this.panel_form_left_t.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panel_form_left_t.Name = "panel_form_left_t";
            this.toolTip_plan.SetToolTip(this.panel_form_left_t, resources.GetString("panel_form_left_t.ToolTip"));
            this.panel_form_left_t.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_form_top_l_MouseDown);
            // 
            // panel_form_left_b
            // 
            resources.ApplyResources(this.panel_form_left_b, "panel_form_left_b");
            this.panel_form_left_b.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            this.panel_form_left_b.Name = "panel_form_left_b";
            this.toolTip_plan.SetToolTip(this.panel_form_left_b, resources.GetString("panel_form_left_b.ToolTip"));
            this.panel_form_left_b.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_title_b_l_MouseDown);
            // 
            // panel_form_fill
            // 
            resources.ApplyResources(this.panel_form_fill, "panel_form_fill");
            this.panel_form_fill.Controls.Add(this.panel29);
            this.panel_form_fill.Controls.Add(this.panel_top);
            this.panel_form_fill.Name = "panel_form_fill";
            this.toolTip_plan.SetToolTip(this.panel_form_fill, resources.GetString("panel_form_fill.ToolTip"));
            // 
            // PlanChartForm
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
            this.Name = "PlanChartForm";
            this.toolTip_plan.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PlanChartForm_FormClosing);
            this.Load += new System.EventHandler(this.PlanChartForm_Load);
            this.LocationChanged += new System.EventHandler(this.PlanChartForm_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.PlanChartForm_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.PlanChartForm_Paint);
            this.panel_top.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel_title_fill.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.myTabControl_fill.ResumeLayout(false);
            this.tabPage_view.ResumeLayout(false);
            this.panel_Fill.ResumeLayout(false);
            this.panel_axis.ResumeLayout(false);
            this.panel_axis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_a_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_a_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_v_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_v_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_min)).EndInit();
            this.panel_task.ResumeLayout(false);
            this.panel_task.PerformLayout();
            this.panel_view_right.ResumeLayout(false);
            this.panel_data_view.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel_data_title.ResumeLayout(false);
            this.panel_data_title.PerformLayout();
            this.panel_data_flag.ResumeLayout(false);
            this.panel_chart_left.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel_left.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel_chart_sett.ResumeLayout(false);
            this.panel_chart_design.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.tabPage_setting.ResumeLayout(false);
            this.panel_sett_fill.ResumeLayout(false);
            this.panel_sett_fill.PerformLayout();
            this.panel_sett_r.ResumeLayout(false);
            this.panel_boxs.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel_global.ResumeLayout(false);
            this.panel_global.PerformLayout();
            this.panel_box_top.ResumeLayout(false);
            this.panel_box_top.PerformLayout();
            this.panel_box_bottom.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel_form_right.ResumeLayout(false);
            this.panel_form_bottom.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel_form_top.ResumeLayout(false);
            this.panel_form_left.ResumeLayout(false);
            this.panel_form_fill.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panel_top;
		private System.Windows.Forms.Label label_title;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel_nail_but;
		private System.Windows.Forms.Panel panel_but_close;
		private System.Windows.Forms.Panel panel_title_fill;
		private System.Windows.Forms.Panel panel3;
		private MyTabControl myTabControl_fill;
		private System.Windows.Forms.TabPage tabPage_view;
		private System.Windows.Forms.Panel panel_Fill;
		private System.Windows.Forms.Panel panel_view_right;
		private System.Windows.Forms.Panel panel_data_view;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Button panel_data_but;
		private System.Windows.Forms.Label label_name;
		private System.Windows.Forms.Label label_data_1;
		private System.Windows.Forms.Panel panel_data_title;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Panel panel_data_flag;
		private System.Windows.Forms.Panel panel_data_flag_but;
		private System.Windows.Forms.Panel panel_chart_left;
		private System.Windows.Forms.Panel panel_but_axis;
		private System.Windows.Forms.Panel panel_but_mark;
		private System.Windows.Forms.Panel panel_x_up;
		private System.Windows.Forms.Panel panel_x_down;
		private System.Windows.Forms.Panel panel_x_shrink;
		private System.Windows.Forms.Panel panel_x_zoom;
		private System.Windows.Forms.Panel panel_Bottom;
		private System.Windows.Forms.Button but_60M;
		private System.Windows.Forms.Button but_30M;
		private System.Windows.Forms.Button but_10M;
		private System.Windows.Forms.Button but_5M;
		private System.Windows.Forms.Button but_1M;
		private System.Windows.Forms.Panel panel24;
		private System.Windows.Forms.Label end_time;
		private System.Windows.Forms.Label start_time;
		private System.Windows.Forms.Panel panel_left;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel_chart_sett;
		private System.Windows.Forms.Label label_but_sett;
		private System.Windows.Forms.Panel panel_chart_design;
		private System.Windows.Forms.Label label_but_chart;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel20;
		private System.Windows.Forms.Panel panel_pic;
		private System.Windows.Forms.Label label_show_pic;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.Panel panel_frequency;
		private System.Windows.Forms.Label label_show_sampling;
		private System.Windows.Forms.Panel panel18;
		private System.Windows.Forms.Panel panel_temp;
		private System.Windows.Forms.Label label_show_temp;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel21;
		private System.Windows.Forms.Panel panel_save;
		private System.Windows.Forms.Label label_time;
		private System.Windows.Forms.Panel panel23;
		private System.Windows.Forms.Panel panel_open_task;
		private System.Windows.Forms.Panel panel22;
		private System.Windows.Forms.Panel panel_reset;
		private System.Windows.Forms.Panel panel_form_right;
		private System.Windows.Forms.Panel panel_form_right_t;
		private System.Windows.Forms.Panel panel_form_right_b;
		private System.Windows.Forms.Panel panel_form_bottom;
		private System.Windows.Forms.Panel panel_title_b_l;
		private System.Windows.Forms.Panel panel_title_b_r;
		private System.Windows.Forms.Label label_play_status;
		private System.Windows.Forms.Panel panel_play_status;
		private System.Windows.Forms.Panel panel29;
		private System.Windows.Forms.TabPage tabPage_setting;
		private System.Windows.Forms.Panel panel_axis;
		private System.Windows.Forms.Label label_current;
		private System.Windows.Forms.Label lable_voltage;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private NumericUpDown num_a_max;
		private NumericUpDown num_a_min;
		private System.Windows.Forms.Label label12;
		private NumericUpDown num_v_max;
		private NumericUpDown num_v_min;
		private System.Windows.Forms.Label label5;
		private NumericUpDown numericUpDown_max;
		private NumericUpDown numericUpDown_min;
		private System.Windows.Forms.Button button_axis_cancel;
		private System.Windows.Forms.Button button_axis_ok;
		private System.Windows.Forms.Panel panel_form_top;
		private System.Windows.Forms.TextBox textBox_task_name;
		private System.Windows.Forms.Label label1;
		private ZedGraph.ZedGraphControl zedGraphControl_plan;
		private System.Windows.Forms.Panel panel_sett_fill;
		private System.Windows.Forms.Panel panel_sett_r;
		private System.Windows.Forms.Panel panel_boxs;
		private System.Windows.Forms.Panel panel25;
		private System.Windows.Forms.Panel panel_global;
		private System.Windows.Forms.Label label__global;
		private System.Windows.Forms.CheckBox checkBox_show_global;
		private System.Windows.Forms.CheckBox checkBox_pic_global;
		private MyTextBoxTwo temp_val_global;
		private System.Windows.Forms.Panel panel_color_global;
		private System.Windows.Forms.Panel panel_box_top;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Panel panel_box_bottom;
		private System.Windows.Forms.Button but_cancel;
		private System.Windows.Forms.Button but_ok;
		private System.Windows.Forms.Panel panel2;
		private MyTextBoxTwo textBox_val;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButton_max;
		private System.Windows.Forms.RadioButton radioButton_avg;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBoxUnit;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label_sett_unit;
		private System.Windows.Forms.Panel panel_form_left;
		private System.Windows.Forms.Panel panel_form_left_t;
		private System.Windows.Forms.Panel panel_form_left_b;
		private System.Windows.Forms.Panel panel_form_top_l;
		private System.Windows.Forms.Panel panel_form_top_r;
		private System.Windows.Forms.Panel panel_task;
		private System.Windows.Forms.Button button_task_cancel;
		private System.Windows.Forms.Button button_task_ok;
		private System.Windows.Forms.ToolTip toolTip_plan;
		private System.Windows.Forms.CheckBox checkBox_h_temp;
		private MyTextBoxTwo textBox_h_temp;
		private System.Windows.Forms.CheckBox checkBox_show_all;
		private Panel panel_form_fill;
	}
}
