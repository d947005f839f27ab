/*
 * Runs as the BackgroundWorker DoWork handler for the main form and polls the motor driver over
 * the serial link, one stage after another, until cancellation is requested. Each pass sends "$X"
 * to see whether the driver answers. If it does, the pass reads alarm, status, position, speed,
 * current and deviation values through CommandSendReceive and CommandParamLoad, caching raw values
 * in _paramList and formatted text in the *Label fields. It also drives the continuous, endurance,
 * sampling and auto-tuning step sequences, then copies the labels into the *Update fields that
 * other code reads. _firmNo decides whether the older (below 300) or newer parameter numbers are
 * used, and after any pass that leaves the connection indicator grey the serial port may be
 * reopened.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalteVik {
    //-----Method-----

    //-----Backgroundworker に各種状態取得処理を記述（ループ読み込み処理）-----
    partial class MainForm : Form {
        // Last interval-clock reading taken after a counted minute wrap.
        private int _continuePrevNowTime;

        //-----DoWork 時の処理（各種状態の取得、表示）-----
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            // e.Cancel only becomes true on the line just before a break, so this test never ends
            // the loop by itself. The loop runs until one of the CancellationPending checks breaks
            // out, and every exit then reaches the bgWorkerBool reset after the loop.
            while (e.Cancel == false) {
                // SpeedDisplayDelay cycles through 1, 2, 3, 4, 0 across passes. The
                // position-difference speed estimate used for firmware below 210 refreshes its
                // label only when the counter is 0, so that label changes once every fifth pass.
                SpeedDisplayDelay++;
                if (SpeedDisplayDelay >= 5) {
                    SpeedDisplayDelay = 0;
                }

                //-----COM Port 接続確認処理-----
                if (backgroundWorker.CancellationPending == true) {
                    // This check comes before any serial exchange of the pass, so a cancel raised
                    // while the previous pass was finishing stops the loop before a new "$X" is
                    // sent.
                    e.Cancel = true;
                    break;
                }
                string bufRec, dataStr;
                // When both debug checkboxes are ticked, "$X" is not sent at all and the reply is
                // treated as empty. The all-loop checkbox then greys the indicators below, and the
                // driver-status checkbox on its own still forces the connected branch.
                if (_debugger.LoopDelAllCheckBox.Checked == true
                 && _debugger.LoopDelDrvStatusCheckBox.Checked == true) {
                    bufRec = "";
                }
                else {
                    try {
                        // Any exception from the exchange leaves an empty reply. An empty reply
                        // matches none of the accepted single-letter answers, so the pass falls to
                        // the disconnected branch unless a debug override or MFC mode is active.
                        bufRec = CommandSendReceive("$X", 1, false);
                    }
                    catch {
                        bufRec = "";
                    }
                }

                //-----モータドライバ接続処理-----
                if (_debugger.LoopDelAllCheckBox.Checked == true) {
                    // With the all-loop debug checkbox set, no driver values are read this pass.
                    // Both indicators turn grey, which also lets the reconnection attempt at the
                    // bottom of the loop run.
                    ConnectionChecker.BackColor = Color.LightGray;
                    PowerOnResetChecker.BackColor = Color.LightGray;
                }
                else if (bufRec == "B\r"
                      || bufRec == "R\r"
                      || bufRec == "E\r"
                      || bufRec == "M\r"
                      || bufRec == "F\r"
                      || _debugger.LoopDelDrvStatusCheckBox.Checked == true
                      || _connectMFCmode == true) {
                    // Green marks a real answer to "$X". Blue marks a pass that was let in only
                    // because driver-status polling is switched off by the debug checkbox, so "$X"
                    // was never asked.
                    if (_debugger.LoopDelDrvStatusCheckBox.Checked == false) {
                        ConnectionChecker.BackColor = Color.LightGreen;
                    }
                    else {
                        ConnectionChecker.BackColor = Color.LightBlue;
                    }

                    //-----アラーム情報 取得-----
                    int alarmBuf;
                    try {
                        // Each read in this block is stored only when it differs from ErrorNo, so
                        // a failed read keeps the previous cached value in _paramList. Later
                        // stages and the UI copy then see the last good reading instead of the
                        // error value.
                        if (_firmNo < 300) {
                            alarmBuf = CommandParamLoad(86);
                            if (alarmBuf != ErrorNo) {
                                _paramList[86] = alarmBuf.ToString();
                            }
                        }
                        else {
                            alarmBuf = CommandParamLoad(425);
                            if (alarmBuf != ErrorNo) {
                                _paramList[425] = alarmBuf.ToString();
                            }
                        }
                    }
                    catch { }
                    // Each stage is followed by its own cancellation check, so a cancel request
                    // takes effect after the current stage's serial exchange rather than at the
                    // end of the whole pass.
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----アラームサブ情報 取得-----
                    try {
                        // Only firmware 300 and above has this sub-information. Older firmware
                        // leaves _paramList[429] untouched.
                        if (_firmNo >= 300) {
                            alarmBuf = CommandParamLoad(429);
                            if (alarmBuf != ErrorNo) {
                                _paramList[429] = alarmBuf.ToString();
                            }
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----信号間違い情報 取得-----
                    try {
                        // Only firmware below 300 reads this value. For 300 and above the UI copy
                        // later forces the limit alarm text to "0".
                        if (_firmNo < 300) {
                            alarmBuf = CommandParamLoad(85);
                            if (alarmBuf != ErrorNo) {
                                _paramList[85] = alarmBuf.ToString();
                            }
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----ドライバステータス情報 取得-----
                    try {
                        // The status parameter (87 or 426) is cached and then decoded bit by bit
                        // into _driverStatus, _servoOn and the two _alarmOn flags. Later stages
                        // (deviation source, sequence running, trigger release) rely on these
                        // values.
                        if (_firmNo < 300) {
                            alarmBuf = CommandParamLoad(87);
                        }
                        else {
                            alarmBuf = CommandParamLoad(426);
                        }
                        if (alarmBuf != ErrorNo) {
                            if (_firmNo < 300) {
                                _paramList[87] = alarmBuf.ToString();
                            }
                            else {
                                _paramList[426] = alarmBuf.ToString();
                            }

                            // Prefixing eleven zeros guarantees that the string is long enough for
                            // the Substring calls below to reach back four digits even for small
                            // values. For example, alarmBuf 5 becomes "00000000000101", whose last
                            // character is '1'.
                            dataStr = ("00000000000" + Convert.ToString(alarmBuf, 2));
                            // The flags are cleared before decoding so that a bit that has dropped
                            // since the last pass also clears its flag. If the read fails, this
                            // block is skipped and the flags keep their old values.
                            _servoOn = false;
                            _alarmOn[0] = false;
                            _alarmOn[1] = false;
                            if (_firmNo < 300) {
                                // Below 300 the lowest set bit among the four low bits wins and
                                // gives a single status 0 to 3. With no bit set, the status is 1.
                                // For example, alarmBuf 6 (binary 110) has bit 0 clear and bit 1
                                // set, so the status is 1 and neither alarm flag is set, even
                                // though bit 2 is also 1.
                                if (dataStr.Substring(dataStr.Length - 1, 1) == "1") {
                                    _driverStatus = 0;
                                    _servoOn = true;
                                }
                                else if (dataStr.Substring(dataStr.Length - 2, 1) == "1") {
                                    _driverStatus = 1;
                                }
                                else if (dataStr.Substring(dataStr.Length - 3, 1) == "1") {
                                    _driverStatus = 2;
                                    _alarmOn[0] = true;
                                }
                                else if (dataStr.Substring(dataStr.Length - 4, 1) == "1") {
                                    _driverStatus = 3;
                                    _alarmOn[1] = true;
                                }
                                else {
                                    _driverStatus = 1;
                                }
                            }
                            else {
                                // For 300 and above, the status is the sum of bits 0 to 2 taken as
                                // a mask. For example, alarmBuf 5 (binary 101) gives status 1 + 4
                                // = 5, with _servoOn and _alarmOn[1] set and _alarmOn[0] clear.
                                _driverStatus = 0;
                                if (dataStr.Substring(dataStr.Length - 1, 1) == "1") {
                                    _driverStatus++;
                                    _servoOn = true;
                                }
                                if (dataStr.Substring(dataStr.Length - 2, 1) == "1") {
                                    _driverStatus = _driverStatus + 2;
                                    _alarmOn[0] = true;
                                }
                                if (dataStr.Substring(dataStr.Length - 3, 1) == "1") {
                                    _driverStatus = _driverStatus + 4;
                                    _alarmOn[1] = true;
                                }
                            }
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----通信遅延機能 取得-----
                    try {
                        // ContinueModeNo 2 skips this read. The same value also skips the flag
                        // update and the "$i" read further down the pass.
                        if (ContinueModeNo != 2) {
                            alarmBuf = CommandParamLoad(89);
                            if (alarmBuf != ErrorNo) {
                                _paramList[89] = alarmBuf.ToString();
                            }
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----インクリメンタル or アブソリュートモード コマンド位置更新-----
                    //-----モータエンコーダの更新-----
                    try {
                        if (_firmNo < 300) {
                            // The mode is taken from the cached parameter (38 below 300, 0 from
                            // 300), not from a fresh read. An empty or non-numeric cache entry
                            // throws and falls back to false. That choice multiplies
                            // MotorEncoderPulse by 4 in the speed stages.
                            _absolute = absoluteCheck(int.Parse(_paramList[38]));
                        }
                        else {
                            _absolute = absoluteCheck(int.Parse(_paramList[0]));
                        }
                    }
                    catch {
                        _absolute = false;
                    }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }


                    //-----エンコーダ位置 取得-----
                    bool flagPosCurrent = true;
                    // flagPosCurrent tells the speed estimate and deviation stages whether this
                    // pass produced a fresh position. It starts true and drops on a bad reply or
                    // an exception.
                    try {
                        if (_connectMFCmode == true) {
                            // In MFC mode the exchange is given 15 instead of 10 as its second
                            // argument, and the reply is used differently below.
                            bufRec = CommandSendReceive("$E", 15, false);
                        }
                        else {
                            bufRec = CommandSendReceive("$E", 10, false);
                        }

                        if (_connectMFCmode == true) {
                            // In MFC mode the reply minus its first two characters is stored as
                            // is, with no numeric check or padding.
                            _currentPositionLabel = bufRec.Substring(2);
                        }
                        else if (bufRec != "" && bufRec.Length < 14) {
                            // The reply is parsed as a long and shown with an optional minus sign
                            // and ten zero-padded digits. For example, "-123" becomes
                            // "-0000000123" and "45" becomes "0000000045". Replies of 14
                            // characters or more are rejected by the test above.
                            _currentPositionLabel =
                                (long.Parse(bufRec) < 0
                                 ? "-" + (-1 * long.Parse(bufRec)).ToString().PadLeft(10, '0')
                                 : (long.Parse(bufRec).ToString().PadLeft(10, '0')));
                        }
                        else {
                            // Only the first pass seeds zero labels, so the display starts from a
                            // defined value. On later passes a bad reply leaves the previous
                            // position and speed labels showing.
                            if (BackGroundWorkerFirst == true) {
                                _currentPositionLabel = "0000000000";
                                _currentSpeedLabel = "0";
                            }
                            flagPosCurrent = false;
                        }
                    }
                    catch {
                        flagPosCurrent = false;
                    }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----エンコーダ速度 取得-----
                    try {
                        // Firmware 210 and above reports speed directly through "$Espd". Older
                        // firmware has no such query and estimates speed from the change in
                        // encoder position between passes.
                        if (_firmNo >= 210) {
                            bufRec = CommandSendReceive("$Espd", 10, false);
                            if (bufRec != "" && bufRec.Length < 14) {
                                if (_firmNo < 300) {
                                    double rpmBase = 0;
                                    // Cached parameter 36 selects rpmBase: 0 gives 250, 1 gives
                                    // 500 and 2 gives 1000. Any other value leaves rpmBase at 0,
                                    // which makes the product below zero.
                                    int fil = int.Parse(_paramList[36]);
                                    switch (fil) {
                                    case 0:
                                        rpmBase = 250;
                                        break;
                                    case 1:
                                        rpmBase = 500;
                                        break;
                                    case 2:
                                        rpmBase = 1000;
                                        break;
                                    }

                                    // MotorEncoderPulse is recomputed only when both cached parts
                                    // are non-empty. Otherwise the value from an earlier pass or
                                    // elsewhere is kept.
                                    if (_paramList[34] != "" && _paramList[35] != "") {
                                        if (_absolute == false) {
                                            // Parameter 34 counts ten-thousands and parameter 35
                                            // holds the remainder. For example, "1" and "2000"
                                            // give 12000, and incremental mode multiplies that by
                                            // 4, giving 48000.
                                            MotorEncoderPulse = ((int.Parse(_paramList[34]) * 10000 + int.Parse(_paramList[35]))) * 4;
                                        }
                                        else {
                                            MotorEncoderPulse = ((int.Parse(_paramList[34]) * 10000 + int.Parse(_paramList[35])));
                                        }
                                    }
                                    // The reply is negated and scaled by rpmBase times 60 over the
                                    // pulse count. For example, a reply of 800 with rpmBase 500
                                    // and 48000 pulses gives -(800 × 500 × 60 / 48000), shown as
                                    // "-500.00".
                                    _currentSpeedLabel =
                                        ((-1) * double.Parse(bufRec) * rpmBase * 60 / MotorEncoderPulse).ToString("F2");
                                }
                                else {
                                    // For 300 and above the reply is in hundredths, so "12345" is
                                    // shown as "123.45".
                                    _currentSpeedLabel = (double.Parse(bufRec) / 100).ToString("F2");
                                }
                            }
                        }
                        else {
                            // The estimate runs only when this pass's "$E" read succeeded, because
                            // bufRec still holds that reply: no speed command is sent on this
                            // branch.
                            if (flagPosCurrent == true) {
                                LastPosition = NowPosition;
                                LastTime = NowTime;
                                // NowTime is milliseconds within the current minute, 0 to 59999. A
                                // reading below the previous one is taken as a minute wrap and
                                // gets 60000 added. For example, last 59800 and now 200 becomes
                                // 60200, a 400 ms interval.
                                NowTime = (1000 * DateTime.Now.Second) + DateTime.Now.Millisecond;
                                if (NowTime < LastTime) {
                                    NowTime = NowTime + 60000;
                                }

                                // The pulse count follows the same rules as in the direct-speed
                                // branch: parameters 34 and 35 below 300, or parameter 5 from 300,
                                // multiplied by 4 unless absolute mode is set.
                                if (_firmNo < 300) {
                                    if (_paramList[34] != "" && _paramList[35] != "") {
                                        if (_absolute == false) {
                                            MotorEncoderPulse = ((int.Parse(_paramList[34]) * 10000 + int.Parse(_paramList[35]))) * 4;
                                        }
                                        else {
                                            MotorEncoderPulse = ((int.Parse(_paramList[34]) * 10000 + int.Parse(_paramList[35])));
                                        }
                                    }
                                } else {
                                    if (_paramList[5] != "") {
                                        if (_absolute == false) {
                                            MotorEncoderPulse = int.Parse(_paramList[5]) * 4;
                                        } else {
                                            MotorEncoderPulse = int.Parse(_paramList[5]);
                                        }
                                    }
                                }

                                // TryParse writes NowPosition even when it fails, setting it to 0.
                                // That 0 then becomes LastPosition on the next pass.
                                if (int.TryParse(bufRec, out NowPosition) == true) {
                                    float rpmNow = 0;
                                    // Speed is the count change times 60000 over the elapsed
                                    // milliseconds, divided by the pulse count. For example, 2400
                                    // counts in 400 ms with 48000 pulses gives 2400 × 60000 / 400
                                    // / 48000 = 7.5. The value is computed every pass but shown
                                    // only when the display counter is 0.
                                    rpmNow = (((float)NowPosition - (float)LastPosition) * (60 * 1000) / ((float)NowTime - (float)LastTime)) / MotorEncoderPulse;
                                    if (SpeedDisplayDelay == 0) {
                                        // The explicit zero test keeps a float division by a zero
                                        // pulse count from showing an infinite or undefined value.
                                        // The label simply reads "0".
                                        if (MotorEncoderPulse == 0) {
                                            _currentSpeedLabel = "0";
                                        }
                                        else {
                                            // Rounding away from zero to two places before
                                            // formatting means a computed 7.125 is shown as
                                            // "7.13".
                                            _currentSpeedLabel = (Math.Round(rpmNow, 2, MidpointRounding.AwayFromZero)).ToString("F2");
                                        }
                                    }
                                }
                                else {
                                    // A position reply that does not parse resets the label to
                                    // "0", but only on the fifth-pass tick, like the normal
                                    // update.
                                    if (SpeedDisplayDelay == 0) {
                                        _currentSpeedLabel = "0";
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----エンコーダ電流 取得-----
                    try {
                        if (_firmNo >= 300) {
                            bufRec = CommandSendReceive("$Ecur", 10, false);
                            if (bufRec != "" && bufRec.Length < 14) {
                                // i2Cs[0] carries the first character of the firmware sub-version
                                // text. When that text is empty or only a carriage return, '@'
                                // stands in. Characters compare by code value, and '@' sorts just
                                // below 'A'.
                                char[] i2Cs = new char[5];
                                if (_firmNoSubTxt != "" && _firmNoSubTxt != "\r") {
                                    i2Cs = _firmNoSubTxt.ToCharArray();
                                }
                                else {
                                    i2Cs[0] = '@';
                                }

                                // Firmware 302 with sub 1 and a first character of '@' or 'A' and
                                // above, or firmware 302 with sub 2 or more, or firmware 303 and
                                // above, uses the first scale: reply / 1000 / √2. For example,
                                // 1414 gives "0.9999". All other firmware uses reply × 40.3 /
                                // 32768 / √2, so 32768 gives "28.4964".
                                if ((_firmNo == 302 && ((_firmNoSub == 1 && (i2Cs[0] == '@' || i2Cs[0] >= 'A')) || _firmNoSub >= 2)) || _firmNo >= 303) {
                                    _currentCurLabel = (double.Parse(bufRec) / 1000 / Math.Sqrt(2)).ToString("F4");
                                }
                                else {
                                    // This is the older scaling. Both scalings are formatted with
                                    // four decimals.
                                    _currentCurLabel = (double.Parse(bufRec) * 40.3 / 32768 / Math.Sqrt(2)).ToString("F4");
                                }
                            }
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----指令電流 取得-----
                    try {
                        // This uses the same version test and the same scalings as the encoder
                        // current above, applied to the "$Rcur" reply and stored in the command
                        // current label.
                        if (_firmNo >= 300) {
                            bufRec = CommandSendReceive("$Rcur", 10, false);
                            if (bufRec != "" && bufRec.Length < 14) {
                                char[] i2Cs = new char[5];
                                if (_firmNoSubTxt != "" && _firmNoSubTxt != "\r") {
                                    i2Cs = _firmNoSubTxt.ToCharArray();
                                }
                                else {
                                    i2Cs[0] = '@';
                                }

                                if ((_firmNo == 302 && ((_firmNoSub == 1 && (i2Cs[0] == '@' || i2Cs[0] >= 'A')) || _firmNoSub >= 2)) || _firmNo >= 303) {
                                    _commandCurLabel = (double.Parse(bufRec) / 1000 / Math.Sqrt(2)).ToString("F4");
                                }
                                else {
                                    _commandCurLabel = (double.Parse(bufRec) * 40.3 / 32768 / Math.Sqrt(2)).ToString("F4");
                                }
                            }
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----指令位置 取得-----
                    bool flagRCurrent = true;
                    try {
                        // flagRCurrent plays the same role for the command position that
                        // flagPosCurrent plays for the encoder position. Both must be true before
                        // the deviation can be computed locally from the two labels.
                        bufRec = CommandSendReceive("$R", 10, false);
                        if (bufRec != "" && bufRec.Length < 14) {
                            // The formatting matches the encoder position label, so both labels
                            // hold a sign and ten digits. That lets the deviation stage parse them
                            // back with int.Parse.
                            _commandPositionLabel =
                                (long.Parse(bufRec) < 0
                                 ? "-" + (-1 * long.Parse(bufRec)).ToString().PadLeft(10, '0')
                                 : (long.Parse(bufRec).ToString().PadLeft(10, '0')));
                        }
                        else {
                            // As with the encoder position, the zero seed is used only on the
                            // first pass. A later failure keeps the previous command position
                            // label.
                            if (BackGroundWorkerFirst == true) {
                                _commandPositionLabel = "0000000000";
                            }
                            flagRCurrent = false;
                        }
                    }
                    catch {
                        flagRCurrent = false;
                    }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----位置偏差計算-----
                    try {
                        // Below 210 the deviation is always computed from the two labels, and only
                        // when both reads succeeded this pass. Otherwise the previous deviation
                        // stays.
                        if (_firmNo < 300) {
                            if (_firmNo < 210) {
                                if (flagPosCurrent == true) {
                                    if (flagRCurrent == true) {
                                        // A direction value of 0 or 3 subtracts the encoder
                                        // position from the command position, and any other value
                                        // adds them. For example, command "0000001000" with
                                        // direction 0 and encoder "0000000990" gives 10. With
                                        // direction 1 and encoder "-0000000990", the result is
                                        // also 10.
                                        int direction = int.Parse(_paramList[31]);
                                        if (direction == 0 || direction == 3) {
                                            _positionDeltaLabel = (int.Parse(_commandPositionLabel) - int.Parse(_currentPositionLabel)).ToString();
                                        }
                                        else {
                                            _positionDeltaLabel = (int.Parse(_commandPositionLabel) + int.Parse(_currentPositionLabel)).ToString();
                                        }
                                    }
                                }
                            } else {
                                // From 210 up to 299, the label difference is used only while the
                                // servo is off and both reads succeeded. While the servo is on, or
                                // when either read failed, the driver's own "$Edev" value is asked
                                // for instead.
                                if (flagPosCurrent == true && flagRCurrent != false && !_servoOn) {
                                    int direction = int.Parse(_paramList[31]);
                                    if (direction == 0 || direction == 3) {
                                        _positionDeltaLabel = (int.Parse(_commandPositionLabel) - int.Parse(_currentPositionLabel)).ToString();
                                    }
                                    else {
                                        _positionDeltaLabel = (int.Parse(_commandPositionLabel) + int.Parse(_currentPositionLabel)).ToString();
                                    }
                                }
                                else {
                                    bufRec = CommandSendReceive("$Edev", 10, false);
                                    if (bufRec != "" && bufRec.Length < 14) {
                                        _positionDeltaLabel = int.Parse(bufRec).ToString();
                                    }
                                }
                            }
                        }
                        else {
                            if (flagPosCurrent == true && flagRCurrent != false && !_servoOn) {
                                // Firmware 300 and above takes the direction from cached parameter
                                // 14 instead of 31. The rest of the choice matches the 210 to 299
                                // branch.
                                int direction = int.Parse(_paramList[14]);
                                if (direction == 0 || direction == 3) {
                                    _positionDeltaLabel = (int.Parse(_commandPositionLabel) - int.Parse(_currentPositionLabel)).ToString();
                                }
                                else {
                                    _positionDeltaLabel = (int.Parse(_commandPositionLabel) + int.Parse(_currentPositionLabel)).ToString();
                                }
                            }
                            else {
                                bufRec = CommandSendReceive("$Edev", 10, false);
                                if (bufRec != "" && bufRec.Length < 14) {
                                    _positionDeltaLabel = int.Parse(bufRec).ToString();
                                }
                            }
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----連続動作、耐久動作、サンプリング動作-----
                    try {
                        //-----各動作の動作データを取得-----
                        string inputFMove = "";
                        string inputSpeed = "";
                        string inputRotation = "";
                        string inputInterval = "";
                        bool inputReplayCheck = false;
                        // ContinueModeNo selects which stored settings drive the sequence.
                        // inputFMove is the start step, inputSpeed the end step, inputRotation the
                        // repeat count, inputInterval the wait in milliseconds, and
                        // inputReplayCheck makes the loop endless. A ContinueModeNo outside 0 to 3
                        // leaves empty strings, so the int.Parse calls throw and the whole block
                        // is skipped through the catch.
                        switch (ContinueModeNo) {
                        case 0:
                            inputFMove = _continueStartNumber;
                            inputSpeed = _continueEndNumber;
                            inputRotation = _continueReplayNumber;
                            inputInterval = _continueIntervalNumber;
                            inputReplayCheck = _continueReplayCheck;
                            break;
                        case 1:
                            inputFMove = _enduranceStartNumber;
                            inputSpeed = _enduranceEndNumber;
                            inputRotation = _enduranceReplayNumber;
                            inputInterval = _enduranceIntervalNumber;
                            inputReplayCheck = _enduranceReplayCheck;
                            break;
                        case 2:
                            inputFMove = _samplingStartNumber;
                            inputSpeed = _samplingEndNumber;
                            inputRotation = _samplingReplayNumber;
                            inputInterval = _samplingIntervalNumber;
                            inputReplayCheck = _samplingReplayCheck;
                            break;
                        case 3:
                            // Auto-tuning mode uses fixed values: steps 1 to 2, repeat count 0 and
                            // endless replay, so it runs until stopped. Its interval is compared
                            // against _autoTuningPositionIntervalNumber instead of elapsed time.
                            inputFMove = "1";
                            inputSpeed = "2";
                            inputRotation = "0";
                            inputInterval = "10";
                            inputReplayCheck = true;
                            break;
                        }

                        //-----モータ動作-----
                        if (ContinueMode == true
                         && _servoOn == true
                         && _endurancePause == false) {
                            // A request that is paused (ContinueMode and _servoOn true with
                            // _endurancePause set) matches neither this branch nor the reset
                            // branch below. Step, loop and timer state are then kept as they are
                            // until the pause ends.
                            _continueModeButtonEnable = true;

                            //-----連続動作、耐久動作、サンプリング動作の終了判定-----
                            if (ContinueModeRoop < int.Parse(inputRotation)
                             || inputReplayCheck == true) {
                                // A fresh "$X" must answer "R\r" before anything else happens in
                                // this pass. Any other answer changes no step state and does not
                                // restart the interval timer.
                                if (CommandSendReceive("$X", 1, false) == "R\r") {
                                    bool posCheck = false;
                                    // The completion rule of the step just commanded is looked up
                                    // in _progList[4], indexed by ContinueModeNumberPrev - 1, for
                                    // every mode. "Inpos" needs the deviation to be within a
                                    // freshly read in-position limit, "Time" passes at once, and
                                    // any other text leaves posCheck false.
                                    if (_progList[4][ContinueModeNumberPrev - 1] == "Inpos") {
                                        int inPosNo = 0;
                                        if (_firmNo < 300) {
                                            inPosNo = CommandParamLoad(20);
                                        }
                                        else {
                                            inPosNo = CommandParamLoad(103);
                                        }

                                        // For example, a deviation label of "-3" against a limit
                                        // of 5 gives |-3| ≤ 5, so the step counts as settled.
                                        if (Math.Abs(int.Parse(_positionDeltaLabel)) <= inPosNo) {
                                            posCheck = true;
                                        }
                                    }
                                    else if (_progList[4][ContinueModeNumberPrev - 1] == "Time") {
                                        posCheck = true;
                                    }

                                    if (posCheck == true) {
                                        ContinueNowTime = (1000 * DateTime.Now.Second) + DateTime.Now.Millisecond;
                                        // While ContinueMultiTime is 0, a wrap is detected against
                                        // the interval start, ContinueLastTime. After that it is
                                        // detected against the previous reading. For example, with
                                        // a start of 58000, readings 59000 and then 1000 raise
                                        // ContinueMultiTime to 1, giving an interval of 1000 +
                                        // 60000 - 58000 = 3000 ms.
                                        if (ContinueNowTime < (ContinueMultiTime == 0 ? ContinueLastTime : _continuePrevNowTime)) {
                                            ContinueMultiTime++;
                                        }
                                        _continuePrevNowTime = ContinueNowTime;

                                        if (ContinueModeNo == 3) {
                                            IntervalTime = _autoTuningPositionIntervalNumber;
                                        }
                                        else {
                                            // Elapsed milliseconds are the current in-minute
                                            // reading plus 60000 for each counted wrap, minus the
                                            // start reading.
                                            IntervalTime = ContinueNowTime + 60000 * ContinueMultiTime - ContinueLastTime;
                                        }
                                        // The next command is sent at once for the start step of
                                        // the first loop. Every later step waits until the elapsed
                                        // milliseconds reach the interval.
                                        if ((ContinueModeRoop == 0 && ContinueModeNumber == int.Parse(inputFMove))
                                         || IntervalTime >= int.Parse(inputInterval)) {
                                            switch (_languageSelect) {
                                            case LanguageSel.Japanese:
                                                _nowStepLabel = "現在ステップ ： " + ContinueModeNumber.ToString();
                                                _nowContinueLabel = "現在回数 ： " + (ContinueModeRoop + 1).ToString();
                                                _enduranceTestNowDirLabel = ((ContinueModeNumber == 1) ? "回転方向 ： CW" : "回転方向 ： CCW");
                                                // The first step of the first loop adds
                                                // _enduranceRotation once, and every later step adds
                                                // it twice. With a rotation of 10, steps 1 and 2 of
                                                // loop 1 bring the count to 30, and step 1 of loop 2
                                                // brings it to 50. This runs in every mode, not only
                                                // endurance.
                                                _enduranceRotCount += ((ContinueModeNumber == 1 && ContinueModeRoop + 1 == 1) ? _enduranceRotation : (_enduranceRotation * 2));
                                                _enduranceTestNowContinueLabel = "現在回数 ： " + (ContinueModeRoop + 1) + " ( " + _enduranceRotCount + " 回転 )";
                                                _samplingNowDirLabel = ((ContinueModeNumber == 1) ? "回転方向 ： CW" : "回転方向 ： CCW");
                                                _samplingNowContinueLabel = "現在回数 ： " + (ContinueModeRoop + 1).ToString();
                                                break;
                                            case LanguageSel.English:
                                                _nowStepLabel = "Step ： " + ContinueModeNumber.ToString();
                                                _nowContinueLabel = "Times ： " + (ContinueModeRoop + 1).ToString();
                                                _enduranceTestNowDirLabel = ((ContinueModeNumber == 1) ? "Direction ： CW" : "Direction ： CCW");
                                                _enduranceRotCount += ((ContinueModeNumber == 1 && ContinueModeRoop + 1 == 1) ? _enduranceRotation : (_enduranceRotation * 2));
                                                _enduranceTestNowContinueLabel = "Times ： " + (ContinueModeRoop + 1) + " ( " + _enduranceRotCount + " turn )";
                                                _samplingNowDirLabel = ((ContinueModeNumber == 1) ? "Direction ： CW" : "Direction ： CCW");
                                                _samplingNowContinueLabel = "Times ： " + (ContinueModeRoop + 1).ToString();
                                                break;
                                            }
                                            // The interval is cleared here. Its start time,
                                            // ContinueLastTime, is reset only after the driver
                                            // accepts the command.
                                            IntervalTime = 0;

                                            //-----モータドライバ動作指令  動作指令セット-----
                                            string moveOrder = "";
                                            string moveSpeed = "";
                                            string moveMethod = "";
                                            // Step data is read from per-mode lists indexed by
                                            // ContinueModeNumber - 1, so steps are numbered from
                                            // 1. A step number of 0 or one past a list's end
                                            // throws, and the step is skipped through the catch.
                                            switch (ContinueModeNo) {
                                            case 0:
                                                moveOrder = _progList[2][ContinueModeNumber - 1];
                                                moveSpeed = _progList[3][ContinueModeNumber - 1];
                                                moveMethod = _progList[1][ContinueModeNumber - 1];
                                                break;
                                            case 1:
                                                moveOrder = _enduranceProgListB[ContinueModeNumber - 1];
                                                moveSpeed = _enduranceProgListC[ContinueModeNumber - 1];
                                                moveMethod = _enduranceProgListD[ContinueModeNumber - 1];
                                                break;
                                            case 2:
                                                moveOrder = _samplingProgListB[ContinueModeNumber - 1];
                                                moveSpeed = _samplingProgListC[ContinueModeNumber - 1];
                                                moveMethod = _samplingProgListD[ContinueModeNumber - 1];
                                                if (timerRecord.Enabled == false) {
                                                    samplingHour = DateTime.Now.Hour - startRecordTimeHour;
                                                    samplingMinute = DateTime.Now.Minute - startRecordTimeMinute;
                                                    // Hours, minutes and milliseconds since the
                                                    // recording start are subtracted separately, then
                                                    // borrowed. For example, a start of 10:59:58.500 and
                                                    // a current time of 11:00:01.200 give 1 h, -59 min
                                                    // and -57300 ms. Borrowing turns these into 0 h, 0
                                                    // min and 2700 ms, recorded as "'00：00：02.700".
                                                    samplingSecond = (1000 * DateTime.Now.Second) + DateTime.Now.Millisecond - startRecordTimeSecond;
                                                    if (samplingSecond < 0) {
                                                        samplingSecond = samplingSecond + 60000;
                                                        samplingMinute--;
                                                    }
                                                    if (samplingMinute < 0) {
                                                        samplingMinute = samplingMinute + 60;
                                                        samplingHour--;
                                                    }
                                                    if (samplingHour < 0) {
                                                        samplingHour = samplingHour + 24;
                                                    }
                                                    // The loop number is written only before the first
                                                    // step's entry, so each loop's rows start with its
                                                    // count, followed by time and position pairs for
                                                    // every step.
                                                    if (ContinueModeNumber == 1) {
                                                        _recordList.Add((ContinueModeRoop + 1).ToString());
                                                    }
                                                    _recordList.Add("'" + (samplingHour).ToString().PadLeft(2, '0') + "：" + (samplingMinute).ToString().PadLeft(2, '0') + "：" + ((double)samplingSecond / 1000).ToString("F3").PadLeft(6, '0'));
                                                    // The position label is recorded with any carriage
                                                    // return stripped, as it stood after this pass's
                                                    // "$E" read.
                                                    _recordList.Add(_currentPositionLabel.Replace("\r", ""));
                                                }
                                                break;
                                            case 3:
                                                moveOrder = _autoTuningPositionProgListB[ContinueModeNumber - 1];
                                                moveSpeed = _autoTuningPositionProgListC[ContinueModeNumber - 1];
                                                moveMethod = _autoTuningPositionProgListD[ContinueModeNumber - 1];
                                                break;
                                            }

                                            //-----速度指定-----
                                            string strRec = "";
                                            switch (moveMethod) {
                                            case "A":
                                            case "I":
                                                // In rpm units, the step speed is written into the
                                                // speed parameter (62 below 300, 105 from 300) and
                                                // the move is sent with ",100". In other units, the
                                                // speed goes inline, so method "A", order "5000" and
                                                // speed "300" send "$A5000,300".
                                                if (_continueSpeedUnit == "rpm") {
                                                    if (_continueSpeedDefaultBool == false) {
                                                        // The driver's original speed parameter is read once
                                                        // per run and saved, and the flag prevents later
                                                        // steps from overwriting it with a step speed. The
                                                        // reset branch writes it back.
                                                        _continueSpeedDefaultBool = true;
                                                        if (_firmNo < 300) {
                                                            _continueSpeedDefault = CommandParamLoad(62);
                                                        }
                                                        else {
                                                            _continueSpeedDefault = CommandParamLoad(105);
                                                        }
                                                    }
                                                    if (_firmNo < 300) {
                                                        strRec = CommandParamSave(62, int.Parse(moveSpeed));
                                                    }
                                                    else {
                                                        strRec = CommandParamSave(105, int.Parse(moveSpeed));
                                                    }

                                                    // The move command is sent only if the parameter
                                                    // write returned the OK reply. Otherwise strRec is
                                                    // emptied, so the step is not advanced and is
                                                    // retried on a later pass.
                                                    if (strRec == serialResult_ok) {
                                                        strRec = CommandSendReceive("$" + moveMethod + moveOrder + ",100", 1, false);
                                                    }
                                                    else {
                                                        strRec = "";
                                                    }
                                                }
                                                else {
                                                    strRec = CommandSendReceive("$" + moveMethod + moveOrder + "," + moveSpeed, 1, false);
                                                }
                                                break;
                                            case "#":
                                                switch (moveOrder) {
                                                case "$r":
                                                    // The "$r" order becomes three commands, "$F", "$r"
                                                    // and "$O", each sent only after the previous one
                                                    // returned OK. In absolute mode without the
                                                    // developer flag, nothing is sent and strRec stays
                                                    // empty, so the sequence waits on this step.
                                                    if (_absolute == false || DLL_developer == true) {
                                                        strRec = CommandSendReceive("$F", 1, false);
                                                        if (strRec == serialResult_ok) {
                                                            strRec = CommandSendReceive("$r", 1, false);
                                                            if (strRec == serialResult_ok) {
                                                                strRec = CommandSendReceive("$O", 1, false);
                                                            }
                                                            else {
                                                                strRec = "";
                                                            }
                                                        }
                                                        else {
                                                            strRec = "";
                                                        }
                                                    }
                                                    break;
                                                default:
                                                    // Any other "#" order is sent to the driver exactly
                                                    // as stored in the step list.
                                                    strRec = CommandSendReceive(moveOrder, 1, false);
                                                    break;
                                                }
                                                break;
                                            }

                                            //-----モータドライバ動作中 判定-----
                                            if (strRec == serialResult_ok) {
                                                // An accepted command advances the step while it
                                                // lies between the start and the end step. Past the
                                                // end, the sequence returns to the start step and
                                                // the loop count goes up. With start 1 and end 3,
                                                // the steps run 1, 2, 3, then 1 again with the loop
                                                // count increased. An unknown method leaves strRec
                                                // empty and nothing advances.
                                                if (ContinueModeNumber >= int.Parse(inputFMove) && ContinueModeNumber < int.Parse(inputSpeed)) {
                                                    ContinueModeNumberPrev = ContinueModeNumber;
                                                    ContinueModeNumber++;
                                                }
                                                else {
                                                    if (inputFMove != "") {
                                                        ContinueModeNumberPrev = int.Parse(inputFMove);
                                                        ContinueModeNumber = int.Parse(inputFMove);
                                                    }
                                                    ContinueModeRoop++;
                                                }
                                                // The interval for the next step is measured from
                                                // the moment the driver accepted this command, with
                                                // no wraps counted yet.
                                                ContinueLastTime = (1000 * DateTime.Now.Second) + DateTime.Now.Millisecond;
                                                ContinueMultiTime = 0;
                                            }
                                        }
                                    }
                                    else {
                                        // While the step is not yet settled, the interval start
                                        // keeps moving forward, so the wait interval only begins
                                        // once the completion rule is met.
                                        ContinueLastTime = (1000 * DateTime.Now.Second) + DateTime.Now.Millisecond;
                                        ContinueMultiTime = 0;
                                    }
                                }
                            }
                            else {
                                // Once the repeat count is used up and replay is off, continuous
                                // mode ends when "$X" answers "R\r" and the last position change
                                // is within the in-position limit. The next pass then takes the
                                // reset branch.
                                if (CommandSendReceive("$X", 1, false) == "R\r") {
                                    if (_firmNo < 300) {
                                        if (Math.Abs(NowPosition - LastPosition) <= CommandParamLoad(20)) {
                                            ContinueMode = false;
                                        }
                                    }
                                    else {
                                        if (Math.Abs(NowPosition - LastPosition) <= CommandParamLoad(103)) {
                                            ContinueMode = false;
                                        }
                                    }
                                }
                            }
                        }
                        else if (ContinueMode == false || _servoOn == false) {
                            _continueModeButtonEnable = false;
                            // The step number returns to the start step, and the loop count,
                            // rotation total, interval and timer are cleared, ready for the next
                            // run.
                            if (inputFMove != "") {
                                ContinueModeNumber = int.Parse(inputFMove);
                            }
                            ContinueModeRoop = 0;
                            switch (_languageSelect) {
                            case LanguageSel.Japanese:
                                _nowStepLabel = "現在ステップ ： 0";
                                _nowContinueLabel = "現在回数 ： 0";
                                break;
                            case LanguageSel.English:
                                _nowStepLabel = "Step ： 0";
                                _nowContinueLabel = "Times ： 0";
                                break;
                            }
                            _enduranceRotCount = 0;
                            IntervalTime = 0;
                            ContinueLastTime = (1000 * DateTime.Now.Second) + DateTime.Now.Millisecond;
                            ContinueMultiTime = 0;
                            // A servo that is off also cancels the request, so the sequence does
                            // not resume on its own when the servo comes back on.
                            if (_servoOn == false) {
                                ContinueMode = false;
                            }
                            // The speed parameter saved by the first rpm-unit step is written
                            // back, and the flag is cleared so this happens once per run.
                            if (_continueSpeedDefaultBool == true) {
                                if (_firmNo < 300) {
                                    CommandParamSave(62, _continueSpeedDefault);
                                }
                                else {
                                    CommandParamSave(105, _continueSpeedDefault);
                                }
                            }
                            _continueSpeedDefaultBool = false;
                        }
                    }
                    catch (Exception) {
                    }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----過渡状態-----
                    if (_continueModeButtonEnable == true) {
                        switch (_languageSelect) {
                        case LanguageSel.Japanese:
                            _continueMoveStart = "停止";
                            break;
                        case LanguageSel.English:
                            _continueMoveStart = "Stop";
                            break;
                        }
                    }
                    else {
                        switch (_languageSelect) {
                        case LanguageSel.Japanese:
                            _continueMoveStart = "実行";
                            break;
                        case LanguageSel.English:
                            _continueMoveStart = "Start";
                            break;
                        }
                    }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----UI更新-----
                    try {
                        if (BackGroundWorkerFirst == true) {
                            // Clearing the flag after the first full connected pass ends the zero
                            // seeding of the position labels.
                            BackGroundWorkerFirst = false;
                        }

                        //-----情報更新-----
                        _commandPositionUpdate = _commandPositionLabel;
                        _positionDeltaUpdate = _positionDeltaLabel;
                        _currentPositionUpdate = _currentPositionLabel;
                        _currentSpeedUpdate = _currentSpeedLabel;
                        _currentCurUpdate = _currentCurLabel;
                        _commandCurUpdate = _commandCurLabel;

                        if (_firmNo < 300) {
                            _limitAlarmUpdate = _paramList[85];
                            _alarmUpdate = _paramList[86];
                            _driverStatusUpdate = _paramList[87];
                        }
                        else {
                            _limitAlarmUpdate = "0";
                            // _alarmUpdateBool is true only on the pass where the alarm code
                            // changes to a nonzero value. For example, a move from "0" to "12"
                            // sets it once, and the next unchanged pass clears it.
                            if (_alarmUpdate != _paramList[425]) {
                                if (_paramList[425] != "0") {
                                    _alarmUpdateBool = true;
                                }
                                else {
                                    _alarmUpdateBool = false;
                                }
                            }
                            else {
                                _alarmUpdateBool = false;
                            }
                            _alarmUpdate = _paramList[425];
                            _driverStatusUpdate = _paramList[426];
                            _alarmSubUpdate = _paramList[429];
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----通信遅延機能フラグ更新-----
                    try {
                        if (ContinueModeNo != 2) {
                            if (_firmNo >= 300) {
                                // For 300 and above, the status parameter is read again and its
                                // tenth binary digit from the right decides the flag. For example,
                                // 512 (binary 1000000000) sets it.
                                string dinSigBin = ("000000000" + Convert.ToString(CommandParamLoad(426), 2));
                                switch (dinSigBin.Substring(dinSigBin.Length - 10, 1)) {
                                case "1":
                                    ComDelayRTbool = true;
                                    break;
                                default:
                                    ComDelayRTbool = false;
                                    break;
                                }
                            }
                            else {
                                alarmBuf = CommandParamLoad(88);
                                if (alarmBuf != ErrorNo) {
                                    _paramList[88] = alarmBuf.ToString();
                                }
                                // Below 300, parameter 88 is cached, and only the values "17" and
                                // "33" set the flag.
                                if (_paramList[88] == "17" || _paramList[88] == "33") {
                                    ComDelayRTbool = true;
                                }
                                else {
                                    ComDelayRTbool = false;
                                }
                            }
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----デジタル入力ステータス取得-----
                    try {
                        if (ContinueModeNo != 2) {
                            // The "$i" reply is stored as raw text for other code to decode.
                            _dinStatus = CommandSendReceive("$i", 2, false);
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----ABS BIT判定-----
                    try {
                        if (DLL_debugger == true && _firmNo < 300) {
                            alarmBuf = CommandParamLoad(135);
                            if (alarmBuf != ErrorNo) {
                                _paramList[135] = alarmBuf.ToString();
                                // This debug indicator exists only below 300. A zero value shows
                                // grey and any other value shows red, and a failed read leaves the
                                // colour unchanged.
                                if (alarmBuf == 0) {
                                    _debugger.AbsBitChecker.BackColor = Color.LightGray;
                                }
                                else {
                                    _debugger.AbsBitChecker.BackColor = Color.Red;
                                }
                            }
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----アラーム履歴0 取得-----
                    try {
                        if (_alarmStatusUpdateBool == true) {
                            if (_firmNo < 300) {
                                alarmBuf = CommandParamLoad(80);
                                // If the fresh history value equals the cached one, the counter is
                                // set to -10. After the increments that follow in the remaining
                                // stages it can reach at most -5, so any such match ends the
                                // refresh at the end of this pass.
                                if (int.Parse(_paramList[80]) == alarmBuf) {
                                    _alarmStatusUpdateLoop = -10;
                                }
                                if (alarmBuf != ErrorNo) {
                                    _paramList[80] = alarmBuf.ToString();
                                }
                            }
                            else {
                                alarmBuf = CommandParamLoad(420);
                                if (int.Parse(_paramList[420]) == alarmBuf) {
                                    _alarmStatusUpdateLoop = -10;
                                }
                                if (alarmBuf != ErrorNo) {
                                    _paramList[420] = alarmBuf.ToString();
                                }
                            }
                            // Each of the five history stages adds one. With no match, the counter
                            // grows by 5 per pass, 0, 5, … 25, so the refresh stops after five
                            // passes at most.
                            _alarmStatusUpdateLoop++;
                        }
                        else {
                            // While no refresh is requested, every stage resets the counter to 0,
                            // so the next request starts counting from zero.
                            _alarmStatusUpdateLoop = 0;
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----アラーム履歴1 取得-----
                    try {
                        if (_alarmStatusUpdateBool == true) {
                            if (_firmNo < 300) {
                                alarmBuf = CommandParamLoad(81);
                                if (int.Parse(_paramList[81]) == alarmBuf) {
                                    _alarmStatusUpdateLoop = -10;
                                }
                                if (alarmBuf != ErrorNo) {
                                    _paramList[81] = alarmBuf.ToString();
                                }
                            }
                            else {
                                alarmBuf = CommandParamLoad(421);
                                if (int.Parse(_paramList[421]) == alarmBuf) {
                                    _alarmStatusUpdateLoop = -10;
                                }
                                if (alarmBuf != ErrorNo) {
                                    _paramList[421] = alarmBuf.ToString();
                                }
                            }
                            _alarmStatusUpdateLoop++;
                        }
                        else {
                            _alarmStatusUpdateLoop = 0;
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----アラーム履歴2 取得-----
                    try {
                        if (_alarmStatusUpdateBool == true) {
                            if (_firmNo < 300) {
                                alarmBuf = CommandParamLoad(82);
                                if (int.Parse(_paramList[82]) == alarmBuf) {
                                    _alarmStatusUpdateLoop = -10;
                                }
                                if (alarmBuf != ErrorNo) {
                                    _paramList[82] = alarmBuf.ToString();
                                }
                            }
                            else {
                                alarmBuf = CommandParamLoad(422);
                                if (int.Parse(_paramList[422]) == alarmBuf) {
                                    _alarmStatusUpdateLoop = -10;
                                }
                                if (alarmBuf != ErrorNo) {
                                    _paramList[422] = alarmBuf.ToString();
                                }
                            }
                            _alarmStatusUpdateLoop++;
                        }
                        else {
                            _alarmStatusUpdateLoop = 0;
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----アラーム履歴3 取得-----
                    try {
                        if (_alarmStatusUpdateBool == true) {
                            if (_firmNo < 300) {
                                alarmBuf = CommandParamLoad(83);
                                if (int.Parse(_paramList[83]) == alarmBuf) {
                                    _alarmStatusUpdateLoop = -10;
                                }
                                if (alarmBuf != ErrorNo) {
                                    _paramList[83] = alarmBuf.ToString();
                                }
                            }
                            else {
                                alarmBuf = CommandParamLoad(423);
                                if (int.Parse(_paramList[423]) == alarmBuf) {
                                    _alarmStatusUpdateLoop = -10;
                                }
                                if (alarmBuf != ErrorNo) {
                                    _paramList[423] = alarmBuf.ToString();
                                }
                            }
                            _alarmStatusUpdateLoop++;
                        }
                        else {
                            _alarmStatusUpdateLoop = 0;
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----アラーム履歴4 取得-----
                    try {
                        if (_alarmStatusUpdateBool == true) {
                            if (_firmNo < 300) {
                                alarmBuf = CommandParamLoad(84);
                                if (int.Parse(_paramList[84]) == alarmBuf) {
                                    _alarmStatusUpdateLoop = -10;
                                }
                                if (alarmBuf != ErrorNo) {
                                    _paramList[84] = alarmBuf.ToString();
                                }
                            }
                            else {
                                alarmBuf = CommandParamLoad(424);
                                if (int.Parse(_paramList[424]) == alarmBuf) {
                                    _alarmStatusUpdateLoop = -10;
                                }
                                if (alarmBuf != ErrorNo) {
                                    _paramList[424] = alarmBuf.ToString();
                                }
                            }
                            _alarmStatusUpdateLoop++;
                        }
                        else {
                            _alarmStatusUpdateLoop = 0;
                        }
                        // The refresh request is cleared once a pass saw an unchanged entry
                        // (negative counter) or the pass limit was reached. This is checked only
                        // after the fifth history stage.
                        if (_alarmStatusUpdateLoop < 0 || _alarmStatusUpdateLoop >= 25) {
                            _alarmStatusUpdateBool = false;
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----自動調整情報 現在値 取得-----
                    try {
                        // These auto-tuning reads run only while the auto-tuning form is visible
                        // with current values shown, and only for firmware below 300.
                        if (_autoTuning.Visible == true && _autoTuningCurrentDisplay == true) {
                            if (_firmNo < 300) {
                                alarmBuf = CommandParamLoad(153);
                                if (alarmBuf != ErrorNo) {
                                    _paramList[153] = alarmBuf.ToString();
                                }
                            }
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----自動調整情報 調整値 取得-----
                    try {
                        if (_autoTuning.Visible == true && _autoTuningCurrentDisplay == true) {
                            if (_firmNo < 300) {
                                alarmBuf = CommandParamLoad(152);
                                if (alarmBuf != ErrorNo) {
                                    _paramList[152] = alarmBuf.ToString();
                                }
                            }
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----自動調整情報 $PCRG 取得-----
                    try {
                        if (_autoTuning.Visible == true && _autoTuningCurrentDisplay == true) {
                            if (_firmNo < 300) {
                                alarmBuf = CommandParamLoad(155);
                                if (alarmBuf != ErrorNo) {
                                    _paramList[155] = alarmBuf.ToString();
                                }
                            }
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----自動調整情報 $PSPG 取得-----
                    try {
                        if (_autoTuning.Visible == true && _autoTuningCurrentDisplay == true) {
                            if (_firmNo < 300) {
                                alarmBuf = CommandParamLoad(154);
                                if (alarmBuf != ErrorNo) {
                                    _paramList[154] = alarmBuf.ToString();
                                }
                            }
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----自動調整情報 $PCTI 取得-----
                    try {
                        if (_autoTuning.Visible == true && _autoTuningCurrentDisplay == true) {
                            if (_firmNo < 300) {
                                alarmBuf = CommandParamLoad(157);
                                if (alarmBuf != ErrorNo) {
                                    _paramList[157] = alarmBuf.ToString();
                                }
                            }
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----自動調整情報 $PVFG2 取得-----
                    try {
                        if (_autoTuning.Visible == true && _autoTuningCurrentDisplay == true) {
                            if (_firmNo < 300) {
                                alarmBuf = CommandParamLoad(156);
                                if (alarmBuf != ErrorNo) {
                                    _paramList[156] = alarmBuf.ToString();
                                }
                            }
                        }
                    }
                    catch { }
                    if (backgroundWorker.CancellationPending == true) {
                        e.Cancel = true;
                        break;
                    }

                    //-----$i 受信信号用トリガ解除-----
                    try {
                        char[] i2Cs = new char[5];
                        if (_firmNoSubTxt != "" && _firmNoSubTxt != "\r") {
                            i2Cs = _firmNoSubTxt.ToCharArray();
                        }
                        else {
                            i2Cs[0] = '@';
                        }

                        // Firmware 301 with sub 1 and a first character of '@' or 'J' and above,
                        // or firmware 301 with sub 2 or more, or firmware 302 and above qualifies.
                        // '@' sorts below 'J', so an empty sub-version text qualifies.
                        if ((_firmNo == 301 && ((_firmNoSub == 1 && (i2Cs[0] == '@' || i2Cs[0] >= 'J')) || _firmNoSub >= 2)) || _firmNo >= 302) {
                            // The test uses the status copied into _driverStatusUpdate during this
                            // pass. When its tenth binary digit from the right is set,
                            // CommandReceiveOnly is called once with empty text.
                            string dinSigBin = ("0000000000" + Convert.ToString(int.Parse(_driverStatusUpdate), 2));
                            if (dinSigBin.Substring(dinSigBin.Length - 10, 1) == "1") {
                                CommandReceiveOnly("", false, false);
                            }
                        }
                    }
                    catch { }
                }
                else {
                    // A reply that is not one of the accepted answers, with no debug override and
                    // no MFC mode, is treated as disconnected.
                    ConnectionChecker.BackColor = Color.LightGray;
                    PowerOnResetChecker.BackColor = Color.LightGray;
                }

                //-----接続復帰試行-----
                if (ConnectionChecker.BackColor == Color.LightGray) {
                    try {
                        // A reopen is tried on every grey pass while _connectAuto is set.
                        // SerialPort.Open throws when the port is already open, and the empty
                        // catch ignores that and any other failure.
                        if (_connectAuto == true) {
                            serialPort.Open();
                        }
                    }
                    catch { }
                }
            }
            // The flag is cleared only after the loop has been left, so it is still set while the
            // final stage is finishing.
            bgWorkerBool = false;
        }
    }
}
