namespace LormeVel
{
    partial class DataChartAnalysis
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel_form_bottom = new System.Windows.Forms.Panel();
            this.panel_form_top = new System.Windows.Forms.Panel();
            this.panel_form_left = new System.Windows.Forms.Panel();
            this.panel_form_right = new System.Windows.Forms.Panel();
            this.panel_form_fill = new System.Windows.Forms.Panel();
            this.panel_form_bottom_l = new System.Windows.Forms.Panel();
            this.panel_form_bottom_r = new System.Windows.Forms.Panel();
            this.panel_form_top_l = new System.Windows.Forms.Panel();
            this.panel_form_top_r = new System.Windows.Forms.Panel();
            this.panel_form_left_t = new System.Windows.Forms.Panel();
            this.panel_form_left_b = new System.Windows.Forms.Panel();
            this.panel_form_right_t = new System.Windows.Forms.Panel();
            this.panel_form_right_b = new System.Windows.Forms.Panel();
            this.panel_form_bottom.SuspendLayout();
            this.panel_form_top.SuspendLayout();
            this.panel_form_left.SuspendLayout();
            this.panel_form_right.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_form_bottom
            // 
            this.panel_form_bottom.Controls.Add(this.panel_form_bottom_r);
            this.panel_form_bottom.Controls.Add(this.panel_form_bottom_l);
            this.panel_form_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_form_bottom.Location = new System.Drawing.Point(2, 296);
            this.panel_form_bottom.Name = "panel_form_bottom";
            this.panel_form_bottom.Size = new System.Drawing.Size(446, 2);
            this.panel_form_bottom.TabIndex = 0;
            // 
            // panel_form_top
            // 
            this.panel_form_top.Controls.Add(this.panel_form_top_l);
            this.panel_form_top.Controls.Add(this.panel_form_top_r);
            this.panel_form_top.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.panel_form_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_form_top.Location = new System.Drawing.Point(2, 2);
            this.panel_form_top.Name = "panel_form_top";
            this.panel_form_top.Size = new System.Drawing.Size(446, 2);
            this.panel_form_top.TabIndex = 5;
            // 
            // panel_form_left
            // 
            this.panel_form_left.Controls.Add(this.panel_form_left_t);
            this.panel_form_left.Controls.Add(this.panel_form_left_b);
            this.panel_form_left.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.panel_form_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_form_left.Location = new System.Drawing.Point(2, 4);
            this.panel_form_left.Name = "panel_form_left";
            this.panel_form_left.Size = new System.Drawing.Size(2, 292);
            this.panel_form_left.TabIndex = 6;
            // 
            // panel_form_right
            // 
            this.panel_form_right.Controls.Add(this.panel_form_right_t);
            this.panel_form_right.Controls.Add(this.panel_form_right_b);
            this.panel_form_right.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.panel_form_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_form_right.Location = new System.Drawing.Point(446, 4);
            this.panel_form_right.Name = "panel_form_right";
            this.panel_form_right.Size = new System.Drawing.Size(2, 292);
            this.panel_form_right.TabIndex = 7;
            // 
            // panel_form_fill
            // 
            this.panel_form_fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_form_fill.Location = new System.Drawing.Point(4, 4);
            this.panel_form_fill.Name = "panel_form_fill";
            this.panel_form_fill.Size = new System.Drawing.Size(442, 292);
            this.panel_form_fill.TabIndex = 8;
            // 
            // panel_form_bottom_l
            // 
            this.panel_form_bottom_l.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            this.panel_form_bottom_l.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_form_bottom_l.Location = new System.Drawing.Point(0, 0);
            this.panel_form_bottom_l.Name = "panel_form_bottom_l";
            this.panel_form_bottom_l.Size = new System.Drawing.Size(10, 2);
            this.panel_form_bottom_l.TabIndex = 2;
            // 
            // panel_form_bottom_r
            // 
            this.panel_form_bottom_r.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panel_form_bottom_r.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_form_bottom_r.Location = new System.Drawing.Point(436, 0);
            this.panel_form_bottom_r.Name = "panel_form_bottom_r";
            this.panel_form_bottom_r.Size = new System.Drawing.Size(10, 2);
            this.panel_form_bottom_r.TabIndex = 3;
            // 
            // panel_form_top_l
            // 
            this.panel_form_top_l.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panel_form_top_l.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_form_top_l.Location = new System.Drawing.Point(0, 0);
            this.panel_form_top_l.Name = "panel_form_top_l";
            this.panel_form_top_l.Size = new System.Drawing.Size(10, 2);
            this.panel_form_top_l.TabIndex = 2;
            // 
            // panel_form_top_r
            // 
            this.panel_form_top_r.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            this.panel_form_top_r.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_form_top_r.Location = new System.Drawing.Point(436, 0);
            this.panel_form_top_r.Name = "panel_form_top_r";
            this.panel_form_top_r.Size = new System.Drawing.Size(10, 2);
            this.panel_form_top_r.TabIndex = 1;
            // 
            // panel_form_left_t
            // 
            this.panel_form_left_t.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panel_form_left_t.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_form_left_t.Location = new System.Drawing.Point(0, 0);
            this.panel_form_left_t.Name = "panel_form_left_t";
            this.panel_form_left_t.Size = new System.Drawing.Size(2, 10);
            this.panel_form_left_t.TabIndex = 4;
            // 
            // panel_form_left_b
            // 
            this.panel_form_left_b.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            this.panel_form_left_b.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_form_left_b.Location = new System.Drawing.Point(0, 282);
            this.panel_form_left_b.Name = "panel_form_left_b";
            this.panel_form_left_b.Size = new System.Drawing.Size(2, 10);
            this.panel_form_left_b.TabIndex = 3;
            // 
            // panel_form_right_t
            // 
            this.panel_form_right_t.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            this.panel_form_right_t.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_form_right_t.Location = new System.Drawing.Point(0, 0);
            this.panel_form_right_t.Name = "panel_form_right_t";
            this.panel_form_right_t.Size = new System.Drawing.Size(2, 10);
            this.panel_form_right_t.TabIndex = 4;
            // 
            // panel_form_right_b
            // 
            this.panel_form_right_b.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panel_form_right_b.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_form_right_b.Location = new System.Drawing.Point(0, 282);
            this.panel_form_right_b.Name = "panel_form_right_b";
            this.panel_form_right_b.Size = new System.Drawing.Size(2, 10);
            this.panel_form_right_b.TabIndex = 3;
            // 
            // DataChartAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.ClientSize = new System.Drawing.Size(450, 300);
            this.Controls.Add(this.panel_form_fill);
            this.Controls.Add(this.panel_form_right);
            this.Controls.Add(this.panel_form_left);
            this.Controls.Add(this.panel_form_top);
            this.Controls.Add(this.panel_form_bottom);
            this.Font = new System.Drawing.Font("微软雅黑 Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DataChartAnalysis";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "DataChartAnalysis";
            this.Load += new System.EventHandler(this.DataChartAnalysis_Load);
            this.panel_form_bottom.ResumeLayout(false);
            this.panel_form_top.ResumeLayout(false);
            this.panel_form_left.ResumeLayout(false);
            this.panel_form_right.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_form_bottom;
        private System.Windows.Forms.Panel panel_form_bottom_l;
        private System.Windows.Forms.Panel panel_form_bottom_r;
        private System.Windows.Forms.Panel panel_form_top;
        private System.Windows.Forms.Panel panel_form_top_l;
        private System.Windows.Forms.Panel panel_form_top_r;
        private System.Windows.Forms.Panel panel_form_left;
        private System.Windows.Forms.Panel panel_form_left_t;
        private System.Windows.Forms.Panel panel_form_left_b;
        private System.Windows.Forms.Panel panel_form_right;
        private System.Windows.Forms.Panel panel_form_right_t;
        private System.Windows.Forms.Panel panel_form_right_b;
        private System.Windows.Forms.Panel panel_form_fill;
    }
}
