using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LormeVel
{
    // 任务
    public partial class FormMain : Form
    {
        /// <summary>
        /// The plan chart's alarm thresholds by curve slot (°C, NaN = off), and the slots over theirs
        /// that have had their alarm picture.
        /// </summary>
        float[] planAlertTemps = Enumerable.Repeat(float.NaN, 70).ToArray();
        bool[] planAlertOver = new bool[70];

        /// <summary>
        /// 数据采集: opens the plan chart with a curve for each shape drawn, and samples it on
        /// planTimeTimer at the task frequency.
        /// </summary>
        private void form_data_collection_Click(object sender, EventArgs e)
        {
            if (planChartForm != null)
            {
                planChartForm.Activate();
                return;
            }
            planChartForm = new PlanChartForm(irForm.ir_shape_flag, irForm.ir_arry_shape, irForm.ir_arry_shape_len);
            planChartForm.MyTransferPlan += PlanTransfer;
            planChartForm.MyClosePlanChart += PlanClosed;
            irForm.ir_is_planShow = true;
            planChartForm.Show(this);
            planTimeTimer.Elapsed -= PlanTimeTimer;
            planTimeTimer.Elapsed += PlanTimeTimer;
            planTimeTimer.Interval = 1000 / mainData.TaskFrequency;
            planTimeTimer.Start();
        }

        private void PlanClosed(int code)
        {
            planTimeTimer.Stop();
            planChartForm = null;
            irForm.ir_is_planShow = false;
            irForm.ir_is_saveCSV = false;
            PlanAlerts(null);
        }

        /// <summary>
        /// New alarm thresholds (null = none); the marks of the old ones go.
        /// </summary>
        private void PlanAlerts(float[] alertTemps)
        {
            for (int i = 0; i < planAlertTemps.Length; i++)
            {
                if (!float.IsNaN(planAlertTemps[i])) irForm.ir_alert_flag[i] = false;
                planAlertTemps[i] = alertTemps == null ? float.NaN : alertTemps[i];
                planAlertOver[i] = false;
            }
        }

        /// <summary>
        /// The chart's requests: 0 task start (num 1, file = its folder) or stop, 1 alarm thresholds
        /// (and maybe a new frequency), 2 the task snapshot to file.
        /// </summary>
        private void PlanTransfer(int type, float num, string file, float[] alertTemps)
        {
            switch (type)
            {
                case (int)TransferPlanType.TYPE_TaskInfo:
                    if (num == 1) taskFolder = file;
                    irForm.ir_is_saveCSV = num == 1;
                    break;
                case 1:
                    PlanAlerts(alertTemps);
                    planTimeTimer.Interval = 1000 / mainData.TaskFrequency;
                    break;
                case (int)TransferPlanType.TYPE_Picture:
                    while (!TakePlanPicture(file)) System.Threading.Thread.Sleep(10);
                    break;
            }
        }

        readonly object picLock = new object();

        /// <summary>
        /// Takes the picture lock that SavePicture() frees, unless a picture is being taken: the snapshot,
        /// the alarm pictures and the task snapshot share saveFilePath, from the UI and the task
        /// sampler, so only one takes it at a time.
        /// </summary>
        private bool TakePicLock()
        {
            lock (picLock)
            {
                if (is_pic_lock) return false;
                is_pic_lock = true;
                return true;
            }
        }

        /// <summary>
        /// A task picture to file ("" names it by the time) unless one is being taken.
        /// </summary>
        private bool TakePlanPicture(string file)
        {
            if (!TakePicLock()) return false;
            saveFilePath = file;
            is_pictures_csv = true;
            new System.Threading.Thread(SavePicture) { IsBackground = true }.Start();
            return true;
        }

        /// <summary>
        /// 任务采样 (pool thread): planTemps in the shown unit as the chart reads it — region slot i
        /// max/avg at 2i/2i+1, point slot 20+k at 40+k, the whole picture at maxGlobalIndex and
        /// avgGlobalIndex, V and A, then the external sensors — then the alarms: a slot going over
        /// its threshold marks its shape red and, while a task records, takes an alarm picture whose
        /// name goes to the next sample.
        /// </summary>
        private void PlanTimeTimer(object source, System.Timers.ElapsedEventArgs e)
        {
            PlanChartForm form = planChartForm;
            float[] img = mLastThermImage_video;
            if (form == null || !is_open || img == null) return;
            lock (planTemps)
            {
                int w = irForm.irRawDataWidth, h = irForm.irRawDataHeight;
                float atemp = 0, tmax = 0, tmin = 0, ctemp = 0;
                Point pmax = Point.Empty, pmin = Point.Empty;
                for (int i = 0; i < irForm.ir_arry_shape_len; i++)
                {
                    SHAPE_COM s = irForm.ir_arry_shape_video[i];
                    Point[] p = s.shape_points;
                    switch (s.shape_type)
                    {
                        case (int)SHAPE_TYPE.M_RECT:
                            MyShapeCompute.getRectTemp(img, w, h, p[0], p[1].X - p[0].X, p[1].Y - p[0].Y, ref atemp, ref pmax, ref tmax, ref pmin, ref tmin, ref ctemp, LensType);
                            break;
                        case (int)SHAPE_TYPE.M_ELIPSE:
                            MyShapeCompute.getEllipseTemp(img, w, h, p[0], p[1].X - p[0].X, p[1].Y - p[0].Y, ref atemp, ref pmax, ref tmax, ref pmin, ref tmin, LensType);
                            break;
                        case (int)SHAPE_TYPE.M_POLYGON:
                            MyShapeCompute.getPolygonTemp(img, w, h, p, s.min_p, s.max_p, ref atemp, ref pmax, ref tmax, ref pmin, ref tmin, LensType);
                            break;
                        default:
                            MyShapeCompute.getLineTemp(img, w, p, s.points_len, ref atemp, ref pmax, ref tmax, ref pmin, ref tmin, LensType);
                            break;
                    }
                    planTemps[(s.shape_flag - 1) * 2] = UnitConversion(1, tmax);
                    planTemps[(s.shape_flag - 1) * 2 + 1] = UnitConversion(1, atemp);
                }
                for (int i = 0; i < irForm.ir_arry_point_len; i++)
                {
                    Point p = irForm.ir_arry_point[i].shape_points[0];
                    float temp = img[p.Y * w + p.X];
                    if (LensType == 1)
                    {
                        temp += temp * 0.2826f - 5.8588f;
                    }
                    planTemps[irForm.ir_arry_point[i].shape_flag - 1 + 20] = UnitConversion(1, temp);
                }
                MyShapeCompute.getRectTemp(img, w, h, Point.Empty, w, h, ref atemp, ref pmax, ref tmax, ref pmin, ref tmin, ref ctemp, LensType);
                planTemps[maxGlobalIndex] = UnitConversion(1, tmax);
                planTemps[avgGlobalIndex] = UnitConversion(1, atemp);
                planTemps[VDataIndex] = V_data;
                planTemps[ADataIndex] = A_data;
                for (int i = 0; i < externalSensorCount; i++)
                {
                    planTemps[planTempIndex + i] = UnitConversion(1, planSensorTemps[i]);
                }

                bool[] over = new bool[planAlertTemps.Length];
                bool alarm = false;
                for (int i = 0; i < planAlertTemps.Length; i++)
                {
                    if (float.IsNaN(planAlertTemps[i])) continue;
                    over[i] = form.SlotTemp(planTemps, i) > UnitConversion(1, planAlertTemps[i]);
                    irForm.ir_alert_flag[i] = over[i];
                    alarm |= over[i] && !planAlertOver[i];
                }
                string jpgName = saveFilePathCSV == "" ? "" : Path.GetFileName(saveFilePathCSV);
                saveFilePathCSV = "";
                form.UpdateTemp(planTemps, jpgName, mainData.TempUnit, 0);
                // after the sample, which makes the task folder; a picture not taken now is tried again
                bool picture = alarm && irForm.ir_is_saveCSV && TakePlanPicture("");
                for (int i = 0; i < over.Length; i++)
                {
                    planAlertOver[i] = over[i] && (planAlertOver[i] || picture);
                }
            }
        }

        /// <summary>
        /// IrForm's shapes to the plan chart: 1 removed (val1 = shape_flag), 2 added (flag, type,
        /// number), 3 selected (flag, 0 = none) highlights its curve.
        /// </summary>
        private void IrPlanControl(int code, int val1, int val2, int val3)
        {
            if (planChartForm == null)
            {
                return;
            }
            switch (code)
            {
                case 1:
                    planChartForm.RemoveShape(val1);
                    break;
                case 2:
                    planChartForm.AddShape(val1, val2, val3);
                    break;
                case 3:
                    planChartForm.ToHShowChart(val1, plan_h_show_index);
                    plan_h_show_index = val1;
                    break;
            }
        }
    }
}
