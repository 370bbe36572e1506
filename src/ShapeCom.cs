using System.Drawing;

namespace LormeVel
{
    /// <summary>
    /// 测温图形: points in raw sensor coordinates, shape_type as FormMain.SHAPE_TYPE, shape_flag the
    /// 1-based slot of the shape, type_group_index its number within its type. A class, so that a
    /// shape taken from the array is changed in place, with room for the points being drawn.
    /// </summary>
    public class SHAPE_COM
    {
        public Point[] shape_points = new Point[15];
        public int points_len;
        public int shape_type;
        public int shape_flag;
        public int type_group_index;
        public int shape_fun_code;
        public int shape_index;
        public Point max_p;
        public Point min_p;
        public bool shape_is_draw;
        public bool shape_is_exact;
        public bool shape_is_calculate;
    }

    /// <summary>
    /// 标签
    /// </summary>
    public struct LABEL_COM
    {
        public Point point_location;
        public string label_str;
        public Font label_font;
        public Color label_color;
        public int label_width;
        public int label_hight;
        public int label_num;
        public bool is_draw;
    }

    /// <summary>
    /// 箭头
    /// </summary>
    public struct ARROW_COM
    {
        public Point start_point;
        public Point end_point;
        public Color arrow_color;
        public bool is_draw;
    }

    /// <summary>
    /// 温度色带: raw AD range and its colour.
    /// </summary>
    public struct TEMP_COLOR_BLOCK
    {
        public float minAD;
        public float maxAD;
        public Color Color;
    }

    /// <summary>
    /// Curve slots of the plan chart after the 60 shape slots.
    /// </summary>
    public enum TYPE_NUM
    {
        Global_Num = 60, V_Num = 61, A_Num = 62, Sensor_Num = 63
    }

    /// <summary>
    /// TransferPlan codes: 0 task start (num 1) or stop (num 0), 2 task picture.
    /// </summary>
    public enum TransferPlanType
    {
        TYPE_TaskInfo = 0, TYPE_Picture = 2
    }

    /// <summary>
    /// Codes the tool windows send when they close.
    /// </summary>
    public enum Fun_formMain
    {
        Current_Plan = 1
    }
}
