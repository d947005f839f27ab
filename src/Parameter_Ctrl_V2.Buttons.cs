/*
 * Turns selections in the radio buttons, check boxes and combo boxes into numeric parameter values
 * written to the parameter grid held by _param. ChangeParamRadioBox is the shared encoder: for one
 * parameter number it reads the matching controls, builds a digit string, and returns it read as
 * binary or as decimal, or returns a fixed number. The click handlers pass that number as text,
 * with the parameter number, to _param.ParamDataGridView_OnParam and discard any exception. Rows 4
 * and 5 get a two-way link between a bit-count text box and a pulse-count label, and some
 * encodings depend on _firmNo, _firmNoSub and _firmNoSubTxtChar.
 */
using System;
using System.Windows.Forms;

namespace TalteVik
{
    public partial class Parameter_Ctrl_V2 : UserControl
    {
        /// <summary>
        /// Encodes the current selection for parameter Param as an integer. Most branches build
        /// tmp_str one field at a time, adding each later field on the left, so the first group
        /// read ends up in the lowest digits; the shared return at the end then reads the string as
        /// base 2. The branches for 1, 17, 100 and 102 return on their own instead. An unlisted
        /// Param, or a required group with nothing selected, gives -1. Parameter 1 uses 65535 for
        /// that case, and parameters 304 to 307 give 0 for a combo index outside 0 to 15.
        /// </summary>
        private int ChangeParamRadioBox(int Param)
        {
            // Every branch that does not return early assigns this before the final base-2
            // conversion, and the compiler's definite-assignment rule enforces that.
            string tmp_str;
            if (Param == 0)
            {
                // Parameter 0 packs five groups into six bits. C fills the two lowest bits (00, 01
                // or 10), then D, A, B and E each add one bit on the left, giving the order E B A
                // D C. For example Cc, Db, Aa, Ba, Ea gives 10, 110, 0110, 00110, 000110, which is
                // 6.
                if (Param00RadioButtonCa.Checked == true)
                    tmp_str = "00";
                else if (Param00RadioButtonCb.Checked == true)
                    tmp_str = "01";
                else if (Param00RadioButtonCc.Checked == true)
                    tmp_str = "10";
                else
                    return -1;
                // Any group with neither button checked aborts the whole encoding with -1, even if
                // the earlier groups were complete.
                if (Param00RadioButtonDa.Checked == true)
                    tmp_str = "0" + tmp_str;
                else if (Param00RadioButtonDb.Checked == true)
                    tmp_str = "1" + tmp_str;
                else
                    return -1;
                if (Param00RadioButtonAa.Checked == true)
                    tmp_str = "0" + tmp_str;
                else if (Param00RadioButtonAb.Checked == true)
                    tmp_str = "1" + tmp_str;
                else
                    return -1;
                if (Param00RadioButtonBa.Checked == true)
                    tmp_str = "0" + tmp_str;
                else if (Param00RadioButtonBb.Checked == true)
                    tmp_str = "1" + tmp_str;
                else
                    return -1;
                // E ends up as the most significant bit, so Eb on its own adds 32 to the value.
                if (Param00RadioButtonEa.Checked == true)
                    tmp_str = "0" + tmp_str;
                else if (Param00RadioButtonEb.Checked == true)
                    tmp_str = "1" + tmp_str;
                else
                    return -1;
            }
            else if (Param == 1)
            {
                // Parameter 1 is a 10 by 3 grid: the A choice (Aa to Aj, counted 0 to 9) times
                // three plus the B choice (Ba to Bc, counted 0 to 2). For example Ad with Bb gives
                // 3*3+1 = 10. A missing A or B choice returns 65535 rather than -1, and this
                // branch never reaches the binary conversion.
                if (Param01RadioButtonAa.Checked == true)
                {
                    if (Param01RadioButtonBa.Checked == true)
                        return 0;
                    else if (Param01RadioButtonBb.Checked == true)
                        return 1;
                    else if (Param01RadioButtonBc.Checked == true)
                        return 2;
                    else
                        return 65535;
                }
                else if (Param01RadioButtonAb.Checked == true)
                {
                    if (Param01RadioButtonBa.Checked == true)
                        return 3;
                    else if (Param01RadioButtonBb.Checked == true)
                        return 4;
                    else if (Param01RadioButtonBc.Checked == true)
                        return 5;
                    else
                        return 65535;
                }
                else if (Param01RadioButtonAc.Checked == true)
                {
                    if (Param01RadioButtonBa.Checked == true)
                        return 6;
                    else if (Param01RadioButtonBb.Checked == true)
                        return 7;
                    else if (Param01RadioButtonBc.Checked == true)
                        return 8;
                    else
                        return 65535;
                }
                else if (Param01RadioButtonAd.Checked == true)
                {
                    if (Param01RadioButtonBa.Checked == true)
                        return 9;
                    else if (Param01RadioButtonBb.Checked == true)
                        return 10;
                    else if (Param01RadioButtonBc.Checked == true)
                        return 11;
                    else
                        return 65535;
                }
                else if (Param01RadioButtonAe.Checked == true)
                {
                    if (Param01RadioButtonBa.Checked == true)
                        return 12;
                    else if (Param01RadioButtonBb.Checked == true)
                        return 13;
                    else if (Param01RadioButtonBc.Checked == true)
                        return 14;
                    else
                        return 65535;
                }
                else if (Param01RadioButtonAf.Checked == true)
                {
                    if (Param01RadioButtonBa.Checked == true)
                        return 15;
                    else if (Param01RadioButtonBb.Checked == true)
                        return 16;
                    else if (Param01RadioButtonBc.Checked == true)
                        return 17;
                    else
                        return 65535;
                }
                else if (Param01RadioButtonAg.Checked == true)
                {
                    if (Param01RadioButtonBa.Checked == true)
                        return 18;
                    else if (Param01RadioButtonBb.Checked == true)
                        return 19;
                    else if (Param01RadioButtonBc.Checked == true)
                        return 20;
                    else
                        return 65535;
                }
                else if (Param01RadioButtonAh.Checked == true)
                {
                    if (Param01RadioButtonBa.Checked == true)
                        return 21;
                    else if (Param01RadioButtonBb.Checked == true)
                        return 22;
                    else if (Param01RadioButtonBc.Checked == true)
                        return 23;
                    else
                        return 65535;
                }
                else if (Param01RadioButtonAi.Checked == true)
                {
                    if (Param01RadioButtonBa.Checked == true)
                        return 24;
                    else if (Param01RadioButtonBb.Checked == true)
                        return 25;
                    else if (Param01RadioButtonBc.Checked == true)
                        return 26;
                    else
                        return 65535;
                }
                else if (Param01RadioButtonAj.Checked == true)
                {
                    if (Param01RadioButtonBa.Checked == true)
                        return 27;
                    else if (Param01RadioButtonBb.Checked == true)
                        return 28;
                    else if (Param01RadioButtonBc.Checked == true)
                        return 29;
                    else
                        return 65535;
                }
                else
                    return 65535;
            }
            else if (Param == 2)
            {
                // Two choices, which give 0 or 1 after the base-2 conversion at the end.
                if (Param02RadioButtonA.Checked == true)
                    tmp_str = "00";
                else if (Param02RadioButtonB.Checked == true)
                    tmp_str = "01";
                else
                    return -1;
            }
            else if (Param == 17)
            {
                // Unlike most branches, these numbers are returned directly rather than built from
                // bits, so they need not form a compact range. Any new choice needs its own return
                // here.
                if (Param17RadioButtonA.Checked == true)
                    return 10;
                else if (Param17RadioButtonB.Checked == true)
                    return 11;
                else if (Param17RadioButtonC.Checked == true)
                    return 12;
                else if (Param17RadioButtonD.Checked == true)
                    return 1000;
                else if (Param17RadioButtonE.Checked == true)
                    return 1001;
                else
                    return -1;
            }
            else if (Param == 100)
            {
                // Parameter 100 forms a two-digit decimal number: group 1 gives the units digit (0
                // to 2) and group 2, prepended, gives the tens digit (0 to 3). For example 2C with
                // 1B gives "21", returned as 21.
                if (Param100RadioButton1A.Checked == true)
                    tmp_str = "0";
                else if (Param100RadioButton1B.Checked == true)
                    tmp_str = "1";
                else if (Param100RadioButton1C.Checked == true)
                    tmp_str = "2";
                else
                    return -1;
                if (Param100RadioButton2A.Checked == true)
                    tmp_str = "0" + tmp_str;
                else if (Param100RadioButton2B.Checked == true)
                    tmp_str = "1" + tmp_str;
                else if (Param100RadioButton2C.Checked == true)
                    tmp_str = "2" + tmp_str;
                else if (Param100RadioButton2D.Checked == true)
                    tmp_str = "3" + tmp_str;
                else
                    return -1;

                // Parsed as decimal, not base 2. The branch must return here because the final
                // conversion would reject the digits 2 and 3.
                return Convert.ToInt32(tmp_str);
            }
            else if (Param == 101)
            {
                // Parameter 101 maps each button to a 12-bit binary string. The value equals the
                // button's number whenever the _firmNo test below passes, except 5, 6 and 7 with
                // busConnectCheckBox checked. Buttons 0, 1, 1200, 1300 and 1400 give their own
                // numbers regardless of the test.
                if (Param101RadioButton0.Checked == true)
                    tmp_str = "000000000000";
                else if (Param101RadioButton1.Checked == true)
                    tmp_str = "000000000001";
                else if (Param101RadioButton5.Checked == true)
                {
                    // This test is repeated in each branch below. It is true for any _firmNo of
                    // 302 or more, and for 301 when _firmNoSub is 1 or more, or is 0 with the
                    // first character of _firmNoSubTxtChar being '@' or at or after 'N'. Because
                    // of short-circuiting, _firmNoSubTxtChar is read only when _firmNo is 301 and
                    // _firmNoSub is 0.
                    if ((_firmNo == 301 && ((_firmNoSub == 0 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'N')) || _firmNoSub >= 1)) || (_firmNo >= 302))
                    {
                        // When the test passes, busConnectCheckBox moves the three low choices up:
                        // 5, 6 and 7 become 1111, 10000 and 10001 in binary, that is 15, 16 and
                        // 17. When the box is unchecked, or the test fails, they stay 5, 6 and 7.
                        if (busConnectCheckBox.Checked == true)
                            tmp_str = "000000001111";
                        else
                            tmp_str = "000000000101";
                    }
                    else
                        tmp_str = "000000000101";
                }
                else if (Param101RadioButton6.Checked == true)
                {
                    if ((_firmNo == 301 && ((_firmNoSub == 0 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'N')) || _firmNoSub >= 1)) || (_firmNo >= 302))
                    {
                        if (busConnectCheckBox.Checked == true)
                            tmp_str = "000000010000";
                        else
                            tmp_str = "000000000110";
                    }
                    else
                        tmp_str = "000000000110";
                }
                else if (Param101RadioButton7.Checked == true)
                {
                    if ((_firmNo == 301 && ((_firmNoSub == 0 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'N')) || _firmNoSub >= 1)) || (_firmNo >= 302))
                    {
                        if (busConnectCheckBox.Checked == true)
                            tmp_str = "000000010001";
                        else
                            tmp_str = "000000000111";
                    }
                    else
                        tmp_str = "000000000111";
                }
                else if (Param101RadioButton40.Checked == true)
                {
                    // From this button on, a failing test gives a number different from the button
                    // name: 40 becomes 001010, that is 10, 50 becomes 20 and 60 becomes 25, while
                    // a passing test gives 40, 50 and 60.
                    if ((_firmNo == 301 && ((_firmNoSub == 0 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'N')) || _firmNoSub >= 1)) || (_firmNo >= 302))
                        tmp_str = "000000101000";
                    else
                        tmp_str = "000000001010";
                }
                else if (Param101RadioButton50.Checked == true)
                {
                    if ((_firmNo == 301 && ((_firmNoSub == 0 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'N')) || _firmNoSub >= 1)) || (_firmNo >= 302))
                        tmp_str = "000000110010";
                    else
                        tmp_str = "000000010100";
                }
                else if (Param101RadioButton60.Checked == true)
                {
                    if ((_firmNo == 301 && ((_firmNoSub == 0 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'N')) || _firmNoSub >= 1)) || (_firmNo >= 302))
                        tmp_str = "000000111100";
                    else
                        tmp_str = "000000011001";
                }
                else if (Param101RadioButton100.Checked == true)
                {
                    // With the test failing, the 100 button encodes as 128; with it passing, as
                    // 100.
                    if ((_firmNo == 301 && ((_firmNoSub == 0 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'N')) || _firmNoSub >= 1)) || (_firmNo >= 302))
                        tmp_str = "000001100100";
                    else
                        tmp_str = "000010000000";
                }
                else if (Param101RadioButton200.Checked == true)
                {
                    // With the test failing, 200 encodes as 1000, and in the next branch 220
                    // encodes as 1100. With it passing they give 200 and 220.
                    if ((_firmNo == 301 && ((_firmNoSub == 0 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'N')) || _firmNoSub >= 1)) || (_firmNo >= 302))
                        tmp_str = "000011001000";
                    else
                        tmp_str = "001111101000";
                }
                else if (Param101RadioButton220.Checked == true)
                {
                    // The 1200, 1300 and 1400 buttons that follow do not use the _firmNo test and
                    // encode exactly their own numbers.
                    if ((_firmNo == 301 && ((_firmNoSub == 0 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'N')) || _firmNoSub >= 1)) || (_firmNo >= 302))
                        tmp_str = "000011011100";
                    else
                        tmp_str = "010001001100";
                }
                else if (Param101RadioButton1200.Checked == true)
                    tmp_str = "010010110000";
                else if (Param101RadioButton1300.Checked == true)
                    tmp_str = "010100010100";
                else if (Param101RadioButton1400.Checked == true)
                    tmp_str = "010101111000";
                else
                    return -1;
            }
            else if (Param == 102)
            {
                // Parameter 102 builds a decimal digit string that reads right to left: A's index,
                // then C as two digits, D's index, group 5 as one digit, and F as two digits on
                // the far left. For example A=2, C=1, D=0, 5B and F=2 give 2, 102, 0102, 10102,
                // 1110102, returned as 1110102.
                try
                {
                    int iTmp = Param102ComboBoxA.SelectedIndex;
                    // The index goes in exactly as written, so an index of 10 or more takes two
                    // digit positions and shifts every later field one place left in the result.
                    tmp_str = Convert.ToString(iTmp);
                }
                catch
                {
                    return -1;
                }
                try
                {
                    int iTmp = Param102ComboBoxC.SelectedIndex;
                    // C's indexes 0, 1 and 2 map to 00, 10 and 11, so 01 never appears in this
                    // field. Any other index, including -1 for no selection, returns -1.
                    switch (iTmp)
                    {
                        case 0:
                            tmp_str = "00" + tmp_str;
                            break;
                        case 1:
                            tmp_str = "10" + tmp_str;
                            break;
                        case 2:
                            tmp_str = "11" + tmp_str;
                            break;
                        default:
                            return -1;
                    }
                }
                catch
                {
                    return -1;
                }
                try
                {
                    // D's index is prepended as written, like A's, with the same widening for a
                    // multi-digit index.
                    int iTmp = Param102ComboBoxD.SelectedIndex;
                    tmp_str = Convert.ToString(iTmp) + tmp_str;
                }
                catch
                {
                    return -1;
                }
                // Group 5 contributes a single digit, and having neither button checked ends the
                // encoding with -1.
                if (Param102RadioButton5A.Checked == true)
                    tmp_str = "0" + tmp_str;
                else if (Param102RadioButton5B.Checked == true)
                    tmp_str = "1" + tmp_str;
                else
                    return -1;
                try
                {
                    // F maps 0, 1 and 2 to 00, 01 and 11, which differs from C's table. As the
                    // leftmost field, its leading zeros disappear when the string is parsed, so
                    // F=0 with 5A leaves a shorter number.
                    int iTmp = Param102ComboBoxF.SelectedIndex;
                    switch (iTmp)
                    {
                        case 0:
                            tmp_str = "00" + tmp_str;
                            break;
                        case 1:
                            tmp_str = "01" + tmp_str;
                            break;
                        case 2:
                            tmp_str = "11" + tmp_str;
                            break;
                        default:
                            return -1;
                    }
                }
                catch
                {
                    return -1;
                }
                // Parsed as decimal. A digit string too large for Int32 makes Convert.ToInt32
                // throw an OverflowException. It is not caught here and reaches the caller's
                // catch.
                return Convert.ToInt32(tmp_str);
            }
            else if (Param == 114)
            {
                // One bit: A gives 0 and B gives 1.
                if (Param114RadioButtonA.Checked == true)
                    tmp_str = "0";
                else if (Param114RadioButtonB.Checked == true)
                    tmp_str = "1";
                else
                    return -1;
            }
            else if (Param == 115)
            {
                // Two one-bit groups: group 1 is the low bit and group 2 the high bit. So 1B with
                // 2A gives 01, which is 1, and 1A with 2B gives 10, which is 2.
                if (Param115RadioButton1A.Checked == true)
                    tmp_str = "0";
                else if (Param115RadioButton1B.Checked == true)
                    tmp_str = "1";
                else
                    return -1;
                if (Param115RadioButton2A.Checked == true)
                    tmp_str = "0" + tmp_str;
                else if (Param115RadioButton2B.Checked == true)
                    tmp_str = "1" + tmp_str;
                else
                    return -1;
            }
            else if (Param == 300)
            {
                // Three choices, encoded as 0, 1 and 2.
                if (Param300RadioButtonA.Checked == true)
                    tmp_str = "00";
                else if (Param300RadioButtonB.Checked == true)
                    tmp_str = "01";
                else if (Param300RadioButtonC.Checked == true)
                    tmp_str = "10";
                else
                    return -1;
            }
            else if (Param == 304)
            {
                // Parameters 304 to 307 share one mapping. Index 0 gives 0, index 1 gives -1, and
                // index n from 2 to 15 gives n minus 1; for example index 5 is 00100, which is 4.
                // Any other index, including -1 for an empty selection, returns 0, which the
                // button handler treats as a value to write.
                if (Param304ComboBox.SelectedIndex == 0)
                {
                    tmp_str = "00000";
                }
                else if (Param304ComboBox.SelectedIndex == 1)
                {
                    // For the 304 to 307 handler this -1 is a cue rather than an error: it keeps
                    // the grid value, or fills in a default, instead of writing an encoding.
                    return -1;
                }
                else if (Param304ComboBox.SelectedIndex == 2)
                {
                    tmp_str = "00001";
                }
                else if (Param304ComboBox.SelectedIndex == 3)
                {
                    tmp_str = "00010";
                }
                else if (Param304ComboBox.SelectedIndex == 4)
                {
                    tmp_str = "00011";
                }
                else if (Param304ComboBox.SelectedIndex == 5)
                {
                    tmp_str = "00100";
                }
                else if (Param304ComboBox.SelectedIndex == 6)
                {
                    tmp_str = "00101";
                }
                else if (Param304ComboBox.SelectedIndex == 7)
                {
                    tmp_str = "00110";
                }
                else if (Param304ComboBox.SelectedIndex == 8)
                {
                    tmp_str = "00111";
                }
                else if (Param304ComboBox.SelectedIndex == 9)
                {
                    tmp_str = "01000";
                }
                else if (Param304ComboBox.SelectedIndex == 10)
                {
                    tmp_str = "01001";
                }
                else if (Param304ComboBox.SelectedIndex == 11)
                {
                    tmp_str = "01010";
                }
                else if (Param304ComboBox.SelectedIndex == 12)
                {
                    tmp_str = "01011";
                }
                else if (Param304ComboBox.SelectedIndex == 13)
                {
                    tmp_str = "01100";
                }
                else if (Param304ComboBox.SelectedIndex == 14)
                {
                    tmp_str = "01101";
                }
                else if (Param304ComboBox.SelectedIndex == 15)
                {
                    tmp_str = "01110";
                }
                else
                    return 0;
            }
            else if (Param == 305)
            {
                // Same index mapping as parameter 304, read from Param305ComboBox.
                if (Param305ComboBox.SelectedIndex == 0)
                {
                    tmp_str = "00000";
                }
                else if (Param305ComboBox.SelectedIndex == 1)
                {
                    return -1;
                }
                else if (Param305ComboBox.SelectedIndex == 2)
                {
                    tmp_str = "00001";
                }
                else if (Param305ComboBox.SelectedIndex == 3)
                {
                    tmp_str = "00010";
                }
                else if (Param305ComboBox.SelectedIndex == 4)
                {
                    tmp_str = "00011";
                }
                else if (Param305ComboBox.SelectedIndex == 5)
                {
                    tmp_str = "00100";
                }
                else if (Param305ComboBox.SelectedIndex == 6)
                {
                    tmp_str = "00101";
                }
                else if (Param305ComboBox.SelectedIndex == 7)
                {
                    tmp_str = "00110";
                }
                else if (Param305ComboBox.SelectedIndex == 8)
                {
                    tmp_str = "00111";
                }
                else if (Param305ComboBox.SelectedIndex == 9)
                {
                    tmp_str = "01000";
                }
                else if (Param305ComboBox.SelectedIndex == 10)
                {
                    tmp_str = "01001";
                }
                else if (Param305ComboBox.SelectedIndex == 11)
                {
                    tmp_str = "01010";
                }
                else if (Param305ComboBox.SelectedIndex == 12)
                {
                    tmp_str = "01011";
                }
                else if (Param305ComboBox.SelectedIndex == 13)
                {
                    tmp_str = "01100";
                }
                else if (Param305ComboBox.SelectedIndex == 14)
                {
                    tmp_str = "01101";
                }
                else if (Param305ComboBox.SelectedIndex == 15)
                {
                    tmp_str = "01110";
                }
                else
                    return 0;
            }
            else if (Param == 306)
            {
                // Same index mapping as parameter 304, read from Param306ComboBox.
                if (Param306ComboBox.SelectedIndex == 0)
                {
                    tmp_str = "00000";
                }
                else if (Param306ComboBox.SelectedIndex == 1)
                {
                    return -1;
                }
                else if (Param306ComboBox.SelectedIndex == 2)
                {
                    tmp_str = "00001";
                }
                else if (Param306ComboBox.SelectedIndex == 3)
                {
                    tmp_str = "00010";
                }
                else if (Param306ComboBox.SelectedIndex == 4)
                {
                    tmp_str = "00011";
                }
                else if (Param306ComboBox.SelectedIndex == 5)
                {
                    tmp_str = "00100";
                }
                else if (Param306ComboBox.SelectedIndex == 6)
                {
                    tmp_str = "00101";
                }
                else if (Param306ComboBox.SelectedIndex == 7)
                {
                    tmp_str = "00110";
                }
                else if (Param306ComboBox.SelectedIndex == 8)
                {
                    tmp_str = "00111";
                }
                else if (Param306ComboBox.SelectedIndex == 9)
                {
                    tmp_str = "01000";
                }
                else if (Param306ComboBox.SelectedIndex == 10)
                {
                    tmp_str = "01001";
                }
                else if (Param306ComboBox.SelectedIndex == 11)
                {
                    tmp_str = "01010";
                }
                else if (Param306ComboBox.SelectedIndex == 12)
                {
                    tmp_str = "01011";
                }
                else if (Param306ComboBox.SelectedIndex == 13)
                {
                    tmp_str = "01100";
                }
                else if (Param306ComboBox.SelectedIndex == 14)
                {
                    tmp_str = "01101";
                }
                else if (Param306ComboBox.SelectedIndex == 15)
                {
                    tmp_str = "01110";
                }
                else
                    return 0;
            }
            else if (Param == 307)
            {
                // Same index mapping as parameter 304, read from Param307ComboBox.
                if (Param307ComboBox.SelectedIndex == 0)
                {
                    tmp_str = "00000";
                }
                else if (Param307ComboBox.SelectedIndex == 1)
                {
                    return -1;
                }
                else if (Param307ComboBox.SelectedIndex == 2)
                {
                    tmp_str = "00001";
                }
                else if (Param307ComboBox.SelectedIndex == 3)
                {
                    tmp_str = "00010";
                }
                else if (Param307ComboBox.SelectedIndex == 4)
                {
                    tmp_str = "00011";
                }
                else if (Param307ComboBox.SelectedIndex == 5)
                {
                    tmp_str = "00100";
                }
                else if (Param307ComboBox.SelectedIndex == 6)
                {
                    tmp_str = "00101";
                }
                else if (Param307ComboBox.SelectedIndex == 7)
                {
                    tmp_str = "00110";
                }
                else if (Param307ComboBox.SelectedIndex == 8)
                {
                    tmp_str = "00111";
                }
                else if (Param307ComboBox.SelectedIndex == 9)
                {
                    tmp_str = "01000";
                }
                else if (Param307ComboBox.SelectedIndex == 10)
                {
                    tmp_str = "01001";
                }
                else if (Param307ComboBox.SelectedIndex == 11)
                {
                    tmp_str = "01010";
                }
                else if (Param307ComboBox.SelectedIndex == 12)
                {
                    tmp_str = "01011";
                }
                else if (Param307ComboBox.SelectedIndex == 13)
                {
                    tmp_str = "01100";
                }
                else if (Param307ComboBox.SelectedIndex == 14)
                {
                    tmp_str = "01101";
                }
                else if (Param307ComboBox.SelectedIndex == 15)
                {
                    tmp_str = "01110";
                }
                else
                    return 0;
            }
            else if (Param == 309)
            {
                // Parameters 309 to 312 map index n from 0 to 6 straight to n. Indexes 7 and 8 map
                // to 7 and 8 only when a separate _firmNo test passes; otherwise those two, and
                // every other index, give -1.
                if (Param309ComboBox.SelectedIndex == 0)
                {
                    tmp_str = "0000";
                }
                else if (Param309ComboBox.SelectedIndex == 1)
                {
                    tmp_str = "0001";
                }
                else if (Param309ComboBox.SelectedIndex == 2)
                {
                    tmp_str = "0010";
                }
                else if (Param309ComboBox.SelectedIndex == 3)
                {
                    tmp_str = "0011";
                }
                else if (Param309ComboBox.SelectedIndex == 4)
                {
                    tmp_str = "0100";
                }
                else if (Param309ComboBox.SelectedIndex == 5)
                {
                    tmp_str = "0101";
                }
                else if (Param309ComboBox.SelectedIndex == 6)
                {
                    tmp_str = "0110";
                }
                else if (Param309ComboBox.SelectedIndex == 7)
                {
                    // This test differs from the one for parameter 101. It passes for any _firmNo
                    // of 303 or more, and for 302 when _firmNoSub is 1 or more, or is 0 with '@'
                    // as the first character of _firmNoSubTxtChar.
                    if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                        tmp_str = "0111";
                    else
                        return -1;
                }
                else if (Param309ComboBox.SelectedIndex == 8)
                {
                    if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                        tmp_str = "1000";
                    else
                        return -1;
                }
                else
                    return -1;
            }
            else if (Param == 310)
            {
                // Same mapping and _firmNo test as parameter 309, read from Param310ComboBox.
                if (Param310ComboBox.SelectedIndex == 0)
                {
                    tmp_str = "0000";
                }
                else if (Param310ComboBox.SelectedIndex == 1)
                {
                    tmp_str = "0001";
                }
                else if (Param310ComboBox.SelectedIndex == 2)
                {
                    tmp_str = "0010";
                }
                else if (Param310ComboBox.SelectedIndex == 3)
                {
                    tmp_str = "0011";
                }
                else if (Param310ComboBox.SelectedIndex == 4)
                {
                    tmp_str = "0100";
                }
                else if (Param310ComboBox.SelectedIndex == 5)
                {
                    tmp_str = "0101";
                }
                else if (Param310ComboBox.SelectedIndex == 6)
                {
                    tmp_str = "0110";
                }
                else if (Param310ComboBox.SelectedIndex == 7)
                {
                    if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                        tmp_str = "0111";
                    else
                        return -1;
                }
                else if (Param310ComboBox.SelectedIndex == 8)
                {
                    if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                        tmp_str = "1000";
                    else
                        return -1;
                }
                else
                    return -1;
            }
            else if (Param == 311)
            {
                // Same mapping and _firmNo test as parameter 309, read from Param311ComboBox.
                if (Param311ComboBox.SelectedIndex == 0)
                {
                    tmp_str = "0000";
                }
                else if (Param311ComboBox.SelectedIndex == 1)
                {
                    tmp_str = "0001";
                }
                else if (Param311ComboBox.SelectedIndex == 2)
                {
                    tmp_str = "0010";
                }
                else if (Param311ComboBox.SelectedIndex == 3)
                {
                    tmp_str = "0011";
                }
                else if (Param311ComboBox.SelectedIndex == 4)
                {
                    tmp_str = "0100";
                }
                else if (Param311ComboBox.SelectedIndex == 5)
                {
                    tmp_str = "0101";
                }
                else if (Param311ComboBox.SelectedIndex == 6)
                {
                    tmp_str = "0110";
                }
                else if (Param311ComboBox.SelectedIndex == 7)
                {
                    if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                        tmp_str = "0111";
                    else
                        return -1;
                }
                else if (Param311ComboBox.SelectedIndex == 8)
                {
                    if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                        tmp_str = "1000";
                    else
                        return -1;
                }
                else
                    return -1;
            }
            else if (Param == 312)
            {
                // Same mapping and _firmNo test as parameter 309, read from Param312ComboBox.
                if (Param312ComboBox.SelectedIndex == 0)
                {
                    tmp_str = "0000";
                }
                else if (Param312ComboBox.SelectedIndex == 1)
                {
                    tmp_str = "0001";
                }
                else if (Param312ComboBox.SelectedIndex == 2)
                {
                    tmp_str = "0010";
                }
                else if (Param312ComboBox.SelectedIndex == 3)
                {
                    tmp_str = "0011";
                }
                else if (Param312ComboBox.SelectedIndex == 4)
                {
                    tmp_str = "0100";
                }
                else if (Param312ComboBox.SelectedIndex == 5)
                {
                    tmp_str = "0101";
                }
                else if (Param312ComboBox.SelectedIndex == 6)
                {
                    tmp_str = "0110";
                }
                else if (Param312ComboBox.SelectedIndex == 7)
                {
                    if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                        tmp_str = "0111";
                    else
                        return -1;
                }
                else if (Param312ComboBox.SelectedIndex == 8)
                {
                    if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                        tmp_str = "1000";
                    else
                        return -1;
                }
                else
                    return -1;
            }
            else if (Param == 400)
            {
                // Parameter 400: group 1 is bit 0, group 2 is bit 1, and button 3B, when checked,
                // adds bit 2. The result is 0 to 3 without 3B and 4 to 7 with it. For example 1B,
                // 2A and 3B give 101, which is 5.
                if (Param400RadioButton1A.Checked == true)
                    tmp_str = "0";
                else if (Param400RadioButton1B.Checked == true)
                    tmp_str = "1";
                else
                    return -1;
                if (Param400RadioButton2A.Checked == true)
                    tmp_str = "0" + tmp_str;
                else if (Param400RadioButton2B.Checked == true)
                    tmp_str = "1" + tmp_str;
                else
                    return -1;
                // Unlike the other groups, group 3 is not required: with 3B unchecked the string
                // simply stays two digits long and bit 2 stays clear.
                if (Param400RadioButton3B.Checked == true)
                    tmp_str = "1" + tmp_str;
            }
            else if (Param == 900)
            {
                // Five choices, encoded as 0 to 4 in three bits. Parameter 317 uses the same
                // layout.
                if (Param900RadioButtonA.Checked == true)
                    tmp_str = "000";
                else if (Param900RadioButtonB.Checked == true)
                    tmp_str = "001";
                else if (Param900RadioButtonC.Checked == true)
                    tmp_str = "010";
                else if (Param900RadioButtonD.Checked == true)
                    tmp_str = "011";
                else if (Param900RadioButtonE.Checked == true)
                    tmp_str = "100";
                else
                    return -1;
            }
            else if (Param == 316)
            {
                // One bit: A gives 0 and B gives 1.
                if (Param316RadioButtonA.Checked == true)
                    tmp_str = "0";
                else if (Param316RadioButtonB.Checked == true)
                    tmp_str = "1";
                else
                    return -1;
            }
            else if (Param == 317)
            {
                // Same five-choice, three-bit layout as parameter 900.
                if (Param317RadioButtonA.Checked == true)
                    tmp_str = "000";
                else if (Param317RadioButtonB.Checked == true)
                    tmp_str = "001";
                else if (Param317RadioButtonC.Checked == true)
                    tmp_str = "010";
                else if (Param317RadioButtonD.Checked == true)
                    tmp_str = "011";
                else if (Param317RadioButtonE.Checked == true)
                    tmp_str = "100";
                else
                    return -1;
            }
            else if (Param == 902)
            {

                // Starts empty because every checkbox contributes a bit whether it is checked or
                // not. So this branch never returns -1 and always gives a value from 0 to 511.
                tmp_str = "";
                if (Param902CheckBoxA.Checked == true)
                    tmp_str = "1" + tmp_str;
                else
                    tmp_str = "0" + tmp_str;
                if (Param902CheckBoxB.Checked == true)
                    tmp_str = "1" + tmp_str;
                else
                    tmp_str = "0" + tmp_str;
                if (Param902CheckBoxC.Checked == true)
                    tmp_str = "1" + tmp_str;
                else
                    tmp_str = "0" + tmp_str;
                if (Param902CheckBoxD.Checked == true)
                    tmp_str = "1" + tmp_str;
                else
                    tmp_str = "0" + tmp_str;
                if (Param902CheckBoxE.Checked == true)
                    tmp_str = "1" + tmp_str;
                else
                    tmp_str = "0" + tmp_str;
                if (Param902CheckBoxF.Checked == true)
                    tmp_str = "1" + tmp_str;
                else
                    tmp_str = "0" + tmp_str;
                if (Param902CheckBoxG.Checked == true)
                    tmp_str = "1" + tmp_str;
                else
                    tmp_str = "0" + tmp_str;
                if (Param902CheckBoxH.Checked == true)
                    tmp_str = "1" + tmp_str;
                else
                    tmp_str = "0" + tmp_str;
                // Example: with only A and C checked the string is 000000101, which is 5; with all
                // nine checked it is 511.
                if (Param902CheckBoxI.Checked == true)
                    tmp_str = "1" + tmp_str;
                else
                    tmp_str = "0" + tmp_str;
            }
            else
                return -1;
            // Reads the accumulated string as base 2. Any digit other than 0 or 1 would make this
            // throw a FormatException, so the decimal branches must return before this point.
            return Convert.ToInt32(tmp_str, 2);
        }
        /// <summary>
        /// The button handlers share one pattern: they encode with ChangeParamRadioBox, pass the
        /// number as text together with the parameter number to _param.ParamDataGridView_OnParam,
        /// and discard any exception so it does not leave the click event.
        /// </summary>
        private void Param00Button_Click(object sender, EventArgs e)
        {
            // Whatever ChangeParamRadioBox returns, -1 included, is passed on as text; this
            // handler makes no sign check.
            try            {                _param.ParamDataGridView_OnParam(0, ChangeParamRadioBox(0).ToString());            }            catch { }       }
        private void Param01Button_Click(object sender, EventArgs e)
        {
            // For parameter 1 an incomplete choice arrives here as 65535, because that branch uses
            // 65535 instead of -1.
            try            {                _param.ParamDataGridView_OnParam(1, ChangeParamRadioBox(1).ToString());            }            catch { }        }
        private void Param02_04_05Button_Click(object sender, EventArgs e)
        {
            // There are three separate try blocks, so a failure while writing row 2 does not stop
            // rows 4 and 5 from being written.
            try            {                _param.ParamDataGridView_OnParam(2, ChangeParamRadioBox(2).ToString());            }            catch { }
            // Rows 4 and 5 receive the pulse-count label text as displayed, not the bit count
            // typed in the text box.
            try            {                _param.ParamDataGridView_OnParam(4, Param04PulseLabel.Text);            }            catch { }
            try            {               _param.ParamDataGridView_OnParam(5, Param05PulseLabel.Text);            }            catch { }        }
        /// <summary>
        /// Converts a bit count typed into Param04BitTextBox into a pulse count, 2 to that power,
        /// shown in Param04PulseLabel.
        /// </summary>
        private void Param04BitTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // UInt32.Parse throws on empty, negative or non-numeric text. The catch then
                // leaves the label as it was.
                UInt32 iTextBit = UInt32.Parse(Param04BitTextBox.Text);
                // Counts 0 to 26 give 1 to 67108864; for example 10 gives 1024. A count of 27 or
                // more shows the fixed text 99999999 instead.
                if (iTextBit < 27)
                    Param04PulseLabel.Text = (Math.Pow(2, iTextBit)).ToString();
                else
                    Param04PulseLabel.Text = "99999999";
            }
            catch { }
        }
        /// <summary>
        /// The reverse direction of Param04BitTextBox_TextChanged: the bit text box is filled from
        /// column index 5 of grid row 4 only when the base-2 logarithm of that value is a whole
        /// number.
        /// </summary>
        private void Param04TextChanged()
        {
            try
            {
                // Reads the value of row 4 in the table and shows it as the pulse count before
                // trying to turn it into bits.
                Param04PulseLabel.Text = _param.ParamDataGridView.Rows[4].Cells[5].Value.ToString();
                // A null cell Value throws before the label changes. If the label is already set
                // and Int32.Parse fails on a non-integer or out-of-range value, the label keeps
                // the raw cell text and the bit box is left unchanged.
                double log_Tmp = Math.Log(Int32.Parse(Param04PulseLabel.Text), 2);
                // The fractional part is zero only for a whole-number logarithm, as for a power of
                // two. For 1000 the log is about 9.97, so the box is cleared. For 0 the log is
                // negative infinity and for negatives it is NaN; the difference is then NaN, so
                // the box is cleared too.
                if ((log_Tmp - Math.Truncate(log_Tmp)) == 0)
                    Param04BitTextBox.Text = log_Tmp.ToString();
                else
                    Param04BitTextBox.Text = "";
            }
            catch { }
        }
        /// <summary>
        /// Same conversion as for row 4, applied to Param05BitTextBox and Param05PulseLabel, with
        /// the same limit of 26 bits.
        /// </summary>
        private void Param05BitTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UInt32 iTextBit = UInt32.Parse(Param05BitTextBox.Text);
                if (iTextBit < 27)
                    Param05PulseLabel.Text = (Math.Pow(2, iTextBit)).ToString();
                else
                    Param05PulseLabel.Text = "99999999";
            }
            catch { }
        }
        /// <summary>
        /// Same as Param04TextChanged, but for grid row 5 and the row 5 controls. The two methods
        /// share no state.
        /// </summary>
        private void Param05TextChanged()
        {
            try
            {
                Param05PulseLabel.Text = _param.ParamDataGridView.Rows[5].Cells[5].Value.ToString();
                double log_Tmp = Math.Log(Int32.Parse(Param05PulseLabel.Text), 2);
                if ((log_Tmp - Math.Truncate(log_Tmp)) == 0)
                    Param05BitTextBox.Text = log_Tmp.ToString();
                else
                    Param05BitTextBox.Text = "";
            }
            catch { }
        }
        /// <summary>
        /// Writes row 17 from the five Param17 buttons. The value may be 10, 11, 12, 1000, 1001 or
        /// -1.
        /// </summary>
        private void Param17Button_Click(object sender, EventArgs e)
        {
            try            {                _param.ParamDataGridView_OnParam(17, ChangeParamRadioBox(17).ToString());            }            catch { }
        }
        /// <summary>
        /// Parameter 100 uses the decimal-digit encoding, so the grid receives text such as "21"
        /// rather than a value built from bits.
        /// </summary>
        private void Param100Button_Click(object sender, EventArgs e)
        {
            try            {                _param.ParamDataGridView_OnParam(100, ChangeParamRadioBox(100).ToString());            }            catch { }
        }
        /// <summary>
        /// _firmNo, _firmNoSub and _firmNoSubTxtChar must already be set when this runs, because
        /// parameter 101's encoding depends on them.
        /// </summary>
        private void Param101Button_Click(object sender, EventArgs e)
        {
            try            {                _param.ParamDataGridView_OnParam(101, ChangeParamRadioBox(101).ToString());           }            catch { }        }
        /// <summary>
        /// An OverflowException from a parameter 102 digit string that is too long lands in this
        /// catch, and nothing is written for it.
        /// </summary>
        private void Param102Button_Click(object sender, EventArgs e)
        {
            try
            {
                _param.ParamDataGridView_OnParam(102, ChangeParamRadioBox(102).ToString());
            }
            catch { }
        }
        /// <summary>
        /// Two try blocks, so parameter 115 is still written if writing 114 throws.
        /// </summary>
        private void Param114_115Button_Click(object sender, EventArgs e)
        {
            try            {                _param.ParamDataGridView_OnParam(114, ChangeParamRadioBox(114).ToString());            }            catch { }
            try            {                _param.ParamDataGridView_OnParam(115, ChangeParamRadioBox(115).ToString());            }            catch { }
        }

        /// <summary>
        /// Parameter 900 is still written if writing 300 throws, because each has its own try
        /// block.
        /// </summary>
        private void Param300_900Button_Click(object sender, EventArgs e)
        {
            try            {                _param.ParamDataGridView_OnParam(300, ChangeParamRadioBox(300).ToString());            }            catch { }
            try            {                _param.ParamDataGridView_OnParam(900, ChangeParamRadioBox(900).ToString());            }            catch { }
        }
        /// <summary>
        /// Writes parameters 304 to 307 in order inside one try, so an exception on any of them
        /// skips the ones after it. A non-negative encoding is written directly. A -1, which only
        /// combo index 1 produces, keeps the grid value unless it is "0"; in that case the fixed
        /// value 20, 21, 22 or 23 is written.
        /// </summary>
        private void Param304_305_306_307Button_Click(object sender, EventArgs e)
        {
            try
            {
                // An index outside 0 to 15 encodes as 0, which passes this test and is written as
                // "0". The encoder runs once for the test and again for the value written.
                if (ChangeParamRadioBox(304) >= 0)
                    _param.ParamDataGridView_OnParam(304, ChangeParamRadioBox(304).ToString());
                else
                {
                    // Reads column index 5 of the row whose index equals the parameter number. A
                    // null Value throws here, and the catch then skips the remaining parameters.
                    string tmp = _param.ParamDataGridView.Rows[304].Cells[5].Value.ToString();
                    // Only the exact string "0" triggers the default; text such as "00" does not
                    // match this comparison.
                    if(tmp == "0")
                        _param.ParamDataGridView_OnParam(304, "20");
                }
                if (ChangeParamRadioBox(305) >= 0)
                    _param.ParamDataGridView_OnParam(305, ChangeParamRadioBox(305).ToString());
                else
                {
                    string tmp = _param.ParamDataGridView.Rows[305].Cells[5].Value.ToString();
                    // Example: with Param305ComboBox at index 1, a row 305 value of "0" is
                    // replaced by "21", while a value of "7" is left untouched.
                    if (tmp == "0")
                        _param.ParamDataGridView_OnParam(305, "21");
                }
                if (ChangeParamRadioBox(306) >= 0)
                    _param.ParamDataGridView_OnParam(306, ChangeParamRadioBox(306).ToString());
                else
                {
                    string tmp = _param.ParamDataGridView.Rows[306].Cells[5].Value.ToString();
                    // Row 306 follows the same rule, with 22 as its default.
                    if (tmp == "0")
                        _param.ParamDataGridView_OnParam(306, "22");
                }
                if (ChangeParamRadioBox(307) >= 0)
                    _param.ParamDataGridView_OnParam(307, ChangeParamRadioBox(307).ToString());
                else
                {
                    string tmp = _param.ParamDataGridView.Rows[307].Cells[5].Value.ToString();
                    // Last of the four. It is reached only if the three before it raised no
                    // exception, and its default is 23.
                    if (tmp == "0")
                        _param.ParamDataGridView_OnParam(307, "23");
                }
            }
            catch { }
        }
    }
}
