/*
 * Declares plain value types for graphics card readings (clocks, voltages, temperatures, loads,
 * power) and for application and warning settings. They have no methods and are copied by value on
 * assignment. CARD_ALL_DATA nests the domain structs into one record.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace itracker2
{
    /// <summary>
    /// C# structs default to sequential layout, so field order here and below fixes the layout if
    /// these values are passed to native code.
    /// </summary>
    public struct DOMAIN_CLOCK
    {
        public UInt32 nGPU;
        public UInt32 nMemory;
        public UInt32 nShader;
    }

    public struct VGAClock
    {
        public UInt32 uGPUClock;
        public UInt32 uMemoryClock;
        public UInt32 uShaderClock;
        public UInt32 uValtage;
        public UInt32 uMValtage;
    }

    /// <summary>
    /// Holds three sets of the five VGAClock fields: an unsuffixed set, then sets suffixed 1 and 2,
    /// in that order.
    /// </summary>
    public struct VGAClock_Mode
    {
        public UInt32 uGPUClock;
        public UInt32 uMemoryClock;
        public UInt32 uShaderClock;
        public UInt32 uValtage;
        public UInt32 uMValtage;
        public UInt32 uGPUClock1;
        public UInt32 uMemoryClock1;
        public UInt32 uShaderClock1;
        public UInt32 uValtage1;
        public UInt32 uMValtage1;
        public UInt32 uGPUClock2;
        public UInt32 uMemoryClock2;
        public UInt32 uShaderClock2;
        public UInt32 uValtage2;
        public UInt32 uMValtage2;
    }

    public struct DEFINE_TEMPERATURE_FAN
    {
        public UInt32 T0;
        public UInt32 T1;
        public UInt32 T2;
        public UInt32 T3;
        public UInt32 F0;
        public UInt32 F1;
        public UInt32 F2;
        public UInt32 F3;
    }

    /// <summary>
    /// Each capability flag is a UInt32 rather than a bool, so its size and any value beyond 0 and
    /// 1 carry through unchanged.
    /// </summary>
    public struct FUNCTION_SUPPORT
    {
        public UInt32 flag_Clock;
        public UInt32 flag_Voltage;
        public UInt32 flag_Temperature;
        public UInt32 flag_Fan;
        public UInt32 flag_Loading;
        public UInt32 flag_PowerConsumption;
        public UInt32 flag_PowerPhase;
    }

    public struct DOMAIN_VOLTAGE
    {
        public UInt32 dwGPU;
        public UInt32 dwMemory;
        public UInt32 dwPCIE3_3V;
        public UInt32 dwPCIE12V;
    }

    public struct DOMAIN_TEMPERATURE
    {
        public UInt32 dwGPU;
        public UInt32 dwMemory;
        public UInt32 dwPowerArea;
        public UInt32 dwAmbient;
    }

    public struct DOMAIN_POWERCONSUMPTION
    {
        public UInt32 dwGPU;
        public UInt32 dwMemory;
        public UInt32 dwBoard;
    }

    /// <summary>
    /// Reuses DOMAIN_CLOCK's three fields (nGPU, nMemory, nShader) for fan speed, current, loading
    /// and power phase as well as for clocks. Those four members therefore have the same
    /// three-field shape as stClock.
    /// </summary>
    public struct CARD_ALL_DATA
    {
        public DOMAIN_CLOCK stClock;
        public DOMAIN_VOLTAGE stVoltage;
        public DOMAIN_TEMPERATURE stTemperature;
        public DOMAIN_CLOCK stFanSpeed;
        public DOMAIN_CLOCK stICurrent;
        public DOMAIN_CLOCK stLoading;
        public DOMAIN_POWERCONSUMPTION stPowerCon;
        public DOMAIN_CLOCK stPowerPhase;
    }

    /// <summary>
    /// Shares g_boot_mini, g_3D_mini, g_WarningDisable_3D and g_ProfileMode with Config_Setting,
    /// and adds g_RunWM, g_KeepProfile and g_UISkin.
    /// </summary>
    public struct iTracker2_Setting
    {       
        public bool g_boot_mini;
        public bool g_3D_mini;
        public bool g_WarningDisable_3D;
        public bool g_RunWM;
        public bool g_KeepProfile;        
        public UInt32 g_ProfileMode;

        public UInt32 g_UISkin;
    }

    /// <summary>
    /// Extends the shared settings with per-reading warning switches, 2D and 3D monitor timer
    /// values, and numeric warning thresholds.
    /// </summary>
    public struct Config_Setting
    {
        public bool g_boot_mini;
        public bool g_3D_mini;
        public bool g_WarningDisable_3D;

        public bool g_Warn_PCIE;
        public bool g_Warn_VCC;
        public bool g_Warn_VCore;
        public bool g_Warn_FBVDDQ;
        public bool g_Warn_TG;
        public bool g_Warn_TM;
        public bool g_Warn_FanSpeed_G;
        public UInt32 g_ProfileMode;

        public UInt32 g_monitor_timer_2D;
        public UInt32 g_monitor_timer_3D;

        public UInt32 g_Warn_Voltage_range;
        public UInt32 g_Warn_Temp_GPU_Value;
        public UInt32 g_Warn_Temp_Memory_Value;
        public UInt32 g_Warn_Fan_GPU_Value;
    }
}
