using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace itracker2
{
    /// <summary>
    /// The main window's state that its other parts share: child windows, timers, the texts read
    /// from the language dictionary, the card count and the current selections.
    /// </summary>
    public partial class tune : Window
    {
        private const int WM_HOTKEY = 0x0312;

        /// <summary>
        /// The one main window, for the static hotkey hook and the worker threads.
        /// </summary>
        private static tune s_Tune;

        internal monitor MonitorWindow;
        private System.Windows.Forms.NotifyIcon m_notifyIcon;
        private System.Threading.Thread BurnVBIOS;
        private DispatcherTimer DTimer;
        private DispatcherTimer DTimer_Profile;
        private DispatcherTimer DTimer_Profile_UI;
        private Point BeforePoint;

        private string SManualMode;
        private string STempMode;
        private string SSetFanSpeed;
        private string SAutoMode;
        private string SAuto;
        private string SSetTemp;
        private string STemp;
        private string SFan;
        private string SMain;
        private string SSub;
        private string SManual;
        private string STune;
        private string SDetail;
        private string SModeDetail;
        private string SEnable;
        private string SDisable;
        private string SIT2_Runging;
        private string SNotFind;
        private string SSystemReboot;
        private string SFunctionFail;
        private string SInstallAdobeReader;

        /// <summary>
        /// Cards the driver reports; the monitor window reads these and the log folder.
        /// </summary>
        public uint uChipsNum;
        public uint uTotalCardNum;
        public string sLogPath;

        /// <summary>
        /// The applied profile's mode bit (DataDefine), or DataDefine.TEMP_MODE while trying out.
        /// </summary>
        private long lSelected;
        private long tmpUIColor;
        private bool tmp_JustShowMW;
        private bool tmp_KeepSettingAboutReboot;
        private bool bSupportMemoryTiming;
        private bool bSetProfileAction;
        private bool bIsSafeModeWriteVBIOS;
        private bool bMonitorHasEnable;
        private bool bWMEnable;
        private bool bWindowSticky;
        private bool bIsXP64;
        private bool b_suspend;
        private bool b_MonitorTimerEnable;
        private bool bfind;
        private bool bmousedown;
        private bool bChangeShowFanNu;
        private bool uInitalfail;
        private double dFanMValue;
        private int iSelectFan;
        private int iSelectFan_Detail;
        private uint iSelect_UserDefined;
        private int itmpSelect_UserDefine;
        private long lSelectFanMode;
        private Key hotkeyVk;
        private uint gSelectDeviceNum;
        private uint gSelectDeviceforAbout;
        private uint uDetail_Select;
        private uint uSelectedItem;

        private static bool IsAdmin()
        {
            return new System.Security.Principal.WindowsPrincipal(System.Security.Principal.WindowsIdentity.GetCurrent())
                .IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
        }
    }
}
