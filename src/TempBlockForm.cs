using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace LormeVel
{
    /// <summary>
    /// 温度色带: colours given to temperature ranges. The bands are kept in Data\block_lut.dat
    /// ([BLOCK] Count, B0..Bn = "min,max,argb", °C); every change is saved and sent as order 1
    /// (TempBlockFormOrder) with the °C ends and the bands in raw AD values; closing sends 0.
    /// </summary>
    public partial class TempBlockForm : Form
    {
        /// <summary>
        /// At most 25 bands (IrForm.setLutImage).
        /// </summary>
        private const int maxBlocks = 25;
        /// <summary>
        /// min, max pairs in °C, ascending.
        /// </summary>
        private List<float> temps = new List<float>();
        private List<Color> cols = new List<Color>();
        public event TempBlockFormOrder MyTempBlockFormOrder;

        public TempBlockForm()
        {
            InitializeComponent();
            ReadBlocks(temps, cols);
            UpdateTempUnit();
        }

        /// <summary>
        /// Reads the bands kept in block_lut.dat; a band that does not parse ends the list.
        /// </summary>
        public static void ReadBlocks(List<float> temps, List<Color> cols)
        {
            if (FormMain.m_blockLut == null) return;
            int n;
            int.TryParse(FormMain.m_blockLut.GetValue("BLOCK", "Count"), out n);
            for (int i = 0; i < n && i < maxBlocks; i++)
            {
                string[] v = (FormMain.m_blockLut.GetValue("BLOCK", "B" + i) ?? "").Split(',');
                float min, max;
                int argb;
                if (v.Length != 3 || !float.TryParse(v[0], NumberStyles.Float, CultureInfo.InvariantCulture, out min)
                    || !float.TryParse(v[1], NumberStyles.Float, CultureInfo.InvariantCulture, out max) || !int.TryParse(v[2], out argb))
                    break;
                temps.Add(min);
                temps.Add(max);
                cols.Add(Color.FromArgb(argb));
            }
        }

        /// <summary>
        /// The bands in raw AD values, found with the device offset (DevRegulate) taken off as the
        /// scale sliders do.
        /// </summary>
        public static List<TEMP_COLOR_BLOCK> ToBlocks(List<float> temps, List<Color> cols)
        {
            List<TEMP_COLOR_BLOCK> blocks = new List<TEMP_COLOR_BLOCK>();
            for (int i = 0; i < cols.Count; i++)
            {
                int min, max;
                UVCManage.DevGetTempToRaw(temps[2 * i] - FormMain.mainData.DevRegulate, out min, out max, temps[2 * i + 1] - temps[2 * i]);
                blocks.Add(new TEMP_COLOR_BLOCK { minAD = min, maxAD = max, Color = cols[i] });
            }
            return blocks;
        }

        private void SaveBlocks()
        {
            if (FormMain.m_blockLut == null)
            {
                FormMain.m_blockLut = new INIhelp();
                FormMain.m_blockLut.SetName(Application.StartupPath + "\\Data\\block_lut.dat");
            }
            FormMain.m_blockLut.SetValue("BLOCK", "Count", cols.Count.ToString());
            for (int i = 0; i < cols.Count; i++)
            {
                FormMain.m_blockLut.SetValue("BLOCK", "B" + i, temps[2 * i].ToString(CultureInfo.InvariantCulture) + ","
                    + temps[2 * i + 1].ToString(CultureInfo.InvariantCulture) + "," + cols[i].ToArgb());
            }
            if (MyTempBlockFormOrder != null)
            {
                MyTempBlockFormOrder(1, temps.ToArray(), ToBlocks(temps, cols));
            }
        }

        /// <summary>
        /// Shows the bands in the chosen unit (°C or °F).
        /// </summary>
        public void UpdateTempUnit()
        {
            string unit = FormMain.mainData.TempUnit == 1 ? "°C" : "°F";
            label_unit.Text = unit;
            listBox_block.Items.Clear();
            for (int i = 0; i < cols.Count; i++)
            {
                listBox_block.Items.Add(FormMain.UnitConversion(1, temps[2 * i]).ToString("0.0") + " ~ "
                    + FormMain.UnitConversion(1, temps[2 * i + 1]).ToString("0.0") + " " + unit);
            }
        }

        private void listBox_block_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0) return;
            using (SolidBrush b = new SolidBrush(cols[e.Index]))
            {
                e.Graphics.FillRectangle(b, e.Bounds.X + 2, e.Bounds.Y + 2, 24, e.Bounds.Height - 4);
            }
            TextRenderer.DrawText(e.Graphics, (string)listBox_block.Items[e.Index], e.Font,
                new Point(e.Bounds.X + 32, e.Bounds.Y + 2), e.ForeColor);
        }

        private void panel_color_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = panel_color.BackColor;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    panel_color.BackColor = dlg.Color;
                }
            }
        }

        /// <summary>
        /// Adds the band typed in the chosen unit, in order; one that overlaps another is refused.
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
            float min, max;
            if (cols.Count >= maxBlocks || !float.TryParse(textBox_min.Text, out min) || !float.TryParse(textBox_max.Text, out max))
                return;
            min = FormMain.UnitConversion(2, min);
            max = FormMain.UnitConversion(2, max);
            if (min >= max) return;
            int i = 0;
            for (; i < cols.Count && temps[2 * i] < min; i++) ;
            if ((i > 0 && temps[2 * i - 1] > min) || (i < cols.Count && temps[2 * i] < max))
                return;
            temps.InsertRange(2 * i, new[] { min, max });
            cols.Insert(i, panel_color.BackColor);
            UpdateTempUnit();
            SaveBlocks();
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            int i = listBox_block.SelectedIndex;
            if (i < 0) return;
            temps.RemoveRange(2 * i, 2);
            cols.RemoveAt(i);
            UpdateTempUnit();
            SaveBlocks();
        }

        private void TempBlockForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MyTempBlockFormOrder != null)
            {
                MyTempBlockFormOrder(0, null, null);
            }
        }
    }
}
