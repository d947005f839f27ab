/*
 * Handles the close of the connection dialog. It either connects to the drive over the serial
 * port, goes offline, or cancels, and then refreshes the status labels, the menus and the child
 * windows hosted in MainPanel. PortConnection opens the port, reads the firmware version and a
 * status word, and then fills _paramList and _paramListRom by calling CommandParamLoad once per
 * parameter number. CheckConnectContents then builds the motor, resolution and driver labels,
 * either from live reads or from those arrays. The steps share state such as _firmNo, _online,
 * _comStart, Connecting and the two arrays, so the port must be opened and scanned before
 * CheckConnectContents(0) runs, and the delay tables must be chosen before SerialDelayTime is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO.Ports;

namespace TalteVik
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs when the Connection dialog closes. sender is cast to Connection without a check, so
        /// any other sender throws InvalidCastException before any state is touched.
        /// </summary>
        private void Connection_FormClosed(object sender, FormClosedEventArgs e)
        {
            Connection connect = (Connection)sender;

            // Resets the delay tables to the first set on every close of the dialog. The second
            // set is chosen only later, after a firmware version has been read, and
            // SerialDelayTime then takes the entry that matches the port's current baud rate.
            ComDelayDefine = _comDelayDefine_V1;
            ComDelayRealtime = _comDelayRealtime_V1;
            SerialDelayTime();

            // The arrays are reallocated with _paraNoValueMax slots each time, so values from an
            // earlier connection are dropped. The connect and offline paths below refill them,
            // mostly with "0" where nothing was read. On cancel they stay as arrays of null.
            _paramList = new string[(int)_paraNoValueMax];
            _paramListRom = new string[(int)_paraNoValueMax];

            // These defaults mean that if reading the dialog's fields throws, the code takes the
            // cancel path: it only restores the menus, or closes the form if no connection was
            // ever completed.
            bool connectCancel = true;
            bool connectStart = false;
            try
            {
                connectCancel = connect._cancel;
                connectStart = connect._connect;
            }
            catch
            {
                //通信方法未設定で閉じる場合
                //I2C,SPI通信設定で閉じる場合
                //OKボタンで通信方法設定の場合
            }

            // Not cancelled: connectStart chooses between connecting to the selected port and
            // going offline.
            if (connectCancel == false)
            {
                // Stops any running background work and clears Connecting before the port is
                // reconfigured or closed below.
                if (backgroundWorker.IsBusy)        // make model
                {
                    bgWorkerCancel();
                    Connecting = false;
                }

                // The indicator is reset to gray here; this method never sets it to any other
                // colour.
                ConnectionChecker.BackColor = Color.LightGray;

                if (connectStart)
                {
                    // _comStart becomes true only after a dialog has been completed once, so on
                    // later reconnects the open port is closed through PortNonConnection before
                    // the new settings are applied.
                    if (_comStart)
                    {
                        bgWorkerBool = false;   // make model
                        PortNonConnection();
                    }

                    // Copies the dialog's choices into the fields that PortConnection reads, so
                    // these assignments must come before that call.
                    _com = connect._com;
                    _baudrate = connect._baudrate;
                    _driverType = connect._driverType;
                    _connectMFCmode = connect._mfc;

                    // In normal mode PortConnection returns false only when opening or configuring
                    // the port throws. Every other outcome, including a failed status read,
                    // returns true.
                    if (PortConnection(false))
                    {
                        // Substring(3) drops the first three characters of the port name, so
                        // "COM12" shows "12". A name shorter than three characters would throw
                        // here.
                        ComNoLabel.Text = "COM ： " + _com.Substring(3);                        //実機と合わせるため３以降の数値を表示する
                        BaudRateLabel.Text = "BaudRate ： " + _baudrate.ToString();
                        // The prefix and the number are stored separately so that
                        // ComNoLabel_DoubleClick can rebuild the label with or without
                        // parentheses.
                        _connectName[0] = "COM ： ";
                        _connectName[1] = _com.Substring(3);
                        // The model list is rebuilt for the _firmNo that PortConnection has just
                        // read from the drive.
                        _modelList = new ModelList();
                        _modelList.CreateModelList(_firmNo);
                        // Type 0 makes CheckConnectContents read the values straight from the
                        // drive rather than parse _paramList.
                        CheckConnectContents(0);    //Comコネクト時点での機種確認
                        ComDelayRTbool = false;
                        bgWorkerBool = true;        // make model

                        _online = true;
                        // When the model box is checked, the Model form is opened and this branch
                        // does not call toolMenuItemEnabled. Otherwise menus are enabled with
                        // "true" for developer or sales builds and with "online" for the rest.
                        _modelRemove = connect.ModelRemoveCheckBox.Checked;
                        if (connect.ModelCheckBox.Checked)
                        {
                            modelForm_Click(null, null);            // Open modelForm
                        }
                        else if (DLL_developer || DLL_sales)
                        {
                            toolMenuItemEnabled("true");
                        }
                        else
                        {
                            toolMenuItemEnabled("online");
                        }
                    }
                    else
                    {
                        // PortOpenError holds the exception message that PortConnection stored
                        // when Open failed.
                        MessageBox.Show(PortOpenError, "", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                        // PortOpen失敗時のメーカー設定画面起動
                        _connectForced = true;
                        // Reopens the connection menu with _connectForced set, then zero-fills
                        // both arrays so later screens read "0" instead of null.
                        comToolStripMenuItem_Click(null, null);
                        for (int i = 0; i < _paraNoValueMax; i++)
                        {
                            _paramList[i] = "0";
                            _paramListRom[i] = "0";
                        }
                    }
                }
                else
                {
                    // Offline path: closes any open port through PortNonConnection, then resets
                    // all four labels to "-".
                    if (_comStart)
                    {
                        bgWorkerBool = false;   // make model
                        PortNonConnection();
                    }

                    ComNoLabel.Text = "COM ： " + "-";
                    BaudRateLabel.Text = "BaudRate ： " + "-";
                    MotorLabel.Text = "Motor ： " + "-";
                    DriverLabel.Text = "Driver ： " + "-";
                    _connectName[0] = "COM ： ";
                    _connectName[1] = "-";

                    try
                    {
                        // _firmNo still holds whatever the last connection read. Any exception
                        // from this read or from building the model list skips the rest of the
                        // block, including the zero-fill, because the empty catch swallows it.
                        if (_firmNo >= 211 && _firmNo < 300)     // Ver.2.1.0以降[V2.11,V2.12]
                        {
                            if (CommandParamLoad(155) == 1)          // バージョン判別フラグORパラメータNo.155 * [firmNo true -> %3]
                            {
                                ComDelayDefine = _comDelayDefine_V2;
                                ComDelayRealtime = _comDelayRealtime_V2;
                                SerialDelayTime();
                            }
                        }

                        _modelList = new ModelList();
                        _modelList.CreateModelList(_firmNo);

                        for (int i = 0; i < _paraNoValueMax; i++)
                        {
                            _paramList[i] = "0";
                            _paramListRom[i] = "0";
                        }
                    }
                    catch
                    {
                    }
                    // The offline state is recorded here; the menus for this path are enabled
                    // further down, once _online is false.
                    _online = false;
                    Connecting = false;
                }

                // Non-developer builds close every child form that is visible. Developer builds
                // instead rebuild the visible ones with the new connection data through
                // DisplayUpdate_Developer.
                if (DLL_developer == false)
                {
                    // Each form has its own try because a field that was never assigned is null
                    // and throws on Visible. The empty catch lets the remaining forms still be
                    // closed.
                    try
                    {
                        if (_param.Visible)    // [0]Prameter.cs
                        {
                            _param.Close();
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (_alarm.Visible)    // [4]Alarm.cs
                        {
                            _alarm.Close();
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (_status.Visible)
                        {
                            _status.Close();
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (_control.Visible)    // [1]Control.cs
                        {
                            _control.Close();
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (_cmd.Visible)      // [2]Command.cs
                        {
                            _cmd.Close();
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (_progAct.Visible)
                        {
                            _progAct.Close();
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (_graph.Visible)
                        {
                            _graph.Close();
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (_commutationOffset.Visible)
                        {
                            _commutationOffset.Close();
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (_autoTuning.Visible)
                        {
                            _autoTuning.Close();
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (_testEndurance.Visible)
                        {
                            _testEndurance.Close();
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (_record.Visible)
                        {
                            _record.Close();
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    DisplayUpdate_Developer();
                }

                // Only the offline path enables menus here; the online path already did so right
                // after a successful PortConnection.
                if (_online == false)
                {
                    if (DLL_developer || DLL_sales)
                    {
                        toolMenuItemEnabled("true");
                    }
                    else
                    {
                        toolMenuItemEnabled("online");
                    }
                }

                #region---サポートファームアップアラート---

                // A five-slot array holding '@' in its first slot stands for "no suffix text" when
                // _firmNoSubTxt is empty or only "\r". Otherwise it is replaced by the characters
                // of the received text.
                char[] firmNoSubTxt = new char[5];
                if (_firmNoSubTxt != "" && _firmNoSubTxt != "\r")
                {
                    firmNoSubTxt = _firmNoSubTxt.ToCharArray();
                }
                else
                {
                    // '@' is the character just below 'A', so any letter suffix compares greater
                    // than it in the tests below.
                    firmNoSubTxt[0] = '@';
                }
                // @以上でこれ含んで返信があるので否定してから肯定する
                if ((_firmNo == SUPPORT_FIRMVER &&
                    ((_firmNoSub == SUPPORT_FIRMVERSUB && SUPPORT_FIRMVERSUBTXT != '@' && firmNoSubTxt[0] > SUPPORT_FIRMVERSUBTXT) ||
                    _firmNoSub >= SUPPORT_FIRMVERSUB + 1)) ||
                    _firmNo >= SUPPORT_FIRMVER + 1)
                {
                    // The alert appears when the drive is newer than the supported version: a
                    // higher _firmNo, the same _firmNo with a higher _firmNoSub, or both equal
                    // with a suffix letter above SUPPORT_FIRMVERSUBTXT (that last test is skipped
                    // when the constant is '@'). For example, equal numbers with suffix 'C'
                    // against a constant 'B' trigger it. result starts as Cancel, so a language
                    // not covered by the switch closes the form.
                    DialogResult result = DialogResult.Cancel;
                    switch (_languageSelect)
                    {
                        case LanguageSel.Japanese:
                            result = MessageBox.Show("ドライバのファームバージョンが非対応です。(対応最新ファームVer.：3.1.0)" + Environment.NewLine +
                                                          "弊社ホームページから最新バージョンのTalteVikをダウンロードして下さい。" + Environment.NewLine +
                                                          Environment.NewLine +
                                                          "本TalteVikにて操作を継続する場合は、操作が正常に行われないことがあります。" + Environment.NewLine +
                                                          "操作を継続しますか？", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                            break;
                        case LanguageSel.English:
                            result = MessageBox.Show("The driver firmware version is not supported. (Supported latest farm Ver. : 3.1.0)" + Environment.NewLine +
                                                          "Please download the latest version of TalteVik from our homepage." + Environment.NewLine +
                                                          Environment.NewLine +
                                                          "If you continue the operation with this TalteVik, the operation may not be performed normally." + Environment.NewLine +
                                                          "Do you want to continue the operation?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                            break;
                    }

                    // OK continues with the newer firmware, while Cancel closes the main form.
                    if (result == DialogResult.OK)
                    {
                        // Only when online, the parameter command is written, and the follow-up
                        // "$S" is sent only if the reply is exactly ".\r"; any other reply skips
                        // it.
                        if (_online)
                        {
                            //[47BIT23,BIT20] ALM12(Servo Alert signal)を check_vcheck->取り外しに変更
                            //[47BIT26] ALM09(Driver temperature) を check_vcheck->取り外しに変更
                            string ret = commandTeraTerm("$#47=123", 1, false);
                            if (ret == ".\r")
                            {
                                ret = commandTeraTerm("$S", 1, false);
                            }
                        }
                    }
                    else
                    {
                        Close();
                    }
                }
                #endregion---サポートファームアップアラート---
                // Marks that a dialog has been completed once; after this point a cancelled dialog
                // no longer closes the main form.
                _comStart = true;
            }
            else
            {
                // Cancelling before any completed connection closes the main form; otherwise the
                // earlier menu state is restored with "prev".
                if (_comStart == false)
                {
                    Close();    //キャンセル時はMainFormを終了
                }
                toolMenuItemEnabled("prev");
            }
            
            // Reset on every close, so the next double-click on ComNoLabel shows the port number
            // in parentheses.
            _connectAuto = true;
            // Child forms are re-enabled whichever branch ran, including cancel. Each assignment
            // has its own try because any of these fields may still be null.
            try
            {
                _model.Enabled = true;
            }
            catch
            {
            }
            try
            {
                _param.Enabled = true;
            }
            catch
            {
            }
            try
            {
                _paramSaveMessage.Enabled = true;
            }
            catch
            {
            }
            try
            {
                _control.Enabled = true;
            }
            catch
            {
            }
            try
            {
                _alarm.Enabled = true;
            }
            catch
            {
            }
            try
            {
                _status.Enabled = true;
            }
            catch
            {
            }
            try
            {
                _progAct.Enabled = true;
            }
            catch
            {
            }
            try
            {
                _cmd.Enabled = true;
            }
            catch
            {
            }
            try
            {
                _graph.Enabled = true;
            }
            catch
            {
            }
            try
            {
                _record.Enabled = true;
            }
            catch
            {
            }
            try
            {
                _softVersion.Enabled = true;
            }
            catch
            {
            }
            try
            {
                _autoTuning.Enabled = true;
            }
            catch
            {
            }
            try
            {
                _testEndurance.Enabled = true;
            }
            catch
            {
            }
            try
            {
                _debugger.Enabled = true;
            }
            catch
            {
            }
        }

        
    /// <summary>
    /// Form再表示 with Connection
    /// </summary>
    private void DisplayUpdate_Developer()
        {
            // Each visible child form is closed and replaced by a new instance built from the
            // current fields (the parameter arrays, _online, firmware version and language). The
            // new form is added to MainPanel as a non-top-level control and moved back to the old
            // position. Hidden or null forms are skipped, and an exception in one block does not
            // stop the others.
            try
            {
                if (_param.Visible)
                {
                    // The position is captured before Close, because the new instance would
                    // otherwise appear at its default location.
                    Point location = _param.Location;
                    Point point = new Point(location.X, _param.Location.Y);
                    _param.Close();
                    _param = new Parameter(this, _paramList, _paramListRom, _online, _firmNo, _firmNoSub, _firmNoSubTxt, _languageSelect, ErrorNo);
                    // TopLevel must be false before a Form is added to another control's Controls
                    // collection; WinForms throws ArgumentException otherwise.
                    _param.TopLevel = false;
                    MainPanel.Controls.Add(_param);
                    _param.Show();
                    _param.Location = new Point(point.X, point.Y);
                }
            }
            catch
            {
            }
            try
            {
                if (_alarm.Visible)
                {
                    Point location = _alarm.Location;
                    Point point = new Point(location.X, _alarm.Location.Y);
                    _alarm.Close();
                    _alarm = new Alarm(this, _languageSelect, _firmNo, _firmNoSub, _firmNoSubTxt);
                    _alarm.TopLevel = false;
                    MainPanel.Controls.Add(_alarm);
                    _alarm.Show();
                    _alarm.Location = new Point(point.X, point.Y);
                }
            }
            catch
            {
            }
            try
            {
                if (_status.Visible)
                {
                    Point location = _status.Location;
                    Point point = new Point(location.X, _status.Location.Y);
                    _status.Close();
                    _status = new Status(this, _languageSelect, _firmNo, _firmNoSub, _firmNoSubTxt);
                    _status.TopLevel = false;
                    MainPanel.Controls.Add(_status);
                    _status.Show();
                    _status.Location = new Point(point.X, point.Y);
                }
            }
            catch
            {
            }
            try
            {
                if (_control.Visible)
                {
                    Point location = _control.Location;
                    Point point = new Point(location.X, _control.Location.Y);
                    _control.Close();
                    _control = new TalteVik.Control(this, _languageSelect, _firmNo);
                    _control.TopLevel = false;
                    MainPanel.Controls.Add(_control);
                    _control.Show();
                    _control.Location = new Point(point.X, point.Y);
                }
            }
            catch
            {
            }
            try
            {
                if (_cmd.Visible)
                {
                    Point location = _cmd.Location;
                    Point point = new Point(location.X, _cmd.Location.Y);
                    _cmd.Close();
                    _cmd = new Command(this, _languageSelect, _firmNo);
                    _cmd.TopLevel = false;
                    MainPanel.Controls.Add(_cmd);
                    _cmd.Show();
                    _cmd.Location = new Point(point.X, point.Y);
                }
            }
            catch
            {
            }
            try
            {
                if (_progAct.Visible)   // 連続動作
                {
                    Point location = _progAct.Location;
                    Point point = new Point(location.X, _progAct.Location.Y);
                    _progAct.Close();
                    // The continuous-run settings are passed from fields on this form, so the
                    // rebuilt window starts from those stored values.
                    _progAct = new ProgAction(this, _continueStartNumber, _continueEndNumber, _continueReplayNumber, _continueIntervalNumber, _continueReplayCheck, _continueSpeedUnit, _languageSelect, _firmNo);
                    _progAct.TopLevel = false;
                    MainPanel.Controls.Add(_progAct);
                    _progAct.Show();
                    _progAct.Location = new Point(point.X, point.Y);
                }
            }
            catch
            {
            }
            try
            {
                if (_graph.Visible)
                {
                    Point location = _graph.Location;
                    Point point = new Point(location.X, _graph.Location.Y);
                    _graph.Close();
                    // _absolute is whatever CheckConnectContents last set; the offline path does
                    // not recompute it.
                    _graph = new Graph(this, _paramList, _online, DLL_developer, _absolute, _languageSelect, _firmNo, _firmNoSub, _firmNoSubTxt);
                    _graph.TopLevel = false;
                    MainPanel.Controls.Add(_graph);
                    _graph.Show();
                    _graph.Location = new Point(point.X, point.Y);
                }
            }
            catch
            {
            }
            try
            {
                if (_commutationOffset.Visible)
                {
                    Point location = _commutationOffset.Location;
                    Point point = new Point(location.X, _commutationOffset.Location.Y);
                    _commutationOffset.Close();
                    _commutationOffset = new CommutationOffset(this, _paramList, _languageSelect);
                    _commutationOffset.TopLevel = false;
                    MainPanel.Controls.Add(_commutationOffset);
                    _commutationOffset.Show();
                    _commutationOffset.Location = new Point(point.X, point.Y);
                }
            }
            catch
            {
            }
            try
            {
                if (_autoTuning.Visible)
                {
                    Point location = _autoTuning.Location;
                    Point point = new Point(location.X, _autoTuning.Location.Y);
                    _autoTuning.Close();
                    _autoTuning = new AutoTuning(this, _paramList, _absolute);
                    _autoTuning.TopLevel = false;
                    MainPanel.Controls.Add(_autoTuning);
                    _autoTuning.Show();
                    _autoTuning.Location = new Point(point.X, point.Y);
                }
            }
            catch
            {
            }
            try
            {
                if (_testEndurance.Visible)
                {
                    Point location = _testEndurance.Location;
                    Point point = new Point(location.X, _testEndurance.Location.Y);
                    _testEndurance.Close();
                    // The endurance settings come from fields on this form, so the rebuilt window
                    // starts from the stored values.
                    _testEndurance = new TestEndurance(this, _paramList, _enduranceReplayNumber, _enduranceIntervalNumber, _enduranceReplayCheck, _enduranceProgListA, _enduranceProgListB, _enduranceProgListC, _enduranceProgListD, _enduranceRotation, _enduranceMailAddress, _firmNo);
                    _testEndurance.TopLevel = false;
                    MainPanel.Controls.Add(_testEndurance);
                    _testEndurance.Show();
                    _testEndurance.Location = new Point(point.X, point.Y);
                }
            }
            catch
            {
            }
            try
            {
                if (_record.Visible)
                {
                    Point location = _record.Location;
                    Point point = new Point(location.X, _record.Location.Y);
                    _record.Close();
                    // The sampling settings, likewise, are taken from fields held on this form.
                    _record = new Record(this, _paramList, _samplingReplayNumber, _samplingIntervalNumber, _samplingReplayCheck, _samplingProgListA, _samplingProgListB, _samplingProgListC, _samplingProgListD, _samplingStartPosition, _samplingEndPosition, _samplingFrequency, _firmNo);
                    _record.TopLevel = false;
                    MainPanel.Controls.Add(_record);
                    _record.Show();
                    _record.Location = new Point(point.X, point.Y);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 通信部分 Functions
        /// </summary>
        private bool PortConnection(bool _firmUpdate)
        {
            // Any open port is closed first, because SerialPort throws InvalidOperationException
            // if PortName is changed while the port is open.
            if (serialPort.IsOpen)
            {
                serialPort.Close();
            }

            serialPort.PortName = _com;

            // Firmware-update mode uses a fixed 115200 baud and 5-second timeouts and returns
            // right after Open without reading anything. Normal mode uses the selected _baudrate
            // and then reads the version, the status word and all parameters.
            if (_firmUpdate == true)
            {
                serialPort.BaudRate = 115200;
            }
            else
            {
                serialPort.BaudRate = _baudrate;
            }
            serialPort.Parity = Parity.None;
            serialPort.DataBits = 8;
            serialPort.StopBits = StopBits.One;
            serialPort.Handshake = Handshake.None;

            if (_firmUpdate)
            {
                serialPort.ReadTimeout = 5000;
                serialPort.WriteTimeout = 5000;
                try
                {
                    serialPort.Open();
                    return true;
                }
                catch
                {
                    // In update mode the failure is shown here, whereas normal mode stores the
                    // message in PortOpenError for the caller to show.
                    MessageBox.Show("COM Port Open Error.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    serialPort.Close();
                    return false;
                }
            }
            else
            {
                // Encoding.Default is the system ANSI code page on .NET Framework, and the "\r\n"
                // NewLine is what ReadLine and WriteLine use.
                serialPort.Encoding = System.Text.Encoding.Default;
                serialPort.NewLine = "\r\n";
                // Called after BaudRate is set, so ComDelay and ComDelayRT match the new rate. For
                // 115200 or any other unlisted rate, the previous values are kept.
                SerialDelayTime();

                try
                {
                    serialPort.Open();
                    // DTR is raised right after Open, and the 500 ms timeouts bound each read and
                    // write in the parameter scan below.
                    serialPort.DtrEnable = true;//Long Open
                    serialPort.ReadTimeout = 500;

                    serialPort.WriteTimeout = 500;

                    // MFC変換基板使用時はRTS信号無し
                    if (_connectMFCmode == false)
                    {
                        serialPort.RtsEnable = true;
                    }
                }
                catch (Exception ex)
                {
                    // Only exceptions from Open or the line settings reach here. The caller then
                    // shows this message and zero-fills the arrays itself.
                    PortOpenError = ex.Message;
                    return false;
                }

                // After a successful Open this check normally finds the port open. If not, both
                // arrays are zero-filled and no reads are made.
                if (serialPort.IsOpen == false)
                {
                    // Connecting Error
                    Connecting = false;
                    for (int i = 0; i < _paraNoValueMax; i++)
                    {
                        _paramList[i] = "0";
                        _paramListRom[i] = "0";
                    }
                }
                else
                {
                    //ファームウェアバージョン取得
                    _firmNo = 0;
                    // Both version fields are zeroed first, so if versionCalc throws they stay 0
                    // and the code below treats the drive as one below 300.
                    _firmNoSub = 0;
                    try
                    {
                        versionCalc(versionLoadStatus());

                        // For firmware 211 to 299, a value of 1 in parameter 155 switches to the
                        // second delay tables and recomputes the delays immediately, so the rest
                        // of the scan uses them.
                        if (_firmNo >= 211 && _firmNo < 300)     // Ver.2.1.0以降[V2.11,V2.12]
                        {
                            if (CommandParamLoad(155) == 1)          // バージョン判別フラグORパラメータNo.155 * [firmNo true -> %3]
                            {
                                ComDelayDefine = _comDelayDefine_V2;
                                ComDelayRealtime = _comDelayRealtime_V2;
                                SerialDelayTime();
                            }
                        }
                    }
                    catch
                    {
                    }

                    // #87 or #426 Load
                    int load;
                    // The status word comes from a different parameter number in each firmware
                    // family.
                    if (_firmNo < 300)      // Ver.2.X.X
                    {
                        load = CommandParamLoad(87);
                    }
                    else
                    {
                        load = CommandParamLoad(426);
                    }

                    // The eleven leading zeros ensure the string is at least 12 characters long,
                    // so Substring from Length-4 never goes negative. For example, load 5 gives
                    // "101" and then "00000000000101", whose last character is '1'.
                    string spriStatus = "00000000000" + Convert.ToString(load, 2);

                    if (load != ErrorNo)
                    {
                        _servoOn = false;
                        _alarmOn[0] = false;
                        _alarmOn[1] = false;
                        // Below 300, the four low bits are tested lowest first and the first set
                        // bit decides a single status of 0 to 3, with 1 when none is set. For
                        // example, load 6 (110) skips bit 0 and matches bit 1, giving status 1
                        // with both alarm flags false.
                        if (_firmNo < 300)           // Ver.2.X.X
                        {
                            #region---ドライバ状態リミットスイッチ状態格納---
                            if (spriStatus.Substring(spriStatus.Length - 1, 1) == "1")
                            {
                                _driverStatus = 0;          // [47Bit] - 23:通常⇔0:アラーム         //maintenance予兆:本体=>20
                                _servoOn = true;
                            }
                            else if (spriStatus.Substring(spriStatus.Length - 2, 1) == "1")
                            {
                                _driverStatus = 1;          // [47Bit] - 24                          //maintenance予兆:本体=>21
                            }
                            else if (spriStatus.Substring(spriStatus.Length - 3, 1) == "1")
                            {
                                _driverStatus = 2;          // [47Bit] - 25                          //maintenance予兆:本体=>22
                                _alarmOn[0] = true;
                            }
                            else if (spriStatus.Substring(spriStatus.Length - 4, 1) == "1")
                            {
                                _driverStatus = 3;          // [47Bit] - 26                          //maintenance予兆:本体=>23
                                _alarmOn[1] = true;
                            }
                            else
                            {
                                _driverStatus = 1;
                            }
                            #endregion---ドライバ状態リミットスイッチ状態格納---
                        }
                        else                            // Ver.3.X.X
                        {
                            #region---ドライバ状態リミットスイッチ状態格納---
                            // From 300 on, the three low bits add up as flags, so the status
                            // ranges from 0 to 7. For example, load 5 (101) gives 1+4=5, with the
                            // servo on and _alarmOn[1] true.
                            _driverStatus = 0;
                            if (spriStatus.Substring(spriStatus.Length - 1, 1) == "1")
                            {   // [426Bit] - 00                                                        //maintenance予兆:本体=>20
                                _driverStatus += 1;
                                _servoOn = true;
                            }
                            if (spriStatus.Substring(spriStatus.Length - 2, 1) == "1")
                            {   // [427Bit] - 01                                                        //maintenance予兆:本体=>21
                                _driverStatus += 2;
                                _alarmOn[0] = true;
                            }
                            if (spriStatus.Substring(spriStatus.Length - 3, 1) == "1")
                            {   // [428Bit] - 02                                                        //maintenance予兆:本体=>22
                                _driverStatus += 4;
                                _alarmOn[1] = true;
                            }
                            #endregion---ドライバ状態リミットスイッチ状態格納---
                        }
                    }

                    // Parameter ... 接続得られたドライバ状態より、パラメータNo.設定可能数を決めてある程度の表示 * firmCompActでパラメータ数が変動したデバックするために変更可能
                    toolStripProgressBar.Minimum = 0;
                    // The bar runs from 0 to the table size, and the scan sets it to i+1, which
                    // reaches Maximum at the last index.
                    toolStripProgressBar.Maximum = _paraNoValueMax;
                    toolStripProgressBar.Value = 0;
                    switch (_languageSelect)
                    {
                        case LanguageSel.Japanese:
                            toolStripStatusLabel.Text = "ドライバ接続中...";
                            break;
                        case LanguageSel.English:
                            toolStripStatusLabel.Text = "Driver connecting...";
                            break;
                    }
                    // The whole scan runs on the UI thread, so DoEvents lets the label and the
                    // progress bar repaint before it begins.
                    Application.DoEvents();
                    if (load != ErrorNo)
                    {
                        // The zero-fill comes first, so numbers passed over by ParameterNoSkip,
                        // and reads that fail before retries are exhausted, still hold "0".
                        for (int i = 0; i < _paraNoValueMax; i++)       // パラメータを取得できなくても格納領域は最初に確保する
                        {
                            _paramList[i] = "0";
                            _paramListRom[i] = "0";
                        }

                        // The counter is never reset inside the loop, so it caps the total number
                        // of retries for the whole scan at five. After that, each failed read
                        // stores ErrorNo as text instead of retrying.
                        int retryCount = 0; // パラメータ読み込み失敗時のリトライ回数

                        // Make Parameter List
                        for (int i = 0; i < _paraNoValueMax; i++)
                        {
                            int loaded = CommandParamLoad(i);

                            if (loaded != ErrorNo)
                            {
                                _paramList[i] = loaded.ToString();
                                _paramListRom[i] = loaded.ToString();
                            }
                            else
                            {
                                // 通信エラー時は同じパラメータを読み直す
                                if (retryCount < 5)
                                {
                                    // The decrement cancels the loop's i++, so the same parameter
                                    // number is read again on the next pass.
                                    i--;
                                    retryCount++;
                                }
                                else
                                {
                                    _paramList[i] = loaded.ToString();
                                    _paramListRom[i] = loaded.ToString();
                                }
                            }
                            // ParameterNoSkip can move i forward past numbers that are not read.
                            // The progress value i+1 must stay within Maximum, or the ProgressBar
                            // setter throws ArgumentOutOfRangeException.
                            i = ParameterNoSkip(i);
                            toolStripProgressBar.Value = i + 1;
                        }
                    }
                    else
                    {
                        // When the status read failed, no parameters are read at all, and every
                        // slot is set to "0" while the bar still advances to full.
                        for (int i = 0; i < _paraNoValueMax; i++)       // パラメータを取得できなくても格納領域は最初に確保する
                        {
                            _paramList[i] = "0";
                            _paramListRom[i] = "0";
                            toolStripProgressBar.Value = i + 1;
                        }
                    }
                }
                // The success text, Connecting = true and the return value of true are reached
                // whenever Open did not throw. This includes the unopened-port and failed-status
                // cases.
                switch (_languageSelect)
                {
                    case LanguageSel.Japanese:
                        toolStripStatusLabel.Text = "ドライバ接続完了";
                        break;
                    case LanguageSel.English:
                        toolStripStatusLabel.Text = "Connection OK";
                        break;
                }
                Connecting = true;
                toolStripProgressBar.Value = 0;
                return true;
            }
        }

        /// <summary>
        /// To set serial delay time.
        /// </summary>
        private void SerialDelayTime()
        {
            // The baud rate picks the index: 9600→0, 19200→1, 38400→2, 57600→3. Any other rate
            // leaves ComDelay and ComDelayRT unchanged, and an exception while indexing falls back
            // to index 2.
            try
            {
                if (serialPort.BaudRate == 9600)
                {
                    ComDelay = ComDelayDefine[0];
                    ComDelayRT = ComDelayRealtime[0];
                }
                else if (serialPort.BaudRate == 19200)
                {
                    ComDelay = ComDelayDefine[1];
                    ComDelayRT = ComDelayRealtime[1];
                }
                else if (serialPort.BaudRate == 38400)
                {
                    ComDelay = ComDelayDefine[2];
                    ComDelayRT = ComDelayRealtime[2];
                }
                else if (serialPort.BaudRate == 57600)
                {
                    ComDelay = ComDelayDefine[3];
                    ComDelayRT = ComDelayRealtime[3];
                }
            }
            catch
            {
                ComDelay = ComDelayDefine[2];
                ComDelayRT = ComDelayRealtime[2];
            }
        }

        /// <summary>
        /// Sends "$G*" before closing. If that send throws, the discard and Close are skipped and
        /// the port stays open, because the empty catch swallows the exception.
        /// </summary>
        private void PortNonConnection()
        {
            if (serialPort.IsOpen)
            {
                try
                {
                    CommandSendReceive("$G*", 1, false);
                    serialPort.DiscardInBuffer();
                    serialPort.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Toggles ComNoLabel between the plain and the parenthesised port number. _connectAuto
        /// records which form will be shown on the next double-click.
        /// </summary>
        private void ComNoLabel_DoubleClick(object sender, EventArgs e)
        {
            if (_connectAuto)
            {
                ComNoLabel.Text = _connectName[0] + "(" + _connectName[1] + ")";
                _connectAuto = false;
            }
            else
            {
                ComNoLabel.Text = _connectName[0] + _connectName[1];
                _connectAuto = true;
            }
        }

        /// <summary>
        /// 機種確認\n使用しているサーボモデルラベルを変更する
        /// </summary>
        private void CheckConnectContents(int _type)
        {
            // #0 or #38
            try
            {
                // Type 0 reads live from the drive through CommandParamLoad. Any other value
                // parses _paramList, which must already hold numeric text. The absolute flag comes
                // from parameter 38 below firmware 300 and from parameter 0 otherwise.
                if (_type == 0)
                {
                    if (_firmNo < 300)
                    {
                        _absolute = absoluteCheck(CommandParamLoad(38));
                    }
                    else
                    {
                        _absolute = absoluteCheck(CommandParamLoad(0));
                    }
                }
                else
                {
                    if (_firmNo < 300)
                    {
                        _absolute = absoluteCheck(int.Parse(_paramList[38]));
                    }
                    else
                    {
                        _absolute = absoluteCheck(int.Parse(_paramList[0]));
                    }
                }
            }
            catch
            {
                // Any read or parse failure is treated as non-absolute.
                _absolute = false;
            }

            // #34,35 + #4,5
            double parameter_resolution;
            try
            {
                // Below 300 the resolution combines two parameters as upper*10000+lower, so 2 and
                // 5000 give 25000. From 300 on, only parameter 5 is used.
                parameter_resolution = 1;
                if (_type == 0)
                {
                    if (_firmNo < 300)
                    {
                        parameter_resolution = CommandParamLoad(34) * 10000.0 + CommandParamLoad(35);
                    }
                    else
                    {
                        parameter_resolution = CommandParamLoad(5);
                    }
                }
                else
                {
                    if (_firmNo < 300)
                    {
                        parameter_resolution = double.Parse(_paramList[34]) * 10000.0 + double.Parse(_paramList[35]);
                    }
                    else
                    {
                        parameter_resolution = double.Parse(_paramList[5]);
                    }
                }

                string strResolution = "";
                // Each halving that leaves a whole number sets the label to n+"B" and increments
                // n, so a power of two gives its exponent: 4096 is halved 12 times down to 2 and
                // yields "12B". Once a halving leaves a fraction, that value formatted with "F0"
                // becomes the label. A value of 1 or less leaves the label empty.
                if (_absolute)  // Absolute系の場合は、分割数別に、1,2,4,8,16,32,64,128,256,512B
                {
                    int n = 1;
                    for (; parameter_resolution / 2 >= 1; parameter_resolution = parameter_resolution / 2)
                    {
                        if (parameter_resolution - Math.Floor(parameter_resolution) != 0)
                        {
                            strResolution = parameter_resolution.ToString("F0");
                            break;
                        }
                        else
                        {
                            strResolution = n.ToString() + "B";
                            n++;
                        }
                    }
                }
                else
                {
                    // A whole number ending in "000" is shown in thousands: 25000 becomes "25KE",
                    // while 2500 becomes "2500E". Values with three digits or fewer, such as 500,
                    // become "500E".
                    if (parameter_resolution.ToString("F0").Length > 3)
                    {
                        if (parameter_resolution.ToString("F0").Substring(parameter_resolution.ToString("F0").Length - 3, 3) == "000")
                        {
                            strResolution = (parameter_resolution / 1000).ToString() + "KE";
                        }
                        else
                        {
                            strResolution = parameter_resolution.ToString("F0") + "E";
                        }
                    }
                    else
                    {
                        strResolution = parameter_resolution.ToString("F0") + "E";
                    }
                }


                // In MFC mode the label ignores the motor name and the resolution computed above.
                if (_connectMFCmode)
                {
                    MotorLabel.Text = "(MFC基板)";
                }
                else
                {
                    if (_type == 0)
                    {
                        if (_firmNo < 300)
                        {
                            MotorLabel.Text = "Motor ： " + _modelList.LoadMotorName(CommandParamLoad(77)) + "-" + strResolution;
                        }
                        else
                        {
                            // From 300 on, bit 4 (value 16) of parameter 0 selects the fixed
                            // linear label instead of a name lookup through parameter 1.
                            if ((CommandParamLoad(0) & 16) == 0)
                            {
                                MotorLabel.Text = "Motor ： " + _modelList.LoadMotorName(CommandParamLoad(1)) + "-" + strResolution;
                            }
                            else
                            {
                                MotorLabel.Text = "Motor ： (Linear)-" + strResolution;
                            }
                        }
                    }
                    else
                    {
                        if (_firmNo < 300)
                        {
                            MotorLabel.Text = "Motor ： " + _modelList.LoadMotorName(int.Parse(_paramList[77])) + "-" + strResolution;
                        }
                        else
                        {
                            if ((int.Parse(_paramList[0]) & 16) == 0)
                            {
                                MotorLabel.Text = "Motor ： " + _modelList.LoadMotorName(int.Parse(_paramList[1])) + "-" + strResolution;
                            }
                            else
                            {
                                MotorLabel.Text = "Motor ： (Linear)-" + strResolution;
                            }
                        }
                    }
                }
            }
            catch
            {
                // A failure anywhere in the resolution or name lookup leaves the motor label as
                // "-".
                MotorLabel.Text = "Motor ： " + "-";
            }

            // #17
            try
            {
                // The suffix handling is the same as in the firmware alert: '@' stands in for a
                // missing or "\r" suffix.
                char[] firmNoSubTxt = new char[5];
                if (_firmNoSubTxt != "" && _firmNoSubTxt != "\r")
                {
                    firmNoSubTxt = _firmNoSubTxt.ToCharArray();
                }
                else
                {
                    firmNoSubTxt[0] = '@';
                }
                // @以上でこれ含んで返信があるので否定してから肯定する
                if ((_firmNo == 301 && ((_firmNoSub == 0 && (firmNoSubTxt[0] == '@' || firmNoSubTxt[0] >= 'A')) || _firmNoSub >= 1)) || _firmNo >= 302)
                {
                    // The driver model is read only for firmware 301 with sub 0 and a suffix of
                    // '@' or a letter from 'A' up, for 301 with sub 1 or higher, or for 302 and
                    // up. For example, 301/0 with suffix "B" qualifies, while any 300 never does.
                    int driverModel = 0;
                    if (_type == 0)
                    {
                        driverModel = CommandParamLoad(17);
                    }
                    else
                    {
                        driverModel = int.Parse(_paramList[17]);
                    }

                    // Only the five listed codes map to a named label; every other code shows
                    // "Unknown".
                    switch (driverModel)
                    {
                        case 10:
                            DriverLabel.Text = "Driver ： MC-200-7220";
                            break;
                        case 11:
                            DriverLabel.Text = "Driver ： MC-200C-6018";
                            break;
                        case 12:
                            DriverLabel.Text = "Driver ： MC-210C-6018";
                            break;
                        case 1000:
                            DriverLabel.Text = "Driver ： MC-200-4010";
                            break;
                        case 1001:
                            DriverLabel.Text = "Driver ： MC-200C3-0503";
                            break;
                        default:
                            DriverLabel.Text = "Driver ： " + "Unknown";
                            break;
                    }
                }
                else
                {
                    DriverLabel.Text = "Driver ： " + "Unknown";
                }
            }
            catch
            {
                DriverLabel.Text = "Driver ： " + "Unknown";
            }

            // The warning covers every path that left "Unknown" on firmware 301 or later: an
            // unlisted code, a read or parse failure, or a version below the threshold above.
            if (DriverLabel.Text == "Driver ： " + "Unknown" && _firmNo >= 301)
            {
                switch (_languageSelect)
                {
                    case LanguageSel.Japanese:
                        MessageBox.Show("ドライバ設定が正しく行われていない為、エラーが発生する状態です。" + Environment.NewLine +
                                        "Model画面やParameter画面から、ドライバモデルNo.(パラメータ#17)を設定して下さい。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case LanguageSel.English:
                        MessageBox.Show("An error occurs because the driver settings have not been set correctly." + Environment.NewLine +
                                       "Set the driver model number (parameter #17) from the Model screen or Parameter screen.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }
            }
        }



        /// <summary>
        /// Keeps a single Model form. A new one is built only when none exists or the old one was
        /// disposed; otherwise the existing form is recentred and brought to the front.
        /// </summary>
        private void modelForm_Click(object sender, EventArgs e)
        {
            // _modelNew を使うのではなく、このフォーム自身を使う。他Formで呼び出すのではなく自分の中に乗せることがポイント。
            if (_model == null || _model.IsDisposed)
            {
                // Background work is stopped before the parameter reads below, which go straight
                // to the drive rather than to _paramList.
                if (Connecting)
                {
                    bgWorkerCancel();
                }

                // These defaults are passed unchanged when a value is not read: resolutionLower
                // and encDirection start at 1 and the others at 0. The driver model, torque limit
                // and speed limit are never read below firmware 300.
                int motorName = 0;
                int resolutionUpper = 0;
                int resolutionLower = 1;
                int encDirection = 1;
                int absolute = 0;
                int driverModel = 0;
                int torqueLimit = 0;
                int speedLimitOverspeed = 0;

                if (_firmNo < 300) //Ver.2.X以下の順序
                {
                    motorName = CommandParamLoad(77);
                    resolutionUpper = CommandParamLoad(34);
                    resolutionLower = CommandParamLoad(35);
                    encDirection = CommandParamLoad(37);
                    absolute = CommandParamLoad(38);
                }
                else //Ver.3.X以上の順序
                {
                    motorName = CommandParamLoad(1);
                    resolutionUpper = CommandParamLoad(4);
                    resolutionLower = CommandParamLoad(5);
                    encDirection = CommandParamLoad(6);
                    absolute = CommandParamLoad(0);        //SPRIコマンド
                    torqueLimit = CommandParamLoad(101);
                    speedLimitOverspeed = CommandParamLoad(100);
                    // Parameter 17 is read only from 301 on, the same threshold at which
                    // CheckConnectContents starts using it for the driver label.
                    if (_firmNo >= 301)
                    {
                        driverModel = CommandParamLoad(17);
                    }
                }
                

                bgWorkerBool = true; // make model

                _model = new Model(this, motorName, absolute, resolutionUpper, resolutionLower, encDirection, driverModel, torqueLimit, speedLimitOverspeed, _firmNo, _firmNoSub, _firmNoSubTxt, _languageSelect, DLL_developer); // make model
                // Model_FormClosed is subscribed before Show, so the handler runs whenever this
                // instance closes.
                _model.FormClosed += new FormClosedEventHandler(Model_FormClosed);
                _model.TopLevel = false;
                // The Model form is hosted inside MainPanel as a child control; TopLevel was
                // cleared on the line above, which adding it requires.
                MainPanel.Controls.Add(_model);
                _model.Show();
            }
            else
            {
                // Centres the form using the outer form's size; for example, a 1000-wide form and
                // a 400-wide Model give x = (1000-400)/2 = 300.
                _model.Location = new Point((this.Width - _model.Width) / 2, (this.Height - _model.Height) / 2);
            }
            _model.BringToFront();
        }
    }
}
