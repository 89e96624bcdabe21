/*
 * VGADriver.c: a plain stand-in for the graphics card's driver library (VGADriver.dll), so that
 * the program's code can run without the card. It is not the card's driver and touches no
 * hardware.
 *
 * It exports exactly the functions that the program's P/Invoke declarations name
 * (itracker2/tune.driver.cs and itracker/Window1.driver.cs), with their parameters: the structs
 * of struct.cs and Entity.cs as they marshal (4-byte uint fields, a C# bool as a 4-byte BOOL,
 * ByValArray fields inline), device numbers as unsigned short or unsigned int as declared there.
 *
 * It acts as one card with one fan that stays in 2D. Its support flags name the readings it
 * gives. What the program stores (profiles, user-defined clocks and fans, settings, monitor
 * settings, hotkeys, user names, log path, memory timings) is kept in memory for as long as the
 * library is loaded and read back. The readings follow what was last applied: the 2D clocks and
 * voltages of the applied profile, a GPU temperature that follows its clock, a fan speed that
 * follows the profile's fan setting. The BIOS tool (APP) dumps and takes a 64 KiB image and
 * answers 0 = success. The card has a hardware dual BIOS: fnIsSupportDualBIOS answers yes, and
 * the software dual-BIOS, safe-mode and multi-card queries answer no.
 *
 * Build: see build.sh beside this file.
 */
#include <stdio.h>
#include <string.h>

#ifdef _WIN32
#define EXPORT __declspec(dllexport)
#define CALL __stdcall
#else
#define EXPORT
#define CALL
#endif

typedef unsigned int UINT;
/* A C# bool marshals as this 4-byte BOOL, in both directions. */
typedef int BOOL;
#define TRUE 1
#define FALSE 0

typedef struct { UINT nGPU, nMemory, nShader; } DOMAIN_CLOCK;
typedef struct { UINT uGPUClock, uMemoryClock, uShaderClock, uValtage, uMValtage; } VGAClock;
/* The unsuffixed group, then suffix 1 (the 2D level) and suffix 2 (the 3D level). */
typedef struct { VGAClock level[3]; } VGAClock_Mode;
/* T0..T3 (degrees C), then F0..F3 (fan percent). */
typedef struct { UINT T[4]; UINT F[4]; } DEFINE_TEMPERATURE_FAN;
typedef struct {
    UINT flag_Clock, flag_Voltage, flag_Temperature, flag_Fan, flag_Loading,
        flag_PowerConsumption, flag_PowerPhase;
} FUNCTION_SUPPORT;
typedef struct { UINT dwGPU, dwMemory, dwPCIE3_3V, dwPCIE12V; } DOMAIN_VOLTAGE;
typedef struct { UINT dwGPU, dwMemory, dwPowerArea, dwAmbient; } DOMAIN_TEMPERATURE;
typedef struct { UINT dwGPU, dwMemory, dwBoard; } DOMAIN_POWERCONSUMPTION;
typedef struct {
    DOMAIN_CLOCK stClock;
    DOMAIN_VOLTAGE stVoltage;
    DOMAIN_TEMPERATURE stTemperature;
    DOMAIN_CLOCK stFanSpeed;
    DOMAIN_CLOCK stICurrent;
    DOMAIN_CLOCK stLoading;
    DOMAIN_POWERCONSUMPTION stPowerCon;
    DOMAIN_CLOCK stPowerPhase;
} CARD_ALL_DATA;
typedef struct {
    BOOL g_boot_mini, g_3D_mini, g_WarningDisable_3D, g_RunWM, g_KeepProfile;
    UINT g_ProfileMode, g_UISkin;
} iTracker2_Setting;
typedef struct {
    BOOL g_boot_mini, g_3D_mini, g_WarningDisable_3D, g_Warn_PCIE, g_Warn_VCC, g_Warn_VCore,
        g_Warn_FBVDDQ, g_Warn_TG, g_Warn_TM, g_Warn_FanSpeed_G;
    UINT g_ProfileMode, g_monitor_timer_2D, g_monitor_timer_3D, g_Warn_Voltage_range,
        g_Warn_Temp_GPU_Value, g_Warn_Temp_Memory_Value, g_Warn_Fan_GPU_Value;
} Config_Setting;
/*
 * Optimized, Gaming, Defaulted, PowerSaving, UserDefined1..4, Unknown: each three levels (2D,
 * middle, 3D) of GPU clock, memory clock, shader clock (MHz), voltage, memory voltage (mV).
 */
