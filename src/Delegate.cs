namespace LormeVel
{

    /// <summary>
    /// 主界面图表显示操作
    /// </summary>
    public delegate int ShowComparedForm(int chart_flag, int chart_type, int shape_type, int type_group_index, int fun_code);
    /// <summary>
    /// Invoking a delegate field with no handler attached throws NullReferenceException.
    /// </summary>
    public delegate void Instruction(int Code, bool bo, int val);
    public delegate void TransferPlan(int type, float num, string saveFileName, float[] alertTemps);
    public delegate void PlanControl(int Code, int val1, int val2, int val3);
    /// <summary>
    /// 当前动态图表操作 1 - 仅设置
    /// </summary>
    public delegate void MessageFormOrder(int code, int val);
    /// <summary>
    /// Same signature as MessageFormOrder, yet not interchangeable with it.
    /// </summary>
    public delegate void Rallefen3DFormOrder(int code, int val);
    /// <summary>
    /// 当前动态图表操作 1 - 仅设置
    /// </summary>
    public delegate void ParFormOrder(int code, int val);
    /// <summary>
    /// 当前数据模块操作: 0 close, 1 rename (index, old and new stored names), 2 select, 3 delete,
    /// 4 update, 5 save of the selected model.
    /// </summary>
    public delegate void ModelFormOrder(int code, int val, string oldName, string newName);
    public delegate SettingObject getSett();
    /// <summary>
    /// Returns whether the order succeeded: code 0 closes, 1 is the temperature sensor and 2 the
    /// serial instrument; val 0 disconnects, 1 connects, 2 is sent on a type change. With several
    /// handlers attached, invoking returns only the last handler's result.
    /// </summary>
    public delegate bool DevFormOrder(int code, int val);
    /// <summary>
    /// 颜色板控制
    /// </summary>
    public delegate void TempBlockFormOrder(int code, float[] val, System.Collections.Generic.List<TEMP_COLOR_BLOCK> tempBlock);
    /// <summary>
    /// ClosePlanChart and CloseChart share a signature but are distinct types, so an instance of
    /// one cannot be assigned to the other.
    /// </summary>
    public delegate void ClosePlanChart(int code);
    public delegate void CloseChart(int code);
    public delegate void ZoomSwap(int code, int a, int b);
    public delegate void SettingFormOrder(int code);
    public delegate void LanguageFormOrder(int code);
    /// <summary>
    /// 视频功能
    /// </summary>
    public delegate void VideoFormOrder(int code, int val);
    /// <summary>
    /// 当设置窗口影响主界面时，刷新主界面图表显示等功能
    /// </summary>
    /// <param name="settData"></param>
    public delegate void UpdateSetting(SettingObject settData);
    /// <summary>
    /// 刷新主界面按钮图片
    /// </summary>
    /// <param name="dc_old"></param>
    /// <param name="dc_new"></param>
    public delegate void UpdateButImg(FormMain.DOWN_CODE dc_old, FormMain.DOWN_CODE dc_new);
    /// <summary>
    /// 图表选点: code 0 marks a point of the line chart on the picture, 1 asks for a line to be
    /// drawn, 2 switches lines.
    /// </summary>
    public delegate void drawPoint(int code, int val1, int val2);
}
