using System;
using System.Runtime.InteropServices;
using itracker2;

namespace itracker
{
    /// <summary>
    /// The calls this window makes into the card's driver library (the one tune declares; the
    /// functions both windows call take the same parameters, but for fnStoreUserDefineData's
    /// name) and user32's FindWindow.
    /// </summary>
    public partial class Window1
    {
        [DllImport(tune.DriverDll)]
        private static extern uint VGA_GetCardNum();

        [DllImport(tune.DriverDll)]
        private static extern bool VGA_GetProfileSetting(ref VGAProfileSetting stSetting, ushort device);

        [DllImport(tune.DriverDll)]
        private static extern bool VGA_GetCurAllData(ref CARD_ALL_DATA stData, ushort device);

        /// <summary>
        /// Applies the profile of one mode bit.
        /// </summary>
        [DllImport(tune.DriverDll)]
        private static extern bool VGA_SetProfile(uint mode);

        [DllImport(tune.DriverDll)]
        private static extern bool fnGetBRIVERIADefinedOpLimit(ref VGAOPINFO stInfo, ushort device);

        [DllImport(tune.DriverDll)]
        private static extern bool fnGetMaxPowerPhase(uint domain, ref uint phases, ushort device);

        [DllImport(tune.DriverDll)]
        private static extern uint fnGetFanNum(ushort device);

        [DllImport(tune.DriverDll)]
        private static extern bool fnGetUserDefineData(uint slot, ref byte name, ref uint fanMode, ref uint manual, ref DEFINE_TEMPERATURE_FAN stFan, uint device);

        /// <summary>
        /// This window passes the name as 8-bit text and reads it back as such.
        /// </summary>
        [DllImport(tune.DriverDll)]
        private static extern bool fnStoreUserDefineData(uint slot, string name, out VGAClock_Mode stClock, uint fanMode, uint manual, out DEFINE_TEMPERATURE_FAN stFan, uint device);

        [DllImport(tune.DriverDll)]
        private static extern uint fnGetVenderID(uint device);

        [DllImport(tune.DriverDll)]
        private static extern bool fnGetModelName(ref byte name, uint device);

        [DllImport(tune.DriverDll)]
        private static extern uint fnGetRegularRootData();

        [DllImport(tune.DriverDll)]
        private static extern bool fnSetRegularRootData(uint value);

        [DllImport(tune.DriverDll)]
        private static extern bool fnGetConfigSetting(ref Config_Setting stSetting, uint device);

        [DllImport(tune.DriverDll)]
        private static extern bool fnStoreConfigSetting(Config_Setting stSetting, uint device);

        [DllImport(tune.DriverDll)]
        private static extern bool fnIsIn3D();

        /// <summary>
        /// The driver's polling period in seconds.
        /// </summary>
        [DllImport(tune.DriverDll)]
        private static extern bool fnSetMonitorTimer(ushort seconds);

        [DllImport(tune.DriverDll)]
        private static extern bool fnInitial_Vender_DLL();

        [DllImport(tune.DriverDll)]
        private static extern bool fnResetIC(uint device);

        [DllImport(tune.DriverDll)]
        private static extern bool fnTimerStart();

        [DllImport(tune.DriverDll)]
        private static extern bool fnTimerStop();

        [DllImport(tune.DriverDll)]
        private static extern bool fnTimerReStart();

        [DllImport("user32.dll")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
    }
}
