/*
 * Handles mouse movement over the infrared display and edits to the shapes, labels, fixed points
 * and arrows drawn over the image. Each move invalidates the display, then branches on
 * ir_cursor_code. While drawing, the next vertex follows the cursor in ir_draw_shape. While moving
 * or stretching, the preview is rebuilt from the stored item plus the total drag offset. Otherwise
 * the pointer readout and hover tests are updated. DeleteSelectShape removes the selected shape
 * from the parallel shape arrays and frees its slot flags, and DrawEnd commits a finished drawing
 * through AddShape. ProgressBarInit and VideoState drive the video playback strip. Coordinates
 * pass between the control, the centred image and the raw data matrix through rawShapeToShow,
 * rawMPointToPic and ShowToBit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace LormeVel
{
    public partial class IrForm : Form
    {
        /// <summary>
        /// Deletes the shape whose shape_flag equals ir_m_selected_num. With no such shape (a
        /// second press on the icon after the delete) nothing is deleted.
        /// </summary>
        private void DeleteSelectShape()
        {
            // SelectedShapeIndex is negative when no stored shape carries the selected flag, so a
            // repeated delete press only restores the default cursor and leaves every array
            // untouched.
            if (SelectedShapeIndex() < 0)
            {
                pictureBox_display.Cursor = Cursors.Default;
                return;
            }
            // In ordinary mode, a shape with function code 1 takes this branch. It is removed
            // without the IrInstruction(4, ...) call that the other branch makes, or it is refused
            // altogether.
            if (ir_m_fun_model == FormMain.FUN_MODEL.Ordinary && ir_arry_shape[SelectedShapeIndex()].shape_fun_code == 1)
            {
                // While a plan is shown and CSV saving is on, the shape is kept and only the task
                // message appears.
                if (ir_is_planShow && ir_is_saveCSV)
                {
                    RallefenUtils.MessageBoxEx.Show(this, FormMain.resourceManager.GetString("TaskMsg"), FormMain.resourceManager.GetString("TaskTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                } 
                else
                {
                    // With the count already at zero there is nothing to remove, so only the
                    // selection and every slot flag are reset. ir_m_selected_num is cleared before
                    // IrPlanControl(3, ...), so that call receives 0.
                    if (ir_arry_shape_len <= 0)//需要绘制的图像全部删除
                    {
                        ir_m_selected_num = 0;
                        this.IrPlanControl(3, ir_m_selected_num, 0, 0);
                        // All four per-type flag arrays are cleared using ir_r_flag's length as
                        // the bound, so ir_l_flag, ir_p_flag and ir_e_flag must be at least that
                        // long.
                        for (int i = 0; i < ir_r_flag.Length; i++)
                        {
                            ir_l_flag[i] = false;
                            ir_r_flag[i] = false;
                            ir_p_flag[i] = false;
                            ir_e_flag[i] = false;
                        }
                        // ir_shape_flag has one entry per shape number, indexed by shape_flag - 1,
                        // across ir_arry_shape_total slots.
                        for (int i = 0; i < ir_arry_shape_total; i++)
                        {
                            ir_shape_flag[i] = false;
                        }
                    }
                    else if (ir_arry_shape_len == 1)//取消选择
                    {
                        // Every kind of selection is cancelled before the last shape goes.
                        // shapeCancelSelect also sets ir_m_selected_num back to 0.
                        shapeCancelSelect();
                        labelCancelSelect();
                        PointCancelSelect();
                        ArrowCancelSelect();
                        // Only the count drops to zero. Entry 0 keeps its data, which is why the
                        // next line can still read its shape_flag.
                        ir_arry_shape_len = 0;

                        this.IrPlanControl(1, ir_arry_shape[0].shape_flag, 0, 0);
                        for (int i = 0; i < ir_r_flag.Length; i++)
                        {
                            ir_l_flag[i] = false;
                            ir_r_flag[i] = false;
                            ir_p_flag[i] = false;
                            ir_e_flag[i] = false;
                        }
                        for (int i = 0; i < ir_arry_shape_total; i++)
                        {
                            ir_shape_flag[i] = false;
                        }
                    }
                    else if (ir_arry_shape_len > 1)//需要绘制的图像个数大于1
                    {
                        // index_shape stays 0 if no stored flag matches ir_m_selected_num, and
                        // then the first shape is the one removed.
                        int index_shape = 0;
                        for (int i = 0; i < ir_arry_shape_len; i++)
                        {
                            if (ir_arry_shape[i].shape_flag == ir_m_selected_num)
                            {
                                index_shape = i;
                                break;
                            }
                        }
                        // The flag is saved before the shift, because the shift overwrites this
                        // entry. The saved value is still needed for ir_shape_flag and
                        // IrPlanControl.
                        int shape_flag = ir_arry_shape[index_shape].shape_flag;

                        // This frees the shape number for reuse. shape_flag is 1-based, so flag 3
                        // clears ir_shape_flag[2].
                        ir_shape_flag[shape_flag - 1] = false;
                        // Each shape also owns a 1-based slot within its type group. M_LINE and
                        // M_LINES share the line slots, and any other type frees no group slot.
                        switch (ir_arry_shape[index_shape].shape_type)
                        {
                            case (int)FormMain.SHAPE_TYPE.M_LINE:
                            case (int)FormMain.SHAPE_TYPE.M_LINES:
                                ir_l_flag[ir_arry_shape[index_shape].type_group_index - 1] = false;
                                break;
                            case (int)FormMain.SHAPE_TYPE.M_RECT:
                                ir_r_flag[ir_arry_shape[index_shape].type_group_index - 1] = false;
                                break;
                            case (int)FormMain.SHAPE_TYPE.M_ELIPSE:
                                ir_e_flag[ir_arry_shape[index_shape].type_group_index - 1] = false;
                                break;
                            case (int)FormMain.SHAPE_TYPE.M_POLYGON:
                                ir_p_flag[ir_arry_shape[index_shape].type_group_index - 1] = false;
                                break;
                        }

                        ir_is_draw_select = false;

                        // Every later entry moves down one place in both ir_arry_shape and
                        // ir_arry_shape_video, which keeps the two arrays parallel. shape_index is
                        // rewritten as the new 1-based position. For example, deleting index 1 of
                        // 3 moves entry 2 to index 1, and that entry gets shape_index 2.
                        for (int i = index_shape + 1; i < ir_arry_shape_len; i++)
                        {
                            ir_arry_shape[i - 1] = ir_arry_shape[i];
                            ir_arry_shape[i - 1].shape_index = i;

                            ir_arry_shape_video[i - 1] = ir_arry_shape_video[i];
                            ir_arry_shape_video[i - 1].shape_index = i;
                        }
                        // The stale copy left at the old last index is not cleared; the smaller
                        // length simply excludes it.
                        ir_arry_shape_len--;

                        // IrPlanControl(1, ...) receives the deleted shape's flag, which was saved
                        // before the shift.
                        this.IrPlanControl(1, shape_flag, 0, 0);

                        ir_m_selected_num = 0;
                    }
                }
            }
            else
            {
                // The same three cases as above, with one difference: a shape with a function code
                // of 1 or more also sends IrInstruction(4, false, code) as it is removed.
                if (ir_arry_shape_len <= 0)//需要绘制的图像全部删除
                {
                    ir_m_selected_num = 0;
                    for (int i = 0; i < ir_r_flag.Length; i++)
                    {
                        ir_l_flag[i] = false;
                        ir_r_flag[i] = false;
                        ir_p_flag[i] = false;
                        ir_e_flag[i] = false;
                    }
                    for (int i = 0; i < ir_arry_shape_total; i++)
                    {
                        ir_shape_flag[i] = false;
                    }
                }
                else if (ir_arry_shape_len == 1)//取消选择
                {
                    shapeCancelSelect();
                    labelCancelSelect();
                    PointCancelSelect();
                    ArrowCancelSelect();

                    // As in the ordinary branch, only the count is cleared. Entry 0 is still read
                    // below for its function code and its flag.
                    ir_arry_shape_len = 0;

                    // Function codes of 1 or more send instruction 4 for the last shape, as the
                    // multi-shape branch below does.
                    if (ir_arry_shape[0].shape_fun_code >= 1)
                    {
                        this.IrInstruction(4, false, ir_arry_shape[0].shape_fun_code);
                    }

                    for (int i = 0; i < ir_r_flag.Length; i++)
                    {
                        ir_l_flag[i] = false;
                        ir_r_flag[i] = false;
                        ir_p_flag[i] = false;
                        ir_e_flag[i] = false;
                    }
                    for (int i = 0; i < ir_arry_shape_total; i++)
                    {
                        ir_shape_flag[i] = false;
                    }

                    // Here IrPlanControl runs after the flags are reset, the reverse of the
                    // ordinary branch. It still receives the flag of the shape in entry 0.
                    this.IrPlanControl(1, ir_arry_shape[0].shape_flag, 0, 0);
                }
                else if (ir_arry_shape_len > 1)//需要绘制的图像个数大于1
                {
                    // This is the same search as in the ordinary branch, with the same fallback to
                    // index 0.
                    int index_shape = 0;
                    for (int i = 0; i < ir_arry_shape_len; i++)
                    {
                        if (ir_arry_shape[i].shape_flag == ir_m_selected_num)
                        {
                            index_shape = i;
                            break;
                        }
                    }
                    int shape_flag = ir_arry_shape[index_shape].shape_flag;

                    // The instruction is sent while index_shape still points at the shape being
                    // deleted, before later entries are shifted over it.
                    if (ir_arry_shape[index_shape].shape_fun_code >= 1)
                    {
                        this.IrInstruction(4, false, ir_arry_shape[index_shape].shape_fun_code);
                    }

                    ir_shape_flag[shape_flag - 1] = false;
                    switch (ir_arry_shape[index_shape].shape_type)
                    {
                        case (int)FormMain.SHAPE_TYPE.M_LINE:
                        case (int)FormMain.SHAPE_TYPE.M_LINES:
                            ir_l_flag[ir_arry_shape[index_shape].type_group_index - 1] = false;
                            break;
                        case (int)FormMain.SHAPE_TYPE.M_RECT:
                            ir_r_flag[ir_arry_shape[index_shape].type_group_index - 1] = false;
                            break;
                        case (int)FormMain.SHAPE_TYPE.M_ELIPSE:
                            ir_e_flag[ir_arry_shape[index_shape].type_group_index - 1] = false;
                            break;
                        case (int)FormMain.SHAPE_TYPE.M_POLYGON:
                            ir_p_flag[ir_arry_shape[index_shape].type_group_index - 1] = false;
                            break;
                    }

                    ir_is_draw_select = false;

                    for (int i = index_shape + 1; i < ir_arry_shape_len; i++)
                    {
                        ir_arry_shape[i - 1] = ir_arry_shape[i];
                        ir_arry_shape[i - 1].shape_index = i;

                        ir_arry_shape_video[i - 1] = ir_arry_shape_video[i];
                        ir_arry_shape_video[i - 1].shape_index = i;
                    }
                    ir_arry_shape_len--;

                    this.IrPlanControl(1, shape_flag, 0, 0);

                    ir_m_selected_num = 0;
                }
            }
            // Every path ends with the default cursor, including the early return at the top.
            pictureBox_display.Cursor = Cursors.Default;
        }

        private void shapeCancelSelect()
        {

            // This only acts when a shape is selected, that is, when the flag is nonzero. The
            // selected shape gets shape_is_draw back, and IrPlanControl(3, ...) is told the
            // selection is gone. ir_m_selected_num is zeroed first, so that call receives 0.
            if (ir_m_selected_num != 0)
            {
                ir_is_draw_select = false;
                for (int i = 0; i < ir_arry_shape_len; i++)
                {
                    if (ir_arry_shape[i].shape_flag == ir_m_selected_num)
                    {
                        ir_arry_shape[i].shape_is_draw = true;
                        break;
                    }
                }
                ir_m_selected_num = 0;
                this.IrPlanControl(3, ir_m_selected_num, 0, 0);

            }
        }
        private void labelCancelSelect()
        {
            //标签取消选择
            if (ir_is_select_lable && !this.pureLabelEdit1.Visible)
            {
                // ir_m_fancy_num_label is 1-based and 0 means no label, so this guard keeps the
                // lookup from reaching index -1. The outer check means a label stays selected
                // while pureLabelEdit1 is showing.
                if (ir_m_fancy_num_label > 0)
                {
                    ir_arry_lable[ir_m_fancy_num_label - 1].is_draw = true;
                }

                ir_is_select_lable = false;
                ir_m_fancy_num_label = 0;

            }
        }
        private void PointCancelSelect()
        {
            if (ir_is_select_point)
            {
                // The point selection is cleared and reported to IrPlanControl with code 3.
                // ir_m_select_num_point is zeroed first, so the call receives 0.
                ir_is_select_point = false;
                ir_m_fancy_num_point = 0;
                ir_m_select_num_point = 0;

                IrPlanControl(3, ir_m_select_num_point, 0, 0);
            }
           
        }
        private void ArrowCancelSelect()
        {
            // Only the selection state is reset here; no stored arrow's is_draw is changed.
            if (ir_is_select_arrow)
            {
                ir_is_select_arrow = false;
                ir_m_fancy_num_arrow = 0;
               
            }
        }
        /// <summary>
        /// Finishes the drawing in progress. Rectangles, ellipses and polylines are kept only with
        /// at least 2 points, and polygons only with at least 3. Any other case, or too few points,
        /// is dropped.
        /// </summary>
        private void DrawEnd()
        {
            // With no drawing mode active, the method returns before the button image, the mode
            // and the point count are reset.
            if (ir_cursor_code == FormMain.DRAW_CODE.None)
            {
                return;
            }
            //根据选择情况判断是否完成绘制
            switch (ir_cursor_code)
            {
                case FormMain.DRAW_CODE.Rect:
                case FormMain.DRAW_CODE.Ellipse:
                    // ir_m_show_point_len decides what is kept, not the preview's points_len.
                    // MouseMove writes the cursor point at index ir_m_show_point_len without
                    // raising that count.
                    if (ir_m_show_point_len >= 2)
                    {
                        AddShape(ir_draw_shape.shape_type, ir_draw_shape.shape_points, ir_m_show_point_len);
                    }
                    break;
                case FormMain.DRAW_CODE.Polygon:
                    if (ir_m_show_point_len >= 3)
                    {
                        AddShape(ir_draw_shape.shape_type, ir_draw_shape.shape_points, ir_m_show_point_len);
                    }
                    break;
                case FormMain.DRAW_CODE.Lines:
                    if (ir_m_show_point_len >= 2)
                    {
                        AddShape(ir_draw_shape.shape_type, ir_draw_shape.shape_points, ir_m_show_point_len);
                    }
                    break;
                // DRAW_CODE.Line and every other mode end here without adding a shape. The reset
                // below still runs.
                default:
                    break;
            }
            // The reset runs whether or not a shape was added, so an abandoned drawing also leaves
            // drawing mode and clears its point count.
            this.IrUpdateButImg(ir_down_code, FormMain.DOWN_CODE.None);
            ir_cursor_code = FormMain.DRAW_CODE.None;
            ir_m_show_point_len = 0;

            ir_is_draw = false;
        }

        /// <summary>
        /// 初始化播放视频的进度条
        /// </summary>
        public void ProgressBarInit(int val)
        {
            // A zero count hides the playback strip. Any other value shows the strip and restarts
            // the playback state.
            if (val == 0)
            {
                panel_videw_state.Visible = false;
                multidropSlideBarExt_video.Visible = false;
                label_video_time_start.Visible = false;
                label_video_time_end.Visible = false;
            }
            else
            {
                panel_videw_state.Visible = true;
                multidropSlideBarExt_video.Visible = true;
                label_video_time_start.Visible = true;
                label_video_time_end.Visible = true;

                // FormMain.videoTimeLen is used as seconds, so 3725 shows as 01:02:05. Only Hours,
                // Minutes and Seconds are printed, so the label covers lengths under 24 hours.
                currentVideoTime = 0;
                TimeSpan videoTimeLen = new TimeSpan(0, 0, FormMain.videoTimeLen);
                label_video_time_end.Text = videoTimeLen.Hours.ToString("00")
                    + ":" + videoTimeLen.Minutes.ToString("00")
                    + ":" + videoTimeLen.Seconds.ToString("00");
                // Playback is flagged as running, and the status panel turns green, the same
                // colour VideoState(true) sets.
                FormMain.is_videoPlay = true;
                panel_videw_state.BackColor = Color.Lime;//绿
                // The slider spans 0 to val. Its first item is moved back to 0 so a new video
                // starts at the beginning.
                multidropSlideBarExt_video.MaxValue = val;
                multidropSlideBarExt_video.MinValue = 0;
                multidropSlideBarExt_video.Items[0].UpdateValue(0);
            }

        }

        public void VideoState(bool bo)
        {
            // Only the status panel colour changes: true gives green, false gives red. The slider
            // and time labels are left as they are.
            if (bo)
                panel_videw_state.BackColor = Color.Lime;//绿
            else
                panel_videw_state.BackColor = Color.Red;//红
        }

        #region//绘图事件处理
        private void pictureBox_display_MouseMove(object sender, MouseEventArgs e)
        {
            // The live layer (pictureBox_display_Paint) follows the mouse also between frames.
            pictureBox_display.Invalidate();
            // While frames are being read and no drawing mode is active, hovering a band along the
            // bottom of panel_pic shows panel_video and skips all drawing handling for this move.
            // For example, with panel_pic at 800×600 and panel_video at 400×50, the band is X
            // 200–600 and Y 540–590. The panel is then placed at (200, 540), 10 px above the
            // bottom edge.
            if (FormMain.is_readFrame && ir_cursor_code == FormMain.DRAW_CODE.None)
            {
                int pic_x = panel_pic.Width / 2;
                int pic_y = panel_pic.Height;
                int panel_v_w = panel_video.Width / 2;

                if (e.Y > (pic_y - (panel_video.Height + 10)) &&
                    e.Y < (pic_y - 10) &&
                    e.X > (pic_x - panel_v_w) &&
                    e.X < (pic_x + panel_v_w))
                {
                    panel_video.Location = new Point(pic_x - panel_v_w, pic_y - (panel_video.Height + 10));
                    panel_video.Visible = true;
                    return;
                }
            }

            switch (ir_cursor_code)
            {
                case FormMain.DRAW_CODE.Point:     //点――在该区域内显示鼠标的实际位置坐标
                    // The pointer readout sits 10 px right of and below the cursor, in coordinates
                    // relative to the centred image. With the control 640 wide, the image 480 wide
                    // and the cursor at X 300, X becomes 300 + 10 - 80 = 230. The same formula is
                    // used for both orientations.
                    if (ir_is_zoom)
                    {
                        System.Drawing.Point target_point = e.Location;
                        if (irMatrixRawDataHeight > irMatrixRawDataWidth)
                        {
                            ir_point_temp_location.X = target_point.X + 10 - (int)((pictureBox_display.Width - imgShowWidth) / 2f);
                            ir_point_temp_location.Y = target_point.Y + 10 - (int)((pictureBox_display.Height - imgShowHeight) / 2f);
                        }
                        else
                        {
                            ir_point_temp_location.X = target_point.X + 10 - (int)((pictureBox_display.Width - imgShowWidth) / 2f);
                            ir_point_temp_location.Y = target_point.Y + 10 - (int)((pictureBox_display.Height - imgShowHeight) / 2f);
                        }
                    }
                    break;
                case FormMain.DRAW_CODE.Line:     //绘制线
                    // A line's end point follows the cursor. The offset parses as (Width -
                    // imgShowWidth) >> 1, because subtraction binds tighter than shift, so it
                    // gives the same half-margin as the /2f form: (640 - 480) >> 1 = 80.
                    if (ir_is_draw && !ir_draw_shape.shape_points[ir_m_show_point_len - 1].Equals(e.Location))
                    {
                        ir_draw_shape.shape_points[ir_m_show_point_len].X = e.X - (pictureBox_display.Width - imgShowWidth >> 1);
                        ir_draw_shape.shape_points[ir_m_show_point_len].Y = e.Y - (pictureBox_display.Height - imgShowHeight >> 1);

                        // points_len includes the preview point so that it gets drawn;
                        // ir_m_show_point_len is not changed here.
                        ir_draw_shape.points_len = ir_m_show_point_len + 1;
                    }
                    break;
                case FormMain.DRAW_CODE.Rect:     //绘制矩形
                case FormMain.DRAW_CODE.Ellipse:  //绘制椭圆
                    if (ir_is_zoom)
                    {
                        System.Drawing.Point target_point = e.Location;
                        if (irMatrixRawDataHeight > irMatrixRawDataWidth)
                        {
                            ir_point_temp_location.X = target_point.X + 10 - (int)((pictureBox_display.Width - imgShowWidth) / 2f);
                            ir_point_temp_location.Y = target_point.Y + 10 - (int)((pictureBox_display.Height - imgShowHeight) / 2f);
                        }
                        else
                        {
                            ir_point_temp_location.X = target_point.X + 10 - (int)((pictureBox_display.Width - imgShowWidth) / 2f);
                            ir_point_temp_location.Y = target_point.Y + 10 - (int)((pictureBox_display.Height - imgShowHeight) / 2f);
                        }
                    }
                    // The box is rebuilt from the mouse-down point and the cursor on every move,
                    // then normalised so point 0 is top-left and point 1 is bottom-right. Because
                    // each move starts again from m_MouseDownPoint, earlier swaps do not pile up.
                    // A press at (100, 50) with the cursor at (40, 90) gives (40, 50) and (100,
                    // 90). The swaps compare points 0 and 1, so they normalise the box only when
                    // the cursor point sits at index 1.
                    if (ir_is_draw)
                    {
                        ir_draw_shape.shape_points[ir_m_show_point_len].X = e.X - (pictureBox_display.Width - imgShowWidth >> 1);
                        ir_draw_shape.shape_points[ir_m_show_point_len].Y = e.Y - (pictureBox_display.Height - imgShowHeight >> 1);

                        var temp_point = new System.Drawing.Point(m_MouseDownPoint.X - (pictureBox_display.Width - imgShowWidth >> 1),
                            m_MouseDownPoint.Y - (pictureBox_display.Height - imgShowHeight >> 1));
                        ir_draw_shape.shape_points[0].X = temp_point.X;
                        ir_draw_shape.shape_points[0].Y = temp_point.Y;
                        int temp_data = 0;
                        if (ir_draw_shape.shape_points[0].X > ir_draw_shape.shape_points[1].X)
                        {
                            //交换数据
                            temp_data = ir_draw_shape.shape_points[0].X;
                            ir_draw_shape.shape_points[0].X = ir_draw_shape.shape_points[1].X;
                            ir_draw_shape.shape_points[1].X = temp_data;
                        }
                        if (ir_draw_shape.shape_points[0].Y > ir_draw_shape.shape_points[1].Y)
                        {
                            //交换数据
                            temp_data = ir_draw_shape.shape_points[0].Y;
                            ir_draw_shape.shape_points[0].Y = ir_draw_shape.shape_points[1].Y;
                            ir_draw_shape.shape_points[1].Y = temp_data;
                        }

                        ir_draw_shape.points_len = ir_m_show_point_len + 1;

                    }
                    break;
                case FormMain.DRAW_CODE.Lines:    //绘制曲线
                case FormMain.DRAW_CODE.Polygon:  //绘制多边形
                    if (ir_is_zoom)
                    {
                        System.Drawing.Point target_point = e.Location;
                        if (irMatrixRawDataHeight > irMatrixRawDataWidth)
                        {
                            ir_point_temp_location.X = target_point.X + 10 - (int)((pictureBox_display.Width - imgShowWidth) / 2f);
                            ir_point_temp_location.Y = target_point.Y + 10 - (int)((pictureBox_display.Height - imgShowHeight) / 2f);
                        }
                        else
                        {
                            ir_point_temp_location.X = target_point.X + 10 - (int)((pictureBox_display.Width - imgShowWidth) / 2f);
                            ir_point_temp_location.Y = target_point.Y + 10 - (int)((pictureBox_display.Height - imgShowHeight) / 2f);
                        }
                    }

                    // The next polyline or polygon vertex follows the cursor once at least one
                    // vertex exists; the zero check keeps the index - 1 lookup in range.
                    // points_len counts the preview point, so the open edge is drawn.
                    if (ir_is_draw && ir_m_show_point_len != 0 && !ir_draw_shape.shape_points[ir_m_show_point_len - 1].Equals(e.Location))
                    {

                        ir_draw_shape.shape_points[ir_m_show_point_len].X = e.X - (pictureBox_display.Width - imgShowWidth >> 1);
                        ir_draw_shape.shape_points[ir_m_show_point_len].Y = e.Y - (pictureBox_display.Height - imgShowHeight >> 1);

                        ir_draw_shape.points_len = ir_m_show_point_len + 1;
                    }
                    break;

                case FormMain.DRAW_CODE.Arrow:     //绘制箭头
                    if (ir_is_arrow_draw)
                    {
                        // Only the arrow's end follows the cursor, in image-relative coordinates;
                        // its start point is not changed here.
                        ir_select_arrow.end_point = 
                            new Point(e.X - (pictureBox_display.Width - imgShowWidth >> 1),
                            (e.Y - (pictureBox_display.Height - imgShowHeight >> 1)));
                        ir_select_arrow.is_draw = true;

                    }
                    break;

                //判断是否在图形内部
                case FormMain.DRAW_CODE.None:     //状态

                    // Over a stored item the pointer readout is hidden so it does not cover the
                    // item. M_isContain decides this from control coordinates.
                    if (M_isContain(e.Location))
                    {
                        ir_is_show_point_temp = false;
                    }
                    else
                    {
                        ir_is_show_point_temp = true;
                    }


                    // The readout is shown in point-temp or zoom mode. Its raw position comes from
                    // ShowToBit and is clamped to the data matrix, so a cursor in the margin
                    // reports the nearest edge pixel. With a width of 384, X -3 becomes 0 and X
                    // 400 becomes 383.
                    if ((ir_IsPointTemp || ir_is_zoom) && ir_is_show_point_temp)
                    {
                        System.Drawing.Point target_point = e.Location;
                        if (irMatrixRawDataHeight > irMatrixRawDataWidth)
                        {
                            ir_point_temp_location.X = target_point.X + 10 - (int)((pictureBox_display.Width - imgShowWidth) / 2f);
                            ir_point_temp_location.Y = target_point.Y + 10 - (int)((pictureBox_display.Height - imgShowHeight) / 2f);
                        }
                        else
                        {
                            ir_point_temp_location.X = target_point.X + 10 - (int)((pictureBox_display.Width - imgShowWidth) / 2f);
                            ir_point_temp_location.Y = target_point.Y + 10 - (int)((pictureBox_display.Height - imgShowHeight) / 2f);
                        }


                        ir_point_raw_location = ShowToBit(target_point);
                        if (ir_point_raw_location.X < 0)
                        {
                            ir_point_raw_location.X = 0;
                        }
                        if (ir_point_raw_location.X > irMatrixRawDataWidth - 1)
                        {
                            ir_point_raw_location.X = irMatrixRawDataWidth - 1;
                        }
                        if (ir_point_raw_location.Y < 0)
                        {
                            ir_point_raw_location.Y = 0;
                        }
                        if (ir_point_raw_location.Y > irMatrixRawDataHeight - 1)
                        {
                            ir_point_raw_location.Y = irMatrixRawDataHeight - 1;
                        }
                    }

                    break;

                case FormMain.DRAW_CODE.SelectShape://图像选择后移动
                    // A copy being placed is centred on the cursor. Each half size is rounded up
                    // by subtracting the floor half from the full span: a span of 11 has a floor
                    // half of 5, giving 11 - 5 = 6.
                    if (is_copy)
                    {
                        SHAPE_COM copyTempShape = ir_arry_shape[ir_m_fancy_num - 1];
                        System.Drawing.Point copy_max_p = rawMPointToPic(copyTempShape.max_p);
                        System.Drawing.Point copy_min_p = rawMPointToPic(copyTempShape.min_p);

                        int copy_half_w = (copy_max_p.X - copy_min_p.X) >> 1;
                        int copy_half_h = (copy_max_p.Y - copy_min_p.Y) >> 1;

                        copy_half_w = copy_max_p.X - copy_half_w - copy_min_p.X;
                        copy_half_h = copy_max_p.Y - copy_half_h - copy_min_p.Y;

                        m_MouseDownPoint_move = e.Location;

                        // The offset puts the right edge half a width past the cursor. With e.X
                        // 300, max X 111 and a half of 6, temp_x is 195, so the edge moves to 306
                        // and the centre to about 300.
                        int temp_x = e.X - copy_max_p.X + copy_half_w;
                        int temp_y = e.Y - copy_max_p.Y + copy_half_h;

                        System.Drawing.Point[] copyTempPoints_show = rawShapeToShow(copyTempShape.shape_points);

                        for (int i = 0; i < ir_draw_shape.points_len; i++)
                        {
                            ir_draw_shape.shape_points[i].X = copyTempPoints_show[i].X + temp_x;
                            ir_draw_shape.shape_points[i].Y = copyTempPoints_show[i].Y + temp_y;
                        }
                    }
                    else
                    {
                        // While the button is held after selecting, the shape follows the drag.
                        // ir_m_fancy_num is 1-based. Points are rebuilt each time from the stored
                        // shape plus the total offset from m_MouseDownPoint, so each move replaces
                        // the previous preview rather than adding to it.
                        if (ir_is_move_down)
                        {
                            m_MouseDownPoint_move = e.Location;

                            ir_is_move = true;
                            SHAPE_COM temp_shape = ir_arry_shape[ir_m_fancy_num - 1];

                            //获得原始坐标在显示坐标系的坐标数据
                            System.Drawing.Point[] temp_points_show = rawShapeToShow(temp_shape.shape_points);

                            //获得显示图像在显示矩阵中的原点坐标
                            int offset_source_x = pictureBox_display.Width - imgShowWidth >> 1;
                            int offset_source_y = pictureBox_display.Height - imgShowHeight >> 1;

                            //计算偏移量
                            int move_x = e.X - m_MouseDownPoint.X;
                            int move_y = e.Y - m_MouseDownPoint.Y;

                            System.Drawing.Point max_p = rawMPointToPic(ir_draw_shape.max_p);
                            System.Drawing.Point min_p = rawMPointToPic(ir_draw_shape.min_p);

                            // The offset is clamped so the bounding box taken from ir_draw_shape
                            // stays inside the image area. With a margin of 80, an image width of
                            // 480 and max X 540, a drag of 30 would reach 570, past 560. move_x
                            // then becomes 80 + 480 - 540 - 1 = 19, and the right edge lands at
                            // 559. Each axis clamps one side at most.
                            if (max_p.X + move_x > imgShowWidth + offset_source_x)
                            {
                                move_x = offset_source_x + imgShowWidth - max_p.X - 1;
                            }
                            else if (min_p.X + move_x < offset_source_x)
                            {
                                move_x = offset_source_x - min_p.X + 1;
                            }
                            if (max_p.Y + move_y > imgShowHeight + offset_source_y)
                            {
                                move_y = offset_source_y + imgShowHeight - max_p.Y - 1;
                            }
                            else if (min_p.Y + move_y < offset_source_y)
                            {
                                move_y = offset_source_y - min_p.Y + 1;
                            }

                            //移动图形
                            for (int i = 0; i < ir_draw_shape.points_len; i++)
                            {
                                ir_draw_shape.shape_points[i].X = temp_points_show[i].X + move_x;
                                ir_draw_shape.shape_points[i].Y = temp_points_show[i].Y + move_y;
                            }
                        }
                    }
                    break;

                case FormMain.DRAW_CODE.fancyShape://放大后的图像移动

                    // In zoomed hover mode the readout position still tracks the cursor, but the
                    // readout itself is hidden. M_isContain is called for its effects; its result
                    // is unused.
                    if (ir_is_zoom)
                    {
                        System.Drawing.Point target_point = e.Location;
                        if (irMatrixRawDataHeight > irMatrixRawDataWidth)
                        {
                            ir_point_temp_location.X = target_point.X + 10 - (int)((pictureBox_display.Width - imgShowWidth) / 2f);
                            ir_point_temp_location.Y = target_point.Y + 10 - (int)((pictureBox_display.Height - imgShowHeight) / 2f);
                        }
                        else
                        {
                            ir_point_temp_location.X = target_point.X + 10 - (int)((pictureBox_display.Width - imgShowWidth) / 2f);
                            ir_point_temp_location.Y = target_point.Y + 10 - (int)((pictureBox_display.Height - imgShowHeight) / 2f);
                        }
                    }
                    ir_is_show_point_temp = false;
                    M_isContain(e.Location);
                    break;

                case FormMain.DRAW_CODE.deleteShape:
                    // Only the hit test runs here; its result is not used.
                    M_isContain(e.Location);
                    break;

                case FormMain.DRAW_CODE.stretchShape:
                    // A stretch updates only while the button is held and the cursor is inside the
                    // image area; outside it, the preview keeps its last shape.
                    if (ir_is_stretch_down)
                    {
                        m_MouseDownPoint_move = e.Location;
                        ir_is_stretch = true;
                        //获得显示图像在显示矩阵中的原点坐标
                        int offset_source_x = pictureBox_display.Width - imgShowWidth >> 1;
                        int offset_source_y = pictureBox_display.Height - imgShowHeight >> 1;
                        if (e.X >= offset_source_x && e.X <= imgShowWidth + offset_source_x
                            && e.Y >= offset_source_y && e.Y <= imgShowHeight + offset_source_y
                            )
                        {
                            // Like a move, a stretch rebuilds the preview from the stored shape
                            // plus the total offset. Only the handle chosen by
                            // ir_stretch_point_index changes.
                            int move_x = e.X - m_MouseDownPoint.X;
                            int move_y = e.Y - m_MouseDownPoint.Y;

                            SHAPE_COM temp_shape = ir_arry_shape[SelectedShapeIndex()];

                            //获得原始坐标在显示坐标系的坐标数据
                            System.Drawing.Point[] temp_points_show = rawShapeToShow(temp_shape.shape_points);


                            //获得图像的绘制类型
                            int temp_shape_type = temp_shape.shape_type;
                            switch (temp_shape_type)
                            {
                                case (int)FormMain.SHAPE_TYPE.M_LINES://线类型的绘制
                                    temp_points_show[ir_stretch_point_index].X += move_x;
                                    temp_points_show[ir_stretch_point_index].Y += move_y;
                                    break;
                                // The rectangle handles run clockwise from the top-left corner,
                                // given point 0 top-left and point 1 bottom-right: 0 top-left, 1
                                // top edge, 2 top-right, 3 right edge, 4 bottom-right, 5 bottom
                                // edge, 6 bottom-left, 7 left edge. Edge handles move one
                                // coordinate only.
                                case (int)FormMain.SHAPE_TYPE.M_RECT://矩形类型的绘制
                                    switch (ir_stretch_point_index)
                                    {
                                        case 0:
                                            temp_points_show[0].X += move_x;
                                            temp_points_show[0].Y += move_y;
                                            break;
                                        case 1:
                                            temp_points_show[0].Y += move_y;
                                            break;
                                        case 2:
                                            temp_points_show[1].X += move_x;
                                            temp_points_show[0].Y += move_y;
                                            break;
                                        case 3:
                                            temp_points_show[1].X += move_x;
                                            break;
                                        case 4:
                                            temp_points_show[1].X += move_x;
                                            temp_points_show[1].Y += move_y;
                                            break;
                                        case 5:
                                            temp_points_show[1].Y += move_y;
                                            break;
                                        case 6:
                                            temp_points_show[0].X += move_x;
                                            temp_points_show[1].Y += move_y;
                                            break;
                                        case 7:
                                            temp_points_show[0].X += move_x;
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case (int)FormMain.SHAPE_TYPE.M_ELIPSE://椭圆类型的绘制
                                    // The ellipse handles are the four edge midpoints of its box:
                                    // 0 top, 1 right, 2 bottom, 3 left.
                                    switch (ir_stretch_point_index)
                                    {
                                        case 0:
                                            temp_points_show[0].Y += move_y;
                                            break;
                                        case 1:
                                            temp_points_show[1].X += move_x;
                                            break;
                                        case 2:
                                            temp_points_show[1].Y += move_y;
                                            break;
                                        case 3:
                                            temp_points_show[0].X += move_x;
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case (int)FormMain.SHAPE_TYPE.M_POLYGON://多边形类型的绘制
                                    temp_points_show[ir_stretch_point_index].X += move_x;
                                    temp_points_show[ir_stretch_point_index].Y += move_y;
                                    break;
                                // Other types, M_LINE among them, keep their stored points, and
                                // the preview is copied back unchanged.
                                default:
                                    break;
                            }
                            // Every preview point up to ir_draw_shape.points_len is replaced from
                            // the adjusted copy.
                            for (int i = 0; i < ir_draw_shape.points_len; i++)
                            {
                                ir_draw_shape.shape_points[i] = temp_points_show[i];
                            }
                        }
                    }
                    else
                    {
                        M_isContain(e.Location);
                    }
                    break;
                case FormMain.DRAW_CODE.SelsectLabel://选择标签
                    //移动
                    {
                        // A label drag is mapped back through the display's mirroring and rotation
                        // so the offset applies along unrotated image axes. The mirror flips come
                        // first, then the rotation. At 90 degrees a drag of (5, 0) becomes (0,
                        // -5); at 270 degrees it becomes (0, 5).
                        int move_x_label = e.X - m_MouseDownPoint.X;
                        int move_y_label = e.Y - m_MouseDownPoint.Y;

                        if (ir_isYRoll)
                        {
                            move_y_label = -move_y_label;
                        }
                        if (ir_isXRoll)
                        {
                            move_x_label = -move_x_label;
                        }
                        switch (ir_RotateAngle)
                        {
                            case 90:
                                {
                                    int temp = move_x_label;
                                    move_x_label = move_y_label;
                                    move_y_label = -temp;
                                    break;
                                }
                            case 180:
                                {
                                    move_x_label = -move_x_label;
                                    move_y_label = -move_y_label;
                                    break;
                                }
                            case 270:
                                {
                                    int temp = move_y_label;
                                    move_y_label = move_x_label;
                                    move_x_label = -temp;
                                    break;
                                }
                            default:
                                break;
                        }
                        // The stored position is taken to display coordinates, shifted, and
                        // brought back with ShowToBit into ir_select_label. The entry in
                        // ir_arry_lable is not changed here.
                        Point raw_label = rawMPointToPic(ir_arry_lable[ir_m_fancy_num_label - 1].point_location);

                        raw_label = ShowToBit(new Point(raw_label.X + move_x_label, raw_label.Y + move_y_label));
                        ir_select_label.point_location = raw_label;
                    }
                    break;

                case FormMain.DRAW_CODE.SelsectPoint://选择定点
                    if (ir_is_move_point_down)
                    {
                        // A fixed point follows the drag with the same mirror and rotation mapping
                        // used for labels. The count check keeps the 1-based index from reaching
                        // -1.
                        if (ir_m_fancy_num_point >= 1)
                        {
                            int move_x_1;
                            ir_is_move_point = true;

                            move_x_1 = e.X - m_MouseDownPoint.X;
                            int move_y_1 = e.Y - m_MouseDownPoint.Y;

                            if (ir_isYRoll)
                            {
                                move_y_1 = -move_y_1;
                            }
                            if (ir_isXRoll)
                            {
                                move_x_1 = -move_x_1;
                            }
                            switch (ir_RotateAngle)
                            {
                                case 90:
                                    {
                                        int temp = move_x_1;
                                        move_x_1 = move_y_1;
                                        move_y_1 = -temp;
                                        break;
                                    }
                                case 180:
                                    {
                                        move_x_1 = -move_x_1;
                                        move_y_1 = -move_y_1;
                                        break;
                                    }
                                case 270:
                                    {
                                        int temp = move_y_1;
                                        move_y_1 = move_x_1;
                                        move_x_1 = -temp;
                                        break;
                                    }
                                default:
                                    break;
                            }
                            // Only ir_select_point is updated; the entry in ir_arry_point keeps
                            // its position here.
                            Point raw_1 = rawMPointToPic(ir_arry_point[ir_m_fancy_num_point - 1].shape_points[0]);

                            raw_1 = ShowToBit(new Point(raw_1.X + move_x_1, raw_1.Y + move_y_1));
                            ir_select_point.X = raw_1.X;
                            ir_select_point.Y = raw_1.Y;
                        }
                    }
                    else
                    {
                        M_isContain(e.Location);
                    }
                    break;
                case FormMain.DRAW_CODE.SelsectArrow://选择箭头
                    if (ir_is_move_arrow_down)
                    {
                        // While an arrow is dragged, both ends move by the same mapped offset, so
                        // its direction and length in display coordinates are kept.
                        ir_is_move_arrow = true;

                        int move_x_1 = e.X - m_MouseDownPoint.X;
                        int move_y_1 = e.Y - m_MouseDownPoint.Y;

                        if (ir_isYRoll)
                        {
                            move_y_1 = -move_y_1;
                        }
                        if (ir_isXRoll)
                        {
                            move_x_1 = -move_x_1;
                        }
                        switch (ir_RotateAngle)
                        {
                            case 90:
                                {
                                    int temp = move_x_1;
                                    move_x_1 = move_y_1;
                                    move_y_1 = -temp;
                                    break;
                                }
                            case 180:
                                {
                                    move_x_1 = -move_x_1;
                                    move_y_1 = -move_y_1;
                                    break;
                                }
                            case 270:
                                {
                                    int temp = move_y_1;
                                    move_y_1 = move_x_1;
                                    move_x_1 = -temp;
                                    break;
                                }
                            default:
                                break;
                        }
                        Point raw_1 = rawMPointToPic(ir_arry_arrow[ir_m_fancy_num_arrow - 1].start_point);

                        raw_1 = ShowToBit(new Point(raw_1.X + move_x_1, raw_1.Y + move_y_1));

                        Point raw_2 = rawMPointToPic(ir_arry_arrow[ir_m_fancy_num_arrow - 1].end_point);

                        raw_2 = ShowToBit(new Point(raw_2.X + move_x_1, raw_2.Y + move_y_1));
                        // The stored arrow is hidden and the shifted copy in ir_select_arrow is
                        // drawn instead, so the arrow does not appear twice during the drag.
                        ir_arry_arrow[ir_m_fancy_num_arrow - 1].is_draw = false;
                        ir_select_arrow.start_point = raw_1;
                        ir_select_arrow.end_point = raw_2;
                        ir_select_arrow.is_draw = true;
                    }
                    else
                    {
                        M_isContain(e.Location);
                    }
                    break;

                case FormMain.DRAW_CODE.fancyLabel://放大后的标签移动
                case FormMain.DRAW_CODE.deleteLabel:

                case FormMain.DRAW_CODE.fancyPoint://放大后的定点移动
                case FormMain.DRAW_CODE.deletePoint:
                case FormMain.DRAW_CODE.fancyArrow://放大后的箭头移动
                case FormMain.DRAW_CODE.deleteArrow:
                    // In these hover and delete modes, only the hit test runs.
                    M_isContain(e.Location);
                    break;
                // Label mode and unlisted codes do nothing on a move beyond the invalidate at the
                // top.
                case FormMain.DRAW_CODE.Label:
                default:
                    break;
            }
        }
        #endregion
    }
}
