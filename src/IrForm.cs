/*
 * Runs the infrared image view. It shows each frame and the palette strip, keeps tables of
 * measurement shapes, labels, arrows and fixed points with their slot flags, and tracks the
 * display orientation. IrSpin, IrRollX and IrRollY fold rotate and mirror steps into one angle
 * plus two mirror flags, recompute the rotated raw size and the fitted display size, and pass
 * every shape to RotateShape. The fixed-range and block modes share ir_fixedStartRaw,
 * ir_fixedEndRaw and ir_fixedLen, which this file sets only in IrUpdateTempBlock and which
 * setLutImage reads as last set. Temperature labels are held as text and are parsed back into
 * numbers when the unit changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ZedGraph;
using LormeVel.Properties;
using System.Collections.Concurrent;
using System.Timers;



namespace LormeVel
{
    public partial class IrForm : Form
    {
        /// <summary>
        /// 绘请求
        /// </summary>
        public int ir_datalen_par;//对应el PAR
        /// <summary>
        /// 用于拓展前像素的范围
        /// </summary>
        public int ir_datalen_par_adjust;
        private int ir_WIDTH;
        private int ir_HIGHT;
        /// <summary>
        /// 有效显示的实际宽
        /// </summary>
        public int imgShowWidth;
        /// <summary>
        /// 有效显示的实际高
        /// </summary>
        public int imgShowHeight;
        /// <summary>
        /// RawData数组的实际宽或高
        /// </summary>
        public int irRawDataWidth = 256;

        /// <summary>
        /// Raw frame height in sensor orientation. The rotation code swaps it with irRawDataWidth
        /// to form the matrix size.
        /// </summary>
        public int irRawDataHeight = 192;
        /// <summary>
        /// 用于旋转矩阵后判断最大与最小值
        /// </summary>
        public int irMatrixRawDataWidth = 256;

        /// <summary>
        /// Raw size after rotation. It equals irRawDataWidth/Height at 0 or 180 degrees and the
        /// swapped pair at 90 or 270. IrSpin and IrResetView keep it in step with ir_RotateAngle,
        /// and it drives the display-fit calculation.
        /// </summary>
        public int irMatrixRawDataHeight = 192;
        /// <summary>
        /// 是否请求精确框选
        /// </summary>
        public bool ir_is_exact_censor = false;
        /// <summary>
        /// Set by IrUpdateBoxInquiry to 1 in the Ordinary model and to 0 in any other model.
        /// </summary>
        public int ir_m_fun_code;
        /// <summary>
        /// 是否箭头绘制
        /// </summary>
        public bool ir_is_arrow_draw;
        /// <summary>
        /// 单位摄氏还是华氏
        /// </summary>
        public string tempUnitStr = "℃";
        
        public FormMain.DOWN_CODE ir_down_code;
        public FormMain.DRAW_CODE ir_cursor_code;

        public int ir_arry_shape_len;

        /// <summary>
        /// Has 40 slots, the same as ir_arry_point_total. IrResetView clears every slot.
        /// </summary>
        public bool[] ir_pt_flag = new bool[40];//是否将v1和h1分别设置为点和线
        /// <summary>
        /// Slot flags for lines, rectangles, polygons and ellipses, indexed by a shape's
        /// type_group_index minus one. IrResetView clears all four arrays in one loop bounded by
        /// ir_r_flag.Length, so the four must stay the same length.
        /// </summary>
        public bool[] ir_l_flag = new bool[20];
        public bool[] ir_r_flag = new bool[20];
        public bool[] ir_p_flag = new bool[20];
        public bool[] ir_e_flag = new bool[20];
        /// <summary>
        /// Indexed by shape_flag minus one, so shape flags start at 1. Cleared in full by
        /// IrResetView.
        /// </summary>
        public bool[] ir_shape_flag = new bool[70];
        public bool[] ir_alert_flag = new bool[70];

        /// <summary>
        /// In this model, IrResetView returns before switching the palette model whenever
        /// circuit_status is 2.
        /// </summary>
        public FormMain.FUN_MODEL ir_m_fun_model = FormMain.FUN_MODEL.Leakage;

        public bool ir_is_show_point_temp;//是否显示点测温
        public Point ir_point_temp_location = new Point(0, 0);//点测温位置
        public Point ir_point_raw_location = new Point(0, 0);

        public Point[] ir_m_shapes_raw;
        public Point[] ir_m_shapes_show;

        /// <summary>
        /// Used entries are packed from index 0 up to ir_arry_shape_len. The capacity is repeated
        /// in ir_arry_shape_total, which IrUpdateBoxInquiry compares with the used count.
        /// </summary>
        public SHAPE_COM[] ir_arry_shape = new SHAPE_COM[20];
        public SHAPE_COM[] ir_arry_shape_video = new SHAPE_COM[20];
        public int ir_arry_shape_total = 20;

        public int ir_m_show_point_len;
        /// <summary>
        /// Holds the shape_flag of the selected shape, not its slot index.
        /// </summary>
        public int ir_m_selected_num;
        public UVCManage.M_POINT[] ir_m_shapes_draw = new UVCManage.M_POINT[10];
        public bool ir_is_draw;
        public SHAPE_COM ir_draw_shape = new SHAPE_COM();
        public bool ir_is_draw_select;
        public bool ir_draw_select_change_code;
        public int ir_draw_select_change_num;
        /// <summary>
        /// 1-based slot of the highlighted shape, and 0 means none. The selection code reads
        /// ir_arry_shape[ir_m_fancy_num - 1], so the value must be at least 1 there.
        /// </summary>
        public int ir_m_fancy_num;
        public bool ir_is_move;
        public bool ir_is_move_down;
        public bool ir_is_stretch_down;
        public bool ir_is_stretch;
        public int ir_stretch_point_index;
        public bool ir_is_color_vary;
        //标签
        public bool ir_is_select_lable;
        public LABEL_COM ir_select_label = new LABEL_COM();
        /// <summary>
        /// Label table with 9 slots, matching ir_arry_lable_total. ir_arry_lable_len counts the
        /// used slots and is zeroed by IrResetView.
        /// </summary>
        public LABEL_COM[] ir_arry_lable = new LABEL_COM[9];
        public int ir_arry_lable_total = 9;
        public int ir_arry_lable_len;
        private bool ir_is_edit_lable = false;
        public int ir_m_fancy_num_label;
        //箭头
        public bool ir_is_move_arrow_down;
        public bool ir_is_move_arrow;
        public bool ir_is_select_arrow;
        public ARROW_COM ir_select_arrow = new ARROW_COM();
        /// <summary>
        /// Arrow table with 9 slots, matching ir_arry_arrow_total. IrResetView empties it by
        /// zeroing ir_arry_arrow_len.
        /// </summary>
        public ARROW_COM[] ir_arry_arrow = new ARROW_COM[9];
        public int ir_arry_arrow_total = 9;
        public int ir_arry_arrow_len;
        public int ir_m_fancy_num_arrow;
        //固定点
        public bool ir_is_move_point_down;
        public bool ir_is_move_point;
        public bool ir_is_select_point;
        public Point ir_select_point = new Point(0,0);
        /// <summary>
        /// Fixed-point table with 40 slots, paired with the 40 entries of ir_pt_flag.
        /// </summary>
        public SHAPE_COM[] ir_arry_point = new SHAPE_COM[40];
        public int ir_arry_point_total = 40;
        public int ir_arry_point_len;
        public int ir_m_fancy_num_point;
        public int ir_m_select_num_point;
        //旋转
        public int ir_RotateAngle;
        public bool ir_isXRoll;
        public bool ir_isYRoll;

        private int ir_is_mark_Code =0;

        /// <summary>
        /// 绘图仪绘制点
        /// </summary>
        public bool ir_is_planShow;
        /// <summary>
        /// 存储CSV
        /// </summary>
        public bool ir_is_saveCSV;
        /// <summary>
        /// 局部放大
        /// </summary>
        public bool ir_is_zoom;
        public int ir_zoom_size = 240;
        //温宽
        public bool ir_is_temp_width;//拖动时是否显示温宽
        /// <summary>
        /// Both limits are reset to 0 when IrUpdateTempBlock leaves block mode.
        /// </summary>
        public float ir_temp_width_min;//温宽最小值
        public float ir_temp_width_max;//温宽最大值
        

        public bool ir_is_fixed_temp_w;//是否使用固定温宽模式
        /// <summary>
        /// Raw codes at the bottom and top of the palette strip. A code's height on the strip is
        /// its offset from ir_fixedStartRaw divided by ir_fixedLen.
        /// </summary>
        public int ir_fixedStartRaw;//温宽起始码值
        public int ir_fixedEndRaw;//温宽结束码值
        /// <summary>
        /// Set to ir_fixedEndRaw minus ir_fixedStartRaw in IrUpdateTempBlock and used as the
        /// divisor for every code-to-row mapping in setLutImage and IrUpdateTempBlock.
        /// </summary>
        public int ir_fixedLen;//符合温宽的码值长度
        /// <summary>
        /// Raw codes of the upper and lower adjust handles, filled by UVCManage.DevGetTempToRaw
        /// from the fixed temperatures.
        /// </summary>
        public int ir_raw_temp_max;//矫正框最大码值
        public int ir_raw_temp_min;//矫正框最小码值
        private int ir_points_ir_len;
        private int ir_points_pcb_len;
        private Point[] ir_points_ir = new Point[3];
        private Point[] ir_points_pcb =new Point[3];

        public int circuit_status = 3;//状态0:无定位、1：视频不定位，2：视频定位，3：无图像
        private bool is_lut_min;
        private bool is_lut_max;
        private bool is_lut_pic;
        private int lut_press_y;
        /// <summary>
        /// Palette strip 7 pixels wide with one row per palette entry. Row 0 holds the last palette
        /// entry, so the top of the strip shows the end of the palette.
        /// </summary>
        public Bitmap lut_bitmap = new Bitmap(7,256,System.Drawing.Imaging.PixelFormat.Format24bppRgb);//伪彩图

        public bool ir_IsPointTemp = true;
        
        private Point m_MouseDownPoint;//记录鼠标点击的位置
        private Point m_MouseDownPoint_move;//记录鼠标点击的位置
        private int m_LocatRight;//记录控件的位置X
        private int m_LocatDown;//记录控件的位置Y
        private bool m_Park = false;//判断鼠标是否按下

        private Guid m_GUID = System.Guid.NewGuid();
        /// <summary>
        /// 判断数据广播是否已经触发，用于判断数据是否准备好
        /// </summary>
        private bool is_init = false;
        /// <summary>
        /// 是否切换中
        /// </summary>
        private bool is_move = false;
        private int old_x0 = 0;//临时坐标
        private int old_x1 = 0;//临时坐标
        private int old_y0 = 0;//临时坐标
        private int old_y1 = 0;//临时坐标
        /// <summary>
        /// 低头算法局部放大显示尺寸
        /// </summary>
        private int sizeCode =0;//用于局部放大的范围
        private bool is_copy = false;//是否录屏状态
        private int currentVideoTime = 0;//视频当前时间
        private bool is_bar_down;
        private bool is_reply_size = true;
        private bool is_reply_move = true;

        private System.ComponentModel.IContainer components;
        private Panel panel_fill;
        private Panel panel_view;
        private Panel panel_r;
        private Panel panel_bottom;
        private Panel panel_bottom_r;
        private Panel panel_bottom_l;
        private Panel panel_pic;
        private Panel panel_lut;
        private Panel panel_lut_fill;
        private Panel panel2;
        private Panel panel1;
        private PictureBox pictureBox_display;
        private SyviRel.MyPanel panel_temp_width;
        private Panel panel_lut_top1;
        private Panel panel_lut_bottom1;
        private System.Windows.Forms.Label label_max_fixed;
        private System.Windows.Forms.Label label_min_fixed;
        private SyviRel.MyPanel myPanel_lut_right;
        private SyviRel.MyPanel myPanel_lut_left;
        private Panel panel_max_actual_temp;
        private System.Windows.Forms.Label label_lut_fixed_max;
        private Panel panel6;
        private Panel panel_min_actual_temp;
        private System.Windows.Forms.Label label_lut_fixed_min;
        private Panel panel4;
        private SyviRel.MyPanel panel_temp_line;
        private SyviRel.MyPanel panel_lut_bottom;
        private SyviRel.MyPanel panel_lut_top;
        private SyviRel.MyPanel myPanel_fill;
        private SyviRel.MyPanel myPanel_lut_bottom;
        private SyviRel.MyPanel pla_myPanel_top;
        private SyviRel.MyPanel pla_myPanel_bottom;
        private PictureBox pictureBox_lut;
        private SyviRel.MyPanel myPanel_lut_top;
        private SyviRel.MyPanel panel_lut_min;
        private SyviRel.MyPanel panel_lut_min_but;
        private System.Windows.Forms.Label label_lut_adjust_min;
        private SyviRel.MyPanel panel_lut_max;
        private SyviRel.MyPanel panel_lut_max_but;
        private System.Windows.Forms.Label label_lut_adjust_max;
        private SyviRel.PureLabelEdit pureLabelEdit1;
        private CheckBox checkBoxEx_model_h;
        private Panel panel_but_iut_block;
        private Panel panel_but_lut_ai;
        private Panel panel_but_lut_base;
        private ToolTip toolTip_ir;
        private Panel panel_r_b;
        private ContextMenuStrip contextMenuStrip_pic;
        private ToolStripMenuItem Item_copy;
        private Panel panel_video;
        private Button button_h;
        private Button button_q;
        private Panel panel_videw_state;
        private Panel panel_video_close;
        private System.Windows.Forms.Label label_video_time_end;
        private System.Windows.Forms.Label label_video_time_start;
        private System.Windows.Forms.Label label1;
        private SyviRel.MultidropSlideBarExt multidropSlideBarExt_video;

        public event UpdateButImg IrUpdateButImg;
        public event Instruction IrInstruction;
        public event PlanControl IrPlanControl;
        public event ShowComparedForm IrShowComparedForm;
        public event getSett IrGetSett;
        public IrForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 更新选择点
        /// </summary>
        /// <param name="x">raw数据x坐标</param>
        /// <param name="y">raw数据y坐标</param>
        public void UpdateSelectPoint(int x, int y)
        {
            // Stores the raw coordinates as given, with no check against irRawDataWidth or
            // irRawDataHeight.
            ir_select_point.X = x;
            ir_select_point.Y = y;
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="bit">位图</param>
        /// <param name="maxTemp">显示文字</param>
        /// <param name="minTemp">显示文字</param>
        /// <returns></returns>
        public int setImage(Bitmap bit, string maxTemp, string minTemp)
        {

            // The frame is replaced on every call. Only the two range labels depend on the mode.
            pictureBox_display.Image = bit;
            // In fixed-range or block mode, IrUpdateTempBlock and IrChangeUnit own label_max_fixed
            // and label_min_fixed. Overwriting them here would replace the fixed limits with
            // per-frame values.
            if (!ir_is_fixed_temp_w&&!FormMain.is_tempBlock)
            {
                label_max_fixed.Text = maxTemp;
                label_min_fixed.Text = minTemp;
            }
            // Always returns 1 and signals nothing else.
            return 1;
        }
        /// <summary>
        /// 超温算法图标更新
        /// </summary>
        /// <param name="blocks">最多25块带颜色温宽</param>
        /// <param name="is_getLut">是否需要重绘lut图像</param>
        /// <returns></returns>
        public int setLutImage(TEMP_COLOR_BLOCK[] blocks,bool is_getLut)
        {
            // Block mode repaints the strip with coloured bands. Otherwise only the two end caps
            // are recoloured from the palette ends.
            if (FormMain.is_tempBlock)
            {
                // The palette rows need rewriting only when the palette itself has changed.
                // Otherwise the bands are painted over the strip as it already is.
                if (is_getLut)
                {
                    int count = 0;
                    // Walks the palette from last to first, so entry Length-1 lands on row 0. The
                    // row count follows the palette length, and SetPixel throws if a row falls
                    // outside the strip's 256 rows.
                    for (int i = FormMain.bgr_pixels.Length - 1; i >= 0; i--)
                    {
                        for (int j = 0; j < 7; j++)
                        {
                            //铁环法x轴为左，y轴为下，符合直角铁环坐标轴高中学的一样就可以对应二进制的上往下左往右。左上角为0，7X256大小，符合二进制数值
                            lut_bitmap.SetPixel(j, count, Color.FromArgb(FormMain.bgr_pixels[i].r, FormMain.bgr_pixels[i].g, FormMain.bgr_pixels[i].b));
                        }
                        count++;
                    }
                }
                int height = lut_bitmap.Height;
                
                // Paints FormMain.tempBlockLen bands in order, so a later band overwrites an
                // earlier one where they overlap. blocks must hold at least that many entries.
                for (int i = 0; i < FormMain.tempBlockLen; i++)
                {
                    // The band height is the block's share of the fixed range, scaled to the strip
                    // height. For example, a block spanning the whole range (maxAD - minAD equal
                    // to ir_fixedLen, minAD at or below ir_fixedStartRaw) gets 1 × 256 rows, and
                    // bx is 256, so rows 0 to 255 are filled.
                    float blockHight = ((blocks[i].maxAD - blocks[i].minAD)/ir_fixedLen)*height;//块的高度

                    float bx = 0;
                    // A block starting at or below the range start is anchored to the strip
                    // bottom. This keeps its lower edge from being placed below the last row.
                    if (blocks[i].minAD <= ir_fixedStartRaw)
                    {
                        bx = height;
                    }
                    else
                    {
                        // Row numbers grow downward, so the band's lower edge is the strip height
                        // minus the block's offset from ir_fixedStartRaw, scaled the same way as
                        // its height.
                        bx = height - ((blocks[i].minAD - ir_fixedStartRaw) / ir_fixedLen) * height;//块的高度
                    }

                    // Fills from the band's top row up to the row before bx, so bx itself is never
                    // painted and the anchored case stops at the last row.
                    for (int y = (int)(bx - blockHight); y < (bx); y++)
                    {
                        // Rows above the strip, from bands reaching past the top of the range, are
                        // skipped instead of passed to SetPixel.
                        if (y < 0)
                        {
                            continue;
                        }
                        else
                        {
                            for (int p = 0; p < lut_bitmap.Width; p++)
                            {
                                lut_bitmap.SetPixel(p, y, blocks[i].Color);
                            }
                        }
                        
                    }

                }

            }
            else
            {
                // The caps take palette entries 0 and 255, so the palette must have at least 256
                // entries here. The bottom cap shows the first colour and the top cap shows the
                // last, matching the strip orientation.
                myPanel_lut_bottom.BackColor = Color.FromArgb(FormMain.bgr_pixels[0].r, FormMain.bgr_pixels[0].g, FormMain.bgr_pixels[0].b);
                myPanel_lut_top.BackColor = Color.FromArgb(FormMain.bgr_pixels[255].r, FormMain.bgr_pixels[255].g, FormMain.bgr_pixels[255].b);
            
            }
            // Reassigns the same bitmap object so the box shows the pixels written above.
            pictureBox_lut.Image = lut_bitmap;
            return 1;
        }
        /// <summary>
        /// 锁定最大值文本框坐标
        /// </summary>
        /// <param name="point">位置</param>
        /// <returns></returns>
        public int setPanelMaxActualLocation(Point point)
        {
            // Used by the caller to pin the maximum-value box. Together with the getters below,
            // this lets code outside the form place the boxes relative to the strip.
            panel_max_actual_temp.Location = point;
            return 1;
        }
        /// <summary>
        /// 获取最大值文本框位置
        /// </summary>
        /// <returns></returns>
        public Point getPanelMaxActualLocation()
        {
            return panel_max_actual_temp.Location;
        }
        /// <summary>
        /// 获取最大值文本框高度
        /// </summary>
        /// <returns></returns>
        public int getPanelMaxActual_h()
        {
            return panel_max_actual_temp.Height;
        }
        /// <summary>
        /// 获取最小值文本框高度
        /// </summary>
        /// <returns></returns>
        public int getPanelMinActual_h()
        {
            return panel_min_actual_temp.Height;
        }
        /// <summary>
        /// 锁定最小值文本框坐标
        /// </summary>
        /// <param name="point">位置</param>
        /// <returns></returns>
        public int setPanelMinActualLocation(Point point)
        {
            panel_min_actual_temp.Location = point;
            return 1;
        }
        /// <summary>
        /// 获取最小值文本框位置
        /// </summary>
        /// <returns></returns>
        public Point getPanelMinActualLocation()
        {
            return panel_min_actual_temp.Location;
        }
        public int getPic_w()
        {
            return pictureBox_display.Width;
        }
        public int getPic_h()
        {
            return pictureBox_display.Height;
        }
        public int getLut_w()
        {
            return myPanel_fill.Width;
        }
        public int getLut_h()
        {
            return myPanel_fill.Height;
        }
        public int getPla_myPanel_h()
        {
            return pla_myPanel_top.Height;
        }
        public void setLabel_lut_adjust_max_text(string str)
        {
            label_lut_adjust_max.Text = str;
        }
        public void setLabel_lut_adjust_min_text(string str)
        {
            label_lut_adjust_min.Text = str;
        }
        public void setPictureBoxDisplayCursor(Cursor cursor)
        {
            pictureBox_display.Cursor = cursor;
        }
        public void setFixedTempText(string max,string min)
        {
            label_lut_fixed_max.Text = max;
            label_lut_fixed_min.Text = min;
        }
        /// <summary>
        /// 取消选择图形
        /// </summary>
        public void irShapeCancelSelect()
        {
            // These public wrappers only forward to the private selection and drawing helpers, so
            // other forms can clear a selection without reaching into the form's internals.
            this.shapeCancelSelect();
        }
        /// <summary>
        /// 取消选择文本框
        /// </summary>
        public void irLabelCancelSelect()
        {
            this.labelCancelSelect();
        }
        /// <summary>
        /// 取消选择固定点
        /// </summary>
        public void irPointCancelSelect()
        {
            this.PointCancelSelect();
            
        }
        /// <summary>
        /// 取消指针
        /// </summary>
        public void irArrowCancelSelect()
        {
            this.ArrowCancelSelect();
        }
        /// <summary>
        /// 绘制结束
        /// </summary>
        public void irDrawEnd()
        {
            this.DrawEnd();
        }
        /// <summary>
        /// 旋转机芯
        /// </summary>
        public void IrSpin()
        {
            // Reduces the angle to 0 to 359 before it is compared with the fixed steps below.
            ir_RotateAngle %= 360;
            // 180 degrees with both mirrors shows the same image as 0 degrees with none, so that
            // state is folded to the plain form before stepping.
            if (ir_RotateAngle == 180 && ir_isXRoll && ir_isYRoll)
            {
                ir_RotateAngle = 0;
                ir_isYRoll = false;
                ir_isXRoll = false;
            }
            // Tests the angle that a plain 90-degree step would produce: the current angle 0
            // becomes 90 and 180 becomes 270. Those two cases swap width and height, so the fit
            // below uses the orientation after this call.
            if (ir_RotateAngle + 90 == 90 || ir_RotateAngle + 90 == 270)
            {
                irMatrixRawDataWidth = irRawDataHeight;
                irMatrixRawDataHeight = irRawDataWidth;

            }
            else
            {
                irMatrixRawDataHeight = irRawDataHeight;
                irMatrixRawDataWidth = irRawDataWidth;
            }
            // a is the width the image would need at the full box height. Comparing it with the
            // box width chooses which side is limited. For example, a 192×256 matrix in a 640×480
            // box gives a = 360; 640 is greater, so the height stays 480 and the width becomes
            // 360.
            float a = irMatrixRawDataWidth * pictureBox_display.Height / (float)irMatrixRawDataHeight;
            if (pictureBox_display.Width == (int)a)
            {
                imgShowWidth = pictureBox_display.Width; imgShowHeight = pictureBox_display.Height;
            }
            else if (pictureBox_display.Width < (int)a)
            {
                imgShowWidth = pictureBox_display.Width;
                imgShowHeight = (int)(irMatrixRawDataHeight * imgShowWidth / (float)irMatrixRawDataWidth);
            }
            else
            {
                imgShowHeight = pictureBox_display.Height;
                imgShowWidth = (int)(irMatrixRawDataWidth * imgShowHeight / (float)irMatrixRawDataHeight);
            }
            // Every stored shape is rotated with mode 1 before the angle changes, so RotateShape
            // receives the old orientation state.
            for (int i = 0; i < ir_arry_shape_len; i++)
            {
                RotateShape(ir_arry_shape[i], 1);
            }
            // With a mirror set, a quarter turn is expressed by a table instead of adding 90. From
            // 270 the result is 0 with the other mirror, which is the same image, so the state
            // stays folded.
            if (ir_isYRoll)
            {
                switch (ir_RotateAngle)
                {
                    case 0: ir_RotateAngle = 270; break;
                    case 90: ir_RotateAngle = 0; break;
                    case 180: ir_RotateAngle = 90; break;
                    case 270: ir_RotateAngle = 0; ir_isYRoll = false; ir_isXRoll = true; break;
                    default: break;
                }

            }
            else if (ir_isXRoll)
            {
                switch (ir_RotateAngle)
                {
                    case 0: ir_RotateAngle = 270; break;
                    case 90: ir_RotateAngle = 0; break;
                    case 180: ir_RotateAngle = 90; break;
                    case 270: ir_RotateAngle = 0; ir_isYRoll = true; ir_isXRoll = false; break;
                    default: break;
                }
            }
            else
            {
                // No mirror: a plain quarter turn, wrapped back to 0 after 270.
                ir_RotateAngle += 90;
                ir_RotateAngle %= 360;
            }


            // Recomputed from the final angle. For each case in the tables above, this gives the
            // same swap as the check before the fit, so the display size and the matrix size
            // agree.
            if (ir_RotateAngle == 90 || ir_RotateAngle == 270)
            {
                irMatrixRawDataWidth = irRawDataHeight;
                irMatrixRawDataHeight = irRawDataWidth;

            }
            else
            {
                irMatrixRawDataHeight = irRawDataHeight;
                irMatrixRawDataWidth = irRawDataWidth;
            }

        }

        public void IrRollX()
        {
            // Toggles the horizontal mirror flag, then folds the combination: both mirrors equal a
            // 180-degree turn.
            if (ir_isXRoll)
            {
                ir_isXRoll = false;
            }
            else
            {
                ir_isXRoll = true;
            }
            // Example: at 90 degrees with Y set, adding X gives 270 degrees with no mirrors.
            if (ir_isXRoll && ir_isYRoll)
            {
                ir_RotateAngle += 180;
                ir_RotateAngle %= 360;
                ir_isYRoll = false;
                ir_isXRoll = false;

            }
            else if (ir_isXRoll && ir_RotateAngle == 180)
            {//判断此次操作后得到的效果于0度一样
                ir_RotateAngle = 0;
                ir_isXRoll = false;
                ir_isYRoll = true;
            }
            // The shapes are rotated after the flags are folded, with mode 4, once per used slot.
            for (int i = 0; i < ir_arry_shape_len; i++)
            {
                RotateShape(ir_arry_shape[i], 4);
            }
        }

        public void IrRollY()
        {
            if (ir_isYRoll)
            {
                ir_isYRoll = false;
            }
            else
            {
                ir_isYRoll = true;
            }
            // Same folding as IrRollX with the axes exchanged: at 180 degrees a Y mirror equals 0
            // degrees with an X mirror.
            if (ir_isXRoll && ir_isYRoll)
            {
                ir_RotateAngle += 180;
                ir_RotateAngle %= 360;
                ir_isYRoll = false;
                ir_isXRoll = false;
            }
            else if (ir_isYRoll && ir_RotateAngle == 180)
            {
                ir_RotateAngle = 0;
                ir_isXRoll = true;
                ir_isYRoll = false;
            }
            // The shapes follow with mode 5 after the flags settle.
            for (int i = 0; i < ir_arry_shape_len; i++)
            {
                RotateShape(ir_arry_shape[i], 5);
            }
        }

        /// <summary>
        /// 绘图仪绘制
        /// </summary>
        /// <param name="add_selected_num">绘图模式0</param>
        public void IrPlanAddShape(int add_selected_num)
        {
            // The default rectangle is centred and covers the middle third on each axis. In a
            // 360×480 display it runs from (120,160) to (240,320).
            Point[] p = new Point[2];
            p[0].X = imgShowWidth / 2 - imgShowWidth / 6;
            p[0].Y = imgShowHeight / 2 - imgShowHeight / 6;
            p[1].X = imgShowWidth / 2 + imgShowWidth / 6;
            p[1].Y = imgShowHeight / 2 + imgShowHeight / 6;
            AddShape((int)FormMain.SHAPE_TYPE.M_RECT, p, 2);
            // add_selected_num is taken as the 1-based slot to select. A value of 0 would index
            // slot -1 on the next line.
            ir_m_fancy_num = add_selected_num;
            ir_cursor_code = FormMain.DRAW_CODE.None;
            SHAPE_COM shapeTemp = ir_arry_shape[ir_m_fancy_num - 1];
            int shape_flag = shapeTemp.shape_flag;
            ir_m_selected_num = shape_flag;
            // Raises IrPlanControl with code 3 and the shape flag. The trailing zeros pass no
            // position.
            IrPlanControl(3, shape_flag, 0, 0);
            // ir_draw_shape is a separate copy of the chosen shape for drawing the selection. Its
            // points are converted from raw to display coordinates, while the table keeps raw
            // coordinates.
            ir_draw_shape.points_len = shapeTemp.points_len;
            ir_draw_shape.max_p = shapeTemp.max_p;
            ir_draw_shape.min_p = shapeTemp.min_p;
            ir_draw_shape.shape_type = shapeTemp.shape_type;
            //raw坐标转换为镜像坐标
            ir_draw_shape.shape_points = rawShapeToShow(shapeTemp.shape_points);
            ir_is_draw_select = true;
        }

        /// <summary>
        /// 精确隔离后刷新iue
        /// </summary>
        public void IrUpdateBoxInquiry(bool is_exact)
        {
            // is_exact true only ends the exact-box request and changes nothing else.
            if (is_exact)
            {
                ir_is_exact_censor = false;
            }
            else
            {
                if (ir_m_fun_model == FormMain.FUN_MODEL.Ordinary)
                {
                    ir_m_fun_code = 1;
                }
                else
                {
                    ir_m_fun_code = 0;
                }
                // Starts as true and becomes false only when an existing rectangle is found. With
                // an empty table it stays true, and a rectangle is added below.
                bool is_emptyShpae = true;
                int shape_flag = 1;
                if (ir_arry_shape_len > 0)
                {
                    // The first rectangle found is enough; the exact box reuses it instead of
                    // adding another.
                    for (int i = 0; i < ir_arry_shape_len; i++)
                    {
                        if (ir_arry_shape[i].shape_type == (int)FormMain.SHAPE_TYPE.M_RECT)
                        {
                            is_emptyShpae = false;//用于判断是否已经存在矩形
                            break;
                        }
                    }
                    if (is_emptyShpae)
                    {
                        if(ir_arry_shape_len>= ir_arry_shape_total)
                        {
                            // Only the Ordinary model releases the last slot's type and shape
                            // flags before the count is changed.
                            if (ir_m_fun_model == FormMain.FUN_MODEL.Ordinary)
                            {
                                ir_shape_flag[ir_arry_shape[ir_arry_shape_total - 1].shape_flag - 1] = false;
                                switch (ir_arry_shape[ir_arry_shape_total - 1].shape_type)
                                {
                                    case (int)FormMain.SHAPE_TYPE.M_LINE:
                                    case (int)FormMain.SHAPE_TYPE.M_LINES:
                                        ir_l_flag[ir_arry_shape[ir_arry_shape_total - 1].type_group_index - 1] = false;
                                        break;
                                    case (int)FormMain.SHAPE_TYPE.M_RECT:
                                        ir_r_flag[ir_arry_shape[ir_arry_shape_total - 1].type_group_index - 1] = false;
                                        break;
                                    case (int)FormMain.SHAPE_TYPE.M_ELIPSE:
                                        ir_e_flag[ir_arry_shape[ir_arry_shape_total - 1].type_group_index - 1] = false;
                                        break;
                                    case (int)FormMain.SHAPE_TYPE.M_POLYGON:
                                        ir_p_flag[ir_arry_shape[ir_arry_shape_total - 1].type_group_index - 1] = false;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            ir_arry_shape_len = 2;
                        }
                        shape_flag = ir_arry_shape_len + 1;
                    }
                }
                // The request flag is raised whether an existing rectangle was found or a new one
                // is added.
                ir_is_exact_censor = true;
                if (is_emptyShpae)
                {
                    // Same centred middle-third rectangle and selection steps as IrPlanAddShape,
                    // except that the selected slot is the last one instead of a caller-given
                    // number.
                    Point[] p = new Point[2];
                    p[0].X = imgShowWidth / 2 - imgShowWidth / 6;
                    p[0].Y = imgShowHeight / 2 - imgShowHeight / 6;
                    p[1].X = imgShowWidth / 2 + imgShowWidth / 6;
                    p[1].Y = imgShowHeight / 2 + imgShowHeight / 6;
                    AddShape((int)FormMain.SHAPE_TYPE.M_RECT, p, 2);
                    // The new rectangle is the last slot; ir_m_fancy_num is its 1-based slot.
                    ir_m_fancy_num = ir_arry_shape_len;
                    ir_cursor_code = FormMain.DRAW_CODE.None;
                    SHAPE_COM shapeTemp = ir_arry_shape[ir_m_fancy_num - 1];
                    int shape_flag1 = shapeTemp.shape_flag;
                    ir_m_selected_num = shape_flag1;
                    IrPlanControl(3, shape_flag1, 0, 0);
                    ir_draw_shape.points_len = shapeTemp.points_len;
                    ir_draw_shape.max_p = shapeTemp.max_p;
                    ir_draw_shape.min_p = shapeTemp.min_p;
                    ir_draw_shape.shape_type = shapeTemp.shape_type;
                    ir_draw_shape.shape_points = rawShapeToShow(shapeTemp.shape_points);
                    ir_is_draw_select = true;
                }
            }
        }
        /// <summary>
        /// 恢复矩阵图形以及统计
        /// </summary>
        /// <param name="mainData">最大温度和最小温度</param>
        public void IrResetView(UVCManage.TEMP_MAX_MIN m_tempPoint, SettingObject mainData)
        {
            // A drawing in progress ends with the tool, and no selection or hover number is left
            // pointing into the emptied tables.
            DrawEnd();
            shapeCancelSelect();
            labelCancelSelect();
            PointCancelSelect();
            ArrowCancelSelect();
            ir_m_fancy_num = ir_m_fancy_num_label = ir_m_fancy_num_point = ir_m_fancy_num_arrow = 0;
            ir_is_draw_select = false;
            // Orientation returns to 0 degrees with no mirrors, so the matrix size is the sensor
            // size again.
            irMatrixRawDataHeight = irRawDataHeight;
            irMatrixRawDataWidth = irRawDataWidth;
            ir_RotateAngle = 0;
            ir_isXRoll = false;
            ir_isYRoll = false;
            // Same fit as in IrSpin. For example, 256×192 in a 640×480 box gives a = 640, which
            // equals the width, so the display fills the box.
            float a = irMatrixRawDataWidth * pictureBox_display.Height / (float)irMatrixRawDataHeight;
            if (pictureBox_display.Width == (int)a)
            {
                imgShowWidth = pictureBox_display.Width; imgShowHeight = pictureBox_display.Height;
            }
            else if (pictureBox_display.Width < (int)a)
            {
                imgShowWidth = pictureBox_display.Width;
                imgShowHeight = (int)(irMatrixRawDataHeight * imgShowWidth / (float)irMatrixRawDataWidth);
            }
            else
            {
                imgShowHeight = pictureBox_display.Height;
                imgShowWidth = (int)(irMatrixRawDataWidth * imgShowHeight / (float)irMatrixRawDataHeight);
            }

            // Tables are emptied by zeroing their counts. The entries stay in the arrays until
            // they are overwritten.
            ir_arry_shape_len = 0;//设置编辑形状计数为0
            ir_arry_lable_len = 0;
            ir_arry_point_len = 0;

            // Every slot flag is cleared, so newly added shapes and points start numbering from
            // free slots again.
            for (int i = 0; i < ir_pt_flag.Length; i++)
            {
                ir_pt_flag[i] = false;
            }
            for(int i=0;i< ir_r_flag.Length; i++)
            {
                ir_l_flag[i] = false;
                ir_r_flag[i] = false;
                ir_p_flag[i] = false;
                ir_e_flag[i] = false;
            }
            for(int i = 0; i < ir_shape_flag.Length; i++)
            {
                ir_shape_flag[i] = false;
            }

            ir_arry_arrow_len = 0;
            // In Leakage mode with circuit_status 2, the palette model is left as it is. Every
            // other case switches to model 1.
            if (ir_m_fun_model == FormMain.FUN_MODEL.Leakage && circuit_status == 2)
            {
                return;
            }
            else
            {
                this.CutoverLutModel(1);
            }
        }
        /// <summary>
        /// 温度单位转换
        /// </summary>
        /// <param name="unit">温度单位</param>
        public void IrChangeUnit(int unit)
        {
            
            // unit 1 selects °C through conversion mode 2; any other value selects °F through mode
            // 1.
            if (unit == 1)
            {
                // Only the fixed-range and block modes show numbers that do not come from the
                // frame, so only those labels are converted here. In other modes, setImage
                // rewrites them with the next frame.
                if (ir_is_fixed_temp_w||FormMain.is_tempBlock)
                {
                    // The old suffix is stripped before tempUnitStr is reassigned, which is why a1
                    // and b1 are read first. float.Parse throws if the remaining text is not a
                    // number in the current culture.
                    float a1 = FormMain.UnitConversion(2, float.Parse(label_max_fixed.Text.Replace(tempUnitStr, "")));
                    float b1 = FormMain.UnitConversion(2, float.Parse(label_min_fixed.Text.Replace(tempUnitStr, "")));
                    tempUnitStr = "°C";
                    // The adjust labels carry no suffix, so their text is parsed directly.
                    float a2 = FormMain.UnitConversion(2, float.Parse(label_lut_adjust_max.Text));
                    float b2 = FormMain.UnitConversion(2, float.Parse(label_lut_adjust_min.Text));
                    label_lut_adjust_max.Text = a2.ToString("0.0");
                    label_lut_adjust_min.Text = b2.ToString("0.0");
                    label_max_fixed.Text = a1.ToString("0.0") + tempUnitStr;
                    label_min_fixed.Text = b1.ToString("0.0") + tempUnitStr;
                }
                // Set again outside the branch so the unit string changes in every mode, including
                // when no label was converted.
                tempUnitStr = "°C";
                
            }
            else
            {
                if (ir_is_fixed_temp_w || FormMain.is_tempBlock)
                {
                    float a1 = FormMain.UnitConversion(1, float.Parse(label_max_fixed.Text.Replace(tempUnitStr, "")));
                    float b1 = FormMain.UnitConversion(1, float.Parse(label_min_fixed.Text.Replace(tempUnitStr, "")));
                    tempUnitStr = "°F";
                    float a2 = FormMain.UnitConversion(1, float.Parse(label_lut_adjust_max.Text));
                    float b2 = FormMain.UnitConversion(1, float.Parse(label_lut_adjust_min.Text));
                    label_lut_adjust_max.Text = a2.ToString("0.0");
                    label_lut_adjust_min.Text = b2.ToString("0.0");
                    label_max_fixed.Text = a1.ToString("0.0") + tempUnitStr;
                    label_min_fixed.Text = b1.ToString("0.0") + tempUnitStr;
                }
                tempUnitStr = "°F";
               
            }
        }
        /// <summary>
        /// 铁环模式更新算法
        /// </summary>
        /// <param name="is_block">铁环模式</param>
        /// <param name="blocks">最多25个温宽</param>
        public void IrUpdateTempBlock(bool is_block,TEMP_COLOR_BLOCK[] blocks)
        {
            // Leaving block mode hides the adjust boxes, collapses both caps to zero height and
            // moves the handles to the strip ends.
            if (!is_block)
            {
                Bitmap bit = (Bitmap)pictureBox_lut.Image;
                // The cap colours are taken from the strip's bottom-left and top-left pixels. This
                // requires pictureBox_lut to hold a Bitmap already.
                myPanel_lut_bottom.BackColor = bit.GetPixel(0, bit.Height-1);
                myPanel_lut_top.BackColor = bit.GetPixel(0, 0);
                panel_min_actual_temp.Visible = false;
                panel_max_actual_temp.Visible = false;
                myPanel_lut_top.Height = 0;
                myPanel_lut_bottom.Height = 0;
                panel_lut_top.Location = new Point(panel_lut_top.Location.X,0);
                // The bottom handle sits below the strip, offset by the top handle's height
                // because both handles share the panel's coordinate space.
                panel_lut_bottom.Location = new Point(panel_lut_bottom.Location.X, myPanel_fill.Height+panel_lut_top.Height);
                ir_temp_width_min = 0;
                ir_temp_width_max = 0;
            }
            else
            {
                panel_but_lut_base.BackgroundImage = Properties.Resources.fixed_temp;
                panel_but_lut_ai.BackgroundImage = Properties.Resources.fixed_temp2;
                panel_but_iut_block.BackgroundImage = Properties.Resources.fixed_temp_but3;
                
                // The handles start at the range ends before DevGetTempToRaw replaces them below.
                ir_raw_temp_max = ir_fixedEndRaw;
                ir_raw_temp_min = ir_fixedStartRaw;
                // ir_fixedLen must be nonzero here, because every mapping below divides by it.
                ir_fixedLen = ir_fixedEndRaw - ir_fixedStartRaw;

                int count = 0;
                // Same palette-row fill and band painting as setLutImage, always done in full on
                // entering block mode.
                for (int i = FormMain.bgr_pixels.Length - 1; i >= 0; i--)
                {
                    for (int j = 0; j < 7; j++)
                    {
                        //铁环法x轴为左，y轴为下，符合直角铁环坐标轴高中学的一样就可以对应二进制的上往下左往右。左上角为0，7X256大小，符合二进制数值
                        lut_bitmap.SetPixel(j, count, Color.FromArgb(FormMain.bgr_pixels[i].r, FormMain.bgr_pixels[i].g, FormMain.bgr_pixels[i].b));
                    }
                    count++;
                }
                int height = lut_bitmap.Height;

                for (int i = 0; i < FormMain.tempBlockLen; i++)
                {
                    float blockHight = ((blocks[i].maxAD - blocks[i].minAD) / ir_fixedLen) * height;//块的高度

                    float bx = 0;
                    if (blocks[i].minAD <= ir_fixedStartRaw)
                    {
                        bx = height;
                    }
                    else
                    {
                        bx = height - ((blocks[i].minAD - ir_fixedStartRaw) / ir_fixedLen) * height;//块的高度
                    }

                    for (int y = (int)(bx - blockHight); y < (bx); y++)
                    {
                        if (y < 0)
                        {
                            continue;
                        }
                        else
                        {
                            for (int p = 0; p < lut_bitmap.Width; p++)
                            {
                                lut_bitmap.SetPixel(p, y, blocks[i].Color);
                            }
                        }
                        
                    }

                }
                pictureBox_lut.Image = lut_bitmap;
                panel_min_actual_temp.Visible = true;
                panel_max_actual_temp.Visible = true;

                // TempUnit 1 shows the stored fixed temperatures unchanged. Any other value
                // converts them with mode 1, the °F direction used by IrChangeUnit.
                if (FormMain.mainData.TempUnit == 1)
                {
                    label_max_fixed.Text = FormMain.mainData.Fixed_temp_max.ToString("0.0") + tempUnitStr;
                    label_min_fixed.Text = FormMain.mainData.Fixed_temp_min.ToString("0.0") + tempUnitStr;
                    label_lut_adjust_max.Text = FormMain.mainData.Fixed_temp_max.ToString("0.0");
                    label_lut_adjust_min.Text = FormMain.mainData.Fixed_temp_min.ToString("0.0") ;
                }
                else
                {
                    label_max_fixed.Text = FormMain.UnitConversion(1, FormMain.mainData.Fixed_temp_max).ToString("0.0")+ tempUnitStr;
                    label_min_fixed.Text = FormMain.UnitConversion(1, FormMain.mainData.Fixed_temp_min).ToString("0.0") + tempUnitStr;
                    label_lut_adjust_max.Text = FormMain.UnitConversion(1, FormMain.mainData.Fixed_temp_max).ToString("0.0");
                    label_lut_adjust_min.Text = FormMain.UnitConversion(1, FormMain.mainData.Fixed_temp_min).ToString("0.0");
                }
                int y1 ;
                int y2 ;
                if (FormMain.mainData.DevRegulate != 0)
                {
                    float min_temp1 = FormMain.mainData.Fixed_temp_min - FormMain.mainData.DevRegulate;//减去校正值用于计算超温算法的DL值
                    float max_temp1 = FormMain.mainData.Fixed_temp_max - FormMain.mainData.DevRegulate;
                    // Turns the fixed minimum and the span up to the fixed maximum into the raw
                    // codes for the lower and upper handles.
                    UVCManage.DevGetTempToRaw(FormMain.mainData.Fixed_temp_min,out ir_raw_temp_min, out ir_raw_temp_max, FormMain.mainData.Fixed_temp_max - FormMain.mainData.Fixed_temp_min);
                   
                
                    // Above 145 degrees, and when is_highMode is not 1, fixed codes replace the
                    // converted ones.
                    if (FormMain.mainData.Fixed_temp_max > 145&&FormMain.is_highMode!=1)
                    {
                        ir_raw_temp_max = 16380;
                    }
                    if(FormMain.mainData.Fixed_temp_min > 145&&FormMain.is_highMode!=1)
                        ir_raw_temp_min = 16000;

                    // y2 is the bottom cap height: the share of the range from ir_fixedStartRaw to
                    // the lower handle, in pixels. For example, start 1000, end 3000, lower code
                    // 1500 and a 400-pixel strip give 500 / 2000 × 400 = 100.
                    y2 = (int)((ir_raw_temp_min - ir_fixedStartRaw) * 1.0f / ir_fixedLen * myPanel_fill.Height);
                    // y1 is the top cap height, measured down from ir_fixedEndRaw to the upper
                    // handle. An upper code of 2500 in the same example also gives 100.
                    y1 = (int)((ir_fixedEndRaw - ir_raw_temp_max) * 1.0f / ir_fixedLen * myPanel_fill.Height);
                    // With a correction value, the handle positions above come from the
                    // uncorrected temperatures. The raw codes kept afterwards come from the
                    // corrected ones, with the correction subtracted.
                    UVCManage.DevGetTempToRaw(min_temp1, out ir_raw_temp_min, out ir_raw_temp_max, max_temp1 - min_temp1);
                }
                else
                {
                    UVCManage.DevGetTempToRaw(FormMain.mainData.Fixed_temp_min, out ir_raw_temp_min, out ir_raw_temp_max, FormMain.mainData.Fixed_temp_max - FormMain.mainData.Fixed_temp_min);
                    if (FormMain.mainData.Fixed_temp_max > 145 && FormMain.is_highMode != 1)
                    {
                        ir_raw_temp_max = 16380;
                    }
                    if (FormMain.mainData.Fixed_temp_min > 145 && FormMain.is_highMode != 1)
                        ir_raw_temp_min = 16000;
                    y2 = (int)((ir_raw_temp_min - ir_fixedStartRaw) * 1.0f / ir_fixedLen * myPanel_fill.Height);//铁环下方，从下往上
                    y1 = (int)((ir_fixedEndRaw - ir_raw_temp_max) * 1.0f / ir_fixedLen * myPanel_fill.Height);//铁环上方，从上往下
                }
                // The adjusted span is taken from whichever raw codes were stored last, so in the
                // corrected branch it reflects the corrected temperatures.
                ir_datalen_par_adjust = ir_raw_temp_max - ir_raw_temp_min;

                // Limits the bottom cap to the strip height and the top cap offset to at least 0.
                if (y2 > myPanel_fill.Height)
                {
                    y2 = myPanel_fill.Height;
                }
                if (y1 < 0)
                {
                    y1 = 0;
                }
                // Each cap height sets how much of the strip it covers. The bottom handle is
                // placed from the strip bottom upward, plus the top handle's height, and both
                // handles sit at x = 10.
                myPanel_lut_bottom.Height = y2;
                panel_lut_bottom.Location = new Point(10, myPanel_fill.Height - y2 + panel_lut_top.Height);
                myPanel_lut_top.Height = y1;
                panel_lut_top.Location = new Point(10, y1);
            }
        }
    }
}
