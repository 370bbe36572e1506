/*
 * Binds four entry points of the native ExternalDevicesG2 library as static extern methods with
 * the cdecl calling convention. DevOpen and DevClose take no arguments, GetCurrent and GetVoltage
 * pass a float by reference, and all four return the native int result.
 */
using System.Runtime.InteropServices;

namespace LormeVel {
    public class DevControl {
        public const string DllName = "ExternalDevicesG2";

        [DllImport(DllName, EntryPoint = "DevOpen",
            CallingConvention = CallingConvention.Cdecl)]//将DLL中的API添加到工程中
        public static extern int DevOpen();

        [DllImport(DllName, EntryPoint = "DevClose",
            CallingConvention = CallingConvention.Cdecl)]
        public static extern int DevClose();

        [DllImport(DllName, EntryPoint = "GetCurrent",
            CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetCurrent(ref float A_data);

        [DllImport(DllName, EntryPoint = "GetVoltage",
            CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetVoltage(ref float V_data);
    }
}
