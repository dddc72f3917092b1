/*
 * Edits the alarm settings of the info kind assigned to one info row at a time: three colours, the
 * low and high values, and low, medium and high sounds and vibration patterns. selectionInfo holds
 * the 1-based row. FillInfo maps that row through BCSettings.BattClockInfo to a kind number and
 * copies that kind's settings into the controls. The row buttons call AutoSave before moving and
 * FillInfo after. The colour, sound and vibrate handlers write to BCSettings through its setters,
 * while the value buttons only change their text boxes before calling AutoSave.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Text.RegularExpressions;

using SmartControl;

using Microsoft.WindowsCE.Forms;

namespace BattConfig
{
	public partial class BCColorsForm : System.Windows.Forms.Form, BCIForm
	{
		/// <summary>
		/// Created on the first VibratePattern call and reused after that, so the vibrate dialog is
		/// built at most once per form.
		/// </summary>
		private BCVibrateForm bcVibrate = null;

		/// <summary>
		/// Static, so every instance of this form shares the chosen row and keeps it after the form
		/// is closed and reopened. The row handlers keep it in 1..MAX_INFO_ROWS.
		/// </summary>
		static int selectionInfo;
		
		private SmartControl.SmartButton smartButtonInfoText;
		private SmartControl.SmartButton smartButtonInfoNumber;
		private SmartControl.SmartButton buttonRow1Down;
		private SmartControl.SmartButton buttonRow1Up;
		private SmartControl.SmartButton buttonHighDown;
		private SmartControl.SmartButton buttonHighUp;
		/// <summary>
		/// A plain TextBox that holds its value as text; each button press parses it with
		/// BCSettings.String2Int.
		/// </summary>
		private System.Windows.Forms.TextBox numericUpDownHigh;
		private System.Windows.Forms.TextBox numericUpDownLowValue;
		private SmartControl.SmartButton buttonLowDown;
		private SmartControl.SmartButton buttonLowUp;
		private SmartControl.SmartButton smartButtonColourHigh;
		private SmartControl.SmartButton smartButtonColourMedium;
		private SmartControl.SmartButton smartButtonColourLow;
		private SmartControl.SmartButton smartButtonSoundLow;
		private SmartControl.SmartButton smartButtonSoundMedium;
		private SmartControl.SmartButton smartButtonSoundHigh;
		private SmartControl.SmartButton smartButtonVibrateHigh;
		private SmartControl.SmartButton smartButtonVibrateMedium;
		private SmartControl.SmartButton smartButtonVibrateLow;
		private System.Windows.Forms.Label labelSound;
		private System.Windows.Forms.Label labelVibrate;

		private void FillInfo()
		{
			// Cleared for the whole fill and set again at the end, so every control change made
			// here happens while initialized is false.
			initialized = false;
			
			// Kind number of the row's info. It indexes every per-kind setting below and
			// BCContentForm.texts.
			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
			
			smartButtonInfoNumber.Text = BCSettings.Int2String(selectionInfo);
			smartButtonInfoText.Text = BCContentForm.texts[battClockInfo];
			buttonBackground.BackColor = BCSettings.ColorFromArgb(BCSettings.ClockBackground);

			smartButtonGradient.BackColor = BCSettings.ColorFromArgb(BCSettings.ClockBackgroundRight);
			
			// The sound and vibrate buttons only show whether something is set: white for a null
			// or empty value, orange otherwise.
			smartButtonSoundHigh.ForeColor = string.IsNullOrEmpty(BCSettings.SoundHigh(battClockInfo)) ? Color.White : Color.Orange;
			smartButtonSoundMedium.ForeColor = string.IsNullOrEmpty(BCSettings.SoundMedium(battClockInfo)) ? Color.White : Color.Orange;
			smartButtonSoundLow.ForeColor = string.IsNullOrEmpty(BCSettings.SoundLow(battClockInfo)) ? Color.White : Color.Orange;

			smartButtonVibrateHigh.ForeColor = string.IsNullOrEmpty(BCSettings.VibrateHigh(battClockInfo)) ? Color.White : Color.Orange;
			smartButtonVibrateMedium.ForeColor = string.IsNullOrEmpty(BCSettings.VibrateMedium(battClockInfo)) ? Color.White : Color.Orange;
			smartButtonVibrateLow.ForeColor = string.IsNullOrEmpty(BCSettings.VibrateLow(battClockInfo)) ? Color.White : Color.Orange;

			smartButtonColourHigh.ForeColor = BCSettings.ColorFromArgb(BCSettings.ColorHigh(battClockInfo));
			smartButtonColourMedium.ForeColor = BCSettings.ColorFromArgb(BCSettings.ColorMedium(battClockInfo));
			smartButtonColourLow.ForeColor = BCSettings.ColorFromArgb(BCSettings.ColorLow(battClockInfo));

			// Each colour is drawn as text over the clock background colour, so the button
			// previews it against that background.
			smartButtonColourHigh.BackColor = BCSettings.ColorFromArgb(BCSettings.ClockBackground);
			smartButtonColourMedium.BackColor = BCSettings.ColorFromArgb(BCSettings.ClockBackground);
			smartButtonColourLow.BackColor = BCSettings.ColorFromArgb(BCSettings.ClockBackground);

			numericUpDownHigh.Text = BCSettings.Int2String(BCSettings.ColorHighValue(battClockInfo));
			numericUpDownLowValue.Text = BCSettings.Int2String(BCSettings.ColorLowValue(battClockInfo));
			
			initialized = true;
		}

		private void buttonRow1Up_Click(object sender, System.EventArgs e)
		{
			// Saves before selectionInfo changes, so AutoSave still runs against the row being
			// left.
			AutoSave();
			
			if(selectionInfo < BCSettings.MAX_INFO_ROWS)
			{
				selectionInfo ++;
			}
			else
			{
				// Past MAX_INFO_ROWS the row wraps to 1; the down button wraps from 1 to
				// MAX_INFO_ROWS.
				selectionInfo = 1;
			}
			
			FillInfo();
		}

		private void buttonRow1Down_Click(object sender, System.EventArgs e)
		{
			AutoSave();
			
			if(selectionInfo > 1)
			{
				selectionInfo --;
			}
			else
			{
				selectionInfo = BCSettings.MAX_INFO_ROWS;
			}
			
			FillInfo();
		}

		private void smartButtonColourLow_Click(object sender, System.EventArgs e)
		{
			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
		
			// Kind 0 is CLOCKINFO_EMPTY, so the click does nothing there.
			if(battClockInfo > 0)
			{
				// PickColor gets the current colour and 200 plus the kind number; medium and high
				// use 300 and 400. With kinds below 100, each colour slot of each kind gets its
				// own number, e.g. the low colour of kind 12 gives 212.
				BCSettings.ColorLow(battClockInfo, 
					PickColor(BCSettings.ColorLow(battClockInfo), 200 + battClockInfo));

				AutoSave();
			}
		}

		private void smartButtonColourMedium_Click(object sender, System.EventArgs e)
		{
			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
		
			if(battClockInfo > 0)
			{
				BCSettings.ColorMedium(battClockInfo, 
					PickColor(BCSettings.ColorMedium(battClockInfo), 300 + battClockInfo));
				AutoSave();
			}
		}

		private void smartButtonColourHigh_Click(object sender, System.EventArgs e)
		{
			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
		
			if(battClockInfo > 0)
			{
				BCSettings.ColorHigh(battClockInfo, 
					PickColor(BCSettings.ColorHigh(battClockInfo), 400 + battClockInfo));

				AutoSave();
			}
		}

		private void buttonLowUp_Click(object sender, EventArgs e)
		{
			// Only the text box changes here. Nothing here calls ColorLowValue, and no bound is
			// applied before AutoSave runs.
			int val = BCSettings.String2Int(numericUpDownLowValue.Text);

			val ++;

			numericUpDownLowValue.Text = BCSettings.Int2String(val);

			AutoSave();
		}

		private void buttonLowDown_Click(object sender, EventArgs e)
		{
			int val = BCSettings.String2Int(numericUpDownLowValue.Text);

			val --;

			numericUpDownLowValue.Text = BCSettings.Int2String(val);

			AutoSave();
		}
		
		private void buttonHighUp_Click(object sender, EventArgs e)
		{
			int val = BCSettings.String2Int(numericUpDownHigh.Text);

			val ++;

			numericUpDownHigh.Text = BCSettings.Int2String(val);

			AutoSave();
		}

		private void buttonHighDown_Click(object sender, EventArgs e)
		{
			int val = BCSettings.String2Int(numericUpDownHigh.Text);

			val --;

			numericUpDownHigh.Text = BCSettings.Int2String(val);

			AutoSave();
		}

		private void numericUpDown_KeyUp(object sender, KeyEventArgs e)
		{
			// Only Return and Tab save; other keys leave the typed text for a later AutoSave.
			if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab) 
			{
				AutoSave();
			}
		}

		private string GetFilename(string regex)
		{
			// Stays empty on cancel and on any exception, so callers get an empty string instead
			// of an error.
			string filename = "";
			
			try
			{
				SmartControl.OpenFileDialog openFileDialog1 = new SmartControl.OpenFileDialog();
				
				// File names are matched ignoring case, so a name ending in .MP3 matches the mp3
				// alternative.
				openFileDialog1.Filter = new Regex(regex, RegexOptions.IgnoreCase);
				
				DialogResult result = openFileDialog1.ShowDialog();
				
				// Brings this form back after the file dialog closes, whatever its result.
				this.Show();
				
				if(result == DialogResult.OK)
				{
					filename = openFileDialog1.FileName;
				}
				else
				{
					filename = "";
				}
				openFileDialog1.Dispose();
			}
			catch(Exception e)
			{
				if(BCLog.LogDebug) BCLog.Debug("Error in OpenFileDialog() "+ e +", "+ e.StackTrace);
			}
			
			return filename;
		}
		
		private void smartButtonSoundLow_Click(object sender, EventArgs e)
		{
			// A cancelled dialog returns an empty string, which is then stored and clears this
			// kind's sound.
			string filename = GetFilename("\\.wma$|\\.mp3$|\\.wav$|\\.mid$|\\.aif$");

			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
			
			if(battClockInfo > 0)
			{
				BCSettings.SoundLow(battClockInfo, filename);
				
				AutoSave();
			}
		}

		private void smartButtonSoundMedium_Click(object sender, EventArgs e)
		{
			string filename = GetFilename("\\.wma$|\\.mp3$|\\.wav$|\\.mid$|\\.aif$");

			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
			
			if(battClockInfo > 0)
			{
				BCSettings.SoundMedium(battClockInfo, filename);
				
				AutoSave();
			}
		}

		private void smartButtonSoundHigh_Click(object sender, EventArgs e)
		{
			string filename = GetFilename("\\.wma$|\\.mp3$|\\.wav$|\\.mid$|\\.aif$");

			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
			
			if(battClockInfo > 0)
			{
				BCSettings.SoundHigh(battClockInfo, filename);
				
				AutoSave();
			}
		}

		private string VibratePattern(string pattern)
		{
			if(BCLog.LogDebug) BCLog.Debug("VibratePattern: "+ pattern);

			if(bcVibrate == null)
			{
				bcVibrate = new BCVibrateForm();
			}
			
			// Seeds the reused dialog with the current pattern before it is shown.
			bcVibrate.SetInitialized(pattern);
			
			// This form is hidden while the modal vibrate dialog runs and shown again once the
			// dialog returns.
			this.Hide();
			bcVibrate.ShowDialog();
			this.Show();
			
			if(bcVibrate.DialogResult == DialogResult.OK)
			{
				pattern = bcVibrate.GetPattern();
			}
			else
			{
				// Any result other than OK yields an empty pattern, which the callers store,
				// clearing the vibration.
				pattern = "";
			}

			bcVibrate.Hide();

			if(BCLog.LogDebug) BCLog.Debug("VibratePattern result: "+ pattern);

			return pattern;
		}

		private void smartButtonVibrateLow_Click(object sender, System.EventArgs e)
		{
			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
			// Reads the stored pattern, lets the user edit it in the dialog, and writes the result
			// back before saving.
			string pattern = BCSettings.VibrateLow(battClockInfo);
			pattern = VibratePattern(pattern);
			BCSettings.VibrateLow(battClockInfo, pattern);
			
			AutoSave();
		}

		private void smartButtonVibrateMedium_Click(object sender, System.EventArgs e)
		{
			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
			string pattern = BCSettings.VibrateMedium(battClockInfo);
			pattern = VibratePattern(pattern);
			BCSettings.VibrateMedium(battClockInfo, pattern);
			
			AutoSave();
		}

		private void smartButtonVibrateHigh_Click(object sender, System.EventArgs e)
		{
			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
			string pattern = BCSettings.VibrateHigh(battClockInfo);
			pattern = VibratePattern(pattern);
			BCSettings.VibrateHigh(battClockInfo, pattern);
			
			AutoSave();
		}
	}
}
