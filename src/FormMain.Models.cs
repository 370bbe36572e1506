using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace LormeVel
{
    // 模型: a layout of the windows and of the shapes on the picture, kept under its name in the
    // [Model] section of Data\<device>_hide.dat. Names are stored as ModelForm stores them (DES
    // through RallefenUtils.Crypt, ')' for '='). The list shows the official models first, then
    // the user's (formModelNames, in file order); ModelSelectindex counts in that list, and
    // FormModelName is the stored name of the current model, formModelVal its layout.
    public partial class FormMain : Form
    {
        bool is_model_started = false;

        /// <summary>
        /// Reads the model list and finds the current model in it; a name found nowhere (such as
        /// the default one) is the first official model.
        /// </summary>
        private void LoadModels()
        {
            if (officialModels.Count == 0)
            {
                officialModels.Add("默认");
                officialModelVals.Add("");
            }
            formModelNames = m_configLogo.ReadKeys("Model");
            int index = formModelNames.IndexOf(mainData.FormModelName);
            if (index >= 0)
            {
                ModelSelectindex = officialModels.Count + index;
                formModelVal = m_configLogo.GetValue("Model", mainData.FormModelName);
                return;
            }
            ModelSelectindex = 0;
            for (int i = 0; i < officialModels.Count; i++)
            {
                if (ModelKey(officialModels[i]).Equals(mainData.FormModelName)) ModelSelectindex = i;
            }
            formModelVal = officialModelVals[ModelSelectindex];
        }

        /// <summary>
        /// The current model's layout comes back once the camera is first open, as its shapes lie
        /// on the camera's pixels.
        /// </summary>
        private void StartModel()
        {
            if (is_model_started) return;
            is_model_started = true;
            if (formModelVal != "") ApplyModel(formModelVal);
        }

        private static string ModelKey(string name)
        {
            return RallefenUtils.Crypt.EncryptDES(name, encryptKey).Replace("=", ")");
        }

        /// <summary>
        /// Writes the layout into user model index; official models stay as they are.
        /// </summary>
        private void SaveModel(int index)
        {
            if (index < officialModels.Count) return;
            string key = formModelNames[index - officialModels.Count];
            m_configLogo.SetValue("Model", key, ModelValue(ModelManual(m_configLogo.GetValue("Model", key))));
            LoadModels();
        }

        private void SelectModel(int index)
        {
            mainData.FormModelName = index < officialModels.Count ? ModelKey(officialModels[index]) : formModelNames[index - officialModels.Count];
            LoadModels();
            ApplyModel(formModelVal);
        }

        private void save_form_Click(object sender, EventArgs e)
        {
            SaveModel(ModelSelectindex);
        }

        /// <summary>
        /// DataCollector refuses official names and names in use; the new model becomes the current one.
        /// </summary>
        private void save_as_form_Click(object sender, EventArgs e)
        {
            using (DataCollector dc = new DataCollector())
            {
                dc.StartPosition = FormStartPosition.CenterParent;
                if (dc.ShowDialog(this) != DialogResult.OK) return;
                mainData.FormModelName = ModelKey(dc.modelName);
                m_configLogo.SetValue("Model", mainData.FormModelName, ModelValue(dc.modelManual));
            }
            LoadModels();
        }

        private void ModelManage_Click(object sender, EventArgs e)
        {
            if (m_ModelForm != null) return;
            m_ModelForm = new ModelForm(formModelNames, mainData.FormModelName);
            m_ModelForm.MyModelFormOrder += ModelFormOrder;
            m_ModelForm.StartPosition = FormStartPosition.Manual;
            m_ModelForm.Location = but_model.PointToScreen(new Point(0, but_model.Height));
            m_ModelForm.Show(this);
        }

        /// <summary>
        /// ModelForm's orders: 0 close, 1 rename, 2 choose, 3 delete, 4 update (the layout into the
        /// selected model), 5 save the layout as a new model. Closing, choosing and saving as close
        /// the popup; after the others it shows the list again, where a renamed model comes last.
        /// </summary>
        private void ModelFormOrder(int code, int val, string oldName, string newName)
        {
            switch (code)
            {
                case 0:
                    CloseModelForm();
                    return;
                case 1:
                    string v = m_configLogo.GetValue("Model", oldName);
                    m_configLogo.SetValue("Model", oldName, null);
                    m_configLogo.SetValue("Model", newName, v);
                    if (mainData.FormModelName.Equals(oldName)) mainData.FormModelName = newName;
                    break;
                case 2:
                    CloseModelForm();
                    SelectModel(val);
                    return;
                case 3:
                    m_configLogo.SetValue("Model", formModelNames[val - officialModels.Count], null);
                    break;
                case 4:
                    SaveModel(val);
                    break;
                case 5:
                    CloseModelForm();
                    save_as_form_Click(null, null);
                    return;
            }
            LoadModels();
            m_ModelForm.updateModelView(formModelNames, mainData.FormModelName);
        }

        private void CloseModelForm()
        {
            ModelForm form = m_ModelForm;
            m_ModelForm = null;
            if (form != null) form.Close();
        }

        /// <summary>
        /// Only a user model can be saved over.
        /// </summary>
        private void contextMenuStrip_tool_VisibleChanged(object sender, EventArgs e)
        {
            save_form.Enabled = ModelSelectindex >= officialModels.Count;
        }

        /// <summary>
        /// The tool windows a model opens, each with its menu handler.
        /// </summary>
        private Form[] ModelWindows()
        {
            return new Form[] { planChartForm, myChartForm, imgZoomForm, videoForm, messageForm, rallefen3DForm, parForm, m_TempBlockForm };
        }

        private EventHandler[] ModelWindowOpeners()
        {
            return new EventHandler[] { form_data_collection_Click, form_line_temp_analysis_Click, form_zoom_Click, form_video_Click,
                form_msg_Click, form_3d_Click, form_par_Click, form_temp_block_Click };
        }

        private static bool IsShown(Form form)
        {
            return form != null && !form.IsDisposed && form.Visible;
        }

        /// <summary>
        /// The layout as records split by '|', fields by ',': M manual; F main window bounds and
        /// maximised; W tool window index and bounds; R turn and mirrors; S shape (type, id, number,
        /// function, exact, points), P point (id, number, function, x, y), L label, A arrow. Shapes
        /// are kept as IrForm keeps them for the sensor's orientation, as are points, labels and arrows.
        /// </summary>
        private string ModelValue(string manual)
        {
            List<string> recs = new List<string>();
            recs.Add("M," + ModelText(manual));
            Rectangle b = is_max_form ? normalBounds : Bounds;
            recs.Add(ModelRec("F", b.X, b.Y, b.Width, b.Height, is_max_form ? 1 : 0));
            Form[] forms = ModelWindows();
            for (int i = 0; i < forms.Length; i++)
            {
                if (IsShown(forms[i])) recs.Add(ModelRec("W", i, forms[i].Left, forms[i].Top, forms[i].Width, forms[i].Height));
            }
            IrForm ir = irForm;
            recs.Add(ModelRec("R", ir.ir_RotateAngle, ir.ir_isXRoll ? 1 : 0, ir.ir_isYRoll ? 1 : 0));
            for (int i = 0; i < ir.ir_arry_shape_len; i++)
            {
                SHAPE_COM s = ir.ir_arry_shape_video[i];
                List<int> n = new List<int> { s.shape_type, s.shape_flag, s.type_group_index, s.shape_fun_code, s.shape_is_exact ? 1 : 0 };
                for (int j = 0; j < s.points_len; j++)
                {
                    n.Add(s.shape_points[j].X);
                    n.Add(s.shape_points[j].Y);
                }
                recs.Add(ModelRec("S", n.ToArray()));
            }
            for (int i = 0; i < ir.ir_arry_point_len; i++)
            {
                SHAPE_COM p = ir.ir_arry_point[i];
                recs.Add(ModelRec("P", p.shape_flag, p.type_group_index, p.shape_fun_code, p.shape_points[0].X, p.shape_points[0].Y));
            }
            for (int i = 0; i < ir.ir_arry_lable_len; i++)
            {
                LABEL_COM l = ir.ir_arry_lable[i];
                recs.Add(ModelRec("L", l.point_location.X, l.point_location.Y, l.label_color.ToArgb(), l.label_width, l.label_hight,
                    l.label_num, l.is_draw ? 1 : 0, (int)l.label_font.Style) + "," + l.label_font.SizeInPoints.ToString(CultureInfo.InvariantCulture)
                    + "," + ModelText(l.label_font.Name) + "," + ModelText(l.label_str));
            }
            for (int i = 0; i < ir.ir_arry_arrow_len; i++)
            {
                ARROW_COM a = ir.ir_arry_arrow[i];
                recs.Add(ModelRec("A", a.start_point.X, a.start_point.Y, a.end_point.X, a.end_point.Y, a.arrow_color.ToArgb(), a.is_draw ? 1 : 0));
            }
            return string.Join("|", recs);
        }

        /// <summary>
        /// Puts a layout of ModelValue back: the shapes go in after a reset, in the sensor's
        /// orientation, and are then turned with the picture; the windows follow.
        /// </summary>
        private void ApplyModel(string val)
        {
            but_reset_Click(null, null);
            IrForm ir = irForm;
            int[] turn = { 0, 0, 0 };
            Dictionary<int, Rectangle> windows = new Dictionary<int, Rectangle>();
            foreach (string rec in val.Split('|'))
            {
                string[] a = rec.Split(',');
                Func<int, int> n = i => int.Parse(a[i + 1]);
                switch (a[0])
                {
                    case "F":
                        if (is_max_form) MaxForm(false);
                        Bounds = new Rectangle(n(0), n(1), n(2), n(3));
                        if (n(4) == 1) MaxForm(true);
                        break;
                    case "W":
                        windows[n(0)] = new Rectangle(n(1), n(2), n(3), n(4));
                        break;
                    case "R":
                        turn = new int[] { n(0), n(1), n(2) };
                        break;
                    case "S":
                        SHAPE_COM s = ModelShape(a);
                        s.shape_index = ir.ir_arry_shape_len + 1;
                        ir.ir_arry_shape[ir.ir_arry_shape_len] = s;
                        ir.ir_arry_shape_video[ir.ir_arry_shape_len++] = ModelShape(a);
                        ir.ir_shape_flag[s.shape_flag - 1] = true;
                        bool[] group = s.shape_type <= (int)SHAPE_TYPE.M_LINES ? ir.ir_l_flag : s.shape_type == (int)SHAPE_TYPE.M_RECT ? ir.ir_r_flag : s.shape_type == (int)SHAPE_TYPE.M_ELIPSE ? ir.ir_e_flag : ir.ir_p_flag;
                        if (s.type_group_index > 0) group[s.type_group_index - 1] = true;
                        IrPlanControl(2, s.shape_flag, s.shape_type, s.type_group_index);
                        break;
                    case "P":
                        SHAPE_COM p = new SHAPE_COM();
                        p.shape_points = new Point[] { new Point(n(3), n(4)) };
                        p.points_len = 1;
                        p.shape_type = (int)SHAPE_TYPE.M_POINT;
                        p.shape_flag = n(0);
                        p.type_group_index = n(1);
                        p.shape_fun_code = n(2);
                        ir.ir_arry_point[ir.ir_arry_point_len++] = p;
                        ir.ir_pt_flag[p.type_group_index - 1] = true;
                        ir.ir_shape_flag[p.shape_flag - 1] = true;
                        IrPlanControl(2, p.shape_flag, p.shape_type, p.type_group_index);
                        break;
                    case "L":
                        LABEL_COM l = new LABEL_COM();
                        l.point_location = new Point(n(0), n(1));
                        l.label_color = Color.FromArgb(n(2));
                        l.label_width = n(3);
                        l.label_hight = n(4);
                        l.label_num = n(5);
                        l.is_draw = n(6) == 1;
                        l.label_font = new Font(ModelText(a, 10), float.Parse(a[9], CultureInfo.InvariantCulture), (FontStyle)n(7));
                        l.label_str = ModelText(a, 11);
                        ir.ir_arry_lable[ir.ir_arry_lable_len++] = l;
                        break;
                    case "A":
                        ARROW_COM w = new ARROW_COM();
                        w.start_point = new Point(n(0), n(1));
                        w.end_point = new Point(n(2), n(3));
                        w.arrow_color = Color.FromArgb(n(4));
                        w.is_draw = n(5) == 1;
                        ir.ir_arry_arrow[ir.ir_arry_arrow_len++] = w;
                        break;
                }
            }
            for (int i = 0; i < turn[0] / 90; i++) ir.IrSpin();
            if (turn[1] == 1) ir.IrRollX();
            if (turn[2] == 1) ir.IrRollY();

            Form[] forms = ModelWindows();
            EventHandler[] openers = ModelWindowOpeners();
            for (int i = 0; i < forms.Length; i++)
            {
                if (IsShown(forms[i]) && !windows.ContainsKey(i)) forms[i].Close();
                if (!IsShown(forms[i]) && windows.ContainsKey(i)) openers[i](this, EventArgs.Empty);
            }
            forms = ModelWindows();
            foreach (KeyValuePair<int, Rectangle> w in windows)
            {
                if (IsShown(forms[w.Key])) forms[w.Key].Bounds = w.Value;
            }
        }

        private static SHAPE_COM ModelShape(string[] a)
        {
            SHAPE_COM s = new SHAPE_COM();
            s.shape_type = int.Parse(a[1]);
            s.shape_flag = int.Parse(a[2]);
            s.type_group_index = int.Parse(a[3]);
            s.shape_fun_code = int.Parse(a[4]);
            s.shape_is_exact = a[5] == "1";
            s.points_len = (a.Length - 6) / 2;
            s.shape_points = new Point[s.points_len];
            for (int i = 0; i < s.points_len; i++)
            {
                Point p = new Point(int.Parse(a[6 + 2 * i]), int.Parse(a[7 + 2 * i]));
                s.shape_points[i] = p;
                s.min_p = i == 0 ? p : new Point(Math.Min(s.min_p.X, p.X), Math.Min(s.min_p.Y, p.Y));
                s.max_p = i == 0 ? p : new Point(Math.Max(s.max_p.X, p.X), Math.Max(s.max_p.Y, p.Y));
            }
            s.shape_is_draw = true;
            s.shape_is_calculate = true;
            return s;
        }

        private static string ModelRec(string kind, params int[] n)
        {
            return kind + "," + string.Join(",", n);
        }

        private static string ModelText(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? ""));
        }

        private static string ModelText(string[] a, int i)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(a[i]));
        }

        private static string ModelManual(string val)
        {
            foreach (string rec in (val ?? "").Split('|'))
            {
                if (rec.StartsWith("M,")) return ModelText(rec.Split(','), 1);
            }
            return "";
        }
    }
}
