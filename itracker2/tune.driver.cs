using System;
using System.Runtime.InteropServices;

namespace itracker2
{
    /// <summary>
    /// The card's driver library and the Win32 calls the window makes. Device numbers count the
    /// cards from 0. Names and the log path travel as UTF-16 bytes, model and BIOS texts and
    /// hotkeys as 8-bit text; a buffer goes by reference to its first byte. The driver's bools go
    /// both ways as 4-byte BOOLs.
    /// </summary>
    public partial class tune
    {
        public const string DriverDll = "VGADriver.dll";

        [DllImport(DriverDll)]
        public static extern uint VGA_GetCardNum();

        [DllImport(DriverDll)]
        public static extern uint VGA_GetTotalCardNum();

        [DllImport(DriverDll)]
        public static extern bool VGA_GetProfileSetting(ref VGAProfileSetting stSetting, ushort device);

        /// <summary>
        /// Applies the profile of one mode bit (DataDefine), or DataDefine.TEMP_MODE for the
        /// values last given to fnStoreTempUserDefineData.
        /// </summary>
        [DllImport(DriverDll)]
        public static extern bool VGA_SetProfile_2(uint mode);

        [DllImport(DriverDll)]
        public static extern bool VGA_ReflashData();

        [DllImport(DriverDll)]
        public static extern bool VGA_GetCurAllData(ref CARD_ALL_DATA stData, ushort device);

        [DllImport(DriverDll)]
        public static extern bool VGA_GetMonitorSetting(ref VGAMonitorData stData);

        [DllImport(DriverDll)]
        public static extern bool VGA_StoreMonitorSetting(VGAMonitorData stData);

        [DllImport(DriverDll)]
        public static extern bool fnGetBRIVERIADefinedOpLimit(ref VGAOPINFO stInfo, ushort device);

        /// <summary>
        /// Domain 0 is the GPU, 1 the memory.
        /// </summary>
        [DllImport(DriverDll)]
        public static extern bool fnGetMaxPowerPhase(uint domain, ref uint phases, ushort device);

        [DllImport(DriverDll)]
        public static extern bool CheckFunctionSupport(ref FUNCTION_SUPPORT stSupport, ushort device);

        [DllImport(DriverDll)]
        public static extern uint fnGetFanNum(ushort device);

        /// <summary>
        /// Slot is user profile * 3 + fan; name is a 64-byte buffer.
        /// </summary>
        [DllImport(DriverDll)]
        public static extern bool fnGetUserDefineData(uint slot, ref byte name, ref uint fanMode, ref uint manual, ref DEFINE_TEMPERATURE_FAN stFan, uint device);

        /// <summary>
        /// Slot 0 to 7 in the order Optimized, Gaming, PowerSaving, Default, User1 to User4;
        /// text is a 32-byte buffer.
        /// </summary>
        [DllImport(DriverDll)]
        public static extern bool fnGetHotKey(ref byte text, uint slot);

        [DllImport(DriverDll)]
        public static extern bool fnStoreHotKey(string text, uint slot);

        [DllImport(DriverDll)]
        public static extern bool fnStoreUserName(ref byte name, uint user);

        /// <summary>
        /// The clocks go in as their suffix 1 and 2 groups (the 2D and 3D levels).
        /// </summary>
        [DllImport(DriverDll)]
        public static extern bool fnStoreUserDefineData(uint slot, ref byte name, out VGAClock_Mode stClock, uint fanMode, uint manual, out DEFINE_TEMPERATURE_FAN stFan, uint device);

        /// <summary>
        /// Slot is 12 + fan: the values being tried out, applied with DataDefine.TEMP_MODE.
        /// </summary>
        [DllImport(DriverDll)]
        public static extern bool fnStoreTempUserDefineData(uint slot, out VGAClock_Mode stClock, uint fanMode, uint manual, out DEFINE_TEMPERATURE_FAN stFan, uint device);

        /// <summary>
        /// Fills uint[16, 4]: per timing its value, lowest and highest count.
        /// </summary>
        [DllImport(DriverDll)]
        public static extern bool fnGetMemoryTimingArgs(ref uint args, uint device);

        /// <summary>
        /// Fills uint[3, 16]: three predefined timing sets.
        /// </summary>
        [DllImport(DriverDll)]
        public static extern bool fnGetPredefineMemoryTimingArgs(ref uint args, uint device);

