/*
 * Edits a set of interval settings in seconds, one at a time, with a shared position choosing
 * which. Parallel arrays share that position: registry names, defaults, current values, and the
 * label captions copied into secondsStrings. The constructor loads each value from the registry,
 * and FillInfo shows the selected one. The seconds buttons change only the text box before calling
 * AutoSave, and the up and down buttons move the position without wrapping.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SmartControl;

namespace BattConfig
{
	public partial class BCOthersForm : System.Windows.Forms.Form, BCIForm
	{
		#region Static members

		/// <summary>
		/// Static position into all the seconds arrays, shared by every instance and kept in 0..13
		/// by the move buttons.
		/// </summary>
		private static int selection = 0;

		/// <summary>
		/// The order here fixes what each position means. secondsDefaultValues, secondsValues and
		/// the caption assignments in the constructor must follow the same order.
		/// </summary>
		private static readonly string[] secondsRegStrings = {
			"CircularSeconds",
			"LogToFileSeconds",
			"BatteryPollSeconds",
			"DetectBackgroundSeconds",
			"StartUpDelaySeconds",
			"CpuSeconds",
			"CpuSpeedSeconds",
			"FreeMemorySeconds",
			"RegkeyPollSeconds",
			"WifiSeconds",
			"InternetSeconds",
			"FreeDiskspaceSeconds",
			"ProcessInfoSeconds",
			"TowerInfoSeconds"
		};

		/// <summary>
		/// Empty until the first constructor runs and copies the label captions in.
		/// </summary>
		private static readonly string[] secondsStrings = new string[MAX_SECONDS];
		private static readonly int[] secondsDefaultValues = {3, 1, 120, 2, 1, 1, 3, 1, 3, 1, 3, 60, 10, 90};
		/// <summary>
		/// The array reference is readonly but its elements are not: the constructor and SetSeconds
		/// overwrite them.
		/// </summary>
		private static readonly int[] secondsValues = {3, 1, 120, 2, 1, 1, 3, 1, 3, 1, 3, 60, 10, 90};

		#endregion

		#region Standard members

		private const int MAX_SECONDS = 14;

		private SmartControl.SmartButton buttonSecondsDown;
		private SmartControl.SmartButton buttonSecondsUp;
		private System.Windows.Forms.Label labelSeconds;
		private System.Windows.Forms.Label labelBatteryPollSeconds;
		private System.Windows.Forms.TextBox numericUpDownSeconds;
		private System.Windows.Forms.Label labelLogToFileSeconds;

		private SmartControl.SmartButton buttonDown;
		private SmartControl.SmartButton buttonUp;
		private System.Windows.Forms.Label labelDetectBackgroundSeconds;
		private System.Windows.Forms.Label labelStartUpDelaySeconds;
		private System.Windows.Forms.Label labelCpuSeconds;
		private System.Windows.Forms.Label labelCpuSpeedSeconds;
		private System.Windows.Forms.Label labelFreeMemorySeconds;
		private System.Windows.Forms.Label labelRegkeyPollSeconds;
		private System.Windows.Forms.Label labelWifiSeconds;
		private System.Windows.Forms.Label labelInternetSeconds;
		private System.Windows.Forms.Label labelFreeDiskspaceSeconds;
		private System.Windows.Forms.Label labelProcessInfoSeconds;
		private System.Windows.Forms.Label labelTowerInfoSeconds;
		private System.Windows.Forms.CheckBox checkBoxMonitorScreenOff;

		#endregion

		private static int GetSeconds(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug(secondsRegStrings[index] + "=" + secondsValues[index]);
			}
			return secondsValues[index];
		}

		public static int SetSeconds(int index, int value)
		{
			secondsValues[index] = BCSettings.SetRegValue(secondsRegStrings[index], value, secondsValues[index]);
			return secondsValues[index];
		}

		public BCOthersForm()
		{
			InitializeComponent();
			for (int i = 0; i < secondsDefaultValues.Length; ++i)
			{
				// With deleteIfDefault true, a stored value equal to the default is removed from
				// the registry as it is read.
				secondsValues[i] = BCSettings.GetRegValue(secondsRegStrings[i], secondsDefaultValues[i], true);
			}

			secondsStrings[0] = labelCircularSeconds.Text;
			secondsStrings[1] = labelLogToFileSeconds.Text;
			secondsStrings[2] = labelBatteryPollSeconds.Text;
			secondsStrings[3] = labelDetectBackgroundSeconds.Text;
			secondsStrings[4] = labelStartUpDelaySeconds.Text;
			secondsStrings[5] = labelCpuSeconds.Text;
			secondsStrings[6] = labelCpuSpeedSeconds.Text;
			secondsStrings[7] = labelFreeMemorySeconds.Text;
			secondsStrings[8] = labelRegkeyPollSeconds.Text;
			secondsStrings[9] = labelWifiSeconds.Text;
			secondsStrings[10] = labelInternetSeconds.Text;
			secondsStrings[11] = labelFreeDiskspaceSeconds.Text;
			secondsStrings[12] = labelProcessInfoSeconds.Text;
			secondsStrings[13] = labelTowerInfoSeconds.Text;

			Init();
		}

		private void FillInfo()
		{
			initialized = false;
			labelSeconds.Text = secondsStrings[selection];
			numericUpDownSeconds.Text = BCSettings.Int2String(GetSeconds(selection));
			initialized = true;
		}

		private void buttonSecondsUp_Click(object sender, EventArgs e)
		{
			int temp = BCSettings.String2Int(numericUpDownSeconds.Text);
			temp++;
			numericUpDownSeconds.Text = BCSettings.Int2String(temp);
			AutoSave();
		}

		private void buttonSecondsDown_Click(object sender, EventArgs e)
		{
			int temp = BCSettings.String2Int(numericUpDownSeconds.Text);
			// This button never takes the value below 1: at 1 nothing changes and no save happens.
			// The up button has no upper limit.
			if (temp > 1)
			{
				temp--;
				numericUpDownSeconds.Text = BCSettings.Int2String(temp);
				AutoSave();
			}
		}

		private void buttonUp_Click(object sender, EventArgs e)
		{
			// Stops at the last entry instead of wrapping. AutoSave runs before the move, so it
			// applies to the entry being left.
			if (selection + 1 < secondsRegStrings.Length)
			{
				AutoSave();
				selection += 1;
				FillInfo();
			}
		}

		private void buttonDown_Click(object sender, EventArgs e)
		{
			if (selection > 0)
			{
				AutoSave();
				selection -= 1;
				FillInfo();
			}
		}
	}
}
