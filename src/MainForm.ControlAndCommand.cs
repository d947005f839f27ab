/*
 * Drives a serial-connected servo controller from the main form: it saves or resets its
 * parameters, writes single parameters, switches the servo, clears the counter, resets alarms,
 * sends jog, move, home and stop commands, and passes raw console commands through. Most public
 * command methods first call bgWorkerCancel when Connecting is true, exchange commands through
 * CommandSendReceive, and end by setting bgWorkerBool to true. A _firmNo below 300 selects
 * different command spellings and mode parameter numbers from one of 300 or more. _servoOn,
 * _paramList and _paramListRom hold the shared state. Child forms are hosted inside MainPanel as
 * non-top-level windows.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Text.RegularExpressions;
using System.Management;

namespace TalteVik
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Returns true when the save failed, not when it succeeded. Below firmware 300 with the
		/// servo on, the order is servo off, save, wait, servo on. A failed servo off sets the flag
		/// before any save is tried.
		/// </summary>
		public bool paramSave()
		{
			if (Connecting == true)
			{
				bgWorkerCancel();
			}
			toolStripProgressBar.Minimum = 0;
			// The maximum is pushed past 100 so that a failure, which sets the bar to Maximum,
			// looks different from success, which stops at 100.
			toolStripProgressBar.Maximum = _paraNoValueMax + 100;
			toolStripProgressBar.Value = 0;
			switch (_languageSelect)
			{
				case LanguageSel.Japanese:
					toolStripStatusLabel.Text = "パラメータ保存中...";
					break;
				case LanguageSel.English:
					toolStripStatusLabel.Text = "Parameter saving...";
					break;
			}
			Application.DoEvents();
			bool flag = false;
			string res;
			if (_firmNo < 300)
			{
				if (_servoOn == true)
				{
					res = CommandSendReceive("$F", 1, false);
					toolStripProgressBar.Value = 20;
					if (res == serialResult_ok)
					{
						res = CommandSendReceive("$S", 1, false);
						toolStripProgressBar.Value = 40;
						// Polls for up to about five seconds by wall-clock seconds until the reply
						// is ".\r" or "?\r". The 60 is added when the minute rolls over: a start
						// at second 58 and a reading of 1 give 61 - 58 = 3.
						int count = DateTime.Now.Second;
						int sec = count;
						while (res != ".\r" && res != "?\r" && count - sec < 5)
						{
							res = CommandReceiveOnly("$S", false, false);
							count = DateTime.Now.Second;
							if (count < sec)
							{
								count += 60;
							}
						}
						toolStripProgressBar.Value = 60;
						if (res == serialResult_ok)
						{
							// The reply to turning the servo back on is not checked, so it does
							// not change the returned flag.
							res = CommandSendReceive("$O", 1, false);
						}
						else
						{
							flag = true;
						}
					}
					else
					{
						flag = true;
					}
					toolStripProgressBar.Value = 80;
				}
				else
				{
					res = CommandSendReceive("$S", 1, false);
					toolStripProgressBar.Value = 40;
					int count = DateTime.Now.Second;
					int sec = count;
					while (res != ".\r" && res != "?\r" && count - sec < 5)
					{
						res = CommandReceiveOnly("$S", false, false);
						count = DateTime.Now.Second;
						if (count < sec)
						{
							count += 60;
						}
					}
					toolStripProgressBar.Value = 80;
					if (res != serialResult_ok)
					{
						flag = true;
					}
				}
			}
			else
			{
				// From firmware 300 the save is a single exchange with no servo off and no
				// polling.
				res = CommandSendReceive("$S", 1, false);
				if (res != serialResult_ok)
				{
					flag = true;
				}
			}
			if (flag == false)
			{
				// The stored copy is made equal to the working list only after a confirmed save,
				// as a separate copy, so later writes change only the working list.
				_paramListRom = (string[])_paramList.Clone();
			}
			// Success leaves the bar at 100 of the larger maximum, and failure fills it.
			toolStripProgressBar.Value = ((!flag) ? 100 : toolStripProgressBar.Maximum);
			bgWorkerBool = true;
			return flag;
		}

		/// <summary>
		/// Runs the Parameter form's save handler with GraphParamSave raised for the duration. Any
		/// exception, including one from a null or disposed _param, falls back to a new Parameter
		/// form built from the current state. That form is used once and then closed.
		/// </summary>
		public void paramSaveRemote()
		{
			GraphParamSave = true;
			try
			{
				_param.ParamSaveButton_Click(null, null);
			}
			catch
			{
				_param = new Parameter(this, _paramList, _paramListRom, _online, _firmNo, _firmNoSub, _firmNoSubTxt, _languageSelect, ErrorNo);
				_param.ParamSaveButton_Click(null, null);
				_param.Close();
			}
			GraphParamSave = false;
		}

		/// <summary>
		/// Has the same structure and return meaning as paramSave but sends $Z. It has no firmware
		/// branch, so the polling path is used for every firmware number.
		/// </summary>
		public bool paramInitialize()
		{
			if (Connecting == true)
			{
				bgWorkerCancel();
			}
			toolStripProgressBar.Minimum = 0;
			toolStripProgressBar.Maximum = 300;
			toolStripProgressBar.Value = 0;
			switch (_languageSelect)
			{
				case LanguageSel.Japanese:
					toolStripStatusLabel.Text = "パラメータ初期化中...";
					break;
				case LanguageSel.English:
					toolStripStatusLabel.Text = "Parameter initializing...";
					break;
			}
			Application.DoEvents();
			bool flag = false;
			if (_servoOn == true)
			{
				string res = CommandSendReceive("$F", 1, false);
				toolStripProgressBar.Value = 20;
				if (res == serialResult_ok)
				{
					res = CommandSendReceive("$Z", 1, false);
					toolStripProgressBar.Value = 40;
					int count = DateTime.Now.Second;
					int sec = count;
					while (res != ".\r" && res != "?\r" && count - sec < 5)
					{
						res = CommandReceiveOnly("$Z", false, false);
						count = DateTime.Now.Second;
						if (count < sec)
						{
							count += 60;
						}
					}
					toolStripProgressBar.Value = 60;
					if (res == serialResult_ok)
					{
						res = CommandSendReceive("$O", 1, false);
					}
					else
					{
						flag = true;
					}
				}
				else
				{
					flag = true;
				}
				toolStripProgressBar.Value = 80;
			}
			else
			{
				string res = CommandSendReceive("$Z", 1, false);
				toolStripProgressBar.Value = 40;
				int count = DateTime.Now.Second;
				int sec = count;
				while (res != ".\r" && res != "?\r" && count - sec < 5)
				{
					res = CommandReceiveOnly("$Z", false, false);
					count = DateTime.Now.Second;
					if (count < sec)
					{
						count += 60;
					}
				}
				toolStripProgressBar.Value = 80;
				if (res != serialResult_ok)
				{
					flag = true;
				}
			}
			if (flag == false)
			{
				// After a successful reset, a copy of the working list becomes the stored copy.
				_paramListRom = (string[])_paramList.Clone();
			}
			toolStripProgressBar.Value = ((!flag) ? 100 : toolStripProgressBar.Maximum);
			bgWorkerBool = true;
			return flag;
		}

		/// <summary>
		/// Follows the same fallback pattern as paramSaveRemote, with GraphParamInitialize raised
		/// around the Parameter form's initialize handler.
		/// </summary>
		public void paramInitializeRemote()
		{
			GraphParamInitialize = true;
			try
			{
				_param.ParamInitializeButton_Click(null, null);
			}
			catch
			{
				_param = new Parameter(this, _paramList, _paramListRom, _online, _firmNo, _firmNoSub, _firmNoSubTxt, _languageSelect, ErrorNo);
				_param.ParamInitializeButton_Click(null, null);
				_param.Close();
			}
			GraphParamInitialize = false;
		}

		/// <summary>
		/// Unlike paramSave, returns true on success. Only the working list is updated, so
		/// _paramListRom and the device's stored values stay as they were until paramSave runs.
		/// </summary>
		public bool ParameterSet(int ParamNo, int ParamValue)
		{
			if (Connecting == true)
			{
				bgWorkerCancel();
			}
			bool result = true;
			string res = CommandParamSave(ParamNo, ParamValue);
			if (res == serialResult_ok)
			{
				_paramList[ParamNo] = ParamValue.ToString();
			}
			else
			{
				result = false;
			}
			// Refreshes the Parameter form only when it is showing. Any exception, such as a null
			// _param, is ignored so the write result is still returned.
			try
			{
				if (_param.Visible == true)
				{
					_param.ParamUpdate(false);
				}
			}
			catch
			{
			}
			bgWorkerBool = true;
			return result;
		}

		/// <summary>
		/// Below firmware 300 this tests bit 6: padding with seven zeros makes the seventh
		/// character from the right exist, so 64 gives "00000001000000", whose character there is
		/// "1". From 300 it tests whether the low two bits are binary 10: 6 gives "00110", which
		/// ends in "10", so it is true.
		/// </summary>
		private bool absoluteCheck(int paramValue)
		{
			if (_firmNo < 300)
			{
				string text = "0000000" + Convert.ToString(paramValue, 2);
				if (text.Substring(text.Length - 7, 1) == "1")
				{
					return true;
				}
			}
			else
			{
				string text2 = "00" + Convert.ToString(paramValue, 2);
				if (text2.Substring(text2.Length - 2, 2) == "10")
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Reuses a live Alarm form by showing it and centring it on the main form's size.
		/// Otherwise it creates one and embeds it in MainPanel as a non-top-level child.
		/// </summary>
		private void alarmToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_alarm != null && !_alarm.IsDisposed)
			{
				_alarm.Visible = true;
				_alarm.Location = new Point((base.Width - _alarm.Width) / 2, (base.Height - _alarm.Height) / 2);
			}
			else
			{
				_alarm = new Alarm(this, _languageSelect, _firmNo, _firmNoSub, _firmNoSubTxt);
				_alarm.FormClosed += Alarm_FormClosed;
				_alarm.TopLevel = false;
				MainPanel.Controls.Add(_alarm);
				_alarm.Show();
			}
			_alarm.BringToFront();
		}

		private void Alarm_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		/// <summary>
		/// An existing Control form is only re-centred and brought forward. A new one is created
		/// when none exists or the old one was disposed.
		/// </summary>
		private void controlToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_control != null && !_control.IsDisposed)
			{
				_control.Location = new Point((base.Width - _control.Width) / 2, (base.Height - _control.Height) / 2);
			}
			else
			{
				_control = new Control(this, _languageSelect, _firmNo);
				_control.FormClosed += Control_FormClosed;
				_control.TopLevel = false;
				MainPanel.Controls.Add(_control);
				_control.Show();
			}
			_control.BringToFront();
		}

		/// <summary>
		/// Stops the Control form's timer once it is hidden. Errors from a null or disposed form
		/// are ignored.
		/// </summary>
		private void Control_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				if (_control.Visible == false)
				{
					_control.timerControl.Enabled = false;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Sends the opposite of the current _servoOn state but does not change _servoOn itself.
		/// Returns "OK" or a localized failure message.
		/// </summary>
		public string controlServo()
		{
			if (Connecting == true)
			{
				bgWorkerCancel();
			}
			string text = "OK";
			string text2;
			switch (_servoOn)
			{
				case true:
					text2 = CommandSendReceive("$F", 1, false);
					if (text2 != serialResult_ok)
					{
						switch (_languageSelect)
						{
							case LanguageSel.Japanese:
								text = "サーボOFF失敗";
								break;
							case LanguageSel.English:
								text = "Servo OFF failed";
								break;
						}
					}
					break;
				default:
				{
					DialogResult dialogResult = DialogResult.OK;
					// A yellow PowerOnResetChecker triggers a confirmation before servo on. Cancel
					// sends nothing and still returns "OK".
					if (PowerOnResetChecker.BackColor == Color.Yellow)
					{
						switch (_languageSelect)
						{
							case LanguageSel.Japanese:
								dialogResult = MessageBox.Show("保存 及び 電源リセットが必要なパラメータが変更されています" + Environment.NewLine + "サーボONして良いですか？", "", MessageBoxButtons.OKCancel);
								break;
							case LanguageSel.English:
								dialogResult = MessageBox.Show("Parameters that need to be saved and reset are changed." + Environment.NewLine + "Can I turn on the servo?", "", MessageBoxButtons.OKCancel);
								break;
						}
					}
					if (dialogResult == DialogResult.OK)
					{
						text2 = CommandSendReceive("$O", 1, false);
						// A "?\r" reply to servo on is not reported as a failure.
						if (text2 != serialResult_ok && text2 != "?\r")
						{
							switch (_languageSelect)
							{
								case LanguageSel.Japanese:
									text = "サーボON失敗";
									break;
								case LanguageSel.English:
									text = "Servo ON failed";
									break;
							}
						}
					}
					break;
				}
			}
			bgWorkerBool = true;
			return text;
		}

		public string controlCounterClear()
		{
			if (Connecting == true)
			{
				bgWorkerCancel();
			}
			string text = "OK";
			// The early return skips setting bgWorkerBool. With a language other than the two
			// handled, execution falls through and the clear is sent anyway.
			if (_absolute == true && DLL_developer == false && _firmNo < 300)
			{
				switch (_languageSelect)
				{
					case LanguageSel.Japanese:
						return "アブソリュートタイプではカウンタクリア出来ません";
					case LanguageSel.English:
						return "Counter clear can't be done with absolute type";
				}
			}
			string text2;
			// With the servo on, it is turned off to clear the counter and turned back on only if
			// the clear succeeded. If the first servo off fails, that failure is reported.
			if (_servoOn == true)
			{
				text2 = CommandSendReceive("$F", 1, false);
				if (text2 == serialResult_ok)
				{
					text2 = CommandSendReceive("$r", 1, false);
					if (text2 == serialResult_ok)
					{
						text2 = CommandSendReceive("$O", 1, false);
					}
					else
					{
						switch (_languageSelect)
						{
							case LanguageSel.Japanese:
								text = "カウンタクリア失敗";
								break;
							case LanguageSel.English:
								text = "Counter clear failed";
								break;
						}
					}
				}
				else
				{
					switch (_languageSelect)
					{
						case LanguageSel.Japanese:
							text = "サーボOFF失敗";
							break;
						case LanguageSel.English:
							text = "Servo OFF failed";
							break;
					}
				}
			}
			else
			{
				text2 = CommandSendReceive("$r", 1, false);
				if (text2 != serialResult_ok)
				{
					switch (_languageSelect)
					{
						case LanguageSel.Japanese:
							text = "カウンタクリア失敗";
							break;
						case LanguageSel.English:
							text = "Counter clear failed";
							break;
					}
				}
			}
			bgWorkerBool = true;
			return text;
		}

		/// <summary>
		/// On success it sets _alarmStatusUpdateBool, and on failure it returns a localized
		/// message.
		/// </summary>
		public string controlAlarmReset()
		{
			if (Connecting == true)
			{
				bgWorkerCancel();
			}
			string text = "OK";
			string res = CommandSendReceive("$C", 1, false);
			if (res != serialResult_ok)
			{
				switch (_languageSelect)
				{
					case LanguageSel.Japanese:
						text = "アラームリセット失敗";
						break;
					case LanguageSel.English:
						text = "Alarm reset failed";
						break;
				}
			}
			else
			{
				_alarmStatusUpdateBool = true;
			}
			bgWorkerBool = true;
			return text;
		}

		public string controlInstruction_Jcw(string Speed)
		{
			if (Connecting == true)
			{
				bgWorkerCancel();
			}
			string text = "OK";
			string res;
			if (_servoOn == true)
			{
				// Manual motion is allowed when parameter 60 is nonzero below firmware 300, or
				// when bit 2 (value 4) of parameter 100 is clear from 300. Otherwise the external
				// input mode message is returned.
				int num;
				if (_firmNo < 300)
				{
					num = CommandParamLoad(60);
				}
				else
				{
					num = CommandParamLoad(100);
				}
				if ((_firmNo < 300 && num != 0) || (_firmNo >= 300 && (num & 4) == 0))
				{
					if (_firmNo < 300)
					{
						// Firmware 211 to 299 with parameter 155 set to 1 takes the direction
						// inside one $J command. Other firmware below 300 sends $J with the speed,
						// then the direction as a second command, but only after an accepted first
						// reply.
						if (_firmNo >= 211 && CommandParamLoad(155) == 1)
						{
							res = CommandSendReceive("$J+" + Speed, 1, false);
						}
						else
						{
							res = CommandSendReceive("$J" + Speed, 1, false);
							if (res == serialResult_ok)
							{
								res = CommandSendReceive("+", 1, false);
							}
						}
					}
					else
					{
						res = CommandSendReceive("$J+" + Speed, 1, false);
					}
				}
				else
				{
					switch (_languageSelect)
					{
						case LanguageSel.Japanese:
							text = "動作モードが外部入力モードです";
							break;
						case LanguageSel.English:
							text = "The operation mode is external input mode";
							break;
					}
				}
			}
			else
			{
				switch (_languageSelect)
				{
					case LanguageSel.Japanese:
						text = "モータがサーボON状態ではありません";
						break;
					case LanguageSel.English:
						text = "Motor is not in servo on state";
						break;
				}
			}
			// The replies to the jog commands do not reach the returned text, so "OK" means the
			// command was sent, not that it was accepted.
			bgWorkerBool = true;
			return text;
		}

		/// <summary>
		/// Mirrors controlInstruction_Jcw with "-" as the direction.
		/// </summary>
		public string controlInstruction_Jccw(string Speed)
		{
			if (Connecting == true)
			{
				bgWorkerCancel();
			}
			string text = "OK";
			string res;
			if (_servoOn == true)
			{
				int num;
				if (_firmNo < 300)
				{
					num = CommandParamLoad(60);
				}
				else
				{
					num = CommandParamLoad(100);
				}
				if ((_firmNo < 300 && num != 0) || (_firmNo >= 300 && (num & 4) == 0))
				{
					if (_firmNo < 300)
					{
						if (_firmNo >= 211 && CommandParamLoad(155) == 1)
						{
							res = CommandSendReceive("$J-" + Speed, 1, false);
						}
						else
						{
							res = CommandSendReceive("$J" + Speed, 1, false);
							if (res == serialResult_ok)
							{
								res = CommandSendReceive("-", 1, false);
							}
						}
					}
					else
					{
						res = CommandSendReceive("$J-" + Speed, 1, false);
					}
				}
				else
				{
					switch (_languageSelect)
					{
						case LanguageSel.Japanese:
							text = "動作モードが外部入力モードです";
							break;
						case LanguageSel.English:
							text = "The operation mode is external input mode";
							break;
					}
				}
			}
			else
			{
				switch (_languageSelect)
				{
					case LanguageSel.Japanese:
						text = "モータがサーボON状態ではありません";
						break;
					case LanguageSel.English:
						text = "Motor is not in servo on state";
						break;
				}
			}
			bgWorkerBool = true;
			return text;
		}

		/// <summary>
		/// Stops a jog with $j below firmware 300 and $Q from 300. It does nothing when the servo
		/// is off and reports no result.
		/// </summary>
		public void controlInstruction_j()
		{
			if (Connecting == true)
			{
				bgWorkerCancel();
			}
			if (_servoOn == true)
			{
				if (_firmNo < 300)
				{
					CommandSendReceive("$j", 1, false);
				}
				else
				{
					CommandSendReceive("$Q", 1, false);
				}
			}
			bgWorkerBool = true;
		}

		public string controlInstruction_Icw(string Position, string Speed)
		{
			if (Connecting == true)
			{
				bgWorkerCancel();
			}
			string name = "OK";
			if (_servoOn == true)
			{
				int num;
				if (_firmNo < 300)
				{
					num = CommandParamLoad(60);
				}
				else
				{
					num = CommandParamLoad(100);
				}
				// This is the negation of the jog methods' mode test, so it selects the external
				// input mode case. Commands go out only from the else branch.
				if ((_firmNo >= 300 || num == 0) && (_firmNo < 300 || (num & 4) != 0))
				{
					switch (_languageSelect)
					{
						case LanguageSel.Japanese:
							name = "動作モードが外部入力モードです";
							break;
						case LanguageSel.English:
							name = "The operation mode is external input mode";
							break;
					}
				}
				else
				{
					CommandSendReceive("$I" + Position + "," + Speed, 1, false);
				}
			}
			else
			{
				switch (_languageSelect)
				{
					case LanguageSel.Japanese:
						name = "モータがサーボON状態ではありません";
						break;
					case LanguageSel.English:
						name = "Motor is not in servo on state";
						break;
				}
			}
			bgWorkerBool = true;
			return name;
		}

		/// <summary>
		/// Reverses the sign of Position before sending. "-500" loses its first character and
		/// becomes $I500, while "500" becomes $I-500. Text that long.Parse rejects throws from
		/// here.
		/// </summary>
		public string controlInstruction_Iccw(string Position, string Speed)
		{
			if (Connecting == true)
			{
				bgWorkerCancel();
			}
			string name = "OK";
			if (_servoOn == true)
			{
				int num;
				if (_firmNo < 300)
				{
					num = CommandParamLoad(60);
				}
				else
				{
					num = CommandParamLoad(100);
				}
				if ((_firmNo >= 300 || num == 0) && (_firmNo < 300 || (num & 4) != 0))
				{
					switch (_languageSelect)
					{
						case LanguageSel.Japanese:
							name = "動作モードが外部入力モードです";
							break;
						case LanguageSel.English:
							name = "The operation mode is external input mode";
							break;
					}
				}
				else if (long.Parse(Position) < 0)
				{
					CommandSendReceive("$I" + Position.Substring(1) + "," + Speed, 1, false);
				}
				else
				{
					CommandSendReceive("$I-" + Position + "," + Speed, 1, false);
				}
			}
			else
			{
				switch (_languageSelect)
				{
					case LanguageSel.Japanese:
						name = "モータがサーボON状態ではありません";
						break;
					case LanguageSel.English:
						name = "Motor is not in servo on state";
						break;
				}
			}
			bgWorkerBool = true;
			return name;
		}

		/// <summary>
		/// Uses the same servo and mode checks as the relative moves, then sends Position and Speed
		/// with $A.
		/// </summary>
		public string controlInstruction_A(string Position, string Speed)
		{
			if (Connecting == true)
			{
				bgWorkerCancel();
			}
			string name = "OK";
			if (_servoOn == true)
			{
				int num;
				if (_firmNo < 300)
				{
					num = CommandParamLoad(60);
				}
				else
				{
					num = CommandParamLoad(100);
				}
				if ((_firmNo >= 300 || num == 0) && (_firmNo < 300 || (num & 4) != 0))
				{
					switch (_languageSelect)
					{
						case LanguageSel.Japanese:
							name = "動作モードが外部入力モードです";
							break;
						case LanguageSel.English:
							name = "The operation mode is external input mode";
							break;
					}
				}
				else
				{
					CommandSendReceive("$A" + Position + "," + Speed, 1, false);
				}
			}
			else
			{
				switch (_languageSelect)
				{
					case LanguageSel.Japanese:
						name = "モータがサーボON状態ではありません";
						break;
					case LanguageSel.English:
						name = "Motor is not in servo on state";
						break;
				}
			}
			bgWorkerBool = true;
			return name;
		}

		public string controlInstruction_H()
		{
			if (Connecting == true)
			{
				bgWorkerCancel();
			}
			string name = "OK";
			if (_servoOn == true)
			{
				// Homing is refused below firmware 300 when _absolute is set, before the mode
				// parameter is read.
				if (_absolute == true && _firmNo < 300)
				{
					switch (_languageSelect)
					{
						case LanguageSel.Japanese:
							name = "#38：アブソリュート設定です";
							break;
						case LanguageSel.English:
							name = "#38 : It is an absolute setting";
							break;
					}
				}
				else
				{
					int num;
					if (_firmNo < 300)
					{
						num = CommandParamLoad(60);
					}
					else
					{
						num = CommandParamLoad(100);
					}
					if ((_firmNo >= 300 || num == 0) && (_firmNo < 300 || (num & 4) != 0))
					{
						switch (_languageSelect)
						{
							case LanguageSel.Japanese:
								name = "動作モードが外部入力モードです";
								break;
							case LanguageSel.English:
								name = "The operation mode is external input mode";
								break;
						}
					}
					else
					{
						CommandSendReceive("$H", 1, false);
					}
				}
			}
			else
			{
				switch (_languageSelect)
				{
					case LanguageSel.Japanese:
						name = "モータがサーボON状態ではありません";
						break;
					case LanguageSel.English:
						name = "Motor is not in servo on state";
						break;
				}
			}
			bgWorkerBool = true;
			return name;
		}

		/// <summary>
		/// ContinueMode is cleared whatever the checks decide, even when $Q is not sent.
		/// </summary>
		public string controlInstruction_Q()
		{
			if (Connecting == true)
			{
				bgWorkerCancel();
			}
			string name = "OK";
			if (_servoOn == true)
			{
				int num;
				if (_firmNo < 300)
				{
					num = CommandParamLoad(60);
				}
				else
				{
					num = CommandParamLoad(100);
				}
				if ((_firmNo >= 300 || num == 0) && (_firmNo < 300 || (num & 4) != 0))
				{
					switch (_languageSelect)
					{
						case LanguageSel.Japanese:
							name = "動作モードが外部入力モードです";
							break;
						case LanguageSel.English:
							name = "The operation mode is external input mode";
							break;
					}
				}
				else
				{
					CommandSendReceive("$Q", 1, false);
				}
			}
			else
			{
				switch (_languageSelect)
				{
					case LanguageSel.Japanese:
						name = "モータがサーボON状態ではありません";
						break;
					case LanguageSel.English:
						name = "Motor is not in servo on state";
						break;
				}
			}
			ContinueMode = false;
			bgWorkerBool = true;
			return name;
		}

		/// <summary>
		/// Opens the Command console form or brings the existing one forward.
		/// </summary>
		private void commandToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_cmd != null && !_cmd.IsDisposed)
			{
				_cmd.Location = new Point((base.Width - _cmd.Width) / 2, (base.Height - _cmd.Height) / 2);
			}
			else
			{
				_cmd = new Command(this, _languageSelect, _firmNo);
				_cmd.TopLevel = false;
				MainPanel.Controls.Add(_cmd);
				_cmd.Show();
			}
			_cmd.BringToFront();
		}

		/// <summary>
		/// Sends a raw console line and returns the reply, always ending in a line break.
		/// _deltaTime is measured in milliseconds within the minute. A start at 59,900 ms and an
		/// end at 150 ms wrap to 150 + 60000 - 59900 = 250.
		/// </summary>
		public string commandTeraTerm(string cmd, int resultWordCount, bool paramData)
		{
			if (Connecting == true)
			{
				bgWorkerCancel();
			}
			int second = DateTime.Now.Second * 1000 + DateTime.Now.Millisecond;
			string text = CommandSendReceive(cmd, resultWordCount, true);
			// A bare "\r" reply is retried with other expected word counts: 12 then 5 for
			// parameter data, and 9, 8, 5 then 4 for $V.
			if (paramData == true)
			{
				if (text == "\r")
				{
					text = CommandSendReceive(cmd, 12, true);
				}
				if (text == "\r")
				{
					text = CommandSendReceive(cmd, 5, true);
				}
			}
			if (cmd == "$V")
			{
				if (text == "\r")
				{
					text = CommandSendReceive(cmd, 9, true);
				}
				if (text == "\r")
				{
					text = CommandSendReceive(cmd, 8, true);
				}
				if (text == "\r")
				{
					text = CommandSendReceive(cmd, 5, true);
				}
				if (text == "\r")
				{
					text = CommandSendReceive(cmd, 4, true);
				}
			}
			int second2 = DateTime.Now.Second * 1000 + DateTime.Now.Millisecond;
			if (second2 >= second)
			{
				_deltaTime = second2 - second;
			}
			else
			{
				_deltaTime = second2 + 60000 - second;
			}
			// _deltaTime is already fixed, so this wait of up to about five seconds for $S, $Q or
			// $Z is not counted in it.
			if (text != ".\r" && text != "?\r" && (cmd == "$S" || cmd == "$Q" || cmd == "$Z"))
			{
				int count = DateTime.Now.Second;
				int sec = count;
				while (text != ".\r" && text != "?\r" && count - sec < 5)
				{
					text = CommandReceiveOnly(cmd, false, true);
					count = DateTime.Now.Second;
					if (count < sec)
					{
						count += 60;
					}
				}
			}
			if (cmd == "$Q")
			{
				ContinueMode = false;
			}
			// Mirrors an accepted "=" write into _paramList. "p38=1500" gives index 38 and value
			// 1500. Non-digits after "=" become "_" and the value stops at the first one, so
			// "12ab" gives 12. "-20" becomes "_20", which fails to parse and stores 0. Commands
			// starting with "$" are not mirrored, and a parse failure of the index skips the
			// update.
			if (cmd.IndexOf("=") > 0 && text == serialResult_ok)
			{
				try
				{
					Regex regex = new Regex("[^0-9]");
					int num2 = int.Parse(regex.Replace(cmd.Substring(0, cmd.IndexOf("=")), ""));
					string text2 = regex.Replace(cmd.Substring(cmd.IndexOf("=") + 1), "_");
					int num3 = 0;
					try
					{
						num3 = ((text2.IndexOf("_") <= 0) ? int.Parse(text2) : int.Parse(text2.Substring(0, text2.IndexOf("_"))));
					}
					catch
					{
						num3 = 0;
					}
					if (cmd.Substring(0, 1) != "$")
					{
						_paramList[num2] = num3.ToString();
					}
				}
				catch
				{
				}
				try
				{
					if (_param.Visible == true)
					{
						_param.ParamUpdate(false);
					}
				}
				catch
				{
				}
			}
			bgWorkerBool = true;
			// A reply with no line break after its first character gets a newline. A lone "\r" has
			// its break at index 0, so it also gets one.
			if (text.IndexOf("\r") <= 0 && text.IndexOf("\n") <= 0)
			{
				text += Environment.NewLine;
			}
			return text;
		}

		/// <summary>
		/// A new ProgAction form receives the continue settings last stored by
		/// ContinueMoveStartChanged, so reopening restores the previous values.
		/// </summary>
		private void programToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_progAct != null && !_progAct.IsDisposed)
			{
				_progAct.Location = new Point((base.Width - _progAct.Width) / 2, (base.Height - _progAct.Height) / 2);
			}
			else
			{
				_progAct = new ProgAction(this, _continueStartNumber, _continueEndNumber, _continueReplayNumber, _continueIntervalNumber, _continueReplayCheck, _continueSpeedUnit, _languageSelect, _firmNo);
				_progAct.FormClosed += ProgAct_FormClosed;
				_progAct.TopLevel = false;
				MainPanel.Controls.Add(_progAct);
				_progAct.Show();
			}
			_progAct.BringToFront();
		}

		/// <summary>
		/// Stops the ProgAction timer once the form is hidden. Errors from a missing form are
		/// ignored.
		/// </summary>
		private void ProgAct_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				if (_progAct.Visible == false)
				{
					_progAct.timerProgAct.Enabled = false;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Stores the ProgAction inputs for the next new form and sets the ContinueMode and
		/// ContinueModeNo state. It sends nothing to the device.
		/// </summary>
		public void ContinueMoveStartChanged(bool _continueMode, int _continueModeNo, string startNumber, string endNumber, string replay, string interval, bool replayCheck, string speedUnit)
		{
			_continueStartNumber = startNumber;
			_continueEndNumber = endNumber;
			_continueReplayNumber = replay;
			_continueIntervalNumber = interval;
			_continueReplayCheck = replayCheck;
			_continueSpeedUnit = speedUnit;
			ContinueMode = _continueMode;
			ContinueModeNo = _continueModeNo;
		}
	}
}
