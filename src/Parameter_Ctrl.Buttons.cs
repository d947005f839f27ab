/*
 * Turns the states of radio buttons, check boxes, combo boxes and text boxes on a parameter panel
 * into integer values for numbered parameters, and writes them through
 * _param.ParamDataGridView_OnParam as decimal strings. ChangeParamRadioBox holds the
 * control-to-value mapping for most parameters: it builds a string of binary digits from one
 * parameter's controls and parses it in base 2. Each button handler calls it, or splits a text box
 * value, for a group of parameters, and wraps each write in a try with an empty catch. The reverse
 * direction (Param35TextChanged, Param67TextChanged, Param69TextChanged) reads column 5 of grid
 * rows indexed by parameter number and refills the combined text boxes. The two Param34_35 text
 * boxes mirror each other through the shared flags Param34_35ChangedA and Param34_35ChangedB, and
 * the combo box handlers stop the four Param113-116 combo boxes from picking the same entry.
 */
using System;
using System.Windows.Forms;
using System.Management;

namespace TalteVik
{
    public partial class Parameter_Ctrl : UserControl
    {
        /// <summary>
        /// Reads only the controls that belong to the given parameter number and returns their
        /// combined value, or -1 when the number is not handled or a required group has nothing
        /// selected. There are exceptions: parameter 77 returns 0 to 36 directly, and parameters
        /// 113 to 116 return -1 only for combo index 1 and 0 for an index outside 0 to 13. It
        /// changes no control state, so a caller can call it twice in a row and get the same
        /// result.
        /// </summary>
        int ChangeParamRadioBox(int Param)
        {
            // The digits are written most significant first, and later groups are prepended, so
            // the first control read becomes bit 0. Every branch either assigns BinStr or returns,
            // so it is always set before the final base-2 conversion.
            string BinStr;
            // Parameter 23 has four radio buttons, A to D, which map to 0, 1, 2 and 3 through the
            // two-digit codes 00 to 11.
            if (Param == 23)
            {
                if (Param23RadioButtonA.Checked == true)
                {
                    BinStr = "00";
                }
                else if (Param23RadioButtonB.Checked == true)
                {
                    BinStr = "01";
                }
                else if (Param23RadioButtonC.Checked == true)
                {
                    BinStr = "10";
                }
                else if (Param23RadioButtonD.Checked == true)
                {
                    BinStr = "11";
                }
                else
                {
                    // With no button of the group checked, the result is -1, and the button
                    // handlers send it on as the text "-1".
                    return -1;
                }
            }
            else if (Param == 24)
            {
                // Parameter 24 uses the same four-way mapping as 23, with its own buttons.
                if (Param24RadioButtonA.Checked == true)
                {
                    BinStr = "00";
                }
                else if (Param24RadioButtonB.Checked == true)
                {
                    BinStr = "01";
                }
                else if (Param24RadioButtonC.Checked == true)
                {
                    BinStr = "10";
                }
                else if (Param24RadioButtonD.Checked == true)
                {
                    BinStr = "11";
                }
                else
                {
                    return -1;
                }
            }
            else if (Param == 30)
            {
                // Parameter 30 offers only three choices (0, 1, 2), so the two-digit value 3 is
                // never produced here.
                if (Param30RadioButtonA.Checked == true)
                {
                    BinStr = "00";
                }
                else if (Param30RadioButtonB.Checked == true)
                {
                    BinStr = "01";
                }
                else if (Param30RadioButtonC.Checked == true)
                {
                    BinStr = "10";
                }
                else
                {
                    return -1;
                }
            }
            else if (Param == 31)
            {
                // Parameter 31 reads two independent pairs of buttons. Pair 1 sets bit 0 and pair
                // 2 is prepended as bit 1, so 1B with 2A gives "01" = 1 and 1A with 2B gives "10"
                // = 2.
                if (Param31RadioButton1A.Checked == true)
                {
                    BinStr = "0";
                }
                else if (Param31RadioButton1B.Checked == true)
                {
                    BinStr = "1";
                }
                else
                {
                    return -1;
                }
                // The pair-1 code is already in BinStr, so prepending keeps pair 1 as the low bit.
                // Either pair left unselected ends the method with -1.
                if (Param31RadioButton2A.Checked == true)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param31RadioButton2B.Checked == true)
                {
                    BinStr = "1" + BinStr;
                }
                else
                {
                    return -1;
                }
            }
            else if (Param == 36)
            {
                // Parameter 36 works like 30: three buttons give 0 to 2.
                if (Param36RadioButtonA.Checked == true)
                {
                    BinStr = "00";
                }
                else if (Param36RadioButtonB.Checked == true)
                {
                    BinStr = "01";
                }
                else if (Param36RadioButtonC.Checked == true)
                {
                    BinStr = "10";
                }
                else
                {
                    return -1;
                }
            }
            else if (Param == 38)
            {
                // Parameter 38 packs seven bits. The C group supplies the low two bits now and bit
                // 6 at the end; after that come the D group (bit 2), the check box (bit 3), the B
                // group (bit 4) and the A group (bit 5). For example, Cd, Db, checked, Ba and Ab
                // give "1"+"1"+"0"+"1"+"1"+"10" = "1101110" = 110.
                if (Param38RadioButtonCa.Checked == true)
                {
                    BinStr = "01";
                }
                else if (Param38RadioButtonCb.Checked == true)
                {
                    BinStr = "10";
                }
                else if (Param38RadioButtonCc.Checked == true)
                {
                    BinStr = "11";
                }
                else if (Param38RadioButtonCd.Checked == true)
                {
                    BinStr = "10";
                }
                else
                {
                    return -1;
                }
                // The D group becomes bit 2, in front of the two C bits.
                if (Param38RadioButtonDa.Checked == true)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param38RadioButtonDb.Checked == true)
                {
                    BinStr = "1" + BinStr;
                }
                else
                {
                    return -1;
                }
                // The check box becomes bit 3. Checked is a bool, so one of the first two branches
                // is always taken.
                if (Param38CheckBox.Checked == false)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param38CheckBox.Checked == true)
                {
                    BinStr = "1" + BinStr;
                }
                else
                {
                    return -1;
                }
                // The B group becomes bit 4.
                if (Param38RadioButtonBa.Checked == true)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param38RadioButtonBb.Checked == true)
                {
                    BinStr = "1" + BinStr;
                }
                else
                {
                    return -1;
                }
                // The A group becomes bit 5.
                if (Param38RadioButtonAa.Checked == true)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param38RadioButtonAb.Checked == true)
                {
                    BinStr = "1" + BinStr;
                }
                else
                {
                    return -1;
                }
                // The C group is read a second time for bit 6, and only Cd sets it. That separates
                // Cb from Cd, which share the low bits "10": with every other group at its first
                // choice and the check box clear, Ca, Cb, Cc and Cd give 1, 2, 3 and 66.
                if (Param38RadioButtonCa.Checked == true)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param38RadioButtonCb.Checked == true)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param38RadioButtonCc.Checked == true)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param38RadioButtonCd.Checked == true)
                {
                    BinStr = "1" + BinStr;
                }
                else
                {
                    return -1;
                }
            }
            else if (Param == 40)
            {
                // Parameter 40 reads three independent check boxes, A as bit 0, B as bit 1 and C
                // as bit 2. All eight combinations are possible; for example, A and C checked give
                // "101" = 5.
                if (Param40CheckBoxA.Checked == false)
                {
                    BinStr = "0";
                }
                else if (Param40CheckBoxA.Checked == true)
                {
                    BinStr = "1";
                }
                else
                {
                    return -1;
                }
                if (Param40CheckBoxB.Checked == false)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param40CheckBoxB.Checked == true)
                {
                    BinStr = "1" + BinStr;
                }
                else
                {
                    return -1;
                }
                if (Param40CheckBoxC.Checked == false)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param40CheckBoxC.Checked == true)
                {
                    BinStr = "1" + BinStr;
                }
                else
                {
                    return -1;
                }
            }
            else if (Param == 45)
            {
                // Parameter 45 is a single bit: A gives 0 and B gives 1.
                if (Param45RadioButtonA.Checked == true)
                {
                    BinStr = "0";
                }
                else if (Param45RadioButtonB.Checked == true)
                {
                    BinStr = "1";
                }
                else
                {
                    return -1;
                }
            }
            else if (Param == 58)
            {
                // Parameter 58 reads ten check boxes, A to J, as bits 0 to 9, each prepended in
                // turn. A and J checked give "1000000001" = 513, and all ten give 1023.
                if (Param58CheckBoxA.Checked == false)
                {
                    BinStr = "0";
                }
                else if (Param58CheckBoxA.Checked == true)
                {
                    BinStr = "1";
                }
                else
                {
                    return -1;
                }
                if (Param58CheckBoxB.Checked == false)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param58CheckBoxB.Checked == true)
                {
                    BinStr = "1" + BinStr;
                }
                else
                {
                    return -1;
                }
                if (Param58CheckBoxC.Checked == false)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param58CheckBoxC.Checked == true)
                {
                    BinStr = "1" + BinStr;
                }
                else
                {
                    return -1;
                }
                if (Param58CheckBoxD.Checked == false)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param58CheckBoxD.Checked == true)
                {
                    BinStr = "1" + BinStr;
                }
                else
                {
                    return -1;
                }
                if (Param58CheckBoxE.Checked == false)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param58CheckBoxE.Checked == true)
                {
                    BinStr = "1" + BinStr;
                }
                else
                {
                    return -1;
                }
                if (Param58CheckBoxF.Checked == false)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param58CheckBoxF.Checked == true)
                {
                    BinStr = "1" + BinStr;
                }
                else
                {
                    return -1;
                }
                if (Param58CheckBoxG.Checked == false)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param58CheckBoxG.Checked == true)
                {
                    BinStr = "1" + BinStr;
                }
                else
                {
                    return -1;
                }
                if (Param58CheckBoxH.Checked == false)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param58CheckBoxH.Checked == true)
                {
                    BinStr = "1" + BinStr;
                }
                else
                {
                    return -1;
                }
                if (Param58CheckBoxI.Checked == false)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param58CheckBoxI.Checked == true)
                {
                    BinStr = "1" + BinStr;
                }
                else
                {
                    return -1;
                }
                if (Param58CheckBoxJ.Checked == false)
                {
                    BinStr = "0" + BinStr;
                }
                else if (Param58CheckBoxJ.Checked == true)
                {
                    BinStr = "1" + BinStr;
                }
                else
                {
                    return -1;
                }
            }
            else if (Param == 60)
            {
                // Parameter 60 has two choices, A = 0 and B = "11" = 3; the values 1 and 2 are not
                // produced.
                if (Param60RadioButtonA.Checked == true)
                {
                    BinStr = "00";
                }
                else if (Param60RadioButtonB.Checked == true)
                {
                    BinStr = "11";
                }
                else
                {
                    return -1;
                }
            }
            else if (Param == 61)
            {
                // Parameter 61 builds nine digits by appending instead of prepending. The check
                // box is the leftmost digit (bit 8), five fixed zeros fill bits 7 to 3, and a
                // 3-bit code from one of eight radio buttons fills bits 2 to 0. The check box has
                // no -1 path, so only a missing radio selection fails.
                if (Param61CheckBox.Checked == true)
                {
                    BinStr = "1";
                }
                else
                {
                    BinStr = "0";
                }
                // The five zeros keep the check box at bit 8, so checking it adds 256. For
                // example, checked with Cb gives "100000101" = 261, and unchecked with Aa gives 0.
                BinStr = BinStr + "00000";
                // The eight buttons Aa to Db map in order to 0 to 7.
                if (Param61RadioButtonAa.Checked == true)
                {
                    BinStr = BinStr + "000";
                }
                else if (Param61RadioButtonAb.Checked == true)
                {
                    BinStr = BinStr + "001";
                }
                else if (Param61RadioButtonBa.Checked == true)
                {
                    BinStr = BinStr + "010";
                }
                else if (Param61RadioButtonBb.Checked == true)
                {
                    BinStr = BinStr + "011";
                }
                else if (Param61RadioButtonCa.Checked == true)
                {
                    BinStr = BinStr + "100";
                }
                else if (Param61RadioButtonCb.Checked == true)
                {
                    BinStr = BinStr + "101";
                }
                else if (Param61RadioButtonDa.Checked == true)
                {
                    BinStr = BinStr + "110";
                }
                else if (Param61RadioButtonDb.Checked == true)
                {
                    BinStr = BinStr + "111";
                }
                else
                {
                    return -1;
                }
            }
            else if (Param == 78)
            {
                // Parameter 78 maps its four buttons to 0 to 3.
                if (Param78RadioButtonA.Checked == true)
                {
                    BinStr = "00";
                }
                else if (Param78RadioButtonB.Checked == true)
                {
                    BinStr = "01";
                }
                else if (Param78RadioButtonC.Checked == true)
                {
                    BinStr = "10";
                }
                else if (Param78RadioButtonD.Checked == true)
                {
                    BinStr = "11";
                }
                else
                {
                    return -1;
                }
            }
            else if (Param == 134)
            {
                // Parameter 134 maps five buttons, A to E, to 0 to 4 through three-digit codes.
                if (Param134RadioButtonA.Checked == true)
                {
                    BinStr = "000";
                }
                else if (Param134RadioButtonB.Checked == true)
                {
                    BinStr = "001";
                }
                else if (Param134RadioButtonC.Checked == true)
                {
                    BinStr = "010";
                }
                else if (Param134RadioButtonD.Checked == true)
                {
                    BinStr = "011";
                }
                else if (Param134RadioButtonE.Checked == true)
                {
                    BinStr = "100";
                }
                else
                {
                    return -1;
                }
            }
            else if (Param == 77)
            {
                // Parameter 77 returns at once and never reaches the base-2 conversion. Its value
                // is 3 × (A index, Aa = 0 to Al = 11) + (B index, Ba = 0 to Bc = 2) + 1, so it
                // ranges from 1 to 36. For example, Ac with Bb gives 3 × 2 + 1 + 1 = 8.
                if (Param77RadioButtonAa.Checked == true)
                {
                    if (Param77RadioButtonBa.Checked == true)
                    {
                        return 1;
                    }
                    else if (Param77RadioButtonBb.Checked == true)
                    {
                        return 2;
                    }
                    else if (Param77RadioButtonBc.Checked == true)
                    {
                        return 3;
                    }
                    else
                    {
                        // A missing B selection gives 0, not -1, so the caller sends "0" for this
                        // parameter.
                        return 0;
                    }
                }
                else if (Param77RadioButtonAb.Checked == true)
                {
                    if (Param77RadioButtonBa.Checked == true)
                    {
                        return 4;
                    }
                    else if (Param77RadioButtonBb.Checked == true)
                    {
                        return 5;
                    }
                    else if (Param77RadioButtonBc.Checked == true)
                    {
                        return 6;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else if (Param77RadioButtonAc.Checked == true)
                {
                    if (Param77RadioButtonBa.Checked == true)
                    {
                        return 7;
                    }
                    else if (Param77RadioButtonBb.Checked == true)
                    {
                        return 8;
                    }
                    else if (Param77RadioButtonBc.Checked == true)
                    {
                        return 9;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else if (Param77RadioButtonAd.Checked == true)
                {
                    if (Param77RadioButtonBa.Checked == true)
                    {
                        return 10;
                    }
                    else if (Param77RadioButtonBb.Checked == true)
                    {
                        return 11;
                    }
                    else if (Param77RadioButtonBc.Checked == true)
                    {
                        return 12;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else if (Param77RadioButtonAe.Checked == true)
                {
                    if (Param77RadioButtonBa.Checked == true)
                    {
                        return 13;
                    }
                    else if (Param77RadioButtonBb.Checked == true)
                    {
                        return 14;
                    }
                    else if (Param77RadioButtonBc.Checked == true)
                    {
                        return 15;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else if (Param77RadioButtonAf.Checked == true)
                {
                    if (Param77RadioButtonBa.Checked == true)
                    {
                        return 16;
                    }
                    else if (Param77RadioButtonBb.Checked == true)
                    {
                        return 17;
                    }
                    else if (Param77RadioButtonBc.Checked == true)
                    {
                        return 18;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else if (Param77RadioButtonAg.Checked == true)
                {
                    if (Param77RadioButtonBa.Checked == true)
                    {
                        return 19;
                    }
                    else if (Param77RadioButtonBb.Checked == true)
                    {
                        return 20;
                    }
                    else if (Param77RadioButtonBc.Checked == true)
                    {
                        return 21;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else if (Param77RadioButtonAh.Checked == true)
                {
                    if (Param77RadioButtonBa.Checked == true)
                    {
                        return 22;
                    }
                    else if (Param77RadioButtonBb.Checked == true)
                    {
                        return 23;
                    }
                    else if (Param77RadioButtonBc.Checked == true)
                    {
                        return 24;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else if (Param77RadioButtonAi.Checked == true)
                {
                    if (Param77RadioButtonBa.Checked == true)
                    {
                        return 25;
                    }
                    else if (Param77RadioButtonBb.Checked == true)
                    {
                        return 26;
                    }
                    else if (Param77RadioButtonBc.Checked == true)
                    {
                        return 27;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else if (Param77RadioButtonAj.Checked == true)
                {
                    if (Param77RadioButtonBa.Checked == true)
                    {
                        return 28;
                    }
                    else if (Param77RadioButtonBb.Checked == true)
                    {
                        return 29;
                    }
                    else if (Param77RadioButtonBc.Checked == true)
                    {
                        return 30;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else if (Param77RadioButtonAk.Checked == true)
                {
                    if (Param77RadioButtonBa.Checked == true)
                    {
                        return 31;
                    }
                    else if (Param77RadioButtonBb.Checked == true)
                    {
                        return 32;
                    }
                    else if (Param77RadioButtonBc.Checked == true)
                    {
                        return 33;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else if (Param77RadioButtonAl.Checked == true)
                {
                    if (Param77RadioButtonBa.Checked == true)
                    {
                        return 34;
                    }
                    else if (Param77RadioButtonBb.Checked == true)
                    {
                        return 35;
                    }
                    else if (Param77RadioButtonBc.Checked == true)
                    {
                        return 36;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    // No A button checked also gives 0.
                    return 0;
                }
            }
            else if (Param == 108)
            {
                // Parameter 108 has five fixed nine-digit patterns, where bit 8 is kept apart from
                // the low bits by seven zeros: A = 0, B = 1, C = 256, D = 257, E = 258.
                if (Param108RadioButtonA.Checked == true)
                {
                    BinStr = "000000000";
                }
                else if (Param108RadioButtonB.Checked == true)
                {
                    BinStr = "000000001";
                }
                else if (Param108RadioButtonC.Checked == true)
                {
                    BinStr = "100000000";
                }
                else if (Param108RadioButtonD.Checked == true)
                {
                    BinStr = "100000001";
                }
                else if (Param108RadioButtonE.Checked == true)
                {
                    BinStr = "100000010";
                }
                else
                {
                    return -1;
                }
            }
            else if (Param == 109)
            {
                // Parameter 109 maps three buttons to 0, 1 and 2.
                if (Param109RadioButtonA.Checked == true)
                {
                    BinStr = "000";
                }
                else if (Param109RadioButtonB.Checked == true)
                {
                    BinStr = "001";
                }
                else if (Param109RadioButtonC.Checked == true)
                {
                    BinStr = "010";
                }
                else
                {
                    return -1;
                }
            }
            else if (Param == 113)
            {
                // Parameter 113 reads combo box A. Index 0 gives 0, indexes 2 to 9 give 1 to 8,
                // and indexes 10 to 13 give 11 to 14, so the values 9 and 10 never appear. Index 1
                // gives -1, and any other index, including -1 for no selection, returns 0
                // directly.
                if (Param113_114_115_116ComboBoxA.SelectedIndex == 0)
                {
                    BinStr = "00000";
                }
                else if (Param113_114_115_116ComboBoxA.SelectedIndex == 1)
                {
                    // This -1 is a signal, not a failure: Param113_114_115_116Button_Click reads
                    // the grid row instead and may write a fixed value.
                    return -1;
                }
                else if (Param113_114_115_116ComboBoxA.SelectedIndex == 2)
                {
                    BinStr = "00001";
                }
                else if (Param113_114_115_116ComboBoxA.SelectedIndex == 3)
                {
                    BinStr = "00010";
                }
                else if (Param113_114_115_116ComboBoxA.SelectedIndex == 4)
                {
                    BinStr = "00011";
                }
                else if (Param113_114_115_116ComboBoxA.SelectedIndex == 5)
                {
                    BinStr = "00100";
                }
                else if (Param113_114_115_116ComboBoxA.SelectedIndex == 6)
                {
                    BinStr = "00101";
                }
                else if (Param113_114_115_116ComboBoxA.SelectedIndex == 7)
                {
                    BinStr = "00110";
                }
                else if (Param113_114_115_116ComboBoxA.SelectedIndex == 8)
                {
                    BinStr = "00111";
                }
                else if (Param113_114_115_116ComboBoxA.SelectedIndex == 9)
                {
                    BinStr = "01000";
                }
                else if (Param113_114_115_116ComboBoxA.SelectedIndex == 10)
                {
                    // The code jumps from 01000 (8) to 01011 (11) here, and the following indexes
                    // carry on from 11.
                    BinStr = "01011";
                }
                else if (Param113_114_115_116ComboBoxA.SelectedIndex == 11)
                {
                    BinStr = "01100";
                }
                else if (Param113_114_115_116ComboBoxA.SelectedIndex == 12)
                {
                    BinStr = "01101";
                }
                else if (Param113_114_115_116ComboBoxA.SelectedIndex == 13)
                {
                    BinStr = "01110";
                }
                else
                {
                    // An out-of-range index returns 0, which the button handler treats as a valid
                    // value and sends as "0".
                    return 0;
                }
            }
            else if (Param == 114)
            {
                // Parameter 114 uses the same index-to-value table as 113, with combo box B.
                if (Param113_114_115_116ComboBoxB.SelectedIndex == 0)
                {
                    BinStr = "00000";
                }
                else if (Param113_114_115_116ComboBoxB.SelectedIndex == 1)
                {
                    return -1;
                }
                else if (Param113_114_115_116ComboBoxB.SelectedIndex == 2)
                {
                    BinStr = "00001";
                }
                else if (Param113_114_115_116ComboBoxB.SelectedIndex == 3)
                {
                    BinStr = "00010";
                }
                else if (Param113_114_115_116ComboBoxB.SelectedIndex == 4)
                {
                    BinStr = "00011";
                }
                else if (Param113_114_115_116ComboBoxB.SelectedIndex == 5)
                {
                    BinStr = "00100";
                }
                else if (Param113_114_115_116ComboBoxB.SelectedIndex == 6)
                {
                    BinStr = "00101";
                }
                else if (Param113_114_115_116ComboBoxB.SelectedIndex == 7)
                {
                    BinStr = "00110";
                }
                else if (Param113_114_115_116ComboBoxB.SelectedIndex == 8)
                {
                    BinStr = "00111";
                }
                else if (Param113_114_115_116ComboBoxB.SelectedIndex == 9)
                {
                    BinStr = "01000";
                }
                else if (Param113_114_115_116ComboBoxB.SelectedIndex == 10)
                {
                    BinStr = "01011";
                }
                else if (Param113_114_115_116ComboBoxB.SelectedIndex == 11)
                {
                    BinStr = "01100";
                }
                else if (Param113_114_115_116ComboBoxB.SelectedIndex == 12)
                {
                    BinStr = "01101";
                }
                else if (Param113_114_115_116ComboBoxB.SelectedIndex == 13)
                {
                    BinStr = "01110";
                }
                else
                {
                    return 0;
                }
            }
            else if (Param == 115)
            {
                // Parameter 115 uses the same table with combo box C.
                if (Param113_114_115_116ComboBoxC.SelectedIndex == 0)
                {
                    BinStr = "00000";
                }
                else if (Param113_114_115_116ComboBoxC.SelectedIndex == 1)
                {
                    return -1;
                }
                else if (Param113_114_115_116ComboBoxC.SelectedIndex == 2)
                {
                    BinStr = "00001";
                }
                else if (Param113_114_115_116ComboBoxC.SelectedIndex == 3)
                {
                    BinStr = "00010";
                }
                else if (Param113_114_115_116ComboBoxC.SelectedIndex == 4)
                {
                    BinStr = "00011";
                }
                else if (Param113_114_115_116ComboBoxC.SelectedIndex == 5)
                {
                    BinStr = "00100";
                }
                else if (Param113_114_115_116ComboBoxC.SelectedIndex == 6)
                {
                    BinStr = "00101";
                }
                else if (Param113_114_115_116ComboBoxC.SelectedIndex == 7)
                {
                    BinStr = "00110";
                }
                else if (Param113_114_115_116ComboBoxC.SelectedIndex == 8)
                {
                    BinStr = "00111";
                }
                else if (Param113_114_115_116ComboBoxC.SelectedIndex == 9)
                {
                    BinStr = "01000";
                }
                else if (Param113_114_115_116ComboBoxC.SelectedIndex == 10)
                {
                    BinStr = "01011";
                }
                else if (Param113_114_115_116ComboBoxC.SelectedIndex == 11)
                {
                    BinStr = "01100";
                }
                else if (Param113_114_115_116ComboBoxC.SelectedIndex == 12)
                {
                    BinStr = "01101";
                }
                else if (Param113_114_115_116ComboBoxC.SelectedIndex == 13)
                {
                    BinStr = "01110";
                }
                else
                {
                    return 0;
                }
            }
            else if (Param == 116)
            {
                // Parameter 116 uses the same table with combo box D.
                if (Param113_114_115_116ComboBoxD.SelectedIndex == 0)
                {
                    BinStr = "00000";
                }
                else if (Param113_114_115_116ComboBoxD.SelectedIndex == 1)
                {
                    return -1;
                }
                else if (Param113_114_115_116ComboBoxD.SelectedIndex == 2)
                {
                    BinStr = "00001";
                }
                else if (Param113_114_115_116ComboBoxD.SelectedIndex == 3)
                {
                    BinStr = "00010";
                }
                else if (Param113_114_115_116ComboBoxD.SelectedIndex == 4)
                {
                    BinStr = "00011";
                }
                else if (Param113_114_115_116ComboBoxD.SelectedIndex == 5)
                {
                    BinStr = "00100";
                }
                else if (Param113_114_115_116ComboBoxD.SelectedIndex == 6)
                {
                    BinStr = "00101";
                }
                else if (Param113_114_115_116ComboBoxD.SelectedIndex == 7)
                {
                    BinStr = "00110";
                }
                else if (Param113_114_115_116ComboBoxD.SelectedIndex == 8)
                {
                    BinStr = "00111";
                }
                else if (Param113_114_115_116ComboBoxD.SelectedIndex == 9)
                {
                    BinStr = "01000";
                }
                else if (Param113_114_115_116ComboBoxD.SelectedIndex == 10)
                {
                    BinStr = "01011";
                }
                else if (Param113_114_115_116ComboBoxD.SelectedIndex == 11)
                {
                    BinStr = "01100";
                }
                else if (Param113_114_115_116ComboBoxD.SelectedIndex == 12)
                {
                    BinStr = "01101";
                }
                else if (Param113_114_115_116ComboBoxD.SelectedIndex == 13)
                {
                    BinStr = "01110";
                }
                else
                { 
                    return 0;
                }
            }
            else if (Param == 122)
            {
                // Parameter 122 maps five buttons, A to E, to 0 to 4.
                if (Param122RadioButtonA.Checked == true)
                {
                    BinStr = "000";
                }
                else if (Param122RadioButtonB.Checked == true)
                {
                    BinStr = "001";
                }
                else if (Param122RadioButtonC.Checked == true)
                {
                    BinStr = "010";
                }
                else if (Param122RadioButtonD.Checked == true)
                {
                    BinStr = "011";
                }
                else if (Param122RadioButtonE.Checked == true)
                {
                    BinStr = "100";
                }
                else
                {
                    return -1;
                }
            }
            else if (Param == 124)
            {
                // Parameter 124 is a single bit: A = 0, B = 1.
                if (Param124RadioButtonA.Checked == true)
                {
                    BinStr = "0";
                }
                else if (Param124RadioButtonB.Checked == true)
                {
                    BinStr = "1";
                }
                else
                {
                    return -1;
                }
            }
            else if (Param == 133)
            {
                // Parameter 133 is a single bit: A = 0, B = 1.
                if (Param133RadioButtonA.Checked == true)
                {
                    BinStr = "0";
                }
                else if (Param133RadioButtonB.Checked == true)
                {
                    BinStr = "1";
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                // Any other parameter number gives -1 without reading a control.
                return -1;
            }
            //２進 → 10進変換
            return Convert.ToInt32(BinStr, 2);
        }

        //Param23, 24, 30
        private void Param23_24_30Button_Click(object sender, EventArgs e)
        {
            // Each parameter gets its own try with an empty catch, so an exception while writing
            // one parameter does not stop the next. The value, including a -1 from an empty group,
            // is passed as its decimal string.
            try
            {
                _param.ParamDataGridView_OnParam(23, ChangeParamRadioBox(23).ToString());
            }
            catch (Exception)
            {
            }
            try
            {
                _param.ParamDataGridView_OnParam(24, ChangeParamRadioBox(24).ToString());
            }
            catch (Exception)
            {
            }
            try
            {
                _param.ParamDataGridView_OnParam(30, ChangeParamRadioBox(30).ToString());
            }
            catch (Exception)
            {
            }
        }

        //Param31, 34, 35, 36
        private void Param31_34_36Button_Click(object sender, EventArgs e)
        {
            // Parameter 31 is written first and on its own, so a failure in the text box split
            // below does not block it.
            try
            {
                _param.ParamDataGridView_OnParam(31, ChangeParamRadioBox(31).ToString());
            }
            catch (Exception)
            {
            }

            // Param34_35TextBox holds one decimal number of up to eight digits. Its first four
            // digits go to parameter 34 and its last four to parameter 35, each with leading zeros
            // dropped. This is the reverse of Param35TextChanged, which computes 34 × 10000 + 35.
            try
            {
                // Padding to eight characters lines up the two halves: "123456" becomes
                // "00123456", so 34 gets "0012" → "12" and 35 gets "3456". The text is not checked
                // for digits here, and text longer than eight characters is not shortened, so only
                // its first eight characters are used.
                string TmpStr = Param34_35TextBox.Text.PadLeft(8, '0');
                // Up to three leading zeros are stripped by checking characters 0 to 2 in turn;
                // with "0000" the last character is kept, so "0" is sent.
                if (TmpStr.Substring(0, 1) == "0")
                {
                    if (TmpStr.Substring(1, 1) == "0")
                    {
                        if (TmpStr.Substring(2, 1) == "0")
                        {
                            _param.ParamDataGridView_OnParam(34, TmpStr.Substring(3, 1));
                        }
                        else
                        {
                            _param.ParamDataGridView_OnParam(34, TmpStr.Substring(2, 2));
                        }
                    }
                    else
                    {
                        _param.ParamDataGridView_OnParam(34, TmpStr.Substring(1, 3));
                    }
                }
                else
                {
                    _param.ParamDataGridView_OnParam(34, TmpStr.Substring(0, 4));
                }

                // Parameter 35 gets the same stripping on characters 4 to 7. For example, "0012"
                // sends "12", and "0000" sends "0".
                if (TmpStr.Substring(4, 1) == "0")
                {
                    if (TmpStr.Substring(5, 1) == "0")
                    {
                        if (TmpStr.Substring(6, 1) == "0")
                        {
                            _param.ParamDataGridView_OnParam(35, TmpStr.Substring(7, 1));
                        }
                        else
                        {
                            _param.ParamDataGridView_OnParam(35, TmpStr.Substring(6, 2));
                        }
                    }
                    else
                    {
                        _param.ParamDataGridView_OnParam(35, TmpStr.Substring(5, 3));
                    }
                }
                else
                {
                    _param.ParamDataGridView_OnParam(35, TmpStr.Substring(4, 4));
                }
            }
            catch (Exception)
            {
            }

            // Parameter 36 comes from the radio group through ChangeParamRadioBox.
            try
            {
                _param.ParamDataGridView_OnParam(36, ChangeParamRadioBox(36).ToString());
            }
            catch (Exception)
            {
            }
        }

        //Param34, 35のビットテキストボックスとの連携動作
        private void Param34_35BitTextBox_TextChanged(object sender, EventArgs e)
        {
            // Treats the bit box as an exponent n and writes 2^n into the value box. ChangedA
            // marks that the update starts here; setting Param34_35TextBox.Text runs its
            // TextChanged handler, which sees ChangedA, does not write back, and then clears
            // ChangedA.
            try
            {
                Param34_35ChangedA = true;
                // ChangedB is true when the value box handler is the one writing this bit box. In
                // that case nothing is written back, which stops the two boxes from updating each
                // other in a loop.
                if (Param34_35ChangedB == false)
                {
                    // uint.Parse throws on empty, negative or non-digit text. The catch then
                    // leaves the value box as it was.
                    uint num = uint.Parse(Param34_35BitTextBox.Text);
                    // 2^26 = 67108864 has eight digits and fits the two four-digit halves split in
                    // Param31_34_36Button_Click, while 2^27 = 134217728 has nine. Larger exponents
                    // therefore show 99999999, the largest eight-digit number.
                    if (num < 27)
                    {
                        Param34_35TextBox.Text = Math.Pow(2, num).ToString();
                    }
                    else
                    {
                        Param34_35TextBox.Text = "99999999";
                    }
                }
            }
            catch (Exception)
            {
            }
            // This sits outside the try, so it runs even when parsing fails, and it clears the
            // flag the value box handler set during this round.
            Param34_35ChangedB = false;
        }
        //Param34, 35のテキストボックスとの連携動作
        private void Param34_35TextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the bit box handler: ChangedB marks that the update starts in the value
                // box.
                Param34_35ChangedB = true;
                // ChangedA set means the bit box handler wrote this value, so the bit box is not
                // rewritten.
                if (Param34_35ChangedA == false)
                {
                    // int.Parse throws on empty or non-digit text, and the bit box then stays as
                    // it is.
                    int num = int.Parse(Param34_35TextBox.Text);
                    // An exact whole-number log2 means a power of two. For example, 1024 gives 10,
                    // 1 gives 0, and 1000 gives 9.97…, which clears the bit box. A value of 0
                    // yields -Infinity and a negative value yields NaN; in both cases the
                    // subtraction is not 0, so the box is cleared.
                    double calc = Math.Log((double)num, 2); //log2を計算
                    
                    if (calc - Math.Truncate(calc) == 0)
                    {
                        Param34_35BitTextBox.Text = calc.ToString();
                    }
                    else
                    {
                        Param34_35BitTextBox.Text = "";
                    }
                }
            }
            catch (Exception)
            {
            }
            // This runs after the try, so it clears ChangedA, set by the bit box handler, on every
            // path.
            Param34_35ChangedA = false;
        }
        //パラメータ履歴更新によるカスタムパラメータ34, 35の値更新
        private void Param35TextChanged()
        {
            // Rebuilds the combined value box from the grid, whose rows are indexed by parameter
            // number and whose column 5 holds the value. Parameter 34 is treated as the upper four
            // digits and 35 as the lower four: 34 = "12" and 35 = "3456" give 123456. This matches
            // the button's split only while 35 has at most four digits. A null cell or non-numeric
            // text throws, and both boxes are left unchanged.
            try
            {
                string str34 = _param.ParamDataGridView.Rows[34].Cells[5].Value.ToString();
                string str35 = _param.ParamDataGridView.Rows[35].Cells[5].Value.ToString();
                int num = (int.Parse(str34) * 10000) + int.Parse(str35);
                Param34_35TextBox.Text = num.ToString();

                // The bit box follows the same power-of-two test as the value box handler: 123456
                // clears it, while 34 = 0 and 35 = 1024 give 10.
                double calc = Math.Log((double)num, 2); //log2を計算
                if (calc - Math.Truncate(calc) == 0)
                {
                    Param34_35BitTextBox.Text = calc.ToString();
                }
                else
                {
                    Param34_35BitTextBox.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        //Param38
        private void Param38Button_Click(object sender, EventArgs e)
        {
            // Parameter 38 goes through the seven-bit packing in ChangeParamRadioBox.
            try
            {
                _param.ParamDataGridView_OnParam(38, ChangeParamRadioBox(38).ToString());
            }
            catch (Exception)
            {
            }
        }

        //Param40, 45, 60
        private void Param40_45_60Button_Click(object sender, EventArgs e)
        {
            // Parameters 40, 45 and 60 each have their own try, so a failure in one does not stop
            // the others.
            try
            {
                _param.ParamDataGridView_OnParam(40, ChangeParamRadioBox(40).ToString());
            }
            catch (Exception)
            {
            }
            try
            {
                _param.ParamDataGridView_OnParam(45, ChangeParamRadioBox(45).ToString());
            }
            catch (Exception)
            {
            }
            try
            {
                _param.ParamDataGridView_OnParam(60, ChangeParamRadioBox(60).ToString());
            }
            catch (Exception)
            {
            }
        }

        //Param58
        private void Param58Button_Click(object sender, EventArgs e)
        {
            // Parameter 58 sends the ten check boxes as a number from 0 to 1023.
            try
            {
                _param.ParamDataGridView_OnParam(58, ChangeParamRadioBox(58).ToString());
            }
            catch (Exception)
            {
            }
        }

        //Param61
        private void Param61Button_Click(object sender, EventArgs e)
        {
            // Parameter 61 sends the nine-digit pattern, 0 to 263.
            try
            {
                _param.ParamDataGridView_OnParam(61, ChangeParamRadioBox(61).ToString());
            }
            catch (Exception)
            {
            }
        }

        //Param66, 67, 68, 69, 78, 134
        private void Param66_68_78_134Button_Click(object sender, EventArgs e)
        {
            //Param66, 67
            try
            {
                // Parsing as int, formatting in base 2 and parsing back as UInt32 reinterprets a
                // negative entry as its 32-bit two's-complement form, because Convert.ToString of
                // a negative int gives all 32 digits; for example, -1 becomes 4294967295. Text
                // outside the int range throws and is caught, and nothing is written for 66 and
                // 67.
                string BinStr = Convert.ToString(int.Parse(Param66_67TextBox.Text), 2);
                UInt32 tmp = Convert.ToUInt32(BinStr, 2);
                // A is the high 16 bits and B the low 16 bits. For example, 100000 gives A = 1 and
                // B = 34464, and 4294967295 gives 65535 for both.
                long A = tmp / 65536;
                long B = tmp % 65536;
                // When _firmNo is 220 or more, each half is shown as a signed 16-bit value: 34464
                // becomes -31072 and 65535 becomes -1. Below 220, the halves stay in 0 to 65535.
                if (_firmNo >= 220)
                {
                    if (A > 32767) A = A - 65536;
                    if (B > 32767) B = B - 65536;
                }
                // 66 gets the high half and 67 the low half.
                _param.ParamDataGridView_OnParam(66, A.ToString());
                _param.ParamDataGridView_OnParam(67, B.ToString());
            }
            catch (Exception)
            {
            }

            //Param68, 69
            try
            {
                // Parameters 68 and 69 use the same split from Param68_69TextBox, with its own
                // try.
                string BinStr = Convert.ToString(int.Parse(Param68_69TextBox.Text), 2);
                UInt32 tmp = Convert.ToUInt32(BinStr, 2);
                long A = tmp / 65536;
                long B = tmp % 65536;
                if (_firmNo >= 220)
                {
                    if (A > 32767) A = A - 65536;
                    if (B > 32767) B = B - 65536;
                }
                _param.ParamDataGridView_OnParam(68, A.ToString());
                _param.ParamDataGridView_OnParam(69, B.ToString());
            }
            catch (Exception)
            {
            }

            //Param78
            try
            {
                // Parameter 78 comes from its four-way radio group.
                _param.ParamDataGridView_OnParam(78, ChangeParamRadioBox(78).ToString());
            }
            catch (Exception)
            {
            }

            //Param134
            try
            {
                // Parameter 134 comes from its five-way radio group.
                _param.ParamDataGridView_OnParam(134, ChangeParamRadioBox(134).ToString());
            }
            catch (Exception)
            {
            }
        }
        //Param66-69のビットテキストボックスとの連携動作
        private void Param67TextChanged()
        {
            // Rebuilds the 32-bit value in Param66_67TextBox from grid rows 66 and 67, column 5. A
            // negative half (the signed form written when _firmNo is 220 or more) gets 65536 added
            // to bring it back to 0 to 65535, so both forms give the same text: 1 and -31072
            // become 1 and 34464, which give 100000.
            try
            {
                string[] tmpStr = new string[2];
                tmpStr[0] = _param.ParamDataGridView.Rows[66].Cells[5].Value.ToString();
                tmpStr[1] = _param.ParamDataGridView.Rows[67].Cells[5].Value.ToString();

                int tmpInt0 = int.Parse(tmpStr[0]) >= 0 ? int.Parse(tmpStr[0]) : 65536 + int.Parse(tmpStr[0]);
                int tmpInt1 = int.Parse(tmpStr[1]) >= 0 ? int.Parse(tmpStr[1]) : 65536 + int.Parse(tmpStr[1]);

                // When the high half is 32768 or more, the product exceeds int.MaxValue. Under the
                // default unchecked arithmetic it wraps to a negative number; for example, 65535
                // and 65535 give -1, which the button handler's int.Parse and two's-complement
                // step split back into the same halves.
                Param66_67TextBox.Text = (tmpInt0 * 65536 + tmpInt1).ToString();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Does the same rebuild as Param67TextChanged, from rows 68 and 69 into Param68_69TextBox.
        /// </summary>
        private void Param69TextChanged()
        {
            try
            {
                string[] tmpStr = new string[2];
                tmpStr[0] = _param.ParamDataGridView.Rows[68].Cells[5].Value.ToString();
                tmpStr[1] = _param.ParamDataGridView.Rows[69].Cells[5].Value.ToString();

                int tmpInt0 = int.Parse(tmpStr[0]) >= 0 ? int.Parse(tmpStr[0]) : 65536 + int.Parse(tmpStr[0]);
                int tmpInt1 = int.Parse(tmpStr[1]) >= 0 ? int.Parse(tmpStr[1]) : 65536 + int.Parse(tmpStr[1]);

                Param68_69TextBox.Text = (tmpInt0 * 65536 + tmpInt1).ToString();
            }
            catch (Exception)
            {
            }
        }

        //Param77
        private void Param77Button_Click(object sender, EventArgs e)
        {
            // Parameter 77 sends 0 to 36, where 0 stands for an incomplete selection.
            try
            {
                _param.ParamDataGridView_OnParam(77, ChangeParamRadioBox(77).ToString());
            }
            catch (Exception)
            {
            }
        }

        //Param113, 114, 115, 116
        private void Param113_114_115_116Button_Click(object sender, EventArgs e)
        {
            // One try covers all four parameters, so an exception for one, such as a null grid
            // cell, skips the rest.
            try
            {
                // ChangeParamRadioBox is called twice per parameter, and since it only reads
                // controls, both calls give the same value. A negative result comes only from
                // combo index 1.
                if (ChangeParamRadioBox(113) >= 0)
                {
                    _param.ParamDataGridView_OnParam(113, ChangeParamRadioBox(113).ToString());
                }
                else
                {
                    // For index 1, the current grid value decides the outcome: when row 113 holds
                    // "0", 20 is written; otherwise the row is left as it is. Parameters 114, 115
                    // and 116 use 21, 22 and 23.
                    string str1 = _param.ParamDataGridView.Rows[113].Cells[5].Value.ToString();
                    if (str1 == "0")
                    {
                        _param.ParamDataGridView_OnParam(113, "20");
                    }
                }

                if (ChangeParamRadioBox(114) >= 0)
                {
                    _param.ParamDataGridView_OnParam(114, ChangeParamRadioBox(114).ToString());
                }
                else
                {
                    string str1 = _param.ParamDataGridView.Rows[114].Cells[5].Value.ToString();
                    if (str1 == "0")
                    {
                        _param.ParamDataGridView_OnParam(114, "21");
                    }
                }

                if (ChangeParamRadioBox(115) >= 0)
                {
                    _param.ParamDataGridView_OnParam(115, ChangeParamRadioBox(115).ToString());
                }
                else
                {
                    string str1 = _param.ParamDataGridView.Rows[115].Cells[5].Value.ToString();
                    if (str1 == "0")
                    {
                        _param.ParamDataGridView_OnParam(115, "22");
                    }
                }

                if (ChangeParamRadioBox(116) >= 0)
                {
                    _param.ParamDataGridView_OnParam(116, ChangeParamRadioBox(116).ToString());
                }
                else
                {
                    string str1 = _param.ParamDataGridView.Rows[116].Cells[5].Value.ToString();
                    if (str1 == "0")
                    {
                        _param.ParamDataGridView_OnParam(116, "23");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        //Param113, 114, 115, 116のコンボボックスとの連携動作
        private void Param113_114_115_116ComboBoxA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing an index from 2 to 13 in combo box A resets to 0 any of B, C or D that
            // holds the same index, so after the change no other box shares A's choice. Indexes 0
            // and 1 may be shared freely. A box reset this way gets index 0, so its own handler,
            // if it runs, fails the > 1 test and changes nothing more.
            try
            {
                if (Param113_114_115_116ComboBoxA.SelectedIndex > 1)
                {
                    if (Param113_114_115_116ComboBoxB.SelectedIndex == Param113_114_115_116ComboBoxA.SelectedIndex)
                    {
                        Param113_114_115_116ComboBoxB.SelectedIndex = 0;
                    }
                    if (Param113_114_115_116ComboBoxC.SelectedIndex == Param113_114_115_116ComboBoxA.SelectedIndex)
                    {
                        Param113_114_115_116ComboBoxC.SelectedIndex = 0;
                    }
                    if (Param113_114_115_116ComboBoxD.SelectedIndex == Param113_114_115_116ComboBoxA.SelectedIndex)
                    {
                        Param113_114_115_116ComboBoxD.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does the same for combo box B: any of A, C or D holding B's new index (2 to 13) is reset
        /// to 0.
        /// </summary>
        private void Param113_114_115_116ComboBoxB_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Param113_114_115_116ComboBoxB.SelectedIndex > 1)
                {
                    if (Param113_114_115_116ComboBoxA.SelectedIndex == Param113_114_115_116ComboBoxB.SelectedIndex)
                    {
                        Param113_114_115_116ComboBoxA.SelectedIndex = 0;
                    }
                    if (Param113_114_115_116ComboBoxC.SelectedIndex == Param113_114_115_116ComboBoxB.SelectedIndex)
                    {
                        Param113_114_115_116ComboBoxC.SelectedIndex = 0;
                    }
                    if (Param113_114_115_116ComboBoxD.SelectedIndex == Param113_114_115_116ComboBoxB.SelectedIndex)
                    {
                        Param113_114_115_116ComboBoxD.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does the same for combo box C: any of A, B or D holding C's new index (2 to 13) is reset
        /// to 0.
        /// </summary>
        private void Param113_114_115_116ComboBoxC_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Param113_114_115_116ComboBoxC.SelectedIndex > 1)
                {
                    if (Param113_114_115_116ComboBoxA.SelectedIndex == Param113_114_115_116ComboBoxC.SelectedIndex)
                    {
                        Param113_114_115_116ComboBoxA.SelectedIndex = 0;
                    }
                    if (Param113_114_115_116ComboBoxB.SelectedIndex == Param113_114_115_116ComboBoxC.SelectedIndex)
                    {
                        Param113_114_115_116ComboBoxB.SelectedIndex = 0;
                    }
                    if (Param113_114_115_116ComboBoxD.SelectedIndex == Param113_114_115_116ComboBoxC.SelectedIndex)
                    {
                        Param113_114_115_116ComboBoxD.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
