/*
 * Turns a parameter's reported value into the state of this control's radio buttons, check boxes
 * and combo box selections. CommandParamRadioBox takes a parameter number and its value as a
 * string. For all parameters but 77, that string holds binary digits. The method left-pads the
 * string with zeros, branches on the parameter number, and reads fixed-width digit fields counted
 * from the right-hand end. Each field is matched against literal codes. Most unmatched codes leave
 * the controls as they were, while parameters 77 and 113 to 116 fall back to a default choice. The
 * shared field _firmNo decides whether two combo entries can be selected.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Management;

namespace TalteVik
{
    public partial class Parameter_Ctrl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Applies one parameter value to its controls and returns nothing. Param picks the branch,
        /// and a number with no branch changes nothing. Result is read from its last character
        /// backwards, so the last character is bit 1, the one before it is bit 2, and so on.
        /// Because the string is reassigned locally, the caller's string is not changed.
        /// </summary>
        private void CommandParamRadioBox(int Param, string Result)
        {
            // The fifteen zeros keep every offset used below (at most 9 from the end) in range,
            // even for an empty or one-character value. Missing high bits then read as 0: for
            // example, "1" becomes sixteen characters, and its last two are "01". Concatenating
            // null gives just the zeros, so a null value decodes as all zeros.
            Result = "000000000000000" + Result;
            // Each branch selects an option by setting one control's Checked to true. Radio
            // buttons are never cleared explicitly, and check boxes are set to both true and false
            // so that they track their bit.
            if (Param == 23)
            {
                // The two lowest bits choose one of four buttons. For example, "0110" ends in
                // "10", so button C is selected.
                switch (Result.Substring(Result.Length - 2, 2))
                {
                    case "00": Param23RadioButtonA.Checked = true; break;
                    case "01": Param23RadioButtonB.Checked = true; break;
                    case "10": Param23RadioButtonC.Checked = true; break;
                    case "11": Param23RadioButtonD.Checked = true; break;
                }
            }
            else if (Param == 24)
            {
                // Parameter 24 uses the same four-way, two-bit mapping as parameter 23.
                switch (Result.Substring(Result.Length - 2, 2))
                {
                    case "00": Param24RadioButtonA.Checked = true; break;
                    case "01": Param24RadioButtonB.Checked = true; break;
                    case "10": Param24RadioButtonC.Checked = true; break;
                    case "11": Param24RadioButtonD.Checked = true; break;
                }
            }
            else if (Param == 30)
            {
                // Only three codes are mapped here, so "11" leaves the current selection in place.
                switch (Result.Substring(Result.Length - 2, 2))
                {
                    case "00": Param30RadioButtonA.Checked = true; break;
                    case "01": Param30RadioButtonB.Checked = true; break;
                    case "10": Param30RadioButtonC.Checked = true; break;
                }
            }
            else if (Param == 31)
            {
                // Parameter 31 holds two independent one-bit choices. Bit 1 drives the first pair
                // of buttons. For example, "10" selects 1A and 2B.
                switch (Result.Substring(Result.Length - 1, 1))
                {
                    case "0": Param31RadioButton1A.Checked = true; break;
                    case "1": Param31RadioButton1B.Checked = true; break;
                }
                // Bit 2 is the second-to-last character and drives the second pair of buttons.
                switch (Result.Substring(Result.Length - 2, 1))
                {
                    case "0": Param31RadioButton2A.Checked = true; break;
                    case "1": Param31RadioButton2B.Checked = true; break;
                }
            }
            else if (Param == 36)
            {
                // Parameter 36 maps three two-bit codes like parameter 30, and "11" again changes
                // nothing.
                switch (Result.Substring(Result.Length - 2, 2))
                {
                    case "00": Param36RadioButtonA.Checked = true; break;
                    case "01": Param36RadioButtonB.Checked = true; break;
                    case "10": Param36RadioButtonC.Checked = true; break;
                }
            }
            else if (Param == 38)
            {
                // The key joins bit 7 with bits 2 and 1 to make three characters. For example,
                // "1000010" gives "1" plus "10", which is "110", and selects Cd. The keys 000,
                // 100, 101 and 111 match nothing, so the C group stays as it was. Bits 3 to 6 are
                // not part of this key and are read separately below.
                switch (Result.Substring(Result.Length - 7, 1) + Result.Substring(Result.Length - 2, 2))
                {
                    case "001": Param38RadioButtonCa.Checked = true; break;
                    case "010": Param38RadioButtonCb.Checked = true; break;
                    case "011": Param38RadioButtonCc.Checked = true; break;
                    case "110": Param38RadioButtonCd.Checked = true; break;
                }
                // Bit 3 chooses between the two D buttons.
                switch (Result.Substring(Result.Length - 3, 1))
                {
                    case "0": Param38RadioButtonDa.Checked = true; break;
                    case "1": Param38RadioButtonDb.Checked = true; break;
                }
                // Bit 4 maps directly onto the check box: "1" checks it and "0" clears it.
                switch (Result.Substring(Result.Length - 4, 1))
                {
                    case "0": Param38CheckBox.Checked = false; break;
                    case "1": Param38CheckBox.Checked = true; break;
                }
                // Bit 5 chooses the B buttons.
                switch (Result.Substring(Result.Length - 5, 1))
                {
                    case "0": Param38RadioButtonBa.Checked = true; break;
                    case "1": Param38RadioButtonBb.Checked = true; break;
                }
                // Bit 6 chooses the A buttons. Together with bit 7 in the key above, this means
                // bits 1 to 7 of parameter 38 are all in use.
                switch (Result.Substring(Result.Length - 6, 1))
                {
                    case "0": Param38RadioButtonAa.Checked = true; break;
                    case "1": Param38RadioButtonAb.Checked = true; break;
                }
            }
            else if (Param == 40)
            {
                // Parameter 40 is three flag bits, with bit 1 driving box A. A character other
                // than "0" or "1" leaves the box unchanged.
                switch (Result.Substring(Result.Length - 1, 1))
                {
                    case "0": Param40CheckBoxA.Checked = false; break;
                    case "1": Param40CheckBoxA.Checked = true; break;
                }
                // Bit 2 drives box B.
                switch (Result.Substring(Result.Length - 2, 1))
                {
                    case "0": Param40CheckBoxB.Checked = false; break;
                    case "1": Param40CheckBoxB.Checked = true; break;
                }
                // Bit 3 drives box C. Higher bits of parameter 40 are ignored.
                switch (Result.Substring(Result.Length - 3, 1))
                {
                    case "0": Param40CheckBoxC.Checked = false; break;
                    case "1": Param40CheckBoxC.Checked = true; break;
                }
            }
            else if (Param == 45)
            {
                // Parameter 45 uses only bit 1 to choose between two buttons.
                switch (Result.Substring(Result.Length - 1, 1))
                {
                    case "0": Param45RadioButtonA.Checked = true; break;
                    case "1": Param45RadioButtonB.Checked = true; break;
                }
            }
            else if (Param == 58)
            {
                // Parameter 58 is ten flag bits, from bit 1 for box A to bit 10 for box J. For
                // example, "1000000001" checks A and J and clears the other eight boxes.
                switch (Result.Substring(Result.Length - 1, 1))
                {
                    case "0": Param58CheckBoxA.Checked = false; break;
                    case "1": Param58CheckBoxA.Checked = true; break;
                }
                switch (Result.Substring(Result.Length - 2, 1))
                {
                    case "0": Param58CheckBoxB.Checked = false; break;
                    case "1": Param58CheckBoxB.Checked = true; break;
                }
                switch (Result.Substring(Result.Length - 3, 1))
                {
                    case "0": Param58CheckBoxC.Checked = false; break;
                    case "1": Param58CheckBoxC.Checked = true; break;
                }
                switch (Result.Substring(Result.Length - 4, 1))
                {
                    case "0": Param58CheckBoxD.Checked = false; break;
                    case "1": Param58CheckBoxD.Checked = true; break;
                }
                switch (Result.Substring(Result.Length - 5, 1))
                {
                    case "0": Param58CheckBoxE.Checked = false; break;
                    case "1": Param58CheckBoxE.Checked = true; break;
                }
                switch (Result.Substring(Result.Length - 6, 1))
                {
                    case "0": Param58CheckBoxF.Checked = false; break;
                    case "1": Param58CheckBoxF.Checked = true; break;
                }
                switch (Result.Substring(Result.Length - 7, 1))
                {
                    case "0": Param58CheckBoxG.Checked = false; break;
                    case "1": Param58CheckBoxG.Checked = true; break;
                }
                switch (Result.Substring(Result.Length - 8, 1))
                {
                    case "0": Param58CheckBoxH.Checked = false; break;
                    case "1": Param58CheckBoxH.Checked = true; break;
                }
                switch (Result.Substring(Result.Length - 9, 1))
                {
                    case "0": Param58CheckBoxI.Checked = false; break;
                    case "1": Param58CheckBoxI.Checked = true; break;
                }
                switch (Result.Substring(Result.Length - 10, 1))
                {
                    case "0": Param58CheckBoxJ.Checked = false; break;
                    case "1": Param58CheckBoxJ.Checked = true; break;
                }
            }
            else if (Param == 60)
            {
                // Only "00" and "11" are mapped, so "01" and "10" leave both buttons as they were.
                switch (Result.Substring(Result.Length - 2, 2))
                {
                    case "00": Param60RadioButtonA.Checked = true; break;
                    case "11": Param60RadioButtonB.Checked = true; break;
                }
            }
            else if (Param == 61)
            {
                // The three lowest bits choose one of eight buttons, counting upward as Aa, Ab,
                // Ba, Bb, Ca, Cb, Da, Db. For example, "101" selects Cb.
                string StrCode = Result.Substring(Result.Length - 3, 3);
                switch (StrCode)
                {
                    case "000": Param61RadioButtonAa.Checked = true; break;
                    case "001": Param61RadioButtonAb.Checked = true; break;
                    case "010": Param61RadioButtonBa.Checked = true; break;
                    case "011": Param61RadioButtonBb.Checked = true; break;
                    case "100": Param61RadioButtonCa.Checked = true; break;
                    case "101": Param61RadioButtonCb.Checked = true; break;
                    case "110": Param61RadioButtonDa.Checked = true; break;
                    case "111": Param61RadioButtonDb.Checked = true; break;
                }
                // Bit 9 drives the check box, and bits 4 to 8 are not read. Unlike the switches
                // elsewhere, any character other than "1" clears the box. For example, "100000101"
                // selects Cb and checks the box.
                if (Result.Substring(Result.Length - 9, 1) == "1")
                {
                    Param61CheckBox.Checked = true;
                }
                else
                {
                    Param61CheckBox.Checked = false;
                }
            }
            else if (Param == 78)
            {
                // Parameter 78 uses the same four-way, two-bit mapping as parameters 23 and 24.
                switch (Result.Substring(Result.Length - 2, 2))
                {
                    case "00": Param78RadioButtonA.Checked = true; break;
                    case "01": Param78RadioButtonB.Checked = true; break;
                    case "10": Param78RadioButtonC.Checked = true; break;
                    case "11": Param78RadioButtonD.Checked = true; break;
                }
            }
            else if (Param == 134)
            {
                // The three lowest bits give five options, from "000" to "100". The codes "101",
                // "110" and "111" leave the selection unchanged.
                switch (Result.Substring(Result.Length - 3, 3))
                {
                    case "000": Param134RadioButtonA.Checked = true; break;
                    case "001": Param134RadioButtonB.Checked = true; break;
                    case "010": Param134RadioButtonC.Checked = true; break;
                    case "011": Param134RadioButtonD.Checked = true; break;
                    case "100": Param134RadioButtonE.Checked = true; break;
                }
            }
            else if (Param == 77)
            {
                // Parameter 77 is read as a decimal number, not as bits. For each value n from 1
                // to 36, the A button is the ((n-1)/3)th of a to l and the B button is the
                // ((n-1)%3)th of a to c. For example, 14 gives 13/3 = 4, which is Ae, and 13%3 =
                // 1, which is Bb.
                try
                {
                    // The zeros added at the start do not change the parsed value, so
                    // "0000000000000007" parses as 7 and selects Ac with Ba.
                    switch (int.Parse(Result))
                    {
                        case 1: Param77RadioButtonAa.Checked = true; Param77RadioButtonBa.Checked = true; break;
                        case 2: Param77RadioButtonAa.Checked = true; Param77RadioButtonBb.Checked = true; break;
                        case 3: Param77RadioButtonAa.Checked = true; Param77RadioButtonBc.Checked = true; break;
                        case 4: Param77RadioButtonAb.Checked = true; Param77RadioButtonBa.Checked = true; break;
                        case 5: Param77RadioButtonAb.Checked = true; Param77RadioButtonBb.Checked = true; break;
                        case 6: Param77RadioButtonAb.Checked = true; Param77RadioButtonBc.Checked = true; break;
                        case 7: Param77RadioButtonAc.Checked = true; Param77RadioButtonBa.Checked = true; break;
                        case 8: Param77RadioButtonAc.Checked = true; Param77RadioButtonBb.Checked = true; break;
                        case 9: Param77RadioButtonAc.Checked = true; Param77RadioButtonBc.Checked = true; break;
                        case 10: Param77RadioButtonAd.Checked = true; Param77RadioButtonBa.Checked = true; break;
                        case 11: Param77RadioButtonAd.Checked = true; Param77RadioButtonBb.Checked = true; break;
                        case 12: Param77RadioButtonAd.Checked = true; Param77RadioButtonBc.Checked = true; break;
                        case 13: Param77RadioButtonAe.Checked = true; Param77RadioButtonBa.Checked = true; break;
                        case 14: Param77RadioButtonAe.Checked = true; Param77RadioButtonBb.Checked = true; break;
                        case 15: Param77RadioButtonAe.Checked = true; Param77RadioButtonBc.Checked = true; break;
                        case 16: Param77RadioButtonAf.Checked = true; Param77RadioButtonBa.Checked = true; break;
                        case 17: Param77RadioButtonAf.Checked = true; Param77RadioButtonBb.Checked = true; break;
                        case 18: Param77RadioButtonAf.Checked = true; Param77RadioButtonBc.Checked = true; break;
                        case 19: Param77RadioButtonAg.Checked = true; Param77RadioButtonBa.Checked = true; break;
                        case 20: Param77RadioButtonAg.Checked = true; Param77RadioButtonBb.Checked = true; break;
                        case 21: Param77RadioButtonAg.Checked = true; Param77RadioButtonBc.Checked = true; break;
                        case 22: Param77RadioButtonAh.Checked = true; Param77RadioButtonBa.Checked = true; break;
                        case 23: Param77RadioButtonAh.Checked = true; Param77RadioButtonBb.Checked = true; break;
                        case 24: Param77RadioButtonAh.Checked = true; Param77RadioButtonBc.Checked = true; break;
                        case 25: Param77RadioButtonAi.Checked = true; Param77RadioButtonBa.Checked = true; break;
                        case 26: Param77RadioButtonAi.Checked = true; Param77RadioButtonBb.Checked = true; break;
                        case 27: Param77RadioButtonAi.Checked = true; Param77RadioButtonBc.Checked = true; break;
                        case 28: Param77RadioButtonAj.Checked = true; Param77RadioButtonBa.Checked = true; break;
                        case 29: Param77RadioButtonAj.Checked = true; Param77RadioButtonBb.Checked = true; break;
                        case 30: Param77RadioButtonAj.Checked = true; Param77RadioButtonBc.Checked = true; break;
                        case 31: Param77RadioButtonAk.Checked = true; Param77RadioButtonBa.Checked = true; break;
                        case 32: Param77RadioButtonAk.Checked = true; Param77RadioButtonBb.Checked = true; break;
                        case 33: Param77RadioButtonAk.Checked = true; Param77RadioButtonBc.Checked = true; break;
                        case 34: Param77RadioButtonAl.Checked = true; Param77RadioButtonBa.Checked = true; break;
                        case 35: Param77RadioButtonAl.Checked = true; Param77RadioButtonBb.Checked = true; break;
                        case 36: Param77RadioButtonAl.Checked = true; Param77RadioButtonBc.Checked = true; break;
                        // Values outside 1 to 36, such as 0 or 40, select Az with Ba. An empty or
                        // null value pads to all zeros, parses as 0, and lands here too.
                        default: Param77RadioButtonAz.Checked = true; Param77RadioButtonBa.Checked = true; break;
                    }
                }
                catch
                {
                    // Any exception from parsing leads to the same Az/Ba fallback as the default
                    // case. This covers text that is not digits, a value too large for an int, and
                    // a minus sign, which ends up after the padding zeros.
                    Param77RadioButtonAz.Checked = true;
                    Param77RadioButtonBa.Checked = true;
                }
            }
            else if (Param == 108)
            {
                // The key is the lowest nine bits, but only bits 1, 2 and 9 vary among the mapped
                // codes. For example, "100000010" selects E. Any other nine-bit pattern leaves the
                // buttons unchanged.
                switch (Result.Substring(Result.Length - 9, 9))
                {
                    case "000000000": Param108RadioButtonA.Checked = true; break;
                    case "000000001": Param108RadioButtonB.Checked = true; break;
                    case "100000000": Param108RadioButtonC.Checked = true; break;
                    case "100000001": Param108RadioButtonD.Checked = true; break;
                    case "100000010": Param108RadioButtonE.Checked = true; break;
                }
            }
            else if (Param == 109)
            {
                // Parameter 109 maps the three lowest bits to three options. Codes from "011"
                // upward change nothing.
                switch (Result.Substring(Result.Length - 3, 3))
                {
                    case "000": Param109RadioButtonA.Checked = true; break;
                    case "001": Param109RadioButtonB.Checked = true; break;
                    case "010": Param109RadioButtonC.Checked = true; break;
                }
            }
            else if (Param == 113)
            {
                // The five lowest bits become a combo box index. "00000" gives 0, and the codes 1
                // to 8 give their value plus one, so "00001" gives 2 and "01000" gives 9. Then
                // "01011" gives 10 and "01100" gives 11. Codes with no case, such as "01001",
                // "01010", "01111" or any code with bit 5 set, select index 1 through the default
                // case.
                string StrCode = Result.Substring(Result.Length - 5, 5);
                switch (StrCode)
                {
                    case "00000": Param113_114_115_116ComboBoxA.SelectedIndex = 0; break;
                    case "00001": Param113_114_115_116ComboBoxA.SelectedIndex = 2; break;
                    case "00010": Param113_114_115_116ComboBoxA.SelectedIndex = 3; break;
                    case "00011": Param113_114_115_116ComboBoxA.SelectedIndex = 4; break;
                    case "00100": Param113_114_115_116ComboBoxA.SelectedIndex = 5; break;
                    case "00101": Param113_114_115_116ComboBoxA.SelectedIndex = 6; break;
                    case "00110": Param113_114_115_116ComboBoxA.SelectedIndex = 7; break;
                    case "00111": Param113_114_115_116ComboBoxA.SelectedIndex = 8; break;
                    case "01000": Param113_114_115_116ComboBoxA.SelectedIndex = 9; break;
                    case "01011": Param113_114_115_116ComboBoxA.SelectedIndex = 10; break;
                    case "01100": Param113_114_115_116ComboBoxA.SelectedIndex = 11; break;
                    // When _firmNo is below 212, the inner break leaves the switch before any
                    // assignment. The combo box then keeps its earlier selection instead of
                    // dropping to the default index 1. The same holds for "01110" on the next
                    // line.
                    case "01101": if (_firmNo < 212) { break; } Param113_114_115_116ComboBoxA.SelectedIndex = 12; break;
                    case "01110": if (_firmNo < 212) { break; } Param113_114_115_116ComboBoxA.SelectedIndex = 13; break;
                    default: Param113_114_115_116ComboBoxA.SelectedIndex = 1; break;
                }
            }
            else if (Param == 114)
            {
                // Parameter 114 decodes the same way as 113 into combo box B, including the
                // _firmNo check. The four tables have to be kept in step.
                string StrCode = Result.Substring(Result.Length - 5, 5);
                switch (StrCode)
                {
                    case "00000": Param113_114_115_116ComboBoxB.SelectedIndex = 0; break;
                    case "00001": Param113_114_115_116ComboBoxB.SelectedIndex = 2; break;
                    case "00010": Param113_114_115_116ComboBoxB.SelectedIndex = 3; break;
                    case "00011": Param113_114_115_116ComboBoxB.SelectedIndex = 4; break;
                    case "00100": Param113_114_115_116ComboBoxB.SelectedIndex = 5; break;
                    case "00101": Param113_114_115_116ComboBoxB.SelectedIndex = 6; break;
                    case "00110": Param113_114_115_116ComboBoxB.SelectedIndex = 7; break;
                    case "00111": Param113_114_115_116ComboBoxB.SelectedIndex = 8; break;
                    case "01000": Param113_114_115_116ComboBoxB.SelectedIndex = 9; break;
                    case "01011": Param113_114_115_116ComboBoxB.SelectedIndex = 10; break;
                    case "01100": Param113_114_115_116ComboBoxB.SelectedIndex = 11; break;
                    case "01101": if (_firmNo < 212) { break; } Param113_114_115_116ComboBoxB.SelectedIndex = 12; break;
                    case "01110": if (_firmNo < 212) { break; } Param113_114_115_116ComboBoxB.SelectedIndex = 13; break;
                    default: Param113_114_115_116ComboBoxB.SelectedIndex = 1; break;
                }
            }
            else if (Param == 115)
            {
                // Parameter 115 uses the same five-bit table and _firmNo check, applied to combo
                // box C.
                string StrCode = Result.Substring(Result.Length - 5, 5);
                switch (StrCode)
                {
                    case "00000": Param113_114_115_116ComboBoxC.SelectedIndex = 0; break;
                    case "00001": Param113_114_115_116ComboBoxC.SelectedIndex = 2; break;
                    case "00010": Param113_114_115_116ComboBoxC.SelectedIndex = 3; break;
                    case "00011": Param113_114_115_116ComboBoxC.SelectedIndex = 4; break;
                    case "00100": Param113_114_115_116ComboBoxC.SelectedIndex = 5; break;
                    case "00101": Param113_114_115_116ComboBoxC.SelectedIndex = 6; break;
                    case "00110": Param113_114_115_116ComboBoxC.SelectedIndex = 7; break;
                    case "00111": Param113_114_115_116ComboBoxC.SelectedIndex = 8; break;
                    case "01000": Param113_114_115_116ComboBoxC.SelectedIndex = 9; break;
                    case "01011": Param113_114_115_116ComboBoxC.SelectedIndex = 10; break;
                    case "01100": Param113_114_115_116ComboBoxC.SelectedIndex = 11; break;
                    case "01101": if (_firmNo < 212) { break; } Param113_114_115_116ComboBoxC.SelectedIndex = 12; break;
                    case "01110": if (_firmNo < 212) { break; } Param113_114_115_116ComboBoxC.SelectedIndex = 13; break;
                    default: Param113_114_115_116ComboBoxC.SelectedIndex = 1; break;
                }
            }
            else if (Param == 116)
            {
                // Parameter 116 uses the same five-bit table and _firmNo check, applied to combo
                // box D.
                string StrCode = Result.Substring(Result.Length - 5, 5);
                switch (StrCode)
                {
                    case "00000": Param113_114_115_116ComboBoxD.SelectedIndex = 0; break;
                    case "00001": Param113_114_115_116ComboBoxD.SelectedIndex = 2; break;
                    case "00010": Param113_114_115_116ComboBoxD.SelectedIndex = 3; break;
                    case "00011": Param113_114_115_116ComboBoxD.SelectedIndex = 4; break;
                    case "00100": Param113_114_115_116ComboBoxD.SelectedIndex = 5; break;
                    case "00101": Param113_114_115_116ComboBoxD.SelectedIndex = 6; break;
                    case "00110": Param113_114_115_116ComboBoxD.SelectedIndex = 7; break;
                    case "00111": Param113_114_115_116ComboBoxD.SelectedIndex = 8; break;
                    case "01000": Param113_114_115_116ComboBoxD.SelectedIndex = 9; break;
                    case "01011": Param113_114_115_116ComboBoxD.SelectedIndex = 10; break;
                    case "01100": Param113_114_115_116ComboBoxD.SelectedIndex = 11; break;
                    case "01101": if (_firmNo < 212) { break; } Param113_114_115_116ComboBoxD.SelectedIndex = 12; break;
                    case "01110": if (_firmNo < 212) { break; } Param113_114_115_116ComboBoxD.SelectedIndex = 13; break;
                    default: Param113_114_115_116ComboBoxD.SelectedIndex = 1; break;
                }
            }
            else if (Param == 122)
            {
                // Parameter 122 has the same five options as 134. The codes "101", "110" and "111"
                // leave the selection as it was.
                switch (Result.Substring(Result.Length - 3, 3))
                {
                    case "000": Param122RadioButtonA.Checked = true; break;
                    case "001": Param122RadioButtonB.Checked = true; break;
                    case "010": Param122RadioButtonC.Checked = true; break;
                    case "011": Param122RadioButtonD.Checked = true; break;
                    case "100": Param122RadioButtonE.Checked = true; break;
                }
            }
            else if (Param == 124)
            {
                // Parameter 124 uses only bit 1 to choose between two buttons.
                switch (Result.Substring(Result.Length - 1, 1))
                {
                    case "0": Param124RadioButtonA.Checked = true; break;
                    case "1": Param124RadioButtonB.Checked = true; break;
                }
            }
            else if (Param == 133)
            {
                // Parameter 133 also uses only bit 1. Any higher bits in its value are ignored.
                switch (Result.Substring(Result.Length - 1, 1))
                {
                    case "0": Param133RadioButtonA.Checked = true; break;
                    case "1": Param133RadioButtonB.Checked = true; break;
                }
            }
        }
    }
}
