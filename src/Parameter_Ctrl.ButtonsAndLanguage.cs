/*
 * Part of a parameter-editing control: Confirm-button handlers read radio-button choices or
 * numeric text boxes and send each result as a string, one parameter number at a time, through
 * _param.ParamDataGridView_OnParam. A combo-box handler keeps the four input-function selectors
 * from sharing a function, and languageLibrary relabels the controls and rebuilds those selectors'
 * item lists in Japanese or English. The shared state is _param, which receives every write, and
 * _firmNo, which decides which parameter numbers get written and whether the selectors offer the
 * two JOG entries. Almost every write sits in its own try with an empty catch, so a bad entry or
 * failed write skips only that step and the handler goes on to the next one.
 */
using System;

namespace TalteVik
{
    public partial class Parameter_Ctrl
    {
        /// <summary>
        /// Runs when selector D changes and clears any of A, B or C that now holds the same entry
        /// as D, so D wins a clash. Indexes 0 and 1 are exempt and may be shared freely. For
        /// example, if A shows index 4 and the user picks index 4 in D, A is set back to 0. Only
        /// D's changes are checked here, so a clash created by changing A, B or C is not resolved
        /// by this method.
        /// </summary>
        void Param113_114_115_116ComboBoxD_SelectedIndexChanged(
            object sender,
            EventArgs e
        )
        {
            try
            {
                // Index 0 is the first list entry and index 1 the second (the "Unselected" and
                // "Generic" entries built in languageLibrary). Only indexes from 2 up are treated
                // as exclusive. A SelectedIndex of -1, which a combo box has when its items are
                // cleared, also fails this test, so nothing is reset.
                if (Param113_114_115_116ComboBoxD.SelectedIndex > 1)
                {
                    // Comparing indexes only works because languageLibrary fills all four lists in
                    // the same order for both languages, so equal indexes always mean the same
                    // entry.
                    if (
                        Param113_114_115_116ComboBoxA.SelectedIndex
                        == Param113_114_115_116ComboBoxD.SelectedIndex
                    )
                    {
                        // Setting 0 selects the first entry, which frees the function for D.
                        Param113_114_115_116ComboBoxA.SelectedIndex = 0;
                    }
                    // B and C are tested independently of A, so one change of D can reset more
                    // than one of the other selectors.
                    if (
                        Param113_114_115_116ComboBoxB.SelectedIndex
                        == Param113_114_115_116ComboBoxD.SelectedIndex
                    )
                    {
                        Param113_114_115_116ComboBoxB.SelectedIndex = 0;
                    }
                    if (
                        Param113_114_115_116ComboBoxC.SelectedIndex
                        == Param113_114_115_116ComboBoxD.SelectedIndex
                    )
                    {
                        Param113_114_115_116ComboBoxC.SelectedIndex = 0;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes parameters 108, 109 and 133 from their radio-button groups. Each write is in its
        /// own try, so a failure on one parameter does not prevent the others from being sent.
        /// </summary>
        private void Param108_109_133Button_Click(object sender, EventArgs e)
        {
            try
            {
                // The parameter number is passed to ChangeParamRadioBox, and its result is
                // converted to a string because ParamDataGridView_OnParam takes the value as text.
                _param.ParamDataGridView_OnParam(
                    108,
                    ChangeParamRadioBox(108).ToString()
                );
            }
            catch { }
            // Its own try block, so parameter 109 is still written if the write for 108 threw.
            try
            {
                _param.ParamDataGridView_OnParam(
                    109,
                    ChangeParamRadioBox(109).ToString()
                );
            }
            catch { }
            // Written last and independently, like 108 and 109.
            try
            {
                _param.ParamDataGridView_OnParam(
                    133,
                    ChangeParamRadioBox(133).ToString()
                );
            }
            catch { }
        }

        /// <summary>
        /// Writes parameter 122 from its radio group, then 123 to 125. Which parameters are written
        /// depends on _firmNo: from 220 up, a numeric text box feeds 123/124 and the 124 radio
        /// group goes to parameter 125; below 220, the radio group goes straight to 124 and the
        /// text box is not read.
        /// </summary>
        private void Param122_124Button_Click(object sender, EventArgs e)
        {
            try
            {
                // The first write is independent of the firmware split below and is attempted on
                // every click.
                _param.ParamDataGridView_OnParam(
                    122,
                    ChangeParamRadioBox(122).ToString()
                );
            }
            catch { }
            try
            {
                // Both conditions must hold. Below 220, or with the text box disabled, nothing is
                // written to 123 or 124 in this block.
                if ((_firmNo >= 220) && (Param123_124TextBox.Enabled == true))
                {
                    // Convert.ToInt32 throws on text that is not an integer or is outside the int
                    // range, and the empty catch then skips both writes in this block. The block
                    // after it still runs.
                    int data = Convert.ToInt32(Param123_124TextBox.Text);
                    ushort[] comdata = new ushort[2];
                    // mainFormConveter is called with the int and returns two ushort words. The
                    // array allocated on the previous line is replaced by the returned one.
                    comdata = _param.mainFormConveter(data);
                    // Element 0 goes to the higher-numbered parameter, 124, and element 1 to 123.
                    // The six float pairs in Param150_161Button_Click follow the same pattern.
                    _param.ParamDataGridView_OnParam(
                        124,
                        comdata[0].ToString()
                    );
                    _param.ParamDataGridView_OnParam(
                        123,
                        comdata[1].ToString()
                    );
                }
            }
            catch { }

            try
            {
                // This test is kept separate from the one above, so the radio group is written
                // even when the text box is disabled or its text failed to parse.
                if (_firmNo < 220)
                {
                    // Below 220, the value chosen in the 124 radio group is stored in parameter
                    // 124 itself.
                    _param.ParamDataGridView_OnParam(
                        124,
                        ChangeParamRadioBox(124).ToString()
                    );
                }
                else
                {
                    // From 220 up, parameter 124 holds element 0 of the converted text-box value
                    // written above, so the 124 radio-group choice is stored in parameter 125
                    // instead. ChangeParamRadioBox is still asked for 124, because the radio group
                    // is the same.
                    _param.ParamDataGridView_OnParam(
                        125,
                        ChangeParamRadioBox(124).ToString()
                    );
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles the Confirm button for parameters 150 to 161: six text boxes, each holding a
        /// float that is split into two parameter words. Each box is handled in its own try block,
        /// so a bad entry in one box skips only that pair. Disabled boxes are skipped entirely, and
        /// their parameters are left unchanged.
        /// </summary>
        private void Param150_161Button_Click(object sender, EventArgs e)
        {
            try
            {
                // A disabled text box sends nothing, so its current parameter values are not
                // overwritten by whatever text it shows.
                if (Param150_151TextBox.Enabled == true)
                {
                    // float.Parse follows the current culture's number format and throws on empty
                    // or malformed text, which the empty catch turns into skipping this pair. For
                    // example, "1.5" parses to 1.5f, and the two words from mainFormConveter then
                    // go to 151 and 150.
                    float data = float.Parse(Param150_151TextBox.Text);
                    ushort[] comdata = new ushort[2];
                    // This call takes a float here, while the 123/124 path calls mainFormConveter
                    // with an int.
                    comdata = _param.mainFormConveter(data);
                    // Element 0 goes to the odd, higher-numbered parameter and element 1 to the
                    // even, lower one. Every pair in this method uses this order.
                    _param.ParamDataGridView_OnParam(
                        151,
                        comdata[0].ToString()
                    );
                    _param.ParamDataGridView_OnParam(
                        150,
                        comdata[1].ToString()
                    );
                }
            }
            catch { }

            // Same conversion for parameters 152/153: element 0 to 153, element 1 to 152.
            try
            {
                if (Param152_153TextBox.Enabled == true)
                {
                    float data = float.Parse(Param152_153TextBox.Text);
                    ushort[] comdata = new ushort[2];
                    comdata = _param.mainFormConveter(data);
                    _param.ParamDataGridView_OnParam(
                        153,
                        comdata[0].ToString()
                    );
                    _param.ParamDataGridView_OnParam(
                        152,
                        comdata[1].ToString()
                    );
                }
            }
            catch { }
            // Same conversion for parameters 154/155: element 0 to 155, element 1 to 154.
            try
            {
                if (Param154_155TextBox.Enabled == true)
                {
                    float data = float.Parse(Param154_155TextBox.Text);
                    ushort[] comdata = new ushort[2];
                    comdata = _param.mainFormConveter(data);
                    _param.ParamDataGridView_OnParam(
                        155,
                        comdata[0].ToString()
                    );
                    _param.ParamDataGridView_OnParam(
                        154,
                        comdata[1].ToString()
                    );
                }
            }
            catch { }
            // Same conversion for parameters 156/157: element 0 to 157, element 1 to 156.
            try
            {
                if (Param156_157TextBox.Enabled == true)
                {
                    float data = float.Parse(Param156_157TextBox.Text);
                    ushort[] comdata = new ushort[2];
                    comdata = _param.mainFormConveter(data);
                    _param.ParamDataGridView_OnParam(
                        157,
                        comdata[0].ToString()
                    );
                    _param.ParamDataGridView_OnParam(
                        156,
                        comdata[1].ToString()
                    );
                }
            }
            catch { }
            // Same conversion for parameters 158/159: element 0 to 159, element 1 to 158.
            try
            {
                if (Param158_159TextBox.Enabled == true)
                {
                    float data = float.Parse(Param158_159TextBox.Text);
                    ushort[] comdata = new ushort[2];
                    comdata = _param.mainFormConveter(data);
                    _param.ParamDataGridView_OnParam(
                        159,
                        comdata[0].ToString()
                    );
                    _param.ParamDataGridView_OnParam(
                        158,
                        comdata[1].ToString()
                    );
                }
            }
            catch { }
            // Last pair, parameters 160/161: element 0 to 161, element 1 to 160. A failure in any
            // earlier pair does not stop this one.
            try
            {
                if (Param160_161TextBox.Enabled == true)
                {
                    float data = float.Parse(Param160_161TextBox.Text);
                    ushort[] comdata = new ushort[2];
                    comdata = _param.mainFormConveter(data);
                    _param.ParamDataGridView_OnParam(
                        161,
                        comdata[0].ToString()
                    );
                    _param.ParamDataGridView_OnParam(
                        160,
                        comdata[1].ToString()
                    );
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets the captions of the control's radio buttons, check boxes, group boxes, labels and
        /// Confirm buttons for the chosen language, and rebuilds the four input-function combo
        /// lists. Each switch covers only Japanese and English. For any other LanguageSel value,
        /// the captions keep their current text, but the four combo lists are still cleared and
        /// left empty. The JOG entries depend on _firmNo at the moment this runs, so the method
        /// must be called again after _firmNo changes for the lists to match.
        /// </summary>
        public void languageLibrary(MainForm.LanguageSel language)
        {
            // Captions for the 23, 24 and 30 option groups and their shared Confirm button. The A
            // to D buttons carry the same four choices in both groups.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param23RadioButtonA.Text = "位置偏差";
                    Param23RadioButtonB.Text = "指令速度";
                    Param23RadioButtonC.Text = "モータ速度";
                    Param23RadioButtonD.Text = "指令電流";
                    Param24RadioButtonA.Text = "位置偏差";
                    Param24RadioButtonB.Text = "指令速度";
                    Param24RadioButtonC.Text = "モータ速度";
                    Param24RadioButtonD.Text = "指令電流";
                    Param30RadioButtonA.Text = "パルス・方向";
                    Param23_24_30Button.Text = "確定";
                    break;

                case MainForm.LanguageSel.English:
                    Param23RadioButtonA.Text = "Position deviation";
                    Param23RadioButtonB.Text = "Command velocity";
                    Param23RadioButtonC.Text = "Motor velocity";
                    Param23RadioButtonD.Text = "Current";
                    Param24RadioButtonA.Text = "Position deviation";
                    Param24RadioButtonB.Text = "Command velocity";
                    Param24RadioButtonC.Text = "Motor velocity";
                    Param24RadioButtonD.Text = "Current";
                    Param30RadioButtonA.Text = "Pulse・Derection";
                    Param23_24_30Button.Text = "Confirm";
                    break;
            }

            // Captions for the two parameter-31 group boxes and the Confirm button shared by 31,
            // 34 and 36.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param31GroupBoxA.Text = "指令";
                    Param31GroupBoxB.Text = "エンコーダ";
                    Param31_34_36Button.Text = "確定";
                    break;

                case MainForm.LanguageSel.English:
                    Param31GroupBoxA.Text = "Command";
                    Param31GroupBoxB.Text = "Encoder";
                    Param31_34_36Button.Text = "Confirm";
                    break;
            }

            // Captions for the four parameter-38 group boxes, their radio buttons, the check box
            // and its Confirm button.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param38GroupBoxA.Text = "モータタイプ1";
                    Param38RadioButtonAa.Text = "ブラシレスDC";

                    Param38GroupBoxB.Text = "モータタイプ2";
                    Param38RadioButtonBa.Text = "リニア";
                    Param38RadioButtonBb.Text = "回転型";

                    Param38GroupBoxC.Text = "センサ";
                    Param38RadioButtonCa.Text = "CS相";
                    Param38RadioButtonCb.Text = "エンコーダ";
                    Param38RadioButtonCc.Text = "CS相・エンコーダ";
                    Param38RadioButtonCd.Text = "アブソリュート";

                    Param38GroupBoxD.Text = "転流方法";
                    Param38RadioButtonDa.Text = "矩形波転流";
                    Param38RadioButtonDb.Text = "正弦波転流";
                    Param38CheckBox.Text = "転流開始位置固定";
                    Param38Button.Text = "確定";
                    break;

                case MainForm.LanguageSel.English:
                    Param38GroupBoxA.Text = "Motor type 1";
                    Param38RadioButtonAa.Text = "BrushlessDC";

                    Param38GroupBoxB.Text = "Motor type 2";
                    Param38RadioButtonBa.Text = "Linear";
                    Param38RadioButtonBb.Text = "Rotary";

                    Param38GroupBoxC.Text = "Sensor";
                    Param38RadioButtonCa.Text = "CS phase";
                    Param38RadioButtonCb.Text = "Encoder";
                    Param38RadioButtonCc.Text = "CS phase, Encoder";
                    Param38RadioButtonCd.Text = "Absolute";

                    Param38GroupBoxD.Text = "Commutation method";
                    Param38RadioButtonDa.Text = "Rectangular wave";
                    Param38RadioButtonDb.Text = "Sine wave";
                    Param38CheckBox.Text = "Commutation start position fixed";
                    Param38Button.Text = "Confirm";
                    break;
            }

            // Captions for the three parameter-40 check boxes, the two parameter-60 mode radio
            // buttons and the Confirm button shared by 40, 45 and 60.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param40CheckBoxA.Text = "U相";
                    Param40CheckBoxB.Text = "V相";
                    Param40CheckBoxC.Text = "W相";
                    Param60RadioButtonA.Text = "外部パルス入力モード";
                    Param60RadioButtonB.Text = "内部指令モード(USB通信)";
                    Param40_45_60Button.Text = "確定";
                    break;

                case MainForm.LanguageSel.English:
                    Param40CheckBoxA.Text = "U phase";
                    Param40CheckBoxB.Text = "V phase";
                    Param40CheckBoxC.Text = "W phase";
                    Param60RadioButtonA.Text = "Pulse input mode";
                    Param60RadioButtonB.Text = "Internal command mode";
                    Param40_45_60Button.Text = "Confirm";
                    break;
            }

            // Captions for the ten parameter-58 check boxes, A to J, and their Confirm button.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param58CheckBoxA.Text = "モータ温度センサ";
                    Param58CheckBoxB.Text = "内部指令モード(USB通信)";
                    Param58CheckBoxC.Text = "電流指令方向";
                    Param58CheckBoxD.Text = "温度センサ種別";
                    Param58CheckBoxE.Text = "モータ温度検知方法";
                    Param58CheckBoxF.Text = "パワー温度センサ種別";
                    Param58CheckBoxG.Text = "速度制御ON";
                    Param58CheckBoxH.Text = "電子サーマルON";
                    Param58CheckBoxI.Text = "インポジションエラーALM";
                    Param58CheckBoxJ.Text = "発振エラーALM";
                    Param58Button.Text = "確定";
                    break;

                case MainForm.LanguageSel.English:
                    Param58CheckBoxA.Text = "Motor temperature sensor";
                    Param58CheckBoxB.Text = "Current command mode";
                    Param58CheckBoxC.Text = "Current command direction";
                    Param58CheckBoxD.Text = "Temperature sensor type";
                    Param58CheckBoxE.Text = "Motor temperature detection method";
                    Param58CheckBoxF.Text = "Power temperature sensor type";
                    Param58CheckBoxG.Text = "Switch velocity / torque control";
                    Param58CheckBoxH.Text = "Electronic thermal ON／OFF";
                    Param58CheckBoxI.Text = "インポジションエラーALM";
                    Param58CheckBoxJ.Text = "発振エラーALM";
                    Param58Button.Text = "Confirm";
                    break;
            }

            // Captions for the parameter-61 labels. Each "a" label starts a line of text, and
            // labels Bb and Cb carry the text that continues after it.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param61LabelAa.Text = "・Z相検出(停止)";
                    Param61LabelBa.Text = "・機械限界検出(反転) → Z相検出(停止)";
                    Param61LabelBb.Text = "（";
                    Param61LabelCa.Text = "・機械限界検出(反転) → LSO検出後 Z相検出(停止)";
                    Param61LabelCb.Text = "（";
                    Param61LabelDa.Text = "・機械限界検出(反転) → 設定パルス量シフト(停止)";
                    Param61CheckBox.Text = "機械原点検出：パルス変化量監視モード";
                    Param61Button.Text = "確定";
                    break;

                case MainForm.LanguageSel.English:
                    Param61LabelAa.Text = "・At the first Z phase detection stops the origin";
                    Param61LabelBa.Text =
                        "・Stop at machine limit detection\u3000→\u3000At the first Z phase detection stops";
                    Param61LabelBb.Text = "the origin（";
                    Param61LabelCa.Text =
                        "・Stop at machine limit detection → When the first Z phase is detected";
                    Param61LabelCb.Text = "after the LSO detection, the origin stop（";
                    Param61Button.Text = "Confirm";
                    break;
            }

            // Confirm buttons for the 66/68/78/134 group and for 77, plus the two parameter-77
            // radio-button captions.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param66_68_78_134Button.Text = "確定";
                    Param77RadioButtonAa.Text = "MDS-13 (光学式)";
                    Param77RadioButtonAb.Text = "MDS-13 (磁気式)";
                    Param77Button.Text = "確定";
                    break;

                case MainForm.LanguageSel.English:
                    Param66_68_78_134Button.Text = "Confirm";
                    Param77RadioButtonAa.Text = "MDS-13 (Optical)";
                    Param77RadioButtonAb.Text = "MDS-13 (Magnetic)";
                    Param77Button.Text = "Confirm";
                    break;
            }

            // Captions for the parameter-109 and parameter-133 radio buttons and the Confirm
            // button handled by Param108_109_133Button_Click.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param109RadioButtonA.Text = "0V基準";
                    Param109RadioButtonB.Text = "5V基準";
                    Param109RadioButtonC.Text = "2.5V基準";

                    Param133RadioButtonA.Text = "アスキーモード";
                    Param133RadioButtonB.Text = "バイナリモード";

                    Param108_109_133Button.Text = "確定";
                    break;

                case MainForm.LanguageSel.English:
                    Param109RadioButtonA.Text = "0V standard";
                    Param109RadioButtonB.Text = "5V standard";
                    Param109RadioButtonC.Text = "2.5V standard";

                    Param133RadioButtonA.Text = "ASCII mode";
                    Param133RadioButtonB.Text = "Binary mode";

                    Param108_109_133Button.Text = "Confirm";
                    break;
            }

            // The lists are emptied before refilling, so calling this method again never adds
            // entries twice. Clearing also drops each box's current selection.
            Param113_114_115_116ComboBoxA.Items.Clear();
            Param113_114_115_116ComboBoxB.Items.Clear();
            Param113_114_115_116ComboBoxC.Items.Clear();
            Param113_114_115_116ComboBoxD.Items.Clear();
            // Item order gives each index its meaning: 0 "Unselected", 1 "Generic", 2 S-MODE
            // through 11 TrqDIR, then 12 JOGCW and 13 JOGCCW when _firmNo is 212 or more. That
            // makes 12 or 14 entries. Param113_114_115_116ComboBoxD_SelectedIndexChanged compares
            // these indexes, so both languages must keep the same order.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param113_114_115_116ComboBoxA.Items.Add("未選択");
                    Param113_114_115_116ComboBoxA.Items.Add("汎用入力");
                    Param113_114_115_116ComboBoxA.Items.Add("S-MODE ： サプレッションモード");
                    Param113_114_115_116ComboBoxA.Items.Add("MODE ： 速度・電流指令モード");
                    Param113_114_115_116ComboBoxA.Items.Add("HOME ： 原点復帰");
                    Param113_114_115_116ComboBoxA.Items.Add("HardSTOP ： 非常停止");
                    Param113_114_115_116ComboBoxA.Items.Add("SoftSTOP ： 減速停止");
                    Param113_114_115_116ComboBoxA.Items.Add("LSF ： 正転側リミット停止信号");
                    Param113_114_115_116ComboBoxA.Items.Add("LSR ： 逆転側リミット停止信号");
                    Param113_114_115_116ComboBoxA.Items.Add("LSO ： 原点近傍信号");
                    Param113_114_115_116ComboBoxA.Items.Add("C-GAIN2 ： 第2ゲイン切替");
                    Param113_114_115_116ComboBoxA.Items.Add("TrqDIR ： 電流指令方向反転");
                    // The two JOG entries are appended only from 212 up. Below that, the list ends
                    // at index 11.
                    if (_firmNo >= 212)
                    {
                        Param113_114_115_116ComboBoxA.Items.Add("JOGCW ： JOG動作CW方向");
                        Param113_114_115_116ComboBoxA.Items.Add("JOGCCW ： JOG動作CCW方向");
                    }
                    break;

                case MainForm.LanguageSel.English:
                    Param113_114_115_116ComboBoxA.Items.Add("Unselected");
                    Param113_114_115_116ComboBoxA.Items.Add("Generic");
                    Param113_114_115_116ComboBoxA.Items.Add("S-MODE ： Suppression mode");
                    Param113_114_115_116ComboBoxA.Items.Add("MODE ： Velocity / Current command mode");
                    Param113_114_115_116ComboBoxA.Items.Add("HOME ： Return to origin");
                    Param113_114_115_116ComboBoxA.Items.Add("HardSTOP ： Emergency stop");
                    Param113_114_115_116ComboBoxA.Items.Add("SoftSTOP ： Deceleration stop");
                    Param113_114_115_116ComboBoxA.Items.Add(
                        "LSF ： Forward rotation limit stop signal"
                    );
                    Param113_114_115_116ComboBoxA.Items.Add(
                        "LSR ： Reverse rotation limit stop signal"
                    );
                    Param113_114_115_116ComboBoxA.Items.Add("LSO ： Origin neighbor signal");
                    Param113_114_115_116ComboBoxA.Items.Add("C-GAIN2 : Change gain");
                    Param113_114_115_116ComboBoxA.Items.Add(
                        "TrqDIR : Inversion of current command direction"
                    );
                    // Same firmware test as the Japanese list, so the index layout matches
                    // whichever language is chosen.
                    if (_firmNo >= 212)
                    {
                        Param113_114_115_116ComboBoxA.Items.Add("JOGCW ： JOG operation (CW direction)");
                        Param113_114_115_116ComboBoxA.Items.Add("JOGCCW ： JOG operation (CCW direction)");
                    }
                    break;
            }
            // Selector B gets the same entries in the same order as A, keeping indexes comparable
            // across the four boxes.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param113_114_115_116ComboBoxB.Items.Add("未選択");
                    Param113_114_115_116ComboBoxB.Items.Add("汎用入力");
                    Param113_114_115_116ComboBoxB.Items.Add("S-MODE ： サプレッションモード");
                    Param113_114_115_116ComboBoxB.Items.Add("MODE ： 速度・電流指令モード");
                    Param113_114_115_116ComboBoxB.Items.Add("HOME ： 原点復帰");
                    Param113_114_115_116ComboBoxB.Items.Add("HardSTOP ： 非常停止");
                    Param113_114_115_116ComboBoxB.Items.Add("SoftSTOP ： 減速停止");
                    Param113_114_115_116ComboBoxB.Items.Add("LSF ： 正転側リミット停止信号");
                    Param113_114_115_116ComboBoxB.Items.Add("LSR ： 逆転側リミット停止信号");
                    Param113_114_115_116ComboBoxB.Items.Add("LSO ： 原点近傍信号");
                    Param113_114_115_116ComboBoxB.Items.Add("C-GAIN2 ： 第2ゲイン切替");
                    Param113_114_115_116ComboBoxB.Items.Add("TrqDIR ： 電流指令方向反転");
                    // Same JOG condition as list A, so B has the same length as A.
                    if (_firmNo >= 212)
                    {
                        Param113_114_115_116ComboBoxB.Items.Add("JOGCW ： JOG動作CW方向");
                        Param113_114_115_116ComboBoxB.Items.Add("JOGCCW ： JOG動作CCW方向");
                    }
                    break;

                case MainForm.LanguageSel.English:
                    Param113_114_115_116ComboBoxB.Items.Add("Unselected");
                    Param113_114_115_116ComboBoxB.Items.Add("Generic");
                    Param113_114_115_116ComboBoxB.Items.Add("S-MODE ： Suppression mode");
                    Param113_114_115_116ComboBoxB.Items.Add("MODE ： Velocity / Current command mode");
                    Param113_114_115_116ComboBoxB.Items.Add("HOME ： Return to origin");
                    Param113_114_115_116ComboBoxB.Items.Add("HardSTOP ： Emergency stop");
                    Param113_114_115_116ComboBoxB.Items.Add("SoftSTOP ： Deceleration stop");
                    Param113_114_115_116ComboBoxB.Items.Add(
                        "LSF ： Forward rotation limit stop signal"
                    );
                    Param113_114_115_116ComboBoxB.Items.Add(
                        "LSR ： Reverse rotation limit stop signal"
                    );
                    Param113_114_115_116ComboBoxB.Items.Add("LSO ： Origin neighbor signal");
                    Param113_114_115_116ComboBoxB.Items.Add("C-GAIN : Change gain");
                    Param113_114_115_116ComboBoxB.Items.Add(
                        "TrqDIR : Inversion of current command direction"
                    );
                    if (_firmNo >= 212)
                    {
                        Param113_114_115_116ComboBoxB.Items.Add("JOGCW ： JOG operation (CW direction)");
                        Param113_114_115_116ComboBoxB.Items.Add("JOGCCW ： JOG operation (CCW direction)");
                    }
                    break;
            }
            // Selector C is filled exactly like A and B.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param113_114_115_116ComboBoxC.Items.Add("未選択");
                    Param113_114_115_116ComboBoxC.Items.Add("汎用入力");
                    Param113_114_115_116ComboBoxC.Items.Add("S-MODE ： サプレッションモード");
                    Param113_114_115_116ComboBoxC.Items.Add("MODE ： 速度・電流指令モード");
                    Param113_114_115_116ComboBoxC.Items.Add("HOME ： 原点復帰");
                    Param113_114_115_116ComboBoxC.Items.Add("HardSTOP ： 非常停止");
                    Param113_114_115_116ComboBoxC.Items.Add("SoftSTOP ： 減速停止");
                    Param113_114_115_116ComboBoxC.Items.Add("LSF ： 正転側リミット停止信号");
                    Param113_114_115_116ComboBoxC.Items.Add("LSR ： 逆転側リミット停止信号");
                    Param113_114_115_116ComboBoxC.Items.Add("LSO ： 原点近傍信号");
                    Param113_114_115_116ComboBoxC.Items.Add("C-GAIN2 ： 第2ゲイン切替");
                    Param113_114_115_116ComboBoxC.Items.Add("TrqDIR ： 電流指令方向反転");
                    // JOG entries for C under the same firmware test.
                    if (_firmNo >= 212)
                    {
                        Param113_114_115_116ComboBoxC.Items.Add("JOGCW ： JOG動作CW方向");
                        Param113_114_115_116ComboBoxC.Items.Add("JOGCCW ： JOG動作CCW方向");
                    }
                    break;

                case MainForm.LanguageSel.English:
                    Param113_114_115_116ComboBoxC.Items.Add("Unselected");
                    Param113_114_115_116ComboBoxC.Items.Add("Generic");
                    Param113_114_115_116ComboBoxC.Items.Add("S-MODE ： Suppression mode");
                    Param113_114_115_116ComboBoxC.Items.Add("MODE ： Velocity / Current command mode");
                    Param113_114_115_116ComboBoxC.Items.Add("HOME ： Return to origin");
                    Param113_114_115_116ComboBoxC.Items.Add("HardSTOP ： Emergency stop");
                    Param113_114_115_116ComboBoxC.Items.Add("SoftSTOP ： Deceleration stop");
                    Param113_114_115_116ComboBoxC.Items.Add(
                        "LSF ： Forward rotation limit stop signal"
                    );
                    Param113_114_115_116ComboBoxC.Items.Add(
                        "LSR ： Reverse rotation limit stop signal"
                    );
                    Param113_114_115_116ComboBoxC.Items.Add("LSO ： Origin neighbor signal");
                    Param113_114_115_116ComboBoxC.Items.Add("C-GAIN : Change gain");
                    Param113_114_115_116ComboBoxC.Items.Add(
                        "TrqDIR : Inversion of current command direction"
                    );
                    if (_firmNo >= 212)
                    {
                        Param113_114_115_116ComboBoxC.Items.Add("JOGCW ： JOG operation (CW direction)");
                        Param113_114_115_116ComboBoxC.Items.Add("JOGCCW ： JOG operation (CCW direction)");
                    }
                    break;
            }
            // Selector D is filled last. Its switch also sets the caption of the Confirm button
            // shared by parameters 113 to 116.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param113_114_115_116ComboBoxD.Items.Add("未選択");
                    Param113_114_115_116ComboBoxD.Items.Add("汎用入力");
                    Param113_114_115_116ComboBoxD.Items.Add("S-MODE ： サプレッションモード");
                    Param113_114_115_116ComboBoxD.Items.Add("MODE ： 速度・電流指令モード");
                    Param113_114_115_116ComboBoxD.Items.Add("HOME ： 原点復帰");
                    Param113_114_115_116ComboBoxD.Items.Add("HardSTOP ： 非常停止");
                    Param113_114_115_116ComboBoxD.Items.Add("SoftSTOP ： 減速停止");
                    Param113_114_115_116ComboBoxD.Items.Add("LSF ： 正転側リミット停止信号");
                    Param113_114_115_116ComboBoxD.Items.Add("LSR ： 逆転側リミット停止信号");
                    Param113_114_115_116ComboBoxD.Items.Add("LSO ： 原点近傍信号");
                    Param113_114_115_116ComboBoxD.Items.Add("C-GAIN2 ： 第2ゲイン切替");
                    Param113_114_115_116ComboBoxD.Items.Add("TrqDIR ： 電流指令方向反転");
                    // JOG entries for D under the same firmware test, so D's indexes line up with
                    // the indexes checked in its SelectedIndexChanged handler.
                    if (_firmNo >= 212)
                    {
                        Param113_114_115_116ComboBoxD.Items.Add("JOGCW ： JOG動作CW方向");
                        Param113_114_115_116ComboBoxD.Items.Add("JOGCCW ： JOG動作CCW方向");
                    }
                    Param113_114_115_116Button.Text = "確定";
                    break;
                case MainForm.LanguageSel.English:
                    Param113_114_115_116ComboBoxD.Items.Add("Unselected");
                    Param113_114_115_116ComboBoxD.Items.Add("Generic");
                    Param113_114_115_116ComboBoxD.Items.Add("S-MODE ： Suppression mode");
                    Param113_114_115_116ComboBoxD.Items.Add("MODE ： Velocity / Current command mode");
                    Param113_114_115_116ComboBoxD.Items.Add("HOME ： Return to origin");
                    Param113_114_115_116ComboBoxD.Items.Add("HardSTOP ： Emergency stop");
                    Param113_114_115_116ComboBoxD.Items.Add("SoftSTOP ： Deceleration stop");
                    Param113_114_115_116ComboBoxD.Items.Add(
                        "LSF ： Forward rotation limit stop signal"
                    );
                    Param113_114_115_116ComboBoxD.Items.Add(
                        "LSR ： Reverse rotation limit stop signal"
                    );
                    Param113_114_115_116ComboBoxD.Items.Add("LSO ： Origin neighbor signal");
                    Param113_114_115_116ComboBoxD.Items.Add("C-GAIN : Change gain");
                    Param113_114_115_116ComboBoxD.Items.Add(
                        "TrqDIR : Inversion of current command direction"
                    );
                    if (_firmNo >= 212)
                    {
                        Param113_114_115_116ComboBoxD.Items.Add("JOGCW ： JOG operation (CW direction)");
                        Param113_114_115_116ComboBoxD.Items.Add("JOGCCW ： JOG operation (CCW direction)");
                    }
                    Param113_114_115_116Button.Text = "Confirm";
                    break;
            }

