using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Microsoft.Win32;
using itracker2;

namespace itracker
{
    /// <summary>
    /// The profile modes (the mode bits of DataDefine), the Information boards (DataDefine_Info)
    /// and the Configuration boards (DataDefine_Config) that the menu buttons select.
    /// </summary>
    public enum PSET : long
    {
        OptimuMode = DataDefine.OPTIMIZED_MODE,
        GamerMode = DataDefine.GAMING_MODE,
        StandardMode = DataDefine.DEFAULTED_MODE,
        PowerMode = DataDefine.POWERSAVING_MODE,
        User1Mode = DataDefine.USERDEFINED1_MODE,
        User2Mode = DataDefine.USERDEFINED2_MODE,
        User3Mode = DataDefine.USERDEFINED3_MODE,
        GPU = DataDefine_Info.GPU_MODE,
        Memory = DataDefine_Info.MEMORY_MODE,
        System = DataDefine_Info.SYSTEM_MODE,
        UserDefined = DataDefine_Info.UserDefine_MODE,
        Setting = DataDefine_Config.SETTING_MODE,
        Warning = DataDefine_Config.WARN_MODE,
        About = DataDefine_Config.ABOUT_MODE
    }

    /// <summary>
    /// The window's three pages, in the order of lPageSelected.
    /// </summary>
    public enum PAGE
    {
        Profile,
        Information,
        Configuration
    }

    public sealed class FanControlItem
    {
        /// <summary>
        /// The profile shown, as its mode bit (DataDefine).
        /// </summary>
        public enum Fan_Mode_Choose : long
        {
            Optimized = DataDefine.OPTIMIZED_MODE,
            Gaming = DataDefine.GAMING_MODE,
            Default = DataDefine.DEFAULTED_MODE,
            PowerSaving = DataDefine.POWERSAVING_MODE,
            UserDefined1 = DataDefine.USERDEFINED1_MODE,
            UserDefined2 = DataDefine.USERDEFINED2_MODE,
            UserDefined3 = DataDefine.USERDEFINED3_MODE
        }
    }