typedef struct { UINT profile[9][15]; } VGAProfileSetting;
/*
 * Per domain a 27-entry block: [2] the number of levels, [4] [5] [6] the 2D lowest, highest and
 * step, [8] [9] [10] the same for 3D. Clock domains: GPU, memory, shader; voltage: GPU, memory.
 */
typedef struct {
    UINT uClock_Domain, uVoltage_Domain, uFan_Domain;
    UINT CLOCK[108], VOLTAGE[108], FAN[108];
} VGAOPINFO;
typedef struct {
    UINT uPollingTimer, uSupportTitleItem, uClickItem;
    int uOrder[75], uColor[75], uWarningEnable[75], uWarning[75];
} VGAMonitorData;

/* The sizes Entity.cs gives. */
_Static_assert(sizeof(VGAProfileSetting) == 540, "VGAProfileSetting");
_Static_assert(sizeof(VGAOPINFO) == 1308, "VGAOPINFO");
_Static_assert(sizeof(VGAMonitorData) == 1212, "VGAMonitorData");

#define CARD_COUNT 1
#define FAN_COUNT 1
#define FAN_MAX_RPM 3000
/* The profile of mode bit 1 << i is profile[i]; any other mode (0, 0xF000) is the last one. */
#define USER1_PROFILE 4
#define TEMP_PROFILE 8
/* The card stays in 2D, so its readings are the applied profile's first level. */
#define LEVEL_2D 0
#define FAN_AUTO 1
#define FAN_MANUAL 2
#define FAN_TEMPERATURE 4
#define TIMING_COUNT 14
/* The BIOS image: the program patches it up to offset 0xEB69 and keeps its checksum in the last byte. */
#define IMAGE_SIZE 0x10000

#define DEFAULTED { 300, 900, 600, 1000, 1500, 500, 1000, 1000, 1050, 1500, 700, 1100, 1400, 1125, 1500 }
static VGAProfileSetting profiles = { {
    { 350, 900, 700, 1000, 1500, 550, 1000, 1100, 1050, 1500, 750, 1150, 1500, 1150, 1500 },
    { 400, 900, 800, 1000, 1500, 600, 1050, 1200, 1075, 1500, 800, 1200, 1600, 1175, 1500 },
    DEFAULTED,
    { 200, 500, 400, 900, 1500, 400, 800, 800, 1000, 1500, 600, 1000, 1200, 1100, 1500 },
    DEFAULTED, DEFAULTED, DEFAULTED, DEFAULTED, DEFAULTED
} };
static UINT applied_mode = 4;

/* Rows 0..3: user profiles 1..4 (slot = row * 3 + fan); row 4: the values being tried out (slot 12 + fan). */
#define UTF16(c) { 'U', 0, 's', 0, 'e', 0, 'r', 0, ' ', 0, c, 0 }
static unsigned char user_name[4][64] = { UTF16('1'), UTF16('2'), UTF16('3'), UTF16('4') };
static UINT fan_mode[5][3] = { { FAN_AUTO }, { FAN_AUTO }, { FAN_AUTO }, { FAN_AUTO }, { FAN_AUTO } };
static UINT fan_manual[5][3] = { { 50 }, { 50 }, { 50 }, { 50 }, { 50 } };
#define CURVE { { 30, 50, 70, 90 }, { 30, 45, 70, 100 } }
static DEFINE_TEMPERATURE_FAN fan_curve[5][3] = { { CURVE }, { CURVE }, { CURVE }, { CURVE }, { CURVE } };
static const DEFINE_TEMPERATURE_FAN auto_curve = CURVE;

/* Per timing: value, lowest, highest. Timings 11..13 are indices for fnGetMemoryTimingValue. */
static UINT timing_args[16][4] = {
    { 9, 5, 15 }, { 9, 5, 15 }, { 9, 5, 15 }, { 27, 20, 40 }, { 36, 25, 50 }, { 48, 30, 70 },
    { 6, 4, 10 }, { 7, 4, 12 }, { 4, 2, 8 }, { 5, 3, 10 }, { 10, 6, 16 }, { 2, 1, 4 },
    { 2, 1, 4 }, { 2, 1, 4 }
};
static const UINT timing_predefined[3][16] = {
    { 9, 9, 9, 27, 36, 48, 6, 7, 4, 5, 10, 2, 2, 2 },
    { 8, 8, 8, 25, 33, 44, 5, 6, 3, 4, 9, 1, 1, 1 },
    { 10, 10, 10, 30, 40, 52, 7, 8, 5, 6, 11, 3, 3, 3 }
};
static UINT timing_user[4][16];

