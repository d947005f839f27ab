/*
 * Takes a parameter number and its command value, held as a string, and shows that value on the
 * control's radio buttons, check boxes and combo boxes. A single switch on the parameter number
 * decides how the string is read. Most cases compare characters counted from its right end as bit
 * fields. Case 1 parses it as a decimal integer, and cases 100 and 102 parse it as binary and then
 * split that number into decimal digits. Case 101 also reads the _firmNo, _firmNoSub,
 * _firmNoSubTxtChar and _interface_ABCCORE fields, so these must be set before it runs. Patterns
 * that match no case mostly leave the affected control as it was.
 */
using System;
using System.Windows.Forms;

namespace TalteVik
{
    public partial class Parameter_Ctrl_V2 : UserControl
    {
        #region "※コマンド値⇒RadioButtonセット"
        /// <summary>
        /// Param picks the layout and Result carries the value. No value is returned; the only
        /// effect is on the checked and selected state of the controls. Bits are counted from the
        /// right end of the string, so a short Result reads as if it had leading zeros. Each radio
        /// group is set by checking one button. A pattern with no matching case sets nothing for
        /// that group, so the group keeps whatever it showed before. The check boxes under case 902
        /// are the exception: each call writes every one of them.
        /// </summary>
        private void CommandParamRadioBox(int Param, string Result)
        {
            // Used only by case 1, where it holds the decimal integer parsed from the padded
            // string, or 30 when parsing fails.
            int res;
            // Used by cases 100 and 102. It holds the binary-parsed value and is divided by 10
            // step by step, so that each value % 10 reads the next decimal digit.
            uint value;
            // Used only by case 102, to hold a decimal digit until the digit after it has been
            // read, because some combo boxes depend on two digits together.
            uint digit;

            // The 15 zeros of padding keep every Substring below from starting at a negative
            // index. The widest window read is 12 characters and the deepest single character is 9
            // from the end, so even an empty Result works. A null Result concatenates as empty and
            // so reads as all zeros. Because the zeros are prepended, a value of "1" is read as
            // ...0001: its lowest bit is the last character.
            Result = "000000000000000" + Result;

            // Param numbers not listed here fall through to the empty default, which changes
            // nothing.
            switch (Param)
            {
                // The five groups are read from independent fields. The last two characters choose
                // the C group, and the 3rd, 4th, 5th and 6th characters from the end choose D, A,
                // B and E, in that order. For example, Result "10110" pads to ...010110: the last
                // two characters are "10" giving Cc, then '1' gives Db, '0' gives Aa, '1' gives Bb
                // and '0' gives Ea.
                case 0:
                    //CMN12(X,Y)
                    switch (Result.Substring(Result.Length - 2, 2))
                    {
                        // A last pair of "11" has no case, so the C group keeps its previous
                        // selection.
                        case "00": Param00RadioButtonCa.Checked = true; break;
                        case "01": Param00RadioButtonCb.Checked = true; break;
                        case "10": Param00RadioButtonCc.Checked = true; break;
                        default: break;
                    }
                    switch (Result.Substring(Result.Length - 3, 1))
                    {
                        case "0": Param00RadioButtonDa.Checked = true; break;
                        case "1": Param00RadioButtonDb.Checked = true; break;
                        default: break;
                    }
                    switch (Result.Substring(Result.Length - 4, 1))
                    {
                        case "0": Param00RadioButtonAa.Checked = true; break;
                        case "1": Param00RadioButtonAb.Checked = true; break;
                        default: break;
                    }
                    switch (Result.Substring(Result.Length - 5, 1))
                    {
                        case "0": Param00RadioButtonBa.Checked = true; break;
                        case "1": Param00RadioButtonBb.Checked = true; break;
                        default: break;
                    }
                    switch (Result.Substring(Result.Length - 6, 1))
                    {
                        case "0": Param00RadioButtonEa.Checked = true; break;
                        case "1": Param00RadioButtonEb.Checked = true; break;
                        default: break;
                    }
                    break;

                // Unlike the other cases, this one treats the string as a decimal number, not as
                // bits.
                case 1:
                    //CMN1B(X,Y)
                    try
                    {
                        // int.Parse accepts the leading zeros of the padding, so "7" becomes 7.
                        // The padding also puts zeros in front of any sign, so input such as "-1"
                        // no longer parses and reaches the catch.
                        res = int.Parse(Result);
                    }
                    catch
                    {
                        // Any text that does not parse, or that overflows int, falls back to 30.
                        // Value 30 lands in the default branch below, the same as any number above
                        // 29.
                        res = 30;
                    }

                    // The number packs two selections: the A button is res / 3 and the B button is
                    // res % 3. For example, 7 gives 7 / 3 = 2, which is Ac (the third A button),
                    // and 7 % 3 = 1, which is Bb. The values 0 through 29 therefore cover the ten
                    // A buttons Aa to Aj, each paired with Ba, Bb or Bc.
                    switch (res)
                    {
                        case 0: Param01RadioButtonAa.Checked = true; Param01RadioButtonBa.Checked = true; break;
                        case 1: Param01RadioButtonAa.Checked = true; Param01RadioButtonBb.Checked = true; break;
                        case 2: Param01RadioButtonAa.Checked = true; Param01RadioButtonBc.Checked = true; break;

                        case 3: Param01RadioButtonAb.Checked = true; Param01RadioButtonBa.Checked = true; break;
                        case 4: Param01RadioButtonAb.Checked = true; Param01RadioButtonBb.Checked = true; break;
                        case 5: Param01RadioButtonAb.Checked = true; Param01RadioButtonBc.Checked = true; break;

                        case 6: Param01RadioButtonAc.Checked = true; Param01RadioButtonBa.Checked = true; break;
                        case 7: Param01RadioButtonAc.Checked = true; Param01RadioButtonBb.Checked = true; break;
                        case 8: Param01RadioButtonAc.Checked = true; Param01RadioButtonBc.Checked = true; break;

                        case 9: Param01RadioButtonAd.Checked = true; Param01RadioButtonBa.Checked = true; break;
                        case 10: Param01RadioButtonAd.Checked = true; Param01RadioButtonBb.Checked = true; break;
                        case 11: Param01RadioButtonAd.Checked = true; Param01RadioButtonBc.Checked = true; break;

                        case 12: Param01RadioButtonAe.Checked = true; Param01RadioButtonBa.Checked = true; break;
                        case 13: Param01RadioButtonAe.Checked = true; Param01RadioButtonBb.Checked = true; break;
                        case 14: Param01RadioButtonAe.Checked = true; Param01RadioButtonBc.Checked = true; break;

                        case 15: Param01RadioButtonAf.Checked = true; Param01RadioButtonBa.Checked = true; break;
                        case 16: Param01RadioButtonAf.Checked = true; Param01RadioButtonBb.Checked = true; break;
                        case 17: Param01RadioButtonAf.Checked = true; Param01RadioButtonBc.Checked = true; break;

                        case 18: Param01RadioButtonAg.Checked = true; Param01RadioButtonBa.Checked = true; break;
                        case 19: Param01RadioButtonAg.Checked = true; Param01RadioButtonBb.Checked = true; break;
                        case 20: Param01RadioButtonAg.Checked = true; Param01RadioButtonBc.Checked = true; break;

                        case 21: Param01RadioButtonAh.Checked = true; Param01RadioButtonBa.Checked = true; break;
                        case 22: Param01RadioButtonAh.Checked = true; Param01RadioButtonBb.Checked = true; break;
                        case 23: Param01RadioButtonAh.Checked = true; Param01RadioButtonBc.Checked = true; break;

                        case 24: Param01RadioButtonAi.Checked = true; Param01RadioButtonBa.Checked = true; break;
                        case 25: Param01RadioButtonAi.Checked = true; Param01RadioButtonBb.Checked = true; break;
                        case 26: Param01RadioButtonAi.Checked = true; Param01RadioButtonBc.Checked = true; break;

                        case 27: Param01RadioButtonAj.Checked = true; Param01RadioButtonBa.Checked = true; break;
                        case 28: Param01RadioButtonAj.Checked = true; Param01RadioButtonBb.Checked = true; break;
                        case 29: Param01RadioButtonAj.Checked = true; Param01RadioButtonBc.Checked = true; break;

                        // Out-of-range numbers, including the 30 from a failed parse, select Ak
                        // with Ba.
                        default: Param01RadioButtonAk.Checked = true; Param01RadioButtonBa.Checked = true; break;
                    }
                    break;

                // Only "00" and "01" are recognised in the last two characters. "10" and "11"
                // leave the group unchanged.
                case 2:
                    //CMN1C(X,Y)
                    switch (Result.Substring(Result.Length - 2, 2))
                    {
                        case "00": Param02RadioButtonA.Checked = true; break;
                        case "01": Param02RadioButtonB.Checked = true; break;
                        default: break;
                    }
                    break;

                // Here the string is read as a binary number, and the resulting integer is then
                // split into decimal digits. Convert.ToUInt32 with base 2 throws on any character
                // other than 0 or 1. This case does not catch that exception, so it propagates to
                // the caller.
                case 100:
                    //CMN100
                    value = Convert.ToUInt32(Result, 2);

                    // The units digit selects group 1. Digits 3 to 9 have no case, so that group
                    // keeps its old selection.
                    switch (value % 10)
                    {
                        case 0: Param100RadioButton1A.Checked = true; break;
                        case 1: Param100RadioButton1B.Checked = true; break;
                        case 2: Param100RadioButton1C.Checked = true; break;
                    }

                    // Dropping the units digit brings the tens digit into value % 10, and that
                    // digit selects group 2 (0 to 3). For example, binary "10101" is 21: units 1
                    // gives 1B, and tens 2 gives 2C.
                    value = value / 10;
                    switch (value % 10)
                    {
                        case 0: Param100RadioButton2A.Checked = true; break;
                        case 1: Param100RadioButton2B.Checked = true; break;
                        case 2: Param100RadioButton2C.Checked = true; break;
                        case 3: Param100RadioButton2D.Checked = true; break;
                    }
                    break;

                // Only the five listed 12-character patterns change the group. Any other pattern
                // leaves it as it was.
                case 17:
                    //CMN161
                    switch (Result.Substring(Result.Length - 12, 12))
                    {
                        case "000000001010": Param17RadioButtonA.Checked = true; break;
                        case "000000001011": Param17RadioButtonB.Checked = true; break;
                        case "000000001100": Param17RadioButtonC.Checked = true; break;
                        case "001111101000": Param17RadioButtonD.Checked = true; break;
                        case "001111101001": Param17RadioButtonE.Checked = true; break;
                        default: break;
                    }
                    break;

                // Every branch below that tests a condition uses the same one. It is true when
                // _firmNo is 302 or more, or when _firmNo is 301 and either _firmNoSub is at least
                // 1, or _firmNoSub is 0 and the first character of _firmNoSubTxtChar is '@' or
                // sorts at or after 'N'. Because && and || short-circuit, the character array is
                // read only when _firmNo is 301 and _firmNoSub is 0. busConnectCheckBox is changed
                // only in the branches that assign it, and otherwise keeps its earlier state.
                case 101:
                    //CMN02
                    switch (Result.Substring(Result.Length - 12, 12))
                    {
                        case "000000000001":
                            {
                                Param101RadioButton1.Checked = true;
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { busConnectCheckBox.Checked = false; }
                            }
                            break;
                        case "000000000101":
                            {
                                Param101RadioButton5.Checked = true;
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { busConnectCheckBox.Checked = false; }
                            }
                            break;
                        case "000000000110":
                            {
                                Param101RadioButton6.Checked = true;
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { busConnectCheckBox.Checked = false; }
                            }
                            break;
                        case "000000000111":
                            {
                                Param101RadioButton7.Checked = true;
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { busConnectCheckBox.Checked = false; }
                            }
                            break;
                        // When the condition holds, these three patterns reuse buttons 5, 6 and 7
                        // with busConnectCheckBox set. When it does not hold, they are not
                        // recognised and show button 0.
                        case "000000001111":
                            {
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { Param101RadioButton5.Checked = true; busConnectCheckBox.Checked = true; }
                                else { Param101RadioButton0.Checked = true; }

                            }
                            break;
                        case "000000010000":
                            {
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { Param101RadioButton6.Checked = true; busConnectCheckBox.Checked = true; }
                                else { Param101RadioButton0.Checked = true; }
                            }
                            break;
                        case "000000010001":
                            {
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { Param101RadioButton7.Checked = true; busConnectCheckBox.Checked = true; }
                                else { Param101RadioButton0.Checked = true; }
                            }
                            break;
                        case "000000001010":
                            {
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { Param101RadioButton0.Checked = true; }
                                else { Param101RadioButton40.Checked = true; }
                            }
                            break;
                        case "000000010100":
                            {
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { Param101RadioButton0.Checked = true; }
                                else { Param101RadioButton50.Checked = true; }
                            }
                            break;
                        case "000000011001":
                            {
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { Param101RadioButton0.Checked = true; }
                                else { Param101RadioButton60.Checked = true; }
                            }
                            break;
                        case "000000101000":
                            {
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { Param101RadioButton40.Checked = true; busConnectCheckBox.Checked = false; }
                                else { Param101RadioButton0.Checked = true; }
                            }
                            break;
                        case "000000110010":
                            {
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { Param101RadioButton50.Checked = true; busConnectCheckBox.Checked = false; }
                                else { Param101RadioButton0.Checked = true; }
                            }
                            break;
                        case "000000111100":
                            {
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { Param101RadioButton60.Checked = true; busConnectCheckBox.Checked = false; }
                                else { Param101RadioButton0.Checked = true; }
                            }
                            break;
                        case "000001100100":
                            {
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                {
                                    //P2002-D：③実表示開始
                                    if (_interface_ABCCORE) { Param101RadioButton100.Checked = true; }
                                    else { Param101RadioButton0.Checked = true; }
                                    //P2002-D：③実表示終了
                                }
                                else { Param101RadioButton0.Checked = true; }
                            }
                            break;
                        case "000010000000":
                            {
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { Param101RadioButton0.Checked = true; }
                                else {
                                    //P2002-D：③実表示開始
                                    if (_interface_ABCCORE) { Param101RadioButton100.Checked = true; }
                                    else { Param101RadioButton0.Checked = true; }
                                    //P2002-D：③実表示終了
                                }
                            }
                            break;
                        case "000011001000":
                            {
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { Param101RadioButton200.Checked = true; }
                                else { Param101RadioButton0.Checked = true; }
                            }
                            break;
                        case "000011011100":
                            {
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { Param101RadioButton220.Checked = true; }
                                else { Param101RadioButton0.Checked = true; }
                            }
                            break;
                        case "001111101000":
                            {
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { Param101RadioButton0.Checked = true; }
                                else { Param101RadioButton200.Checked = true; }
                            }
                            break;
                        case "010001001100":
                            {
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { Param101RadioButton0.Checked = true; }
                                else { Param101RadioButton220.Checked = true; }
                            }
                            break;
                        // The 1200, 1300 and 1400 buttons are selected whatever the condition
                        // says, and only the busConnectCheckBox update depends on it.
                        case "010010110000":
                            {
                                Param101RadioButton1200.Checked = true;
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { busConnectCheckBox.Checked = false; }
                            }
                            break;
                        case "010100010100":
                            {
                                Param101RadioButton1300.Checked = true;
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { busConnectCheckBox.Checked = false; }
                            }
                            break;
                        case "010101111000":
                            {
                                Param101RadioButton1400.Checked = true;
                                if (_firmNo == 301 && ((_firmNoSub == 0 && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'N'))) || _firmNoSub >= 1) || _firmNo >= 302)
                                { busConnectCheckBox.Checked = false; }
                            }
                            break;
                        // Any unlisted pattern shows button 0 and leaves busConnectCheckBox
                        // untouched.
                        default:
                            {
                                Param101RadioButton0.Checked = true;
                            }
                            break;
                    }
                    break;

