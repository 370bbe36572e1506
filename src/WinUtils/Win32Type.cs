using System;
using System.Runtime.InteropServices;

namespace WinUtils
{
    /// <summary>
    /// Field order and sequential layout must match the native accent structure that Data points
    /// to.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct AccentPolicy
    {
        public AccentState AccentState;
        public int AccentFlags;
        public int GradientColor;
        public int AnimationId;
    }

    public enum AccentState
    {
        ACCENT_DISABLED = 0,
        ACCENT_ENABLE_GRADIENT = 1,
        ACCENT_ENABLE_TRANSPARENTGRADIENT = 2,
        ACCENT_ENABLE_BLURBEHIND = 3,
        ACCENT_INVALID_STATE = 4
    }

    /// <summary>
    /// 窗口作曲的属性
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct WindowCompositionAttributeData
    {
        /// <summary>
        /// Data must point to an AccentPolicy in unmanaged memory and SizeOfData must give its
        /// size: four 4-byte fields, so 16.
        /// </summary>
        public WindowCompositionAttribute Attribute;
        public IntPtr Data;
        public int SizeOfData;
    }
    /// <summary>
    /// 控件可以自定义的属性
    /// </summary>
    public enum WindowCompositionAttribute
    {
        WCA_ACCENT_POLICY = 19
    }
    /// <summary>
    /// 定位信息
    /// </summary>
    public struct RECT
    {
        /// <summary>
        /// There is no StructLayout attribute, but C# structs default to sequential layout; keep
        /// the left, top, right, bottom order.
        /// </summary>
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    /// <summary>
    /// 系统信息
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SYSTEM_INFO
    {
        /// <summary>
        /// With Pack = 1 no padding is inserted. The fields need none when PROCESSOR_ARCHITECTURE
        /// is 2 bytes, giving 36 bytes in a 32-bit process and 48 in a 64-bit one.
        /// </summary>
        public PROCESSOR_ARCHITECTURE wProcessorArchitecture;
        /// <summary>
        /// Private but required: it fills the two bytes that put dwPageSize at offset 4.
        /// </summary>
        private short wReserved;
        public int dwPageSize;
        public IntPtr lpMinimumApplicationAddress;
        public IntPtr lpMaximumApplicationAddress;
        /// <summary>
        /// Pointer-sized, so the mask is 32 bits in a 32-bit process and 64 in a 64-bit one.
        /// </summary>
        public IntPtr dwActiveProcessorMask;
        public int dwNumberOfProcessors;
        public int dwProcessorType;
        public int dwAllocationGranularity;
        public short wProcessorLevel;
        public short wProcessorRevision;
    }
    /// <summary>
    /// Each value is one bit, so buttons combine with |: OK | Cancel gives 0x0009.
    /// </summary>
    [Flags]
    public enum TASKDIALOG_COMMON_BUTTON_FLAGS
    {
        /// <summary>
        /// Selects the common button OK.
        /// Pressing this button will make the call to TaskDialogIndirect return the predefined return value IDOK.
        /// </summary>
        TDCBF_OK_BUTTON = 0x0001,
        /// <summary>
        /// Selects the common button Yes.
        /// Pressing this button will make the call to TaskDialogIndirect return the predefined return value IDYES.
        /// </summary>
        TDCBF_YES_BUTTON = 0x0002,
        /// <summary>
        /// Selects the common button No.
        /// Pressing this button will make the call to TaskDialogIndirect return the predefined return value IDNO.
        /// </summary>
        TDCBF_NO_BUTTON = 0x0004,
        /// <summary>
        /// Selects the common button Cancel.
        /// Pressing this button will make the call to TaskDialogIndirect return the predefined return value IDCANCEL.
        /// </summary>
        TDCBF_CANCEL_BUTTON = 0x0008,
        /// <summary>
        /// Selects the common button Retry.
        /// Pressing this button will make the call to TaskDialogIndirect return the predefined return value IDRETRY.
        /// </summary>
        TDCBF_RETRY_BUTTON = 0x0010,
        /// <summary>
        /// Selects the common button Close.
        /// Pressing this button will make the call to TaskDialogIndirect return the predefined return value IDCLOSE.
        /// </summary>
        TDCBF_CLOSE_BUTTON = 0x0020
    }
    /// <summary>
    /// Starts at 1; 0, the default of this enum, names no state.
    /// </summary>
    public enum TaskDialogProgressBarState : int
    {
        /// <summary>
        /// Normal.  
        /// </summary>
        PBST_NORMAL = 0x0001,
        /// <summary>
        /// Error. Used to denote an error condition. The progress bar enters a red error state rendering a determinate state.
        /// </summary>
        PBST_ERROR = 0x0002,
        /// <summary>
        /// Paused.  Used to denote an paused condition. The progress bar enters a yellow paused state rendering a determinate state.
        /// </summary>
        PBST_PAUSED = 0x0003
    }
    /// <summary>
    /// Single values counting down from 65535, not bit flags; never combine them with |.
    /// </summary>
    public enum TASKDIALOG_ICON
    {
        //
        // Summary:
        //     Warning icon, similar to MessageBoxIcon.Warning in WinForms.
        TD_WARNING_ICON = 65535,