static char hotkey[8][32];
static unsigned char log_path[512] = { 'L', 0, 'o', 0, 'g', 0 };
static iTracker2_Setting setting = { FALSE, FALSE, FALSE, FALSE, FALSE, 0, 1 };
static Config_Setting config = { FALSE, FALSE, FALSE, FALSE, FALSE, FALSE, FALSE, FALSE, FALSE, FALSE,
    4, 5, 15, 10, 90, 90, 1000 };
static VGAMonitorData monitor_data;
static FUNCTION_SUPPORT monitor_items[CARD_COUNT];
static UINT root_data;
static UINT reboot_mode;
static unsigned short monitor_timer = 5;
static unsigned char bios_image[IMAGE_SIZE];

static UINT profile_index(UINT mode)
{
    UINT i;

    for (i = 0; i < TEMP_PROFILE; i++)
        if (mode == 1u << i)
            return i;
    return TEMP_PROFILE;
}

/* Copies UTF-16 text up to its zero code unit, within size bytes, and zero-fills the rest. */
static void copy_text16(unsigned char *dst, const unsigned char *src, size_t size)
{
    size_t i;

    for (i = 0; i + 2 < size && (src[i] || src[i + 1]); i += 2) {
        dst[i] = src[i];
        dst[i + 1] = src[i + 1];
    }
    memset(dst + i, 0, size - i);
}

/* The fan percent the curve gives at temperature t, straight between its points. */
static UINT curve_percent(const DEFINE_TEMPERATURE_FAN *c, UINT t)
{
    int i;

    if (t <= c->T[0])
        return c->F[0];
    for (i = 1; i < 4; i++)
        if (t <= c->T[i])
            return (UINT)((int)c->F[i - 1] + ((int)c->F[i] - (int)c->F[i - 1]) * (int)(t - c->T[i - 1])
                / (int)(c->T[i] - c->T[i - 1]));
    return c->F[3];
}

static void set_limit(UINT *block, UINT min2d, UINT max2d, UINT min3d, UINT max3d, UINT step)
{
    block[2] = 2;
    block[4] = min2d;
    block[5] = max2d;
    block[6] = step;
    block[8] = min3d;
    block[9] = max3d;
    block[10] = step;
}

/*
 * Keeps the 2D and 3D levels and the fan setting of row slot / 3: user profiles 1..4, then the
 * values being tried out.
 */
static BOOL store_define(UINT slot, const VGAClock_Mode *clock, UINT mode, UINT manual,
    const DEFINE_TEMPERATURE_FAN *fan, UINT device)
{
    UINT row = slot / 3, f = slot % 3;
    UINT *p;

    if (slot >= 15 || device >= CARD_COUNT)
        return FALSE;
    p = profiles.profile[USER1_PROFILE + row];
    memcpy(p, &clock->level[1], sizeof(VGAClock));
    memcpy(p + 10, &clock->level[2], sizeof(VGAClock));
    fan_mode[row][f] = mode;
    fan_manual[row][f] = manual;
    fan_curve[row][f] = *fan;
    return TRUE;
}