                // As in case 100, the string is parsed as binary and read one decimal digit at a
                // time from the units digit upward. A non-binary character throws from
                // Convert.ToUInt32 here as well. A digit used directly as a SelectedIndex must be
                // below that combo box's item count, or WinForms throws
                // ArgumentOutOfRangeException.
                case 102:
                    //CMN16B
                    value = Convert.ToUInt32(Result, 2);

                    // The units digit becomes combo A's index with no mapping.
                    Param102ComboBoxA.SelectedIndex = (int)(value % 10);

                    // The tens digit has no control of its own. It is kept in digit only to refine
                    // the hundreds-digit choice for combo C.
                    value = value / 10;
                    digit = value % 10;

                    value = value / 10;
                    // For the hundreds digit, 0 gives index 0. A value of 1 gives index 1 when the
                    // tens digit is 0 and index 2 otherwise, and any other digit gives 0. For
                    // example, a parsed value of 1101 has units 1 (A = 1), tens 0, and hundreds 1,
                    // which gives C index 1 because the tens digit is 0.
                    switch (value % 10)
                    {
                        case 0: Param102ComboBoxC.SelectedIndex = 0; break;
                        case 1:
                            if (digit == 0) { Param102ComboBoxC.SelectedIndex = 1; }
                            else { Param102ComboBoxC.SelectedIndex = 2; }
                            break;
                        default: Param102ComboBoxC.SelectedIndex = 0; break;

                    }

