using System;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using Microsoft.Win32;
using SmartControl;

namespace BattConfig {
public static class BCSettings {
    public enum EClockInfo
    {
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

    public const int MAX_ENUM = (int) EClockInfo.CLOCKINFO_GPRS_BASE_STATIONID + 1;
    public const int MAX_INFO_ROWS = 12;
    public const int MAX_REGKEYS = 12;
    public const int MAX_STRIPES = 6;
    public const int MAX_AREAS = 6;

    public static readonly int Black = 0;
    public static readonly int White = RGB(255, 255, 255);
    public static readonly int Red = RGB(255, 0, 0);
    public static readonly int Yellow = RGB(255, 255, 0);
    public static readonly int Green = RGB(0, 255, 0);
    public static readonly int TextColor = RGB(SystemColors.ActiveCaptionText.R, SystemColors.ActiveCaptionText.G, SystemColors.ActiveCaptionText.B);

    private static RegistryKey statusSettingsKey;
    private static RegistryKey lockSettingsKey;
    private static bool settingsChanged;
    private static bool logdebug;

    private static string battClockVersion;
    private static int[] battClockInfo;
    private static string taskBarWindowName;
    private static bool monitorWithScreenOff;
    private static bool detectBackground;
    private static int detectBackgroundX;
    private static int detectBackgroundY;
    private static string clockBackImage;
    private static string clockBackImageLandscape;
    private static int clockBackground;
    private static int clockBackgroundRight;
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
    private static int[] fontSize;
    private static string[] fontName;
    private static int[] fontType;
    private static int[] fontSizeLandscape;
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
    private static int[] stripeInfo;
    private static int[] stripeX;
    private static int[] stripeY;
    private static int[] stripeX2;
    private static int[] stripeY2;
    private static bool[] stripeSolid;
    private static bool[] stripeGradient;
    private static int[] stripeBackColor;
    private static int[] stripeLowColor;
    private static int[] stripeMediumColor;
    private static int[] stripeHighColor;
    private static int[] stripeLow;
    private static int[] stripeMedium;
    private static int[] stripeMax;
    private static string[] stripeWindow;
    private static int fontsAvailableCount;
    private static bool logDebugInitialized;