            // Captions for the five parameter-122 radio buttons, the two parameter-124 trigger
            // buttons and the button handled by Param122_124Button_Click. From _firmNo 220 up,
            // that handler stores the trigger choice in parameter 125.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param122RadioButtonA.Text = "未選択";
                    Param122RadioButtonB.Text = "位置偏差";
                    Param122RadioButtonC.Text = "指令速度";
                    Param122RadioButtonD.Text = "エンコーダ速度";
                    Param122RadioButtonE.Text = "モータ電流";

                    Param124RadioButtonA.Text = "アップトリガ";
                    Param124RadioButtonB.Text = "ダウントリガ";
                    Param122_124Button.Text = "確定";
                    break;

                case MainForm.LanguageSel.English:
                    Param122RadioButtonA.Text = "Unselected";
                    Param122RadioButtonB.Text = "Position deviation";
                    Param122RadioButtonC.Text = "Command velocity";
                    Param122RadioButtonD.Text = "Encoder velocity";
                    Param122RadioButtonE.Text = "Torque derective";

                    Param124RadioButtonA.Text = "Up trigger";
                    Param124RadioButtonB.Text = "Down trigger";
                    Param122_124Button.Text = "Confirm";
                    break;
            }

            // Only the button caption changes here. The six parameter-150 to 161 text boxes are
            // left as they are.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param150_161Button.Text = "確定";
                    break;

                case MainForm.LanguageSel.English:
                    Param150_161Button.Text = "Confirm";
                    break;
            }
        }
    }
}
