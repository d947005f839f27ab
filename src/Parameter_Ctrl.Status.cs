/*
 * Builds the four display strings for one numbered drive parameter: its name, its allowed range, a
 * multi-line description and an initial-value text. The wording follows the selected language, and
 * the content follows the connected firmware number and the developer and sales flags. Before
 * choosing a parameter, the method refreshes the shared language, reserve and impossible strings.
 * Most branches also leave a display colour in the shared _paramBackColor field instead of
 * returning it. Numbers without a case, and numbers hidden for the current firmware or user level,
 * return paramValStrDefault() instead of the array built here. Alarm-history and digital-input
 * numbers are passed on to paramValStrAlarmHistory and paramValStrDin.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TalteVik
{
    public partial class Parameter_Ctrl : UserControl
    {
        /// <summary>
        /// Returns a four-slot string array describing parameter _no and updates several class
        /// members as side effects. It works in two stages. A language switch refreshes the wording
        /// fields, then one large switch on the number fills the slots, branching further on
        /// _firmNo, _developer and _sales. Where a branch decides the parameter should not be shown
        /// for the current combination, it returns the array from paramValStrDefault() instead. The
        /// colour that goes with the result is left in _paramBackColor, not returned.
        /// </summary>
        public string[] paramStatus(int _no, MainForm.LanguageSel _language)
        {
            // Slot 0 is the display name, slot 1 the allowed range text, slot 2 the description
            // and slot 3 the initial-value text. For example, number 2 puts "32" here, and its
            // description names 32 as the initial value. Any slot a branch does not assign stays
            // null, because the array is only allocated and never pre-filled.
            string[] retPara = new string[4];
            // The language is written to the class member before any branch runs. It is therefore
            // already current when the helpers further down are called with the same language
            // value.
            language = _language;
            // This first switch only refreshes the wording shared across the partial class. It
            // must run before the per-number switch, because several read-only cases copy
            // impossibleString straight into slot 1.
            switch (_language)
            {
                case MainForm.LanguageSel.Japanese:
                    // The developer flag picks between a plain reserve label and a label saying
                    // the item is used by the manufacturer. reserveString and
                    // reserveContentsString are set together in each branch, so a label and its
                    // sentence always come from the same choice.
                    if (_developer == true)
                    {
                        reserveString = "予備";
                        reserveContentsString = "予備です。";
                    }
                    else
                    {
                        reserveString = "メーカ使用";
                        reserveContentsString = "メーカ使用です。";
                    }
                    // impossibleString is the range text used for read-only numbers instead of a
                    // numeric span. Examples are 79, 85, 86, 87, the position read-outs 91, 92, 94
                    // and 95, and the absolute offsets 111 and 112.
                    impossibleString = "不可";
                    break;
                case MainForm.LanguageSel.English:
                    if (_developer == true)
                    {
                        reserveString = "Reserve";
                        reserveContentsString = "It is reserve.";
                    }
                    else
                    {
                        reserveString = "Used by manufacturer";
                        reserveContentsString = "It is used by the manufacturer.";
                    }
                    impossibleString = "Impossible";
                    break;
                // Any language value other than Japanese or English gets the Japanese wording for
                // these three fields. The per-number language switches below have no default
                // branch, so for such a language slots 0 and 2 of a built array stay null while
                // slots 1 and 3 are still filled.
                default:
                    if (_developer == true)
                    {
                        reserveString = "予備";
                        reserveContentsString = "予備です。";
                    }
                    else
                    {
                        reserveString = "メーカ使用";
                        reserveContentsString = "メーカ使用です。";
                    }
                    impossibleString = "不可";
                    break;
            }

            // The number is switched on as given, without any range check. Negative numbers,
            // numbers above 161 and the unlisted gaps fall through to the default branch at the
            // end. The gaps are 47, 74, 75, 90, 93, 97, 98, 104 to 106, 110, 117, 118, 127 to 129,
            // 142, 143, 147 and 148.
            int paraAddress = _no;
            switch (paraAddress)
            {
                // Case 0 shows the shape most cases share. It fills the range in slot 1 and the
                // initial value in slot 3, sets _paramBackColor, then lets a language switch fill
                // the name in slot 0 and the description in slot 2. Numbers 0 to 8 form the first
                // gain set, and numbers 10 to 18 repeat them in the same order as the second set.
                case 0:
                    retPara[1] = "0～10000";
                    retPara[3] = "150";
                    // White is used for ordinary editable entries. The colour is written to a
                    // shared field, so whoever uses it must read it after this call and before a
                    // later call overwrites it.
                    _paramBackColor = Color.White;
                    // Only Japanese and English have branches here. For any other language this
                    // switch assigns nothing, which leaves the name and description slots null.
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            // Firmware up to 204 has a single gain set, so the plain name is used.
                            // From 205 the name carries a "first" prefix to set it apart from
                            // number 10. For example, _firmNo 204 gives "Total gain" in English,
                            // while 205 gives "First total gain".
                            if (_firmNo <= 204) retPara[0] = "トータルゲイン";
                            else retPara[0] = "第1トータルゲイン";
                            // The description parts are joined with Environment.NewLine, so each
                            // sentence lands on its own line when the text is displayed.
                            retPara[2] =
                                "制御系全体のゲインです。" + Environment.NewLine +
                                "大きく設定すると、偏差に対する応答性が高くなります。" + Environment.NewLine +
                                "しかし、設定値過大で発振の原因となります。";
                            break;
                        case MainForm.LanguageSel.English:
                            if (_firmNo <= 204) retPara[0] = "Total gain";
                            else retPara[0] = "First total gain";
                            retPara[2] =
                                "It is the gain of the whole control system." + Environment.NewLine +
                                "Setting it to a large value increases the responsiveness to deviation." + Environment.NewLine +
                                "However, excessive set value may cause oscillation.";
                            break;
                    }
                    break;
                // Number 1 is the integral compensation time constant in milliseconds. Its
                // description says 0 removes integral action, which is why the range starts at 0.
                case 1:
                    retPara[1] = "0～10000";
                    retPara[3] = "500";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            if (_firmNo <= 204) retPara[0] = "積分ゲイン";
                            else retPara[0] = "第1積分ゲイン";
                            retPara[2] =
                                "積分補償時定数を[msec]単位で設定します。" + Environment.NewLine +
                                "0にすると、積分補償は無くなり比例動作(P動作)となります。" + Environment.NewLine +
                                "時定数が小さいと偏差に対する反応が早くなりますが、発振しやすくなります。";
                            break;
                        case MainForm.LanguageSel.English:
                            // The English name uses the same 204 threshold as the Japanese one, so
                            // switching language never changes which of the two gain-set names is
                            // shown.
                            if (_firmNo <= 204) retPara[0] = "Integral gain";
                            else retPara[0] = "First integral gain";
                            retPara[2] =
                                "Set the integral compensation time constant in units of [msec]." + Environment.NewLine +
                                "When it is set to 0, the integral compensation disappears and proportional action (P operation) is made." + Environment.NewLine +
                                "If the time constant is small, the response to the deviation becomes faster, but oscillation tends to occur.";
                            break;
                    }
                    break;
                // Unlike its neighbours, this range starts at 1, so the velocity feedback gain
                // cannot be zero. Its initial value 32 is the one the description recommends
                // keeping.
                case 2:
                    retPara[1] = "1～10000";
                    retPara[3] = "32";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            if (_firmNo <= 204) retPara[0] = "速度フィードバックゲイン";
                            else retPara[0] = "第1速度フィードバックゲイン";
                            retPara[2] =
                                "速度フィードバックは、サーボサンプリング毎にエンコーダのカウント値の微分によって得られますが、本パラメータにより速度フィードバック量の調節が可能です。" + Environment.NewLine +
                                "設定値大でサーボ剛性が上がりますが、これはトータルゲインを大きくすることとほぼ等価です。" + Environment.NewLine +
                                "通常、本パラメータは初期値：32のまま御使用下さい。";
                            break;
                        case MainForm.LanguageSel.English:
                            if (_firmNo <= 204) retPara[0] = "Velocity feedback gain";
                            else retPara[0] = "First velocity feedback gain";
                            retPara[2] =
                                "The velocity feedback can be obtained by differentiation of the count value of the encoder every servo sampling, but the velocity feedback amount can be adjusted by this parameter." + Environment.NewLine +
                                "The servo rigidity increases with the setting value, but this is almost equivalent to increasing the total gain." + Environment.NewLine +
                                "Normally, please use this parameter with the initial value: 32.";
                            break;
                    }
                    break;
                // Number 3, the position gain in 1/sec, starts at 25. Its second-set counterpart,
                // number 13, starts at 15.
                case 3:
                    retPara[1] = "0～10000";
                    retPara[3] = "25";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            if (_firmNo <= 204) retPara[0] = "位置ゲイン";
                            else retPara[0] = "第1位置ゲイン";
                            retPara[2] =
                                "[1/sec]単位で設定。設定値大で位置偏差から発生する速度指令を大きくなり、結果として位置剛性が上がります。";
                            break;
                        case MainForm.LanguageSel.English:
                            if (_firmNo <= 204) retPara[0] = "Position gain";
                            else retPara[0] = "First position gain";
                            retPara[2] =
                                "Set in units of [1/sec]. When the set value is large, the velocity command generated from the position deviation increases, resulting in higher position rigidity.";
                            break;
                    }
                    break;
                // The feedforward gain is a percentage, so its range stops at 100, while most
                // other gains in the set go up to 10000.
                case 4:
                    retPara[1] = "0～100";
                    retPara[3] = "0";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            if (_firmNo <= 204) retPara[0] = "速度フィードフォーワードゲイン";
                            else retPara[0] = "第1速度フィードフォーワードゲイン";
                            retPara[2] =
                                "[%]単位で設定。フィードフォーワード量を上げると、位置指令に対する位置偏差を小さくすることができ、高応答な制御が可能となります。" + Environment.NewLine +
                                "しかし、システムが不安定になることもある為、注意が必要です。";
                            break;
                        case MainForm.LanguageSel.English:
                            if (_firmNo <= 204) retPara[0] = "Velocity feedforward gain";
                            else retPara[0] = "First velocity feedforward gain";
                            retPara[2] =
                                "Set by [%] unit. Increasing the feedforward amount makes it possble to reduce the position deviation with respect to the position command, enabling high-response control." + Environment.NewLine +
                                "However, care should be taken because the system may become unstable.";
                            break;
                    }
                    break;
                // The upper bound of the first proportional gain depends on firmware: 1000 below
                // 220 and 10000 from 220 on. For example, _firmNo 219 shows "1～1000" and 220 shows
                // "1～10000". The initial value stays 100 in both cases.
                case 5:
                    if (_firmNo < 220) retPara[1] = "1～1000";
                    else retPara[1] = "1～10000";
                    retPara[3] = "100";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            if (_firmNo <= 204) retPara[0] = "比例ゲイン";
                            else retPara[0] = "第1比例ゲイン";
                            retPara[2] = "設定値を大きくすることで位置偏差が小さくなりますが、設定値過大で発振します。";
                            break;
                        case MainForm.LanguageSel.English:
                            if (_firmNo <= 204) retPara[0] = "Proportional gain";
                            else retPara[0] = "First proportional gain";
                            retPara[2] = "Increasing the set value reduces the position deviation, but oscillates with an excessive set value.";
                            break;
                    }
                    break;
                // Number 6 is the total gain used in suppression mode. Its range of 0 to 2000 is
                // narrower than the main total gain's, and it starts at 0.
                case 6:
                    retPara[1] = "0～2000";
                    retPara[3] = "0";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            if (_firmNo <= 204) retPara[0] = "サプレッションゲイン";
                            else retPara[0] = "第1サプレッションゲイン";
                            retPara[2] =
                                "サプレッションモード時のトータルゲイン設定です。" + Environment.NewLine +
                                "サプレッションモードはコマンド$L+送信または外部信号S-MODEがON時に選択されます。" + Environment.NewLine +
                                "比例補償のみで、積分補償は0となります。";
                            break;
                        case MainForm.LanguageSel.English:
                            if (_firmNo <= 204) retPara[0] = "Suppression gain";
                            else retPara[0] = "First suppression gain";
                            retPara[2] =
                                "Total gain setting in suppression mode." + Environment.NewLine +
                                "Suppression mode is selected when command: '$L+' transmission or external signal: 'S-MODE' is on." + Environment.NewLine +
                                "With proportional compensation only, integral compensation is 0.";
                            break;
                    }
                    break;
                // Per its description, number 7 scales the differential term by set value / 1000.
                // With a setting of 500 and a differentiated value of 40, the operation amount is
                // 40 × 500 / 1000 = 20. The initial value 0 therefore gives no differential
                // contribution.
                case 7:
                    retPara[1] = "0～1000";
                    retPara[3] = "0";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            if (_firmNo <= 204) retPara[0] = "微分ゲイン";
                            else retPara[0] = "第1微分ゲイン";
                            retPara[2] =
                                "設定値を大きくすると微分補償量が増え、高応答な制御が可能となりますが、発振しやすくなります。" + Environment.NewLine +
                                "尚、微分時間は10×サーボサイクルに固定されており、微分操作量は微分値×設定値/1000となります。";
                            break;
                        case MainForm.LanguageSel.English:
                            if (_firmNo <= 204) retPara[0] = "Differential gain";
                            else retPara[0] = "First differential gain";
                            retPara[2] =
                                "Increasing the set value increases the differential compensation amount, enabling high-response control, but it makes oscillation easier." + Environment.NewLine +
                                "The differentiation time is fixed at '10 × servo cycle', and the differentiated operation amount is 'differentiated value × set value / 1000'.";
                            break;
                    }
                    break;
                // The integrator limit uses the range 0 to 32512 with initial 28672. Both are
                // passed on only as text; this method neither parses nor checks them.
                case 8:
                    retPara[1] = "0～32512";
                    retPara[3] = "28672";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            if (_firmNo <= 204) retPara[0] = "積分器リミット";
                            else retPara[0] = "第1積分器リミット";
                            retPara[2] =
                                "内部積分バッファの上限値の設定です。" + Environment.NewLine +
                                "上限値を小さくすることによって、振動を抑制できる場合があります。" + Environment.NewLine +
                                "通常は初期値：32で御使用下さい。";
                            break;
                        case MainForm.LanguageSel.English:
                            if (_firmNo <= 204) retPara[0] = "Integrator limit";
                            else retPara[0] = "First integrator limit";
                            retPara[2] =
                            "Setting of the upper limit of the internal integral buffer." + Environment.NewLine +
                            "Vibration can be suppressed by lowering the upper limit value." + Environment.NewLine +
                            "Normally, use initial value: 32.";
                            break;
                    }
                    break;
                // Number 9 has three outcomes. Below firmware 220 it is a developer-only velocity
                // filter gain shown in LightGray, and every other user gets paramValStrDefault().
                // From 220 on it is the first servo rigidity, visible to all users.
                case 9:
                    if (_firmNo < 220)
                    {
                        if (_developer == true)
                        {
                            retPara[1] = "0～15";
                            retPara[3] = "0";
                            // LightGray marks entries that only privileged users, or users on
                            // certain firmware bands, get to see. Here it marks the developer-only
                            // filter gain.
                            _paramBackColor = Color.LightGray;
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    retPara[0] = "第1速度フィルタゲイン";
                                    // Per this text, the low-pass time constant is servo cycle ×
                                    // setting. With the 0 to 15 range, a setting of 4 gives a time
                                    // constant of four servo cycles.
                                    retPara[2] =
                                    "積分バッファのリミット値設定です。" + Environment.NewLine +
                                    "ローパスフィルタの時定数は、サーボサイクル×設定値となります。" + Environment.NewLine +
                                    "設定値を大きくすると、高周波が遮断されてスムースな制御が可能となりますが、振動の要因となります。";
                                    break;
                                case MainForm.LanguageSel.English:
                                    retPara[0] = "Velocity filter gain";
                                    retPara[2] =
                                    "This is the limit value setting of the integral buffer." + Environment.NewLine +
                                    "The time constant of the low pass filter is servo cycle × set value." + Environment.NewLine +
                                    "If the set value is increased, high frequency is cut off and smooth control becomes possible, but it causes vibration.";
                                    break;
                            }
                        }
                        else retPara = paramValStrDefault();
                    }
                    else
                    {
                        // From firmware 220 the slot holds the servo rigidity, with range 50 to
                        // 200. It is White because every user reaches this branch.
                        retPara[1] = "50～200";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "第1サーボ剛性";
                                retPara[2] =
                                "サーボ剛性値の設定です。" + Environment.NewLine +
                                "最終的なゲイン値の微調整に使用します。" + Environment.NewLine +
                                "通常は初期値：100で御使用下さい。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "First integrator limit";
                                retPara[2] =
                                "Setting of the upper limit of the internal integral buffer." + Environment.NewLine +
                                "Vibration can be suppressed by lowering the upper limit value." + Environment.NewLine +
                                "Normally, use initial value: 32.";
                                break;
                        }
                    }
                    break;
                // The second gain set, numbers 10 to 18, is hidden from ordinary users on firmware
                // up to 204. Developers on such firmware see the entries with a "(stopped)" suffix
                // in LightGray. From firmware 205 every user sees them as "second" gains in White.
                // For example, _firmNo 204 without the developer flag returns
                // paramValStrDefault(), while _firmNo 205 returns "Second total gain".
                case 10:
                    if (_firmNo <= 204 && _developer == false) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～10000";
                        retPara[3] = "150";
                        // The colour test uses the same 204 threshold as the name choice below. A
                        // gray entry therefore always carries the "(stopped)" name, and a white
                        // one the "second" name.
                        if (_firmNo <= 204) _paramBackColor = Color.LightGray;
                        else _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                if (_firmNo <= 204) retPara[0] = "トータルゲイン(停止時)";
                                else retPara[0] = "第2トータルゲイン";
                                retPara[2] =
                                "制御系全体のゲインです。" + Environment.NewLine +
                                "大きく設定すると、偏差に対する応答性が高くなります。" + Environment.NewLine +
                                "しかし、設定値過大で発振の原因となります。";
                                break;
                            case MainForm.LanguageSel.English:
                                if (_firmNo <= 204) retPara[0] = "Total gain (stopped)";
                                else retPara[0] = "Second total gain";
                                retPara[2] =
                                "It is the gain of the whole control system." + Environment.NewLine +
                                "Setting it to a large value increases the responsiveness to deviation." + Environment.NewLine +
                                "However, excessive set value may cause oscillation.";
                                break;
                        }
                    }
                    break;
                // Number 11 mirrors number 1 for the second set, with the same 0 to 10000 range
                // and 500 initial value.
                case 11:
                    if (_firmNo <= 204 && _developer == false) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～10000";
                        retPara[3] = "500";
                        if (_firmNo <= 204) _paramBackColor = Color.LightGray;
                        else _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                if (_firmNo <= 204) retPara[0] = "積分ゲイン(停止時)";
                                else retPara[0] = "第2積分ゲイン";
                                retPara[2] =
                                "積分補償時定数を[msec]単位で設定します。" + Environment.NewLine +
                                "0にすると、積分補償は無くなり比例動作(P動作)となります。" + Environment.NewLine +
                                "時定数が小さいと偏差に対する反応が早くなりますが、発振しやすくなります。";
                                break;
                            case MainForm.LanguageSel.English:
                                if (_firmNo <= 204) retPara[0] = "Integral gain (stopped)";
                                else retPara[0] = "Second integral gain";
                                retPara[2] =
                                "Set the integral compensation time constant in units of [msec]." + Environment.NewLine +
                                "When it is set to 0, the integral compensation disappears and proportional action (P operation) is made." + Environment.NewLine +
                                "If the time constant is small, the response to the deviation becomes faster, but oscillation tends to occur.";
                                break;
                        }
                    }
                    break;
                // Number 12 mirrors number 2 and keeps the range floor of 1 and the initial value
                // 32.
                case 12:
                    if (_firmNo <= 204 && _developer == false) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "1～10000";
                        retPara[3] = "32";
                        if (_firmNo <= 204) _paramBackColor = Color.LightGray;
                        else _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                if (_firmNo <= 204) retPara[0] = "速度フィードバックゲイン(停止時)";
                                else retPara[0] = "第2速度フィードバックゲイン";
                                retPara[2] =
                                "速度フィードバックは、サーボサンプリング毎にエンコーダのカウント値の微分によって得られますが、本パラメータにより速度フィードバック量の調節が可能です。" + Environment.NewLine +
                                "設定値大でサーボ剛性が上がりますが、これはトータルゲインを大きくすることとほぼ等価です。" + Environment.NewLine +
                                "通常、本パラメータは初期値：32のまま御使用下さい。";
                                break;
                            case MainForm.LanguageSel.English:
                                if (_firmNo <= 204) retPara[0] = "Velocity feedback gain (stopped)";
                                else retPara[0] = "Second velocity feedback gain";
                                retPara[2] =
                                "The velocity feedback can be obtained by differentiation of the count value of the encoder every servo sampling, but the velocity feedback amount can be adjusted by this parameter." + Environment.NewLine +
                                "The servo rigidity increases with the setting value, but this is almost equivalent to increasing the total gain." + Environment.NewLine +
                                "Normally, please use this parameter with the initial value: 32.";
                                break;
                        }
                    }
                    break;
                // Number 13 mirrors number 3, except that its initial value is 15 instead of 25.
                case 13:
                    if (_firmNo <= 204 && _developer == false) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～10000";
                        retPara[3] = "15";
                        if (_firmNo <= 204) _paramBackColor = Color.LightGray;
                        else _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                if (_firmNo <= 204) retPara[0] = "位置ゲイン(停止時)";
                                else retPara[0] = "第2位置ゲイン";
                                retPara[2] =
                                "[1/sec]単位で設定。設定値大で位置偏差から発生する速度指令を大きくなり、結果として位置剛性が上がります。";
                                break;
                            case MainForm.LanguageSel.English:
                                if (_firmNo <= 204) retPara[0] = "Position gain (stopped)";
                                else retPara[0] = "Second position gain";
                                retPara[2] =
                                "Set in units of [1/sec]. When the set value is large, the velocity command generated from the position deviation increases, resulting in higher position rigidity.";
                                break;
                        }
                    }
                    break;
                // Number 14 mirrors the feedforward percentage of number 4, range 0 to 100,
                // initial 0.
                case 14:
                    if (_firmNo <= 204 && _developer == false) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～100";
                        retPara[3] = "0";
                        if (_firmNo <= 204) _paramBackColor = Color.LightGray;
                        else _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                if (_firmNo <= 204) retPara[0] = "速度フィードフォーワードゲイン(停止時)";
                                else retPara[0] = "第2速度フィードフォーワードゲイン";
                                retPara[2] =
                                    "[%]単位で設定。フィードフォーワード量を上げると、位置指令に対する位置偏差を小さくすることができ、高応答な制御が可能となります。" + Environment.NewLine +
                                    "しかし、システムが不安定になることもある為、注意が必要です。";
                                break;
                            case MainForm.LanguageSel.English:
                                if (_firmNo <= 204) retPara[0] = "Velocity feedforward gain (stopped)";
                                else retPara[0] = "Second velocity feedforward gain";
                                retPara[2] =
                                    "Set by [%] unit. Increasing the feedforward amount makes it possble to reduce the position deviation with respect to the position command, enabling high-response control." + Environment.NewLine +
                                    "However, care should be taken because the system may become unstable.";
                                break;
                        }
                    }
                    break;
                // Number 15 mirrors number 5, but its range is "1～1000" on every firmware. Only
                // the first-set proportional gain widens to 10000 from firmware 220.
                case 15:
                    if (_firmNo <= 204 && _developer == false) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "1～1000";
                        retPara[3] = "100";
                        if (_firmNo <= 204) _paramBackColor = Color.LightGray;
                        else _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                if (_firmNo <= 204) retPara[0] = "比例ゲイン(停止時)";
                                else retPara[0] = "第2比例ゲイン";
                                retPara[2] = "設定値を大きくすることで位置偏差が小さくなりますが、設定値過大で発振します。";
                                break;
                            case MainForm.LanguageSel.English:
                                if (_firmNo <= 204) retPara[0] = "Proportional gain (stopped)";
                                else retPara[0] = "Second proportional gain";
                                retPara[2] = "Increasing the set value reduces the position deviation, but oscillates with an excessive set value.";
                                break;
                        }
                    }
                    break;
                // Number 16 mirrors the suppression gain of number 6, range 0 to 2000.
                case 16:
                    if (_firmNo <= 204 && _developer == false) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～2000";
                        retPara[3] = "0";
                        if (_firmNo <= 204) _paramBackColor = Color.LightGray;
                        else _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                if (_firmNo <= 204) retPara[0] = "サプレッションゲイン(停止時)";
                                else retPara[0] = "第2サプレッションゲイン";
                                retPara[2] =
                                    "サプレッションモード時のトータルゲイン設定です。" + Environment.NewLine +
                                    "サプレッションモードはコマンド$L+送信または外部信号S-MODEがON時に選択されます。" + Environment.NewLine +
                                    "比例補償のみで、積分補償は0となります。";
                                break;
                            case MainForm.LanguageSel.English:
                                if (_firmNo <= 204) retPara[0] = "Suppression gain (stopped)";
                                else retPara[0] = "Second suppression gain";
                                retPara[2] =
                                    "Total gain setting in suppression mode." + Environment.NewLine +
                                    "Suppression mode is selected when command: '$L+' transmission or external signal: 'S-MODE' is on." + Environment.NewLine +
                                    "With proportional compensation only, integral compensation is 0.";
                                break;
                        }
                    }
                    break;
                // Number 17 mirrors the differential gain of number 7, with the same set value /
                // 1000 scaling described in its text.
                case 17:
                    if (_firmNo <= 204 && _developer == false) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～1000";
                        retPara[3] = "0";
                        if (_firmNo <= 204) _paramBackColor = Color.LightGray;
                        else _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                if (_firmNo <= 204) retPara[0] = "微分ゲイン(停止時)";
                                else retPara[0] = "第2微分ゲイン";
                                retPara[2] =
                                    "設定値を大きくすると微分補償量が増え、高応答な制御が可能となりますが、発振しやすくなります。" + Environment.NewLine +
                                    "尚、微分時間は10×サーボサイクルに固定されており、微分操作量は微分値×設定値/1000となります。";
                                break;
                            case MainForm.LanguageSel.English:
                                if (_firmNo <= 204) retPara[0] = "Differential gain (stopped)";
                                else retPara[0] = "Second differential gain";
                                retPara[2] =
                                    "Increasing the set value increases the differential compensation amount, enabling high-response control, but it makes oscillation easier." + Environment.NewLine +
                                    "The differentiation time is fixed at '10 × servo cycle', and the differentiated operation amount is 'differentiated value × set value / 1000'.";
                                break;
                        }
                    }
                    break;
                // Number 18 mirrors the integrator limit of number 8, with the same 0 to 32512
                // range and 28672 initial value.
                case 18:
                    if (_firmNo <= 204 && _developer == false) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～32512";
                        retPara[3] = "28672";
                        if (_firmNo <= 204) _paramBackColor = Color.LightGray;
                        else _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                if (_firmNo <= 204) retPara[0] = "積分器リミット(停止時)";
                                else retPara[0] = "第2積分器リミット";
                                retPara[2] =
                                "内部積分バッファの上限値の設定です。" + Environment.NewLine +
                                "上限値を小さくすることによって、振動を抑制できる場合があります。" + Environment.NewLine +
                                "通常は初期値：32で御使用下さい。";
                                break;
                            case MainForm.LanguageSel.English:
                                if (_firmNo <= 204) retPara[0] = "Integrator limit (stopped)";
                                else retPara[0] = "Second integrator limit";
                                retPara[2] =
                                "Setting of the upper limit of the internal integral buffer." + Environment.NewLine +
                                "Vibration can be suppressed by lowering the upper limit value." + Environment.NewLine +
                                "Normally, use initial value: 32.";
                                break;
                        }
                    }
                    break;
                // Number 19 follows number 9. Below firmware 220 it is a developer-only second
                // velocity filter gain; otherwise it is the second servo rigidity. The
                // 220-and-later branch assigns no initial value, so slot 3 of the returned array
                // is null there.
                case 19:
                    if (_firmNo < 220)
                    {
                        if (_developer == true)
                        {
                            retPara[1] = "0～15";
                            retPara[3] = "0";
                            _paramBackColor = Color.LightGray;
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    retPara[0] = "第2速度フィルタゲイン";
                                    retPara[2] =
                                    "積分バッファのリミット値設定です。" + Environment.NewLine +
                                    "ローパスフィルタの時定数は、サーボサイクル×設定値となります。" + Environment.NewLine +
                                    "設定値を大きくすると、高周波が遮断されてスムースな制御が可能となりますが、振動の要因となります。";
                                    break;
                                case MainForm.LanguageSel.English:
                                    retPara[0] = "Velocity filter gain (stopped)";
                                    retPara[2] =
                                    "This is the limit value setting of the integral buffer." + Environment.NewLine +
                                    "The time constant of the low pass filter is servo cycle × set value." + Environment.NewLine +
                                    "If the set value is increased, high frequency is cut off and smooth control becomes possible, but it causes vibration.";
                                    break;
                            }
                        }
                        else retPara = paramValStrDefault();
                    }
                    else
                    {
                        retPara[1] = "50～200";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "第2サーボ剛性";
                                retPara[2] =
                                "サーボ剛性値の設定です。" + Environment.NewLine +
                                "最終的なゲイン値の微調整に使用します。" + Environment.NewLine +
                                "通常は初期値：100で御使用下さい。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "First integrator limit";
                                retPara[2] =
                                "Setting of the upper limit of the internal integral buffer." + Environment.NewLine +
                                "Vibration can be suppressed by lowering the upper limit value." + Environment.NewLine +
                                "Normally, use initial value: 32.";
                                break;
                        }
                    }
                    break;
                // The in-position range counts pulses. Its upper bound is 65535 below firmware 220
                // and 32767 from 220, like the other numbers whose limits shrink at that version.
                case 20:
                    if (_firmNo < 220) retPara[1] = "0～65535";
                    else retPara[1] = "0～32767";
                    retPara[3] = "100";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "位置決め完了範囲";
                            retPara[2] =
                                "位置決め完了(インポジション)検出のパルス数指定です。" + Environment.NewLine +
                                "位置偏差が設定範囲以下(±設定値)の時、位置決め完了信号(INP信号)がONとなります。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Inposition range";
                            retPara[2] =
                                "Pulse number designation for in position (positioning complete) detection." + Environment.NewLine +
                                "The inposition signal (INP signal) turns on when the position deviation is less than the setting range (±set value).";
                            break;
                    }
                    break;
                // Number 21 is built when the firmware is older than 209, or when the developer or
                // sales flag is set. For example, _firmNo 215 with _sales true gives the overload
                // time, while _firmNo 215 with both flags false gives paramValStrDefault().
                case 21:
                    if (_firmNo < 209 || _developer == true || _sales == true)
                    {
                        if (_firmNo < 220) retPara[1] = "0～65535";
                        else retPara[1] = "0～32767";
                        retPara[3] = "0";
                        // LightGray applies only to firmware 209 to 219. Below 209, and from 220
                        // on, the entry is White, even though from 209 only flagged users reach
                        // this branch at all.
                        if (_firmNo >= 209 && _firmNo < 220) _paramBackColor = Color.LightGray;
                        else _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "過負荷アラーム発生時間 [msec]";
                                retPara[2] =
                                    "最大電流指令が設定時間以上連続すると、過負荷アラームが発生し、モータが停止します。" + Environment.NewLine +
                                    "0に設定すると、本パラメータは無効となります。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Overload alarm occurrence time [msec]";
                                retPara[2] =
                                    "If the maximum current command continues for more than the set time, an overload alarm occurs and the motor stops." + Environment.NewLine +
                                    "When set to 0, this parameter is invalid.";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Number 22 depends only on the user flags, not on the firmware. Developers and
                // sales users see it in LightGray, and everyone else gets paramValStrDefault().
                case 22:
                    if (_developer == true || _sales == true)
                    {
                        retPara[1] = "0～65535";
                        retPara[3] = "0";
                        _paramBackColor = Color.LightGray;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "偏差過大アラーム設定";
                                retPara[2] =
                                    "位置偏差が設定値以上(±設定値)となると、偏差過大アラームが発生し、モータが停止します。" + Environment.NewLine +
                                    "本パラメータを0に設定すると、偏差過大アラームは発生しません。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Setting deviation excessive alarm";
                                retPara[2] =
                                    "When the position error exceeds the set value (± set value), an excessive deviation alarm occurs and the motor stops." + Environment.NewLine +
                                    "If this parameter is set to 0, deviation excessive alarm will not be generated.";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Numbers 23 and 24 choose what each analog monitor channel outputs, as a code
                // from 0 to 3. Channel 1 starts at 0 and channel 2 at 3, so by default the two
                // channels carry different signals.
                case 23:
                    retPara[1] = "0～3";
                    retPara[3] = "0";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "モニタCH1出力設定";
                            retPara[2] = 
                                "アナログモニタCH1(チェックpin MON1)のモニタ出力設定です。" + Environment.NewLine +
                                "＜内容＞ 0:位置偏差 1:指令速度 2:モータ速度 3:電流";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Monitor CH1 ouput setting";
                            retPara[2] = 
                                "Monitor output setting of analog monitor CH1 (check pin MON1)." + Environment.NewLine +
                                "＜Contens＞ 0:Position deviation 1:Command velocity 2:Motor velocity 3:Current";
                            break;
                    }
                    break;
                case 24:
                    retPara[1] = "0～3";
                    retPara[3] = "3";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "モニタCH2出力設定";
                            retPara[2] =
                                "アナログモニタCH2(チェックpin MON2)のモニタ出力設定です。" + Environment.NewLine +
                                "＜内容＞ 0:位置偏差 1:指令速度 2:モータ速度 3:電流";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Monitor CH2 output setting";
                            retPara[2] =
                                "Monitor output setting of analog monitor CH2 (check pin MON2)." + Environment.NewLine +
                                "＜Contens＞ 0:Position deviation 1:Command velocity 2:Motor velocity 3:Current";
                            break;
                    }
                    break;
                // Numbers 25 to 27 set the monitor scale per volt, in counts, kHz or mA. Which one
                // applies follows from the code chosen in number 23 or 24. For this count scale,
                // the upper bound drops from 65535 to 32767 at firmware 220.
                case 25:
                    if (_firmNo < 220) retPara[1] = "1～65535";
                    else retPara[1] = "1～32767";
                    retPara[3] = "10";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "モニタスケール(位置偏差) [cnt/V]";
                            retPara[2] = 
                                "#23または#24にてモニタ要素を位置偏差に指定した場合のモニタスケールを指定します。" + Environment.NewLine +
                                "位置偏差モニタの表示スケールを1Vあたりのカウント数で指定します。" + Environment.NewLine +
                                "※ ドライバ内部カウント値から算出します。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Monitor scale (Position deviation) [cnt/V]";
                            retPara[2] =
                                "In #23 or #24, specify the monitor scale when the position deviation is specified for the monitor element." + Environment.NewLine +
                                "Specify the display scale of the position deviation monitor with the number of counts per 1V." + Environment.NewLine +
                                "※ Calculate from driver internal count value.";
                            break;
                    }
                    break;
                // The velocity scale's range of 1 to 2000 and initial value 100 do not depend on
                // firmware.
                case 26:
                    retPara[1] = "1～2000";
                    retPara[3] = "100";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "モニタスケール(速度) [kHz/V]";
                            retPara[2] = 
                                "#23または#24にてモニタ要素を指令速度またはモータ速度に指定した場合のモニタスケールを指定します。" + Environment.NewLine +
                                "速度モニタの表示スケールを1Vあたりの周波数で指定します。" + Environment.NewLine +
                                "※ ドライバ内部カウント値から算出します。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Monitor scale (Velocity) [kHz/V]";
                            retPara[2] =
                                "In #23 or #24, specify the monitor scale when specifying the monitor element as command velocity or motor velocity." + Environment.NewLine +
                                "Specify the display scale of the velocity monitor with the frequency per 1V." + Environment.NewLine +
                                "※ Calculate from driver internal count value.";
                            break;
                    }
                    break;
                // The current scale is in mA per volt, starting at 500, with a fixed 1 to 5000
                // range.
                case 27:
                    retPara[1] = "1～5000";
                    retPara[3] = "500";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "モニタスケール(電流) [mA/V]";
                            retPara[2] =
                                "#23または#24にてモニタ要素を電流に指定した場合のモニタスケールを指定します。" + Environment.NewLine +
                                "電流モニタの表示スケールを1Vあたりの電流で指定します。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Monitor scale (Current) [mA/V]";
                            retPara[2] =
                                "In #23 or #24, specify the monitor scale when the monitor element is specified as current." + Environment.NewLine +
                                "Specify the display scale of the current monitor as the current per 1V.";
                            break;
                    }
                    break;
                // Number 28 is the maximum current used for monitoring, in mA. Its description
                // recommends setting it to the drive's maximum current.
                case 28:
                    retPara[1] = "1～25000";
                    retPara[3] = "2500";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "最大電流(モニタ用) [mA]";
                            retPara[2] =
                                "モニタ用の最大電流値を指定します。" + Environment.NewLine +
                                "ドライバ最大電流値と合わせることを推奨致します。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Maximum current (For monitoring) [mA]";
                            retPara[2] =
                                "Specify the maximum current value for monitoring." + Environment.NewLine +
                                "It is recommended to match with driver maximum current value.";
                            break;
                    }
                    break;
                // Number 29 is the over-velocity threshold in rpm, with range 1 to 15000 and
                // initial value 4000.
                case 29:
                    retPara[1] = "1～15000";
                    retPara[3] = "4000";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "危険速度 [rpm]";
                            retPara[2] =
                                "モータの最大速度設定です。" + Environment.NewLine +
                                "モータ速度が設定値以上の時、過速度アラームが発生し、モータが停止します。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Dangerous velocity [rpm]";
                            retPara[2] =
                                "It is the maximum velocity setting of the motor." + Environment.NewLine +
                                "When the motor velocity is over the set value, an over-velocity alarm occurs and the motor stops.";
                            break;
                    }
                    break;
                // Yellow is used for configuration entries such as the command pulse form,
                // direction, electronic gear and baud rate. Several of them, this one included,
                // note in their description that a change takes effect only after a power reset.
                case 30:
                    retPara[1] = "0～2";
                    retPara[3] = "1";
                    _paramBackColor = Color.Yellow;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "指令パルス形式";
                            retPara[2] =
                                "指令パルス方式の選択を行います。" + Environment.NewLine +
                                "＜内容＞ 0:パルス列･符号信号形式(PLS･DIR) 1:CW･CCW信号形式 2:2相(90°位相差)信号形式" + Environment.NewLine +
                                "※ 本パラメータは電源リセット後に有効となります。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Command pulse type";
                            retPara[2] =
                                "Select the command pulse method." + Environment.NewLine +
                                "＜Contents＞ 0:Pulse train･Code signal format(PLS･DIR) 1:CW･CCW signal format 2:Two phase(90°phase difference) signal format" + Environment.NewLine +
                                "※ This parameter becomes valid after power reset.";
                            break;
                    }
                    break;
                // Number 31 is a bit mask: bit 0 flips the command direction and bit 1 the encoder
                // direction. The range 0 to 3 covers every combination; for example, 3 sets both
                // to CCW and 2 only the encoder.
                case 31:
                    retPara[1] = "0～3";
                    retPara[3] = "0";
                    _paramBackColor = Color.Yellow;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "方向指定";
                            retPara[2] =
                                "モータ動作方向の切替を行います。" + Environment.NewLine +
                                "＜内容＞ bit0:指令方向 = 0:CW 1:CCW" + Environment.NewLine +
                                "　　　　 bit1:エンコーダ方向 = 0:CW 1:CCW" + Environment.NewLine +
                                "※ 本パラメータは電源リセット後に有効となります。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Direction specification";
                            retPara[2] =
                                "Switch the direction of motor operation." + Environment.NewLine +
                                "＜Contents＞ bit0:Command direction = 0:CW 1:CCW" + Environment.NewLine +
                                "　　　　　　 bit1:Encoder direction = 0:CW 1:CCW" + Environment.NewLine +
                                "※ This parameter becomes valid after power reset.";
                            break;
                    }
                    break;
                // Numbers 32 and 33 form a ratio: internal frequency = external frequency ×
                // numerator / denominator. With numerator 3 and denominator 2, an external 1000 Hz
                // command becomes 1500 Hz internally. Both ranges start at 0, and this method does
                // not check the pair.
                case 32:
                    retPara[1] = "0～10000";
                    retPara[3] = "1";
                    _paramBackColor = Color.Yellow;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "電子ギヤ 分子";
                            retPara[2] =
                                "指令パルスの分周または逓倍処理を行います。" + Environment.NewLine +
                                "内部指令周波数 = 外部指令周波数 × (電子ギヤ分子 / 電子ギヤ分母)となります。" + Environment.NewLine +
                                "電子ギヤ分子=2、電子ギヤ分母=1とすると、外部指令1パルスにつき内部指令は2パルスとなります。" + Environment.NewLine +
                                "※ 本パラメータは電源リセット後に有効となります。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Electronic gear (Molecure)";
                            retPara[2] =
                                "Divide or multiply the command pulse." + Environment.NewLine +
                                "Internal command frequency = External command frequency × (Electronic gear molecure / Electronic gear denominator)." + Environment.NewLine +
                                "If the electronic gear molecure is 2 and the electronic gear denominator is 1, the internal command is 2 pulses per external command pulse." + Environment.NewLine +
                                "※ This parameter becomes valid after power reset.";
                            break;
                    }
                    break;
                case 33:
                    retPara[1] = "0～10000";
                    retPara[3] = "1";
                    _paramBackColor = Color.Yellow;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "電子ギヤ 分母";
                            retPara[2] =
                                "指令パルスの分周または逓倍処理を行います。" + Environment.NewLine +
                                "内部指令周波数 = 外部指令周波数 × (電子ギヤ分子 / 電子ギヤ分母)となります。" + Environment.NewLine +
                                "電子ギヤ分子=2、電子ギヤ分母=1とすると、外部指令1パルスにつき内部指令は2パルスとなります。" + Environment.NewLine +
                                "※ 本パラメータは電源リセット後に有効となります。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Electronic gear (Denominator)";
                            retPara[2] =
                                "Divide or multiply the command pulse." + Environment.NewLine +
                                "Internal command frequency = External command frequency × (Electronic gear molecure / Electronic gear denominator)." + Environment.NewLine +
                                "If the electronic gear molecure is 2 and the electronic gear denominator is 1, the internal command is 2 pulses per external command pulse." + Environment.NewLine +
                                "※ This parameter becomes valid after power reset.";
                            break;
                    }
                    break;
                // Numbers 34 and 35 split one encoder resolution into its decimal upper and lower
                // four digits. For example, 131072 counts is entered as 13 in number 34 and 1072
                // in number 35, which is why each range is 0 to 9999. The initial-value text is
                // the product-dependent marker, not a number.
                case 34:
                    retPara[1] = "0～9999";
                    retPara[3] = "(製品別)";
                    // LightBlue is used for motor and encoder characteristics such as resolution,
                    // pole count and commutation settings.
                    _paramBackColor = Color.LightBlue;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "エンコーダ分解能 上位";
                            retPara[2] = "エンコーダ分解能は上位4桁(万の位以上)、下位4桁(千の位以下)に分けて設定します。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Encoder resolution (Upper rank)";
                            retPara[2] = "Set the encoder resolution separately for the upper 4 digits (over 10 thousand digits) and the lower 4 digits (1000 thousand digits).";
                            break;
                    }
                    break;
                case 35:
                    retPara[1] = "0～9999";
                    retPara[3] = "(製品別)";
                    _paramBackColor = Color.LightBlue;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "エンコーダ分解能 下位";
                            retPara[2] = "エンコーダ分解能は上位4桁(万の位以上)、下位4桁(千の位以下)に分けて設定します。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Encoder resolution (Lower rank)";
                            retPara[2] = "Set the encoder resolution separately for the upper 4 digits (over 10 thousand digits) and the lower 4 digits (1000 thousand digits).";
                            break;
                    }
                    break;
                // Number 36 follows the visibility and gray-band rule of number 21. Its non-gray
                // colour is Yellow instead of White.
                case 36:
                    if (_firmNo < 209 || _developer == true || _sales == true)
                    {
                        retPara[1] = "0～2";
                        retPara[3] = "2";
                        // As with number 21, only firmware 209 to 219 produces LightGray. Firmware
                        // below 209 and from 220 on gives Yellow.
                        if (_firmNo >= 209 && _firmNo < 220) _paramBackColor = Color.LightGray;
                        else _paramBackColor = Color.Yellow;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "速度サンプリング周期";
                                // The three codes map from slowest to fastest: 0 is 4 msec, 1 is 2
                                // msec and 2 is 1 msec. The initial value 2 is therefore the 1
                                // msec period.
                                retPara[2] = "速度サンプリング周期を設定します。" + Environment.NewLine + "＜内容＞ 0:4msec 1:2msec 2:1msec";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Velocity sampling period";
                                retPara[2] = "Sets the velocity sampling period." + Environment.NewLine + "＜Contents＞ 0:4msec 1:2msec 2:1msec";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // The pole count range is 1 to 65535 below firmware 220 and 1 to 32767 from 220.
                // The initial value is the product-dependent marker.
                case 37:
                    if (_firmNo < 220) retPara[1] = "1～65535";
                    else retPara[1] = "1～32767";
                    retPara[3] = "(製品別)";
                    _paramBackColor = Color.LightBlue;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "モータ磁極数";
                            retPara[2] = "モータの磁極数を指定します。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Number of motor magnetic poles";
                            retPara[2] = "Specify the number of magnetic poles of the motor.";
                            break;
                    }
                    break;
                // Number 38 shows "****" instead of a numeric range, and its initial-value text
                // holds two entries rather than one number. Both strings are returned as they
                // stand, with no parsing.
                case 38:
                    retPara[1] = "****";
                    retPara[3] = "23(I),86(A)";
                    _paramBackColor = Color.Yellow;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "センサタイプ";
                            // This description is built in three steps: common sentences, a
                            // firmware-dependent start of the bit list, then the shared bits 4 to
                            // 0. Each += relies on the piece before it ending with
                            // Environment.NewLine.
                            retPara[2] =
                                "モータ性質を指定します。" + Environment.NewLine +
                                "bit0、bit1を共に0とした場合、ドライバ内部ではエンコーダ有として動作します。" + Environment.NewLine +
                                "DCモータを選択した場合、bit3、bit2、bit0の設定は無効となり、エンコーダのみとして扱われます。" + Environment.NewLine;
                            // Firmware below 200 has no absolute-encoder bit, so its list starts
                            // at bit 5. From firmware 200 the bit 6 absolute/incremental line is
                            // placed above it.
                            if (_firmNo < 200) retPara[2] += "＜内容＞ bit5 モータタイプ1 = 0:ブラシレスDCモータ、1:DCモータ" + Environment.NewLine;
                            else retPara[2] += "＜内容＞ bit6 アブソリュート = 0:インクリメンタル、1:アブソリュート" + Environment.NewLine +
                                               "　　　　 bit5 モータタイプ1 = 0:ブラシレスDCモータ、1:DCモータ" + Environment.NewLine;
                            // Bits 4 to 0 are the same on every firmware. Bit 0 is the last line,
                            // so it carries no trailing newline.
                            retPara[2] +=
                                "　　　　 bit4 モータタイプ2 = 0:リニアモータ、1:回転型モータ" + Environment.NewLine +
                                "　　　　 bit3 転流開始位置固定（センサがエンコーダのみのブラシレスDCモータに於いて、自動力率を行わずパワーONした状態の位置から転流を開始する場合は本bitを1にします）" + Environment.NewLine +
                                "　　　　 bit2 転流方法 = 0:矩形波転流、1:正弦波転流（ブラシレスDCモータにおける転流方法を指定します）" + Environment.NewLine +
                                "　　　　 bit1 エンコーダ = 0:エンコーダ無、1:エンコーダ有" + Environment.NewLine +
                                "　　　　 bit0 CS相 = 0:CS相無、1:CS相有";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Sensor type";
                            retPara[2] =
                                "Specify motor characteristics." + Environment.NewLine +
                                "When both bits 0 and 1 are set to 0, the driver operates as an encoder with the driver inside." + Environment.NewLine +
                                "When DC motor is selected, setting of bit3, bit2, bit0 is invalid and it is handled as encoder only." + Environment.NewLine;
                            // The English description branches on the same 200 threshold, so both
                            // languages list the same bits for a given firmware.
                            if (_firmNo < 200) retPara[2] += "＜Contents＞ bit5 Motor type 1 = 0:Brushless DC motor, 1:DC motor" + Environment.NewLine;
                            else retPara[2] += "＜Contents＞ bit6 Absolute = 0:Incremental, 1:Absolute" + Environment.NewLine +
                                               "　　　　　　 bit5 Motor type 1 = 0:Brushless DC motor, 1:DC motor" + Environment.NewLine;
                            retPara[2] +=
                                "　　　　　　 bit4 Motor type 2 = 0:Linear motor, 1:Rotary type motor" + Environment.NewLine +
                                "　　　　　　 bit3 Commutation start position fixed（Set this bit to 1 to start commutation from the position where power is on without automatic power factor in sensor brushless DC motor with only encoder）." + Environment.NewLine +
                                "　　　　　　 bit2 Commutation method = 0:Square wave commutation, 1:Sine wave commutation（Specify the commutation method in brushless DC motor）" + Environment.NewLine +
                                "　　　　　　 bit1 Encoder = 0:No encoder, 1:Encoder present" + Environment.NewLine +
                                "　　　　　　 bit0 CS phase = 0:No CS phase, 1:CS phase owned";
                            break;
                    }
                    break;
                // The commutation offset is in tenths of a degree. The range 0 to 3599 spans 0.0°
                // to 359.9°, and the initial value 3300 is 330.0°.
                case 39:
                    retPara[1] = "0～3599";
                    retPara[3] = "3300";
                    _paramBackColor = Color.LightBlue;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "転流オフセット [×0.1°]";
                            retPara[2] =
                                "CS相がある場合は、CS相と実際に転流する正弦波との位相差を角度で指定します。" + Environment.NewLine +
                                "CS相がない場合は、#38の設定でセンサにCS相が含まれません。" + Environment.NewLine +
                                "転流開始位置固定無しを選択した場合、本パラメータの値を初期値として転流を開始します。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Commutation offset [×0.1°]";
                            retPara[2] =
                                "If there is a CS phase, specify the phase difference between the CS phase and the sine wave actually commutated as an angle." + Environment.NewLine +
                                "If there is no CS phase, the CS phase is not included in the sensor with the setting of #38." + Environment.NewLine +
                                "If no commutation start position fixed is selected, commutation starts with the value of this parameter as the initial value.";
                            break;
                    }
                    break;
                // Numbers 40, 45 and 52 are built when the firmware is older than 209 or the
                // developer flag is set. Sales users are not included, unlike number 46. Ordinary
                // users on 209 and later get paramValStrDefault().
                case 40:
                    if (_firmNo < 209 || _developer == true)
                    {
                        retPara[1] = "0～7";
                        retPara[3] = "0";
                        // The colour is LightGray on firmware 209 to 219 and LightBlue otherwise.
                        // LightBlue from 220 can therefore only be seen by developers.
                        if (_firmNo >= 209 && _firmNo < 220) _paramBackColor = Color.LightGray;
                        else _paramBackColor = Color.LightBlue;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "CS相論理";
                                // Per this text, each bit selects active-low input when it is 0.
                                // Bits 0 to 2 belong to the U, V and W phases of the CS input.
                                retPara[2] = "CS相入力の論理を指定します。各bit=0の時、アクティブLowとなります。" + Environment.NewLine + "＜内容＞ bit0:CS相U相論理 bit1:CS相V相論理 bit2:CS相W相論理 bit3:リミットセンサ無視";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "CS phase logic";
                                retPara[2] = "Specify the logic of CS phase input. When each bit = 0, it becomes active low." + Environment.NewLine + "＜Contents＞ bit0:CS phase U phase logic bit1:CS phase V phase logic bit2:CS phase W phase logic bit3:Lgnore limit sensor";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Numbers 41 to 44 are developer-only on every firmware and shown in LightGray.
                // Ordinary and sales users get paramValStrDefault().
                case 41:
                    if (_developer == true)
                    {
                        retPara[1] = "0～65535";
                        retPara[3] = "0";
                        _paramBackColor = Color.LightGray;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "転流ピッチ 上位";
                                // The commutation pitch is one encoder count split across numbers
                                // 41 and 42: the quotient by 65536 goes to the upper number and
                                // the remainder to the lower. For example, 70000 counts is 1 in
                                // number 41 and 4464 in number 42. The initial pair 0 and 1000
                                // therefore means 1000 counts.
                                retPara[2] =
                                    "転流周期を設定します。" + Environment.NewLine +
                                    "本パラメータの設定はエンコーダカウント数で行って下さい。" + Environment.NewLine +
                                    "設定値を65536で割った商が上位パラメータ、余りが下位パラメータとなります。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Commutation pitch (Upper rank)";
                                retPara[2] =
                                    "Set commutation cycle." + Environment.NewLine +
                                    "Please set this parameter by encoder count number." + Environment.NewLine +
                                    "The quotient obtained by dividing the set value by 65536 is the upper parameter, and the remainder is the lower order parameter.";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                case 42:
                    if (_developer == true)
                    {
                        retPara[1] = "0～65535";
                        retPara[3] = "1000";
                        _paramBackColor = Color.LightGray;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                // Number 42 carries the same description as number 41, so a reader
                                // sees the split rule whichever half is selected.
                                retPara[0] = "転流ピッチ 下位";
                                retPara[2] =
                                    "転流周期を設定します。" + Environment.NewLine +
                                    "本パラメータの設定はエンコーダカウント数で行って下さい。" + Environment.NewLine +
                                    "設定値を65536で割った商が上位パラメータ、余りが下位パラメータとなります。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Commutation pitch (Lower rank)";
                                retPara[2] =
                                    "Set commutation cycle." + Environment.NewLine +
                                    "Please set this parameter by encoder count number." + Environment.NewLine +
                                    "The quotient obtained by dividing the set value by 65536 is the upper parameter, and the remainder is the lower order parameter.";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                case 43:
                    if (_developer == true)
                    {
                        // The stop wait at pole detection ranges from 0 to 128. Its description
                        // advises larger values for loads with high inertia or low friction.
                        retPara[1] = "0～128";
                        retPara[3] = "0";
                        _paramBackColor = Color.LightGray;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "磁極検知時の停止待ち時間";
                                retPara[2] = "対象負荷のイナーシャが大きい場合や摩擦が小さい場合は、磁極検知時のブレーキ時間を長くとるために、本パラメータ値を大きく設定して下さい。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Stop wait time at magnetic pole detection";
                                retPara[2] = "If the inertia of the target load is large or the friction is small, set this parameter value to a large value in order to take longer braking time at magnetic pole detection.";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                case 44:
                    if (_developer == true)
                    {
                        // Number 44 is a 0/1 switch; 1 is advised for light loads with a small
                        // current rating.
                        retPara[1] = "0～1";
                        retPara[3] = "0";
                        _paramBackColor = Color.LightGray;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "磁極検知モード";
                                retPara[2] = "対象負荷の電流定格が小さく軽負荷の場合は、本パラメータを1として下さい。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Magnetic pole detection mode";
                                retPara[2] = "When the current rating of the target load is small and the load is light load, please set this parameter to 1.";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Number 45 chooses the output phase order: 0 for U-V-W and 1 for U-W-V.
                case 45:
                    if (_firmNo < 209 || _developer == true)
                    {
                        retPara[1] = "0～1";
                        retPara[3] = "0";
                        // The same 209 to 219 gray band as number 40 applies; otherwise the entry
                        // is LightBlue.
                        if (_firmNo >= 209 && _firmNo < 220) _paramBackColor = Color.LightGray;
                        else _paramBackColor = Color.LightBlue;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "モータ出力タイプ";
                                retPara[2] = "ブラシレスDCモータの出力相順を設定します。" + Environment.NewLine + "＜内容＞ 0:U、V、W 1:U、W、V";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Motor output type";
                                retPara[2] = "Set the output phase sequence of the brushless DC motor." + Environment.NewLine + "＜Contents＞ 0:U、V、W 1:U、W、V";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Number 46 adds sales users to the visibility test used by numbers 40, 45 and 52.
                // The colour rule is unchanged.
                case 46:
                    if (_firmNo < 209 || _developer == true || _sales == true)
                    {
                        retPara[1] = "0～1";
                        retPara[3] = "0";
                        if (_firmNo >= 209 && _firmNo < 220) _paramBackColor = Color.LightGray;
                        else _paramBackColor = Color.LightBlue;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "CS相エンコーダ関係";
                                retPara[2] = "内部正弦指令と実出力方向設定が違う場合、モータが暴走する場合があります。" + Environment.NewLine + "その場合、本パラメータを変更すると解消する場合があります。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "CS phase and encoder relationship";
                                retPara[2] = "If the internal sine command differs from the actual output direction setting, the motor may runaway." + Environment.NewLine + "In that case, it may be resolved by changing this parameter.";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Number 48 is hidden below firmware 220 unless the developer or sales flag is
                // set. From firmware 220 every user sees it.
                case 48:
                    if (_firmNo < 220 && _developer == false && _sales == false) retPara = paramValStrDefault();
                    else
                    {
                        // Below 220 the entry is the current integral gain, LightGray with range 1
                        // to 10000. From 220 it is the q-axis current integral gain, White with
                        // range 1 to 4096.
                        if (_firmNo < 220)
                        {
                            retPara[1] = "1～10000";
                            _paramBackColor = Color.LightGray;
                        }
                        else
                        {
                            retPara[1] = "1～4096";
                            _paramBackColor = Color.White;
                        }
                        // The initial value 0 is shared by both firmware branches. It is assigned
                        // after the colour and range choice so that neither branch has to repeat
                        // it.
                        retPara[3] = "0";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                // The name follows the same 220 split as the range, so a range and
                                // a name from different firmware bands are never combined.
                                if (_firmNo < 220)
                                {
                                    retPara[0] = "電流積分ゲイン";
                                    retPara[2] =
                                        "積分補償時定数を設定します。" + Environment.NewLine +
                                        "0にすると、積分補償は無くなり比例動作(P動作)となります。" + Environment.NewLine +
                                        "実用的な設定値は1～100です。";
                                }
                                else
                                {
                                    retPara[0] = "電流積分ゲイン q軸";
                                    retPara[2] =
                                        "積分補償時定数を設定します。" + Environment.NewLine +
                                        "0にすると、積分補償は無くなり比例動作(P動作)となります。" + Environment.NewLine +
                                        "実用的な設定値は1～100です。";
                                }
                                break;
                            case MainForm.LanguageSel.English:
                                if (_firmNo < 220)
                                {
                                    retPara[0] = "Current integral gain";
                                    retPara[2] =
                                        "Set the integral compensation time constant." + Environment.NewLine +
                                        "When it is set to 0, the integral compensation disappears and proportional action (P operation) is made." + Environment.NewLine +
                                        "Practical setting values are 1 to 100.";
                                }
                                else
                                {
                                    retPara[0] = "Current integral gain (q axis)";
                                    retPara[2] =
                                        "Set the integral compensation time constant." + Environment.NewLine +
                                        "When it is set to 0, the integral compensation disappears and proportional action (P operation) is made." + Environment.NewLine +
                                        "Practical setting values are 1 to 100.";
                                }
                                break;
                        }
                    }
                    break;
                // Number 49 uses the same visibility as number 48. Below 220 it is the current
                // integrator limit with range 0 to 32767; from 220 it is the d-axis current
                // integral gain with range 1 to 4096.
                case 49:
                    if (_firmNo < 220 && _developer == false && _sales == false) retPara = paramValStrDefault();
                    else
                    {
                        // Below 220 the entry is LightGray because only flagged users reach this
                        // point; from 220 it is White for every user.
                        if (_firmNo < 220)
                        {
                            retPara[1] = "0～32767";
                            _paramBackColor = Color.LightGray;
                        }
                        else
                        {
                            retPara[1] = "1～4096";
                            _paramBackColor = Color.White;
                        }
                        retPara[3] = "0";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                if (_firmNo < 220)
                                {
                                    retPara[0] = "電流積分器リミット";
                                    retPara[2] =
                                        "積分バッファのリミット値の設定です。" + Environment.NewLine +
                                        "リミット値を小さくすることによって、積分補償量が制限されます。" + Environment.NewLine +
                                        "0にすると積分補償は無くなり、比例動作(P動作)となります。" + Environment.NewLine +
                                        "大きく設定すると電流値が振動する為、2000程度から御試し下さい。";
                                }
                                else
                                {
                                    retPara[0] = "電流積分ゲイン d軸";
                                    retPara[2] =
                                        "積分補償時定数を設定します。" + Environment.NewLine +
                                        "0にすると、積分補償は無くなり比例動作(P動作)となります。" + Environment.NewLine +
                                        "実用的な設定値は1～100です。";
                                }
                                break;
                            case MainForm.LanguageSel.English:
                                if (_firmNo < 220)
                                {
                                    retPara[0] = "Current integrator limit";
                                    retPara[2] =
                                        "It is a setting of the limit value of the integral buffer." + Environment.NewLine +
                                        "The amount of integral compensation is limited by reducing the limit value." + Environment.NewLine +
                                        "When it is set to 0, the integral compensation disappears and proportional action (P operation) is made." + Environment.NewLine +
                                        "Please set it to about 2000, since the current value will oscillate if set large.";
                                }
                                else
                                {
                                    retPara[0] = "Current integral gain (d axis)";
                                    retPara[2] =
                                        "Set the integral compensation time constant." + Environment.NewLine +
                                        "When it is set to 0, the integral compensation disappears and proportional action (P operation) is made." + Environment.NewLine +
                                        "Practical setting values are 1 to 100.";
                                }
                                break;
                        }
                    }
                    break;
                // Number 50 is visible on every firmware. It is the current gain below 220 and the
                // q-axis current gain from 220, with the range changing from 1 to 4096 to 0 to
                // 10000.
                case 50:
                    if (_firmNo < 220) retPara[1] = "1～4096";
                    else retPara[1] = "0～10000";
                    retPara[3] = "(製品別)";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            if (_firmNo < 220) retPara[0] = "電流ゲイン";
                            else retPara[0] = "電流ゲイン q軸";
                            retPara[2] =
                                "電流制御系のゲイン設定です。" + Environment.NewLine +
                                "設定値過大で電流制限系が振動を起こします。";
                            break;
                        case MainForm.LanguageSel.English:
                            if (_firmNo < 220) retPara[0] = "Current gain";
                            else retPara[0] = "Current gain (q axis)";
                            retPara[2] =
                                "It is gain setting of current control system." + Environment.NewLine +
                                "Vibration is caused by the current limit system due to excessive set value.";
                            break;
                    }
                    break;
                // Number 51 changes meaning at firmware 220, from the U-phase current feedback
                // gain (range 0 to 256) to the d-axis current gain (range 0 to 10000). The initial
                // value 10 is kept in both cases.
                case 51:
                    if (_firmNo < 220) retPara[1] = "0～256";
                    else retPara[1] = "0～10000";
                    retPara[3] = "10";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            // Below 220 the description explains that a smaller value compresses
                            // the feedback and increases the current operation amount. From 220 it
                            // reuses the current-gain wording of number 50.
                            if (_firmNo < 220)
                            {
                                retPara[0] = "U相電流フィードバックゲイン";
                                retPara[2] =
                                "U相電流フィードバック量の調節が可能です。" + Environment.NewLine +
                                "小さくすると電流フィードバック量が圧縮され、電流操作量が増えます。";
                            }
                            else
                            {
                                retPara[0] = "電流ゲイン d軸";
                                retPara[2] =
                                    "電流制御系のゲイン設定です。" + Environment.NewLine +
                                    "設定値過大で電流制限系が振動を起こします。";
                            }
                            break;
                        case MainForm.LanguageSel.English:
                            if (_firmNo < 220)
                            {
                                retPara[0] = "U phase current feedback gain";
                                retPara[2] =
                                "Adjustment of U phase current feedback amount is possible." + Environment.NewLine +
                                "If it is decreased, the current feedback amount is compressed and the current operation amount is increased.";
                            }
                            else
                            {
                                retPara[0] = "Current gain (d axis)";
                                retPara[2] =
                                    "It is gain setting of current control system." + Environment.NewLine +
                                    "Vibration is caused by the current limit system due to excessive set value.";
                            }
                            break;
                    }
                    break;
                // Number 52, torque polarity, is a 0/1 switch under the same visibility and colour
                // rule as numbers 40 and 45.
                case 52:
                    if (_firmNo < 209 || _developer == true)
                    {
                        retPara[1] = "0～1";
                        retPara[3] = "0";
                        if (_firmNo >= 209 && _firmNo < 220) _paramBackColor = Color.LightGray;
                        else _paramBackColor = Color.LightBlue;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "トルク極性";
                                retPara[2] = "エンコーダやCS相の組合せで、トルク極性の変更が必要な場合、本パラメータにて切替えます。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Torque polarity";
                                retPara[2] = "When it is necessary to change the torque polarity with a combination of encoder and CS phase, switch with this parameter.";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Numbers 53 and 54 cap the torque in percent, one per rotation direction. Both
                // start at 100, the top of their range.
                case 53:
                    retPara[1] = "0～100";
                    retPara[3] = "100";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "トルクリミット CW";
                            retPara[2] = "正転時のトルクリミット値を設定します。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Torque limit (CW)";
                            retPara[2] = "Set the torque limit value during normal rotation.";
                            break;
                    }
                    break;
                case 54:
                    retPara[1] = "0～100";
                    retPara[3] = "100";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "トルクリミット CCW";
                            retPara[2] = "逆転時のトルクリミット値を設定します。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Torque limit (CCW)";
                            retPara[2] = "Set the torque limit value during reverse rotation.";
                            break;
                    }
                    break;
                // The V-phase current feedback gain exists only below firmware 220, with the same
                // 0 to 256 range and 10 initial value as the U-phase gain in number 51. From 220
                // it returns paramValStrDefault().
                case 55:
                    if (_firmNo < 220)
                    {
                        retPara[1] = "0～256";
                        retPara[3] = "10";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "V相電流フィードバックゲイン";
                                retPara[2] =
                                    "V相電流フィードバック量の調節が可能です。" + Environment.NewLine +
                                    "小さくすると電流フィードバック量が圧縮され、電流操作量が増えます。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "V phase current feedback gain";
                                retPara[2] =
                                    "V phase current feedback amount can be adjusted." + Environment.NewLine +
                                    "If it is decreased, the current feedback amount is compressed and the current operation amount is increased.";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                case 56:
                    // Number 56 has three firmware bands. From 215 it is the external velocity
                    // command maximum, for every user, and the English branch fills empty strings.
                    // Below 209, or for developers on 209 to 214, it is the internal current
                    // command in suppression mode. Ordinary and sales users on 209 to 214 get
                    // paramValStrDefault().
                    if (_firmNo >= 215)
                    {
                        retPara[1] = "0～10000";
                        retPara[3] = "500";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "外部速度指令 最大値";
                                retPara[2] = "#58の設定により、本パラメータの値が外部速度指令の最大値となります。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "";
                                retPara[2] = "";
                                break;
                        }
                    }
                    else if (_firmNo < 209 || _developer == true)
                    {
                        // In the middle band the range also depends on firmware: 0 to 2000 up to
                        // 205, and 0 to 10000 above it.
                        if (_firmNo <= 205) retPara[1] = "0～2000";
                        else retPara[1] = "0～10000";
                        retPara[3] = "500";
                        // The branch is only reached on firmware below 215, so LightGray here in
                        // effect covers 209 to 214. For example, _firmNo 212 with the developer
                        // flag shows the internal current command in LightGray.
                        if (_firmNo >= 209 && _firmNo < 220) _paramBackColor = Color.LightGray;
                        else _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "内部電流指令(サプレッション)";
                                retPara[2] = "#58の設定により、本パラメータの値が電流指令となります(サプレッションモード時)。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Internal current command 1";
                                retPara[2] = "By setting #58, the value of this parameter becomes the current command (At torque command).";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Number 57 is visible on every firmware. Its range uses the same 205 threshold as
                // number 56. Per number 58's description, bit 1 there chooses between external
                // input and the internal values in numbers 56 and 57.
                case 57:
                    if (_firmNo <= 205) retPara[1] = "0～2000";
                    else retPara[1] = "0～10000";
                    retPara[3] = "500";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "内部速度／電流指令値";
                            retPara[2] = "#58の設定により、本パラメータの値が内部速度指令値もしくは内部電流指令値となります。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Internal current command 2";
                            retPara[2] = "";
                            break;
                    }
                    break;
                // The range of number 58 widens at firmware 211, from 0 to 255 to 0 to 1024,
                // together with the bits 8 and 9 that its description adds from that version. For
                // example, _firmNo 210 shows "0～255" and 211 shows "0～1024".
                case 58:
                    if (_firmNo < 209 && _firmNo == 210 && _developer == true)
                    {
                        if (_developer == true) retPara[1] = "0～255";
                        else retPara[1] = "****";
                    }
                    else if (_firmNo < 211) retPara[1] = "0～255";
                    else retPara[1] = "0～1024";
                    retPara[3] = "130";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "各種設定(電流指令、温度センサ)";
                            // The Japanese bit list is built by appends in descending bit order.
                            // Each firmware check adds only the lines that version has, and every
                            // appended piece except the last ends with a newline.
                            retPara[2] = "トルク制御時の各種トルクや温度センサの設定です。" + Environment.NewLine;
                            // Below firmware 200 the list opens with bit 6, velocity control. Bit
                            // 7, the electronic thermal switch, appears from 200, and bits 8 and
                            // 9, the in-position and oscillation error alarms, from 211.
                            if (_firmNo < 200) retPara[2] += "＜内容＞ bit6 速度制御ON（OFFで電流制御。MODE切替時のドライバ制御方法を選択）" + Environment.NewLine;
                            else
                            {
                                // The 211 threshold here matches the one that widens the range
                                // above, so the extra bits are listed exactly when the wider range
                                // is shown.
                                if (_firmNo < 211) retPara[2] += "＜内容＞ bit7 電子サーマルON（電子サーマル使用の有無）" + Environment.NewLine;
                                else retPara[2] += "＜内容＞ bit9 発振エラーALM（発振エラー アラーム出力ON）" + Environment.NewLine +
                                       "　　　　 bit8 インポジションエラーALM（インポジションエラー アラーム出力ON）" + Environment.NewLine +
                                       "　　　　 bit7 電子サーマルON（電子サーマル使用の有無）" + Environment.NewLine;
                                retPara[2] += "　　　　 bit6 速度制御ON（0FFで電流制御。MODE切替時のドライバ制御方法を選択）" + Environment.NewLine;
                            }
                            // Bits 5, 4 and 3 are explained only to developers; other users see
                            // them marked as manufacturer use. Either way the list keeps the same
                            // number of lines, so bit positions read the same for both audiences.
                            if (_developer == true)
                            {
                                retPara[2] += "　　　　 bit5 パワー温度センサ種別（ドライバ内蔵温度センサタイプ種別。変更しないで下さい。）" + Environment.NewLine +
                                    "　　　　 bit4 モータ温度検知方法、ADによる温度読取（外部温度センサ読取方法 … 0:ポジスタ、サーミスタによるON/OFF検知、1:ADコンバータにて検知）" + Environment.NewLine +
                                    "　　　　 bit3 温度センサ種別（外部温度センサがある場合、温度センサタイプの設定 … 0:サーミスタ、1:ポジスタ）" + Environment.NewLine;
                            }
                            else
                            {
                                retPara[2] += "　　　　 bit5 メーカ使用" + Environment.NewLine +
                                    "　　　　 bit4 メーカ使用" + Environment.NewLine +
                                    "　　　　 bit3 メーカ使用" + Environment.NewLine;
                            }
                            // Bits 2 and 1 are explained to every user. Bit 1 ties this number to
                            // numbers 56 and 57, which hold the internal command values it
                            // selects.
                            retPara[2] += 
                                "　　　　 bit2 電流指令方向（0:+方向、1:-方向）" + Environment.NewLine +
                                "　　　　 bit1 内部指令モードON（MODE切替時に指令を外部入力、または内部指令#56,#57の値を使用するかの設定 … 0:外部指令、1:内部指令）" + Environment.NewLine;
                            // Bit 0 closes the list and is also explained only to developers.
                            // Neither branch adds a trailing newline.
                            if (_developer == true) retPara[2] +=
                                "　　　　 bit0 モータ温度センサ（外部温度センサがある場合に使用の有無選択可能 … 0:しない、1:する）";
                            else retPara[2] +=
                                "　　　　 bit0 メーカ使用";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Various settings";
                            retPara[2] = "It is setting of various torque and temperature sensor during torque control." + Environment.NewLine;
                            // The English list branches on the same 200 and 211 thresholds as the
                            // Japanese one, so both languages list the same bit positions for a
                            // given firmware.
                            if (_firmNo < 200) retPara[2] += "＜Contents＞ bit6 : Velocity / Torque control switching (Select driver control method at MODE switching)" + Environment.NewLine;
                            else
                            {
                                if (_firmNo < 211) retPara[2] += "＜Contents＞ bit7 : Electronic thermal ON / OFF (With or without electronic thermal)" + Environment.NewLine;
                                else retPara[2] += "＜Contents＞ bit9 : " + Environment.NewLine +
                                    "　　　　　　 bit8 : " + Environment.NewLine +
                                    "　　　　　　 bit7 : Electronic thermal ON / OFF (With or without electronic thermal)" + Environment.NewLine;
                                retPara[2] += "　　　　　　 bit6 : Velocity / Torque control switching (Select driver control method at MODE switching)" + Environment.NewLine;
                            }
                            // Where developers get explanations, other users see only the bit
                            // labels with nothing after the colon. The line count therefore
                            // matches the developer version.
                            if (_developer == true)
                            {
                                retPara[2] += "　　　　　　 bit5 : Power temperature sensor type (Driver built in temperature sensor type, please don't change)" + Environment.NewLine +
                                    "　　　　　　 bit4 : Motor temperature detection method, temperature reading by AD (External temperature sensor reading method … 0: ON/OFF detection by posistor, thermistor, 1: Detected by AD converter)" + Environment.NewLine +
                                    "　　　　　　 bit3 : Temperature sensor type (When there is an external temperature sensor, setting of temperature sensor tyep … 0: Thermistor, 1: Posistor)" + Environment.NewLine;
                            }
                            else
                            {
                                retPara[2] += "　　　　　　 bit5 : " + Environment.NewLine + 
                                    "　　　　　　 bit4 : " + Environment.NewLine +
                                    "　　　　　　 bit3 : " + Environment.NewLine;
                            }
                            retPara[2] +=
                                "　　　　　　 bit2 : Current command direction (0: + direction, 1: - direction)" + Environment.NewLine +
                                "　　　　　　 bit1 : Current command mode (Setting whether external input of command at MODE switching or using internal command #56, #57 … 0: External command, 1: Internal command)" + Environment.NewLine;
                            if (_developer == true) retPara[2] += "　　　　　　 bit0 : Motor temperature sensor (Whether or not to use when there is an external temperature sensor available … 0: don't, 1: turn)";
                            else retPara[2] += "　　　　　　 bit0 : ";
                            break;
                    }
                    break;
                // Number 59 exists only above firmware 211, as the delay in milliseconds between a
                // home command and the start of motion. Older firmware gets paramValStrDefault().
                case 59:
                    if (_firmNo > 211)
                    {
                        retPara[1] = "0～65535";
                        retPara[3] = "500";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "原点復帰動作開始ディレイ時間 [msec]";
                                retPara[2] = "HOME動作指令を行ってから、動作開始するまでのディレイ時間を設定します。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Limit sensor logic";
                                retPara[2] =
                                    "Specify the logic of the limit sensor input." + Environment.NewLine +
                                    "＜Contents＞ bit0:Forward rotation limit logic" + Environment.NewLine +
                                    "　　　　　　 bit1:Reverse rotation limit logic" + Environment.NewLine +
                                    "　　　　　　 bit2:Invalid limit sensor input" + Environment.NewLine +
                                    "　　　　　　　 When each bit is 0, active low";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Number 60 accepts 0 to 3, but the description names only code 0, external pulse
                // input, and code 3, internal command over USB. Code 3 is also the initial value.
                case 60:
                    retPara[1] = "0～3";
                    retPara[3] = "3";
                    _paramBackColor = Color.Yellow;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "動作モード";
                            retPara[2] = "動作モードを選択します。" + Environment.NewLine + "＜内容＞ 0:外部パルス入力モード(外部からの指令により位置決め) 3:内部指令モード(USB通信によるコマンド指令により位置決め)" + Environment.NewLine + "※ 本パラメータは電源リセット後に有効となります。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Action mode";
                            retPara[2] = "Select the operation mode." + Environment.NewLine + "＜Contents＞ 0:Pulse input mode (Positioning according to external command) 3:Internal command mode (Positioning by command via USB communication)" + Environment.NewLine + "※ This parameter becomes valid after power reset.";
                            break;
                    }
                    break;
                // The origin-mode range grows above firmware 211, from 0 to 5 to 0 to 263. Methods
                // 6 and 7 are added, and a detection mode is added on top: 0 for current
                // monitoring, 256 for pulse-change monitoring. The largest value is 7 + 256 = 263,
                // and 258, for example, means method 2 with pulse-change detection.
                case 61:
                    if (_firmNo <= 211) retPara[1] = "0～5";
                    else retPara[1] = "0～263";
                    retPara[3] = "0";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "原点運転モード";
                            retPara[2] = "プログラム動作における原点移動方法を選択します。" + Environment.NewLine +
                                "＜内容＞ 0:最初のZ相検出にて原点停止(正転動作)。" + Environment.NewLine +
                                "　　　　 1:最初のZ相検出にて原点停止(逆転動作)。" + Environment.NewLine +
                                "　　　　 2:機械限界検出にて停止(正転動作)。" + Environment.NewLine +
                                "　　　　　 その後、最初のZ相検出にて原点停止(逆転動作)。" + Environment.NewLine +
                                "　　　　 3:機械限界検出にて停止(逆転動作)。" + Environment.NewLine +
                                "　　　　　 その後、最初のZ相検出にて原点停止(正転動作)。" + Environment.NewLine +
                                "　　　　 4:機械限界検出にて停止(正転動作)。" + Environment.NewLine +
                                "　　　　　 その後、LSO検出後から最初のZ相検出にて原点停止(逆転動作)。" + Environment.NewLine +
                                "　　　　 5:機械限界検出にて停止(逆転動作)。" + Environment.NewLine +
                                "　　　　　 その後、LSO検出後から最初のZ相検出にて原点停止(正転動作)。";
                            // Methods 6 and 7 and the detection-mode note are appended only above
                            // firmware 211, the same threshold that widens the range.
                            if (_firmNo > 211)
                            {
                                retPara[2] += "　　　　 6:機械限界検出にて停止(正転動作)。" + Environment.NewLine +
                                    "　　　　　 その後、パラメータ#140-141設定値だけ位置をシフトにて停止(逆転動作)。" + Environment.NewLine +
                                    "　　　　 7:機械限界検出にて停止(逆転動作)。" + Environment.NewLine +
                                    "　　　　　 その後、パラメータ#140-141設定値だけ位置をシフトにて停止(正転動作)。" + Environment.NewLine +
                                    "　　※ 機械原点検出モード(上記値に下記値を加算)" + Environment.NewLine +
                                    "　　　　 +0  :電流値監視モード" + Environment.NewLine +
                                    "　　　　 +256:パルス変化量監視モード";
                            }
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Origin operation mode";
                            retPara[2] = "Select the origin movement method in program operation." + Environment.NewLine +
                                "＜Contents＞ 0: Origin stop at the first Z phase detection (Normal rotation operation)." + Environment.NewLine +
                                "　　　　　　 1: Origin stop at the first Z phase detection (Reverse rotation operation)." + Environment.NewLine +
                                "　　　　　　 2: Stop at machine limit detection (Normal rotation operation)." + Environment.NewLine +
                                "　　　　　　　  After that, the origin stops at the first Z phase detection (Reverse rotation operation)." + Environment.NewLine +
                                "　　　　　　 3: Stop at machine limit detection (Reverse rotation operation)." + Environment.NewLine +
                                "　　　　　　　  After that, the origin stops at the first Z phase detection (Normal rotation operation)." + Environment.NewLine +
                                "　　　　　　 4: Stop at machine limit detection (Normal rotation operation)." + Environment.NewLine +
                                "　　　　　　　  After that, when the first Z phase is detected after the LSO detection, the origin stop (Reverse rotation operation)." + Environment.NewLine +
                                "　　　　　　 5: Stop at machine limit detection (Reverse rotation operation)." + Environment.NewLine +
                                "　　　　　　　  After that, when the first Z phase is detected after the LSO detection, the origin stop (Normal rotation operation).";
                            // The English branch appends the same item numbers above firmware 211,
                            // so both languages list the same codes.
                            if (_firmNo > 211)
                            {
                                retPara[2] += "　　　　　　 6: " + Environment.NewLine +
                                    "　　　　　　　  -" + Environment.NewLine +
                                    "　　　　　　 7: " + Environment.NewLine +
                                    "　　　　　　　  -" + Environment.NewLine +
                                    "　　※ " + Environment.NewLine +
                                    "　　　　　　 +0  : " + Environment.NewLine +
                                    "　　　　　　 +256: ";
                            }
                            break;
                    }
                    break;
                // Number 62 is the internal-command speed in rpm. Per its description, a motion
                // runs at its speed percentage of this value; for example, 50 % of the initial 200
                // rpm gives 100 rpm.
                case 62:
                    retPara[1] = "1～15000";
                    retPara[3] = "200";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "回転速度(内部指令モード時) [rpm]";
                            retPara[2] = "内部指令モード時のモータ回転速度を設定します。" + Environment.NewLine + "動作の速度は、本パラメータに対して設定した速度データ[%]です。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Rotation velocity (Internal command) [rpm]";
                            retPara[2] = "Sets motor ration velocity in internal command mode." + Environment.NewLine + "The velocity of operation is the velocity data [%] set for this parameter.";
                            break;
                    }
                    break;
                // Numbers 63 and 64 are the acceleration and deceleration for internal-command
                // mode, in rpm per second, both starting at 400. Their upper bounds drop from
                // 65535 to 32767 at firmware 220.
                case 63:
                    if (_firmNo < 220) retPara[1] = "1～65535";
                    else retPara[1] = "1～32767";
                    retPara[3] = "400";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "加速度(内部指令モード時) [rpm/s]";
                            retPara[2] = "内部指令モード時のモータ加速度を設定します。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Acceleration (Internal command) [rpm/s]";
                            retPara[2] = "Sets the motor acceleration in internal command mode.";
                            break;
                    }
                    break;
                case 64:
                    if (_firmNo < 220) retPara[1] = "1～65535";
                    else retPara[1] = "1～32767";
                    retPara[3] = "400";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "減速度(内部指令モード時) [rpm/s]";
                            retPara[2] = "内部指令モード時のモータ減速度を設定します。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Deceleration (Internal command) [rpm/s]";
                            retPara[2] = "Sets the motor deceleration in internal command mode.";
                            break;
                    }
                    break;
                // The homing speed is in rpm, starts at 20 and shares the 1 to 15000 range of
                // number 62.
                case 65:
                    retPara[1] = "1～15000";
                    retPara[3] = "20";
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "原点復帰速度 [rpm]";
                            retPara[2] = "原点復帰指令時の回転速度を設定します。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Return to origin velocity [rpm]";
                            retPara[2] = "Sets the rotation velocity at the return to origin command.";
                            break;
                    }
                    break;
                // Numbers 66 to 69 hold the forward and reverse software limits as upper/lower
                // pairs split by 65536. Below firmware 220 each half ranges from 0 to 65535. From
                // 220 each half ranges from -32768 to 32767, the span of a signed 16-bit integer.
                // The initial values differ between the two forms.
                case 66:
                    if (_firmNo < 220)
                    {
                        retPara[1] = "0～65535";
                        // By the quotient/remainder rule, the pre-220 forward defaults combine to
                        // 32767 × 65536 + 65535 = 2147483647.
                        retPara[3] = "32767";
                    }
                    else
                    {
                        retPara[1] = "-32768～32767";
                        retPara[3] = "-1";
                    }
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "正転側ソフトウェアリミット 上位";
                            retPara[2] =
                                "本パラメータの設定はエンコーダカウント数で行って下さい。" + Environment.NewLine +
                                "設定値を65536で割った商が上位パラメータ、余りが下位パラメータとなります。" + Environment.NewLine +
                                "※ 設定値は32bit目を符号bitとした符号付2進数を10進数化した値となります。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Forward rotation software limit (Upper rank)";
                            retPara[2] =
                                "Please set this parameter by encoder count number." + Environment.NewLine +
                                "The quotient obtained by dividing the set value by 65536 is the upper parameter, and the remainder is the lower order parameter." + Environment.NewLine +
                                "※ The set value is the decimal value of the signed binary number with the 32bit as the sign bit.";
                            break;
                    }
                    break;
                case 67:
                    if (_firmNo < 220)
                    {
                        retPara[1] = "0～65535";
                        // Number 67's pre-220 initial value 65535 is the largest allowed
                        // remainder. Together with number 66 it gives the forward figure traced
                        // above.
                        retPara[3] = "65535";
                    }
                    else
                    {
                        retPara[1] = "-32768～32767";
                        retPara[3] = "32767";
                    }
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "正転側ソフトウェアリミット 下位";
                            retPara[2] =
                                "本パラメータの設定はエンコーダカウント数で行って下さい。" + Environment.NewLine +
                                "設定値を65536で割った商が上位パラメータ、余りが下位パラメータとなります。" + Environment.NewLine +
                                "※ 設定値は32bit目を符号bitとした符号付2進数を10進数化した値となります。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Forward rotation software limit (Lower rank)";
                            retPara[2] =
                                "Please set this parameter by encoder count number." + Environment.NewLine +
                                "The quotient obtained by dividing the set value by 65536 is the upper parameter, and the remainder is the lower order parameter." + Environment.NewLine +
                                "※ The set value is the decimal value of the signed binary number with the 32bit as the sign bit.";
                            break;
                    }
                    break;
                case 68:
                    if (_firmNo < 220)
                    {
                        retPara[1] = "0～65535";
                        // The pre-220 reverse defaults combine to 32768 × 65536 + 0 = 2147483648.
                        // Read with bit 32 as the sign, as the description states, this is
                        // -2147483648. The forward and reverse defaults thus sit at the two ends
                        // of the signed 32-bit range.
                        retPara[3] = "32768";
                    }
                    else
                    {
                        retPara[1] = "-32768～32767";
                        retPara[3] = "0";
                    }
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "逆転側ソフトウェアリミット 上位";
                            retPara[2] =
                                "本パラメータの設定はエンコーダカウント数で行って下さい。" + Environment.NewLine +
                                "設定値を65536で割った商が上位パラメータ、余りが下位パラメータとなります。" + Environment.NewLine +
                                "※ 設定値は32bit目を符号bitとした符号付2進数を10進数化した値となります。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Reverse rotation software limit (Upper rank)";
                            retPara[2] =
                                "Please set this parameter by encoder count number." + Environment.NewLine +
                                "The quotient obtained by dividing the set value by 65536 is the upper parameter, and the remainder is the lower order parameter." + Environment.NewLine +
                                "※ The set value is the decimal value of the signed binary number with the 32bit as the sign bit.";
                            break;
                    }
                    break;
                case 69:
                    if (_firmNo < 220)
                    {
                        retPara[1] = "0～65535";
                        // The pre-220 lower half of the reverse limit starts at 0, so the reverse
                        // figure is carried entirely by number 68.
                        retPara[3] = "0";
                    }
                    else
                    {
                        retPara[1] = "-32768～32767";
                        retPara[3] = "-32768";
                    }
                    _paramBackColor = Color.White;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "逆転側ソフトウェアリミット 下位";
                            retPara[2] =
                                "本パラメータの設定はエンコーダカウント数で行って下さい。" + Environment.NewLine +
                                "設定値を65536で割った商が上位パラメータ、余りが下位パラメータとなります。" + Environment.NewLine +
                                "※ 設定値は32bit目を符号bitとした符号付2進数を10進数化した値となります。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Reverse rotation software limit (Lower rank)";
                            retPara[2] =
                                "Please set this parameter by encoder count number." + Environment.NewLine +
                                "The quotient obtained by dividing the set value by 65536 is the upper parameter, and the remainder is the lower order parameter." + Environment.NewLine +
                                "※ The set value is the decimal value of the signed binary number with the 32bit as the sign bit.";
                            break;
                    }
                    break;
                // Number 70 is developer-only and LightGray. Its bits set the logic of the forward
                // and reverse limit inputs, and bit 2 disables them.
                case 70:
                    if (_developer == true)
                    {
                        retPara[1] = "0～8";
                        retPara[3] = "0";
                        _paramBackColor = Color.LightGray;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "リミットセンサ論理";
                                retPara[2] = "リミットセンサ入力の論理を指定します。" + Environment.NewLine + "＜内容＞ bit0:正転リミット論理" + Environment.NewLine + "　　　　 bit1:逆転リミット論理" + Environment.NewLine + "　　　　 bit2:リミットセンサ入力無効" + Environment.NewLine + "　　　　　 各bitとも0の時、アクティブLow";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Limit sensor logic";
                                retPara[2] = "Specify the logic of the limit sensor input." + Environment.NewLine + "＜Contents＞ bit0:Forward rotation limit logic" + Environment.NewLine + "　　　　　　 bit1:Reverse rotation limit logic" + Environment.NewLine + "　　　　　　 bit2:Invalid limit sensor input" + Environment.NewLine + "　　　　　　　 When each bit is 0, active low";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // && binds tighter than ||, so this test reads: firmware below 209, or firmware
                // exactly 210 with the developer flag.
                case 71:
                    // Firmware 209, and 210 without the flag, fall to the next test and get
                    // paramValStrDefault(). Firmware 211 and later show the in-position error time
                    // to everyone. For example, _firmNo 210 with the developer flag shows the
                    // torque constant, while 212 shows the error time.
                    if (_firmNo < 209 || _firmNo == 210 && _developer == true)
                    {
                        retPara[1] = "0～65535";
                        retPara[3] = "0";
                        _paramBackColor = Color.LightGray;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "モータトルク定数 [×0.1N/Arms]";
                                retPara[2] = "モータのトルク定数を設定します。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Motor torque constant [×0.1N/Arms]";
                                retPara[2] = "Set the motor torque constant.";
                                break;
                        }
                    }
                    else if (_firmNo < 211) retPara = paramValStrDefault();
                    else
                    {
                        // From firmware 211 this number is the time in seconds allowed for
                        // reaching in-position after servo on, and 0 disables the error. Number
                        // 58's description has bit 8 switch the matching alarm output.
                        retPara[1] = "0～65535";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "インポジションエラー発生時間 [sec]";
                                retPara[2] = "サーボON時、本パラメータ値以上インポジションに入らない場合、インポジションエラーが発生します。" + Environment.NewLine + "本パラメータが0の時、インポジションエラーは発生しません。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "インポジションエラー発生時間 [sec]";
                                retPara[2] = "サーボON時、本パラメータ値以上インポジションに入らない場合、インポジションエラーが発生します。" + Environment.NewLine + "本パラメータが0の時、インポジションエラーは発生しません。";
                                break;
                        }
                    }
                    break;
                // Number 72 uses the same three-way firmware test as number 71. Before 209, or on
                // 210 for developers, it is the assumed inertia constant; otherwise on 209 and 210
                // it is replaced by paramValStrDefault().
                case 72:
                    if (_firmNo < 209 || _firmNo == 210 && _developer == true)
                    {
                        retPara[1] = "0～65535";
                        retPara[3] = "0";
                        _paramBackColor = Color.LightGray;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "イナーシャ想定定数";
                                retPara[2] = "イナーシャの計算用定数です。本パラメータの値はモータによって異なります。" + Environment.NewLine
                                + "無負荷にてオートチューニングを行った場合の#61の値を本パラメータに設定して下さい。" + Environment.NewLine
                                + "本パラメータの値が大きい場合は、オートチューニング結果は低ゲインとなります。" + Environment.NewLine
                                + "一方、値が小さい場合は、オートチューニング結果は高ゲインとなります。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Inertia assumed constant";
                                retPara[2] = "Constant for calculation of inertia. The value of this parameter varies depending on the motor." + Environment.NewLine
                                + "Please set this parameter to the value of #61 when autotuning at no load." + Environment.NewLine
                                + "If the value of this parameter is large, auto tuning result will be low gain." + Environment.NewLine
                                + "On the other hand, if the value is small, the autotuning result will be high gain.";
                                break;
                        }
                    }
                    else if (_firmNo < 211) retPara = paramValStrDefault();
                    else
                    {
                        // From firmware 211 the number is the oscillation error count: how many
                        // in-position crossings while servo is on count as oscillation. A value of
                        // 0 disables the error.
                        retPara[1] = "0～65535";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "発振エラー発生回数";
                                retPara[2] = "サーボON時、本パラメータ値以上インポジションを跨いだ場合、発振したと見なし発振エラーが発生します。" + Environment.NewLine + "本パラメータが0の時、発振エラーは発生しません。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "インポジションアラーム時間 [sec]";
                                retPara[2] = "サーボON時、本パラメータ値以上インポジションに入らない場合、インポジションエラーが発生します。" + Environment.NewLine + "本パラメータが0の時、インポジションエラーは発生しません。";
                                break;
                        }
                    }
                    break;
                case 73:
                    // Number 73 is hidden on firmware 202 to 207. Up to 201 it is the autotuning
                    // measurement time; from 208 it is the torque command direction switching
                    // time.
                    if (_firmNo > 201 && _firmNo <= 207) retPara = paramValStrDefault();
                    else
                    {
                        // The range follows the meaning: 50 to 300 msec for the measurement time,
                        // and 100 to 30000 msec for the switching time.
                        if (_firmNo <= 201) retPara[1] = "50～300";
                        else retPara[1] = "100～30000";
                        retPara[3] = "1000";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                // The name and text use the same 201 threshold as the range, so
                                // each band shows a matching name and span.
                                if (_firmNo <= 201)
                                {
                                    retPara[0] = "計測時間 [msec]";
                                    retPara[2] =
                                        "オートチューニング実行時の定トルク出力時間を設定します。" + Environment.NewLine +
                                        "通常は100～200を設定して下さい。" + Environment.NewLine +
                                        "現バージョンのオートチューニングでは位置の管理をしていません。" + Environment.NewLine +
                                        "その為、短いストロークのシステムではオートチューニングによりメカエンドに接触することもありますので、本パラメータを小さい値に設定し、オートチューニングを開始して下さい。";
                                }
                                else
                                {
                                    retPara[0] = "トルク指令方向切替時間 [msec]";
                                    retPara[2] = "トルク指令時の回転方向が切替わるまでの時間を設定します。";
                                }
                                break;
                            case MainForm.LanguageSel.English:
                                if (_firmNo <= 201)
                                {
                                    retPara[0] = "Time to calculate [msec]";
                                    retPara[2] =
                                        "Set the constant torque output time at autotuning execution." + Environment.NewLine +
                                        "Normally set from 100 to 200." + Environment.NewLine +
                                        "In the current version of autotuning, we don't manage the position." + Environment.NewLine +
                                        "Therefore, in a system with a short stroke, it may touch the mechanical end by autotuning, so set this parameter to a small value and start autotuning.";
                                }
                                else
                                {
                                    retPara[0] = "Torque command direction switching time [msec]";
                                    retPara[2] = "Set the time until the direction of rotation changes when torque command is issued.";
                                }
                                break;
                        }
                    }
                    break;
                // Number 76, the shift angle in tenths of a degree, exists only from firmware 220.
                // Like number 39, its range 0 to 3599 covers 0.0° to 359.9°.
                case 76:
                    if (_firmNo < 220) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～3599";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "シフトアングル [×0.1°]";
                                retPara[2] = "モータのシフトアングルです。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Shift angle [×0.1°]";
                                retPara[2] = "It is the shift angle of the motor.";
                                break;
                        }
                    }
                    break;
                // The motor model number is shown from firmware 202 on. Its range 0 to 33 and its
                // product-dependent initial text are the same on every such firmware.
                case 77:
                    if (_firmNo <= 201) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～33";
                        retPara[3] = "(製品別)";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "モデル";
                                retPara[2] = "モータのモデルNoです。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Model";
                                retPara[2] = "It is the model number of the motor.";
                                break;
                        }
                    }
                    break;
                // Number 78 adds option 3, 57600 bps, from firmware 208. The range and the option
                // list in the description change together at that threshold; for example, _firmNo
                // 207 shows "0～2" and 208 shows "0～3".
                case 78:
                    if (_firmNo < 208) retPara[1] = "0～2";
                    else retPara[1] = "0～3";
                    retPara[3] = "2";
                    _paramBackColor = Color.Yellow;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "通信ボーレート [bps]";
                            retPara[2] = "パラメータ設定等に使用されるUSBを介した通信機能のボーレートを選択します。" + Environment.NewLine;
                            // The option line is chosen by the same 208 test as the range. The
                            // power-reset note is appended after it, so it stays last in both
                            // cases.
                            if (_firmNo < 208) retPara[2] += "＜内容＞ 0:9600bps 1:19200bps 2:38400bps" + Environment.NewLine;
                            else retPara[2] += "＜内容＞ 0:9600bps 1:19200bps 2:38400bps 3:57600bps" + Environment.NewLine;
                            retPara[2] += "※ 本パラメータは電源リセット後に有効となります。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Communication baudrate [bps]";
                            retPara[2] = "Select the baudrate of the communication function via USB that is used for parameter setting and others." + Environment.NewLine;
                            if (_firmNo < 208) retPara[2] += "＜Contents＞ 0:9600bps 1:19200bps 2:38400bps" + Environment.NewLine;
                            else retPara[2] += "＜Contents＞ 0:9600bps 1:19200bps 2:38400bps 3:57600bps" + Environment.NewLine;
                            retPara[2] += "※ This parameter becomes valid after power reset.";
                            break;
                    }
                    break;
                // Number 79 is read-only. Slot 1 takes impossibleString, slot 3 a dash, and the
                // colour comes from impossibleBackColor, which the other read-only entries share.
                case 79:
                    retPara[1] = impossibleString;
                    retPara[3] = "－";
                    _paramBackColor = impossibleBackColor;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "パラメータID";
                            retPara[2] = "システム用です。変更しないで下さい。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Parameter ID";
                            retPara[2] = "It is for system. Please don't change.";
                            break;
                    }
                    break;
                // Numbers 80 to 84 are alarm history entries. The index passed on is the number
                // minus 79, so 80 asks for entry 1 and 84 for entry 5. The helper's array replaces
                // the one built here, and this method sets no colour on these paths.
                case 80:
                    retPara = paramValStrAlarmHistory(1, _language);
                    break;
                case 81:
                    retPara = paramValStrAlarmHistory(2, _language);
                    break;
                case 82:
                    retPara = paramValStrAlarmHistory(3, _language);
                    break;
                case 83:
                    retPara = paramValStrAlarmHistory(4, _language);
                    break;
                case 84:
                    retPara = paramValStrAlarmHistory(5, _language);
                    break;
                // Number 85 is a read-only bit field of active limit alarms. Each bit is listed
                // with the seven-segment code it shows: bit n appears as n+1, and bit 9 as "a".
                case 85:
                    retPara[1] = impossibleString;
                    retPara[3] = "－";
                    _paramBackColor = impossibleBackColor;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "リミットアラーム";
                            retPara[2] =
                                "現在発生しているリミットアラーム内容を表示します。" + Environment.NewLine;
                            // Below firmware 200 the list starts at bit 7. From 200, bits 9 and 8
                            // for absolute encoders are added above it.
                            if (_firmNo < 200) retPara[2] += "＜内容＞ bit7(7SEG[8]) 原点復帰エラー" + Environment.NewLine;
                            else retPara[2] += "＜内容＞ bit9(7SEG[a]) ABS有効データ受信無し" + Environment.NewLine +
                                "　　　　 bit8(7SEG[9]) ABSエラーbit異常" + Environment.NewLine +
                                "　　　　 bit7(7SEG[8]) 原点復帰エラー" + Environment.NewLine;
                            // Bits 6 and 2 are marked as manufacturer use for every user. In
                            // number 86, by contrast, the wording of bit 8 depends on the
                            // developer flag.
                            retPara[2] +=
                                "　　　　 bit6(7SEG[7]) メーカ使用" + Environment.NewLine +
                                "　　　　 bit5(7SEG[6]) カウンタオーバーフロー" + Environment.NewLine +
                                "　　　　 bit4(7SEG[5]) 絶対ソフトウェアリミット" + Environment.NewLine +
                                "　　　　 bit3(7SEG[4]) 相対ソフトウェアリミット" + Environment.NewLine +
                                "　　　　 bit2(7SEG[3]) メーカ使用" + Environment.NewLine +
                                "　　　　 bit1(7SEG[2]) -側リミット信号" + Environment.NewLine +
                                "　　　　 bit0(7SEG[1]) +側リミット信号";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Limit alarm";
                            retPara[2] =
                                "Display the limit alarm contents currently occurring." + Environment.NewLine;
                            if (_firmNo < 200) retPara[2] += "＜Contents＞ bit7(7SEG[8]) Origin return error" + Environment.NewLine;
                            else retPara[2] += "＜Contents＞ bit9(7SEG[a]) Absolute valid data not received" + Environment.NewLine +
                                "　　　　　　 bit8(7SEG[9]) Absolute error bit fault" + Environment.NewLine +
                                "　　　　　　 bit7(7SEG[8]) Origin return error" + Environment.NewLine;
                            retPara[2] +=
                                "　　　　　　 bit6(7SEG[7]) Used by manufacturer" + Environment.NewLine +
                                "　　　　　　 bit5(7SEG[6]) Counter overflow" + Environment.NewLine +
                                "　　　　　　 bit4(7SEG[5]) Absolute software limit" + Environment.NewLine +
                                "　　　　　　 bit3(7SEG[4]) Relative software limit" + Environment.NewLine +
                                "　　　　　　 bit2(7SEG[3]) Used by manufacturer" + Environment.NewLine +
                                "　　　　　　 bit1(7SEG[2]) - side limit signal" + Environment.NewLine +
                                "　　　　　　 bit0(7SEG[1]) + side limit signal";
                            break;
                    }
                    break;
                // Number 86 lists active alarms the same way, and firmware 200 and later add bits
                // 13 and 12. For example, a displayed value of 5 has bits 0 and 2 set: an overload
                // error together with driver overheating.
                case 86:
                    retPara[1] = impossibleString;
                    retPara[3] = "－";
                    _paramBackColor = impossibleBackColor;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "アラーム";
                            retPara[2] =
                                "現在発生しているアラーム内容を表示します。" + Environment.NewLine;
                            if (_firmNo < 200) retPara[2] += "＜内容＞ bit11(7SEG[c]) 通信エラー" + Environment.NewLine;
                            else retPara[2] += "＜内容＞ bit13(7SEG[e]) 電子サーマルエラー" + Environment.NewLine +
                                "　　　　 bit12(7SEG[d]) ABS設定エラー" + Environment.NewLine +
                                "　　　　 bit11(7SEG[c]) 通信エラー" + Environment.NewLine;
                            retPara[2] += 
                                "　　　　 bit10(7SEG[b]) 低電圧エラー" + Environment.NewLine +
                                "　　　　 bit9(7SEG[a]) 過電圧エラー" + Environment.NewLine;
                            // Bit 8 is named as motor overheating only for developers; other users
                            // see it as manufacturer use.
                            if (_developer == true) retPara[2] +=
                                "　　　　 bit8(7SEG[9]) モータ過熱エラー" + Environment.NewLine;
                            else retPara[2] +=
                                "　　　　 bit8(7SEG[9]) メーカ使用" + Environment.NewLine;
                            retPara[2] +=
                                "　　　　 bit7(7SEG[8]) CS相エラー" + Environment.NewLine +
                                "　　　　 bit6(7SEG[7]) 位置偏差過大" + Environment.NewLine +
                                "　　　　 bit5(7SEG[6]) 過電流エラー" + Environment.NewLine +
                                "　　　　 bit4(7SEG[5]) 速度超過" + Environment.NewLine +
                                "　　　　 bit3(7SEG[4]) アクセスエラー" + Environment.NewLine +
                                "　　　　 bit2(7SEG[3]) ドライバ過熱" + Environment.NewLine +
                                "　　　　 bit1(7SEG[2]) エンコーダエラー" + Environment.NewLine +
                                "　　　　 bit0(7SEG[1]) 過負荷エラー";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Alarm";
                            retPara[2] =
                                "Displays the alarm content currently occurring." + Environment.NewLine;
                            if (_firmNo < 200) retPara[2] += "＜Contents＞ bit11(7SEG[c]) Communication error" + Environment.NewLine;
                            else retPara[2] += "＜Contents＞ bit13(7SEG[e]) Electronic thermal error" + Environment.NewLine +
                                "　　　　　　 bit12(7SEG[d]) Absolute setting error" + Environment.NewLine +
                                "　　　　　　 bit11(7SEG[c]) Communication error" + Environment.NewLine;
                            retPara[2] += 
                                "　　　　　　 bit10(7SEG[b]) Lower voltage" + Environment.NewLine +
                                "　　　　　　 bit9(7SEG[a]) Over-voltage" + Environment.NewLine;
                            // In English the non-developer line for bit 8 keeps the label with
                            // nothing after it, so the bit count matches the developer list.
                            if (_developer == true) retPara[2] +=
                                "　　　　　　 bit8(7SEG[9]) Motor overheating error" + Environment.NewLine;
                            else retPara[2] +=
                                "　　　　　　 bit8(7SEG[9]) " + Environment.NewLine;
                            retPara[2] +=
                                "　　　　　　 bit7(7SEG[8]) CS phase error" + Environment.NewLine +
                                "　　　　　　 bit6(7SEG[7]) Position deviation excess" + Environment.NewLine +
                                "　　　　　　 bit5(7SEG[6]) Over-current" + Environment.NewLine +
                                "　　　　　　 bit4(7SEG[5]) Over-velocity" + Environment.NewLine +
                                "　　　　　　 bit3(7SEG[4]) Access error" + Environment.NewLine +
                                "　　　　　　 bit2(7SEG[3]) Driver overheating" + Environment.NewLine +
                                "　　　　　　 bit1(7SEG[2]) Encoder error" + Environment.NewLine +
                                "　　　　　　 bit0(7SEG[1]) Overload error";
                            break;
                    }
                    break;
                // Number 87 combines a state code with flags. The values 0, 1, 2, 4, 8 and 16 name
                // the base state, and bits 5 to 10 are set on top. For example, 1 + 1024 = 1025
                // means servo on with positioning complete.
                case 87:
                    retPara[1] = impossibleString;
                    retPara[3] = "－";
                    _paramBackColor = impossibleBackColor;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "ドライバ状態";
                            retPara[2] = "現在のドライバ状態を表示します。" + Environment.NewLine +
                                "＜内容＞ 0:起動時またはアラームリセット時サーボOFF状態" + Environment.NewLine +
                                "　　　　 1:サーボON状態" + Environment.NewLine +
                                "　　　　 2:サーボOFF状態" + Environment.NewLine +
                                "　　　　 4:アラーム発生状態" + Environment.NewLine +
                                "　　　　 8:リミットアラーム発生状態" + Environment.NewLine +
                                "　　　　 16:磁極位置検出時" + Environment.NewLine +
                                "　　　また、ドライバ状態に応じて以下のbitが1となります。" + Environment.NewLine +
                                "　　　　 bit5:サプレッションモード時" + Environment.NewLine +
                                "　　　　 bit6:ダイナミックブレーキ時" + Environment.NewLine +
                                "　　　　 bit7:メーカ使用" + Environment.NewLine +
                                "　　　　 bit8:内部指令にてモード動作時" + Environment.NewLine +
                                "　　　　 bit9:メーカ使用" + Environment.NewLine +
                                "　　　　 bit10:位置決め完了状態";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Driver status";
                            retPara[2] = "Display the current driver status." + Environment.NewLine +
                                "＜Contents＞ 0:Servo off status at startup or alarm reset" + Environment.NewLine +
                                "　　　　　　 1:Servo on state" + Environment.NewLine +
                                "　　　　　　 2:Servo off state" + Environment.NewLine +
                                "　　　　　　 4:Alarm occurrence state" + Environment.NewLine +
                                "　　　　　　 8:Limit alarm occurrence state" + Environment.NewLine +
                                "　　　　　　 16:When detecting magnetic pole position" + Environment.NewLine +
                                "　　　　　Also, depending on the driver status the following bit will be 1." + Environment.NewLine +
                                "　　　　　　 bit5:Suppression mode" + Environment.NewLine +
                                "　　　　　　 bit6:Dynamic brake time" + Environment.NewLine +
                                "　　　　　　 bit7:Used by manufacturer" + Environment.NewLine +
                                "　　　　　　 bit8:When operating in mode with internal command" + Environment.NewLine +
                                "　　　　　　 bit9:Used by manufacturer" + Environment.NewLine +
                                "　　　　　　 bit10:Inposition state";
                            break;
                    }
                    break;
                case 88:
                    // Number 88 is built when the firmware is older than 209 or the developer flag
                    // is set. Up to 201 it is the inertia calculated from numbers 71 and 72; later
                    // it is the graph status.
                    if (_firmNo < 209 || _developer == true)
                    {
                        retPara[1] = impossibleString;
                        retPara[3] = "－";
                        // On firmware 209 to 219 the entry is LightGray; otherwise it takes
                        // impossibleBackColor, since it is read-only.
                        if (_firmNo >= 209 && _firmNo < 220) _paramBackColor = Color.LightGray;
                        else _paramBackColor = impossibleBackColor;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                // The graph status codes 1, 2, 4 and 8 are separate bits, so the
                                // value reports one phase of capture or upload.
                                if (_firmNo <= 201)
                                {
                                    retPara[0] = "イナーシャ計算値";
                                    retPara[2] = "#71、#72の設定値から算出されます。";
                                }
                                else
                                {
                                    retPara[0] = "グラフステータス";
                                    retPara[2] = "現在のグラフステータスを表示します。" + Environment.NewLine + "＜内容＞ 1:データ取得中" + Environment.NewLine + "　　　　 2:データ取得中止" + Environment.NewLine + "　　　　 4:データアップロード待機" + Environment.NewLine + "　　　　 8:データアップロード中";
                                }
                                break;
                            case MainForm.LanguageSel.English:
                                if (_firmNo <= 201)
                                {
                                    retPara[0] = "Inertia calculated value";
                                    retPara[2] = "It is calculated from the setting value of #71, #72.";
                                }
                                else
                                {
                                    retPara[0] = "Graph status";
                                    retPara[2] = "Displays the current graph status." + Environment.NewLine + "＜Contents＞ 1:Acquiring data" + Environment.NewLine + "　　　　　　 2:Stopping data acqusition" + Environment.NewLine + "　　　　　　 4:Wait for data upload" + Environment.NewLine + "　　　　　　 8:Data uploading";
                                }
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Number 89 shows the commutation electrical angle under the same visibility and
                // colour rule as number 88.
                case 89:
                    if (_firmNo < 209 || _developer == true)
                    {
                        retPara[1] = impossibleString;
                        retPara[3] = "－";
                        if (_firmNo >= 209 && _firmNo < 220) _paramBackColor = Color.LightGray;
                        else _paramBackColor = impossibleBackColor;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "転流電気角";
                                retPara[2] = "DCブラシレスモータの現在の転流電気角を表示します。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Commutating electrical angle";
                                retPara[2] = "Displays the current commutation electric angle of the DC brushless motor.";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Numbers 91, 92, 94 and 95 are read-only positions for developers and sales
                // users, each an upper/lower pair split by 65536. For example, a position of -1 is
                // the 32-bit pattern 4294967295 under the sign-bit rule, which gives 65535 in both
                // the upper and the lower number.
                case 91:
                    if (_developer == true || _sales == true)
                    {
                        retPara[1] = impossibleString;
                        retPara[3] = "－";
                        _paramBackColor = Color.LightGray;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "現在位置 上位";
                                retPara[2] = "設定値を65536で割った商が上位パラメータ、余りが下位パラメータとなります。" + Environment.NewLine + "※ 設定値は32bit目を符号bitとした符号付2進数を10進数化した値となります。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Current position (Upper rank)";
                                retPara[2] = "The quotient obtained by dividing the set value by 65536 is the upper parameter, and the remainder is the lower order parameter." + Environment.NewLine + "※ The set value is the decimal value of the signed binary number with the 32bit as the sign bit.";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Number 92 is the lower half belonging to number 91 and follows the same
                // visibility.
                case 92:
                    if (_developer == true || _sales == true)
                    {
                        retPara[1] = impossibleString;
                        retPara[3] = "－";
                        _paramBackColor = Color.LightGray;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "現在位置 下位";
                                retPara[2] = "設定値を65536で割った商が上位パラメータ、余りが下位パラメータとなります。" + Environment.NewLine + "※ 設定値は32bit目を符号bitとした符号付2進数を10進数化した値となります。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Current position (Lower rank)";
                                retPara[2] = "The quotient obtained by dividing the set value by 65536 is the upper parameter, and the remainder is the lower order parameter." + Environment.NewLine + "※ The set value is the decimal value of the signed binary number with the 32bit as the sign bit.";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Numbers 94 and 95 show the command position in the same upper/lower form as the
                // current position in 91 and 92.
                case 94:
                    if (_developer == true || _sales == true)
                    {
                        retPara[1] = impossibleString;
                        retPara[3] = "－";
                        _paramBackColor = Color.LightGray;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "指令位置 上位";
                                retPara[2] = "設定値を65536で割った商が上位パラメータ、余りが下位パラメータとなります。" + Environment.NewLine + "※ 設定値は32bit目を符号bitとした符号付2進数を10進数化した値となります。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Command position (Upper rank)";
                                retPara[2] = "The quotient obtained by dividing the set value by 65536 is the upper parameter, and the remainder is the lower order parameter." + Environment.NewLine + "※ The set value is the decimal value of the signed binary number with the 32bit as the sign bit.";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                case 95:
                    if (_developer == true || _sales == true)
                    {
                        retPara[1] = impossibleString;
                        retPara[3] = "－";
                        _paramBackColor = Color.LightGray;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "指令位置 下位";
                                retPara[2] = "設定値を65536で割った商が上位パラメータ、余りが下位パラメータとなります。" + Environment.NewLine + "※ 設定値は32bit目を符号bitとした符号付2進数を10進数化した値となります。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Command position (Lower rank)";
                                retPara[2] = "The quotient obtained by dividing the set value by 65536 is the upper parameter, and the remainder is the lower order parameter." + Environment.NewLine + "※ The set value is the decimal value of the signed binary number with the 32bit as the sign bit.";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Number 96 is a developer-only read-out of the firmware version number of the
                // connected drive.
                case 96:
                    if (_developer == true)
                    {
                        retPara[1] = impossibleString;
                        retPara[3] = "－";
                        _paramBackColor = Color.LightGray;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "ファームバージョン番号";
                                retPara[2] = "接続中のドライバのファームバージョン番号です。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Firmware version number";
                                retPara[2] = "The firmware version number of the driver being connected.";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Number 99 is a developer-only read-out of the sum of the parameter values stored
                // in the EEPROM.
                case 99:
                    if (_developer == true)
                    {
                        retPara[1] = impossibleString;
                        retPara[3] = "－";
                        _paramBackColor = Color.LightGray;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "チェックサム";
                                retPara[2] = "EEPROM内に保存されているパラメータ値の総和です。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Checksum";
                                retPara[2] = "This is the sum of parameter values stored in the EEPROM.";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Numbers 100 to 103 are the electronic thermal current ratings in tenths of an
                // ampere, all product-dependent and Yellow. Their descriptions ask for continuous
                // < 10 s < 3 s < instantaneous maximum, which nothing here enforces. For example,
                // 50, 80, 100 and 150 keep that order and mean 5.0 A, 8.0 A, 10.0 A and 15.0 A.
                case 100:
                    retPara[1] = "0～999";
                    retPara[3] = "(製品別)";
                    _paramBackColor = Color.Yellow;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "連続定格電流 [×0.1A]";
                            retPara[2] = "電子サーマル使用時のドライバ定格出力電流値です。" + Environment.NewLine + "実効値ではないピーク値を入力して下さい。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Continuous rated current [×0.1Arms]";
                            retPara[2] = "Driver rated output current value when using electronic thermal.";
                            break;
                    }
                    break;
                // The 10-second rating must lie between number 100 below and number 102 above.
                case 101:
                    retPara[1] = "0～999";
                    retPara[3] = "(製品別)";
                    _paramBackColor = Color.Yellow;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "10秒定格電流 [×0.1A]";
                            retPara[2] =
                                "電子サーマル使用時の10秒定格電流値です。" + Environment.NewLine +
                                "本パラメータは定格電流 < 10秒定格電流 < 3秒定格電流となるように設定して下さい。" + Environment.NewLine +
                                "実効値ではないピーク値を入力して下さい。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "10 sec rated current [×0.1A]";
                            retPara[2] =
                                "It is the rated current value for 10 seconds when electronic thermal is used." + Environment.NewLine +
                                "Set this parameter so that rated current < 10 seconds rated current < 3 seconds rated current.";
                            break;
                    }
                    break;
                // The 3-second rating must lie between number 101 below and number 103 above.
                case 102:
                    retPara[1] = "0～999";
                    retPara[3] = "(製品別)";
                    _paramBackColor = Color.Yellow;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "3秒定格電流 [×0.1A]";
                            retPara[2] =
                                "電子サーマル使用時の3秒定格電流値です。" + Environment.NewLine +
                                "本パラメータは10秒定格電流 < 3秒定格電流 < 瞬時最大電流となるように設定して下さい。" + Environment.NewLine +
                                "実効値ではないピーク値を入力して下さい。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "3 sec rated current [×0.1A]";
                            retPara[2] =
                                "It is the rated current value for 3 seconds when electronic thermal is used." + Environment.NewLine +
                                "Set this parameter so that it becomes 10 seconds rated current < 3 seconds rated current < instantaneous maximum current.";
                            break;
                    }
                    break;
                // The instantaneous maximum is the top of the chain and, per its text, must stay
                // below the drive's absolute maximum current.
                case 103:
                    retPara[1] = "0～999";
                    retPara[3] = "(製品別)";
                    _paramBackColor = Color.Yellow;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "瞬時最大電流 [×0.1A]";
                            retPara[2] =
                                "電子サーマル使用時の瞬時最大電流値です。" + Environment.NewLine +
                                "本パラメータは3秒定格電流 < 瞬時最大電流 < ドライバ絶対最大電流となるように設定して下さい。" + Environment.NewLine +
                                "実効値ではないピーク値を入力して下さい。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Instantaneous maximum current [×0.1A]";
                            retPara[2] =
                                "It is the instantaneous maximum current value when electronic thermal is used." + Environment.NewLine +
                                "Set this parameter to 3 seconds rated current < instantaneous maximum current < driver absolute maximum current.";
                            break;
                    }
                    break;
                // Number 107 is a developer-only 0/1 switch for absolute motors. With 0, 180° is
                // added to number 39 after the commutation offset; with 1, number 39 is kept.
                case 107:
                    if (_developer == true)
                    {
                        retPara[1] = "0～1";
                        retPara[3] = "0";
                        _paramBackColor = Color.LightGray;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "ディレクションチェック";
                                retPara[2] =
                                    "アブソリュートタイプモータにて、転流オフセットを行う際に使用します。" + Environment.NewLine +
                                    "本パラメータが0の時は転流オフセット後、#39 の値に180°を加算します。" + Environment.NewLine +
                                    "1の時は転流オフセット後、#39 の値はそのまま使用します。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Direction check";
                                retPara[2] =
                                    "It is used for commutation offset with absolute type motor." + Environment.NewLine +
                                    "When this parameter is 0, 180 ° is added to the value of # 39 after the commutation offset." + Environment.NewLine +
                                    "When this parameter is 1, after the commutation offset, use the value of # 39 as it is.";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Number 108 exists from firmware 200. The named codes are 0 and 1 for SSI and 256
                // to 258 for BiSS-C. The initial value 257 is BiSS-C at 1.5 MHz.
                case 108:
                    if (_firmNo < 200) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～258";
                        retPara[3] = "257";
                        _paramBackColor = Color.Yellow;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "ABS通信フォーマット";
                                retPara[2] =
                                    "アブソリュートエンコーダの通信フォーマット設定です" + Environment.NewLine +
                                    "＜内容＞ 0:SSIフォーマット 1MHz" + Environment.NewLine +
                                    "　　　　 1:SSIフォーマット 1.5MHz" + Environment.NewLine +
                                    "　　　　 256:BiSS-Cフォーマット 1MHz" + Environment.NewLine +
                                    "　　　　 257:BiSS-Cフォーマット 1.5MHz" + Environment.NewLine +
                                    "　　　　 258:BiSS-Cフォーマット 2MHz";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "ABS communication format";
                                retPara[2] =
                                    "This is the communication format setting of the absolute encoder." + Environment.NewLine +
                                    "＜Contents＞ 0:SSI format 1MHz" + Environment.NewLine +
                                    "　　　　　　 1:SSI format 1.5MHz" + Environment.NewLine +
                                    "　　　　　　 256:BiSS-C format 1MHz" + Environment.NewLine +
                                    "　　　　　　 257:BiSS-C format 1.5MHz" + Environment.NewLine +
                                    "　　　　　　 258:BiSS-C format 2MHz";
                                break;
                        }
                    }
                    break;
                // Number 109 exists from firmware 200 and gains option 2, a 2.5 V reference, from
                // 208. The range widens from 0 to 1 to 0 to 2 at the same threshold.
                case 109:
                    if (_firmNo < 200) retPara = paramValStrDefault();
                    else
                    {
                        if (_firmNo < 208) retPara[1] = "0～1";
                        else retPara[1] = "0～2";
                        retPara[3] = "0";
                        _paramBackColor = Color.Yellow;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                if (_firmNo < 208)
                                {
                                    retPara[0] = "アナログ指令基準値";
                                    retPara[2] = "外部アナログ電流指令の基準値の設定です。" + Environment.NewLine + "＜内容＞ 0:0V基準 1:5V基準";
                                }
                                else
                                {
                                    retPara[0] = "アナログ指令基準値";
                                    retPara[2] = "外部アナログ電流指令の基準値の設定です。" + Environment.NewLine + "＜内容＞ 0:0V基準 1:5V基準 2:2.5V基準";
                                }
                                break;
                            case MainForm.LanguageSel.English:
                                if (_firmNo < 208)
                                {
                                    retPara[0] = "Analog command reference value";
                                    retPara[2] = "It is setting reference value of external analog current command." + Environment.NewLine + "＜Contents＞ 0:0V standard 1:5V standard";
                                }
                                else
                                {
                                    retPara[0] = "Analog command reference value";
                                    retPara[2] = "It is setting reference value of external analog current command." + Environment.NewLine + "＜Contents＞ 0:0V standard 1:5V standard 2:2.5V standard";
                                }
                                break;
                        }
                    }
                    break;
                // Numbers 111 and 112 are read-only absolute encoder offsets, split into upper and
                // lower halves by 65536 like the other 32-bit values.
                case 111:
                    retPara[1] = impossibleString;
                    retPara[3] = "－";
                    _paramBackColor = impossibleBackColor;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "ABSオフセット値 上位";
                            retPara[2] =
                                "アブソリュートエンコーダの内部オフセット値です。" + Environment.NewLine +
                                "設定値を65536で割った商が上位パラメータ、余りが下位パラメータとなります。" + Environment.NewLine +
                                "※ 設定値は32bit目を符号bitとした符号付2進数を10進数化した値となります。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Forward rotation software limit (Upper rank)";
                            retPara[2] =
                                "Please set this parameter by encoder count number." + Environment.NewLine +
                                "The quotient obtained by dividing the set value by 65536 is the upper parameter, and the remainder is the lower order parameter." + Environment.NewLine +
                                "※ The set value is the decimal value of the signed binary number with the 32bit as the sign bit.";
                            break;
                    }
                    break;
                case 112:
                    retPara[1] = impossibleString;
                    retPara[3] = "－";
                    _paramBackColor = impossibleBackColor;
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            retPara[0] = "ABSオフセット値 下位";
                            retPara[2] =
                                "アブソリュートエンコーダの内部オフセット値です。" + Environment.NewLine +
                                "設定値を65536で割った商が上位パラメータ、余りが下位パラメータとなります。" + Environment.NewLine +
                                "※ 設定値は32bit目を符号bitとした符号付2進数を10進数化した値となります。";
                            break;
                        case MainForm.LanguageSel.English:
                            retPara[0] = "Forward rotation software limit (Upper rank)";
                            retPara[2] =
                                "Please set this parameter by encoder count number." + Environment.NewLine +
                                "The quotient obtained by dividing the set value by 65536 is the upper parameter, and the remainder is the lower order parameter." + Environment.NewLine +
                                "※ The set value is the decimal value of the signed binary number with the 32bit as the sign bit.";
                            break;
                    }
                    break;
                // Numbers 113 to 116 are described by paramValStrDin with index number minus 112,
                // so 113 passes 1 and 116 passes 4. Firmware below 200 gets paramValStrDefault().
                // Unlike the alarm history calls, no language is passed.
                case 113:
                    if (_firmNo < 200) retPara = paramValStrDefault();
                    else retPara = paramValStrDin(1);
                    break;
                case 114:
                    if (_firmNo < 200) retPara = paramValStrDefault();
                    else retPara = paramValStrDin(2);
                    break;
                case 115:
                    if (_firmNo < 200) retPara = paramValStrDefault();
                    else retPara = paramValStrDin(3);
                    break;
                case 116:
                    if (_firmNo < 200) retPara = paramValStrDefault();
                    else retPara = paramValStrDin(4);
                    break;
                // Number 119, the supply voltage in tenths of a volt, needs firmware below 209 or
                // the developer flag, and also firmware 200 or later. For example, 240 means 24.0
                // V.
                case 119:
                    if (_firmNo < 209 || _developer == true)
                    {
                        // The 200 check is nested inside the outer test, so firmware below 200
                        // gets paramValStrDefault() even for developers.
                        if (_firmNo < 200) retPara = paramValStrDefault();
                        else
                        {
                            retPara[1] = "0～600";
                            retPara[3] = "0";
                            // This colour test has no upper bound: every firmware from 209 gives
                            // LightGray, unlike the 209 to 219 band used elsewhere.
                            if (_firmNo >= 209) _paramBackColor = Color.LightGray;
                            else _paramBackColor = Color.White;
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    retPara[0] = "電源電圧 [×0.1V]";
                                    retPara[2] = "ドライバの供給電圧を入力します。";
                                    break;
                                case MainForm.LanguageSel.English:
                                    retPara[0] = "Power supply voltage [×0.1V]";
                                    retPara[2] = "Enter the supply voltage of the driver.";
                                    break;
                            }
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Number 120 is a command register rather than a setting: writing a code starts or
                // stops graph capture. Firmware up to 201 gets paramValStrDefault().
                case 120:
                    if (_firmNo <= 201) retPara = paramValStrDefault();
                    else
                    {
                        // The codes change at firmware 209 from 1, 2 and 8 to 17, 32 and 34. The
                        // range therefore moves from 1 to 8 to 17 to 34.
                        if (_firmNo < 209) retPara[1] = "1～8";
                        else retPara[1] = "17～34";
                        retPara[3] = "－";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "グラフデータコマンド";
                                retPara[2] = "パラメータに値を入力することで下記動作を行います。" + Environment.NewLine;
                                // The code list is chosen by the same 209 test as the range, so
                                // the list shown and the range accepted stay in step.
                                if (_firmNo < 209) retPara[2] += 
                                    "＜内容＞ 1:データ取得開始" + Environment.NewLine +
                                    "　　　　 2:データ取得中止" + Environment.NewLine +
                                    "　　　　 8:データアップロード開始";
                                else retPara[2] += 
                                    "＜内容＞ 17:データ取得開始" + Environment.NewLine +
                                    "　　　　 32:データ取得一時停止" + Environment.NewLine +
                                    "　　　　 34:データ取得終了";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Graph data command";
                                retPara[2] = "By entering a value in the parameter, the following operation is performed." + Environment.NewLine;
                                if (_firmNo < 209) retPara[2] +=
                                    "＜Contents＞ 1:Start data acquisition" + Environment.NewLine +
                                    "　　　　　　 2:Stopping data acqusition" + Environment.NewLine +
                                    "　　　　　　 8:Start data upload";
                                else retPara[2] +=
                                    "＜Contents＞ 17:Start data acquisition" + Environment.NewLine +
                                    "　　　　　　 32:" + Environment.NewLine +
                                    "　　　　　　 34:";
                                break;
                        }
                    }
                    break;
                // The capture interval exists from firmware 200. Its lower bound is 1 below 220
                // and 0 from 220.
                case 121:
                    if (_firmNo < 200) retPara = paramValStrDefault();
                    else
                    {
                        if (_firmNo < 220) retPara[1] = "1～65535";
                        else retPara[1] = "0～32767";
                        retPara[3] = "100";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                // The unit changes at firmware 209: before it the setting is
                                // multiplied by 100 µs, after it the setting is read as
                                // milliseconds. For example, 10 means 1 msec on firmware 208 and
                                // 10 msec on 209.
                                if (_firmNo < 209)
                                {
                                    retPara[0] = "グラフデータサンプリング時間";
                                    retPara[2] = "グラフデータ取込サンプリング時間。設定値 × 100μsec。";
                                }
                                else
                                {
                                    retPara[0] = "グラフデータサンプリング時間";
                                    retPara[2] = "グラフデータ取込サンプリング時間。設定値 msec。";
                                }
                                break;
                            case MainForm.LanguageSel.English:
                                if (_firmNo < 209)
                                {
                                    retPara[0] = "Waveform capture interval";
                                    retPara[2] = "Data capture interval. Setting value [×100μsec].";
                                }
                                else
                                {
                                    retPara[0] = "Waveform capture interval";
                                    retPara[2] = "Data capture interval. Setting value [msec].";
                                }
                                break;
                        }
                    }
                    break;
                // Numbers 122 to 125 describe the graph trigger. Each is built when the firmware
                // is older than 209 or the developer flag is set, and each needs firmware 200 or
                // later.
                case 122:
                    if (_firmNo < 209 || _developer == true)
                    {
                        if (_firmNo < 200) retPara = paramValStrDefault();
                        else
                        {
                            retPara[1] = "0～4";
                            retPara[3] = "0";
                            // LightGray applies on firmware 209 to 219; outside that band these
                            // trigger entries are White.
                            if (_firmNo >= 209 && _firmNo < 220) _paramBackColor = Color.LightGray;
                            else _paramBackColor = Color.White;
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    retPara[0] = "グラフトリガソース";
                                    // The trigger source codes are 0 for none and 1 to 4 for
                                    // position deviation, command velocity, encoder velocity and
                                    // current.
                                    retPara[2] = "グラフのトリガソースです。" + Environment.NewLine + "＜内容＞ 0:未選択 1:位置偏差[pls] 2:指令速度[rpm] 3:エンコーダ速度[rpm] 4:モータ電流[A]";
                                    break;
                                case MainForm.LanguageSel.English:
                                    retPara[0] = "Trigger source";
                                    retPara[2] = "It is a trigger source." + Environment.NewLine + "＜Contents＞ 0:Not selected 1:Position deviation[pls] 2:Command velocity[rpm] 3:Encoder velocity[rpm] 4:Torque command[A]";
                                    break;
                            }
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // From firmware 220 the trigger numbers shift by one because the level takes two
                // numbers. 123 and 124 hold the upper and lower halves, 125 the mode and 126 the
                // position. Before 220 the order is 123 level, 124 mode, 125 position.
                case 123:
                    if (_firmNo < 209 || _developer == true)
                    {
                        if (_firmNo < 200) retPara = paramValStrDefault();
                        else
                        {
                            retPara[1] = "0～65535";
                            retPara[3] = "0";
                            if (_firmNo >= 209 && _firmNo < 220) _paramBackColor = Color.LightGray;
                            else _paramBackColor = Color.White;
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    if (_firmNo < 220)
                                    {
                                        retPara[0] = "グラフトリガレベル";
                                        // Below firmware 220 the single trigger level is a 16-bit
                                        // value with its top bit as the sign, so a setting of
                                        // 65535 stands for -1.
                                        retPara[2] = "グラフのトリガレベルです。" + Environment.NewLine + "※ 設定値は16bit目を符号bitとした符号付2進数を10進数化した値となります。";
                                    }
                                    else
                                    {
                                        retPara[0] = "グラフトリガレベル 上位";
                                        retPara[2] = "グラフのトリガレベルです。";
                                    }
                                    break;
                                case MainForm.LanguageSel.English:
                                    if (_firmNo < 220)
                                    {
                                        retPara[0] = "Trigger level";
                                        retPara[2] = "It is a trigger level." + Environment.NewLine + "※ The setting value is the decimal value of the signed binary number with the 16bit as the sign bit.";
                                    }
                                    else
                                    {
                                        retPara[0] = "Trigger level 1";
                                        retPara[2] = "It is a trigger level.";
                                    }
                                    break;
                            }
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                case 124:
                    if (_firmNo < 209 || _developer == true)
                    {
                        if (_firmNo < 200) retPara = paramValStrDefault();
                        else
                        {
                            // The range of number 124 follows its meaning: 0 to 1 while it is the
                            // trigger mode, and 0 to 65535 once it is the lower half of the level.
                            if (_firmNo < 220) retPara[1] = "0～1";
                            else retPara[1] = "0～65535";
                            retPara[3] = "0";
                            if (_firmNo >= 209 && _firmNo < 220) _paramBackColor = Color.LightGray;
                            else _paramBackColor = Color.White;
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    if (_firmNo < 220)
                                    {
                                        retPara[0] = "グラフトリガモード";
                                        retPara[2] = "グラフのトリガモードです。" + Environment.NewLine + "＜内容＞ 0:アップトリガ 1:ダウントリガ";
                                    }
                                    else
                                    {
                                        retPara[0] = "グラフトリガレベル 下位";
                                        retPara[2] = "グラフのトリガレベルです。";
                                    }
                                    break;
                                case MainForm.LanguageSel.English:
                                    if (_firmNo < 220)
                                    {
                                        retPara[0] = "Trigger mode";
                                        retPara[2] = "It is a trigger mode." + Environment.NewLine + "＜Contents＞ 0:Up trigger 1:Down trigger";
                                    }
                                    else
                                    {
                                        retPara[0] = "Trigger level 2";
                                        retPara[2] = "It is a trigger level.";
                                    }
                                    break;
                            }
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                case 125:
                    if (_firmNo < 209 || _developer == true)
                    {
                        if (_firmNo < 200) retPara = paramValStrDefault();
                        else
                        {
                            // Likewise, number 125 ranges from 0 to 500 as the trigger position,
                            // and from 0 to 1 as the trigger mode from firmware 220.
                            if (_firmNo < 220) retPara[1] = "0～500";
                            else retPara[1] = "0～1";
                            retPara[3] = "0";
                            if (_firmNo >= 209 && _firmNo < 220) _paramBackColor = Color.LightGray;
                            else _paramBackColor = Color.White;
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    if (_firmNo < 220)
                                    {
                                        retPara[0] = "グラフトリガ位置";
                                        // The trigger position counts graph samples from the left
                                        // edge, 0, to the right edge, 500.
                                        retPara[2] = "グラフのトリガデータの位置です。左端 = 0、右端 = 500";
                                    }
                                    else
                                    {
                                        retPara[0] = "グラフトリガモード";
                                        retPara[2] = "グラフのトリガモードです。" + Environment.NewLine + "＜内容＞ 0:アップトリガ 1:ダウントリガ";
                                    }
                                    break;
                                case MainForm.LanguageSel.English:
                                    if (_firmNo < 220)
                                    {
                                        retPara[0] = "Trigger position";
                                        retPara[2] = "It is a trigger position. Left end = 0, Right end = 500";
                                    }
                                    else
                                    {
                                        retPara[0] = "Trigger mode";
                                        retPara[2] = "It is a trigger mode." + Environment.NewLine + "＜Contents＞ 0:Up trigger 1:Down trigger";
                                    }
                                    break;
                            }
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Number 126 is the trigger position only on firmware 220 and later, with no
                // developer requirement. Below 220 it returns paramValStrDefault().
                case 126:
                    if (_firmNo < 220) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～500";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "グラフトリガ位置";
                                retPara[2] = "グラフのトリガデータの位置です。左端 = 0、右端 = 500";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Trigger position";
                                retPara[2] = "It is a trigger position. Left end = 0, Right end = 500";
                                break;
                        }
                    }
                    break;
                // Number 130 appears from firmware 212. It is the pulse movement at or below which
                // homing treats the axis as pressed against a stop.
                case 130:
                    if (_firmNo < 212) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～65535";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "原点復帰 突当検知パルス移動量";
                                retPara[2] = "原点モード移動時の突き当て検知パルス移動量です。パルスの移動量が設定値以下の時、突き当たっているものと認識します。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Torque at origin movement [%]";
                                retPara[2] = "This is the torque value at the time of pressing movement in the origin mode. Basically set it to about 10%.";
                                break;
                        }
                    }
                    break;
                // Number 131, the press-detection torque in percent, already exists from firmware
                // 200. Its initial value is 5.
                case 131:
                    if (_firmNo < 200) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～100";
                        retPara[3] = "5";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "原点復帰 突当検知トルク [%]";
                                retPara[2] = "原点モード移動時の突き当て検知トルク値です。突き当てるワークの剛性を考慮し、設定して下さい。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Torque at origin movement [%]";
                                retPara[2] = "This is the torque value at the time of pressing movement in the origin mode. Basically set it to about 10%.";
                                break;
                        }
                    }
                    break;
                // Number 132, also from firmware 212, works with number 130: once pressing has
                // lasted at least this many milliseconds, homing moves to its next step.
                case 132:
                    if (_firmNo < 212) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～65535";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "原点復帰 突当検知時間 [msec]";
                                retPara[2] = "原点モード移動時の突き当て検知時間です。突き当たっていると認識した時間が設定値以上続いた場合、次の原点復帰動作に移行します。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Torque at origin movement [%]";
                                retPara[2] = "This is the torque value at the time of pressing movement in the origin mode. Basically set it to about 10%.";
                                break;
                        }
                    }
                    break;
                // Number 133 selects ASCII (0) or binary (1) output for encoder position
                // communication, from firmware 200.
                case 133:
                    if (_firmNo < 200) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～1";
                        retPara[3] = "0";
                        _paramBackColor = Color.Yellow;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "エンコーダ位置通信出力モード";
                                retPara[2] = "エンコーダ位置通信出力モードです。" + Environment.NewLine + "＜内容＞ 0:アスキーモード 1:バイナリモード";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Encoder position communication output mode";
                                retPara[2] = "It is an encoder position communication output mode." + Environment.NewLine + "＜Contents＞ 0:ASCII mode 1:Binary mode";
                                break;
                        }
                    }
                    break;
                // Number 134 sets the encoder position link speed from firmware 208. Codes 0 to 4
                // run from 9600 to 115200 bps, and the initial value 4 is the fastest.
                case 134:
                    if (_firmNo < 208) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～4";
                        retPara[3] = "4";
                        _paramBackColor = Color.Yellow;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "エンコーダ位置通信ボーレート [bps]";
                                retPara[2] = "エンコーダ位置通信機能のボーレートを選択します。" + Environment.NewLine + "＜内容＞ 0:9600bps 1:19200bps 2:38400bps 3:57600bps 4:115200bps";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Communication baudrate [bps]";
                                retPara[2] = "Select the baudrate of the communication function via USB that is used for parameter setting and others." + Environment.NewLine + "＜Contents＞ 0:9600bps 1:19200bps 2:38400bps 3:57600bps 4:115200bps";
                                break;
                        }
                    }
                    break;
                // Number 135 is a read-only absolute encoder status from firmware 200, shown with
                // impossibleBackColor.
                case 135:
                    if (_firmNo < 200) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = impossibleString;
                        retPara[3] = "－";
                        _paramBackColor = impossibleBackColor;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "エンコーダ状態";
                                retPara[2] = "アブソリュートエンコーダの状態です。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Encoder status";
                                retPara[2] = "It is the state of the absolute encoder.";
                                break;
                        }
                    }
                    break;
                // Numbers 136 to 139 name four graph monitor addresses from firmware 220, range 0
                // to 32767. Their description slot is an empty string rather than null.
                case 136:
                    if (_firmNo < 220) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～32767";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "グラフモニタアドレス1";
                                retPara[2] = "";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Graph Monitor Address 1";
                                retPara[2] = "";
                                break;
                        }
                    }
                    break;
                case 137:
                    if (_firmNo < 220) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～32767";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "グラフモニタアドレス2";
                                retPara[2] = "";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Graph Monitor Address 2";
                                retPara[2] = "";
                                break;
                        }
                    }
                    break;
                case 138:
                    if (_firmNo < 220) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～32767";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "グラフモニタアドレス3";
                                retPara[2] = "";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Graph Monitor Address 3";
                                retPara[2] = "";
                                break;
                        }
                    }
                    break;
                case 139:
                    if (_firmNo < 220) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "0～32767";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "グラフモニタアドレス4";
                                retPara[2] = "";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Graph Monitor Address 4";
                                retPara[2] = "";
                                break;
                        }
                    }
                    break;
                // Number 140 has three bands. It is hidden up to 211, is the upper part of the
                // homing shift pulse amount on 212 to 219, and is the graph monitor type from 220.
                case 140:
                    if (_firmNo <= 211) retPara = paramValStrDefault();
                    else
                    {
                        // The range follows the band: 0 to 9999 for the decimal-split shift
                        // amount, and 0 to 32767 afterwards.
                        if (_firmNo < 220) retPara[1] = "0～9999";
                        else retPara[1] = "0～32767";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                // The English branch for 212 to 219 fills empty strings, so only
                                // the Japanese text explains the shift amount.
                                if (_firmNo < 220)
                                {
                                    retPara[0] = "原点復帰シフトパルス量 上位";
                                    // The shift amount is split by decimal digits, not by 65536.
                                    // For example, 123456 pulses is entered as 12 in number 140
                                    // and 3456 in number 141. The amount applies when the homing
                                    // mode in number 61 is 6 or 7.
                                    retPara[2] = "原点復帰動作モード(パラメータ#61)が6,7の動作時のシフトパルス量を設定します。" + Environment.NewLine + "シフトパルス量は上位4桁(万の位以上)、下位4桁(千の位以下)に分けて設定します。";
                                }
                                else
                                {
                                    retPara[0] = "グラフモニタタイプ";
                                    retPara[2] = "";
                                }
                                break;
                            case MainForm.LanguageSel.English:
                                if (_firmNo < 220)
                                {
                                    retPara[0] = "";
                                    retPara[2] = "";
                                }
                                else
                                {
                                    retPara[0] = "Graph Monitor Type";
                                    retPara[2] = "";
                                }
                                break;
                        }
                    }
                    break;
                // Number 141, the lower four digits, exists only on firmware 212 to 219. From 220
                // it returns paramValStrDefault(), while number 140 takes on its new meaning.
                case 141:
                    if (_firmNo > 211 && _firmNo < 220)
                    {
                        retPara[1] = "0～9999";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "原点復帰シフトパルス量 下位";
                                retPara[2] = "原点復帰動作モード(パラメータ#61)が6,7の動作時のシフトパルス量を設定します。" + Environment.NewLine + "シフトパルス量は上位4桁(万の位以上)、下位4桁(千の位以下)に分けて設定します。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "";
                                retPara[2] = "";
                                break;
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Numbers 144 to 146 support autotuning. They are built when the firmware is older
                // than 209 or the developer flag is set, and they are hidden on firmware up to
                // 201. Number 144 is the measurement time that number 73 describes up to 201.
                // Numbers 145 and 146 are coefficients for the total and integral gain after
                // tuning.
                case 144:
                    if (_firmNo < 209 || _developer == true)
                    {
                        if (_firmNo <= 201) retPara = paramValStrDefault();
                        else
                        {
                            retPara[1] = "50～300";
                            retPara[3] = "0";
                            // LightGray applies on firmware 209 to 219, the band where only
                            // developers reach this branch.
                            if (_firmNo >= 209 && _firmNo < 220) _paramBackColor = Color.LightGray;
                            else _paramBackColor = Color.White;
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    retPara[0] = "計測時間 [msec]";
                                    retPara[2] =
                                        "オートチューニング実行時の定トルク出力時間を設定します。" + Environment.NewLine +
                                        "通常は100～200を設定して下さい。" + Environment.NewLine +
                                        "現バージョンのオートチューニングでは位置の管理をしていません。" + Environment.NewLine +
                                        "その為、短いストロークのシステムではオートチューニングによりメカエンドに接触することもありますので、本パラメータを小さい値に設定し、オートチューニングを開始して下さい。";
                                    break;
                                case MainForm.LanguageSel.English:
                                    retPara[0] = "Time to calculate [msec]";
                                    retPara[2] =
                                        "Set the constant torque output time at autotuning execution." + Environment.NewLine +
                                        "Normally set from 100 to 200." + Environment.NewLine +
                                        "In the current version of autotuning, we don't manage the position." + Environment.NewLine +
                                        "Therefore, in a system with a short stroke, it may touch the mechanical end by autotuning, so set this parameter to a small value and start autotuning.";
                                    break;
                            }
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                case 145:
                    if (_firmNo < 209 || _developer == true)
                    {
                        if (_firmNo <= 201) retPara = paramValStrDefault();
                        else
                        {
                            retPara[1] = "1～30000";
                            retPara[3] = "0";
                            if (_firmNo >= 209 && _firmNo < 220) _paramBackColor = Color.LightGray;
                            else _paramBackColor = Color.White;
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    retPara[0] = "トータルゲイン係数";
                                    retPara[2] = "オートチューニング後のトータルゲインを算出するための係数です。";
                                    break;
                                case MainForm.LanguageSel.English:
                                    retPara[0] = "Total gain coefficient";
                                    retPara[2] = "It is a coefficient for calculating the total gain after autotuning.";
                                    break;
                            }
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                case 146:
                    if (_firmNo < 209 || _developer == true)
                    {
                        if (_firmNo <= 201) retPara = paramValStrDefault();
                        else
                        {
                            retPara[1] = "1～30000";
                            retPara[3] = "0";
                            if (_firmNo >= 209 && _firmNo < 220) _paramBackColor = Color.LightGray;
                            else _paramBackColor = Color.White;
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    retPara[0] = "積分ゲイン係数";
                                    retPara[2] = "オートチューニング後の積分ゲインを算出するための係数です。";
                                    break;
                                case MainForm.LanguageSel.English:
                                    retPara[0] = "Integral gain coefficient";
                                    retPara[2] = "It is a coefficient for calculating the integral gain after autotuning.";
                                    break;
                            }
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Number 149 needs the developer or sales flag and also firmware 210 or 211; if
                // either condition fails, paramValStrDefault() is returned. Per the Japanese text,
                // 0 selects the earlier thermal mode and 1 the new one.
                case 149:
                    if (_developer == true || _sales == true)
                    {
                        if (_firmNo < 210 || _firmNo > 211) retPara = paramValStrDefault();
                        else
                        {
                            retPara[1] = "1～30000";
                            retPara[3] = "0";
                            _paramBackColor = Color.LightGray;
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    retPara[0] = "電子サーマルモード";
                                    retPara[2] = "電子サーマルモードを切替えます。従来のモードは「0」、新規モードは「1」となります。";
                                    break;
                                case MainForm.LanguageSel.English:
                                    retPara[0] = "Integral gain coefficient";
                                    retPara[2] = "It is a coefficient for calculating the integral gain after autotuning.";
                                    break;
                            }
                        }
                    }
                    else retPara = paramValStrDefault();
                    break;
                // Number 150 is hidden below firmware 210. On 210 to 219 it is the electronic
                // thermal time in seconds, Yellow, range 11 to 65535. From 220 it is the upper
                // half of the motor resistance, White, with a signed range.
                case 150:
                    if (_firmNo < 210) retPara = paramValStrDefault();
                    else
                    {
                        if (_firmNo < 220)
                        {
                            retPara[1] = "11～65535";
                            _paramBackColor = Color.Yellow;
                        }
                        else
                        {
                            retPara[1] = "-32768～32767";
                            _paramBackColor = Color.White;
                        }
                        retPara[3] = "(製品別)";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                // The name follows the same 220 split as the colour and range, so
                                // the thermal time and the resistance never share one array.
                                if (_firmNo < 220)
                                {
                                    retPara[0] = "電子サーマル時間[sec]";
                                    retPara[2] = "連続定格電流にて電子サーマルエラーが発生するまでの時間です。";
                                }
                                else
                                {
                                    retPara[0] = "モータ抵抗 上位";
                                    retPara[2] = "モータの線間抵抗を入力します。";
                                }
                                break;
                            case MainForm.LanguageSel.English:
                                if (_firmNo < 220)
                                {
                                    retPara[0] = "Continuous rated current [×0.1Arms]";
                                    retPara[2] = "Driver rated output current value when using electronic thermal.";
                                }
                                else
                                {
                                    retPara[0] = "Motor resistance 1";
                                    retPara[2] = "Enter the line resistance of the motor.";
                                }
                                break;
                        }
                    }
                    break;
                // Numbers 151 to 161 exist only from firmware 220 and hold motor constants, each
                // split into upper and lower numbers with signed 16-bit ranges. The pairs are
                // resistance (150, 151), d-axis inductance (152, 153), q-axis inductance (154,
                // 155), flux linkage (156, 157), inertia (158, 159) and torque constant (160,
                // 161).
                case 151:
                    if (_firmNo < 220) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "-32768～32767";
                        retPara[3] = "100";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "モータ抵抗 下位";
                                retPara[2] = "モータの線間抵抗を入力します。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Motor resistance 2";
                                retPara[2] = "Enter the line resistance of the motor.";
                                break;
                        }
                    }
                    break;
                case 152:
                    if (_firmNo < 220) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "-32768～32767";
                        retPara[3] = "100";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "モータインダクタンスd軸 上位";
                                retPara[2] = "モータの線間インダクタンスd軸を入力します。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Motor inductance 1 (d axis)";
                                retPara[2] = "Enter the line inductance of the motor (d axis).";
                                break;
                        }
                    }
                    break;
                case 153:
                    if (_firmNo < 220) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "-32768～32767";
                        retPara[3] = "100";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "モータインダクタンスd軸 下位";
                                retPara[2] = "モータの線間インダクタンスd軸を入力します。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Motor inductance 2 (d axis)";
                                retPara[2] = "Enter the line inductance of the motor (d axis).";
                                break;
                        }
                    }
                    break;
                case 154:
                    if (_firmNo < 220) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "-32768～32767";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "モータインダクタンスq軸 上位";
                                retPara[2] = "モータの線間インダクタンスq軸を入力します。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Motor inductance 1 (q axis)";
                                retPara[2] = "Enter the line inductance of the motor (q axis).";
                                break;
                        }
                    }
                    break;
                // Number 155 has three bands. It is hidden below 211, is a developer-only command
                // mode switch that changes command return values on 211 to 219, and is the lower
                // half of the q-axis inductance from 220.
                case 155:
                    if (_firmNo < 211) retPara = paramValStrDefault();
                    else if (_firmNo < 220)
                    {
                        // In the middle band ordinary and sales users get paramValStrDefault().
                        // Developers see a LightGray 0/1 switch whose English strings are empty.
                        if (_developer == true)
                        {
                            retPara[1] = "0～1";
                            retPara[3] = "0";
                            _paramBackColor = Color.LightGray;
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    retPara[0] = "コマンドモード";
                                    retPara[2] = "コマンドの返値内容を変更します。";
                                    break;
                                case MainForm.LanguageSel.English:
                                    retPara[0] = "";
                                    retPara[2] = "";
                                    break;
                            }
                        }
                        else retPara = paramValStrDefault();
                    }
                    else
                    {
                        retPara[1] = "-32768～32767";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "モータインダクタンスq軸 下位";
                                retPara[2] = "モータの線間インダクタンスq軸を入力します。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Motor inductance 2 (q axis)";
                                retPara[2] = "Enter the line inductance of the motor (q axis).";
                                break;
                        }
                    }
                    break;
                case 156:
                    if (_firmNo < 220) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "-32768～32767";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "モータ鎖交磁束数 上位";
                                retPara[2] = "モータの鎖交磁束数を入力します。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Motor flux linkage number 1";
                                retPara[2] = "Enter the number of flux linkage of the motor.";
                                break;
                        }
                    }
                    break;
                case 157:
                    if (_firmNo < 220) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "-32768～32767";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "モータ鎖交磁束数 下位";
                                retPara[2] = "モータの鎖交磁束数を入力します。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Motor flux linkage number 2";
                                retPara[2] = "Enter the number of flux linkage of the motor.";
                                break;
                        }
                    }
                    break;
                case 158:
                    if (_firmNo < 220) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "-32768～32767";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "モータイナーシャ 上位";
                                retPara[2] = "モータのイナーシャを入力します。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Motor inertia 1";
                                retPara[2] = "Enter the inertia of the motor.";
                                break;
                        }
                    }
                    break;
                case 159:
                    if (_firmNo < 220) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "-32768～32767";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "モータイナーシャ 下位";
                                retPara[2] = "モータのイナーシャを入力します。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Motor inertia 2";
                                retPara[2] = "Enter the inertia of the motor.";
                                break;
                        }
                    }
                    break;
                // Numbers 160 and 161 are named as the torque constant halves in Japanese, with
                // the same signed range and initial 0 as the other motor constants.
                case 160:
                    if (_firmNo < 220) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "-32768～32767";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "モータトルク定数 上位";
                                retPara[2] = "モータのイナーシャを入力します。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Motor inertia 2";
                                retPara[2] = "Enter the inertia of the motor.";
                                break;
                        }
                    }
                    break;
                case 161:
                    if (_firmNo < 220) retPara = paramValStrDefault();
                    else
                    {
                        retPara[1] = "-32768～32767";
                        retPara[3] = "0";
                        _paramBackColor = Color.White;
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                retPara[0] = "モータトルク定数 下位";
                                retPara[2] = "モータのイナーシャを入力します。";
                                break;
                            case MainForm.LanguageSel.English:
                                retPara[0] = "Motor inertia 2";
                                retPara[2] = "Enter the inertia of the motor.";
                                break;
                        }
                    }
                    break;
                // Every number without a case of its own lands here. The array from
                // paramValStrDefault() replaces the one allocated at the top, and this method
                // leaves _paramBackColor at whatever value it already had.
                default:
                    retPara = paramValStrDefault();
                    break;
            }
            // The result is either the array filled above or one obtained from a helper. Some
            // branches leave a slot unset, so callers cannot count on all four slots being
            // non-null.
            return retPara;
        }
    }
}
