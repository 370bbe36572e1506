namespace LormeVel
{
    partial class TempBlockForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TempBlockForm));
            this.listBox_block = new System.Windows.Forms.ListBox();
            this.label_min = new System.Windows.Forms.Label();
            this.textBox_min = new System.Windows.Forms.TextBox();
            this.label_max = new System.Windows.Forms.Label();
            this.textBox_max = new System.Windows.Forms.TextBox();
            this.label_unit = new System.Windows.Forms.Label();
            this.panel_color = new System.Windows.Forms.Panel();
            this.button_add = new System.Windows.Forms.Button();
            this.button_delete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBox_block
            // 
            this.listBox_block.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(50)))));
            this.listBox_block.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox_block.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBox_block.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.listBox_block, "listBox_block");
            this.listBox_block.Name = "listBox_block";
            this.listBox_block.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox_block_DrawItem);
            // 
            // label_min
            // 
            resources.ApplyResources(this.label_min, "label_min");
            this.label_min.Name = "label_min";
            // 
            // textBox_min
            // 
            resources.ApplyResources(this.textBox_min, "textBox_min");
            this.textBox_min.Name = "textBox_min";
            // 
            // label_max
            // 
            resources.ApplyResources(this.label_max, "label_max");
            this.label_max.Name = "label_max";
            // 
            // textBox_max
            // 
            resources.ApplyResources(this.textBox_max, "textBox_max");
            this.textBox_max.Name = "textBox_max";
            // 
            // label_unit
            // 
            resources.ApplyResources(this.label_unit, "label_unit");
            this.label_unit.Name = "label_unit";
            // 
            // panel_color
            // 
            this.panel_color.BackColor = System.Drawing.Color.Red;
            this.panel_color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_color.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panel_color, "panel_color");
            this.panel_color.Name = "panel_color";
            this.panel_color.Click += new System.EventHandler(this.panel_color_Click);
            // 
            // button_add
            // 
            resources.ApplyResources(this.button_add, "button_add");
            this.button_add.Name = "button_add";
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // button_delete
            // 
            resources.ApplyResources(this.button_delete, "button_delete");
            this.button_delete.Name = "button_delete";
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // TempBlockForm
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(33)))), ((int)(((byte)(81)))));
            this.Controls.Add(this.listBox_block);
            this.Controls.Add(this.label_min);
            this.Controls.Add(this.textBox_min);
            this.Controls.Add(this.label_max);
            this.Controls.Add(this.textBox_max);
            this.Controls.Add(this.label_unit);
            this.Controls.Add(this.panel_color);
            this.Controls.Add(this.button_add);
            this.Controls.Add(this.button_delete);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TempBlockForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TempBlockForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox listBox_block;
        private System.Windows.Forms.Label label_min;
        private System.Windows.Forms.TextBox textBox_min;
        private System.Windows.Forms.Label label_max;
        private System.Windows.Forms.TextBox textBox_max;
        private System.Windows.Forms.Label label_unit;
        private System.Windows.Forms.Panel panel_color;
        private System.Windows.Forms.Button button_add;
        private System.Windows.Forms.Button button_delete;
    }
}
