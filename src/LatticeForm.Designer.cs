namespace LormeVel
{
    partial class LatticeForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.but_1 = new System.Windows.Forms.Button();
            this.but_2 = new System.Windows.Forms.Button();
            this.but_3 = new System.Windows.Forms.Button();
            this.but_4 = new System.Windows.Forms.Button();
            this.but_20 = new System.Windows.Forms.Button();
            this.but_19 = new System.Windows.Forms.Button();
            this.but_18 = new System.Windows.Forms.Button();
            this.but_17 = new System.Windows.Forms.Button();
            this.but_12 = new System.Windows.Forms.Button();
            this.but_11 = new System.Windows.Forms.Button();
            this.but_10 = new System.Windows.Forms.Button();
            this.but_9 = new System.Windows.Forms.Button();
            this.but_28 = new System.Windows.Forms.Button();
            this.but_27 = new System.Windows.Forms.Button();
            this.but_26 = new System.Windows.Forms.Button();
            this.but_25 = new System.Windows.Forms.Button();
            this.panel_view = new System.Windows.Forms.Panel();
            this.but_64 = new System.Windows.Forms.Button();
            this.but_63 = new System.Windows.Forms.Button();
            this.but_62 = new System.Windows.Forms.Button();
            this.but_61 = new System.Windows.Forms.Button();
            this.but_48 = new System.Windows.Forms.Button();
            this.but_47 = new System.Windows.Forms.Button();
            this.but_46 = new System.Windows.Forms.Button();
            this.but_45 = new System.Windows.Forms.Button();
            this.but_56 = new System.Windows.Forms.Button();
            this.but_55 = new System.Windows.Forms.Button();
            this.but_54 = new System.Windows.Forms.Button();
            this.but_53 = new System.Windows.Forms.Button();
            this.but_40 = new System.Windows.Forms.Button();
            this.but_39 = new System.Windows.Forms.Button();
            this.but_38 = new System.Windows.Forms.Button();
            this.but_37 = new System.Windows.Forms.Button();
            this.but_60 = new System.Windows.Forms.Button();
            this.but_59 = new System.Windows.Forms.Button();
            this.but_58 = new System.Windows.Forms.Button();
            this.but_57 = new System.Windows.Forms.Button();
            this.but_44 = new System.Windows.Forms.Button();
            this.but_43 = new System.Windows.Forms.Button();
            this.but_42 = new System.Windows.Forms.Button();
            this.but_41 = new System.Windows.Forms.Button();
            this.but_52 = new System.Windows.Forms.Button();
            this.but_51 = new System.Windows.Forms.Button();
            this.but_50 = new System.Windows.Forms.Button();
            this.but_49 = new System.Windows.Forms.Button();
            this.but_36 = new System.Windows.Forms.Button();
            this.but_35 = new System.Windows.Forms.Button();
            this.but_34 = new System.Windows.Forms.Button();
            this.but_33 = new System.Windows.Forms.Button();
            this.but_32 = new System.Windows.Forms.Button();
            this.but_31 = new System.Windows.Forms.Button();
            this.but_30 = new System.Windows.Forms.Button();
            this.but_29 = new System.Windows.Forms.Button();
            this.but_16 = new System.Windows.Forms.Button();
            this.but_15 = new System.Windows.Forms.Button();
            this.but_14 = new System.Windows.Forms.Button();
            this.but_13 = new System.Windows.Forms.Button();
            this.but_24 = new System.Windows.Forms.Button();
            this.but_23 = new System.Windows.Forms.Button();
            this.but_22 = new System.Windows.Forms.Button();
            this.but_21 = new System.Windows.Forms.Button();
            this.but_8 = new System.Windows.Forms.Button();
            this.but_7 = new System.Windows.Forms.Button();
            this.but_6 = new System.Windows.Forms.Button();
            this.but_5 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_but_close = new System.Windows.Forms.Panel();
            this.panel_view.SuspendLayout();
            this.SuspendLayout();
            // 
            // but_1
            // 
            this.but_1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_1.Location = new System.Drawing.Point(0, 0);
            this.but_1.Name = "but_1";
            this.but_1.Size = new System.Drawing.Size(15, 15);
            this.but_1.TabIndex = 0;
            this.but_1.TabStop = false;
            this.but_1.UseVisualStyleBackColor = true;
            this.but_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_2
            // 
            this.but_2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_2.Location = new System.Drawing.Point(20, 0);
            this.but_2.Name = "but_2";
            this.but_2.Size = new System.Drawing.Size(15, 15);
            this.but_2.TabIndex = 1;
            this.but_2.TabStop = false;
            this.but_2.UseVisualStyleBackColor = true;
            this.but_2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_3
            // 
            this.but_3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_3.Location = new System.Drawing.Point(40, 0);
            this.but_3.Name = "but_3";
            this.but_3.Size = new System.Drawing.Size(15, 15);
            this.but_3.TabIndex = 2;
            this.but_3.TabStop = false;
            this.but_3.UseVisualStyleBackColor = true;
            this.but_3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_4
            // 
            this.but_4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_4.Location = new System.Drawing.Point(60, 0);
            this.but_4.Name = "but_4";
            this.but_4.Size = new System.Drawing.Size(15, 15);
            this.but_4.TabIndex = 3;
            this.but_4.TabStop = false;
            this.but_4.UseVisualStyleBackColor = true;
            this.but_4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_20
            // 
            this.but_20.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_20.Location = new System.Drawing.Point(60, 40);
            this.but_20.Name = "but_20";
            this.but_20.Size = new System.Drawing.Size(15, 15);
            this.but_20.TabIndex = 7;
            this.but_20.TabStop = false;
            this.but_20.UseVisualStyleBackColor = true;
            this.but_20.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_19
            // 
            this.but_19.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_19.Location = new System.Drawing.Point(40, 40);
            this.but_19.Name = "but_19";
            this.but_19.Size = new System.Drawing.Size(15, 15);
            this.but_19.TabIndex = 6;
            this.but_19.TabStop = false;
            this.but_19.UseVisualStyleBackColor = true;
            this.but_19.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_18
            // 
            this.but_18.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_18.Location = new System.Drawing.Point(20, 40);
            this.but_18.Name = "but_18";
            this.but_18.Size = new System.Drawing.Size(15, 15);
            this.but_18.TabIndex = 5;
            this.but_18.TabStop = false;
            this.but_18.UseVisualStyleBackColor = true;
            this.but_18.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_17
            // 
            this.but_17.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_17.Location = new System.Drawing.Point(0, 40);
            this.but_17.Name = "but_17";
            this.but_17.Size = new System.Drawing.Size(15, 15);
            this.but_17.TabIndex = 4;
            this.but_17.TabStop = false;
            this.but_17.UseVisualStyleBackColor = true;
            this.but_17.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_12
            // 
            this.but_12.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_12.Location = new System.Drawing.Point(60, 20);
            this.but_12.Name = "but_12";
            this.but_12.Size = new System.Drawing.Size(15, 15);
            this.but_12.TabIndex = 11;
            this.but_12.TabStop = false;
            this.but_12.UseVisualStyleBackColor = true;
            this.but_12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_11
            // 
            this.but_11.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_11.Location = new System.Drawing.Point(40, 20);
            this.but_11.Name = "but_11";
            this.but_11.Size = new System.Drawing.Size(15, 15);
            this.but_11.TabIndex = 10;
            this.but_11.TabStop = false;
            this.but_11.UseVisualStyleBackColor = true;
            this.but_11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_10
            // 
            this.but_10.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_10.Location = new System.Drawing.Point(20, 20);
            this.but_10.Name = "but_10";
            this.but_10.Size = new System.Drawing.Size(15, 15);
            this.but_10.TabIndex = 9;
            this.but_10.TabStop = false;
            this.but_10.UseVisualStyleBackColor = true;
            this.but_10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_9
            // 
            this.but_9.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_9.Location = new System.Drawing.Point(0, 20);
            this.but_9.Name = "but_9";
            this.but_9.Size = new System.Drawing.Size(15, 15);
            this.but_9.TabIndex = 8;
            this.but_9.TabStop = false;
            this.but_9.UseVisualStyleBackColor = true;
            this.but_9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_28
            // 
            this.but_28.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_28.Location = new System.Drawing.Point(60, 60);
            this.but_28.Name = "but_28";
            this.but_28.Size = new System.Drawing.Size(15, 15);
            this.but_28.TabIndex = 15;
            this.but_28.TabStop = false;
            this.but_28.UseVisualStyleBackColor = true;
            this.but_28.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_27
            // 
            this.but_27.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_27.Location = new System.Drawing.Point(40, 60);
            this.but_27.Name = "but_27";
            this.but_27.Size = new System.Drawing.Size(15, 15);
            this.but_27.TabIndex = 14;
            this.but_27.TabStop = false;
            this.but_27.UseVisualStyleBackColor = true;
            this.but_27.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_26
            // 
            this.but_26.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_26.Location = new System.Drawing.Point(20, 60);
            this.but_26.Name = "but_26";
            this.but_26.Size = new System.Drawing.Size(15, 15);
            this.but_26.TabIndex = 13;
            this.but_26.TabStop = false;
            this.but_26.UseVisualStyleBackColor = true;
            this.but_26.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_25
            // 
            this.but_25.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_25.Location = new System.Drawing.Point(0, 60);
            this.but_25.Name = "but_25";
            this.but_25.Size = new System.Drawing.Size(15, 15);
            this.but_25.TabIndex = 12;
            this.but_25.TabStop = false;
            this.but_25.UseVisualStyleBackColor = true;
            this.but_25.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // panel_view
            // 
            this.panel_view.Controls.Add(this.but_64);
            this.panel_view.Controls.Add(this.but_63);
            this.panel_view.Controls.Add(this.but_62);
            this.panel_view.Controls.Add(this.but_61);
            this.panel_view.Controls.Add(this.but_48);
            this.panel_view.Controls.Add(this.but_47);
            this.panel_view.Controls.Add(this.but_46);
            this.panel_view.Controls.Add(this.but_45);
            this.panel_view.Controls.Add(this.but_56);
            this.panel_view.Controls.Add(this.but_55);
            this.panel_view.Controls.Add(this.but_54);
            this.panel_view.Controls.Add(this.but_53);
            this.panel_view.Controls.Add(this.but_40);
            this.panel_view.Controls.Add(this.but_39);
            this.panel_view.Controls.Add(this.but_38);
            this.panel_view.Controls.Add(this.but_37);
            this.panel_view.Controls.Add(this.but_60);
            this.panel_view.Controls.Add(this.but_59);
            this.panel_view.Controls.Add(this.but_58);
            this.panel_view.Controls.Add(this.but_57);
            this.panel_view.Controls.Add(this.but_44);
            this.panel_view.Controls.Add(this.but_43);
            this.panel_view.Controls.Add(this.but_42);
            this.panel_view.Controls.Add(this.but_41);
            this.panel_view.Controls.Add(this.but_52);
            this.panel_view.Controls.Add(this.but_51);
            this.panel_view.Controls.Add(this.but_50);
            this.panel_view.Controls.Add(this.but_49);
            this.panel_view.Controls.Add(this.but_36);
            this.panel_view.Controls.Add(this.but_35);
            this.panel_view.Controls.Add(this.but_34);
            this.panel_view.Controls.Add(this.but_33);
            this.panel_view.Controls.Add(this.but_32);
            this.panel_view.Controls.Add(this.but_31);
            this.panel_view.Controls.Add(this.but_30);
            this.panel_view.Controls.Add(this.but_29);
            this.panel_view.Controls.Add(this.but_16);
            this.panel_view.Controls.Add(this.but_15);
            this.panel_view.Controls.Add(this.but_14);
            this.panel_view.Controls.Add(this.but_13);
            this.panel_view.Controls.Add(this.but_24);
            this.panel_view.Controls.Add(this.but_23);
            this.panel_view.Controls.Add(this.but_22);
            this.panel_view.Controls.Add(this.but_21);
            this.panel_view.Controls.Add(this.but_8);
            this.panel_view.Controls.Add(this.but_7);
            this.panel_view.Controls.Add(this.but_6);
            this.panel_view.Controls.Add(this.but_5);
            this.panel_view.Controls.Add(this.but_28);
            this.panel_view.Controls.Add(this.but_27);
            this.panel_view.Controls.Add(this.but_26);
            this.panel_view.Controls.Add(this.but_25);
            this.panel_view.Controls.Add(this.but_12);
            this.panel_view.Controls.Add(this.but_11);
            this.panel_view.Controls.Add(this.but_10);
            this.panel_view.Controls.Add(this.but_9);
            this.panel_view.Controls.Add(this.but_20);
            this.panel_view.Controls.Add(this.but_19);
            this.panel_view.Controls.Add(this.but_18);
            this.panel_view.Controls.Add(this.but_17);
            this.panel_view.Controls.Add(this.but_4);
            this.panel_view.Controls.Add(this.but_3);
            this.panel_view.Controls.Add(this.but_2);
            this.panel_view.Controls.Add(this.but_1);
            this.panel_view.Location = new System.Drawing.Point(20, 40);
            this.panel_view.Name = "panel_view";
            this.panel_view.Size = new System.Drawing.Size(160, 160);
            this.panel_view.TabIndex = 16;
            this.panel_view.Click += new System.EventHandler(this.panel_view_Click);
            this.panel_view.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_view_MouseMove);
            // 
            // but_64
            // 
            this.but_64.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_64.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_64.Location = new System.Drawing.Point(140, 140);
            this.but_64.Name = "but_64";
            this.but_64.Size = new System.Drawing.Size(15, 15);
            this.but_64.TabIndex = 63;
            this.but_64.TabStop = false;
            this.but_64.UseVisualStyleBackColor = true;
            this.but_64.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_63
            // 
            this.but_63.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_63.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_63.Location = new System.Drawing.Point(120, 140);
            this.but_63.Name = "but_63";
            this.but_63.Size = new System.Drawing.Size(15, 15);
            this.but_63.TabIndex = 62;
            this.but_63.TabStop = false;
            this.but_63.UseVisualStyleBackColor = true;
            this.but_63.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_62
            // 
            this.but_62.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_62.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_62.Location = new System.Drawing.Point(100, 140);
            this.but_62.Name = "but_62";
            this.but_62.Size = new System.Drawing.Size(15, 15);
            this.but_62.TabIndex = 61;
            this.but_62.TabStop = false;
            this.but_62.UseVisualStyleBackColor = true;
            this.but_62.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_61
            // 
            this.but_61.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_61.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_61.Location = new System.Drawing.Point(80, 140);
            this.but_61.Name = "but_61";
            this.but_61.Size = new System.Drawing.Size(15, 15);
            this.but_61.TabIndex = 60;
            this.but_61.TabStop = false;
            this.but_61.UseVisualStyleBackColor = true;
            this.but_61.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_48
            // 
            this.but_48.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_48.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_48.Location = new System.Drawing.Point(140, 100);
            this.but_48.Name = "but_48";
            this.but_48.Size = new System.Drawing.Size(15, 15);
            this.but_48.TabIndex = 59;
            this.but_48.TabStop = false;
            this.but_48.UseVisualStyleBackColor = true;
            this.but_48.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_47
            // 
            this.but_47.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_47.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_47.Location = new System.Drawing.Point(120, 100);
            this.but_47.Name = "but_47";
            this.but_47.Size = new System.Drawing.Size(15, 15);
            this.but_47.TabIndex = 58;
            this.but_47.TabStop = false;
            this.but_47.UseVisualStyleBackColor = true;
            this.but_47.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_46
            // 
            this.but_46.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_46.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_46.Location = new System.Drawing.Point(100, 100);
            this.but_46.Name = "but_46";
            this.but_46.Size = new System.Drawing.Size(15, 15);
            this.but_46.TabIndex = 57;
            this.but_46.TabStop = false;
            this.but_46.UseVisualStyleBackColor = true;
            this.but_46.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_45
            // 
            this.but_45.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_45.Location = new System.Drawing.Point(80, 100);
            this.but_45.Name = "but_45";
            this.but_45.Size = new System.Drawing.Size(15, 15);
            this.but_45.TabIndex = 56;
            this.but_45.TabStop = false;
            this.but_45.UseVisualStyleBackColor = true;
            this.but_45.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_56
            // 
            this.but_56.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_56.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_56.Location = new System.Drawing.Point(140, 120);
            this.but_56.Name = "but_56";
            this.but_56.Size = new System.Drawing.Size(15, 15);
            this.but_56.TabIndex = 55;
            this.but_56.TabStop = false;
            this.but_56.UseVisualStyleBackColor = true;
            this.but_56.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_55
            // 
            this.but_55.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_55.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_55.Location = new System.Drawing.Point(120, 120);
            this.but_55.Name = "but_55";
            this.but_55.Size = new System.Drawing.Size(15, 15);
            this.but_55.TabIndex = 54;
            this.but_55.TabStop = false;
            this.but_55.UseVisualStyleBackColor = true;
            this.but_55.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_54
            // 
            this.but_54.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_54.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_54.Location = new System.Drawing.Point(100, 120);
            this.but_54.Name = "but_54";
            this.but_54.Size = new System.Drawing.Size(15, 15);
            this.but_54.TabIndex = 53;
            this.but_54.TabStop = false;
            this.but_54.UseVisualStyleBackColor = true;
            this.but_54.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_53
            // 
            this.but_53.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_53.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_53.Location = new System.Drawing.Point(80, 120);
            this.but_53.Name = "but_53";
            this.but_53.Size = new System.Drawing.Size(15, 15);
            this.but_53.TabIndex = 52;
            this.but_53.TabStop = false;
            this.but_53.UseVisualStyleBackColor = true;
            this.but_53.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_40
            // 
            this.but_40.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_40.Location = new System.Drawing.Point(140, 80);
            this.but_40.Name = "but_40";
            this.but_40.Size = new System.Drawing.Size(15, 15);
            this.but_40.TabIndex = 51;
            this.but_40.TabStop = false;
            this.but_40.UseVisualStyleBackColor = true;
            this.but_40.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_39
            // 
            this.but_39.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_39.Location = new System.Drawing.Point(120, 80);
            this.but_39.Name = "but_39";
            this.but_39.Size = new System.Drawing.Size(15, 15);
            this.but_39.TabIndex = 50;
            this.but_39.TabStop = false;
            this.but_39.UseVisualStyleBackColor = true;
            this.but_39.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_38
            // 
            this.but_38.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_38.Location = new System.Drawing.Point(100, 80);
            this.but_38.Name = "but_38";
            this.but_38.Size = new System.Drawing.Size(15, 15);
            this.but_38.TabIndex = 49;
            this.but_38.TabStop = false;
            this.but_38.UseVisualStyleBackColor = true;
            this.but_38.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_37
            // 
            this.but_37.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_37.Location = new System.Drawing.Point(80, 80);
            this.but_37.Name = "but_37";
            this.but_37.Size = new System.Drawing.Size(15, 15);
            this.but_37.TabIndex = 48;
            this.but_37.TabStop = false;
            this.but_37.UseVisualStyleBackColor = true;
            this.but_37.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_60
            // 
            this.but_60.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_60.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_60.Location = new System.Drawing.Point(60, 140);
            this.but_60.Name = "but_60";
            this.but_60.Size = new System.Drawing.Size(15, 15);
            this.but_60.TabIndex = 47;
            this.but_60.TabStop = false;
            this.but_60.UseVisualStyleBackColor = true;
            this.but_60.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_59
            // 
            this.but_59.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_59.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_59.Location = new System.Drawing.Point(40, 140);
            this.but_59.Name = "but_59";
            this.but_59.Size = new System.Drawing.Size(15, 15);
            this.but_59.TabIndex = 46;
            this.but_59.TabStop = false;
            this.but_59.UseVisualStyleBackColor = true;
            this.but_59.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_58
            // 
            this.but_58.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_58.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_58.Location = new System.Drawing.Point(20, 140);
            this.but_58.Name = "but_58";
            this.but_58.Size = new System.Drawing.Size(15, 15);
            this.but_58.TabIndex = 45;
            this.but_58.TabStop = false;
            this.but_58.UseVisualStyleBackColor = true;
            this.but_58.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_57
            // 
            this.but_57.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_57.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_57.Location = new System.Drawing.Point(0, 140);
            this.but_57.Name = "but_57";
            this.but_57.Size = new System.Drawing.Size(15, 15);
            this.but_57.TabIndex = 44;
            this.but_57.TabStop = false;
            this.but_57.UseVisualStyleBackColor = true;
            this.but_57.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_44
            // 
            this.but_44.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_44.Location = new System.Drawing.Point(60, 100);
            this.but_44.Name = "but_44";
            this.but_44.Size = new System.Drawing.Size(15, 15);
            this.but_44.TabIndex = 43;
            this.but_44.TabStop = false;
            this.but_44.UseVisualStyleBackColor = true;
            this.but_44.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_43
            // 
            this.but_43.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_43.Location = new System.Drawing.Point(40, 100);
            this.but_43.Name = "but_43";
            this.but_43.Size = new System.Drawing.Size(15, 15);
            this.but_43.TabIndex = 42;
            this.but_43.TabStop = false;
            this.but_43.UseVisualStyleBackColor = true;
            this.but_43.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_42
            // 
            this.but_42.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_42.Location = new System.Drawing.Point(20, 100);
            this.but_42.Name = "but_42";
            this.but_42.Size = new System.Drawing.Size(15, 15);
            this.but_42.TabIndex = 41;
            this.but_42.TabStop = false;
            this.but_42.UseVisualStyleBackColor = true;
            this.but_42.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_41
            // 
            this.but_41.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_41.Location = new System.Drawing.Point(0, 100);
            this.but_41.Name = "but_41";
            this.but_41.Size = new System.Drawing.Size(15, 15);
            this.but_41.TabIndex = 40;
            this.but_41.TabStop = false;
            this.but_41.UseVisualStyleBackColor = true;
            this.but_41.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_52
            // 
            this.but_52.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_52.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_52.Location = new System.Drawing.Point(60, 120);
            this.but_52.Name = "but_52";
            this.but_52.Size = new System.Drawing.Size(15, 15);
            this.but_52.TabIndex = 39;
            this.but_52.TabStop = false;
            this.but_52.UseVisualStyleBackColor = true;
            this.but_52.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_51
            // 
            this.but_51.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_51.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_51.Location = new System.Drawing.Point(40, 120);
            this.but_51.Name = "but_51";
            this.but_51.Size = new System.Drawing.Size(15, 15);
            this.but_51.TabIndex = 38;
            this.but_51.TabStop = false;
            this.but_51.UseVisualStyleBackColor = true;
            this.but_51.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_50
            // 
            this.but_50.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_50.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_50.Location = new System.Drawing.Point(20, 120);
            this.but_50.Name = "but_50";
            this.but_50.Size = new System.Drawing.Size(15, 15);
            this.but_50.TabIndex = 37;
            this.but_50.TabStop = false;
            this.but_50.UseVisualStyleBackColor = true;
            this.but_50.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_49
            // 
            this.but_49.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_49.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_49.Location = new System.Drawing.Point(0, 120);
            this.but_49.Name = "but_49";
            this.but_49.Size = new System.Drawing.Size(15, 15);
            this.but_49.TabIndex = 36;
            this.but_49.TabStop = false;
            this.but_49.UseVisualStyleBackColor = true;
            this.but_49.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_36
            // 
            this.but_36.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_36.Location = new System.Drawing.Point(60, 80);
            this.but_36.Name = "but_36";
            this.but_36.Size = new System.Drawing.Size(15, 15);
            this.but_36.TabIndex = 35;
            this.but_36.TabStop = false;
            this.but_36.UseVisualStyleBackColor = true;
            this.but_36.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_35
            // 
            this.but_35.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_35.Location = new System.Drawing.Point(40, 80);
            this.but_35.Name = "but_35";
            this.but_35.Size = new System.Drawing.Size(15, 15);
            this.but_35.TabIndex = 34;
            this.but_35.TabStop = false;
            this.but_35.UseVisualStyleBackColor = true;
            this.but_35.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_34
            // 
            this.but_34.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_34.Location = new System.Drawing.Point(20, 80);
            this.but_34.Name = "but_34";
            this.but_34.Size = new System.Drawing.Size(15, 15);
            this.but_34.TabIndex = 33;
            this.but_34.TabStop = false;
            this.but_34.UseVisualStyleBackColor = true;
            this.but_34.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_33
            // 
            this.but_33.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_33.Location = new System.Drawing.Point(0, 80);
            this.but_33.Name = "but_33";
            this.but_33.Size = new System.Drawing.Size(15, 15);
            this.but_33.TabIndex = 32;
            this.but_33.TabStop = false;
            this.but_33.UseVisualStyleBackColor = true;
            this.but_33.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_32
            // 
            this.but_32.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_32.Location = new System.Drawing.Point(140, 60);
            this.but_32.Name = "but_32";
            this.but_32.Size = new System.Drawing.Size(15, 15);
            this.but_32.TabIndex = 31;
            this.but_32.TabStop = false;
            this.but_32.UseVisualStyleBackColor = true;
            this.but_32.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_31
            // 
            this.but_31.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_31.Location = new System.Drawing.Point(120, 60);
            this.but_31.Name = "but_31";
            this.but_31.Size = new System.Drawing.Size(15, 15);
            this.but_31.TabIndex = 30;
            this.but_31.TabStop = false;
            this.but_31.UseVisualStyleBackColor = true;
            this.but_31.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_30
            // 
            this.but_30.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_30.Location = new System.Drawing.Point(100, 60);
            this.but_30.Name = "but_30";
            this.but_30.Size = new System.Drawing.Size(15, 15);
            this.but_30.TabIndex = 29;
            this.but_30.TabStop = false;
            this.but_30.UseVisualStyleBackColor = true;
            this.but_30.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_29
            // 
            this.but_29.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_29.Location = new System.Drawing.Point(80, 60);
            this.but_29.Name = "but_29";
            this.but_29.Size = new System.Drawing.Size(15, 15);
            this.but_29.TabIndex = 28;
            this.but_29.TabStop = false;
            this.but_29.UseVisualStyleBackColor = true;
            this.but_29.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_16
            // 
            this.but_16.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_16.Location = new System.Drawing.Point(140, 20);
            this.but_16.Name = "but_16";
            this.but_16.Size = new System.Drawing.Size(15, 15);
            this.but_16.TabIndex = 27;
            this.but_16.TabStop = false;
            this.but_16.UseVisualStyleBackColor = true;
            this.but_16.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_15
            // 
            this.but_15.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_15.Location = new System.Drawing.Point(120, 20);
            this.but_15.Name = "but_15";
            this.but_15.Size = new System.Drawing.Size(15, 15);
            this.but_15.TabIndex = 26;
            this.but_15.TabStop = false;
            this.but_15.UseVisualStyleBackColor = true;
            this.but_15.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_14
            // 
            this.but_14.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_14.Location = new System.Drawing.Point(100, 20);
            this.but_14.Name = "but_14";
            this.but_14.Size = new System.Drawing.Size(15, 15);
            this.but_14.TabIndex = 25;
            this.but_14.TabStop = false;
            this.but_14.UseVisualStyleBackColor = true;
            this.but_14.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_13
            // 
            this.but_13.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_13.Location = new System.Drawing.Point(80, 20);
            this.but_13.Name = "but_13";
            this.but_13.Size = new System.Drawing.Size(15, 15);
            this.but_13.TabIndex = 24;
            this.but_13.TabStop = false;
            this.but_13.UseVisualStyleBackColor = true;
            this.but_13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_24
            // 
            this.but_24.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_24.Location = new System.Drawing.Point(140, 40);
            this.but_24.Name = "but_24";
            this.but_24.Size = new System.Drawing.Size(15, 15);
            this.but_24.TabIndex = 23;
            this.but_24.TabStop = false;
            this.but_24.UseVisualStyleBackColor = true;
            this.but_24.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_23
            // 
            this.but_23.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_23.Location = new System.Drawing.Point(120, 40);
            this.but_23.Name = "but_23";
            this.but_23.Size = new System.Drawing.Size(15, 15);
            this.but_23.TabIndex = 22;
            this.but_23.TabStop = false;
            this.but_23.UseVisualStyleBackColor = true;
            this.but_23.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_22
            // 
            this.but_22.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_22.Location = new System.Drawing.Point(100, 40);
            this.but_22.Name = "but_22";
            this.but_22.Size = new System.Drawing.Size(15, 15);
            this.but_22.TabIndex = 21;
            this.but_22.TabStop = false;
            this.but_22.UseVisualStyleBackColor = true;
            this.but_22.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_21
            // 
            this.but_21.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_21.Location = new System.Drawing.Point(80, 40);
            this.but_21.Name = "but_21";
            this.but_21.Size = new System.Drawing.Size(15, 15);
            this.but_21.TabIndex = 20;
            this.but_21.TabStop = false;
            this.but_21.UseVisualStyleBackColor = true;
            this.but_21.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_8
            // 
            this.but_8.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_8.Location = new System.Drawing.Point(140, 0);
            this.but_8.Name = "but_8";
            this.but_8.Size = new System.Drawing.Size(15, 15);
            this.but_8.TabIndex = 19;
            this.but_8.TabStop = false;
            this.but_8.UseVisualStyleBackColor = true;
            this.but_8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_7
            // 
            this.but_7.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_7.Location = new System.Drawing.Point(120, 0);
            this.but_7.Name = "but_7";
            this.but_7.Size = new System.Drawing.Size(15, 15);
            this.but_7.TabIndex = 18;
            this.but_7.TabStop = false;
            this.but_7.UseVisualStyleBackColor = true;
            this.but_7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_6
            // 
            this.but_6.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_6.Location = new System.Drawing.Point(100, 0);
            this.but_6.Name = "but_6";
            this.but_6.Size = new System.Drawing.Size(15, 15);
            this.but_6.TabIndex = 17;
            this.but_6.TabStop = false;
            this.but_6.UseVisualStyleBackColor = true;
            this.but_6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // but_5
            // 
            this.but_5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.but_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_5.Location = new System.Drawing.Point(80, 0);
            this.but_5.Name = "but_5";
            this.but_5.Size = new System.Drawing.Size(15, 15);
            this.but_5.TabIndex = 16;
            this.but_5.TabStop = false;
            this.but_5.UseVisualStyleBackColor = true;
            this.but_5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_MouseMove);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑 Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(22, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 20);
            this.label1.TabIndex = 17;
            // 
            // panel_but_close
            // 
            this.panel_but_close.BackgroundImage = global::LormeVel.Properties.Resources.from_close_e;
            this.panel_but_close.Location = new System.Drawing.Point(172, 7);
            this.panel_but_close.Name = "panel_but_close";
            this.panel_but_close.Size = new System.Drawing.Size(18, 18);
            this.panel_but_close.TabIndex = 18;
            this.panel_but_close.Click += new System.EventHandler(this.panel_but_close_Click);
            // 
            // LatticeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.ClientSize = new System.Drawing.Size(200, 220);
            this.Controls.Add(this.panel_but_close);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel_view);
            this.Font = new System.Drawing.Font("微软雅黑 Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "LatticeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "LatticeForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LatticeForm_FormClosing);
            this.Load += new System.EventHandler(this.LatticeForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.LatticeForm_Paint);
            this.panel_view.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button but_1;
        private System.Windows.Forms.Button but_2;
        private System.Windows.Forms.Button but_3;
        private System.Windows.Forms.Button but_4;
        private System.Windows.Forms.Button but_20;
        private System.Windows.Forms.Button but_19;
        private System.Windows.Forms.Button but_18;
        private System.Windows.Forms.Button but_17;
        private System.Windows.Forms.Button but_12;
        private System.Windows.Forms.Button but_11;
        private System.Windows.Forms.Button but_10;
        private System.Windows.Forms.Button but_9;
        private System.Windows.Forms.Button but_28;
        private System.Windows.Forms.Button but_27;
        private System.Windows.Forms.Button but_26;
        private System.Windows.Forms.Button but_25;
        private System.Windows.Forms.Panel panel_view;
        private System.Windows.Forms.Button but_64;
        private System.Windows.Forms.Button but_63;
        private System.Windows.Forms.Button but_62;
        private System.Windows.Forms.Button but_61;
        private System.Windows.Forms.Button but_48;
        private System.Windows.Forms.Button but_47;
        private System.Windows.Forms.Button but_46;
        private System.Windows.Forms.Button but_45;
        private System.Windows.Forms.Button but_56;
        private System.Windows.Forms.Button but_55;
        private System.Windows.Forms.Button but_54;
        private System.Windows.Forms.Button but_53;
        private System.Windows.Forms.Button but_40;
        private System.Windows.Forms.Button but_39;
        private System.Windows.Forms.Button but_38;
        private System.Windows.Forms.Button but_37;
        private System.Windows.Forms.Button but_60;
        private System.Windows.Forms.Button but_59;
        private System.Windows.Forms.Button but_58;
        private System.Windows.Forms.Button but_57;
        private System.Windows.Forms.Button but_44;
        private System.Windows.Forms.Button but_43;
        private System.Windows.Forms.Button but_42;
        private System.Windows.Forms.Button but_41;
        private System.Windows.Forms.Button but_52;
        private System.Windows.Forms.Button but_51;
        private System.Windows.Forms.Button but_50;
        private System.Windows.Forms.Button but_49;
        private System.Windows.Forms.Button but_36;
        private System.Windows.Forms.Button but_35;
        private System.Windows.Forms.Button but_34;
        private System.Windows.Forms.Button but_33;
        private System.Windows.Forms.Button but_32;
        private System.Windows.Forms.Button but_31;
        private System.Windows.Forms.Button but_30;
        private System.Windows.Forms.Button but_29;
        private System.Windows.Forms.Button but_16;
        private System.Windows.Forms.Button but_15;
        private System.Windows.Forms.Button but_14;
        private System.Windows.Forms.Button but_13;
        private System.Windows.Forms.Button but_24;
        private System.Windows.Forms.Button but_23;
        private System.Windows.Forms.Button but_22;
        private System.Windows.Forms.Button but_21;
        private System.Windows.Forms.Button but_8;
        private System.Windows.Forms.Button but_7;
        private System.Windows.Forms.Button but_6;
        private System.Windows.Forms.Button but_5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_but_close;
    }
}
