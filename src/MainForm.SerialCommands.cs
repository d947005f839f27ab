/*
 * Saves the five-column program table to a Shift-JIS config file and loads it back, opens the
 * Status, Graph and CommutationOffset child windows inside MainPanel, and exchanges text commands
 * with the device over serialPort. Each public command method cancels the background worker when
 * Connecting is set, talks through CommandSendReceive, CommandParamSave or CommandParamLoad, and
 * sets bgWorkerBool before returning. Those senders write the command plus a carriage return,
 * sleep a configured delay, drain whatever bytes have arrived, and pass the text to
 * commandInputDataProcess. That method splits the reply into lines, keeps comma-bearing lines in
 * GraphRealtimeData and picks out the one line that answers the command. The firmware values
 * _firmNo, _firmNoSub and _firmNoSubTxt choose command forms and parsing rules, and a write to
 * parameter 155 switches the delay sets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text;

using System.IO;

using System.Threading;
using System.Management;
using System.Collections.Generic;


namespace TalteVik
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Loads the program table into _progList, making up to five passes until one finishes
		/// without an exception. It then fills settings that are still null with defaults, and
		/// rebuilds the table as 200 blank numbered rows when it does not hold exactly 200 rows.
		/// </summary>
		private void AutoLoadProgramItem()
		{
			bool autoSave = false;
			for (int i = 0; (!autoSave && (i < 5)); i++)
			{
				StreamReader sReader = null;
				try
				{
					string tPath = "C:\\RALREVAN\\" + "DefaultProgram.config";
					sReader = new StreamReader(tPath, Encoding.GetEncoding("shift_jis"));
					// Each pass starts from empty lists, so a failed partial read leaves no rows
					// behind; lists that are still null are created here.
					for (Int16 LPnum = 0; LPnum < 5; LPnum++)
					{
						if (_progList[LPnum] != null)
						{
							_progList[LPnum].RemoveRange(0, _progList[LPnum].Count);
						}
						else
						{
							_progList[LPnum] = new List<string>();
						}
					}
					string stringReader_file = sReader.ReadLine();
					// A comma after the first character marks the comma-separated layout that
					// AutoSaveProgramItem writes: start, end, replay count, interval, replay flag
					// and speed unit on one line. Without one, the else branch reads one value per
					// line.
					if ((stringReader_file.IndexOf(",") > 0))
					{
						string[] stringReader_file_array = stringReader_file.Split(',');
						_continueStartNumber = stringReader_file_array[0];
						_continueEndNumber = stringReader_file_array[1];
						_continueReplayNumber = stringReader_file_array[2];
						_continueIntervalNumber = stringReader_file_array[3];
						string strCheck = stringReader_file_array[4];
						// Only the exact text "True" sets the flag; anything else, including
						// "true", clears it.
						if ((strCheck == "True"))
						{
							_continueReplayCheck = true;
						}
						else
						{
							_continueReplayCheck = false;
						}
						_continueSpeedUnit = stringReader_file_array[5];
						while ((sReader.Peek() > -1))
						{
							stringReader_file = sReader.ReadLine();
							// A row line without a comma goes to the else branch, which reads
							// three more lines for the same row.
							if ((stringReader_file.IndexOf(",") > 0))
							{
								stringReader_file_array = stringReader_file.Split(',');
								if (((stringReader_file_array[1] != "A") 
											&& ((stringReader_file_array[1] != "I") 
											&& (stringReader_file_array[1] != "#"))))
								{
									_progList[0].Add(stringReader_file_array[0]);
									_progList[2].Add(stringReader_file_array[1]);
									_progList[3].Add(stringReader_file_array[2]);
									_progList[1].Add(stringReader_file_array[3]);
									// An empty fifth field becomes "Inpos", the value every other
									// path uses for column 4.
									if ((stringReader_file_array[4] != ""))
									{
										_progList[4].Add(stringReader_file_array[4]);
									}
									else
									{
										_progList[4].Add("Inpos");
									}
								}
								else
								{
									_progList[0].Add(stringReader_file_array[0]);
									_progList[1].Add(stringReader_file_array[1]);
									_progList[2].Add(stringReader_file_array[2]);
									_progList[3].Add(stringReader_file_array[3]);
									if ((stringReader_file_array[4] != ""))
									{
										_progList[4].Add(stringReader_file_array[4]);
									}
									else
									{
										_progList[4].Add("Inpos");
									}
								}
							}
							else
							{
								// Line-per-value row: this line is column 0, and the next three
								// lines go to columns 2, 3 and 1 in that order, the same mapping
								// as non-marker comma rows.
								_progList[0].Add(stringReader_file);
								_progList[2].Add(sReader.ReadLine());
								_progList[3].Add(sReader.ReadLine());
								_progList[1].Add(sReader.ReadLine());
								_progList[4].Add("Inpos");
							}
						}
					}
					else
					{
						// The first line, already read, is the start number; five more lines give
						// end, replay count, interval, replay flag and unit.
						_continueStartNumber = stringReader_file;
						_continueEndNumber = sReader.ReadLine();
						_continueReplayNumber = sReader.ReadLine();
						_continueIntervalNumber = sReader.ReadLine();
						string strCheck = sReader.ReadLine();
						if ((strCheck == "True"))
						{
							_continueReplayCheck = true;
						}
						else
						{
							_continueReplayCheck = false;
						}
						string strUnit = sReader.ReadLine();
						// When the sixth line is neither "rpm" nor "%", the unit becomes "%" and
						// that line is treated as column 0 of the first row.
						if (((strUnit == "rpm") 
									|| (strUnit == "%")))
						{
							_continueSpeedUnit = strUnit;
						}
						else
						{
							_continueSpeedUnit = "%";
							_progList[0].Add(strUnit);
							_progList[2].Add(sReader.ReadLine());
							_progList[3].Add(sReader.ReadLine());
							_progList[1].Add(sReader.ReadLine());
							_progList[4].Add("Inpos");
						}
						// The remaining rows are read four lines at a time; ReadLine past the end
						// of the file returns null, which is added as an entry.
						while ((sReader.Peek() > -1))
						{
							_progList[0].Add(sReader.ReadLine());
							_progList[2].Add(sReader.ReadLine());
							_progList[3].Add(sReader.ReadLine());
							_progList[1].Add(sReader.ReadLine());
							_progList[4].Add("Inpos");
						}
					}
					// Only a pass that reaches here ends the retry loop; an exception closes the
					// reader and starts a new pass, up to five in all.
					sReader.Close();
					autoSave = true;
				}
				catch
				{
					if (sReader != null)
					{
						sReader.Close();
					}
					autoSave = false;
				}
			}
			// These defaults apply only to settings still null after every pass; the unit and
			// replay flag are not defaulted here.
			if ((_continueStartNumber == null))
			{
				_continueStartNumber = "1";
			}
			if ((_continueEndNumber == null))
			{
				_continueEndNumber = "2";
			}
			if ((_continueReplayNumber == null))
			{
				_continueReplayNumber = "0";
			}
			if ((_continueIntervalNumber == null))
			{
				_continueIntervalNumber = "100";
			}
			try
			{
				// AutoSaveProgramItem writes rows 0 to 199, so any other count, including a
				// successful load with fewer rows, is replaced. The new table has rows numbered 1
				// to 200, blank columns 1 to 3 and "Inpos" in column 4.
				if ((_progList[0].Count != 200))
				{
					for (Int16 LPnum = 0; LPnum < 5; LPnum++)
					{
						_progList[LPnum].RemoveRange(0, _progList[LPnum].Count);
					}
					for (int num = 1; (num <= 200); num++)
					{
						_progList[0].Add(num.ToString());
						_progList[1].Add("");
						_progList[2].Add("");
						_progList[3].Add("");
						_progList[4].Add("Inpos");
					}
				}
			}
			catch
			{
				// Reached when the count check or the clear throws, for example when a list is
				// still null. All five lists are recreated, the unit is reset to "%" and the same
				// 200 blank rows are built.
				_continueSpeedUnit = "%";
				for (Int16 LPnum = 0; LPnum < 5; LPnum++)
				{
					_progList[LPnum] = new List<string>();
				}
				for (int num = 1; (num <= 200); num++)
				{
					_progList[0].Add(num.ToString());
					_progList[1].Add("");
					_progList[2].Add("");
					_progList[3].Add("");
					_progList[4].Add("Inpos");
				}
			}
		}
		/// <summary>
		/// Overwrites the config file that AutoLoadProgramItem reads with one header line and rows
		/// 0 to 199 of _progList. It makes up to five attempts until one completes, and each list
		/// must hold at least 200 entries or the indexer throws.
		/// </summary>
		private void AutoSaveProgramItem()
		{
			bool autoSave = false;
			for (int i = 0; (!autoSave && (i < 5)); i++)
			{
				try
				{
					string tDir = "C:\\RALREVAN\\";
					string tPath = "C:\\RALREVAN\\" + "DefaultProgram.config";
					if (!System.IO.Directory.Exists(tDir))
					{
						System.IO.Directory.CreateDirectory(tDir);
					}
					StreamWriter sWriter = new StreamWriter(tPath, false, Encoding.GetEncoding("shift_jis")); //上書き保存
					//書き込む
					string stringWriter_file = _continueStartNumber + ","
								+ _continueEndNumber + ","
								+ _continueReplayNumber + ","
								+ _continueIntervalNumber + ",";
					if ((_continueReplayCheck == true))
					{
						stringWriter_file += "True,";
					}
					else
					{
						stringWriter_file += "False,";
					}
					// There is no trailing comma after the unit, so the header has the six fields
					// the loader reads.
					stringWriter_file += _continueSpeedUnit;
					sWriter.WriteLine(stringWriter_file);
					// Each row is written in list order 0, 1, 2, 3, 4, one comma-separated line
					// per row.
					for (int j = 0; (j < 200); j++)
					{
						stringWriter_file = _progList[0][j] + ","
									+ _progList[1][j] + ","
									+ _progList[2][j] + ","
									+ _progList[3][j] + ","
									+ _progList[4][j];
						sWriter.WriteLine(stringWriter_file);
					}
					sWriter.Close();
					autoSave = true;
				}
				catch
				{
					autoSave = false;
				}
			}
		}
		/// <summary>
		/// Creates the Status window as a non-top-level child of MainPanel when it has never been
		/// opened or has been disposed. Otherwise the existing window is centred on the form, and
		/// in both cases it is brought to the front.
		/// </summary>
		private void statusToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (((_status == null) 
						|| _status.IsDisposed))
			{
				this._status = new Status(this, _languageSelect, _firmNo, _firmNoSub, _firmNoSubTxt);
				this._status.FormClosed += new FormClosedEventHandler(Status_FormClosed);
				this._status.TopLevel = false;
				this.MainPanel.Controls.Add(this._status);
				this._status.Show();
			}
			else
			{
				// Centring uses the main form's outer size; for example, a 1000x700 form and a
				// 400x300 window give location (300, 200).
				this._status.Location = new Point(((this.Width - this._status.Width) / 2), ((this.Height - this._status.Height) / 2));
			}
			_status.BringToFront();
		}
		/// <summary>
		/// Turns off timerStatus once the Status window is no longer visible; any exception, such
		/// as _status being null, is ignored.
		/// </summary>
		private void Status_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			try
			{
				if (!this._status.Visible)
				{
					this._status.timerStatus.Enabled = false;
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Sends "$i" followed by DinNo, a comma and DinValue, and returns true only when the reply
		/// equals serialResult_ok. For example, DinNo 3 and DinValue 1 send "$i3,1" and a carriage
		/// return.
		/// </summary>
		public bool DinputSet(int DinNo, int DinValue)
		{
			// The worker is cancelled before the port is used, and bgWorkerBool is set afterwards;
			// the other public command methods below follow the same pattern.
			if (Connecting)
			{
				bgWorkerCancel();
			}
			bool returnBool = true;
			string serialRerult = CommandSendReceive(@"$i" + DinNo.ToString() + "," + DinValue.ToString(), 1, false);
			if ((serialRerult != this.serialResult_ok))
			{
				returnBool = false;
			}
			bgWorkerBool = true;
			return returnBool;
		}
		/// <summary>
		/// Uses the same open-or-recentre pattern as the Status menu, passing the parameter list,
		/// the online, absolute and language values and the firmware values to Graph.
		/// </summary>
		private void graphToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (((_graph == null) 
						|| _graph.IsDisposed))
			{
				this._graph = new Graph(this, _paramList, _online, DLL_developer, _absolute, _languageSelect, _firmNo, _firmNoSub, _firmNoSubTxt);
				this._graph.FormClosed += new FormClosedEventHandler(Graph_FormClosed);
				this._graph.TopLevel = false;
				this.MainPanel.Controls.Add(this._graph);
				this._graph.Show();
			}
			else
			{
				this._graph.Location = new Point(((this.Width - this._graph.Width) / 2), ((this.Height - this._graph.Height) / 2));
			}
			_graph.BringToFront();
		}
		/// <summary>
		/// Turns off timerGraph once the Graph window is hidden, and ignores any exception.
		/// </summary>
		private void Graph_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			try
			{
				if (!this._graph.Visible)
				{
					this._graph.timerGraph.Enabled = false;
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Starts or stops a capture. In real time, firmware below 300 writes parameter 120 as Addr
		/// + 17 to start and as 32, then 2, to stop, while newer firmware sends $G+, $GGG+ or $G*.
		/// Otherwise 120 is written as Addr + 1 to start and as 2 to stop. ComDelayRTbool stays set
		/// during real-time capture, so each of the three senders adds ComDelayRT to its wait.
		/// </summary>
		public string graphCapture(bool boolStart, int Addr, bool realTime)
		{
			if (Connecting)
			{
				bgWorkerCancel();
			}
			string strReturn = "";
			if (realTime)
			{
				if (boolStart)
				{
					if ((_firmNo < 300))
					{
						strReturn = CommandParamSave(120, (Addr + 17));
					}
					else
					{
						char[] subStr = new char[5];
						// When the sub-text is empty or a lone carriage return, '@' is stored as
						// the first letter, and the check below accepts '@'.
						if ((_firmNoSubTxt != "" && _firmNoSubTxt != "\r"))
						{
							subStr = _firmNoSubTxt.ToCharArray();
						}
						else
						{
							subStr[0] = '@';
						}
						// Passes for 301 with sub 1 and letter '@' or 'M' and later, for 301 with
						// sub 2 or more, and for any firmware from 302 up. For example, 301 with
						// sub 1 and letter 'K' fails and sends $G+. On passing firmware,
						// _graph._type true selects $G+ and false selects $GGG+.
						if ((((_firmNo == 301) 
										&& (((_firmNoSub == 1) 
											&& ((subStr[0] == '@') 
											|| (subStr[0] >= 'M'))) 
										|| (_firmNoSub >= 2))) 
									|| (_firmNo >= 302)))
						{
							if (_graph._type)
							{
								strReturn = CommandSendReceive("$G+", 1, false);
							}
							else
							{
								strReturn = CommandSendReceive("$GGG+", 1, false);
							}
						}
						else
						{
							strReturn = CommandSendReceive("$G+", 1, false);
						}
					}
					ComDelayRTbool = true;
				}
				else
				{
					if ((_firmNo < 300))
					{
						// Both writes are sent in this order, and only the reply to the second is
						// returned.
						strReturn = CommandParamSave(120, 32);
						strReturn = CommandParamSave(120, 2);
					}
					else
					{
						strReturn = CommandSendReceive("$G*", 1, false);
					}
					ComDelayRTbool = false;
				}
			}
			else
			{
				if (boolStart)
				{
					strReturn = CommandParamSave(120, (Addr + 1));
				}
				else
				{
					strReturn = CommandParamSave(120, 2);
				}
			}
			// _param may be null or disposed; the exception is ignored so the capture reply is
			// still returned.
			try
			{
				_param.setGraphMode(ComDelayRTbool);
			}
			catch
			{
			}
			bgWorkerBool = true;
			return strReturn;
		}
		/// <summary>
		/// Requests graph data with 120=8, then keeps reading without sending and passes each reply
		/// to GraphChartUpdate. The loop ends when a reply repeats the previous one and is
		/// non-empty or more than one second has passed since the replies last changed. A "?\r"
		/// reply is returned at once.
		/// </summary>
		public string graphUpdate()
		{
			if (Connecting)
			{
				bgWorkerCancel();
			}
			string serialReStr = "";
			string TimePrev = "Prev";
			bool serialResultIF;
			int ms_cur;
			int ms_prev;
			serialResultIF = false;
			serialReStr = CommandParamSave(120, 8);
			if ((serialReStr == "?\r"))
			{
				bgWorkerBool = true;
				return serialReStr;
			}
			_graph.GraphChartUpdate(serialReStr);
			System.DateTime dtNow = new DateTime();
			dtNow = System.DateTime.Now;
			// Only the seconds field is used, so elapsed time is counted in whole seconds, and 60
			// is added after a minute boundary. For example, a change at second 58 followed by
			// second 1 gives 61, a difference of 3.
			ms_cur = dtNow.Second;
			ms_prev = ms_cur;
			while ((serialResultIF == false))
			{
				TimePrev = serialReStr;
				// "120=8" is passed only as text for the reply filter; nothing is sent.
				serialReStr = CommandReceiveOnly("120=8", false, false);
				dtNow = System.DateTime.Now;
				ms_cur = dtNow.Second;
				if ((ms_cur < ms_prev))
				{
					ms_cur = (ms_cur + 60);
				}
				_graph.GraphChartUpdate(serialReStr);
				
				// Lets the form process pending messages so the chart can redraw while the loop
				// runs.
				System.Windows.Forms.Application.DoEvents();
				if ((serialReStr == TimePrev))
				{
					if (((serialReStr != "") 
								|| ((ms_cur - ms_prev) > 1)))
					{
						serialResultIF = true;
					}
				}
				else
				{
					ms_prev = ms_cur;
				}
			}
			bgWorkerBool = true;
			return "OK";
		}
		/// <summary>
		/// Writes 120=32 to pause real-time graphing and 120=17 to resume. On a "?\r" reply that
		/// reply is returned before bgWorkerBool is set.
		/// </summary>
		public string graphRealtimePaused(bool _paused)
		{
			if (Connecting)
			{
				bgWorkerCancel();
			}
			string strReturn = "";
			if (_paused)
			{
				strReturn = this.CommandParamSave(120, 32);
			}
			else
			{
				strReturn = this.CommandParamSave(120, 17);
			}
			if ((strReturn == "?\r"))
			{
				return strReturn;
			}
			bgWorkerBool = true;
			return "OK";
		}
		/// <summary>
		/// Without _absolute, shows message #38 and stops. Otherwise, when a new CommutationOffset
		/// window is created, a caution about changing parameters is shown first in Japanese or
		/// English; an existing window is only recentred and brought forward.
		/// </summary>
		private void cmtOffsetToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if ((_absolute == false))
			{
				switch (this._languageSelect)
				{
					case MainForm.LanguageSel.Japanese:
						System.Windows.Forms.MessageBox.Show("#38：インクリメンタル設定です", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
						break;
					case MainForm.LanguageSel.English:
						System.Windows.Forms.MessageBox.Show("#38：It is an incremental setting", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
						break;
				}
				return ;
			}
			if (((_commutationOffset == null) 
						|| _commutationOffset.IsDisposed))
			{
				switch (this._languageSelect)
				{
					case MainForm.LanguageSel.Japanese:
						System.Windows.Forms.MessageBox.Show("アブソリュートタイプ自動位置検出モードです" + Environment.NewLine + "基本的にメーカ設定による御使用を前提としております" + Environment.NewLine + "パラメータを変更致しますと動作が不安定になる可能性がございますので御注意下さい", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
						break;
					case MainForm.LanguageSel.English:
						System.Windows.Forms.MessageBox.Show("It is an absolute type automatic position detection mode." + Environment.NewLine
									+ "It basically assumes use by manufacturer setting." + Environment.NewLine
									+ "Please note that there is a possibility that the operation becomes unstable if changing parameters.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
						break;
				}
				this._commutationOffset = new CommutationOffset(this, _paramList, _languageSelect);
				this._commutationOffset.TopLevel = false;
				this.MainPanel.Controls.Add(this._commutationOffset);
				this._commutationOffset.Show();
			}
			else
			{
				this._commutationOffset.Location = new Point(((this.Width - this._commutationOffset.Width) / 2), ((this.Height - this._commutationOffset.Height) / 2));
			}
			_commutationOffset.BringToFront();
		}
		/// <summary>
		/// Sends $y and, as graphUpdate does, passes raw replies to CommutationLabelUpdate until
		/// one repeats. It then polls parameter 39, showing each value and storing it in
		/// _paramList[39], and refreshes the parameter window when it is visible.
		/// </summary>
		public string commutaionOffset()
		{
			if (Connecting)
			{
				bgWorkerCancel();
			}
			string serialReStr = "";
			string TimePrev = "Prev";
			int getOffset = 0;
			bool serialResultIF;
			serialResultIF = false;
			// CommandSendReceive returns the raw text for $y, and the receive-only reads below use
			// Trough, so the label gets unfiltered replies.
			serialReStr = CommandSendReceive("$y", 0, false);
			if ((serialReStr == "?\r"))
			{
				bgWorkerBool = true;
				return serialReStr;
			}
			_commutationOffset.CommutationLabelUpdate(serialReStr);
			int ms_cur;
			int ms_prev;
			DateTime dtTime = new DateTime();
			dtTime = System.DateTime.Now;
			ms_cur = dtTime.Second;
			ms_prev = ms_cur;
			while ((serialResultIF == false))
			{
				TimePrev = serialReStr;
				serialReStr = CommandReceiveOnly("$y", true, false);
				dtTime = System.DateTime.Now;
				ms_cur = dtTime.Second;
				if ((ms_cur < ms_prev))
				{
					ms_cur = (ms_cur + 60);
				}
				_commutationOffset.CommutationLabelUpdate(serialReStr);
				
				System.Windows.Forms.Application.DoEvents();
				if ((serialReStr == TimePrev))
				{
					if (((serialReStr != "") 
								|| ((ms_cur - ms_prev) > 1)))
					{
						serialResultIF = true;
					}
				}
				else
				{
					ms_prev = ms_cur;
				}
			}
			System.DateTime dtCheck = new DateTime();
			dtCheck = System.DateTime.Now;
			int time_cur_low = dtCheck.Second;
			int temPcurLowPoint = time_cur_low;
			// The time check follows the read, so parameter 39 is read at least once; a value of 0
			// keeps polling for just over a second.
			while ((getOffset == 0))
			{
				time_cur_low = System.DateTime.Now.Second;
				if ((time_cur_low < temPcurLowPoint))
				{
					time_cur_low = (time_cur_low + 60);
				}
				getOffset = CommandParamLoad(39);
				_commutationOffset.CommutationOffsetResult(getOffset.ToString());
				_paramList[39] = getOffset.ToString();
				if (((time_cur_low - temPcurLowPoint) > 1))
				{
					break;
				}
			}
			try
			{
				// _param may be null or closed; the exception is ignored.
				if (_param.Visible)
				{
					_param.ParamUpdate(false);
				}
			}
			catch
			{
			}
			bgWorkerBool = true;
			return "OK";
		}
		/// <summary>
		/// Returns the raw reply for $t, $y and any $$ command, and also when _connectMFCmode is
		/// set. Otherwise the reply is filtered by commandInputDataProcess and returned with a
		/// carriage return added. Any exception returns an empty string. ResultWordCount is the
		/// expected reply length that the $E, $R and $V rules check.
		/// </summary>
		private string CommandSendReceive(string Command, int ResultWordCount, bool teraterm)
		{
			try
			{
				string serialOutString = Command;
				serialOutString = (serialOutString + '\r');
				byte[] serialOutByte = this.encSjis.GetBytes(serialOutString);
				serialPort.Write(serialOutByte, 0, (serialOutByte.Length));
				// The wait is ComDelay, plus ComDelayRT during real-time capture. When the
				// debugger check box is ticked, _comWaitTime is used instead, and a value of zero
				// or less means no wait.
				if (!_debugger.ComWaitTimeCheckBox.Checked)
				{
					if (this.ComDelayRTbool)
					{
						System.Threading.Thread.Sleep((ComDelay + ComDelayRT));
					}
					else
					{
						System.Threading.Thread.Sleep(ComDelay);
					}
				}
				else
				{
					if (_debugger._comWaitTime > 0)
					{
						System.Threading.Thread.Sleep(_debugger._comWaitTime);
					}
				}
				// $$ commands wait another 20 ms; commands of two characters or fewer are not
				// checked.
				if ((Command.Length > 2))
				{
                    if (Command.Substring(0, 2) == "$$")
                    {
                        System.Threading.Thread.Sleep(20);
                    }
				}
				string serialReadStr = "";
				// Up to five reads of whatever is buffered, stopping at the first non-empty text;
				// there is no pause between them.
				for (int i = 0; (i < 5); i++)
				{
					try
					{
						byte[] byteData = new byte[serialPort.BytesToRead];
						serialPort.Read(byteData, 0, serialPort.BytesToRead);
						byte[] unicodeBytes = System.Text.Encoding.Convert(encSjis, encUni, byteData);
						serialReadStr = encUni.GetString(unicodeBytes);
						if ((serialReadStr != ""))
						{
							break;
						}
					}
					catch
					{
					}
				}
				if ((Command == "$t" | (Command == "$y")))
				{
					return serialReadStr;
				}
				else
				{
					try
					{
						// Substring throws for commands shorter than two characters; the empty
						// catch lets them go on to parsing.
						if (Command.Substring(0, 2) == "$$")
						{
							return serialReadStr;
						}
					}
					catch
					{
					}
				}
				
				if (!_connectMFCmode)
				{
					string serialTrueStr = commandInputDataProcess(serialReadStr, Command, ResultWordCount, -1, teraterm);
					// On firmware 211 and later, a "." reply to 155=1 selects the _V2 delay set,
					// and a "." reply to any other 155= write selects the _V1 set;
					// CommandParamSave does the same.
					if ((_firmNo >= 211))
					{
						if ((serialTrueStr == "."))
						{
							if ((Command == "155=1"))
							{
								this.ComDelayDefine = this._comDelayDefine_V2;
								this.ComDelayRealtime = this._comDelayRealtime_V2;
							}
							else if (Command.StartsWith("155="))
							{
								this.ComDelayDefine = this._comDelayDefine_V1;
								this.ComDelayRealtime = this._comDelayRealtime_V1;
							}
						}
					}
					return (serialTrueStr + '\r');
				}
				return serialReadStr;
			}
			catch
			{
				return "";
			}
		}
		/// <summary>
		/// Reads without sending, using the same five-read drain. With Trough set the raw text is
		/// returned; otherwise it is filtered against Command with a ResultWordCount of 1 and a
		/// carriage return is added.
		/// </summary>
		private string CommandReceiveOnly(string Command, bool Trough, bool teraterm)
		{
			try
			{
				string serialReadStr = "";
				for (int i = 0; (i < 5); i++)
				{
					try
					{
						byte[] byteData = new byte[serialPort.BytesToRead];
						serialPort.Read(byteData, 0, serialPort.BytesToRead);
						byte[] unicodeBytes = System.Text.Encoding.Convert(encSjis, encUni, byteData);
						serialReadStr = encUni.GetString(unicodeBytes);
						if ((serialReadStr != ""))
						{
							break;
						}
					}
					catch
					{
					}
				}
				if (Trough)
				{
					return serialReadStr;
				}
				string serialTrueStr = commandInputDataProcess(serialReadStr, Command, 1, -1, teraterm);
				return (serialTrueStr + '\r');
			}
			catch
			{
				return "";
			}
		}
		/// <summary>
		/// Reads parameter Number by sending only the number, filters the reply with
		/// ResultWordCount 13, 12 and 5 in turn, and keeps the first non-empty result. The result
		/// is parsed as an int, and a non-numeric reply or any exception returns ErrorNo.
		/// </summary>
		private int CommandParamLoad(int Number)
		{
			try
			{
				string serialOutString = Number.ToString();
				serialOutString = (serialOutString + '\r');
				byte[] serialOutByte = this.encSjis.GetBytes(serialOutString);
				serialPort.Write(serialOutByte, 0, (serialOutByte.Length));
				if (!_debugger.ComWaitTimeCheckBox.Checked)
				{
					if (this.ComDelayRTbool)
					{
						System.Threading.Thread.Sleep((ComDelay + ComDelayRT));
					}
					else
					{
						System.Threading.Thread.Sleep(ComDelay);
					}
				}
				else
				{
					if (_debugger._comWaitTime > 0)
					{
						System.Threading.Thread.Sleep(_debugger._comWaitTime);
					}
				}
				string serialReadStr = "";
				for (int i = 0; (i < 5); i++)
				{
					try
					{
						byte[] byteData = new byte[serialPort.BytesToRead];
						serialPort.Read(byteData, 0, serialPort.BytesToRead);
						byte[] unicodeBytes = System.Text.Encoding.Convert(encSjis, encUni, byteData);
						serialReadStr = encUni.GetString(unicodeBytes);
						if ((serialReadStr != ""))
						{
							break;
						}
					}
					catch
					{
					}
				}
				string serialTrueStr_file = "";
				// With an empty Command, a line made of three digits and an underscore is matched
				// by Number. For example, Number 39 and the reply "039_1234\r" give "1234", while
				// lines for other numbers are skipped.
				serialTrueStr_file = commandInputDataProcess(serialReadStr, "", 13, Number, false);
				if ((serialTrueStr_file == ""))
				{
					serialTrueStr_file = commandInputDataProcess(serialReadStr, "", 12, Number, false);
				}
				if ((serialTrueStr_file == ""))
				{
					serialTrueStr_file = commandInputDataProcess(serialReadStr, "", 5, Number, false);
				}
				int param_ok;
				if (int.TryParse(serialTrueStr_file, out param_ok))
				{
					return param_ok;
				}
				else
				{
					return this.ErrorNo;
				}
			}
			catch
			{
				return this.ErrorNo;
			}
		}
        /// <summary>
        /// Writes Number=Value and returns the filtered reply with a carriage return added, or an
        /// empty string on any exception.
        /// </summary>
        private string CommandParamSave(int Number, int Value)
        {
            try
            {
                // A negative value is sent as its 32-bit two's-complement unsigned form; for
                // example, -1 becomes 4294967295 and -100 becomes 4294967196.
                uint value_bin = (uint)Value;
                if (Value < 0)
                {
                    value_bin = (uint)(Value + 4294967296);
                }
                string serialOutString = Number.ToString() + "=" + value_bin.ToString();
                serialOutString = (serialOutString + '\r');
                byte[] serialOutByte = encSjis.GetBytes(serialOutString);
                serialPort.Write(serialOutByte, 0, (serialOutByte.Length));
                if (!_debugger.ComWaitTimeCheckBox.Checked)
                {
                    if (ComDelayRTbool)
                    {
                        System.Threading.Thread.Sleep((ComDelay + ComDelayRT));
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(ComDelay);
                    }
                }
                else
                {
                    if (_debugger._comWaitTime > 0)
                    {
                        System.Threading.Thread.Sleep(_debugger._comWaitTime);
                    }
                }
                string serialReadStr = "";
                for (int i = 0; i < 5; i++)
                {
                    try
                    {
                        byte[] byteData = new byte[serialPort.BytesToRead];
                        serialPort.Read(byteData, 0, serialPort.BytesToRead);
                        byte[] unicodeBytes = Encoding.Convert(encSjis, encUni, byteData);
                        serialReadStr = encUni.GetString(unicodeBytes);
                        if ((serialReadStr != ""))
                        {
                            break;
                        }
                    }
                    catch
                    {
                    }
                }
                // As in CommandParamLoad, the empty Command makes a line starting with Number's
                // three digits and an underscore the match.
                string serialTrueStr = commandInputDataProcess(serialReadStr, "", 1, Number, false);
                if ((_firmNo >= 211))
                {
                    if ((((serialTrueStr == ".") && (Number == 155)) && (Value == 1)))
                    {
                        ComDelayDefine = _comDelayDefine_V2;
                        ComDelayRealtime = _comDelayRealtime_V2;
                    }
                    else
                        if ((((serialTrueStr == ".") && (Number == 155)) && (Value != 1)))
                    {
                        ComDelayDefine = _comDelayDefine_V1;
                        ComDelayRealtime = _comDelayRealtime_V1;
                    }
                }
                return (serialTrueStr + '\r');
            }
            catch
            {
                return "";
            }
        }
		/// <summary>
		/// Splits the reply on carriage returns and returns the one line that answers the request,
		/// or an empty string when a second candidate line is found. Lines with a comma go to
		/// GraphRealtimeData instead. Other lines are tried in this order: Command's second and
		/// third characters, then its second character, then a three-digit number with an
		/// underscore, and finally rules that depend on the command.
		/// </summary>
		private string commandInputDataProcess(string strUni, string Command, int ResultWordCount, int Number, bool teraterm)
		{
			string[] strUni_array = strUni.Split('\r');
			string stringReader_file = "";
			int DataCount = 0;
			short dataN = 0;
			// Recreated on every call, so it holds only comma lines from the latest reply. dataN
			// counts every comma line, even one that is not stored.
			GraphRealtimeData = new string[getGraphLoop];
			for (int j = 0;( j < strUni_array.Length); j++)
			{
				if ((((strUni_array[j].Length - strUni_array[j].Replace(','.ToString(), "").Length) > 0)))
				{
					char[] subStr = new char[5];
					if ((_firmNoSubTxt != "" && _firmNoSubTxt != "\r"))
					{
						subStr = _firmNoSubTxt.ToCharArray();
					}
					else
					{
						subStr[0] = '@';
					}
					// Firmware 300 with sub 3 and letter '@' or 'G' onward, 300 with sub 4 or
					// more, and 301 and above store any comma line. Older firmware stores only
					// lines with exactly three commas. For example, "1,2,3,4" is stored as
					// "ok1,2,3,4" in both cases.
					if ((((_firmNo == 300) 
									&& (((_firmNoSub == 3) 
										&& ((subStr[0] == '@') 
										|| (subStr[0] >= 'G'))) 
									|| (_firmNoSub >= 4))) 
								|| (_firmNo >= 301)))
					{
						if ((((strUni_array[j].Length - strUni_array[j].Replace(','.ToString(), "").Length) > 0)))
						{
							GraphRealtimeData[dataN] = @"ok" + strUni_array[j];
						}
					}
					else
					{
						if ((((strUni_array[j].Length - strUni_array[j].Replace(','.ToString(), "").Length) == 3)))
						{
							GraphRealtimeData[dataN] = @"ok" + strUni_array[j];
						}
					}
					dataN++;
					continue;
				}
				if ((strUni_array[j] != ""))
				{
					int param_ok;
					// For example, Command "$Ecur" and line "Ec123" give "123", or the whole line
					// when teraterm is set.
					if (((Command.Length > 2) 
								&& ((strUni_array[j].Length > 1) && (Command.Substring(1, 2) == strUni_array[j].Substring(0, 2)))))
					{
						if ((DataCount == 0))
						{
							if (teraterm)
							{
								stringReader_file = strUni_array[j];
							}
							else
							{
								stringReader_file = strUni_array[j].Substring(2);
							}
							DataCount = (DataCount + 1);
							continue;
						}
						else
						{
							return "";
						}
					}
					else
					{
						// Only the second character of Command is compared with the line's first
						// character, and that one character is removed.
						if (((Command.Length > 1) 
									&& ((strUni_array[j].Length > 0) && (Command.Substring(1, 1) == strUni_array[j].Substring(0, 1)))))
						{
							if ((DataCount == 0))
							{
								if (teraterm)
								{
									stringReader_file = strUni_array[j];
								}
								else
								{
									stringReader_file = strUni_array[j].Substring(1);
								}
								DataCount = (DataCount + 1);
								continue;
							}
							else
							{
								return "";
							}
						}
						else
						{
							// A line such as "039_value" is taken only when its digits equal
							// Number and teraterm is off, and only the text after the underscore
							// is kept. Lines for other numbers are skipped, while teraterm keeps
							// the whole line.
							if (((strUni_array[j].Length > 3) 
										&& (strUni_array[j].Substring(3, 1) == "_")))
							{
								bool paramCheckLP;
								paramCheckLP = int.TryParse(strUni_array[j].Substring(0, 3), out param_ok);
								if (!paramCheckLP)
								{
									param_ok = -1;
								}
								if (((teraterm == false) 
											&& (param_ok == Number)))
								{
									if ((DataCount == 0))
									{
										stringReader_file = strUni_array[j].Substring(4);
										DataCount = (DataCount + 1);
										continue;
									}
									else
									{
										return "";
									}
								}
								else
								{
									if ((teraterm == false))
									{
										continue;
									}
									else
									{
										if ((DataCount == 0))
										{
											stringReader_file = strUni_array[j];
											DataCount = (DataCount + 1);
											continue;
										}
										else
										{
											return "";
										}
									}
								}
							}
							else
							{
								switch (Command)
								{
									case "$E":
									case "$E0":
									case "$E1":
										if (!_connectMFCmode)
										{
											// An accepted line has no comma and is ResultWordCount
											// characters long, or one more when it starts with
											// '-'. For example, ResultWordCount 5 accepts "12345"
											// and "-12345" but skips "1234". In _connectMFCmode
											// any line is taken.
											if (((strUni_array[j].IndexOf(',') >= 0) 
														|| ((strUni_array[j].Length != ResultWordCount) 
															&& ((strUni_array[j].Length != (ResultWordCount + 1)) 
															|| (strUni_array[j].Substring(0, 1) != "-")))))
											{
												continue;
											}
											if ((DataCount == 0))
											{
												stringReader_file = strUni_array[j];
												DataCount = (DataCount + 1);
												continue;
											}
											else
											{
												return "";
											}
										}
										else
										{
											if ((DataCount == 0))
											{
												stringReader_file = strUni_array[j];
												DataCount = (DataCount + 1);
												continue;
											}
											else
											{
												return "";
											}
										}
									case "$Edev":
									case "$Espd":
									case "$Ecur":
									case "$E0cur":
									case "$E1cur":
									case "$R":
									case "$Rcur":
										// The same length rule applies to these commands even in
										// _connectMFCmode.
										if (((strUni_array[j].IndexOf(',') >= 0) 
													|| ((strUni_array[j].Length != ResultWordCount) 
														&& ((strUni_array[j].Length != (ResultWordCount + 1)) 
														|| (strUni_array[j].Substring(0, 1) != "-")))))
										{
											continue;
										}
										if ((DataCount == 0))
										{
											stringReader_file = strUni_array[j];
											DataCount = (DataCount + 1);
											continue;
										}
										else
										{
											return "";
										}
									case "$V":
										// A line must be ResultWordCount to ResultWordCount + 2
										// characters long with '.' as its second character. For
										// example, ResultWordCount 4 accepts "1.23" and "1.2345"
										// but skips "12.3".
										if ((((strUni_array[j].Length < ResultWordCount) 
													|| ((strUni_array[j].Length > (ResultWordCount + 2)) 
													|| (strUni_array[j].Substring(1, 1) != ".")))))
										{
											continue;
										}
										if ((DataCount != 0))
										{
											return "";
										}
										stringReader_file = strUni_array[j];
										DataCount = (DataCount + 1);
										continue;
									default:
										// Any other command, including the empty one that
										// parameter reads use, takes the first non-empty line.
										if ((DataCount == 0))
										{
											stringReader_file = strUni_array[j];
											DataCount = (DataCount + 1);
											continue;
										}
										else
										{
											return "";
										}
								}
							}
						}
					}
				}
			}
			// The one accepted line, or an empty string when no line matched.
			return stringReader_file;
		}
	}
}
