/*
 * Keeps the state for a chart window that plots rolling temperature, voltage and current curves in
 * a ZedGraph control. The parameterised constructor takes the display settings from
 * FormMain.mainData and the shape selection passed in. createPane then styles the control's pane:
 * axes, legend, colours, fonts and zoom behaviour. AddPointData pads a curve's rolling list with
 * NaN points the first time it is used, so a new curve spans the full X range at once. One integer
 * index picks the list each call works on: 0–19 for shape max/avg, 20–59 for point temperatures,
 * 61–62 for voltage/current and 63 upward for sensors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Timers;
using System.Runtime.InteropServices;
using ZedGraph;
using System.Threading;
using Color = System.Drawing.Color;
using Size = System.Drawing.Size;
using Bitmap = System.Drawing.Bitmap;
using SyviRel;

namespace LormeVel
{
    public partial class PlanChartForm : Form
    {

        /// <summary>
        /// Only builds the designer controls; language, task path, frequency and shape arrays keep
        /// their field defaults (null or zero) when this overload is used.
        /// </summary>
        public PlanChartForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The arrays are stored by reference, so later changes the caller makes to shapeFlag or
        /// arry_shape are seen through m_shapeFlag and m_arry_shape.
        /// </summary>
        public PlanChartForm(bool[] shapeFlag, SHAPE_COM[] arry_shape,int arry_shape_len)
        {
            m_language = FormMain.mainData.Language1;
            m_shapeFlag = shapeFlag;
            m_taskPath = FormMain.mainData.TaskPath;
            m_tempPicVal = FormMain.mainData.TempPicVal;
            m_taskFrequency = FormMain.mainData.TaskFrequency;
            m_arry_shape = arry_shape;
            m_arry_shape_len = arry_shape_len;
            // The fields above are set before the designer code runs.
            InitializeComponent(); 
        }


        #region Global data member

        public event ClosePlanChart MyClosePlanChart;   //子窗口向俯视图发送关闭信息


        public event TransferPlan MyTransferPlan;       //透视图数据传递事件

        /// <summary>
        /// createPane replaces this instance with the control's own GraphPane, so only settings
        /// made after that call show on screen.
        /// </summary>
        private GraphPane myPane = new GraphPane();         //固定的折线图

        private Color h_color = Color.Red;          //高亮、选中颜色
        private Color select_color = Color.FromArgb(27, 37, 70);

        //文件相关
        private string taskName = "";               //任务名
        private int chartRefreshInterval = 1;       //刷新间隔


        //数据相关
        private int shapeNum = 20;          //形状最大个数
        /// <summary>
        /// Twenty shape slots plus forty point slots give the sixty entries counted by
        /// shapeTotalNum.
        /// </summary>
        private int pointNum = 40;          //热点最大个数
        /// <summary>
        /// Upper bound (exclusive) of the point-temperature index range in AddPointData: indices
        /// 20–59 map to tempRollingPointList[0–39].
        /// </summary>
        private int shapeTotalNum = 60;
        //局部常量赋予索引
        private int Global_Num = 60;
        /// <summary>
        /// Index 60 (Global_Num) falls through every branch of AddPointData and pads nothing there;
        /// 61 and 62 both lead to the voltage and current pair.
        /// </summary>
        private int V_Num = 61;
        private int A_Num = 62;
        /// <summary>
        /// First sensor index; chartFlag 63 maps to tempRollingPointSensorList[0], 64 to [1], and
        /// so on.
        /// </summary>
        private int Sensor_Num = 63;


        //三类数据
        private List<LineItem> lineItems = new List<LineItem>();        //三类数据曲线,一共几十条
        /// <summary>
        /// Indexed directly by chartFlag for 0–19, together with avgRollingPointList at the same
        /// position.
        /// </summary>
        private List<RollingPointPairList> maxRollingPointList = new List<RollingPointPairList>(); //存放几十条线最大值
        private List<RollingPointPairList> avgRollingPointList = new List<RollingPointPairList>();//存放几十条线平均值
        /// <summary>
        /// Indexed by chartFlag minus shapeNum, so it must hold at least forty lists for indices up
        /// to 59.
        /// </summary>
        private List<RollingPointPairList> tempRollingPointList = new List<RollingPointPairList>();     //存放温度队列
        /// <summary>
        /// Indexed by chartFlag minus Sensor_Num.
        /// </summary>
        private List<RollingPointPairList> tempRollingPointSensorList = new List<RollingPointPairList>();     //存放温度队列

        /// <summary>
        /// Seventy slots cover every index from 0 up to 69 under the same numbering as the rolling
        /// lists.
        /// </summary>
        private System.Windows.Forms.Label[] data_labels = new System.Windows.Forms.Label[70];
        private List<int> label_index_tops = new List<int>();
        /// <summary>
        /// Number of NaN points each rolling list receives on first use; createPane also derives
        /// the X major step from it (300 / 10 = 30).
        /// </summary>
        private int queueNum = 300;
        private bool[] m_show_shapeFlag = new bool[70];
        private bool[] m_show_picFlag = new bool[70];
        private string[] shapeSaveNames = new string[70];
        private int showNum = 50;
        private int axisMax = 100;
        private int axisStep = 10;
        private int axis_space_min = 30;
        private int axisVMax = 20;
        private int axisAMax = 10;
        private string m_taskPath = "";
        /// <summary>
        /// All seventy entries start as NaN, so no slot holds a value until one is written.
        /// </summary>
        private float[] m_alertTemps = Enumerable.Repeat(float.NaN, 70).ToArray();
        private bool m_isMarkAuto = true;
        private double[] y_markMax = new double[] { double.NaN, double.NaN, double.NaN, double.NaN, double.NaN };
        private double[] y_markMin = new double[] { double.NaN, double.NaN, double.NaN, double.NaN, double.NaN };
        private int picValue = 50;
        private bool init = true;
        private float chartDefaultVal = float.NaN;
        private int itemNum = 1;
        private int dataItemNum = 1;
        private float[] tempShowArry = new float[70];
        private int fileNameNum = 1;
        private int saveNum = 1;
        private string csvText = "";
        private string timeStr = "";
        private string queueStr = "";
        private string timeStrPic = "";
        private int autoAxisMax = 100;
        private bool isTaskInit = true;
        private string taskPicName = "";
        private Color color_border = Color.FromArgb(0, 168, 217);
        private Color color_select = Color.FromArgb(30, 53, 101);
        private Color color_default = Color.FromArgb(7, 17, 50);
        private int chartTime = 1;
        private Guid m_GUID = Guid.NewGuid();
        private bool is_reply_size = true;
        private bool is_reply_move = true;

        private bool is_Chart_VA;
        private bool is_add_VA_Y;
        /// <summary>
        /// Curve1_V and Curve1_A pair with Rolling_V and Rolling_A, which AddPointData always pads
        /// together.
        /// </summary>
        private LineItem Curve1_V;
        private LineItem Curve1_A;
        private RollingPointPairList tempSensor1;
        private RollingPointPairList tempSensor2;
        private RollingPointPairList tempSensor3;
        private RollingPointPairList tempSensor4;
        private RollingPointPairList tempSensor5;
        private RollingPointPairList Rolling_V;
        private RollingPointPairList Rolling_A;
        private RollingPointPairList maxTempGlobal;
        private RollingPointPairList avgTempGlobal;
        private RollingPointPairList maxTemp_1;
        private RollingPointPairList avgTemp_1;
        private RollingPointPairList maxTemp_2;
        private RollingPointPairList avgTemp_2;
        private RollingPointPairList maxTemp_3;
        private RollingPointPairList avgTemp_3;
        private RollingPointPairList maxTemp_4;
        private RollingPointPairList avgTemp_4;
        private RollingPointPairList maxTemp_5;
        private RollingPointPairList avgTemp_5;
        private RollingPointPairList maxTemp_6;
        private RollingPointPairList avgTemp_6;
        private RollingPointPairList maxTemp_7;
        private RollingPointPairList avgTemp_7;
        private RollingPointPairList maxTemp_8;
        private RollingPointPairList avgTemp_8;
        private RollingPointPairList maxTemp_9;
        private RollingPointPairList avgTemp_9;
        private RollingPointPairList maxTemp_10;
        private RollingPointPairList avgTemp_10;
        private RollingPointPairList maxTemp_11;
        private RollingPointPairList avgTemp_11;
        private RollingPointPairList maxTemp_12;
        private RollingPointPairList avgTemp_12;
        private RollingPointPairList maxTemp_13;
        private RollingPointPairList avgTemp_13;
        private RollingPointPairList maxTemp_14;
        private RollingPointPairList avgTemp_14;
        private RollingPointPairList maxTemp_15;
        private RollingPointPairList avgTemp_15;
        private RollingPointPairList maxTemp_16;
        private RollingPointPairList avgTemp_16;
        private RollingPointPairList maxTemp_17;
        private RollingPointPairList avgTemp_17;
        private RollingPointPairList maxTemp_18;
        private RollingPointPairList avgTemp_18;
        private RollingPointPairList maxTemp_19;
        private RollingPointPairList avgTemp_19;
        private RollingPointPairList maxTemp_20;
        private RollingPointPairList avgTemp_20;
        private RollingPointPairList tempListP1;
        private RollingPointPairList tempListP2;
        private RollingPointPairList tempListP3;
        private RollingPointPairList tempListP4;
        private RollingPointPairList tempListP5;
        private RollingPointPairList tempListP6;
        private RollingPointPairList tempListP7;
        private RollingPointPairList tempListP8;
        private RollingPointPairList tempListP9;
        private RollingPointPairList tempListP10;
        private RollingPointPairList tempListP11;
        private RollingPointPairList tempListP12;
        private RollingPointPairList tempListP13;
        private RollingPointPairList tempListP14;
        private RollingPointPairList tempListP15;
        private RollingPointPairList tempListP16;
        private RollingPointPairList tempListP17;
        private RollingPointPairList tempListP18;
        private RollingPointPairList tempListP19;
        private RollingPointPairList tempListP20;
        private RollingPointPairList tempListP21;
        private RollingPointPairList tempListP22;
        private RollingPointPairList tempListP23;
        private RollingPointPairList tempListP24;
        private RollingPointPairList tempListP25;
        private RollingPointPairList tempListP26;
        private RollingPointPairList tempListP27;
        private RollingPointPairList tempListP28;
        private RollingPointPairList tempListP29;
        private RollingPointPairList tempListP30;
        private RollingPointPairList tempListP31;
        private RollingPointPairList tempListP32;
        private RollingPointPairList tempListP33;
        private RollingPointPairList tempListP34;
        private RollingPointPairList tempListP35;
        private RollingPointPairList tempListP36;
        private RollingPointPairList tempListP37;
        private RollingPointPairList tempListP38;
        private RollingPointPairList tempListP39;
        private RollingPointPairList tempListP40;
        private int label_data_start;
        private int label_data_num;
        private bool is_sett;
        private bool[] m_shapeFlag;
        private string m_language;
        private int startIndex;
        private int seriesNum;
        private bool is_load;
        private int axisMin;
        private int old_temp_unit;
        private int axisVMin;
        private int axisAMin;
        /// <summary>
        /// Written with its full name because both System.Timers and System.Threading are imported
        /// and each declares a Timer type.
        /// </summary>
        private System.Timers.Timer updateTimer;
        private int seconds;
        private float m_tempPicVal;
        private float m_taskFrequency;
        private int compared_mode;
        private double showIntervalTime;
        private SHAPE_COM[] m_arry_shape;
        private int m_arry_shape_len;
        private int markMaxLen;
        private int markMinLen;
        private float markShowTemp;
        private FileStream fs;
        private StreamWriter sw;
        /// <summary>
        /// Held by UpdateTemp's sampling thread while it logs and by the stop that closes sw.
        /// </summary>
        private readonly object csvLock = new object();
        private bool firstSave;
        private double queueFloat;
        private int autoAxisMin;
        private bool isUpdateIng;
        private int frameIndex;
        private bool is_update_chart;
        private int flickerTitleNum;
        private bool is_save;
        public bool myTopMost;
        private bool is_DragWindow;
        private int old_compared_mode;
        private bool m_isHTempAll;
        private bool m_isShowAll;
        private bool is_updateChartLen;
        private int m_LocatRight;
        private int m_LocatDown;
        private bool m_Park;
        private bool is_init;
        private int old_x0;
        private int old_x1;
        private int old_y0;
        private int old_y1;
        private bool is_move;
        private int sizeCode;
        private int show_data_index;
        private bool is_show_data;

        #endregion


        #region 自定义初始化函数
        //绘图控件初始化
        public void createPane(ZedGraphControl zgc)
        {
            //获得GraphPane容器对象，这是一个绘图图表指向对象
            myPane = zgc.GraphPane;     //获得绘图面板
            //设置图像的边框（上下左右）
            Border legendBorder = new Border(false, Color.Black, 10);//是否显示边框，不显示边框的颜色，不显示边框线的宽度
            // Built with its first argument false, so the legend is drawn without a frame.
            myPane.Legend.Border = legendBorder;

            // 获取图例区域
            RectangleF legendRect = myPane.Legend.Rect;
            // 图例横向布局，以便多列
            myPane.Legend.IsReverse = false;
            // Stacks legend entries side by side, so the many curves wrap into rows instead of one
            // tall column.
            myPane.Legend.IsHStack = true;
            // 每个图例前都有符号
            myPane.Legend.IsShowLegendSymbols = true;

            // 不能X轴缩放
            zgc.IsEnableHZoom = false;
            // Y轴鼠标滚轮缩放
            zgc.IsEnableVZoom = true;
            // Y轴放大按步长
            zgc.ZoomStepFraction = 0.01;
            //不要右键菜单中隐藏的功能
            zgc.IsShowContextMenu = false;
            // 复制图像后显示提示信息
            zgc.IsShowCopyMessage = true;
            // 显示鼠标所在位置的坐标值
            zgc.IsShowCursorValues = true;
            // 关闭底部水平滚动条
            zgc.IsShowHScrollBar = false;
            // 关闭右侧垂直滚动条
            zgc.IsShowVScrollBar = false;
            // 不显示数值
            zgc.IsShowPointValues = false;
            // 以鼠标所在位置为中心缩放
            zgc.IsZoomOnMouseCenter = true;


            // 设置背景
            myPane.Fill = new Fill(Color.FromArgb(7, 17, 50));
            // Same dark blue as color_default, so the chart area, legend and outer pane blend into
            // the form background.
            myPane.Chart.Fill = new Fill(Color.FromArgb(7, 17, 50), Color.FromArgb(7, 17, 50));
            myPane.Legend.Fill = new Fill(Color.FromArgb(7, 17, 50), Color.FromArgb(7, 17, 50));//设置左下角的背景颜色


            //设置字体
            FontSpec font_12 = new FontSpec("微软雅黑 Light", 15, Color.White, false, false, false, Color.FromArgb(7, 17, 50), Brushes.White, FillType.None);
            myPane.Legend.FontSpec = font_12;

            //标题
            myPane.Title.Text = "温度/电流/电压表";
            // The title text is set but hidden, so it takes no space above the plot.
            myPane.Title.IsVisible = false;

            //X轴坐标属性
            myPane.XAxis.Title.Text = "点数量";
            myPane.XAxis.Title.IsVisible = false;       //设置X轴标题是否显示
            myPane.XAxis.IsVisible = true;              //设置X轴是否显示
            // On a text axis ZedGraph places points by their order in the list, which is why
            // AddPointData can give every padding point an X of 0.
            myPane.XAxis.Type = AxisType.Text;          //设置X轴的类型，是字符串还是数字
            myPane.XAxis.MinorGrid.IsVisible = false;   //设置X轴虚线的显示

            myPane.XAxis.Color = Color.White;   //设置X轴线的颜色
            myPane.XAxis.MinorGrid.DashOff = 1;    //设置间隔空白长度
            myPane.XAxis.MinorGrid.DashOn = 1;    //设置实线的长度
            myPane.XAxis.MinorGrid.PenWidth = 1;   //设置X轴虚线的线宽
            myPane.XAxis.Scale.FontSpec.FontColor = Color.White;    //设置X轴标签颜色
            myPane.XAxis.Title.FontSpec.FontColor = Color.White;    //设置X轴标题颜色
            myPane.XAxis.MajorTic.Color = Color.White;     //设置X轴刻度的颜色（mm）
            myPane.XAxis.MinorTic.Color = Color.White;     //设置X轴刻度的颜色（m）
            myPane.XAxis.MajorGrid.IsVisible = true;       //X轴主显示次网格线 竖线
            myPane.XAxis.MajorGrid.DashOff = 1;        //控制实线间隔长度    --这里我用虚线没用实线--       
            myPane.XAxis.MajorGrid.DashOn = 1;         //控制虚线长度
            myPane.XAxis.MajorGrid.PenWidth = 1;      //设置X轴虚线线宽
            myPane.XAxis.MajorGrid.Color = Color.White;    //设置X轴虚线的颜色
            // Integer division: with queueNum 300 a vertical grid line falls every 30 points, ten
            // across a full queue.
            myPane.XAxis.Scale.MajorStep = queueNum / 10;   //间隔

            //Y轴坐标属性
            myPane.YAxis.Title.FontSpec.Size = 18;
            myPane.YAxis.Title.FontSpec.Family = "微软雅黑";
            myPane.YAxis.Title.FontSpec.IsBold = false;
            myPane.YAxis.Title.Text = "Temp";
            myPane.YAxis.Title.FontSpec.IsAntiAlias = true;
            myPane.YAxis.Scale.FontSpec.Size = 16;

            myPane.YAxis.Scale.FontSpec.FontColor = Color.White;    //设置Y轴标签颜色
            myPane.YAxis.Title.FontSpec.FontColor = Color.White;    //设置Y轴标题颜色
            myPane.YAxis.MajorTic.Color = Color.White;     //设置Y轴刻度的颜色（mm）
            myPane.YAxis.MinorTic.Color = Color.White;     //设置Y轴刻度的颜色（m）
            myPane.Chart.Border = new Border(true, Color.White, 1f);     //绘图区域背景有四个线框


            myPane.YAxis.MajorGrid.IsVisible = true;    //Y轴主显示次网格线
            myPane.YAxis.MajorGrid.DashOff = 1;        //控制实线间隔长度    --这里我用虚线没用实线--       
            myPane.YAxis.MajorGrid.DashOn = 1;         //控制虚线长度
            myPane.YAxis.MajorGrid.PenWidth = 1;      //设置Y轴虚线线宽
            myPane.YAxis.MajorGrid.Color = Color.White;    //设置Y轴虚线的颜色


            // Tick marks are counted from 0, so the labels stay on multiples of the step even when
            // the minimum is not a multiple.
            myPane.YAxis.Scale.BaseTic = 0;         //设置Y轴原点固定为0，不随最大值最小值变化
            myPane.YAxis.MinorTic.IsOpposite = false;       //设置Y轴右侧是否有小刻度
            myPane.YAxis.MajorTic.IsOpposite = true;        //设置Y轴右侧是否有主刻度(有长的)


            myPane.XAxis.MinorTic.IsOpposite = false;        //设置X轴上侧是否有小刻度
            myPane.XAxis.MajorTic.IsOpposite = false;       //设置X轴上侧是否有主刻度

            // axisMin is never assigned before this point in the shown code, so the first range is
            // 0 to 100 unless a caller changes the fields before calling createPane.
            myPane.YAxis.Scale.Max = axisMax;   //Y轴最大值
            myPane.YAxis.Scale.Min = axisMin;   //Y轴最小值
            myPane.YAxis.Scale.Format = "F0";   //格式化Y轴刻度的值为整数 
            myPane.YAxis.MajorGrid.IsZeroLine = true;

            myPane.YAxis.Scale.MajorStepAuto = false;  //根据试验的标记数确定标记数，当为false时，可以自定义步长
            // With the range 0–100 this gives a major step of (100 − 0) / 5 = 20, i.e. labels at
            // 0, 20, 40, 60, 80, 100.
            myPane.YAxis.Scale.MajorStep = (myPane.YAxis.Scale.Max - myPane.YAxis.Scale.Min) / 5;//步长为范围的五分之一  

            myPane.YAxis.Scale.MinorStepAuto = false;
            // Minor step equals the major step, so no extra minor ticks appear between the
            // labelled ones.
            myPane.YAxis.Scale.MinorStep = (myPane.YAxis.Scale.Max - myPane.YAxis.Scale.Min) / 5;
        }

        //队列刷新数据(线程)
        private void AddPointData(int chartFlag)
        {//为第几帧添加数据
            //检测队列是否已满
            if (chartFlag < shapeNum)
            {
                // Padding happens only while the list is empty; a list that already holds points
                // is left as is, so repeated calls for the same index add nothing. With queueNum
                // 300, chartFlag 3 gets 300 points in both maxRollingPointList[3] and
                // avgRollingPointList[3].
                if(maxRollingPointList[chartFlag].Count == 0)//检测队列是否放满了queueNum,刚启动时什么都没有所以补零
                {
                    for (int i = 0; i < queueNum; i++)
                    {
                        // NaN Y values count as invalid points in ZedGraph and are not drawn, so
                        // the curve looks empty while still taking up the full X width.
                        maxRollingPointList[chartFlag].Add(new PointPair(0, Double.NaN));
                        avgRollingPointList[chartFlag].Add(new PointPair(0, Double.NaN));
                    }
                }
            }else if(chartFlag < shapeTotalNum)
            {
                // Example: chartFlag 25 gives 25 − 20 = 5, so tempRollingPointList[5] is checked
                // and padded.
                if (tempRollingPointList[chartFlag- shapeNum].Count == 0)//检测队列是否放满了queueNum,刚启动时什么都没有所以补零
                {
                    for (int i = 0; i < queueNum; i++)
                    {
                        tempRollingPointList[chartFlag - shapeNum].Add(new PointPair(0, Double.NaN));
                    }
                }
            }
            else if(chartFlag >= V_Num)
            {
                // Indices 61 and 62 share this branch: a call with either one pads both the
                // voltage and the current list.
                if (chartFlag < Sensor_Num)
                {
                    // Only Rolling_V is tested; Rolling_A is padded in the same loop, so the two
                    // lists stay the same length as long as both start empty.
                    if (Rolling_V.Count == 0)//检测队列是否放满了queueNum,刚启动时什么都没有所以补零
                    {
                        for (int i = 0; i < queueNum; i++)
                        {
                            Rolling_V.Add(new PointPair(0, Double.NaN));
                            Rolling_A.Add(new PointPair(0, Double.NaN));
                        }
                    }
                }
                else
                {
                    // Example: chartFlag 65 gives 65 − 63 = 2, so tempRollingPointSensorList[2]
                    // receives the queueNum padding points.
                    if (tempRollingPointSensorList[chartFlag - Sensor_Num].Count == 0)//检测队列是否放满了queueNum,刚启动时什么都没有所以补零
                    {
                        for (int i = 0; i < queueNum; i++)
                        {
                            tempRollingPointSensorList[chartFlag - Sensor_Num].Add(new PointPair(0, Double.NaN));
                        }
                    }
                }
                
            }
            
        }

    

        #endregion
    }
}