EXPORT UINT CALL VGA_GetCardNum(void) { return CARD_COUNT; }
EXPORT UINT CALL VGA_GetTotalCardNum(void) { return CARD_COUNT; }
EXPORT BOOL CALL fnIsMultiAdapter(void) { return FALSE; }
EXPORT BOOL CALL fnInitial_Vender_DLL(void) { return TRUE; }
EXPORT BOOL CALL fnIsIn3D(void) { return FALSE; }
/* Not 0x1002, the one vendor the program treats apart. */
EXPORT UINT CALL fnGetVenderID(UINT device) { return device < CARD_COUNT ? 0x1234 : 0; }
EXPORT UINT CALL fnGetSSID(UINT device) { return device < CARD_COUNT ? 0x0001 : 0; }
EXPORT BOOL CALL fnIsSupportVDDCI(UINT device) { return FALSE; }
EXPORT UINT CALL fnGetFanNum(unsigned short device) { return device < CARD_COUNT ? FAN_COUNT : 0; }
EXPORT BOOL CALL fnIsSupportDualBIOS(UINT device) { return device < CARD_COUNT; }
EXPORT BOOL CALL fnIsSupportSWDualBIOS(UINT device) { return FALSE; }
EXPORT BOOL CALL fnIsInSafeBIOSMode(UINT device) { return FALSE; }
EXPORT BOOL CALL fnChangeBIOSMode(UINT mode, UINT device) { return device < CARD_COUNT; }
EXPORT BOOL CALL fnResetGPIOtoDefualt(UINT device) { return device < CARD_COUNT; }
EXPORT BOOL CALL fnTimerStart(void) { return TRUE; }
EXPORT BOOL CALL fnTimerStop(void) { return TRUE; }
EXPORT BOOL CALL fnTimerReStart(void) { return TRUE; }
EXPORT BOOL CALL fnEnableMultiLevel(BOOL enable) { return TRUE; }
EXPORT BOOL CALL VGA_ReflashData(void) { return TRUE; }

EXPORT BOOL CALL VGA_SetProfile_2(UINT mode)
{
    applied_mode = mode;
    return TRUE;
}

EXPORT BOOL CALL VGA_SetProfile(UINT mode) { return VGA_SetProfile_2(mode); }

/* Back to the card's own defaults. */
EXPORT BOOL CALL fnResetIC(UINT device) { return device < CARD_COUNT && VGA_SetProfile_2(4); }

EXPORT BOOL CALL fnStoreDataforReboot(UINT mode)
{
    reboot_mode = mode;
    return TRUE;
}

EXPORT BOOL CALL VGA_GetProfileSetting(VGAProfileSetting *setting_out, unsigned short device)
{
    if (device >= CARD_COUNT)
        return FALSE;
    *setting_out = profiles;
    return TRUE;
}

EXPORT BOOL CALL CheckFunctionSupport(FUNCTION_SUPPORT *support, unsigned short device)
{
    if (device >= CARD_COUNT)
        return FALSE;
    memset(support, 0, sizeof *support);
    support->flag_Clock = 1 | 2 | 4;
    support->flag_Voltage = 1 | 2;
    support->flag_Temperature = 1;
    support->flag_Fan = 1;
    return TRUE;
}

/* The readings CheckFunctionSupport names, from the applied profile and fan setting. */
EXPORT BOOL CALL VGA_GetCurAllData(CARD_ALL_DATA *data, unsigned short device)
{
    UINT index = profile_index(applied_mode), row = index - USER1_PROFILE;
    const UINT *level = profiles.profile[index] + LEVEL_2D * 5;
    UINT temperature = 30 + level[0] / 20, percent;

    if (device >= CARD_COUNT)
        return FALSE;
    if (index < USER1_PROFILE || fan_mode[row][0] == FAN_AUTO)
        percent = curve_percent(&auto_curve, temperature);
    else if (fan_mode[row][0] == FAN_MANUAL)
        percent = fan_manual[row][0];
    else
        percent = curve_percent(&fan_curve[row][0], temperature);
    memset(data, 0, sizeof *data);
    data->stClock.nGPU = level[0];
    data->stClock.nMemory = level[1];
    data->stClock.nShader = level[2];
    data->stVoltage.dwGPU = level[3];
    data->stVoltage.dwMemory = level[4];
    data->stTemperature.dwGPU = temperature;
    data->stFanSpeed.nGPU = percent * FAN_MAX_RPM / 100;
    return TRUE;
}

EXPORT BOOL CALL fnGetBRIVERIADefinedOpLimit(VGAOPINFO *info, unsigned short device)
{
    if (device >= CARD_COUNT)
        return FALSE;
    memset(info, 0, sizeof *info);
    info->uClock_Domain = 3;
    info->uVoltage_Domain = 2;
    set_limit(info->CLOCK, 100, 1000, 300, 1200, 5);
    set_limit(info->CLOCK + 27, 300, 1200, 500, 1500, 5);
    set_limit(info->CLOCK + 54, 200, 2000, 600, 2400, 5);
    set_limit(info->VOLTAGE, 800, 1300, 900, 1400, 5);
    set_limit(info->VOLTAGE + 27, 1400, 1700, 1400, 1700, 10);
    return TRUE;
}

