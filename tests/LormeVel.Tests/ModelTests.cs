/*
 * Tests saving, choosing, renaming, updating and deleting layout models. Models are stored in
 * FormMain.m_configLogo under the "Model" section, keyed by Key(name). SaveAs answers the
 * DataCollector dialog that save_as_form opens, and Choose clicks a row in ModelForm. Rows list
 * the official models first, then the saved ones in formModelNames order. Remove deletes the
 * test's keys and closes the window in each finally block, so later starts don't load them.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LormeVel.Tests
{
    /// <summary>Layout models through but_model's menu, DataCollector and ModelForm.</summary>
    public class ModelTests
    {
        static string Key(string name)
        {
            // The key is the DES encryption of the name with FormMain.encryptKey, with every '='
            // replaced by ')'. All config lookups in these tests use it.
            return RallefenUtils.Crypt.EncryptDES(name, FormMain.encryptKey).Replace("=", ")");
        }

        /// <summary>Clicks save_as_form and, in its dialog, OK with the name; returns whether the dialog took it.</summary>
        static bool SaveAs(FormMain f, string name)
        {
            bool refused = false;
            Action act = null;
            // The action is queued before the click so it runs while the dialog is up, and it
            // queues itself again until the dialog is visible. A red name box left after OK means
            // the name was refused, and Cancel then closes the dialog.
            act = () =>
            {
                DataCollector dc = Application.OpenForms.OfType<DataCollector>().FirstOrDefault();
                if (dc == null || !dc.Visible) { f.BeginInvoke(act); return; }
                Ui.Get<TextBox>(dc, "textBox_name").Text = name;
                Ui.Click(Ui.Get<Button>(dc, "but_ok"));
                refused = !dc.IsDisposed && Ui.Get<TextBox>(dc, "textBox_name").ForeColor == Color.Red;
                if (refused) Ui.Click(Ui.Get<Button>(dc, "but_cancel"));
            };
            f.BeginInvoke(act);
            Ui.Click(Ui.Get<ToolStripMenuItem>(f, "save_as_form"));
            return !refused;
        }

        static ModelForm OpenManager(FormMain f)
        {
            Ui.Click(Ui.Get<ToolStripMenuItem>(f, "ModelManage"));
            return Ui.Get<ModelForm>(f, "m_ModelForm");
        }

        /// <summary>Drops the test's models, so that no later start comes up with them, and closes the window.</summary>
        static void Remove(FormMain f, params string[] names)
        {
            foreach (string name in names) FormMain.m_configLogo.SetValue("Model", Key(name), null);
            if (!f.IsDisposed) f.Close();
        }

        static int Row(FormMain f, string name)
        {
            // For example, 2 official models and a name at index 3 give row 5. A name not in the
            // list gives IndexOf −1, which is the last official row.
            return FormMain.officialModels.Count + Ui.Get<System.Collections.Generic.List<string>>(f, "formModelNames").IndexOf(Key(name));
        }

        /// <summary>Clicks the row's name in ModelForm; returns the name shown once the popup has closed.</summary>
        static string Choose(FormMain f, int row)
        {
            ModelForm mf = OpenManager(f);
            // The row's first Label is clicked, and ModelForm closing within the wait shows the
            // choice was taken.
            Label label = Ui.Get<Panel>(mf, "panel_view").Controls[row].Controls.OfType<Label>().First();
            Ui.Click(label);
            Assert.True(Ui.WaitFor(() => mf.IsDisposed, 3));
            return label.Text;
        }

        /// <summary>The shapes, arrows and labels on the picture, as IrForm keeps them for showing.</summary>
        static string Layout(IrForm ir)
        {
            // Entries are joined with ';' within each group and '|' between groups, and only the
            // first _len entries of each array are used, so an empty layout gives "||".
            return string.Join(";", Enumerable.Range(0, ir.ir_arry_shape_len).Select(i => ir.ir_arry_shape[i].shape_type + ":" + string.Join(" ", ir.ir_arry_shape[i].shape_points.Take(ir.ir_arry_shape[i].points_len))))
                + "|" + string.Join(";", ir.ir_arry_arrow.Take(ir.ir_arry_arrow_len).Select(a => a.start_point + "-" + a.end_point))
                + "|" + string.Join(";", ir.ir_arry_lable.Take(ir.ir_arry_lable_len).Select(l => l.label_str + l.point_location + l.label_font.Name + l.label_font.SizeInPoints));
        }

        /// <summary>
        /// Builds a layout (a shape, an arrow, a label and a 90° turn), saves it as a new model,
        /// then changes everything including the window bounds. The official model must clear the
        /// shapes. Choosing the saved model must restore layout, angle, bounds and selection index,
        /// and a restart must too.
        /// </summary>
        [Fact]
        public void SavedModelBringsItsLayoutBack()
        {
            FormMain f = Ui.StartLive();
            IrForm ir = Ui.Get<IrForm>(f, "irForm");
            // Eight hex digits of a new Guid keep each run's model name from matching an earlier
            // one.
            string name = "m" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                ir.IrPlanAddShape(1);
                Ui.Call(ir, "AddArrow", new Point(10, 20), new Point(90, 60));
                Ui.Get<TextBox>(Ui.Get<SyviRel.PureLabelEdit>(ir, "pureLabelEdit1"), "textBox").Text = "标签|,=1";
                Ui.Call(ir, "AddLable", 0);
                Ui.Click(Ui.Get<ToolStripMenuItem>(f, "toolStripMenuItem_spin"));
                string layout = Layout(ir);
                Rectangle bounds = f.Bounds;
                Assert.True(ir.ir_arry_shape_len == 1 && ir.ir_arry_arrow_len == 1 && ir.ir_arry_lable_len == 1);
                Assert.True(SaveAs(f, name));
                Assert.Contains(Key(name), FormMain.m_configLogo.ReadKeys("Model"));
                Assert.Equal(Key(name), FormMain.mainData.FormModelName);

                // another layout
                Ui.Click(Ui.Get<Panel>(f, "but_reset"));
                Ui.Call(ir, "AddShape", 1, new[] { new Point(5, 5), new Point(100, 80) }, 2);
                Ui.Click(Ui.Get<Panel>(f, "panel_but_max"));
                Assert.NotEqual(bounds, f.Bounds);
                Assert.Equal(0, ir.ir_RotateAngle);

                Choose(f, 0);                                  // the official model: no shapes
                Assert.Equal("||", Layout(ir));
                int row = Row(f, name);
                Assert.Equal(name, Choose(f, row));
                Assert.Equal(90, ir.ir_RotateAngle);
                Assert.Equal(layout, Layout(ir));
                Assert.Equal(bounds, f.Bounds);
                Assert.Equal(row, FormMain.ModelSelectindex);
                // Closing and starting again checks that ModelSelectindex and the layout persist.
                // The final Choose(f, 0) leaves the official model selected for later starts.
                f.Close();

                // the next start comes back with it
                f = Ui.StartLive();
                ir = Ui.Get<IrForm>(f, "irForm");
                Assert.Equal(row, FormMain.ModelSelectindex);
                Assert.Equal(layout, Layout(ir));
                Assert.Equal(90, ir.ir_RotateAngle);
                Choose(f, 0);
            }
            finally
            {
                Remove(f, name);
            }
        }

        [Fact]
        public void UsedNamesAreRefusedRenameKeepsTheLayoutAndDeleteRemovesIt()
        {
            FormMain f = Ui.StartLive();
            string name = "m" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                // Saving the same name again, an official model's name or a blank name must be
                // refused and leave the stored value as it was.
                Assert.True(SaveAs(f, name));
                string val = FormMain.m_configLogo.GetValue("Model", Key(name));
                Assert.False(SaveAs(f, name));
                Assert.False(SaveAs(f, FormMain.officialModels[0]));
                Assert.False(SaveAs(f, " "));
                Assert.Equal(val, FormMain.m_configLogo.GetValue("Model", Key(name)));

                // rename, then update the renamed model with a shape
                ModelForm mf = OpenManager(f);
                Control.ControlCollection rows = Ui.Get<Panel>(mf, "panel_view").Controls;
                Panel panel = (Panel)rows[Row(f, name)];
                Assert.True(Ui.WaitFor(() => FormMain.is_open));   // rename, update and delete wait for the camera
                // In a row, Controls[2] starts the rename, Controls[0] takes the new text and
                // Return through ProcessCmdKey commits it. The stored value must move to the new
                // key and become the current model.
                Ui.Click(panel.Controls[2]);
                panel.Controls[0].Text = name + "x";
                Ui.Call(mf, "ProcessCmdKey", new Message(), Keys.Return);
                Assert.Null(FormMain.m_configLogo.GetValue("Model", Key(name)));
                Assert.Equal(val, FormMain.m_configLogo.GetValue("Model", Key(name + "x")));
                Assert.Equal(Key(name + "x"), FormMain.mainData.FormModelName);
                Assert.Equal(name + "x", rows[Row(f, name + "x")].Controls[1].Text);
                Ui.Get<IrForm>(f, "irForm").IrPlanAddShape(1);
                Ui.Click(Ui.Get<Button>(mf, "but_update_model"));
                // The update must write the added shape into the stored value, which the test
                // detects by the substring "|S,2,".
                Assert.Contains("|S,2,", FormMain.m_configLogo.GetValue("Model", Key(name + "x")));

                // the current model can't be deleted: choose the official one, then delete
                Ui.Click(rows[0].Controls[0]);
                Assert.True(Ui.WaitFor(() => mf.IsDisposed, 3));
                mf = OpenManager(f);
                rows = Ui.Get<Panel>(mf, "panel_view").Controls;
                int count = rows.Count;
                Assert.True(Ui.WaitFor(() => FormMain.is_open));
                Ui.Click(rows[Row(f, name + "x")].Controls[3]);
                Assert.DoesNotContain(Key(name + "x"), FormMain.m_configLogo.ReadKeys("Model"));
                // rows is the live control collection, so after Controls[3] deletes the model its
                // count drops by one.
                Assert.Equal(count - 1, rows.Count);
                Ui.Click(Ui.Get<Panel>(mf, "panel_but_close"));
                Assert.True(Ui.WaitFor(() => mf.IsDisposed, 3));
            }
            finally
            {
                Remove(f, name, name + "x");
            }
        }
    }
}
