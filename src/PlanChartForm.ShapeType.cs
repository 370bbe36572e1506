using RallefenKLog;
using RallefenCCCI;
using SyviRel;
using RallefenGraph;
using RallefenMath;
using LormeVel.OpenGLView;
using LormeVel.OpenGLView.OpenGLTool.MapTool;
using LormeVel.OpenGLView.OpenGLTool.MapView;
using SharpGL;
using SharpGL.SceneGraph;
using SharpGL.SceneGraph.Quadrics;
using ZedGraph;
using System.Drawing.Text;
using System.Windows.Forms;

namespace LormeVel
{
    /// <summary>
    /// 平面图绘制窗口
    /// </summary>
    public partial class PlanChartForm : Form
    {
        #region 成员变量
        /// <summary>
        /// 图形类型
        /// </summary>
        enum SHAPE_TYPE
        {
            /// <summary>
            /// 直线（两点）
            /// </summary>
            M_LINE,
            /// <summary>
            /// 直线（多点）
            /// </summary>
            M_LINES,
            /// <summary>
            /// 矩形
            /// </summary>
            M_RECT,
            /// <summary>
            /// 椭圆
            /// </summary>
            M_ELIPSE,
            /// <summary>
            /// 多边形
            /// </summary>
            M_POLYGON,
            /// <summary>
            /// 点
            /// </summary>
            M_POINT,
            /// <summary>
            /// 传感器
            /// </summary>
            M_SENSOR,
            /// <summary>
            /// V绘制区域
            /// </summary>
            M_V,
            /// <summary>
            /// A绘制区域
            /// </summary>
            M_A
        }
        #endregion
    }
}
