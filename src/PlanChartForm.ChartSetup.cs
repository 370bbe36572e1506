/*
 * Sets up the plan chart when the form loads: it builds one-minute rolling buffers, the voltage
 * and current axes and one control per series. It also scans current temperatures to find the
 * range that the visible series span. The load handler derives the buffer length from the task
 * frequency and builds every RollingPointPairList through ChartInit. It then creates the pane, the
 * voltage and current axes, and controls for the flagged shapes, the Global series, the external
 * sensors and, when FormMain.is_serial_gly is set, voltage and current. MyCompared and comQueue
 * widen min/max pairs passed by ref, reading a flat float array and the oldest point of each
 * rolling buffer, at indexes that must match the order in which ChartInit registers the buffers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using System.Timers;
using System.IO;

namespace LormeVel
{
    public partial class PlanChartForm : Form
    {
        /// <summary>
        /// Rebuilds every rolling buffer with capacity sum and registers the buffers in the index
        /// lists that MyCompared reads. PlanChartForm_Load passes queueNum, so each buffer holds
        /// one minute of samples (600 at 10 per second). A curve created earlier keeps the list
        /// object it was given, not the replacement built here.
        /// </summary>
        private void ChartInit(int sum)
        {
            // Clearing the index lists first keeps position i tied to shape i+1. Without it, a
            // second call would append after the old entries, and MyCompared would read the old
            // buffers at the low indexes.
            tempRollingPointSensorList.Clear();
            maxRollingPointList.Clear();
            avgRollingPointList.Clear();
            tempRollingPointList.Clear();

            // Five sensor buffers, one per external sensor slot. MyCompared reads buffer i
            // together with planTemps[FormMain.planTempIndex + i].
            tempSensor1 = new RollingPointPairList(sum);
            tempSensor2 = new RollingPointPairList(sum);
            tempSensor3 = new RollingPointPairList(sum);
            tempSensor4 = new RollingPointPairList(sum);
            tempSensor5 = new RollingPointPairList(sum);

            tempRollingPointSensorList.Add(tempSensor1);
            tempRollingPointSensorList.Add(tempSensor2);
            tempRollingPointSensorList.Add(tempSensor3);
            tempRollingPointSensorList.Add(tempSensor4);
            tempRollingPointSensorList.Add(tempSensor5);

            // Add_VA hands these two buffers to Curve1_V and Curve1_A, so ChartInit has to run
            // before Add_VA.
            Rolling_V = new RollingPointPairList(sum);
            Rolling_A = new RollingPointPairList(sum);

            maxTempGlobal = new RollingPointPairList(sum);
            avgTempGlobal = new RollingPointPairList(sum);

            // Only the two global buffers are pre-filled, with sum points at X 0 and Y NaN, so
            // they start full. Each later Add drops the oldest placeholder, and [0].Y stays NaN
            // while any placeholder is still at the front.
            for (int i = 0; i < sum; i++) //加入默认数据
            {
                maxTempGlobal.Add(new PointPair(0, double.NaN));
                avgTempGlobal.Add(new PointPair(0, double.NaN));
            }
            // Twenty max/average pairs, one pair per shape below shapeNum. MyCompared reads shape
            // i through maxRollingPointList[i] and avgRollingPointList[i].
            maxTemp_1 = new RollingPointPairList(sum);
            avgTemp_1 = new RollingPointPairList(sum);
            maxTemp_2 = new RollingPointPairList(sum);
            avgTemp_2 = new RollingPointPairList(sum);
            maxTemp_3 = new RollingPointPairList(sum);
            avgTemp_3 = new RollingPointPairList(sum);
            maxTemp_4 = new RollingPointPairList(sum);
            avgTemp_4 = new RollingPointPairList(sum);
            maxTemp_5 = new RollingPointPairList(sum);
            avgTemp_5 = new RollingPointPairList(sum);
            maxTemp_6 = new RollingPointPairList(sum);
            avgTemp_6 = new RollingPointPairList(sum);
            maxTemp_7 = new RollingPointPairList(sum);
            avgTemp_7 = new RollingPointPairList(sum);
            maxTemp_8 = new RollingPointPairList(sum);
            avgTemp_8 = new RollingPointPairList(sum);
            maxTemp_9 = new RollingPointPairList(sum);
            avgTemp_9 = new RollingPointPairList(sum);
            maxTemp_10 = new RollingPointPairList(sum);
            avgTemp_10 = new RollingPointPairList(sum);
            maxTemp_11 = new RollingPointPairList(sum);
            avgTemp_11 = new RollingPointPairList(sum);
            maxTemp_12 = new RollingPointPairList(sum);
            avgTemp_12 = new RollingPointPairList(sum);
            maxTemp_13 = new RollingPointPairList(sum);
            avgTemp_13 = new RollingPointPairList(sum);
            maxTemp_14 = new RollingPointPairList(sum);
            avgTemp_14 = new RollingPointPairList(sum);
            maxTemp_15 = new RollingPointPairList(sum);
            avgTemp_15 = new RollingPointPairList(sum);
            maxTemp_16 = new RollingPointPairList(sum);
            avgTemp_16 = new RollingPointPairList(sum);
            maxTemp_17 = new RollingPointPairList(sum);
            avgTemp_17 = new RollingPointPairList(sum);
            maxTemp_18 = new RollingPointPairList(sum);
            avgTemp_18 = new RollingPointPairList(sum);
            maxTemp_19 = new RollingPointPairList(sum);
            avgTemp_19 = new RollingPointPairList(sum);
            maxTemp_20 = new RollingPointPairList(sum);
            avgTemp_20 = new RollingPointPairList(sum);

            // The adds alternate, but each goes into its own list, so maxTemp_1 and avgTemp_1 both
            // land at index 0. Reordering these lines would pair shapes with the wrong buffers.
            maxRollingPointList.Add(maxTemp_1);
            avgRollingPointList.Add(avgTemp_1);
            maxRollingPointList.Add(maxTemp_2);
            avgRollingPointList.Add(avgTemp_2);
            maxRollingPointList.Add(maxTemp_3);
            avgRollingPointList.Add(avgTemp_3);
            maxRollingPointList.Add(maxTemp_4);
            avgRollingPointList.Add(avgTemp_4);
            maxRollingPointList.Add(maxTemp_5);
            avgRollingPointList.Add(avgTemp_5);
            maxRollingPointList.Add(maxTemp_6);
            avgRollingPointList.Add(avgTemp_6);
            maxRollingPointList.Add(maxTemp_7);
            avgRollingPointList.Add(avgTemp_7);
            maxRollingPointList.Add(maxTemp_8);
            avgRollingPointList.Add(avgTemp_8);
            maxRollingPointList.Add(maxTemp_9);
            avgRollingPointList.Add(avgTemp_9);
            maxRollingPointList.Add(maxTemp_10);
            avgRollingPointList.Add(avgTemp_10);
            maxRollingPointList.Add(maxTemp_11);
            avgRollingPointList.Add(avgTemp_11);
            maxRollingPointList.Add(maxTemp_12);
            avgRollingPointList.Add(avgTemp_12);
            maxRollingPointList.Add(maxTemp_13);
            avgRollingPointList.Add(avgTemp_13);
            maxRollingPointList.Add(maxTemp_14);
            avgRollingPointList.Add(avgTemp_14);
            maxRollingPointList.Add(maxTemp_15);
            avgRollingPointList.Add(avgTemp_15);
            maxRollingPointList.Add(maxTemp_16);
            avgRollingPointList.Add(avgTemp_16);
            maxRollingPointList.Add(maxTemp_17);
            avgRollingPointList.Add(avgTemp_17);
            maxRollingPointList.Add(maxTemp_18);
            avgRollingPointList.Add(avgTemp_18);
            maxRollingPointList.Add(maxTemp_19);
            avgRollingPointList.Add(avgTemp_19);
            maxRollingPointList.Add(maxTemp_20);
            avgRollingPointList.Add(avgTemp_20);

            // Forty single-value buffers for shapes at or beyond shapeNum. MyCompared maps shape i
            // to tempRollingPointList[i - shapeNum], so with shapeNum 20, shape 23 reads
            // tempListP4.
            tempListP1 = new RollingPointPairList(sum);
            tempListP2 = new RollingPointPairList(sum);
            tempListP3 = new RollingPointPairList(sum);
            tempListP4 = new RollingPointPairList(sum);
            tempListP5 = new RollingPointPairList(sum);
            tempListP6 = new RollingPointPairList(sum);
            tempListP7 = new RollingPointPairList(sum);
            tempListP8 = new RollingPointPairList(sum);
            tempListP9 = new RollingPointPairList(sum);
            tempListP10 = new RollingPointPairList(sum);
            tempListP11 = new RollingPointPairList(sum);
            tempListP12 = new RollingPointPairList(sum);
            tempListP13 = new RollingPointPairList(sum);
            tempListP14 = new RollingPointPairList(sum);
            tempListP15 = new RollingPointPairList(sum);
            tempListP16 = new RollingPointPairList(sum);
            tempListP17 = new RollingPointPairList(sum);
            tempListP18 = new RollingPointPairList(sum);
            tempListP19 = new RollingPointPairList(sum);
            tempListP20 = new RollingPointPairList(sum);
            tempListP21 = new RollingPointPairList(sum);
            tempListP22 = new RollingPointPairList(sum);
            tempListP23 = new RollingPointPairList(sum);
            tempListP24 = new RollingPointPairList(sum);
            tempListP25 = new RollingPointPairList(sum);
            tempListP26 = new RollingPointPairList(sum);
            tempListP27 = new RollingPointPairList(sum);
            tempListP28 = new RollingPointPairList(sum);
            tempListP29 = new RollingPointPairList(sum);
            tempListP30 = new RollingPointPairList(sum);
            tempListP31 = new RollingPointPairList(sum);
            tempListP32 = new RollingPointPairList(sum);
            tempListP33 = new RollingPointPairList(sum);
            tempListP34 = new RollingPointPairList(sum);
            tempListP35 = new RollingPointPairList(sum);
            tempListP36 = new RollingPointPairList(sum);
            tempListP37 = new RollingPointPairList(sum);
            tempListP38 = new RollingPointPairList(sum);
            tempListP39 = new RollingPointPairList(sum);
            tempListP40 = new RollingPointPairList(sum);
            tempRollingPointList.Add(tempListP1);
            tempRollingPointList.Add(tempListP2);
            tempRollingPointList.Add(tempListP3);
            tempRollingPointList.Add(tempListP4);
            tempRollingPointList.Add(tempListP5);
            tempRollingPointList.Add(tempListP6);
            tempRollingPointList.Add(tempListP7);
            tempRollingPointList.Add(tempListP8);
            tempRollingPointList.Add(tempListP9);
            tempRollingPointList.Add(tempListP10);
            tempRollingPointList.Add(tempListP11);
            tempRollingPointList.Add(tempListP12);
            tempRollingPointList.Add(tempListP13);
            tempRollingPointList.Add(tempListP14);
            tempRollingPointList.Add(tempListP15);
            tempRollingPointList.Add(tempListP16);
            tempRollingPointList.Add(tempListP17);
            tempRollingPointList.Add(tempListP18);
            tempRollingPointList.Add(tempListP19);
            tempRollingPointList.Add(tempListP20);
            tempRollingPointList.Add(tempListP21);
            tempRollingPointList.Add(tempListP22);
            tempRollingPointList.Add(tempListP23);
            tempRollingPointList.Add(tempListP24);
            tempRollingPointList.Add(tempListP25);
            tempRollingPointList.Add(tempListP26);
            tempRollingPointList.Add(tempListP27);
            tempRollingPointList.Add(tempListP28);
            tempRollingPointList.Add(tempListP29);
            tempRollingPointList.Add(tempListP30);
            tempRollingPointList.Add(tempListP31);
            tempRollingPointList.Add(tempListP32);
            tempRollingPointList.Add(tempListP33);
            tempRollingPointList.Add(tempListP34);
            tempRollingPointList.Add(tempListP35);
            tempRollingPointList.Add(tempListP36);
            tempRollingPointList.Add(tempListP37);
            tempRollingPointList.Add(tempListP38);
            tempRollingPointList.Add(tempListP39);
            tempRollingPointList.Add(tempListP40);
        }

        #region 指定分析区域图线
        /// <summary>
        /// The order of steps matters: the buffers exist before the pane, the pane before the
        /// voltage and current axes, and those axes before ShowVA.
        /// </summary>
        private void PlanChartForm_Load(object sender, EventArgs e)
        {
            // One minute of samples: TaskFrequency samples per second times 60, truncated to int.
            // For example, 10 per second gives 600 and 0.5 gives 30.
            queueNum = (int)(FormMain.mainData.TaskFrequency * 60 * 1);
            // Dividing back by the frequency gives the window length, 600 / 10 = 60.
            // show_data_index is then the last slot of a full buffer, 599.
            showIntervalTime = queueNum / FormMain.mainData.TaskFrequency;
            show_data_index = queueNum - 1;
            panel_but_close.Visible = true;
            // SetPlanLang takes the mode from the radios, so they show the saved one first.
            radioButton_avg.Checked = FormMain.mainData.TaskTempMode != 1;
            SetPlanLang(FormMain.mainData.Language1);
            // TaskTempMode 1 selects comparing per-shape maximums (compared_mode 0), and every
            // other value selects averages (compared_mode 1), the same split used for the radio
            // button above. MyCompared reads planTemps[i*2] in mode 0 and planTemps[i*2+1] in mode
            // 1.
            if (FormMain.mainData.TaskTempMode == 1)
            {
                compared_mode = 0;      //比较最大值
            }
            else
            {
                compared_mode = 1;      //比较平均值
            }
            // A stored unit of 1 shows °C; any other value shows °F.
            old_temp_unit = FormMain.mainData.TempUnit;
            if (old_temp_unit == 1)
                label_sett_unit.Text = "°C";
            else
                label_sett_unit.Text = "°F";

            // Faster sampling gets a larger chartRefreshInterval: above 7 and below 12 gives 2,
            // above 12 and below 17 gives 3, and above 17 gives 4. The bounds are strict, so
            // exactly 12 or 17, or 7 and below, match no branch and leave the field at the value
            // it already had.
            if (FormMain.mainData.TaskFrequency > 7 && FormMain.mainData.TaskFrequency < 12)
            {
                chartRefreshInterval = 2;
            }
            else if (FormMain.mainData.TaskFrequency > 12 && FormMain.mainData.TaskFrequency < 17)
            {
                chartRefreshInterval = 3;
            }
            else if (FormMain.mainData.TaskFrequency > 17)
            {
                chartRefreshInterval = 4;
            }

            // An empty m_taskPath is replaced by a default and written back, so later code sees
            // the path actually used.
            string taskPath = m_taskPath;
            if (taskPath == "")
            {
                taskPath = @"D:\Test";
            }
            m_taskPath = taskPath;
            // FileInfo treats the path as a file, so Directory is the folder holding its last
            // segment, and that parent folder is what gets checked and created.
            FileInfo imgFile = new FileInfo(taskPath);
            if(!imgFile.Directory.Exists)
            {
                imgFile.Directory.Create();
            }
            // The timer object is kept across loads and created only once, with a 1000 ms
            // interval; AutoReset makes Elapsed fire every second while enabled.
            // System.Timers.Timer raises Elapsed on a thread-pool thread unless a
            // SynchronizingObject is set, so UpdateTimerOut may run off the UI thread.
            if (updateTimer == null)
            {
                updateTimer = new System.Timers.Timer(1000);//1000（1s）刷新
            }
            updateTimer.Elapsed += new ElapsedEventHandler(UpdateTimerOut);
            updateTimer.AutoReset = true;
            updateTimer.Enabled = true;
            // Buffers sized to queueNum must exist before Add_VA, which binds Rolling_V and
            // Rolling_A to the new curves.
            ChartInit(queueNum);
            seriesNum = 0;
            // Add_VA appends Y axes 1 and 2 to myPane, so it needs the pane from createPane.
            // ShowVA further down indexes those two axes.
            createPane(zedGraphControl_plan);
            //添加电压电流
            Add_VA();
            // The Global series gets its own entry in label_index_tops and shows its value in
            // label_data_1.
            label_index_tops.Add(Global_Num);
            data_labels[Global_Num] = label_data_1;

            // Walks all 60 shape flags. Flagged slots below shapeNum take their type and group
            // from m_arry_shape, and j advances only on flagged slots, so the array is read as
            // packed in flag order: flags at 0 and 3 use entries 0 and 1. Flagged slots from
            // shapeNum up become type 5 with a 1-based group, so with shapeNum 20, slot 22 gets
            // group 3.
            int sum = 60;
            int j = 0;
            for (int i = 0; i < sum; i++)
            {
                if (m_shapeFlag[i] == true)
                {
                    itemNum++;
                    dataItemNum++;
                    if (i < shapeNum)
                    {
                        AddPlanControl(itemNum, i, m_arry_shape[j].shape_type, m_arry_shape[j].type_group_index);
                        j++;
                    }
                    else
                    {
                        AddPlanControl(itemNum, i, 5, i - shapeNum + 1);
                    }
                }
            }
            // The Global series is always added and marked both present and shown, so MyCompared
            // includes it until its show flag is cleared.
            checkBox_show_global.Checked = true;
            panel_color_global.BackColor = FormMain.colors[Global_Num];
            AddSeries(Global_Num, "Global");
            m_show_shapeFlag[Global_Num] = true;
            m_shapeFlag[Global_Num] = true;
            // One control per external sensor, type 6, numbered from Sensor_show_Num + 1 with a
            // 1-based group index.
            for (int i = 0; i < FormMain.externalSensorCount; i++)
            {
                AddShape(FormMain.Sensor_show_Num + 1 + i, 6, i + 1);
            }
            //
            if (FormMain.is_serial_gly == true)
            {
                // Makes the voltage and current axes visible, then adds their controls as types 7
                // and 8.
                ShowVA(true);
                AddShape(FormMain.V_show_Num + 1, 7, 0);
                AddShape(FormMain.A_show_Num + 1, 8, 0);
            }
            //
            if (FormMain.mainData.TaskFrequency >= 1)
            {
                // At 1 sample per second or more, the rate is shown per second. Below that it is
                // multiplied by 60 and shown per minute, so 0.5 reads "30.0/Minute".
                label_show_sampling.Text = FormMain.mainData.TaskFrequency.ToString("0.0") + "/Second";
            }
            else
            {
                label_show_sampling.Text = (FormMain.mainData.TaskFrequency * 60).ToString("0.0") + "/Minute";
            }
            // is_load and is_init are set only after every series and control has been added.
            is_load = true;
            is_init = true;
            Form_LocationChanged();
        }

        /// <summary>
        /// Returns 0 and reads or changes no state.
        /// </summary>
        private int updateChart()
        {
            return 0;
        }
        #endregion

        /// <summary>
        /// Shows or hides Y axes 1 and 2 together and records the choice in is_Chart_VA. Indexes 1
        /// and 2 are the voltage and current axes that Add_VA appends, so Add_VA has to run first.
        /// </summary>
        public void ShowVA(bool bo)
        {
            if (bo)
            {
                is_Chart_VA = true;
                myPane.YAxisList[1].IsVisible = true;
                myPane.YAxisList[2].IsVisible = true;
            }
            else
            {
                is_Chart_VA = false;
                myPane.YAxisList[1].IsVisible = false;
                myPane.YAxisList[2].IsVisible = false;
            }
        }

        /// <summary>
        /// Runs its body once per form: is_add_VA_Y is set first, so later calls return at once. It
        /// appends hidden voltage and current Y axes colored from FormMain.colors at V_Num and
        /// A_Num, and builds the two curves tied to them by axis index.
        /// </summary>
        public void Add_VA()
        {
            if (is_add_VA_Y == false)
            {
                is_add_VA_Y = true;
                AddPointData(V_Num);
                // This axis becomes YAxisList[1] and the next one YAxisList[2]. The index-based
                // lines below and the curves' YAxisIndex values assume the pane held exactly one Y
                // axis before this call.
                YAxis _yaxis = new YAxis("Voltage(V)");
                myPane.YAxisList.Add(_yaxis);
                Color color = FormMain.colors[V_Num];
                _yaxis.Scale.FontSpec.FontColor = color;
                _yaxis.Title.FontSpec.FontColor = color;
                _yaxis.Title.FontSpec.Family = "微软雅黑";
                _yaxis.Title.FontSpec.Size = 18;
                _yaxis.Title.FontSpec.IsAntiAlias = true;
                _yaxis.Color = color;
                _yaxis.Scale.FontSpec.Size = 16;
                _yaxis.MajorTic.Color = color;
                _yaxis.MinorTic.Color = color;
                // Tics are drawn outside the axis line and are not mirrored on the opposite side
                // of the chart.
                _yaxis.MajorTic.IsInside = false;
                _yaxis.MinorTic.IsInside = false;
                _yaxis.MajorTic.IsOpposite = false;
                _yaxis.MinorTic.IsOpposite = false;
                _yaxis.Scale.Align = AlignP.Inside;
                // Hidden at creation; ShowVA(true) turns it on.
                _yaxis.IsVisible = false;

                color = FormMain.colors[A_Num];
                YAxis _yaxis2 = new YAxis("Current(A)");
                myPane.YAxisList.Add(_yaxis2);
                _yaxis2.Scale.FontSpec.FontColor = color;
                _yaxis2.Title.FontSpec.FontColor = color;
                _yaxis2.Title.FontSpec.Family = "微软雅黑";
                _yaxis2.Title.FontSpec.Size = 18;
                _yaxis2.Title.FontSpec.IsAntiAlias = true;
                _yaxis2.Color = color;
                _yaxis2.Scale.FontSpec.Size = 16;
                _yaxis2.MajorTic.Color = color;
                _yaxis2.MinorTic.Color = color;
                _yaxis2.MajorTic.IsInside = false;
                _yaxis2.MinorTic.IsInside = false;
                _yaxis2.MajorTic.IsOpposite = false;
                _yaxis2.MinorTic.IsOpposite = false;
                _yaxis2.Scale.Align = AlignP.Inside;
                _yaxis2.IsVisible = false;

                // Fixed ranges from axisVMax/axisVMin and axisAMax/axisAMin. The steps below are
                // computed from these values, so the ranges must be set first.
                myPane.YAxisList[1].Scale.Max = axisVMax;
                myPane.YAxisList[1].Scale.Min = axisVMin;
                myPane.YAxisList[2].Scale.Max = axisAMax;
                myPane.YAxisList[2].Scale.Min = axisAMin;
                //
                YAxis _yaxis3 = myPane.YAxisList[1];
                _yaxis3.Scale.MajorStepAuto = false;
                // Major and minor steps are both a fifth of the range, so the axis shows five
                // equal intervals with no minor tics between the majors; for example, 0 to 30 V
                // gives a step of 6.
                _yaxis3.Scale.MajorStep = (_yaxis3.Scale.Max - _yaxis3.Scale.Min) / 5;
                _yaxis3.Scale.MinorStepAuto = false;
                _yaxis3.Scale.MinorStep = (_yaxis3.Scale.Max - _yaxis3.Scale.Min) / 5;

                _yaxis3 = myPane.YAxisList[2];
                _yaxis3.Scale.MajorStepAuto = false;
                _yaxis3.Scale.MajorStep = (_yaxis3.Scale.Max - _yaxis3.Scale.Min) / 5;
                _yaxis3.Scale.MinorStepAuto = false;
                _yaxis3.Scale.MinorStep = (_yaxis3.Scale.Max - _yaxis3.Scale.Min) / 5;

                //
                Curve1_V = new LineItem("Voltage", Rolling_V, FormMain.colors[V_Num], SymbolType.None, 2);
                Curve1_A = new LineItem("Current", Rolling_A, FormMain.colors[A_Num], SymbolType.None, 2);
                // YAxisIndex 1 and 2 tie each curve to the voltage or current axis added above, so
                // it scales against those fixed ranges instead of axis 0. The curves draw from
                // Rolling_V and Rolling_A; this method builds them but does not add them to
                // myPane.CurveList.
                Curve1_V.YAxisIndex = 1;
                Curve1_A.YAxisIndex = 2;
            }
            return;

        }

        /// <summary>
        /// Widens two ranges across every series whose show flag is set: markMax/markMin from the
        /// newest values in planTemps, and firstMax/firstMin from [0], the oldest point each
        /// rolling buffer holds. planTemps is flat: shape i below shapeNum has its max at i*2 and
        /// its average at i*2+1, and later shapes have one value at i + shapeNum. Global and sensor
        /// values sit at FormMain's index fields. The ref values are only widened, never reset
        /// here.
        /// </summary>
        private void MyCompared(float[] planTemps,
            ref double markMax, ref double markMin, ref double firstMax, ref double firstMin)
        {
            double queueFloat = 0.0;
            if (FormMain.externalSensorCount > 0)
            {
                for (int i = 0; i < FormMain.externalSensorCount; i++)
                {
                    // External sensor i uses show flag Sensor_Num + i, value
                    // planTemps[FormMain.planTempIndex + i] and buffer
                    // tempRollingPointSensorList[i], and is compared the same way in both modes. A
                    // NaN reading skips the sensor, its buffer included.
                    if (m_show_shapeFlag[Sensor_Num + i] == true && float.IsNaN(planTemps[FormMain.planTempIndex + i]) == false)
                    {
                        // Written as !(markMax >= v) rather than v > markMax: if markMax holds
                        // NaN, the comparison is false, so the first real value replaces it. v
                        // cannot be NaN here.
                        if (!(markMax >= planTemps[FormMain.planTempIndex + i]))
                        {
                            markMax = planTemps[FormMain.planTempIndex + i];
                        }
                        if (!(markMin <= planTemps[FormMain.planTempIndex + i]))
                        {
                            markMin = planTemps[FormMain.planTempIndex + i];
                        }
                        if (!tempRollingPointSensorList[i].IsEmpty)
                        {
                            queueFloat = tempRollingPointSensorList[i][0].Y;
                            if (!(firstMax >= queueFloat))
                            {
                                firstMax = queueFloat;
                            }
                            if (!(firstMin <= queueFloat))
                            {
                                firstMin = queueFloat;
                            }
                        }

                    }
                }
            }
            // Global compares its max value in mode 0 and its average in mode 1, each with its
            // matching buffer. Both global buffers start filled with NaN points from ChartInit.
            if (m_show_shapeFlag[Global_Num] == true)
            {
                if (compared_mode == 0)
                {
                    if (!float.IsNaN(planTemps[FormMain.maxGlobalIndex]))
                    {
                        if (!(markMax >= planTemps[FormMain.maxGlobalIndex]))
                        {
                            markMax = planTemps[FormMain.maxGlobalIndex];
                        }
                        if (!(markMin <= planTemps[FormMain.maxGlobalIndex]))
                        {
                            markMin = planTemps[FormMain.maxGlobalIndex];
                        }
                        if (!maxTempGlobal.IsEmpty)
                        {
                            queueFloat = maxTempGlobal[0].Y;
                            if (!(firstMax >= queueFloat))
                            {
                                firstMax = queueFloat;
                            }
                            if (!(firstMin <= queueFloat))
                            {
                                firstMin = queueFloat;
                            }
                        }

                    }
                }
                else
                {
                    if (!float.IsNaN(planTemps[FormMain.avgGlobalIndex]))
                    {

                        if (!(markMax >= planTemps[FormMain.avgGlobalIndex]))
                        {
                            markMax = planTemps[FormMain.avgGlobalIndex];
                        }
                        if (!(markMin <= planTemps[FormMain.avgGlobalIndex]))
                        {
                            markMin = planTemps[FormMain.avgGlobalIndex];
                        }
                        if (!avgTempGlobal.IsEmpty)
                        {
                            queueFloat = avgTempGlobal[0].Y;
                            if (!(firstMax >= queueFloat))
                            {
                                firstMax = queueFloat;
                            }
                            if (!(firstMin <= queueFloat))
                            {
                                firstMin = queueFloat;
                            }
                        }
                    }

                }
            }
            // Every index i must stay within m_show_shapeFlag and within the buffers ChartInit
            // made: 20 max/average pairs for the lower shapes and 40 single buffers at i -
            // shapeNum for the rest.
            for (int i = 0; i < shapeTotalNum; i++)
            {
                if (i < shapeNum)
                {
                    // Shape 3, for example, reads planTemps[6] in max mode or planTemps[7] in
                    // average mode, with buffer maxRollingPointList[3] or avgRollingPointList[3].
                    int postion = i * 2;
                    if (m_show_shapeFlag[i] == true)
                    {
                        if (compared_mode == 0)
                        {
                            if (!float.IsNaN(planTemps[postion]))
                            {
                                if (!(markMax >= planTemps[postion]))
                                {
                                    markMax = planTemps[postion];
                                }
                                if (!(markMin <= planTemps[postion]))
                                {
                                    markMin = planTemps[postion];
                                }
                                if (!maxRollingPointList[i].IsEmpty)
                                {
                                    queueFloat = maxRollingPointList[i][0].Y;
                                    if (!(firstMax >= queueFloat))
                                    {
                                        firstMax = queueFloat;
                                    }
                                    if (!(firstMin <= queueFloat))
                                    {
                                        firstMin = queueFloat;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (!float.IsNaN(planTemps[postion + 1]))
                            {

                                if (!(markMax >= planTemps[postion + 1]))
                                {
                                    markMax = planTemps[postion + 1];
                                }
                                if (!(markMin <= planTemps[postion + 1]))
                                {
                                    markMin = planTemps[postion + 1];
                                }
                                if (!avgRollingPointList[i].IsEmpty)
                                {
                                    queueFloat = avgRollingPointList[i][0].Y;
                                    if (!(firstMax >= queueFloat))
                                    {
                                        firstMax = queueFloat;
                                    }
                                    if (!(firstMin <= queueFloat))
                                    {
                                        firstMin = queueFloat;
                                    }
                                }
                            }

                        }
                    }
                }
                else if (i >= shapeNum && i < shapeTotalNum)
                {
                    // Shapes from shapeNum up have one value each, stored after the 2 * shapeNum
                    // pair slots. With shapeNum 20, shape 20 reads planTemps[40] and
                    // tempRollingPointList[0]. compared_mode does not apply to these shapes.
                    int postion = i + shapeNum;
                    if (m_show_shapeFlag[i] == true)
                    {
                        if (!float.IsNaN(planTemps[postion]))
                        {
                            if (!(markMax >= planTemps[postion]))
                            {
                                markMax = planTemps[postion];
                            }
                            if (!(markMin <= planTemps[postion]))
                            {
                                markMin = planTemps[postion];
                            }
                            // Only this branch also checks that the oldest point is not null
                            // before reading its Y.
                            if ((tempRollingPointList[i - shapeNum].IsEmpty == false)
                                                && (tempRollingPointList[i - shapeNum][0] != null))
                            {
                                queueFloat = tempRollingPointList[i - shapeNum][0].Y;
                                if (!(firstMax >= queueFloat))
                                {
                                    firstMax = queueFloat;
                                }
                                if (!(firstMin <= queueFloat))
                                {
                                    firstMin = queueFloat;
                                }
                            }

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Widens maxQueue/minQueue with one value and returns early on NaN. Because the tests are
        /// !(&gt;=) and !(&lt;=), a NaN held in either ref is replaced by the value. For example,
        /// max 30 and min 20 with value 35 gives max 35 and leaves min unchanged, while value 25
        /// changes nothing.
        /// </summary>
        private void comQueue(double queueFloat, ref double maxQueue, ref double minQueue)
        {
            if (double.IsNaN(queueFloat))
            {
                return;
            }
            if (!(maxQueue >= queueFloat))
            {
                maxQueue = queueFloat;
            }
            if (!(minQueue <= queueFloat))
            {
                minQueue = queueFloat;
            }
        }
    }
}
