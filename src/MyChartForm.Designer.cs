namespace LormeVel
{
    partial class MyChartForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyChartForm));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_title = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel_but_close = new System.Windows.Forms.Panel();
            this.panel_nail_but = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioBut_max = new System.Windows.Forms.RadioButton();
            this.radioBut_avg = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioBut_jz = new System.Windows.Forms.RadioButton();
            this.radioBut_fs = new System.Windows.Forms.RadioButton();
            this.label_play_status = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.myTabControl_chart = new SyviRel.MyTabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.comboBox_line_name = new System.Windows.Forms.ComboBox();
            this.label_line_code = new System.Windows.Forms.Label();
            this.panel_play_status = new System.Windows.Forms.Panel();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel_label_l = new System.Windows.Forms.Panel();
            this.start_time = new System.Windows.Forms.Label();
            this.panel_label_r = new System.Windows.Forms.Panel();
            this.end_time = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chart3 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label_unit2 = new System.Windows.Forms.Label();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel6 = new System.Windows.Forms.Panel();
            this.start_time_1 = new System.Windows.Forms.Label();
            this.end_time_2 = new System.Windows.Forms.Label();
            this.start_time_2 = new System.Windows.Forms.Label();
            this.end_time_1 = new System.Windows.Forms.Label();
            this.panel_form_bottom = new System.Windows.Forms.Panel();
            this.panel_form_bottom_l = new System.Windows.Forms.Panel();
            this.panel_form_bottom_r = new System.Windows.Forms.Panel();
            this.panel_form_top = new System.Windows.Forms.Panel();
            this.panel_form_top_l = new System.Windows.Forms.Panel();
            this.panel_form_top_r = new System.Windows.Forms.Panel();
            this.panel_form_right = new System.Windows.Forms.Panel();
            this.panel_form_right_t = new System.Windows.Forms.Panel();
            this.panel_form_right_b = new System.Windows.Forms.Panel();
            this.panel_form_left = new System.Windows.Forms.Panel();
            this.panel_form_left_t = new System.Windows.Forms.Panel();
            this.panel_form_left_b = new System.Windows.Forms.Panel();
            this.panel_form_fill = new System.Windows.Forms.Panel();
            this.toolTip_msg = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.myTabControl_chart.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel_label_l.SuspendLayout();
            this.panel_label_r.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel_form_bottom.SuspendLayout();
            this.panel_form_top.SuspendLayout();
            this.panel_form_right.SuspendLayout();
            this.panel_form_left.SuspendLayout();
            this.panel_form_fill.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            this.panel1.Controls.Add(this.label_title);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.label_play_status);
            this.panel1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseLeave += new System.EventHandler(this.panel1_MouseLeave);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp);
            // 
            // label_title
            // 
            resources.ApplyResources(this.label_title, "label_title");
            this.label_title.BackColor = System.Drawing.Color.Transparent;
            this.label_title.ForeColor = System.Drawing.Color.White;
            this.label_title.Name = "label_title";
            this.label_title.Click += new System.EventHandler(this.label_title_Click);
            this.label_title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel_but_close);
            this.panel7.Controls.Add(this.panel_nail_but);
            this.panel7.Controls.Add(this.groupBox2);
            this.panel7.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            this.panel7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel7.MouseLeave += new System.EventHandler(this.panel1_MouseLeave);
            this.panel7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            this.panel7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel7_MouseUp);
            // 
            // panel_but_close
            // 
            this.panel_but_close.BackColor = System.Drawing.Color.Transparent;
            this.panel_but_close.BackgroundImage = global::LormeVel.Properties.Resources.from_close_e;
            resources.ApplyResources(this.panel_but_close, "panel_but_close");
            this.panel_but_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_but_close.Name = "panel_but_close";
            this.panel_but_close.Click += new System.EventHandler(this.panel_but_close_Click);
            this.panel_but_close.MouseEnter += new System.EventHandler(this.panel_but_close_MouseEnter);
            this.panel_but_close.MouseLeave += new System.EventHandler(this.panel_but_close_MouseLeave);
            // 
            // panel_nail_but
            // 
            this.panel_nail_but.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_nail_but, "panel_nail_but");
            this.panel_nail_but.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_nail_but.Name = "panel_nail_but";
            this.panel_nail_but.Click += new System.EventHandler(this.panel_nail_but_Click);
            this.panel_nail_but.MouseEnter += new System.EventHandler(this.panel_nail_but_MouseEnter);
            this.panel_nail_but.MouseLeave += new System.EventHandler(this.panel_nail_but_MouseLeave);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.radioBut_max);
            this.groupBox2.Controls.Add(this.radioBut_avg);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.groupBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox2_Paint);
            // 
            // radioBut_max
            // 
            resources.ApplyResources(this.radioBut_max, "radioBut_max");
            this.radioBut_max.BackColor = System.Drawing.Color.Transparent;
            this.radioBut_max.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioBut_max.ForeColor = System.Drawing.Color.White;
            this.radioBut_max.Name = "radioBut_max";
            this.radioBut_max.TabStop = true;
            this.radioBut_max.UseVisualStyleBackColor = false;
            this.radioBut_max.CheckedChanged += new System.EventHandler(this.radioBut_max_CheckedChanged);
            // 
            // radioBut_avg
            // 
            resources.ApplyResources(this.radioBut_avg, "radioBut_avg");
            this.radioBut_avg.BackColor = System.Drawing.Color.Transparent;
            this.radioBut_avg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioBut_avg.ForeColor = System.Drawing.Color.White;
            this.radioBut_avg.Name = "radioBut_avg";
            this.radioBut_avg.TabStop = true;
            this.radioBut_avg.UseVisualStyleBackColor = false;
            this.radioBut_avg.CheckedChanged += new System.EventHandler(this.radioBut_avg_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.radioBut_jz);
            this.groupBox1.Controls.Add(this.radioBut_fs);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox1_Paint);
            // 
            // radioBut_jz
            // 
            resources.ApplyResources(this.radioBut_jz, "radioBut_jz");
            this.radioBut_jz.BackColor = System.Drawing.Color.Transparent;
            this.radioBut_jz.Checked = true;
            this.radioBut_jz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioBut_jz.ForeColor = System.Drawing.Color.White;
            this.radioBut_jz.Name = "radioBut_jz";
            this.radioBut_jz.TabStop = true;
            this.radioBut_jz.UseVisualStyleBackColor = false;
            this.radioBut_jz.CheckedChanged += new System.EventHandler(this.radioBut_jz_CheckedChanged);
            // 
            // radioBut_fs
            // 
            resources.ApplyResources(this.radioBut_fs, "radioBut_fs");
            this.radioBut_fs.BackColor = System.Drawing.Color.Transparent;
            this.radioBut_fs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioBut_fs.ForeColor = System.Drawing.Color.White;
            this.radioBut_fs.Name = "radioBut_fs";
            this.radioBut_fs.TabStop = true;
            this.radioBut_fs.UseVisualStyleBackColor = false;
            this.radioBut_fs.CheckedChanged += new System.EventHandler(this.radioBut_fs_CheckedChanged);
            // 
            // label_play_status
            // 
            resources.ApplyResources(this.label_play_status, "label_play_status");
            this.label_play_status.BackColor = System.Drawing.Color.Transparent;
            this.label_play_status.ForeColor = System.Drawing.Color.White;
            this.label_play_status.Name = "label_play_status";
            this.label_play_status.Click += new System.EventHandler(this.panel_play_status_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.panel2.Controls.Add(this.myTabControl_chart);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // myTabControl_chart
            // 
            this.myTabControl_chart.BackColor = System.Drawing.Color.Transparent;
            this.myTabControl_chart.BorderColor = System.Drawing.Color.Transparent;
            this.myTabControl_chart.Controls.Add(this.tabPage3);
            this.myTabControl_chart.Controls.Add(this.tabPage4);
            resources.ApplyResources(this.myTabControl_chart, "myTabControl_chart");
            this.myTabControl_chart.HeaderBackColor = System.Drawing.Color.Transparent;
            this.myTabControl_chart.HeadSelectedBackColor = System.Drawing.Color.Transparent;
            this.myTabControl_chart.HeadSelectedBorderColor = System.Drawing.Color.Transparent;
            this.myTabControl_chart.Name = "myTabControl_chart";
            this.myTabControl_chart.SelectedIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Transparent;
            this.tabPage3.Controls.Add(this.comboBox_line_name);
            this.tabPage3.Controls.Add(this.label_line_code);
            this.tabPage3.Controls.Add(this.panel_play_status);
            this.tabPage3.Controls.Add(this.chart1);
            this.tabPage3.Controls.Add(this.panel5);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            // 
            // comboBox_line_name
            // 
            this.comboBox_line_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_line_name.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_line_name, "comboBox_line_name");
            this.comboBox_line_name.Name = "comboBox_line_name";
            this.comboBox_line_name.TabStop = false;
            this.comboBox_line_name.DropDown += new System.EventHandler(this.comboBox_line_name_DropDown);
            this.comboBox_line_name.SelectedIndexChanged += new System.EventHandler(this.comboBox_line_name_SelectedIndexChanged);
            // 
            // label_line_code
            // 
            resources.ApplyResources(this.label_line_code, "label_line_code");
            this.label_line_code.BackColor = System.Drawing.Color.Transparent;
            this.label_line_code.ForeColor = System.Drawing.Color.White;
            this.label_line_code.Name = "label_line_code";
            // 
            // panel_play_status
            // 
            this.panel_play_status.BackColor = System.Drawing.Color.Transparent;
            this.panel_play_status.BackgroundImage = global::LormeVel.Properties.Resources.line_distributed;
            this.panel_play_status.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_play_status, "panel_play_status");
            this.panel_play_status.Name = "panel_play_status";
            this.panel_play_status.Click += new System.EventHandler(this.panel_play_status_Click);
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.AxisX.LabelAutoFitMinFontSize = 8;
            chartArea1.AxisX.LabelStyle.Enabled = false;
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisX.LineColor = System.Drawing.Color.White;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.White;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.White;
            chartArea1.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.MinorTickMark.LineColor = System.Drawing.Color.White;
            chartArea1.AxisX.MinorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.ScaleBreakStyle.Enabled = true;
            chartArea1.AxisX.ScaleBreakStyle.LineColor = System.Drawing.Color.White;
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.White;
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisY.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.Maximum = 50D;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.MinorTickMark.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.MinorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.ScaleBreakStyle.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.BorderColor = System.Drawing.Color.White;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            resources.ApplyResources(this.chart1, "chart1");
            legend1.Alignment = System.Drawing.StringAlignment.Far;
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend1.Font = new System.Drawing.Font("微软雅黑 Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend1.ForeColor = System.Drawing.Color.White;
            legend1.HeaderSeparatorColor = System.Drawing.Color.White;
            legend1.IsTextAutoFit = false;
            legend1.ItemColumnSeparatorColor = System.Drawing.Color.White;
            legend1.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend1.Name = "Legend1";
            legend1.TitleForeColor = System.Drawing.Color.White;
            legend1.TitleSeparatorColor = System.Drawing.Color.Transparent;
            this.chart1.Legends.Add(legend1);
            this.chart1.Name = "chart1";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.Red;
            series1.Font = new System.Drawing.Font("微软雅黑 Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series1.LabelForeColor = System.Drawing.Color.White;
            series1.Legend = "Legend1";
            series1.MarkerBorderColor = System.Drawing.Color.White;
            series1.MarkerBorderWidth = 2;
            series1.MarkerSize = 7;
            series1.Name = "Standard Sample";
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.Yellow;
            series2.Font = new System.Drawing.Font("微软雅黑 Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series2.Legend = "Legend1";
            series2.Name = "Tested Sample";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseUp);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel_label_l);
            this.panel5.Controls.Add(this.panel_label_r);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel_label_l
            // 
            this.panel_label_l.Controls.Add(this.start_time);
            resources.ApplyResources(this.panel_label_l, "panel_label_l");
            this.panel_label_l.Name = "panel_label_l";
            // 
            // start_time
            // 
            this.start_time.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.start_time, "start_time");
            this.start_time.Name = "start_time";
            // 
            // panel_label_r
            // 
            this.panel_label_r.Controls.Add(this.end_time);
            resources.ApplyResources(this.panel_label_r, "panel_label_r");
            this.panel_label_r.Name = "panel_label_r";
            // 
            // end_time
            // 
            this.end_time.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.end_time, "end_time");
            this.end_time.Name = "end_time";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.Transparent;
            this.tabPage4.Controls.Add(this.panel4);
            this.tabPage4.Controls.Add(this.panel3);
            this.tabPage4.Controls.Add(this.panel6);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chart3);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // chart3
            // 
            this.chart3.BackColor = System.Drawing.Color.Transparent;
            chartArea2.AxisX.LabelStyle.Enabled = false;
            chartArea2.AxisX.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea2.AxisX.LineColor = System.Drawing.Color.White;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea2.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisX.MajorTickMark.LineColor = System.Drawing.Color.White;
            chartArea2.AxisX.MajorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisX.MinorGrid.LineColor = System.Drawing.Color.White;
            chartArea2.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisX.MinorTickMark.LineColor = System.Drawing.Color.White;
            chartArea2.AxisX.MinorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisX.ScaleBreakStyle.LineColor = System.Drawing.Color.White;
            chartArea2.AxisX.ScrollBar.BackColor = System.Drawing.Color.White;
            chartArea2.AxisX.TitleForeColor = System.Drawing.Color.White;
            chartArea2.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea2.AxisY.LineColor = System.Drawing.Color.White;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea2.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisY.MajorTickMark.LineColor = System.Drawing.Color.White;
            chartArea2.AxisY.Maximum = 50D;
            chartArea2.AxisY.Minimum = 0D;
            chartArea2.AxisY.MinorGrid.LineColor = System.Drawing.Color.White;
            chartArea2.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisY.MinorTickMark.LineColor = System.Drawing.Color.White;
            chartArea2.AxisY.MinorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea2.BackColor = System.Drawing.Color.Transparent;
            chartArea2.Name = "ChartArea1";
            this.chart3.ChartAreas.Add(chartArea2);
            resources.ApplyResources(this.chart3, "chart3");
            legend2.Alignment = System.Drawing.StringAlignment.Far;
            legend2.BackColor = System.Drawing.Color.Transparent;
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend2.Font = new System.Drawing.Font("微软雅黑 Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend2.ForeColor = System.Drawing.Color.White;
            legend2.HeaderSeparatorColor = System.Drawing.Color.White;
            legend2.IsTextAutoFit = false;
            legend2.ItemColumnSeparatorColor = System.Drawing.Color.White;
            legend2.Name = "Legend1";
            legend2.TitleForeColor = System.Drawing.Color.White;
            legend2.TitleSeparatorColor = System.Drawing.Color.White;
            this.chart3.Legends.Add(legend2);
            this.chart3.Name = "chart3";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.Yellow;
            series3.Font = new System.Drawing.Font("微软雅黑 Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series3.Legend = "Legend1";
            series3.Name = "Tested Sample";
            this.chart3.Series.Add(series3);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label_unit2);
            this.panel3.Controls.Add(this.chart2);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // label_unit2
            // 
            resources.ApplyResources(this.label_unit2, "label_unit2");
            this.label_unit2.ForeColor = System.Drawing.Color.White;
            this.label_unit2.Name = "label_unit2";
            // 
            // chart2
            // 
            this.chart2.BackColor = System.Drawing.Color.Transparent;
            this.chart2.BorderlineColor = System.Drawing.Color.Transparent;
            chartArea3.AxisX.LabelStyle.Enabled = false;
            chartArea3.AxisX.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea3.AxisX.LineColor = System.Drawing.Color.White;
            chartArea3.AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea3.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.AxisX.MajorTickMark.LineColor = System.Drawing.Color.White;
            chartArea3.AxisX.MinorGrid.LineColor = System.Drawing.Color.White;
            chartArea3.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.AxisX.MinorTickMark.LineColor = System.Drawing.Color.White;
            chartArea3.AxisX.MinorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.AxisX.ScaleBreakStyle.LineColor = System.Drawing.Color.White;
            chartArea3.AxisX.TitleForeColor = System.Drawing.Color.White;
            chartArea3.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea3.AxisY.LineColor = System.Drawing.Color.White;
            chartArea3.AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea3.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.AxisY.MajorTickMark.LineColor = System.Drawing.Color.White;
            chartArea3.AxisY.Maximum = 50D;
            chartArea3.AxisY.Minimum = 0D;
            chartArea3.AxisY.MinorGrid.LineColor = System.Drawing.Color.White;
            chartArea3.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.AxisY.MinorTickMark.LineColor = System.Drawing.Color.White;
            chartArea3.AxisY.MinorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea3.AxisY.ScaleBreakStyle.LineColor = System.Drawing.Color.White;
            chartArea3.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea3.BackColor = System.Drawing.Color.Transparent;
            chartArea3.BorderColor = System.Drawing.Color.Transparent;
            chartArea3.Name = "ChartArea1";
            chartArea3.ShadowColor = System.Drawing.Color.Transparent;
            this.chart2.ChartAreas.Add(chartArea3);
            resources.ApplyResources(this.chart2, "chart2");
            legend3.Alignment = System.Drawing.StringAlignment.Far;
            legend3.BackColor = System.Drawing.Color.Transparent;
            legend3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend3.Font = new System.Drawing.Font("微软雅黑 Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend3.ForeColor = System.Drawing.Color.White;
            legend3.HeaderSeparatorColor = System.Drawing.Color.White;
            legend3.IsTextAutoFit = false;
            legend3.ItemColumnSeparatorColor = System.Drawing.Color.White;
            legend3.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Column;
            legend3.Name = "left";
            legend3.TitleForeColor = System.Drawing.Color.White;
            legend3.TitleSeparatorColor = System.Drawing.Color.White;
            this.chart2.Legends.Add(legend3);
            this.chart2.Name = "chart2";
            series4.BorderWidth = 2;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.Red;
            series4.Font = new System.Drawing.Font("微软雅黑 Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series4.LabelForeColor = System.Drawing.Color.White;
            series4.Legend = "left";
            series4.MarkerBorderColor = System.Drawing.Color.Transparent;
            series4.Name = "Standard Sample";
            this.chart2.Series.Add(series4);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.start_time_1);
            this.panel6.Controls.Add(this.end_time_2);
            this.panel6.Controls.Add(this.start_time_2);
            this.panel6.Controls.Add(this.end_time_1);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // start_time_1
            // 
            this.start_time_1.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.start_time_1, "start_time_1");
            this.start_time_1.Name = "start_time_1";
            // 
            // end_time_2
            // 
            this.end_time_2.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.end_time_2, "end_time_2");
            this.end_time_2.Name = "end_time_2";
            // 
            // start_time_2
            // 
            this.start_time_2.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.start_time_2, "start_time_2");
            this.start_time_2.Name = "start_time_2";
            // 
            // end_time_1
            // 
            this.end_time_1.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.end_time_1, "end_time_1");
            this.end_time_1.Name = "end_time_1";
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
            // panel_form_fill
            // 
            this.panel_form_fill.Controls.Add(this.panel2);
            this.panel_form_fill.Controls.Add(this.panel1);
            resources.ApplyResources(this.panel_form_fill, "panel_form_fill");
            this.panel_form_fill.Name = "panel_form_fill";
            // 
            // MyChartForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.Controls.Add(this.panel_form_fill);
            this.Controls.Add(this.panel_form_left);
            this.Controls.Add(this.panel_form_right);
            this.Controls.Add(this.panel_form_top);
            this.Controls.Add(this.panel_form_bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyChartForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MyChartForm_FormClosing);
            this.Load += new System.EventHandler(this.MyChartForm_Load);
            this.Load += new System.EventHandler(this.MyChartForm_InitCharts);
            this.LocationChanged += new System.EventHandler(this.MyChartForm_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.MyChartForm_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MyChartForm_Paint);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.myTabControl_chart.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel_label_l.ResumeLayout(false);
            this.panel_label_r.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel_form_bottom.ResumeLayout(false);
            this.panel_form_top.ResumeLayout(false);
            this.panel_form_right.ResumeLayout(false);
            this.panel_form_left.ResumeLayout(false);
            this.panel_form_fill.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private SyviRel.MyTabControl myTabControl_chart;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel_but_close;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioBut_max;
        private System.Windows.Forms.RadioButton radioBut_avg;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioBut_jz;
        private System.Windows.Forms.RadioButton radioBut_fs;
        private System.Windows.Forms.Label label_play_status;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        private System.Windows.Forms.Panel panel_play_status;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label start_time;
        private System.Windows.Forms.Label end_time;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label_unit2;
        private System.Windows.Forms.Label start_time_1;
        private System.Windows.Forms.Label end_time_2;
        private System.Windows.Forms.Label start_time_2;
        private System.Windows.Forms.Label end_time_1;
        private System.Windows.Forms.Panel panel_nail_but;
        private System.Windows.Forms.Panel panel_form_bottom;
        private System.Windows.Forms.Panel panel_form_top;
        private System.Windows.Forms.Panel panel_form_right;
        private System.Windows.Forms.Panel panel_form_left;
        private System.Windows.Forms.Panel panel_form_fill;
        private System.Windows.Forms.Panel panel_form_bottom_l;
        private System.Windows.Forms.Panel panel_form_bottom_r;
        private System.Windows.Forms.Panel panel_form_top_l;
        private System.Windows.Forms.Panel panel_form_top_r;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel_label_l;
        private System.Windows.Forms.Panel panel_label_r;
        private System.Windows.Forms.Label label_line_code;
        private System.Windows.Forms.ToolTip toolTip_msg;
        private System.Windows.Forms.Panel panel_form_right_t;
        private System.Windows.Forms.Panel panel_form_right_b;
        private System.Windows.Forms.Panel panel_form_left_t;
        private System.Windows.Forms.Panel panel_form_left_b;
        private System.Windows.Forms.ComboBox comboBox_line_name;
    }
}