                    // The thousands digit becomes combo D's index directly, so 1101 gives D = 1.
                    value = value / 10;
                    Param102ComboBoxD.SelectedIndex = (int)(value % 10);

                    value = value / 10;
                    // The ten-thousands digit chooses between 5A and 5B. A digit of 2 to 9 leaves
                    // both as they were.
                    switch (value % 10)
                    {
                        case 0: Param102RadioButton5A.Checked = true; break;
                        case 1: Param102RadioButton5B.Checked = true; break;
                    }

                    // The hundred-thousands digit is held in digit, and value moves on so that
                    // value % 10 is the millions digit.
                    value = value / 10;
                    digit = value % 10;

                    value = value / 10;
                    // Combo F mirrors combo C, but one place higher. A hundred-thousands digit of
                    // 1 gives index 1 when the millions digit is 0 and index 2 otherwise, while 0
                    // or any other digit gives index 0.
                    switch (digit)
                    {
                        case 0: Param102ComboBoxF.SelectedIndex = 0; break;
                        case 1:
                            if (value % 10 == 0) { Param102ComboBoxF.SelectedIndex = 1; }
                            else { Param102ComboBoxF.SelectedIndex = 2; }
                            break;
                        default: Param102ComboBoxF.SelectedIndex = 0; break;

                    }
                    break;

