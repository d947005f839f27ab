/*
 * Handles the main form's file menu: loading and saving drive parameter files, loading and saving
 * continuous-motion program files, and opening the about window. Background polling is paused and
 * resumed around these actions through the shared flag bgWorkerBool. When connected, each file
 * handler first calls bgWorkerCancel, which stops the graph timer, cancels the worker, clears the
 * serial buffers and waits a settle delay. Each handler sets the flag true again on exit, and
 * timer_Tick then restarts the worker after the same delay. Parameter files hold a header line and
 * then "#number,value" lines; a load is checked, copied into _paramList, remapped across firmware
 * layouts and sent with paramTransfer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Collections.Generic;
using System.IO.Ports;

namespace TalteVik
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Background Worker Thread Cancel
        /// </summary>
        private void bgWorkerCancel()
        {
            // The graph timer is switched off while polling is paused, and timer_Tick switches it
            // back on when it restarts the worker. The try block swallows any exception, for
            // example one raised when _graph is null.
            try
            {
                if (_graph.Visible == true)
                {
                    _graph.timerGraph.Enabled = false;
                }
            }
            catch { }

            // Setting the flag first marks a pause request. The second loop below exits only once
            // the flag reads false again, so the value set here is what it waits on.
            bgWorkerBool = true;
            // Waits until the worker reports busy, so the cancel request below reaches a running
            // worker. DoEvents keeps the UI and its timers running. With bgWorkerBool now true and
            // a connection open, timer_Tick can start an idle worker here, which ends this loop.
            while (backgroundWorker.IsBusy != true)
            {
                Application.DoEvents();
            }
            // Re-sends CancelAsync and pumps messages until bgWorkerBool reads false. This method
            // never clears the flag, so the wait ends only when other code clears it during the
            // pumped events.
            while (bgWorkerBool == true)
            {
                backgroundWorker.CancelAsync();
                Application.DoEvents();
            }
            // Bytes left from the interrupted exchange are dropped in both directions, so the next
            // command starts with empty buffers. Errors, such as those from a closed port, are
            // ignored.
            try { serialPort.DiscardInBuffer(); }
            catch { }
            try { serialPort.DiscardOutBuffer(); }
            catch { }

            // Settle delay before the caller talks to the drive. With the debugger checkbox clear
            // it is ComDelay, plus ComDelayRT when ComDelayRTbool is set (for example 50 + 30 = 80
            // ms). With the box checked it is _comWaitTime, and zero or less means no wait.
            // Thread.Sleep blocks the UI thread for the whole delay.
            if (_debugger.ComWaitTimeCheckBox.Checked == false)
            {
                if (ComDelayRTbool == true)
                {
                    System.Threading.Thread.Sleep(ComDelay + ComDelayRT);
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
        }

        /// <summary>
        /// Restarts the background worker after a paused handler has set bgWorkerBool true again,
        /// and opens the alarm view when _alarmUpdateBool has been raised.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // All three conditions must hold: the flag is set, a connection is open, and the
            // worker is idle. A busy worker is left alone, because RunWorkerAsync throws
            // InvalidOperationException when called on a busy BackgroundWorker.
            if (bgWorkerBool == true && Connecting == true && backgroundWorker.IsBusy != true)
            {
                try { serialPort.DiscardInBuffer(); }
                catch { }
                try { serialPort.DiscardOutBuffer(); }
                catch { }

                // Uses the same delay rule as bgWorkerCancel, so the drive gets the same quiet
                // time before polling resumes.
                if (_debugger.ComWaitTimeCheckBox.Checked == false)
                {
                    if (ComDelayRTbool == true)
                    {
                        System.Threading.Thread.Sleep(ComDelay + ComDelayRT);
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

                // The worker is restarted before the graph timer is re-enabled, which reverses the
                // order used in bgWorkerCancel.
                backgroundWorker.RunWorkerAsync();                
                try
                {
                    if (_graph.Visible == true)
                    {
                        _graph.timerGraph.Enabled = true;
                    }
                }
                catch { }
            }
            // The alarm request is served on the UI thread. The menu click handler is called with
            // null sender and arguments to open the alarm window, and its grid is then filled from
            // _paramList entries 425 and 429.
            if (_alarmUpdateBool == true)
            {
                try
                {
                    alarmToolStripMenuItem_Click(null, null);
                    _alarm.AlarmUpdateGridView(_paramList[425], _paramList[429]);
                }
                catch{}
                // The flag is cleared after the try block, even when opening or filling failed, so
                // a failure is not retried on every tick.
                _alarmUpdateBool = false;
            }
        }
        /// <summary>
        /// Reads a parameter file into a full list of _paraNoValueMax values and checks it against
        /// the firmware the file came from. It then copies the list into _paramList and sends it to
        /// the drive with paramTransfer. Polling is paused first and re-enabled on every path except
        /// the early return after a failed version read.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Connecting == true)
            {
                bgWorkerCancel();//Background Worker Cancel
            }

            // NumberReadErrorN ends up holding the highest parameter number read from a numbered
            // line, not an error count. A value of 200 or less selects the older layout below.
            // NumberReadError stays -1 unless a value fails to parse; it then holds that line's
            // number for the error message.
            int NumberReadErrorN = 0;
            bool ValueReadError = false;
            int NumberReadError = -1;
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.FileName = "";
            OFD.FilterIndex = 0;
            switch (_languageSelect)
            {//Language switch
                case LanguageSel.Japanese:
                    OFD.Filter = "テキスト文書 (*.txt)|*.txt|すべてのファイル|*.*";
                    OFD.Title = "読込先を指定してください";
                    break;
                case LanguageSel.English:
                    OFD.Filter = "Text document (*.txt)|*.txt|All files|*.*";
                    OFD.Title = "Please specify the read destination";
                    break;
            }
            OFD.RestoreDirectory = true;
            OFD.CheckFileExists = true;
            OFD.CheckPathExists = true;

            // If the dialog is cancelled, everything down to the window refresh and the flag reset
            // is skipped.
            if (OFD.ShowDialog() == DialogResult.OK)
            {
                List<string> ParamData = new List<string>();
                Stream stream = OFD.OpenFile();
                if (stream != null)
                {
                    StreamReader sr = new StreamReader(stream);
                    // j counts the entries already in ParamData. It starts at -1 so that the loop
                    // increment after the header line brings it to 0. From then on, j equals
                    // ParamData.Count at the top of every pass.
                    int j = -1;
                    int k, l, m;
                    int NoWrite = 0;
                    bool NumberReadErrorBool = false;
                    string s;
                    bool line0 = true; //Flag for checking the first line:( file created date, firm No)
                    for (; sr.Peek() > -1; j++)
                    {
                        s = sr.ReadLine();
                        // The first line is a header written by the save handler and is never
                        // parsed.
                        if (line0 == true)//Flag for checking the first line:( file created date, firm No)
                        {
                            line0 = false;
                        }else if (int.TryParse(s, out k))
                        {
                            // A bare integer line is stored at the next index. Below firmware 220,
                            // values are read as unsigned 16-bit; from 220 up, as signed. For
                            // example, -1 becomes 65535 on firmware 219, and 65535 becomes -1 on
                            // firmware 220.
                            if (_firmNo < 220 && k < 0)
                            {
                                k += 65536;
                            }
                            else if (_firmNo >= 220 && k > 32767)
                            {
                                k -= 65536;
                            }
                            ParamData.Add(k.ToString());
                        }
                        else
                        {
                            // Other lines are split at their first ")" or, failing that, at their
                            // first ",". A line with neither, or with the separator at index 0, is
                            // skipped. The j-- cancels the loop's increment so the count stays
                            // equal to ParamData.Count.
                            l = 0;
                            if ((l = s.IndexOf(")")) <= 0)
                            {
                                if ((l = s.IndexOf(",")) <= 0)
                                {
                                    j--;
                                    continue;
                                }
                            }
                            m = 0;
                            NumberReadErrorBool = false;
                            // The number is taken from between the first character and the
                            // separator: "#12,345" gives l = 3 and m = 12. If that fails, a second
                            // attempt skips two leading characters. If both fail, m stays 0.
                            try { m = int.Parse(s.Substring(1, l - 1)); }
                            catch { NumberReadErrorBool = true; }
                            try
                            {
                                if (NumberReadErrorBool == true)
                                {
                                    m = int.Parse(s.Substring(2, l - 2));
                                }
                            }
                            catch { }
                            // NoWrite starts as ErrorNo, so a value that fails to parse is stored
                            // as ErrorNo. It also sets ValueReadError, which rejects the whole
                            // file below.
                            NoWrite = ErrorNo;
                            try
                            {
                                NoWrite = int.Parse(s.Substring(l + 1));
                            }
                            catch
                            {
                                ValueReadError = true;
                                NumberReadError = m;
                            }
                            // Zeros fill every gap up to m, so the value lands at index m.
                            // Example: with 5 entries (j = 5), "#8,100" adds "0" at 5, 6 and 7,
                            // then "100" at 8. A number below j gets no padding, and its value is
                            // appended at index j instead.
                            for (; j < m; j++)
                            {
                                ParamData.Add("0");
                            }
                            ParamData.Add(NoWrite.ToString());
                            // Keeps the largest number seen. The layout choice and the version
                            // source below depend on it.
                            if (NumberReadErrorN < m)
                            {
                                NumberReadErrorN = m;
                            }
                        }
                    }

                    // Pads the list to at least _paraNoValueMax entries. This keeps the fixed
                    // indexes read below, and the copy loop, in range whenever _paraNoValueMax
                    // exceeds them. Entries beyond that count from a longer file are kept in
                    // ParamData but never copied.
                    for (; j < _paraNoValueMax; j++)
                    {
                        ParamData.Add("0");

                    }
                    sr.Close();
                    stream.Close();
                }

                /// firm version checking
                string firmVer1 = "";
                double firmVer2 = 0;
                // Version of the firmware that wrote the file. In the old layout, #96 is printed
                // in hex and those digits are read as decimal: 529 gives "211", which gives 2.11.
                // A four-digit hex string is divided by 1000 instead.
                if (NumberReadErrorN <= 200)
                {
                    firmVer1 = Convert.ToString(int.Parse(ParamData[96]), 16);
                    if (firmVer1.Length == 3)
                    {
                        firmVer2 = Math.Round(double.Parse(firmVer1) / 100, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        firmVer2 = Math.Round(double.Parse(firmVer1) / 1000, 3, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    // In the newer layout the version sits in #427 as a plain integer: 30001
                    // divided by 10000 gives 3.0001.
                    firmVer1 = Convert.ToString(int.Parse(ParamData[427]));
                    firmVer2 = Math.Round(double.Parse(firmVer1) / 10000, 4, MidpointRounding.AwayFromZero);
                }

                // Rejects the file when a value could not be read or when its version and its
                // marker parameters do not agree. Below 3.00, only a 2.11 file must carry 158 and
                // 159, or 0 and 0, in #158 and #159 (later 2.x drives use #158/#159 as parameters).
                // From 3.00 up, the file must carry 198 and 199 either at #998/#999 or at #908/#909.
                if ((firmVer2 * 100 < 300 &&
                        !((!ValueReadError && (!(firmVer2 * 100 >= 211) || (ParamData[158] == "158" && ParamData[159] == "159")))
                        || (!ValueReadError && (firmVer2 * 100 != 211 || (ParamData[158] == "0" && ParamData[159] == "0")))))
                    || (firmVer2 * 100 >= 300 && (ValueReadError
                        || ((ParamData[998] != "198" || ParamData[999] != "199") && (ParamData[908] != "198" || ParamData[909] != "199")))))
                {
                    // The message shows NumberReadError. It is -1 when the rejection came from the
                    // marker checks rather than from an unreadable value.
                    switch (_languageSelect)
                    {//Language switch
                        case LanguageSel.Japanese:
                            MessageBox.Show("パラメータデータ 読込失敗" + Environment.NewLine + "(読込んだデータを確認して下さい : #" + NumberReadError.ToString() + ")", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case LanguageSel.English:
                            MessageBox.Show("Parameter data load failed" + Environment.NewLine + "(Please confirm the read data : #" + NumberReadError.ToString() + ")", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    // The flag is set before returning, so timer_Tick resumes polling even though
                    // nothing was loaded.
                    bgWorkerBool = true;
                    return;
                }

                DialogResult result;
                // Confirmation is asked only when connected, since the values will then be sent to
                // the drive. Offline, the load proceeds without asking. Any language not listed
                // counts as Cancel.
                if (Connecting == true){
                    switch (_languageSelect)
                    {//Language switch
                        case LanguageSel.Japanese:
                            result = 
                                MessageBox.Show("読込ファイル" + Environment.NewLine + OFD.FileName + Environment.NewLine + Environment.NewLine +
                                "上記ファイルのパラメータを転送します。" + Environment.NewLine + "保存する場合は転送後「パラメータ保存」を行ってください。",
                                "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                            break;
                        case LanguageSel.English:
                            result =
                                MessageBox.Show("Read file" + Environment.NewLine + OFD.FileName + Environment.NewLine + Environment.NewLine +
                                "Transfer the parameters of the above file." + Environment.NewLine + "When saving, please perform 'save parameter' after transfer.",
                                "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                            break;
                        default:
                            result = DialogResult.Cancel;
                            break;
                    }
                }
                else
                {
                    result = DialogResult.OK;
                }

                // Cancel, or any other answer, falls through to the window refresh and the flag
                // reset without touching _paramList.
                switch (result)
                {
                    case DialogResult.OK:
                        // Copies the first _paraNoValueMax entries into _paramList in place; each
                        // branch performs the same copy. _paramList must have at least
                        // _paraNoValueMax slots.
                        for (int i = 0; i < _paraNoValueMax; i++)
                        {
                            if (_online == true)
                            {
                                if (_firmNo < 300)
                                {
                                    _paramList[i] = ParamData[i];
                                }
                                else
                                {
                                    _paramList[i] = ParamData[i];
                                }
                            }
                            else
                            {
                                _paramList[i] = ParamData[i];
                            }
                        }
                        try
                        {
                            // Rebuilds the file's version as text in the same form that
                            // firmVersion takes below, so the two strings can be compared
                            // directly.
                            string paramLoadVersion = "";
                            if (NumberReadErrorN <= 200)
                            {
                                paramLoadVersion = Convert.ToString(int.Parse(_paramList[96]), 16);
                                if (paramLoadVersion.Length == 3)
                                {
                                    paramLoadVersion = Math.Round(double.Parse(paramLoadVersion) / 100, 2, MidpointRounding.AwayFromZero).ToString();
                                }
                                else
                                {
                                    paramLoadVersion = Math.Round(double.Parse(paramLoadVersion) / 1000, 3, MidpointRounding.AwayFromZero).ToString();
                                }
                            }
                            else
                            {
                                paramLoadVersion = Convert.ToString(int.Parse(_paramList[427]));
                                // With "F4", 30001 becomes "3.0001". The next line inserts a dot
                                // before the last two digits, giving "3.00.01".
                                paramLoadVersion = Math.Round(double.Parse(paramLoadVersion) / 10000, 4, MidpointRounding.AwayFromZero).ToString("F4");
                                paramLoadVersion = paramLoadVersion.Substring(0, paramLoadVersion.Length - 2) + "." + paramLoadVersion.Substring(paramLoadVersion.Length - 2, 2);
                            }


                            // When versionCalc returns false or throws, firmVersion stays empty
                            // and can never equal paramLoadVersion. Online, that shows the
                            // mismatch warning.
                            bool versionCheckRun = false;
                            try
                            {
                                versionCheckRun = versionCalc(versionLoadStatus());
                            }
                            catch { }
                            string firmVersion = "";
                            if (versionCheckRun == true)
                            {
                                // Builds the drive's version string. _firmNo 300 with _firmNoSub 1
                                // gives "3.00.01". Below 300 with a sub number, 211 and 1 give
                                // "2.111". Otherwise the result is just "2.11".
                                if (_firmNo >= 300)
                                {
                                    firmVersion =( (double)_firmNo / 100).ToString("F2") + "." + _firmNoSub.ToString().PadLeft(2,'0');
                                }
                                else if (_firmNoSub > 0)
                                {
                                    firmVersion = ((double)_firmNo / 100).ToString() + _firmNoSub.ToString();
                                }
                                else
                                {
                                    firmVersion = ((double)_firmNo / 100).ToString();
                                }
                            }
                            // A version mismatch only warns; the load continues. Offline, no
                            // warning is shown.
                            if (firmVersion != paramLoadVersion && _online == true)
                            {
                                switch (_languageSelect)
                                {
                                    case LanguageSel.Japanese:
                                        MessageBox.Show("読込んだパラメータは異なるファーム（" + paramLoadVersion + "）のドライバにて作成されたデータです。", "警告",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        break;
                                    case LanguageSel.English:
                                        MessageBox.Show("The parameters read are data created by drivers of different firmware（" + paramLoadVersion + "）.", "Warning",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        break;
                                }
                            }

                        }
                        catch
                        {
                            // Any exception while building the versions, such as a non-numeric #96
                            // or #427, ends the load here. _paramList already holds the file data
                            // at this point, but nothing has been sent.
                            switch (_languageSelect)
                            {//Language switch
                                case LanguageSel.Japanese:
                                    MessageBox.Show("パラメータデータ 書込設定失敗", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case LanguageSel.English:
                                    MessageBox.Show("Parameter data transfer failed", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                            return;
                        }

                        // Remaps parameter positions across firmware 3.00 layouts.
                        // FirmVersioncheck uses the same encoding as #427 (_firmNo 300 with
                        // _firmNoSub 1 gives 30001), so drive and file versions compare directly.
                        if (_firmNo >= 300)
                        {
                            int FirmVersioncheck = _firmNo * 100 + _firmNoSub;
                            int ParameterCheckVal427 = int.Parse(_paramList[427]);
                            // Drive at 30001 or later, file older: #407 to #415 each move down one
                            // slot, the old #406 is dropped, and #415 becomes "0". The ascending
                            // order reads each source slot before it is overwritten.
                            if (FirmVersioncheck >= 30001 && ParameterCheckVal427 < 30001)
                            {
                                _paramList[406] = _paramList[407];
                                _paramList[407] = _paramList[408];
                                _paramList[408] = _paramList[409];
                                _paramList[409] = _paramList[410];
                                _paramList[410] = _paramList[411];
                                _paramList[411] = _paramList[412];
                                _paramList[412] = _paramList[413];
                                _paramList[413] = _paramList[414];
                                _paramList[414] = _paramList[415];
                                _paramList[415] = "0";
                            }
                            else if (FirmVersioncheck < 30001 && ParameterCheckVal427 >= 30001)
                            {
                                // Reverse case: #406 to #414 move up one slot, the old #415 is
                                // dropped, and #406 becomes "20000". The descending order is
                                // needed for the same reason.
                                _paramList[415] = _paramList[414];
                                _paramList[414] = _paramList[413];
                                _paramList[413] = _paramList[412];
                                _paramList[412] = _paramList[411];
                                _paramList[411] = _paramList[410];
                                _paramList[410] = _paramList[409];
                                _paramList[409] = _paramList[408];
                                _paramList[408] = _paramList[407];
                                _paramList[407] = _paramList[406];
                                _paramList[406] = "20000";
                            }

                            // The second boundary, 30100, moves #414 into #19 and zeroes #414, or
                            // the reverse. This runs after the shift above, so for a file older
                            // than 30001 on a drive at 30100 or later, #19 receives what the file
                            // had in #415.
                            if (FirmVersioncheck >= 30100 && ParameterCheckVal427 < 30100)
                            {
                                _paramList[19] = _paramList[414];
                                _paramList[414] = "0";
                            }
                            else if (FirmVersioncheck < 30100 && ParameterCheckVal427 >= 30100)
                            {
                                _paramList[414] = _paramList[19];
                                _paramList[19] = "0";
                            }
                        }

                        // paramTransfer reads from _param's grid, so a Parameter window must
                        // exist. When it is hidden or cannot be used (the catch), a new one is
                        // built from the current lists. ParamOpen remembers this so that window is
                        // closed after the transfer.
                        bool ParamOpen = false;
                        try
                        {
                            if (_param.Visible == false)
                            {
                                _param = new Parameter(this, _paramList, _paramListRom, _online, _firmNo,_firmNoSub,_firmNoSubTxt, _languageSelect, ErrorNo);
                                ParamOpen = true;
                            }
                            _param.ParamUpdate(false);
                        }
                        catch
                        {
                            _param = new Parameter(this, _paramList, _paramListRom, _online, _firmNo, _firmNoSub, _firmNoSubTxt, _languageSelect, ErrorNo);
                            _param.ParamUpdate(false);
                            ParamOpen = true;
                        }
                        // A true result from paramTransfer means a problem and false means
                        // success. The old layout sends numbers 0 to 159; the newer one sends 0 to
                        // 999.
                        bool ParamIssue = false;
                        if (NumberReadErrorN <= 200)
                        {
                            ParamIssue = paramTransfer(_param.ParamDataGridView, 0,159, true);
                        }
                        else
                        {
                            ParamIssue = paramTransfer(_param.ParamDataGridView, 0, 999, true);
                        }
                        // Online, the result is reported, and a successful transfer enables the
                        // window's save button.
                        if (_online == true)
                        {
                            switch (_languageSelect)
                            {//Language switch
                                case LanguageSel.Japanese:
                                    if (ParamIssue == false)
                                    {
                                        MessageBox.Show("パラメータ転送完了");
                                        toolStripStatusLabel.Text = "パラメータ転送完了";
                                        _param.ParamSaveButton.Enabled = true;
                                    }
                                    else
                                    {
                                        MessageBox.Show("パラメータ転送失敗", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        toolStripStatusLabel.Text = "パラメータ転送失敗";
                                    }
                                    break;
                                case LanguageSel.English:
                                    if (ParamIssue == false)
                                    {
                                        MessageBox.Show("Parameter transfer completed");
                                        toolStripStatusLabel.Text = "Param transfer OK";
                                        _param.ParamSaveButton.Enabled = true;
                                    }
                                    else
                                    {
                                        MessageBox.Show("Parameter transfer failed", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        toolStripStatusLabel.Text = "Param transfer NG";
                                    }
                                    break;
                            }
                            // After a successful transfer, the grid is scanned for the first row
                            // drawn red on yellow. Finding one colours PowerOnResetChecker yellow.
                            // The scan assumes the grid has at least _paraNoValueMax rows.
                            if (ParamIssue == false)
                            {
                                for (int i = 0; i < _paraNoValueMax; i++)
                                {
                                    if (_param.ParamDataGridView.Rows[i].DefaultCellStyle.ForeColor == Color.Red && _param.ParamDataGridView.Rows[i].DefaultCellStyle.BackColor == Color.Yellow)
                                    {
                                        PowerOnResetChecker.BackColor = Color.Yellow;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Offline, the result of paramTransfer is replaced by false, so
                            // completion is always reported and the save button enabled.
                            ParamIssue = false;
                            switch (_languageSelect)
                            {//Language switch
                                case LanguageSel.Japanese:
                                    if (ParamIssue == false)
                                    {
                                        MessageBox.Show("パラメータ読込完了");
                                        toolStripStatusLabel.Text = "パラメータ読込完了";
                                        _param.ParamSaveButton.Enabled = true;
                                    }
                                    else
                                    {
                                        MessageBox.Show("パラメータ読込失敗", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        toolStripStatusLabel.Text = "パラメータ読込失敗";
                                    }
                                    break;
                                case LanguageSel.English:
                                    if (ParamIssue == false)
                                    {
                                        MessageBox.Show("Parameter transfer completed");
                                        toolStripStatusLabel.Text = "Param transfer OK";
                                        _param.ParamSaveButton.Enabled = true;
                                    }
                                    else
                                    {
                                        MessageBox.Show("Parameter transfer failed", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        toolStripStatusLabel.Text = "Param transfer NG";
                                    }
                                    break;
                            }
                        }
                        // Only a window created just for the transfer is closed; a window the user
                        // already had open stays open.
                        if (ParamOpen == true)
                        {
                            _param.Close();
                        }
                        break;
                    case DialogResult.Cancel:
                        break;
                    default:
                        break;
                }
            }

            // Every open window that shows parameters is refreshed, each in its own try block, so
            // a null or closed window does not stop the others. This also runs after a cancelled
            // dialog.
            try
            {
                if (_param.Visible == true)
                {
                    _param.ParamUpdate(false);
                }
            }
            catch { }
            try
            {
                if (_progAct.Visible == true)
                {
                    _progAct.ParamUpdate();
                }
            }
            catch { }
            try
            {
                if (_graph.Visible == true)
                {
                    _graph.ParamUpdate(_paramList);
                }
            }
            catch { }
            try
            {
                if (_autoTuning.Visible == true)
                {
                    _autoTuning.ParamUpdate();
                }
            }
            catch { }
            try
            {
                if (_testEndurance.Visible == true)
                {
                    _testEndurance.ParamUpdate(_paramList);
                }
            }
            catch { }
            try
            {
                if (_record.Visible == true)
                {
                    _record.ParamUpdate(_paramList);
                }
            }
            catch { }
            // Resumes polling: timer_Tick restarts the worker once it sees the flag set.
            bgWorkerBool = true;
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CWcheck records whether a connection was open. When set, values are read from the
            // drive one by one with CommandParamLoad instead of from _paramList.
            bool CWcheck = false;
            if (Connecting == true)
            {
                bgWorkerCancel();//Background Worker Cancel
                CWcheck = true;
            }

            SaveFileDialog SFD = new SaveFileDialog();
            SFD.FileName = ".txt";
            SFD.FilterIndex = 0;
            switch (_languageSelect)
            {//Language switch
                case LanguageSel.Japanese:
                    SFD.Filter = "テキスト文書 (*.txt)|*.txt|すべてのファイル|*.*";
                    SFD.Title = "保存先を指定してください";
                    break;
                case LanguageSel.English:
                    SFD.Filter = "Text document (*.txt)|*.txt|All files|*.*";
                    SFD.Title = "Please specify the save destination";
                    break;
            }
            SFD.RestoreDirectory = true;
            SFD.OverwritePrompt = true;
            SFD.CheckPathExists = true;

            if (SFD.ShowDialog() == DialogResult.OK)
            {
                Stream stream = SFD.OpenFile();
                if (stream != null)
                {
                    StreamWriter sw = new StreamWriter(stream);
                    // The first line is a creation-date header. The load handler skips its first
                    // line, so any text here is tolerated.
                    switch (_languageSelect)
                    {
                        case LanguageSel.Japanese:
                            sw.WriteLine("作成日：" + DateTime.Now.ToString());
                            break;
                        case LanguageSel.English:
                            sw.WriteLine("Created date：" + DateTime.Now.ToString());
                            break;
                    }

                    int CNG = 0;
                    // The iterator runs ParameterNoSkip(i) and then i++, so after writing the last
                    // number before a gap the loop jumps past it. For firmware 300 and up, after
                    // #24 the skip returns 99 and i becomes 100, so #25 to #99 are not written.
                    for (int i = 0; i < _paraNoValueMax;i = ParameterNoSkip(i), i++)
                    {
                        int val;
                        if (CWcheck == true)
                        {
                            // A result equal to ErrorNo is treated as a failed read below.
                            val = CommandParamLoad(i);                                
                        }
                        else
                        {
                            try
                            {
                                // Offline, an unparseable list value is treated like a failed
                                // read.
                                val = Int32.Parse(_paramList[i]);
                            }
                            catch
                            {
                                val = ErrorNo;
                            }
                        }
                        // Each line is "#number,value", such as "#12,345". The load handler splits
                        // it at the comma into m = 12 and value 345.
                        if (val != ErrorNo)
                        {
                            sw.WriteLine("#" + i.ToString() + "," + val.ToString());
                        }
                        else
                        {
                            // i-- cancels the coming increment. ParameterNoSkip returns i - 1
                            // unchanged for every number this loop reaches, so the same number is
                            // retried. CNG counts failures over the whole file and is never reset,
                            // so ten failures in total, not ten in a row, end the save with an
                            // error message.
                            i--;
                            CNG++;
                        }
                        if (CNG == 10)
                        {
                            switch (_languageSelect)
                            {//Language switch
                                case LanguageSel.Japanese:
                                    MessageBox.Show("ドライバパラメータ値 出力失敗", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case LanguageSel.English:
                                    MessageBox.Show("Parameter output failured", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                            break;
                        }
                    }
                    sw.Close();
                    stream.Close();
                    // Success is reported only below ten failures. The file is closed either way,
                    // so an aborted save leaves the lines written so far.
                    if (CNG < 10)
                    {
                        switch (_languageSelect)
                        {//Language switch
                            case LanguageSel.Japanese:
                                MessageBox.Show("パラメータ出力完了");
                                break;
                            case LanguageSel.English:
                                MessageBox.Show("Parameter output completed");
                                break;
                        }
                    }
                }
            }
            // Resumes polling whether or not a file was written.
            bgWorkerBool = true;
        }
        /// <summary>
        /// Returns the last number of a gap in the numbering for the current firmware, or the input
        /// itself outside any gap. The caller's i++ then lands on the first number after the gap.
        /// The parameter named _param hides the Parameter window field of the same name inside this
        /// method.
        /// </summary>
        private int ParameterNoSkip(int _param)
        {
            // Below firmware 220, any number from 159 to 998 maps to 999, so the save writes #0 to
            // #159 and then continues from #1000. From 220 to 299, the same applies from #199.
            if (_firmNo < 220)
            {
                if (_param >= 159 && _param < 999)
                {
                    return 999;
                }
                else
                {
                    return _param;
                }
            }else if (_firmNo >= 220 && _firmNo < 300)
            {
                if (_param >= 199 && _param < 999)
                {
                    return 999;
                }
                else
                {
                    return _param;
                }
            }
            else
            {
                // For firmware 300 and up, the numbers written are #0 to #24, #100 to #119, #200
                // to #284, #300 to #324, #400 to #434, #900 to #907, and #998 upward.
                if (_param >= 24 && _param < 99)
                {
                    return 99;
                }else if (_param >= 119 && _param < 199)
                {
                    return 199;
                }
                else if (_param >= 284 && _param < 299)
                {
                    return 299;
                }
                else if (_param >= 324 && _param < 399)
                {
                    return 399;
                }else if (_param >= 434 && _param < 899)
                {
                    return 899;
                }
                else if (_param >= 907 && _param <997)
                {
                    return 997;
                }
                else
                {
                    return _param;
                }
            }
                
        }

        private void loadProgToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (Connecting == true)
            {
                bgWorkerCancel();//Background Worker Cancel
            }
            // The whole load runs in one try block. An empty file, a short header, or a row with
            // fewer than five fields reports failure, leaving the lists partly filled.
            try
            {
                OpenFileDialog OFD = new OpenFileDialog();
                OFD.FileName = "";
                OFD.FilterIndex = 0;
                switch (_languageSelect)
                {//Language switch
                    case LanguageSel.Japanese:
                        OFD.Filter = "テキスト文書 (*.txt)|*.txt|すべてのファイル|*.*";
                        OFD.Title = "読込先を指定してください";
                        break;
                    case LanguageSel.English:
                        OFD.Filter = "Text document (*.txt)|*.txt|All files|*.*";
                        OFD.Title = "Please specify the read destination";
                        break;
                }
                OFD.RestoreDirectory = true;
                OFD.CheckFileExists = true;
                OFD.CheckPathExists = true;
                               

                if (OFD.ShowDialog() == DialogResult.OK)
                {
                    Stream stream = OFD.OpenFile();

                    if (stream != null)
                    {
                        StreamReader sr = new StreamReader(stream);

                        // The five column lists are emptied in place, or created, before reading,
                        // so loaded rows replace earlier ones rather than extend them.
                        for (short i = 0; i < 5; i++)
                        {
                            if (_progList[i] != null)
                            {
                                _progList[i].RemoveRange(0, _progList[i].Count);
                            }
                            else
                            {
                                _progList[i] = new List<string>();
                            }
                        }

                        // The first line selects the format. A comma after index 0 means a single
                        // header of six comma-separated fields. Otherwise each header field sits
                        // on its own line.
                        string s = sr.ReadLine();
                        if (s.IndexOf(",") > 0)
                        {
                            string [] ss = s.Split(',');
                            _continueStartNumber = ss[0];
                            _continueEndNumber = ss[1];
                            _continueReplayNumber = ss[2];
                            _continueIntervalNumber = ss[3];
                            string ss2 = ss[4];
                            // Only the exact text "True" sets the replay check; anything else
                            // clears it.
                            if (ss2 == "True")
                            {
                                _continueReplayCheck = true;
                            }
                            else
                            {
                                _continueReplayCheck = false;
                            }
                            _continueSpeedUnit = ss[5];
                            
                            while (sr.Peek() > -1)
                            {

                                ss = sr.ReadLine().Split(',');
                                // When the second field is "A", "I" or "#", fields map straight to
                                // lists 0 to 4, the order the program save writes. Otherwise
                                // fields 1, 2 and 3 go to lists 2, 3 and 1. So both "5,A,x,y,z"
                                // and "5,x,y,A,z" put "A" in list 1.
                                if (!(ss[1] != "A" && ss[1] != "I" && ss[1] != "#"))
                                {
                                    _progList[0].Add(ss[0]);
                                    _progList[1].Add(ss[1]);
                                    _progList[2].Add(ss[2]);
                                    _progList[3].Add(ss[3]);
                                    _progList[4].Add(ss[4]);
                                }
                                else
                                {
                                    _progList[0].Add(ss[0]);
                                    _progList[2].Add(ss[1]);
                                    _progList[3].Add(ss[2]);
                                    _progList[1].Add(ss[3]);
                                    _progList[4].Add(ss[4]);
                                }
                            }
                        }
                        else
                        {
                            // In the older layout, start, end, replay count, interval and replay
                            // flag each take one line.
                            _continueStartNumber = s;
                            _continueEndNumber = sr.ReadLine();
                            _continueReplayNumber = sr.ReadLine();
                            _continueIntervalNumber = sr.ReadLine();
                            string s2 = sr.ReadLine();
                            if (s2 == "True")
                            {
                                _continueReplayCheck = true;
                            }
                            else
                            {
                                _continueReplayCheck = false;
                            }
                            s = sr.ReadLine();
                            // The next line is the speed unit only if it reads "rpm" or "%".
                            // Otherwise the file has no unit line: the unit defaults to "rpm" and
                            // that line becomes the first field of the first row.
                            if(s == "rpm" || s == "%")
                            {
                                _continueSpeedUnit = s;
                                while (sr.Peek() > -1)
                                {
                                    // Each row takes four lines, stored into lists 0, 2, 3 and 1.
                                    // List 4 gets "Inpos" because this layout has no fifth field.
                                    // If the stream ends partway through a row, ReadLine returns
                                    // null and null is stored.
                                    _progList[0].Add(sr.ReadLine());
                                    _progList[2].Add(sr.ReadLine());
                                    _progList[3].Add(sr.ReadLine());
                                    _progList[1].Add(sr.ReadLine());
                                    _progList[4].Add("Inpos");
                                }
                            }
                            else
                            {
                                // The line already read as s starts the first row, so it is stored
                                // before the loop reads further rows.
                                _continueSpeedUnit = "rpm";
                                _progList[0].Add(s);
                                _progList[2].Add(sr.ReadLine());
                                _progList[3].Add(sr.ReadLine());
                                _progList[1].Add(sr.ReadLine());
                                _progList[4].Add("Inpos");

                                while (sr.Peek() > -1)
                                {
                                    _progList[0].Add(sr.ReadLine());
                                    _progList[2].Add(sr.ReadLine());
                                    _progList[3].Add(sr.ReadLine());
                                    _progList[1].Add(sr.ReadLine());
                                    _progList[4].Add("Inpos");
                                }

                            }
                        }
                        sr.Close();
                        stream.Close();
                    }
                }

                // Only the header settings are passed to an open _progAct window; the row lists
                // are not passed here.
                try
                {
                    if (_progAct.Visible == true)
                    {
                        _progAct.setProgramList(_continueStartNumber, _continueEndNumber, _continueReplayNumber,
                        _continueIntervalNumber, _continueReplayCheck, _continueSpeedUnit);
                    }
                }
                catch { }
                switch (_languageSelect)
                {
                    case LanguageSel.Japanese:
                        MessageBox.Show("連続動作指令値 読込完了");
                        break;
                    case LanguageSel.English:
                        MessageBox.Show("Reading of continuous motion command value is completed");
                        break;
                }
            }
            catch
            {
                switch (_languageSelect)
                {
                    case LanguageSel.Japanese:
                        MessageBox.Show("連続動作指令値 読込失敗", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case LanguageSel.English:
                        MessageBox.Show("Reading of cotinuous motion command value is failed", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
            bgWorkerBool = true;
        }

        private void saveProgToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (Connecting == true)
            {
                bgWorkerCancel();//Background Worker Cancel
            }

            try
            {
                SaveFileDialog SFD = new SaveFileDialog();
                SFD.FileName = ".txt";
                SFD.FilterIndex = 0;
                switch (_languageSelect)
                {//Language switch
                    case LanguageSel.Japanese:
                        SFD.Filter = "テキスト文書 (*.txt)|*.txt|すべてのファイル|*.*";
                        SFD.Title = "保存先を指定してください";
                        break;
                    case LanguageSel.English:
                        SFD.Filter = "Text document (*.txt)|*.txt|All files|*.*";
                        SFD.Title = "Please specify the save destination";
                        break;
                }
                SFD.RestoreDirectory = true;
                SFD.OverwritePrompt = true;
                SFD.CheckPathExists = true;

                
                if (SFD.ShowDialog() == DialogResult.OK)
                {
                    Stream stream = SFD.OpenFile();
                    
                    if (stream != null)
                    {
                        StreamWriter sw = new StreamWriter(stream);
                        // The header is written as one comma-joined line of six fields, matching
                        // the first format the program load accepts.
                        string s = _continueStartNumber + "," + _continueEndNumber + "," + _continueReplayNumber + "," + _continueIntervalNumber + ",";
                        if (_continueReplayCheck == true)
                        {
                            s += "True,";
                        }
                        else
                        {
                            s += "False,";
                        }
                        s += _continueSpeedUnit;
                        sw.WriteLine(s);
                        // Exactly 200 rows are written, each with five fields in list order 0 to
                        // 4. A list shorter than 200 entries throws, and the catch then reports
                        // failure.
                        for (int i = 0; i < 200; i++)
                        {
                            s = _progList[0][i] + "," + _progList[1][i] + "," + _progList[2][i] + "," + _progList[3][i] + "," + _progList[4][i];
                            sw.WriteLine(s);
                        }
                        sw.Close();
                        stream.Close();
                    }
                }
                switch (_languageSelect)
                {
                    case LanguageSel.Japanese:
                        MessageBox.Show("連続動作指令値 保存完了");
                        break;
                    case LanguageSel.English:
                        MessageBox.Show("Saving of continuous motion command value is completed");
                        break;
                }
            }
            catch
            {
                switch (_languageSelect)
                {
                    case LanguageSel.Japanese:
                        MessageBox.Show("連続動作指令値 保存失敗", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case LanguageSel.English:
                        MessageBox.Show("Saving of continuous motion command value is failured", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
            bgWorkerBool = true;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new SoftVersion is created only when none exists or the old one has been disposed;
            // otherwise the existing one is just brought forward.
            if (_softVersion == null || _softVersion.IsDisposed)
            {
                _softVersion = new SoftVersion(this, _languageSelect);
                // TopLevel must be false before a Form can be added to another control's Controls
                // collection. That is what lets the about window live inside MainPanel.
                _softVersion.TopLevel = false;
                MainPanel.Controls.Add(_softVersion);
                _softVersion.Show();
            }
            _softVersion.BringToFront();

        }

    }
}
