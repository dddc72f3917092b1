/*
 * Keeps the clock settings in static fields, most of them loaded once from values under one
 * current-user registry key. Every change is written straight back through typed SetRegValue
 * overloads, which also raise a shared settingsChanged flag. Single settings are properties.
 * Per-row, per-info-kind and per-stripe settings are method pairs: a getter that takes an index
 * and a setter that takes index and value, over fixed-size arrays. AutoSave turns the flag into
 * one BCActions.ActionSettingsChanged call, while Reset, Export and Import work on the registry
 * key directly and leave the cached fields as they are. The remaining members are small UI helpers
 * for pick lists, number buttons, int/string conversion and colour unpacking.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;

using SmartControl;

namespace BattConfig
{
	/// <summary>
	/// BCSettings manages all the settings.
	/// </summary>
	public static partial class BCSettings
	{
		/// <summary>
		/// Each limit matches the length of the literal arrays below (12 info rows, 3 format
		/// strings, 6 stripes). The arrays are written out by hand, so changing a
		/// constant does not resize them.
		/// </summary>
		public const int MAX_INFO_ROWS      = 12;
		public const int MAX_FORMAT_STRINGS =  3;
		public const int MAX_STRIPES        =  6;

		/// <summary>
		/// RegistryKey of the settings.
		/// Created by the first initializer of this file, so the initializers below read an open key;
		/// the static constructor in BCSettings.AreasAndInfoKinds.cs runs after all initializers and uses it too.
		/// </summary>
		private static RegistryKey settingsKey = 
			Registry.CurrentUser.CreateSubKey("Software\\VelvoTec\\BattClock3");

		/// <summary>
		/// settingsChanged because of Set???.
		/// </summary>
		private static bool settingsChanged = false;

		/// <summary>
		/// Static initializers run in textual order, so settingsKey and settingsChanged are
		/// ready before this call and before every GetRegValue below. Calling LogDebug here reads
		/// the LogDebug value through the property setter, which writes it back to the registry and
		/// copies it into BCLog.LogDebug. If the stored value is true it differs from the starting
		/// false, so settingsChanged is already true after initialization. Because
		/// logDebugInitialized is declared further down, its own initializer later puts it back to
		/// false.
		/// </summary>
		private static bool logdebug = LogDebug;

		/// <summary>
		/// The setter trims the text before comparing and storing it under BattClockVersion, so a
		/// null value fails at Trim before SetRegValue is reached.
		/// </summary>
		public static string BattClockVersion
		{
			set
			{
				battClockVersion = SetRegValue("BattClockVersion", value.Trim(), battClockVersion);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("battClockVersion=" + battClockVersion);
				}
				return battClockVersion;
			}
		}
		/// <summary>
		/// The fallback passed to GetRegValue is this field itself, which is still null while its
		/// initializer runs. With no BattClockVersion value, or no key at all, the property
		/// therefore starts as null rather than as an empty string.
		/// </summary>
		private static string battClockVersion = GetRegValue("BattClockVersion", battClockVersion);
		/// <summary>
		/// Index is 1-based, 1 to 12 (MAX_INFO_ROWS), and maps to slot index-1, so 0 or 13 throws
		/// IndexOutOfRangeException. The result is an EClockInfo number: with nothing stored, row 1
		/// gives 1 (CLOCKINFO_24HH_MM) and row 2 gives 12 (CLOCKINFO_BATT).
		/// </summary>
		public static int BattClockInfo(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("battClockInfo" + index + "="
					+ battClockInfo[index-1]);
			}
			return battClockInfo[index-1];
		}
		/// <summary>
		/// The registry name carries the same 1-based number as the caller's index, so
		/// BattClockInfo(3, 1) writes value BattClockInfo3 = 1 and sets slot 2.
		/// </summary>
		public static void BattClockInfo(int index, int value)
		{
			battClockInfo[index-1] = 
				SetRegValue("BattClockInfo" + index, value, battClockInfo[index-1]);
		}
		/// <summary>
		/// Row 1 defaults to the 24-hour time, row 2 to the battery percentage, and rows 3 to 12 to
		/// CLOCKINFO_EMPTY.
		/// </summary>
		private static int[] battClockInfo =
		{
			GetRegValue("BattClockInfo1",  (int) EClockInfo.CLOCKINFO_24HH_MM),
			GetRegValue("BattClockInfo2",  (int) EClockInfo.CLOCKINFO_BATT),
			GetRegValue("BattClockInfo3",  (int) EClockInfo.CLOCKINFO_EMPTY),
			GetRegValue("BattClockInfo4",  (int) EClockInfo.CLOCKINFO_EMPTY),
			GetRegValue("BattClockInfo5",  (int) EClockInfo.CLOCKINFO_EMPTY),
			GetRegValue("BattClockInfo6",  (int) EClockInfo.CLOCKINFO_EMPTY),
			GetRegValue("BattClockInfo7",  (int) EClockInfo.CLOCKINFO_EMPTY),
			GetRegValue("BattClockInfo8",  (int) EClockInfo.CLOCKINFO_EMPTY),
			GetRegValue("BattClockInfo9",  (int) EClockInfo.CLOCKINFO_EMPTY),
			GetRegValue("BattClockInfo10", (int) EClockInfo.CLOCKINFO_EMPTY),
			GetRegValue("BattClockInfo11", (int) EClockInfo.CLOCKINFO_EMPTY),
			GetRegValue("BattClockInfo12", (int) EClockInfo.CLOCKINFO_EMPTY)
		};

		/// <summary>
		/// The getter and setter both address slot index-1, so index runs from 1 to 81. The setter
		/// names the registry value LogToRegistry plus that same index.
		/// </summary>
		public static bool LogToRegistry(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("logToRegistry" + index + "="
					+ logToRegistry[index-1]);
			}
			return logToRegistry[index-1];
		}
		public static void LogToRegistry(int index, bool value)
		{
			logToRegistry[index-1] = 
				SetRegValue("LogToRegistry" + index, value,
					logToRegistry[index-1]);
		}

		/// <summary>
		/// Uses the same layout as LogToRegistry: slot index-1, a registry value named LogToFile
		/// plus the index.
		/// </summary>
		public static bool LogToFile(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("logToFile" + index + "="
					+ logToFile[index-1]);
			}
			return logToFile[index-1];
		}
		public static void LogToFile(int index, bool value)
		{
			logToFile[index-1] = 
				SetRegValue("LogToFile" + index, value,
					logToFile[index-1]);
		}
		/// <summary>
		/// Unlike the row and stripe accessors, this uses index unchanged, 0 to 80, so the 81 slots
		/// line up with the 81 EClockInfo numbers. Slot k, 1 to 80, is loaded from InfoMultiplyk and the
		/// setter writes InfoMultiply plus index, so memory and registry use the same numbering.
		/// </summary>
		public static int InfoMultiply(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("infoMultiply" + index + "="
					+ infoMultiply[index]);
			}
			return infoMultiply[index];
		}
		public static void InfoMultiply(int index, int value)
		{
			infoMultiply[index] = 
				SetRegValue("InfoMultiply" + index, value, infoMultiply[index]);
		}
		/// <summary>
		/// Indexed like InfoMultiply, 0 to 80. The registry name and the debug text both use the
		/// prefix InfoDivideBy rather than the accessor's name.
		/// </summary>
		public static int InfoDivide(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("InfoDivideBy" + index + "="
					+ infoDivide[index]);
			}
			return infoDivide[index];
		}
		public static void InfoDivide(int index, int value)
		{
			infoDivide[index] = 
				SetRegValue("InfoDivideBy" + index, value, infoDivide[index]);
		}
		/// <summary>
		/// Every scalar property follows this pattern: a cached field read once at type
		/// initialization, and a setter that writes the registry and then keeps whatever
		/// SetRegValue returns. SetRegValue always returns the value passed in, so the cache
		/// matches the last value set even when no key is open. The getter only logs when
		/// BCLog.LogDebug is on. The default here is 3.
		/// </summary>
		public static int CircularSeconds
		{
			set
			{
				circularSeconds = SetRegValue("CircularSeconds", value, circularSeconds);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("circularSeconds=" + circularSeconds);
				}
				return circularSeconds;
			}
		}
		private static int circularSeconds = GetRegValue("CircularSeconds", 3);

		/// <summary>
		/// Falls back to 60 when no BatteryPollSeconds value exists.
		/// </summary>
		public static int BatteryPollSeconds
		{
			set
			{
				batteryPollSeconds = SetRegValue("BatteryPollSeconds", value, batteryPollSeconds);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("batteryPollSeconds=" + batteryPollSeconds);
				}
				return batteryPollSeconds;
			}
		}
		private static int batteryPollSeconds = GetRegValue("BatteryPollSeconds", 60);

		/// <summary>
		/// Falls back to 1 when no LogToFileSeconds value exists.
		/// </summary>
		public static int LogToFileSeconds
		{
			set
			{
				logToFileSeconds = SetRegValue("LogToFileSeconds", value, logToFileSeconds);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("logToFileSeconds=" + logToFileSeconds);
				}
				return logToFileSeconds;
			}
		}
		private static int logToFileSeconds = GetRegValue("LogToFileSeconds", 1);

		/// <summary>
		/// Trimmed on set like the other free-text properties, so " name " is stored as "name".
		/// With nothing stored it is an empty string.
		/// </summary>
		public static string TaskBarWindowName
		{
			set
			{
				taskBarWindowName = SetRegValue("TaskBarWindowName", value.Trim(), taskBarWindowName);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("taskBarWindowName=" + taskBarWindowName);
				}
				return taskBarWindowName;
			}
		}
		private static string taskBarWindowName = GetRegValue("TaskBarWindowName", "");

		/// <summary>
		/// Goes through the bool overloads, which keep the flag in the registry as DWORD 1 or 0.
		/// That is also how it appears in an export.
		/// </summary>
		public static bool DetectBackground
		{
			set
			{
				detectBackground = SetRegValue("DetectBackground", value, detectBackground);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("detectBackground=" + detectBackground);
				}
				return detectBackground;
			}
		}
		private static bool detectBackground = GetRegValue("DetectBackground", false);

		/// <summary>
		/// The X and Y values fall back to 0 and 24 respectively when nothing is stored.
		/// </summary>
		public static int DetectBackgroundX
		{
			set
			{
				detectBackgroundX = SetRegValue("DetectBackgroundX", value, detectBackgroundX);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("detectBackgroundX=" + detectBackgroundX);
				}
				return detectBackgroundX;
			}
		}
		private static int detectBackgroundX = GetRegValue("DetectBackgroundX", 0);

		public static int DetectBackgroundY
		{
			set
			{
				detectBackgroundY = SetRegValue("DetectBackgroundY", value, detectBackgroundY);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("detectBackgroundY=" + detectBackgroundY);
				}
				return detectBackgroundY;
			}
		}
		private static int detectBackgroundY = GetRegValue("DetectBackgroundY", 24);

		/// <summary>
		/// This property is read-only and is loaded once from FontsAvailableCount, falling back to
		/// 0. Nothing in this class writes that value, and a later change to it in the registry is
		/// not seen here while the process runs.
		/// </summary>
		public static int FontsAvailableCount
		{
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("fontsAvailableCount=" + fontsAvailableCount);
				}
				return fontsAvailableCount;
			}
		}

		/// <summary>
		/// Index runs from 1 to 12 and maps to slot index-1. Each size falls back to 16.
		/// </summary>
		public static int FontSize(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("fontSize" + index + "=" + fontSize[index-1]);
			}
			return fontSize[index-1];
		}
		public static void FontSize(int index, int value)
		{
			fontSize[index-1] = 
				SetRegValue("FontSize" + index, value, fontSize[index-1]);
		}
		private static int[] fontSize =
		{
			GetRegValue("FontSize1",  16), 
			GetRegValue("FontSize2",  16), 
			GetRegValue("FontSize3",  16), 
			GetRegValue("FontSize4",  16), 
			GetRegValue("FontSize5",  16), 
			GetRegValue("FontSize6",  16), 
			GetRegValue("FontSize7",  16), 
			GetRegValue("FontSize8",  16), 
			GetRegValue("FontSize9",  16), 
			GetRegValue("FontSize10", 16), 
			GetRegValue("FontSize11", 16), 
			GetRegValue("FontSize12", 16)
		};

		/// <summary>
		/// Names are loaded from and written to fontName1 to fontName12.
		/// Unlike the property setters, this one does not trim the name.
		/// </summary>
		public static string FontName(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("fontName" + index + "=" + fontName[index-1]);
			}
			return fontName[index-1];
		}
		public static void FontName(int index, string value)
		{
			fontName[index-1] = 
				SetRegValue("fontName" + index, value, fontName[index-1]);
		}
		private static string[] fontName =
		{
			GetRegValue("fontName1",  "Tahoma"), 
			GetRegValue("fontName2",  "Tahoma"), 
			GetRegValue("fontName3",  "Tahoma"), 
			GetRegValue("fontName4",  "Tahoma"), 
			GetRegValue("fontName5",  "Tahoma"), 
			GetRegValue("fontName6",  "Tahoma"), 
			GetRegValue("fontName7",  "Tahoma"), 
			GetRegValue("fontName8",  "Tahoma"), 
			GetRegValue("fontName9",  "Tahoma"), 
			GetRegValue("fontName10", "Tahoma"), 
			GetRegValue("fontName11", "Tahoma"), 
			GetRegValue("fontName12", "Tahoma")
		};

		/// <summary>
		/// Same as FontName: loaded from and written to fontTypeN. Each slot falls back to 1.
		/// </summary>
		public static int FontType(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("fontType" + index + "=" + fontType[index-1]);
			}
			return fontType[index-1];
		}
		public static void FontType(int index, int value)
		{
			fontType[index-1] = 
				SetRegValue("fontType" + index, value, fontType[index-1]);
		}
		private static int[] fontType =
		{
			GetRegValue("fontType1",  1), 
			GetRegValue("fontType2",  1), 
			GetRegValue("fontType3",  1), 
			GetRegValue("fontType4",  1), 
			GetRegValue("fontType5",  1), 
			GetRegValue("fontType6",  1), 
			GetRegValue("fontType7",  1), 
			GetRegValue("fontType8",  1), 
			GetRegValue("fontType9",  1), 
			GetRegValue("fontType10", 1), 
			GetRegValue("fontType11", 1), 
			GetRegValue("fontType12", 1)
		};

		/// <summary>
		/// Trimmed on set, and an empty string when unset.
		/// </summary>
		public static string ClockBackImage
		{
			set
			{
				clockBackImage = SetRegValue("ClockBackImage", value.Trim(), clockBackImage);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("clockBackImage=" + clockBackImage);
				}
				return clockBackImage;
			}
		}
		private static string clockBackImage = GetRegValue("ClockBackImage", "");

		/// <summary>
		/// Mirrors FontSize: index 1 to 12, slot index-1, and a default of 16, stored under
		/// FontSizeLandscape plus the index.
		/// </summary>
		public static int FontSizeLandscape(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("fontSizeLandscape" + index + "=" + fontSizeLandscape[index-1]);
			}
			return fontSizeLandscape[index-1];
		}
		public static void FontSizeLandscape(int index, int value)
		{
			fontSizeLandscape[index-1] = 
				SetRegValue("FontSizeLandscape" + index, value, fontSizeLandscape[index-1]);
		}
		private static int[] fontSizeLandscape =
		{
			GetRegValue("FontSizeLandscape1",  16), 
			GetRegValue("FontSizeLandscape2",  16), 
			GetRegValue("FontSizeLandscape3",  16), 
			GetRegValue("FontSizeLandscape4",  16), 
			GetRegValue("FontSizeLandscape5",  16), 
			GetRegValue("FontSizeLandscape6",  16), 
			GetRegValue("FontSizeLandscape7",  16), 
			GetRegValue("FontSizeLandscape8",  16), 
			GetRegValue("FontSizeLandscape9",  16), 
			GetRegValue("FontSizeLandscape10", 16), 
			GetRegValue("FontSizeLandscape11", 16), 
			GetRegValue("FontSizeLandscape12", 16)
		};

		/// <summary>
		/// Trimmed on set, and an empty string when unset, like ClockBackImage.
		/// </summary>
		public static string ClockBackImageLandscape
		{
			set
			{
				clockBackImageLandscape = SetRegValue("ClockBackImageLandscape", value.Trim(), clockBackImageLandscape);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("clockBackImageLandscape=" + clockBackImageLandscape);
				}
				return clockBackImageLandscape;
			}
		}
		private static string clockBackImageLandscape = GetRegValue("ClockBackImageLandscape", "");

		/// <summary>
		/// This and the other colour ints below use the layout that GetR, GetG and GetB decode,
		/// with red in the low byte. The default 0 decodes to (0, 0, 0).
		/// </summary>
		public static int ClockBackground
		{
			set
			{
				clockBackground = SetRegValue("ClockBackground", value, clockBackground);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("clockBackground=" + clockBackground);
				}
				return clockBackground;
			}
		}
		private static int clockBackground = GetRegValue("ClockBackground", 0);

		public static int ClockBackgroundRight
		{
			set
			{
				clockBackgroundRight = SetRegValue("ClockBackgroundRight", value, clockBackgroundRight);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("clockBackgroundRight=" + clockBackgroundRight);
				}
				return clockBackgroundRight;
			}
		}
		private static int clockBackgroundRight = GetRegValue("ClockBackgroundRight", 0);

		/// <summary>
		/// Index runs from 1 to 12. The default 0xffffff decodes to (255, 255, 255) in
		/// ColorFromArgb.
		/// </summary>
		public static int ClockForeground (int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("clockForeground" + index + "=" + clockForeground[index-1]);
			}
			return clockForeground[index-1];
		}
		public static void ClockForeground (int index, int value)
		{
			clockForeground[index-1] = 
				SetRegValue("ClockForeground" + index, value, clockForeground[index-1]);
		}
		private static int[] clockForeground =
		{
			GetRegValue("ClockForeground1",  0xffffff), 
			GetRegValue("ClockForeground2",  0xffffff), 
			GetRegValue("ClockForeground3",  0xffffff), 
			GetRegValue("ClockForeground4",  0xffffff), 
			GetRegValue("ClockForeground5",  0xffffff), 
			GetRegValue("ClockForeground6",  0xffffff), 
			GetRegValue("ClockForeground7",  0xffffff), 
			GetRegValue("ClockForeground8",  0xffffff), 
			GetRegValue("ClockForeground9",  0xffffff), 
			GetRegValue("ClockForeground10", 0xffffff), 
			GetRegValue("ClockForeground11", 0xffffff), 
			GetRegValue("ClockForeground12", 0xffffff)
		};

		/// <summary>
		/// Index runs from 1 to 12 (MAX_REGKEYS) and maps to slot index-1. The text is stored as
		/// given, without trimming.
		/// </summary>
		public static string RegKey (int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("regKey" + index + "=" + regKey[index-1]);
			}
			return regKey[index-1];
		}
		public static void RegKey (int index, string value)
		{
			regKey[index-1] = 
				SetRegValue("RegKey" + index, value, regKey[index-1]);
		}
		/// <summary>
		/// This is 0-based like InfoMultiply: index 0 to 80 maps straight to the slot and to the
		/// value Format plus index, so Format(0) is loaded from Format0.
		/// </summary>
		public static string Format (int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("Format" + index + "=" + format[index]);
			}
			return format[index];
		}
		public static void Format (int index, string value)
		{
			format[index] = 
				SetRegValue("Format" + index, value, format[index]);
		}
		private static string[] formatString =
		{
			GetRegValue("FormatString1",  ""), 
			GetRegValue("FormatString2",  ""), 
			GetRegValue("FormatString3",  "")
		};

		/// <summary>
		/// FormatString1 to FormatString3 are kept in formatString, slots 0 to 2, as given,
		/// without trimming. They default to an empty string.
		/// </summary>
		public static string FormatString1
		{
			set
			{
				formatString[0] = SetRegValue("FormatString1", value, formatString[0]);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("formatString1=" + formatString[0]);
				}
				return formatString[0];
			}
		}

		public static string FormatString2
		{
			set
			{
				formatString[1] = SetRegValue("FormatString2", value, formatString[1]);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("formatString2=" + formatString[1]);
				}
				return formatString[1];
			}
		}

		public static string FormatString3
		{
			set
			{
				formatString[2] = SetRegValue("FormatString3", value, formatString[2]);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("formatString3=" + formatString[2]);
				}
				return formatString[2];
			}
		}

		/// <summary>
		/// The indicator texts are each stored under their own name, as given, without trimming.
		/// They default to an empty string.
		/// </summary>
		public static string IndicatorTimeSeparator
		{
			set
			{
				indicatorTimeSeparator = SetRegValue("IndicatorTimeSeparator", value, indicatorTimeSeparator);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("indicatorTimeSeparator=" + indicatorTimeSeparator);
				}
				return indicatorTimeSeparator;
			}
		}
		private static string indicatorTimeSeparator = GetRegValue("IndicatorTimeSeparator", "");

		public static string IndicatorDateSeparator
		{
			set
			{
				indicatorDateSeparator = SetRegValue("IndicatorDateSeparator", value, indicatorDateSeparator);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("indicatorDateSeparator=" + indicatorDateSeparator);
				}
				return indicatorDateSeparator;
			}
		}
		private static string indicatorDateSeparator = GetRegValue("IndicatorDateSeparator", "");

		public static string IndicatorOnBattery
		{
			set
			{
				indicatorOnBattery = SetRegValue("IndicatorOnBattery", value, indicatorOnBattery);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("indicatorOnBattery=" + indicatorOnBattery);
				}
				return indicatorOnBattery;
			}
		}
		private static string indicatorOnBattery = GetRegValue("IndicatorOnBattery", "");

		public static string IndicatorOnPower
		{
			set
			{
				indicatorOnPower = SetRegValue("IndicatorOnPower", value, indicatorOnPower);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("indicatorOnPower=" + indicatorOnPower);
				}
				return indicatorOnPower;
			}
		}
		private static string indicatorOnPower = GetRegValue("IndicatorOnPower", "");

		public static string IndicatorMemory
		{
			set
			{
				indicatorMemory = SetRegValue("IndicatorMemory", value, indicatorMemory);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("indicatorMemory=" + indicatorMemory);
				}
				return indicatorMemory;
			}
		}
		private static string indicatorMemory = GetRegValue("IndicatorMemory", "");

		public static string IndicatorMemoryMB
		{
			set
			{
				indicatorMemoryMB = SetRegValue("IndicatorMemoryMB", value, indicatorMemoryMB);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("indicatorMemoryMB=" + indicatorMemoryMB);
				}
				return indicatorMemoryMB;
			}
		}
		private static string indicatorMemoryMB = GetRegValue("IndicatorMemoryMB", "");

		public static string IndicatorBatteryTemperature
		{
			set
			{
				indicatorBatteryTemperature = SetRegValue("IndicatorBatteryTemperature", value, indicatorBatteryTemperature);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("indicatorBatteryTemperature=" + indicatorBatteryTemperature);
				}
				return indicatorBatteryTemperature;
			}
		}
		private static string indicatorBatteryTemperature = GetRegValue("IndicatorBatteryTemperature", "");

		public static string IndicatorBatteryCurrent
		{
			set
			{
				indicatorBatteryCurrent = SetRegValue("IndicatorBatteryCurrent", value, indicatorBatteryCurrent);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("indicatorBatteryCurrent=" + indicatorBatteryCurrent);
				}
				return indicatorBatteryCurrent;
			}
		}
		private static string indicatorBatteryCurrent = GetRegValue("IndicatorBatteryCurrent", "");

		public static string IndicatorBatteryVoltage
		{
			set
			{
				indicatorBatteryVoltage = SetRegValue("IndicatorBatteryVoltage", value, indicatorBatteryVoltage);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("indicatorBatteryVoltage=" + indicatorBatteryVoltage);
				}
				return indicatorBatteryVoltage;
			}
		}
		private static string indicatorBatteryVoltage = GetRegValue("IndicatorBatteryVoltage", "");

		public static string IndicatorCPU
		{
			set
			{
				indicatorCPU = SetRegValue("IndicatorCPU", value, indicatorCPU);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("indicatorCPU=" + indicatorCPU);
				}
				return indicatorCPU;
			}
		}
		private static string indicatorCPU = GetRegValue("IndicatorCPU", "");

		public static string RegKey1Indicator
		{
			set
			{
				regKey1Indicator = SetRegValue("RegKey1Indicator", value, regKey1Indicator);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("regKey1Indicator=" + regKey1Indicator);
				}
				return regKey1Indicator;
			}
		}
		private static string regKey1Indicator = GetRegValue("RegKey1Indicator", "");

		public static string RegKey2Indicator
		{
			set
			{
				regKey2Indicator = SetRegValue("RegKey2Indicator", value, regKey2Indicator);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("regKey2Indicator=" + regKey2Indicator);
				}
				return regKey2Indicator;
			}
		}
		private static string regKey2Indicator = GetRegValue("RegKey2Indicator", "");

		public static string RegKey3Indicator
		{
			set
			{
				regKey3Indicator = SetRegValue("RegKey3Indicator", value, regKey3Indicator);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("regKey3Indicator=" + regKey3Indicator);
				}
				return regKey3Indicator;
			}
		}
		private static string regKey3Indicator = GetRegValue("RegKey3Indicator", "");

		/// <summary>
		/// The registry names put the level second (ThresholdLow) while the backing fields put it
		/// first (lowThreshold). Export and Import only see the registry names. Low falls back to
		/// 30 and medium to 60.
		/// </summary>
		public static int ThresholdLow
		{
			set
			{
				lowThreshold = SetRegValue("ThresholdLow", value, lowThreshold);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("lowThreshold=" + lowThreshold);
				}
				return lowThreshold;
			}
		}
		private static int lowThreshold = GetRegValue("ThresholdLow", 30);

		public static int ThresholdMedium
		{
			set
			{
				mediumThreshold = SetRegValue("ThresholdMedium", value, mediumThreshold);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("mediumThreshold=" + mediumThreshold);
				}
				return mediumThreshold;
			}
		}
		private static int mediumThreshold = GetRegValue("ThresholdMedium", 60);

		/// <summary>
		/// These values are kept apart from ThresholdLow and ThresholdMedium and have the same
		/// defaults, 30 and 60.
		/// </summary>
		public static int ThresholdLowMemory
		{
			set
			{
				lowThresholdMemory = SetRegValue("ThresholdLowMemory", value, lowThresholdMemory);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("lowThresholdMemory=" + lowThresholdMemory);
				}
				return lowThresholdMemory;
			}
		}
		private static int lowThresholdMemory = GetRegValue("ThresholdLowMemory", 30);

		public static int ThresholdMediumMemory
		{
			set
			{
				mediumThresholdMemory = SetRegValue("ThresholdMediumMemory", value, mediumThresholdMemory);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("mediumThresholdMemory=" + mediumThresholdMemory);
				}
				return mediumThresholdMemory;
			}
		}
		private static int mediumThresholdMemory = GetRegValue("ThresholdMediumMemory", 60);

		/// <summary>
		/// All three threshold colours fall back to 0xffffff, so with nothing stored they decode to
		/// the same colour.
		/// </summary>
		public static int ThresholdLowColor
		{
			set
			{
				lowColor = SetRegValue("ThresholdLowColor", value, lowColor);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("lowColor=" + lowColor);
				}
				return lowColor;
			}
		}
		private static int lowColor = GetRegValue("ThresholdLowColor", 0xffffff);

		public static int ThresholdMediumColor
		{
			set
			{
				mediumColor = SetRegValue("ThresholdMediumColor", value, mediumColor);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("mediumColor=" + mediumColor);
				}
				return mediumColor;
			}
		}
		private static int mediumColor = GetRegValue("ThresholdMediumColor", 0xffffff);

		public static int ThresholdHighColor
		{
			set
			{
				highColor = SetRegValue("ThresholdHighColor", value, highColor);
			}
			get
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("highColor=" + highColor);
				}
				return highColor;
			}
		}
		private static int highColor = GetRegValue("ThresholdHighColor", 0xffffff);

		/// <summary>
		/// Stripe accessors take a 1-based index, 1 to 6 (MAX_STRIPES), and put the number in the
		/// middle of the registry name. For example, StripeInfo(2, 5) writes Stripe2Info = 5 and
		/// sets slot 1.
		/// </summary>
		public static int StripeInfo(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("stripe" + index + "Info=" + stripeInfo[index-1]);
			}
			return stripeInfo[index-1];
		}
		public static void StripeInfo(int index, int value)
		{
			stripeInfo[index-1] = 
				SetRegValue("Stripe" + index + "Info", value, stripeInfo[index-1]);
		}
		private static int[] stripeInfo =
		{
			GetRegValue("Stripe1Info", 0),
			GetRegValue("Stripe2Info", 0),
			GetRegValue("Stripe3Info", 0),
			GetRegValue("Stripe4Info", 0),
			GetRegValue("Stripe5Info", 0),
			GetRegValue("Stripe6Info", 0)
		};

		/// <summary>
		/// The coordinate arrays X, Y, X2 and Y2 all fall back to 0 for every stripe.
		/// </summary>
		public static int StripeX(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("stripe" + index + "X=" + stripeX[index-1]);
			}
			return stripeX[index-1];
		}
		public static void StripeX(int index, int value)
		{
			stripeX[index-1] = 
				SetRegValue("Stripe" + index + "X", value, stripeX[index-1]);
		}
		private static int[] stripeX =
		{
			GetRegValue("Stripe1X", 0),
			GetRegValue("Stripe2X", 0),
			GetRegValue("Stripe3X", 0),
			GetRegValue("Stripe4X", 0),
			GetRegValue("Stripe5X", 0),
			GetRegValue("Stripe6X", 0)
		};

		public static int StripeY(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("stripe" + index + "Y=" + stripeY[index-1]);
			}
			return stripeY[index-1];
		}
		public static void StripeY(int index, int value)
		{
			stripeY[index-1] = 
				SetRegValue("Stripe" + index + "Y", value, stripeY[index-1]);
		}
		private static int[] stripeY =
		{
			GetRegValue("Stripe1Y", 0),
			GetRegValue("Stripe2Y", 0),
			GetRegValue("Stripe3Y", 0),
			GetRegValue("Stripe4Y", 0),
			GetRegValue("Stripe5Y", 0),
			GetRegValue("Stripe6Y", 0),
		};

		public static int StripeX2(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("stripe" + index + "X2=" + stripeX2[index-1]);
			}
			return stripeX2[index-1];
		}
		public static void StripeX2(int index, int value)
		{
			stripeX2[index-1] = 
				SetRegValue("Stripe" + index + "X2", value, stripeX2[index-1]);
		}
		private static int[] stripeX2 =
		{
			GetRegValue("Stripe1X2", 0),
			GetRegValue("Stripe2X2", 0),
			GetRegValue("Stripe3X2", 0),
			GetRegValue("Stripe4X2", 0),
			GetRegValue("Stripe5X2", 0),
			GetRegValue("Stripe6X2", 0)
		};

		public static int StripeY2(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("stripe" + index + "Y2=" + stripeY2[index-1]);
			}
			return stripeY2[index-1];
		}
		public static void StripeY2(int index, int value)
		{
			stripeY2[index-1] = 
				SetRegValue("Stripe" + index + "Y2", value, stripeY2[index-1]);
		}
		private static int[] stripeY2 =
		{
			GetRegValue("Stripe1Y2", 0),
			GetRegValue("Stripe2Y2", 0),
			GetRegValue("Stripe3Y2", 0),
			GetRegValue("Stripe4Y2", 0),
			GetRegValue("Stripe5Y2", 0),
			GetRegValue("Stripe6Y2", 0),
		};

		/// <summary>
		/// The Solid and Gradient flags are stored as DWORD 1/0 through the bool overloads and
		/// default to false.
		/// </summary>
		public static bool StripeSolid(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("stripe" + index + "Solid=" + stripeSolid[index-1]);
			}
			return stripeSolid[index-1];
		}
		public static void StripeSolid(int index, bool value)
		{
			stripeSolid[index-1] = 
				SetRegValue("Stripe" + index + "Solid", value, stripeSolid[index-1]);
		}
		private static bool[] stripeSolid =
		{
			GetRegValue("Stripe1Solid", false),
			GetRegValue("Stripe2Solid", false),
			GetRegValue("Stripe3Solid", false),
			GetRegValue("Stripe4Solid", false),
			GetRegValue("Stripe5Solid", false),
			GetRegValue("Stripe6Solid", false)
		};

		public static bool StripeGradient(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("stripe" + index + "Gradient=" + stripeGradient[index-1]);
			}
			return stripeGradient[index-1];
		}
		public static void StripeGradient(int index, bool value)
		{
			stripeGradient[index-1] = 
				SetRegValue("Stripe" + index + "Gradient", value, stripeGradient[index-1]);
		}
		private static bool[] stripeGradient =
		{
			GetRegValue("Stripe1Gradient", false),
			GetRegValue("Stripe2Gradient", false),
			GetRegValue("Stripe3Gradient", false),
			GetRegValue("Stripe4Gradient", false),
			GetRegValue("Stripe5Gradient", false),
			GetRegValue("Stripe6Gradient", false)
		};

		/// <summary>
		/// The back, low, medium and high stripe colours default to 0, which decodes to (0, 0, 0).
		/// </summary>
		public static int StripeBackColor(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("stripe" + index + "BackColor=" + stripeBackColor[index-1]);
			}
			return stripeBackColor[index-1];
		}
		public static void StripeBackColor(int index, int value)
		{
			stripeBackColor[index-1] = 
				SetRegValue("Stripe" + index + "BackColor", value, stripeBackColor[index-1]);
		}
		private static int[] stripeBackColor =
		{
			GetRegValue("Stripe1BackColor", 0),
			GetRegValue("Stripe2BackColor", 0),
			GetRegValue("Stripe3BackColor", 0),
			GetRegValue("Stripe4BackColor", 0),
			GetRegValue("Stripe5BackColor", 0),
			GetRegValue("Stripe6BackColor", 0),
		};

		public static int StripeLowColor(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("stripe" + index + "LowColor=" + stripeLowColor[index-1]);
			}
			return stripeLowColor[index-1];
		}
		public static void StripeLowColor(int index, int value)
		{
			stripeLowColor[index-1] = 
				SetRegValue("Stripe" + index + "LowColor", value, stripeLowColor[index-1]);
		}
		private static int[] stripeLowColor =
		{
			GetRegValue("Stripe1LowColor", 0),
			GetRegValue("Stripe2LowColor", 0),
			GetRegValue("Stripe3LowColor", 0),
			GetRegValue("Stripe4LowColor", 0),
			GetRegValue("Stripe5LowColor", 0),
			GetRegValue("Stripe6LowColor", 0),
		};

		public static int StripeMediumColor(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("stripe" + index + "MediumColor=" + stripeMediumColor[index-1]);
			}
			return stripeMediumColor[index-1];
		}
		public static void StripeMediumColor(int index, int value)
		{
			stripeMediumColor[index-1] = 
				SetRegValue("Stripe" + index + "MediumColor", value, stripeMediumColor[index-1]);
		}
		private static int[] stripeMediumColor =
		{
			GetRegValue("Stripe1MediumColor", 0),
			GetRegValue("Stripe2MediumColor", 0),
			GetRegValue("Stripe3MediumColor", 0),
			GetRegValue("Stripe4MediumColor", 0),
			GetRegValue("Stripe5MediumColor", 0),
			GetRegValue("Stripe6MediumColor", 0),
		};

		public static int StripeHighColor(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("stripe" + index + "HighColor=" + stripeHighColor[index-1]);
			}
			return stripeHighColor[index-1];
		}
		public static void StripeHighColor(int index, int value)
		{
			stripeHighColor[index-1] = 
				SetRegValue("Stripe" + index + "HighColor", value, stripeHighColor[index-1]);
		}
		private static int[] stripeHighColor =
		{
			GetRegValue("Stripe1HighColor", 0),
			GetRegValue("Stripe2HighColor", 0),
			GetRegValue("Stripe3HighColor", 0),
			GetRegValue("Stripe4HighColor", 0),
			GetRegValue("Stripe5HighColor", 0),
			GetRegValue("Stripe6HighColor", 0),
		};

		/// <summary>
		/// The per-stripe Low, Medium and Max values default to 0.
		/// </summary>
		public static int StripeLow(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("stripe" + index + "Low=" + stripeLow[index-1]);
			}
			return stripeLow[index-1];
		}
		public static void StripeLow(int index, int value)
		{
			stripeLow[index-1] = 
				SetRegValue("Stripe" + index + "Low", value, stripeLow[index-1]);
		}
		private static int[] stripeLow =
		{
			GetRegValue("Stripe1Low", 0),
			GetRegValue("Stripe2Low", 0),
			GetRegValue("Stripe3Low", 0),
			GetRegValue("Stripe4Low", 0),
			GetRegValue("Stripe5Low", 0),
			GetRegValue("Stripe6Low", 0),
		};

		public static int StripeMedium(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("stripe" + index + "Medium=" + stripeMedium[index-1]);
			}
			return stripeMedium[index-1];
		}
		public static void StripeMedium(int index, int value)
		{
			stripeMedium[index-1] = 
				SetRegValue("Stripe" + index + "Medium", value, stripeMedium[index-1]);
		}
		private static int[] stripeMedium =
		{
			GetRegValue("Stripe1Medium", 0),
			GetRegValue("Stripe2Medium", 0),
			GetRegValue("Stripe3Medium", 0),
			GetRegValue("Stripe4Medium", 0),
			GetRegValue("Stripe5Medium", 0),
			GetRegValue("Stripe6Medium", 0),
		};

		public static int StripeMax(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("stripe" + index + "Max=" + stripeMax[index-1]);
			}
			return stripeMax[index-1];
		}
		public static void StripeMax(int index, int value)
		{
			stripeMax[index-1] = 
				SetRegValue("Stripe" + index + "Max", value, stripeMax[index-1]);
		}
		private static int[] stripeMax =
		{
			GetRegValue("Stripe1Max", 0),
			GetRegValue("Stripe2Max", 0),
			GetRegValue("Stripe3Max", 0),
			GetRegValue("Stripe4Max", 0),
			GetRegValue("Stripe5Max", 0),
			GetRegValue("Stripe6Max", 0),
		};

		/// <summary>
		/// Unlike the string properties, stripe window names are stored as given, without trimming.
		/// They default to an empty string.
		/// </summary>
		public static string StripeWindow(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("stripe" + index + "Window=" + stripeWindow[index-1]);
			}
			return stripeWindow[index-1];
		}
		public static void StripeWindow(int index, string value)
		{
			stripeWindow[index-1] = 
				SetRegValue("Stripe" + index + "Window", value, stripeWindow[index-1]);
		}
		private static string[] stripeWindow =
		{
			GetRegValue("Stripe1Window", ""),
			GetRegValue("Stripe2Window", ""),
			GetRegValue("Stripe3Window", ""),
			GetRegValue("Stripe4Window", ""),
			GetRegValue("Stripe5Window", ""),
			GetRegValue("Stripe6Window", ""),
		};

		/// <summary>
		/// This initializer runs after the one on the logdebug field and puts the flag back to
		/// false. The next LogDebug read therefore loads the LogDebug value from the registry once
		/// more.
		/// </summary>
		private static bool logDebugInitialized = false;
		/// <summary>
		/// The lazy load goes through the setter, so a first read also writes the value back to the
		/// registry and copies it into BCLog.LogDebug. That is the flag every debug check in this
		/// class tests.
		/// </summary>
		public static bool LogDebug
		{
			get
			{
				if (!logDebugInitialized)
				{
					logDebugInitialized = true;
					LogDebug = GetRegValue("LogDebug", logdebug);
				}
				return logdebug;
			}
			set
			{
				logdebug = SetRegValue("LogDebug", value, logdebug);
				BCLog.LogDebug = logdebug;
			}
		}

		/// <summary>
		/// GetBCPicker.
		/// </summary>
		/// <returns>BCPicker object.</returns>
		private static BCPicker bcPicker = null;
		/// <summary>
		/// Creates one BCPicker on first call and hands the same instance to every later caller.
		/// </summary>
		public static BCPicker GetBCPicker()
		{
			if (bcPicker == null)
			{
				bcPicker = new BCPicker();
			}
			return bcPicker;
		}

		/// <summary>
		/// Moves one step toward the end of texts, stopping at the last entry, shows that text and
		/// writes the new position back into selectedIndices[index]. This lets one array hold a
		/// position per field. For example, with three texts, position 2 stays at 2 and position 0
		/// becomes 1. The stored position must already lie inside texts.
		/// </summary>
		public static void selectUp (
			int[] selectedIndices,
			int index,
			string [] texts,
			TextBox textBox)
		{
			int selectedIndex = selectedIndices[index];
			int selections = texts.Length;
			int newIndex = selectedIndex+1 < selections ? selectedIndex+1 : selectedIndex;
			textBox.Text = texts[newIndex];
			selectedIndices[index] = newIndex;
		}
		/// <summary>
		/// Moves one step toward the start and stops at 0. For example, position 0 stays at 0 and
		/// still rewrites the text box with texts[0].
		/// </summary>
		public static void selectDown(
			int[] selectedIndices,
			int index,
			string [] texts,
			TextBox textBox)
		{
			int selectedIndex = selectedIndices[index];
			int newIndex = selectedIndex > 0 ? selectedIndex-1 : selectedIndex;
			textBox.Text = texts[newIndex];
			selectedIndices[index] = newIndex;
		}
		/// <summary>
		/// Same stepping as the TextBox overload, applied to a SmartTextBox.
		/// </summary>
		public static void selectUp (
			int[] selectedIndices,
			int index,
			string [] texts,
			SmartTextBox textBox)
		{
			int selectedIndex = selectedIndices[index];
			int selections = texts.Length;
			int newIndex = selectedIndex+1 < selections ? selectedIndex+1 : selectedIndex;
			textBox.Text = texts[newIndex];
			selectedIndices[index] = newIndex;
		}
		/// <summary>
		/// Same clamped backward step as the TextBox overload, applied to a SmartTextBox.
		/// </summary>
		public static void selectDown(
			int[] selectedIndices,
			int index,
			string [] texts,
			SmartTextBox textBox)
		{
			int selectedIndex = selectedIndices[index];
			int newIndex = selectedIndex > 0 ? selectedIndex-1 : selectedIndex;
			textBox.Text = texts[newIndex];
			selectedIndices[index] = newIndex;
		}

		/// <summary>
		/// Increments the number before the first comma and keeps the rest of the label. For
		/// example, "16, portrait" splits into "16" and ", portrait" and becomes "17, portrait".
		/// Text without a comma is treated as all number.
		/// </summary>
		public static void numericUp(SmartButton numericUpDown)
		{
			string value = numericUpDown.Text;
			string rest = "";
			// split numeric part and the rest (", portrait")
			int index = value.IndexOf(",");
			if (index >= 0)
			{
				rest = value.Substring(index);
				value = value.Substring(0, index);
			}
			// int.Parse throws FormatException on non-numeric text, and nothing here catches it.
			// There is no upper limit on the increment.
			int number = int.Parse(value);
			number++;
			numericUpDown.Text = number.ToString() + rest;
		}
		public static void numericDown(SmartButton numericUpDown)
		{
			string value = numericUpDown.Text;
			string rest = "";
			// split numeric part and the rest (", portrait")
			int index = value.IndexOf(",");
			if (index >= 0)
			{
				rest = value.Substring(index);
				value = value.Substring(0, index);
			}
			int number = int.Parse(value);
			// The lower bound is 1: "1, portrait" stays unchanged, while "2, portrait" becomes "1,
			// portrait".
			if (number > 1)
			{
				number--;
				numericUpDown.Text = number.ToString() + rest;
			}
		}

		/// <summary>
		/// Int2String.
		/// </summary>
		/// <param name="number"></param>
		/// <returns>A string for number.</returns>
		public static string Int2String(int number)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("Int2String: [" + number + "]");
			}
			// Stays empty only if ToString throws. Otherwise the result is the plain decimal text,
			// for example 48 gives "48".
			string returnValue = "";
			try
			{
				returnValue = number.ToString();
			}
			catch (Exception exc)
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("Exception: " + exc.Message + " of " + number);
				}
			}
			if (BCLog.LogDebug)
			{
				BCLog.Debug("Result: [" + returnValue + "]");
			}
			return returnValue;
		}

		/// <summary>
		/// String2Int.
		/// </summary>
		/// <param name="text"></param>
		/// <returns>A int for text.</returns>
		public static int String2Int(string text)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("String2Int: [" + text + "]");
			}
			// Any parse failure (null, empty, non-digits, or a number outside the int range such
			// as "99999999999") is logged and leaves 0. As a result, "abc" and "0" both return 0.
			int returnValue = 0;
			try
			{
				returnValue = Int32.Parse(text);
			}
			catch (Exception exc)
			{
				if (BCLog.LogDebug)
				{
					BCLog.Debug("Exception: " + exc.Message + " of " + text);
				}
			}
			if (BCLog.LogDebug)
			{
				BCLog.Debug("Result: [" + returnValue + "]");
			}
			return returnValue;
		}

		/// <summary>
		/// GetR.
		/// </summary>
		/// <param name="color"></param>
		/// <returns>color r (red) component.</returns>
		public static int GetR(int color)
		{
			// Colours are packed with red in bits 0-7, green in bits 8-15 and blue in bits 16-23,
			// the Win32 COLORREF order. For 0x0080FF, GetR gives 0xFF, which is 255.
			return color & 0xff;
		}

		/// <summary>
		/// GetG.
		/// </summary>
		/// <param name="color"></param>
		/// <returns>color g (green) component.</returns>
		public static int GetG(int color)
		{
			// Continuing the example, (0x0080FF & 0xFF00) >> 8 gives 0x80, which is 128.
			return (color & 0xff00) >> 8;
		}

		/// <summary>
		/// GetB.
		/// </summary>
		/// <param name="color"></param>
		/// <returns>color b (blue) component.</returns>
		public static int GetB(int color)
		{
			// The mask is positive, so even a negative int gives 0 to 255: -1 yields 255. For
			// 0x0080FF the result is 0.
			return (color & 0xff0000) >> 16;
		}

		/// <summary>
		/// ColorFromArGb.
		/// </summary>
		/// <param name="color"></param>
		/// <returns>Color for the int value.</returns>
		public static Color ColorFromArgb(int color)
		{
			// Bits 24-31 are ignored, and Color.FromArgb(r, g, b) makes the colour fully opaque.
			// For example, 0x0080FF becomes (255, 128, 0).
			return Color.FromArgb(BCSettings.GetR(color),
				BCSettings.GetG(color), BCSettings.GetB(color));
		}

		/// <summary>
		/// AutoSave.
		/// </summary>
		public static void AutoSave()
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("AutoSave");
			}

			// Any number of setter calls since the last AutoSave collapse into one notification.
			// The flag is cleared only after ActionSettingsChanged returns.
			if (settingsChanged)
			{
				BCActions.ActionSettingsChanged();
				settingsChanged = false;
			}
		}

		/// <summary>
		/// Reset all settings.
		/// </summary>
		public static void Reset()
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("Reset");
			}

			if (settingsKey == null)
			{
				return;
			}
			// Deletes every value under the key, not only those this class reads. The cached
			// fields keep their in-memory values, since nothing here reloads them.
			string[] valueNames = settingsKey.GetValueNames();
			for (int i=0; i < valueNames.Length; i++)
			{
				// delete settings
				settingsKey.DeleteValue(valueNames[i]);
			}

			// Notifies directly instead of going through settingsChanged, which keeps whatever
			// value it had.
			BCActions.ActionSettingsChanged();
		}

		/// <summary>
		/// Export all settings to BattClock.reg.txt in directory of
		/// the executable.
		/// </summary>
		public static void Export()
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("Export");
			}

			// The export file sits next to the running executable, in the directory taken from the
			// assembly's Location.
			string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().
				Location);
			string filename = path + "\\BattClock.reg.txt";
			try
			{
				using (StreamWriter sw = new StreamWriter(filename))
				{
					string[] valueNames = settingsKey.GetValueNames();
					// Sorting only changes the order in the file. Import stores each line by name,
					// so order does not matter on the way back.
					Array.Sort(valueNames); // for easy viewing
					for (int i=0; i < valueNames.Length; i++)
					{
						string valueName = valueNames[i];
						object theValue = settingsKey.GetValue(valueName);
						// Strings are written as name = "text", and everything else, such as DWORD
						// ints and the 1/0 booleans, as name = value. For example, ClockX = -96
						// and TaskBarWindowName = "abc". Import tells the two kinds apart by the
						// trailing quote.
						string equalsSign = " = ";
						if (theValue is String)
						{
							equalsSign = " = \"";
						}
						string line = valueName + equalsSign + theValue;
						if (theValue is String)
						{
							line += "\""; // add closing "
						}
						if (BCLog.LogDebug)
						{
							BCLog.Debug(line);
						}
						sw.WriteLine(line);
					}
				}
				// show info message on where file is stored
				BCActions.Error(">" + filename);
			}
			catch (Exception exc)
			{
				// Any failure, including creating the file or reading the key, ends the export and
				// is shown through BCActions.Error. Lines already written stay in the file.
				BCActions.Error("Export failed: " + exc);
			}
		}

		/// <summary>
		/// Import from BattClock.reg.txt in directory of the executable.
		/// </summary>
		/// <returns>true if successful.</returns>
		public static bool Import()
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug("Import");
			}

			// Reads from the same directory and file name that Export writes to.
			string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().
				Location);
			try
			{
				string filename = path + "\\BattClock.reg.txt";
				// A missing file reports its expected path with a "?" prefix and returns false
				// without touching the registry.
				if (!File.Exists(filename))
				{
					// show info message on where file should be stored
					BCActions.Error("? " + filename);
					return false;
				}
				using (StreamReader sr = new StreamReader(filename))
				{
					String line;
					// Each line is parsed inside its own try, so one bad line is skipped without
					// stopping the rest.
					while ((line = sr.ReadLine()) != null)
					{
						try
						{
							line = line.Trim();
							// Splits at the first '=', so a string value may itself contain '='.
							// Lines without '=', or starting with it (index 0), are skipped.
							int index = line.IndexOf('=');
							if (index > 0)
							{
								string name = line.Substring(0, index);
								string val = "";
								// For a line such as "Name =", nothing follows the sign, so val
								// stays empty. int.Parse then throws and the line is skipped.
								if (index+1 < line.Length)
								{
									val = line.Substring(index+1);
								}
								name = name.Trim();
								val  = val.Trim();
								object obj = null;
								// Only the last character is tested. When it is a quote, the first
								// and last characters are dropped, so "abc" in quotes becomes abc.
								// Anything else must parse as an int and is stored as a DWORD.
								if (val.EndsWith("\""))
								{
									obj = val.Substring(1, val.Length-2);
								}
								else
								{
									obj = int.Parse(val);
								}
								if (BCLog.LogDebug)
								{
									BCLog.Debug(name + " = " + obj);
								}
								// just store into registry
								settingsKey.SetValue(name, obj);						
							}
						}
						catch (Exception exc)
						{
							if (BCLog.LogDebug)
							{
								BCLog.Debug("Exception: " + exc);
							}
						}
					}
				}
				// Called once after the whole file, even when some lines were skipped. Only
				// registry values change; the cached fields keep their old values.
				BCActions.ActionSettingsChanged();

				// show info message on where file was fetched
				BCActions.Error("<" + filename);
				
				return true;
			}
			catch (Exception exc)
			{
				BCActions.Error("Error in Import: " + exc);
			}
			// Reached only when the outer try fails, for example if opening or reading the file
			// throws, after reporting the exception.
			return false;
		}

		/// <summary>
		/// Set an boolean value in registry
		/// </summary>
		/// <param name="name">Name of the value to set.</param>
		/// <param name="value">Value to set.</param>
		/// <param name="currentValue">currentValue</param>
		/// <returns>value value</returns>
		private static bool SetRegValue(string name, bool value, bool currentValue)
		{
			// The registry is written on every call, changed or not, but only a real change raises
			// settingsChanged for AutoSave.
			if (value != currentValue)
			{
				settingsChanged = true;
				if (BCLog.LogDebug)
				{
					BCLog.Debug("BCSettings.SetRegValue(" + name + 
						", " + value + ")");
				}
			}
			// code for no settings key
			if (settingsKey == null)
			{
				// With no key open the in-memory copy still changes, but nothing is stored.
				return value;
			}

			// Booleans are stored as DWORD 1 or 0, which is the form GetRegValue(bool) casts back
			// and Export writes as "= 1" or "= 0".
			settingsKey.SetValue(name, value ? 1 : 0);
			return value;
		}

		/// <summary>
		/// Set an int value in registry
		/// </summary>
		/// <param name="name">Name of the value to set.</param>
		/// <param name="value">Value to set.</param>
		/// <param name="currentValue">currentValue</param>
		/// <returns>value value</returns>
		public static int SetRegValue(string name, int value, int currentValue)
		{
			// Same write-always, flag-on-change rule as the bool overload. The int is stored as a
			// DWORD.
			if (value != currentValue)
			{
				settingsChanged = true;
				if (BCLog.LogDebug)
				{
					BCLog.Debug("BCSettings.SetRegValue(" + name + 
						", " + value + ")");
				}
			}
			// code for no settings key
			if (settingsKey == null)
			{
				return value;
			}

			settingsKey.SetValue(name, value);
			return value;
		}


		/// <summary>
		/// Set a string value in registry
		/// </summary>
		/// <param name="name">Name of the value to set.</param>
		/// <param name="value">Value to set.</param>
		/// <param name="currentValue">currentValue</param>
		/// <returns>value value</returns>
		private static string SetRegValue(string name, string value, string currentValue)
		{
			// A null value always counts as a change. Otherwise String.Equals compares ordinally
			// and case-sensitively, so changing only the case also raises settingsChanged.
			if (value == null || !value.Equals(currentValue))
			{
				settingsChanged = true;
				if (BCLog.LogDebug)
				{
					BCLog.Debug("BCSettings.SetRegValue(" + name + 
						", " + value + ")");
				}
			}
			// code for no settings key
			if (settingsKey == null)
			{
				return value;
			}

			settingsKey.SetValue(name, value);
			return value;
		}

		/// <summary>
		/// Get a boolean registry value
		/// </summary>
		/// <param name="name">Name of the value.</param>
		/// <param name="value">Default value if the name is not found in the registry.</param>
		/// <returns>The boolean registry value or the default value if not found.</returns>
		private static bool GetRegValue(string name, bool value)
		{
			// code for no settings key
			if (settingsKey == null)
			{
				// Without the key every read
				// returns its default.
				return value;
			}
				
			// The fallback is turned into 1/0 so that stored and default values both come back as
			// an int. Any non-zero DWORD, for example 2, reads as true.
			object currentValue = settingsKey.GetValue(name, value ? 1 : 0);
			value = (((int) currentValue) == 0) ? false : true;
			if (BCLog.LogDebug)
			{
				BCLog.Debug("BCSettings.GetRegValue(" + name + 
					", " + value + ")");
			}

			return value;
		}

		/// <summary>
		/// Get an int registry value
		/// </summary>
		/// <param name="name">Name of the value.</param>
		/// <param name="value">Default value if the name is not found in the registry.</param>
		/// <returns>The int registry value or the default value if not found.</returns>
		private static int GetRegValue(string name, int value)
		{
			// code for no settings key
			if (settingsKey == null)
			{
				return value;
			}

			// GetValue returns the stored object, or the fallback when the name is absent. The
			// cast expects a DWORD, which is what SetRegValue and Import write for numbers.
			value = (int) settingsKey.GetValue(name, value);
			if (BCLog.LogDebug)
			{
				BCLog.Debug("BCSettings.GetRegValue(" + name + 
					", " + value + ")");
			}
			return value;
		}

		/// <summary>
		/// Get a string registry value
		/// </summary>
		/// <param name="name">Name of the value.</param>
		/// <param name="value">Default value if the name is not found in the registry.</param>
		/// <returns>The string registry value or the default value if not found.</returns>
		private static string GetRegValue(string name, string value)
		{
			// code for no settings key
			if (settingsKey == null)
			{
				return value;
			}

			// The fallback comes back when the name is missing. That is where the empty-string and
			// Tahoma defaults above come from.
			value = (string) settingsKey.GetValue(name, value);
			if (BCLog.LogDebug)
			{
				BCLog.Debug("BCSettings.GetRegValue(" + name + 
					", " + value + ")");
			}
			return value;
		}
	}
}