                // Only the last character is read. Anything other than '0' or '1' in it leaves the
                // group unchanged.
                case 114:
                    //CMN1E
                    switch (Result.Substring(Result.Length - 1, 1))
                    {
                        case "0": Param114RadioButtonA.Checked = true; break;
                        case "1": Param114RadioButtonB.Checked = true; break;
                        default: break;
                    }
                    break;

                // Two independent single-bit groups: the last character sets group 1 and the one
                // before it sets group 2.
                case 115:
                    //CMN1F
                    switch (Result.Substring(Result.Length - 1, 1))
                    {
                        case "0": Param115RadioButton1A.Checked = true; break;
                        case "1": Param115RadioButton1B.Checked = true; break;
                        default: break;
                    }
                    // This character comes from the padding whenever Result is a single character,
                    // so "1" reads as 1B together with 2A.
                    switch (Result.Substring(Result.Length - 2, 1))
                    {
                        case "0": Param115RadioButton2A.Checked = true; break;
                        case "1": Param115RadioButton2B.Checked = true; break;
                        default: break;
                    }
                    break;

                // The 2-bit field recognises "00", "01" and "10". "11" leaves the selection
                // unchanged.
                case 300:
                    //CMN21
                    switch (Result.Substring(Result.Length - 2, 2))
                    {
                        case "00": Param300RadioButtonA.Checked = true; break;
                        case "01": Param300RadioButtonB.Checked = true; break;
                        case "10": Param300RadioButtonC.Checked = true; break;
                        default: break;
                    }
                    break;

