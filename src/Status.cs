/*
 * A Windows Forms status window that polls the owning MainForm on a timer and shows a servo
 * driver's position, speed, current, alarms, limit alarms, driver flags and digital inputs. The
 * constructor stores the firmware numbers, applies the language texts, and hides or moves checkers
 * the firmware family does not use; it then enables timerStatus. Each tick reads decimal status
 * strings from MainForm, pads their binary form with zeros, and reads single bits from the right
 * end to colour Label "checkers" red, green or grey. A flag that is reset every tick lets only the
 * first active alarm in scan order fill the headline labels. Firmware below 300 and from 300 up
 * read different words and bit positions, and the DIN buttons write back through
 * MainForm.DinputSet.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TalteVik
{
	/// <summary>
	/// Status の概要の説明です。
	/// </summary>
	public class Status : System.Windows.Forms.Form
	{
		// MainForm
		private MainForm _mainForm;
		/// <summary>
		/// Created in the constructor so that its Size can serve as the collapsed window size used
		/// by SubDisplayButton_Click.
		/// </summary>
		private StatusSub _statusSub;

		/// <summary>
		/// Raw decimal limit-alarm word from MainForm, read only for firmware below 300. From 300
		/// up, the limit-alarm bits are taken from AlarmStatus instead.
		/// </summary>
		private string LimitAlarmStatus;
		/// <summary>
		/// Binary text of the limit-alarm bits, built from LimitAlarmStatus below 300 and from
		/// AlarmStatus from 300 up. It is padded with zeros so that every index read from its right
		/// end exists.
		/// </summary>
		private string LimitAlarmBinary;
		/// <summary>
		/// Raw decimal alarm word. The value "-1" is treated as no valid reading and skips the
		/// whole alarm block. Bit n lights AlarmnChecker and, if it is first, sets the headline
		/// "ALM n+1".
		/// </summary>
		private string AlarmStatus;
		/// <summary>
		/// Raw decimal sub-alarm word. Its bits refine the CS-phase, ABS no-valid-data and
		/// emergency-stop alarms in AlarmSubGroupBox.
		/// </summary>
		private string AlarmSubStatus;
		/// <summary>
		/// Holds five decimal alarm words. Each tick it is replaced by whatever array MainForm
		/// returns, so the five-element size given here only holds until the first tick.
		/// </summary>
		private string[] AlarmHistory = new string[5];
		/// <summary>
		/// Binary text of AlarmStatus and AlarmSubStatus, each prefixed with 31 zeros. Any
		/// non-negative value is therefore at least 32 characters long, so bit 31 (Length - 32) can
		/// always be read.
		/// </summary>
		private string AlarmBinary;
		private string AlarmSubBinary;
		/// <summary>
		/// Raw configuration word, read only from firmware 300 up. Its bit 0 decides whether the
		/// inposition bit shows as an alarm or a limit alarm, and its bit 1 decides the same for
		/// the hunting bit.
		/// </summary>
		private string AlarmConfig;
		/// <summary>
		/// Always at least two characters long: a "0" prefix on success, or "00" when reading or
		/// parsing fails. This keeps both low configuration bits readable.
		/// </summary>
		private string AlarmConfigBinary;
		/// <summary>
		/// Raw decimal driver-status word. Bit 0 gates the command-position display, and other bits
		/// drive the three Driver checkers at firmware-dependent positions.
		/// </summary>
		private string DriverStatus;
		private string DriverBinary;
		/// <summary>
		/// Raw decimal digital-input word. Bits 0 to 3 are shown as ON/OFF on Din1Button to
		/// Din4Button.
		/// </summary>
		private string DinStatus;
		private string DinBinary;
		/// <summary>
		/// Current display language. languageLibrary sets it, and the tick and text helpers choose
		/// strings from it. A value that is neither Japanese nor English yields empty texts from
		/// the helpers.
		/// </summary>
		private MainForm.LanguageSel _language;
		/// <summary>
		/// Firmware number. Below 300 versus 300 and up selects the status layout everywhere in
		/// this form. The constructor and text helpers also test 208, 209–219, 211 and 212.
		/// </summary>
		private int _firmNo;
		/// <summary>
		/// Firmware sub-number. It is compared with 208's sub-level in languageLibrary and with 3
		/// and 4 for DIN function code "10".
		/// </summary>
		private int _firmNoSub;
		/// <summary>
		/// Only element 0 is read, in DinStatusText. The constructor puts '@' there when the
		/// supplied text is "" or "\r", and that value counts like a letter from 'K' up.
		/// </summary>
		private char[] _firmNoSubTxtChar;
		/// <summary>
		/// The Min pair is the collapsed size taken from StatusSub, and the Max pair is this form's
		/// designer size. SubDisplayButton_Click switches MaximumSize between the two.
		/// </summary>
		private int _defaultMinX;
		private int _defaultMinY;
		private int _defaultMaxX;
		private int _defaultMaxY;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label PositionDeltaLabel;
		private System.Windows.Forms.Label CurrentSpeedLabel;
		private System.Windows.Forms.Label CurrentPositionLabel;
		private System.Windows.Forms.Label CommandPositionLabel;
		private System.Windows.Forms.GroupBox AlarmGroupBox;
		private System.Windows.Forms.GroupBox LimitAlarmGroupBox;
		private System.Windows.Forms.GroupBox DriverStatusGroupBox;
		private System.Windows.Forms.Label Driver10Checker;
		private System.Windows.Forms.Label Driver10Label;
		private System.Windows.Forms.Label Driver5Label;
		/// <summary>
		/// Runs timerStatus_Tick on each Tick. It is enabled only at the end of the constructor;
		/// the designer leaves Interval at the Timer default.
		/// </summary>
		public System.Windows.Forms.Timer timerStatus;
		private System.Windows.Forms.Label Driver5Checker;
		private System.Windows.Forms.Label Alarm1Checker;
		private System.Windows.Forms.Label Alarm1Label;
		private System.Windows.Forms.Label Alarm0Checker;
		private System.Windows.Forms.Label Alarm0Label;
		private System.Windows.Forms.Label Alarm12Checker;
		private System.Windows.Forms.Label Alarm12Label;
		private System.Windows.Forms.Label Alarm11Checker;
		private System.Windows.Forms.Label Alarm11Label;
		private System.Windows.Forms.Label Alarm10Checker;
		private System.Windows.Forms.Label Alarm10Label;
		private System.Windows.Forms.Label Alarm9Checker;
		private System.Windows.Forms.Label Alarm9Label;
		private System.Windows.Forms.Label Alarm8Checker;
		private System.Windows.Forms.Label Alarm8Label;
		private System.Windows.Forms.Label Alarm7Checker;
		private System.Windows.Forms.Label Alarm7Label;
		private System.Windows.Forms.Label Alarm6Checker;
		private System.Windows.Forms.Label Alarm6Label;
		private System.Windows.Forms.Label Alarm5Checker;
		private System.Windows.Forms.Label Alarm5Label;
		private System.Windows.Forms.Label Alarm4Checker;
		private System.Windows.Forms.Label Alarm4Label;
		private System.Windows.Forms.Label Alarm3Checker;
		private System.Windows.Forms.Label Alarm3Label;
		private System.Windows.Forms.Label Alarm2Checker;
		private System.Windows.Forms.Label Alarm2Label;
		private System.Windows.Forms.Label LimitAlarm7Checker;
		private System.Windows.Forms.Label LimitAlarm7Label;
		private System.Windows.Forms.Label LimitAlarm5Checker;
		private System.Windows.Forms.Label LimitAlarm5Label;
		private System.Windows.Forms.Label LimitAlarm4Checker;
		private System.Windows.Forms.Label LimitAlarm4Label;
		private System.Windows.Forms.Label LimitAlarm3Checker;
		private System.Windows.Forms.Label LimitAlarm3Label;
		private System.Windows.Forms.Label LimitAlarm1Checker;
		private System.Windows.Forms.Label LimitAlarm1Label;
		private System.Windows.Forms.Label LimitAlarm0Checker;
		private System.Windows.Forms.Label LimitAlarm0Label;
		private System.Windows.Forms.Label Driver8Checker;
		private System.Windows.Forms.Label Driver8Label;
		private System.Windows.Forms.Label Alarm13Checker;
		private System.Windows.Forms.Label Alarm13Label;
		private System.Windows.Forms.Label LimitAlarm9Label;
		private System.Windows.Forms.Label LimitAlarm9Checker;
		private System.Windows.Forms.Label LimitAlarm8Label;
		private System.Windows.Forms.Label LimitAlarm8Checker;
		private System.Windows.Forms.GroupBox DinStatusGroupBox;
		private System.Windows.Forms.Label Din4Label;
		private System.Windows.Forms.Label Din2Label;
		private System.Windows.Forms.Label Din3Label;
		private System.Windows.Forms.Label Din1Label;
		private System.Windows.Forms.Button Din1Button;
		private System.Windows.Forms.Button Din4Button;
		private System.Windows.Forms.Button Din3Button;
		private System.Windows.Forms.Button Din2Button;
		private System.Windows.Forms.Panel PosiTitleJpnPanelA;
		private System.Windows.Forms.Label PositionDeltaTitleJpnLabel;
		private System.Windows.Forms.Label CommandPositionTitleJpnLabel;
		private System.Windows.Forms.Panel PosiTitleJpnPanelB;
		private System.Windows.Forms.Label CurrentSpeedTitleJpnLabel;
		private System.Windows.Forms.Label CurrentPositionTitleJpnLabel;
		private System.Windows.Forms.Label MotorSpeedTitleEngLabel;
		private System.Windows.Forms.Label CommandPositionTitleEngLabel;
		private System.Windows.Forms.Label ActualPositionTitleEngLabel;
		private System.Windows.Forms.Label PositionDeltaTitleEngLabel;
		private System.Windows.Forms.Panel PosiTitleEngPanelA;
		private System.Windows.Forms.Panel PosiTitleEngPanelB;
		private System.Windows.Forms.Label Alarm14Checker;
		private System.Windows.Forms.Label Alarm14Label;
		private System.Windows.Forms.Label LimitAlarm15Label;
		private System.Windows.Forms.Label LimitAlarm15Checker;
		private System.Windows.Forms.Label Alarm15Checker;
		private System.Windows.Forms.Label Alarm15Label;
		private System.Windows.Forms.Label Alarm16Checker;
		private System.Windows.Forms.Label Alarm16Label;
		private System.Windows.Forms.Label LimitAlarm16Label;
		private System.Windows.Forms.Label LimitAlarm16Checker;
		private System.Windows.Forms.Label LimitAlarm8cLabel;
		private System.Windows.Forms.Label LimitAlarm8cChecker;
		private System.Windows.Forms.Label LimitAlarm8bLabel;
		private System.Windows.Forms.Label LimitAlarm8bChecker;
		private System.Windows.Forms.GroupBox AlarmOccurrenceGroupBox;
		private System.Windows.Forms.Label AlarmHistory5Label;
		private System.Windows.Forms.Label AlarmHistory4Label;
		private System.Windows.Forms.Label AlarmHistory3Label;
		private System.Windows.Forms.Label AlarmHistory2Label;
		private System.Windows.Forms.Label AlarmHistory5TitleLabel;
		private System.Windows.Forms.Label AlarmHistory4TitleLabel;
		private System.Windows.Forms.Label AlarmHistory1Label;
		private System.Windows.Forms.Label AlarmHistory3TitleLabel;
		private System.Windows.Forms.Label AlarmHistory1TitleLabel;
		private System.Windows.Forms.Label AlarmHistory2TitleLabel;
		private System.Windows.Forms.Label AlarmOccurrenceLabel;
		private System.Windows.Forms.Button SubDisplayButton;
		private System.Windows.Forms.Label AlarmOccurrenceNoLabel;
		private System.Windows.Forms.Label CommandCurrentTitleJpnLabel;
		private System.Windows.Forms.Label NowCurrentTitleJpnLabel;
		private System.Windows.Forms.Label CommandCurrentLabel;
		private System.Windows.Forms.Label NowCurrentLabel;
		private System.Windows.Forms.Label CommandCurrentTitleEngLabel;
		private System.Windows.Forms.Label MotorCurrentTitleEngLabel;
		private System.Windows.Forms.Label AlarmHistoryTitleLabel;
		private System.Windows.Forms.GroupBox AlarmSubGroupBox;
		private System.Windows.Forms.Label AlarmSub8Label;
		private System.Windows.Forms.Label AlarmSub8Checker;
		private System.Windows.Forms.Label AlarmSub7Label;
		private System.Windows.Forms.Label AlarmSub7Checker;
		private System.Windows.Forms.Label AlarmSub6Label;
		private System.Windows.Forms.Label AlarmSub6Checker;
		private System.Windows.Forms.Label AlarmSub5Checker;
		private System.Windows.Forms.Label AlarmSub5Label;
		private System.Windows.Forms.Label AlarmSub4Checker;
		private System.Windows.Forms.Label AlarmSub4Label;
		private System.Windows.Forms.Label AlarmSub3Checker;
		private System.Windows.Forms.Label AlarmSub3Label;
		private System.Windows.Forms.Label AlarmSub2Checker;
		private System.Windows.Forms.Label AlarmSub2Label;
		private System.Windows.Forms.Label AlarmSub1Checker;
		private System.Windows.Forms.Label AlarmSub1Label;
		private System.Windows.Forms.Label AlarmSub0Checker;
		private System.Windows.Forms.Label AlarmSub0Label;
		/// <summary>
		/// Checking it swaps LimitAlarmGroupBox out for AlarmSubGroupBox in the same place.
		/// Unchecking it swaps them back.
		/// </summary>
		private System.Windows.Forms.CheckBox alarmSubCheckBox;

		/// <summary>
		/// Order matters here. The firmware fields must be set before languageLibrary runs, because
		/// it branches on them. _mainForm must be assigned before the timer is enabled, because
		/// every tick reads from it.
		/// </summary>
		public Status(MainForm mainForm, MainForm.LanguageSel Language, int firmNo, int firmNoSub, string firmNoSubTxt)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// The firmNo of the device is handed over
			_firmNo = firmNo;
			// Set before languageLibrary, which tests it against 208's sub-level to decide how to
			// label alarms 12 to 14.
			_firmNoSub = firmNoSub;

			// A five-element default exists so that element 0 can always take the '@' marker. A
			// non-empty text replaces the array with its own characters, whatever their number.
			_firmNoSubTxtChar = new char[5];
			if (firmNoSubTxt != "" && firmNoSubTxt != "\r"){
				_firmNoSubTxtChar = firmNoSubTxt.ToCharArray();
			}
			else{
				// '@' counts in DinStatusText like a sub-version letter of 'K' or later. For
				// example, firmware 300 with sub-number 3 and no text shows DIN code 10 as RefDIR.
				_firmNoSubTxtChar[0] = '@';
			}

			// select Language
			_language = Language;
			// Runs before the firmware-specific block below. For firmware under 300, that block
			// overwrites the Alarm15, LimitAlarm8 and LimitAlarm15 texts that this call sets.
			languageLibrary(Language);

			// Located in the center of the MainForm
			Location = new System.Drawing.Point((mainForm.Width - this.Width) / 2, (mainForm.Height - this.Height) / 2);

			// Layout of the panel is matched.
			_statusSub = new StatusSub();
			// Width/height of the window of this form
			_defaultMinX = (_statusSub).Size.Width;
			// The collapsed size comes from a separate StatusSub instance, while the expanded size
			// is this form's own designer size.
			_defaultMinY = (_statusSub).Size.Height;
			_defaultMaxX = this.Size.Width;
			_defaultMaxY = this.Size.Height;
			// The width and height of the window at loading.
			Size = new System.Drawing.Size((int)_defaultMinX, (int)_defaultMinY);
			// Capping MaximumSize at the collapsed size stops the user from enlarging the window
			// until SubDisplayButton_Click raises the cap.
			this.MaximumSize = new System.Drawing.Size(this.Size.Width, this.Size.Height);
			// The English title panels are moved onto the Japanese panels' positions, so
			// languageLibrary can switch language just by swapping panel visibility.
			PosiTitleEngPanelA.Location = PosiTitleJpnPanelA.Location;
			PosiTitleEngPanelB.Location = PosiTitleJpnPanelB.Location;

			// The tree click corresponding to display bar change.
			DriverStatusGroupBox.Click += new System.EventHandler(DriverStatusGroupBox_Click);
			// The designer wires no Click handler for these four group boxes, so they are wired
			// here. A click anywhere in them then raises the window too.
			AlarmGroupBox.Click += new System.EventHandler(AlarmGroupBox_Click);
			LimitAlarmGroupBox.Click += new System.EventHandler(LimitAlarmGroupBox_Click);
			DinStatusGroupBox.Click += new System.EventHandler(DinStatusGroupBox_Click);

			// Firmware below 300 uses a separate limit-alarm word, so the 300-only checkers
			// (Alarm16, LimitAlarm16, LimitAlarm8b/8c) are hidden at the end of this branch.
			if (_firmNo < 300){ // If not small < 300
				// The per-firmware hiding of Alarm8 and Alarm15 is skipped when MainForm's
				// DLL_developer is true, so every checker in this family stays visible.
				if (mainForm.DLL_developer == false){
					// For example, firmware 215 hides the Alarm8 checker and label. Firmware 208
					// and 220 keep them.
					if (_firmNo >= 209 && _firmNo < 220){ // When it is the firm 209-219
						this.Alarm8Label.Visible = false;
						this.Alarm8Checker.Visible = false;
					}
					// Firmware 210 and earlier hides both INPOS/hunting checkers: one in the alarm
					// group and one in the limit-alarm group.
					if (_firmNo < 211){ // When it is less than 211
						this.Alarm15Label.Visible = false;
						this.Alarm15Checker.Visible = false;
						this.LimitAlarm15Label.Visible = false;
						this.LimitAlarm15Checker.Visible = false;
					}
				}

				// These texts replace the ones languageLibrary just set for firmware below 300. A
				// later call to languageLibrary sets them back to its own wording.
				switch (Language){
					case MainForm.LanguageSel.Japanese:
						this.Alarm15Label.Text = "INPOS/発振エラー";
						this.LimitAlarm8Label.Text = "ABSエラーbit異常";
						this.LimitAlarm15Label.Text = "INPOS/発振エラー";
						break;
					case MainForm.LanguageSel.English:
						this.Alarm15Label.Text = "INPOS/Hunting of motor";
						this.LimitAlarm8Label.Text = "ABS error bit";
						this.LimitAlarm15Label.Text = "INPOS/Hunting of motor";
						break;
				}
				// The ABS warning/CRC checkers and both 300-only hunting checkers are hidden for
				// every firmware below 300.
				this.Alarm16Label.Visible = false;
				this.Alarm16Checker.Visible = false;
				this.LimitAlarm8bLabel.Visible = false;
				this.LimitAlarm8bChecker.Visible = false;
				this.LimitAlarm8cLabel.Visible = false;
				this.LimitAlarm8cChecker.Visible = false;
				this.LimitAlarm16Label.Visible = false;
				this.LimitAlarm16Checker.Visible = false;
			}
			else{ // In the case of big one ≥ 300
				// Hiding the unnecessary box
				this.LimitAlarm3Checker.Visible = false;
				// From 300 up, the relative/absolute software limits and the ABS error bit have no
				// source bit, so their rows are hidden. The rows below are then moved up into the
				// gap.
				this.LimitAlarm3Label.Visible = false;
				this.LimitAlarm4Checker.Visible = false;
				this.LimitAlarm4Label.Visible = false;
				this.LimitAlarm8Checker.Visible = false;
				this.LimitAlarm8Label.Visible = false;
				this.LimitAlarm8bChecker.Visible = false;
				this.LimitAlarm8bLabel.Visible = false;
				this.LimitAlarm8cChecker.Visible = false;
				this.LimitAlarm8cLabel.Visible = false;
				// This closes the gap. Designer rows sit at y = 75 (LimitAlarm3), 100
				// (LimitAlarm4), 125 (LimitAlarm5) and 150 (LimitAlarm7). After the moves, counter
				// overflow sits at 75 and origin error at 100.
				this.LimitAlarm7Checker.Location = this.LimitAlarm4Checker.Location;
				this.LimitAlarm7Label.Location = this.LimitAlarm4Label.Location;
				this.LimitAlarm5Checker.Location = this.LimitAlarm3Checker.Location;
				this.LimitAlarm5Label.Location = this.LimitAlarm3Label.Location;

				// The command-current title and value exist only from firmware 300 up.
				// DLL_developer on MainForm decides whether they are shown.
				if (mainForm.DLL_developer == true){ // Development use, display the command current value
					this.CommandCurrentTitleJpnLabel.Visible = true;
					this.CommandCurrentTitleEngLabel.Visible = true;
					this.CommandCurrentLabel.Visible = true;
				}
				else{ // general use, Command current value is not displayed
					this.CommandCurrentTitleJpnLabel.Visible = false;
					this.CommandCurrentTitleEngLabel.Visible = false;
					this.CommandCurrentLabel.Visible = false;
				}
			}

			// The designer already leaves the box unchecked, so this assignment raises no
			// CheckedChanged. The limit-alarm group stays the one shown.
			alarmSubCheckBox.Checked = false;

			_mainForm = mainForm;
			// Polling starts only now that _mainForm is set, since every tick calls MainForm
			// getters.
			timerStatus.Enabled = true;
		}

		#region the tree click corresponding to display bar change
		/// <summary>
		/// This and every handler in this region only call BringToFront, so clicking any label,
		/// checker, panel or group box raises this window above its siblings.
		/// </summary>
		private void Status_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void PosiTitleJpnPanelA_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void PosiTitleEngPanelA_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void CommandPositionTitleJpnLabel_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void CommandPositionTitleEngLabel_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void CommandPositionLabel_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void PositionDeltaTitleJpnLabel_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void PositionDeltaTitleEngLabel_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void PositionDeltaLabel_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void PosiTitleJpnPanelB_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void PosiTitleEngPanelB_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void CurrentPositionTitleJpnLabel_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void CurrentPositionTitleEngLabel_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void CurrentPositionLabel_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void CurrentSpeedTitleJpnLabel_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void CurrentSpeedTitleEngLabel_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void CurrentSpeedLabel_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void DriverStatusGroupBox_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Driver5Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Driver5Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Driver8Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Driver8Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Driver10Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Driver10Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void AlarmGroupBox_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm0Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm0Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm1Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm1Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm2Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm2Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm3Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm3Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm4Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm4Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm5Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm5Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm6Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm6Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm7Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm7Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm8Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm8Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm9Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm9Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm10Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm10Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm11Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm11Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm12Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm12Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm13Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void Alarm13Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void LimitAlarmGroupBox_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void LimitAlarm0Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void LimitAlarm0Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void LimitAlarm1Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void LimitAlarm1Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void LimitAlarm3Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void LimitAlarm3Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void LimitAlarm4Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void LimitAlarm4Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void LimitAlarm5Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void LimitAlarm5Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void LimitAlarm7Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void LimitAlarm7Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void LimitAlarm8Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void LimitAlarm8Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void LimitAlarm9Checker_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void LimitAlarm9Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void DinStatusGroupBox_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		/// <summary>
		/// Toggles digital input 1. If the button shows OFF (LightGray) and MainForm reports a
		/// function other than "0" for DIN1, it may switch the input on, but only when the servo is
		/// off. In every other case it sends 0. Colour, not Text, is the test, and the last tick
		/// set that colour.
		/// </summary>
		private void Din1Button_Click(object sender, System.EventArgs e)
		{
			// Can not operate the case PowerON for the time being
			if (Din1Button.BackColor == Color.LightGray && _mainForm.getDin1Status() != "0"){
				// Below 300, servo off is a driver-status value of exactly 0, so any set bit
				// blocks switching on.
				if (_firmNo < 300){
					if (_mainForm.getIntDriverStatus() == 0){ // Servo OFF
						_mainForm.DinputSet(1, 1);
					}
				}
				else{
					// From 300 up, servo off is read from bit 0 of the driver status. The "000"
					// prefix keeps the string non-empty before its last character is taken. For
					// example, status 3 becomes "00011", whose last digit is "1", so the input is
					// set.
					string tempBinary = "000" + System.Convert.ToString(_mainForm.getIntDriverStatus(), 2);
					if (tempBinary.Substring(tempBinary.Length - 1, 1) == "1"){ //  In the servo OFF status
						_mainForm.DinputSet(1, 1);
					}
				}
				this.BringToFront();
			}
			else{
				// Reached when the button is already ON, or when DIN1 has function "0". Either
				// way, the input is written as 0.
				_mainForm.DinputSet(1, 0);
				this.BringToFront();
			}
		}
		private void Din1Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		/// <summary>
		/// Same rule as Din1Button_Click, applied to input 2: it switches on only from OFF, with a
		/// function assigned and the servo off, and otherwise writes 0.
		/// </summary>
		private void Din2Button_Click(object sender, System.EventArgs e)
		{
			// Can not operate the case PowerON for the time being
			if (Din2Button.BackColor == Color.LightGray && _mainForm.getDin2Status() != "0"){
				if (_firmNo < 300){
					if (_mainForm.getIntDriverStatus() == 0){ // Servo OFF
						_mainForm.DinputSet(2, 1);
					}
				}
				else{
					string tempBinary = "000" + System.Convert.ToString(_mainForm.getIntDriverStatus(), 2);
					if (tempBinary.Substring(tempBinary.Length - 1, 1) == "1"){ // In the servo OFF status
						_mainForm.DinputSet(2, 1);
					}
				}
				this.BringToFront();
			}
			else{
				_mainForm.DinputSet(2, 0);
				this.BringToFront();
			}
		}
		private void Din2Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		/// <summary>
		/// Same rule as Din1Button_Click, applied to input 3 and to MainForm's DIN3 function code.
		/// </summary>
		private void Din3Button_Click(object sender, System.EventArgs e)
		{
			// Can not operate the case PowerON for the time being
			if (Din3Button.BackColor == Color.LightGray && _mainForm.getDin3Status() != "0"){
				if (_firmNo < 300){
					if (_mainForm.getIntDriverStatus() == 0){ // Servo OFF
						_mainForm.DinputSet(3, 1);
					}
				}
				else{
					string tempBinary = "000" + System.Convert.ToString(_mainForm.getIntDriverStatus(), 2);
					if (tempBinary.Substring(tempBinary.Length - 1, 1) == "1"){ // Servo OFF
						_mainForm.DinputSet(3, 1);
					}
				}
				this.BringToFront();
			}
			else{
				_mainForm.DinputSet(3, 0);
				this.BringToFront();
			}
		}
		private void Din3Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		/// <summary>
		/// Same rule as Din1Button_Click, applied to input 4 and to MainForm's DIN4 function code.
		/// </summary>
		private void Din4Button_Click(object sender, System.EventArgs e)
		{
			// Can not operate the case PowerON for the time being
			if (Din4Button.BackColor == Color.LightGray && _mainForm.getDin4Status() != "0"){
				if (_firmNo < 300){
					if (_mainForm.getIntDriverStatus() == 0){ // Servo OFF
						_mainForm.DinputSet(4, 1);
					}
				}
				else{
					string tempBinary = "000" + System.Convert.ToString(_mainForm.getIntDriverStatus(), 2);
					if (tempBinary.Substring(tempBinary.Length - 1, 1) == "1"){ // Servo OFF
						_mainForm.DinputSet(4, 1);
					}
				}
				this.BringToFront();
			}
			else{
				_mainForm.DinputSet(4, 0);
				this.BringToFront();
			}
		}

		private void Din4Label_Click(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}
		#endregion



		#region Timer events subroutine [Status]

		/// <summary>
		/// Refreshes the whole window from MainForm. First it reads every status string, then it
		/// decodes the alarm word, the history, the limit-alarm bits, the driver status and the
		/// digital inputs, in that order. The order sets headline priority: alarms beat limit
		/// alarms, and lower bits beat higher ones. Each decoding block has its own try/catch, so a
		/// parse failure in one block leaves only that block's labels as they were, and the rest
		/// still update.
		/// </summary>
		private void timerStatus_Tick(object sender, System.EventArgs e)
		{
			// Current position, current speed information
			CurrentPositionLabel.Text = _mainForm.getCurrentPositionStatus();
			// Values are shown exactly as MainForm formats them. This form only appends the unit.
			CurrentSpeedLabel.Text = _mainForm.getCurrentSpeedStatus() + " rpm";

			// Current information
			NowCurrentLabel.Text = _mainForm.getCurrentCurStatus() + " Arms";
			CommandCurrentLabel.Text = _mainForm.getCommandCurStatus() + " Arms";

			// Limit Alarm information
			if (_firmNo < 300){
				// From 300 up, this word is not read; the limit-alarm bits are later taken from
				// AlarmStatus.
				LimitAlarmStatus = _mainForm.getLimitAlarmStatus();
			}

			// Alarm Info
			AlarmStatus = _mainForm.getAlarmStatus();
			AlarmSubStatus = _mainForm.getAlarmSubStatus();

			// Alarm History
			AlarmHistory = _mainForm.getAlarmHistoryStatus();

			// Config Alarm Info (If later than 300)
			if (_firmNo >= 300){
				// A failure to read or parse the configuration falls back to "00". Both low bits
				// are then zero, so the inposition and hunting bits show as alarms rather than
				// limit alarms.
				try{
					AlarmConfig = _mainForm.getAlarmConfigStatus();
					// The "0" prefix guarantees two digits. For example, configuration "1" becomes
					// "01": inposition goes to the limit-alarm group and hunting stays in the
					// alarm group.
					AlarmConfigBinary = "0" + System.Convert.ToString(int.Parse(AlarmConfig), 2);
				}
				catch{
					// Hunting/inposition alarm hidden
					AlarmConfigBinary = "00";
				}
			}

			// driver Status Info
			DriverStatus = _mainForm.getDriverStatus();

			// Digital input Info
			DinStatus = _mainForm.getDinStatus();

			// Temporary flag of the alarm
			bool alarmMulti = false;

			// ■ Alarm Sub
			// Alarm Binarystring output
			try{
				// The value "-1" is treated as an error, and a failed parse lands in the catch.
				// Both leave an all-zero string, so the sub-alarm checkers read as grey.
				if (int.Parse(AlarmSubStatus) != -1){
					// Thirty-one leading zeros keep indexes up to Length - 32 valid. For example,
					// "5" becomes 31 zeros plus "101", and Length - 1 and Length - 3 read bits 0
					// and 2.
					AlarmSubBinary = "0000000000000000000000000000000" + System.Convert.ToString(int.Parse(AlarmSubStatus), 2);
				}
				else{ // -1? (error)
					AlarmSubBinary = "0000000000000000000000000000000";
				}
			}
			catch{
				AlarmSubBinary = "0000000000000000000000000000000";
			}

			// Alarm binary number output
			try{
				// ■ Alarm
				if (int.Parse(AlarmStatus) != -1){ // any Alarm
					// The binary string is read from its right end: Length - 1 is bit 0 and Length
					// - k is bit k-1. A negative word yields all 32 two's-complement digits, so
					// bit 31 is its sign.
					AlarmBinary = "0000000000000000000000000000000" + System.Convert.ToString(int.Parse(AlarmStatus), 2);

					// Overload
					if (AlarmBinary.Substring(AlarmBinary.Length - 1, 1) == "1"){
						// Bit 0 always colours its checker. The headline is a separate step that
						// depends on the checker's new colour.
						Alarm0Checker.BackColor = Color.Red;
					}
					else{
						Alarm0Checker.BackColor = Color.LightGray;
					}
					// The first active alarm needs no flag test. It takes the headline and sets
					// alarmMulti, so every later block only colours its own checker. For example,
					// word 6 (binary 110) lights Alarm1 and Alarm2, and the headline shows "ALM
					// 2".
					if (Alarm0Checker.BackColor == Color.Red){
						AlarmOccurrenceNoLabel.Text = "ALM 1";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "過負荷エラー";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "Overload";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// Encoder disconnection
					if (AlarmBinary.Substring(AlarmBinary.Length - 2, 1) == "1"){
						Alarm1Checker.BackColor = Color.Red;
					}
					else{
						Alarm1Checker.BackColor = Color.LightGray;
					}
					// Each later alarm claims the headline only if nothing earlier did. The ALM
					// number is the bit index plus one.
					if (Alarm1Checker.BackColor == Color.Red && alarmMulti == false){
						AlarmOccurrenceNoLabel.Text = "ALM 2";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "エンコーダ" + System.Environment.NewLine + "断線エラー";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "Broken encoder";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// Overheating
					if (AlarmBinary.Substring(AlarmBinary.Length - 3, 1) == "1"){
						Alarm2Checker.BackColor = Color.Red;
					}
					else{
						Alarm2Checker.BackColor = Color.LightGray;
					}
					if (Alarm2Checker.BackColor == Color.Red && alarmMulti == false){
						AlarmOccurrenceNoLabel.Text = "ALM 3";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "ドライバ過熱";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "Driver" + System.Environment.NewLine + "overheating";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// ROM access failure
					if (AlarmBinary.Substring(AlarmBinary.Length - 4, 1) == "1"){
						Alarm3Checker.BackColor = Color.Red;
					}
					else{
						Alarm3Checker.BackColor = Color.LightGray;
					}
					if (Alarm3Checker.BackColor == Color.Red && alarmMulti == false){
						AlarmOccurrenceNoLabel.Text = "ALM 4";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "ROMアクセス" + System.Environment.NewLine + "失敗";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "ROM access" + System.Environment.NewLine + "failure";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// Over-Velocity
					if (AlarmBinary.Substring(AlarmBinary.Length - 5, 1) == "1"){
						Alarm4Checker.BackColor = Color.Red;
					}
					else{
						Alarm4Checker.BackColor = Color.LightGray;
					}
					if (Alarm4Checker.BackColor == Color.Red && alarmMulti == false){
						AlarmOccurrenceNoLabel.Text = "ALM 5";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "速度超過";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "Over-velocity";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// OverCurrent
					if (AlarmBinary.Substring(AlarmBinary.Length - 6, 1) == "1"){
						Alarm5Checker.BackColor = Color.Red;
					}
					else{
						Alarm5Checker.BackColor = Color.LightGray;
					}
					if (Alarm5Checker.BackColor == Color.Red && alarmMulti == false){
						AlarmOccurrenceNoLabel.Text = "ALM 6";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "過電流エラー";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "Over current";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// Excessive Position Deviation
					if (AlarmBinary.Substring(AlarmBinary.Length - 7, 1) == "1"){
						Alarm6Checker.BackColor = Color.Red;
					}
					else{
						Alarm6Checker.BackColor = Color.LightGray;
					}
					if (Alarm6Checker.BackColor == Color.Red && alarmMulti == false){
						AlarmOccurrenceNoLabel.Text = "ALM 7";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "位置偏差過大";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "Excessive" + System.Environment.NewLine + "position deviation";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// CS Error
					if (AlarmBinary.Substring(AlarmBinary.Length - 8, 1) == "1"){
						Alarm7Checker.BackColor = Color.Red;
					}
					else{
						Alarm7Checker.BackColor = Color.LightGray;
					}
					// The CS-phase alarm also refreshes sub-alarm bits 0 and 1, but only when it
					// wins the headline. If it is active but an earlier alarm already won, those
					// two checkers keep their last colours.
					if (Alarm7Checker.BackColor == Color.Red ){
						if(alarmMulti == false){
							AlarmOccurrenceNoLabel.Text = "ALM 8";
							AlarmOccurrenceNoLabel.ForeColor = Color.White;
							AlarmOccurrenceNoLabel.BackColor = Color.Red;
							switch (_language){
								case MainForm.LanguageSel.Japanese:
									AlarmOccurrenceLabel.Text = "CS相異常";
									break;
								case MainForm.LanguageSel.English:
									AlarmOccurrenceLabel.Text = "CS phase" + System.Environment.NewLine + "error";
									break;
							}
							AlarmOccurrenceLabel.ForeColor = Color.Red;
							alarmMulti = true;
							// Sub-alarm bit 0 maps to AlarmSub0Checker and bit 1 to
							// AlarmSub1Checker. Both are read from the sub-alarm word padded
							// earlier in this tick.
							if (AlarmSubBinary.Substring(AlarmSubBinary.Length - 1, 1) == "1"){
								this.AlarmSub0Checker.BackColor = Color.Red;
							}
							else{
								this.AlarmSub0Checker.BackColor = Color.LightGray;
							}
							if (AlarmSubBinary.Substring(AlarmSubBinary.Length - 2, 1) == "1"){
								this.AlarmSub1Checker.BackColor = Color.Red;
							}
							else{
								this.AlarmSub1Checker.BackColor = Color.LightGray;
							}
						}
					}
					else{
						// With the CS alarm inactive, its two sub-alarm checkers are cleared
						// whatever the sub-alarm word says.
						this.AlarmSub0Checker.BackColor = Color.LightGray;
						this.AlarmSub1Checker.BackColor = Color.LightGray;
					}

					// Motor Overheating
					if (AlarmBinary.Substring(AlarmBinary.Length - 9, 1) == "1"){
						Alarm8Checker.BackColor = Color.Red;
					}
					else{
						Alarm8Checker.BackColor = Color.LightGray;
					}
					if (Alarm8Checker.BackColor == Color.Red && alarmMulti == false){	
						AlarmOccurrenceNoLabel.Text = "ALM 9";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "モータ過熱";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "Motor" + System.Environment.NewLine + "overheating";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// OverVoltage
					if (AlarmBinary.Substring(AlarmBinary.Length - 10, 1) == "1"){
						Alarm9Checker.BackColor = Color.Red;
					}
					else{
						Alarm9Checker.BackColor = Color.LightGray;
					}
					if (Alarm9Checker.BackColor == Color.Red && alarmMulti == false){	
						AlarmOccurrenceNoLabel.Text = "ALM 10";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "過電圧エラー";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "Over" + System.Environment.NewLine + "voltage";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// LowerVoltage
					if (AlarmBinary.Substring(AlarmBinary.Length - 11, 1) == "1"){
						Alarm10Checker.BackColor = Color.Red;
					}
					else{
						Alarm10Checker.BackColor = Color.LightGray;
					}
					if (Alarm10Checker.BackColor == Color.Red && alarmMulti == false){
						AlarmOccurrenceNoLabel.Text = "ALM 11";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "低電圧エラー";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "Lower" + System.Environment.NewLine + "voltage";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// USB connect error
					if (AlarmBinary.Substring(AlarmBinary.Length - 12, 1) == "1"){
						Alarm11Checker.BackColor = Color.Red;
					}
					else{
						Alarm11Checker.BackColor = Color.LightGray;
					}
					if (Alarm11Checker.BackColor == Color.Red && alarmMulti == false){
						AlarmOccurrenceNoLabel.Text = "ALM 12";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "USB通信異常";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "USB connect" + System.Environment.NewLine + "error";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// Electronic thermal
					if (AlarmBinary.Substring(AlarmBinary.Length - 13, 1) == "1"){
						Alarm12Checker.BackColor = Color.Red;
					}
					else{
						Alarm12Checker.BackColor = Color.LightGray;
					}
					if (Alarm12Checker.BackColor == Color.Red && alarmMulti == false){
						AlarmOccurrenceNoLabel.Text = "ALM 13";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "電子サーマル" + System.Environment.NewLine + "エラー";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "Electronic" + System.Environment.NewLine + "thermal";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// Emergency Stop
					if (AlarmBinary.Substring(AlarmBinary.Length - 14, 1) == "1"){
						Alarm13Checker.BackColor = Color.Red;
					}
					else{
						Alarm13Checker.BackColor = Color.LightGray;
					}
					// The emergency-stop alarm refreshes sub-alarm bits 6, 7 and 8 under the same
					// rule as the CS-phase alarm. They update only when this alarm wins the
					// headline and are cleared when it is inactive.
					if (Alarm13Checker.BackColor == Color.Red){
						if(alarmMulti == false){
							AlarmOccurrenceNoLabel.Text = "ALM 14";
							AlarmOccurrenceNoLabel.ForeColor = Color.White;
							AlarmOccurrenceNoLabel.BackColor = Color.Red;
							switch (_language){
								case MainForm.LanguageSel.Japanese:
									AlarmOccurrenceLabel.Text = "非常停止";
									break;
								case MainForm.LanguageSel.English:
									AlarmOccurrenceLabel.Text = "Emergency" + System.Environment.NewLine + "stop";
									break;
							}
							AlarmOccurrenceLabel.ForeColor = Color.Red;
							alarmMulti = true;
							// Sub-alarm bits 6, 7 and 8 map to AlarmSub6, AlarmSub7 and AlarmSub8,
							// read at Length - 7, - 8 and - 9.
							if (AlarmSubBinary.Substring(AlarmSubBinary.Length - 7, 1) == "1"){
								this.AlarmSub6Checker.BackColor = Color.Red;
							}
							else{
								this.AlarmSub6Checker.BackColor = Color.LightGray;
							}
							if (AlarmSubBinary.Substring(AlarmSubBinary.Length - 8, 1) == "1"){
								this.AlarmSub7Checker.BackColor = Color.Red;
							}
							else{
								this.AlarmSub7Checker.BackColor = Color.LightGray;
							}
							if (AlarmSubBinary.Substring(AlarmSubBinary.Length - 9, 1) == "1"){
								this.AlarmSub8Checker.BackColor = Color.Red;
							}
							else{
								this.AlarmSub8Checker.BackColor = Color.LightGray;
							}
						}
					}
					else{
						this.AlarmSub6Checker.BackColor = Color.LightGray;
						this.AlarmSub7Checker.BackColor = Color.LightGray;
						this.AlarmSub8Checker.BackColor = Color.LightGray;
					}

					// ABS setting error
					if (AlarmBinary.Substring(AlarmBinary.Length - 15, 1) == "1"){
						Alarm14Checker.BackColor = Color.Red;
					}
					else{
						Alarm14Checker.BackColor = Color.LightGray;
					}
					if (Alarm14Checker.BackColor == Color.Red && alarmMulti == false){
						AlarmOccurrenceNoLabel.Text = "ALM 15";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "ABS設定異常";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "ABS setting" + System.Environment.NewLine + "error";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// INPOS/Sounding error
					if (_firmNo < 300 && AlarmBinary.Substring(AlarmBinary.Length - 16, 1) == "1"){
						Alarm15Checker.BackColor = Color.Red;
					}
					else if (_firmNo >= 300 && AlarmBinary.Substring(AlarmBinary.Length - 31, 1) == "1"){
						if (AlarmConfigBinary.Substring(AlarmConfigBinary.Length - 1, 1) == "0"){
							Alarm15Checker.BackColor = Color.Red;
						}
					}
					else{
						Alarm15Checker.BackColor = Color.LightGray;
					}
					// The same checker means INPOS/hunting ("ALM 16") below 300 and inposition
					// ("ALM 17") from 300 up, so the headline text depends on the firmware family.
					if (Alarm15Checker.BackColor == Color.Red){
						if (_firmNo < 300){
							if(alarmMulti == false){
								AlarmOccurrenceNoLabel.Text = "ALM 16";
								AlarmOccurrenceNoLabel.ForeColor = Color.White;
								AlarmOccurrenceNoLabel.BackColor = Color.Red;
								switch (_language){
									case MainForm.LanguageSel.Japanese:
										AlarmOccurrenceLabel.Text = "INPOS/発振" + System.Environment.NewLine + "エラー";
										break;
									case MainForm.LanguageSel.English:
										AlarmOccurrenceLabel.Text = "INPOS /" + System.Environment.NewLine + "Hunting";
										break;
								}
								AlarmOccurrenceLabel.ForeColor = Color.Red;
								alarmMulti = true;
							}
						}
						else{
							if(alarmMulti == false){
								AlarmOccurrenceNoLabel.Text = "ALM 17";
								AlarmOccurrenceNoLabel.ForeColor = Color.White;
								AlarmOccurrenceNoLabel.BackColor = Color.Red;
								switch (_language){
									case MainForm.LanguageSel.Japanese:
										AlarmOccurrenceLabel.Text = "位置決め完了" + System.Environment.NewLine + "エラー";
										break;
									case MainForm.LanguageSel.English:
										AlarmOccurrenceLabel.Text = "Inposition" + System.Environment.NewLine + "error";
										break;
								}
								AlarmOccurrenceLabel.ForeColor = Color.Red;
								alarmMulti = true;
							}
						}
					}

					// Hunting Alarm (Support 300) In the default state "1" is not worn "0" will wear
					if (_firmNo >= 300 && AlarmBinary.Substring(AlarmBinary.Length - 32, 1) == "1"){
						// Hunting is bit 31 (Length - 32), read only from 300 up. It lights
						// Alarm16 when configuration bit 1 is "0" and LimitAlarm16 when that bit
						// is "1".
						if (AlarmConfigBinary.Substring(AlarmConfigBinary.Length - 2, 1) == "0"){
							Alarm16Checker.BackColor = Color.Red;
						}
					}
					else{
						Alarm16Checker.BackColor = Color.LightGray;
					}
					// Below 300 the first condition is false, so this checker is set to grey and
					// never claims the headline.
					if (Alarm16Checker.BackColor == Color.Red && alarmMulti == false){
						AlarmOccurrenceNoLabel.Text = "ALM 18";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "モータ発振" + System.Environment.NewLine + "エラー";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "Hunting of" + System.Environment.NewLine + "motor";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}
				}
			}
			catch{
			}

			// ■ Alarm History
			try{
				// Each history word becomes text through AlarmHistoryStatusText. If MainForm
				// returns fewer than five entries, the index throws, and the labels already
				// written keep their new text.
				AlarmHistory1Label.Text = AlarmHistoryStatusText(AlarmHistory[0]);
				AlarmHistory2Label.Text = AlarmHistoryStatusText(AlarmHistory[1]);
				AlarmHistory3Label.Text = AlarmHistoryStatusText(AlarmHistory[2]);
				AlarmHistory4Label.Text = AlarmHistoryStatusText(AlarmHistory[3]);
				AlarmHistory5Label.Text = AlarmHistoryStatusText(AlarmHistory[4]);
			}
			catch{
			}

			// ■ LimitAlarm
			// Alarm output binary number
			try{
				// The "-1" test is applied to the word this family actually uses: LimitAlarmStatus
				// below 300, AlarmStatus from 300 up. A failed parse skips the whole limit block
				// through the catch.
				if ((_firmNo < 300 && int.Parse(LimitAlarmStatus) != -1) || (_firmNo >= 300 && int.Parse(AlarmStatus) != -1)){
					if (_firmNo < 300){
						// Fifteen zeros plus at least one digit gives 16 characters, which is
						// enough for the deepest index read below 300 (Length - 16).
						LimitAlarmBinary = "000000000000000" + System.Convert.ToString(int.Parse(LimitAlarmStatus), 2);
					}
					else{
						// From 300 up, the limit bits sit in the upper half of the alarm word.
						// Bits 16–20 are the side limits, counter overflow, origin error and ABS
						// no-valid-data, and bits 30–31 are inposition and hunting.
						LimitAlarmBinary = "0000000000000000000000000000000" + System.Convert.ToString(int.Parse(AlarmStatus), 2);
					}

					// + Side limit
					if (_firmNo < 300 && LimitAlarmBinary.Substring(LimitAlarmBinary.Length - 1, 1) == "1"){
						LimitAlarm0Checker.BackColor = Color.Red;
					}
					else if (_firmNo >= 300 && LimitAlarmBinary.Substring(LimitAlarmBinary.Length - 17, 1) == "1"){
						LimitAlarm0Checker.BackColor = Color.Red;
					}
					else{
						LimitAlarm0Checker.BackColor = Color.LightGray;
					}
					if (LimitAlarm0Checker.BackColor == Color.Red && alarmMulti == false){
						AlarmOccurrenceNoLabel.Text = "L-ALM 1";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "＋側リミット";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "+ side" + System.Environment.NewLine + "limit";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// - Side limit
					if (_firmNo < 300 && LimitAlarmBinary.Substring(LimitAlarmBinary.Length - 2, 1) == "1"){
						LimitAlarm1Checker.BackColor = Color.Red;
					}
					else if (_firmNo >= 300 && LimitAlarmBinary.Substring(LimitAlarmBinary.Length - 18, 1) == "1"){
						LimitAlarm1Checker.BackColor = Color.Red;
					}
					else{
						LimitAlarm1Checker.BackColor = Color.LightGray;
					}
					if (LimitAlarm1Checker.BackColor == Color.Red && alarmMulti == false){
						AlarmOccurrenceNoLabel.Text = "L-ALM 2";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "－側リミット";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "- side" + System.Environment.NewLine + "limit";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// Relative software limit
					if (_firmNo < 300 && LimitAlarmBinary.Substring(LimitAlarmBinary.Length - 4, 1) == "1"){
						// Relative and absolute software limits exist only below 300, at bits 3
						// and 4. From 300 up both checkers are greyed, and the constructor has
						// hidden them.
						LimitAlarm3Checker.BackColor = Color.Red;
					}
					else{
						LimitAlarm3Checker.BackColor = Color.LightGray;
					}
					if (LimitAlarm3Checker.BackColor == Color.Red && alarmMulti == false){
						AlarmOccurrenceNoLabel.Text = "L-ALM 3";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "相対ソフトウェア" + System.Environment.NewLine + "リミット";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "Relative" + System.Environment.NewLine + "soft limit";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// Absolute software limit
					if (_firmNo < 300 && LimitAlarmBinary.Substring(LimitAlarmBinary.Length - 5, 1) == "1"){
						LimitAlarm4Checker.BackColor = Color.Red;
					}
					else{
						LimitAlarm4Checker.BackColor = Color.LightGray;
					}
					if (LimitAlarm4Checker.BackColor == Color.Red && alarmMulti == false){
						AlarmOccurrenceNoLabel.Text = "L-ALM 4";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "絶対ソフトウェア" + System.Environment.NewLine + "リミット";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "Absolute" + System.Environment.NewLine + "soft limit";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// counter overflow
					if (_firmNo < 300 && LimitAlarmBinary.Substring(LimitAlarmBinary.Length - 6, 1) == "1"){
						LimitAlarm5Checker.BackColor = Color.Red;
					}
					else if (_firmNo >= 300 && LimitAlarmBinary.Substring(LimitAlarmBinary.Length - 19, 1) == "1"){
						LimitAlarm5Checker.BackColor = Color.Red;
					}
					else{
						LimitAlarm5Checker.BackColor = Color.LightGray;
					}
					if (LimitAlarm5Checker.BackColor == Color.Red && alarmMulti == false){
						// The headline number depends on the family because the hidden rows are
						// skipped from 300 up. Counter overflow is "L-ALM 5" below 300 but "L-ALM
						// 3" from 300 up. The same shift applies to origin error (6/4) and ABS
						// no-valid-data (8/5).
						if (_firmNo < 300){
							AlarmOccurrenceNoLabel.Text = "L-ALM 5";
						}
						else{
							AlarmOccurrenceNoLabel.Text = "L-ALM 3";
						}
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "カウンタ" + System.Environment.NewLine + "オーバーフロー";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "Counter" + System.Environment.NewLine + "overflow";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// Origin error
					if (_firmNo < 300 && LimitAlarmBinary.Substring(LimitAlarmBinary.Length - 8, 1) == "1"){
						LimitAlarm7Checker.BackColor = Color.Red;
					}
					else if (_firmNo >= 300 && LimitAlarmBinary.Substring(LimitAlarmBinary.Length - 20, 1) == "1"){
						LimitAlarm7Checker.BackColor = Color.Red;
					}
					else{
						LimitAlarm7Checker.BackColor = Color.LightGray;
					}
					if (LimitAlarm7Checker.BackColor == Color.Red && alarmMulti == false){
						if (_firmNo < 300){
							AlarmOccurrenceNoLabel.Text = "L-ALM 6";
						}
						else{
							AlarmOccurrenceNoLabel.Text = "L-ALM 4";
						}
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "原点復帰" + System.Environment.NewLine + "エラー";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "Return origin" + System.Environment.NewLine + "error";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// ABS error
					if (_firmNo < 300 && LimitAlarmBinary.Substring(LimitAlarmBinary.Length - 9, 1) == "1"){
						LimitAlarm8Checker.BackColor = Color.Red;
					}
					else{
						LimitAlarm8Checker.BackColor = Color.LightGray;
					}
					// Unlike the other blocks, the ABS error bit (bit 8, below 300 only) takes the
					// headline even when alarmMulti is already true. The two branches differ only
					// in the Japanese wording.
					if (LimitAlarm8Checker.BackColor == Color.Red && _firmNo < 300){
						if(alarmMulti == false){
							AlarmOccurrenceNoLabel.Text = "L-ALM 7";
							AlarmOccurrenceNoLabel.ForeColor = Color.White;
							AlarmOccurrenceNoLabel.BackColor = Color.Red;
							switch (_language){
								case MainForm.LanguageSel.Japanese:
									AlarmOccurrenceLabel.Text = "ABSエラーbit" + System.Environment.NewLine + "異常";
									break;
								case MainForm.LanguageSel.English:
									AlarmOccurrenceLabel.Text = "ABS" + System.Environment.NewLine + "error bit";
									break;
							}
							AlarmOccurrenceLabel.ForeColor = Color.Red;
							alarmMulti = true;
						}
						else{
							AlarmOccurrenceNoLabel.Text = "L-ALM 7";
							AlarmOccurrenceNoLabel.ForeColor = Color.White;
							AlarmOccurrenceNoLabel.BackColor = Color.Red;
							switch (_language){
								case MainForm.LanguageSel.Japanese:
									AlarmOccurrenceLabel.Text = "ABS-ERR" + System.Environment.NewLine + "異常";
									break;
								case MainForm.LanguageSel.English:
									AlarmOccurrenceLabel.Text = "ABS" + System.Environment.NewLine + "error bit";
									break;
							}
							AlarmOccurrenceLabel.ForeColor = Color.Red;
							alarmMulti = true;
						}
					}

					// ABS-WARN error
					if (LimitAlarm8bChecker.BackColor == Color.Red && alarmMulti == false){
						AlarmOccurrenceNoLabel.Text = "L-ALM 8";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "ABS-WARN" + System.Environment.NewLine + "異常";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "ABS" + System.Environment.NewLine + "warning bit";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// ABS-CRC error
					if (LimitAlarm8cChecker.BackColor == Color.Red && alarmMulti == false){
						AlarmOccurrenceNoLabel.Text = "L-ALM 9";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "ABS-CRC" + System.Environment.NewLine + "異常";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "ABS" + System.Environment.NewLine + "crc bit";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}

					// No valid data to receive the ABS
					if (_firmNo < 300 && LimitAlarmBinary.Substring(LimitAlarmBinary.Length - 10, 1) == "1"){
						LimitAlarm9Checker.BackColor = Color.Red;
					}
					else if (_firmNo >= 300 && LimitAlarmBinary.Substring(LimitAlarmBinary.Length - 21, 1) == "1"){
						LimitAlarm9Checker.BackColor = Color.Red;
					}
					else{
						LimitAlarm9Checker.BackColor = Color.LightGray;
					}
					// ABS no-valid-data is bit 9 below 300 and bit 20 from 300 up. When it wins
					// the headline, it refreshes sub-alarm bits 2 to 5; when it is inactive, it
					// clears them.
					if (LimitAlarm9Checker.BackColor == Color.Red){
						if(alarmMulti == false){
							if (_firmNo < 300){
								AlarmOccurrenceNoLabel.Text = "L-ALM 8";
							}
							else{
								AlarmOccurrenceNoLabel.Text = "L-ALM 5";
							}
							AlarmOccurrenceNoLabel.ForeColor = Color.White;
							AlarmOccurrenceNoLabel.BackColor = Color.Red;
							switch (_language){
								case MainForm.LanguageSel.Japanese:
									AlarmOccurrenceLabel.Text = "ABS有効データ" + System.Environment.NewLine + "受信無し";
									break;
								case MainForm.LanguageSel.English:
									AlarmOccurrenceLabel.Text = "ABS no Valid" + System.Environment.NewLine + "data received";
									break;
							}
							AlarmOccurrenceLabel.ForeColor = Color.Red;
							alarmMulti = true;
							if (AlarmSubBinary.Substring(AlarmSubBinary.Length - 3, 1) == "1"){
								this.AlarmSub2Checker.BackColor = Color.Red;
							}
							else{
								this.AlarmSub2Checker.BackColor = Color.LightGray;
							}
							if (AlarmSubBinary.Substring(AlarmSubBinary.Length - 4, 1) == "1"){
								this.AlarmSub3Checker.BackColor = Color.Red;
							}
							else{
								this.AlarmSub3Checker.BackColor = Color.LightGray;
							}
							if (AlarmSubBinary.Substring(AlarmSubBinary.Length - 5, 1) == "1"){
								this.AlarmSub4Checker.BackColor = Color.Red;
							}
							else{
								this.AlarmSub4Checker.BackColor = Color.LightGray;
							}
							if (AlarmSubBinary.Substring(AlarmSubBinary.Length - 6, 1) == "1"){
								this.AlarmSub5Checker.BackColor = Color.Red;
							}
							else{
								this.AlarmSub5Checker.BackColor = Color.LightGray;
							}
						}
					}
					else{
						this.AlarmSub2Checker.BackColor = Color.LightGray;
						this.AlarmSub3Checker.BackColor = Color.LightGray;
						this.AlarmSub4Checker.BackColor = Color.LightGray;
						this.AlarmSub5Checker.BackColor = Color.LightGray;
					}

					// INPOS/Hunting error (Latest version registers this alarm as a non-operational default)
					if (_firmNo < 300 && LimitAlarmBinary.Substring(LimitAlarmBinary.Length - 16, 1) == "1"){
						LimitAlarm15Checker.BackColor = Color.Red;
					}
					else if (_firmNo >= 300 && LimitAlarmBinary.Substring(LimitAlarmBinary.Length - 31, 1) == "1"){
						// For example, configuration "01" sends bit 30 here. The headline then
						// reads "L-ALM 17" if nothing earlier claimed it.
						if (AlarmConfigBinary.Substring(AlarmConfigBinary.Length - 1, 1) == "1"){
							LimitAlarm15Checker.BackColor = Color.Red;
						}
					}
					else{
						LimitAlarm15Checker.BackColor = Color.LightGray;
					}
					if (LimitAlarm15Checker.BackColor == Color.Red){
						if (_firmNo < 300){
							if(alarmMulti == false){
								AlarmOccurrenceNoLabel.Text = "L-ALM 16";
								AlarmOccurrenceNoLabel.ForeColor = Color.White;
								AlarmOccurrenceNoLabel.BackColor = Color.Red;
								switch (_language){
									case MainForm.LanguageSel.Japanese:
										AlarmOccurrenceLabel.Text = "INPOS/発振" + System.Environment.NewLine + "エラー";
										break;
									case MainForm.LanguageSel.English:
										AlarmOccurrenceLabel.Text = "INPOS /" + System.Environment.NewLine + "Hunting";
										break;
								}
								AlarmOccurrenceLabel.ForeColor = Color.Red;
								alarmMulti = true;
							}
						}
						else{
							if(alarmMulti == false){
								AlarmOccurrenceNoLabel.Text = "L-ALM 17";
								AlarmOccurrenceNoLabel.ForeColor = Color.White;
								AlarmOccurrenceNoLabel.BackColor = Color.Red;
								switch (_language){
									case MainForm.LanguageSel.Japanese:
										AlarmOccurrenceLabel.Text = "位置決め完了" + System.Environment.NewLine + "エラー";
										break;
									case MainForm.LanguageSel.English:
										AlarmOccurrenceLabel.Text = "Inposition" + System.Environment.NewLine + "error";
										break;
								}
								AlarmOccurrenceLabel.ForeColor = Color.Red;
								alarmMulti = true;
							}
						}
					}

					// Hunting of motor error
					if (_firmNo >= 300 && LimitAlarmBinary.Substring(LimitAlarmBinary.Length - 32, 1) == "1"){
						// Hunting shows in the limit-alarm group only when configuration bit 1 is
						// "1". With "00" (the fallback), it shows as Alarm16 instead.
						if (AlarmConfigBinary.Substring(AlarmConfigBinary.Length - 2, 1) == "1"){
							LimitAlarm16Checker.BackColor = Color.Red;
						}
					}
					else{
						LimitAlarm16Checker.BackColor = Color.LightGray;
					}
					if (LimitAlarm16Checker.BackColor == Color.Red && alarmMulti == false){
						AlarmOccurrenceNoLabel.Text = "L-ALM 18";
						AlarmOccurrenceNoLabel.ForeColor = Color.White;
						AlarmOccurrenceNoLabel.BackColor = Color.Red;
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								AlarmOccurrenceLabel.Text = "モータ発振" + System.Environment.NewLine + "エラー";
								break;
							case MainForm.LanguageSel.English:
								AlarmOccurrenceLabel.Text = "Hunting of" + System.Environment.NewLine + "motor";
								break;
						}
						AlarmOccurrenceLabel.ForeColor = Color.Red;
						alarmMulti = true;
					}
				}
			}
			catch{
			}

			// No tripping alarm
			if (alarmMulti == false){
				// Nothing claimed the headline this tick, so it is reset to the dash in black on
				// grey. Without this reset, a cleared alarm would keep showing.
				AlarmOccurrenceNoLabel.Text = "－";
				AlarmOccurrenceNoLabel.ForeColor = Color.Black;
				AlarmOccurrenceNoLabel.BackColor = Color.LightGray;
				switch (_language){
					case MainForm.LanguageSel.Japanese:
						AlarmOccurrenceLabel.Text = "アラーム無し";
						break;
					case MainForm.LanguageSel.English:
						AlarmOccurrenceLabel.Text = "No alarm";
						break;
				}
				AlarmOccurrenceLabel.ForeColor = Color.Black;
			}

			// Binarystring output of Driver Status
			try{
				// The "-1" value or a failed parse skips this block. The command position,
				// deviation and driver checkers then keep their previous state.
				if (int.Parse(DriverStatus) != -1){
					// Ten zeros plus at least one digit guarantees 11 characters, which covers the
					// deepest index used below 300 (Length - 11).
					DriverBinary = "0000000000" + System.Convert.ToString(int.Parse(DriverStatus), 2);

					//Command pos/Position Delta { Command Pos. may not come right before power-on}
					if (DriverBinary.Substring(DriverBinary.Length - 1, 1) == "1"){
						// Command position and deviation are re-read from MainForm only while
						// driver bit 0 is set. Otherwise the last values stay on screen in grey.
						CommandPositionLabel.Text = _mainForm.getCommandPositionStatus();
						CommandPositionLabel.ForeColor = Color.Green;
						PositionDeltaLabel.Text = _mainForm.getPositionDeltaStatus();
						PositionDeltaLabel.ForeColor = Color.Green;
					}
					else {
						CommandPositionLabel.ForeColor = Color.Gray;
						PositionDeltaLabel.ForeColor = Color.Gray;
					}

					// Suppression
					if (_firmNo < 300 && DriverBinary.Substring(DriverBinary.Length - 6, 1) == "1"){
						// The driver flags sit at different bits per family. This one is bit 5
						// below 300 and bit 9 from 300 up. The languageLibrary labels it
						// differently for each family as well.
						Driver5Checker.BackColor = Color.LightGreen;
					}
					else if (_firmNo >= 300 && DriverBinary.Substring(DriverBinary.Length - 10, 1) == "1"){
						Driver5Checker.BackColor = Color.LightGreen;
					}
					else{
						Driver5Checker.BackColor = Color.LightGray;
					}

					// Internal Command action
					if (_firmNo < 300 && DriverBinary.Substring(DriverBinary.Length - 9, 1) == "1"){
						// This flag is bit 8 below 300 and bit 7 from 300 up.
						Driver8Checker.BackColor = Color.LightGreen;
					}
					else if (_firmNo >= 300 && DriverBinary.Substring(DriverBinary.Length - 8, 1) == "1"){
						Driver8Checker.BackColor = Color.LightGreen;
					}
					else{
						Driver8Checker.BackColor = Color.LightGray;
					}

					// Inposition
					if (_firmNo < 300 && DriverBinary.Substring(DriverBinary.Length - 11, 1) == "1"){
						// This flag is bit 10 below 300 and bit 8 from 300 up. For example, driver
						// word 1025 (binary 10000000001) on firmware below 300 lights this checker
						// and also shows the command position.
						Driver10Checker.BackColor = Color.LightGreen;
					}
					else if (_firmNo >= 300 && DriverBinary.Substring(DriverBinary.Length - 9, 1) == "1"){
						Driver10Checker.BackColor = Color.LightGreen;
					}
					else{
						Driver10Checker.BackColor = Color.LightGray;
					}
				}
			}
			catch{
			}


			// ■ DinStatus
			// Binarystring output of Digital-input Status
			try{
				// The input word is decoded only when it is not "-1" and parses. Otherwise, the
				// four buttons keep their previous colour and text.
				if (int.Parse(DinStatus) != -1){
					// Three zeros plus at least one digit give four characters, which is enough
					// for bits 0–3. For example, "5" becomes "000101", so DIN1 and DIN3 show ON
					// and the others OFF.
					DinBinary = "000" + System.Convert.ToString(int.Parse(DinStatus), 2);

					// Digital-input 1
					if (DinBinary.Substring(DinBinary.Length - 1, 1) == "1" ){
						// The button's colour set here is what the DIN click handlers test, so the
						// next click acts on this tick's state.
						Din1Button.BackColor = Color.LightGreen;
						Din1Button.Text = "ON";
					}
					else{
						Din1Button.BackColor = Color.LightGray;
						Din1Button.Text = "OFF";
					}

					// Digital-input 2
					if (DinBinary.Substring(DinBinary.Length - 2, 1) == "1"){
						Din2Button.BackColor = Color.LightGreen;
						Din2Button.Text = "ON";
					}
					else{
						Din2Button.BackColor = Color.LightGray;
						Din2Button.Text = "OFF";
					}

					// Digital-input 3
					if (DinBinary.Substring(DinBinary.Length - 3, 1) == "1"){
						Din3Button.BackColor = Color.LightGreen;
						Din3Button.Text = "ON";
					}
					else{
						Din3Button.BackColor = Color.LightGray;
						Din3Button.Text = "OFF";
					}

					// Digital-input 4
					if (DinBinary.Substring(DinBinary.Length - 4, 1) == "1"){
						Din4Button.BackColor = Color.LightGreen;
						Din4Button.Text = "ON";
					}
					else{
						Din4Button.BackColor = Color.LightGray;
						Din4Button.Text = "OFF";
					}
				}
			}
			catch{
			}

			// Digital-input 1
			try{
				// Each label is refreshed in its own try, so a failure for one input does not stop
				// the others from updating.
				Din1Label.Text = "DIN1" + DinStatusText(_mainForm.getDin1Status());
			}
			catch{
			}

			// Digital-input 2
			try{
				Din2Label.Text = "DIN2" + DinStatusText(_mainForm.getDin2Status());
			}
			catch{
			}

			// Digital-input 3
			try{
				Din3Label.Text = "DIN3" + DinStatusText(_mainForm.getDin3Status());
			}
			catch{
			}

			// Digital-input 4
			try{
				Din4Label.Text = "DIN4" + DinStatusText(_mainForm.getDin4Status());
			}
			catch{
			}

		}
		#endregion



		#region Output text for DIN Status

		/// <summary>
		/// Turns MainForm's DIN function code into the label suffix. Codes are matched as exact
		/// strings. Several names sit one code higher from 300 up: ZERO is inserted at 4, so
		/// HardSTOP, SoftSTOP, LSF, LSR and LSO move from 4–8 to 5–9. Unmatched codes show as
		/// generic, and an unsupported language gives "".
		/// </summary>
		private string DinStatusText(string getDinStatus)
		{
			string statusText = getDinStatus;
			switch (statusText){
				// Code "0" is the one the DIN buttons treat as unassigned. With a language other
				// than the two handled, it breaks out and returns "".
				case "0":
					switch (_language){
						case MainForm.LanguageSel.Japanese:
							return " ： 未選択";
						case MainForm.LanguageSel.English:
							return " ： Unselected";
					}
					break;
				case "1":
					return " ： S-MODE";
				// For example, code "2" reads T-MODE from 300 up and MODE below.
				case "2":
					if (_firmNo >= 300){
						return " ： T-MODE";
					}
					else{
						return " ： MODE";
					}
				case "3":
					return " ： HOME";
				// From 300 up, code 4 is ZERO. Below 300 the same code means HardSTOP, so one code
				// gives different labels depending on the firmware family.
				case "4":
					if (_firmNo >= 300){
						return " ： ZERO";
					}
					else{
						return " ： HardSTOP";
					}
				case "5":
					if (_firmNo >= 300){
						return " ： HardSTOP";
					}
					else{
						return " ： SoftSTOP";
					}
				case "6":
					if (_firmNo >= 300){
						return " ： SoftSTOP";
					}
					else{
						return " ： LSF";
					}
				case "7":
					if (_firmNo >= 300){
						return " ： LSF";
					}
					else{
						return " ： LSR";
					}
				case "8":
					if (_firmNo >= 300){
						return " ： LSR";
					}
					else{
						return " ： LSO";
					}
				case "9":
					if (_firmNo >= 300){
						return " ： LSO";
					}
					else{
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								return " ： 汎用";
							case MainForm.LanguageSel.English:
								return " ： Generic";
						}
					}
					break;
				case "10":
					if (_firmNo >= 300){
						// && binds tighter than ||, so this is RefDIR when the firmware is 300
						// with sub 3 and marker '@' or a letter of 'K' or later, or the sub is 4
						// or more, or the firmware is 301 or higher. For example, 300/3/'J' gives
						// TrqDIR and 300/3/'K' gives RefDIR.
						if (_firmNo == 300 && _firmNoSub == 3 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'K') || _firmNoSub >= 4 || _firmNo >= 301 ){ // from 300s version_3 "K"
							return " ： RefDIR";
						}
						else{
							return " ： TrqDIR";
						}
					}
					else{
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								return " ： 汎用";
							case MainForm.LanguageSel.English:
								return " ： Generic";
						}
					}
					break;
				case "11":
					return " ： C-GAIN2";
				case "12":
					if (_firmNo >= 300){
						return " ： C-GAIN3";
					}
					else{
						return " ： TrqDIR";
					}
				case "13":
					// Jog codes 13 and 14 are named from firmware 212 on, which includes every
					// 300-series number. Earlier firmware shows them as generic.
					if (_firmNo >= 212){
						return " ： JOGCW";
					}
					else{
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								return " ： 汎用";
							case MainForm.LanguageSel.English:
								return " ： Generic";
						}
					}
					break;
				case "14":
					if (_firmNo >= 212){
						return " ： JOGCCW";
					}
					else{
						switch (_language){
							case MainForm.LanguageSel.Japanese:
								return " ： 汎用";
							case MainForm.LanguageSel.English:
								return " ： Generic";
						}
					}
					break;
				// An unsupported language returns "" here; the same happens in the inner switches,
				// whose break reaches the final return.
				default:
					switch (_language){
						case MainForm.LanguageSel.Japanese:
							return " ： 汎用";
						case MainForm.LanguageSel.English:
							return " ： Generic";
						default:
							return "";
					}
			}
			return "";
		}

		#endregion



		#region Output text for alarm history

		/// <summary>
		/// Turns one history word into text. Exact single-bit values map to alarm names, "0" maps
		/// to a dash, and anything else shows as "Multiple(value)". For example, "3" (bits 0 and 1
		/// together) shows "Multiple(3)".
		/// </summary>
		private string AlarmHistoryStatusText(string getAlarmStatus)
		{
			// Both language branches share the same keys. Only the wording differs, so a change to
			// one case needs the same change in the other branch.
			switch (_language){
				case MainForm.LanguageSel.Japanese:
					string geTextStatusJp = getAlarmStatus;
					switch (geTextStatusJp){
						// Keys are compared as exact strings, so the decimal text must match the
						// key with no sign, spaces or leading zeros.
						case "0":
							return "－";
						case "1":
							return "過負荷エラー";
						case "2":
							return "エンコーダ断線エラー";
						case "4":
							return "ドライバ過熱";
						case "8":
							return "ROMアクセス失敗";
						case "16":
							return "速度超過";
						case "32":
							return "過電流エラー";
						case "64":
							return "位置偏差過大";
						case "128":
							return "CS相エラー";
						case "256":
							return "モータ過熱";
						case "512":
							return "過電圧エラー";
						case "1024":
							return "低電圧エラー";
						case "2048":
							return "USB通信異常";
						case "4096":
							return "電子サーマルエラー";
						case "8192":
							return "非常停止";
						case "16384":
							return "ABS設定異常";
						// Bit 15 names INPOS/hunting only below 300. From 300 up it shows a dash.
						case "32768":
							if (_firmNo < 300){
								return "INPOS/発振エラー";
							}
							else{
								return "－"; // latest version does not exist in 32768 does not occur 
							}
						// Bits 30 and 31 (1073741824 and 2147483648) are named only from 300 up,
						// matching where the tick reads inposition and hunting.
						case "1073741824":
							if (_firmNo >= 300){
								return "位置決め完了エラー";
							}
							else{
								return "－";
							}
						case "2147483648":
							if (_firmNo >= 300){
								return "モータ発振エラー";
							}
							else{
								return "－";
							}
						// Any value not listed, including a combination of bits, is shown raw
						// inside "Multiple(...)" rather than broken into names.
						default:
							//複数アラーム
							return "複数(" + getAlarmStatus + ")";
					}
				case MainForm.LanguageSel.English:
					string geTextStatusEn = getAlarmStatus;
					switch (geTextStatusEn){
						case "0":
							return "－";
						case "1":
							return "Overload";
						case "2":
							return "Broken encoder";
						case "4":
							return "Driver overheating";
						case "8":
							return "ROM access failure";
						case "16":
							return "Over-velocity";
						case "32":
							return "Over current";
						case "64":
							return "Excessive position deviation";
						case "128":
							return "CS phase error";
						case "256":
							return "Motor overheating";
						case "512":
							return "Over voltage";
						case "1024":
							return "Lower Voltage";
						case "2048":
							return "USB connect error";
						case "4096":
							return "Electronic thermal";
						case "8192":
							return "Emergency stop";
						case "16384":
							return "ABS setting error";
						case "32768":
							if (_firmNo < 300){
								return "INPOS/Hunting";
							}
							else{
								return "－"; // latest version does not exist in 32768 does not occur 
							}
						case "1073741824":
							if (_firmNo >= 300){
								return "Inposition error";
							}
							else{
								return "－";
							}
						case "2147483648":
							if (_firmNo >= 300){
								return "Hunting of motor";
							}
							else{
								return "－";
							}
						default:
							//Multiple alarm
							return "Multiple(" + getAlarmStatus + ")";
					}
				default:
					return "";
			}
		}

		#endregion



		/// <summary>
		/// Marking Enter as an input key makes the button receive it as ordinary input rather than
		/// have it taken by the form's dialog-key processing. The four DIN buttons use identical
		/// handlers.
		/// </summary>
		private void Din1Button_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Enter){
				e.IsInputKey = true;
			}
		}

		private void Din2Button_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Enter){
				e.IsInputKey = true;
			}
		}

		private void Din3Button_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Enter){
				e.IsInputKey = true;
			}
		}

		private void Din4Button_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Enter){
				e.IsInputKey = true;
			}
		}

		/// <summary>
		/// Toggles between the collapsed size (from StatusSub) and the full designer size. The
		/// arrow text is both the state and the control, so "▼" means the window is collapsed.
		/// </summary>
		private void SubDisplayButton_Click(object sender, System.EventArgs e)
		{
			// Expanding raises the cap first, because setting Size above the current MaximumSize
			// would be clamped.
			if (this.SubDisplayButton.Text == "▼"){
				this.SubDisplayButton.Text = "▲";
				this.MaximumSize = new System.Drawing.Size(_defaultMaxX, _defaultMaxY);
			}
			else{
				this.SubDisplayButton.Text = "▼";
				this.MaximumSize = new System.Drawing.Size(_defaultMinX, _defaultMinY);
			}
			// The window is resized to match the new cap, so a single click both changes the limit
			// and applies it.
			Size = new System.Drawing.Size(this.MaximumSize.Width, this.MaximumSize.Height);
		}

		/// <summary>
		/// Shows the sub-alarm group in the limit-alarm group's place while checked, and restores
		/// the limit-alarm group when unchecked. The black background marks the checked state.
		/// </summary>
		private void alarmSubCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (alarmSubCheckBox.Checked){
				this.LimitAlarmGroupBox.Visible = false;
				this.AlarmSubGroupBox.Visible = true;
				// The sub group is moved onto the limit group's position each time, so it always
				// replaces that group exactly on screen.
				this.AlarmSubGroupBox.Location = this.LimitAlarmGroupBox.Location;
				this.alarmSubCheckBox.BackColor = Color.Black;
			}
			else{
				this.AlarmSubGroupBox.Visible = false;
				this.LimitAlarmGroupBox.Visible = true;
				this.alarmSubCheckBox.BackColor = Color.LightGray;
			}
		}
		// Language Library
		public void languageLibrary(MainForm.LanguageSel language)
		{
			// Public, so the language can be switched after construction. Storing it here makes
			// later ticks and the text helpers use the new language, while the code below only
			// rewrites the static titles and labels.
			_language = language;

			// Position information box output
			switch (language){
				// The title panels of both languages sit at the same place (set in the
				// constructor), so showing one pair and hiding the other swaps them in place.
				case MainForm.LanguageSel.Japanese:
					this.PosiTitleEngPanelA.Visible = false;
					this.PosiTitleEngPanelB.Visible = false;
					this.PosiTitleJpnPanelA.Visible = true;
					this.PosiTitleJpnPanelB.Visible = true;
					break;
				case MainForm.LanguageSel.English:
					this.PosiTitleJpnPanelA.Visible = false;
					this.PosiTitleJpnPanelB.Visible = false;
					this.PosiTitleEngPanelA.Visible = true;
					this.PosiTitleEngPanelB.Visible = true;
					break;
			}

			// Label Driver
			switch (language){
				case MainForm.LanguageSel.Japanese:
					DriverStatusGroupBox.Text = "ドライバステータス";
					// The checker named Driver5 is labelled differently per family, matching the
					// different driver bit (5 or 9) that the tick reads for it.
					if (_firmNo < 300){
						Driver5Label.Text = "サプレッション";
					}
					else{
						Driver5Label.Text = "グラフデータ取得中";
					}
					Driver8Label.Text = "内部指令動作中";
					Driver10Label.Text = "インポジション";
					break;
				case MainForm.LanguageSel.English:
					DriverStatusGroupBox.Text = "Driver Status";
					if (_firmNo < 300){
						Driver5Label.Text = "Suppression";
					}
					else{
						Driver5Label.Text = "GraphDataGetting";
					}
					Driver8Label.Text = "InternalCommand" + System.Environment.NewLine + "Running";
					Driver10Label.Text = "Inposition";
					break;
			}

			// Digital-input
			switch (language){
				case MainForm.LanguageSel.Japanese:
					DinStatusGroupBox.Text = "デジタル入力";
					break;
				case MainForm.LanguageSel.English:
					DinStatusGroupBox.Text = "Digital Input";
					break;
			}

			// Alarm History
			switch (language){
				case MainForm.LanguageSel.Japanese:
					AlarmOccurrenceGroupBox.Text = "発生アラーム／履歴";
					AlarmHistoryTitleLabel.Text = "履歴";
					break;
				case MainForm.LanguageSel.English:
					AlarmOccurrenceGroupBox.Text = "Alarm in progress / history";
					AlarmHistoryTitleLabel.Text = "History";
					break;
			}
			// Label Alarm
			switch (language){
				case MainForm.LanguageSel.Japanese:
					AlarmGroupBox.Text = "アラーム詳細";
					Alarm0Label.Text = "過負荷エラー";
					Alarm1Label.Text = "エンコーダエラー";
					Alarm2Label.Text = "ドライバ過熱";
					Alarm3Label.Text = "アクセスエラー";
					Alarm4Label.Text = "速度超過";
					Alarm5Label.Text = "過電流エラー";
					Alarm6Label.Text = "位置偏差過大";
					Alarm7Label.Text = "CS相エラー";
					Alarm8Label.Text = "モータ過熱エラー";
					Alarm9Label.Text = "過電圧エラー";
					Alarm10Label.Text = "低電圧エラー";
					Alarm11Label.Text = "通信エラー";
					// Firmware before 208, or 208 with sub-number 0, uses a different label order.
					// Labels 12 and 13 carry the ABS-setting and electronic-thermal names, and row
					// 14 is hidden. For example, 208 with sub 1 shows electronic thermal,
					// emergency stop and ABS setting on rows 12–14.
					if (_firmNo < 208 || (_firmNo == 208 && _firmNoSub < 1)){
						Alarm12Label.Text = "ABS設定エラー";
						Alarm13Label.Text = "電子サーマルエラー";
						this.Alarm14Checker.Visible = false;
						this.Alarm14Label.Visible = false;
					}
					else{
						Alarm12Label.Text = "電子サーマルエラー";
						Alarm13Label.Text = "非常停止";
						Alarm14Label.Text = "ABS設定エラー";
						// Row 15 is INPOS/hunting below 300 and inposition from 300 up. Row 16
						// (hunting) gets text only for 300 and up, since the constructor hides it
						// below.
						if (_firmNo < 300){
							Alarm15Label.Text = "INPOS/発振エラー";
						}
						else{
							Alarm15Label.Text = "位置決め完了エラー";
							Alarm16Label.Text = "モータ発振エラー";
						}
					}
					break;
				case MainForm.LanguageSel.English:
					AlarmGroupBox.Text = "Alarm";
					Alarm0Label.Text = "Overload";
					Alarm1Label.Text = "BrokenEncoder";
					Alarm2Label.Text = "DriverOverheating";
					Alarm3Label.Text = "ROM-Access";
					Alarm4Label.Text = "Over-Velocity";
					Alarm5Label.Text = "OverCurrent";
					Alarm6Label.Text = "ExcessPositionDev.";
					Alarm7Label.Text = "CS-PhaseError";
					Alarm8Label.Text = "MotorOverheating";
					Alarm9Label.Text = "OverVoltage";
					Alarm10Label.Text = "LowerVoltage";
					Alarm11Label.Text = "USB-Connect";
					if (_firmNo < 208 || (_firmNo == 208 && _firmNoSub < 1)){
						Alarm12Label.Text = "ABS-Setting";
						Alarm13Label.Text = "ElectronicThermal";
						this.Alarm14Checker.Visible = false;
						this.Alarm14Label.Visible = false;
					}
					else{
						Alarm12Label.Text = "ElectronicThermal";
						Alarm13Label.Text = "EmergencyStop";
						Alarm14Label.Text = "ABS-Setting";
						if (_firmNo < 300){
							Alarm15Label.Text = "INPOS/Hunting";
						}
						else{
							Alarm15Label.Text = "Inposition error";
							Alarm16Label.Text = "Hunting of motor";
						}
					}
					break;
			}

			// Label Limit-Alarm
			switch (language){
				case MainForm.LanguageSel.Japanese:
					LimitAlarmGroupBox.Text = "リミットアラーム詳細";
					LimitAlarm0Label.Text = "＋側リミット信号";
					LimitAlarm1Label.Text = "－側リミット信号";
					LimitAlarm3Label.Text = "相対ソフトウェアリミット";
					LimitAlarm4Label.Text = "絶対ソフトウェアリミット";
					LimitAlarm5Label.Text = "カウンタオーバーフロー";
					LimitAlarm7Label.Text = "原点復帰エラー";
					LimitAlarm8Label.Text = "ABSエラーbit異常";
					LimitAlarm9Label.Text = "ABS有効データ受信無し";
					// This matches the alarm group: below 300, LimitAlarm15 is INPOS/hunting. From
					// 300 up, rows 15 and 16 are inposition and hunting, routed here by the
					// configuration bits.
					if (_firmNo < 300){
						LimitAlarm15Label.Text = "INPOS/発振エラー";
					}
					else{
						LimitAlarm15Label.Text = "位置決め完了エラー";
						LimitAlarm16Label.Text = "モータ発振エラー";
					}
					break;
				case MainForm.LanguageSel.English:
					LimitAlarmGroupBox.Text = "Limit Alarm";
					LimitAlarm0Label.Text = "+ SideLimitSignal";
					LimitAlarm1Label.Text = "- SideLimitSignal";
					LimitAlarm3Label.Text = "RelativeSoftwareLimit";
					LimitAlarm4Label.Text = "AbsoluteSoftwareLimit";
					LimitAlarm5Label.Text = "CounterOverflow";
					LimitAlarm7Label.Text = "ReturnToOriginError";
					LimitAlarm8Label.Text = "ABS ErrorBit";
					LimitAlarm9Label.Text = "ABS NoValidDataReceived";
					if (_firmNo < 300){
						LimitAlarm15Label.Text = "INPOS/Hunting of motor";
					}
					else{
						LimitAlarm15Label.Text = "Inposition error";
						LimitAlarm16Label.Text = "Hunting of motor";
					}
					break;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed disposal releases the designer container, which owns timerStatus. The
			// base Form dispose always runs afterwards.
			if (disposing){
				if (components != null){
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Status));
			this.PositionDeltaLabel = new System.Windows.Forms.Label();
			this.CurrentSpeedLabel = new System.Windows.Forms.Label();
			this.CurrentPositionLabel = new System.Windows.Forms.Label();
			this.CommandPositionLabel = new System.Windows.Forms.Label();
			this.AlarmGroupBox = new System.Windows.Forms.GroupBox();
			this.Alarm16Checker = new System.Windows.Forms.Label();
			this.Alarm16Label = new System.Windows.Forms.Label();
			this.Alarm15Checker = new System.Windows.Forms.Label();
			this.Alarm15Label = new System.Windows.Forms.Label();
			this.Alarm14Checker = new System.Windows.Forms.Label();
			this.Alarm14Label = new System.Windows.Forms.Label();
			this.Alarm13Checker = new System.Windows.Forms.Label();
			this.Alarm13Label = new System.Windows.Forms.Label();
			this.Alarm12Checker = new System.Windows.Forms.Label();
			this.Alarm12Label = new System.Windows.Forms.Label();
			this.Alarm11Checker = new System.Windows.Forms.Label();
			this.Alarm11Label = new System.Windows.Forms.Label();
			this.Alarm10Checker = new System.Windows.Forms.Label();
			this.Alarm10Label = new System.Windows.Forms.Label();
			this.Alarm9Checker = new System.Windows.Forms.Label();
			this.Alarm9Label = new System.Windows.Forms.Label();
			this.Alarm8Checker = new System.Windows.Forms.Label();
			this.Alarm8Label = new System.Windows.Forms.Label();
			this.Alarm7Checker = new System.Windows.Forms.Label();
			this.Alarm7Label = new System.Windows.Forms.Label();
			this.Alarm6Checker = new System.Windows.Forms.Label();
			this.Alarm6Label = new System.Windows.Forms.Label();
			this.Alarm5Checker = new System.Windows.Forms.Label();
			this.Alarm5Label = new System.Windows.Forms.Label();
			this.Alarm4Checker = new System.Windows.Forms.Label();
			this.Alarm4Label = new System.Windows.Forms.Label();
			this.Alarm3Checker = new System.Windows.Forms.Label();
			this.Alarm3Label = new System.Windows.Forms.Label();
			this.Alarm2Checker = new System.Windows.Forms.Label();
			this.Alarm2Label = new System.Windows.Forms.Label();
			this.Alarm1Checker = new System.Windows.Forms.Label();
			this.Alarm1Label = new System.Windows.Forms.Label();
			this.Alarm0Checker = new System.Windows.Forms.Label();
			this.Alarm0Label = new System.Windows.Forms.Label();
			this.LimitAlarmGroupBox = new System.Windows.Forms.GroupBox();
			this.LimitAlarm16Label = new System.Windows.Forms.Label();
			this.LimitAlarm16Checker = new System.Windows.Forms.Label();
			this.LimitAlarm8cLabel = new System.Windows.Forms.Label();
			this.LimitAlarm8cChecker = new System.Windows.Forms.Label();
			this.LimitAlarm8bLabel = new System.Windows.Forms.Label();
			this.LimitAlarm8bChecker = new System.Windows.Forms.Label();
			this.LimitAlarm15Label = new System.Windows.Forms.Label();
			this.LimitAlarm15Checker = new System.Windows.Forms.Label();
			this.LimitAlarm9Label = new System.Windows.Forms.Label();
			this.LimitAlarm9Checker = new System.Windows.Forms.Label();
			this.LimitAlarm8Label = new System.Windows.Forms.Label();
			this.LimitAlarm8Checker = new System.Windows.Forms.Label();
			this.LimitAlarm7Checker = new System.Windows.Forms.Label();
			this.LimitAlarm7Label = new System.Windows.Forms.Label();
			this.LimitAlarm5Checker = new System.Windows.Forms.Label();
			this.LimitAlarm5Label = new System.Windows.Forms.Label();
			this.LimitAlarm4Checker = new System.Windows.Forms.Label();
			this.LimitAlarm4Label = new System.Windows.Forms.Label();
			this.LimitAlarm3Checker = new System.Windows.Forms.Label();
			this.LimitAlarm3Label = new System.Windows.Forms.Label();
			this.LimitAlarm1Checker = new System.Windows.Forms.Label();
			this.LimitAlarm1Label = new System.Windows.Forms.Label();
			this.LimitAlarm0Checker = new System.Windows.Forms.Label();
			this.LimitAlarm0Label = new System.Windows.Forms.Label();
			this.DriverStatusGroupBox = new System.Windows.Forms.GroupBox();
			this.Driver8Checker = new System.Windows.Forms.Label();
			this.Driver8Label = new System.Windows.Forms.Label();
			this.Driver5Checker = new System.Windows.Forms.Label();
			this.Driver10Checker = new System.Windows.Forms.Label();
			this.Driver10Label = new System.Windows.Forms.Label();
			this.Driver5Label = new System.Windows.Forms.Label();
			this.timerStatus = new System.Windows.Forms.Timer(this.components);
			this.DinStatusGroupBox = new System.Windows.Forms.GroupBox();
			this.Din4Button = new System.Windows.Forms.Button();
			this.Din3Button = new System.Windows.Forms.Button();
			this.Din2Button = new System.Windows.Forms.Button();
			this.Din1Button = new System.Windows.Forms.Button();
			this.Din4Label = new System.Windows.Forms.Label();
			this.Din2Label = new System.Windows.Forms.Label();
			this.Din3Label = new System.Windows.Forms.Label();
			this.Din1Label = new System.Windows.Forms.Label();
			this.PosiTitleJpnPanelA = new System.Windows.Forms.Panel();
			this.CommandCurrentTitleJpnLabel = new System.Windows.Forms.Label();
			this.PositionDeltaTitleJpnLabel = new System.Windows.Forms.Label();
			this.CommandPositionTitleJpnLabel = new System.Windows.Forms.Label();
			this.PosiTitleJpnPanelB = new System.Windows.Forms.Panel();
			this.NowCurrentTitleJpnLabel = new System.Windows.Forms.Label();
			this.CurrentSpeedTitleJpnLabel = new System.Windows.Forms.Label();
			this.CurrentPositionTitleJpnLabel = new System.Windows.Forms.Label();
			this.MotorSpeedTitleEngLabel = new System.Windows.Forms.Label();
			this.CommandPositionTitleEngLabel = new System.Windows.Forms.Label();
			this.ActualPositionTitleEngLabel = new System.Windows.Forms.Label();
			this.PositionDeltaTitleEngLabel = new System.Windows.Forms.Label();
			this.PosiTitleEngPanelA = new System.Windows.Forms.Panel();
			this.CommandCurrentTitleEngLabel = new System.Windows.Forms.Label();
			this.PosiTitleEngPanelB = new System.Windows.Forms.Panel();
			this.MotorCurrentTitleEngLabel = new System.Windows.Forms.Label();
			this.AlarmOccurrenceGroupBox = new System.Windows.Forms.GroupBox();
			this.alarmSubCheckBox = new System.Windows.Forms.CheckBox();
			this.AlarmHistoryTitleLabel = new System.Windows.Forms.Label();
			this.AlarmOccurrenceNoLabel = new System.Windows.Forms.Label();
			this.AlarmHistory5Label = new System.Windows.Forms.Label();
			this.AlarmHistory4Label = new System.Windows.Forms.Label();
			this.AlarmHistory3Label = new System.Windows.Forms.Label();
			this.AlarmHistory2Label = new System.Windows.Forms.Label();
			this.AlarmHistory5TitleLabel = new System.Windows.Forms.Label();
			this.AlarmHistory4TitleLabel = new System.Windows.Forms.Label();
			this.AlarmHistory1Label = new System.Windows.Forms.Label();
			this.AlarmHistory3TitleLabel = new System.Windows.Forms.Label();
			this.AlarmHistory1TitleLabel = new System.Windows.Forms.Label();
			this.AlarmHistory2TitleLabel = new System.Windows.Forms.Label();
			this.AlarmOccurrenceLabel = new System.Windows.Forms.Label();
			this.SubDisplayButton = new System.Windows.Forms.Button();
			this.CommandCurrentLabel = new System.Windows.Forms.Label();
			this.NowCurrentLabel = new System.Windows.Forms.Label();
			this.AlarmSubGroupBox = new System.Windows.Forms.GroupBox();
			this.AlarmSub8Label = new System.Windows.Forms.Label();
			this.AlarmSub8Checker = new System.Windows.Forms.Label();
			this.AlarmSub7Label = new System.Windows.Forms.Label();
			this.AlarmSub7Checker = new System.Windows.Forms.Label();
			this.AlarmSub6Label = new System.Windows.Forms.Label();
			this.AlarmSub6Checker = new System.Windows.Forms.Label();
			this.AlarmSub5Checker = new System.Windows.Forms.Label();
			this.AlarmSub5Label = new System.Windows.Forms.Label();
			this.AlarmSub4Checker = new System.Windows.Forms.Label();
			this.AlarmSub4Label = new System.Windows.Forms.Label();
			this.AlarmSub3Checker = new System.Windows.Forms.Label();
			this.AlarmSub3Label = new System.Windows.Forms.Label();
			this.AlarmSub2Checker = new System.Windows.Forms.Label();
			this.AlarmSub2Label = new System.Windows.Forms.Label();
			this.AlarmSub1Checker = new System.Windows.Forms.Label();
			this.AlarmSub1Label = new System.Windows.Forms.Label();
			this.AlarmSub0Checker = new System.Windows.Forms.Label();
			this.AlarmSub0Label = new System.Windows.Forms.Label();
			this.AlarmGroupBox.SuspendLayout();
			this.LimitAlarmGroupBox.SuspendLayout();
			this.DriverStatusGroupBox.SuspendLayout();
			this.DinStatusGroupBox.SuspendLayout();
			this.PosiTitleJpnPanelA.SuspendLayout();
			this.PosiTitleJpnPanelB.SuspendLayout();
			this.PosiTitleEngPanelA.SuspendLayout();
			this.PosiTitleEngPanelB.SuspendLayout();
			this.AlarmOccurrenceGroupBox.SuspendLayout();
			this.AlarmSubGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// PositionDeltaLabel
			// 
			this.PositionDeltaLabel.AutoSize = true;
			this.PositionDeltaLabel.Font = new System.Drawing.Font("MS UI Gothic", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.PositionDeltaLabel.ForeColor = System.Drawing.Color.Green;
			this.PositionDeltaLabel.Location = new System.Drawing.Point(102, 44);
			this.PositionDeltaLabel.Name = "PositionDeltaLabel";
			this.PositionDeltaLabel.Size = new System.Drawing.Size(37, 40);
			this.PositionDeltaLabel.TabIndex = 44;
			this.PositionDeltaLabel.Text = "0";
			this.PositionDeltaLabel.Click += new System.EventHandler(this.PositionDeltaLabel_Click);
			// 
			// CurrentSpeedLabel
			// 
			this.CurrentSpeedLabel.AutoSize = true;
			this.CurrentSpeedLabel.Font = new System.Drawing.Font("MS UI Gothic", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.CurrentSpeedLabel.ForeColor = System.Drawing.Color.Blue;
			this.CurrentSpeedLabel.Location = new System.Drawing.Point(446, 44);
			this.CurrentSpeedLabel.Name = "CurrentSpeedLabel";
			this.CurrentSpeedLabel.Size = new System.Drawing.Size(37, 40);
			this.CurrentSpeedLabel.TabIndex = 42;
			this.CurrentSpeedLabel.Text = "0";
			this.CurrentSpeedLabel.Click += new System.EventHandler(this.CurrentSpeedLabel_Click);
			// 
			// CurrentPositionLabel
			// 
			this.CurrentPositionLabel.AutoSize = true;
			this.CurrentPositionLabel.Font = new System.Drawing.Font("MS UI Gothic", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.CurrentPositionLabel.ForeColor = System.Drawing.Color.Blue;
			this.CurrentPositionLabel.Location = new System.Drawing.Point(446, 9);
			this.CurrentPositionLabel.Name = "CurrentPositionLabel";
			this.CurrentPositionLabel.Size = new System.Drawing.Size(217, 40);
			this.CurrentPositionLabel.TabIndex = 40;
			this.CurrentPositionLabel.Text = "0000000000";
			this.CurrentPositionLabel.Click += new System.EventHandler(this.CurrentPositionLabel_Click);
			// 
			// CommandPositionLabel
			// 
			this.CommandPositionLabel.AutoSize = true;
			this.CommandPositionLabel.Font = new System.Drawing.Font("MS UI Gothic", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.CommandPositionLabel.ForeColor = System.Drawing.Color.Green;
			this.CommandPositionLabel.Location = new System.Drawing.Point(102, 9);
			this.CommandPositionLabel.Name = "CommandPositionLabel";
			this.CommandPositionLabel.Size = new System.Drawing.Size(217, 40);
			this.CommandPositionLabel.TabIndex = 38;
			this.CommandPositionLabel.Text = "0000000000";
			this.CommandPositionLabel.Click += new System.EventHandler(this.CommandPositionLabel_Click);
			// 
			// AlarmGroupBox
			// 
			this.AlarmGroupBox.AutoSize = true;
			this.AlarmGroupBox.Controls.Add(this.Alarm16Checker);
			this.AlarmGroupBox.Controls.Add(this.Alarm16Label);
			this.AlarmGroupBox.Controls.Add(this.Alarm15Checker);
			this.AlarmGroupBox.Controls.Add(this.Alarm15Label);
			this.AlarmGroupBox.Controls.Add(this.Alarm14Checker);
			this.AlarmGroupBox.Controls.Add(this.Alarm14Label);
			this.AlarmGroupBox.Controls.Add(this.Alarm13Checker);
			this.AlarmGroupBox.Controls.Add(this.Alarm13Label);
			this.AlarmGroupBox.Controls.Add(this.Alarm12Checker);
			this.AlarmGroupBox.Controls.Add(this.Alarm12Label);
			this.AlarmGroupBox.Controls.Add(this.Alarm11Checker);
			this.AlarmGroupBox.Controls.Add(this.Alarm11Label);
			this.AlarmGroupBox.Controls.Add(this.Alarm10Checker);
			this.AlarmGroupBox.Controls.Add(this.Alarm10Label);
			this.AlarmGroupBox.Controls.Add(this.Alarm9Checker);
			this.AlarmGroupBox.Controls.Add(this.Alarm9Label);
			this.AlarmGroupBox.Controls.Add(this.Alarm8Checker);
			this.AlarmGroupBox.Controls.Add(this.Alarm8Label);
			this.AlarmGroupBox.Controls.Add(this.Alarm7Checker);
			this.AlarmGroupBox.Controls.Add(this.Alarm7Label);
			this.AlarmGroupBox.Controls.Add(this.Alarm6Checker);
			this.AlarmGroupBox.Controls.Add(this.Alarm6Label);
			this.AlarmGroupBox.Controls.Add(this.Alarm5Checker);
			this.AlarmGroupBox.Controls.Add(this.Alarm5Label);
			this.AlarmGroupBox.Controls.Add(this.Alarm4Checker);
			this.AlarmGroupBox.Controls.Add(this.Alarm4Label);
			this.AlarmGroupBox.Controls.Add(this.Alarm3Checker);
			this.AlarmGroupBox.Controls.Add(this.Alarm3Label);
			this.AlarmGroupBox.Controls.Add(this.Alarm2Checker);
			this.AlarmGroupBox.Controls.Add(this.Alarm2Label);
			this.AlarmGroupBox.Controls.Add(this.Alarm1Checker);
			this.AlarmGroupBox.Controls.Add(this.Alarm1Label);
			this.AlarmGroupBox.Controls.Add(this.Alarm0Checker);
			this.AlarmGroupBox.Controls.Add(this.Alarm0Label);
			this.AlarmGroupBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmGroupBox.Location = new System.Drawing.Point(14, 256);
			this.AlarmGroupBox.Name = "AlarmGroupBox";
			this.AlarmGroupBox.Size = new System.Drawing.Size(330, 260);
			this.AlarmGroupBox.TabIndex = 45;
			this.AlarmGroupBox.TabStop = false;
			this.AlarmGroupBox.Text = "アラーム詳細";
			// 
			// Alarm16Checker
			// 
			this.Alarm16Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Alarm16Checker.Location = new System.Drawing.Point(170, 200);
			this.Alarm16Checker.Name = "Alarm16Checker";
			this.Alarm16Checker.Size = new System.Drawing.Size(16, 18);
			this.Alarm16Checker.TabIndex = 70;
			// 
			// Alarm16Label
			// 
			this.Alarm16Label.AutoSize = true;
			this.Alarm16Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Alarm16Label.Location = new System.Drawing.Point(193, 202);
			this.Alarm16Label.Name = "Alarm16Label";
			this.Alarm16Label.Size = new System.Drawing.Size(99, 14);
			this.Alarm16Label.TabIndex = 69;
			this.Alarm16Label.Text = "モータ発振エラー";
			// 
			// Alarm15Checker
			// 
			this.Alarm15Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Alarm15Checker.Location = new System.Drawing.Point(170, 175);
			this.Alarm15Checker.Name = "Alarm15Checker";
			this.Alarm15Checker.Size = new System.Drawing.Size(16, 18);
			this.Alarm15Checker.TabIndex = 68;
			// 
			// Alarm15Label
			// 
			this.Alarm15Label.AutoSize = true;
			this.Alarm15Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Alarm15Label.Location = new System.Drawing.Point(193, 177);
			this.Alarm15Label.Name = "Alarm15Label";
			this.Alarm15Label.Size = new System.Drawing.Size(120, 14);
			this.Alarm15Label.TabIndex = 67;
			this.Alarm15Label.Text = "位置決め完了エラー";
			// 
			// Alarm14Checker
			// 
			this.Alarm14Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Alarm14Checker.Location = new System.Drawing.Point(170, 150);
			this.Alarm14Checker.Name = "Alarm14Checker";
			this.Alarm14Checker.Size = new System.Drawing.Size(16, 18);
			this.Alarm14Checker.TabIndex = 66;
			// 
			// Alarm14Label
			// 
			this.Alarm14Label.AutoSize = true;
			this.Alarm14Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Alarm14Label.Location = new System.Drawing.Point(193, 152);
			this.Alarm14Label.Name = "Alarm14Label";
			this.Alarm14Label.Size = new System.Drawing.Size(89, 14);
			this.Alarm14Label.TabIndex = 65;
			this.Alarm14Label.Text = "ABS設定異常";
			// 
			// Alarm13Checker
			// 
			this.Alarm13Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Alarm13Checker.Location = new System.Drawing.Point(170, 125);
			this.Alarm13Checker.Name = "Alarm13Checker";
			this.Alarm13Checker.Size = new System.Drawing.Size(16, 18);
			this.Alarm13Checker.TabIndex = 64;
			this.Alarm13Checker.Click += new System.EventHandler(this.Alarm13Checker_Click);
			// 
			// Alarm13Label
			// 
			this.Alarm13Label.AutoSize = true;
			this.Alarm13Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Alarm13Label.Location = new System.Drawing.Point(193, 127);
			this.Alarm13Label.Name = "Alarm13Label";
			this.Alarm13Label.Size = new System.Drawing.Size(63, 14);
			this.Alarm13Label.TabIndex = 63;
			this.Alarm13Label.Text = "非常停止";
			this.Alarm13Label.Click += new System.EventHandler(this.Alarm13Label_Click);
			// 
			// Alarm12Checker
			// 
			this.Alarm12Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Alarm12Checker.Location = new System.Drawing.Point(170, 100);
			this.Alarm12Checker.Name = "Alarm12Checker";
			this.Alarm12Checker.Size = new System.Drawing.Size(16, 18);
			this.Alarm12Checker.TabIndex = 62;
			this.Alarm12Checker.Click += new System.EventHandler(this.Alarm12Checker_Click);
			// 
			// Alarm12Label
			// 
			this.Alarm12Label.AutoSize = true;
			this.Alarm12Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Alarm12Label.Location = new System.Drawing.Point(193, 102);
			this.Alarm12Label.Name = "Alarm12Label";
			this.Alarm12Label.Size = new System.Drawing.Size(111, 14);
			this.Alarm12Label.TabIndex = 61;
			this.Alarm12Label.Text = "電子サーマルエラー";
			this.Alarm12Label.Click += new System.EventHandler(this.Alarm12Label_Click);
			// 
			// Alarm11Checker
			// 
			this.Alarm11Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Alarm11Checker.Location = new System.Drawing.Point(170, 75);
			this.Alarm11Checker.Name = "Alarm11Checker";
			this.Alarm11Checker.Size = new System.Drawing.Size(16, 18);
			this.Alarm11Checker.TabIndex = 60;
			this.Alarm11Checker.Click += new System.EventHandler(this.Alarm11Checker_Click);
			// 
			// Alarm11Label
			// 
			this.Alarm11Label.AutoSize = true;
			this.Alarm11Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Alarm11Label.Location = new System.Drawing.Point(193, 77);
			this.Alarm11Label.Name = "Alarm11Label";
			this.Alarm11Label.Size = new System.Drawing.Size(89, 14);
			this.Alarm11Label.TabIndex = 59;
			this.Alarm11Label.Text = "USB通信異常";
			this.Alarm11Label.Click += new System.EventHandler(this.Alarm11Label_Click);
			// 
			// Alarm10Checker
			// 
			this.Alarm10Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Alarm10Checker.Location = new System.Drawing.Point(170, 50);
			this.Alarm10Checker.Name = "Alarm10Checker";
			this.Alarm10Checker.Size = new System.Drawing.Size(16, 18);
			this.Alarm10Checker.TabIndex = 58;
			this.Alarm10Checker.Click += new System.EventHandler(this.Alarm10Checker_Click);
			// 
			// Alarm10Label
			// 
			this.Alarm10Label.AutoSize = true;
			this.Alarm10Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Alarm10Label.Location = new System.Drawing.Point(193, 52);
			this.Alarm10Label.Name = "Alarm10Label";
			this.Alarm10Label.Size = new System.Drawing.Size(81, 14);
			this.Alarm10Label.TabIndex = 57;
			this.Alarm10Label.Text = "低電圧エラー";
			this.Alarm10Label.Click += new System.EventHandler(this.Alarm10Label_Click);
			// 
			// Alarm9Checker
			// 
			this.Alarm9Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Alarm9Checker.Location = new System.Drawing.Point(170, 25);
			this.Alarm9Checker.Name = "Alarm9Checker";
			this.Alarm9Checker.Size = new System.Drawing.Size(16, 18);
			this.Alarm9Checker.TabIndex = 56;
			this.Alarm9Checker.Click += new System.EventHandler(this.Alarm9Checker_Click);
			// 
			// Alarm9Label
			// 
			this.Alarm9Label.AutoSize = true;
			this.Alarm9Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Alarm9Label.Location = new System.Drawing.Point(193, 27);
			this.Alarm9Label.Name = "Alarm9Label";
			this.Alarm9Label.Size = new System.Drawing.Size(81, 14);
			this.Alarm9Label.TabIndex = 55;
			this.Alarm9Label.Text = "過電圧エラー";
			this.Alarm9Label.Click += new System.EventHandler(this.Alarm9Label_Click);
			// 
			// Alarm8Checker
			// 
			this.Alarm8Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Alarm8Checker.Location = new System.Drawing.Point(10, 225);
			this.Alarm8Checker.Name = "Alarm8Checker";
			this.Alarm8Checker.Size = new System.Drawing.Size(16, 18);
			this.Alarm8Checker.TabIndex = 54;
			this.Alarm8Checker.Click += new System.EventHandler(this.Alarm8Checker_Click);
			// 
			// Alarm8Label
			// 
			this.Alarm8Label.AutoSize = true;
			this.Alarm8Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Alarm8Label.Location = new System.Drawing.Point(33, 227);
			this.Alarm8Label.Name = "Alarm8Label";
			this.Alarm8Label.Size = new System.Drawing.Size(67, 14);
			this.Alarm8Label.TabIndex = 53;
			this.Alarm8Label.Text = "モータ過熱";
			this.Alarm8Label.Click += new System.EventHandler(this.Alarm8Label_Click);
			// 
			// Alarm7Checker
			// 
			this.Alarm7Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Alarm7Checker.Location = new System.Drawing.Point(10, 200);
			this.Alarm7Checker.Name = "Alarm7Checker";
			this.Alarm7Checker.Size = new System.Drawing.Size(16, 18);
			this.Alarm7Checker.TabIndex = 52;
			this.Alarm7Checker.Click += new System.EventHandler(this.Alarm7Checker_Click);
			// 
			// Alarm7Label
			// 
			this.Alarm7Label.AutoSize = true;
			this.Alarm7Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Alarm7Label.Location = new System.Drawing.Point(33, 202);
			this.Alarm7Label.Name = "Alarm7Label";
			this.Alarm7Label.Size = new System.Drawing.Size(66, 14);
			this.Alarm7Label.TabIndex = 51;
			this.Alarm7Label.Text = "CS相異常";
			this.Alarm7Label.Click += new System.EventHandler(this.Alarm7Label_Click);
			// 
			// Alarm6Checker
			// 
			this.Alarm6Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Alarm6Checker.Location = new System.Drawing.Point(10, 175);
			this.Alarm6Checker.Name = "Alarm6Checker";
			this.Alarm6Checker.Size = new System.Drawing.Size(16, 18);
			this.Alarm6Checker.TabIndex = 50;
			this.Alarm6Checker.Click += new System.EventHandler(this.Alarm6Checker_Click);
			// 
			// Alarm6Label
			// 
			this.Alarm6Label.AutoSize = true;
			this.Alarm6Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Alarm6Label.Location = new System.Drawing.Point(33, 177);
			this.Alarm6Label.Name = "Alarm6Label";
			this.Alarm6Label.Size = new System.Drawing.Size(91, 14);
			this.Alarm6Label.TabIndex = 49;
			this.Alarm6Label.Text = "位置偏差過大";
			this.Alarm6Label.Click += new System.EventHandler(this.Alarm6Label_Click);
			// 
			// Alarm5Checker
			// 
			this.Alarm5Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Alarm5Checker.Location = new System.Drawing.Point(10, 150);
			this.Alarm5Checker.Name = "Alarm5Checker";
			this.Alarm5Checker.Size = new System.Drawing.Size(16, 18);
			this.Alarm5Checker.TabIndex = 48;
			this.Alarm5Checker.Click += new System.EventHandler(this.Alarm5Checker_Click);
			// 
			// Alarm5Label
			// 
			this.Alarm5Label.AutoSize = true;
			this.Alarm5Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Alarm5Label.Location = new System.Drawing.Point(33, 152);
			this.Alarm5Label.Name = "Alarm5Label";
			this.Alarm5Label.Size = new System.Drawing.Size(81, 14);
			this.Alarm5Label.TabIndex = 47;
			this.Alarm5Label.Text = "過電流エラー";
			this.Alarm5Label.Click += new System.EventHandler(this.Alarm5Label_Click);
			// 
			// Alarm4Checker
			// 
			this.Alarm4Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Alarm4Checker.Location = new System.Drawing.Point(10, 125);
			this.Alarm4Checker.Name = "Alarm4Checker";
			this.Alarm4Checker.Size = new System.Drawing.Size(16, 18);
			this.Alarm4Checker.TabIndex = 46;
			this.Alarm4Checker.Click += new System.EventHandler(this.Alarm4Checker_Click);
			// 
			// Alarm4Label
			// 
			this.Alarm4Label.AutoSize = true;
			this.Alarm4Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Alarm4Label.Location = new System.Drawing.Point(33, 127);
			this.Alarm4Label.Name = "Alarm4Label";
			this.Alarm4Label.Size = new System.Drawing.Size(63, 14);
			this.Alarm4Label.TabIndex = 45;
			this.Alarm4Label.Text = "速度超過";
			this.Alarm4Label.Click += new System.EventHandler(this.Alarm4Label_Click);
			// 
			// Alarm3Checker
			// 
			this.Alarm3Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Alarm3Checker.Location = new System.Drawing.Point(10, 100);
			this.Alarm3Checker.Name = "Alarm3Checker";
			this.Alarm3Checker.Size = new System.Drawing.Size(16, 18);
			this.Alarm3Checker.TabIndex = 44;
			this.Alarm3Checker.Click += new System.EventHandler(this.Alarm3Checker_Click);
			// 
			// Alarm3Label
			// 
			this.Alarm3Label.AutoSize = true;
			this.Alarm3Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Alarm3Label.Location = new System.Drawing.Point(33, 102);
			this.Alarm3Label.Name = "Alarm3Label";
			this.Alarm3Label.Size = new System.Drawing.Size(107, 14);
			this.Alarm3Label.TabIndex = 43;
			this.Alarm3Label.Text = "ROMアクセス失敗";
			this.Alarm3Label.Click += new System.EventHandler(this.Alarm3Label_Click);
			// 
			// Alarm2Checker
			// 
			this.Alarm2Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Alarm2Checker.Location = new System.Drawing.Point(10, 76);
			this.Alarm2Checker.Name = "Alarm2Checker";
			this.Alarm2Checker.Size = new System.Drawing.Size(16, 18);
			this.Alarm2Checker.TabIndex = 42;
			this.Alarm2Checker.Click += new System.EventHandler(this.Alarm2Checker_Click);
			// 
			// Alarm2Label
			// 
			this.Alarm2Label.AutoSize = true;
			this.Alarm2Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Alarm2Label.Location = new System.Drawing.Point(33, 78);
			this.Alarm2Label.Name = "Alarm2Label";
			this.Alarm2Label.Size = new System.Drawing.Size(77, 14);
			this.Alarm2Label.TabIndex = 41;
			this.Alarm2Label.Text = "ドライバ過熱";
			this.Alarm2Label.Click += new System.EventHandler(this.Alarm2Label_Click);
			// 
			// Alarm1Checker
			// 
			this.Alarm1Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Alarm1Checker.Location = new System.Drawing.Point(10, 50);
			this.Alarm1Checker.Name = "Alarm1Checker";
			this.Alarm1Checker.Size = new System.Drawing.Size(16, 18);
			this.Alarm1Checker.TabIndex = 40;
			this.Alarm1Checker.Click += new System.EventHandler(this.Alarm1Checker_Click);
			// 
			// Alarm1Label
			// 
			this.Alarm1Label.AutoSize = true;
			this.Alarm1Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Alarm1Label.Location = new System.Drawing.Point(33, 52);
			this.Alarm1Label.Name = "Alarm1Label";
			this.Alarm1Label.Size = new System.Drawing.Size(119, 14);
			this.Alarm1Label.TabIndex = 39;
			this.Alarm1Label.Text = "エンコーダ断線エラー";
			this.Alarm1Label.Click += new System.EventHandler(this.Alarm1Label_Click);
			// 
			// Alarm0Checker
			// 
			this.Alarm0Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Alarm0Checker.Location = new System.Drawing.Point(10, 25);
			this.Alarm0Checker.Name = "Alarm0Checker";
			this.Alarm0Checker.Size = new System.Drawing.Size(16, 18);
			this.Alarm0Checker.TabIndex = 38;
			this.Alarm0Checker.Click += new System.EventHandler(this.Alarm0Checker_Click);
			// 
			// Alarm0Label
			// 
			this.Alarm0Label.AutoSize = true;
			this.Alarm0Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Alarm0Label.Location = new System.Drawing.Point(33, 27);
			this.Alarm0Label.Name = "Alarm0Label";
			this.Alarm0Label.Size = new System.Drawing.Size(81, 14);
			this.Alarm0Label.TabIndex = 37;
			this.Alarm0Label.Text = "過負荷エラー";
			this.Alarm0Label.Click += new System.EventHandler(this.Alarm0Label_Click);
			// 
			// LimitAlarmGroupBox
			// 
			this.LimitAlarmGroupBox.AutoSize = true;
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm16Label);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm16Checker);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm8cLabel);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm8cChecker);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm8bLabel);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm8bChecker);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm15Label);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm15Checker);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm9Label);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm9Checker);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm8Label);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm8Checker);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm7Checker);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm7Label);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm5Checker);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm5Label);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm4Checker);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm4Label);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm3Checker);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm3Label);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm1Checker);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm1Label);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm0Checker);
			this.LimitAlarmGroupBox.Controls.Add(this.LimitAlarm0Label);
			this.LimitAlarmGroupBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.LimitAlarmGroupBox.Location = new System.Drawing.Point(350, 256);
			this.LimitAlarmGroupBox.Name = "LimitAlarmGroupBox";
			this.LimitAlarmGroupBox.Size = new System.Drawing.Size(355, 260);
			this.LimitAlarmGroupBox.TabIndex = 46;
			this.LimitAlarmGroupBox.TabStop = false;
			this.LimitAlarmGroupBox.Text = "リミットアラーム詳細";
			// 
			// LimitAlarm16Label
			// 
			this.LimitAlarm16Label.AutoSize = true;
			this.LimitAlarm16Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.LimitAlarm16Label.Location = new System.Drawing.Point(198, 77);
			this.LimitAlarm16Label.Name = "LimitAlarm16Label";
			this.LimitAlarm16Label.Size = new System.Drawing.Size(95, 14);
			this.LimitAlarm16Label.TabIndex = 74;
			this.LimitAlarm16Label.Text = "モータ発振検知";
			// 
			// LimitAlarm16Checker
			// 
			this.LimitAlarm16Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LimitAlarm16Checker.Location = new System.Drawing.Point(175, 75);
			this.LimitAlarm16Checker.Name = "LimitAlarm16Checker";
			this.LimitAlarm16Checker.Size = new System.Drawing.Size(16, 18);
			this.LimitAlarm16Checker.TabIndex = 73;
			// 
			// LimitAlarm8cLabel
			// 
			this.LimitAlarm8cLabel.AutoSize = true;
			this.LimitAlarm8cLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.LimitAlarm8cLabel.Location = new System.Drawing.Point(33, 227);
			this.LimitAlarm8cLabel.Name = "LimitAlarm8cLabel";
			this.LimitAlarm8cLabel.Size = new System.Drawing.Size(95, 14);
			this.LimitAlarm8cLabel.TabIndex = 72;
			this.LimitAlarm8cLabel.Text = "ABS-CRC異常";
			// 
			// LimitAlarm8cChecker
			// 
			this.LimitAlarm8cChecker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LimitAlarm8cChecker.Location = new System.Drawing.Point(10, 225);
			this.LimitAlarm8cChecker.Name = "LimitAlarm8cChecker";
			this.LimitAlarm8cChecker.Size = new System.Drawing.Size(16, 18);
			this.LimitAlarm8cChecker.TabIndex = 71;
			// 
			// LimitAlarm8bLabel
			// 
			this.LimitAlarm8bLabel.AutoSize = true;
			this.LimitAlarm8bLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.LimitAlarm8bLabel.Location = new System.Drawing.Point(33, 202);
			this.LimitAlarm8bLabel.Name = "LimitAlarm8bLabel";
			this.LimitAlarm8bLabel.Size = new System.Drawing.Size(105, 14);
			this.LimitAlarm8bLabel.TabIndex = 70;
			this.LimitAlarm8bLabel.Text = "ABS-WARN異常";
			// 
			// LimitAlarm8bChecker
			// 
			this.LimitAlarm8bChecker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LimitAlarm8bChecker.Location = new System.Drawing.Point(10, 200);
			this.LimitAlarm8bChecker.Name = "LimitAlarm8bChecker";
			this.LimitAlarm8bChecker.Size = new System.Drawing.Size(16, 18);
			this.LimitAlarm8bChecker.TabIndex = 69;
			// 
			// LimitAlarm15Label
			// 
			this.LimitAlarm15Label.AutoSize = true;
			this.LimitAlarm15Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.LimitAlarm15Label.Location = new System.Drawing.Point(198, 52);
			this.LimitAlarm15Label.Name = "LimitAlarm15Label";
			this.LimitAlarm15Label.Size = new System.Drawing.Size(102, 14);
			this.LimitAlarm15Label.TabIndex = 68;
			this.LimitAlarm15Label.Text = "位置決め未完了";
			// 
			// LimitAlarm15Checker
			// 
			this.LimitAlarm15Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LimitAlarm15Checker.Location = new System.Drawing.Point(175, 50);
			this.LimitAlarm15Checker.Name = "LimitAlarm15Checker";
			this.LimitAlarm15Checker.Size = new System.Drawing.Size(16, 18);
			this.LimitAlarm15Checker.TabIndex = 67;
			// 
			// LimitAlarm9Label
			// 
			this.LimitAlarm9Label.AutoSize = true;
			this.LimitAlarm9Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.LimitAlarm9Label.Location = new System.Drawing.Point(198, 27);
			this.LimitAlarm9Label.Name = "LimitAlarm9Label";
			this.LimitAlarm9Label.Size = new System.Drawing.Size(145, 14);
			this.LimitAlarm9Label.TabIndex = 66;
			this.LimitAlarm9Label.Text = "ABS有効データ受信無し";
			this.LimitAlarm9Label.Click += new System.EventHandler(this.LimitAlarm9Label_Click);
			// 
			// LimitAlarm9Checker
			// 
			this.LimitAlarm9Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LimitAlarm9Checker.Location = new System.Drawing.Point(175, 25);
			this.LimitAlarm9Checker.Name = "LimitAlarm9Checker";
			this.LimitAlarm9Checker.Size = new System.Drawing.Size(16, 18);
			this.LimitAlarm9Checker.TabIndex = 65;
			this.LimitAlarm9Checker.Click += new System.EventHandler(this.LimitAlarm9Checker_Click);
			// 
			// LimitAlarm8Label
			// 
			this.LimitAlarm8Label.AutoSize = true;
			this.LimitAlarm8Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.LimitAlarm8Label.Location = new System.Drawing.Point(33, 177);
			this.LimitAlarm8Label.Name = "LimitAlarm8Label";
			this.LimitAlarm8Label.Size = new System.Drawing.Size(94, 14);
			this.LimitAlarm8Label.TabIndex = 64;
			this.LimitAlarm8Label.Text = "ABS-ERR異常";
			this.LimitAlarm8Label.Click += new System.EventHandler(this.LimitAlarm8Label_Click);
			// 
			// LimitAlarm8Checker
			// 
			this.LimitAlarm8Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LimitAlarm8Checker.Location = new System.Drawing.Point(10, 175);
			this.LimitAlarm8Checker.Name = "LimitAlarm8Checker";
			this.LimitAlarm8Checker.Size = new System.Drawing.Size(16, 18);
			this.LimitAlarm8Checker.TabIndex = 63;
			this.LimitAlarm8Checker.Click += new System.EventHandler(this.LimitAlarm8Checker_Click);
			// 
			// LimitAlarm7Checker
			// 
			this.LimitAlarm7Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LimitAlarm7Checker.Location = new System.Drawing.Point(10, 150);
			this.LimitAlarm7Checker.Name = "LimitAlarm7Checker";
			this.LimitAlarm7Checker.Size = new System.Drawing.Size(16, 18);
			this.LimitAlarm7Checker.TabIndex = 62;
			this.LimitAlarm7Checker.Click += new System.EventHandler(this.LimitAlarm7Checker_Click);
			// 
			// LimitAlarm7Label
			// 
			this.LimitAlarm7Label.AutoSize = true;
			this.LimitAlarm7Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.LimitAlarm7Label.Location = new System.Drawing.Point(33, 152);
			this.LimitAlarm7Label.Name = "LimitAlarm7Label";
			this.LimitAlarm7Label.Size = new System.Drawing.Size(95, 14);
			this.LimitAlarm7Label.TabIndex = 61;
			this.LimitAlarm7Label.Text = "原点復帰エラー";
			this.LimitAlarm7Label.Click += new System.EventHandler(this.LimitAlarm7Label_Click);
			// 
			// LimitAlarm5Checker
			// 
			this.LimitAlarm5Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LimitAlarm5Checker.Location = new System.Drawing.Point(10, 125);
			this.LimitAlarm5Checker.Name = "LimitAlarm5Checker";
			this.LimitAlarm5Checker.Size = new System.Drawing.Size(16, 18);
			this.LimitAlarm5Checker.TabIndex = 60;
			this.LimitAlarm5Checker.Click += new System.EventHandler(this.LimitAlarm5Checker_Click);
			// 
			// LimitAlarm5Label
			// 
			this.LimitAlarm5Label.AutoSize = true;
			this.LimitAlarm5Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.LimitAlarm5Label.Location = new System.Drawing.Point(33, 127);
			this.LimitAlarm5Label.Name = "LimitAlarm5Label";
			this.LimitAlarm5Label.Size = new System.Drawing.Size(122, 14);
			this.LimitAlarm5Label.TabIndex = 59;
			this.LimitAlarm5Label.Text = "カウンタオーバーフロー";
			this.LimitAlarm5Label.Click += new System.EventHandler(this.LimitAlarm5Label_Click);
			// 
			// LimitAlarm4Checker
			// 
			this.LimitAlarm4Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LimitAlarm4Checker.Location = new System.Drawing.Point(10, 100);
			this.LimitAlarm4Checker.Name = "LimitAlarm4Checker";
			this.LimitAlarm4Checker.Size = new System.Drawing.Size(16, 18);
			this.LimitAlarm4Checker.TabIndex = 58;
			this.LimitAlarm4Checker.Click += new System.EventHandler(this.LimitAlarm4Checker_Click);
			// 
			// LimitAlarm4Label
			// 
			this.LimitAlarm4Label.AutoSize = true;
			this.LimitAlarm4Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.LimitAlarm4Label.Location = new System.Drawing.Point(33, 102);
			this.LimitAlarm4Label.Name = "LimitAlarm4Label";
			this.LimitAlarm4Label.Size = new System.Drawing.Size(128, 14);
			this.LimitAlarm4Label.TabIndex = 57;
			this.LimitAlarm4Label.Text = "絶対ソフトウェアリミット";
			this.LimitAlarm4Label.Click += new System.EventHandler(this.LimitAlarm4Label_Click);
			// 
			// LimitAlarm3Checker
			// 
			this.LimitAlarm3Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LimitAlarm3Checker.Location = new System.Drawing.Point(10, 75);
			this.LimitAlarm3Checker.Name = "LimitAlarm3Checker";
			this.LimitAlarm3Checker.Size = new System.Drawing.Size(16, 18);
			this.LimitAlarm3Checker.TabIndex = 56;
			this.LimitAlarm3Checker.Click += new System.EventHandler(this.LimitAlarm3Checker_Click);
			// 
			// LimitAlarm3Label
			// 
			this.LimitAlarm3Label.AutoSize = true;
			this.LimitAlarm3Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.LimitAlarm3Label.Location = new System.Drawing.Point(33, 77);
			this.LimitAlarm3Label.Name = "LimitAlarm3Label";
			this.LimitAlarm3Label.Size = new System.Drawing.Size(128, 14);
			this.LimitAlarm3Label.TabIndex = 55;
			this.LimitAlarm3Label.Text = "相対ソフトウェアリミット";
			this.LimitAlarm3Label.Click += new System.EventHandler(this.LimitAlarm3Label_Click);
			// 
			// LimitAlarm1Checker
			// 
			this.LimitAlarm1Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LimitAlarm1Checker.Location = new System.Drawing.Point(10, 50);
			this.LimitAlarm1Checker.Name = "LimitAlarm1Checker";
			this.LimitAlarm1Checker.Size = new System.Drawing.Size(16, 18);
			this.LimitAlarm1Checker.TabIndex = 54;
			this.LimitAlarm1Checker.Click += new System.EventHandler(this.LimitAlarm1Checker_Click);
			// 
			// LimitAlarm1Label
			// 
			this.LimitAlarm1Label.AutoSize = true;
			this.LimitAlarm1Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.LimitAlarm1Label.Location = new System.Drawing.Point(33, 52);
			this.LimitAlarm1Label.Name = "LimitAlarm1Label";
			this.LimitAlarm1Label.Size = new System.Drawing.Size(97, 14);
			this.LimitAlarm1Label.TabIndex = 53;
			this.LimitAlarm1Label.Text = "－側リミット信号";
			this.LimitAlarm1Label.Click += new System.EventHandler(this.LimitAlarm1Label_Click);
			// 
			// LimitAlarm0Checker
			// 
			this.LimitAlarm0Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LimitAlarm0Checker.Location = new System.Drawing.Point(10, 25);
			this.LimitAlarm0Checker.Name = "LimitAlarm0Checker";
			this.LimitAlarm0Checker.Size = new System.Drawing.Size(16, 18);
			this.LimitAlarm0Checker.TabIndex = 52;
			this.LimitAlarm0Checker.Click += new System.EventHandler(this.LimitAlarm0Checker_Click);
			// 
			// LimitAlarm0Label
			// 
			this.LimitAlarm0Label.AutoSize = true;
			this.LimitAlarm0Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.LimitAlarm0Label.Location = new System.Drawing.Point(33, 27);
			this.LimitAlarm0Label.Name = "LimitAlarm0Label";
			this.LimitAlarm0Label.Size = new System.Drawing.Size(97, 14);
			this.LimitAlarm0Label.TabIndex = 51;
			this.LimitAlarm0Label.Text = "＋側リミット信号";
			this.LimitAlarm0Label.Click += new System.EventHandler(this.LimitAlarm0Label_Click);
			// 
			// DriverStatusGroupBox
			// 
			this.DriverStatusGroupBox.AutoSize = true;
			this.DriverStatusGroupBox.Controls.Add(this.Driver8Checker);
			this.DriverStatusGroupBox.Controls.Add(this.Driver8Label);
			this.DriverStatusGroupBox.Controls.Add(this.Driver5Checker);
			this.DriverStatusGroupBox.Controls.Add(this.Driver10Checker);
			this.DriverStatusGroupBox.Controls.Add(this.Driver10Label);
			this.DriverStatusGroupBox.Controls.Add(this.Driver5Label);
			this.DriverStatusGroupBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.DriverStatusGroupBox.Location = new System.Drawing.Point(13, 121);
			this.DriverStatusGroupBox.Name = "DriverStatusGroupBox";
			this.DriverStatusGroupBox.Size = new System.Drawing.Size(180, 125);
			this.DriverStatusGroupBox.TabIndex = 47;
			this.DriverStatusGroupBox.TabStop = false;
			this.DriverStatusGroupBox.Text = "ドライバステータス";
			// 
			// Driver8Checker
			// 
			this.Driver8Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Driver8Checker.Location = new System.Drawing.Point(15, 55);
			this.Driver8Checker.Name = "Driver8Checker";
			this.Driver8Checker.Size = new System.Drawing.Size(16, 18);
			this.Driver8Checker.TabIndex = 41;
			this.Driver8Checker.Click += new System.EventHandler(this.Driver8Checker_Click);
			// 
			// Driver8Label
			// 
			this.Driver8Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Driver8Label.Location = new System.Drawing.Point(38, 50);
			this.Driver8Label.Name = "Driver8Label";
			this.Driver8Label.Size = new System.Drawing.Size(108, 28);
			this.Driver8Label.TabIndex = 40;
			this.Driver8Label.Text = "内部指令動作中";
			this.Driver8Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Driver8Label.Click += new System.EventHandler(this.Driver8Label_Click);
			// 
			// Driver5Checker
			// 
			this.Driver5Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Driver5Checker.Location = new System.Drawing.Point(15, 25);
			this.Driver5Checker.Name = "Driver5Checker";
			this.Driver5Checker.Size = new System.Drawing.Size(16, 18);
			this.Driver5Checker.TabIndex = 37;
			this.Driver5Checker.Click += new System.EventHandler(this.Driver5Checker_Click);
			// 
			// Driver10Checker
			// 
			this.Driver10Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Driver10Checker.Location = new System.Drawing.Point(15, 85);
			this.Driver10Checker.Name = "Driver10Checker";
			this.Driver10Checker.Size = new System.Drawing.Size(16, 18);
			this.Driver10Checker.TabIndex = 36;
			this.Driver10Checker.Click += new System.EventHandler(this.Driver10Checker_Click);
			// 
			// Driver10Label
			// 
			this.Driver10Label.AutoSize = true;
			this.Driver10Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Driver10Label.Location = new System.Drawing.Point(38, 87);
			this.Driver10Label.Name = "Driver10Label";
			this.Driver10Label.Size = new System.Drawing.Size(78, 14);
			this.Driver10Label.TabIndex = 35;
			this.Driver10Label.Text = "インポジション";
			this.Driver10Label.Click += new System.EventHandler(this.Driver10Label_Click);
			// 
			// Driver5Label
			// 
			this.Driver5Label.AutoSize = true;
			this.Driver5Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Driver5Label.Location = new System.Drawing.Point(38, 27);
			this.Driver5Label.Name = "Driver5Label";
			this.Driver5Label.Size = new System.Drawing.Size(76, 14);
			this.Driver5Label.TabIndex = 34;
			this.Driver5Label.Text = "サプレッション";
			this.Driver5Label.Click += new System.EventHandler(this.Driver5Label_Click);
			// 
			// timerStatus
			// 
			this.timerStatus.Tick += new System.EventHandler(this.timerStatus_Tick);
			// 
			// DinStatusGroupBox
			// 
			this.DinStatusGroupBox.Controls.Add(this.Din4Button);
			this.DinStatusGroupBox.Controls.Add(this.Din3Button);
			this.DinStatusGroupBox.Controls.Add(this.Din2Button);
			this.DinStatusGroupBox.Controls.Add(this.Din1Button);
			this.DinStatusGroupBox.Controls.Add(this.Din4Label);
			this.DinStatusGroupBox.Controls.Add(this.Din2Label);
			this.DinStatusGroupBox.Controls.Add(this.Din3Label);
			this.DinStatusGroupBox.Controls.Add(this.Din1Label);
			this.DinStatusGroupBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.DinStatusGroupBox.Location = new System.Drawing.Point(199, 121);
			this.DinStatusGroupBox.Name = "DinStatusGroupBox";
			this.DinStatusGroupBox.Size = new System.Drawing.Size(180, 125);
			this.DinStatusGroupBox.TabIndex = 48;
			this.DinStatusGroupBox.TabStop = false;
			this.DinStatusGroupBox.Text = "デジタル入力";
			// 
			// Din4Button
			// 
			this.Din4Button.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.Din4Button.Location = new System.Drawing.Point(9, 95);
			this.Din4Button.Name = "Din4Button";
			this.Din4Button.Size = new System.Drawing.Size(40, 23);
			this.Din4Button.TabIndex = 47;
			this.Din4Button.Text = "OFF";
			this.Din4Button.UseVisualStyleBackColor = true;
			this.Din4Button.Click += new System.EventHandler(this.Din4Button_Click);
			this.Din4Button.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Din4Button_PreviewKeyDown);
			// 
			// Din3Button
			// 
			this.Din3Button.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.Din3Button.Location = new System.Drawing.Point(9, 70);
			this.Din3Button.Name = "Din3Button";
			this.Din3Button.Size = new System.Drawing.Size(40, 23);
			this.Din3Button.TabIndex = 46;
			this.Din3Button.Text = "OFF";
			this.Din3Button.UseVisualStyleBackColor = true;
			this.Din3Button.Click += new System.EventHandler(this.Din3Button_Click);
			this.Din3Button.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Din3Button_PreviewKeyDown);
			// 
			// Din2Button
			// 
			this.Din2Button.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.Din2Button.Location = new System.Drawing.Point(9, 45);
			this.Din2Button.Name = "Din2Button";
			this.Din2Button.Size = new System.Drawing.Size(40, 23);
			this.Din2Button.TabIndex = 45;
			this.Din2Button.Text = "OFF";
			this.Din2Button.UseVisualStyleBackColor = true;
			this.Din2Button.Click += new System.EventHandler(this.Din2Button_Click);
			this.Din2Button.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Din2Button_PreviewKeyDown);
			// 
			// Din1Button
			// 
			this.Din1Button.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.Din1Button.Location = new System.Drawing.Point(9, 20);
			this.Din1Button.Name = "Din1Button";
			this.Din1Button.Size = new System.Drawing.Size(40, 23);
			this.Din1Button.TabIndex = 44;
			this.Din1Button.Text = "OFF";
			this.Din1Button.UseVisualStyleBackColor = true;
			this.Din1Button.Click += new System.EventHandler(this.Din1Button_Click);
			this.Din1Button.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Din1Button_PreviewKeyDown);
			// 
			// Din4Label
			// 
			this.Din4Label.AutoSize = true;
			this.Din4Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Din4Label.Location = new System.Drawing.Point(50, 100);
			this.Din4Label.Name = "Din4Label";
			this.Din4Label.Size = new System.Drawing.Size(35, 14);
			this.Din4Label.TabIndex = 42;
			this.Din4Label.Text = "DIN4";
			this.Din4Label.Click += new System.EventHandler(this.Din4Label_Click);
			// 
			// Din2Label
			// 
			this.Din2Label.AutoSize = true;
			this.Din2Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Din2Label.Location = new System.Drawing.Point(50, 50);
			this.Din2Label.Name = "Din2Label";
			this.Din2Label.Size = new System.Drawing.Size(35, 14);
			this.Din2Label.TabIndex = 40;
			this.Din2Label.Text = "DIN2";
			this.Din2Label.Click += new System.EventHandler(this.Din2Label_Click);
			// 
			// Din3Label
			// 
			this.Din3Label.AutoSize = true;
			this.Din3Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Din3Label.Location = new System.Drawing.Point(50, 75);
			this.Din3Label.Name = "Din3Label";
			this.Din3Label.Size = new System.Drawing.Size(35, 14);
			this.Din3Label.TabIndex = 35;
			this.Din3Label.Text = "DIN3";
			this.Din3Label.Click += new System.EventHandler(this.Din3Label_Click);
			// 
			// Din1Label
			// 
			this.Din1Label.AutoSize = true;
			this.Din1Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.Din1Label.Location = new System.Drawing.Point(50, 25);
			this.Din1Label.Name = "Din1Label";
			this.Din1Label.Size = new System.Drawing.Size(35, 14);
			this.Din1Label.TabIndex = 34;
			this.Din1Label.Text = "DIN1";
			this.Din1Label.Click += new System.EventHandler(this.Din1Label_Click);
			// 
			// PosiTitleJpnPanelA
			// 
			this.PosiTitleJpnPanelA.Controls.Add(this.CommandCurrentTitleJpnLabel);
			this.PosiTitleJpnPanelA.Controls.Add(this.PositionDeltaTitleJpnLabel);
			this.PosiTitleJpnPanelA.Controls.Add(this.CommandPositionTitleJpnLabel);
			this.PosiTitleJpnPanelA.Location = new System.Drawing.Point(9, 9);
			this.PosiTitleJpnPanelA.Name = "PosiTitleJpnPanelA";
			this.PosiTitleJpnPanelA.Size = new System.Drawing.Size(100, 106);
			this.PosiTitleJpnPanelA.TabIndex = 49;
			this.PosiTitleJpnPanelA.Click += new System.EventHandler(this.PosiTitleJpnPanelA_Click);
			// 
			// CommandCurrentTitleJpnLabel
			// 
			this.CommandCurrentTitleJpnLabel.AutoSize = true;
			this.CommandCurrentTitleJpnLabel.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.CommandCurrentTitleJpnLabel.Location = new System.Drawing.Point(3, 80);
			this.CommandCurrentTitleJpnLabel.Name = "CommandCurrentTitleJpnLabel";
			this.CommandCurrentTitleJpnLabel.Size = new System.Drawing.Size(93, 20);
			this.CommandCurrentTitleJpnLabel.TabIndex = 46;
			this.CommandCurrentTitleJpnLabel.Text = "指令電流";
			this.CommandCurrentTitleJpnLabel.Visible = false;
			// 
			// PositionDeltaTitleJpnLabel
			// 
			this.PositionDeltaTitleJpnLabel.AutoSize = true;
			this.PositionDeltaTitleJpnLabel.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.PositionDeltaTitleJpnLabel.Location = new System.Drawing.Point(3, 45);
			this.PositionDeltaTitleJpnLabel.Name = "PositionDeltaTitleJpnLabel";
			this.PositionDeltaTitleJpnLabel.Size = new System.Drawing.Size(93, 20);
			this.PositionDeltaTitleJpnLabel.TabIndex = 45;
			this.PositionDeltaTitleJpnLabel.Text = "位置偏差";
			this.PositionDeltaTitleJpnLabel.Click += new System.EventHandler(this.PositionDeltaTitleJpnLabel_Click);
			// 
			// CommandPositionTitleJpnLabel
			// 
			this.CommandPositionTitleJpnLabel.AutoSize = true;
			this.CommandPositionTitleJpnLabel.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.CommandPositionTitleJpnLabel.Location = new System.Drawing.Point(3, 10);
			this.CommandPositionTitleJpnLabel.Name = "CommandPositionTitleJpnLabel";
			this.CommandPositionTitleJpnLabel.Size = new System.Drawing.Size(93, 20);
			this.CommandPositionTitleJpnLabel.TabIndex = 44;
			this.CommandPositionTitleJpnLabel.Text = "指令位置";
			this.CommandPositionTitleJpnLabel.Click += new System.EventHandler(this.CommandPositionTitleJpnLabel_Click);
			// 
			// PosiTitleJpnPanelB
			// 
			this.PosiTitleJpnPanelB.Controls.Add(this.NowCurrentTitleJpnLabel);
			this.PosiTitleJpnPanelB.Controls.Add(this.CurrentSpeedTitleJpnLabel);
			this.PosiTitleJpnPanelB.Controls.Add(this.CurrentPositionTitleJpnLabel);
			this.PosiTitleJpnPanelB.Location = new System.Drawing.Point(352, 9);
			this.PosiTitleJpnPanelB.Name = "PosiTitleJpnPanelB";
			this.PosiTitleJpnPanelB.Size = new System.Drawing.Size(100, 106);
			this.PosiTitleJpnPanelB.TabIndex = 50;
			this.PosiTitleJpnPanelB.Click += new System.EventHandler(this.PosiTitleJpnPanelB_Click);
			// 
			// NowCurrentTitleJpnLabel
			// 
			this.NowCurrentTitleJpnLabel.AutoSize = true;
			this.NowCurrentTitleJpnLabel.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.NowCurrentTitleJpnLabel.Location = new System.Drawing.Point(4, 80);
			this.NowCurrentTitleJpnLabel.Name = "NowCurrentTitleJpnLabel";
			this.NowCurrentTitleJpnLabel.Size = new System.Drawing.Size(93, 20);
			this.NowCurrentTitleJpnLabel.TabIndex = 44;
			this.NowCurrentTitleJpnLabel.Text = "現在電流";
			// 
			// CurrentSpeedTitleJpnLabel
			// 
			this.CurrentSpeedTitleJpnLabel.AutoSize = true;
			this.CurrentSpeedTitleJpnLabel.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.CurrentSpeedTitleJpnLabel.Location = new System.Drawing.Point(4, 45);
			this.CurrentSpeedTitleJpnLabel.Name = "CurrentSpeedTitleJpnLabel";
			this.CurrentSpeedTitleJpnLabel.Size = new System.Drawing.Size(93, 20);
			this.CurrentSpeedTitleJpnLabel.TabIndex = 43;
			this.CurrentSpeedTitleJpnLabel.Text = "現在速度";
			this.CurrentSpeedTitleJpnLabel.Click += new System.EventHandler(this.CurrentSpeedTitleJpnLabel_Click);
			// 
			// CurrentPositionTitleJpnLabel
			// 
			this.CurrentPositionTitleJpnLabel.AutoSize = true;
			this.CurrentPositionTitleJpnLabel.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.CurrentPositionTitleJpnLabel.Location = new System.Drawing.Point(4, 10);
			this.CurrentPositionTitleJpnLabel.Name = "CurrentPositionTitleJpnLabel";
			this.CurrentPositionTitleJpnLabel.Size = new System.Drawing.Size(93, 20);
			this.CurrentPositionTitleJpnLabel.TabIndex = 42;
			this.CurrentPositionTitleJpnLabel.Text = "現在位置";
			this.CurrentPositionTitleJpnLabel.Click += new System.EventHandler(this.CurrentPositionTitleJpnLabel_Click);
			// 
			// MotorSpeedTitleEngLabel
			// 
			this.MotorSpeedTitleEngLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.MotorSpeedTitleEngLabel.Location = new System.Drawing.Point(23, 39);
			this.MotorSpeedTitleEngLabel.Name = "MotorSpeedTitleEngLabel";
			this.MotorSpeedTitleEngLabel.Size = new System.Drawing.Size(82, 39);
			this.MotorSpeedTitleEngLabel.TabIndex = 62;
			this.MotorSpeedTitleEngLabel.Text = "Motor　Velocity";
			this.MotorSpeedTitleEngLabel.Click += new System.EventHandler(this.CurrentSpeedTitleEngLabel_Click);
			// 
			// CommandPositionTitleEngLabel
			// 
			this.CommandPositionTitleEngLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.CommandPositionTitleEngLabel.Location = new System.Drawing.Point(12, 3);
			this.CommandPositionTitleEngLabel.Name = "CommandPositionTitleEngLabel";
			this.CommandPositionTitleEngLabel.Size = new System.Drawing.Size(89, 39);
			this.CommandPositionTitleEngLabel.TabIndex = 52;
			this.CommandPositionTitleEngLabel.Text = "Command　Position";
			this.CommandPositionTitleEngLabel.Click += new System.EventHandler(this.CommandPositionTitleEngLabel_Click);
			// 
			// ActualPositionTitleEngLabel
			// 
			this.ActualPositionTitleEngLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.ActualPositionTitleEngLabel.Location = new System.Drawing.Point(20, 3);
			this.ActualPositionTitleEngLabel.Name = "ActualPositionTitleEngLabel";
			this.ActualPositionTitleEngLabel.Size = new System.Drawing.Size(80, 39);
			this.ActualPositionTitleEngLabel.TabIndex = 61;
			this.ActualPositionTitleEngLabel.Text = "Encoder Position";
			this.ActualPositionTitleEngLabel.Click += new System.EventHandler(this.CurrentPositionTitleEngLabel_Click);
			// 
			// PositionDeltaTitleEngLabel
			// 
			this.PositionDeltaTitleEngLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.PositionDeltaTitleEngLabel.Location = new System.Drawing.Point(14, 39);
			this.PositionDeltaTitleEngLabel.Name = "PositionDeltaTitleEngLabel";
			this.PositionDeltaTitleEngLabel.Size = new System.Drawing.Size(89, 39);
			this.PositionDeltaTitleEngLabel.TabIndex = 63;
			this.PositionDeltaTitleEngLabel.Text = "Position　Deviation";
			this.PositionDeltaTitleEngLabel.Click += new System.EventHandler(this.PositionDeltaTitleEngLabel_Click);
			// 
			// PosiTitleEngPanelA
			// 
			this.PosiTitleEngPanelA.Controls.Add(this.CommandCurrentTitleEngLabel);
			this.PosiTitleEngPanelA.Controls.Add(this.CommandPositionTitleEngLabel);
			this.PosiTitleEngPanelA.Controls.Add(this.PositionDeltaTitleEngLabel);
			this.PosiTitleEngPanelA.Location = new System.Drawing.Point(747, 9);
			this.PosiTitleEngPanelA.Name = "PosiTitleEngPanelA";
			this.PosiTitleEngPanelA.Size = new System.Drawing.Size(100, 106);
			this.PosiTitleEngPanelA.TabIndex = 64;
			this.PosiTitleEngPanelA.Click += new System.EventHandler(this.PosiTitleEngPanelA_Click);
			// 
			// CommandCurrentTitleEngLabel
			// 
			this.CommandCurrentTitleEngLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.CommandCurrentTitleEngLabel.Location = new System.Drawing.Point(12, 75);
			this.CommandCurrentTitleEngLabel.Name = "CommandCurrentTitleEngLabel";
			this.CommandCurrentTitleEngLabel.Size = new System.Drawing.Size(89, 39);
			this.CommandCurrentTitleEngLabel.TabIndex = 64;
			this.CommandCurrentTitleEngLabel.Text = "Command　Current";
			// 
			// PosiTitleEngPanelB
			// 
			this.PosiTitleEngPanelB.Controls.Add(this.MotorCurrentTitleEngLabel);
			this.PosiTitleEngPanelB.Controls.Add(this.ActualPositionTitleEngLabel);
			this.PosiTitleEngPanelB.Controls.Add(this.MotorSpeedTitleEngLabel);
			this.PosiTitleEngPanelB.Location = new System.Drawing.Point(856, 9);
			this.PosiTitleEngPanelB.Name = "PosiTitleEngPanelB";
			this.PosiTitleEngPanelB.Size = new System.Drawing.Size(100, 106);
			this.PosiTitleEngPanelB.TabIndex = 65;
			this.PosiTitleEngPanelB.Click += new System.EventHandler(this.PosiTitleEngPanelB_Click);
			// 
			// MotorCurrentTitleEngLabel
			// 
			this.MotorCurrentTitleEngLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.MotorCurrentTitleEngLabel.Location = new System.Drawing.Point(25, 75);
			this.MotorCurrentTitleEngLabel.Name = "MotorCurrentTitleEngLabel";
			this.MotorCurrentTitleEngLabel.Size = new System.Drawing.Size(69, 39);
			this.MotorCurrentTitleEngLabel.TabIndex = 63;
			this.MotorCurrentTitleEngLabel.Text = "Motor　Current";
			// 
			// AlarmOccurrenceGroupBox
			// 
			this.AlarmOccurrenceGroupBox.Controls.Add(this.alarmSubCheckBox);
			this.AlarmOccurrenceGroupBox.Controls.Add(this.AlarmHistoryTitleLabel);
			this.AlarmOccurrenceGroupBox.Controls.Add(this.AlarmOccurrenceNoLabel);
			this.AlarmOccurrenceGroupBox.Controls.Add(this.AlarmHistory5Label);
			this.AlarmOccurrenceGroupBox.Controls.Add(this.AlarmHistory4Label);
			this.AlarmOccurrenceGroupBox.Controls.Add(this.AlarmHistory3Label);
			this.AlarmOccurrenceGroupBox.Controls.Add(this.AlarmHistory2Label);
			this.AlarmOccurrenceGroupBox.Controls.Add(this.AlarmHistory5TitleLabel);
			this.AlarmOccurrenceGroupBox.Controls.Add(this.AlarmHistory4TitleLabel);
			this.AlarmOccurrenceGroupBox.Controls.Add(this.AlarmHistory1Label);
			this.AlarmOccurrenceGroupBox.Controls.Add(this.AlarmHistory3TitleLabel);
			this.AlarmOccurrenceGroupBox.Controls.Add(this.AlarmHistory1TitleLabel);
			this.AlarmOccurrenceGroupBox.Controls.Add(this.AlarmHistory2TitleLabel);
			this.AlarmOccurrenceGroupBox.Controls.Add(this.AlarmOccurrenceLabel);
			this.AlarmOccurrenceGroupBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmOccurrenceGroupBox.Location = new System.Drawing.Point(384, 121);
			this.AlarmOccurrenceGroupBox.Name = "AlarmOccurrenceGroupBox";
			this.AlarmOccurrenceGroupBox.Size = new System.Drawing.Size(321, 125);
			this.AlarmOccurrenceGroupBox.TabIndex = 66;
			this.AlarmOccurrenceGroupBox.TabStop = false;
			this.AlarmOccurrenceGroupBox.Text = "発生アラーム／履歴";
			// 
			// alarmSubCheckBox
			// 
			this.alarmSubCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
			this.alarmSubCheckBox.AutoSize = true;
			this.alarmSubCheckBox.Location = new System.Drawing.Point(127, 40);
			this.alarmSubCheckBox.Name = "alarmSubCheckBox";
			this.alarmSubCheckBox.Size = new System.Drawing.Size(21, 24);
			this.alarmSubCheckBox.TabIndex = 53;
			this.alarmSubCheckBox.Text = " ";
			this.alarmSubCheckBox.UseVisualStyleBackColor = true;
			this.alarmSubCheckBox.Visible = false;
			this.alarmSubCheckBox.CheckedChanged += new System.EventHandler(this.alarmSubCheckBox_CheckedChanged);
			// 
			// AlarmHistoryTitleLabel
			// 
			this.AlarmHistoryTitleLabel.AutoSize = true;
			this.AlarmHistoryTitleLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmHistoryTitleLabel.Location = new System.Drawing.Point(144, 17);
			this.AlarmHistoryTitleLabel.Name = "AlarmHistoryTitleLabel";
			this.AlarmHistoryTitleLabel.Size = new System.Drawing.Size(35, 14);
			this.AlarmHistoryTitleLabel.TabIndex = 51;
			this.AlarmHistoryTitleLabel.Text = "履歴";
			// 
			// AlarmOccurrenceNoLabel
			// 
			this.AlarmOccurrenceNoLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AlarmOccurrenceNoLabel.Font = new System.Drawing.Font("MS UI Gothic", 13F, System.Drawing.FontStyle.Bold);
			this.AlarmOccurrenceNoLabel.Location = new System.Drawing.Point(11, 27);
			this.AlarmOccurrenceNoLabel.Name = "AlarmOccurrenceNoLabel";
			this.AlarmOccurrenceNoLabel.Size = new System.Drawing.Size(110, 37);
			this.AlarmOccurrenceNoLabel.TabIndex = 50;
			this.AlarmOccurrenceNoLabel.Text = "－";
			this.AlarmOccurrenceNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// AlarmHistory5Label
			// 
			this.AlarmHistory5Label.AutoSize = true;
			this.AlarmHistory5Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmHistory5Label.Location = new System.Drawing.Point(194, 101);
			this.AlarmHistory5Label.Name = "AlarmHistory5Label";
			this.AlarmHistory5Label.Size = new System.Drawing.Size(21, 14);
			this.AlarmHistory5Label.TabIndex = 49;
			this.AlarmHistory5Label.Text = "－";
			// 
			// AlarmHistory4Label
			// 
			this.AlarmHistory4Label.AutoSize = true;
			this.AlarmHistory4Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmHistory4Label.Location = new System.Drawing.Point(194, 84);
			this.AlarmHistory4Label.Name = "AlarmHistory4Label";
			this.AlarmHistory4Label.Size = new System.Drawing.Size(21, 14);
			this.AlarmHistory4Label.TabIndex = 48;
			this.AlarmHistory4Label.Text = "－";
			// 
			// AlarmHistory3Label
			// 
			this.AlarmHistory3Label.AutoSize = true;
			this.AlarmHistory3Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmHistory3Label.Location = new System.Drawing.Point(194, 67);
			this.AlarmHistory3Label.Name = "AlarmHistory3Label";
			this.AlarmHistory3Label.Size = new System.Drawing.Size(21, 14);
			this.AlarmHistory3Label.TabIndex = 47;
			this.AlarmHistory3Label.Text = "－";
			// 
			// AlarmHistory2Label
			// 
			this.AlarmHistory2Label.AutoSize = true;
			this.AlarmHistory2Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmHistory2Label.Location = new System.Drawing.Point(194, 50);
			this.AlarmHistory2Label.Name = "AlarmHistory2Label";
			this.AlarmHistory2Label.Size = new System.Drawing.Size(21, 14);
			this.AlarmHistory2Label.TabIndex = 46;
			this.AlarmHistory2Label.Text = "－";
			// 
			// AlarmHistory5TitleLabel
			// 
			this.AlarmHistory5TitleLabel.AutoSize = true;
			this.AlarmHistory5TitleLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmHistory5TitleLabel.Location = new System.Drawing.Point(176, 101);
			this.AlarmHistory5TitleLabel.Name = "AlarmHistory5TitleLabel";
			this.AlarmHistory5TitleLabel.Size = new System.Drawing.Size(23, 14);
			this.AlarmHistory5TitleLabel.TabIndex = 45;
			this.AlarmHistory5TitleLabel.Text = "5．";
			// 
			// AlarmHistory4TitleLabel
			// 
			this.AlarmHistory4TitleLabel.AutoSize = true;
			this.AlarmHistory4TitleLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmHistory4TitleLabel.Location = new System.Drawing.Point(176, 84);
			this.AlarmHistory4TitleLabel.Name = "AlarmHistory4TitleLabel";
			this.AlarmHistory4TitleLabel.Size = new System.Drawing.Size(23, 14);
			this.AlarmHistory4TitleLabel.TabIndex = 44;
			this.AlarmHistory4TitleLabel.Text = "4．";
			// 
			// AlarmHistory1Label
			// 
			this.AlarmHistory1Label.AutoSize = true;
			this.AlarmHistory1Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmHistory1Label.Location = new System.Drawing.Point(194, 33);
			this.AlarmHistory1Label.Name = "AlarmHistory1Label";
			this.AlarmHistory1Label.Size = new System.Drawing.Size(21, 14);
			this.AlarmHistory1Label.TabIndex = 43;
			this.AlarmHistory1Label.Text = "－";
			// 
			// AlarmHistory3TitleLabel
			// 
			this.AlarmHistory3TitleLabel.AutoSize = true;
			this.AlarmHistory3TitleLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmHistory3TitleLabel.Location = new System.Drawing.Point(176, 67);
			this.AlarmHistory3TitleLabel.Name = "AlarmHistory3TitleLabel";
			this.AlarmHistory3TitleLabel.Size = new System.Drawing.Size(23, 14);
			this.AlarmHistory3TitleLabel.TabIndex = 42;
			this.AlarmHistory3TitleLabel.Text = "3．";
			// 
			// AlarmHistory1TitleLabel
			// 
			this.AlarmHistory1TitleLabel.AutoSize = true;
			this.AlarmHistory1TitleLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmHistory1TitleLabel.Location = new System.Drawing.Point(176, 33);
			this.AlarmHistory1TitleLabel.Name = "AlarmHistory1TitleLabel";
			this.AlarmHistory1TitleLabel.Size = new System.Drawing.Size(23, 14);
			this.AlarmHistory1TitleLabel.TabIndex = 40;
			this.AlarmHistory1TitleLabel.Text = "1．";
			// 
			// AlarmHistory2TitleLabel
			// 
			this.AlarmHistory2TitleLabel.AutoSize = true;
			this.AlarmHistory2TitleLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmHistory2TitleLabel.Location = new System.Drawing.Point(176, 50);
			this.AlarmHistory2TitleLabel.Name = "AlarmHistory2TitleLabel";
			this.AlarmHistory2TitleLabel.Size = new System.Drawing.Size(23, 14);
			this.AlarmHistory2TitleLabel.TabIndex = 35;
			this.AlarmHistory2TitleLabel.Text = "2．";
			// 
			// AlarmOccurrenceLabel
			// 
			this.AlarmOccurrenceLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold);
			this.AlarmOccurrenceLabel.Location = new System.Drawing.Point(11, 68);
			this.AlarmOccurrenceLabel.Name = "AlarmOccurrenceLabel";
			this.AlarmOccurrenceLabel.Size = new System.Drawing.Size(110, 49);
			this.AlarmOccurrenceLabel.TabIndex = 34;
			this.AlarmOccurrenceLabel.Text = "アラーム無し";
			this.AlarmOccurrenceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SubDisplayButton
			// 
			this.SubDisplayButton.Location = new System.Drawing.Point(104, 251);
			this.SubDisplayButton.Name = "SubDisplayButton";
			this.SubDisplayButton.Size = new System.Drawing.Size(75, 23);
			this.SubDisplayButton.TabIndex = 67;
			this.SubDisplayButton.Text = "▼";
			this.SubDisplayButton.UseVisualStyleBackColor = true;
			this.SubDisplayButton.Click += new System.EventHandler(this.SubDisplayButton_Click);
			// 
			// CommandCurrentLabel
			// 
			this.CommandCurrentLabel.AutoSize = true;
			this.CommandCurrentLabel.Font = new System.Drawing.Font("MS UI Gothic", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.CommandCurrentLabel.ForeColor = System.Drawing.Color.Green;
			this.CommandCurrentLabel.Location = new System.Drawing.Point(102, 79);
			this.CommandCurrentLabel.Name = "CommandCurrentLabel";
			this.CommandCurrentLabel.Size = new System.Drawing.Size(37, 40);
			this.CommandCurrentLabel.TabIndex = 68;
			this.CommandCurrentLabel.Text = "0";
			this.CommandCurrentLabel.Visible = false;
			// 
			// NowCurrentLabel
			// 
			this.NowCurrentLabel.AutoSize = true;
			this.NowCurrentLabel.Font = new System.Drawing.Font("MS UI Gothic", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.NowCurrentLabel.ForeColor = System.Drawing.Color.Blue;
			this.NowCurrentLabel.Location = new System.Drawing.Point(446, 79);
			this.NowCurrentLabel.Name = "NowCurrentLabel";
			this.NowCurrentLabel.Size = new System.Drawing.Size(37, 40);
			this.NowCurrentLabel.TabIndex = 69;
			this.NowCurrentLabel.Text = "0";
			// 
			// AlarmSubGroupBox
			// 
			this.AlarmSubGroupBox.AutoSize = true;
			this.AlarmSubGroupBox.Controls.Add(this.AlarmSub8Label);
			this.AlarmSubGroupBox.Controls.Add(this.AlarmSub8Checker);
			this.AlarmSubGroupBox.Controls.Add(this.AlarmSub7Label);
			this.AlarmSubGroupBox.Controls.Add(this.AlarmSub7Checker);
			this.AlarmSubGroupBox.Controls.Add(this.AlarmSub6Label);
			this.AlarmSubGroupBox.Controls.Add(this.AlarmSub6Checker);
			this.AlarmSubGroupBox.Controls.Add(this.AlarmSub5Checker);
			this.AlarmSubGroupBox.Controls.Add(this.AlarmSub5Label);
			this.AlarmSubGroupBox.Controls.Add(this.AlarmSub4Checker);
			this.AlarmSubGroupBox.Controls.Add(this.AlarmSub4Label);
			this.AlarmSubGroupBox.Controls.Add(this.AlarmSub3Checker);
			this.AlarmSubGroupBox.Controls.Add(this.AlarmSub3Label);
			this.AlarmSubGroupBox.Controls.Add(this.AlarmSub2Checker);
			this.AlarmSubGroupBox.Controls.Add(this.AlarmSub2Label);
			this.AlarmSubGroupBox.Controls.Add(this.AlarmSub1Checker);
			this.AlarmSubGroupBox.Controls.Add(this.AlarmSub1Label);
			this.AlarmSubGroupBox.Controls.Add(this.AlarmSub0Checker);
			this.AlarmSubGroupBox.Controls.Add(this.AlarmSub0Label);
			this.AlarmSubGroupBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmSubGroupBox.Location = new System.Drawing.Point(747, 256);
			this.AlarmSubGroupBox.Name = "AlarmSubGroupBox";
			this.AlarmSubGroupBox.Size = new System.Drawing.Size(355, 260);
			this.AlarmSubGroupBox.TabIndex = 70;
			this.AlarmSubGroupBox.TabStop = false;
			this.AlarmSubGroupBox.Text = "アラーム詳細2";
			// 
			// AlarmSub8Label
			// 
			this.AlarmSub8Label.AutoSize = true;
			this.AlarmSub8Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmSub8Label.Location = new System.Drawing.Point(33, 227);
			this.AlarmSub8Label.Name = "AlarmSub8Label";
			this.AlarmSub8Label.Size = new System.Drawing.Size(163, 14);
			this.AlarmSub8Label.TabIndex = 72;
			this.AlarmSub8Label.Text = "非常停止 (SPI - DIN 発行)";
			// 
			// AlarmSub8Checker
			// 
			this.AlarmSub8Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AlarmSub8Checker.Location = new System.Drawing.Point(10, 225);
			this.AlarmSub8Checker.Name = "AlarmSub8Checker";
			this.AlarmSub8Checker.Size = new System.Drawing.Size(16, 18);
			this.AlarmSub8Checker.TabIndex = 71;
			// 
			// AlarmSub7Label
			// 
			this.AlarmSub7Label.AutoSize = true;
			this.AlarmSub7Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmSub7Label.Location = new System.Drawing.Point(33, 202);
			this.AlarmSub7Label.Name = "AlarmSub7Label";
			this.AlarmSub7Label.Size = new System.Drawing.Size(156, 14);
			this.AlarmSub7Label.TabIndex = 70;
			this.AlarmSub7Label.Text = "非常停止 (外部DIN 発行)";
			// 
			// AlarmSub7Checker
			// 
			this.AlarmSub7Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AlarmSub7Checker.Location = new System.Drawing.Point(10, 200);
			this.AlarmSub7Checker.Name = "AlarmSub7Checker";
			this.AlarmSub7Checker.Size = new System.Drawing.Size(16, 18);
			this.AlarmSub7Checker.TabIndex = 69;
			// 
			// AlarmSub6Label
			// 
			this.AlarmSub6Label.AutoSize = true;
			this.AlarmSub6Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmSub6Label.Location = new System.Drawing.Point(33, 177);
			this.AlarmSub6Label.Name = "AlarmSub6Label";
			this.AlarmSub6Label.Size = new System.Drawing.Size(158, 14);
			this.AlarmSub6Label.TabIndex = 64;
			this.AlarmSub6Label.Text = "非常停止 ($i コマンド発行)";
			// 
			// AlarmSub6Checker
			// 
			this.AlarmSub6Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AlarmSub6Checker.Location = new System.Drawing.Point(10, 175);
			this.AlarmSub6Checker.Name = "AlarmSub6Checker";
			this.AlarmSub6Checker.Size = new System.Drawing.Size(16, 18);
			this.AlarmSub6Checker.TabIndex = 63;
			// 
			// AlarmSub5Checker
			// 
			this.AlarmSub5Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AlarmSub5Checker.Location = new System.Drawing.Point(10, 150);
			this.AlarmSub5Checker.Name = "AlarmSub5Checker";
			this.AlarmSub5Checker.Size = new System.Drawing.Size(16, 18);
			this.AlarmSub5Checker.TabIndex = 62;
			// 
			// AlarmSub5Label
			// 
			this.AlarmSub5Label.AutoSize = true;
			this.AlarmSub5Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmSub5Label.Location = new System.Drawing.Point(33, 152);
			this.AlarmSub5Label.Name = "AlarmSub5Label";
			this.AlarmSub5Label.Size = new System.Drawing.Size(182, 14);
			this.AlarmSub5Label.TabIndex = 61;
			this.AlarmSub5Label.Text = "ABS受信エラー (5回連続失敗)";
			// 
			// AlarmSub4Checker
			// 
			this.AlarmSub4Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AlarmSub4Checker.Location = new System.Drawing.Point(10, 125);
			this.AlarmSub4Checker.Name = "AlarmSub4Checker";
			this.AlarmSub4Checker.Size = new System.Drawing.Size(16, 18);
			this.AlarmSub4Checker.TabIndex = 60;
			// 
			// AlarmSub4Label
			// 
			this.AlarmSub4Label.AutoSize = true;
			this.AlarmSub4Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmSub4Label.Location = new System.Drawing.Point(33, 127);
			this.AlarmSub4Label.Name = "AlarmSub4Label";
			this.AlarmSub4Label.Size = new System.Drawing.Size(132, 14);
			this.AlarmSub4Label.TabIndex = 59;
			this.AlarmSub4Label.Text = "ABS受信エラー (CRC)";
			// 
			// AlarmSub3Checker
			// 
			this.AlarmSub3Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AlarmSub3Checker.Location = new System.Drawing.Point(10, 100);
			this.AlarmSub3Checker.Name = "AlarmSub3Checker";
			this.AlarmSub3Checker.Size = new System.Drawing.Size(16, 18);
			this.AlarmSub3Checker.TabIndex = 58;
			// 
			// AlarmSub3Label
			// 
			this.AlarmSub3Label.AutoSize = true;
			this.AlarmSub3Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmSub3Label.Location = new System.Drawing.Point(33, 102);
			this.AlarmSub3Label.Name = "AlarmSub3Label";
			this.AlarmSub3Label.Size = new System.Drawing.Size(156, 14);
			this.AlarmSub3Label.TabIndex = 57;
			this.AlarmSub3Label.Text = "ABS受信エラー (Start Bit)";
			// 
			// AlarmSub2Checker
			// 
			this.AlarmSub2Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AlarmSub2Checker.Location = new System.Drawing.Point(10, 75);
			this.AlarmSub2Checker.Name = "AlarmSub2Checker";
			this.AlarmSub2Checker.Size = new System.Drawing.Size(16, 18);
			this.AlarmSub2Checker.TabIndex = 56;
			// 
			// AlarmSub2Label
			// 
			this.AlarmSub2Label.AutoSize = true;
			this.AlarmSub2Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmSub2Label.Location = new System.Drawing.Point(33, 77);
			this.AlarmSub2Label.Name = "AlarmSub2Label";
			this.AlarmSub2Label.Size = new System.Drawing.Size(158, 14);
			this.AlarmSub2Label.TabIndex = 55;
			this.AlarmSub2Label.Text = "ABS受信エラー (パラメータ)";
			// 
			// AlarmSub1Checker
			// 
			this.AlarmSub1Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AlarmSub1Checker.Location = new System.Drawing.Point(10, 50);
			this.AlarmSub1Checker.Name = "AlarmSub1Checker";
			this.AlarmSub1Checker.Size = new System.Drawing.Size(16, 18);
			this.AlarmSub1Checker.TabIndex = 54;
			// 
			// AlarmSub1Label
			// 
			this.AlarmSub1Label.AutoSize = true;
			this.AlarmSub1Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmSub1Label.Location = new System.Drawing.Point(33, 52);
			this.AlarmSub1Label.Name = "AlarmSub1Label";
			this.AlarmSub1Label.Size = new System.Drawing.Size(141, 14);
			this.AlarmSub1Label.TabIndex = 53;
			this.AlarmSub1Label.Text = "CS相異常 (CS検出Err)";
			// 
			// AlarmSub0Checker
			// 
			this.AlarmSub0Checker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AlarmSub0Checker.Location = new System.Drawing.Point(10, 25);
			this.AlarmSub0Checker.Name = "AlarmSub0Checker";
			this.AlarmSub0Checker.Size = new System.Drawing.Size(16, 18);
			this.AlarmSub0Checker.TabIndex = 52;
			// 
			// AlarmSub0Label
			// 
			this.AlarmSub0Label.AutoSize = true;
			this.AlarmSub0Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.AlarmSub0Label.Location = new System.Drawing.Point(33, 27);
			this.AlarmSub0Label.Name = "AlarmSub0Label";
			this.AlarmSub0Label.Size = new System.Drawing.Size(131, 14);
			this.AlarmSub0Label.TabIndex = 51;
			this.AlarmSub0Label.Text = "CS相異常 (パラメータ)";
			// 
			// Status
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(719, 521);
			this.Controls.Add(this.AlarmSubGroupBox);
			this.Controls.Add(this.NowCurrentLabel);
			this.Controls.Add(this.CommandCurrentLabel);
			this.Controls.Add(this.SubDisplayButton);
			this.Controls.Add(this.AlarmOccurrenceGroupBox);
			this.Controls.Add(this.DinStatusGroupBox);
			this.Controls.Add(this.DriverStatusGroupBox);
			this.Controls.Add(this.LimitAlarmGroupBox);
			this.Controls.Add(this.AlarmGroupBox);
			this.Controls.Add(this.PositionDeltaLabel);
			this.Controls.Add(this.CurrentSpeedLabel);
			this.Controls.Add(this.CurrentPositionLabel);
			this.Controls.Add(this.CommandPositionLabel);
			this.Controls.Add(this.PosiTitleJpnPanelA);
			this.Controls.Add(this.PosiTitleJpnPanelB);
			this.Controls.Add(this.PosiTitleEngPanelA);
			this.Controls.Add(this.PosiTitleEngPanelB);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Status";
			this.Text = "Status";
			this.Click += new System.EventHandler(this.Status_Click);
			this.AlarmGroupBox.ResumeLayout(false);
			this.AlarmGroupBox.PerformLayout();
			this.LimitAlarmGroupBox.ResumeLayout(false);
			this.LimitAlarmGroupBox.PerformLayout();
			this.DriverStatusGroupBox.ResumeLayout(false);
			this.DriverStatusGroupBox.PerformLayout();
			this.DinStatusGroupBox.ResumeLayout(false);
			this.DinStatusGroupBox.PerformLayout();
			this.PosiTitleJpnPanelA.ResumeLayout(false);
			this.PosiTitleJpnPanelA.PerformLayout();
			this.PosiTitleJpnPanelB.ResumeLayout(false);
			this.PosiTitleJpnPanelB.PerformLayout();
			this.PosiTitleEngPanelA.ResumeLayout(false);
			this.PosiTitleEngPanelB.ResumeLayout(false);
			this.AlarmOccurrenceGroupBox.ResumeLayout(false);
			this.AlarmOccurrenceGroupBox.PerformLayout();
			this.AlarmSubGroupBox.ResumeLayout(false);
			this.AlarmSubGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
