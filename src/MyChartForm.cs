/*
 * Plots temperature data in a borderless window. chart1 either redraws one whole profile per call
 * (UpdateArryValue, used for line shapes) or scrolls a history of one or two streams
 * (UpdateQueueValue). When compared_mode is 1, the two streams are drawn on chart2 and chart3
 * instead. Callers push data from any thread, and every redraw goes through Invoke onto the UI
 * thread. The window also joins edge snapping with its sibling windows through FormMain's shared
 * edge dictionaries, keyed by m_GUID and guarded by FormMain.m_LocationLock; WndProc routes move,
 * size and system-command messages into that logic. Setup runs in a constructor or SetMyChartForm,
 * Load registers the edges, and FormClosing unregisters them before raising MyCloseChart.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Timers;
using System.Threading;
using System.ComponentModel;
using System.Globalization;
using WinUtils;
using SyviRel;
using LormeVel.Properties;

namespace LormeVel
{
    public partial class MyChartForm : Form
    {
        /// <summary>
        /// Shape codes compared with shape_type. M_LINES selects the single-profile layout.
        /// M_LINES, M_RECT and M_POLYGON pick the L, R or P prefix of label_line_code; any other
        /// code leaves the label as it was.
        /// </summary>
        private enum SHAPE_TYPE : int
        {
            M_LINE = 0,
            M_LINES = 1,	/* Line */
            M_RECT = 2,		/* Rect */
            M_ELIPSE = 3,	/* Ellipse */
            M_POLYGON = 4,	/* Polygon */
            M_POINT = 5,	/* Point */
        };
        /// <summary>
        /// Selects which queues are plotted: 0 reads the max queues, 1 the average queues, 2 the
        /// centre queues. The radio buttons only ever set 0 or 1.
        /// </summary>
        int show_temp_mode;
        /// <summary>
        /// 0 draws both streams together on chart1 (tab 0); 1 draws them apart on chart2 and chart3
        /// (tab 1).
        /// </summary>
        int compared_mode;

        /// <summary>
        /// 數據隊列--線上左邊
        /// </summary>
        private ConcurrentQueue<float> avgTempQueue_l = new ConcurrentQueue<float>();
        /// <summary>
        /// 數據隊列--線上右邊
        /// </summary>
        private ConcurrentQueue<float> avgTempQueue_r = new ConcurrentQueue<float>();
        /// <summary>
        /// The max and centre queues are filled and trimmed together with the average queues, so
        /// all _l queues have the same Count. The _r queues are written only while chart_type is 2.
        /// </summary>
        private ConcurrentQueue<float> maxTempQueue_l = new ConcurrentQueue<float>();
        private ConcurrentQueue<float> maxTempQueue_r = new ConcurrentQueue<float>();
        private ConcurrentQueue<float> centerTempQueue_l = new ConcurrentQueue<float>();
        private ConcurrentQueue<float> centerTempQueue_r = new ConcurrentQueue<float>();
        /// <summary>
        /// 暫停狀態
        /// </summary>
        private bool is_Play = true;
        /// <summary>
        /// History length. A queue is trimmed once its Count exceeds this, so it settles at
        /// queueNum + 1 values. The plot loops fill x from 0 to queueNum - 2.
        /// </summary>
        private int queueNum = 300;
        /// <summary>
        /// Upper bound of chart1's Y axis, as stepped by UpdateArryValue. The radio handlers
        /// restore chart1, or chart2 and chart3, to chartMin..chartMax.
        /// </summary>
        private float chartMax = 50;
        /// <summary>
        /// Y value given to every x slot that has no queued value yet, so the chart keeps a fixed
        /// width from the first sample on.
        /// </summary>
        private float chartDefaultVal = System.Single.NaN;
        /// <summary>
        /// Centres of the 50-wide Y windows of chart1, chart2 and chart3. An axis is re-centred
        /// only when the plotted value strays more than 15 from its centre.
        /// </summary>
        private int center_y_1 = 25;
        private int center_y_2 = 25;
        private int center_y_3 = 25;
        /// <summary>
        /// Number shown after the shape prefix in label_line_code, e.g. 3 with M_RECT gives "R3".
        /// </summary>
        public int chart_name;
        /// <summary>
        /// Passed out through MydrawPoint and MyCloseChart. In line mode it holds the shown
        /// line_names slot plus one, so 0 or -1 means no line is shown.
        /// </summary>
        public int chart_flag = -1;
        /// <summary>
        /// 單線 1,雙線 2
        /// </summary>
        private int chart_type = 1;
        public int shape_type;
        /// <summary>
        /// Set once the combined chart has been widened to fit two far-apart values. Together with
        /// an out-of-range average, it forces the next re-centre even if the average is within 15
        /// of center_y_1.
        /// </summary>
        private bool is_over_spacing = false;
        /// <summary>
        /// 线条華文名稱
        /// </summary>
        private string[] line_names = new string[20];

        /// <summary>
        /// Raised from FormClosing with chart_flag, so a handler must be attached before the window
        /// can close.
        /// </summary>
        public event CloseChart MyCloseChart;
        /// <summary>
        /// Raised with a code first: 0 for a picked point (chart_flag, point index or -1), 1 for a
        /// line request (1, 0, 0), 2 for a line change (new slot, previous slot or -1).
        /// </summary>
        public event drawPoint MydrawPoint;
        /// <summary>
        /// One-second System.Timers.Timer. Elapsed fires on a thread-pool thread, which is why
        /// UpdateTimerOut goes through Invoke.
        /// </summary>
        private System.Timers.Timer updateTimer = null;
        /// <summary>
        /// Unit of the last update. 1 shows °C, and any other value shows °F.
        /// </summary>
        private int old_temp_unit;
        private string endTime = "";
        private string startTime = "";
        /// <summary>
        /// Set only by the parameterized constructor. "en" and "zh-Hant" pick those series names;
        /// anything else, including null after the default constructor, picks the simplified
        /// Chinese names.
        /// </summary>
        private string m_language;
        private float chartMin = 0f;

        /// <summary>
        /// True once a line request from panel_play_status_Click has been taken up by
        /// UpdateArryValue. While true, further clicks are ignored.
        /// </summary>
        private bool is_activation = false;

        /// <summary>
        /// 獲取出隊的值
        /// </summary>
        private float queueFloat = 0f;
        /// <summary>
        /// 用於判斷當前的溫度曲線哪個點被選中
        /// </summary>
        private int selectPointIndex = -1;

        /// <summary>
        /// 表单移动的标记
        /// </summary>
        private bool is_DragWindow = false;

        /// <summary>
        /// 用於轉換到顯示標紅
        /// </summary>
        private bool is_to_activation = false;

        /// <summary>
        /// Segment lengths from SetLineChartPoint. Running sums of these give the profile indexes
        /// that UpdateArryValue marks.
        /// </summary>
        private int[] m_showps = null;

        /// <summary>
        /// GUID
        /// </summary>
        private Guid m_GUID = Guid.NewGuid();
        /// <summary>
        /// 窗体的右边界
        /// </summary>
        private int m_LocatRight;
        /// <summary>
        /// 窗体的下边界
        /// </summary>
        private int m_LocatDown;
        /// <summary>
        /// 是否需要停靠
        /// </summary>
        private bool m_Park;
        /// <summary>
        /// 是否是第一次初始化窗体
        /// </summary>
        private bool is_init = false;
        /// <summary>
        /// Edges recorded at the last mouse-up or size check. Mourse_SizeChanged compares the
        /// current edges with these to tell which edge moved.
        /// </summary>
        private int old_x0 = 0, old_x1 = 0, old_y0 = 0, old_y1 = 0;
        /// <summary>
        /// WM_SIZE and WM_MOVE flip these flags, so only every other message of each kind is acted
        /// on.
        /// </summary>
        private bool is_reply_size = true;
        private bool is_reply_move = true;
        /// <summary>
        /// Set by a WM_MOVE and consumed by the next WM_SYSCOMMAND, which then runs the
        /// window-to-window snap.
        /// </summary>
        private bool is_move = false;
        /// <summary>
        /// Edge found moving by Mourse_SizeChanged: 1 left, 2 top, 3 right, 4 bottom, 0 none
        /// pending.
        /// </summary>
        private int sizeCode = 0;

        //線上選中線條的名稱
        private string selectLName = "";

        /// <summary>
        /// Builds the controls only. SetMyChartForm must follow to set the modes. m_language stays
        /// null here, so the default series names are used.
        /// </summary>
        public MyChartForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reconfigures an existing window. For chart_type 1 it hides panel_play_status, and for
        /// line shapes it also hides groupBox2 and relabels chart1. For chart_type 2 it stores the
        /// flag and name and sets the L/R/P label. Setting a radio button's Checked runs its
        /// CheckedChanged handler, which overwrites compared_mode or show_temp_mode and resets
        /// axes, so the handlers have the last word over the assignments above them.
        /// </summary>
        public void SetMyChartForm(int compared_mode, int temp_mode, int chart_name,int chart_flag, int chart_type, int temp_unit,string Language1,int shape_type_code) {
            shape_type = shape_type_code;
            if (chart_type == 1) {
                panel_play_status.Visible = false;
                if (shape_type == (int)SHAPE_TYPE.M_LINES) {
                    groupBox2.Visible = false;
                    start_time.Text = "A";
                    end_time.Text = "E";
                    chart1.Series[0].Color = Color.FromArgb(51, 204, 255);
                    if ("en".Equals(m_language)) {
                        chart1.Series[0].Name = "Real-time Temperature";
                    } else if ("zh-Hant".Equals(m_language)) {
                        chart1.Series[0].Name = "線上即時溫度";
                    } else {
                        chart1.Series[0].Name = "线上实时温度";
                    }
                }
            } else {
                this.chart_flag = chart_flag;
                panel_play_status.Visible = false;
                this.chart_name = chart_name;
                switch (shape_type) {
                    case (int)SHAPE_TYPE.M_LINES:
                        this.label_line_code.Text = "L" + chart_name;
                        break;
                    case (int)SHAPE_TYPE.M_RECT:
                        this.label_line_code.Text = "R" + chart_name;
                        break;
                    case (int)SHAPE_TYPE.M_POLYGON:
                        this.label_line_code.Text = "P" + chart_name;
                        break;
                }
            }
            // The timer is created only once per window. Unlike the constructor's, this one is
            // left running.
            if (updateTimer == null) {
                updateTimer = new System.Timers.Timer(1000);
                updateTimer.Elapsed += new ElapsedEventHandler(UpdateTimerOut);
                updateTimer.AutoReset = true;
                updateTimer.Enabled = true;
            }
            old_temp_unit = temp_unit;
            if (temp_unit == 1) {
                label_unit2.Text = "°C";
            } else {
                label_unit2.Text = "°F";
            }
            this.chart_type = chart_type;
            show_temp_mode = temp_mode;
            this.compared_mode = compared_mode;
            if (chart_type == 1) {
                groupBox1.Visible = false;
                // The second series is removed only if it is still there, so calling this again on
                // a single-line window does not fail on index 1.
                if (chart1.Series.Count>1) {
                    chart1.Series.RemoveAt(1);
                }
            } else {
                if (compared_mode == 0) {
                    this.radioBut_jz.Checked = true;
                } else {
                    this.radioBut_fs.Checked = true;
                }
            }
            if (temp_mode == 0) {
                this.radioBut_max.Checked = true;
            } else {
                this.radioBut_avg.Checked = true;
            }
        }

        /// <summary>
        /// Full setup at construction. InitializeComponent must run first, because every later step
        /// writes to designer controls. The line-shape block comes last so that its series name and
        /// colour replace the sample names set just before it.
        /// </summary>
        public MyChartForm(int compared_mode, int temp_mode,int chart_name, int chart_flag, int chart_type, int temp_unit,string Language1, int shape_type_code)
        {
            InitializeComponent();
            m_language = Language1;
            if (shape_type_code == (int)SHAPE_TYPE.M_LINES) {
                if (updateTimer == null) {
                    updateTimer = new System.Timers.Timer(1000);
                    updateTimer.Elapsed += new ElapsedEventHandler(UpdateTimerOut);
                    updateTimer.AutoReset = true;
                    updateTimer.Enabled = true;
                    // The timer is created but stopped. UpdateTimerOut does nothing for M_LINES
                    // anyway.
                    updateTimer.Stop();
                }
            }
            old_temp_unit = temp_unit;
            if (temp_unit == 1) {
                label_unit2.Text = "°C";
            } else {
                label_unit2.Text = "°F";
            }
            shape_type = shape_type_code;
            this.chart_type = chart_type;
            this.chart_flag = chart_flag;
            this.chart_name = chart_name;
            show_temp_mode = temp_mode;
            this.compared_mode = compared_mode;
            switch (shape_type) {
                case (int)SHAPE_TYPE.M_LINES:
                    this.label_line_code.Text = "L" + chart_name;
                    break;
                case (int)SHAPE_TYPE.M_RECT:
                    this.label_line_code.Text = "R" + chart_name;
                    break;
                case (int)SHAPE_TYPE.M_POLYGON:
                    this.label_line_code.Text = "P" + chart_name;
                    break;
            }
            if (chart_type == 1) {
                groupBox1.Visible = false;
                // The designer adds two series to chart1, so index 1 exists on a freshly built
                // window. A single-line chart drops the second one.
                chart1.Series.RemoveAt(1);
            } else {
                if (compared_mode == 0) {
                    radioBut_jz.Checked = true;
                } else {
                    radioBut_fs.Checked = true;
                }
            }
            if (temp_mode == 0) {
                radioBut_max.Checked = true;
            } else {
                radioBut_avg.Checked = true;
            }

            // Series names double as legend text, so these pick the legend language.
            // chart1.Series[1] is renamed only when it was kept, i.e. chart_type 2.
            if ("en".Equals(m_language)) {
                chart1.Series[0].Name = "Standard Sample";
                chart2.Series[0].Name = "Standard Sample";
                if (chart_type == 2) {
                    chart1.Series[1].Name = "Tested Sample";
                }
                chart3.Series[0].Name = "Tested Sample";
            } else if ("zh-Hant".Equals(m_language)) {
                chart1.Series[0].Name = "標準樣品";
                chart2.Series[0].Name = "標準樣品";
                if (chart_type==2) {
                    chart1.Series[1].Name = "待測樣品";
                }
                chart3.Series[0].Name = "待測樣品";
            } else {
                chart1.Series[0].Name = "标准样品";
                chart2.Series[0].Name = "标准样品";
                if (chart_type==2) {
                    chart1.Series[1].Name = "待测样品";
                }
                chart3.Series[0].Name = "待测样品";
            }

            if (shape_type == (int)SHAPE_TYPE.M_LINES) {
                this.groupBox2.Visible = false;
                start_time.Text = "A";
                end_time.Text = "E";
                chart1.Series[0].Color = Color.FromArgb(51, 204, 255);
                if ("en".Equals(m_language)) {
                    chart1.Series[0].Name = "Real-time Temperature";
                } else if ("zh-Hant".Equals(m_language)) {
                    chart1.Series[0].Name = "線上即時溫度";
                } else {
                    chart1.Series[0].Name = "线上实时温度";
                }
            }
            this.Refresh();
        }

        /// <summary>
        /// Registered as the second Load handler, so it runs after MyChartForm_Load. Its 0..100 Y
        /// range replaces the designer's 0..50 and any range the constructor's radio handlers set.
        /// </summary>
        private void MyChartForm_InitCharts(object sender, EventArgs e)
        {
            this.InitChart(this.chart1);
            this.InitChart(this.chart2);
            this.InitChart(this.chart3);
        }

        /// <summary>
        /// 初始化Chart表格
        /// </summary>
        /// <param name="chart"></param>
        private void InitChart(Chart chart)
        {
            // chart1 gets circle markers on its first series. The other charts get their single
            // series restyled as a two-pixel yellow line.
            if (chart.Equals(this.chart1))
            {
                chart.Series[0].MarkerSize = 5;
                chart.Series[0].MarkerStyle = MarkerStyle.Circle;
                foreach (Series series in this.chart1.Series)
                {
                    // These branches apply only to series with these exact names. The designer and
                    // constructors give chart1's series other names.
                    if (series.Name.Equals("Series1"))
                    {
                        series.ChartType = SeriesChartType.Line;
                        series.BorderWidth = 2;
                        series.Color = Color.Yellow;
                        series.Font = new Font("微软雅黑 Light", 9F);
                    }
                    if (series.Name.Equals("Series2"))
                    {
                        series.ChartType = SeriesChartType.Line;
                        series.BorderWidth = 2;
                        series.Color = Color.Blue;
                        series.Font = new Font("微软雅黑 Light", 9F);
                    }
                }
            }
            else
            {
                chart.Series[0].ChartType = SeriesChartType.Line;
                chart.Series[0].BorderWidth = 2;
                chart.Series[0].Color = Color.Yellow;
                chart.Series[0].Font = new Font("微软雅黑 Light", 9F);
            }
            chart1.ChartAreas[0].AxisX.Interval = 50;
            chart.ChartAreas[0].AxisY.Minimum = 0d;
            // Every chart starts at 0..100. The stepping code in UpdateArryValue and
            // UpdateQueueValue then moves the range from here.
            chart.ChartAreas[0].AxisY.Maximum = 100d;
            chart.ChartAreas[0].AxisX.Interval = 5;
            chart.ChartAreas[0].BackColor = Color.FromArgb(7,17,50);
            chart.Titles.Clear();
            chart.ChartAreas[0].AxisX.TitleFont = new Font("微软雅黑 Light", 10F);
            chart.ChartAreas[0].AxisY.TitleFont = new Font("微软雅黑 Light", 12F);
            chart.ChartAreas[0].AxisX.LabelStyle.Font = new Font("微软雅黑 Light", 10F);
            // Replaces the designer's transparent legend background with a solid grey.
            chart.Legends[0].BackColor = Color.FromArgb(75, 75, 75);
        }

        /// <summary>
        /// Redraws chart1 with one whole profile: x is the index into temps, and Y is its value.
        /// The Y bounds move in steps of 10 to follow maxTemp and minTemp, and segment markers come
        /// from m_showps. A point picked in chart1_MouseUp gets a red label, unless point is (0,
        /// 0), which clears the pick.
        /// </summary>
        public void UpdateArryValue(float maxTemp,float minTemp, List<float> temps,int tempunit,Point point)
        {
            // Promotes the request made in panel_play_status_Click on the next incoming profile,
            // even one dropped by the check below. ChangeLine clears is_activation when the shown
            // line goes, so a line can be asked for again then.
            if (is_to_activation) {
                is_to_activation = false;
                is_activation = true;
            }
            // Paused or empty input leaves the last profile on screen; nothing below runs.
            if (!is_Play || temps.Count == 0)
            {
                return;
            }
            // Invoke blocks the caller until the UI thread has run the redraw, so two updates
            // never overlap.
            this.Invoke(new Action(() => {
                if (tempunit != old_temp_unit) {
                    old_temp_unit = tempunit;
                    if (old_temp_unit == 1) {
                        label_unit2.Text = "°C";
                    } else {
                        label_unit2.Text = "°F";
                    }
                }
                if (maxTemp > this.chartMax)
                {
                    // Grows the top to the next multiple of 10 above maxTemp. For example, 63
                    // gives (int)6.3 + 1 = 7, so the top becomes 70.
                    int tens = (int)(maxTemp / 10) + 1;
                    this.chartMax = (float)(tens * 10);
                    this.chart1.ChartAreas[0].AxisY.Maximum = (double)this.chartMax;
                }
                else if (this.chartMax - 25f > maxTemp)
                {
                    // Shrinks the top only when it is more than 25 above maxTemp. For example, a
                    // top of 100 with maxTemp 60 gives (int)75 / 10 + 1 = 8, so the top becomes
                    // 80. At 80 the next 60 leaves it alone.
                    int tens = (int)(this.chartMax - 25f) / 10 + 1;
                    this.chartMax = (float)(tens * 10);
                    this.chart1.ChartAreas[0].AxisY.Maximum = (double)this.chartMax;
                }
                if (minTemp < this.chartMin)
                {
                    // For example, minTemp -7 gives (int)-0.7 = 0, then 0 - 1 = -1, so the bottom
                    // becomes -10. The cast truncates toward zero, hence the extra step of 10.
                    int tens = (int)(minTemp / 10) - 1;
                    this.chartMin = (float)(tens * 10);
                    this.chart1.ChartAreas[0].AxisY.Minimum = (double)this.chartMin;
                }
                else if ((this.chartMin + 25f) < minTemp)
                {
                    // Raises the bottom when it is more than 25 below minTemp. For example, -30
                    // with minTemp 10 gives (int)-5 / 10 - 1 = -1, so the bottom becomes -10.
                    int tens = (int)(this.chartMin + 25f) / 10 - 1;
                    this.chartMin = (float)(tens * 10);
                    this.chart1.ChartAreas[0].AxisY.Minimum = (double)this.chartMin;
                }
                // The whole profile is replaced each time, so the x index of a point equals its
                // index in temps.
                this.chart1.Series[0].Points.Clear();
                for (int i = 0; i < temps.Count; i++) {
                    this.chart1.Series[0].Points.AddXY((double)i, (double)temps[i]);
                }
                // Marks each segment start. For example, m_showps {10, 20, 5} marks indexes 0, 10
                // and 30 with labels "0", "1" and "2". The last length is never added, and an
                // index past the profile's end is skipped.
                if (m_showps != null) {
                    int markIndex=0;
                    for (int j = 0; j < m_showps.Length; j++) {
                        if (j != 0) {
                            markIndex= markIndex + m_showps[j-1];
                        }
                        if (chart1.Series[0].Points.Count > markIndex) {
                            this.chart1.Series[0].Points[markIndex].MarkerStyle = MarkerStyle.Diamond;
                            this.chart1.Series[0].Points[markIndex].MarkerColor = Color.GreenYellow;
                            this.chart1.Series[0].Points[markIndex].Label = j + "";

                        }
                        
                    }
                }

                // selectPointIndex is the point picked in chart1_MouseUp. It must still be below temps.Count,
                // since it is used as an index without a range check.
                if (selectPointIndex != -1) {
                    // A (0, 0) point drops the pick. The return leaves only the lambda, so the
                    // profile above is still drawn.
                    if (point.X == 0 && point.Y == 0) {
                        selectPointIndex = -1;
                        return;
                    }
                    this.chart1.Series[0].Points[selectPointIndex].MarkerStyle = MarkerStyle.Circle;
                    this.chart1.Series[0].Points[selectPointIndex].MarkerColor = Color.Red;
                    // The label shows the picked value with one decimal, e.g. 36.25 becomes "36.2"
                    // or "36.3" depending on rounding.
                    this.chart1.Series[0].Points[selectPointIndex].Label = temps[selectPointIndex].ToString("0.0");
                }
            }));
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public void UpdateQueueValue( float avgTemp1, float maxTemp1, float centerTemp1, float avgTemp2, float maxTemp2, float centerTemp2, int tempunit)
        {
            // Appends one sample per stream per call: the left stream always, and the right only
            // for chart_type 2. The axes are re-centred and the active chart's series rebuilt from
            // the queues. Only the plotting is skipped while paused; the queues keep filling.
            int count = 1;
            // Dequeues one value before adding one once Count exceeds queueNum, which holds Count
            // at queueNum + 1. The dequeued value goes to queueFloat and is not used.
            if (this.avgTempQueue_l.Count > this.queueNum)
            {
                for (int i = 0; i < count; i++)
                {
                    this.avgTempQueue_l.TryDequeue(out this.queueFloat);
                    this.maxTempQueue_l.TryDequeue(out this.queueFloat);
                    this.centerTempQueue_l.TryDequeue(out this.queueFloat);
                    if (chart_type == 2) {
                        this.avgTempQueue_r.TryDequeue(out this.queueFloat);
                        this.maxTempQueue_r.TryDequeue(out this.queueFloat);
                        this.centerTempQueue_r.TryDequeue(out this.queueFloat);
                    }
                }
            }
            for (int i = 0; i < count; i++)
            {
                this.avgTempQueue_l.Enqueue(avgTemp1);
                this.maxTempQueue_l.Enqueue(maxTemp1);
                this.centerTempQueue_l.Enqueue(centerTemp1);
                if (chart_type == 2) {
                    this.avgTempQueue_r.Enqueue(avgTemp2);
                    this.maxTempQueue_r.Enqueue(maxTemp2);
                    this.centerTempQueue_r.Enqueue(centerTemp2);
                }
            }

            // For combined view, avg is the midpoint of the two streams, and temp2 and temp3 stay
            // 0 unless the streams are far apart. For separate view, temp2 and temp3 are the two
            // values each chart is re-centred on.
            int avg = 0;
            int abs_2 = 0;
            int abs_3 = 0;
            int temp2 = 0;
            int temp3 = 0;
            switch (show_temp_mode)
            {
                case 0:
                    if (compared_mode == 0) {
                        // The streams count as far apart when they differ by more than 45. For
                        // example, max 30 and 90 set temp2 = 30 and temp3 = 90, while 30 and 60
                        // leave both at 0.
                        if (Math.Abs(maxTemp1 - maxTemp2) > 45f) {
                            temp2 = (int)maxTemp1;
                            temp3 = (int)maxTemp2;
                        }
                        // The int shift halves and rounds toward negative infinity. For example,
                        // 30.6 + 41.0 gives (int)71.6 = 71, then 71 >> 1 = 35.
                        avg = (int)(maxTemp1 + maxTemp2) >> 1;
                    } else {
                        temp2 = (int)maxTemp1;
                        temp3 = (int)maxTemp2;
                    }
                    break;

                case 1:
                    if (compared_mode == 0) {
                        if (Math.Abs(avgTemp1 - avgTemp2) > 45f) {
                            temp2 = (int)avgTemp1;
                            temp3 = (int)avgTemp2;
                        }
                        avg = (int)(avgTemp1 + avgTemp2) >> 1;
                    } else {
                        temp2 = (int)avgTemp1;
                        temp3 = (int)avgTemp2;
                    }
                    break;

                case 2:
                    if (compared_mode==0) {
                        // Centre mode never sets temp2 or temp3 in combined view, so it always
                        // takes the midpoint path.
                        avg = (int)(centerTemp1 + centerTemp2) >> 1;
                    } else {
                        temp2 = (int)centerTemp1;
                        temp3 = (int)centerTemp2;
                    }
                    break;
            }
            if (!is_Play) {
                return;
            }
            this.Invoke(new Action(() => {
                if (tempunit != old_temp_unit) {
                    old_temp_unit = tempunit;
                    if (old_temp_unit == 1) {
                        label_unit2.Text = "°C";
                    } else {
                        label_unit2.Text = "°F";
                    }
                }
                if (compared_mode == 0) {
                    if (chart_type == 2) {
                        if (temp2 + temp3 == 0) {
                            // Re-centres only when the midpoint has left the visible range, and
                            // either it is more than 15 from the centre or the axis was widened
                            // last time. This returns a widened axis to a 50-wide window.
                            if ((avg < chart1.ChartAreas[0].AxisY.Minimum || avg > chart1.ChartAreas[0].AxisY.Maximum) && (Math.Abs(avg - center_y_1) > 15 || is_over_spacing)) {
                                if (avg > (center_y_1 + 15)) {
                                    // For example, avg 120 with centre 25 gives ((145) / 10) * 10
                                    // = 140, so the axis becomes 90..140 with centre 115.
                                    int maxVal = ((avg + 25) / 10) * 10;
                                    chart1.ChartAreas[0].AxisY.Maximum = maxVal;
                                    chart1.ChartAreas[0].AxisY.Minimum = maxVal - 50;
                                    center_y_1 = maxVal - 25;
                                } else {
                                    // For example, avg -10 gives (-35) / 10 = -3 (truncated toward
                                    // zero), then -30, so the axis becomes -30..20 with centre -5.
                                    int minVal = ((avg - 25) / 10) * 10;
                                    chart1.ChartAreas[0].AxisY.Maximum = minVal + 50;
                                    chart1.ChartAreas[0].AxisY.Minimum = minVal;
                                    center_y_1 = minVal + 25;
                                }
                                is_over_spacing = false;
                            }
                        } else {
                            // Widens the axis to fit both far-apart values, each rounded outward
                            // by about 10. For example, 30 and 120 give 20..130. The axis changes
                            // only when one of them is outside the current range.
                            if (temp2 > temp3) {
                                if (temp2 > chart1.ChartAreas[0].AxisY.Maximum || temp3 < chart1.ChartAreas[0].AxisY.Minimum) {
                                    chart1.ChartAreas[0].AxisY.Maximum = ((temp2 + 10) / 10) * 10;
                                    chart1.ChartAreas[0].AxisY.Minimum = ((temp3 - 10) / 10) * 10;
                                }
                            } else if (temp3 > chart1.ChartAreas[0].AxisY.Maximum || temp2 < chart1.ChartAreas[0].AxisY.Minimum) {
                                chart1.ChartAreas[0].AxisY.Maximum = ((temp3 + 10) / 10) * 10;
                                chart1.ChartAreas[0].AxisY.Minimum = ((temp2 - 10) / 10) * 10;
                            }
                            is_over_spacing = true;
                        }
                    } else {
                        // A single stream follows maxTemp1 in max mode and avgTemp1 otherwise. For
                        // example, 8 with centre 55 is 47 away, so MinVal = (-17) / 10 * 10 = -10,
                        // the axis becomes -10..40, and the centre becomes 15.
                        int max_y_v = 0;
                        if (this.show_temp_mode == 0) {
                            max_y_v = (int)maxTemp1;
                        } else {
                            max_y_v = (int)avgTemp1;
                        }
                        if (Math.Abs(max_y_v - center_y_1) > 15) {
                            if (max_y_v > (center_y_1 + 15)) {
                                int maxVal = ((max_y_v + 25) / 10) * 10;
                                chart1.ChartAreas[0].AxisY.Maximum = maxVal;
                                chart1.ChartAreas[0].AxisY.Minimum = maxVal - 50;
                                center_y_1 = (maxVal - 25);
                            } else {
                                int minVal = ((max_y_v - 25) / 10) * 10;
                                chart1.ChartAreas[0].AxisY.Maximum = minVal + 50;
                                chart1.ChartAreas[0].AxisY.Minimum = minVal;
                                center_y_1 = minVal + 25;
                            }
                        }
                    }
                    // Rebuilds the whole series each call. k counts down from queueNum, so the
                    // queue contents land at the right end and NaN pads the left. For example,
                    // Count 3 fills x 297 and 298. Each ElementAt walks the queue from its head.
                    this.chart1.Series[0].Points.Clear();
                    if (chart_type == 2) {
                        this.chart1.Series[1].Points.Clear();
                    }
                    switch (show_temp_mode)
                    {
                        case 0:
                        for (int k = queueNum; k > 1; k--)
                        {
                            int xIndex = (queueNum - k);
                            // The maxTempQueue_l count stands for every queue, because all left
                            // queues are kept at the same length.
                            if (k <= maxTempQueue_l.Count)
                            {
                                this.chart1.Series[0].Points.AddXY(xIndex, maxTempQueue_l.ElementAt<float>(maxTempQueue_l.Count - k));
                                if (chart_type == 2) {
                                    this.chart1.Series[1].Points.AddXY(xIndex, (double)maxTempQueue_r.ElementAt<float>(maxTempQueue_r.Count - k));
                                }
                            }
                            else
                            {
                                    this.chart1.Series[0].Points.AddXY(xIndex, chartDefaultVal);
                                    if (chart_type == 2) {
                                        this.chart1.Series[1].Points.AddXY(xIndex, chartDefaultVal);
                                    }
                            }
                        }
                        break;
                        case 1:
                        for (int l = queueNum; l > 1; l--)
                        {
                            int xIndex = (queueNum - l);
                            if (l <= maxTempQueue_l.Count)
                            {
                                this.chart1.Series[0].Points.AddXY(xIndex, (double)avgTempQueue_l.ElementAt<float>(avgTempQueue_l.Count - l));
                                if (chart_type == 2) {
                                    this.chart1.Series[1].Points.AddXY(xIndex, (double)avgTempQueue_r.ElementAt<float>(avgTempQueue_r.Count - l));
                                }
                            }
                            else
                            {
                                    this.chart1.Series[0].Points.AddXY(xIndex, chartDefaultVal);
                                    if (chart_type == 2) {
                                        this.chart1.Series[1].Points.AddXY(xIndex, chartDefaultVal);
                                    }
                            }
                        }
                        break;
                        case 2:
                        for (int m = queueNum; m > 1; m--)
                        {
                            int xIndex = (queueNum - m);
                            if (m <= maxTempQueue_l.Count)
                            {
                                this.chart1.Series[0].Points.AddXY(xIndex, (double)centerTempQueue_l.ElementAt<float>(centerTempQueue_l.Count - m));
                                if (chart_type == 2) {
                                    this.chart1.Series[1].Points.AddXY(xIndex, (double)centerTempQueue_r.ElementAt<float>(centerTempQueue_r.Count - m));
                                }
                            }
                            else
                            {
                                    this.chart1.Series[0].Points.AddXY(xIndex, chartDefaultVal);
                                    if (chart_type == 2) {
                                        this.chart1.Series[1].Points.AddXY(xIndex, chartDefaultVal);
                                    }
                            }
                        }
                        break;

                    }
                } else {
                    // Separate view re-centres chart2 on temp2 and chart3 on temp3, each
                    // independently, with the same 15 threshold and 50-wide window as chart1.
                    this.chart2.Series[0].Points.Clear();
                    this.chart3.Series[0].Points.Clear();
                    abs_2 = Math.Abs(temp2 - this.center_y_2);
                    if (abs_2 > 15)
                    {
                        if (temp2 > (center_y_2 + 15))
                        {
                            // Worked: temp2 60 with center_y_2 25 gives MaxVal 80, an axis of
                            // 30..80 and a centre of 55.
                            int MaxVal = ((temp2 + 25) / 10) * 10;
                            this.chart2.ChartAreas[0].AxisY.Maximum = (double)MaxVal;
                            this.chart2.ChartAreas[0].AxisY.Minimum = (double)(MaxVal - 50);
                            this.center_y_2 = MaxVal - 25;
                        }
                        else
                        {
                            int MinVal = ((temp2 - 25) / 10) * 10;
                            this.chart2.ChartAreas[0].AxisY.Maximum = (double)(MinVal + 50);
                            this.chart2.ChartAreas[0].AxisY.Minimum = (double)MinVal;
                            // For example, temp2 0 with center 25 gives MinVal -20, an axis of
                            // -20..30 and a centre of 5.
                            this.center_y_2 = MinVal + 25;
                        }
                    }
                    // Same rule as above for chart3. For example, temp3 90 with centre 25 gives
                    // (115 / 10) * 10 = 110, so the axis becomes 60..110 with centre 85.
                    abs_3 = Math.Abs(temp3 - this.center_y_3);
                    if (abs_3 > 15)
                    {
                        if (temp3 > (center_y_3 + 15))
                        {
                            int MaxVal = ((temp3 + 25) / 10) * 10;
                            this.chart3.ChartAreas[0].AxisY.Maximum = (double)MaxVal;
                            this.chart3.ChartAreas[0].AxisY.Minimum = (double)(MaxVal - 50);
                            this.center_y_3 = MaxVal - 25;
                        }
                        else
                        {
                            int MinVal = ((temp3 - 25) / 10) * 10;
                            this.chart3.ChartAreas[0].AxisY.Maximum = (double)(MinVal + 50);
                            this.chart3.ChartAreas[0].AxisY.Minimum = (double)MinVal;
                            this.center_y_3 = MinVal + 25;
                        }
                    }
                    switch (this.show_temp_mode)
                    {
                        case 0:

                        for (int n = queueNum; n > 1; n--)
                        {
                            int xIndex = (queueNum - n);
                            if (n <= maxTempQueue_l.Count)
                            {
                                this.chart2.Series[0].Points.AddXY((double)xIndex, (double)this.maxTempQueue_l.ElementAt<float>(this.maxTempQueue_l.Count - n));
                                this.chart3.Series[0].Points.AddXY((double)xIndex, (double)this.maxTempQueue_r.ElementAt<float>(this.maxTempQueue_r.Count - n));
                            }
                            else
                            {
                                this.chart2.Series[0].Points.AddXY((double)xIndex, this.chartDefaultVal);
                                this.chart3.Series[0].Points.AddXY((double)xIndex, this.chartDefaultVal);
                            }
                        }
                        break;

                        case 1:
                        for (int n = queueNum; n > 1; n--)
                        {
                            int xIndex = (queueNum - n);
                            if (n <= maxTempQueue_l.Count)
                            {
                                this.chart2.Series[0].Points.AddXY((double)xIndex, (double)this.avgTempQueue_l.ElementAt<float>(this.avgTempQueue_l.Count - n));
                                this.chart3.Series[0].Points.AddXY((double)xIndex, (double)this.avgTempQueue_r.ElementAt<float>(this.avgTempQueue_r.Count - n));
                            }
                            else
                            {
                                this.chart2.Series[0].Points.AddXY((double)xIndex, this.chartDefaultVal);
                                this.chart3.Series[0].Points.AddXY((double)xIndex, this.chartDefaultVal);
                            }
                        }
                        break;

                        case 2:
                        for (int n = queueNum; n > 1; n--)
                        {
                            int xIndex = (queueNum - n);
                            if (n <= maxTempQueue_l.Count)
                            {
                                this.chart2.Series[0].Points.AddXY((double)xIndex, (double)this.centerTempQueue_l.ElementAt<float>(this.centerTempQueue_l.Count - n));
                                this.chart3.Series[0].Points.AddXY((double)xIndex, (double)this.centerTempQueue_r.ElementAt<float>(this.centerTempQueue_r.Count - n));

                            }
                            else
                            {
                                this.chart2.Series[0].Points.AddXY((double)xIndex, this.chartDefaultVal);
                                this.chart3.Series[0].Points.AddXY((double)xIndex, this.chartDefaultVal);
                            }
                        }
                        break;
                    }
                }
            }));
        }

        /// <summary>
        /// Close raises FormClosing, which unregisters the window's edges and raises MyCloseChart.
        /// </summary>
        private void panel_but_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Starts a drag on the title area. The flag is cleared only by MouseLeave, so moving the
        /// mouse with the button up inside the area keeps dragging.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            this.is_DragWindow = true;
        }

        private void panel1_MouseLeave(object sender, EventArgs e)
        {
            this.is_DragWindow = false;
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.is_DragWindow)
            {
                // The drag itself is handed to FormUtils.DragWindow with this window's handle.
                FormUtils.DragWindow(this.Handle);
            }
        }

        /// <summary>
        /// Applies the language from FormMain.mainData and sets the initial end label. It then
        /// registers this window's edges. is_init is set last, so WM_SIZE handling starts only once
        /// the window's entries exist.
        /// </summary>
        private void MyChartForm_Load(object sender, EventArgs e)
        {
            SetLang(FormMain.mainData.Language1, this);
            if (shape_type == (int)SHAPE_TYPE.M_LINES) {
                end_time.Text = "E";
            } else {
                // Non-line charts show the current clock time at the right end until the timer
                // starts updating it.
                end_time.Text = DateTime.Now.ToString("HH:mm:ss");
            }
            Form_LocationChanged();
            is_init = true;
        }

        /// <summary>
        /// Unchecking also raises CheckedChanged, hence both branches. Switching from one radio
        /// button to the other runs this handler and radioBut_fs_CheckedChanged, and both leave the
        /// same mode and tab. The axes return to chartMin..chartMax, 0..50 unless UpdateArryValue
        /// moved them.
        /// </summary>
        private void radioBut_jz_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBut_jz.Checked) {
                this.compared_mode = 0; //靠近窗口
                myTabControl_chart.SelectedIndex = 0;
                chart1.ChartAreas[0].AxisY.Minimum = chartMin;
                chart1.ChartAreas[0].AxisY.Maximum = chartMax;
            } else {
                compared_mode = 1;
                myTabControl_chart.SelectedIndex = 1;
                chart2.ChartAreas[0].AxisY.Minimum = chartMin;
                chart3.ChartAreas[0].AxisY.Minimum = chartMin;
                chart2.ChartAreas[0].AxisY.Maximum = chartMax;
                chart3.ChartAreas[0].AxisY.Maximum = chartMax;
            }
        }

        private void radioBut_fs_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBut_fs.Checked) {
                compared_mode = 1; //分開
                myTabControl_chart.SelectedIndex = 1;
                chart2.ChartAreas[0].AxisY.Minimum = chartMin;
                chart3.ChartAreas[0].AxisY.Minimum = chartMin;
                chart2.ChartAreas[0].AxisY.Maximum = chartMax;
                chart3.ChartAreas[0].AxisY.Maximum = chartMax;
            } else {
                compared_mode = 0;
                myTabControl_chart.SelectedIndex = 0;
                chart1.ChartAreas[0].AxisY.Minimum = chartMin;
                chart1.ChartAreas[0].AxisY.Maximum = chartMax;
            }
        }

        /// <summary>
        /// Acts only on the newly checked button, because the one being unchecked raises the same
        /// event.
        /// </summary>
        private void radioBut_max_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBut_max.Checked)
            {
                this.show_temp_mode = 0; //最高溫
            }
        }

        private void radioBut_avg_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBut_avg.Checked)
            {
                this.show_temp_mode = 1; //平均溫
            }
        }

        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {
            // Fills the box with an ARGB colour of alpha 228 over dark grey, in place of the
            // designer's transparent background.
            e.Graphics.Clear(Color.FromArgb(228, 28, 32, 35 ));
        }

        private void groupBox2_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(Color.FromArgb(228, 28, 32, 35));
        }

        /// <summary>
        /// Swaps the close icon on hover, and MouseLeave puts the resting image back.
        /// </summary>
        private void panel_but_close_MouseEnter(object sender, EventArgs e)
        {
            this.panel_but_close.BackgroundImage = Properties.Resources.from_close;
        }

        private void panel_but_close_MouseLeave(object sender, EventArgs e)
        {
            this.panel_but_close.BackgroundImage = Properties.Resources.from_close_e;
        }

        /// <summary>
        /// Asks the owner for a line (MydrawPoint code 1). FormMain.is_open must be set first.
        /// is_to_activation is promoted to is_activation by the next UpdateArryValue call, and the
        /// old point pick is dropped here.
        /// </summary>
        private void panel_play_status_Click(object sender, EventArgs e) {
            if (!FormMain.is_open) {
                return;
            }
            // Later clicks do nothing once the next profile sets is_activation, until the shown
            // line goes.
            if (!is_activation) {
                selectPointIndex = -1;
                MydrawPoint(1,0,0);
                is_to_activation = true;
            }
        }

        private void panel_play_status_pi_Click(object sender, EventArgs e) {
            if (!is_Play) {
                this.is_Play = true;
            }
        }

        #region 顯示是否暫停
        /// <summary>
        /// Each tick labels the time span as the minute ending now, on chart1's labels in combined
        /// view or on both pairs in separate view. Line shapes and paused windows are skipped.
        /// </summary>
        private void UpdateTimerOut(object source, ElapsedEventArgs e)
        {
            try
            {
                if (shape_type != (int)SHAPE_TYPE.M_LINES && is_Play) {
                    this.Invoke(new Action(() => {
                        if (compared_mode == 0) {
                            this.end_time.Text = DateTime.Now.ToString("HH:mm:ss");
                            this.start_time.Text = DateTime.Now.AddMinutes(-1).ToString("HH:mm:ss");
                        } else {
                            endTime = DateTime.Now.ToString("HH:mm:ss");
                            startTime = DateTime.Now.AddMinutes(-1).ToString("HH:mm:ss");
                            start_time_1.Text = startTime;
                            end_time_1.Text = endTime;
                            start_time_2.Text = startTime;
                            end_time_2.Text = endTime;
                        }
                    }));
                }
            }
            catch (Exception err)
            {

                // A tick that races with closing can have Invoke fail once the handle is gone. The
                // exception is printed here instead of leaving the timer thread.
                Console.WriteLine("err=====" + err.ToString());
            }
        }
        #endregion
        /// <summary>
        /// Unregisters the edges first, so sibling windows stop snapping to this one. It then tells
        /// the owner which chart closed, and stops the timer so no further ticks Invoke into the
        /// closing form.
        /// </summary>
        private void MyChartForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form_LocationClosed();
            MyCloseChart(this.chart_flag);
            if (updateTimer != null) {
                updateTimer.Stop();
                updateTimer.Dispose();
                updateTimer = null;
            }
        }

        /// <summary>
        /// The array is stored as given and read on each later UpdateArryValue call. null turns the
        /// segment markers off.
        /// </summary>
        public void SetLineChartPoint(int[] showps) {
            m_showps = showps;
        }

        /// <summary>
        /// Drops the point pick without raising MydrawPoint. The next profile then draws no red
        /// label.
        /// </summary>
        public void DeleteShowFlag() {
            this.selectPointIndex = -1;
        }

        /// <summary>
        /// A right click drops the pick and reports -1. A left click on a data point of a line
        /// chart picks that point, whose index equals its profile index. The owner hears about it
        /// only when the pick changes.
        /// </summary>
        private void chart1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) {
                selectPointIndex = -1;
                MydrawPoint(0,chart_flag, selectPointIndex);
            } else {
                HitTestResult hitTestResult = this.chart1.HitTest(e.X, e.Y);
                if (shape_type == (int)SHAPE_TYPE.M_LINES && hitTestResult.ChartElementType == ChartElementType.DataPoint) {
                    int pointIndex = hitTestResult.PointIndex;
                    if (pointIndex != selectPointIndex) {
                        MydrawPoint(0,chart_flag, pointIndex);
                    }
                    selectPointIndex = pointIndex;
                }
            }
        }

        /// <summary>
        /// Toggles always-on-top with each click.
        /// </summary>
        private void panel_nail_but_Click(object sender, EventArgs e)
        {
            if (this.TopMost)
            {
                this.TopMost = false;
                return;
            }
            this.TopMost = true;
        }

        private void panel_nail_but_MouseEnter(object sender, EventArgs e)
        {
        }

        private void panel_nail_but_MouseLeave(object sender, EventArgs e)
        {
        }

        private void MyChartForm_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel border in FormMain.form_color_border on all four sides, which
            // stands in for the missing system frame.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, FormMain.form_color_border, 1, ButtonBorderStyle.Solid, FormMain.form_color_border, 1, ButtonBorderStyle.Solid, FormMain.form_color_border, 1, ButtonBorderStyle.Solid, FormMain.form_color_border, 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Each edge and corner strip passes its own code to FormUtils.DragWindowSize. Resizing is
        /// refused while maximized.
        /// </summary>
        private void panel_form_right_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                FormUtils.DragWindowSize(this.Handle, 0xF002);
            }
        }

        private void panel_form_left_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized) {
                FormUtils.DragWindowSize(this.Handle, 0xF001);
            }
        }

        private void panel_form_top_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized) {
                FormUtils.DragWindowSize(this.Handle, 0xF003);
            }
        }

        private void panel_form_bottom_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized) {
                FormUtils.DragWindowSize(this.Handle, 0xF006);
            }
        }

        private void panel_form_top_l_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized) {
                FormUtils.DragWindowSize(this.Handle, 0xF004);
            }
        }

        private void panel_form_top_r_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized) {
                FormUtils.DragWindowSize(this.Handle, 0xF005);
            }
        }

        private void panel_form_bottom_l_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized) {
                FormUtils.DragWindowSize(this.Handle, 0xF007);
            }
        }

        private void panel_form_bottom_r_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized) {
                FormUtils.DragWindowSize(this.Handle, 0xF008);
            }
        }

        /// <summary>
        /// A message equal to FormMain.WM_PARENTNOTIFY starts a window drag. Snapping runs after
        /// base.WndProc, so it sees the position and size the default handling has just applied.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == FormMain.WM_PARENTNOTIFY) {
                FormUtils.DragWindow(this.Handle);
            }
            base.WndProc(ref m);
            Mourse_LocationChanged(ref m);
        }

        /// <summary>
        /// Records the new edges and repaints, so the border drawn in MyChartForm_Paint follows the
        /// new size.
        /// </summary>
        private void MyChartForm_SizeChanged(object sender, EventArgs e)
        {
            Form_LocationChanged();
            this.Refresh();
        }

        private void MyChartForm_LocationChanged(object sender, EventArgs e)
        {
            Form_LocationChanged();
        }

        /// <summary>
        /// 窗体的响应位置改变
        /// </summary>
        public void Form_LocationChanged() {
            // Publishes all four edges for the sibling windows under the shared lock. Assigning by
            // key adds the entries on the first call.
            m_LocatRight = Location.X + this.Width;
            m_LocatDown = Location.Y + this.Height;
            lock (FormMain.m_LocationLock) {
                FormMain.m_X_LeftLocation[m_GUID] = Location.X;
                FormMain.m_X_RightLocation[m_GUID] = m_LocatRight;
                FormMain.m_Y_TopLocation[m_GUID] = Location.Y;
                FormMain.m_Y_DownLocation[m_GUID] = m_LocatDown;
            }
        }

        protected void Mourse_LocationChanged(ref Message m)
        {
            // Does nothing unless snapping is switched on in FormMain.
            if (!FormMain.is_form_adsorption) {
                return;
            }
            // The toggle acts on every other WM_MOVE. is_move stays true until a WM_SYSCOMMAND
            // consumes it, so any move of one message or more is caught.
            if (m.Msg == FormMain.WM_MOVE) {
                if (is_reply_move) {
                    is_move = true;
                    is_reply_move = false;
                } else {
                    is_reply_move = true;
                }
            } else if (m.Msg == FormMain.WM_SIZE) {
                if (is_reply_size) {
                    // Records which edge moved without snapping yet (false). Before Load, this
                    // window's edge entries may not exist.
                    if (is_init) {
                        Mourse_SizeChanged(false);
                    }
                    is_reply_size = false;
                } else {
                    is_reply_size = true;
                }
            } else if (m.Msg == FormMain.WM_SYSCOMMAND) {
                // When the system command finishes, a pending resize snaps the moved edge.
                // Otherwise a pending move snaps the whole window, and both markers are cleared.
                if (sizeCode > 0) {
                    Mourse_SizeChanged(true);
                    sizeCode = 0;
                    is_move = false;
                } else if (is_move) {
                    Mourse_LocationChanged();
                    is_move = false;
                }
            }
        }

        /// <summary>
        /// Finds the first edge that differs from the old_* values, checking left, top, right and
        /// bottom in that order, and stores the current edges as the new baseline. With bo true it
        /// then pulls that edge onto a sibling's matching edge within FormMain.adsorptionNum while
        /// keeping the opposite edge in place.
        /// </summary>
        public void Mourse_SizeChanged(bool bo) {
            int left = FormMain.m_X_LeftLocation[m_GUID];
            int right = FormMain.m_X_RightLocation[m_GUID];
            int top = FormMain.m_Y_TopLocation[m_GUID];
            int bottom = FormMain.m_Y_DownLocation[m_GUID];
            if (left != old_x0) {
                sizeCode = 1;
            } else if (top != old_y0) {
                sizeCode = 2;
            } else if (right != old_x1) {
                sizeCode = 3;
            } else if (bottom != old_y1) {
                sizeCode = 4;
            }
            old_x0 = left;
            old_x1 = right;
            old_y0 = top;
            old_y1 = bottom;
            if (!bo) {
                return;
            }
            switch (sizeCode) {
                case 1:
                    foreach (var xkey in FormMain.m_X_LeftLocation) {
                        if (xkey.Key == m_GUID) {
                            continue;
                        }
                        // For example, a left edge at 503 near a sibling's edge at 500 with a
                        // right edge at 900 moves the window to x 500 and sets the width to 400.
                        // The window widens by 3, and its right edge stays at 900.
                        if (left > xkey.Value - FormMain.adsorptionNum && left < xkey.Value + FormMain.adsorptionNum) {
                            Location = new Point(xkey.Value, top);
                            this.Width = right - xkey.Value;
                            break;
                        }
                    }
                    // Sibling right edges are tried after left edges. A match here replaces any
                    // earlier snap and ends the method.
                    foreach (var xkey in FormMain.m_X_RightLocation) {
                        if (xkey.Key == m_GUID) {
                            continue;
                        }
                        if (left > xkey.Value - FormMain.adsorptionNum && left < xkey.Value + FormMain.adsorptionNum) {
                            Location = new Point(xkey.Value, top);
                            this.Width = right - xkey.Value; return;
                        }
                    }
                    break;
                case 2:
                    foreach (KeyValuePair<Guid, int> yKey in FormMain.m_Y_TopLocation) {
                        if (yKey.Key == m_GUID) {
                            continue;
                        }
                        if (top > yKey.Value - FormMain.adsorptionNum && top < yKey.Value + FormMain.adsorptionNum) {
                            Location = new Point(left, yKey.Value);
                            this.Height = bottom - yKey.Value;
                            break;
                        }
                    }
                    foreach (KeyValuePair<Guid, int> yKey in FormMain.m_Y_DownLocation) {
                        if (yKey.Key == m_GUID) {
                            continue;
                        }
                        if (top > yKey.Value - FormMain.adsorptionNum && top < yKey.Value + FormMain.adsorptionNum) {
                            Location = new Point(left, yKey.Value);
                            this.Height = bottom - yKey.Value;
                            return;
                        }
                    }
                    break;
                case 3:
                    foreach (var xkey in FormMain.m_X_LeftLocation) {
                        if (xkey.Key == m_GUID) {
                            continue;
                        }
                        if (right > xkey.Value - FormMain.adsorptionNum && right < xkey.Value + FormMain.adsorptionNum) {
                            // A right-edge snap keeps Location and changes only the width. For
                            // example, x 100 snapped to 600 gives width 500.
                            this.Width = xkey.Value - Location.X;
                            break;
                        }
                    }
                    foreach (var xkey in FormMain.m_X_RightLocation) {
                        if (xkey.Key == m_GUID) {
                            continue;
                        }
                        if (right > xkey.Value - FormMain.adsorptionNum && right < xkey.Value + FormMain.adsorptionNum) {
                            this.Width = xkey.Value - Location.X; return;
                        }
                    }
                    break;
                case 4:
                    foreach (KeyValuePair<Guid, int> yKey in FormMain.m_Y_TopLocation) {
                        if (yKey.Key == m_GUID) {
                            continue;
                        }
                        if (bottom > yKey.Value - FormMain.adsorptionNum && bottom < yKey.Value + FormMain.adsorptionNum) {
                            // A bottom-edge snap keeps Location and sets the height so the bottom
                            // lands on the sibling's edge.
                            this.Height = yKey.Value - Location.Y;
                            break;
                        }
                    }
                    foreach (KeyValuePair<Guid, int> yKey in FormMain.m_Y_DownLocation) {
                        if (yKey.Key == m_GUID) {
                            continue;
                        }
                        if (bottom > yKey.Value - FormMain.adsorptionNum && bottom < yKey.Value + FormMain.adsorptionNum) {
                            this.Height = yKey.Value - Location.Y;
                            return;
                        }
                    }
                    break;
            }
        }

		/// <summary>
		/// Snaps a moved window. It snaps first to the screen's top-left lines and otherwise to
		/// sibling windows, in four passes: left to a right edge, bottom to a top edge, right to a
		/// left edge, top to a bottom edge. Each pass needs the two windows to overlap on the other
		/// axis. After the first snap, the next one returns at once, so at most two are applied.
		/// </summary>
		public void Mourse_LocationChanged()
        {
            if (this.WindowState != FormWindowState.Normal) {
                return;
            }
            m_Park = false;
            int x = Location.X;
            int y = Location.Y;
            // Within 15 pixels of 0 on either axis, the window parks at x 1 or y 0 and skips the
            // sibling passes.
            if (x < 15 && x > -15) {
                x = 1;
                m_Park = true;
            }
            if (y < 15 && y > -15) {
                y = 0;
                m_Park = true;
            }
            // Setting Location raises LocationChanged on this thread, and that handler takes the
            // same lock again. C#'s lock lets the owning thread re-enter, so this does not block.
            lock (FormMain.m_LocationLock) {
                // A window that has already unregistered, e.g. while closing, does not snap.
                if (!FormMain.m_X_LeftLocation.ContainsKey(m_GUID)) {
                    return;
                }
                if (m_Park) {
                    this.Location = new Point(x, y);
                    return;
                }
                m_LocatRight = Location.X + this.Width;
                m_LocatDown = Location.Y + this.Height;
                FormMain.m_X_LeftLocation[m_GUID] = Location.X;
                FormMain.m_X_RightLocation[m_GUID] = m_LocatRight;
                FormMain.m_Y_TopLocation[m_GUID] = Location.Y;
                FormMain.m_Y_DownLocation[m_GUID] = m_LocatDown;

                foreach (KeyValuePair<Guid, int> xkey in FormMain.m_X_RightLocation) {
                    if (xkey.Key == m_GUID ) {
                        continue;
                    }
                    // Overlap on the other axis means one of two things: our top lies within the
                    // sibling's top..bottom, or our top is above the sibling's top and our bottom
                    // reaches it. A sibling that fails this is skipped, and the search goes on.
                    if (Location.X > xkey.Value - FormMain.adsorptionNum && Location.X < xkey.Value + FormMain.adsorptionNum) {
                        int yTop_v = FormMain.m_Y_TopLocation[xkey.Key];
                        int yDown_v = FormMain.m_Y_DownLocation[xkey.Key];
                        if (Location.Y >= yTop_v) {
                            if (Location.Y <= yDown_v) {
                                this.Location = new Point(xkey.Value, Location.Y);
                                m_Park = true;
                                break;
                            }
                            continue;
                        }
                        if (m_LocatDown >= yTop_v) {
                            this.Location = new Point(xkey.Value, Location.Y);
                            m_Park = true;
                            break;
                        }
                    }
                }
                foreach (KeyValuePair<Guid, int> yKey in FormMain.m_Y_TopLocation) {
                    if (yKey.Key == m_GUID) {
                        continue;
                    }
                    if (m_LocatDown > yKey.Value - FormMain.adsorptionNum && m_LocatDown < yKey.Value + FormMain.adsorptionNum) {
                        int xLeft_v = FormMain.m_X_LeftLocation[yKey.Key];
                        int xRight_v = FormMain.m_X_RightLocation[yKey.Key];
                        if (Location.X >= xLeft_v) {
                            if (Location.X <= xRight_v) {
                                // Sits this window on top of the sibling. Its Y becomes the
                                // sibling's top minus this window's height.
                                this.Location = new Point(Location.X, yKey.Value - this.Height);
                                if (m_Park) {
                                    return;
                                }
                                m_Park = true;
                                break;
                            }
                            continue;
                        }
                        if (m_LocatRight >= xLeft_v) {
                            this.Location = new Point(Location.X, yKey.Value - this.Height);
                            if (m_Park) {
                                return;
                            }
                            m_Park = true;
                            break;
                        }
                    }
                }


                foreach (KeyValuePair<Guid, int> xkey in FormMain.m_X_LeftLocation) {
                    if (xkey.Key == m_GUID) {
                        continue;
                    }
                    if (m_LocatRight > xkey.Value - FormMain.adsorptionNum && m_LocatRight < xkey.Value + FormMain.adsorptionNum) {
                        int yTop_v = FormMain.m_Y_TopLocation[xkey.Key];
                        int yDown_v = FormMain.m_Y_DownLocation[xkey.Key];
                        if (Location.Y >= yTop_v) {
                            if (Location.Y <= yDown_v) {
                                // Places this window to the left of the sibling. Its X becomes the
                                // sibling's left minus this window's width.
                                this.Location = new Point(xkey.Value - this.Width, Location.Y);
                                if (m_Park) {
                                    return;
                                }
                                m_Park = true;
                                break;
                            }
                            continue;
                        }
                        if (m_LocatDown >= yTop_v) {
                            this.Location = new Point(xkey.Value - this.Width, Location.Y);
                            if (m_Park) {
                                return;
                            }
                            m_Park = true;
                            break;
                        }
                    }
                }

                foreach (KeyValuePair<Guid, int> yKey in FormMain.m_Y_DownLocation) {
                    if (yKey.Key == m_GUID) {
                        continue;
                    }
                    if (Location.Y > yKey.Value - FormMain.adsorptionNum && Location.Y < yKey.Value + FormMain.adsorptionNum) {
                        int xLeft_v = FormMain.m_X_LeftLocation[yKey.Key];
                        int xRight_v = FormMain.m_X_RightLocation[yKey.Key];
                        if (Location.X >= xLeft_v) {
                            if (Location.X <= xRight_v) {
                                // Places this window just below the sibling. This pass always ends
                                // the method.
                                this.Location = new Point(Location.X, yKey.Value);
                                return;
                            }
                            continue;
                        }
                        if (m_LocatRight >= xLeft_v) {
                            this.Location = new Point(Location.X, yKey.Value);
                            return;
                        }
                    }
                }
            }
        }


        private void panel1_MouseUp(object sender, MouseEventArgs e) {
            // Takes the edges at release as the baseline against which Mourse_SizeChanged later
            // finds the moved edge. Right and bottom come from the last published values, not from
            // Width and Height.
            old_x0 = this.Location.X;
            old_x1 = m_LocatRight;
            old_y0 = this.Location.Y;
            old_y1 = m_LocatDown;
        }

        private void panel7_MouseUp(object sender, MouseEventArgs e) {
            old_x0 = this.Location.X;
            old_x1 = m_LocatRight;
            old_y0 = this.Location.Y;
            old_y1 = m_LocatDown;
        }

        /// <summary>
        /// 窗体的关闭
        /// </summary>
        public void Form_LocationClosed()
        {
            // Removes every entry under the shared lock, so no sibling snaps to a closed window.
            // This window's own Mourse_LocationChanged also stops at its ContainsKey check.
            lock (FormMain.m_LocationLock)
            {
                FormMain.m_X_LeftLocation.Remove(m_GUID);
                FormMain.m_X_RightLocation.Remove(m_GUID);
                FormMain.m_Y_TopLocation.Remove(m_GUID);
                FormMain.m_Y_DownLocation.Remove(m_GUID);
            }
        }

        public void SetChartLang(string lang) {
            SetLang(lang, this);
        }

        /// <summary>
        /// Keeps the 20-slot name table behind the combo box. is_add fills a slot, and a remove
        /// clears one slot, or all of them for "Reset". If the removed slot is the shown line
        /// (chart_flag - 1), the selection, the activation and chart1's points are cleared. For
        /// example, chart_flag 3 shows slot 2, so ChangeLine(false, name, 2) clears it. Indexes of
        /// 20 and above are ignored.
        /// </summary>
        public void ChangeLine(bool is_add,string name,int index) {
            if (index >= 20) {
                return;
            }
            if (is_add) {
                this.line_names[index] = name;
                return;
            }
            if ("Reset".Equals(name)) {
                for (int i = 0; i < this.line_names.Length; i++) {
                    this.line_names[i] = null;
                }
            } else {
                this.line_names[index] = null;
            }
            if (index == chart_flag - 1) {
                chart_flag = -1;
                is_activation = false;
                comboBox_line_name.SelectedIndex = -1;
                chart1.Series[0].Points.Clear();
            }
        }

        private void comboBox_line_name_DropDown(object sender, EventArgs e) {
            // Rebuilds the list from the non-null slots each time it opens, so names added or
            // removed since the last opening show up. Clearing the items resets SelectedIndex to
            // -1.
            comboBox_line_name.Items.Clear();
            for (int i = 0; i < this.line_names.Length; i++) {
                if (this.line_names[i] != null) {
                    comboBox_line_name.Items.Add(this.line_names[i]);
                }
            }
            // Puts the shown line's name back after the rebuild, so the box still names the line
            // in use.
            if (chart_flag != -1) {
                comboBox_line_name.Text = selectLName;
            }
        }

        private void comboBox_line_name_SelectedIndexChanged(object sender, EventArgs e) {
            // -1 comes from Items.Clear and from ChangeLine's reset. No line change is reported
            // for it.
            if (comboBox_line_name.SelectedIndex == -1) {
                return;
            }
            selectPointIndex = -1;
            selectLName = comboBox_line_name.Text;
            int after_index = -1;
            // The slot is found by name, and the first match wins, so two slots with the same name
            // both resolve to the lower one. An unknown name gives -1, and chart_flag then becomes
            // 0.
            for (int i=0;i<this.line_names.Length;i++) {
                if (this.selectLName.Equals(this.line_names[i])) {
                    after_index = i;
                    break;
                }
            }
            // Reports the new slot and the previous one. For example, choosing slot 4 while
            // chart_flag is 2 raises (2, 4, 1), and chart_flag becomes 5.
            MydrawPoint(2,after_index, chart_flag > 0 ? chart_flag - 1 : -1);
            chart_flag = after_index+1;
        }

        private void label_title_Click(object sender, EventArgs e) {
            // Shows the current size as "width==height" in the title, e.g. "640==480".
            this.label_title.Text = this.Width + "==" + this.Height;
        }

#region Lang部分
        /// <summary>
        /// 用於改變窗體語言的方法
        /// </summary>
        /// <param name="form">需要修改的窗體</param>
        private void SetLang(string lang, Form form)
        {
            // "zh" maps to the invariant culture, so the default resources are used for it.
            if ("zh".Equals(lang)) {
                lang = "";
            }
            // Sets the calling thread's UI culture, so later resource lookups on that thread use
            // it too. new CultureInfo throws on a culture name it does not recognise.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            if (form != null) {
                ComponentResourceManager rm = new ComponentResourceManager(form.GetType());
                // Applies the form-level resources first. FormMain.AppLang then applies the child
                // controls, and the tooltip text is set last from FormMain.resourceManager.
                rm.ApplyResources(form, "$this");

                FormMain.AppLang(form, rm);

                this.toolTip_msg.SetToolTip(this.panel_play_status, FormMain.resourceManager.GetString("DrawLine"));

            }

        }

        #endregion
    }
}