    static BCSettings() {
        // set default values
        statusSettingsKey = Registry.CurrentUser.CreateSubKey(@"Software\VelvoTec\Status");
        lockSettingsKey = Registry.CurrentUser.CreateSubKey(@"Software\VelvoTec\BattClock3");
        settingsChanged = false;
        logdebug = LogDebug;
        battClockVersion = GetRegValue("BattClockVersion", "");
        battClockInfo = new int[MAX_INFO_ROWS];
        taskBarWindowName = GetRegValue("TaskBarWindowName", "", true);
        monitorWithScreenOff = GetRegValue("MonitorWithScreenOff", true, true);
        detectBackground = GetRegValue("DetectBackground", false, true);
        detectBackgroundX = GetRegValue("DetectBackgroundX", 0, true);
        detectBackgroundY = 48 / 2;
        clockBackImage = GetRegValue("ClockBackImage", "", true);
        clockBackImageLandscape = GetRegValue("ClockBackImageLandscape", "", true);
        clockBackground = GetRegValue("ClockBackground", Black);
        clockBackgroundRight = GetRegValue("ClockBackgroundRight", clockBackground, true);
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
        fontSize = new int[MAX_INFO_ROWS];
        fontName = new string[MAX_INFO_ROWS];
        fontType = new int[MAX_INFO_ROWS];
        fontSizeLandscape = new int[MAX_INFO_ROWS];
        soundLow = new string[MAX_ENUM];
        soundMedium = new string[MAX_ENUM];     
        soundHigh = new string[MAX_ENUM];     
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
        stripeInfo = new int[MAX_STRIPES];
        stripeX = new int[MAX_STRIPES];
        stripeY = new int[MAX_STRIPES];
        stripeX2 = new int[MAX_STRIPES];
        stripeY2 = new int[MAX_STRIPES];
        stripeSolid = new bool[MAX_STRIPES];
        stripeGradient = new bool[MAX_STRIPES];
        stripeBackColor = new int[MAX_STRIPES];
        stripeLowColor = new int[MAX_STRIPES];
        stripeMediumColor = new int[MAX_STRIPES];
        stripeHighColor = new int[MAX_STRIPES];
        stripeLow = new int[MAX_STRIPES];
        stripeMedium = new int[MAX_STRIPES];
        stripeMax = new int[MAX_STRIPES];
        stripeWindow = new string[MAX_STRIPES];
        fontsAvailableCount = GetRegValue("FontsAvailableCount", 0, statusSettingsKey, false);
        logDebugInitialized = false;

        // set properties for current known screen settings
        // default is VGA portrait (or square)
        int height = 48;
        int defaultFontSize = 16;
        int screenHeight  = Screen.PrimaryScreen.Bounds.Height;
        int screenWidth  = Screen.PrimaryScreen.Bounds.Width;
        if (screenWidth <= 320)
        {
            height = 43; // portrait WMQVGA 320
            defaultFontSize = 10;
            if (screenHeight <= 320)
            {
                height = 32; // landscape WMQVGA 320
                defaultFontSize = 10;
            }
        }
        if (screenWidth <= 240)
        {
            height = 24; // QVGA 240
            defaultFontSize = 8;
        }
        detectBackgroundY = GetRegValue("DetectBackgroundY", height / 2, true);

        for (int i = 1; i <= MAX_INFO_ROWS; i++)
        {
            string key = "BattClockInfo" + i;
            battClockInfo[i - 1] = GetRegValue(key, (i == 1) ? (int) EClockInfo.CLOCKINFO_24HH_MM
                                                               : (i == 2) ? (int) EClockInfo.CLOCKINFO_BATT
                                                                          : (int) EClockInfo.CLOCKINFO_EMPTY, true);
        }

        for (int i = 1; i <= MAX_REGKEYS; i++)
        {
            string key = "RegKey" + i;
            regKey[i - 1] = GetRegValue(key, regKey[i - 1], true);  
        }

        for (int area = 1; area <= MAX_AREAS; area++)
        {
            string key = (area == 1) ? "BattClockPressCommand" : "BattClockPressCommand" + area;
            battClockPressCommand[area - 1] = GetRegValue(key, "", true);
            key = (area == 1) ? "AreaEnabled" : "Area" + area + "Enabled";
            areaEnabled[area - 1] = GetRegValue(key, area == 1, true);
            key = (area == 1) ? "BattClockInfoRows" : "BattClockInfo" + area + "Rows";
            rows[area - 1] = GetRegValue(key, 2, true);
            key = (area == 1) ? "BattClockInfoColumns" : "BattClockInfo" + area + "Columns";
            columns[area - 1] = GetRegValue(key, 1, true);
            key = (area == 1) ? "ClockX" : "Clock" + area + "X";
            clockX[area - 1] = GetRegValue(key, (area == 1) ? -2 * height : -60 + (area - 1) * 60, true);
            key = (area == 1) ? "ClockY" : "Clock" + area + "Y";
            clockY[area - 1] = GetRegValue(key, 2, true);
            key = (area == 1) ? "ClockWidth" : "Clock" + area + "Width";
            clockWidth[area - 1] = GetRegValue(key, (area == 1) ? height - 2 : 60, true);
            key = (area == 1) ? "ClockHeight" : "Clock" + area + "Height";
            clockHeight[area - 1] = GetRegValue(key, height - 2, true);
            key = (area == 1) ? "ClockXLandscape" : "Clock" + area + "XLandscape";
            clockXLandscape[area - 1] = GetRegValue(key, clockX[area - 1], true);
            key = (area == 1) ? "ClockYLandscape" : "Clock" + area + "YLandscape";
            clockYLandscape[area - 1] = GetRegValue(key, clockY[area - 1], true);
            key = (area == 1) ? "ClockWidthLandscape" : "Clock" + area + "WidthLandscape";
            clockWidthLandscape[area - 1] = GetRegValue(key, clockWidth[area - 1], true);
            key = (area == 1) ? "ClockHeightLandscape" : "Clock" + area + "HeightLandscape";
            clockHeightLandscape[area - 1] = GetRegValue(key, clockHeight[area - 1], true);
        }

        for (int i = 0; i < MAX_ENUM; i++)
        { 
            string key = "Format" + i;
            format[i] = GetRegValue(key, format[i], true);    

            key = "LogToFile" + (i + 1);
            logToFile[i] = GetRegValue(key, false, true);

            key = "LogToRegistry" + (i + 1);
            logToRegistry[i] = GetRegValue(key, false, true);

            // ignore index 0
            if (i > 0)
            {
                key = "InfoMultiply" + i;
                infoMultiply[i] = GetRegValue(key, 1, true);

                key = "InfoDivideBy" + i;
                infoDivide[i] = GetRegValue(key, ((EClockInfo) i == EClockInfo.CLOCKINFO_BATTERY_WATT) ? 1000 
                                                   : ((EClockInfo) i == EClockInfo.CLOCKINFO_BATTERY_TEMPERATURE) ? 10 
                                                   : 1, true);
            }
        }

        for (int i = 1; i <= MAX_INFO_ROWS; i++)
        {
            string key = "FontSize" + i;
            fontSize[i - 1] = GetRegValue(key, defaultFontSize, true);
            key = "FontName" + i;
            fontName[i - 1] = GetRegValue(key, "Tahoma", true);
            key = "FontType" + i;
            fontType[i - 1] = GetRegValue(key, 1, true);
            key = "FontSizeLandscape" + i;
            fontSizeLandscape[i - 1] = GetRegValue(key, defaultFontSize, true);
        }
        for (int i = 0; i < MAX_ENUM; i++)
        {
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
            string key = "Stripe" + i + "Info";
            stripeInfo[i - 1] = GetRegValue(key, (i == 1) ? (int) EClockInfo.CLOCKINFO_BATT : (i == 2) ? (int) EClockInfo.CLOCKINFO_REGKEY1 : 0, true);
            key = "Stripe" + i + "X";
            stripeX[i - 1] = GetRegValue(key, (i == 2) ? -1 : (i == 4) ? -1 : (i == 5) ? 0 : (i == 6) ? -3 : 0, true);
            key = "Stripe" + i + "X2";
            stripeX2[i - 1] = GetRegValue(key, (i == 5) ? 2 : (i == 6) ? -1 : screenWidth / 2, true);
            key = "Stripe" + i + "Y";
            stripeY[i - 1] = GetRegValue(key, (i == 3 || i == 4 || i == 5 || i == 6)  ? height - 2 : 0, true);
            key = "Stripe" + i + "Y2";
            stripeY2[i - 1] = GetRegValue(key, (i == 5 || i == 6) ? 0 : stripeY[i - 1] + 2, true);
            key = "Stripe" + i + "Solid";
            stripeSolid[i - 1] = GetRegValue(key, (i == 5 || i == 6) ? true : false, true);
            key = "Stripe" + i + "Gradient";
            stripeGradient[i - 1] = GetRegValue(key, (i == 1) ? true : false, true);
            key = "Stripe" + i + "BackColor";
            stripeBackColor[i - 1] = GetRegValue(key, clockBackground, true);
            key = "Stripe" + i + "LowSound";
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
            key = "Stripe" + i + "LowColor";
            stripeLowColor[i - 1] = GetRegValue(key, (i == 3 || i == 5 || i == 6) ? Green : Red, true);
            key = "Stripe" + i + "MediumColor";
            stripeMediumColor[i - 1] = GetRegValue(key, Yellow, true);
            key = "Stripe" + i + "HighColor";
            stripeHighColor[i - 1] = GetRegValue(key, (i == 3 || i == 5 || i == 6) ? Red : Green, true); 
            key = "Stripe" + i + "Low";
            stripeLow[i - 1] = GetRegValue(key, 25, true);
            key = "Stripe" + i + "Medium";
            stripeMedium[i - 1] = GetRegValue(key, 50, true);
            key = "Stripe" + i + "Max";
            stripeMax[i - 1] = GetRegValue(key, 100, true); // default bat level 0% .. 100%
            key = "Stripe" + i + "Window";
            stripeWindow[i - 1] = GetRegValue(key, "", true);
        }
    }
    public static string BattClockVersion
    {
        get
        {
            if (BCLog.LogDebug) BCLog.Debug(@"battClockVersion=" + battClockVersion);
            return battClockVersion;
        }
        set
        {
            battClockVersion = SetRegValue(@"BattClockVersion", value.Trim(), battClockVersion);
        }
    }
    public static int BattClockInfo(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"battClockInfo" + index + "=" + battClockInfo[index - 1]);
        return battClockInfo[index - 1];
    }
    public static void BattClockInfo(int index, int value)
    { 
        battClockInfo[index - 1] = SetRegValue(@"BattClockInfo" + index, value, battClockInfo[index - 1]);
    }
    public static bool LogToRegistry(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug("logToRegistry" + index + "=" + logToRegistry[index - 1]);
        return logToRegistry[index - 1];
    }
    public static void LogToRegistry(int index, bool value)
    { 
        logToRegistry[index - 1] = SetRegValue(@"LogToRegistry" + index, value, logToRegistry[index - 1]);
    }
    public static bool LogToFile(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug("logToFile" + index + "=" + logToFile[index - 1]);
        return logToFile[index - 1];
    }
    public static void LogToFile(int index, bool value)
    { 
        logToFile[index - 1] = SetRegValue(@"LogToFile" + index, value, logToFile[index - 1]);
    }
    public static int InfoMultiply(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug("infoMultiply" + index + "=" + infoMultiply[index]);
        return infoMultiply[index];
    }
    public static void InfoMultiply(int index, int value)
    { 
        infoMultiply[index] = SetRegValue(@"InfoMultiply" + index, value, infoMultiply[index]);
    }
    public static int InfoDivide(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug("InfoDivideBy" + index + "=" + infoDivide[index]);
        return infoDivide[index];
    }
    public static void InfoDivide(int index, int value)
    { 
        infoDivide[index] = SetRegValue(@"InfoDivideBy" + index, value, infoDivide[index]);
    }
    public static string TaskBarWindowName
    {
        get
        {
            if (BCLog.LogDebug) BCLog.Debug(@"taskBarWindowName=" + taskBarWindowName);
            return taskBarWindowName;
        }
        set
        {
            taskBarWindowName = SetRegValue(@"TaskBarWindowName", value.Trim(), taskBarWindowName);
        }
    }
    public static string BattClockPressCommand(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"BattClockPressCommand" + index + "=" + battClockPressCommand[index - 1]);
        return battClockPressCommand[index - 1];
    }
    public static void BattClockPressCommand(int index, string value)
    {
        if (index > 1)
        {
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
            monitorWithScreenOff = SetRegValue(@"MonitorWithScreenOff", value, monitorWithScreenOff);
        }
    }
    public static bool DetectBackground
    {
        get
        {
            if (BCLog.LogDebug) BCLog.Debug(@"detectBackground=" + detectBackground);
            return detectBackground;
        }
        set
        {
            detectBackground = SetRegValue(@"DetectBackground", value, detectBackground);
        }
    }
    public static int DetectBackgroundX
    {
        get
        {
            if (BCLog.LogDebug) BCLog.Debug(@"detectBackgroundX=" + detectBackgroundX);
            return detectBackgroundX;
        }
        set
        {
            detectBackgroundX = SetRegValue(@"DetectBackgroundX", value, detectBackgroundX);
        }
    }
    public static int DetectBackgroundY
    {
        get
        {
            if (BCLog.LogDebug) BCLog.Debug(@"detectBackgroundY=" + detectBackgroundY);
            return detectBackgroundY;
        }
        set
        {
            detectBackgroundY = SetRegValue(@"DetectBackgroundY", value, detectBackgroundY);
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
            areaEnabled[area - 1] = SetRegValue(@"AreaEnabled", true, areaEnabled[area - 1]);
        }
    }
    public static int ClockX(int area)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"clock" + area + "X=" + clockX[area - 1]);
        return clockX[area - 1];
    }
    public static void ClockX(int area, int value)
    { 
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
    public static int FontsAvailableCount
    {
        get 
        {
            if (BCLog.LogDebug) BCLog.Debug("fontsAvailableCount=" + fontsAvailableCount);
            return fontsAvailableCount;
        }
    }
    public static string FontsAvailable(int count)
    {
        string available = GetRegValue("fontsAvailable" + count, "Tahoma", statusSettingsKey, false);
        if (BCLog.LogDebug) BCLog.Debug("fontsAvailable" + count + "=" + available);
        return available;
    }
    public static int FontSize(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug("fontSize" + index + "=" + fontSize[index - 1]);
        return fontSize[index - 1];
    }
    public static void FontSize(int index, int value)
    { 
        fontSize[index - 1] = SetRegValue(@"FontSize" + index, value, fontSize[index - 1]);
    }
    public static string FontName(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug("fontName" + index + "=" + fontName[index - 1]);
        return fontName[index - 1];
    }
    public static void FontName(int index, string value)
    { 
        fontName[index - 1] = SetRegValue(@"FontName" + index, value, fontName[index - 1]);
    }
    public static int FontType(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug("fontType" + index + "=" + fontType[index - 1]);
        return fontType[index - 1];
    }
    public static void FontType(int index, int value)
    { 
        fontType[index - 1] = SetRegValue(@"FontType" + index, value, fontType[index - 1]);
    }
    public static string ClockBackImage
    {
        get
        {
            if (BCLog.LogDebug) BCLog.Debug(@"clockBackImage=" + clockBackImage);
            return clockBackImage;
        }
        set
        {
            clockBackImage = SetRegValue(@"ClockBackImage", value.Trim(), clockBackImage);
        }
    }
    public static int ClockXLandscape(int area)
    {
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
    public static int FontSizeLandscape(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug("fontSizeLandscape" + index + "=" + fontSizeLandscape[index - 1]);
        return fontSizeLandscape[index - 1];
    }
    public static void FontSizeLandscape(int index, int value)
    { 
        fontSizeLandscape[index - 1] = SetRegValue(@"FontSizeLandscape" + index, value, fontSizeLandscape[index - 1]);
    }
    public static string ClockBackImageLandscape
    {
        get
        {
            if (BCLog.LogDebug) BCLog.Debug(@"clockBackImageLandscape=" + clockBackImageLandscape);
            return clockBackImageLandscape;
        }
        set
        {
            clockBackImageLandscape = SetRegValue(@"ClockBackImageLandscape", value.Trim(), clockBackImageLandscape);
        }
    }
    public static int ClockBackground
    {
        get 
        {
            if (BCLog.LogDebug) BCLog.Debug(@"clockBackground=" + clockBackground);
            return clockBackground;
        }
        set 
        {
            clockBackground = SetRegValue(@"ClockBackground", value, clockBackground);
        }
    }

    public static int ClockBackgroundRight
    {
        get 
        {
            if (BCLog.LogDebug) BCLog.Debug(@"clockBackgroundRight=" + clockBackgroundRight);
            return clockBackgroundRight;
        }
        set 
        {
            clockBackgroundRight = SetRegValue(@"ClockBackgroundRight", value, clockBackgroundRight);
        }
    }

    public static string RegKey(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"regKey" + index + "=" + regKey[index - 1]);
        return regKey[index - 1];
    }
    public static void RegKey(int index, string value)
    { 
        regKey[index - 1] = SetRegValue("RegKey" + index, value, regKey[index - 1]);
    }
    public static string Format(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"Format" + index + "=" + format[index]);
        return format[index];
    }
    public static void Format(int index, string value)
    { 
        format[index] = SetRegValue("Format" + index, value, format[index]);
    }

    public static string SoundLow(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"soundLow" + index + "=" + soundLow[index]);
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
    public static int StripeInfo(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "Info=" + stripeInfo[index - 1]);
        return stripeInfo[index - 1];
    }
    public static void StripeInfo(int index, int value)
    { 
        stripeInfo[index - 1] = SetRegValue(@"Stripe" + index + "Info", value, stripeInfo[index - 1]);
    }
    public static int StripeX(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "X=" + stripeX[index - 1]);
        return stripeX[index - 1];
    }
    public static void StripeX(int index, int value)
    { 
        stripeX[index - 1] = SetRegValue(@"Stripe" + index + "X", value, stripeX[index - 1]);
    }
    public static int StripeY(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "Y=" + stripeY[index - 1]);
        return stripeY[index - 1];
    }
    public static void StripeY(int index, int value)
    { 
        stripeY[index - 1] = SetRegValue(@"Stripe" + index + "Y", value, stripeY[index - 1]);
    }
    public static int StripeX2(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "X2=" + stripeX2[index - 1]);
        return stripeX2[index - 1];
    }
    public static void StripeX2(int index, int value)
    { 
        stripeX2[index - 1] = SetRegValue(@"Stripe" + index + "X2", value, stripeX2[index - 1]);
    }
    public static int StripeY2(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "Y2=" + stripeY2[index - 1]);
        return stripeY2[index - 1];
    }
    public static void StripeY2(int index, int value)
    { 
        stripeY2[index - 1] = SetRegValue(@"Stripe" + index + "Y2", value, stripeY2[index - 1]);
    }
    public static bool StripeSolid(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "Solid=" + stripeSolid[index - 1]);
        return stripeSolid[index - 1];
    }

    public static void StripeSolid(int index, bool value)
    {
        stripeSolid[index - 1] = SetRegValue(@"Stripe" + index + "Solid", value, stripeSolid[index - 1]);
    }

    public static bool StripeGradient(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "Gradient=" + stripeGradient[index - 1]);
        return stripeGradient[index - 1];
    }

    public static void StripeGradient(int index, bool value)
    {
        stripeGradient[index - 1] = SetRegValue(@"Stripe" + index + "Gradient", value, stripeGradient[index - 1]);
    }

    public static int StripeBackColor(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "BackColor=" + stripeBackColor[index - 1]);
        return stripeBackColor[index - 1];
    }

    public static void StripeBackColor(int index, int value)
    {
        stripeBackColor[index - 1] = SetRegValue(@"Stripe" + index + "BackColor", value, stripeBackColor[index - 1]);
    }

    public static string StripeLowSound(int index)
    {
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

    public static int StripeLowColor(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "LowColor=" + stripeLowColor[index - 1]);
        return stripeLowColor[index - 1];
    }
    public static void StripeLowColor(int index, int value)
    { 
        stripeLowColor[index - 1] = SetRegValue(@"Stripe" + index + "LowColor", value, stripeLowColor[index - 1]);
    }

    public static int StripeMediumColor(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "MediumColor=" + stripeMediumColor[index - 1]);
        return stripeMediumColor[index - 1];
    }
    public static void StripeMediumColor(int index, int value)
    { 
        stripeMediumColor[index - 1] = SetRegValue(@"Stripe" + index + "MediumColor", value, stripeMediumColor[index - 1]);
    }

    public static int StripeHighColor(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "HighColor=" + stripeHighColor[index - 1]);
        return stripeHighColor[index - 1];
    }

    public static void StripeHighColor(int index, int value)
    {
        stripeHighColor[index - 1] = SetRegValue(@"Stripe" + index + "HighColor", value, stripeHighColor[index - 1]);
    }

    public static int StripeLow(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "Low=" + stripeLow[index - 1]);
        return stripeLow[index - 1];
    }

    public static void StripeLow(int index, int value)
    {
        stripeLow[index - 1] = SetRegValue(@"Stripe" + index + "Low", value, stripeLow[index - 1]);
    }

    public static int StripeMedium(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "Medium=" + stripeMedium[index - 1]);
        return stripeMedium[index - 1];
    }

    public static void StripeMedium(int index, int value)
    {
        stripeMedium[index - 1] = SetRegValue(@"Stripe" + index + "Medium", value, stripeMedium[index - 1]);
    }

    public static int StripeMax(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "Max=" + stripeMax[index - 1]);
        return stripeMax[index - 1];
    }

    public static void StripeMax(int index, int value)
    {
        stripeMax[index - 1] = SetRegValue(@"Stripe" + index + "Max", value, stripeMax[index - 1]);
    }

    public static string StripeWindow(int index)
    {
        if (BCLog.LogDebug) BCLog.Debug(@"stripe" + index + "Window=" + stripeWindow[index - 1]);
        return stripeWindow[index - 1];
    }
    public static void StripeWindow(int index, string value)
    { 
        stripeWindow[index - 1] = SetRegValue(@"Stripe" + index + "Window", value, stripeWindow[index - 1]);
    }

    public static bool LogDebug
    {
        get
        {
            if (!logDebugInitialized) { // reading logdebug directly from registry for correct init
                logDebugInitialized = true;
                LogDebug = GetRegValue("LogDebug", logdebug);
            }
            return logdebug;
        }
        set
        {
            logdebug = SetRegValue(@"LogDebug", value, logdebug);
            BCLog.LogDebug = logdebug;
        }
    }

    static BCPicker bcPicker = null;
    public static BCPicker GetBCPicker()
    {
        if (bcPicker == null)
        {
            bcPicker = new BCPicker();
        }
        return bcPicker;    
    }

    public static void selectUp(int[] selectedIndices, int index, string[] texts, TextBox textBox)
    { 
        int i = selectedIndices[index];
        int count = texts.Length;
        int value = (i + 1 < count) ? i + 1 : i;
        textBox.Text = texts[value];
        selectedIndices[index] = value;
    }   
    public static void selectDown(int[] selectedIndices, int index, string[] texts, TextBox textBox)
    { 
        int i = selectedIndices[index];
        int value = (i > 0) ? i - 1 : i;
        textBox.Text = texts[value];
        selectedIndices[index] = value;       
    }
    public static void selectUp(int[] selectedIndices, int index, string[] texts, SmartTextBox textBox)
    { 
        int i = selectedIndices[index];
        int count = texts.Length;
        int value = (i + 1 < count) ? i + 1 : i;
        textBox.Text = texts[value];
        selectedIndices[index] = value;
    }   
    public static void selectDown(int[] selectedIndices, int index, string[] texts, SmartTextBox textBox)
    { 
        int i = selectedIndices[index];
        int value = (i > 0) ? i - 1 : i;
        textBox.Text = texts[value];
        selectedIndices[index] = value;       
    }
    public static void numericUp(SmartButton numericUpDown)
    { 
        string text = numericUpDown.Text;
        string suffix = "";
        int index = text.IndexOf(",");
        if (index >= 0) {
            suffix = text.Substring(index);
            text = text.Substring(0, index);
        }
        int i = int.Parse(text);
        i++;
        numericUpDown.Text = i + suffix;
    }   
    public static void numericDown(SmartButton numericUpDown)
    { 
        string text = numericUpDown.Text;
        string suffix = "";
        int index = text.IndexOf(",");
        if (index >= 0) {
            suffix = text.Substring(index);
            text = text.Substring(0, index);
        }
        int i = int.Parse(text);
        if (i > 1) {
            i--;
            numericUpDown.Text = i + suffix;
        }
    }

    public static string Int2String(int number)
    {
        if (BCLog.LogDebug) BCLog.Debug("Int2String: [" + number + "]");
        string text = "";
        try
        {
            text = number.ToString();
        }
        catch (Exception e)
        {
            if (BCLog.LogDebug) BCLog.Debug("Exception: " + e.Message + " of " + number);
        }
        if (BCLog.LogDebug) BCLog.Debug("Result: [" + text + "]");
        return text;  
    }

    public static int String2Int(string text)
    {
        if (BCLog.LogDebug) BCLog.Debug("String2Int: [" + text + "]");
        int number = 0;
        try
        {
            number = int.Parse(text);
        }
        catch (Exception e)
        {
            if (BCLog.LogDebug) BCLog.Debug("Exception: " + e.Message + " of " + text);
        }
        if (BCLog.LogDebug) BCLog.Debug("Result: [" + number + "]");
        return number;  
    }

    public static int GetR(int color)
    {
        int r = color & 0xFF;
        return r;
    }
    public static int GetG(int color)
    {
        int g = (color & 0xFF00) >> 8;
        return g;
    }
    public static int GetB(int color)
    {
        int b = (color & 0xFF0000) >> 16;
        return b;
    }

    public static Color ColorFromArgb(int color)
    {
        return Color.FromArgb(GetR(color), GetG(color), GetB(color));
    }

    public static int RGB(int r, int g, int b)
    {
        int color = r + (g << 8) + (b << 16);
        return color;
    }

    public static void AutoSave()
    {
        if (BCLog.LogDebug) BCLog.Debug("AutoSave");
        if (settingsChanged) {
            BCActions.ActionSettingsChanged();
            settingsChanged = false;
        }
    }

    public static void Reset()
    {
        if (BCLog.LogDebug) BCLog.Debug("Reset");
        foreach (string name in lockSettingsKey.GetValueNames())
        {
            lockSettingsKey.DeleteValue(name);
        }
        BCActions.ActionSettingsChanged();
    } 

    // always exports to directory of program
    public static void Export()
    { 
        if (BCLog.LogDebug) BCLog.Debug("Export");
        string progDir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
        string exportFile = progDir + "\\BattClock.reg.txt";
        try
        {
            using (StreamWriter sw = new StreamWriter(exportFile))
            {
                string[] names = lockSettingsKey.GetValueNames();
                Array.Sort(names);
                foreach (string name in names)
                {
                    object o = lockSettingsKey.GetValue(name);
                    string assignment = " = ";
                    if (o is string)
                    {
                        assignment = " = \"";
                    }
                    string line = name + assignment + o;
                    if (o is string)
                    {
                        line += "\"";
                    }
                    if (BCLog.LogDebug) BCLog.Debug(line);
                    sw.WriteLine(line);
                }
            } 
            BCActions.Error(">" + exportFile); /* Do not translate */
        }
        catch (Exception e)
        {
            BCActions.Error("Export failed: " + e); /* Do not translate */
        }
    }

    // always imports from directory of program
    public static bool Import()
    {
        if (BCLog.LogDebug) BCLog.Debug("Import");

        string progDir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
        try
        {
            string importFile = progDir + "\\BattClock.reg.txt";
            if (!File.Exists(importFile))
            {
                BCActions.Error("? " + importFile);
                return false;
            }

            foreach (string name in lockSettingsKey.GetValueNames())
            {
                lockSettingsKey.DeleteValue(name);
            }

            using (StreamReader sr = new StreamReader(importFile))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    try
                    {
                        line = line.Trim();
                        int index = line.IndexOf('=');
                        if (index > 0)
                        {
                            string name = line.Substring(0, index);
                            string value = "";
                            if (index + 1 < line.Length)
                            {
                                value = line.Substring(index + 1);
                            }
                            name = name.Trim();
                            value = value.Trim();
                            object o = null;
                            if (value.EndsWith("\""))
                            {
                                o = value.Substring(1, value.Length - 2);
                            }
                            else
                            {
                                o = int.Parse(value);
                            }
                            if (BCLog.LogDebug) BCLog.Debug(o + " = " + o);
                            lockSettingsKey.SetValue(name, o);
                        }
                    }
                    catch (Exception e)
                    {
                        if (BCLog.LogDebug) BCLog.Debug("Exception: " + e);
                    }
                }
            }
            BCActions.ActionSettingsChanged();
            BCActions.Error("<" + importFile);
            return true;
        }
        catch (Exception e)
        {
            BCActions.Error("Error in Import: " + e); /* Do not translate */
        }
        return false;
    }

    // write only if changing
    private static bool SetRegValue(string name, bool value, bool currentValue)
    {
        if (value != currentValue) {
            settingsChanged = true;
            if (BCLog.LogDebug) BCLog.Debug("BCSettings.SetRegValue(" + name + ", " + value + ")");
        }
        else {
            return value;
        }
        if (lockSettingsKey == null) {
            return value;
        }
        lockSettingsKey.SetValue(name, (value) ? 1 : 0);
        return value;
    }

    // write only if changing
    public static int SetRegValue(string name, int value, int currentValue)
    {
        if (value != currentValue) {
            settingsChanged = true;
            if (BCLog.LogDebug) BCLog.Debug("BCSettings.SetRegValue(" + name + ", " + value + ")");
        }
        else {
            return value;
        }
        if (lockSettingsKey == null) {
            return value;
        }
        lockSettingsKey.SetValue(name, value);
        return value;
    }
    // write only if changing
    private static string SetRegValue(string name, string value, string currentValue)
    {
        if (value == null || !value.Equals(currentValue)) {
            settingsChanged = true;
            if (BCLog.LogDebug) BCLog.Debug("BCSettings.SetRegValue(" + name + ", " + value + ")");
        }
        else {
            return value;
        }
        if (lockSettingsKey == null) {
            return value;
        }
        lockSettingsKey.SetValue(name, value);
        return value;
    }

    // return value from Registry
    private static bool GetRegValue(string name, bool value)
    {
        return GetRegValue(name, value, false);
    }

    // return value from Registry
    private static bool GetRegValue(string name, bool value, bool defaultValue)
    {
        if (lockSettingsKey == null) {
            return value;
        }
        object o = lockSettingsKey.GetValue(name, (value) ? 1 : 0);
        bool newValue = ((int) o == 0) ? false : true;
        if (BCLog.LogDebug) BCLog.Debug("BCSettings.GetRegValue(" + name + ", " + newValue + ")");
        if (defaultValue && newValue == value) {
            lockSettingsKey.DeleteValue(name, false);
        }
        return newValue;
    }
    public static int GetRegValue(string name, int value, bool defaultValue)
    {
        return GetRegValue(name, value, lockSettingsKey, defaultValue);
    }

    // return value from Registry
    private static int GetRegValue(string name, int value)
    {
        return GetRegValue(name, value, lockSettingsKey, false);
    }

    private static int GetRegValue(string name, int value, RegistryKey lockSettingsKey, bool defaultValue)
    {
        if (lockSettingsKey == null) {
            return value;
        }
        int newValue = (int) lockSettingsKey.GetValue(name, value);
        if (BCLog.LogDebug) BCLog.Debug("BCSettings.GetRegValue(" + name + ", " + newValue + ")");
        if (defaultValue && newValue == value) {
            lockSettingsKey.DeleteValue(name, false);
        }
        return newValue;
    }

    // return value from Registry
    private static string GetRegValue(string name, string value, bool defaultValue)
    {
        return GetRegValue(name, value, lockSettingsKey, defaultValue);
    }

    // return value from Registry
    private static string GetRegValue(string name, string value)
    {
        return GetRegValue(name, value, lockSettingsKey, false);
    }

    private static string GetRegValue(string name, string value, RegistryKey lockSettingsKey, bool defaultValue)
    {
        if (lockSettingsKey == null) {
            return value;
        }
        string newValue = (string) lockSettingsKey.GetValue(name, value);
        if (BCLog.LogDebug) BCLog.Debug("BCSettings.GetRegValue(" + name + ", " + newValue + ")");
        if (defaultValue && newValue != null && newValue.Equals(value)) {
            lockSettingsKey.DeleteValue(name, false);
        }        
        return newValue;
    }
}

}
