/*
 * Drives the plan chart window through its menu item and checks what a recording task produces.
 * Each test starts the main window with the camera live. Shapes are added on the picture with
 * AddRect, and the window is opened with OpenPlan, which also points the task folder and rate at
 * known values. StartTask then starts a recording and returns the folder it writes to. The tests
 * check the task's CSV rows and pictures against temperatures worked out again from the last
 * frame, follow chart curves as shapes are added or removed, and check that bad rates or
 * thresholds are refused.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace LormeVel.Tests
{
    /// <summary>The plan chart window (tool menu, data collection) and its task recording.</summary>
    public class PlanTests
    {
        /// <summary>A rectangle R1 on the picture, as the drawing tool adds it.</summary>
        static void AddRect(IrForm ir)
        {
            // The picture's shown size is read so the rectangle runs from a quarter to a third of
            // it: with a shown width of 768, its left and right edges are 192 and 256.
            int w = Ui.Get<int>(ir, "imgShowWidth"), h = Ui.Get<int>(ir, "imgShowHeight");
            Ui.Call(ir, "AddShape", 2, new[] { new Point(w / 4, h / 4), new Point(w / 3, h / 3) }, 2);
        }

        static PlanChartForm OpenPlan(FormMain f)
        {
            // The task folder sits under the test output directory, so StartTask's returned path
            // can be read and deleted afterwards.
            FormMain.mainData.TaskPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Task");   // not another run's
            // Five rows a second, which matches the 200 ms timer interval checked in the rate test
            // (1000 / 5).
            FormMain.mainData.TaskFrequency = 5;
            Ui.Click(Ui.Get<ToolStripMenuItem>(f, "form_data_collection"));
            PlanChartForm plan = Ui.Get<PlanChartForm>(f, "planChartForm");
            // The window's controls are used straight after this, so the helper waits for the
            // form's load flag first.
            Assert.True(Ui.WaitFor(() => Ui.Get<bool>(plan, "is_load")));
            return plan;
        }

        static string StartTask(PlanChartForm plan)
        {
            // The save panel opens the task-name entry. The name is built from the clock ticks so
            // each run gets a fresh folder.
            Ui.Click(Ui.Get<Panel>(plan, "panel_save"));
            string name = "plan" + DateTime.Now.Ticks;
            Ui.Get<TextBox>(plan, "textBox_task_name").Text = name;
            Ui.Click(Ui.Get<Button>(plan, "button_task_ok"));
            // The caller reads the task's CSV and pictures from this folder, which is named after
            // the task.
            return Path.Combine(FormMain.mainData.TaskPath, name);
        }

        [Fact]
        public void TaskRecordsTheShapesTemperaturesAndItsSnapshot()
        {
            FormMain f = Ui.StartLive();
            IrForm ir = Ui.Get<IrForm>(f, "irForm");
            AddRect(ir);
            PlanChartForm plan = OpenPlan(f);
            string folder = StartTask(plan), name = Path.GetFileName(folder);
            // Starting a task turns on CSV saving in the picture control. Closing the plan window
            // must turn it off again, as checked at the end.
            Assert.True(ir.ir_is_saveCSV);
            // More than three saved rows are needed so the CSV has a header, the first row and
            // later data rows.
            Assert.True(Ui.WaitFor(() => Ui.Get<int>(plan, "saveNum") > 3));

            UVCManage.Unplug();                       // the last frame stays for the last rows
            Assert.True(Ui.WaitFor(() => !FormMain.is_open, 10));
            // The last frame's temperatures are taken from the shown video image. R1's maximum and
            // average are computed again over the rectangle's video-space corners, using the 384 ×
            // 288 grid that the frame coordinates are scaled to.
            float[] img = Ui.Get<float[]>(f, "mLastThermImage_video");
            Point[] p = ir.ir_arry_shape_video[0].shape_points;
            float avg = 0, max = 0, min = 0, c = 0;
            Point pmax = Point.Empty, pmin = Point.Empty;
            MyShapeCompute.getRectTemp(img, 384, 288, p[0], p[1].X - p[0].X, p[1].Y - p[0].Y, ref avg, ref pmax, ref max, ref pmin, ref min, ref c, 0);
            // Closing the plan window ends the task, and only then is the camera plugged back in.
            Ui.Click(Ui.Get<Panel>(plan, "panel_but_close"));
            UVCManage.Plug();

            // Row 0 is the header and row 1 is the task's first row. Later rows hold two fewer
            // fields than the header, so the last row's length is the header's minus 2.
            string[] rows = File.ReadAllLines(Path.Combine(folder, name + "_1.csv"));
            string[] head = rows[0].Split(',');
            string[] last = rows[rows.Length - 1].Split(',');
            Assert.True(rows.Length > 4);
            Assert.Equal(head.Length, rows[1].Split(',').Length);          // the first row has the task picture and info
            Assert.Equal(head.Length - 2, last.Length);
            Assert.Equal(FormMain.UnitConversion(1, max).ToString("0.0"), last[Array.IndexOf(head, "R1Max")]);   // in the unit the shared Data gave
            Assert.Equal(FormMain.UnitConversion(1, avg).ToString("0.0"), last[Array.IndexOf(head, "R1Avg")]);
            // Exactly one snapshot is written, and its file name is stored in row 1 at column
            // head.Length - 2, the first of the two columns that later rows lack.
            Assert.True(Ui.WaitFor(() => Directory.GetFiles(folder, "*.jpg").Length == 1));
            Assert.Equal(Path.GetFileName(Directory.GetFiles(folder, "*.jpg")[0]), rows[1].Split(',')[head.Length - 2]);
            Assert.False(ir.ir_is_saveCSV);
            Directory.Delete(folder, true);
            f.Close();
        }

        [Fact]
        public void ACurveFollowsAShapeAddedAndRemoved()
        {
            FormMain f = Ui.StartLive();
            IrForm ir = Ui.Get<IrForm>(f, "irForm");
            PlanChartForm plan = OpenPlan(f);
            // The curve list is the chart's live list, so the assertions after AddRect and after
            // the delete see its current contents.
            CurveList curves = Ui.Get<ZedGraphControl>(plan, "zedGraphControl_plan").GraphPane.CurveList;
            Assert.Equal(new[] { "Global" }, curves.Select(c => c.Label.Text));
            AddRect(ir);
            CurveItem r1 = curves["R1"];
            Assert.NotNull(r1);
            // A new curve may start with NaN points. The wait ends once its latest point holds a
            // real temperature.
            Assert.True(Ui.WaitFor(() => !double.IsNaN(r1.Points[r1.Points.Count - 1].Y)));
            // Adding R1 adds one row to the settings box panel, and deleting it takes the count
            // back from 3 to 2.
            Assert.Equal(3, Ui.Get<Panel>(plan, "panel_boxs").Controls.Count);

            // A shape is deleted by making it the selected one, via its flag, and then calling the
            // delete routine.
            ir.ir_m_selected_num = ir.ir_arry_shape[0].shape_flag;
            Ui.Call(ir, "DeleteSelectShape");
            Assert.Equal(new[] { "Global" }, curves.Select(c => c.Label.Text));
            Assert.Equal(2, Ui.Get<Panel>(plan, "panel_boxs").Controls.Count);
            f.Close();
            // Closing the main window also clears its reference to the plan window.
            Assert.Null(Ui.Get<PlanChartForm>(f, "planChartForm"));
        }
    
        [Fact]
        public void ATaskRateOfZeroIsRefusedAndASavedOneReadsBackAsFive()
        {
            INIhelp ini = new INIhelp();
            // The test writes the stored rate straight into the CA10.dat config file. The finally
            // block puts it back to 5 for the other tests.
            ini.SetName(System.Windows.Forms.Application.StartupPath + "\\Data\\CA10.dat");
            try
            {
                FormMain f = Ui.StartLive();
                PlanChartForm plan = OpenPlan(f);
                Ui.Click(Ui.Get<System.Windows.Forms.Label>(plan, "label_but_sett"));
                SyviRel.MyTextBoxTwo rate = Ui.Get<SyviRel.MyTextBoxTwo>(plan, "textBox_val");
                // A rate of 0 is refused: the field's border turns red and the shared task
                // frequency stays at 5.
                rate.Text = "0";
                Ui.Click(Ui.Get<Button>(plan, "but_ok"));
                Assert.Equal(Color.Red, rate.BorderColor);
                Assert.Equal(5f, FormMain.mainData.TaskFrequency);
                f.Close();

                // A stored 0 is read back as 5 on the next start, and the plan timer then fires
                // every 200 ms (1000 / 5).
                ini.SetValue("CONFIG", "TaskFrequency", "0");
                f = Ui.StartLive();
                Assert.Equal(5f, FormMain.mainData.TaskFrequency);
                Ui.Click(Ui.Get<ToolStripMenuItem>(f, "form_data_collection"));
                Assert.Equal(200, Ui.Get<System.Timers.Timer>(f, "planTimeTimer").Interval);
                f.Close();
            }
            finally
            {
                ini.SetValue("CONFIG", "TaskFrequency", "5");
            }
        }

        [Fact]
        public void AShapeOverItsThresholdIsMarkedDuringATask()
        {
            FormMain f = Ui.StartLive();
            IrForm ir = Ui.Get<IrForm>(f, "irForm");
            AddRect(ir);
            PlanChartForm plan = OpenPlan(f);
            Ui.Click(Ui.Get<System.Windows.Forms.Label>(plan, "label_but_sett"));
            // Finds the box row tagged "0", which belongs to the first shape. Its third control
            // switches the alarm on and its fourth holds the threshold.
            Panel row = Ui.Get<Panel>(plan, "panel_boxs").Controls.Cast<Panel>().First(p => "0".Equals(p.Tag.ToString()));
            ((CheckBox)row.Controls[2]).Checked = true;
            row.Controls[3].Text = "5";
            Ui.Click(Ui.Get<Button>(plan, "but_ok"));
            Assert.True(Ui.WaitFor(() => ir.ir_alert_flag[0]));
            // a bad threshold is refused and leaves the one in force
            row.Controls[3].Text = "x";
            Ui.Click(Ui.Get<Button>(plan, "but_ok"));
            Assert.Equal(Color.Red, ((SyviRel.MyTextBoxTwo)row.Controls[3]).BorderColor);
            // After the refused "x", the threshold already in force is still a number in
            // m_alertTemps.
            Assert.False(float.IsNaN(Ui.Get<float[]>(plan, "m_alertTemps")[0]));
            // its outline shows red between the black dashes (no red marker on it)
            Ui.Set(f, "is_show_height_temp", false);
            Point[] r = ir.ir_arry_shape_video[0].shape_points;
            Assert.True(Ui.WaitFor(() =>
            {
                Bitmap frame = Ui.NextFrame(f);
                // A pixel counts as red when R > 100 while G and B are below 30.
                Func<int, int, bool> red = (x, y) => { Color c = frame.GetPixel(x, y); return c.R > 100 && c.G < 30 && c.B < 30; };
                // The rectangle's top edge is scaled from the 384 × 288 grid to the frame: with y
                // = 72 and a frame 576 high, top is 144.
                int top = r[0].Y * frame.Height / 288;
                // The scan skips 2 px at each end and tries the three rows around the edge. A hit
                // must be red with non-red pixels 3 px above and below it, so only a thin red line
                // counts, not a filled area.
                for (int x = r[0].X * frame.Width / 384 + 2; x < r[1].X * frame.Width / 384 - 2; x++)
                    for (int y = top - 1; y <= top + 1; y++)
                        if (red(x, y) && !red(x, y - 3) && !red(x, y + 3)) return true;
                return false;
            }));
            Ui.Set(f, "is_show_height_temp", true);
            string folder = StartTask(plan);
            // A task with an alarm may take longer, so the waits here run up to 20 s.
            Assert.True(Ui.WaitFor(() => Directory.Exists(folder) && Directory.GetFiles(folder, "*.jpg").Length >= 1, 20));
            Assert.True(Ui.WaitFor(() => Ui.Get<int>(plan, "saveNum") > 8, 20));
            GraphObjList marks = Ui.Get<ZedGraphControl>(plan, "zedGraphControl_plan").GraphPane.GraphObjList;
            // Exactly one chart text tagged "Temp" marks the alarm during the task.
            Assert.Single(marks.OfType<TextObj>().Where(t => "Temp".Equals(t.Tag)));
            Ui.Click(Ui.Get<Panel>(plan, "panel_but_close"));
            // Ending the task clears the shape's alarm flag.
            Assert.False(ir.ir_alert_flag[0]);

            string[] rows = File.ReadAllLines(Path.Combine(folder, Path.GetFileName(folder) + "_1.csv"));
            // the alarm picture's name goes into the max or avg picture column (TaskTempMode), except
            // on the task's first row, which carries the task snapshot
            int maxPic = Array.IndexOf(rows[0].Split(','), FormMain.resourceManager.GetString("MaxiTempPic"));
            // Rows 0 and 1 are skipped. From each later row the two columns that start at the
            // max-picture column are taken, and any non-empty picture name in them must name a
            // file that exists.
            string[] pictures = rows.Skip(2).SelectMany(r => r.Split(',').Skip(maxPic).Take(2)).Where(n => n != "").ToArray();
            Assert.True(pictures.Length <= 1 && pictures.All(n => File.Exists(Path.Combine(folder, n))));
            Directory.Delete(folder, true);
            f.Close();
        }
    }
}
