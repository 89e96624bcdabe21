/*
 * Holds constants and fixed-size structures used across the program. The constant groups are
 * sealed classes of long values, and most use a distinct single bit per value, so they can be
 * combined and tested as masks. The structs hold uint or int arrays that carry ByValArray sizes
 * for native marshalling. Each struct's constructor allocates its arrays at the declared
 * SizeConst, so a value built that way can be marshalled as is, while default(T) leaves every
 * array null.
 */
namespace itracker2
{
    //  由於需要在不同檔案中使用相同變數，在此宣告
    public sealed class DataDefine
    {
		/// <summary>
		/// UNKNOWN_MODE is zero, which is what a mask with no mode bit set compares equal to. Each
		/// other mode owns one bit: GAMING_MODE | POWERSAVING_MODE gives 0x0A, and (mask &amp;
		/// GAMING_MODE) != 0 finds the gaming bit in it.
		/// </summary>
		public const long UNKNOWN_MODE = 0x00000000;
		public const long OPTIMIZED_MODE = 0x00000001;
		public const long GAMING_MODE = 0x00000002;
		public const long DEFAULTED_MODE = 0x00000004;
		public const long POWERSAVING_MODE = 0x00000008;
		public const long USERDEFINED1_MODE = 0x00000010;
		public const long USERDEFINED2_MODE = 0x00000020;
		public const long USERDEFINED3_MODE = 0x00000040;
		public const long USERDEFINED4_MODE = 0x00000080;
        /// <summary>
        /// TEMP_MODE covers bits 12 to 15 (0xF000 = 61440) and overlaps none of bits 0 to 7 used
        /// above, so it can be ORed onto a mode value or masked off without changing the mode bits.
        /// </summary>
        public const long TEMP_MODE = 0xF000;
    };

    public sealed class UICOLOR
    {
		/// <summary>
		/// Each colour is a separate bit, so several can share one value, e.g. UI_RED | UI_GRAY =
		/// 0x11.
		/// </summary>
		public const long UI_RED = 0x00000001;            
        public const long UI_BLUE = 0x00000002;    
        public const long UI_GREEN = 0x00000004;        
        public const long UI_YELLOW = 0x00000008;    
        public const long UI_GRAY = 0x00000010;
    };

    public sealed class LevelDefine
    {
		/// <summary>
		/// The values are 0 and 2, not consecutive, so compare against these constants rather than
		/// using them as indexes.
		/// </summary>
		public const long MODE_2D = 0;
        public const long MODE_3D = 2;
    }; 

    public sealed class Fan_Control_Type
    {
		/// <summary>
		/// AUTO, MANUEL and TEMPERATURE are bits 1, 2 and 4, so AUTO | TEMPERATURE = 5 can still be
		/// split back into both.
		/// </summary>
		public const long AUTO = 1;
        public const long MANUEL = 2;  
        public const long TEMPERATURE = 4;  
    }; 

    /// <summary>
    /// PCI vendor id the driver reports for the card's maker (4098).
    /// </summary>
    public enum VGA_VENDER : uint
    {
        ATI = 0x1002
    };

    /// <summary>
    /// Offsets 0 to 4 of one clock level's entries in a profile setting, in VGAClock's field order.
    /// </summary>
    public enum VGADefaultProfileElements
    {
        ULONG_IDEFAULT_USER_GPUCLOCK,
        ULONG_IDEFAULT_USER_MEMORYCLOCK,
        ULONG_IDEFAULT_USER_SHADERCLOCK,
        ULONG_IDEFAULT_USER_VALTAGE,
        ULONG_IDEFAULT_USER_MVALTAGE
    };

    /// <summary>
    /// Row of the User1 to User4 slots in the per-slot fan tables.
    /// </summary>
    public enum UserProfileValue
    {
        USER1,
        USER2,
        USER3,
        USER4
    };