                // Cases 304, 305, 306 and 307 use the same 5-bit table, each on its own combo box.
                // "00000" maps to index 0, and the binary values 1 to 14 map to their value plus
                // one, so "00011" (3) gives 4. Every other pattern, "01111" and above, gives index
                // 1. Index 1 is therefore the catch-all entry, not the one for value 1.
                case 304:
                    //CMN25
                    switch (Result.Substring(Result.Length - 5, 5))
                    {
                        case "00000": Param304ComboBox.SelectedIndex = 0; break;
                        case "00001": Param304ComboBox.SelectedIndex = 2; break;
                        case "00010": Param304ComboBox.SelectedIndex = 3; break;
                        case "00011": Param304ComboBox.SelectedIndex = 4; break;
                        case "00100": Param304ComboBox.SelectedIndex = 5; break;
                        case "00101": Param304ComboBox.SelectedIndex = 6; break;
                        case "00110": Param304ComboBox.SelectedIndex = 7; break;
                        case "00111": Param304ComboBox.SelectedIndex = 8; break;
                        case "01000": Param304ComboBox.SelectedIndex = 9; break;
                        case "01001": Param304ComboBox.SelectedIndex = 10; break;
                        case "01010": Param304ComboBox.SelectedIndex = 11; break;
                        case "01011": Param304ComboBox.SelectedIndex = 12; break;
                        case "01100": Param304ComboBox.SelectedIndex = 13; break;
                        case "01101": Param304ComboBox.SelectedIndex = 14; break;
                        case "01110": Param304ComboBox.SelectedIndex = 15; break;
                        default: Param304ComboBox.SelectedIndex = 1; break;
                    }
                    break;