    public sealed class InformationData
    {
        /// <summary>
        /// Offsets of one level's five entries in a profile setting (VGADefaultProfileElements).
        /// </summary>
        public enum BasicSettingData
        {
            GPU_Clock = (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_GPUCLOCK,
            Memory_Clock = (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_MEMORYCLOCK,
            Shader_Clock = (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_SHADERCLOCK,
            VDCC = (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_VALTAGE,
            VDDC = (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_MVALTAGE
        }
    }

    /// <summary>
    /// The window's state that its other parts share, its Closed handler, the fan arrows of the
    /// two profile boards and the About page.
    /// </summary>
    public partial class Window1 : Window
    {
        // slider drag and step buttons
        private double dFanMValue;
        private Button btRepSlider;
        private Point BeforePoint;
        private bool bFanM_add;
        private int iFanM_raptime;

        // profile applied (mode bit), profile shown, page and boards selected
        private long lSelected;
        private long lShowData;
        private long lPageSelected;
        private long lInofSelected;
        private long lConfigSelected;

        // cards and fans
        private uint gSelectDeviceNum;
        private uint gSelectDeviceforAbout;
        private uint uChipsNum;
        private uint uTmpSelectFanum;
        private uint uTmpShowFannum;

        // user-defined profiles
        private int iSelect_UserDefined;
        private int itmpSelect_UserDefine;
        private int iBeginItem;
        private bool bProfileEnableUserDefine;
        private bool bProfileSettingShow;

        private DispatcherTimer DTimer;
        private System.Windows.Forms.NotifyIcon m_notifyIcon;
        private WindowState m_storedWindowState;

        // menu icon sweep (calculate)
        private bool bounds;
        private double trend;

        // timer tick, start and exit
        private bool brun;
        private uint utimer;
        private bool bfind;
        private bool b_suspend;
        private bool bexit;
        private bool bIsXP64;
        private bool uInitalfail;

        // readings out of their warning range
        private bool g_Alerm_Voltage_VCore;
        private bool g_Alerm_Voltage_FBVDDQ;
        private bool g_Alerm_Voltage_PCIE;
        private bool g_Alerm_Voltage_VCC;
        private bool g_Alerm_Temperature_GPU;
        private bool g_Alerm_Temperature_Memory;
        private bool g_Alerm_FanSpeed_GPU;

        /// <summary>
        /// The window's Closed: lets go of the events the constructor and OnLoaded hooked, which
        /// would otherwise keep calling into the closed window, and takes the tray icon away.
        /// </summary>
        private void OnExited(object sender, EventArgs e)
        {
            CompositionTarget.Rendering -= calculate;
            SystemEvents.DisplaySettingsChanged -= displaySettingsChanged;
            SystemEvents.PowerModeChanged -= powerModeChanged;
            SystemEvents.SessionEnding -= OnSessionEnding;
            // A start that failed before OnLoaded made the icon has none.
            if (m_notifyIcon != null)
                m_notifyIcon.Dispose();
        }

        /// <summary>
        /// The user-defined board's arrows: arrow_down steps to the next fan, arrow_up back, and
        /// the board is redrawn from the edited values of that fan. Called from code, it goes
        /// back to fan 0 (Main) and leaves the drawing to the caller.
        /// </summary>
        private void OnSelectDifferentFan(object sender, RoutedEventArgs e)
        {
            uTmpSelectFanum = StepFan(sender, arrow_up, arrow_down, User_FanSpeed_Title, uTmpSelectFanum);
            if (sender != null)
                SetProfileThumbLocation(0, true, uTmpSelectFanum);
        }

        /// <summary>
        /// The same for the default board's arrows, which show the stored profile of that fan.
        /// </summary>
        private void OnShowDifferentFan(object sender, RoutedEventArgs e)
        {
            uTmpShowFannum = StepFan(sender, arrow_up_D, arrow_down_D, FanSpeed_Title_D, uTmpShowFannum);
            if (sender != null)
                SetProfileThumbLocation(0, false, uTmpShowFannum);
        }

        /// <summary>
        /// Returns the fan after the step and, with more than one fan (as OnLoadUIData sets
        /// them), shows only the arrows that lead to another fan and names the fan.
        /// </summary>
        private uint StepFan(object sender, Button up, Button down, TextBlock title, uint uFan)
        {
            uint FanNum = fnGetFanNum(0);
            if (sender == down)
                uFan++;
            else if (sender == up)
                uFan--;
            else
                uFan = 0;
            if (FanNum > 1)
            {
                up.Visibility = uFan > 0 ? Visibility.Visible : Visibility.Hidden;
                up.IsEnabled = uFan > 0;
                down.Visibility = uFan + 1 < FanNum ? Visibility.Visible : Visibility.Hidden;
                down.IsEnabled = uFan + 1 < FanNum;
                title.Text = uFan == 0 ? "Fan Speed (Main)" : "Fan Speed (Sub)";
            }
            return uFan;
        }

        /// <summary>
        /// Fills the About page for card gSelectDeviceforAbout as tune's page of the same name is
        /// filled: the system (which also sets bIsXP64), the model name, and the card's BIOS,
        /// chip and bus data from the driver.
        /// </summary>
        private void UpdateAboutPageData()
        {
            byte[] cardName = new byte[64];
            byte[] BuilldDate = new byte[18];
            byte[] DeviceID = new byte[10];
            byte[] UniferNumber = new byte[4];
            byte[] DriverVersion = new byte[15];
            uint pId = 0, sId = 0, uMemorySize = 0, BusType = 0, BusWidth = 0, CurBusLinkSpeed = 0, MaxBusLinkSpeed = 0;
            bool isWow64 = false;
            string sp = " " + Environment.OSVersion.ServicePack;

            if (!tune.IsWow64Process(Process.GetCurrentProcess().Handle, out isWow64))
                throw new Win32Exception();

            // 6.1 is Windows 7 and any other 6.x Vista; 5.0 is Windows 2000, 5.1 XP and 5.2 XP 64.
            if (Environment.OSVersion.Version.Major == 6)
                OS_Version.Text = (Environment.OSVersion.Version.Minor == 1 ? "Windows 7" : "Vista") + (isWow64 ? " 64" : " 32") + sp;
            else if (Environment.OSVersion.Version.Major == 5)
            {
                if (Environment.OSVersion.Version.Minor == 0)
                    OS_Version.Text = "Windows 2000" + sp;
                else if (Environment.OSVersion.Version.Minor == 1 && !isWow64)
                    OS_Version.Text = "Windows XP" + sp;
                else if (Environment.OSVersion.Version.Minor <= 2)
                {
                    OS_Version.Text = "Windows XP 64" + sp;
                    bIsXP64 = true;
                }
            }

            try
            {
                fnGetModelName(ref cardName[0], gSelectDeviceforAbout);
                Model_Name_About.Text = ToText(cardName);
                tune.fnGetCardBIOSData_2(ref pId, ref sId, ref uMemorySize, ref DeviceID[0], ref UniferNumber[0], ref DriverVersion[0], ref cardName[0], ref BuilldDate[0], ref BusType, ref BusWidth, ref CurBusLinkSpeed, ref MaxBusLinkSpeed, gSelectDeviceforAbout);
            }
            catch
            {
                MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
                Application.Current.Shutdown();
                return;
            }

            // cardName now holds the BIOS version.
            BIOSVersion.Text = ToText(cardName);
            Device_ID.Text = "0x" + pId.ToString("X4");
            SS_ID.Text = "0x" + sId.ToString("X4");
            ChipName.Text = ToText(DeviceID);
            // Card 0's vendor 0x1002 shows no Unifer number, except on two of its subsystem IDs.
            if (fnGetVenderID(0) != (uint)VGA_VENDER.ATI || tune.fnGetSSID(0) == 848 || tune.fnGetSSID(0) == 912)
                UniferNum.Text = ToText(UniferNumber);
            else
                UniferNum.Text = "N\\A";
            MemSize.Text = uMemorySize.ToString("0") + " MB";
            if (BusType == 4)
                BUS_TYPE.Text = "PCIE " + BusWidth.ToString() + "X";
            // Both speeds zero means the driver has no link data.
            if (CurBusLinkSpeed == 0 && MaxBusLinkSpeed == 0)
                BUSLink_Tag.Visibility = Visibility.Hidden;
            else
                BUS_Link.Text = CurBusLinkSpeed.ToString() + " / " + MaxBusLinkSpeed.ToString();
        }

        /// <summary>
        /// The driver's 8-bit text up to its terminating zero, or the whole buffer without one.
        /// </summary>
        private static string ToText(byte[] buffer)
        {
            int j = 0;
            while (j < buffer.Length && buffer[j] != 0)
                j++;
            return Encoding.UTF8.GetString(buffer, 0, j);
        }
    }
}
