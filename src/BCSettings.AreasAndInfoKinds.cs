/*
 * Keeps every display setting in static arrays, which a static constructor fills once from the
 * registry with built-in defaults as fallback. Getters return the cached value and log it when
 * BCLog.LogDebug is on. Paired setters pass the registry name, the new value and the cached value
 * to SetRegValue, then cache what it returns. Per-area arrays take a 1-based area and use slot
 * area - 1, with area 1 under an unnumbered name. Per-kind arrays take an EClockInfo number as is,
 * and stripe arrays take 1-based numbers. Reads made with deleteIfDefault remove stored values
 * that equal their default.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using Microsoft.Win32;
using SmartControl;

namespace BattConfig {
public static partial class BCSettings {
    /// <summary>
    /// Members number 0 to 80 in declaration order, 81 in all, which is MAX_ENUM and the length
    /// of the per-kind arrays infoMultiply, infoDivide, format, logToRegistry and logToFile.
    /// Settings such as BattClockInfo store these numbers as plain ints, so inserting or
    /// reordering a member changes what every stored number refers to.
    /// </summary>
    public enum EClockInfo
    {
        /// <summary>
        /// Number 0. The info row page skips kind 0 for colours and sounds, and infoMultiply and
        /// infoDivide leave slot 0 at 0.
        /// </summary>
        CLOCKINFO_EMPTY
        , CLOCKINFO_24HH_MM
        , CLOCKINFO_24H_MM
        , CLOCKINFO_12HH_MM
        , CLOCKINFO_12H_MM
        , CLOCKINFO_DD_MM
        , CLOCKINFO_D_M
        , CLOCKINFO_MM_DD
        , CLOCKINFO_M_D
        , CLOCKINFO_FORMAT_STRING1
        , CLOCKINFO_FORMAT_STRING2
        , CLOCKINFO_FORMAT_STRING3
        , CLOCKINFO_BATT
        , CLOCKINFO_BATTERY_TEMPERATURE
        , CLOCKINFO_BATTERY_CURRENT
        , CLOCKINFO_BATTERY_CURRENT_FORCE
        , CLOCKINFO_BATTERY_VOLTAGE
        , CLOCKINFO_BATTERY_WATT
        , CLOCKINFO_MINUTES_DISPLAY_ON
        , CLOCKINFO_MINUTES_STANDBY
        , CLOCKINFO_MINUTES_UPTIME
        , CLOCKINFO_MINUTES_CALL
        , CLOCKINFO_FREE_MEMORY
        , CLOCKINFO_FREE_MEMORY_MB
        , CLOCKINFO_CPU
        , CLOCKINFO_CPU_MHZ
        , CLOCKINFO_REGKEY1
        , CLOCKINFO_REGKEY2
        , CLOCKINFO_REGKEY3
        , CLOCKINFO_REGKEY4
        , CLOCKINFO_REGKEY5
        , CLOCKINFO_REGKEY6
        , CLOCKINFO_WIFICONNECTED
        , CLOCKINFO_WIFIKBITSPERSECOND
        , CLOCKINFO_WIFIKBYTESRECEIVED
        , CLOCKINFO_WIFIKBYTESSENT
        , CLOCKINFO_WIFIKBYTES
        , CLOCKINFO_WIFICONNECTTIME
        , CLOCKINFO_WIFIKBYTESRECEIVEDTOTAL
        , CLOCKINFO_WIFIKBYTESSENTTOTAL
        , CLOCKINFO_WIFIKBYTESTOTAL
        , CLOCKINFO_WIFICONNECTTIMETOTAL
        , CLOCKINFO_MOBILECONNECTED
        , CLOCKINFO_MOBILEKBITSPERSECOND
        , CLOCKINFO_MOBILEKBYTESRECEIVED
        , CLOCKINFO_MOBILEKBYTESSENT
        , CLOCKINFO_MOBILEKBYTES
        , CLOCKINFO_MOBILECONNECTTIME
        , CLOCKINFO_MOBILEKBYTESRECEIVEDTOTAL
        , CLOCKINFO_MOBILEKBYTESSENTTOTAL
        , CLOCKINFO_MOBILEKBYTESTOTAL
        , CLOCKINFO_MOBILECONNECTTIMETOTAL
        , CLOCKINFO_WIFIPACKETSSENT
        , CLOCKINFO_WIFIPACKETSRECEIVED
        , CLOCKINFO_WIFIPACKETS
        , CLOCKINFO_WIFIPACKETSSENTTOTAL
        , CLOCKINFO_WIFIPACKETSRECEIVEDTOTAL
        , CLOCKINFO_WIFIPACKETSTOTAL
        , CLOCKINFO_WIFISIGNALSTRENGTH
        , CLOCKINFO_WIFISIGNALSTRENGTHPERCENTAGE
        , CLOCKINFO_TOTAL_UPTIME_BATTERY_MINUTES
        , CLOCKINFO_TOTAL_UPTIME_CHARGER_MINUTES
        , CLOCKINFO_TOTAL_UPTIME_RECHARGE_MINUTES
        , CLOCKINFO_REGKEY7
        , CLOCKINFO_REGKEY8
        , CLOCKINFO_REGKEY9
        , CLOCKINFO_REGKEY10
        , CLOCKINFO_REGKEY11
        , CLOCKINFO_REGKEY12
        , CLOCKINFO_FREE_DISKSPACE_MB
        , CLOCKINFO_FREE_DISKSPACE_FLASH_MB
        , CLOCKINFO_PROCESS_COUNT
        , CLOCKINFO_PROCESS_INFO
        , CLOCKINFO_MOBILE_COUNTRY_CODE
        , CLOCKINFO_MOBILE_NETWORK_CODE
        , CLOCKINFO_LOCATION_AREA_CODE
        , CLOCKINFO_CELLID
        , CLOCKINFO_TOWER_SIGNAL_STRENGTH
        , CLOCKINFO_BASE_STATIONID
        , CLOCKINFO_GPRS_CELLID
        , CLOCKINFO_GPRS_BASE_STATIONID
    };

    /// <summary>
    /// Derived from the last member. A member appended after it falls outside every per-kind array
    /// unless this line names the new last member.
    /// </summary>
    public const int MAX_ENUM = (int) EClockInfo.CLOCKINFO_GPRS_BASE_STATIONID + 1;
    /// <summary>
    /// The regKey initializer must list exactly this many strings, because C# checks the count of a
    /// sized array initializer at compile time.
    /// </summary>
    public const int MAX_REGKEYS = 12;
    /// <summary>
    /// Every per-area array has this length, covering areas 1 to 6.
    /// </summary>
    public const int MAX_AREAS = 6;

    /// <summary>
    /// Colours are ints in RGB's layout, with red in the low byte; Black has all channels at 0.
    /// </summary>
    public static readonly int Black = 0;
    public static readonly int White = RGB(255, 255, 255);
    public static readonly int Red = RGB(255, 0, 0);
    public static readonly int Yellow = RGB(255, 255, 0);
    public static readonly int Green = RGB(0, 255, 0);
    /// <summary>
    /// Default colour for kinds without alarm colours, taken from the system's active caption text
    /// colour when the class is initialized.
    /// </summary>
    public static readonly int TextColor = RGB(SystemColors.ActiveCaptionText.R, SystemColors.ActiveCaptionText.G, SystemColors.ActiveCaptionText.B);

    /// <summary>
    /// A second key, read with deleteIfDefault false, so nothing is ever deleted from it; only the
    /// font entries come from it.
    /// </summary>
    private static RegistryKey statusSettingsKey;

    private static bool monitorWithScreenOff;
    private static string[] format;
    private static string[] regKey;
    private static string[] battClockPressCommand;
    private static bool[] areaEnabled;
    private static int[] rows;
    private static int[] columns;
    private static int[] clockX;
    private static int[] clockY;
    private static int[] clockWidth;
    private static int[] clockHeight;
    private static int[] clockXLandscape;
    private static int[] clockYLandscape;
    private static int[] clockWidthLandscape;
    private static int[] clockHeightLandscape;
    private static bool[] logToRegistry;
    private static bool[] logToFile;
    private static int[] infoMultiply;
    private static int[] infoDivide;
    private static string[] soundLow;
    private static string[] soundMedium;     
    private static string[] soundHigh;     
    private static string[] stripeLowSound; 
    private static string[] stripeMediumSound; 
    private static string[] stripeHighSound; 
    private static string[] vibrateLow;     
    private static string[] vibrateMedium;     
    private static string[] vibrateHigh;     
    private static string[] stripeLowVibrate; 
    private static string[] stripeMediumVibrate; 
    private static string[] stripeHighVibrate; 
    private static int[] colorLow;
    private static int[] colorMedium;    
    private static int[] colorHigh;     
    private static int[] colorLowValue;  
    private static int[] colorHighValue;
    /// <summary>
    /// Read once from the status key; 0 when the value is missing.
    /// </summary>
    private static int fontsAvailableCount;

    /// <summary>
    /// Runs once, on first use of BCSettings. The arrays first get their defaults, and each entry
    /// is then replaced by its registry value, so the order of the steps below decides which
    /// default each read sees.
    /// </summary>
    static BCSettings() {
        // set default values
        statusSettingsKey = Registry.CurrentUser.CreateSubKey(@"Software\VelvoTec\Status");
        // Defaults to true, and a stored true is deleted as it is read.
        monitorWithScreenOff = GetRegValue("MonitorWithScreenOff", true, true);
        // Must hold exactly MAX_ENUM entries in EClockInfo order, which the sized initializer
        // enforces at compile time. Entry i is the default for kind i and is overridden by the
        // registry value Format{i}.
        format = new string[MAX_ENUM] {
            "%d~"
            , "%02d:%02d"
            , "%d:%02d"
            , "%02d:%02d"
            , "%d:%02d"
            , "%02d-%02d"
            , "%d-%d"
            , "%02d-%02d"
            , "%d-%d"
            , "%S%p"
            , "%W%a"
            , "%#d%b"
            , "%d%%"   // CLOCKINFO_BATT
            , "%.1f°"
            , "%dmA"
            , "%dmA"
            , "%d~"
            , "%dmW"
            , "%d^"
            , "%d×"
            , "%d&"
            , "%d©"
            , "%d«"
            , "%dMB"
            , "%d*"
            , "%dMhz"
            , "%d®"
            , "%d¿"
            , "%dSMS"
            , "%d@"
            , "%d&"
            , "%d-"
            , "%d?"
            , "%dKbs" // WiFi
            , "%dkb_"
            , "%dkb^"
            , "%dkb"
            , "%ds"
            , "%dKB_"
            , "%dKB^"
            , "%dKB"
            , "%dS"
            , "%d?"   // CDMA
            , "%dKbs"
            , "%dkb_"
            , "%dkb^"
            , "%dkb"
            , "%ds"
            , "%dKB_"
            , "%dKB^"
            , "%dKB"
            , "%dS"
            , "%dp^"
            , "%dpv"  // Received packets WiFi
            , "%dp"
            , "%dP^"
            , "%dPv"
            , "%dP"
            , "%ddBm" // wifi tower signal strength dBm
            , "%d%%"  // wifi tower signal percentage
            , "%dB"   // total time running on battery
            , "%d~"   // total time running on charger
            , "%dR"   // total time recharging
            , "%dVM"  // missed voice mail
            , "%dApt" // appointment
            , "%dAptA" // all day appointment
            , "%dAlarm" // alarm
            , "%dVol" // volume
            , "%dSMS" // SMS
            , "%dPh"
            , "%dFl"
            , "%d#"
            , "<%.31s" // BattClock process
            , "%dmcc" // Mobile country code (MCC)
            , "%dmnc" // Mobile Network code (MNC)
            , "%dlac" // LAC (location area code)
            , "%dc"   // Cell ID
            , "%ddB"  // Tower Signal Strength
            , "%ds"   // Base station ID
            , "%dg"   // GPRS Cell ID
            , "%dgs"   // GPRS Base station ID
        };
        // Default registry paths for RegKey1 to RegKey12; the loop below replaces each with the
        // matching registry value.
        regKey = new string[MAX_REGKEYS] 
            {
                @"HKLM\System\State\Phone\Signal Strength Raw"
                , @"HKCU\System\State\Phone\Missed Call Count"
                , @"HKCU\System\State\Messages\sms\Unread\Count"
                , @"HKCU\System\State\Messages\totalemail\Unread\Count"
                , @"HKLM\System\Uptime\Clock"
                , @"HKLM\System\Uptime\ClockSession"
                , @"HKCU\System\State\Messages\vmail\Total\Unread\Count"
                , @"HKLM\System\State\Reminder\Count\APPT"
                , @"HKLM\System\State\Reminder\Count\APTALLDAY"
                , @"HKLM\System\State\Reminder\Count\ALARM"
                , @"HKCU\ControlPanel\Volume\Volume"
                , @"HKCU\System\State\Messages\sms\Unread\Count"
            };
        battClockPressCommand = new string[MAX_AREAS];
        areaEnabled = new bool[MAX_AREAS];
        rows = new int[MAX_AREAS];
        columns = new int[MAX_AREAS];
        clockX = new int[MAX_AREAS];
        clockY = new int[MAX_AREAS];
        clockWidth = new int[MAX_AREAS];
        clockHeight = new int[MAX_AREAS];
        clockXLandscape = new int[MAX_AREAS];
        clockYLandscape = new int[MAX_AREAS];
        clockWidthLandscape = new int[MAX_AREAS];
        clockHeightLandscape = new int[MAX_AREAS];
        logToRegistry = new bool[MAX_ENUM];
        logToFile = new bool[MAX_ENUM];
        infoMultiply = new int[MAX_ENUM];
        infoDivide = new int[MAX_ENUM];
        soundLow = new string[MAX_ENUM];
        soundMedium = new string[MAX_ENUM];     
        soundHigh = new string[MAX_ENUM];     
        // Stripe arrays are sized by MAX_STRIPES, not MAX_ENUM, and are addressed by 1-based
        // stripe numbers.
        stripeLowSound = new string[MAX_STRIPES]; 
        stripeMediumSound = new string[MAX_STRIPES]; 
        stripeHighSound = new string[MAX_STRIPES]; 
        vibrateLow = new string[MAX_ENUM];     
        vibrateMedium = new string[MAX_ENUM];     
        vibrateHigh = new string[MAX_ENUM];     
        stripeLowVibrate = new string[MAX_STRIPES]; 
        stripeMediumVibrate = new string[MAX_STRIPES]; 
        stripeHighVibrate = new string[MAX_STRIPES]; 
        colorLow = new int[MAX_ENUM];
        colorMedium = new int[MAX_ENUM];    
        colorHigh = new int[MAX_ENUM];     
        colorLowValue = new int[MAX_ENUM];  
        colorHighValue = new int[MAX_ENUM];
        fontsAvailableCount = GetRegValue("FontsAvailableCount", 0, statusSettingsKey, false);

        // set properties for current known screen settings
        // default is VGA portrait (or square)
        int height = 48;
        // The default row height comes from the primary screen size: 48 unless a narrow screen
        // lowers it. 240x320 passes both 320 tests (32) and then the 240 test, ending at 24.
        // 320x240 ends at 32, 320x480 at 43, and 480x640 stays at 48.
        int screenHeight  = Screen.PrimaryScreen.Bounds.Height;
        int screenWidth  = Screen.PrimaryScreen.Bounds.Width;
        if (screenWidth <= 320)
        {
            height = 43; // portrait WMQVGA 320
            if (screenHeight <= 320)
            {
                height = 32; // landscape WMQVGA 320
            }
        }
        if (screenWidth <= 240)
        {
            height = 24; // QVGA 240
        }

        for (int i = 1; i <= MAX_REGKEYS; i++)
        {
            string key = "RegKey" + i;
            // RegKey1 fills slot 0, so the names are 1-based while the array is 0-based.
            regKey[i - 1] = GetRegValue(key, regKey[i - 1], true);  
        }

        for (int area = 1; area <= MAX_AREAS; area++)
        {
            // Area 1 uses bare names such as ClockX, AreaEnabled and BattClockInfoRows. Other
            // areas insert their number, e.g. area 3 reads Clock3X, Area3Enabled and
            // BattClockInfo3Rows.
            string key = (area == 1) ? "BattClockPressCommand" : "BattClockPressCommand" + area;
            battClockPressCommand[area - 1] = GetRegValue(key, "", true);
            key = (area == 1) ? "AreaEnabled" : "Area" + area + "Enabled";
            // Only area 1 defaults to enabled.
            areaEnabled[area - 1] = GetRegValue(key, area == 1, true);
            key = (area == 1) ? "BattClockInfoRows" : "BattClockInfo" + area + "Rows";
            rows[area - 1] = GetRegValue(key, 2, true);
            key = (area == 1) ? "BattClockInfoColumns" : "BattClockInfo" + area + "Columns";
            columns[area - 1] = GetRegValue(key, 1, true);
            key = (area == 1) ? "ClockX" : "Clock" + area + "X";
            // Area 1 defaults to -2 * height, e.g. -48 on a 240-wide screen. Areas 2 to 6 default
            // to -60 + (area - 1) * 60, giving 0, 60, 120, 180 and 240.
            clockX[area - 1] = GetRegValue(key, (area == 1) ? -2 * height : -60 + (area - 1) * 60, true);
            key = (area == 1) ? "ClockY" : "Clock" + area + "Y";
            clockY[area - 1] = GetRegValue(key, 2, true);
            key = (area == 1) ? "ClockWidth" : "Clock" + area + "Width";
            // Area 1 defaults to height - 2 wide, the other areas to 60.
            clockWidth[area - 1] = GetRegValue(key, (area == 1) ? height - 2 : 60, true);
            key = (area == 1) ? "ClockHeight" : "Clock" + area + "Height";
            clockHeight[area - 1] = GetRegValue(key, height - 2, true);
            key = (area == 1) ? "ClockXLandscape" : "Clock" + area + "XLandscape";
            // Landscape reads default to the portrait value just read for the same area, so the
            // portrait reads must stay ahead of them. A stored landscape value equal to the
            // portrait one is deleted.
            clockXLandscape[area - 1] = GetRegValue(key, clockX[area - 1], true);
            key = (area == 1) ? "ClockYLandscape" : "Clock" + area + "YLandscape";
            clockYLandscape[area - 1] = GetRegValue(key, clockY[area - 1], true);
            key = (area == 1) ? "ClockWidthLandscape" : "Clock" + area + "WidthLandscape";
            clockWidthLandscape[area - 1] = GetRegValue(key, clockWidth[area - 1], true);
            key = (area == 1) ? "ClockHeightLandscape" : "Clock" + area + "HeightLandscape";
            clockHeightLandscape[area - 1] = GetRegValue(key, clockHeight[area - 1], true);
        }

        // One pass per kind, 0 to MAX_ENUM - 1, for the format, logging and scaling settings; the
        // next loop covers the alarm settings.
        for (int i = 0; i < MAX_ENUM; i++)
        { 
            // Format names use the 0-based kind number, while LogToFile and LogToRegistry use kind
            // + 1, so LogToFile1 belongs to kind 0.
            string key = "Format" + i;
            format[i] = GetRegValue(key, format[i], true);    

            key = "LogToFile" + (i + 1);
            logToFile[i] = GetRegValue(key, false, true);

            key = "LogToRegistry" + (i + 1);
            logToRegistry[i] = GetRegValue(key, false, true);

            // ignore index 0
            if (i > 0)
            {
                // Because kind 0 is skipped, infoMultiply[0] and infoDivide[0] stay at 0, while
                // every other kind defaults to a multiplier of 1.
                key = "InfoMultiply" + i;
                infoMultiply[i] = GetRegValue(key, 1, true);

                key = "InfoDivideBy" + i;
                // The divisor defaults to 1000 for CLOCKINFO_BATTERY_WATT, 10 for
                // CLOCKINFO_BATTERY_TEMPERATURE and 1 for every other kind.
                infoDivide[i] = GetRegValue(key, ((EClockInfo) i == EClockInfo.CLOCKINFO_BATTERY_WATT) ? 1000 
                                                   : ((EClockInfo) i == EClockInfo.CLOCKINFO_BATTERY_TEMPERATURE) ? 10 
                                                   : 1, true);
            }
        }

        for (int i = 0; i < MAX_ENUM; i++)
        {
            // Sound and vibrate entries default to the empty string, which the info row page shows
            // as unset.
            string key = "SoundLow" + i;
            soundLow[i] = GetRegValue(key, "", true);
            key = "SoundMedium" + i;
            soundMedium[i] = GetRegValue(key, "", true);
            key = "SoundHigh" + i;
            soundHigh[i] = GetRegValue(key, "", true);
            key = "VibrateLow" + i;
            vibrateLow[i] = GetRegValue(key, "", true);
            key = "VibrateMedium" + i;
            vibrateMedium[i] = GetRegValue(key, "", true);
            key = "VibrateHigh" + i;
            vibrateHigh[i] = GetRegValue(key, "", true);
            key = "colorLow" + i;
            // Only CLOCKINFO_BATT and CLOCKINFO_FREE_MEMORY get distinct default colours (red,
            // yellow and green); every other kind uses TextColor for all three. The names begin
            // with a lowercase c, e.g. colorLow12.
            colorLow[i] = GetRegValue(key, (i == (int) EClockInfo.CLOCKINFO_BATT
                                            || i == (int) EClockInfo.CLOCKINFO_FREE_MEMORY) 
                                            ? Red : TextColor, true);
            key = "colorMedium" + i;
            colorMedium[i] = GetRegValue(key, (i == (int) EClockInfo.CLOCKINFO_BATT
                                               || i == (int) EClockInfo.CLOCKINFO_FREE_MEMORY) 
                                              ? Yellow : TextColor, true);
            key = "colorHigh" + i;
            colorHigh[i] = GetRegValue(key, (i == (int) EClockInfo.CLOCKINFO_BATT
                                             || i == (int) EClockInfo.CLOCKINFO_FREE_MEMORY) 
                                            ? Green : TextColor, true);
            key = "colorLow" + i + "Value";
            // The same two kinds default to values 25 and 50, the others to 0 and -1. The names
            // put the kind before Value, e.g. colorHigh22Value.
            colorLowValue[i] = GetRegValue(key, (i == (int) EClockInfo.CLOCKINFO_BATT
                                                 || i == (int) EClockInfo.CLOCKINFO_FREE_MEMORY) 
                                                ? 25 : 0, true);
            key = "colorHigh" + i + "Value";
            colorHighValue[i] = GetRegValue(key, (i == (int) EClockInfo.CLOCKINFO_BATT
                                                  || i == (int) EClockInfo.CLOCKINFO_FREE_MEMORY) 
                                                 ? 50 : -1, true); // default disabled
        }

        for (int i = 1; i <= MAX_STRIPES; i++)
        {
            // Stripe names carry the 1-based stripe number in the middle, e.g. Stripe1LowSound
            // fills slot 0.
            string key = "Stripe" + i + "LowSound";
            stripeLowSound[i - 1] = GetRegValue(key, "", true);
            key = "Stripe" + i + "MediumSound";
            stripeMediumSound[i - 1] = GetRegValue(key, "", true);
            key = "Stripe" + i + "HighSound";
            stripeHighSound[i - 1] = GetRegValue(key, "", true);
            key = "Stripe" + i + "LowVibrate";
            stripeLowVibrate[i - 1] = GetRegValue(key, "", true);
            key = "Stripe" + i + "MediumVibrate";
            stripeMediumVibrate[i - 1] = GetRegValue(key, "", true);
            key = "Stripe" + i + "HighVibrate";
            stripeHighVibrate[i - 1] = GetRegValue(key, "", true);
        }
    }
    /// <summary>
    /// Trimmed on set, and an empty string when nothing is stored.
    /// </summary>
    public static string BattClockPressCommand(int index)
    {
        // index is a 1-based area number here, as in the other area methods.
        if (BCLog.LogDebug) BCLog.Debug(@"BattClockPressCommand" + index + "=" + battClockPressCommand[index - 1]);
        return battClockPressCommand[index - 1];
    }
    public static void BattClockPressCommand(int index, string value)
    {
        if (index > 1)
        {
            // value must not be null, because Trim is called on it. Leading and trailing white
            // space is stripped before the value is stored.
            battClockPressCommand[index - 1] = SetRegValue(@"BattClockPressCommand" + index, value.Trim(), battClockPressCommand[index - 1]);
        }
        else 
        {
            battClockPressCommand[index - 1] = SetRegValue(@"BattClockPressCommand", value.Trim(), battClockPressCommand[index - 1]);
        }
    }
    public static bool MonitorWithScreenOff
    {
        get
        {
            if (BCLog.LogDebug) BCLog.Debug(@"monitorWithScreenOff=" + monitorWithScreenOff);
            return monitorWithScreenOff;
        }
        set
        {
            // Like every paired setter here, it caches whatever SetRegValue returns.
            monitorWithScreenOff = SetRegValue(@"MonitorWithScreenOff", value, monitorWithScreenOff);
        }
    }
    public static bool AreaEnabled(int area)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"Area" + area + "Enabled=" + areaEnabled[area - 1]);
        if (area == 1)
        {
            areaEnabled[area - 1] = true; // always enabled for first area so BattClock does not terminate
        }
        return areaEnabled[area - 1];
    }
    public static void AreaEnabled(int area, bool value)
    { 
        if (area > 1)
        {
            areaEnabled[area - 1] = SetRegValue(@"Area" + area + @"Enabled", value, areaEnabled[area - 1]);
        }
        else
        {
            areaEnabled[area - 1] = true; // always enabled for first area so BattClock does not terminate
            // For area 1 the value argument is ignored: true is both cached and written under the
            // bare name.
            areaEnabled[area - 1] = SetRegValue(@"AreaEnabled", true, areaEnabled[area - 1]);
        }
    }
    /// <summary>
    /// Area 1 falls back to -96 on a VGA screen. Values are signed ints, so negative numbers survive the
    /// registry round trip and the export text, where int.Parse reads "-96" back as -96.
    /// </summary>
    public static int ClockX(int area)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"clock" + area + "X=" + clockX[area - 1]);
        return clockX[area - 1];
    }
    public static void ClockX(int area, int value)
    { 
        // Any area above 1 gets a numbered name and area 1 the bare one. area must lie in
        // 1..MAX_AREAS, or area - 1 falls outside the array.
        if (area > 1)
        {
            clockX[area - 1] = SetRegValue(@"Clock" + area + "X", value, clockX[area - 1]);
        }
        else
        {
            clockX[area - 1] = SetRegValue(@"ClockX", value, clockX[area - 1]);
        }
    }
    public static int ClockY(int area)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"clock" + area + "Y=" + clockY[area - 1]);
        return clockY[area - 1];
    }
    public static void ClockY(int area, int value)
    { 
        if (area > 1)
        {
            clockY[area - 1] = SetRegValue(@"Clock" + area + "Y", value, clockY[area - 1]);
        }
        else
        {
            clockY[area - 1] = SetRegValue(@"ClockY", value, clockY[area - 1]);
        }
    }
    public static int ClockWidth(int area)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"clock" + area + "Width=" + clockWidth[area - 1]);
        return clockWidth[area - 1];
    }
    public static void ClockWidth(int area, int value)
    { 
        if (area > 1)
        {
            clockWidth[area - 1] = SetRegValue(@"Clock" + area + "Width", value, clockWidth[area - 1]);
        }
        else
        {
            clockWidth[area - 1] = SetRegValue(@"ClockWidth", value, clockWidth[area - 1]);
        }
    }
    public static int ClockHeight(int area)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"clock" + area + "Height=" + clockHeight[area - 1]);
        return clockHeight[area - 1];
    }
    public static void ClockHeight(int area, int value)
    { 
        if (area > 1)
        {
            clockHeight[area - 1] = SetRegValue(@"Clock" + area + "Height", value, clockHeight[area - 1]);
        }
        else
        {
            clockHeight[area - 1] = SetRegValue(@"ClockHeight", value, clockHeight[area - 1]);
        }
    }
    /// <summary>
    /// Area 1 is kept under the registry name BattClockInfoRows, with a default of 2. Unlike the other
    /// getters, this one calls BCLog.Debug without checking BCLog.LogDebug first.
    /// </summary>
    public static int Rows(int area)
    {
        BCLog.Debug(@"rows" + area + "=" + rows[area - 1]);
        return rows[area - 1];
    }
    public static void Rows(int area, int value)
    { 
        if (area > 1)
        {
            rows[area - 1] = SetRegValue(@"BattClockInfo" + area + "Rows", value, rows[area - 1]);
        }
        else
        {
            rows[area - 1] = SetRegValue(@"BattClockInfoRows", value, rows[area - 1]);
        }
    }
    /// <summary>
    /// Area 1 is kept under BattClockInfoColumns, with a default of 1.
    /// </summary>
    public static int Columns(int area)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"columns" + area + "=" + columns[area - 1]);
        return columns[area - 1];
    }
    public static void Columns(int area, int value)
    { 
        if (area > 1)
        {
            columns[area - 1] = SetRegValue(@"BattClockInfo" + area + "Columns", value, columns[area - 1]);
        }
        else
        {
            columns[area - 1] = SetRegValue(@"BattClockInfoColumns", value, columns[area - 1]);
        }
    }
    /// <summary>
    /// Not cached: each call reads fontsAvailable{index} from the status key, returns Tahoma when
    /// it is missing, and never deletes it.
    /// </summary>
    public static string FontsAvailable(int index)
    {
        string available = GetRegValue("fontsAvailable" + index, "Tahoma", statusSettingsKey, false);
        if (BCLog.LogDebug) BCLog.Debug("fontsAvailable" + index + "=" + available);
        return available;
    }
    /// <summary>
    /// The Landscape values mirror the portrait layout values under names ending in Landscape,
    /// and fall back to the portrait values.
    /// </summary>
    public static int ClockXLandscape(int area)
    {
        // The landscape accessors follow the portrait ones exactly, including the bare names for
        // area 1, e.g. ClockXLandscape versus Clock2XLandscape.
        if (BCLog.LogDebug) BCLog.Debug(@"clock" + area + "XLandscape=" + clockXLandscape[area - 1]);
        return clockXLandscape[area - 1];
    }
    public static void ClockXLandscape(int area, int value)
    { 
        if (area > 1)
        {
            clockXLandscape[area - 1] = SetRegValue(@"Clock" + area + "XLandscape", value, clockXLandscape[area - 1]);
        }
        else
        {
            clockXLandscape[area - 1] = SetRegValue(@"ClockXLandscape", value, clockXLandscape[area - 1]);
        }
    }
    public static int ClockYLandscape(int area)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"clock" + area + "YLandscape=" + clockYLandscape[area - 1]);
        return clockYLandscape[area - 1];
    }
    public static void ClockYLandscape(int area, int value)
    { 
        if (area > 1)
        {
            clockYLandscape[area - 1] = SetRegValue(@"Clock" + area + "YLandscape", value, clockYLandscape[area - 1]);
        }
        else
        {
            clockYLandscape[area - 1] = SetRegValue(@"ClockYLandscape", value, clockYLandscape[area - 1]);
        }
    }
    public static int ClockWidthLandscape(int area)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"clock" + area + "WidthLandscape=" + clockWidthLandscape[area - 1]);
        return clockWidthLandscape[area - 1];
    }
    public static void ClockWidthLandscape(int area, int value)
    { 
        if (area > 1)
        {
            clockWidthLandscape[area - 1] = SetRegValue(@"Clock" + area + "WidthLandscape", value, clockWidthLandscape[area - 1]);
        }
        else
        {
            clockWidthLandscape[area - 1] = SetRegValue(@"ClockWidthLandscape", value, clockWidthLandscape[area - 1]);
        }
    }
    public static int ClockHeightLandscape(int area)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"clock" + area + "HeightLandscape=" + clockHeightLandscape[area - 1]);
        return clockHeightLandscape[area - 1];
    }
    public static void ClockHeightLandscape(int area, int value)
    { 
        if (area > 1)
        {
            clockHeightLandscape[area - 1] = SetRegValue(@"Clock" + area + "HeightLandscape", value, clockHeightLandscape[area - 1]);
        }
        else
        {
            clockHeightLandscape[area - 1] = SetRegValue(@"ClockHeightLandscape", value, clockHeightLandscape[area - 1]);
        }
    }
    public static string SoundLow(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"soundLow" + index + "=" + soundLow[index]);
        // Per-kind accessors use the EClockInfo number as is, without the - 1 used for areas and
        // stripes, so the valid range is 0..MAX_ENUM - 1.
        return soundLow[index];
    }
    public static void SoundLow(int index, string value)
    { 
        soundLow[index] = SetRegValue("SoundLow" + index, value, soundLow[index]);
    }

    public static string SoundMedium(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"soundMedium" + index + "=" + soundMedium[index]);
        return soundMedium[index];
    }
    public static void SoundMedium(int index, string value)
    { 
        soundMedium[index] = SetRegValue("SoundMedium" + index, value, soundMedium[index]);
    }

    public static string SoundHigh(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"soundHigh" + index + "=" + soundHigh[index]);
        return soundHigh[index];
    }
    public static void SoundHigh(int index, string value)
    { 
        soundHigh[index] = SetRegValue("SoundHigh" + index, value, soundHigh[index]);
    }

    public static void VibrateTest(string value)
    {
        // Writes the pattern under VibrateTest. The returned value is dropped and nothing is
        // cached.
        SetRegValue("VibrateTest", value, ";"); // invalid value to test, does not need to be equal
    }

    public static string VibrateLow(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"vibrateLow" + index + "=" + vibrateLow[index]);
        return vibrateLow[index];
    }
    public static void VibrateLow(int index, string value)
    { 
        vibrateLow[index] = SetRegValue("VibrateLow" + index, value, vibrateLow[index]);
    }

    public static string VibrateMedium(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"vibrateMedium" + index + "=" + vibrateMedium[index]);
        return vibrateMedium[index];
    }
    public static void VibrateMedium(int index, string value)
    { 
        vibrateMedium[index] = SetRegValue("VibrateMedium" + index, value, vibrateMedium[index]);
    }

    public static string VibrateHigh(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"vibrateHigh" + index + "=" + vibrateHigh[index]);
        return vibrateHigh[index];
    }
    public static void VibrateHigh(int index, string value)
    { 
        vibrateHigh[index] = SetRegValue("VibrateHigh" + index, value, vibrateHigh[index]);
    }
    public static int ColorLow(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"colorLow" + index + "=" + colorLow[index]);
        return colorLow[index];
    }
    public static void ColorLow(int index, int value)
    { 
        // Colour values use the RGB layout and are stored under colorLow plus the kind number.
        colorLow[index] = SetRegValue("colorLow" + index, value, colorLow[index]);
    }

    public static int ColorMedium(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"colorMedium" + index + "=" + colorMedium[index]);
        return colorMedium[index];
    }
    public static void ColorMedium(int index, int value)
    { 
        colorMedium[index] = SetRegValue("colorMedium" + index, value, colorMedium[index]);
    }

    public static int ColorHigh(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"colorHigh" + index + "=" + colorHigh[index]);
        return colorHigh[index];
    }
    public static void ColorHigh(int index, int value)
    { 
        colorHigh[index] = SetRegValue("colorHigh" + index, value, colorHigh[index]);
    }

    public static int ColorLowValue(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"colorLow" + index + "Value=" + colorLowValue[index]);
        return colorLowValue[index];
    }
    public static void ColorLowValue(int index, int value)
    { 
        colorLowValue[index] = SetRegValue("colorLow" + index + "Value", value, colorLowValue[index]);
    }

    public static int ColorHighValue(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"colorHigh" + index + "Value=" + colorHighValue[index]);
        return colorHighValue[index];
    }
    public static void ColorHighValue(int index, int value)
    { 
        colorHighValue[index] = SetRegValue("colorHigh" + index + "Value", value, colorHighValue[index]);
    }
    public static string StripeLowSound(int index)
    {
        // Stripe accessors take a 1-based stripe number and use slot index - 1.
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "LowSound=" + stripeLowSound[index - 1]);
        return stripeLowSound[index - 1];
    }
    public static void StripeLowSound(int index, string value)
    { 
        stripeLowSound[index - 1] = SetRegValue(@"Stripe" + index + "LowSound", value, stripeLowSound[index - 1]);
    }

    public static string StripeMediumSound(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "MediumSound=" + stripeMediumSound[index - 1]);
        return stripeMediumSound[index - 1];
    }
    public static void StripeMediumSound(int index, string value)
    { 
        stripeMediumSound[index - 1] = SetRegValue(@"Stripe" + index + "MediumSound", value, stripeMediumSound[index - 1]);
    }

    public static string StripeHighSound(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "HighSound=" + stripeHighSound[index - 1]);
        return stripeHighSound[index - 1];
    }
    public static void StripeHighSound(int index, string value)
    { 
        stripeHighSound[index - 1] = SetRegValue(@"Stripe" + index + "HighSound", value, stripeHighSound[index - 1]);
    }

    public static string StripeLowVibrate(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "LowVibrate=" + stripeLowVibrate[index - 1]);
        return stripeLowVibrate[index - 1];
    }
    public static void StripeLowVibrate(int index, string value)
    { 
        stripeLowVibrate[index - 1] = SetRegValue(@"Stripe" + index + "LowVibrate", value, stripeLowVibrate[index - 1]);
    }

    public static string StripeMediumVibrate(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "MediumVibrate=" + stripeMediumVibrate[index - 1]);
        return stripeMediumVibrate[index - 1];
    }
    public static void StripeMediumVibrate(int index, string value)
    { 
        stripeMediumVibrate[index - 1] = SetRegValue(@"Stripe" + index + "MediumVibrate", value, stripeMediumVibrate[index - 1]);
    }

    public static string StripeHighVibrate(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "HighVibrate=" + stripeHighVibrate[index - 1]);
        return stripeHighVibrate[index - 1];
    }
    public static void StripeHighVibrate(int index, string value)
    { 
        stripeHighVibrate[index - 1] = SetRegValue(@"Stripe" + index + "HighVibrate", value, stripeHighVibrate[index - 1]);
    }

    public static int RGB(int r, int g, int b)
    {
        // Packs red into bits 0 to 7, green into bits 8 to 15 and blue into bits 16 to 23, e.g.
        // RGB(255, 255, 0) = 255 + 65280 = 65535. Channels are expected in 0..255; a larger value
        // spills into the next channel's bits.
        return r + (g << 8) + (b << 16);
    }

    // return value from Registry
    private static bool GetRegValue(string name, bool value, bool deleteIfDefault)
    {
        // Without a settings key, every read returns its default and nothing is deleted.
        if (settingsKey == null) {
            return value;
        }
        // Booleans are stored as ints, and any nonzero value means true. The stored value must be
        // a DWORD, or the int cast throws.
        object o = settingsKey.GetValue(name, (value) ? 1 : 0);
        bool newValue = ((int) o == 0) ? false : true;
        if (BCLog.LogDebug) BCLog.Debug("BCSettings.GetRegValue(" + name + ", " + newValue + ")");
        // Deleting values equal to their default leaves the registry holding only changed
        // settings. DeleteValue with false does not throw when the name is already absent.
        if (deleteIfDefault && newValue == value) {
            settingsKey.DeleteValue(name, false);
        }
        return newValue;
    }
    /// <summary>
    /// Public entry for int settings; it reads the main settings key.
    /// </summary>
    public static int GetRegValue(string name, int value, bool deleteIfDefault)
    {
        return GetRegValue(name, value, settingsKey, deleteIfDefault);
    }

    private static int GetRegValue(string name, int value, RegistryKey key, bool deleteIfDefault)
    {
        // A null key makes the read return the default unchanged.
        if (key == null) {
            return value;
        }
        // A missing name yields the default; a stored value that is not a DWORD makes the cast
        // throw InvalidCastException.
        int newValue = (int) key.GetValue(name, value);
        if (BCLog.LogDebug) BCLog.Debug("BCSettings.GetRegValue(" + name + ", " + newValue + ")");
        if (deleteIfDefault && newValue == value) {
            key.DeleteValue(name, false);
        }
        return newValue;
    }

    // return value from Registry
    private static string GetRegValue(string name, string value, bool deleteIfDefault)
    {
        return GetRegValue(name, value, settingsKey, deleteIfDefault);
    }

    private static string GetRegValue(string name, string value, RegistryKey key, bool deleteIfDefault)
    {
        if (key == null) {
            return value;
        }
        string newValue = (string) key.GetValue(name, value);
        if (BCLog.LogDebug) BCLog.Debug("BCSettings.GetRegValue(" + name + ", " + newValue + ")");
        // A null default with a missing name leaves newValue null. The check keeps Equals from
        // being called on null, so such a read deletes nothing.
        if (deleteIfDefault && newValue != null && newValue.Equals(value)) {
            key.DeleteValue(name, false);
        }        
        return newValue;
    }
}

}
