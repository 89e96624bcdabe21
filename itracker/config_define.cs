using System.Runtime.InteropServices;

namespace itracker
{
    // class
    public sealed class DataDefine
    {
        // GPU optimization mode
        public const long OPTIMIZED_MODE = 0x0001;
        // GPU gaming mode
        public const long GAMING_MODE = 0x0002;
        // GPU default mode
        public const long DEFAULTED_MODE = 0x0004;
        // GPU powerSavings mode
        public const long POWERSAVING_MODE = 0x0008;
        // GPU UserDefined mode
        public const long USERDEFINED1_MODE = 0x0010;
        /// <summary>
        /// Each mode is a distinct single bit, so modes can be combined or tested with bitwise AND
        /// without overlap.
        /// </summary>
        public const long USERDEFINED2_MODE = 0x0020;
        public const long USERDEFINED3_MODE = 0x0040;
    }

    // class for level table
    public sealed class LevelDefine
    {
        // 2D
        public const long MODE_2D = 0x0000;
        // 3D
        public const long MODE_3D = 0x0002;
    }

    // class for fan control type
    public sealed class Fan_Control_Type
    {
        // Auto
        public const long AUTO = 0x0001;
        // Manual
        public const long MANUEL = 0x0002;
        // Temp
        public const long TEMPERATURE = 0x0004;
    }

    // struct for UserDefine Fan
    public struct UserDefine_Fan
    {
        /// <summary>
        /// Marshals each preset as an inline array of exactly three uints; arrays of another length
        /// will not match the native layout.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public uint[] User1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public uint[] User2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public uint[] User3;

        /// <summary>
        /// The argument is ignored; it exists because a struct cannot declare a parameterless
        /// constructor, and it allocates all three arrays so none is null.
        /// </summary>
        public UserDefine_Fan(uint a)
        {
            User1 = new uint[3];
            User2 = new uint[3];
            User3 = new uint[3];
        }
    };
}