                // Same mapping as case 304, applied to Param305ComboBox.
                case 305:
                    //CMN26
                    switch (Result.Substring(Result.Length - 5, 5))
                    {
                        case "00000": Param305ComboBox.SelectedIndex = 0; break;
                        case "00001": Param305ComboBox.SelectedIndex = 2; break;
                        case "00010": Param305ComboBox.SelectedIndex = 3; break;
                        case "00011": Param305ComboBox.SelectedIndex = 4; break;
                        case "00100": Param305ComboBox.SelectedIndex = 5; break;
                        case "00101": Param305ComboBox.SelectedIndex = 6; break;
                        case "00110": Param305ComboBox.SelectedIndex = 7; break;
                        case "00111": Param305ComboBox.SelectedIndex = 8; break;
                        case "01000": Param305ComboBox.SelectedIndex = 9; break;
                        case "01001": Param305ComboBox.SelectedIndex = 10; break;
                        case "01010": Param305ComboBox.SelectedIndex = 11; break;
                        case "01011": Param305ComboBox.SelectedIndex = 12; break;
                        case "01100": Param305ComboBox.SelectedIndex = 13; break;
                        case "01101": Param305ComboBox.SelectedIndex = 14; break;
                        case "01110": Param305ComboBox.SelectedIndex = 15; break;
                        default: Param305ComboBox.SelectedIndex = 1; break;
                    }
                    break;

                // Same mapping as case 304, applied to Param306ComboBox.
                case 306:
                    //CMN27
                    switch (Result.Substring(Result.Length - 5, 5))
                    {
                        case "00000": Param306ComboBox.SelectedIndex = 0; break;
                        case "00001": Param306ComboBox.SelectedIndex = 2; break;
                        case "00010": Param306ComboBox.SelectedIndex = 3; break;
                        case "00011": Param306ComboBox.SelectedIndex = 4; break;
                        case "00100": Param306ComboBox.SelectedIndex = 5; break;
                        case "00101": Param306ComboBox.SelectedIndex = 6; break;
                        case "00110": Param306ComboBox.SelectedIndex = 7; break;
                        case "00111": Param306ComboBox.SelectedIndex = 8; break;
                        case "01000": Param306ComboBox.SelectedIndex = 9; break;
                        case "01001": Param306ComboBox.SelectedIndex = 10; break;
                        case "01010": Param306ComboBox.SelectedIndex = 11; break;
                        case "01011": Param306ComboBox.SelectedIndex = 12; break;
                        case "01100": Param306ComboBox.SelectedIndex = 13; break;
                        case "01101": Param306ComboBox.SelectedIndex = 14; break;
                        case "01110": Param306ComboBox.SelectedIndex = 15; break;
                        default: Param306ComboBox.SelectedIndex = 1; break;
                    }
                    break;

                // Same mapping as case 304, applied to Param307ComboBox.
                case 307:
                    //CMN28
                    switch (Result.Substring(Result.Length - 5, 5))
                    {
                        case "00000": Param307ComboBox.SelectedIndex = 0; break;
                        case "00001": Param307ComboBox.SelectedIndex = 2; break;
                        case "00010": Param307ComboBox.SelectedIndex = 3; break;
                        case "00011": Param307ComboBox.SelectedIndex = 4; break;
                        case "00100": Param307ComboBox.SelectedIndex = 5; break;
                        case "00101": Param307ComboBox.SelectedIndex = 6; break;
                        case "00110": Param307ComboBox.SelectedIndex = 7; break;
                        case "00111": Param307ComboBox.SelectedIndex = 8; break;
                        case "01000": Param307ComboBox.SelectedIndex = 9; break;
                        case "01001": Param307ComboBox.SelectedIndex = 10; break;
                        case "01010": Param307ComboBox.SelectedIndex = 11; break;
                        case "01011": Param307ComboBox.SelectedIndex = 12; break;
                        case "01100": Param307ComboBox.SelectedIndex = 13; break;
                        case "01101": Param307ComboBox.SelectedIndex = 14; break;
                        case "01110": Param307ComboBox.SelectedIndex = 15; break;
                        default: Param307ComboBox.SelectedIndex = 1; break;
                    }
                    break;

