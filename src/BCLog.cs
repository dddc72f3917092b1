using System;
using System.Text;
using System.IO;
using System.Reflection;
using System.Threading;
namespace BattConfig {
	/// <summary>
	/// Static class for debug logging to a file.
	/// </summary>
	public static class BCLog {
		/// <summary>
		/// If true output debug lines to the logfile.
		/// </summary>
		static bool debug = false;
		/// <summary>
		/// If true output debug lines to the logfile.
		/// </summary>
		public static bool LogDebug {
			get {
				return BCLog.debug;
			}
			set {
				BCLog.debug = value;
			}
		}
		/// <summary>
		/// Output a debug string if LogDebug is true.
		/// </summary>
		/// <param name="msg">string to output</param>
		public static void Debug(string msg) {
			if (BCLog.debug) {
				BCLog.Writeln(msg);
			}
		}
		/// <summary>
		/// Logfile, which is only created and/or open if LogDebug is set.
		/// </summary>
		private static FileStream logFile = null;
		/// <summary>
		/// StreamWriter to write to logFile.
		/// </summary>
		private static StreamWriter streamWriter = null;
		/// <summary>
		/// Lock object for multithread synch.
		/// </summary>
		private static object lockObject = new int[0];
		/// <summary>
		/// Actually output the string with a date and time to a file.
		/// </summary>
		/// <param name="msg">string to output</param>
		private static void Writeln(string msg) {
			lock (lockObject) {
				Open();
				StringBuilder logLine = new StringBuilder(128);
				logLine.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
				logLine.Append(" ");
				logLine.Append(Thread.CurrentThread.Name);
				logLine.Append(" ");
				logLine.Append(msg);
				streamWriter.WriteLine(logLine);
				streamWriter.Flush();
			}
		}
		/// <summary>
		/// Open logfile if necessary.
		/// </summary>
		private static void Open() {
			if (logFile == null) {
				// get application directory
				string exeAssembly = Assembly.GetExecutingAssembly().Location;
				string exeDir = Path.GetDirectoryName(exeAssembly);
				// determine full pathname
				string logfilename = exeDir + @"\battconfig.log.txt";
				// if debug, append to existing logfile, otherwise overwrite
				// logfile
				if (debug) {
					logFile = new FileStream(logfilename, FileMode.Append, FileAccess.Write);
				} else {
					logFile = new FileStream(logfilename, FileMode.Create, FileAccess.Write);
				}
				streamWriter = new StreamWriter(logFile);
			}
		}
	}
}
