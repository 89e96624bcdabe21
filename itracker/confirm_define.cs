namespace itracker
{
    /// <summary>
    /// Info page modes are single bits, so one page value can be tested with bitwise AND.
    /// </summary>
    public sealed class DataDefine_Info
    {

        // monitor/info page : GPU mode
        public const long GPU_MODE = 0x0001;
        // monitor/info page : memory mode
        public const long MEMORY_MODE = 0x0002;
        // monitor/info page : system mode
        public const long SYSTEM_MODE = 0x0004;
        // monitor/info page : userDefine mode
        public const long UserDefine_MODE = 0x0008;
    }

    public sealed class DataDefine_Config
    {
        /// <summary>
        /// Settings page modes follow the same one-bit-per-mode rule as the info page.
        /// </summary>
        public const long SETTING_MODE = 0x0001;
        public const long WARN_MODE = 0x0002;
        public const long ABOUT_MODE = 0x0004;
    }
}