    /// <summary>
    /// Four rows of three uints, 12 values in all. A C# struct defaults to sequential layout, so
    /// fields marshal in declaration order, and reordering User1 to User4 changes the native
    /// layout.
    /// </summary>
    public struct UserDefine_Fan
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 3)]
        public uint[]   User1;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 3)]
        public uint[]   User2;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 3)]
        public uint[]   User3;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 3)]
        public uint[]   User4;

        /// <summary>
        /// The argument's value has no effect. Calling this constructor is what allocates the four
        /// arrays, since default(UserDefine_Fan) leaves them null.
        /// </summary>
        public UserDefine_Fan(
           uint a)
        {
            // Each length of 3 must equal the SizeConst above, because an embedded array shorter
            // than its declared length makes marshalling the struct fail.
            this.User1 = new uint[3];
            this.User2 = new uint[3];
            this.User3 = new uint[3];
            this.User4 = new uint[3];
        }
    }


    /// <summary>
    /// Nine settings of 15 uints each, 135 values. Read as groups of five VGADefaultProfileElements
    /// offsets, offset k of group n sits at index n*5+k, so the memory clock of group 2 is at 2*5+1
    /// = 11.
    /// </summary>
    public struct VGAProfileSetting
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 15)]
        public uint[]   Optimized_Setting;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 15)]
        public uint[]   Gaming_Setting;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 15)]
        public uint[]   Defaulted_Setting;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 15)]
        public uint[]   PowerSaving_Setting;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 15)]
        public uint[]   UserDefined1_Setting;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 15)]
        public uint[]   UserDefined2_Setting;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 15)]
        public uint[]   UserDefined3_Setting;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 15)]
        public uint[]   UserDefined4_Setting;
        
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 15)]
        public uint[]   Unknown_Setting;

        /// <summary>
        /// Allocates all nine arrays at 15 entries each, matching SizeConst. The argument's value
        /// does not matter.
        /// </summary>
        public VGAProfileSetting(
           uint a)
        {
            this.Optimized_Setting = new uint[15];
            this.Gaming_Setting = new uint[15];
            this.Defaulted_Setting = new uint[15];
            this.PowerSaving_Setting = new uint[15];
            this.UserDefined1_Setting = new uint[15];
            this.UserDefined2_Setting = new uint[15];
            this.UserDefined3_Setting = new uint[15];
            this.UserDefined4_Setting = new uint[15];
            this.Unknown_Setting = new uint[15];
        }
    };

    /// <summary>
    /// Three scalar domain values come first, then three 108-entry arrays, marshalled in that
    /// order: 3 + 3*108 = 327 uints.
    /// </summary>
    public struct VGAOPINFO
    {
        public uint uClock_Domain;
        public uint uVoltage_Domain;
        public uint uFan_Domain;
        //  108 SI_Engine_Cell
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 108)]
        public uint[] CLOCK;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 108)]
        public uint[] VOLTAGE;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 108)]
        public uint[] FAN;

        public VGAOPINFO(
           uint a)
        {
            // A struct constructor must assign every field, so the domains are zeroed here along
            // with the array allocations.
            this.uClock_Domain = 0x00000000;
            this.uVoltage_Domain = 0x00000000;
            this.uFan_Domain = 0x00000000;
            this.CLOCK = new uint[108];
            this.VOLTAGE = new uint[108];
            this.FAN = new uint[108];
        }
    };

    public sealed class DataDefine_Info
    {
		/// <summary>
		/// Bits 0x01 to 0x08, one per information category, which can be combined in one mask.
		/// </summary>
		public const long GPU_MODE = 0x01;
		public const long MEMORY_MODE = 0x02;
        public const long SYSTEM_MODE = 0x04;
        public const long UserDefine_MODE = 0x08;
    };

    public sealed class DataDefine_Config
    {
		/// <summary>
		/// Three single bits, so SETTING_MODE | ABOUT_MODE = 5 keeps both flags recoverable.
		/// </summary>
		public const long SETTING_MODE = 0x1;
		public const long WARN_MODE = 0x2;
        public const long ABOUT_MODE = 0x4;
    };

    /// <summary>
    /// This is a class, so every holder of a reference sees the same limits and steps. All four
    /// fields are 0.0 until set.
    /// </summary>
    public sealed class Slider_DataDefine
    {
        public double dMin;
        public double dMax;
        public double dKeyinStep;
        public double dMouseStep;
    };

    /// <summary>
    /// The three scalars precede four parallel 75-entry int arrays, so one index addresses the same
    /// item in each array.
    /// </summary>
    public struct VGAMonitorData
    {
        public uint uPollingTimer;
        public uint uSupportTitleItem;
        public uint uClickItem;
        //75 = EN_I2C_MONITOR_MAXITEM
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 75)]
        public int[] uOrder;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 75)]
        public int[] uColor;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 75)]
        public int[] uWarningEnable;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 75)]
        public int[] uWarning;

        /// <summary>
        /// Allocates all four arrays at 75 entries to match SizeConst. The argument's value has no
        /// effect.
        /// </summary>
        public VGAMonitorData(
           uint a)
        {
            this.uPollingTimer = 0x00000000;
            this.uSupportTitleItem = 0x00000000;
            this.uClickItem = 0x00000000;
            this.uOrder = new int[75];
            this.uColor = new int[75];
            this.uWarningEnable = new int[75];
            this.uWarning = new int[75];
        }
    };
}