        /// <summary>
        /// Fills uint[4, 16]: the timings stored for user profiles 1 to 4.
        /// </summary>
        [DllImport(DriverDll)]
        public static extern bool fnGetUserdefineMemoryTimingArgs(ref uint args, uint device);

        /// <summary>
        /// Page 0 applies the 14 timings, pages 1 to 4 store them for user profiles 1 to 4.
        /// </summary>
        [DllImport(DriverDll)]
        public static extern bool fnSetMemoryTimingArgs(ref uint values, uint page, uint device);

        [DllImport(DriverDll)]
        public static extern uint fnGetMemoryTimingValue(uint table, uint index);

        /// <summary>
        /// Rail 1 is the GPU, 2 the memory.
        /// </summary>
        [DllImport(DriverDll)]
        public static extern uint fnGetVoltageRegisterValue(uint rail, uint mV);

        [DllImport(DriverDll)]
        public static extern bool fnGetSettingData(ref iTracker2_Setting stSetting);

        [DllImport(DriverDll)]
        public static extern bool fnStoreSettingData(iTracker2_Setting stSetting);

        [DllImport(DriverDll)]
        public static extern uint fnGetRegularRootData();

        [DllImport(DriverDll)]
        public static extern bool fnSetRegularRootData(uint value);

        [DllImport(DriverDll)]
        public static extern bool fnGetModelName(ref byte name, uint device);

        [DllImport(DriverDll)]
        public static extern bool fnGetCardBIOSData_2(ref uint pId, ref uint sId, ref uint memoryMB, ref byte chipName, ref byte unifer, ref byte driverVersion, ref byte biosVersion, ref byte buildDate, ref uint busType, ref uint busWidth, ref uint curLinkSpeed, ref uint maxLinkSpeed, uint device);

        [DllImport(DriverDll)]
        public static extern uint fnGetVenderID(uint device);

        [DllImport(DriverDll)]
        public static extern uint fnGetSSID(uint device);

        [DllImport(DriverDll)]
        public static extern bool fnIsSupportVDDCI(uint device);

        [DllImport(DriverDll)]
        public static extern bool fnIsMultiAdapter();

        [DllImport(DriverDll)]
        public static extern bool fnIsSupportDualBIOS(uint device);

        [DllImport(DriverDll)]
        public static extern bool fnIsSupportSWDualBIOS(uint device);

        [DllImport(DriverDll)]
        public static extern bool fnIsInSafeBIOSMode(uint device);

        [DllImport(DriverDll)]
        public static extern bool fnChangeBIOSMode(uint mode, uint device);

        [DllImport(DriverDll)]
        public static extern bool fnResetGPIOtoDefualt(uint device);

        [DllImport(DriverDll)]
        public static extern bool fnStoreDataforReboot(uint mode);

        [DllImport(DriverDll)]
        public static extern bool fnResetIC(uint device);

        [DllImport(DriverDll)]
        public static extern bool fnTimerStart();

        [DllImport(DriverDll)]
        public static extern bool fnTimerStop();

        [DllImport(DriverDll)]
        public static extern bool fnTimerReStart();

        [DllImport(DriverDll)]
        public static extern bool fnEnableMultiLevel(bool enable);

        /// <summary>
        /// path is a 512-byte buffer.
        /// </summary>
        [DllImport(DriverDll)]
        public static extern bool fnGetLogPath(ref byte path);

        [DllImport(DriverDll)]
        public static extern bool fnStoreLogPath(ref byte path);

        [DllImport(DriverDll)]
        public static extern bool SetMonitorItem(FUNCTION_SUPPORT items, uint device);

        /// <summary>
        /// The BIOS tool: "-b file" dumps the image, "file -A" flashes one, "-9" resets. argv[0]
        /// is the program's name. 0 means success.
        /// </summary>
        [DllImport(DriverDll)]
        public static extern int APP(int argc, string[] argv);

        [DllImport("user32.dll")]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll")]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool IsWow64Process(IntPtr hProcess, out bool wow64Process);

        /// <summary>
        /// Takes and returns a 1-byte BOOLEAN.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool Wow64EnableWow64FsRedirection([MarshalAs(UnmanagedType.U1)] bool enable);
    }
}
