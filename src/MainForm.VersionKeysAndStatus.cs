/*
 * Implements the main form's firmware-version query and display, the Shift+Ctrl keyboard shortcuts
 * that send serial commands to the servo while connected, switching the interface language,
 * opening the auto-tuning and endurance child forms, and the auto-tuning speed sequence. It also
 * holds the getters and setters that child forms use to read and change the main form's state and
 * the _paramList parameter table. versionCalc stores the parsed firmware number in _firmNo, and
 * most parameter getters use it to pick between two index layouts, one below 300 and one from 300
 * up. Serial exchanges go through CommandSendReceive and usually sit between a bgWorkerCancel call
 * and setting bgWorkerBool to true. The keyboard jog commands depend on KeysTrigger, which is
 * shared between the KeyDown and KeyUp handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TalteVik
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Queries the firmware version and shows it in a message box when online. If versionCalc
        /// rejects the reply, or the form is offline, an error or warning is shown instead. When
        /// _languageSelect is neither Japanese nor English, those error messages are not shown at
        /// all.
        /// </summary>
        private void versionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string str = versionLoadStatus();
            string resultTxt = "";
            if (_online == true)
            {
                if (versionCalc(str) == true)
                {
                    // Splits _firmNo, built by versionCalc as major*100 + minor, back into its two
                    // parts. For example 310 gives 3 and 10, and 205 gives 2 and 5.
                    int[] firmNoArray = new int[2];
                    firmNoArray[0] = (int)Math.Truncate((double)_firmNo / 100);
                    firmNoArray[1] = _firmNo - firmNoArray[0] * 100;
                    // From firmware 300 up the version is shown as three dot-separated fields, and
                    // _firmNoSubTxt decides how the third field is written.
                    if (_firmNo >= 300)
                    {
                        if (_firmNoSubTxt == "")
                        {
                            // Plain numeric third field. For _firmNo 310 and _firmNoSub 2 this
                            // gives "Ver 3.10.02".
                            resultTxt = "Ver " + firmNoArray[0].ToString() + "." + firmNoArray[1].ToString().PadLeft(2, '0') + "." + _firmNoSub.ToString().PadLeft(2, '0');
                        }
                        else if (_firmNoSub < 0)
                        {
                            // versionCalc sets _firmNoSub to -1 when the third field was not
                            // numeric, so the raw text is shown in its place, such as "Ver
                            // 3.10.xx".
                            resultTxt = "Ver " + firmNoArray[0].ToString() + "." + firmNoArray[1].ToString().PadLeft(2, '0') + "." + _firmNoSubTxt;
                        }
                        else
                        {
                            // Numeric third field followed by a suffix. For _firmNo 310,
                            // _firmNoSub 2 and "a" this gives "Ver 3.10.02a".
                            resultTxt = "Ver " + firmNoArray[0].ToString() + "." + firmNoArray[1].ToString().PadLeft(2, '0') + "." + _firmNoSub.ToString().PadLeft(2, '0') + _firmNoSubTxt;
                        }
                    }
                    else
                    {
                        // Below 300 there is no third dot. A positive sub-number or a text suffix
                        // is appended straight after the padded minor number, so 205 with
                        // _firmNoSub 12 shows as "Ver 2.0512".
                        if(_firmNoSub > 0)
                        {
                            resultTxt = "Ver " + firmNoArray[0].ToString() + "." + firmNoArray[1].ToString().PadLeft(2, '0') + _firmNoSub.ToString();
                        }
                        else if (_firmNoSubTxt == "")
                        {
                            resultTxt = "Ver " + firmNoArray[0].ToString() + "." + firmNoArray[1].ToString().PadLeft(2, '0');
                        }
                        else
                        {
                            resultTxt = "Ver " + firmNoArray[0].ToString() + "." + firmNoArray[1].ToString().PadLeft(2, '0') + _firmNoSubTxt;
                        }
                    }
                    MessageBox.Show(resultTxt, "Firmware");
                }
                else
                {
                    switch (_languageSelect)
                    {
                        case LanguageSel.Japanese:
                            MessageBox.Show("ファームウェアバージョン 取得失敗", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case LanguageSel.English:
                            MessageBox.Show("Firmware version acquisition failed", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                switch (_languageSelect)
                {
                    case LanguageSel.Japanese:
                        MessageBox.Show("オフラインです。", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                    case LanguageSel.English:
                        MessageBox.Show("Offline connection", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Sends "$V" and returns the raw reply for versionCalc. Background polling is cancelled
        /// first only when Connecting is set, but bgWorkerBool is set to true on every exit.
        /// </summary>
        private string versionLoadStatus()
        {
            if (Connecting == true)
            {
                bgWorkerCancel();
            }
            string str = "";
            // A reply of a lone carriage return makes the query repeat with a different second
            // argument, trying 7, 9, 8, 5 and then 4. The first other reply is kept. If all five
            // attempts return "\r", that string is returned.
            str = CommandSendReceive("$V", 7, false);
            if(str == "\r")
            {
                str = CommandSendReceive("$V", 9, false);
            }
            if (str == "\r")
            {
                str = CommandSendReceive("$V", 8, false);
            }
            if (str == "\r")
            {
                str = CommandSendReceive("$V", 5, false);
            }
            if(str == "\r")
            {
                str = CommandSendReceive("$V", 4, false);
            }
            bgWorkerBool = true;
            return str;
        }
        /// <summary>
        /// Parses a reply such as "3.10.02" in three stages: the major number before the first dot,
        /// then the field up to the next dot, then any third field. Results go into _firmNo,
        /// _firmNoSub and _firmNoSubTxt, and false is returned if a stage throws. _firmNo can
        /// already hold a partly built value when a later stage fails.
        /// </summary>
        public bool versionCalc(string _str)
        {
            // Only the text suffix is cleared here. _firmNoSub keeps its previous value until one
            // of the branches below assigns it.
            _firmNoSubTxt = "";
            int convInt = 0;
            try
            {
                // Without a dot, IndexOf gives -1 and Substring(0, -1) throws, so the method
                // returns false. A leading dot gives an empty string that Int32.Parse rejects.
                convInt = _str.IndexOf(".");
                // The major number is scaled by 100 so that the minor number can be added in.
                // "3.10" becomes 300 and then 310.
                _firmNo = Int32.Parse(_str.Substring(0, convInt)) * 100;
            }
            catch
            {
                return false;
            }
            try
            {
                _str = _str.Substring(convInt + 1);
                convInt = _str.IndexOf(".");
                if (convInt > 0)
                {
                    // From 300 up, the whole field between the first and second dots is the minor
                    // number.
                    if(_firmNo >= 300)
                    {
                        _firmNo += Int32.Parse(_str.Substring(0,convInt));
                    }
                    else
                    {
                        // Below 300 a middle field longer than two characters holds two minor
                        // digits followed by a sub-number. Because a second dot was found, the
                        // third stage below runs afterwards and replaces the _firmNoSub set here.
                        if (convInt > 2)
                        {
                            _firmNo += Int32.Parse(_str.Substring(0, 2));
                            _firmNoSub = Int32.Parse(_str.Substring(2, convInt - 2));
                        }
                        else
                        {
                            // A middle field of one or two characters is taken entirely as the
                            // minor number.
                            _firmNo += Int32.Parse(_str.Substring(0, convInt));
                            _firmNoSub = 0;
                        }
                    }
                }
                else
                {
                    // This branch handles strings with no second dot. convInt stays at or below 0
                    // here, which makes the third stage below set _firmNoSub to 0 from 300 on.
                    if (_firmNo >= 300)
                    {
                        _firmNo += Int32.Parse(_str);
                    }
                    else
                    {
                        // Below 300 with no second dot, the first two characters are the minor
                        // number and the rest is a numeric sub-number or text. For "2.0512" this
                        // gives 205 and _firmNoSub 12.
                        if (_str.Length > 3)
                        {
                            _firmNo += Int32.Parse(_str.Substring(0, 2));
                            try
                            {
                                _firmNoSub = Int32.Parse(_str.Substring(2, _str.Length - 2));
                            }
                            catch
                            {
                                // A non-numeric tail such as "2.05ab" keeps the minor number 205,
                                // sets _firmNoSub to 0 and stores the suffix as text.
                                _firmNoSub = 0;
                                if (_str.Length > 4)
                                {
                                    // Tails longer than two characters keep only two suffix
                                    // characters, so "2.05abc" stores "ab".
                                    _firmNoSubTxt = _str.Substring(2, 2);
                                }
                                else
                                {
                                    // A four-character remainder such as "05a" stores one suffix
                                    // character, "a".
                                    _firmNoSubTxt = _str.Substring(2, 1);
                                }
                            }
                        }
                        else
                        {
                            // Three or fewer characters are parsed whole, so "2.05" adds 5 and
                            // gives _firmNo 205 with _firmNoSub 0.
                            _firmNo += Int32.Parse(_str);
                            _firmNoSub = 0;
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            try
            {
                // The third stage acts only when a second dot was found, whatever the firmware
                // number.
                if (convInt > 0)
                {
                    _str = _str.Substring(convInt + 1);
                    try
                    {
                        // The first two characters of the third field are the sub-number. "02"
                        // gives 2.
                        _firmNoSub = Int32.Parse(_str.Substring(0, 2));
                        try
                        {
                            // Any characters after those two become the suffix, up to two of them.
                            // "02a" gives "a".
                            if (_str.Length > 4)
                            {
                                _firmNoSubTxt = _str.Substring(2, 2);
                            }
                            else
                            {
                                _firmNoSubTxt = _str.Substring(2, 1);
                            }
                        }
                        catch
                        {
                            // A third field of exactly two characters makes Substring(2, 1) throw,
                            // which ends here with an empty suffix.
                            _firmNoSubTxt = "";
                        }
                    }
                    catch
                    {
                        // A non-numeric start of the third field is kept whole as text. The -1
                        // tells versionToolStripMenuItem_Click to print that text instead of a
                        // number.
                        _firmNoSubTxt = _str;
                        _firmNoSub = -1;
                    }
                }
                else
                {
                    if (_firmNo >= 300)
                    {
                        // From 300 up, a version with no third field gets a sub-number of 0.
                        _firmNoSub = 0;
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Enter drives whichever of the connect dialog or the save message is open. While
        /// connected, holding Shift+Ctrl with Left or Right starts a jog in that direction.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // エンターキー
            if (e.KeyCode == Keys.Return)
            {
                // 接続ボタン
                if (_connect != null && _connect.IsDisposed == false)
                {
                    // The connect dialog takes priority. The save message is only closed here when
                    // no connect dialog is open.
                    _connect.ConnectButton_Click(null, null);
                }
                // ROM書込み
                else if (_paramSaveMessage != null && _paramSaveMessage.IsDisposed == false)
                {
                    _paramSaveMessage.Close();
                }
            }
            // オンライン
            if (Connecting == true)
            {
                // shift+Ctrl
                if ((ModifierKeys & Keys.Shift) == Keys.Shift && (ModifierKeys & Keys.Control) == Keys.Control)
                {
                    // shift+Ctrl+←
                    if ((KeysTrigger == 0) && (e.KeyCode == Keys.Left))
                    {
                        // KeysTrigger must be 0 before a jog starts, so the key auto-repeat of a
                        // held arrow does not send the command again. A successful start records 1
                        // for Left and 2 for Right.
                        try
                        {
                            string instructionError = controlInstruction_Jccw(_control._speed);
                            if (instructionError == "OK")
                            {
                                KeysTrigger = 1;
                            }
                            else
                            {
                                MessageBox.Show(instructionError, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch
                        {
                        }
                    }
                    // shift+Ctrl+→
                    else if ((KeysTrigger == 0) && (e.KeyCode == Keys.Right))
                    {
                        try
                        {
                            string instructionError = controlInstruction_Jcw(_control._speed);
                            if (instructionError == "OK")
                            {
                                KeysTrigger = 2;
                            }
                            else
                            {
                                MessageBox.Show(instructionError, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Releasing keys while Shift+Ctrl are still held stops an active jog or runs one of the
        /// single-shot commands. If Shift or Ctrl is released before the arrow, KeysTrigger stays
        /// at 1 or 2, and further jogs are ignored until a matching release with both modifiers
        /// held.
        /// </summary>
        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            // エンターキー
            if (e.KeyCode == Keys.Return)
            {
                // ROM書込み
                if(_paramSaveMessage != null && _paramSaveMessage.IsDisposed == false)
                {
                    _paramSaveMessage.Close();
                }
            }
            // オンライン
            if (Connecting == true)
            {
                // shift+Ctrl
                if ((ModifierKeys & Keys.Shift) == Keys.Shift && (ModifierKeys & Keys.Control) == Keys.Control)
                {
                    // shift+Ctrl+←
                    if ((KeysTrigger == 1) && (e.KeyCode == Keys.Left))
                    {
                        // The jog is stopped only on release of the same arrow that started it,
                        // which KeysTrigger records.
                        KeysTrigger = 0;
                        controlInstruction_j();
                    }
                    // shift+Ctrl+→
                    else if ((KeysTrigger == 2) && (e.KeyCode == Keys.Right))
                    {
                        KeysTrigger = 0;
                        controlInstruction_j();
                    }
                    // shift+Ctrl++
                    else if (e.KeyCode == Keys.Add)
                    {
                        // Keys.Add and Keys.Subtract are the numeric keypad plus and minus. They
                        // move using the control form's current position and speed.
                        try
                        {
                            string instructionError = controlInstruction_Icw(_control._position, _control._speed);
                            if (instructionError != "OK")
                            {
                                MessageBox.Show(instructionError, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch
                        {
                        }
                    }
                    // shift+Ctrl+-
                    else if (e.KeyCode == Keys.Subtract)
                    {
                        try
                        {
                            string instructionError = controlInstruction_Iccw(_control._position, _control._speed);
                            if (instructionError != "OK")
                            {
                                MessageBox.Show(instructionError, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch
                        {
                        }
                    }
                    // shift+Ctrl+z
                    else if (e.KeyCode == Keys.Z)
                    {
                        // Unlike the neighbouring branches this call has no try block, so an
                        // exception from it propagates out of the handler.
                        string instructionError = controlInstruction_H();
                        if (instructionError != "OK")
                        {
                            MessageBox.Show(instructionError, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    // shift+Ctrl+p
                    else if (e.KeyCode == Keys.P)
                    {
                        try
                        {
                            string instructionError = controlInstruction_A(_control._position, _control._speed);
                            if (instructionError != "OK")
                            {
                                MessageBox.Show(instructionError, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch
                        {
                        }
                    }
                    // shift+Ctrl+s
                    else if (e.KeyCode == Keys.S)
                    {
                        string instructionError = controlInstruction_Q();
                        if (instructionError != "OK")
                        {
                            MessageBox.Show(instructionError, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    // shift+Ctrl+o
                    else if (e.KeyCode == Keys.O)
                    {
                        // Servo on is sent only when _servoOn is false.
                        bgWorkerCancel();
                        if (_servoOn == false)
                        {
                            DialogResult dis = DialogResult.OK;
                            // PowerOnResetの警告
                            if (PowerOnResetChecker.BackColor == Color.Yellow)
                            {
                                switch (_languageSelect)
                                {
                                    case LanguageSel.Japanese:
                                        dis = MessageBox.Show("保存 及び 電源リセットが必要なパラメータが変更されています" + Environment.NewLine + "サーボONして良いですか？", "", MessageBoxButtons.OKCancel);
                                        break;
                                    case LanguageSel.English:
                                        dis = MessageBox.Show("Parameters that need to be saved and reset are changed." + Environment.NewLine + "Can I turn on the servo?", "", MessageBoxButtons.OKCancel);
                                        break;

                                    default:
                                        break;
                                }
                            }
                            if (dis == DialogResult.OK)
                            {
                                string receivedStr = CommandSendReceive("$O", 1, false);
                                // A "?\r" reply is not reported as a failure here, although it is
                                // reported for the other servo commands.
                                if (receivedStr != serialResult_ok && receivedStr != "?\r")
                                {
                                    switch (_languageSelect)
                                    {
                                        case LanguageSel.Japanese:
                                            MessageBox.Show("サーボON失敗");
                                            break;
                                        case LanguageSel.English:
                                            MessageBox.Show("Servo on failed");
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                        bgWorkerBool = true;
                    }
                    // shift+Ctrl+f
                    else if (e.KeyCode == Keys.F)
                    {
                        bgWorkerCancel();
                        if (_servoOn == true)
                        {
                            string receivedStr = CommandSendReceive("$F", 1, false);
                            if (receivedStr != serialResult_ok)
                            {
                                switch (_languageSelect)
                                {
                                    case LanguageSel.Japanese:
                                        MessageBox.Show("サーボOFF失敗");
                                        break;
                                    case LanguageSel.English:
                                        MessageBox.Show("Servo off failed");
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        bgWorkerBool = true;
                    }
                    // shift+Ctrl+r
                    else if (e.KeyCode == Keys.R)
                    {
                        bgWorkerCancel();
                        // Alarm reset runs only while either of the first two _alarmOn flags is
                        // set.
                        if (_alarmOn[0] == true || _alarmOn[1] == true)
                        {
                            string receivedStr = CommandSendReceive("$C", 1, false);
                            if (receivedStr == serialResult_ok)
                            {
                                // After a successful reset the alarm display is flagged for
                                // refresh and "$F" is sent; that second reply is not checked.
                                _alarmStatusUpdateBool = true;
                                receivedStr = CommandSendReceive("$F", 1, false);
                            }
                            else
                            {
                                switch (_languageSelect)
                                {
                                    case LanguageSel.Japanese:
                                        MessageBox.Show("アラームリセット失敗", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case LanguageSel.English:
                                        MessageBox.Show("Alarm reset failed", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        bgWorkerBool = true;
                    }
                    // shift+Ctrl+c
                    else if (e.KeyCode == Keys.C)
                    {
                        bgWorkerCancel();
                        // With the servo on, the counter clear sequence is "$F", then "$r", then
                        // "$O" to turn the servo back on.
                        if (_servoOn == true)
                        {
                            string receivedStr = CommandSendReceive("$F", 1, false);
                            // If "$F" fails, the whole sequence stops without any message.
                            if (receivedStr != serialResult_ok) { }
                            else
                            {
                                receivedStr = CommandSendReceive("$r", 1, false);
                                if (receivedStr == serialResult_ok)
                                {
                                    // The reply to this "$O" is not checked.
                                    receivedStr = CommandSendReceive("$O", 1, false);
                                }
                                else
                                {
                                    switch (_languageSelect)
                                    {
                                        case LanguageSel.Japanese:
                                            MessageBox.Show("カウンタクリア失敗", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        case LanguageSel.English:
                                            MessageBox.Show("Counter clear failed", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With the servo off, only "$r" is sent.
                            string receivedStr = CommandSendReceive("$r", 1, false);
                            if (receivedStr != serialResult_ok)
                            {
                                switch (_languageSelect)
                                {
                                    case LanguageSel.Japanese:
                                        MessageBox.Show("カウンタクリア失敗", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    case LanguageSel.English:
                                        MessageBox.Show("Counter clear failed", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        bgWorkerBool = true;
                    }
                }
            }
        }
        public int getIntDriverStatus()
        {
            return _driverStatus;
        }
        /// <summary>
        /// Translates the stored run-state text to the current language and stores the translation
        /// back in _continueMoveStart. Any other text is returned unchanged.
        /// </summary>
        public string getContinueMoveStatus()
        {
            switch (_languageSelect)
            {
                case LanguageSel.Japanese:
                    if (_continueMoveStart == "Start")
                    {
                        _continueMoveStart = "実行";
                    }
                    else if (_continueMoveStart == "Stop")
                    {
                        _continueMoveStart = "停止";
                    }
                    break;
                case LanguageSel.English:
                    if (_continueMoveStart == "実行")
                    {
                        _continueMoveStart = "Start";
                    }
                    else if (_continueMoveStart == "停止")
                    {
                        _continueMoveStart = "Stop";
                    }
                    break;
                default:
                    break;
            }
            return _continueMoveStart;
        }
        /// <summary>
        /// Rewrites the step label prefix for the current language and keeps the result in
        /// _nowStepLabel. For example "Step3" becomes "現在ステップ3". The length checks need at least
        /// one character after the four- or six-character prefix.
        /// </summary>
        public string getNowStepStatus()
        {
            string replaceStr;
            switch (_languageSelect)
            {
                case LanguageSel.Japanese:
                    if (_nowStepLabel.Length > 4 && _nowStepLabel.Substring(0, 4) == "Step")
                    {
                        replaceStr = _nowStepLabel.Substring(4, _nowStepLabel.Length - 4);
                        _nowStepLabel = "現在ステップ" + replaceStr;
                    }
                    break;
                case LanguageSel.English:
                    if (_nowStepLabel.Length > 6 && _nowStepLabel.Substring(0, 6) == "現在ステップ")
                    {
                        replaceStr = _nowStepLabel.Substring(6, _nowStepLabel.Length - 6);
                        _nowStepLabel = "Step" + replaceStr;
                    }
                    break;
                default:
                    break;
            }
            return _nowStepLabel;
        }
        /// <summary>
        /// Works like getNowStepStatus with the five-character "Times" and the four-character
        /// "現在回数". For example "Times12" becomes "現在回数12".
        /// </summary>
        public string getNowContinueStatus()
        {
            string replaceStr;
            switch (_languageSelect)
            {
                case LanguageSel.Japanese:
                    if (_nowContinueLabel.Length > 5 && _nowContinueLabel.Substring(0, 5) == "Times")
                    {
                        replaceStr = _nowContinueLabel.Substring(5, _nowContinueLabel.Length - 5);
                        _nowContinueLabel = "現在回数" + replaceStr;
                    }
                    break;
                case LanguageSel.English:
                    if (_nowContinueLabel.Length > 4 && _nowContinueLabel.Substring(0, 4) == "現在回数")
                    {
                        replaceStr = _nowContinueLabel.Substring(4, _nowContinueLabel.Length - 4);
                        _nowContinueLabel = "Times" + replaceStr;
                    }
                    break;
                default:
                    break;
            }
            return _nowContinueLabel;
        }
        public string getCommandPositionStatus()
        {
            return _commandPositionUpdate;
        }
        public string getPositionDeltaStatus()
        {
            return _positionDeltaUpdate;
        }
        public string getCurrentPositionStatus()
        {
            return _currentPositionUpdate;
        }
        public string getCurrentSpeedStatus()
        {
            return _currentSpeedUpdate;
        }
        public string getCurrentCurStatus()
        {
            return _currentCurUpdate;
        }
        public string getCommandCurStatus()
        {
            return _commandCurUpdate;
        }
        public string getLimitAlarmStatus()
        {
            return _limitAlarmUpdate;
        }
        public string getAlarmStatus()
        {
            return _alarmUpdate;
        }
        public string getAlarmSubStatus()
        {
            return _alarmSubUpdate;
        }
        public string getAlarmConfigStatus()
        {
            return _paramList[400];
        }
        /// <summary>
        /// Returns five consecutive parameter entries: 80 to 84 below firmware 300, and 420 to 424
        /// from 300 up.
        /// </summary>
        public string[] getAlarmHistoryStatus()
        {
            string[] strArray = new string[5];
            short start = 80;
            if(_firmNo >= 300)
            {
                start = 420;
            }
            for (short i = 0; i <= 4; i++)
            {
                strArray[i] = _paramList[start + i];
            }
            return strArray;
        }
        public string getDriverStatus()
        {
            return _driverStatusUpdate;
        }
        public bool getContinueModeStatus()
        {
            return ContinueMode;
        }
        public string[] getParamListStatus()
        {
            // This is the _paramList array itself, so a caller's writes into it change the main
            // form's table.
            return _paramList;
        }
        public string getDifferentialGainValueStatus()
        {
            return _paramList[7];
        }
        public string getIntegralGainValueStatus()
        {
            return _paramList[1];
        }
        /// <summary>
        /// Below firmware 300 and from 300 up, the parameter table has different layouts. For
        /// _firmNo 310 the in-position value comes from index 103, and for 205 from index 20. The
        /// following getters choose indices the same way.
        /// </summary>
        public string getInpositionValueStatus()
        {
            if(_firmNo < 300)
            {
                return _paramList[20];
            }
            return _paramList[103];
        }
        /// <summary>
        /// Below 300 the resolution is split across two entries, the high part times 10000 plus the
        /// low part. For "1" and "2000" that gives 12000. From 300 up, one entry is parsed and
        /// reprinted, so leading zeros are dropped.
        /// </summary>
        public string getMotorResolutionStatus()
        {
            string str;
            try
            {
                if(_firmNo < 300)
                {
                    int resolution = Int32.Parse(_paramList[34]) * 10000 + Int32.Parse(_paramList[35]);
                    str = resolution.ToString();
                }
                else
                {
                    str = Int32.Parse(_paramList[5]).ToString();
                }
            }
            catch
            {
                // Any parse failure, including an empty or non-numeric entry, makes the resolution
                // fall back to "1".
                str = "1";
            }
            return str;
        }
        public string getMotorSpeedStatus()
        {
            if (_firmNo < 300)
            {
                return _paramList[62];
            }
            return _paramList[105];
        }
        public string getMotorAccelerationStatus()
        {
            if (_firmNo < 300)
            {
                return _paramList[63];
            }
            return _paramList[108];
        }
        public string getMotorDecelerationStatus()
        {
            if (_firmNo < 300)
            {
                return _paramList[64];
            }
            return _paramList[109];
        }
        public string getGraphStatus()
        {
            if (_firmNo < 300)
            {
                return _paramList[88];
            }
            return _paramList[426];
        }
        public string getDin1Status()
        {
            if (_firmNo < 300)
            {
                return _paramList[113];
            }
            return _paramList[304];
        }
        public string getDin2Status()
        {
            if (_firmNo < 300)
            {
                return _paramList[114];
            }
            return _paramList[305];
        }
        public string getDin3Status()
        {
            if (_firmNo < 300)
            {
                return _paramList[115];
            }
            return _paramList[306];
        }
        public string getDin4Status()
        {
            if (_firmNo < 300)
            {
                return _paramList[116];
            }
            return _paramList[307];
        }
        public string getInspectionTimeStatus()
        {
            return _paramList[144];
        }
        public string getTotalGainCoefficientStatus()
        {
            return _paramList[145];
        }
        public string getIntegralGainCoefficientStatus()
        {
            return _paramList[146];
        }
        /// <summary>
        /// Reloads every parameter from the device into _paramListRom and returns that same array,
        /// which is overwritten on each call.
        /// </summary>
        public string[] getParamListRomStatus()
        {
            int nn;
            // Every slot is first reset to "0", so numbers that the loop skips read "0".
            for (nn = 0; nn < _paraNoValueMax; nn++)
            {
                _paramListRom[nn] = "0";
            }
            int error_count = 0;
            // Each step replaces dd with ParameterNoSkip(dd) and then adds 1, so ParameterNoSkip
            // decides which parameter numbers are jumped over.
            for (int dd = 0; dd < _paraNoValueMax; dd = ParameterNoSkip(dd), dd++)
            {
                int load = CommandParamLoad(dd);
                if (load == ErrorNo)
                {
                    // A failed load steps dd back by one so that the next iteration can load the
                    // same number again. error_count is shared by the whole loop, so after five
                    // retries in total, later failures store the error value without any retry.
                    if (error_count < 5)
                    {
                        dd -= 1;
                        error_count += 1;
                    }
                    else
                    {
                        _paramListRom[dd] = load.ToString();
                    }
                }
                else
                {
                    _paramListRom[dd] = load.ToString();
                }
            }
            return _paramListRom;
        }
        public bool getOnlineStatus()
        {
            return _online;
        }
        public bool getGraphParamSaveStatus()
        {
            return GraphParamSave;
        }
        public bool getGraphParamInitializeStatus()
        {
            return GraphParamInitialize;
        }
        public bool getGraphEngParamSaveStatus()
        {
            return GraphEngParamSave;
        }
        public string getDinStatus()
        {
            return _dinStatus;
        }
        public bool getIncAbsStatus()
        {
            return _absolute;
        }
        public string[] getGraphRealtimeStatus()
        {
            return GraphRealtimeData;
        }
        public int getUartDeltaTime()
        {
            return _deltaTime;
        }
        /// <summary>
        /// Row must be a valid index into _paramList; an out-of-range Row throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void setParamListStatus(string valueString, int Row)
        {
            _paramList[Row] = valueString;
        }
        public void setStartNumberStatus(string startNumber)
        {
            _continueStartNumber = startNumber;
        }
        public void setEndNumberStatus(string endNumber)
        {
            _continueEndNumber = endNumber;
        }
        public void setReplayNumberStatus(string replayNumber)
        {
            _continueReplayNumber = replayNumber;
        }
        public void setIntervalNumberStatus(string intervalNumber)
        {
            _continueIntervalNumber = intervalNumber;
        }
        public void setReplayCheckStatus(bool replayCheck)
        {
            _continueReplayCheck = replayCheck;
        }
        public void setSpeedUnitStatus(string speedUnit)
        {
            _continueSpeedUnit = speedUnit;
        }
        /// <summary>
        /// Only columns 0 to 4 are written. Any other Column is ignored without an error.
        /// </summary>
        public void setContinueListStatus(string valueString, int Row, int Column)
        {
            switch (Column)
            {
                case 0:
                    _progList[0][Row] = valueString;
                    break;
                case 1:
                    _progList[1][Row] = valueString;
                    break;
                case 2:
                    _progList[2][Row] = valueString;
                    break;
                case 3:
                    _progList[3][Row] = valueString;
                    break;
                case 4:
                    _progList[4][Row] = valueString;
                    break;
            }
        }
        /*********************/
        // 言語切り替え
        /*********************/
        private void SelectingLanguageCheck()
        {
            // メニューバーのチェック
            switch (_languageSelect)
            {
                // The two language menu items are checked so that exactly one of them matches
                // _languageSelect.
                case LanguageSel.Japanese:
                    JapaneseToolStripMenuItem.Checked = true;
                    EnglishToolStripMenuItem.Checked = false;
                    break;
                case LanguageSel.English:
                    JapaneseToolStripMenuItem.Checked = false;
                    EnglishToolStripMenuItem.Checked = true;
                    break;
                default:
                    break;
            }
            // 各フォーム
            try
            {
                // Each child form gets its own try block. A form that was never created is null,
                // and the resulting NullReferenceException is swallowed so the remaining forms are
                // still updated.
                _alarm.languageLibrary(_languageSelect);
            }
            catch { }
            try
            {
                _autoTuning.languageLibrary(_languageSelect);
            }
            catch { }
            try
            {
                _cmd.languageLibrary(_languageSelect);
            }
            catch { }
            try
            {
                _commutationOffset.languageLibrary(_languageSelect);
            }
            catch { }
            try
            {
                _connect.languageLibrary(_languageSelect);
            }
            catch { }
            try
            {
                _control.languageLibrary(_languageSelect);
            }
            catch { }
            try
            {
                _firmUpdate.languageLibrary(_languageSelect);
            }
            catch { }
            try
            {
                _graph.languageLibrary(_languageSelect);
            }
            catch { }
            try
            {
                _model.languageLibrary(_languageSelect);
            }
            catch { }
            try
            {
                _param.languageLibrary(_languageSelect);
            }
            catch { }
            try
            {
                _paramSaveMessage.languageLibrary(_languageSelect);
            }
            catch { }
            try
            {
                _progAct.languageLibrary(_languageSelect);
            }
            catch { }
            try
            {
                _record.languageLibrary(_languageSelect);
            }
            catch { }
            try
            {
                _softVersion.languageLibrary(_languageSelect);
            }
            catch { }
            try
            {
                _status.languageLibrary(_languageSelect);
            }
            catch { }
            try
            {
                _testEndurance.languageLibrary(_languageSelect);
            }
            catch { }
        }
        /// <summary>
        /// Stores the choice and then updates the menu checks and every open child form.
        /// </summary>
        private void JapaneseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _languageSelect = LanguageSel.Japanese;
            SelectingLanguageCheck();
        }

        private void EnglishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _languageSelect = LanguageSel.English;
            SelectingLanguageCheck();
        }

        /// <summary>
        /// Creates the auto-tuning form as a non-top-level child inside MainPanel when it does not
        /// exist or was disposed. It is given the live _paramList array.
        /// </summary>
        private void autoTuningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_autoTuning == null || _autoTuning.IsDisposed == true)
            {
                _autoTuning = new AutoTuning(this, _paramList, _absolute);
                _autoTuning.FormClosed += new FormClosedEventHandler(AutoTuning_FormClosed);
                _autoTuning.TopLevel = false;
                MainPanel.Controls.Add(_autoTuning);
                _autoTuning.Show();
            }
            else
            {
                // An existing form is centred using the main form's size. For a width of 1000 and
                // a child width of 400, x is 300.
                _autoTuning.Location = new System.Drawing.Point((this.Width - _autoTuning.Width) / 2, (this.Height - _autoTuning.Height) / 2);
            }
            _autoTuning.BringToFront();
        }
        /// <summary>
        /// Clears the current-display flag and stops both auto-tuning timers when the form is no
        /// longer visible. Errors, such as the form reference being null, are ignored.
        /// </summary>
        private void AutoTuning_FormClosed(object sender, FormClosedEventArgs e)
        {
            _autoTuningCurrentDisplay = false;
            try
            {
                if (_autoTuning.Visible == false)
                {
                    _autoTuning.timerAutoTuningCurrent.Enabled = false;
                    _autoTuning.timerAutoTuningPosition.Enabled = false;
                }
            }
            catch { }
        }
        /// <summary>
        /// These current-loop getters, like the model and graph getters below, read fixed indices
        /// regardless of _firmNo.
        /// </summary>
        public string getCurrentDevQStatus()
        {
            return _paramList[153];
        }
        public string getCurrentDevDStatus()
        {
            return _paramList[152];
        }
        public string getCurrentComQStatus()
        {
            return _paramList[155];
        }
        public string getCurrentComDStatus()
        {
            return _paramList[154];
        }
        public string getCurrentFeedbackQStatus()
        {
            return _paramList[157];
        }
        public string getCurrentFeedbackDStatus()
        {
            return _paramList[156];
        }
        public string getDriverModelNoStatus()
        {
            return _paramList[17];
        }
        public string getDriverHighInterfaceStatus()
        {
            return _paramList[101];
        }
        public string getGraphDataStatus()
        {
            return _paramList[902];
        }
        public void setAutoTuningCurrentDisplay(bool _display)
        {
            _autoTuningCurrentDisplay = _display;
        }
        /// <summary>
        /// Setting this to true ends the first wait loop in autoTuningSpeed early. autoTuningSpeed
        /// sets it back to false afterwards.
        /// </summary>
        public void setAutoTuningSpeedStatus(bool _status)
        {
            _autoTuningSpeedStatus = _status;
        }
        /// <summary>
        /// Runs the speed auto-tuning sequence on the device and blocks the caller while it polls,
        /// with Application.DoEvents keeping the UI responsive. It returns "OK", "OK?" when the
        /// start was answered with "?\r", or the device reply that ended the sequence early.
        /// </summary>
        public string autoTuningSpeed()
        {
            if (Connecting == true)
            {
                bgWorkerCancel();
            }
            // Parameter 77 is read first because firmware from 204 to 219 needs it, together with
            // the two values from _modelList, appended to the "$T" command.
            int movtok = CommandParamLoad(77);
            string instruction = "$T";
            if(_firmNo > 203 && _firmNo < 220)
            {
                try
                {
                    instruction += movtok.ToString() + "," + _modelList.LoadInertia(movtok) + "," + _modelList.LoadTorque(movtok);
                }
                catch
                {
                    // If building the extended arguments throws, the command falls back to plain
                    // "$T".
                    instruction = "$T";
                }
            }
            string dimension = "";
            string dimensionPrev = "Prev";
            string receivedStr = "OK";
            bool flag = false;
            // "$O" is sent before the start command, with a 10 ms pause between them. That reply
            // is overwritten and not checked.
            dimension = CommandSendReceive("$O", 1, false);
            Thread.Sleep(10);
            dimension = CommandSendReceive(instruction, 1, false);
            DateTime startTime = System.DateTime.Now;
            int tim, start;
            // Elapsed time is measured in whole seconds from DateTime.Now.Second, which runs from
            // 0 to 59.
            tim = start = startTime.Second;
            // Polling continues until the reply is ".\r" or "?\r", 20 seconds pass, or the stop
            // flag is raised from outside.
            while (dimension != ".\r" && dimension != "?\r" && ((tim - start) < 20) && _autoTuningSpeedStatus == false)
            {
                dimension = CommandReceiveOnly("$T", false, false);
                DateTime endTime = System.DateTime.Now;
                tim = endTime.Second;
                // Handles the minute wrap. Starting at second 50 and reading second 5 gives 65,
                // which is 15 seconds elapsed.
                if (tim < start)
                {
                    tim += 60;
                }
                Application.DoEvents();
            }
            _autoTuningSpeedStatus = false;
            // Any reply other than serialResult_ok or "?\r", including a timeout or stop that left
            // another reply, ends the method with that reply and restarts background polling.
            if (dimension != serialResult_ok && dimension != "?\r")
            {
                bgWorkerBool = true;
                return dimension;
            }
            if(dimension == "?\r")
            {
                receivedStr += "?";
            }
            Thread.Sleep(10);
            // "$t" is sent and its replies are shown in the auto-tuning form's label. A "?\r"
            // reply ends the method at once.
            dimension = CommandSendReceive("$t", 0, false);
            if (dimension == "?\r")
            {
                bgWorkerBool = true;
                return dimension;
            }
            _autoTuning.AutoTuningLabelUpdate(dimension);
            DateTime startTime2 = System.DateTime.Now;
            tim = start = startTime2.Second;
            // Reading continues until two consecutive replies are equal. An equal non-empty reply
            // stops at once, while an empty one must stay the same for more than one second. Any
            // change restarts the timer.
            while (flag == false)
            {
                dimensionPrev = dimension;
                dimension = CommandReceiveOnly("$t", true, false);
                tim = System.DateTime.Now.Second;
                if (tim < start)
                {
                    tim += 60;
                }
                _autoTuning.AutoTuningLabelUpdate(dimension);
                Application.DoEvents();
                if (dimension == dimensionPrev)
                {
                    if (dimension != "" || (tim - start) > 1)
                    {
                        flag = true;
                    }
                }
                else
                {
                    start = tim;
                }
            }
            // The tuning results are read back into entries 7 and 1, which are the entries
            // returned by getDifferentialGainValueStatus and getIntegralGainValueStatus. The
            // parameter form is then refreshed if it is visible.
            _paramList[7] = CommandParamLoad(7).ToString();
            _paramList[1] = CommandParamLoad(1).ToString();
            try
            {
                if (_param.Visible == true)
                {
                    _param.ParamUpdate(false);
                }
            }
            catch { }
            // "$O" and then "$F" are sent to finish the sequence. Neither reply is checked.
            dimension = CommandSendReceive("$O", 1, false);
            dimension = CommandSendReceive("$F", 1, false);
            bgWorkerBool = true;
            return receivedStr;
        }
        /// <summary>
        /// Stores the four program lists by reference, together with the continue-mode settings,
        /// for the position auto-tuning run.
        /// </summary>
        public void autoTuningPositionStartChanged(bool _continueMode, int _continueModeNo, List<string> progListA, List<string> progListB, List<string> progListC, List<string> progListD)
        {
            _autoTuningPositionProgListA = progListA;
            _autoTuningPositionProgListB = progListB;
            _autoTuningPositionProgListC = progListC;
            _autoTuningPositionProgListD = progListD;
            ContinueMode = _continueMode;
            ContinueModeNo = _continueModeNo;
        }
        public void setAutoTuningPositionIntervalNumberStatus(int intervalNumber)
        {
            _autoTuningPositionIntervalNumber = intervalNumber;
        }
        public int getAutoTuningPositionIntervalNumberStatus()
        {
            return IntervalTime;
        }
        /***********************/
        // ENDURANCE TEST
        /***********************/
        private void enduranceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The endurance form opens only when DLL_testEndurance is set. It is created, or
            // centred, the same way as the auto-tuning form, and is given its stored settings and
            // the current _firmNo.
            if (DLL_testEndurance == true)
            {
                if (_testEndurance == null || _testEndurance.IsDisposed == true)
                {
                    _testEndurance = new TestEndurance(this, _paramList, _enduranceReplayNumber, _enduranceIntervalNumber, _enduranceReplayCheck, _enduranceProgListA, _enduranceProgListB, _enduranceProgListC, _enduranceProgListD, _enduranceRotation, _enduranceMailAddress, _firmNo);
                    _testEndurance.FormClosed += new FormClosedEventHandler(TestEndurance_FormClosed);
                    _testEndurance.TopLevel = false;
                    MainPanel.Controls.Add(_testEndurance);
                    _testEndurance.Show();
                }
                else
                {
                    _testEndurance.Location = new System.Drawing.Point((this.Width - _testEndurance.Width) / 2, (this.Height - _testEndurance.Height) / 2);
                }
                _testEndurance.BringToFront();
            }
        }
        /// <summary>
        /// When endurance testing is enabled, the endurance timer is stopped if the form is no
        /// longer visible, and the pause flag is cleared.
        /// </summary>
        private void TestEndurance_FormClosed(object sender, FormClosedEventArgs e)
        {
            if(DLL_testEndurance == true)
            {
                try
                {
                    if (_testEndurance.Visible == false)
                    {
                        _testEndurance.timerEndurance.Enabled = false;
                    }
                }
                catch { }
                _endurancePause = false;
            }
        }
    }
}