EXPORT BOOL CALL fnGetMaxPowerPhase(UINT domain, UINT *phases, unsigned short device)
{
    if (device >= CARD_COUNT)
        return FALSE;
    *phases = domain == 0 ? 4 : 2;
    return TRUE;
}

EXPORT BOOL CALL fnGetUserDefineData(UINT slot, unsigned char *name, UINT *mode, UINT *manual,
    DEFINE_TEMPERATURE_FAN *fan, UINT device)
{
    if (slot >= 15 || device >= CARD_COUNT)
        return FALSE;
    if (slot < 12)
        memcpy(name, user_name[slot / 3], sizeof user_name[0]);
    *mode = fan_mode[slot / 3][slot % 3];
    *manual = fan_manual[slot / 3][slot % 3];
    *fan = fan_curve[slot / 3][slot % 3];
    return TRUE;
}

/* The name is UTF-16 from the main window; Window1 passes 8-bit text, which reads back the same way. */
EXPORT BOOL CALL fnStoreUserDefineData(UINT slot, const unsigned char *name, const VGAClock_Mode *clock,
    UINT mode, UINT manual, const DEFINE_TEMPERATURE_FAN *fan, UINT device)
{
    if (slot >= 12 || !store_define(slot, clock, mode, manual, fan, device))
        return FALSE;
    copy_text16(user_name[slot / 3], name, sizeof user_name[0]);
    return TRUE;
}

EXPORT BOOL CALL fnStoreTempUserDefineData(UINT slot, const VGAClock_Mode *clock, UINT mode, UINT manual,
    const DEFINE_TEMPERATURE_FAN *fan, UINT device)
{
    return slot >= 12 && store_define(slot, clock, mode, manual, fan, device);
}

EXPORT BOOL CALL fnStoreUserName(const unsigned char *name, UINT user)
{
    if (user >= 4)
        return FALSE;
    copy_text16(user_name[user], name, sizeof user_name[0]);
    return TRUE;
}

EXPORT BOOL CALL fnGetHotKey(unsigned char *text, UINT slot)
{
    if (slot >= 8)
        return FALSE;
    memcpy(text, hotkey[slot], sizeof hotkey[0]);
    return TRUE;
}

EXPORT BOOL CALL fnStoreHotKey(const char *text, UINT slot)
{
    if (slot >= 8)
        return FALSE;
    snprintf(hotkey[slot], sizeof hotkey[0], "%s", text);
    return TRUE;
}

EXPORT BOOL CALL fnGetMemoryTimingArgs(UINT *args, UINT device)
{
    if (device >= CARD_COUNT)
        return FALSE;
    memcpy(args, timing_args, sizeof timing_args);
    return TRUE;
}

EXPORT BOOL CALL fnGetPredefineMemoryTimingArgs(UINT *args, UINT device)
{
    if (device >= CARD_COUNT)
        return FALSE;
    memcpy(args, timing_predefined, sizeof timing_predefined);
    return TRUE;
}

EXPORT BOOL CALL fnGetUserdefineMemoryTimingArgs(UINT *args, UINT device)
{
    if (device >= CARD_COUNT)
        return FALSE;
    memcpy(args, timing_user, sizeof timing_user);
    return TRUE;
}

/* Page 0 applies the timings, pages 1..4 keep them for user profiles 1..4. */
EXPORT BOOL CALL fnSetMemoryTimingArgs(const UINT *values, UINT page, UINT device)
{
    UINT i;

    if (page > 4 || device >= CARD_COUNT)
        return FALSE;
    for (i = 0; i < TIMING_COUNT; i++) {
        if (page == 0)
            timing_args[i][0] = values[i];
        else
            timing_user[page - 1][i] = values[i];
    }
    return TRUE;
}

/* There are no register tables here: an index is its own register value. */
EXPORT UINT CALL fnGetMemoryTimingValue(UINT table, UINT index) { return index; }

/* One register step per 10 mV. */
EXPORT UINT CALL fnGetVoltageRegisterValue(UINT rail, UINT mV) { return mV / 10; }

EXPORT BOOL CALL fnGetSettingData(iTracker2_Setting *setting_out)
{
    *setting_out = setting;
    return TRUE;
}