        //
        // Summary:
        //     Error icon, similar to MessageBoxIcon.Error in WinForms.
        TD_ERROR_ICON = 65534,

        //
        // Summary:
        //     Information icon, similar to MessageBoxIcon.Information in WinForms.
        TD_INFORMATION_ICON = 65533,

        //
        // Summary:
        //     Generic shield icon. Since Windows Vista, it's an UAC shield icon. Typically
        //     used to show UAC prompt.
        TD_SHIELD_ICON = 65532,

        //
        // Summary:
        //     Blue shield security icon.
        SecurityShieldBlue = 65531,

        //
        // Summary:
        //     Warning security icon.
        SecurityWarning = 65530,

        //
        // Summary:
        //     Error security icon.
        SecurityError = 65529,

        //
        // Summary:
        //     Success security icon.
        SecuritySuccess = 65528,

        //
        // Summary:
        //     Gray shield security icon.
        SecurityShieldGray = 65527
    }
    /// <summary>
    /// Unsigned to match the notification argument of TDCallback.
    /// </summary>
    public enum TASKDIALOG_NOTIFICATIONS : uint
    {
        /// <summary>
        /// Task dialog has been created, but not yet displayed.
        /// </summary>
        TDN_CREATED = 0,
        /// <summary>
        /// The page has been redirected to a new URL.
        /// </summary>
        TDN_NAVIGATED = 1,
        /// <summary>
        /// A command button has been clicked.
        /// </summary>
        TDN_BUTTON_CLICKED = 2,
        /// <summary>
        /// A hyperlink has been clicked. 
        /// </summary>
        TDN_HYPERLINK_CLICKED = 3,
        /// <summary>
        /// Called every 200 milliseconds from the time that the dialog is initialized until it is destroyed.
        /// </summary>
        TDN_TIMER = 4,
        /// <summary>
        /// The task dialog is about to be closed.
        /// </summary>
        TDN_DESTROYED = 5,
        /// <summary>
        /// A radio button has been clicked.
        /// </summary>
        TDN_RADIO_BUTTON_CLICKED = 6,
        /// <summary>
        /// The dialog's constructor and WM_INITDIALOG method have completed.
        /// </summary>
        TDN_DIALOG_CONSTRUCTED = 7,
        /// <summary>
        /// The verification check box has been clicked.
        /// </summary>
        TDN_VERIFICATION_CLICKED = 8,
        /// <summary>
        /// The user has pressed "F1".
        /// </summary>
        TDN_HELP = 9,
        /// <summary>
        /// An expand/collapse button has been clicked.
        /// </summary>
        TDN_EXPANDO_BUTTON_CLICKED = 10
    }

    /// <summary>
    /// A delegate of this type passed to native code must stay referenced until the dialog closes,
    /// or the garbage collector can reclaim it while native code still calls it.
    /// </summary>
    public delegate int TDCallback(IntPtr hwnd, TASKDIALOG_NOTIFICATIONS uNotification, IntPtr wParam, IntPtr lParam, IntPtr dwRefData);

    /// <summary>
    /// 处理器架构 (wProcessorArchitecture), 2 bytes.
    /// </summary>
    public enum PROCESSOR_ARCHITECTURE : ushort
    {
        Intel = 0, Arm = 5, IA64 = 6, Amd64 = 9, Unknown = 0xFFFF
    }

    /// <summary>
    /// 窗口边框 (WM_SIZING edges), added to SC_SIZE 0xF000.
    /// </summary>
    public enum WMSZ
    {
        LEFT = 1, RIGHT, TOP, TOPLEFT, TOPRIGHT, BOTTOM, BOTTOMLEFT, BOTTOMRIGHT
    }

}
