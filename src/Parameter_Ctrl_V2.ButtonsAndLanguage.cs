/*
 * Keeps the input-function selections in boxes 304 to 307 from repeating, writes radio-button
 * results into the parameter table through _param.ParamDataGridView_OnParam, relabels every
 * control for Japanese or English, and disposes the designer components. The language method and
 * the exclusivity handlers work together: clearing and refilling the 304 to 307 lists raises those
 * handlers, which ignore -1, 0 and 1, so restoring the saved indexes leaves distinct assignments
 * as they were. List contents depend on the fields _firmNo, _firmNoSub and _firmNoSubTxtChar, so
 * these must hold the connected firmware's values before languageLibrary runs. Because selections
 * are restored by index, item positions must stay the same across languages and match the list
 * length chosen for the firmware. Every button handler wraps its writes in a try with an empty
 * catch, so a failed write leaves the table unchanged without any message.
 */
using System;

namespace TalteVik
{
    public partial class Parameter_Ctrl_V2 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Indexes 0 and 1 (unselected and general purpose) may repeat across boxes 304 to 307. Any
        /// higher index is an input function only one box may hold, so a box already holding it is
        /// reset to 0. For example, choosing 4 here while 306 holds 4 sets 306 to 0. Setting 0
        /// raises that box's handler, which stops at the &gt; 1 test, so nothing cascades. A -1
        /// from a cleared list is ignored the same way.
        /// </summary>
        private void Param304ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The empty catch below swallows any exception from reading or setting an index, and
            // the comparisons after the failing one are skipped.
            try
            {
                if (Param304ComboBox.SelectedIndex > 1)
                {
                    // Setting a box to 0 raises that box's handler at once, before the next
                    // comparison runs. That handler returns straight away because 0 is not above
                    // 1, so the comparison that follows still sees the value this box just chose.
                    if (Param305ComboBox.SelectedIndex == Param304ComboBox.SelectedIndex)
                    {
                        Param305ComboBox.SelectedIndex = 0;
                    }
                    if (Param306ComboBox.SelectedIndex == Param304ComboBox.SelectedIndex)
                    {
                        Param306ComboBox.SelectedIndex = 0;
                    }
                    if (Param307ComboBox.SelectedIndex == Param304ComboBox.SelectedIndex)
                    {
                        Param307ComboBox.SelectedIndex = 0;
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Same exclusivity rule as the 304 handler, seen from box 305.
        /// </summary>
        private void Param305ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Any exception is swallowed here too, and the checks after the failing one are not
            // run.
            try
            {
                // If the four boxes held distinct values above 1 before this change, at most one
                // of the other three can match the new value. For example, 304=3, 306=5 and 307=6
                // with 305 set to 5 resets only 306.
                if (Param305ComboBox.SelectedIndex > 1)
                {
                    if (Param304ComboBox.SelectedIndex == Param305ComboBox.SelectedIndex)
                    {
                        Param304ComboBox.SelectedIndex = 0;
                    }
                    if (Param306ComboBox.SelectedIndex == Param305ComboBox.SelectedIndex)
                    {
                        Param306ComboBox.SelectedIndex = 0;
                    }
                    if (Param307ComboBox.SelectedIndex == Param305ComboBox.SelectedIndex)
                    {
                        Param307ComboBox.SelectedIndex = 0;
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Same exclusivity rule as the 304 handler, seen from box 306.
        /// </summary>
        private void Param306ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The order of checks (304, 305, 307) does not change the result, since each reset
                // targets a different box.
                if (Param306ComboBox.SelectedIndex > 1)
                {
                    if (Param304ComboBox.SelectedIndex == Param306ComboBox.SelectedIndex)
                    {
                        Param304ComboBox.SelectedIndex = 0;
                    }
                    if (Param305ComboBox.SelectedIndex == Param306ComboBox.SelectedIndex)
                    {
                        Param305ComboBox.SelectedIndex = 0;
                    }
                    if (Param307ComboBox.SelectedIndex == Param306ComboBox.SelectedIndex)
                    {
                        Param307ComboBox.SelectedIndex = 0;
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Same exclusivity rule as the 304 handler, seen from box 307.
        /// </summary>
        private void Param307ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Box 307 compares against the other three in ascending order. The result is the
                // same in any order, because each test only reads this box's value, and no reset
                // changes it.
                if (Param307ComboBox.SelectedIndex > 1)
                {
                    if (Param304ComboBox.SelectedIndex == Param307ComboBox.SelectedIndex)
                    {
                        Param304ComboBox.SelectedIndex = 0;
                    }
                    if (Param305ComboBox.SelectedIndex == Param307ComboBox.SelectedIndex)
                    {
                        Param305ComboBox.SelectedIndex = 0;
                    }
                    if (Param306ComboBox.SelectedIndex == Param307ComboBox.SelectedIndex)
                    {
                        Param306ComboBox.SelectedIndex = 0;
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// For each of 309 to 312, a non-negative radio result is written. Otherwise the table
        /// keeps its value, except that a stored "0" is replaced with that row's own default: 20,
        /// 21, 22 or 23.
        /// </summary>
        private void Param309_310_311_312Button_Click(object sender, System.EventArgs e)
        {
            // One try covers all four parameters, so an exception at one of them skips every
            // parameter after it.
            try
            {
                // ChangeParamRadioBox is called once for the test and again for the value written,
                // so both calls must return the same number for the tested value to be the one
                // stored. For example, 3 writes "3" to row 309.
                if (ChangeParamRadioBox(309) >= 0)
                {
                    _param.ParamDataGridView_OnParam(309, Convert.ToString(ChangeParamRadioBox(309)));
                }
                else
                {
                    // This reads column 5 (the value) of the table row indexed by the parameter
                    // number. A null cell throws here and ends the whole sequence.
                    string strValue309 = _param.ParamDataGridView.Rows[309].Cells[5].Value.ToString();
                    // The comparison is on the exact text "0". A cell holding "00" or " 0" keeps
                    // its value, and so does any other non-zero text.
                    if (strValue309 == "0")
                    {
                        // The replacement is the text "20", not the number, because
                        // ParamDataGridView_OnParam is given strings throughout this file.
                        _param.ParamDataGridView_OnParam(309, "20");
                    }
                }

                // Row 310 runs only if row 309 raised no exception. Its pattern is the same, with
                // "21" as the replacement for a stored "0".
                if (ChangeParamRadioBox(310) >= 0)
                {
                    _param.ParamDataGridView_OnParam(310, Convert.ToString(ChangeParamRadioBox(310)));
                }
                else
                {
                    // Row and parameter number coincide, so parameter 310 is read from row 310,
                    // column 5.
                    string strValue310 = _param.ParamDataGridView.Rows[310].Cells[5].Value.ToString();
                    if (strValue310 == "0")
                    {
                        _param.ParamDataGridView_OnParam(310, "21");
                    }
                }

                // Row 311 has the same pattern and is reached only if rows 309 and 310 went
                // through without an exception.
                if (ChangeParamRadioBox(311) >= 0)
                {
                    _param.ParamDataGridView_OnParam(311, Convert.ToString(ChangeParamRadioBox(311)));
                }
                else
                {
                    string strValue311 = _param.ParamDataGridView.Rows[311].Cells[5].Value.ToString();
                    if (strValue311 == "0")
                    {
                        // Each row has its own replacement value. A stored "0" in 311 becomes
                        // "22", not the value used for any other row.
                        _param.ParamDataGridView_OnParam(311, "22");
                    }
                }

                // Row 312 is the last of the four and takes "23" when its stored text is "0" and
                // no radio result is given.
                if (ChangeParamRadioBox(312) >= 0)
                {
                    _param.ParamDataGridView_OnParam(312, Convert.ToString(ChangeParamRadioBox(312)));
                }
                else
                {
                    string strValue312 = _param.ParamDataGridView.Rows[312].Cells[5].Value.ToString();
                    if (strValue312 == "0")
                    {
                        _param.ParamDataGridView_OnParam(312, "23");
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Writes rows 316 and 317. Each write has its own try, so a failure on 316 still lets 317
        /// be written.
        /// </summary>
        private void Param316_317Button_Click(object sender, System.EventArgs e)
        {
            // Unlike the 309 to 312 handler, there is no test on the result here. Whatever number
            // ChangeParamRadioBox returns, negative values included, is written as its decimal
            // text.
            try
            {
                _param.ParamDataGridView_OnParam(316, Convert.ToString(ChangeParamRadioBox(316)));
            }
            catch
            { }

            // The separate try means an exception while writing 316 is discarded and 317 is still
            // attempted.
            try
            {
                _param.ParamDataGridView_OnParam(317, Convert.ToString(ChangeParamRadioBox(317)));
            }
            catch
            { }
        }
        /// <summary>
        /// Only row 400 is written, with ChangeParamRadioBox(400) converted to text with no range
        /// check. An exception from the call or the write is discarded.
        /// </summary>
        private void Param400_900Button_Click(object sender, System.EventArgs e)
        {
            try
            {
                _param.ParamDataGridView_OnParam(400, Convert.ToString(ChangeParamRadioBox(400)));
            }
            catch
            { }
        }
        /// <summary>
        /// Row 902 is written with no range check and no fallback, in the same way as row 400, and
        /// any exception is dropped.
        /// </summary>
        private void Param902Button_Click(object sender, System.EventArgs e)
        {
            try
            {
                _param.ParamDataGridView_OnParam(902, Convert.ToString(ChangeParamRadioBox(902)));
            }
            catch
            { }
        }

        /// <summary>
        /// Sets every caption for the chosen language and rebuilds the choice lists while keeping
        /// each box's selected index. Item order must therefore be the same in both languages. A
        /// language outside Japanese and English leaves the captions as they were.
        /// </summary>
        public void languageLibrary(MainForm.LanguageSel language)
        {
            // Each control group has its own switch on the language. A value matching neither case
            // falls through every switch, with or without a default branch, and the current texts
            // stay.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param00GroupBoxA.Text = "モータタイプ1";
                    Param00RadioButtonAa.Text = "ブラシレスDC";
                    Param00GroupBoxB.Text = "モータタイプ2";
                    Param00RadioButtonBa.Text = "回転型";
                    Param00RadioButtonBb.Text = "リニア";
                    Param00GroupBoxC.Text = "センサタイプ1";
                    Param00RadioButtonCa.Text = "エンコーダレス";
                    Param00RadioButtonCb.Text = "インクリメンタル";
                    Param00RadioButtonCc.Text = "アブソリュート";
                    Param00GroupBoxD.Text = "センサタイプ2";
                    Param00RadioButtonDa.Text = "ホールセンサレス";
                    Param00RadioButtonDb.Text = "ホールセンサ有";
                    Param00GroupBoxE.Text = "転流方法";
                    Param00RadioButtonEa.Text = "正弦波転流";
                    Param00RadioButtonEb.Text = "矩形波転流";
                    Param00Button.Text = "確定";
                    break;

                case MainForm.LanguageSel.English:
                    Param00GroupBoxA.Text = "Motor type 1";
                    Param00RadioButtonAa.Text = "BrushlessDC";
                    Param00GroupBoxB.Text = "Motor type 2";
                    Param00RadioButtonBa.Text = "Rotary";
                    Param00RadioButtonBb.Text = "Linear";
                    Param00GroupBoxC.Text = "Sensor type 1";
                    Param00RadioButtonCa.Text = "Encoder less";
                    Param00RadioButtonCb.Text = "Incremental";
                    Param00RadioButtonCc.Text = "Absolute";
                    Param00GroupBoxD.Text = "Sensor type 2";
                    Param00RadioButtonDa.Text = "Hall sensor less";
                    Param00RadioButtonDb.Text = "Hall sensor";
                    Param00GroupBoxE.Text = "Commutation method";
                    Param00RadioButtonEa.Text = "Sine wave";
                    Param00RadioButtonEb.Text = "Rectangular wave";
                    Param00Button.Text = "Confirm";
                    break;
            }
            // Groups 01, 02/04/05 and 17 change only the caption of their confirm button.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param01Button.Text = "確定";
                    break;

                case MainForm.LanguageSel.English:
                    Param01Button.Text = "Confirm";
                    break;
            }
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param02_04_05Button.Text = "確定";
                    break;

                case MainForm.LanguageSel.English:
                    Param02_04_05Button.Text = "Confirm";
                    break;
            }
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param17Button.Text = "確定";
                    break;

                case MainForm.LanguageSel.English:
                    Param17Button.Text = "Confirm";
                    break;
            }
            // The 100 group has two radio sets, control method and command method, each under its
            // own group box caption.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param100GroupBoxA.Text = "制御方式";
                    Param100RadioButton1A.Text = "位置制御";
                    Param100RadioButton1B.Text = "速度制御";
                    Param100RadioButton1C.Text = "電流制御";
                    Param100GroupBoxB.Text = "指令方式";
                    Param100RadioButton2A.Text = "内部指令 (USB通信)";
                    Param100RadioButton2B.Text = "内部プログラミング (内部トリガ)";
                    Param100RadioButton2C.Text = "内部プログラミング (外部トリガ)";
                    Param100RadioButton2D.Text = "外部指令";
                    Param100Button.Text = "確定";
                    break;
                case MainForm.LanguageSel.English:
                    Param100GroupBoxA.Text = "Control method";
                    Param100RadioButton1A.Text = "Position";
                    Param100RadioButton1B.Text = "Velocity";
                    Param100RadioButton1C.Text = "Current";
                    Param100GroupBoxB.Text = "Command method";
                    Param100RadioButton2A.Text = "Internal (USB)";
                    Param100RadioButton2B.Text = "Internal prog. (Internal trig.)";
                    Param100RadioButton2C.Text = "Internal prog. (External trig.)";
                    Param100RadioButton2D.Text = "External";
                    Param100Button.Text = "Confirm";
                    break;
                default:
                    break;
            }
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param101RadioButton1.Text = "デジタルIO";
                    Param101RadioButton5.Text = "ShortSPI(位置)";
                    Param101RadioButton6.Text = "ShortSPI(速度)";
                    Param101RadioButton7.Text = "ShortSPI(電流)";
                    // The multi-slave check box is relabelled along with the 101 group's radio
                    // buttons.
                    busConnectCheckBox.Text = "マルチスレーブ";
                    Param101Button.Text = "確定";
                    break;
                case MainForm.LanguageSel.English:
                    Param101RadioButton1.Text = "Digital-IO";
                    Param101RadioButton5.Text = "ShortSPI(Pos)";
                    Param101RadioButton6.Text = "ShortSPI(Vel)";
                    Param101RadioButton7.Text = "ShortSPI(Cur)";
                    busConnectCheckBox.Text = "Multi slave";
                    Param101Button.Text = "Confirm";
                    break;
                default:
                    break;
            }
#region// 停止方法
            // The indexes are saved before Clear, because clearing resets SelectedIndex to -1.
            int a1 = Param102ComboBoxA.SelectedIndex;
            int c1 = Param102ComboBoxC.SelectedIndex;
            int d1 = Param102ComboBoxD.SelectedIndex;
            int f1 = Param102ComboBoxF.SelectedIndex;
            // Each array length equals its box's item count. The arrays are filled in the language
            // switch and added by the shared loops below, so both languages produce the same
            // positions.
            string[] array1 = new string[2];
            string[] array2 = new string[3];
            string[] array3 = new string[3];
            string[] array4 = new string[3];
            // Clearing raises SelectedIndexChanged with -1 on each box.
            Param102ComboBoxA.Items.Clear();
            Param102ComboBoxC.Items.Clear();
            Param102ComboBoxD.Items.Clear();
            Param102ComboBoxF.Items.Clear();
            // Labels and item texts for the 102 group are set in one switch. Group box E has only
            // a caption here; its radio buttons are not relabelled in this method.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param102LabelA.Text = "停止方法";
                    array1[0] = "外部センサ";
                    array1[1] = "Z相";
                    Param102LabelC.Text = "外部センサ";
                    array2[0] = "外部センサ無し";
                    array2[1] = "LSF/LSR/LSO(検知後正転)";
                    array2[2] = "LSF/LSR/LSO(検知後逆転)";
                    Param102LabelD.Text = "突当検知";
                    array3[0] = "突当検知無し";
                    array3[1] = "電流値検知";
                    array3[2] = "位置偏差値検知";
                    Param102GroupBoxE.Text = "始動方向";
                    Param102LabelF.Text = "原点復帰後追加動作";
                    array4[0] = "無し";
                    array4[1] = "パルスオフセット(CW)";
                    array4[2] = "パルスオフセット(CCW)";
                    Param102Button.Text = "確定";
                    break;
                case MainForm.LanguageSel.English:
                    Param102LabelA.Text = "Stop";
                    array1[0] = "External sensor";
                    array1[1] = "Z-phase";
                    Param102LabelC.Text = "Sensor";
                    array2[0] = "No external sensor";
                    array2[1] = "LSF/LSR/LSO(Forward rotation after this operation)";
                    array2[2] = "LSF/LSR/LSO(Reversal rotation after this operation)";
                    Param102LabelD.Text = "Butting";
                    array3[0] = "No butting detection";
                    array3[1] = "Current detection";
                    array3[2] = "Position deviation detection";
                    Param102GroupBoxE.Text = "Start Dir.";
                    Param102LabelF.Text = "After return origin";
                    array4[0] = "None";
                    array4[1] = "Pulse offset(CW)";
                    array4[2] = "Pulse offset(CCW)";
                    Param102Button.Text = "Confirm";
                    break;
                default:
                    break;
            }
            // Items are added in array order, so item index equals array index. Index 1 of box A
            // is the Z-phase entry in both languages.
            for (int i1 = 0; i1 < array1.Length; i1++)
            {
                Param102ComboBoxA.Items.Add(array1[i1]);
            }
            for (int i1 = 0; i1 < array2.Length; i1++)
            {
                Param102ComboBoxC.Items.Add(array2[i1]);
            }
            for (int i1 = 0; i1 < array3.Length; i1++)
            {
                Param102ComboBoxD.Items.Add(array3[i1]);
            }
            for (int i1 = 0; i1 < array4.Length; i1++)
            {
                Param102ComboBoxF.Items.Add(array4[i1]);
            }
            // The list lengths are fixed at 2, 3, 3 and 3 whatever the language, so the saved
            // indexes, including -1, remain valid.
            Param102ComboBoxA.SelectedIndex = a1;
            Param102ComboBoxC.SelectedIndex = c1;
            Param102ComboBoxD.SelectedIndex = d1;
            Param102ComboBoxF.SelectedIndex = f1;
            #endregion

            // Groups 114 and 115 share one confirm button, whose caption is set together with
            // their group box captions.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param115GroupBoxA.Text = "指令";
                    Param115GroupBoxB.Text = "エンコーダ";
                    Param114_115Button.Text = "確定";
                    break;

                case MainForm.LanguageSel.English:
                    Param115GroupBoxA.Text = "Command";
                    Param115GroupBoxB.Text = "Encoder";
                    Param114_115Button.Text = "Confirm";
                    break;
            }
            // Only the first radio button of group 300 gets a translated caption, together with
            // the confirm button for 300.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param300RadioButtonA.Text = "パルス・方向";
                    Param300_900Button.Text = "確定";
                    break;

                case MainForm.LanguageSel.English:
                    Param300RadioButtonA.Text = "Pls・Dir";
                    Param300_900Button.Text = "Confirm";
                    break;
            }
            #region// 汎用入出力
            // These are saved so the input assignments survive the rebuild. The 304 to 307
            // handlers see -1 during Clear and do nothing.
            int a2 = Param304ComboBox.SelectedIndex;
            int a3 = Param305ComboBox.SelectedIndex;
            int a4 = Param306ComboBox.SelectedIndex;
            int a5 = Param307ComboBox.SelectedIndex;
            // There are sixteen entries: 0 is unselected, 1 is general purpose, and 2 to 15 are
            // the input functions that the 304 to 307 handlers keep unique.
            string[] array11 = new string[16];
            // Each Clear raises that box's handler with -1, which fails the above-1 test, so
            // clearing in any order resets nothing.
            Param304ComboBox.Items.Clear();
            Param305ComboBox.Items.Clear();
            Param306ComboBox.Items.Clear();
            Param307ComboBox.Items.Clear();
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    // Because && binds tighter than ||, this reads as firmware 300 with (sub 3 and
                    // char '@' or >= 'K') or sub >= 4, or any firmware >= 301. For example, 300
                    // sub 3 'J' gets the older list and 300 sub 3 'K' gets the newer one. The
                    // monitor list uses 'H' as its threshold instead of 'K'.
                    if (((_firmNo == 300) && ((_firmNoSub == 3) && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'K')) || (_firmNoSub >= 4))) || (_firmNo >= 301))
                    {
                        // Both firmware branches differ only in the label at index 11. Index
                        // positions must match across branches and languages, because selections
                        // are restored by index.
                        array11[0] = "未選択";
                        array11[1] = "汎用入力";
                        array11[2] = "S-MODE ： 速度制御モード移行";
                        array11[3] = "T-MODE ： 電流指令モード移行";
                        array11[4] = "HOME ： 原点復帰";
                        array11[5] = "ZERO ： カウント値=0位置移動";
                        array11[6] = "HardSTOP ： 非常停止";
                        array11[7] = "SoftSTOP ： 減速停止";
                        array11[8] = "LSF ： 正転側リミット停止信号";
                        array11[9] = "LSR ： 逆転側リミット停止信号";
                        array11[10] = "LSO ： 原点近傍信号";
                        array11[11] = "RefDIR ： 速度／電流指令方向反転";
                        array11[12] = "C-GAIN2 ： 第2ゲイン切替";
                        array11[13] = "C-GAIN3 ： 第3ゲイン切替";
                        array11[14] = "JOGCW ： JOG動作CW方向";
                        array11[15] = "JOGCCW ： JOG動作CCW方向";
                    }
                    else
                    {
                        // The older-firmware list differs from the newer one only at index 11.
                        array11[0] = "未選択";
                        array11[1] = "汎用入力";
                        array11[2] = "S-MODE ： 速度制御モード移行";
                        array11[3] = "T-MODE ： 電流指令モード移行";
                        array11[4] = "HOME ： 原点復帰";
                        array11[5] = "ZERO ： カウント値=0位置移動";
                        array11[6] = "HardSTOP ： 非常停止";
                        array11[7] = "SoftSTOP ： 減速停止";
                        array11[8] = "LSF ： 正転側リミット停止信号";
                        array11[9] = "LSR ： 逆転側リミット停止信号";
                        array11[10] = "LSO ： 原点近傍信号";
                        array11[11] = "TrqDIR ： 電流指令方向反転";
                        array11[12] = "C-GAIN2 ： 第2ゲイン切替";
                        array11[13] = "C-GAIN3 ： 第3ゲイン切替";
                        array11[14] = "JOGCW ： JOG動作CW方向";
                        array11[15] = "JOGCCW ： JOG動作CCW方向";
                    }
                    break;
                case MainForm.LanguageSel.English:
                    // The English test repeats the Japanese one exactly, so both languages pick
                    // the same branch. Because && short-circuits, _firmNoSubTxtChar[0] is read
                    // only when firmware is 300 with sub 3. For example, 299 gives the older list
                    // and 300 sub 4 gives the newer one.
                    if (((_firmNo == 300) && ((_firmNoSub == 3) && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'K')) || (_firmNoSub >= 4))) || (_firmNo >= 301))
                    {
                        array11[0] = "Unselected";
                        array11[1] = "General purpose";
                        array11[2] = "S-MODE ： Switch to velocity contorl mode";
                        array11[3] = "T-MODE ： Switch to current control mode";
                        array11[4] = "HOME ： Return to origin";
                        array11[5] = "ZERO ： Move to the position of count value 0";
                        array11[6] = "HardSTOP ： Emergency stop";
                        array11[7] = "SoftSTOP ： Deceleration stop";
                        array11[8] = "LSF ： Forward rotation limit stop";
                        array11[9] = "LSR ： Reverse rotation limit stop";
                        array11[10] = "LSO ： Near the origin";
                        array11[11] = "RefDIR ： Command direction reversal";
                        array11[12] = "C-GAIN2 ： Switch to 2nd gain";
                        array11[13] = "C-GAIN3 ： Switch to 3rd gain";
                        array11[14] = "JOGCW ： JOG operation (CW direction)";
                        array11[15] = "JOGCCW ： JOG operation (CCW direction)";
                    }
                    else
                    {
                        // This is the English list for older firmware. Only index 11 differs from
                        // the newer branch, matching the Japanese layout.
                        array11[0] = "Unselected";
                        array11[1] = "General purpose";
                        array11[2] = "S-MODE ： Switch to velocity contorl mode";
                        array11[3] = "T-MODE ： Switch to current control mode";
                        array11[4] = "HOME ： Return to origin";
                        array11[5] = "ZERO ： Move to the position of count value 0";
                        array11[6] = "HardSTOP ： Emergency stop";
                        array11[7] = "SoftSTOP ： Deceleration stop";
                        array11[8] = "LSF ： Forward rotation limit stop";
                        array11[9] = "LSR ： Reverse rotation limit stop";
                        array11[10] = "LSO ： Near the origin";
                        array11[11] = "TrqDIR ： Command direction reversal";
                        array11[12] = "C-GAIN2 ： Switch to 2nd gain";
                        array11[13] = "C-GAIN3 ： Switch to 3rd gain";
                        array11[14] = "JOGCW ： JOG operation (CW direction)";
                        array11[15] = "JOGCCW ： JOG operation (CCW direction)";
                    }
                    break;
                default:
                    break;
            }
            // All four boxes get the same list, so one index means the same input function in
            // each. The exclusivity handlers depend on that.
            for (int i11 = 0; i11 < array11.Length; i11++)
            {
                // Each item goes into all four boxes in the same pass, so the lists stay identical
                // entry by entry.
                Param304ComboBox.Items.Add(array11[i11]);
                Param305ComboBox.Items.Add(array11[i11]);
                Param306ComboBox.Items.Add(array11[i11]);
                Param307ComboBox.Items.Add(array11[i11]);
            }
            // Each restore raises its handler. The boxes restored later are still -1 and those
            // restored earlier hold distinct values, so no reset occurs unless the saved state
            // already held a duplicate above 1. In that case the box restored later keeps the
            // value and the earlier one is set to 0.
            Param304ComboBox.SelectedIndex = a2;
            Param305ComboBox.SelectedIndex = a3;
            // For example, with saved values 4, 5, 4 and 0, box 304 gets 4 and 305 gets 5.
            // Restoring 306 to 4 then resets 304 to 0, and 307 gets 0, leaving 0, 5, 4 and 0.
            Param306ComboBox.SelectedIndex = a4;
            Param307ComboBox.SelectedIndex = a5;
            #endregion
            #region// 通信モニタ
            // The monitor selections are saved before Clear for the same reason as the other
            // groups, because Clear resets each index to -1.
            int aa2 = Param309ComboBox.SelectedIndex;
            int aa3 = Param310ComboBox.SelectedIndex;
            int aa4 = Param311ComboBox.SelectedIndex;
            int aa5 = Param312ComboBox.SelectedIndex;
            // In both language cases this one-element array is replaced by a firmware-sized one.
            // It stays only when the language matches neither case.
            string[] array12 = new string[1];
            Param309ComboBox.Items.Clear();
            Param310ComboBox.Items.Clear();
            Param311ComboBox.Items.Clear();
            Param312ComboBox.Items.Clear();
            short i12;
            // The value 10 is always replaced by one of the three branches below, so it never
            // sizes the array.
            i12 = 10;
                    // The monitor list has 4, 7 or 9 entries depending on firmware, and the
                    // 9-entry test must come first because every firmware that passes it also
                    // passes the 7-entry test. The starting value 10 is always overwritten. For
                    // example, 300 sub 3 with char 'G' gives 4, 300 sub 3 with 'H' gives 7, 302
                    // sub 0 with '@' gives 9, and 302 sub 0 with any other char gives 7 because
                    // 302 >= 301.
                    if (((_firmNo == 302) && ((_firmNoSub == 0) && (_firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                    {
                        // This is reached by firmware 302 with sub 0 and '@', 302 with sub 1 or
                        // more, and 303 or any higher firmware. The character is read only for 302
                        // with sub 0.
                        i12 = 9;
                    }
                    else if (((_firmNo == 300) && ((_firmNoSub == 3) && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'H')) || (_firmNoSub >= 4))) || (_firmNo >= 301))
                    {
                        // This is reached by firmware 300 with sub 3 and '@' or a character at or
                        // above 'H', 300 with sub 4 or more, 301, and 302 whenever the 9-entry
                        // test fails.
                        i12 = 7;
                    }
                    else
                    {
                        // Everything older gets 4 entries, for example firmware 299, or 300 with
                        // sub 2, or 300 with sub 3 and 'G'.
                        i12 = 4;
                    }
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    // The array length comes from firmware alone, so both languages give the same
                    // count and the saved monitor indexes stay in range after a language switch.
                    array12 = new string[i12];
                    // Indexes 0 to 3 are present for every firmware, so a saved selection in that
                    // range always survives a firmware-dependent rebuild.
                    array12[0] = "位置偏差";
                    array12[1] = "指令速度";
                    array12[2] = "現在速度";
                    array12[3] = "現在電流";
                     // This test must stay identical to the 7-entry sizing test above. If it
                     // passed for a 4-entry array, indexes 4 to 6 would throw; if it failed for a
                     // larger array, those entries would stay null.
                     if (((_firmNo == 300) && ((_firmNoSub == 3) && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'H')) || (_firmNoSub >= 4))) || (_firmNo >= 301))
                    {
                        array12[4] = "指令位置";
                        array12[5] = "現在位置";
                        array12[6] = "指令電流";
                    }
                    // This test must stay identical to the 9-entry sizing test. Indexes 7 and 8
                    // exist only when i12 is 9.
                    if (((_firmNo == 302) && ((_firmNoSub == 0) && (_firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                    {
                        array12[7] = "指令電流(絶対値)";
                        array12[8] = "現在電流(絶対値)";
                    }
                    break;
                case MainForm.LanguageSel.English:
                    // The English array has the same count i12 and is filled under the same two
                    // tests, so its positions match the Japanese list item for item.
                    array12 = new string[i12];
                    array12[0] = "Position deviation";
                    array12[1] = "Command velocity";
                    array12[2] = "Motor velocity";
                    array12[3] = "Motor current";
                     // This is the English copy of the 7-entry test. It must match the sizing test
                     // in the same way as the Japanese one.
                     if (((_firmNo == 300) && ((_firmNoSub == 3) && ((_firmNoSubTxtChar[0] == '@') || (_firmNoSubTxtChar[0] >= 'H')) || (_firmNoSub >= 4))) || (_firmNo >= 301))
                    {
                        array12[4] = "Command position";
                        array12[5] = "Encoder position";
                        array12[6] = "Command current";
                    }
                    // This is the English copy of the 9-entry test. Entries 7 and 8 are written
                    // only when the array was sized to 9.
                    if (((_firmNo == 302) && ((_firmNoSub == 0) && (_firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                    {
                        array12[7] = "Command current(Absolute value)";
                        array12[8] = "Motor current(Absolute value)";
                    }
                    break;
                default:
                    break;
            }
            // All four monitor boxes share one list, so the same index picks the same quantity in
            // each.
            for (short i12t = 0; i12t < array12.Length; i12t++)
            {
                // The four monitor boxes are filled in one pass with the same entries, in the same
                // order.
                Param309ComboBox.Items.Add(array12[i12t]);
                Param310ComboBox.Items.Add(array12[i12t]);
                Param311ComboBox.Items.Add(array12[i12t]);
                Param312ComboBox.Items.Add(array12[i12t]);
            }
            // Restoring by index works because the length depends only on firmware, which a
            // language switch does not change.
            Param309ComboBox.SelectedIndex = aa2;
            // A saved -1 leaves the box with no selection, and any saved index taken under the
            // same firmware is within the rebuilt list.
            Param310ComboBox.SelectedIndex = aa3;
            Param311ComboBox.SelectedIndex = aa4;
            Param312ComboBox.SelectedIndex = aa5;
            #endregion
            // Rows 316 and 317 share one confirm button, and only the 316 radio pair is relabelled
            // here.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    Param316RadioButtonA.Text = "アスキーモード";
                    Param316RadioButtonB.Text = "バイナリモード";
                    Param316_317Button.Text = "確定";
                    break;

                case MainForm.LanguageSel.English:
                    Param316RadioButtonA.Text = "ASCII mode";
                    Param316RadioButtonB.Text = "Binary mode";
                    Param316_317Button.Text = "Confirm";
                    break;
            }
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    // The in-position and hunting groups offer the same two choices, alarm and
                    // limit alarm, under different captions.
                    Param400GroupBoxA.Text = "インポジションALM";
                    Param400RadioButton1A.Text = "アラーム";
                    Param400RadioButton1B.Text = "リミットアラーム";
                    Param400GroupBoxB.Text = "発振ALM";
                    Param400RadioButton2A.Text = "アラーム";
                    Param400RadioButton2B.Text = "リミットアラーム";
                    // The third 400 group switches the over-velocity check in current control
                    // between off and on.
                    Param400GroupBoxC.Text = "電流制御 速度超過";
                    Param400RadioButton3A.Text = "無効";
                    Param400RadioButton3B.Text = "有効";
                    // This button's Click handler is the one above that writes only row 400.
                    Param400_900Button.Text = "確定";
                    break;
                case MainForm.LanguageSel.English:
                    Param400GroupBoxA.Text = "In-position ALM";
                    Param400RadioButton1A.Text = "Alarm";
                    Param400RadioButton1B.Text = "Limit alarm";
                    Param400GroupBoxB.Text = "Hunting ALM";
                    Param400RadioButton2A.Text = "Alarm";
                    Param400RadioButton2B.Text = "Limit alarm";
                    Param400GroupBoxC.Text = "Over-velocity (Cur control)";
                    Param400RadioButton3A.Text = "Invalidity";
                    Param400RadioButton3B.Text = "Validity";
                    Param400_900Button.Text = "Confirm";
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// This follows the standard dispose pattern: with disposing true, owned managed objects
        /// are released, and with false, only the base class's cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs whether or not components was disposed, so the control's own
            // handle and resources are released in both cases.
            base.Dispose(disposing);
        }
    }
}
