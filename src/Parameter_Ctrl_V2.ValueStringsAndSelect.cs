/*
 * Builds the texts shown for some rows of a parameter table, and picks the editor panel for the
 * grid's selected row. Each paramValStr builder returns a four-slot string array in Japanese or
 * English: slot 0 a title, slot 1 a range or marker, slot 2 a multi-line description and slot 3 a
 * short value text. As a side effect each builder stores a background color in the shared field
 * _paramBackColor, which getBackColor returns, so the color is read after the builder for the same
 * row. The DIN and monitor builders change their texts by comparing _firmNo, _firmNoSub and the
 * first character of _firmNoSubTxtChar against fixed thresholds. paramSelect hides every editor
 * group box, then shows and places the one tied to the current row and loads it from column 5
 * through CommandParamRadioBox.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TalteVik
{
    public partial class Parameter_Ctrl_V2 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Returns the fallback texts for a row that has no texts of its own. Slots 0 and 2 take
        /// reserveString and reserveContentsString, slots 1 and 3 take a dash, and the shared color
        /// becomes reserveBackColor. It takes no language argument, so the result does not depend
        /// on the language.
        /// </summary>
        private string[] paramValStrDefault()
        {
            var paramVal_str_default = new string[4];

            paramVal_str_default[1] = "－";
            paramVal_str_default[3] = "－";

            _paramBackColor = reserveBackColor;

            paramVal_str_default[0] = reserveString;
            paramVal_str_default[2] = reserveContentsString;

            return paramVal_str_default;
        }

        /// <summary>
        /// Returns the suffix that marks a parameter as invalid. For a language value other than
        /// Japanese or English no case matches, so the initial empty string is returned and
        /// appending it changes nothing.
        /// </summary>
        private string paramInvalid(MainForm.LanguageSel language)
        {
            string paramInvalidStr = "";

            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    paramInvalidStr = " (無効)";
                    break;

                case MainForm.LanguageSel.English:
                    paramInvalidStr = " (Invalid)";
                    break;
            }

            return paramInvalidStr;
        }

        /// <summary>
        /// Builds the texts for the alarm status row (number 0) or an alarm history row (numbers 1
        /// to 5). Any other number, negatives included, gets the generic history title.
        /// </summary>
        private string[] paramValStrAlarmHistory(short _almHisNo, MainForm.LanguageSel language)
        {
            var paramVal_str_DIN = new string[4];

            // Slot 1 and the color are set before the language switch, so they apply even when the
            // language matches no case. In that case slots 0 and 2 stay null.
            paramVal_str_DIN[1] = impossibleString;
            paramVal_str_DIN[3] = "－";

            _paramBackColor = impossibleBackColor;

            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    switch (_almHisNo)
                    {
                        case 0:
                            paramVal_str_DIN[0] = "アラーム状態";
                            break;

                        case 1:
                            paramVal_str_DIN[0] = "アラーム履歴1(前回のアラーム)";
                            break;

                        case 2:
                            paramVal_str_DIN[0] = "アラーム履歴2(2回前のアラーム)";
                            break;

                        case 3:
                            paramVal_str_DIN[0] = "アラーム履歴3(3回前のアラーム)";
                            break;

                        case 4:
                            paramVal_str_DIN[0] = "アラーム履歴4(4回前のアラーム)";
                            break;

                        case 5:
                            paramVal_str_DIN[0] = "アラーム履歴5(5回前のアラーム)";
                            break;
                        default:
                            paramVal_str_DIN[0] = "アラーム履歴";
                            break;
                    }

                    // Number 0 describes the live alarm state. Every other number, including ones
                    // outside 1 to 5, gets the sentence saying the entry is written at alarm
                    // reset.
                    if (_almHisNo == 0)
                        paramVal_str_DIN[2] = "現在発生しているアラーム内容を表示します。" + Environment.NewLine;
                    else
                        paramVal_str_DIN[2] = "アラーム内容を表示します。アラームリセット時に自動的に書込まれます。" + Environment.NewLine;

                    // The += keeps the first line chosen just above. The list runs from bit14 down
                    // to bit0, and each entry carries its seven-segment character in brackets.
                    paramVal_str_DIN[2] += "＜内容＞ bit14(7SEG[f]) ABS設定エラー" + Environment.NewLine
                                        + "　　　　 bit13(7SEG[e]) 非常停止" + Environment.NewLine
                                        + "　　　　 bit12(7SEG[d]) 電子サーマルエラー" + Environment.NewLine
                                        + "　　　　 bit11(7SEG[c]) 通信エラー" + Environment.NewLine
                                        + "　　　　 bit10(7SEG[b]) 低電圧エラー" + Environment.NewLine
                                        + "　　　　 bit9(7SEG[a]) 過電圧エラー" + Environment.NewLine
                                        + "　　　　 bit8(7SEG[9]) モータ過熱エラー" + Environment.NewLine
                                        + "　　　　 bit7(7SEG[8]) CS相エラー" + Environment.NewLine
                                        + "　　　　 bit6(7SEG[7]) 位置偏差過大" + Environment.NewLine
                                        + "　　　　 bit5(7SEG[6]) 過電流エラー" + Environment.NewLine
                                        + "　　　　 bit4(7SEG[5]) 速度超過" + Environment.NewLine
                                        + "　　　　 bit3(7SEG[4]) アクセスエラー" + Environment.NewLine
                                        + "　　　　 bit2(7SEG[3]) ドライバ過熱" + Environment.NewLine
                                        + "　　　　 bit1(7SEG[2]) エンコーダエラー" + Environment.NewLine
                                        + "　　　　 bit0(7SEG[1]) 過負荷エラー";

                    break;

                // The English branch repeats the Japanese choices: the title is chosen by number,
                // and number 0 is split from the history entries the same way.
                case MainForm.LanguageSel.English:
                    switch (_almHisNo)
                    {
                        case 0:
                            paramVal_str_DIN[0] = "Alarm status";
                            break;

                        case 1:
                            paramVal_str_DIN[0] = "Alarm history 1 (Previous alarm)";
                            break;

                        case 2:
                            paramVal_str_DIN[0] = "Alarm history 2 (Alarm before 2 times)";
                            break;

                        case 3:
                            paramVal_str_DIN[0] = "Alarm history 3 (Alarm before 3 times)";
                            break;

                        case 4:
                            paramVal_str_DIN[0] = "Alarm history 4 (Alarm before 4 times)";
                            break;

                        case 5:
                            paramVal_str_DIN[0] = "Alarm history 5 (Alarm before 5 times)";
                            break;
                        default:
                            paramVal_str_DIN[0] = "Alarm history";
                            break;
                    }

                    if (_almHisNo == 0)
                        paramVal_str_DIN[2] = "The current alarm content is displayed." + Environment.NewLine;
                    else
                        paramVal_str_DIN[2] = "The alarm content is displayed. It is automatically written at alarm reset." + Environment.NewLine;

                    // The English bit list is appended the same way but from its own literal
                    // lines, so an edit to one language's list has to be made in the other by
                    // hand.
                    paramVal_str_DIN[2] += "＜Contents＞ bit14(7SEG[f]) Absolute setting error" + Environment.NewLine
                                        + "　　　　　　 bit13(7SEG[e]) Emergency Stop" + Environment.NewLine
                                        + "　　　　　　 bit12(7SEG[d]) Electronic thermal error" + Environment.NewLine
                                        + "　　　　　　 bit10(7SEG[b]) Low voltage error" + Environment.NewLine
                                        + "　　　　　　 bit9(7SEG[a]) Over-voltage" + Environment.NewLine
                                        + "　　　　　　 bit8(7SEG[9]) Motor overheating error" + Environment.NewLine
                                        + "　　　　　　 bit7(7SEG[8]) CS phase error" + Environment.NewLine
                                        + "　　　　　　 bit6(7SEG[7]) Position deviation excess" + Environment.NewLine
                                        + "　　　　　　 bit5(7SEG[6]) Over-current" + Environment.NewLine
                                        + "　　　　　　 bit4(7SEG[5]) Over-velocity" + Environment.NewLine
                                        + "　　　　　　 bit3(7SEG[4]) Access error" + Environment.NewLine
                                        + "　　　　　　 bit2(7SEG[3]) Driver overheating" + Environment.NewLine
                                        + "　　　　　　 bit1(7SEG[2]) Encoder error" + Environment.NewLine
                                        + "　　　　　　 bit0(7SEG[1]) Overload error";

                    break;
            }

            return paramVal_str_DIN;
        }

        /// <summary>
        /// Builds the texts for the mode row of digital input pin _dinNo. Slot 1 is always the
        /// range 0～12 and the color is always yellow. Slot 2 starts with a pin-specific sentence
        /// and then gets the mode list appended.
        /// </summary>
        private string[] paramValStrDin(short _dinNo, MainForm.LanguageSel language)
        {
            var paramVal_str_Din = new string[4];

            paramVal_str_Din[1] = "0～12";

            _paramBackColor = Color.Yellow;

            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    // _dinNo goes into the title as it is, so a number outside 1 to 4 still
                    // produces a title such as one for DIN7.
                    paramVal_str_Din[0] = "外部入力DIN" + _dinNo.ToString() + "モード選択";

                    switch (_dinNo)
                    {
                        // Slot 3 is fixed per pin: 2, 3 and 5 for pins 1 to 3, 0 for any unknown
                        // pin, and 1 or 11 for pin 4 depending on firmware.
                        case 1:
                            paramVal_str_Din[3] = "2";
                            paramVal_str_Din[2] = "汎用デジタル入力ピン(CN4 8pin)のモード選択を行います(アクティブLow)。" + Environment.NewLine;
                            break;

                        case 2:
                            paramVal_str_Din[3] = "3";
                            paramVal_str_Din[2] = "汎用デジタル入力ピン(CN4 9pin)のモード選択を行います(アクティブLow)。" + Environment.NewLine;
                            break;

                        case 3:
                            paramVal_str_Din[3] = "5";
                            paramVal_str_Din[2] = "汎用デジタル入力ピン(CN4 10pin)のモード選択を行います(アクティブLow)。" + Environment.NewLine;
                            break;

                        case 4:
                            // Because && binds tighter than ||, this test reads: firmware 302 with
                            // sub 0 and first sub character '@', or 302 with sub 1 or above, or
                            // any firmware from 303 up. For example, 302 with sub 0 and character
                            // 'A' fails and gets 11, while 302 with sub 2 gets 1.
                            if (((_firmNo == 302) && ((_firmNoSub == 0) && (_firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                                paramVal_str_Din[3] = "1";
                            else
                                paramVal_str_Din[3] = "11";
                            paramVal_str_Din[2] = "汎用デジタル入力ピン(CN4 11pin)のモード選択を行います(アクティブLow)。" + Environment.NewLine;
                            break;

                        default:
                            paramVal_str_Din[3] = "0";
                            paramVal_str_Din[2] = "汎用デジタル入力ピンのモード選択を行います(アクティブLow)。" + Environment.NewLine;
                            break;
                    }

                    // This test chooses between two mode lists that differ only in the name of
                    // entry 10. It passes for firmware 300 with sub 3 whose first sub character is
                    // '@' or at least 'K', for 300 with sub 4 or above, and for any firmware from
                    // 301. For example, 300 sub 3 with 'J' fails and gets the second list.
                    if (((_firmNo == 300) && ((_firmNoSub == 3) && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'K')) || (_firmNoSub >= 4)))
                        || (_firmNo >= 301))
                        paramVal_str_Din[2] += "同じモードを2pin以上設定することはできません。" + Environment.NewLine
                                            + "＜内容＞ 0:未選択" + Environment.NewLine
                                            + "　　　　 1:S-MODE(速度制御モード移行)" + Environment.NewLine
                                            + "　　　　 2:T-MODE(電流指令モード移行)" + Environment.NewLine
                                            + "　　　　 3:HOME(原点復帰)" + Environment.NewLine
                                            + "　　　　 4:ZERO(カウント値=0位置移動)" + Environment.NewLine
                                            + "　　　　 5:HardSTOP(非常停止)" + Environment.NewLine
                                            + "　　　　 6:SoftSTOP(減速停止)" + Environment.NewLine
                                            + "　　　　 7:LSF(正転側リミット停止信号)" + Environment.NewLine
                                            + "　　　　 8:LSR(逆転側リミット停止信号)" + Environment.NewLine
                                            + "　　　　 9:LSO(原点近傍信号)" + Environment.NewLine
                                            + "　　　　 10:RefDIR(速度／電流指令方向反転)" + Environment.NewLine
                                            + "　　　　 11:C-GAIN2(第2ゲイン切替)" + Environment.NewLine
                                            + "　　　　 12:C-GAIN3(第3ゲイン切替)";
                    else
                        paramVal_str_Din[2] += "同じモードを2pin以上設定することはできません。" + Environment.NewLine
                                            + "＜内容＞ 0:未選択" + Environment.NewLine
                                            + "　　　　 1:S-MODE(速度制御モード移行)" + Environment.NewLine
                                            + "　　　　 2:T-MODE(電流指令モード移行)" + Environment.NewLine
                                            + "　　　　 3:HOME(原点復帰)" + Environment.NewLine
                                            + "　　　　 4:ZERO(カウント値=0位置移動)" + Environment.NewLine
                                            + "　　　　 5:HardSTOP(非常停止)" + Environment.NewLine
                                            + "　　　　 6:SoftSTOP(減速停止)" + Environment.NewLine
                                            + "　　　　 7:LSF(正転側リミット停止信号)" + Environment.NewLine
                                            + "　　　　 8:LSR(逆転側リミット停止信号)" + Environment.NewLine
                                            + "　　　　 9:LSO(原点近傍信号)" + Environment.NewLine
                                            + "　　　　 10:TrqDIR(電流指令方向反転)" + Environment.NewLine
                                            + "　　　　 11:C-GAIN2(第2ゲイン切替)" + Environment.NewLine
                                            + "　　　　 12:C-GAIN3(第3ゲイン切替)";

                    break;

                case MainForm.LanguageSel.English:
                    // The English branch repeats the Japanese pin values and firmware tests, so a
                    // change to either has to be made in both branches.
                    paramVal_str_Din[0] = "DIN" + _dinNo.ToString() + "mode selection";

                    switch (_dinNo)
                    {
                        case 1:
                            paramVal_str_Din[3] = "2";
                            paramVal_str_Din[2] = "Mode selection of the general purpose digital input pin (CN4 8pin) is performed (Active low)." + Environment.NewLine;
                            break;

                        case 2:
                            paramVal_str_Din[3] = "3";
                            paramVal_str_Din[2] = "Mode selection of the general purpose digital input pin (CN4 9pin) is performed (Active low)." + Environment.NewLine;
                            break;

                        case 3:
                            paramVal_str_Din[3] = "5";
                            paramVal_str_Din[2] = "Mode selection of the general purpose digital input pin (CN4 10pin) is performed (Active low)." + Environment.NewLine;
                            break;

                        case 4:
                            // Same firmware test as in the Japanese branch for pin 4, giving 1 for
                            // newer firmware and 11 otherwise.
                            if (((_firmNo == 302) && ((_firmNoSub == 0) && (_firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                                paramVal_str_Din[3] = "1";
                            else
                                paramVal_str_Din[3] = "11";
                            paramVal_str_Din[2] = "Mode selection of the general purpose digital input pin (CN4 11pin) is performed (Active low)." + Environment.NewLine;
                            break;

                        default:
                            paramVal_str_Din[3] = "0";
                            paramVal_str_Din[2] = "Mode selection of the general purpose digital input pin (CN4) is performed (Active low)." + Environment.NewLine;
                            break;
                    }

                    // Same threshold as in the Japanese branch. The two lists again differ only in
                    // the name given to entry 10.
                    if (((_firmNo == 300) && ((_firmNoSub == 3) && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'K')) || (_firmNoSub >= 4)))
                        || (_firmNo >= 301))
                        paramVal_str_Din[2] += "同じモードを2pin以上設定することはできません。" + Environment.NewLine
                                            + "＜内容＞ 0:Unselected" + Environment.NewLine
                                            + "　　　　 1:S-MODE(Switch to velocity contorl mode)" + Environment.NewLine
                                            + "　　　　 2:T-MODE(Switch to current control mode)" + Environment.NewLine
                                            + "　　　　 3:HOME(Return to origin)" + Environment.NewLine
                                            + "　　　　 4:ZERO(Move to the position of count value 0)" + Environment.NewLine
                                            + "　　　　 5:HardSTOP(Emergency stop)" + Environment.NewLine
                                            + "　　　　 6:SoftSTOP(Deceleration stop)" + Environment.NewLine
                                            + "　　　　 7:LSF(Forward rotation limit stop)" + Environment.NewLine
                                            + "　　　　 8:LSR(Reverse rotation limit stop)" + Environment.NewLine
                                            + "　　　　 9:LSO(Near the origin)" + Environment.NewLine
                                            + "　　　　 10:RefDIR(Command direction reversal)" + Environment.NewLine
                                            + "　　　　 11:C-GAIN2(Switch to 2nd gain)" + Environment.NewLine
                                            + "　　　　 12:C-GAIN3(Switch to 3rd gain)";
                    else
                        paramVal_str_Din[2] += "同じモードを2pin以上設定することはできません。" + Environment.NewLine
                                            + "＜内容＞ 0:Unselected" + Environment.NewLine
                                            + "　　　　 1:S-MODE(Switch to velocity contorl mode)" + Environment.NewLine
                                            + "　　　　 2:T-MODE(Switch to current control mode)" + Environment.NewLine
                                            + "　　　　 3:HOME(Return to origin)" + Environment.NewLine
                                            + "　　　　 4:ZERO(Move to the position of count value 0)" + Environment.NewLine
                                            + "　　　　 5:HardSTOP(Emergency stop)" + Environment.NewLine
                                            + "　　　　 6:SoftSTOP(Deceleration stop)" + Environment.NewLine
                                            + "　　　　 7:LSF(Forward rotation limit stop)" + Environment.NewLine
                                            + "　　　　 8:LSR(Reverse rotation limit stop)" + Environment.NewLine
                                            + "　　　　 9:LSO(Near the origin)" + Environment.NewLine
                                            + "　　　　 10:TrqDIR(Command direction reversal)" + Environment.NewLine
                                            + "　　　　 11:C-GAIN2(Switch to 2nd gain)" + Environment.NewLine
                                            + "　　　　 12:C-GAIN3(Switch to 3rd gain)";

                    break;
            }

            return paramVal_str_Din;
        }

        /// <summary>
        /// Builds the texts for analog monitor channel _monNo. The firmware sets both the range in
        /// slot 1 and how many output kinds the description lists, using three tiers. The color is
        /// always white.
        /// </summary>
        private string[] paramValStrMon(short _monNo, MainForm.LanguageSel language)
        {
            var paramVal_str_Mon = new string[4];

            // Tiers are tested newest first. Firmware 302 with sub 0 and '@', 302 with sub 1 or
            // above, or 303 and up give 0～8. Otherwise, 300 with sub 3 and a first character of
            // '@' or from 'H' on, 300 with sub 4 or above, or 301 and up give 0～6; all other
            // firmware gives 0～3. Example: 302 sub 0 with 'B' fails the first tier but passes the
            // 301-and-up clause, so it gets 0～6.
            if (((_firmNo == 302) && ((_firmNoSub == 0) && (_firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                paramVal_str_Mon[1] = "0～8";
            else if (((_firmNo == 300) && ((_firmNoSub == 3) && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'H')) || (_firmNoSub >= 4)))
                || (_firmNo >= 301))
                paramVal_str_Mon[1] = "0～6";
            else
                paramVal_str_Mon[1] = "0～3";

            // Channels 1 to 4 map to value texts 0 to 3. Any other number, including 0 and
            // negatives, gets 0, the same as channel 1.
            switch (_monNo)
            {
                case 1:
                    paramVal_str_Mon[3] = "0";
                    break;

                case 2:
                    paramVal_str_Mon[3] = "1";
                    break;

                case 3:
                    paramVal_str_Mon[3] = "2";
                    break;

                case 4:
                    paramVal_str_Mon[3] = "3";
                    break;

                default:
                    paramVal_str_Mon[3] = "0";
                    break;
            }

            _paramBackColor = Color.White;

            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    paramVal_str_Mon[0] = "モニタ出力CH" + _monNo.ToString() + "モード選択";
                    paramVal_str_Mon[2] = "アナログモニタCH" + _monNo.ToString() + "のモニタ出力設定です。" + Environment.NewLine;

                    // These are the same three tiers as the range test at the top. They have to
                    // stay in step with it so the description lists exactly the values the range
                    // allows: nine, seven or four entries.
                    if (((_firmNo == 302) && ((_firmNoSub == 0) && (_firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                        paramVal_str_Mon[2] += "＜内容＞ 0:位置偏差 1:指令速度 2:現在速度 3:現在電流 4:指令位置 5:現在位置 6:指令電流 7:指令電流(絶対値) 8:現在電流(絶対値)";
                    else if (((_firmNo == 300) && ((_firmNoSub == 3) && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'H')) || (_firmNoSub >= 4)))
                             || (_firmNo >= 301))
                        paramVal_str_Mon[2] += "＜内容＞ 0:位置偏差 1:指令速度 2:現在速度 3:現在電流 4:指令位置 5:現在位置 6:指令電流";
                    else
                        paramVal_str_Mon[2] += "＜内容＞ 0:位置偏差 1:指令速度 2:モータ速度 3:モータ電流";
                    break;

                case MainForm.LanguageSel.English:
                    paramVal_str_Mon[0] = "Monitor CH" + _monNo.ToString() + " mode select";
                    paramVal_str_Mon[2] = "It is the setting of the output contents of the analog monitor CH" + _monNo.ToString() + "." + Environment.NewLine;

                    // English copy of the tier choice. Keep it matched with the range test and
                    // with the Japanese branch.
                    if (((_firmNo == 302) && ((_firmNoSub == 0) && (_firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                        paramVal_str_Mon[2] += "＜Contents＞ 0:Position deviation, 1:Command velocity, 2:Motor velocity, 3:Motor current, 4:Command position, 5:Encoder position, 6:Command current, 7:Command current(Absolute value), 8:Motor current(Absolute value)";
                    else if (((_firmNo == 300) && ((_firmNoSub == 3) && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'H')) || (_firmNoSub >= 4)))
                             || (_firmNo >= 301))
                        paramVal_str_Mon[2] += "＜Contents＞ 0:Position deviation, 1:Command velocity, 2:Motor velocity, 3:Motor current, 4:Command position, 5:Encoder position, 6:Command current";
                    else
                        paramVal_str_Mon[2] += "＜Contents＞ 0:Position deviation, 1:Command velocity, 2:Motor velocity, 3:Motor current";
                    break;
            }

            return paramVal_str_Mon;
        }

        /// <summary>
        /// Returns the color stored by the most recent builder call. Before any builder has run it
        /// returns the field's initial value, and right after paramValStrDefault it returns
        /// reserveBackColor.
        /// </summary>
        public System.Drawing.Color getBackColor()
        {
            return _paramBackColor;
        }

        /// <summary>
        /// Shows the editor panel for the grid's current row and fills its controls from the text
        /// in column 5 of the related rows. For some rows _changeChecked decides whether the shown
        /// panel accepts input.
        /// </summary>
        public void paramSelect(System.Windows.Forms.DataGridView _dgv, bool _changeChecked)
        {
            {
                // Every panel is hidden first so that exactly one is visible after the switch.
                // Each panel other than ParamXGroupBox is moved onto ParamXGroupBox's location, so
                // all panels share one place on screen.
                ParamXGroupBox.Visible = false;
                Param00GroupBox.Visible = false;
                Param01GroupBoxA.Visible = false;
                Param02_04_05GroupBox.Visible = false;
                Param17GroupBox.Visible = false;
                Param100GroupBox.Visible = false;
                Param101GroupBox.Visible = false;
                Param102GroupBox.Visible = false;
                Param114_115GroupBox.Visible = false;
                Param300_900GroupBox.Visible = false;
                Param304_305_306_307GroupBox.Visible = false;
                Param309_310_311_312GroupBox.Visible = false;
                Param316_317GroupBox.Visible = false;
                Param400GroupBox.Visible = false;
                Param902GroupBox.Visible = false;
            }

            // CurrentCellAddress.Y is the row index of the current cell, and each case reads rows
            // by fixed index.
            switch (_dgv.CurrentCellAddress.Y)
            {
                case 0:
                    // Column 5 holds the value as decimal text. int.Parse followed by
                    // Convert.ToString(..., 2) turns it into binary digits with no leading zeros;
                    // for example 5 becomes "101", and a negative value becomes its 32-digit
                    // two's-complement form. A null cell, non-numeric text or an out-of-range
                    // number is swallowed by the catch, and the panel is still shown with whatever
                    // state it already held.
                    try { CommandParamRadioBox(0, Convert.ToString(int.Parse(_dgv.Rows[0].Cells[5].Value.ToString()), 2)); }
                    catch { _ = 0; }
                    // With _changeChecked false the panel is shown but disabled.
                    Param00GroupBox.Enabled = _changeChecked;
                    Param00GroupBox.Visible = true;
                    Param00GroupBox.Location = ParamXGroupBox.Location;
                    break;

                case 1:
                    // Row 1 passes the cell text as it is, without the binary conversion, and this
                    // case leaves its panel's Enabled state unchanged.
                    try { CommandParamRadioBox(1, _dgv.Rows[1].Cells[5].Value.ToString()); }
                    catch { _ = 0; }
                    Param01GroupBoxA.Visible = true;
                    Param01GroupBoxA.Location = ParamXGroupBox.Location;
                    break;

                case 2:
                case 4:
                case 5:
                    // Rows 2, 4 and 5 share one panel. All three sub-controls are disabled first
                    // and then only the current row's control follows _changeChecked, so moving
                    // between these rows never leaves another row's control enabled.
                    Param02GroupBox.Enabled = false;
                    Param04BitTextBox.Enabled = false;
                    Param05BitTextBox.Enabled = false;

                    if (_dgv.CurrentCellAddress.Y == 2)
                        Param02GroupBox.Enabled = _changeChecked;
                    else if (_dgv.CurrentCellAddress.Y == 4)
                        Param04BitTextBox.Enabled = _changeChecked;
                    else
                        Param05BitTextBox.Enabled = _changeChecked;

                    // All three sub-controls are loaded whichever row is current. Row 2 goes
                    // through CommandParamRadioBox, and rows 4 and 5 are refreshed by
                    // Param04TextChanged and Param05TextChanged. Each call has its own try, so one
                    // failure does not stop the others.
                    try { CommandParamRadioBox(2, Convert.ToString(int.Parse(_dgv.Rows[2].Cells[5].Value.ToString()), 2)); }
                    catch { _ = 0; }
                    try { Param04TextChanged(); }
                    catch { _ = 0; }
                    try { Param05TextChanged(); }
                    catch { _ = 0; }

                    Param02_04_05GroupBox.Visible = true;
                    Param02_04_05GroupBox.Location = ParamXGroupBox.Location;
                    break;

                case 17:
                    // Before firmware 301, row 17 has no panel of its own and gets the generic
                    // one, as in the default case.
                    if (_firmNo < 301)
                        ParamXGroupBox.Visible = true;
                    else
                    {
                        // The panel is enabled while its state is loaded, and only afterwards is
                        // Enabled set from _changeChecked.
                        Param17GroupBox.Enabled = true;
                        try { CommandParamRadioBox(17, Convert.ToString(int.Parse(_dgv.Rows[17].Cells[5].Value.ToString()), 2)); }
                        catch { _ = 0; }
                        Param17GroupBox.Enabled = _changeChecked;
                        Param17GroupBox.Visible = true;
                        Param17GroupBox.Location = ParamXGroupBox.Location;
                    }
                    break;

                case 100:
                    // Row 100's panel is enabled regardless of _changeChecked.
                    Param100GroupBox.Enabled = true;
                    try { CommandParamRadioBox(100, Convert.ToString(int.Parse(_dgv.Rows[100].Cells[5].Value.ToString()), 2)); }
                    catch { _ = 0; }
                    Param100GroupBox.Visible = true;
                    Param100GroupBox.Location = ParamXGroupBox.Location;
                    break;

                case 101:
                    // Rows 101 and 102 each have a single panel, whose Enabled state this method
                    // leaves as it is.
                    try { CommandParamRadioBox(101, Convert.ToString(int.Parse(_dgv.Rows[101].Cells[5].Value.ToString()), 2)); }
                    catch { _ = 0; }
                    Param101GroupBox.Visible = true;
                    Param101GroupBox.Location = ParamXGroupBox.Location;
                    break;

                case 102:
                    try { CommandParamRadioBox(102, Convert.ToString(int.Parse(_dgv.Rows[102].Cells[5].Value.ToString()), 2)); }
                    catch { _ = 0; }
                    Param102GroupBox.Visible = true;
                    Param102GroupBox.Location = ParamXGroupBox.Location;
                    break;

                case 114:
                case 115:
                    // Rows 114 and 115 share a panel. The part for the current row is enabled and
                    // the other part disabled, independent of _changeChecked. Both rows are then
                    // loaded, each in its own try.
                    Param114GroupBox.Enabled = false;
                    Param115GroupBoxA.Enabled = false;
                    Param115GroupBoxB.Enabled = false;

                    if (_dgv.CurrentCellAddress.Y == 114)
                        Param114GroupBox.Enabled = true;
                    else
                    {
                        Param115GroupBoxA.Enabled = true;
                        Param115GroupBoxB.Enabled = true;
                    }

                    try { CommandParamRadioBox(114, Convert.ToString(int.Parse(_dgv.Rows[114].Cells[5].Value.ToString()), 2)); }
                    catch { _ = 0; }
                    try { CommandParamRadioBox(115, Convert.ToString(int.Parse(_dgv.Rows[115].Cells[5].Value.ToString()), 2)); }
                    catch { _ = 0; }
                    Param114_115GroupBox.Visible = true;
                    Param114_115GroupBox.Location = ParamXGroupBox.Location;
                    break;

                case 300:
                case 900:
                    // Rows 300 and 900 follow the same pattern: only the current row's part is
                    // enabled, and both rows are loaded.
                    Param300GroupBox.Enabled = false;
                    Param900GroupBox.Enabled = false;

                    if (_dgv.CurrentCellAddress.Y == 300)
                        Param300GroupBox.Enabled = true;
                    else
                        Param900GroupBox.Enabled = true;

                    // Row 900 is read even when row 300 is current. If the grid has fewer than 901
                    // rows that read throws, and the catch absorbs it.
                    try { CommandParamRadioBox(300, Convert.ToString(int.Parse(_dgv.Rows[300].Cells[5].Value.ToString()), 2)); }
                    catch { _ = 0; }
                    try { CommandParamRadioBox(900, Convert.ToString(int.Parse(_dgv.Rows[900].Cells[5].Value.ToString()), 2)); }
                    catch { _ = 0; }
                    Param300_900GroupBox.Visible = true;
                    Param300_900GroupBox.Location = ParamXGroupBox.Location;
                    break;

                case 304:
                case 305:
                case 306:
                case 307:
                    // The four rows are loaded in one try, in order from 304 to 307. If any read
                    // or parse fails, the rows after it are not loaded, while the rows before it
                    // keep their new state. This case does not enable or disable any part of the
                    // panel.
                    try
                    {
                        CommandParamRadioBox(304, Convert.ToString(int.Parse(_dgv.Rows[304].Cells[5].Value.ToString()), 2));
                        CommandParamRadioBox(305, Convert.ToString(int.Parse(_dgv.Rows[305].Cells[5].Value.ToString()), 2));
                        CommandParamRadioBox(306, Convert.ToString(int.Parse(_dgv.Rows[306].Cells[5].Value.ToString()), 2));
                        CommandParamRadioBox(307, Convert.ToString(int.Parse(_dgv.Rows[307].Cells[5].Value.ToString()), 2));
                    }
                    catch { _ = 0; }
                    Param304_305_306_307GroupBox.Visible = true;
                    Param304_305_306_307GroupBox.Location = ParamXGroupBox.Location;
                    break;

                case 309:
                case 310:
                case 311:
                case 312:
                    // Same single-try pattern as 304 to 307: a failure on row 310, for example,
                    // leaves 311 and 312 unloaded.
                    try
                    {
                        CommandParamRadioBox(309, Convert.ToString(int.Parse(_dgv.Rows[309].Cells[5].Value.ToString()), 2));
                        CommandParamRadioBox(310, Convert.ToString(int.Parse(_dgv.Rows[310].Cells[5].Value.ToString()), 2));
                        CommandParamRadioBox(311, Convert.ToString(int.Parse(_dgv.Rows[311].Cells[5].Value.ToString()), 2));
                        CommandParamRadioBox(312, Convert.ToString(int.Parse(_dgv.Rows[312].Cells[5].Value.ToString()), 2));
                    }
                    catch { _ = 0; }
                    Param309_310_311_312GroupBox.Visible = true;
                    Param309_310_311_312GroupBox.Location = ParamXGroupBox.Location;
                    break;

                case 316:
                case 317:
                    // As with 114 and 115, the current row's part is enabled and the other part
                    // disabled without regard to _changeChecked. Both rows are then loaded
                    // separately.
                    Param316GroupBox.Enabled = false;
                    Param317GroupBox.Enabled = false;
                    if (_dgv.CurrentCellAddress.Y == 316)
                        Param316GroupBox.Enabled = true;
                    else
                        Param317GroupBox.Enabled = true;
                    try { CommandParamRadioBox(316, Convert.ToString(int.Parse(_dgv.Rows[316].Cells[5].Value.ToString()), 2)); }
                    catch { _ = 0; }
                    try { CommandParamRadioBox(317, Convert.ToString(int.Parse(_dgv.Rows[317].Cells[5].Value.ToString()), 2)); }
                    catch { _ = 0; }
                    Param316_317GroupBox.Visible = true;
                    Param316_317GroupBox.Location = ParamXGroupBox.Location;
                    break;

                case 400:
                    // Rows 400 and 902 each map to a single panel loaded from their own row.
                    try { CommandParamRadioBox(400, Convert.ToString(int.Parse(_dgv.Rows[400].Cells[5].Value.ToString()), 2)); }
                    catch { _ = 0; }
                    Param400GroupBox.Visible = true;
                    Param400GroupBox.Location = ParamXGroupBox.Location;
                    break;

                case 902:
                    try { CommandParamRadioBox(902, Convert.ToString(int.Parse(_dgv.Rows[902].Cells[5].Value.ToString()), 2)); }
                    catch { _ = 0; }
                    Param902GroupBox.Visible = true;
                    Param902GroupBox.Location = ParamXGroupBox.Location;
                    break;

                default:
                    // Any other row shows only the generic panel and makes no CommandParamRadioBox
                    // call. This includes -1, the index when the grid has no current cell.
                    ParamXGroupBox.Visible = true;
                    break;
            }
        }
    }
}
