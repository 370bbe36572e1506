/*
 * Shows a borderless window that lists models: the entries of FormMain.officialModels first, then
 * the custom names in m_modelNames, which are stored encoded and are DES-decrypted for display.
 * Selecting, renaming, deleting, updating and saving are not carried out here. Each one is
 * reported to the owner through MyModelFormOrder as a numeric code plus an index and, for a
 * rename, the old and new stored names. A row's position in panel_view.Controls is its Tag and
 * also the index shared with FormMain.ModelSelectindex. A global mouse hook is set on Load and
 * removed on FormClosing. On every mouse release it commits a pending rename, and it raises code 0
 * when the release lands outside the window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Globalization;
namespace LormeVel
{
    public partial class ModelForm: Form
    {
        /// <summary>
        /// Raised as (code, index, oldName, newName) with no null check, so the owner must
        /// subscribe before the form receives any clicks or hook events.
        /// </summary>
        public event ModelFormOrder MyModelFormOrder;
        /// <summary>
        /// Holds custom names in their stored form (encrypted, with '=' replaced by ')'). Entry i
        /// is drawn as the row with Tag i + FormMain.officialModels.Count.
        /// </summary>
        List<string> m_modelNames = new List<string>();
        string m_selectModel;

        /// <summary>
        /// Index into panel_view.Controls of the highlighted row, or -1 for none. It is reloaded
        /// from FormMain.ModelSelectindex on every rebuild.
        /// </summary>
        private int selectIndex = -1;
        private Color select_color = Color.FromArgb(27, 37, 70);
        private Color no_select_color = Color.FromArgb(7, 17, 50);

        /// <summary>
        /// Only one rename can be open at a time. RenameModel clears this flag on every path it
        /// takes.
        /// </summary>
        bool is_rename = false;//判断是否进入了重命名路径
        private int oldSelectIndex = -1;
        /// <summary>
        /// The row whose TextBox is open for renaming. ModelRename_Click sets it, and it is set
        /// back to null after RenameModel runs from a mouse release or the Enter key.
        /// </summary>
        private Panel updatePanel;
        /// <summary>
        /// Set by a MouseDown in a rename TextBox so that the next hook mouse-up is ignored.
        /// Without it, clicking into the box would commit the rename at once.
        /// </summary>
        private bool is_over_mh = false;
        private RallefenUtils.MouseHook mh;
        public ModelForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only stores the arguments. The rows are built later, in ModelForm_Load.
        /// </summary>
        public ModelForm(List<string> modelNames, string selectModel)
        {
            InitializeComponent();
            m_modelNames = modelNames;
            m_selectModel = selectModel;
        }
        private void ModelForm_Load(object sender, EventArgs e)
        {
            // Language is applied before the rows are built, so resources applied to the form do
            // not touch the rows added afterwards.
            SetLang(FormMain.mainData.Language1, this);
            mh = new RallefenUtils.MouseHook();
            mh.SetHook();
            mh.MouseUpEvent += new RallefenUtils.MouseHook.MouseUpHandler(mh_MouseUpEvent);
            updateModelView(m_modelNames, m_selectModel);
        }

        private void ModelForm_SizeChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// The Label fills most of its row panel, so hovering over it sets the highlight image on
        /// that parent row.
        /// </summary>
        private void label_base_MouseEnter(object sender, EventArgs e)
        {
            ((Panel)((Label)sender).Parent).BackgroundImage = Properties.Resources.select_but;
        }

        private void label_base_MouseLeave(object sender, EventArgs e)
        {
            ((Panel)((Label)sender).Parent).BackgroundImage = null;
        }
        /// <summary>
        /// 官方模型选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_base_Click(object sender, EventArgs e)
        {
            // The Tag is the row index given in updateModelView. Clicking the row that is already
            // selected sends nothing.
            string tag = ((Panel)((Label)sender).Parent).Tag.ToString();
            if (selectIndex == int.Parse(tag)) return;

            Control.ControlCollection controls = panel_view.Controls;
            // The old index is checked against Count because the rows may have been rebuilt with
            // fewer entries since it was stored.
            if (selectIndex != -1 && selectIndex < controls.Count)
            {
                controls[selectIndex].BackColor = no_select_color;
            }
            selectIndex = int.Parse(tag);
            controls[selectIndex].BackColor = select_color;
            // Stored globally so that the next updateModelView can restore the highlight after it
            // rebuilds the rows.
            FormMain.ModelSelectindex = selectIndex;

            //控制models和mySet里面的位置
            MyModelFormOrder(2, selectIndex, "", "");
        }

        /// <summary>
        /// Clears and rebuilds every row. Each row is 30 px tall and sits at y = index * 30.
        /// Example: with 3 official models and 2 custom ones, the custom rows get Tags 3 and 4 at y
        /// = 90 and y = 120.
        /// </summary>
        public void updateModelView(List<string> modelNames, string selectModel)
        {
            m_selectModel = selectModel;
            selectIndex = FormMain.ModelSelectindex;
            m_modelNames = modelNames;
            panel_view.Controls.Clear();
            string name = "";
            for (int i = 0; i < FormMain.officialModels.Count; i++)
            {
                Panel panel = new Panel();
                panel.Location = new Point(0, i * 30);
                panel.Size = new System.Drawing.Size(370, 30);
                panel.Tag = i;

                Label but_title = new Label();
                but_title.AutoSize = false;
                but_title.BackColor = Color.Transparent;
                but_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                but_title.Size = new Size(300, 24);
                but_title.Location = new Point(10, 3);
                but_title.ForeColor = Color.White;
                but_title.Text = FormMain.officialModels[i];
                but_title.MouseEnter += new EventHandler(this.label_base_MouseEnter); ;
                but_title.MouseLeave += new EventHandler(this.label_base_MouseLeave); ;
                but_title.Click += new EventHandler(this.label_base_Click); ;

                panel.Controls.Add(but_title);
                panel_view.Controls.Add(panel);
            }

            // Custom rows add a hidden rename TextBox, a rename icon and a delete icon. The add
            // order below makes Controls[0] the TextBox and Controls[1] the Label, which the
            // rename code depends on.
            for (int i = 0; i < m_modelNames.Count; i++)
            {
                Panel panel = new Panel();
                panel.Location = new Point(0, (i + FormMain.officialModels.Count) * 30);
                panel.Size = new System.Drawing.Size(370, 30);
                panel.Tag = i + FormMain.officialModels.Count;

                TextBox but_title_txt = new TextBox();
                but_title_txt.Size = new Size(300, 24);
                but_title_txt.Location = new Point(10, 3);
                but_title_txt.BackColor = Color.Wheat;
                but_title_txt.ForeColor = Color.Black;
                but_title_txt.MouseDown += new MouseEventHandler(this.TextBox_MouseDown);
                but_title_txt.Visible = false;

                // Reverses the encoding in RenameModel: ')' goes back to '=' before DES decryption
                // with FormMain.encryptKey.
                name = m_modelNames[i].Replace(")", "=");
                name = RallefenUtils.Crypt.DecryptDES(name, FormMain.encryptKey);

                Label but_title = new Label();
                but_title.AutoSize = false;
                but_title.BackColor = Color.Transparent;
                but_title.TextAlign = ContentAlignment.MiddleLeft;
                but_title.Size = new Size(300, 24);
                but_title.Location = new Point(10, 3);
                but_title.ForeColor = Color.White;
                but_title.Text = name;
                but_title.MouseEnter += new EventHandler(this.label_base_MouseEnter);
                but_title.MouseLeave += new EventHandler(this.label_base_MouseLeave);
                but_title.Click += new EventHandler(this.label_base_Click);

                Panel panel_rename = new Panel();
                panel_rename.Size = new Size(16, 16);
                panel_rename.Location = new Point(310, 7);
                panel_rename.BackColor = Color.Transparent;
                panel_rename.BackgroundImage = Properties.Resources.rename;
                panel_rename.Click += new EventHandler(ModelRename_Click);
                panel_rename.Cursor = Cursors.Hand;

                Panel panel_delete = new Panel();
                panel_delete.Size = new Size(16, 16);
                panel_delete.Location = new Point(350, 7);
                panel_delete.BackColor = Color.Transparent;
                panel_delete.BackgroundImage = Properties.Resources.delete;
                panel_delete.Click += new EventHandler(ModelDelete_Click);
                panel_delete.Cursor = Cursors.Hand;

                // Keep this order. ModelRename_Click and RenameModel read Controls[0] as the
                // TextBox and Controls[1] as the Label.
                panel.Controls.Add(but_title_txt);
                panel.Controls.Add(but_title);
                panel.Controls.Add(panel_rename);
                panel.Controls.Add(panel_delete);
                panel_view.Controls.Add(panel);
            }

            // 每次都添加选中样式
            var controls = this.panel_view.Controls;
            // The highlight is restored only when the stored index is not past the last row.
            if(selectIndex < controls.Count)
            {
                controls[selectIndex].BackColor = select_color;
            }
        }

        /// <summary>
        /// 父窗口关闭本窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mh_MouseUpEvent(object sender, MouseEventArgs e)
        {
            // Hook coordinates are divided by the primary screen scale and then made relative to
            // the form's top-left corner. Example: at scale 1.5, a screen x of 1500 becomes 1000;
            // with the form at x 900, that is 100 inside the form.
            Point temppoint = new Point(e.X, e.Y);
            float scaleX = PrimaryScreen.ScaleX;
            float scaleY = PrimaryScreen.ScaleY;
            temppoint.X = (int)(temppoint.X / scaleX);
            temppoint.Y = (int)(temppoint.Y / scaleY);
            Point point1 = this.PointToScreen(new Point(0, 0));
            temppoint.X = temppoint.X - point1.X;
            temppoint.Y = temppoint.Y - point1.Y;
            // A flagged release skips both the rename commit and the outside check, and it clears
            // the flag so that only one release is skipped.
            if (is_over_mh)
            {
                is_over_mh = false;
                return;
            }
            // Any other release commits the open rename, whether it lands inside or outside the
            // window.
            if (is_rename && updatePanel != null) {
                RenameModel(updatePanel);
                updatePanel = null;
            }
            // A point exactly on the right or bottom edge still counts as inside.
            if (temppoint.X < 0 || temppoint.Y < 0 || temppoint.X > this.Width || temppoint.Y > this.Height)
            {
                MyModelFormOrder(0, 0, "","");
            }
        }
        /// <summary>
        /// 为解决点击输入框需要异步更改子窗口的缺陷
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_MouseDown(object sender, MouseEventArgs e)
        {
            is_over_mh = true;
        }

        /// <summary>
        /// 模块重命名事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModelRename_Click(object sender, EventArgs e)
        {
            // Rename, delete, update and save all do nothing while FormMain.is_open is false.
            if (!FormMain.is_open) {
                return;
            }
            if (is_rename)
            {
                return;
            }
            Panel panel = (Panel)((Panel)sender).Parent;
            string tag = panel.Tag.ToString();

            is_rename = true;
            updatePanel = panel;
            // Seeds the TextBox with the label's plain text and shows it over the label. The
            // change is committed later by RenameModel.
            panel.Controls[0].Text = panel.Controls[1].Text;
            panel.Controls[0].Visible = true;
        }

        /// <summary>
        /// 自定义模型选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModelSelect_Click(object sender, EventArgs e)
        {
            Panel panel = (Panel)((Panel)sender).Parent;
            string tag = panel.Tag.ToString();
            if (selectIndex == int.Parse(tag)) return;

            Control.ControlCollection controls = panel_view.Controls;
            if (selectIndex != -1)
                controls[selectIndex].Controls[0].BackgroundImage = null;
            selectIndex = int.Parse(tag);
            panel.Controls[0].BackgroundImage = Properties.Resources.select;

            //控制models和mySet里面的位置
            MyModelFormOrder(2,selectIndex, "", "");
        }
        /// <summary>
        /// 删除模型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModelDelete_Click(object sender, EventArgs e)
        {
            if (!FormMain.is_open) {
                return;
            }
            Panel panel = (Panel)((Panel)sender).Parent;
            string tag = panel.Tag.ToString();
            // Deleting the selected row sends nothing. Deleting a row above it moves the selection
            // down by one so it still points at the same model: with 5 selected, deleting row 2
            // leaves 4.
            if (selectIndex != int.Parse(tag))
            {
                if(int.Parse(tag) < selectIndex)
                {
                    selectIndex--;
                    FormMain.ModelSelectindex = selectIndex;
                }
                //控制models和mySet里面的位置
                MyModelFormOrder(3, int.Parse(tag), "", "");
            } else
            {
                System.Console.WriteLine("999999999999999999999");
            }
        }

        /// <summary>
        /// DragWindow is called on every mouse move over the title bar, with no check on the mouse
        /// buttons.
        /// </summary>
        private void panel_top_MouseMove(object sender, MouseEventArgs e)
        {
            //e.X e.Y是相对于component的坐标
            WinUtils.FormUtils.DragWindow(this.Handle);
        }

        private void panel_form_right_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void panel_form_left_MouseDown(object sender, MouseEventArgs e)
        {
        }


        private void panel_form_top_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void panel_form_bottom_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void panel_form_top_l_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void panel_form_top_r_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void panel_form_bottom_l_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void panel_form_bottom_r_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Sends the same code 0 that a release outside the window sends.
        /// </summary>
        private void panel_but_close_Click(object sender, EventArgs e)
        {
            MyModelFormOrder(0, 0, "","");
        }

        /// <summary>
        /// The repaint redraws the border from ModelForm_Paint to fit the new client size.
        /// </summary>
        private void ModelForm_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void ModelForm_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1 px solid border in FormMain.form_color_border on all four sides. The
            // window has no system frame.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                FormMain.form_color_border, 1, ButtonBorderStyle.Solid,
            FormMain.form_color_border, 1, ButtonBorderStyle.Solid,
            FormMain.form_color_border, 1, ButtonBorderStyle.Solid,
            FormMain.form_color_border, 1, ButtonBorderStyle.Solid);
        }

        private void ModelForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the hook that ModelForm_Load installed. The two calls are paired one to one.
            mh.UnHook();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter commits the open rename. The key is still passed on to the base handler.
            if((keyData == Keys.Return) && (is_rename && updatePanel != null)){
                RenameModel(updatePanel);
                updatePanel = null;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// 进行模型重命名
        /// </summary>
        private void RenameModel(Panel panel) {
            // Cleared first so that every return path below ends rename mode.
            is_rename = false;
            string tag = panel.Tag.ToString();
            // Turns the row Tag into a list position. Example: Tag 4 with 3 official models gives
            // entry 1.
            string oldModelName = m_modelNames[int.Parse(tag) - FormMain.officialModels.Count];
            // Input that is empty or only whitespace just closes the box without reporting
            // anything.
            if (!panel.Controls[0].Text.Trim().Equals(""))
            {
                string newModelName = panel.Controls[0].Text.Trim();
                newModelName = RallefenUtils.Crypt.EncryptDES(newModelName, FormMain.encryptKey);
                newModelName = newModelName.Replace("=", ")");
                // Official names are encoded the same way so that they can be compared in stored
                // form. A clash closes the box without notice and sends nothing.
                for (int i = 0; i < FormMain.officialModels.Count; i++)
                {
                    if(RallefenUtils.Crypt.EncryptDES(FormMain.officialModels[i], FormMain.encryptKey).Replace("=", ")").Equals(newModelName))
                    {
                        panel.Controls[0].Text = "";
                        panel.Controls[0].Visible = false;
                        return;
                    }
                }
                // A name that already exists as a key in the "Model" section of
                // FormMain.m_configLogo is also rejected without notice. The comparison uses the
                // encoded form.
                if(FormMain.m_configLogo.ReadKeys("Model").Contains(newModelName))
                {
                    panel.Controls[0].Text = "";
                    panel.Controls[0].Visible = false;
                    return;
                }
                // The label shows the plain text, while m_modelNames keeps the encoded name,
                // matching how updateModelView reads it.
                panel.Controls[1].Text = panel.Controls[0].Text.Trim();
                int index = int.Parse(panel.Tag.ToString());
                //列表数据也要改
                m_modelNames[int.Parse(tag) - FormMain.officialModels.Count] = newModelName;

                panel.Controls[0].Text = "";
                panel.Controls[0].Visible = false;
                //控制models和mySet里面的位置
                MyModelFormOrder(1, index, oldModelName, newModelName);
            }
            else
            {
                panel.Controls[0].Text = "";
                panel.Controls[0].Visible = false;
            }
        }
        /// <summary>
        /// golbal change language
        /// </summary>
        /// <param name="lang"></param>
        public void SetModelLang(string lang)
        {
            SetLang(lang, this);
        }
        private void SetLang(string lang,Form form)
        {
            // "zh" maps to the invariant culture, which selects the neutral resources. Any other
            // value must be a culture name that CultureInfo accepts.
            if ("zh".Equals(lang))
            {
                lang = "";
            }
            // Changes the UI culture of the calling thread, which also affects later resource
            // lookups on that thread.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            if (form != null)
            {
                // Reapplies the form's own "$this" resources, then passes the same manager to
                // FormMain.AppLang for the rest of the form.
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(form.GetType());
                resources.ApplyResources(form, "$this");
                FormMain.AppLang(form, resources);
            }
        }

        /// <summary>
        /// Sends the current selectIndex, which may be -1 if no row has been selected.
        /// </summary>
        private void but_update_model_Click(object sender, EventArgs e)
        {
            if (!FormMain.is_open) {
                return;
            }
            //控制models和mySet里面的位置
            MyModelFormOrder(4, selectIndex, "", "");
        }

        /// <summary>
        /// Sends the current selectIndex with code 5. It is guarded the same way as update.
        /// </summary>
        private void but_save_model_Click(object sender, EventArgs e)
        {
            if (!FormMain.is_open) {
                return;
            }
            //控制models和mySet里面的位置
            MyModelFormOrder(5, selectIndex, "", "");
        }
    }
    
}
