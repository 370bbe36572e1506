namespace LormeVel
{
    partial class ControlSetForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlSetForm));
            this.panel_top = new System.Windows.Forms.Panel();
            this.label_title = new System.Windows.Forms.Label();
            this.but_close = new System.Windows.Forms.Panel();
            this.panel_fill = new System.Windows.Forms.Panel();
            this.label_lang = new System.Windows.Forms.Label();
            this.label_unit = new System.Windows.Forms.Label();
            this.label_pic = new System.Windows.Forms.Label();
            this.label_video = new System.Windows.Forms.Label();
            this.label_task = new System.Windows.Forms.Label();
            this.label_sound = new System.Windows.Forms.Label();
            this.label_interval = new System.Windows.Forms.Label();
            this.label_emiss = new System.Windows.Forms.Label();
            this.label_humi = new System.Windows.Forms.Label();
            this.label_air = new System.Windows.Forms.Label();
            this.label_refl = new System.Windows.Forms.Label();
            this.label_distance = new System.Windows.Forms.Label();
            this.label_fix = new System.Windows.Forms.Label();
            this.label_fixed = new System.Windows.Forms.Label();
            this.label_fixed_to = new System.Windows.Forms.Label();
            this.label_frequency = new System.Windows.Forms.Label();
            this.label_pic_temp = new System.Windows.Forms.Label();
            this.comboBox_lang = new System.Windows.Forms.ComboBox();
            this.comboBox_unit = new System.Windows.Forms.ComboBox();
            this.comboBox_sound = new System.Windows.Forms.ComboBox();
            this.textBox_pic = new System.Windows.Forms.TextBox();
            this.textBox_video = new System.Windows.Forms.TextBox();
            this.textBox_task = new System.Windows.Forms.TextBox();
            this.textBox_interval = new System.Windows.Forms.TextBox();
            this.textBox_emiss = new System.Windows.Forms.TextBox();
            this.textBox_humi = new System.Windows.Forms.TextBox();
            this.textBox_air = new System.Windows.Forms.TextBox();
            this.textBox_refl = new System.Windows.Forms.TextBox();
            this.textBox_distance = new System.Windows.Forms.TextBox();
            this.textBox_fix = new System.Windows.Forms.TextBox();
            this.textBox_fixed_min = new System.Windows.Forms.TextBox();
            this.textBox_fixed_max = new System.Windows.Forms.TextBox();
            this.textBox_frequency = new System.Windows.Forms.TextBox();
            this.textBox_pic_temp = new System.Windows.Forms.TextBox();
            this.but_pic = new System.Windows.Forms.Button();
            this.but_video = new System.Windows.Forms.Button();
            this.but_task = new System.Windows.Forms.Button();
            this.but_ok = new System.Windows.Forms.Button();
            this.but_cancel = new System.Windows.Forms.Button();
            this.checkBox_update = new System.Windows.Forms.CheckBox();
            this.checkBox_point = new System.Windows.Forms.CheckBox();
            this.panel_top.SuspendLayout();
            this.panel_fill.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            resources.ApplyResources(this.panel_top, "panel_top");
            this.panel_top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            this.panel_top.Controls.Add(this.label_title);
            this.panel_top.Controls.Add(this.but_close);
            this.panel_top.Name = "panel_top";
            this.panel_top.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_top_MouseMove);
            // 
            // label_title
            // 
            resources.ApplyResources(this.label_title, "label_title");
            this.label_title.ForeColor = System.Drawing.Color.White;
            this.label_title.Name = "label_title";
            // 
            // but_close
            // 
            resources.ApplyResources(this.but_close, "but_close");
            this.but_close.BackgroundImage = global::LormeVel.Properties.Resources.from_close_e;
            this.but_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_close.Name = "but_close";
            this.but_close.Click += new System.EventHandler(this.but_cancel_Click);
            // 
            // panel_fill
            // 
            resources.ApplyResources(this.panel_fill, "panel_fill");
            this.panel_fill.Controls.Add(this.label_lang);
            this.panel_fill.Controls.Add(this.label_unit);
            this.panel_fill.Controls.Add(this.label_pic);
            this.panel_fill.Controls.Add(this.label_video);
            this.panel_fill.Controls.Add(this.label_task);
            this.panel_fill.Controls.Add(this.label_sound);
            this.panel_fill.Controls.Add(this.label_interval);
            this.panel_fill.Controls.Add(this.label_emiss);
            this.panel_fill.Controls.Add(this.label_humi);
            this.panel_fill.Controls.Add(this.label_air);
            this.panel_fill.Controls.Add(this.label_refl);
            this.panel_fill.Controls.Add(this.label_distance);
            this.panel_fill.Controls.Add(this.label_fix);
            this.panel_fill.Controls.Add(this.label_fixed);
            this.panel_fill.Controls.Add(this.label_fixed_to);
            this.panel_fill.Controls.Add(this.label_frequency);
            this.panel_fill.Controls.Add(this.label_pic_temp);
            this.panel_fill.Controls.Add(this.comboBox_lang);
            this.panel_fill.Controls.Add(this.comboBox_unit);
            this.panel_fill.Controls.Add(this.comboBox_sound);
            this.panel_fill.Controls.Add(this.textBox_pic);
            this.panel_fill.Controls.Add(this.textBox_video);
            this.panel_fill.Controls.Add(this.textBox_task);
            this.panel_fill.Controls.Add(this.textBox_interval);
            this.panel_fill.Controls.Add(this.textBox_emiss);
            this.panel_fill.Controls.Add(this.textBox_humi);
            this.panel_fill.Controls.Add(this.textBox_air);
            this.panel_fill.Controls.Add(this.textBox_refl);
            this.panel_fill.Controls.Add(this.textBox_distance);
            this.panel_fill.Controls.Add(this.textBox_fix);
            this.panel_fill.Controls.Add(this.textBox_fixed_min);
            this.panel_fill.Controls.Add(this.textBox_fixed_max);
            this.panel_fill.Controls.Add(this.textBox_frequency);
            this.panel_fill.Controls.Add(this.textBox_pic_temp);
            this.panel_fill.Controls.Add(this.but_pic);
            this.panel_fill.Controls.Add(this.but_video);
            this.panel_fill.Controls.Add(this.but_task);
            this.panel_fill.Controls.Add(this.but_ok);
            this.panel_fill.Controls.Add(this.but_cancel);
            this.panel_fill.Controls.Add(this.checkBox_update);
            this.panel_fill.Controls.Add(this.checkBox_point);
            this.panel_fill.Name = "panel_fill";
            // 
            // label_lang
            // 
            resources.ApplyResources(this.label_lang, "label_lang");
            this.label_lang.ForeColor = System.Drawing.Color.White;
            this.label_lang.Name = "label_lang";
            // 
            // label_unit
            // 
            resources.ApplyResources(this.label_unit, "label_unit");
            this.label_unit.ForeColor = System.Drawing.Color.White;
            this.label_unit.Name = "label_unit";
            // 
            // label_pic
            // 
            resources.ApplyResources(this.label_pic, "label_pic");
            this.label_pic.ForeColor = System.Drawing.Color.White;
            this.label_pic.Name = "label_pic";
            // 
            // label_video
            // 
            resources.ApplyResources(this.label_video, "label_video");
            this.label_video.ForeColor = System.Drawing.Color.White;
            this.label_video.Name = "label_video";
            // 
            // label_task
            // 
            resources.ApplyResources(this.label_task, "label_task");
            this.label_task.ForeColor = System.Drawing.Color.White;
            this.label_task.Name = "label_task";
            // 
            // label_sound
            // 
            resources.ApplyResources(this.label_sound, "label_sound");
            this.label_sound.ForeColor = System.Drawing.Color.White;
            this.label_sound.Name = "label_sound";
            // 
            // label_interval
            // 
            resources.ApplyResources(this.label_interval, "label_interval");
            this.label_interval.ForeColor = System.Drawing.Color.White;
            this.label_interval.Name = "label_interval";
            // 
            // label_emiss
            // 
            resources.ApplyResources(this.label_emiss, "label_emiss");
            this.label_emiss.ForeColor = System.Drawing.Color.White;
            this.label_emiss.Name = "label_emiss";
            // 
            // label_humi
            // 
            resources.ApplyResources(this.label_humi, "label_humi");
            this.label_humi.ForeColor = System.Drawing.Color.White;
            this.label_humi.Name = "label_humi";
            // 
            // label_air
            // 
            resources.ApplyResources(this.label_air, "label_air");
            this.label_air.ForeColor = System.Drawing.Color.White;
            this.label_air.Name = "label_air";
            // 
            // label_refl
            // 
            resources.ApplyResources(this.label_refl, "label_refl");
            this.label_refl.ForeColor = System.Drawing.Color.White;
            this.label_refl.Name = "label_refl";
            // 
            // label_distance
            // 
            resources.ApplyResources(this.label_distance, "label_distance");
            this.label_distance.ForeColor = System.Drawing.Color.White;
            this.label_distance.Name = "label_distance";
            // 
            // label_fix
            // 
            resources.ApplyResources(this.label_fix, "label_fix");
            this.label_fix.ForeColor = System.Drawing.Color.White;
            this.label_fix.Name = "label_fix";
            // 
            // label_fixed
            // 
            resources.ApplyResources(this.label_fixed, "label_fixed");
            this.label_fixed.ForeColor = System.Drawing.Color.White;
            this.label_fixed.Name = "label_fixed";
            // 
            // label_fixed_to
            // 
            resources.ApplyResources(this.label_fixed_to, "label_fixed_to");
            this.label_fixed_to.ForeColor = System.Drawing.Color.White;
            this.label_fixed_to.Name = "label_fixed_to";
            // 
            // label_frequency
            // 
            resources.ApplyResources(this.label_frequency, "label_frequency");
            this.label_frequency.ForeColor = System.Drawing.Color.White;
            this.label_frequency.Name = "label_frequency";
            // 
            // label_pic_temp
            // 
            resources.ApplyResources(this.label_pic_temp, "label_pic_temp");
            this.label_pic_temp.ForeColor = System.Drawing.Color.White;
            this.label_pic_temp.Name = "label_pic_temp";
            // 
            // comboBox_lang
            // 
            resources.ApplyResources(this.comboBox_lang, "comboBox_lang");
            this.comboBox_lang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_lang.Items.AddRange(new object[] {
            "中文",
            "繁體中文",
            "English",
            "Español"});
            this.comboBox_lang.Name = "comboBox_lang";
            // 
            // comboBox_unit
            // 
            resources.ApplyResources(this.comboBox_unit, "comboBox_unit");
            this.comboBox_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_unit.Items.AddRange(new object[] {
            "°C",
            "°F"});
            this.comboBox_unit.Name = "comboBox_unit";
            // 
            // comboBox_sound
            // 
            resources.ApplyResources(this.comboBox_sound, "comboBox_sound");
            this.comboBox_sound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sound.Name = "comboBox_sound";
            // 
            // textBox_pic
            // 
            resources.ApplyResources(this.textBox_pic, "textBox_pic");
            this.textBox_pic.Name = "textBox_pic";
            // 
            // textBox_video
            // 
            resources.ApplyResources(this.textBox_video, "textBox_video");
            this.textBox_video.Name = "textBox_video";
            // 
            // textBox_task
            // 
            resources.ApplyResources(this.textBox_task, "textBox_task");
            this.textBox_task.Name = "textBox_task";
            // 
            // textBox_interval
            // 
            resources.ApplyResources(this.textBox_interval, "textBox_interval");
            this.textBox_interval.Name = "textBox_interval";
            // 
            // textBox_emiss
            // 
            resources.ApplyResources(this.textBox_emiss, "textBox_emiss");
            this.textBox_emiss.Name = "textBox_emiss";
            // 
            // textBox_humi
            // 
            resources.ApplyResources(this.textBox_humi, "textBox_humi");
            this.textBox_humi.Name = "textBox_humi";
            // 
            // textBox_air
            // 
            resources.ApplyResources(this.textBox_air, "textBox_air");
            this.textBox_air.Name = "textBox_air";
            // 
            // textBox_refl
            // 
            resources.ApplyResources(this.textBox_refl, "textBox_refl");
            this.textBox_refl.Name = "textBox_refl";
            // 
            // textBox_distance
            // 
            resources.ApplyResources(this.textBox_distance, "textBox_distance");
            this.textBox_distance.Name = "textBox_distance";
            // 
            // textBox_fix
            // 
            resources.ApplyResources(this.textBox_fix, "textBox_fix");
            this.textBox_fix.Name = "textBox_fix";
            // 
            // textBox_fixed_min
            // 
            resources.ApplyResources(this.textBox_fixed_min, "textBox_fixed_min");
            this.textBox_fixed_min.Name = "textBox_fixed_min";
            // 
            // textBox_fixed_max
            // 
            resources.ApplyResources(this.textBox_fixed_max, "textBox_fixed_max");
            this.textBox_fixed_max.Name = "textBox_fixed_max";
            // 
            // textBox_frequency
            // 
            resources.ApplyResources(this.textBox_frequency, "textBox_frequency");
            this.textBox_frequency.Name = "textBox_frequency";
            // 
            // textBox_pic_temp
            // 
            resources.ApplyResources(this.textBox_pic_temp, "textBox_pic_temp");
            this.textBox_pic_temp.Name = "textBox_pic_temp";
            // 
            // but_pic
            // 
            resources.ApplyResources(this.but_pic, "but_pic");
            this.but_pic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.but_pic.FlatAppearance.BorderSize = 0;
            this.but_pic.ForeColor = System.Drawing.Color.White;
            this.but_pic.Name = "but_pic";
            this.but_pic.UseVisualStyleBackColor = false;
            this.but_pic.Click += new System.EventHandler(this.but_folder_Click);
            // 
            // but_video
            // 
            resources.ApplyResources(this.but_video, "but_video");
            this.but_video.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.but_video.FlatAppearance.BorderSize = 0;
            this.but_video.ForeColor = System.Drawing.Color.White;
            this.but_video.Name = "but_video";
            this.but_video.UseVisualStyleBackColor = false;
            this.but_video.Click += new System.EventHandler(this.but_folder_Click);
            // 
            // but_task
            // 
            resources.ApplyResources(this.but_task, "but_task");
            this.but_task.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.but_task.FlatAppearance.BorderSize = 0;
            this.but_task.ForeColor = System.Drawing.Color.White;
            this.but_task.Name = "but_task";
            this.but_task.UseVisualStyleBackColor = false;
            this.but_task.Click += new System.EventHandler(this.but_folder_Click);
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
            // checkBox_update
            // 
            resources.ApplyResources(this.checkBox_update, "checkBox_update");
            this.checkBox_update.ForeColor = System.Drawing.Color.White;
            this.checkBox_update.Name = "checkBox_update";
            // 
            // checkBox_point
            // 
            resources.ApplyResources(this.checkBox_point, "checkBox_point");
            this.checkBox_point.ForeColor = System.Drawing.Color.White;
            this.checkBox_point.Name = "checkBox_point";
            // 
            // ControlSetForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.Controls.Add(this.panel_fill);
            this.Controls.Add(this.panel_top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ControlSetForm";
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ControlSetForm_FormClosed);
            this.Load += new System.EventHandler(this.ControlSetForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ControlSetForm_Paint);
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            this.panel_fill.ResumeLayout(false);
            this.panel_fill.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Panel but_close;
        private System.Windows.Forms.Panel panel_fill;
        private System.Windows.Forms.Label label_lang;
        private System.Windows.Forms.Label label_unit;
        private System.Windows.Forms.Label label_pic;
        private System.Windows.Forms.Label label_video;
        private System.Windows.Forms.Label label_task;
        private System.Windows.Forms.Label label_sound;
        private System.Windows.Forms.Label label_interval;
        private System.Windows.Forms.Label label_emiss;
        private System.Windows.Forms.Label label_humi;
        private System.Windows.Forms.Label label_air;
        private System.Windows.Forms.Label label_refl;
        private System.Windows.Forms.Label label_distance;
        private System.Windows.Forms.Label label_fix;
        private System.Windows.Forms.Label label_fixed;
        private System.Windows.Forms.Label label_fixed_to;
        private System.Windows.Forms.Label label_frequency;
        private System.Windows.Forms.Label label_pic_temp;
        private System.Windows.Forms.ComboBox comboBox_lang;
        private System.Windows.Forms.ComboBox comboBox_unit;
        private System.Windows.Forms.ComboBox comboBox_sound;
        private System.Windows.Forms.TextBox textBox_pic;
        private System.Windows.Forms.TextBox textBox_video;
        private System.Windows.Forms.TextBox textBox_task;
        private System.Windows.Forms.TextBox textBox_interval;
        private System.Windows.Forms.TextBox textBox_emiss;
        private System.Windows.Forms.TextBox textBox_humi;
        private System.Windows.Forms.TextBox textBox_air;
        private System.Windows.Forms.TextBox textBox_refl;
        private System.Windows.Forms.TextBox textBox_distance;
        private System.Windows.Forms.TextBox textBox_fix;
        private System.Windows.Forms.TextBox textBox_fixed_min;
        private System.Windows.Forms.TextBox textBox_fixed_max;
        private System.Windows.Forms.TextBox textBox_frequency;
        private System.Windows.Forms.TextBox textBox_pic_temp;
        private System.Windows.Forms.Button but_pic;
        private System.Windows.Forms.Button but_video;
        private System.Windows.Forms.Button but_task;
        private System.Windows.Forms.Button but_ok;
        private System.Windows.Forms.Button but_cancel;
        private System.Windows.Forms.CheckBox checkBox_update;
        private System.Windows.Forms.CheckBox checkBox_point;
    }
}
