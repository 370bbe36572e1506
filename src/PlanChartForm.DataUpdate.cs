/*
 * Drives a live temperature chart. UpdateTemp takes each frame of readings and keeps five-entry
 * ranked lists of highs and lows for the auto-scaled Y axis. While a task is logging it appends a
 * CSV row, then it slides the rolling point lists and updates chart marks, readouts and axes on
 * the UI thread. Curves sit in CurveList and lineItems in slot order among the shown slots in
 * m_show_shapeFlag, and AddSeries, RemoveSeries, UpdateChartColor and the readout loop all find a
 * curve by counting shown slots. Logging starts in two steps: button_save_Click shows the task
 * panel and button_task_ok_Click sets is_save, after which UpdateTemp opens the file lazily and
 * rolls to a new file every 10000 rows; stopping closes the streams under csvLock. The other
 * handlers pan and resize the sample window, move or zoom the Y axis when auto marking is off,
 * switch between max and avg curves, highlight a shape and manage the window.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using WinUtils;
using ZedGraph;
using Color = System.Drawing.Color;
using MessageBox = System.Windows.Forms.MessageBox;
using Point = System.Drawing.Point;

namespace LormeVel
{
    public partial class PlanChartForm : Form
    {
        /// <summary>
        /// Takes one frame of readings in planTemps. It holds a max/avg pair per shape slot, then
        /// one value per point slot, with the global pair, V, A and sensor values at the FormMain
        /// index fields. A non-empty jpgName means the frame came with an alarm picture.
        /// </summary>
        public void UpdateTemp(float[] planTemps, string jpgName, int tempUnit, int saveIndex) { 
            // Any of these flags drops the whole frame. isUpdateIng is the re-entry guard set just
            // below and cleared at the very end, so a frame arriving while another runs, or before
            // load, is skipped.
            if (is_updateChartLen)
            {
                return;
            }
            if (isUpdateIng || !is_load)
            {
                return;
            }
            
            if (is_update_chart)
            {
                return;
            }
            is_update_chart = true;
            
            isUpdateIng = true;               
            is_update_chart = false;
            // alarmPic decides, later inside the UI block, whether over-threshold marks are drawn
            // for this frame.
            bool alarmPic = jpgName != "";
            double mark_max = double.NaN;
            double mark_min = double.NaN;
            double firstMax = double.NaN;
            double firstMin = double.NaN;
            // MyCompared reports this frame's new high and low, leaving NaN when there is none.
            // They are merged into y_markMax, kept highest first, and y_markMin, kept lowest
            // first, each holding at most five entries.
            if (m_isMarkAuto)
            {
                this.MyCompared(planTemps, ref mark_max, ref mark_min, ref firstMax, ref firstMin);
                if (!double.IsNaN(mark_max))
                {
                    // The count grows by one up to five. At five, an insert pushes the last entry
                    // off the end, and a value below all five finds no slot and is dropped.
                    if (markMaxLen > 4) { markMaxLen = 5; }
                    else { markMaxLen++; }
                    if (markMaxLen == 1)
                    {
                        y_markMax[markMaxLen - 1] = mark_max;
                    }
                    else
                    {
                        // Insertion step: the first slot whose entry is below mark_max, or NaN
                        // (NaN fails the >= test), takes the new value after the tail shifts
                        // right. Example: [40,35,30] with the count now 4 and 33 arriving stops at
                        // slot 2, moves 30 to slot 3 and gives [40,35,33,30].
                        for (int i = 0; i < markMaxLen; i++)
                        {
                            if (!(y_markMax[i] >= mark_max))
                            {
                                for (int j = markMaxLen - 1; j > i; j--) { y_markMax[j] = y_markMax[j - 1]; }
                                y_markMax[i] = mark_max;
                                break;
                            }
                        }
                    }
                }
                if (!double.IsNaN(mark_min))
                {
                    // Mirror of the max list: ascending order, at most five entries, and a new low
                    // goes before the first larger or NaN entry.
                    if (markMinLen > 4) { markMinLen = 5; }
                    else { markMinLen++; }
                    if (markMinLen == 1)
                    {
                        y_markMin[markMinLen - 1] = mark_min;
                    }
                    else
                    {
                        for (int i = 0; i < markMinLen; i++)
                        {
                            if (!(y_markMin[i] <= mark_min))
                            {
                                for (int j = markMinLen - 1; j > i; j--) { y_markMin[j] = y_markMin[j - 1]; }
                                y_markMin[i] = mark_min;
                                break;
                            }
                        }
                    }
                }
            }
            // When called from a worker thread, Invoke blocks until the UI thread has run this
            // empty delegate. The frame therefore goes on only after the UI thread has reached its
            // message queue.
            this.Invoke(new Action(delegate { }));
            
            // While is_sett is set, the frame ends here, after the ranked marks were updated but
            // before any logging or plotting.
            if (is_sett)
            {
                return;
            }                   
            // Title flash: flickerTitleNum counts down once per frame and the title takes h_color
            // on multiples of three. Starting from 6, the title is colored, clear, clear, colored,
            // clear, clear, and then the countdown stops.
            if (flickerTitleNum > 0)
            {
                if (flickerTitleNum % 3 == 0)
                {
                    panel_data_title.BackColor = h_color;
                }
                else
                {
                    panel_data_title.BackColor = Color.Transparent;
                }
                flickerTitleNum--;
            }                   
            frameIndex++;
            // Logging is on. A new CSV file is opened lazily on the first frame after the task
            // starts. Files are named taskName_fileNameNum.csv inside the task folder. The lock
            // keeps a stop from closing the file between the check and the writes.
            lock (csvLock)
            if (is_save)
            {
                // timeStr stamps the row. With colons swapped for underscores, it also names the
                // task picture file.
                timeStr = DateTime.Now.ToString("yyyy-MM-dd-HH:mm:ss-ffff");
                if (fs == null)
                {
                    // The file is named with the current fileNameNum, which is bumped after the
                    // header so the rollover below opens the following number. The task folder is
                    // created if it is missing.
                    string path = m_taskPath + "\\" + taskName + "\\" + taskName + "_" + fileNameNum + ".csv";
                    FileInfo info = new FileInfo(path);
                    if (!info.Directory.Exists)
                    {
                        info.Directory.Create();
                    }
                    fs = new FileStream(path, FileMode.Create, FileAccess.Write);
                    sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
                    csvText = "";
                    // Header columns use the same visibility flags and order as every data row:
                    // number, time, global max/avg, V, A, then slots 0 to 59. A shape slot gets
                    // two columns and a point slot one, followed by sensors, the two alarm picture
                    // columns and, in the first file only, task picture and task info.
                    csvText = FormMain.resourceManager.GetString("No") + "," + FormMain.resourceManager.GetString("Time") + ",";
                    if (m_show_shapeFlag[(int)TYPE_NUM.Global_Num])
                    {
                        csvText += shapeSaveNames[(int)TYPE_NUM.Global_Num] + "Max," + shapeSaveNames[(int)TYPE_NUM.Global_Num] + "Avg,";
                    }
                    if (m_show_shapeFlag[(int)TYPE_NUM.V_Num])
                    {
                        csvText += shapeSaveNames[(int)TYPE_NUM.V_Num] + "(V),";
                    }
                    if (m_show_shapeFlag[(int)TYPE_NUM.A_Num])
                    {
                        csvText += shapeSaveNames[(int)TYPE_NUM.A_Num] + "(A),";
                    }
                    for (int j = 0; j < 60; j++)
                    {
                        if (m_show_shapeFlag[j])
                        {
                            if (j < shapeNum)
                            {
                                csvText += shapeSaveNames[j] + "Max," + shapeSaveNames[j] + "Avg,";
                            }
                            else
                            {
                                csvText += shapeSaveNames[j] + ",";
                            }
                        }
                    }
                    for (int j = 0; j < FormMain.externalSensorCount; j++)
                    {
                        if (m_show_shapeFlag[(int)TYPE_NUM.Sensor_Num + j])
                        {
                            csvText += shapeSaveNames[(int)TYPE_NUM.Sensor_Num + j] + ",";
                        }
                    }
                    csvText += FormMain.resourceManager.GetString("MaxiTempPic") + "," + FormMain.resourceManager.GetString("AvgiTempPic") + ",";
                    csvText += FormMain.resourceManager.GetString("TaskPic") + "," + FormMain.resourceManager.GetString("TaskInfo");
                    sw.WriteLine(csvText);
                    fileNameNum++;
                    firstSave = true;
                    timeStrPic = timeStr.Replace(":", "_");
                    taskPicName = m_taskPath + "\\" + taskName + "\\" + timeStrPic + ".jpg";
                    // MyTransferPlan is asked for a picture at taskPicName. Only the bare file
                    // name is kept for the first row's task picture cell.
                    this.MyTransferPlan((int)TransferPlanType.TYPE_Picture, 0, taskPicName, m_alertTemps);
                    taskPicName = Path.GetFileName(taskPicName);
                }
                // saveNum starts at 1 in button_task_ok_Click and keeps counting across rollover
                // files.
                csvText = saveNum + "," + timeStr + ",";
                if (m_show_shapeFlag[(int)TYPE_NUM.Global_Num])
                {
                    csvText += planTemps[FormMain.maxGlobalIndex].ToString("0.0") + "," + planTemps[FormMain.avgGlobalIndex].ToString("0.0") + ",";
                }
                if (m_show_shapeFlag[(int)TYPE_NUM.V_Num])
                {
                    csvText += planTemps[FormMain.VDataIndex].ToString("0.0") + ",";
                }
                if (m_show_shapeFlag[(int)TYPE_NUM.A_Num])
                {
                    csvText += planTemps[FormMain.ADataIndex].ToString("0.0") + ",";
                }
                for (int i = 0; i < 60; i++)
                {
                    if (m_show_shapeFlag[i])
                    {
                        if (i < shapeNum)
                        {
                            // Shape slot i reads its pair at i*2 and i*2+1. Point slot i reads
                            // i+shapeNum, which is 2*shapeNum plus its point index. Example: with
                            // shapeNum 20, slot 25 reads planTemps[45].
                            csvText += planTemps[i * 2].ToString("0.0") + "," + planTemps[i * 2 + 1].ToString("0.0") + ",";
                        }
                        else
                        {
                            csvText += planTemps[i + shapeNum].ToString("0.0") + ",";
                        }
                    }
                }
                for (int i = 0; i < FormMain.externalSensorCount; i++)
                {
                    if (m_show_shapeFlag[(int)TYPE_NUM.Sensor_Num + i])
                    {
                        // Sensor values are written with the default float format rather than 0.0.
                        csvText += planTemps[FormMain.planTempIndex + i] + ",";
                    }
                }
                // The first row of a task carries no alarm picture name.
                if (isTaskInit && jpgName != "")
                {
                    jpgName = "";
                }
                // TaskTempMode 1 puts the picture name in the max picture column and leaves the
                // avg one empty. Any other mode leaves the max column empty and fills the avg one.
                if (FormMain.mainData.TaskTempMode == 1)
                {
                    csvText += jpgName + ",";
                }
                else
                {
                    csvText += "," + jpgName;
                }
                // Only the first row of a task gets the task picture name and a task info cell.
                // isTaskInit is cleared here so later rows skip both.
                if (isTaskInit) {
                    isTaskInit = false;
                    csvText += "," + taskPicName;
                    // Task info joins localized labels and the panel readouts with full-width
                    // colon and semicolon characters, which are not the CSV comma separator.
                    string taskInfo = FormMain.resourceManager.GetString("Temp") + "：" + label_sett_unit.Text + "；" + toolTip_plan.GetToolTip(this.panel_temp)
                        + label_show_temp.Text + "；" + toolTip_plan.GetToolTip(panel_frequency) + label_show_sampling.Text + "；" + toolTip_plan.GetToolTip(panel_pic)
                        + label_show_pic.Text;
                    // Each slot with an alarm picture enabled adds name=threshold. With
                    // old_temp_unit 1 the stored threshold is written as it is; otherwise it
                    // passes through FormMain.UnitConversion(1, ...) and is formatted to one
                    // decimal.
                    if (m_show_picFlag[(int)TYPE_NUM.Global_Num])
                    {
                        if (old_temp_unit == 1)
                        {
                            taskInfo += "；" + shapeSaveNames[(int)TYPE_NUM.Global_Num] + "=" + m_alertTemps[(int)TYPE_NUM.Global_Num];
                        }
                        else
                        {
                            taskInfo += "；" + shapeSaveNames[(int)TYPE_NUM.Global_Num] + "=" + (FormMain.UnitConversion(1, m_alertTemps[(int)TYPE_NUM.Global_Num])).ToString("0.0");
                        }
                    }
                    for (int i = 0; i < 60; i++)
                    {
                        if (m_show_picFlag[i])
                        {
                            if (old_temp_unit == 1)
                            {
                                taskInfo += "；" + shapeSaveNames[i] + "=" + m_alertTemps[i];
                            }
                            else
                            {
                                taskInfo += "；" + shapeSaveNames[i] + "=" + (FormMain.UnitConversion(1, m_alertTemps[i])).ToString("0.0");
                            }
                        }
                    }
                    for (int i = 0; i < FormMain.externalSensorCount; i++)
                    {
                        if (m_show_picFlag[(int)TYPE_NUM.Sensor_Num + i])
                        {
                            if (old_temp_unit == 1)
                            {
                                taskInfo += "；" + shapeSaveNames[(int)TYPE_NUM.Sensor_Num + i] + "=" + m_alertTemps[(int)TYPE_NUM.Sensor_Num + i];
                            }
                            else
                            {
                                taskInfo += "；" + shapeSaveNames[(int)TYPE_NUM.Sensor_Num + i] + "=" + (FormMain.UnitConversion(1, m_alertTemps[(int)TYPE_NUM.Sensor_Num + i])).ToString("0.0");
                            }
                        }
                    }                            
                    csvText += "," + taskInfo;
                }
                sw.WriteLine(csvText);
                // Rollover after rows 10000, 20000 and so on: the file is closed and the next
                // number opened with a fresh header. Example: file _1 takes rows 1 to 10000 and
                // file _2 starts at row 10001. The rollover header ends without a trailing comma
                // and has no task picture or task info columns.
                if (saveNum % 10000 == 0)
                {
                    sw.Close();
                    fs.Close();
                    string path = m_taskPath + "\\" + taskName + "\\" + taskName + "_" + fileNameNum + ".csv";
                    FileInfo info = new FileInfo(path);
                    if (!info.Directory.Exists)
                    {
                        info.Directory.Create();
                    }
                    fs = new FileStream(path, FileMode.Create, FileAccess.Write);
                    sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
                    csvText = FormMain.resourceManager.GetString("No") + "," + FormMain.resourceManager.GetString("Time") + ",";
                    if (m_show_shapeFlag[(int)TYPE_NUM.Global_Num])
                    {
                        csvText += shapeSaveNames[(int)TYPE_NUM.Global_Num] + "Max," + shapeSaveNames[(int)TYPE_NUM.Global_Num] + "Avg,";
                    }
                    if (m_show_shapeFlag[(int)TYPE_NUM.V_Num])
                    {
                        csvText += shapeSaveNames[(int)TYPE_NUM.V_Num] + "(V),";
                    }
                    if (m_show_shapeFlag[(int)TYPE_NUM.A_Num])
                    {
                        csvText += shapeSaveNames[(int)TYPE_NUM.A_Num] + "(A),";
                    }
                    for (int j = 0; j < 60; j++)
                    {
                        if (m_show_shapeFlag[j])
                        {
                            if (j < shapeNum)
                            {
                                csvText += shapeSaveNames[j] + "Max," + shapeSaveNames[j] + "Avg,";
                            }
                            else
                            {
                                csvText += shapeSaveNames[j] + ",";
                            }
                        }
                    }
                    for (int j = 0; j < FormMain.externalSensorCount; j++)
                    {
                        if(m_show_shapeFlag[(int)TYPE_NUM.Sensor_Num + j])
                        {
                            csvText += shapeSaveNames[(int)TYPE_NUM.Sensor_Num + j] + ",";
                        }
                    }
                    csvText += FormMain.resourceManager.GetString("MaxiTempPic") + "," + FormMain.resourceManager.GetString("AvgiTempPic");
                    sw.WriteLine(csvText);
                    fileNameNum++;
                }
                saveNum++;
            }
            else
            {
                // With logging off, any streams still referenced are closed on each frame.
                if(fs != null)
                {
                    sw.Close();
                    fs.Close();
                }
            }
       
            if (firstSave)
            {
                firstSave = false;
                jpgName = "";
            }
            // Once the global list holds queueNum points, the value at index 0 of each shown, full
            // list goes to comQueue before the new samples are added. comQueue fills
            // mark_queue_max and mark_queue_min, and entries equal to those are then removed from
            // the ranked marks.
            if (maxTempGlobal.Count == queueNum)
            {
                double mark_queue_max = double.NaN;
                double mark_queue_min = double.NaN;
                queueFloat = maxTempGlobal[0].Y;
                // compared_mode picks which list feeds the check, 0 for the max lists and 1 for
                // the avg lists, matching the curves AddSeries plots.
                if (compared_mode == 0 && m_isMarkAuto && m_show_shapeFlag[(int)TYPE_NUM.Global_Num])
                {
                    this.comQueue(queueFloat, ref mark_queue_max, ref mark_queue_min);
                }
                queueFloat = avgTempGlobal[0].Y;
                if (compared_mode == 1 && m_isMarkAuto && m_show_shapeFlag[(int)TYPE_NUM.Global_Num])
                {
                    this.comQueue(queueFloat, ref mark_queue_max, ref mark_queue_min);
                }
                for (int m = 0; m < FormMain.externalSensorCount; m++)
                {
                    if (tempRollingPointSensorList[m].Count == queueNum)
                    {
                        queueFloat = tempRollingPointSensorList[m][0].Y;
                        if (m_isMarkAuto && m_show_shapeFlag[(int)TYPE_NUM.Sensor_Num + m])
                        {
                            this.comQueue(queueFloat, ref mark_queue_max, ref mark_queue_min);
                        }
                    }
                }
                // Slots below shapeNum are shapes with max/avg lists. The rest, up to
                // shapeTotalNum, index tempRollingPointList by slot minus shapeNum.
                for (int k = 0; k < shapeTotalNum; k++)
                {
                    if (k < shapeNum)
                    {
                        if (maxRollingPointList[k].Count == queueNum)
                        {
                            queueFloat = maxRollingPointList[k][0].Y;
                            if (compared_mode == 0 && m_isMarkAuto && m_show_shapeFlag[k])
                            {
                                this.comQueue(queueFloat, ref mark_queue_max, ref mark_queue_min);
                            }
                            queueFloat = avgRollingPointList[k][0].Y;
                            if (compared_mode == 1 && m_isMarkAuto && m_show_shapeFlag[k])
                            {
                                this.comQueue(queueFloat, ref mark_queue_max, ref mark_queue_min);
                            }
                        }
                    }
                    else
                    {
                        if (tempRollingPointList[k - shapeNum].Count == queueNum)
                        {
                            queueFloat = tempRollingPointList[k - shapeNum][0].Y;
                            if (m_isMarkAuto && m_show_shapeFlag[k])
                            {
                                this.comQueue(queueFloat, ref mark_queue_max, ref mark_queue_min);
                            }
                        }
                    }
                }
                if (m_isMarkAuto)
                {
                    if (!double.IsNaN(mark_queue_max))
                    {
                        // Only the first exactly equal entry is removed. Later entries shift left,
                        // the count drops by one, and the freed slot is set to NaN, which the
                        // insertion search above treats as empty. Example: [40,35,33] losing 35
                        // becomes [40,33,NaN] with count 2.
                        for (int i = 0; i < markMaxLen; i++)
                        {
                            if (mark_queue_max == y_markMax[i])
                            {
                                for (int j = i; j < markMaxLen - 1; j++) { y_markMax[j] = y_markMax[j + 1]; }
                                markMaxLen--;
                                y_markMax[markMaxLen] = double.NaN;
                                break;
                            }
                        }
                    }
                    if (!double.IsNaN(mark_queue_min))
                    {
                        for (int i = 0; i < markMinLen; i++)
                        {
                            if (mark_queue_min == y_markMin[i])
                            {
                                for (int j = i; j < markMinLen - 1; j++) { y_markMin[j] = y_markMin[j + 1]; }
                                markMinLen--;
                                y_markMin[markMinLen] = double.NaN;
                                break;
                            }
                        }
                    }
                }
            }
            // New samples are appended only to lists whose Count equals queueNum, while the global
            // max and avg lists are appended every frame. Every point gets x 0.
            for (int i = 0; i < FormMain.externalSensorCount; i++)
            {
                if (tempRollingPointSensorList[i].Count == queueNum)
                {
                    tempRollingPointSensorList[i].Add(new ZedGraph.PointPair(0, planTemps[FormMain.planTempIndex + i]));
                }
            }
            maxTempGlobal.Add(new ZedGraph.PointPair(0, planTemps[FormMain.maxGlobalIndex]));
            // The avg global value sits right after the max, at maxGlobalIndex + 1, the same
            // offset SlotTemp adds through compared_mode.
            avgTempGlobal.Add(new ZedGraph.PointPair(0, planTemps[FormMain.maxGlobalIndex + 1]));

            if (Rolling_V.Count == queueNum)
            {
                Rolling_V.Add(new ZedGraph.PointPair(0, planTemps[FormMain.VDataIndex]));
                Rolling_A.Add(new ZedGraph.PointPair(0, planTemps[FormMain.ADataIndex]));
            }
            for (int i = 0; i < shapeNum; i++)
            {
                if (maxRollingPointList[i].Count == queueNum)
                {
                    maxRollingPointList[i].Add(0, planTemps[i * 2]);
                    avgRollingPointList[i].Add(0, planTemps[i * 2 + 1]);
                }
            }
            for (int i = 0; i < pointNum; i++)
            {
                if (tempRollingPointList[i].Count == queueNum)
                {
                    tempRollingPointList[i].Add(0, planTemps[shapeNum*2 + i]);
                }
            }                    
            // All chart objects, axes and labels are changed inside this Invoke, on the UI thread.
            this.Invoke(new Action(delegate {
                // 自适应: the temperature axis spans the ranked marks with 5 to spare.
                if (m_isMarkAuto && markMaxLen > 0 && markMinLen > 0)
                {
                    // y_markMax[0] and y_markMin[0] are the extremes, and each side gets 5 of
                    // margin. Example: 36.2 and 24.7 give an axis from 42 down to 19, split into
                    // five major divisions.
                    autoAxisMax = (int)Math.Ceiling(y_markMax[0]) + 5;
                    autoAxisMin = (int)Math.Floor(y_markMin[0]) - 5;
                    myPane.YAxis.Scale.Max = autoAxisMax;
                    myPane.YAxis.Scale.Min = autoAxisMin;
                    myPane.YAxis.Scale.MajorStep = (autoAxisMax - autoAxisMin) / 5;
                    myPane.YAxis.Scale.MinorStep = (autoAxisMax - autoAxisMin) / 5;
                }
                // Alarm marks move left with their samples; an alarm picture marks each curve
                // over its threshold at the newest sample.
                GraphObjList objList = myPane.GraphObjList;
                // Walks backwards so RemoveAt does not skip the next item. The && makes only
                // TextObj items tagged Temp move one unit left per frame; they are removed once X
                // drops below 1, so a mark placed at queueNum lasts about queueNum frames.
                for (int j = objList.Count - 1; j >= 0; j--)
                {
                    if (objList[j] is TextObj && "Temp".Equals(objList[j].Tag) && --objList[j].Location.X < 1)
                    {
                        objList.RemoveAt(j);
                    }
                }
                // For each picture-enabled slot whose newest value exceeds its threshold after
                // FormMain.UnitConversion(1, ...), a mark is drawn at x = queueNum. This loop runs
                // only for frames that came with a picture name.
                for (int i = 0; alarmPic && i < m_alertTemps.Length; i++)
                {
                    if (m_show_picFlag[i] && SlotTemp(planTemps, i) > FormMain.UnitConversion(1, m_alertTemps[i]))
                    {
                        DrawAlertMark(SlotTemp(planTemps, i), queueNum, SlotTemp(planTemps, i));
                    }
                }
                // The readouts show each curve's sample at show_data_index (the last one, or
                // the one clicked on the chart).
                int n = 0;
                // n walks lineItems in step with the shown slots, which relies on AddSeries
                // keeping curves in slot order. A NaN sample shows as blank.
                for (int i = 0; i < data_labels.Length; i++)
                {
                    if (!m_show_shapeFlag[i]) continue;
                    if (data_labels[i] != null && n < lineItems.Count && show_data_index < lineItems[n].Points.Count)
                    {
                        double y = lineItems[n].Points[show_data_index].Y;
                        data_labels[i].Text = double.IsNaN(y) ? "" : y.ToString("0.0");
                    }
                    n++;
                }
                // AxisChange recalculates the scale from the new limits, and Invalidate asks the
                // control to repaint.
                myPane.AxisChange();
                zedGraphControl_plan.Invalidate();
            }));
            // Clearing isUpdateIng lets the next frame in.
            isUpdateIng = false;
            is_update_chart = false;
        }

        /// <summary>
        /// The newest value of curve slot i in planTemps, as its curve plots it.
        /// </summary>
        public float SlotTemp(float[] planTemps, int i)
        {
            // The branches follow slot ranges in order. Shapes read max or avg by compared_mode,
            // points follow the pairs, and Global_Num reads the global pair. Slots below
            // Sensor_Num add their offset from V_Num to VDataIndex, and later slots are sensors
            // counted from Sensor_Num. Example: shapeNum 20 and compared_mode 1 make slot 3 read
            // planTemps[7].
            if (i < shapeNum) return planTemps[i * 2 + compared_mode];
            if (i < shapeTotalNum) return planTemps[i + shapeNum];
            if (i == Global_Num) return planTemps[FormMain.maxGlobalIndex + compared_mode];
            if (i < Sensor_Num) return planTemps[FormMain.VDataIndex + i - V_Num];
            return planTemps[FormMain.planTempIndex + i - Sensor_Num];
        }

        /// <summary>
        /// Places the value as white text, rotated 50 degrees with no border or fill, at (x, y) in
        /// axis scale units. The Temp tag is what UpdateTemp uses to move and remove it, and
        /// UpdateTemp passes queueNum for x and the value itself for y.
        /// </summary>
        private void DrawAlertMark(double Temp, double x, double y)
        {
            ZedGraph.TextObj text = new ZedGraph.TextObj(Temp.ToString("0.0"), x, y, CoordType.AxisXYScale, AlignH.Left, AlignV.Center);
            text.ZOrder = ZOrder.A_InFront;
            text.FontSpec.FontColor = Color.White;
            text.FontSpec.Size = 18;
            text.FontSpec.Border.IsVisible = false;
            text.FontSpec.Fill.IsVisible = false;
            text.Tag = "Temp";
            text.FontSpec.Angle = 50;
            myPane.GraphObjList.Add(text);
        }

        /// <summary>
        /// startIndex moves in steps of 50, and updateChart redraws the shown window. Panning left
        /// is allowed while startIndex is above 0.
        /// </summary>
        private void button_pan_left_Click(object sender, EventArgs e)
        {
            if (startIndex > 0)
            {
                startIndex -= 50;
                updateChart();
            }
        }

        private void button_pan_right_Click(object sender, EventArgs e)
        {
            // The bound keeps the window within 3000 samples. With showNum 300, panning right
            // stops once startIndex reaches 2650, so the window ends by 2950.
            if (startIndex < 3000 - showNum - 50)
            {
                startIndex += 50;
                updateChart();
            }
        }

        private void button_widen_Click(object sender, EventArgs e)
        {
            // Window width changes in steps of 50 and stays between 50 and 500 when it starts on a
            // multiple of 50.
            if (showNum < 500)
            {
                showNum += 50;
                updateChart();
            }
        }

        private void button_narrow_Click(object sender, EventArgs e)
        {
            if (showNum > 50)
            {
                showNum -= 50;
                updateChart();
            }
        }

        /// <summary>
        /// Toggles logging. Stopping clears is_save first, then closes and nulls the streams under
        /// csvLock so UpdateTemp is never halfway through a row, and the next task opens a fresh
        /// file. Starting only resets the chart and shows the task name panel; logging itself
        /// begins in button_task_ok_Click.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            if (!FormMain.is_open)
            {
                return;
            }
            if (is_save)
            {
                is_save = false;
                panel_save.BackgroundImage = global::LormeVel.Properties.Resources.save;
                lock (csvLock)
                {
                    if (sw != null)
                    {
                        sw.Close(); sw = null;
                    }
                    if (fs != null) { fs.Close(); fs = null; }
                }
                label_time.Text = "00:00:00";
                // TYPE_TaskInfo with 0 is the stop counterpart of the 1 sent when a task starts.
                this.MyTransferPlan((int)TransferPlanType.TYPE_TaskInfo, 0, "", m_alertTemps);
            }
            else
            {
                ResetChart();
                seconds = 0; 
                // The default task name is a timestamp without colons, since it becomes a folder
                // and file name and Windows file names cannot contain colons.
                textBox_task_name.Text = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
                panel_task.Visible = true;
                updateTimer.Start();
            }
        }

        /// <summary>
        /// Checks the show-all box when every created shape among slots 0 to 9 is shown. It never
        /// unchecks the box, and with no created shapes it checks it.
        /// </summary>
        private void checkShowAll()
        {
            bool flag = true;
            for (int i = 0; i < 10; i++)
            {
                if (m_shapeFlag[i])
                {
                    if (!m_show_shapeFlag[i])
                    {
                        flag = false;
                        break;
                    }
                }
            }
            if (flag)
            {
                checkBox_show_all.Checked = true;
            }
        }

        /// <summary>
        /// Checks the box when none of slots 0 to 7 or slot 9 is shown. Slot 8 is not looked at,
        /// and the box is never unchecked here.
        /// </summary>
        private void checkHTempAll()
        {
            bool flag = true;
            for (int i = 0; i < 8; i++)
            {
                if (m_show_shapeFlag[i])
                {
                    flag = false;
                    break;
                }
            }
            if (m_show_shapeFlag[9])
            {
                flag = false;
            }
            if (flag)
            {
                checkBox_h_temp.Checked = true;
            }
        }

        /// <summary>
        /// Maps a slot to its curve by counting shown slots up to and including it. Example: with
        /// slots 1, 3 and 4 shown, slot 3 is lineItems[1]. The slot itself should be shown,
        /// otherwise the previous shown curve is recolored; with no shown slots nothing changes.
        /// </summary>
        private void UpdateChartColor(int slotIndex, Color color)
        {
            int sumIndex = -1;
            for (int i = 0; i <= slotIndex; i++)
            {
                if (m_show_shapeFlag[i])
                {
                    sumIndex++;
                }
            }
            if (sumIndex != -1) {
                lineItems[sumIndex].Color = color;
            }
        }

        /// <summary>
        /// 为图表数据曲线添加数据来源
        /// </summary>
        /// <param name="seriesIndex">数据曲线索引</param>
        /// <param name="seriesName">显示名称</param>
        /// <returns></returns>
        private int AddSeries(int seriesIndex, string seriesName)
        {
            //检查数据曲线是否已经存在            
            int lineIndex = myPane.CurveList.IndexOf(seriesName);
            // An earlier curve with the same label is removed first, so re-adding a slot does not
            // put a second copy in CurveList.
            if (lineIndex != -1)
            {
                myPane.CurveList.RemoveAt(lineIndex);
            }
            int lenNum = myPane.CurveList.Count();  //获取当前选中曲线数量
            int curveIndex = 0;
            ZedGraph.LineItem curve = null;
            // Shape slots take the max or avg list chosen by compared_mode at the time of the
            // call. Point slots index tempRollingPointList by slot minus shapeNum, and sensors are
            // counted from Sensor_Num.
            if (seriesIndex < 20)
            {
                if (compared_mode == 0)
                {
                    curve = new ZedGraph.LineItem(seriesName, maxRollingPointList[seriesIndex], FormMain.colors[seriesIndex],
                        ZedGraph.SymbolType.None, 2);
                }
                else
                {
                    curve = new ZedGraph.LineItem(seriesName, avgRollingPointList[seriesIndex], FormMain.colors[seriesIndex],
                        ZedGraph.SymbolType.None, 2);
                }
            }
            else if(seriesIndex < 60)
            {
                curve = new ZedGraph.LineItem(seriesName, tempRollingPointList[seriesIndex - shapeNum], FormMain.colors[seriesIndex],
                        ZedGraph.SymbolType.None, 2);
            }
            else if (seriesIndex == (int)TYPE_NUM.Global_Num)
            {
                if (compared_mode == 0)
                {
                    curve = new ZedGraph.LineItem(seriesName, maxTempGlobal, FormMain.colors[seriesIndex],
                        ZedGraph.SymbolType.None, 2);
                }
                else
                {
                    curve = new ZedGraph.LineItem(seriesName, avgTempGlobal, FormMain.colors[seriesIndex],
                        ZedGraph.SymbolType.None, 2);
                }
            }
            else if (seriesIndex < (int)TYPE_NUM.Sensor_Num)
            {
                // The V and A slots reuse the prebuilt curves instead of making new ones, on the
                // lists of the current time span.
                if (seriesIndex == (int)TYPE_NUM.V_Num)
                {
                    curve = Curve1_V;
                    curve.Points = Rolling_V;
                }
                else
                {
                    curve = Curve1_A;
                    curve.Points = Rolling_A;
                }
            }
            else
            {
                curve = new ZedGraph.LineItem(seriesName, tempRollingPointSensorList[seriesIndex - (int)TYPE_NUM.Sensor_Num], FormMain.colors[seriesIndex],
                         ZedGraph.SymbolType.None, 2);
            }
            curve.Line.IsAntiAlias = true;
            //实时线条的在图表中的顺序需要与实时线条选择顺序保持一致，因为曲线的类别是两种，所以需要分开
            for (int j = 0; j < seriesIndex; j++) {
                // curveIndex counts shown slots before seriesIndex, capped at the current curve
                // count. Example: with slots 2 and 5 shown, adding slot 4 gives 1, so the new
                // curve lands between them in both CurveList and lineItems.
                if (m_show_shapeFlag[j])
                {
                    curveIndex++;
                    if (curveIndex >= lenNum) { 
                        break; 
                    }
                }
            }
            if (curveIndex < lenNum) {
                myPane.CurveList.Insert(curveIndex,curve);                
                //记录该曲线索引位置，在更新数据时需要更新此队列
                lineItems.Insert(curveIndex, curve);
            } else {
                myPane.CurveList.Add(curve);
                lineItems.Add(curve);
            }            
            // The name recorded here feeds CSV headers and task info, and RemoveSeries clears it.
            // The method returns 0 on every path.
            shapeSaveNames[seriesIndex] = seriesName;
            return 0;
        }

        /// <summary>
        /// 根据给定的切片位索引，移除图表中对应的数据曲线
        /// </summary>
        /// <param name="seriesIndex">切片位置索引</param>
        /// <returns></returns>
        private int RemoveSeries(int seriesIndex)
        {
            // lineIndex counts shown slots before seriesIndex, as AddSeries does. The curve is
            // removed only while m_show_shapeFlag[seriesIndex] is still set, so that flag must be
            // cleared after this call, not before.
            shapeSaveNames[seriesIndex] = "";
            int lineIndex = 0;
            for (int i = 0; i <= seriesIndex; i++)
            {
                if (i == seriesIndex) { break; }
                if (m_show_shapeFlag[i])
                {
                    lineIndex++;
                }
            }
            //检查一下当前的切片是否显示在图表中
            if (m_show_shapeFlag[seriesIndex]) {
                myPane.CurveList.RemoveAt(lineIndex);
                //记录该曲线索引位置，在更新数据时需要更新此队列
                lineItems.RemoveAt(lineIndex);
            }          
            return 0;
        }


        /// <summary>
        /// compared_mode 0 means max and 1 means avg. It changes which lists later AddSeries calls,
        /// SlotTemp and the window checks use, while curves already on the chart keep the point
        /// lists they were built with.
        /// </summary>
        private void radioButton_max_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_max.Checked)
            {
                compared_mode = 0;
            }
            else
            {
                compared_mode = 1;
            }
        }

        private void radioButton_avg_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_avg.Checked)
            {
                compared_mode = 1;
            }
            else
            {
                compared_mode = 0;
            }
        }

        /// <summary>
        /// Resets the chart, then for each created slot among 0 to 59 removes its plan and data
        /// controls and turns off its alarm picture. If the global slot has no alarm picture, the
        /// shared IsExceedTempPic is set false and the label reads NotEnable. Returns 0.
        /// </summary>
        public int RemoveAll()
        {
            this.ResetChart();
            for (int i = 0; i < 60; i++)
            {
                if (m_shapeFlag[i])
                {
                    RemovePlanControl(i);
                    RemoveDataControl(i);
                    m_show_picFlag[i] = false;
                }
            }
            if (!m_show_picFlag[(int)TYPE_NUM.Global_Num])
            {
                FormMain.mainData.IsExceedTempPic = m_show_picFlag[(int)TYPE_NUM.Global_Num];
                label_show_pic.Text = FormMain.resourceManager.GetString("NotEnable");
            }
            return 0;
        }

        /// <summary>
        /// 当chart当中的曲线大小超过限定值的时候，则对报警温度队列进行刷新
        /// </summary>
        /// <param name="queueFloat"></param>
        private void UpdateQueue(double queueFloat)
        {
            // Same removal as in UpdateTemp, but one value is checked against both ranked lists.
            // In each list only the first equal entry is dropped, and NaN is left in the freed
            // slot.
            if (!double.IsNaN(queueFloat))
            {
                for (int i = 0; i < markMaxLen; i++)
                {
                    if (queueFloat == y_markMax[i])
                    {
                        for (int j = i; j < markMaxLen - 1; j++)
                        {
                            y_markMax[j] = y_markMax[j + 1];
                        }
                        markMaxLen--;
                        y_markMax[markMaxLen] = double.NaN;
                        break;
                    }
                }
            }

            if (!double.IsNaN(queueFloat))
            {
                for (int i = 0; i < markMinLen; i++)
                {
                    if (queueFloat == y_markMin[i])
                    {
                        //找到当前最小值的位置且不是最后一个时候，向前位移一个位置
                        for (int j = i; j < markMinLen - 1; j++)
                        {
                            y_markMin[j] = y_markMin[j + 1];
                        }
                        markMinLen--;
                        y_markMin[markMinLen] = double.NaN;
                        break;
                    }
                }
            }
        }


        /// <summary>
        ///     移除形状
        /// </summary>
        /// <returns></returns>
        public int RemoveShape(int chartFlag)
        {
            Console.WriteLine("=====>>" + chartFlag);
            // chartFlag is 1-based and slot chartFlag-1 is removed. If it was the highlighted
            // shape, plan_h_show_index goes back to 0, the value ToHShowChart treats as none.
            if (chartFlag == FormMain.plan_h_show_index)
            {
                FormMain.plan_h_show_index = 0;
            }
            RemovePlanControl(chartFlag - 1);
            RemoveDataControl(chartFlag - 1);
            return 0;
        }

        /// <summary>
        ///     添加形状
        /// </summary>
        /// <param name="shapeType">形状类型</param>
        /// <returns></returns>
        public int AddShape(int chartFlag, int shapeType, int typeGroupIndex)
        {
            // itemNum is bumped before use, so the new plan control gets the next number; the slot
            // is chartFlag-1.
            itemNum++;
            dataItemNum++;
            AddPlanControl(itemNum, chartFlag - 1, shapeType, typeGroupIndex);
            return 0;
        }

        /// <summary>
        /// 形状被添加到数据区域的实时监控区，切换到报警模式
        /// </summary>
        /// <param name="newIndex"></param>
        /// <param name="oldIndex"></param>
        public void ToHShowChart(int newIndex, int oldIndex)
        {
            // Indices are 1-based, with 0 meaning none. The old shape's curve returns to its
            // palette color and the new one takes h_color. num counts those recolored curves, each
            // panel matched below subtracts one, and the scan stops at 0. Each child of
            // panel_data_view must be a Panel whose Tag parses as a 0-based slot number, or the
            // cast or parse throws.
            int num = 0;//当前显示框的Ui更新数量
            if (oldIndex != 0)
            {
                if (m_show_shapeFlag[oldIndex - 1])
                {
                    //当已有界面中的曲线改变颜色
                    UpdateChartColor(oldIndex - 1, FormMain.colors[oldIndex - 1]);
                    num++;
                }
            }
            if (newIndex > 0)
            {
                if (m_show_shapeFlag[newIndex - 1])
                {
                    UpdateChartColor(newIndex - 1, h_color);
                    num++;
                }
            }
            Control.ControlCollection controls = panel_data_view.Controls;
            for (int i = 0; i < controls.Count; i++)
            {
                Panel panel = controls[i] as Panel;
                int viewIndex = int.Parse(panel.Tag.ToString());
                viewIndex++;
                if (viewIndex == oldIndex)
                {
                    panel.BackColor = Color.Transparent;
                    num--;
                }
                else if (viewIndex == newIndex)
                {
                    panel.BackColor = h_color;
                    num--;
                }
                if (num == 0) { break; }
            }
        }

        private void button_x_up_Click(object sender, EventArgs e)
        {
            if (!FormMain.is_open)
            {
                return;
            }
            // Manual axis controls work only while auto marking is off. Both limits drop by
            // axisStep, moving the range down. Nothing here redraws; UpdateTemp's AxisChange and
            // Invalidate on the next frame show the change.
            if (m_isMarkAuto) { return; }
            axisMin -= axisStep;
            axisMax -= axisStep;
            myPane.YAxis.Scale.Max = axisMax;
            myPane.YAxis.Scale.Min = axisMin;
            myPane.YAxis.Scale.MajorStep = (axisMax - axisMin) / 5;
            myPane.YAxis.Scale.MinorStep = (axisMax - axisMin) / 5;
        }

        private void button_x_down_Click(object sender, EventArgs e)
        {
            if (!FormMain.is_open)
            {
                return;
            }
            if (m_isMarkAuto) { return; }
            // Both limits rise by axisStep, moving the range up.
            axisMin += axisStep;
            axisMax += axisStep;
            myPane.YAxis.Scale.Max = axisMax;
            myPane.YAxis.Scale.Min = axisMin;
            myPane.YAxis.Scale.MajorStep = (axisMax - axisMin) / 5;
            myPane.YAxis.Scale.MinorStep = (axisMax - axisMin) / 5;
        }

        private void button_x_zoom_Click(object sender, EventArgs e)
        {
            if (!FormMain.is_open)
            {
                return;
            }
            if (m_isMarkAuto) { return; }
            // Narrows both sides by axisStep only while the resulting span stays above 5. Example:
            // 20 to 50 with step 5 becomes 25 to 45, while 20 to 30 stays unchanged.
            if (axisMax - axisMin - axisStep * 2 > 5)
            {
                axisMin += axisStep;
                axisMax -= axisStep;
                myPane.YAxis.Scale.Max = axisMax;
                myPane.YAxis.Scale.Min = axisMin;
                myPane.YAxis.Scale.MajorStep = (axisMax - axisMin) / 5;
                myPane.YAxis.Scale.MinorStep = (axisMax - axisMin) / 5;
            }
        }

        private void button_x_shrink_Click(object sender, EventArgs e)
        {
            if (!FormMain.is_open)
            {
                return;
            }
            if (m_isMarkAuto) { return; }
            // Widens both sides by axisStep, with no upper limit on the span.
            axisMin -= axisStep;
            axisMax += axisStep;
            myPane.YAxis.Scale.Max = axisMax;
            myPane.YAxis.Scale.Min = axisMin;
            myPane.YAxis.Scale.MajorStep = (axisMax - axisMin) / 5;
            myPane.YAxis.Scale.MinorStep = (axisMax - axisMin) / 5;
        }

        private void button_task_ok_Click(object sender, EventArgs e)
        {
            string task_name = textBox_task_name.Text.Trim();
            // A blank name, or a task already running, only closes the panel. The fields
            // UpdateTemp reads are set before is_save turns logging on, and the CSV file opens
            // lazily on the next frame.
            if (task_name != "" && !is_save)
            {
                taskName = task_name;
                saveNum = 1;
                fileNameNum = 1;
                isTaskInit = true;
                is_save = true;
                panel_save.BackgroundImage = global::LormeVel.Properties.Resources.save_select;
                this.MyTransferPlan((int)TransferPlanType.TYPE_TaskInfo, 1, m_taskPath + "\\" + taskName, m_alertTemps);
            }
            panel_task.Visible = false;
        }

        private void button_task_cancel_Click(object sender, EventArgs e)
        {
            panel_task.Visible = false;
        }

        private void panel_nail_but_Click(object sender, EventArgs e)
        {
            // myTopMost mirrors TopMost after every toggle.
            if (TopMost)
            {
                TopMost = false;
                myTopMost = false;
            }
            else
            {
                TopMost = true;
                myTopMost = true;
            }
        }

        private void panel_nail_but_MouseEnter(object sender, EventArgs e)
        {
        }
        private void panel_nail_but_MouseLeave(object sender, EventArgs e)
        {
        }

        private void panel_but_close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which stops the timer and ends any running task.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void panel_but_close_MouseEnter(object sender, EventArgs e)
        {
            panel_but_close.BackgroundImage = global::LormeVel.Properties.Resources.from_close;
        }

        private void panel_but_close_MouseLeave(object sender, EventArgs e)
        {
            panel_but_close.BackgroundImage = global::LormeVel.Properties.Resources.from_close_e;
        }

        private void panel_play_status_Click(object sender, EventArgs e)
        {
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            // is_DragWindow is set on mouse down and cleared only when the pointer leaves the
            // panel. While it is set, each move passes the window handle to FormUtils.DragWindow.
            is_DragWindow = true;
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (is_DragWindow)
            {
                FormUtils.DragWindow(Handle);
            }
        }

        private void panel1_MouseLeave(object sender, EventArgs e)
        {
            is_DragWindow = false;
        }

        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {
            // Fills the whole group box with a fixed dark blue before its contents are drawn.
            e.Graphics.Clear(Color.FromArgb(7, 17, 50));
        }

        private void PlanChartForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The update timer is stopped and disposed first. A running task is then ended,
            // closing its streams and sending the stop task info. All alarm picture flags are
            // cleared before MyClosePlanChart reports the close.
            this.Form_LocationClosed();
            if (updateTimer != null) { updateTimer.Stop();updateTimer.Dispose(); updateTimer = null; }
            if (is_save)
            {
                //不经过common专门保存,保证脏数据不被保存
                is_save = false;
                if(sw != null)
                {
                    sw.Close();
                }
                if(fs != null)
                {
                    fs.Close();
                }
                this.MyTransferPlan((int)TransferPlanType.TYPE_TaskInfo, 0, "", m_alertTemps);
            }
            //只在退出的时候执行
            FormMain.mainData.IsExceedTempPic = false;
            for (int i = 0; i < m_show_picFlag.Count(); i++)
            {
                m_show_picFlag[i] = false;
            }
            this.MyClosePlanChart((int)Fun_formMain.Current_Plan);
        }
    }
}