EXPORT BOOL CALL fnStoreSettingData(iTracker2_Setting setting_in)
{
    setting = setting_in;
    return TRUE;
}

EXPORT BOOL CALL fnGetConfigSetting(Config_Setting *config_out, UINT device)
{
    if (device >= CARD_COUNT)
        return FALSE;
    *config_out = config;
    return TRUE;
}

EXPORT BOOL CALL fnStoreConfigSetting(Config_Setting config_in, UINT device)
{
    if (device >= CARD_COUNT)
        return FALSE;
    config = config_in;
    return TRUE;
}

EXPORT UINT CALL fnGetRegularRootData(void) { return root_data; }

EXPORT BOOL CALL fnSetRegularRootData(UINT value)
{
    root_data = value;
    return TRUE;
}

EXPORT BOOL CALL fnSetMonitorTimer(unsigned short seconds)
{
    monitor_timer = seconds;
    return TRUE;
}

/*
 * The record held, zeroed until the program first stores its monitor settings. Its item count
 * (0 then) differs from the items the program builds, which makes the program set up the order.
 */
EXPORT BOOL CALL VGA_GetMonitorSetting(VGAMonitorData *data)
{
    *data = monitor_data;
    return TRUE;
}

EXPORT BOOL CALL VGA_StoreMonitorSetting(VGAMonitorData data)
{
    monitor_data = data;
    return TRUE;
}

EXPORT BOOL CALL SetMonitorItem(FUNCTION_SUPPORT items, UINT device)
{
    if (device >= CARD_COUNT)
        return FALSE;
    monitor_items[device] = items;
    return TRUE;
}

EXPORT BOOL CALL fnGetLogPath(unsigned char *path)
{
    memcpy(path, log_path, sizeof log_path);
    return TRUE;
}

EXPORT BOOL CALL fnStoreLogPath(const unsigned char *path)
{
    copy_text16(log_path, path, sizeof log_path);
    return TRUE;
}

/* The buffers are the caller's: 64 bytes. */
EXPORT BOOL CALL fnGetModelName(unsigned char *name, UINT device)
{
    if (device >= CARD_COUNT)
        return FALSE;
    strcpy((char *)name, "Stand-in card");
    return TRUE;
}

EXPORT BOOL CALL fnGetCardBIOSData_2(UINT *pId, UINT *sId, UINT *memoryMB, unsigned char *chipName,
    unsigned char *unifer, unsigned char *driverVersion, unsigned char *biosVersion,
    unsigned char *buildDate, UINT *busType, UINT *busWidth, UINT *curLinkSpeed, UINT *maxLinkSpeed,
    UINT device)
{
    if (device >= CARD_COUNT)
        return FALSE;
    *pId = 0x1111;
    *sId = fnGetSSID(device);
    *memoryMB = 1024;
    strcpy((char *)chipName, "STAND-IN");
    strcpy((char *)unifer, "000");
    strcpy((char *)driverVersion, "1.0.0");
    strcpy((char *)biosVersion, "0.0.0.0");
    strcpy((char *)buildDate, "2000/01/01");
    *busType = 4;
    *busWidth = 16;
    *curLinkSpeed = 2;
    *maxLinkSpeed = 2;
    return TRUE;
}

/*
 * The BIOS tool as the program calls it: "-b file" dumps the card's image (blank until one is
 * taken), "file -A" takes an image, "-9" resets. argv[0] is the program's name. 0 is success.
 */
EXPORT int CALL APP(int argc, char **argv)
{
    FILE *f;
    size_t n;

    if (argc == 2 && strcmp(argv[1], "-9") == 0)
        return 0;
    if (argc == 3 && strcmp(argv[1], "-b") == 0) {
        f = fopen(argv[2], "wb");
        if (f == NULL)
            return 1;
        n = fwrite(bios_image, 1, IMAGE_SIZE, f);
        return fclose(f) == 0 && n == IMAGE_SIZE ? 0 : 1;
    }
    if (argc == 3 && strcmp(argv[2], "-A") == 0) {
        f = fopen(argv[1], "rb");
        if (f == NULL)
            return 1;
        memset(bios_image, 0, IMAGE_SIZE);
        n = fread(bios_image, 1, IMAGE_SIZE, f);
        fclose(f);
        return n > 0 ? 0 : 1;
    }
    return 1;
}
