using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyviRel
{
    /// <summary>
    /// Small editor for a text label on the picture: a text box, a font button, a colour button
    /// and OK / cancel. Enter is OK and Esc is cancel. The owner reads text, font, color and
    /// label_location after AfterOK, and hides the editor itself.
    /// </summary>
    public class PureLabelEdit : UserControl
    {
        private readonly TextBox textBox = new TextBox();
        private readonly Button butColor;
        private Color labelColor = Color.White;

        public event EventHandler AfterOK;
        public event EventHandler AfterCancel;

        public PureLabelEdit()
        {
            Size = new Size(240, 26);
            Padding = new Padding(2);
            textBox.Dock = DockStyle.Fill;
            textBox.KeyDown += textBox_KeyDown;
            Controls.Add(textBox);
            // The last control added docks first, so this reads: text, font, colour, OK, cancel.
            AddButton("A", butFont_Click);
            butColor = AddButton("", butColor_Click);
            butColor.BackColor = labelColor;
            AddButton("OK", (s, e) => AfterOK?.Invoke(this, EventArgs.Empty));
            AddButton("\u00d7", (s, e) => AfterCancel?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>Label text as typed.</summary>
        public string text { get { return textBox.Text; } }

        /// <summary>Font of the label; changed with the font button.</summary>
        public Font font { get; set; } = new Font(FontFamily.GenericSansSerif, 12F);

        /// <summary>Colour of the label; changed with the colour button.</summary>
        public Color color
        {
            get { return labelColor; }
            set { labelColor = value; butColor.BackColor = value; }
        }

        /// <summary>Point of the picture where the label goes, set by the owner.</summary>
        public Point label_location { get; set; }

        public void setText(string s)
        {
            textBox.Text = s ?? "";
        }

        public void SetFocus()
        {
            textBox.Focus();
            textBox.SelectAll();
        }

        private Button AddButton(string caption, EventHandler click)
        {
            Button b = new Button();
            b.Text = caption;
            b.Dock = DockStyle.Right;
            b.Width = 30;
            b.FlatStyle = FlatStyle.Flat;
            b.ForeColor = Color.White;
            b.TabStop = false;
            b.Click += click;
            Controls.Add(b);
            return b;
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                AfterOK?.Invoke(this, EventArgs.Empty);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                AfterCancel?.Invoke(this, EventArgs.Empty);
            }
        }

        private void butFont_Click(object sender, EventArgs e)
        {
            using (FontDialog dialog = new FontDialog())
            {
                dialog.Font = font;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    font = dialog.Font;
            }
            SetFocus();
        }

        private void butColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = labelColor;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    color = dialog.Color;
            }
            SetFocus();
        }
    }
}