                // Cases 309, 310, 311 and 312 share one 4-bit table in which the index equals the
                // binary value, from "0000" giving 0 to "1000" giving 8.
                case 309:
                    //CMN2B
                    switch (Result.Substring(Result.Length - 4, 4))
                    {
                        case "0000": Param309ComboBox.SelectedIndex = 0; break;
                        case "0001": Param309ComboBox.SelectedIndex = 1; break;
                        case "0010": Param309ComboBox.SelectedIndex = 2; break;
                        case "0011": Param309ComboBox.SelectedIndex = 3; break;
                        case "0100": Param309ComboBox.SelectedIndex = 4; break;
                        case "0101": Param309ComboBox.SelectedIndex = 5; break;
                        case "0110": Param309ComboBox.SelectedIndex = 6; break;
                        case "0111": Param309ComboBox.SelectedIndex = 7; break;
                        case "1000": Param309ComboBox.SelectedIndex = 8; break;
                        // Patterns "1001" through "1111" match nothing and leave the combo box's
                        // selection as it was.
                        default: break;
                    }
                    break;

                // Same table as case 309, applied to Param310ComboBox.
                case 310:
                    //CMN2C
                    switch (Result.Substring(Result.Length - 4, 4))
                    {
                        case "0000": Param310ComboBox.SelectedIndex = 0; break;
                        case "0001": Param310ComboBox.SelectedIndex = 1; break;
                        case "0010": Param310ComboBox.SelectedIndex = 2; break;
                        case "0011": Param310ComboBox.SelectedIndex = 3; break;
                        case "0100": Param310ComboBox.SelectedIndex = 4; break;
                        case "0101": Param310ComboBox.SelectedIndex = 5; break;
                        case "0110": Param310ComboBox.SelectedIndex = 6; break;
                        case "0111": Param310ComboBox.SelectedIndex = 7; break;
                        case "1000": Param310ComboBox.SelectedIndex = 8; break;
                        default: break;
                    }
                    break;

                // Same table as case 309, applied to Param311ComboBox.
                case 311:
                    //CMN2D
                    switch (Result.Substring(Result.Length - 4, 4))
                    {
                        case "0000": Param311ComboBox.SelectedIndex = 0; break;
                        case "0001": Param311ComboBox.SelectedIndex = 1; break;
                        case "0010": Param311ComboBox.SelectedIndex = 2; break;
                        case "0011": Param311ComboBox.SelectedIndex = 3; break;
                        case "0100": Param311ComboBox.SelectedIndex = 4; break;
                        case "0101": Param311ComboBox.SelectedIndex = 5; break;
                        case "0110": Param311ComboBox.SelectedIndex = 6; break;
                        case "0111": Param311ComboBox.SelectedIndex = 7; break;
                        case "1000": Param311ComboBox.SelectedIndex = 8; break;
                        default: break;
                    }
                    break;

                // Same table as case 309, applied to Param312ComboBox.
                case 312:
                    //CMN2E
                    switch (Result.Substring(Result.Length - 4, 4))
                    {
                        case "0000": Param312ComboBox.SelectedIndex = 0; break;
                        case "0001": Param312ComboBox.SelectedIndex = 1; break;
                        case "0010": Param312ComboBox.SelectedIndex = 2; break;
                        case "0011": Param312ComboBox.SelectedIndex = 3; break;
                        case "0100": Param312ComboBox.SelectedIndex = 4; break;
                        case "0101": Param312ComboBox.SelectedIndex = 5; break;
                        case "0110": Param312ComboBox.SelectedIndex = 6; break;
                        case "0111": Param312ComboBox.SelectedIndex = 7; break;
                        case "1000": Param312ComboBox.SelectedIndex = 8; break;
                        default: break;
                    }
                    break;

                // Three single-bit groups, read from the last character leftwards: groups 1, 2 and
                // 3.
                case 400:
                    //CMN31
                    switch (Result.Substring(Result.Length - 1, 1))
                    {
                        case "0": Param400RadioButton1A.Checked = true; break;
                        case "1": Param400RadioButton1B.Checked = true; break;
                        default: break;
                    }
                    switch (Result.Substring(Result.Length - 2, 1))
                    {
                        case "0": Param400RadioButton2A.Checked = true; break;
                        case "1": Param400RadioButton2B.Checked = true; break;
                        default: break;
                    }
                    switch (Result.Substring(Result.Length - 3, 1))
                    {
                        case "0": Param400RadioButton3A.Checked = true; break;
                        case "1": Param400RadioButton3B.Checked = true; break;
                        default: break;
                    }
                    break;

                // The 3-bit field maps "000" to "100" onto buttons A to E. The values "101" to
                // "111" leave the group unchanged.
                case 900:
                    //CMN61
                    switch (Result.Substring(Result.Length - 3, 3))
                    {
                        case "000": Param900RadioButtonA.Checked = true; break;
                        case "001": Param900RadioButtonB.Checked = true; break;
                        case "010": Param900RadioButtonC.Checked = true; break;
                        case "011": Param900RadioButtonD.Checked = true; break;
                        case "100": Param900RadioButtonE.Checked = true; break;
                        default: break;
                    }
                    break;

                // A single bit, the last character, chooses between A and B.
                case 316:
                    //CMN2C
                    switch (Result.Substring(Result.Length - 1, 1))
                    {
                        case "0": Param316RadioButtonA.Checked = true; break;
                        case "1": Param316RadioButtonB.Checked = true; break;
                        default: break;
                    }
                    break;

                // Same 3-bit layout as case 900: "000" to "100" select A to E, and anything higher
                // is ignored.
                case 317:
                    //CMN161
                    switch (Result.Substring(Result.Length - 3, 3))
                    {
                        case "000": Param317RadioButtonA.Checked = true; break;
                        case "001": Param317RadioButtonB.Checked = true; break;
                        case "010": Param317RadioButtonC.Checked = true; break;
                        case "011": Param317RadioButtonD.Checked = true; break;
                        case "100": Param317RadioButtonE.Checked = true; break;
                        default: break;
                    }
                    break;

                // Nine check boxes, A to I, map one-to-one to the last nine characters, with A
                // taken from the rightmost. Each box is both set and cleared, so any character
                // other than '1' unchecks its box. Bits beyond a short Result come from the
                // padding and clear their boxes. For example, "101" checks A and C and unchecks B
                // and D to I.
                case 902:
                    //CMN62
                    //Status 1
                    if (Result.Substring(Result.Length - 1, 1) == "1") { Param902CheckBoxA.Checked = true; }
                    else { Param902CheckBoxA.Checked = false; }
                    if (Result.Substring(Result.Length - 2, 1) == "1") { Param902CheckBoxB.Checked = true; }
                    else { Param902CheckBoxB.Checked = false; }
                    if (Result.Substring(Result.Length - 3, 1) == "1") { Param902CheckBoxC.Checked = true; }
                    else { Param902CheckBoxC.Checked = false; }
                    if (Result.Substring(Result.Length - 4, 1) == "1") { Param902CheckBoxD.Checked = true; }
                    else { Param902CheckBoxD.Checked = false; }
                    if (Result.Substring(Result.Length - 5, 1) == "1") { Param902CheckBoxE.Checked = true; }
                    else { Param902CheckBoxE.Checked = false; }
                    if (Result.Substring(Result.Length - 6, 1) == "1") { Param902CheckBoxF.Checked = true; }
                    else { Param902CheckBoxF.Checked = false; }
                    if (Result.Substring(Result.Length - 7, 1) == "1") { Param902CheckBoxG.Checked = true; }
                    else { Param902CheckBoxG.Checked = false; }
                    if (Result.Substring(Result.Length - 8, 1) == "1") { Param902CheckBoxH.Checked = true; }
                    else { Param902CheckBoxH.Checked = false; }
                    if (Result.Substring(Result.Length - 9, 1) == "1") { Param902CheckBoxI.Checked = true; }
                    else { Param902CheckBoxI.Checked = false; }
                    break;
                // Param numbers without a case are ignored silently, and no control changes.
                default: break;
            }
        }
        #endregion
    }
}
