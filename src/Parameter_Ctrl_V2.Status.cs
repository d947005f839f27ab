/*
 * Builds the four help strings for one drive parameter number and, as a side effect, sets the row
 * colour in _paramBackColor. paramStatus first loads four language-dependent text fields, then
 * switches on the number. Each case fills slot 0 (name), slot 1 (range text), slot 2 (description)
 * and slot 3 (value text) in Japanese or English, often varying the range, value or wording with
 * the firmware numbers and developer flag that initialize stores. Some numbers take their whole
 * array from helpers such as paramValStrDin, paramValStrMon, paramValStrAlarmHistory or
 * paramValStrDefault. Callers read _paramBackColor right after the call, since the next call that
 * sets it overwrites it.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using System.Management;
using System.Windows.Forms.DataVisualization.Charting;

namespace TalteVik
{
    public partial class Parameter_Ctrl_V2 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Returns a fresh array on every call, either the four-slot array created below or one
        /// produced by a helper, so a caller may keep it. The row colour leaves through the
        /// _paramBackColor field, not through the return value. Numbers with no case, and gated
        /// numbers whose firmware or role test fails, are answered by paramValStrDefault. Most
        /// firmware tests read _firmNoSubTxtChar[0]; that array is null until initialize runs, so
        /// initialize has to come first or those cases throw.
        /// </summary>
        public string[] paramStatus(int _no, MainForm.LanguageSel _language)
        {
                        // Slot meaning in every case written out here: 0 is the name with its
                        // unit, 1 the allowed range as text, 2 a description whose lines are
                        // joined with Environment.NewLine, and 3 the value text. A slot that no
                        // branch writes stays null.
                        string[] _paramStatus = new string[4];

                        // Runs before the number switch because several cases read
                        // impossibleString and byProductString. Of the four fields set here, this
                        // method itself reads only those two; reserveString and
                        // reserveContentsString are only stored by it. Every branch writes all
                        // four fields, so none of them keeps a value from an earlier call in
                        // another language.
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                        // _developer changes only the reserve wording in this
                                        // switch: developers get the plain spare wording, everyone
                                        // else the text saying the maker uses the slot.
                                        if (_developer)
                                        {
                                                        // Both reserve strings live in fields rather than
                                                        // locals, so they outlast this call and always match
                                                        // the language and role of the most recent call.
                                                        reserveString = "予備"; reserveContentsString = "予備です。";
                                        }
                                        else
                                        {
                                                        // Non-developer wording; the English branch below
                                                        // gives the same meaning as "Used by manufacturer".
                                                        reserveString = "メーカ使用"; reserveContentsString = "メーカ使用です。";
                                        }
                                        // impossibleString later fills slot 1 of the read-only
                                        // rows #426 to #428, and byProductString fills slot 3 of
                                        // the rows whose value depends on the product.
                                        impossibleString = "不可"; byProductString = "(製品別)";
                                        break;
                            case MainForm.LanguageSel.English:
                                        // Same developer split as the Japanese branch, with
                                        // English wording in all four fields.
                                        if (_developer)
                                        {
                                                        reserveString = "Reserve"; reserveContentsString = "It is reserve.";
                                        }
                                        else
                                        {
                                                        reserveString = "Used by manufacturer"; reserveContentsString = "It is used by the manufacturer.";
                                        }
                                        // These English texts replace the Japanese ones for as
                                        // long as the calls keep asking for English.
                                        impossibleString = "Impossible"; byProductString = "(By product)";
                                        break;
                            // Any language value other than the two named ones gets the Japanese
                            // field texts here, although the per-number text further down has no
                            // such fallback.
                            default:
                                        if (_developer)
                                        {
                                                        reserveString = "予備"; reserveContentsString = "予備です。";
                                        }
                                        else
                                        {
                                                        reserveString = "メーカ使用"; reserveContentsString = "メーカ使用です。";
                                        }
                                        impossibleString = "不可"; byProductString = "(製品別)";
                                        break;
                        }

                        // Numbers are grouped by hundreds: 0 to 19 motor and encoder setup, 100 to
                        // 117 motion, 200 to 259 three gain sets spaced 25 apart, 300 to 320
                        // inputs, outputs, monitor and brake, 400 to 428 alarms, limits and
                        // status, 900 to 902 USB and graph. Any number without a case, such as 20,
                        // 118 or a negative value, goes to default.
                        switch (_no)
                        {
                                        // Motor and sensor type bit field. The range follows from
                                        // the bit list: bits 5, 4, 3 and 2 set give 32+16+8+4 =
                                        // 60, and bits 1-0 at their highest listed code, binary
                                        // 10, add 2, giving the upper bound 62.
                                        case 0:
                            // Range text is for display only; nothing in this method checks a
                            // value against it. The bounds are separated by a full-width tilde,
                            // the same separator used in every range string below.
                            _paramStatus[1] = "0～62";
                            // Slot 3 is not always a plain number: here it is a two-part literal,
                            // elsewhere byProductString or a dash, so a caller cannot parse slot 3
                            // as an integer without checking it first.
                            _paramStatus[3] = "5(I),2(A)";
                            // Each case sets the colour before any later check that may override
                            // it. Yellow and White split the rows into two groups that the caller
                            // tells apart through _paramBackColor; #0 belongs to the Yellow group.
                            _paramBackColor = Color.Yellow;
                                                        // The inner switch matches only Japanese and
                                                        // English, so any other language leaves slots 0 and
                                                        // 2 null here, unlike the fallback used for the
                                                        // shared fields above.
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "モータ／センサタイプ種別";
                                                                                        // Lines are joined with Environment.NewLine, so the
                                                                                        // caller receives one multi-line string; the bit
                                                                                        // rows are indented with full-width spaces so they
                                                                                        // line up under the first bit row.
                                                                                        _paramStatus[2] = "モータタイプ及びセンサタイプ種別を指定します。" + Environment.NewLine +
                                                                                                        "bit1、bit0を共に0とした場合、ドライバ内部ではエンコーダ有として動作します。" + Environment.NewLine +
                                                                                                        "DCモータを選択した場合、bit3、bit2、bit0の設定は無効となり、エンコーダのみとして扱われます。" + Environment.NewLine +
                                                                                                        "＜内容＞ bit5 転流方法 = 0:正弦波転流、1:矩形波転流" + Environment.NewLine +
                                                                                                        "　　　　 bit4 モータタイプ2 = 0:回転型モータ、1:リニア型モータ" + Environment.NewLine +
                                                                                                        "　　　　 bit3 モータタイプ1 = 0:ブラシレスDCモータ、1:DCモータ" + Environment.NewLine +
                                                                                                        "　　　　 bit2 センサタイプ2 = 0:CS信号レス、1:CS信号有" + Environment.NewLine +
                                                                                                        "　　　　 bit1-0 センサタイプ1 = 00:エンコーダレス、01:インクリメンタルエンコーダ、10:アブソリュートエンコーダ";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Motor / Sensor type";
                                                                                        // English text mirrors the Japanese lines one for
                                                                                        // one; a change to a bit definition needs the same
                                                                                        // change in both branches and, if the top bit moves,
                                                                                        // in the range of slot 1.
                                                                                        _paramStatus[2] = "Specify the motor and sensor type." + Environment.NewLine +
                                                                                                        "If both bit1 and bit0 are set to 0, it operates as if there is an encoder inside the driver." + Environment.NewLine +
                                                                                                        "When DC motor is selected, the settings of bit3, bit2 and bit0 are invalid and are treated as encoder only." + Environment.NewLine +
                                                                                                        "＜Contents＞ bit5 Commutation method = 0:Sine wave, 1:Square wave" + Environment.NewLine +
                                                                                                        "　　　　　　 bit4 Motor type 2 = 0:Rotary, 1:Linear" + Environment.NewLine +
                                                                                                        "　　　　　　 bit3 Motoy type 1 = 0:Brushless DC, 1:DC" + Environment.NewLine +
                                                                                                        "　　　　　　 bit2 Sensor type 2 = 0:No CS signal, 1:With CS signal" + Environment.NewLine +
                                                                                                        "　　　　　　 bit1-0 Sensot type 1 = 00:No encoder, 01:Incremental, 10:Absolute";
                                                                                        break;
                                                        }
                                                        break;
                                        // Motor model number. The range 0 to 65535 is the span of
                                        // an unsigned 16-bit value, and slot 3 is byProductString
                                        // because the value depends on the product.
                                        case 1:
                            _paramStatus[1] = "0～65535";
                            // byProductString was set in the language switch at the top, so this
                            // slot follows the requested language, with Japanese for any unknown
                            // language.
                            _paramStatus[3] = byProductString;
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "モータモデルNo";
                                                                                        _paramStatus[2] = "モータのモデルNoです。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Motor model No.";
                                                                                        _paramStatus[2] = "It is the setting for the motor model number.";
                                                                                        break;
                                                        }
                                                        break;
                                        // Absolute encoder communication format: the range 0 to 1
                                        // matches the two formats listed in the description, and
                                        // slot 3 is 0, the first of them.
                                        case 2:
                            _paramStatus[1] = "0～1";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "ABSエンコーダ通信フォーマット設定";
                                                                                        _paramStatus[2] = "アブソリュートエンコーダの通信フォーマット設定です。" + Environment.NewLine +
                                                                                                        "＜内容＞ 0:BiSS-C、1:SSI";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "ABS communication format";
                                                                                        _paramStatus[2] = "It is the communication format setting of the absolute encoder." + Environment.NewLine +
                                                                                                        "＜Contents＞ 0:BiSS-C、1:SSI";
                                                                                        break;
                                                        }
                                                        break;
                                        // Absolute encoder communication frequency. Only slot 3
                                        // depends on firmware here; the range, the colour and both
                                        // texts are the same on every version.
                                        case 3:
                            // The unit is 0.1 MHz, so 1 to 100 spans 0.1 MHz to 10 MHz; 0 is
                            // outside the range text.
                            _paramStatus[1] = "1～100";
                            // Version tests read firmware as _firmNo._firmNoSub plus a letter in
                            // _firmNoSubTxtChar[0], where initialize stores '@' for no letter. '@'
                            // sorts just before 'A', so "'@' or >= 'C'" means no letter or a
                            // letter from C on. Traced here: 301.1 with C or no letter gives 50,
                            // 301.1 with B gives 20, 301.0 gives 20 whatever the letter, 301.2 and
                            // any 302 or later give 50, and every 300.x gives 20.
                            if ((_firmNo == 301 && ((_firmNoSub == 1 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'C')) || (_firmNoSub >= 2))) || (_firmNo >= 302))
                            {
                                // 50 in the 0.1 MHz unit is 5.0 MHz.
                                _paramStatus[3] = "50";
                            }
                            else
                            {
                                // 20 in the 0.1 MHz unit is 2.0 MHz, the value text for firmware
                                // that fails the test above.
                                _paramStatus[3] = "20";
                            }
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                        // The unit in the name is the only place where the
                                                                        // 0.1 MHz scale is stated, so the name, the range
                                                                        // and the value text have to keep the same scale.
                                                                        _paramStatus[0] = "ABSエンコーダ通信周波数設定 [×0.1MHz]";
                                                                        _paramStatus[2] = "アブソリュートエンコーダの通信周波数設定です。";
                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                        _paramStatus[0] = "ABS communication frequency [0.1MHz]";
                                                                        _paramStatus[2] = "It is the communication frequency setting of the absolute encoder.";
                                                                        break;
                                                        }
                                                        break;
                                        // Multi-turn encoder resolution in pulses; its range
                                        // starts at 0, while the single-turn entry that follows
                                        // starts at 1.
                                        case 4:
                            // 99999999 is the largest eight-digit decimal number; it serves as the
                            // upper bound of most numeric rows below.
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = byProductString;
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "エンコーダ分解能 マルチターン [pls]";
                                                                                        _paramStatus[2] = "多回転部のエンコーダ分解能設定です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Encoder resolution (Multi turn) [pls]";
                                                                                        _paramStatus[2] = "It is the encoder resolution setting for the multi turn part.";
                                                                                        break;
                                                        }
                                                        break;
                                        case 5:
                            // Single-turn resolution starts at 1 in the range text, so a
                            // resolution of zero is never offered for this part.
                            _paramStatus[1] = "1～99999999";
                            _paramStatus[3] = byProductString;
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "エンコーダ分解能 シングルターン [pls]";
                                                                                        _paramStatus[2] = "エンコーダ分解能設定です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Encoder resolution (Single turn) [pls]";
                                                                                        _paramStatus[2] = "It is the encoder resolution setting for the single turn part.";
                                                                                        break;
                                                        }
                                                        break;
                                        // Motor pole count; the range text starts at 1, and slot 3
                                        // comes from byProductString like the other motor
                                        // constants from #4 to #13.
                                        case 6:
                            _paramStatus[1] = "1～99999999";
                            _paramStatus[3] = byProductString;
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "モータ磁極数 [pole]";
                                                                                        _paramStatus[2] = "モータの磁極数設定です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Motor poles [pole]";
                                                                                        _paramStatus[2] = "It is the setting of the number of magnetic poles of the motor.";
                                                                                        break;
                                                        }
                                                        break;
                                        // Coil resistance in milliohms; 99999999 mΩ is just under
                                        // 100 kΩ, far above the value of any listed setting, since
                                        // slot 3 is only byProductString.
                                        case 7:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = byProductString;
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "モータコイル抵抗値 [mΩ]";
                                                                                        _paramStatus[2] = "モータのコイル抵抗値設定です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Motor coil resistance [mΩ]";
                                                                                        _paramStatus[2] = "It is the coil resistance setting of the motor.";
                                                                                        break;
                                                        }
                                                        break;
                                        // d-axis inductance in microhenries; #9 is its q-axis twin
                                        // with the same range, colour and product-specific value
                                        // text.
                                        case 8:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = byProductString;
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "モータインダクタンス d軸 [μH]";
                                                                                        _paramStatus[2] = "モータのインダクタンス d軸設定です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Motor inductance (d-axis) [μH]";
                                                                                        _paramStatus[2] = "It is the d-axis inductance setting of the motor.";
                                                                                        break;
                                                        }
                                                        break;
                                        // q-axis counterpart of #8; only the axis letter differs
                                        // in the name and the description.
                                        case 9:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = byProductString;
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "モータインダクタンス q軸 [μH]";
                                                                                        _paramStatus[2] = "モータのインダクタンス q軸設定です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Motor inductance (q-axis) [μH]";
                                                                                        _paramStatus[2] = "It is the q-axis inductance setting of the motor.";
                                                                                        break;
                                                        }
                                                        break;
                                        // Moment of inertia of the motor and its whole load in
                                        // g·mm², following the same range and value pattern as the
                                        // other motor constants.
                                        case 10:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = byProductString;
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "モータ負荷慣性モーメント [g･(mm^2)]";
                                                                                        _paramStatus[2] = "モータ及び負荷全体の慣性モーメント設定です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Motor load moment of inertia [g･(mm^2)]";
                                                                                        _paramStatus[2] = "It is the moment of inertia setting for the motor and the entire load.";
                                                                                        break;
                                                        }
                                                        break;
                                        // Torque constant in N·mm/A, the last of the eight-digit
                                        // motor constants before the current rows.
                                        case 11:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = byProductString;
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "モータトルク定数 [N･mm/A]";
                                                                                        _paramStatus[2] = "モータのトルク定数設定です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Motor torque constant [N･mm/A]";
                                                                                        _paramStatus[2] = "It is the setting of the torque constant of the motor.";
                                                                                        break;
                                                        }
                                                        break;
                                        // Rated current in mA. 0 to 30000 mA caps the displayed
                                        // range at 30 A, the same cap used by the other current
                                        // rows such as #113 and #401 to #404.
                                        case 12:
                            _paramStatus[1] = "0～30000";
                            _paramStatus[3] = byProductString;
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "モータ定格電流値 [mA]";
                                                                                        _paramStatus[2] = "モータの定格電流値設定です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Motor rated current [mA]";
                                                                                        _paramStatus[2] = "It is the setting of the rated current value of the motor.";
                                                                                        break;
                                                        }
                                                        break;
                                        // Instantaneous maximum current of the motor in mA, with
                                        // the same 30 A cap and product-specific value as the
                                        // rated current in #12.
                                        case 13:
                            _paramStatus[1] = "0～30000";
                            _paramStatus[3] = byProductString;
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "モータ瞬時最大電流値 [mA]";
                                                                                        _paramStatus[2] = "モータの瞬時最大電流値設定です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Motor instantaneous maximum current [mA]";
                                                                                        _paramStatus[2] = "It is the setting of the instantaneous maximum current of the motor.";
                                                                                        break;
                                                        }
                                                        break;
                                        // Commutation offset in 0.1 degree steps: 0 to 3599 covers
                                        // 0.0 to 359.9 degrees, one step short of a full turn, so
                                        // 360 degrees is never a separate setting.
                                        case 14:
                            _paramStatus[1] = "0～3599";
                            // 3300 in 0.1 degree steps is 330.0 degrees.
                            _paramStatus[3] = "3300";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "転流オフセット [×0.1°]";
                                                                                        _paramStatus[2] = "CS相有の時、CS相と実際に転流する正弦波との位相差を角度で指定します。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Commutation offset [0.1°]";
                                                                                        _paramStatus[2] = "When there is a CS phase, the phase difference between the CS phase and the actual commutated sine wave is specified by the angle.";
                                                                                        break;
                                                        }
                                                        break;
                                        // Internal pulse offset of the absolute encoder; slot 3 is
                                        // 0 on every firmware and for both roles.
                                        case 15:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "パルスオフセット量 [pls]";
                                                                                        _paramStatus[2] = "アブソリュートエンコーダの内部オフセット値です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "ABS pulse offset [pls]";
                                                                                        _paramStatus[2] = "It is the internal offset value of the absolute encoder.";
                                                                                        break;
                                                        }
                                                        break;
                                        // Rows #16, #17 and #18 exist only from firmware 301; for
                                        // any 300.x the whole array comes from paramValStrDefault
                                        // instead.
                                        case 16:
                            // _firmNo >= 301 ignores the sub number and the letter, so 301.0 with
                            // any letter already passes.
                            if (_firmNo >= 301)
                            {
                                // Number of upper bits to mask, from 0 to 50; per the description,
                                // a value of 0 leaves the absolute value unmasked.
                                _paramStatus[1] = "0～50";
                                _paramStatus[3] = "0";
                                _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "1回転内絶対値の上位マスクbit数 [bit]";
                                                                                        _paramStatus[2] = "アブソリュートエンコーダの実データ値に対し、設定値だけ上位bitをマスクします。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "ABS ignore bit [bit]";
                                                                                        _paramStatus[2] = "For the actual data value of the absolute encoder, the upper bits on the set value are ignored.";
                                                                                        break;
                                                        }
                            }
                            else
                            {
                                // Replacing the array drops the four-slot array created at the
                                // top; this branch does not set _paramBackColor itself.
                                _paramStatus = paramValStrDefault();
                            }
                                        break;
                                        // Driver model number with the same 16-bit range as the
                                        // motor model number in #1, under the same firmware gate
                                        // as #16.
                                        case 17:
                            if (_firmNo >= 301)
                            {
                                _paramStatus[1] = "0～65535";
                                _paramStatus[3] = "(製品別)";
                                _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "ドライバ モデルNo";
                                                                                        _paramStatus[2] = "モータドライバのモデルNoです。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Motor driver model No.";
                                                                                        _paramStatus[2] = "It is the setting for the motor driver model number.";
                                                                                        break;
                                                        }
                            }
                            else
                            {
                                // Same fallback as #16 for firmware before 301.
                                _paramStatus = paramValStrDefault();
                            }
                                        break;
                                        // Carrier frequency of the driver in kHz with slot 3 at
                                        // 50, gated like #16 and #17.
                                        case 18:
                            if (_firmNo >= 301)
                            {
                                // Values 0 to 9 stay in the range as codes, per the description: 0
                                // selects 20 kHz and 1 to 9 select 50 kHz, since settings under 10
                                // kHz are not possible.
                                _paramStatus[1] = "0～50";
                                _paramStatus[3] = "50";
                                _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "キャリア周波数 [kHz]";
                                                                                        _paramStatus[2] = "モータドライバのキャリア周波数設定です。" + Environment.NewLine +
                                                                                                        "※ 10kHz未満の設定は不可能です。10未満の数値は下記設定となります。" + Environment.NewLine +
                                                                                                        "　　　　0:20kHz、0以外:50kHz";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Carrier frequency [kHz]";
                                                                                        _paramStatus[2] = "It is the setting of the carrier frequency of the motor driver." + Environment.NewLine +
                                                                                                        "* Settings below 10kHz are not possible. Values less than 10 are set as follows." + Environment.NewLine +
                                                                                                        "　　　　0:20kHz, Other than 0:50kHz";
                                                                                        break;
                                                        }
                            }
                            else
                            {
                                // Firmware 300.x gets the default entry, as for #16 and #17.
                                _paramStatus = paramValStrDefault();
                            }
                                        break;
                                        // Driver ID. Under the same firmware split, #414 shows the
                                        // driver ID on older firmware, so exactly one of #19 and
                                        // #414 carries it for any version.
                                        case 19:
                            // Passes for 301.0 with no letter or a letter from H on, any 301.1 or
                            // later, and anything from 302. Example: 301.0 G fails and falls to
                            // default, 301.0 H passes. Because && binds before ||, the inner part
                            // reads (sub 0 and letter) or sub >= 1.
                            if (((_firmNo == 301) && ((_firmNoSub == 0) && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'H') || (_firmNoSub >= 1))) || (_firmNo >= 302))
                            {
                                // 0 to 99 allows a two-digit driver ID, with slot 3 at 0.
                                _paramStatus[1] = "0～99";
                                _paramStatus[3] = "0";
                                _paramBackColor = Color.LightBlue;
                                _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "ドライバID";
                                                                                        _paramStatus[2] = "ドライバIDを設定します。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Driver ID";
                                                                                        _paramStatus[2] = "It is the driver ID setting.";
                                                                                        break;
                                                        }
                            }
                            else
                            {
                                // Older firmware: the driver ID is described under #414 instead of
                                // here.
                                _paramStatus = paramValStrDefault();
                            }
                                        break;
                                        // Action mode packs two decimal digits: the first (ones)
                                        // digit is the control method 0 to 2, the second (tens)
                                        // digit the command method 0 to 3.
                                        case 100:
                            // The upper bound 32 is tens digit 3 with ones digit 2. Example: 32
                            // means external command with current control, and 10 means internal
                            // programming with internal trigger under position control.
                            _paramStatus[1] = "0～32";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "動作モード";
                                                                                        // The description names the digits from the right,
                                                                                        // which is the same order the range bound 32 uses; a
                                                                                        // new method must keep that order in both languages.
                                                                                        _paramStatus[2] = "制御方式、指令方式を選択します。" + Environment.NewLine +
                                                                                                        "＜内容＞ 制御方式(1桁目)" + Environment.NewLine +
                                                                                                        "　　　　 0:位置制御、1:速度制御、2:電流制御" + Environment.NewLine +
                                                                                                        "　　　　 指令方式(2桁目)" + Environment.NewLine +
                                                                                                        "　　　　 0:内部指令、1:内部プログラミング(内部トリガ)、2:内部プログラミング(外部トリガ)、3:外部指令";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Action mode";
                                                                                        _paramStatus[2] = "Select the control method and command method." + Environment.NewLine +
                                                                                                        "＜Contents＞ Control method (1st digit)" + Environment.NewLine +
                                                                                                        "　　　　　　 0:Position control, 1:Velocity control, 2:Current control" + Environment.NewLine +
                                                                                                        "　　　　　　 Command method (2nd digit)" + Environment.NewLine +
                                                                                                        "　　　　　　 0:Internal command, 1:Internal programming(Internal trigger), 2:Internal programming(External trigger), 3:External command";
                                                                                        break;
                                                        }
                                        break;
                                        // Upper interface: the range and the list of codes grow
                                        // with firmware and with the developer role, and both
                                        // languages build the description in the same steps.
                                        case 101:
                                        // Developers get the widest range first, whatever the
                                        // firmware; only non-developers depend on the version.
                                        if(_developer)
                                        {
                            // 0 to 9999 covers every code in the developer list, the highest of
                            // which is 1400.
                            _paramStatus[1] = "0～9999";
                           }
                            else if((_firmNo == 301 && ((_firmNoSub == 0 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'N')) || (_firmNoSub >= 1))) || (_firmNo >= 302))
                            {
                            // Firmware 301.0 with no letter or a letter from N on, any 301.1 or
                            // later, or 302 and later: 0 to 19, which reaches the ShortSPI codes
                            // 15 to 17.
                            _paramStatus[1] = "0～19";
}
else
                            {
                            // Older firmware, including 301.0 with a letter before N: 0 to 9, so
                            // only codes up to 7 fit.
                            _paramStatus[1] = "0～9";
                            }
                            // Slot 3 and the colour depend neither on role nor on firmware.
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        // Slot 0 is shared by both roles; only slot 2
                                                                                        // differs between them.
                                                                                        _paramStatus[0] = "上位インターフェース設定";
                                        // Developer text is built in three steps: a common head
                                        // with codes 0, 1, 5, 6 and 7, then a firmware-dependent
                                        // middle, then a fixed tail with codes 1200, 1300 and
                                        // 1400.
                                        if (_developer)
                                        {
                                        // The head ends with Environment.NewLine so that each +=
                                        // part below starts on its own line.
                                        _paramStatus[2] = "ドライバと接続する上位との通信方式を選択します。" + Environment.NewLine +
                                                                                                                        "＜内容＞ 0:上位インターフェース無し" + Environment.NewLine +
                                                                                                                        "　　　　 1:デジタルIO" + Environment.NewLine +
                                                                                                                        "　　　　 5:ShortSPI(位置制御-SPIシングル)" + Environment.NewLine +
                                                                                                                        "　　　　 6:ShortSPI(速度制御-SPIシングル)" + Environment.NewLine +
                                                                                                                        "　　　　 7:ShortSPI(電流制御-SPIシングル)" + Environment.NewLine ;
// Same version test as the non-developer range above. Passing firmware lists codes 15 to 17 and 40
// to 220; failing firmware lists the same interfaces under codes 10 to 1100.
if ((_firmNo == 301 && ((_firmNoSub == 0 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'N')) || (_firmNoSub >= 1))) || (_firmNo >= 302))
{
// Each added line ends with Environment.NewLine so the tail appended next stays on separate lines.
_paramStatus[2] += "　　　　 15:ShortSPI(位置制御-SPIマルチ)" + Environment.NewLine +
                                                                                                                        "　　　　 16:ShortSPI(速度制御-SPIマルチ)" + Environment.NewLine +
                                                                                                                        "　　　　 17:ShortSPI(電流制御-SPIマルチ)" + Environment.NewLine +
                                                                                                                        "　　　　 40:SPI" + Environment.NewLine +
                                                                                                                        "　　　　 50:Ethernet" + Environment.NewLine +
                                                                                                                        "　　　　 60:CAN" + Environment.NewLine +
                                                                                                                        "　　　　 100:ABC-CORE" + Environment.NewLine +
                                                                                                                        "　　　　 200:EtherCAT" + Environment.NewLine +
                                                                                                                        "　　　　 220:MECHATROLINKⅢ" + Environment.NewLine  ;
                                        }
                                        else
                                        {
                                        // The same interfaces as the other branch, under codes 10,
                                        // 20, 25, 128, 1000 and 1100.
                                        _paramStatus[2] += "　　　　 10:SPI" + Environment.NewLine +
                                                                                                                        "　　　　 20:Ethernet" + Environment.NewLine +
                                                                                                                        "　　　　 25:CAN" + Environment.NewLine +
                                                                                                                        "　　　　 128:ABC-CORE" + Environment.NewLine +
                                                                                                                        "　　　　 1000:EtherCAT" + Environment.NewLine +
                                                                                                                        "　　　　 1100:MECHATROLINKⅢ" + Environment.NewLine  ;                                        
                                        }
                                        // The tail is appended for both firmware branches; it has
                                        // no trailing newline, so it closes the description.
                                        _paramStatus[2] += "　　　　 1200:CC-Link" + Environment.NewLine +
                                                                                                                        "　　　　 1300:EtherNET/IP" + Environment.NewLine +
    "　　　　 1400:PROFIBUS";
                                        }
                                        else
                                        {
                                        // Non-developers see only codes 0 and 1 before the
                                        // firmware-dependent ShortSPI entries; the bus interfaces
                                        // are not listed for this role.
                                        _paramStatus[2] = "ドライバと接続する上位との通信方式を選択します。" + Environment.NewLine +
                                                                                                                        "＜内容＞ 0:上位インターフェース無し" + Environment.NewLine +
                                                                                                                        "　　　　 1:デジタルIO" + Environment.NewLine ;
// First of three tiers for non-developers; it uses the same test as the range that allows 0 to 19.
if ((_firmNo == 301 && ((_firmNoSub == 0 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'N')) || (_firmNoSub >= 1))) || (_firmNo >= 302))
{
// Top tier: single and multi ShortSPI for position, velocity and current, codes 5 to 7 and 15 to
// 17.
_paramStatus[2] += "　　　　 5:ShortSPI(位置制御-SPIシングル)" + Environment.NewLine +
                                                                                                                        "　　　　 6:ShortSPI(速度制御-SPIシングル)" + Environment.NewLine +
                                                                                                                        "　　　　 7:ShortSPI(電流制御-SPIシングル)" + Environment.NewLine +
                                                                                                                        "　　　　 15:ShortSPI(位置制御-SPIマルチ)" + Environment.NewLine +
                                                                                                                        "　　　　 16:ShortSPI(速度制御-SPIマルチ)" + Environment.NewLine +
                                                                                                                        "　　　　 17:ShortSPI(電流制御-SPIマルチ)";
                                        }
else if ((_firmNo == 300 && ((_firmNoSub == 3 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'B')) || (_firmNoSub >= 4))) || (_firmNo >= 301))
{
// Middle tier: 300.3 with no letter or a letter from B on, 300.4 or later, or any 301 that missed
// the top tier. Example: 301.0 with letter A reaches here through _firmNo >= 301 and lists codes 5
// and 7.
_paramStatus[2] += "　　　　 5:ShortSPI(位置制御)" + Environment.NewLine +
                                                                                                                        "　　　　 7:ShortSPI(電流制御)";
}
else
                                        {
// Oldest tier, for example 300.3 with letter A or any 300.2: only code 7.
_paramStatus[2] += "　　　　 7:ShortSPI(電流制御)";
                                        }
                                        }
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        // The English branch repeats the Japanese structure
                                                                                        // step for step, so a new code has to be added to
                                                                                        // both.
                                                                                        _paramStatus[0] = "Upper interface";
                                        // Developer English text with the same head, middle and
                                        // tail split as the Japanese branch.
                                        if (_developer)
                                        {
                                        _paramStatus[2] = "Select the communication method with the host connected to the motor drive." + Environment.NewLine +
                                                                                                                        "＜Contents＞ 0:No upper interface" + Environment.NewLine +
                                                                                                                        "　　　　　　 1:Digital IO" + Environment.NewLine +
                                                                                                                        "　　　　　　 5:ShortSPI(Position control-SPI Single)" + Environment.NewLine +
                                                                                                                        "　　　　　　 6:ShortSPI(Velocity control-SPI Single)" + Environment.NewLine +
                                                                                                                        "　　　　　　 7:ShortSPI(Current control-SPI Single)" + Environment.NewLine ;
// Same version test as the range, choosing the list with codes 15 to 220.
if ((_firmNo == 301 && ((_firmNoSub == 0 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'N')) || (_firmNoSub >= 1))) || (_firmNo >= 302))
{
_paramStatus[2] += "　　　　　　 15:ShortSPI(Position control-SPI Multi)" + Environment.NewLine +
                                                                                                                        "　　　　　　 16:ShortSPI(Velocity control-SPI Multi)" + Environment.NewLine +
                                                                                                                        "　　　　　　 17:ShortSPI(Current control-SPI Multi)" + Environment.NewLine +
                                                                                                                        "　　　　　　 40:SPI" + Environment.NewLine +
                                                                                                                        "　　　　　　 50:Ethernet" + Environment.NewLine +
                                                                                                                        "　　　　　　 60:CAN" + Environment.NewLine +
                                                                                                                        "　　　　　　 100:ABC-CORE" + Environment.NewLine +
                                                                                                                        "　　　　　　 200:EtherCAT" + Environment.NewLine +
                                                                                                                        "　　　　　　 220:MECHATROLINKⅢ" + Environment.NewLine  ;
                                        }
                                        else
                                        {
                                        // The other code values for the same interfaces when the
                                        // version test fails.
                                        _paramStatus[2] += "　　　　　　 10:SPI" + Environment.NewLine +
                                                                                                                        "　　　　　　 20:Ethernet" + Environment.NewLine +
                                                                                                                        "　　　　　　 25:CAN" + Environment.NewLine +
                                                                                                                        "　　　　　　 128:ABC-CORE" + Environment.NewLine +
                                                                                                                        "　　　　　　 1000:EtherCAT" + Environment.NewLine +
                                                                                                                        "　　　　　　 1100:MECHATROLINKⅢ" + Environment.NewLine  ;                                        
                                        }
                                        // Tail shared by both English developer variants, again
                                        // without a trailing newline.
                                        _paramStatus[2] += "　　　　　　 1200:CC-Link" + Environment.NewLine +
                                                                                                                        "　　　　　　 1300:EtherNET/IP" + Environment.NewLine +
    "　　　　　　 1400:PROFIBUS";
                                        }
                                        else
                                        {
                                        // Non-developer English text starts with codes 0 and 1
                                        // only.
                                        _paramStatus[2] = "Select the communication method with the host connected to the motor drive." + Environment.NewLine +
                                                                                                                        "＜Contents＞ 0:No upper interface" + Environment.NewLine +
                                                                                                                        "　　　　　　 1:Digital IO" + Environment.NewLine ;
// Top tier of the English non-developer list, with the same test as the Japanese one.
if ((_firmNo == 301 && ((_firmNoSub == 0 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'N')) || (_firmNoSub >= 1))) || (_firmNo >= 302))
{
_paramStatus[2] += "　　　　　　 5:ShortSPI(Position control-SPI Single)" + Environment.NewLine +
                                                                                                                        "　　　　　　 6:ShortSPI(Velocity control-SPI Single)" + Environment.NewLine +
                                                                                                                        "　　　　　　 7:ShortSPI(Current control-SPI Single)" + Environment.NewLine +
                                                                                                                        "　　　　　　 15:ShortSPI(Position control-SPI Multi)" + Environment.NewLine +
                                                                                                                        "　　　　　　 16:ShortSPI(Velocity control-SPI Multi)" + Environment.NewLine +
                                                                                                                        "　　　　　　 17:ShortSPI(Current control-SPI Multi)";
                                        }
else if ((_firmNo == 300 && ((_firmNoSub == 3 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'B')) || (_firmNoSub >= 4))) || (_firmNo >= 301))
{
// Middle tier for English: position and current ShortSPI only, codes 5 and 7.
_paramStatus[2] += "　　　　　　 5:ShortSPI(Position control-SPI Single)" + Environment.NewLine +
                                                                                                                        "　　　　　　 7:ShortSPI(Current control-SPI Single)";
}
else
                                        {
// Oldest tier: current-control ShortSPI only, code 7.
_paramStatus[2] += "　　　　　　 7:ShortSPI(Current control-SPI Single)";
                                        }
                                        }
                                                                                        break;
                                                        }
                                        break;
                                        // Return-to-origin mode is a decimal-digit field whose
                                        // number of digits grows with firmware: five before 301.0
                                        // without letter, six from there, seven from 302.0 without
                                        // letter. The range and the description lines use matching
                                        // tests.
                                        case 102:
                            // Here sub 0 passes only with no letter ('@'); 302.0 with any letter
                            // fails this test and drops to the six-digit range.
                            if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                            {
                                // Read right to left, each digit's upper bound comes from the
                                // description: 1st 1, 2nd 1, 3rd 1, 4th 2 for butting detection,
                                // 5th 1, 6th 1, 7th 1, which gives 1112111.
                                _paramStatus[1] = "0～1112111";
                            }
                            else if ((_firmNo == 301 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 302))
                            {
                                // Six digits: the same bounds without the 7th digit. Example:
                                // 302.0 with letter B lands here, because _firmNo >= 302 satisfies
                                // this second test.
                                _paramStatus[1] = "0～112111";
                            }
                            else
                            {
                                // Five digits, for firmware before 301, or 301.0 with a letter,
                                // which fails the no-letter check above.
                                _paramStatus[1] = "0～12111";
                            }
                            _paramStatus[3] = "0";
                            // White group, unlike the Yellow motor and encoder rows before it.
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "原点復帰動作モード";
                                                                                        // The base text covers digits one to five; the
                                                                                        // checks below append the 6th and 7th digit lines.
                                                                                        _paramStatus[2] = "原点復帰動作の内容を設定します。" + Environment.NewLine +
                                                                                                        "＜内容＞ 停止方法(1桁目)" + Environment.NewLine +
                                                                                                        "　　　　 0:外部センサ、1:Z相" + Environment.NewLine +
                                                                                                        "　　　　 外部センサ検知後動作(2桁目)" + Environment.NewLine +
                                                                                                        "　　　　 0:検知後正転、1:検知後逆転" + Environment.NewLine +
                                                                                                        "　　　　 外部センサ(3桁目)" + Environment.NewLine +
                                                                                                        "　　　　 0:外部センサ無し(2桁目も無視)、1:LSF/LSR/LSO" + Environment.NewLine +
                                                                                                        "　　　　 突当検知(4桁目)" + Environment.NewLine +
                                                                                                        "　　　　 0:突当無し、1:電流量検知、2:位置偏差量検知" + Environment.NewLine +
                                                                                                        "　　　　 始動方向(5桁目)" + Environment.NewLine +
                                                                                                        "　　　　 0:CW、1:CCW";
                                                                                        // Same test as the six-digit range, so this line
                                                                                        // appears whenever the range allows a 6th digit,
                                                                                        // including the seven-digit case.
                                                                                        if ((_firmNo == 301 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 302))
                                                                                        {
                                                                                                        _paramStatus[2] = _paramStatus[2] + Environment.NewLine +
                                                                                                                        "　　　　 原点復帰後追加動作(6桁目)" + Environment.NewLine +
                                                                                                                        "　　　　 0:動作無し、1:パルスオフセット";
                                                                                        }
                                                                                        // Same test as the seven-digit range; it can only
                                                                                        // pass when the test above also passed, so the digit
                                                                                        // lines are added in order.
                                                                                        if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                                                                                        {
                                                                                                        _paramStatus[2] = _paramStatus[2] + Environment.NewLine +
                                                                                                                        "　　　　 原点復帰後追加動作回転方向(7桁目)" + Environment.NewLine +
                                                                                                                        "　　　　 0:CW、1:CCW";
                                                                                        }
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Return to origin mode";
                                                                                        // English base text for digits one to five.
                                                                                        _paramStatus[2] = "It is a setting of the contents of the return to origin." + Environment.NewLine +
                                                                                                        "＜Contents＞ Stop method (1st digit)" + Environment.NewLine +
                                                                                                        "　　　　　　 0:External sensor, 1:Z-phase" + Environment.NewLine +
                                                                                                        "　　　　　　 Operation after detecting an external sensor (2nd digit)" + Environment.NewLine +
                                                                                                        "　　　　　　 0:Forward rotation, 1:Reverse rotation" + Environment.NewLine +
                                                                                                        "　　　　　　 External sensor (3rd digit)" + Environment.NewLine +
                                                                                                        "　　　　　　 0:No external sensor (Ignore 2nd digit), 1:LSF/LSR/LSO" + Environment.NewLine +
                                                                                                        "　　　　　　 Butting detection method (4th digit)" + Environment.NewLine +
                                                                                                        "　　　　　　 0:No hit, 1:Amount of current, 2:Amount of position deviation" + Environment.NewLine +
                                                                                                        "　　　　　　 Starting direction (5th digit)" + Environment.NewLine +
                                                                                                        "　　　　　　 0:CW, 1:CCW";
                                                                                        // English 6th digit line under the same test as the
                                                                                        // Japanese branch.
                                                                                        if ((_firmNo == 301 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 302))
                                                                                        {
                                                                                                        _paramStatus[2] = _paramStatus[2] + Environment.NewLine +
                                                                                                                        "　　　　 Additional operation after origin return (6th digit)" + Environment.NewLine +
                                                                                                                        "　　　　 0:No operation, 1:Pulse offset";
                                                                                        }
                                                                                        // English 7th digit line, again matching the
                                                                                        // seven-digit range test.
                                                                                        if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                                                                                        {
                                                                                                        _paramStatus[2] = _paramStatus[2] + Environment.NewLine +
                                                                                                                        "　　　　 Rotational direction of additional operation after origin return (7th digit)" + Environment.NewLine +
                                                                                                                        "　　　　 0:CW, 1:CCW";
                                                                                        }
                                                                                        break;
                                                        }
                                        break;
                                        // In-position range in pulses, White group, with slot 3 at
                                        // 100.
                                        case 103:
                            _paramStatus[1] = "1～99999999";
                            // With 100, per the description, the in-position signal turns on while
                            // the position deviation stays within ±100 pulses.
                            _paramStatus[3] = "100";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "位置決め完了範囲 [pls]";
                                                                                        _paramStatus[2] = "位置決め完了(インポジション)検出のパルス数指定です。" + Environment.NewLine +
                                                                                                        "位置偏差が設定範囲以下(±設定値)の時、位置決め完了信号(INP信号)がONとなります。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "In-position range [pls]";
                                                                                        _paramStatus[2] = "Specifies the number of pulses for positioning completion (In-position) detection." + Environment.NewLine +
                                                                                                        "When the position deviation is within the setting range (± setting value), the positioning complete signal (INP signal) turns ON.";
                                                                                        break;
                                                        }
                                        break;
                                                          // The positioning time row exists only for
                                                          // developers on firmware 301 or later; the other
                                                          // three combinations give the default entry.
                                                          case 104:
                                                          // For an int, _firmNo > 300 is the same test as >=
                                                          // 301; the sub number and the letter are not read.
                                                          if(_firmNo > 300)
                                                          {
                                                          if(_developer)
                                                          {
                            // Range starts at 1 and slot 3 is 500.
                            _paramStatus[1] = "1～99999999";
                            _paramStatus[3] = "500";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "位置決め時間";
                                                                                        _paramStatus[2] = "位置決め時間の設定です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Positioning time";
                                                                                        _paramStatus[2] = "It is the setting of positioning time.";
                                                                                        break;
                                                        }
                                                        }
                                                        else
                                                        {
                                                        // Non-developer on firmware 301 or later: default
                                                        // entry.
                                                        _paramStatus = paramValStrDefault();
                                                        }
                                                        }
                                                        else
                                                        {
                                                        // Firmware 300.x: default entry for every role.
                                                        _paramStatus = paramValStrDefault();
                                                        }
                                        break;
                                                          // Waiting time after positioning, under the same
                                                          // developer and firmware gate as #104; its range may
                                                          // start at 0 and slot 3 is 200.
                                                          case 105:
                                                          if(_firmNo > 300)
                                                          {
                                                          if(_developer)
                                                          {
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "200";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "位置決め後待機時間";
                                                                                        _paramStatus[2] = "位置決め後の待機時間の設定です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Waiting time after positioning";
                                                                                        _paramStatus[2] = "It is the setting of waiting time after positioning.";
                                                                                        break;
                                                        }
                                                        }
                                                        else
                                                        {
                                                        // Same two fallbacks as #104.
                                                        _paramStatus = paramValStrDefault();
                                                        }
                                                        }
                                                        else
                                                        {
                                                        _paramStatus = paramValStrDefault();
                                                        }
                                        break;
                                        // Maximum rotation velocity for internal commands, range 1
                                        // to 100000 rpm.
                                        case 106:
                            _paramStatus[1] = "1～100000";
                            _paramStatus[3] = "(製品別)";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "内部指令 最高回転速度 [rpm]";
                                                                                        // Per the description, the commanded velocity is
                                                                                        // this value times the velocity data percentage:
                                                                                        // with 3000 rpm and 50 %, the motor runs at 1500
                                                                                        // rpm.
                                                                                        _paramStatus[2] = "内部指令時のモータ最高回転速度を設定します。" + Environment.NewLine +
                                                                                                        "コマンドによる動作速度は、本パラメータ値×速度データ[%] にて設定されます。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Max rotation velocity (Internal command) [rpm]";
                                                                                        _paramStatus[2] = "It is the setting of maximum rotation velocity of the motor at the time of internal command." + Environment.NewLine +
                                                                                                        "Calculation formula of operation velocity by command: This parameter value * velocity data [%]";
                                                                                        break;
                                                        }
                                        break;
                                        // Return-to-origin velocity in rpm, with slot 3 at 20.
                                        case 107:
                            _paramStatus[1] = "1～100000";
                            _paramStatus[3] = "20";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "原点復帰速度 [rpm]";
                                                                                        _paramStatus[2] = "原点復帰動作時の回転速度を設定します。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Return to origin velocity [rpm]";
                                                                                        _paramStatus[2] = "It is the setting of the rotation velocity during the return to origin operation.";
                                                                                        break;
                                                        }
                                        break;
                                        // Acceleration in rpm/s for internal commands; the
                                        // Japanese text also covers external commands under
                                        // velocity control.
                                        case 108:
                            _paramStatus[1] = "1～100000";
                            _paramStatus[3] = "(製品別)";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "加速度 [rpm/sec]";
                                                                                        _paramStatus[2] = "内部指令(速度制御においては外部指令も含)時のモータ加速度を設定します。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Acceleration (Internal command) [rpm/sec]";
                                                                                        _paramStatus[2] = "It is the setting of the motor acceleration at the time of internal command.";
                                                                                        break;
                                                        }
                                        break;
                                        // Deceleration counterpart of #108, with the same range
                                        // and value text.
                                        case 109:
                            _paramStatus[1] = "1～100000";
                            _paramStatus[3] = "(製品別)";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "減速度 [rpm/sec]";
                                                                                        _paramStatus[2] = "内部指令(速度制御においては外部指令も含)時のモータ減速度を設定します。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Deceleration (Internal command) [rpm/sec]";
                                                                                        _paramStatus[2] = "It is the setting of the motor deceleration at the time of internal command.";
                                                                                        break;
                                                        }
                                        break;
                                        // Butting current that detects the stop during return to
                                        // origin, in mA.
                                        case 110:
                            // 1 to 30000 mA: the same 30 A cap as the other current rows, but
                            // starting at 1.
                            _paramStatus[1] = "1～30000";
                            // With 1000 mA, per the description, a current at or above 1 A is
                            // judged as hitting the stop.
                            _paramStatus[3] = "1000";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "原点復帰動作 突当電流量 [mA]";
                                                                                        _paramStatus[2] = "原点復帰動作時の突当を検知する為の電流量です。" + Environment.NewLine +
                                                                                                        "本パラメータ値以上の電流値となった時、突当たっていると判定されます。" + Environment.NewLine +
                                                                                                        "突当てるワークの剛性を考慮し、設定して下さい。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Butting current (Return-origin) [mA]";
                                                                                        _paramStatus[2] = "It is the amount of current for detecting that the actuator is butting when return to origin." + Environment.NewLine +
                                                                                                        "When the current value exceeds the value of this parameter, it is judged to have hit." + Environment.NewLine +
                                                                                                        "Set it in consideration of the rigidity of the workpiece to be abutted.";
                                                                                        break;
                                                        }
                                        break;
                                        // Butting position deviation: the description judges a hit
                                        // when the deviation falls below this value; slot 3 is 0.
                                        case 111:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "原点復帰動作 突当位置偏差量 [pls]";
                                                                                        _paramStatus[2] = "原点復帰動作時の突当を検知する為の位置偏差量です。" + Environment.NewLine +
                                                                                                        "本パラメータ値以下の位置偏差となった時、突当たっていると判定されます。" + Environment.NewLine +
                                                                                                        "突当てるワークの剛性を考慮し、設定して下さい。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Butting position deviation (Return-origin) [pls]";
                                                                                        _paramStatus[2] = "It is the amount of position deviation for detecting that the actuator is butting when return to origin." + Environment.NewLine +
                                                                                                        "When the position deviation value is less than the value of this parameter, it is judged to have hit." + Environment.NewLine +
                                                                                                        "Set it in consideration of the rigidity of the workpiece to be abutted.";
                                                                                        break;
                                                        }
                                        break;
                                        // Pulse offset applied after return to origin; the range
                                        // text switches from a signed 32-bit label to 0 to
                                        // 99999999 at firmware 302.0 without letter.
                                        case 112:
                            // Same seven-digit version test as #102; 302.0 with a letter keeps the
                            // ±32bit text.
                            if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                            {
                                _paramStatus[1] = "0～99999999";
                            }
                            else
                            {
                                // Older firmware shows the signed 32-bit label instead of numeric
                                // bounds.
                                _paramStatus[1] = "±32bit";
                            }
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "原点復帰動作 パルスオフセット量 [pls]";
                                                                                        _paramStatus[2] = "原点復帰動作時のパルスオフセット量です。" + Environment.NewLine +
                                                                                                        "原点復帰動作後に本パラメータ値だけパルスオフセットします。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Pulse offset (Return-origin) [pls]";
                                                                                        _paramStatus[2] = "It is the amount of pulse offset during return to origin operation." + Environment.NewLine +
                                                                                                        "After the return to origin operation, the pulse is offset by this parameter value.";
                                                                                        break;
                                                        }
                                        break;
                                        // Command current for internal current control in mA, with
                                        // the 30 A cap and slot 3 at 0.
                                        case 113:
                            _paramStatus[1] = "0～30000";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "内部電流指令 指令電流値 [mA]";
                                                                                        _paramStatus[2] = "内部指令+電流制御設定時、本パラメータ値が出力電流値となります。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Command current (Internal command) [mA]";
                                                                                        _paramStatus[2] = "When set to internal command and current control, this parameter value becomes the command current value to the motor.";
                                                                                        break;
                                                        }
                                        break;
                                        // Rotation direction: the range stays 0 to 1 and slot 3
                                        // stays 0, while the name and description change over
                                        // three firmware tiers.
                                        case 114:
                            _paramStatus[1] = "0～1";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        // Newest tier, for 302.0 without letter, 302.1 on or
                                                                                        // 303 on: applies to velocity and current control,
                                                                                        // and values read forward and reverse.
                                                                                        if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                                        {
                                                                                        _paramStatus[0] = "速度/電流指令 回転方向";
                                                                                        _paramStatus[2] = "速度／電流制御設定時、本パラメータ値にて回転方向が切替わります。" + Environment.NewLine +
                                                                                                        "＜内容＞ 0:正転、1:逆転";
                                        }
                                        else
                                        {
// Middle tier: 300.3 with no letter or a letter from K on, 300.4 on, any 301, and 302.0 with a
// letter. It applies to internal command with velocity or current control, and values read CW and
// CCW.
if ((_firmNo == 300 && ((_firmNoSub == 3 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'K')) || (_firmNoSub >= 4))) || (_firmNo >= 301))
{
                                                                                        _paramStatus[0] = "内部指令 回転方向";
                                                                                        _paramStatus[2] = "内部指令+速度／電流制御設定時、本パラメータ値にて回転方向が切替わります。" + Environment.NewLine +
                                                                                                        "＜内容＞ 0:CW、1:CCW";
}
else
                                        {
                                                                                        // Oldest tier, for example 300.3 with letter J:
                                                                                        // internal current control only.
                                                                                        _paramStatus[0] = "内部電流指令 回転方向";
                                                                                        _paramStatus[2] = "内部指令+電流制御設定時、本パラメータ値にて回転方向が切替わります。" + Environment.NewLine +
                                                                                                        "＜内容＞ 0:CW、1:CCW";
                                        }
                                                                                        }
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        // English newest tier, with the same test as the
                                                                                        // Japanese one.
                                                                                        if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                                        {
                                                                                        _paramStatus[0] = "Rotation direction";
                                                                                        _paramStatus[2] = "When set to velocity or current control, the rotation direction is switched by this parameter value." + Environment.NewLine +
                                                                                                        "＜Contents＞ 0:Forward, 1:Reversal";
                                       }
                                        else
                                        {
// English middle tier; its name matches the oldest tier, and only the description tells the two
// apart.
if ((_firmNo == 300 && ((_firmNoSub == 3 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'K')) || (_firmNoSub >= 4))) || (_firmNo >= 301))
{
                                                                                        _paramStatus[0] = "Rotation direction (Internal Command)";
                                                                                        _paramStatus[2] = "When set to internal commmand and velocity or current control, the rotation direction is switched by this parameter value." + Environment.NewLine +
                                                                                                        "＜Contents＞ 0:CW, 1:CCW";
}
else
                                        {
                                                                                        _paramStatus[0] = "Rotation direction (Internal Command)";
                                                                                        _paramStatus[2] = "When set to internal commmand and current control, the rotation direction is switched by this parameter value." + Environment.NewLine +
                                                                                                        "＜Contents＞ 0:CW, 1:CCW";
                                        }
                                                                                        }
                                                                                        break;
                                                        }
                                        break;
                                        // Two independent bits: bit0 is the command direction and
                                        // bit1 the encoder direction, so 0 to 3 covers all four
                                        // combinations, with 3 meaning both CCW.
                                        case 115:
                            _paramStatus[1] = "0～3";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "指令／エンコーダ方向";
                                                                                        _paramStatus[2] = "モータ動作を行う際の、指令及びエンコーダ方向の切替を行います。" + Environment.NewLine +
                                                                                                        "＜内容＞ bit0:指令方向 = 0:CW、1:CCW" + Environment.NewLine +
                                                                                                        "　　　　 bit1:エンコーダ方向 = 0:CW、1:CCW";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Command / Encoder direction";
                                                                                        _paramStatus[2] = "Switches the command and encoder direction when operating the motor." + Environment.NewLine +
                                                                                                        "＜Contents＞ bit0:Command direction = 0:CW, 1:CCW" + Environment.NewLine +
                                                                                                        "　　　　　　 bit1:Encoder direction = 0:CW, 1:CCW";
                                                                                        break;
                                                        }
                                        break;
                                        // Electronic gear numerator; together with the denominator
                                        // #117 it scales external command pulses.
                                        case 116:
                            _paramStatus[1] = "1～99999999";
                            _paramStatus[3] = "1";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "電子ギヤ 分子";
                                                                                        // From the formula: numerator 1 and denominator 4
                                                                                        // turn 1000 external pulses into 250 internal
                                                                                        // pulses, and numerator 2 with denominator 1 doubles
                                                                                        // them. Both ranges start at 1, so the denominator
                                                                                        // text never offers 0.
                                                                                        _paramStatus[2] = "指令パルスの分周または逓倍処理を行います。" + Environment.NewLine +
                                                                                                        "内部指令周波数 = 外部指令周波数 × (電子ギヤ分子 / 電子ギヤ分母)となります。" + Environment.NewLine +
                                                                                                        "電子ギヤ分子=2、電子ギヤ分母=1とすると、外部指令1パルスにつき内部指令は2パルスとなります。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Electronic gear numerator";
                                                                                        _paramStatus[2] = "Divides or multiplies the command value." + Environment.NewLine +
                                                                                                        "The formula is: internal command frequency = external command frequency * (electronic gear numerator / eletronic gear denominator)." + Environment.NewLine +
                                                                                                        "If the electronic gear numerator is 2 and the electronic gear denominator is 1, the internal command is 2 pulses for each external command pulse.";
                                                                                        break;
                                                        }
                                        break;
                                        // Denominator with the same range and slot 3 value of 1 as
                                        // the numerator, so the value texts give a 1:1 ratio.
                                        case 117:
                            _paramStatus[1] = "1～99999999";
                            _paramStatus[3] = "1";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "電子ギヤ 分母";
                                                                                        _paramStatus[2] = "指令パルスの分周または逓倍処理を行います。" + Environment.NewLine +
                                                                                                        "内部指令周波数 = 外部指令周波数 × (電子ギヤ分子 / 電子ギヤ分母)となります。" + Environment.NewLine +
                                                                                                        "電子ギヤ分子=2、電子ギヤ分母=1とすると、外部指令1パルスにつき内部指令は2パルスとなります。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Electronic gear denominator";
                                                                                        _paramStatus[2] = "Divides or multiplies the command value." + Environment.NewLine +
                                                                                                        "The formula is: internal command frequency = external command frequency * (electronic gear numerator / eletronic gear denominator)." + Environment.NewLine +
                                                                                                        "If the electronic gear numerator is 2 and the electronic gear denominator is 1, the internal command is 2 pulses for each external command pulse.";
                                                                                        break;
                                                        }
                                        break;
                                        // The first gain set begins: #200 to #209 hold current,
                                        // velocity and position loop gains plus anti-windup. The
                                        // second set repeats at +25 (#225) and the third at +50
                                        // (#250), with the same ranges and slot 3 values.
                                        case 200:
                            _paramStatus[1] = "0～99999999";
                            // 200 mV/A, the same value text as #225 and #250.
                            _paramStatus[3] = "200";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第1電流制御 比例ゲイン [mV/A]";
                                                                                        _paramStatus[2] = "電流ループの比例ゲインです。(第1ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Proportional gain (1st Cur) [mV/A]";
                                                                                        _paramStatus[2] = "It is the proportional gain of current loop (1st gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Current loop integral gain in mV/A·s with slot 3 at
                                        // 50000.
                                        case 201:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "50000";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第1電流制御 積分ゲイン [mV/A･s]";
                                                                                        _paramStatus[2] = "電流ループの積分ゲインです。(第1ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Integral gain (1st Cur) [mV/A･s]";
                                                                                        _paramStatus[2] = "It is the Integral gain of current loop (1st gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Velocity loop proportional gain in mA per rad/s with
                                        // slot 3 at 400.
                                        case 202:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "400";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第1速度制御 比例ゲイン [mA/(rad/s)]";
                                                                                        _paramStatus[2] = "速度ループの比例ゲインです。(第1ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Proportional gain (1st Vel) [mA/(rad/s)]";
                                                                                        _paramStatus[2] = "It is the proportional gain of velocity loop (1st gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Velocity loop integral gain with slot 3 at 3000.
                                        case 203:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "3000";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第1速度制御 積分ゲイン [mA/(rad/s)･s]";
                                                                                        _paramStatus[2] = "速度ループの積分ゲインです。(第1ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Integral gain (1st Vel) [mA/(rad/s)･s]";
                                                                                        _paramStatus[2] = "It is the Integral gain of velocity loop (1st gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Velocity feedforward gain; the name carries no unit and
                                        // slot 3 is 0.
                                        case 204:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第1速度制御 フィードフォーワードゲイン";
                                                                                        _paramStatus[2] = "速度ループのフィードフォーワードゲインです。(第1ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Feedforward gain (1st Vel)";
                                                                                        _paramStatus[2] = "It is the Feedforward gain of velocity loop (1st gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Position loop proportional gain in 0.001 (rad/s)/rad, so
                                        // 500000 is 500 (rad/s)/rad.
                                        case 205:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "500000";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第1位置制御 比例ゲイン [×0.001(rad/s)/rad]";
                                                                                        _paramStatus[2] = "位置ループの比例ゲインです。(第1ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Proportional gain (1st Pos) [0.001(rad/s)/rad]";
                                                                                        _paramStatus[2] = "It is the proportional gain of position loop (1st gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Position loop integral gain, no unit in the name, slot 3
                                        // 0.
                                        case 206:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第1位置制御 積分ゲイン";
                                                                                        _paramStatus[2] = "位置ループの積分ゲインです。(第1ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Integral gain (1st Pos)";
                                                                                        _paramStatus[2] = "It is the Integral gain of position loop (1st gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Position loop derivative gain, slot 3 0.
                                        case 207:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第1位置制御 微分ゲイン";
                                                                                        _paramStatus[2] = "位置ループの微分ゲインです。(第1ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Derivative gain (1st Pos)";
                                                                                        _paramStatus[2] = "It is the Derivative gain of position loop (1st gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Position feedforward gain, slot 3 0, the last row of the
                                        // first set that has no firmware gate.
                                        case 208:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第1位置制御 フィードフォーワードゲイン";
                                                                                        _paramStatus[2] = "位置ループのフィードフォーワードゲインです。(第1ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Feedforward gain (1st Pos)";
                                                                                        _paramStatus[2] = "It is the Feedforward gain of position loop (1st gain).";
                                                                                        break;
                                                        }
                                        break;
                                                          // The anti-windup gain row exists from firmware
                                                          // 300.2 E on; earlier firmware gets the default
                                                          // entry.
                                                          case 209:
                            // Passes for 300.2 with no letter or a letter from E on, 300.3 and
                            // later sub numbers, and anything from 301. Example: 300.2 D fails,
                            // 300.2 E passes, 300.1 fails whatever the letter.
                            if ((_firmNo == 300 && ((_firmNoSub == 2 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'E')) || (_firmNoSub >= 3))) || (_firmNo >= 301))
                            {
                                _paramStatus[1] = "0～99999999";
                                _paramStatus[3] = "0";
                                _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第1制御 アンチワインドアップゲイン";
                                                                                        _paramStatus[2] = "アンチワインドアップゲインです。(第1ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Anti-windup gain (1st)";
                                                                                        _paramStatus[2] = "It is the Anti-windup gain (1st gain).";
                                                                                        break;
                                                        }
                             }
                             else
                             {
                                                        // Older firmware: default entry, as for the other
                                                        // gated rows.
                                                        _paramStatus = paramValStrDefault();
                             }
                                                        break;
                                        // Second gain set: the same layout as #200 to #209 at an
                                        // offset of 25.
                                        case 225:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "200";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第2電流制御 比例ゲイン [mV/A]";
                                                                                        _paramStatus[2] = "電流ループの比例ゲインです。(第2ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Proportional gain (2nd Cur) [mV/A]";
                                                                                        _paramStatus[2] = "It is the proportional gain of current loop (2nd gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Second set current integral gain, 50000 as in #201.
                                        case 226:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "50000";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第2電流制御 積分ゲイン [mV/A･s]";
                                                                                        _paramStatus[2] = "電流ループの積分ゲインです。(第2ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Integral gain (2nd Cur) [mV/A･s]";
                                                                                        _paramStatus[2] = "It is the Integral gain of current loop (2nd gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Second set velocity proportional gain, 400 as in #202.
                                        case 227:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "400";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第2速度制御 比例ゲイン [mA/(rad/s)]";
                                                                                        _paramStatus[2] = "速度ループの比例ゲインです。(第2ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Proportional gain (2nd Vel) [mA/(rad/s)]";
                                                                                        _paramStatus[2] = "It is the proportional gain of velocity loop (2nd gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Second set velocity integral gain, 3000 as in #203.
                                        case 228:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "3000";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第2速度制御 積分ゲイン [mA/(rad/s)･s]";
                                                                                        _paramStatus[2] = "速度ループの積分ゲインです。(第2ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Integral gain (2nd Vel) [mA/(rad/s)･s]";
                                                                                        _paramStatus[2] = "It is the Integral gain of velocity loop (2nd gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Second set velocity feedforward gain, 0 as in #204.
                                        case 229:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第2速度制御 フィードフォーワードゲイン";
                                                                                        _paramStatus[2] = "速度ループのフィードフォーワードゲインです。(第2ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Feedforward gain (2nd Vel)";
                                                                                        _paramStatus[2] = "It is the Feedforward gain of velocity loop (2nd gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Second set position proportional gain, 500000 as in
                                        // #205.
                                        case 230:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "500000";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第2位置制御 比例ゲイン [×0.001(rad/s)/rad]";
                                                                                        _paramStatus[2] = "位置ループの比例ゲインです。(第2ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Proportional gain (2nd Pos) [0.001(rad/s)/rad]";
                                                                                        _paramStatus[2] = "It is the proportional gain of position loop (2nd gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Second set position integral gain, 0 as in #206.
                                        case 231:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第2位置制御 積分ゲイン";
                                                                                        _paramStatus[2] = "位置ループの積分ゲインです。(第2ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Integral gain (2nd Pos)";
                                                                                        _paramStatus[2] = "It is the Integral gain of position loop (2nd gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Second set position derivative gain, 0 as in #207.
                                        case 232:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第2位置制御 微分ゲイン";
                                                                                        _paramStatus[2] = "位置ループの微分ゲインです。(第2ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Derivative gain (2nd Pos)";
                                                                                        _paramStatus[2] = "It is the Derivative gain of position loop (2nd gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Second set position feedforward gain, 0 as in #208.
                                        case 233:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第2位置制御 フィードフォーワードゲイン";
                                                                                        _paramStatus[2] = "位置ループのフィードフォーワードゲインです。(第2ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Feedforward gain (2nd Pos)";
                                                                                        _paramStatus[2] = "It is the Feedforward gain of position loop (2nd gain).";
                                                                                        break;
                                                        }
                                        break;
                                                          // Second set anti-windup gain, under the same
                                                          // firmware gate as #209.
                                                          case 234:
                            // Identical to the test for #209 and #259, so the three anti-windup
                            // rows appear or vanish together.
                            if ((_firmNo == 300 && ((_firmNoSub == 2 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'E')) || (_firmNoSub >= 3))) || (_firmNo >= 301))
                            {
                                _paramStatus[1] = "0～99999999";
                                _paramStatus[3] = "0";
                                _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第2制御 アンチワインドアップゲイン";
                                                                                        _paramStatus[2] = "アンチワインドアップゲインです。(第2ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Anti-windup gain (2nd)";
                                                                                        _paramStatus[2] = "It is the Anti-windup gain (2nd gain).";
                                                                                        break;
                                                        }
                             }
                             else
                             {
                                                        _paramStatus = paramValStrDefault();
                             }
                                                        break;
                                        // Third gain set at offset 50, repeating the first set's
                                        // ranges and values.
                                        case 250:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "200";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第3電流制御 比例ゲイン [mV/A]";
                                                                                        _paramStatus[2] = "電流ループの比例ゲインです。(第3ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Proportional gain (3rd Cur) [mV/A]";
                                                                                        _paramStatus[2] = "It is the proportional gain of current loop (3rd gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Third set current integral gain, 50000.
                                        case 251:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "50000";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第3電流制御 積分ゲイン [mV/A･s]";
                                                                                        _paramStatus[2] = "電流ループの積分ゲインです。(第3ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Integral gain (3rd Cur) [mV/A･s]";
                                                                                        _paramStatus[2] = "It is the Integral gain of current loop (3rd gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Third set velocity proportional gain, 400.
                                        case 252:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "400";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第3速度制御 比例ゲイン [mA/(rad/s)]";
                                                                                        _paramStatus[2] = "速度ループの比例ゲインです。(第3ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Proportional gain (3rd Vel) [mA/(rad/s)]";
                                                                                        _paramStatus[2] = "It is the proportional gain of velocity loop (3rd gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Third set velocity integral gain, 3000.
                                        case 253:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "3000";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第3速度制御 積分ゲイン [mA/(rad/s)･s]";
                                                                                        _paramStatus[2] = "速度ループの積分ゲインです。(第3ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Integral gain (3rd Vel) [mA/(rad/s)･s]";
                                                                                        _paramStatus[2] = "It is the Integral gain of velocity loop (3rd gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Third set velocity feedforward gain, 0.
                                        case 254:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第3速度制御 フィードフォーワードゲイン";
                                                                                        _paramStatus[2] = "速度ループのフィードフォーワードゲインです。(第3ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Feedforward gain (3rd Vel)";
                                                                                        _paramStatus[2] = "It is the Feedforward gain of velocity loop (3rd gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Third set position proportional gain, 500000.
                                        case 255:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "500000";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第3位置制御 比例ゲイン [×0.001(rad/s)/rad]";
                                                                                        _paramStatus[2] = "位置ループの比例ゲインです。(第3ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Proportional gain (3rd Pos) [0.001(rad/s)/rad]";
                                                                                        _paramStatus[2] = "It is the proportional gain of position loop (3rd gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Third set position integral gain, 0.
                                        case 256:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第3位置制御 積分ゲイン";
                                                                                        _paramStatus[2] = "位置ループの積分ゲインです。(第3ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Integral gain (3rd Pos)";
                                                                                        _paramStatus[2] = "It is the Integral gain of position loop (3rd gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Third set position derivative gain, 0.
                                        case 257:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第3位置制御 微分ゲイン";
                                                                                        _paramStatus[2] = "位置ループの微分ゲインです。(第3ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Derivative gain (3rd Pos)";
                                                                                        _paramStatus[2] = "It is the Derivative gain of position loop (3rd gain).";
                                                                                        break;
                                                        }
                                        break;
                                        // Third set position feedforward gain, 0.
                                        case 258:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第3位置制御 フィードフォーワードゲイン";
                                                                                        _paramStatus[2] = "位置ループのフィードフォーワードゲインです。(第3ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Feedforward gain (3rd Pos)";
                                                                                        _paramStatus[2] = "It is the Feedforward gain of position loop (3rd gain).";
                                                                                        break;
                                                        }
                                        break;
                                                          // Third anti-windup row, under the same gate as #209
                                                          // and #234.
                                                          case 259:
                            if ((_firmNo == 300 && ((_firmNoSub == 2 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'E')) || (_firmNoSub >= 3))) || (_firmNo >= 301))
                            {
                                _paramStatus[1] = "0～99999999";
                                _paramStatus[3] = "0";
                                _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "第3制御 アンチワインドアップゲイン";
                                                                                        _paramStatus[2] = "アンチワインドアップゲインです。(第3ゲイン)";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Anti-windup gain (3rd)";
                                                                                        _paramStatus[2] = "It is the Anti-windup gain (3rd gain).";
                                                                                        break;
                                                        }
                            }
                             else
                             {
                                                        _paramStatus = paramValStrDefault();
                             }
                                                        break;
                                        // Command pulse format: three listed formats give 0 to 2,
                                        // slot 3 is 1 (the CW·CCW format), and the row can be
                                        // marked invalid below.
                                        case 300:
                            _paramStatus[1] = "0～2";
                            _paramStatus[3] = "1";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "指令パルスタイプ形式";
                                                                                        _paramStatus[2] = "指令パルス方式の選択を行います。" + Environment.NewLine +
                                                                                                        "＜内容＞ 0:パルス列･符号信号形式(PLS･DIR) 1:CW･CCW信号形式 2:2相(90°位相差)信号形式";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Command pulse format";
                                                                                        _paramStatus[2] = "Select the command pulse format." + Environment.NewLine +
                                                                                                        "＜Contents＞ 0:Pulse･Direction, 1:CW･CCW, 2:2-phase signal(90°phase difference)";
                                                                                        break;
                                                        }
                                                        // Invalid-marking check shared by several rows:
                                                        // model "10" is marked only with interface 5, 6, 7,
                                                        // 15, 16 or 17, the ShortSPI codes listed for #101;
                                                        // model "11" always; any other model never. Both
                                                        // values are compared as exact strings, and a null
                                                        // string matches no case and changes nothing.
                                                        switch(_param._paramModelNo){
                case "10":
 // Interface strings outside the six listed keep the Yellow colour and the plain name.
 switch(_param._paramHighInterface){
                case "5":
                case "6":
                case "7":
                case "15":
case "16":
case "17":
                                                        // reserveBackColor replaces the colour set above,
                                                        // and the paramInvalid text is appended to the name,
                                                        // so this check has to run after slot 0 is written.
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
break;
// Model "11" marks the row without looking at the interface.
case "11":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
                                            break;
                                        // Maximum current for the external analog current command:
                                        // 1 to 30000 mA with slot 3 at 3000, which is 3 A, and the
                                        // same invalid marking as #300.
                                        case 301:
                            _paramStatus[1] = "1～30000";
                            _paramStatus[3] = "3000";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "外部電流指令 最高電流値 [mA]";
                                                                                        _paramStatus[2] = "外部アナログ電流指令時のモータ指令電流の最高値の設定です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Max current (External command) [mA]";
                                                                                        _paramStatus[2] = "It is the maximum value of the command current to the motor when the external analog current command is issued.";
                                                                                        break;
                                                        }
                                                        // The same model and interface check as #300,
                                                        // written out again for this case.
                                                        switch(_param._paramModelNo){
                case "10":
 switch(_param._paramHighInterface){
                case "5":
                case "6":
                case "7":
                case "15":
case "16":
case "17":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
break;
case "11":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
                                            break;
                                        // Reference value for the external current command in 0.1
                                        // V: 0 to 25 covers 0.0 to 2.5 V, with slot 3 at 0.
                                        case 302:
                            _paramStatus[1] = "0～25";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "外部電流指令 基準値 [×0.1V]";
                                                                                        _paramStatus[2] = "外部アナログ電流指令時の基準値の設定です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Reference value (External command) [0.1V]";
                                                                                        _paramStatus[2] = "It is the reference value setting for the external analog current command.";
                                                                                        break;
                                                        }
                                                        // Same marking check as #300 and #301.
                                                        switch(_param._paramModelNo){
                case "10":
 switch(_param._paramHighInterface){
                case "5":
                case "6":
                case "7":
                case "15":
case "16":
case "17":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
break;
case "11":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
                                            break;
                                        // Direction switching time in ms for velocity and current
                                        // control, with slot 3 at 500, half a second; this row has
                                        // no invalid marking.
                                        case 303:
                            _paramStatus[1] = "1～99999999";
                            _paramStatus[3] = "500";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                        _paramStatus[0] = "方向切替時間 [msec]";
                                                                        _paramStatus[2] = "速度制御／電流制御時の回転方向が切替わるまでの時間を設定します。";
                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                        _paramStatus[0] = "Direction switching time";
                                                                        _paramStatus[2] = "It is the setting of the time until the rotation direction is switched during velocity control and current control.";
                                                                        break;
                                                        }
                                            break;
                                        // Rows #304 to #307 are the four digital inputs:
                                        // paramValStrDin builds the whole entry from the input
                                        // index 1 to 4, its array replaces the local one, and this
                                        // case sets no colour itself.
                                        case 304:
                            _paramStatus = paramValStrDin(1, _language); 
                                            break;
                                        case 305:
                            _paramStatus = paramValStrDin(2, _language); 
                                            break;
                                        case 306:
                            _paramStatus = paramValStrDin(3, _language); 
                                            break;
                                        // Input 4; in each of these rows the index is the
                                        // parameter number minus 303.
                                        case 307:
                            _paramStatus = paramValStrDin(4, _language); 
                                            break;
                                        // DOUT mode selection exists only for developers, on any
                                        // firmware; everyone else gets the default entry.
                                        case 308:
                                        if(_developer)
                                        {
                            _paramStatus[1] = "0～1";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                        _paramStatus[0] = "外部出力DOUTモード選択";
                                                                        _paramStatus[2] = "汎用デジタル出力ピンのモード選択を行います(アクティブLow)。";
                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                        _paramStatus[0] = "DOUT mode selection";
                                                                        _paramStatus[2] = "Mode selection of the general purpose digital output pin is performed (Active low).";
                                                                        break;
                                                        }

                                                        // The marking check runs inside the developer branch
                                                        // only, after slot 0 is set.
                                                        switch(_param._paramModelNo){
                case "10":
 switch(_param._paramHighInterface){
                case "5":
                case "6":
                case "7":
                case "15":
case "16":
case "17":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
break;
case "11":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
                                                        }
                                                        else
                                                        {
                                                        // Non-developers get the default entry, which this
                                                        // case does not recolour.
                                                        _paramStatus = paramValStrDefault();
                                                        }
                                            break;
                                        // Monitor outputs #309 to #312: paramValStrMon builds the
                                        // entry for index 1 to 4 (number minus 308), then the
                                        // model and interface check may recolour it and append to
                                        // its slot 0.
                                        case 309:
                            _paramStatus = paramValStrMon(1, _language); 
                                                        // This check works on the helper's array, so that
                                                        // array needs a slot 0 for the append.
                                                        switch(_param._paramModelNo){
                case "10":
 switch(_param._paramHighInterface){
                case "5":
                case "6":
                case "7":
                case "15":
case "16":
case "17":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
break;
case "11":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
                                            break;
                                        // Monitor output 2, same pattern as #309.
                                        case 310:
                            _paramStatus = paramValStrMon(2, _language); 
                                                        switch(_param._paramModelNo){
                case "10":
 switch(_param._paramHighInterface){
                case "5":
                case "6":
                case "7":
                case "15":
case "16":
case "17":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
break;
case "11":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
                                            break;
                                        // Monitor output 3, same pattern as #309.
                                        case 311:
                            _paramStatus = paramValStrMon(3, _language); 
                                                        switch(_param._paramModelNo){
                case "10":
 switch(_param._paramHighInterface){
                case "5":
                case "6":
                case "7":
                case "15":
case "16":
case "17":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
break;
case "11":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
                                            break;
                                        // Monitor output 4, the last of the four monitor rows.
                                        case 312:
                            _paramStatus = paramValStrMon(4, _language);
                                                        switch(_param._paramModelNo){
                case "10":
 switch(_param._paramHighInterface){
                case "5":
                case "6":
                case "7":
                case "15":
case "16":
case "17":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
break;
case "11":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
                                            break;
                                        // Position monitor scale in pulses per volt, with slot 3
                                        // at 1000.
                                        case 313:
                            _paramStatus[1] = "1～99999999";
                            _paramStatus[3] = "1000";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "モニタスケール 位置 [pls/V]";
                                                                                        // With 1000 pls/V, a position of 5000 pulses shows
                                                                                        // as 5 V on the monitor output.
                                                                                        _paramStatus[2] = "#309～#312にてモニタ要素を位置系統に指定した場合のモニタスケールを指定します。" + Environment.NewLine +
                                                                                                        "位置モニタの表示スケールを1Vあたりのカウント数で指定します。" + Environment.NewLine +
                                                                                                        "※ ドライバ内部カウント値から算出します。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Monitor scale (Position) [pls/V]";
                                                                                        _paramStatus[2] = "In #309 to #312, specify the monitor scale when the monitor element is specified as position system." + Environment.NewLine +
                                                                                                        "Specify the display scale of the position monitor by the number of counts per 1V." + Environment.NewLine +
                                                                                                        "* Calculated from the driver internal count value.";
                                                                                        break;
                                                        }
                                                        // Marked in the same model and interface cases as
                                                        // the monitor rows it scales.
                                                        switch(_param._paramModelNo){
                case "10":
 switch(_param._paramHighInterface){
                case "5":
                case "6":
                case "7":
                case "15":
case "16":
case "17":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
break;
case "11":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
                                        break;
                                        // Velocity monitor scale: with the value text 100 rpm/V, a
                                        // velocity of 250 rpm shows as 2.5 V.
                                        case 314:
                            _paramStatus[1] = "1～99999999";
                            _paramStatus[3] = "100";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                        _paramStatus[0] = "モニタスケール 速度 [rpm/V]";
                                                                        _paramStatus[2] = "#309～#312にてモニタ要素を速度系統に指定した場合のモニタスケールを指定します。" + Environment.NewLine +
                                                                                        "速度モニタの表示スケールを1Vあたりの回転速度で指定します。" + Environment.NewLine +
                                                                                        "※ ドライバ内部カウント値から算出します。";
                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                        _paramStatus[0] = "Monitor scale (Velocity) [rpm/V]";
                                                                        _paramStatus[2] = "In #309 to #312, specify the monitor scale when the monitor element is specified as velocity system." + Environment.NewLine +
                                                                                        "Specify the display scale of the velocity monitor by the rotation velocity per 1V." + Environment.NewLine +
                                                                                        "* Calculated from the driver internal count value.";
                                                                        break;
                                                        }
                                                        // Same marking check as #309 to #312.
                                                        switch(_param._paramModelNo){
                case "10":
 switch(_param._paramHighInterface){
                case "5":
                case "6":
                case "7":
                case "15":
case "16":
case "17":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
break;
case "11":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
                                            break;
                                        // Current monitor scale: with the value text 500 mA/V, a
                                        // current of 1000 mA shows as 2 V.
                                        case 315:
                            _paramStatus[1] = "1～99999999";
                            _paramStatus[3] = "500";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "モニタスケール 電流値 [mA/V]";
                                                                                        _paramStatus[2] = "#309～#312にてモニタ要素を電流に指定した場合のモニタスケールを指定します。" + Environment.NewLine +
                                                                                                        "電流モニタの表示スケールを1Vあたりの電流で指定します。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Monitor scale (Current) [mA/V]";
                                                                                        _paramStatus[2] = "In #309 to #312, specify the monitor scale when the monitor element is specified as the current system." + Environment.NewLine +
                                                                                                        "Specify the display scale of the current monitor by the current per 1V.";
                                                                                        break;
                                                        }
                                                        // Same marking check as the other scale rows.
                                                        switch(_param._paramModelNo){
                case "10":
 switch(_param._paramHighInterface){
                case "5":
                case "6":
                case "7":
                case "15":
case "16":
case "17":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
break;
case "11":
                                                        _paramBackColor = reserveBackColor;
                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
break;
                                                        }
                                            break;
                                        // Serial output mode of the encoder position, ASCII or
                                        // binary, with slot 3 at 0.
                                        case 316:
                            _paramStatus[1] = "0～1";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "エンコーダ位置出力モード";
                                                                                        _paramStatus[2] = "エンコーダ位置のシリアル通信出力モードの設定です。" + Environment.NewLine +
                                                                                                        "＜内容＞ 0:アスキーモード 1:バイナリモード";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Encoder position output mode";
                                                                                        _paramStatus[2] = "It is the setting of serial communication output mode of encoder position." + Environment.NewLine +
                                                                                                        "＜Contents＞ 0:ASCⅡ 1:Binary";
                                                                                        break;
                                                        }
                                                        // Marking here depends on _param._paramAbsStatus
                                                        // instead of model and interface: when it is false
                                                        // the row gets reserveBackColor and the paramInvalid
                                                        // suffix.
                                                        if (!_param._paramAbsStatus)
                                                        {
                                                                                        _paramBackColor = reserveBackColor;
                                                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
                                                        }
                                        break;
                                        // Baud rate for the encoder position output: 0 to 4 index
                                        // the five listed rates, and slot 3 is 4, 115200 bps.
                                        case 317:
                            _paramStatus[1] = "0～4";
                            _paramStatus[3] = "4";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "エンコーダ位置出力ボーレート";
                                                                                        _paramStatus[2] = "エンコーダ位置のシリアル通信出力のボーレートの設定です。" + Environment.NewLine +
                                                                                                        "＜内容＞ 0:9600bps 1:19200bps 2:38400bps 3:57600bps 4:115200bps";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Encoder position output baudrate";
                                                                                        _paramStatus[2] = "It is the baudrate setting for serial communication output at the encoder position." + Environment.NewLine +
                                                                                                        "＜Contents＞ 0:9600bps 1:19200bps 2:38400bps 3:57600bps 4:115200bps";
                                                                                        break;
                                                        }
                                                        // Same absolute-status check as #316, so the two
                                                        // rows are marked together.
                                                        if (!_param._paramAbsStatus)
                                                        {
                                                                                        _paramBackColor = reserveBackColor;
                                                                                        _paramStatus[0] = _paramStatus[0] + paramInvalid(_language);
                                                        }
                                        break;
                                        // Brake release mode: three listed modes give 0 to 2, with
                                        // slot 3 at 0.
                                        case 318:
                            _paramStatus[1] = "0～2";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "ブレーキ解除モード";
                                                                                        _paramStatus[2] = "ブレーキ解除モードの設定です。" + Environment.NewLine +
                                                                                                        "＜内容＞ 0:電源ONから常に解除 1:サーボON時のみ解除 2:指令時のみ解除";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Brake release mode";
                                                                                        _paramStatus[2] = "It is the setting of brake release mode." + Environment.NewLine +
                                                                                                        "＜内容＞ 0:Always release from power ON, 1:Release only when servo ON, 2:Release only when commanded";
                                                                                        break;
                                                        }
                                        break;
                                        // Brake release voltage in volts, 1 to 24 with slot 3 at
                                        // 12.
                                        case 319:
                            _paramStatus[1] = "1～24";
                            _paramStatus[3] = "12";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "ブレーキ解除電圧 [V]";
                                                                                        _paramStatus[2] = "ブレーキ解除の為の電圧量の設定です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Brake release voltage [V]";
                                                                                        _paramStatus[2] = "It is the setting of the voltage amount for releasing the brake.";
                                                                                        break;
                                                        }
                                        break;
                                        // Brake ON delay in seconds; per the description it
                                        // applies when #318 is 2, release only when commanded.
                                        case 320:
                            _paramStatus[1] = "0～9999";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "ブレーキONディレイ時間 [sec]";
                                                                                        _paramStatus[2] = "#318にてブレーキ解除モードが指令時のみ解除の時、指令完了後にブレーキがONするまでのディレイ時間の設定です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Brake ON delay time [sec]";
                                                                                        _paramStatus[2] = "When the brake release mode is released only with a command in #318, the delay time until the brake turns on after the command is completed is set.";
                                                                                        break;
                                                        }
                                        break;
                                                          // Alarm-related bit field that gains bit2 at
                                                          // firmware 300.3 K; the range and the description
                                                          // use the same test.
                                                          case 400:
                            // Passes for 300.3 with no letter or a letter from K on, 300.4 on, and
                            // 301 on.
                            if ((_firmNo == 300 && ((_firmNoSub == 3 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'K')) || (_firmNoSub >= 4))) || (_firmNo >= 301))
                            {
                                // Three bits, bit0 and bit1 for the alarm kinds and bit2 for
                                // over-velocity current control, give 0 to 7.
                                _paramStatus[1] = "0～7";
                            }
                            else
                            {
                                // Two bits only, so 0 to 3.
                                _paramStatus[1] = "0～3";
                            }
                            // The same 3 in both tiers, so on newer firmware bit2 is clear in the
                            // value text.
                            _paramStatus[3] = "3";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "アラーム関連設定";
                                                         // Same test as the range; the newer text adds the
                                                         // bit2 line.
                                                         if ((_firmNo == 300 && ((_firmNoSub == 3 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'K')) || (_firmNoSub >= 4))) || (_firmNo >= 301))
                                                         {
                                                                                        _paramStatus[2] = "各種アラームの設定を行います。" + Environment.NewLine +
                                                                                                        "＜内容＞ bit0:インポジションアラーム = 0:アラーム 1:リミットアラーム" + Environment.NewLine +
                                                                                                        "　　　　 bit1:発振アラーム = 0:アラーム 1:リミットアラーム" + Environment.NewLine +
                                                                                                        "　　　　 bit2:速度超過アラーム = 0:電流制御無効 1:電流制御有効";
                                                         }
                                                         else
                                                         {
                                                                                        _paramStatus[2] = "各種アラームの設定を行います。" + Environment.NewLine +
                                                                                                        "＜内容＞ bit0:インポジションアラーム = 0:アラーム 1:リミットアラーム" + Environment.NewLine +
                                                                                                        "　　　　 bit1:発振アラーム = 0:アラーム 1:リミットアラーム";
                                                         }
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Alarm related settings";
                                                         // English uses the same test, so both languages list
                                                         // the same bits.
                                                         if ((_firmNo == 300 && ((_firmNoSub == 3 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'K')) || (_firmNoSub >= 4))) || (_firmNo >= 301))
                                                         {
                                                                                        _paramStatus[2] = "It is the setting of the various alarms." + Environment.NewLine +
                                                                                                        "＜Contents＞ bit0:In-position = 0:Alarm, 1:Limit alarm" + Environment.NewLine +
                                                                                                        "　　　　　　 bit1:Hunting = 0:Alarm, 1:Limit alarm" + Environment.NewLine +
                                                                                                        "　　　　　　 bit2:Over-velocity = 0:Current control invalid, 1:Current control valid";
                                                         }
                                                         else
                                                         {
                                                                                        _paramStatus[2] = "It is the setting of the various alarms." + Environment.NewLine +
                                                                                                        "＜Contents＞ bit0:In-position = 0:Alarm, 1:Limit alarm" + Environment.NewLine +
                                                                                                        "　　　　　　 bit1:Hunting = 0:Alarm, 1:Limit alarm";
                                                         }
                                                                                        break;
                                                        }
                                        break;
                                        // Electronic thermal continuous rated current in mA,
                                        // entered as a peak value, with a product-specific slot 3.
                                        case 401:
                            _paramStatus[1] = "0～30000";
                            _paramStatus[3] = byProductString;
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "電子サーマル 連続定格電流 [mA]";
                                                                                        _paramStatus[2] = "電子サーマル使用時のドライバ定格出力電流値です。" + Environment.NewLine +
                                                                                                        "実効値ではないピーク値を入力して下さい。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Electronic thermal (Continuous) [mA]";
                                                                                        _paramStatus[2] = "It is the driver rated output current value when using electronic thermal." + Environment.NewLine +
                                                                                                        "Enter the peak value that is not the effective value.";
                                                                                        break;
                                                        }
                                        break;
                                        // 10-second rated current; the description asks for
                                        // continuous < 10 s < 3 s, an ordering this method does
                                        // not check.
                                        case 402:
                            _paramStatus[1] = "0～30000";
                            _paramStatus[3] = byProductString;
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "電子サーマル 10秒定格電流 [mA]";
                                                                                        _paramStatus[2] = "電子サーマル使用時の10秒定格電流値です。" + Environment.NewLine +
                                                                                                        "本パラメータは定格電流 < 10秒定格電流 < 3秒定格電流となるように設定して下さい。" + Environment.NewLine +
                                                                                                        "実効値ではないピーク値を入力して下さい。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Electronic thermal (10sec) [mA]";
                                                                                        _paramStatus[2] = "10 second rated current value when using electronic thermal." + Environment.NewLine +
                                                                                                        "Set this parameter so that 'rated current < 10 seconds rated current < 3 seconds rated current'." + Environment.NewLine +
                                                                                                        "Enter the peak value that is not the effective value.";
                                                                                        break;
                                                        }
                                        break;
                                        // 3-second rated current, the next step of the same
                                        // ordering.
                                        case 403:
                            _paramStatus[1] = "0～30000";
                            _paramStatus[3] = byProductString;
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "電子サーマル 3秒定格電流 [mA]";
                                                                                        _paramStatus[2] = "電子サーマル使用時の3秒定格電流値です。" + Environment.NewLine +
                                                                                                        "本パラメータは10秒定格電流 < 3秒定格電流 < 瞬時最大電流となるように設定して下さい。" + Environment.NewLine +
                                                                                                        "実効値ではないピーク値を入力して下さい。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Electronic thermal (3sec) [mA]";
                                                                                        _paramStatus[2] = "3 second rated current value when using electronic thermal." + Environment.NewLine +
                                                                                                        "Set this parameter so that '10 seconds rated current < 3 seconds rated current < instantaneous maximum current'." + Environment.NewLine +
                                                                                                        "Enter the peak value that is not the effective value.";
                                                                                        break;
                                                        }
                                        break;
                                        // Instantaneous maximum for the thermal model, at the top
                                        // of the ordering and below the driver's absolute maximum.
                                        case 404:
                            _paramStatus[1] = "0～30000";
                            _paramStatus[3] = byProductString;
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "電子サーマル 瞬時最大電流 [mA]";
                                                                                        _paramStatus[2] = "電子サーマル使用時の瞬時最大電流値です。" + Environment.NewLine +
                                                                                                        "本パラメータは3秒定格電流 < 瞬時最大電流 < ドライバ絶対最大電流となるように設定して下さい。" + Environment.NewLine +
                                                                                                        "実効値ではないピーク値を入力して下さい。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Electronic thermal (Instant) [mA]";
                                                                                        _paramStatus[2] = "The instantaneous maximum current value when using electronic thermal." + Environment.NewLine +
                                                                                                        "Set this parameter so that '3 seconds rated current < instantaneous maximum current < motor driver absolute maximum current'." + Environment.NewLine +
                                                                                                        "Enter the peak value that is not the effective value.";
                                                                                        break;
                                                        }
                                        break;
                                        // Continuous rated time in seconds; its range starts at 11
                                        // rather than 0 or 1.
                                        case 405:
                            _paramStatus[1] = "11～9999999";
                            _paramStatus[3] = byProductString;
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "電子サーマル 連続定格発生時間 [sec]";
                                                                                        _paramStatus[2] = "電子サーマル使用時の連続定格発生時間です。" + Environment.NewLine +
                                                                                                        "連続定格電流値を本パラメータ値以上の時間超えた場合、電子サーマルアラームが発生します。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Electronic thermal (Continuous time) [sec]";
                                                                                        _paramStatus[2] = "It is the continuous rated error occurrence time when using electronic thermal." + Environment.NewLine +
                                                                                                        "If the continuous rated current value exceeds the value of this parameter for a period of time, an electronic thermal alarm will occur.";
                                                                                        break;
                                                        }
                                        break;
                                        // Excess position deviation alarm in pulses; per the
                                        // description 0 turns the alarm off, and slot 3 is 0.
                                        case 406:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "位置偏差過大アラーム設定 [pls]";
                                                                                        _paramStatus[2] = "位置偏差が設定値以上(±設定値)となると、位置偏差過大アラームが発生し、モータが停止します。" + Environment.NewLine +
                                                                                                        "本パラメータを0に設定すると、位置偏差過大アラームは発生しません。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Position deviation excess setting [pls]";
                                                                                        _paramStatus[2] = "If the position deviation exceeds the set value (±), an excessive position deviation alarm will be generated and the motor will stop." + Environment.NewLine +
                                                                                                        "If this parameter is set to 0, the excessive position deviation alarm will not occur.";
                                                                                        break;
                                                        }
                                        break;
                                        // Over-velocity alarm in rpm; 0 turns it off and slot 3 is
                                        // 4000.
                                        case 407:
                            _paramStatus[1] = "0～100000";
                            _paramStatus[3] = "4000";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "速度超過アラーム設定 [rpm]";
                                                                                        _paramStatus[2] = "モータ速度が設定以上となると、速度超過アラームが発生し、モータが停止します。" + Environment.NewLine +
                                                                                                        "本パラメータを0に設定すると、速度超過アラームは発生しません。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Over-velocity setting [rpm]";
                                                                                        _paramStatus[2] = "If the velocity exceeds the set value, an over-velocity alarm will be generated and the motor will stop." + Environment.NewLine +
                                                                                                        "If this parameter is set to 0, the over-velocity alarm will not occur.";
                                                                                        break;
                                                        }
                                        break;
                                        // In-position alarm time; a White row among Yellow alarm
                                        // rows, and 0 disables it.
                                        case 408:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "インポジションアラーム設定 [sec]";
                                                                                        _paramStatus[2] = "動作指令完了後、位置決め完了範囲に設定時間以上入らないと、インポジションアラームが発生します。" + Environment.NewLine +
                                                                                                        "本パラメータを0に設定すると、インポジションアラームは発生しません。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "In-position setting [sec]";
                                                                                        _paramStatus[2] = "After the operation command is completed, if the positioning completion range is not entered for the set time or longer, an in-position alarm will be generated." + Environment.NewLine +
                                                                                                        "If this parameter is set to 0, the in-position alarm will not occur.";
                                                                                        break;
                                                        }
                                        break;
                                        // Hunting alarm, counted as crossings of the in-position
                                        // range; 0 disables it.
                                        case 409:
                            _paramStatus[1] = "0～99999999";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "発振アラーム設定";
                                                                                        _paramStatus[2] = "動作指令完了後、位置決め完了範囲を設定回数以上跨ぐと、発振アラームが発生します。" + Environment.NewLine +
                                                                                                        "本パラメータを0に設定すると、発振アラームは発生しません。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Hunting alarm setting [sec]";
                                                                                        _paramStatus[2] = "After the operation command is completed, if the positioning completion range is crossed over the set number of times, an hunting alarm will be generated." + Environment.NewLine +
                                                                                                        "If this parameter is set to 0, the hunting alarm will not occur.";
                                                                                        break;
                                                        }
                                        break;
                                                          // CW current limit in mA; the colour group moves
                                                          // from Yellow to White at firmware 300.2 C, and the
                                                          // other slots stay the same.
                                                          case 410:
                            _paramStatus[1] = "1～30000";
                            _paramStatus[3] = "20000";
                            // Passes for 300.2 with no letter or a letter from C on, 300.3 on, and
                            // 301 on. Example: 300.2 B stays Yellow.
                            if ((_firmNo == 300 && ((_firmNoSub == 2 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'C')) || (_firmNoSub >= 3))) || (_firmNo >= 301))
                            {
                            _paramBackColor = Color.White;
                            }
                            else
                            {
                            _paramBackColor = Color.Yellow;
                            }
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "電流リミット CW [mA]";
                                                                                        _paramStatus[2] = "正転時の電流リミット値を設定します。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Current limit CW [mA]";
                                                                                        _paramStatus[2] = "It is the setting of the current limit value during forward rotation.";
                                                                                        break;
                                                        }
                                        break;
                                                          // CCW current limit, with the same colour rule as
                                                          // #410.
                                                          case 411:
                            _paramStatus[1] = "1～30000";
                            _paramStatus[3] = "20000";
                            if ((_firmNo == 300 && ((_firmNoSub == 2 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'C')) || (_firmNoSub >= 3))) || (_firmNo >= 301))
                            {
                            _paramBackColor = Color.White;
                            }
                            else
                            {
                            _paramBackColor = Color.Yellow;
                            }
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "電流リミット CCW [mA]";
                                                                                        _paramStatus[2] = "逆転時の電流リミット値を設定します。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Current limit CCW [mA]";
                                                                                        _paramStatus[2] = "It is the setting of the current limit value during reverse rotation.";
                                                                                        break;
                                                        }
                                        break;
                                        // CW command pulse limit with signed 32-bit range text.
                                        case 412:
                            _paramStatus[1] = "±32bit";
                            // Same 302.0-without-letter test as the seven-digit range of #102.
                            if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                            {
                                // 0 from that firmware on; per the Japanese description, equal CW
                                // and CCW values turn the limit off.
                                _paramStatus[3] = "0";
                            }
                            else
                            {
                                // 2147483647 is int.MaxValue, the largest signed 32-bit value.
                                _paramStatus[3] = "2147483647";
                            }
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "指令パルスリミット CW [pls]";
                                                                                        _paramStatus[2] = "正転時の指令パルスリミット値を設定します。指令パルスリミットCCWと同じ数値の時、本パラメータ値は無効となります。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Command pulse limit CW [pls]";
                                                                                        _paramStatus[2] = "It is the setting of the command pulse limit value during forward rotation.";
                                                                                        break;
                                                        }
                                        break;
                                        // CCW command pulse limit; its slot 3 pairs with that of
                                        // #412.
                                        case 413:
                            _paramStatus[1] = "±32bit";
                            if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                            {
                                _paramStatus[3] = "0";
                            }
                            else
                            {
                                // -2147483648 is int.MinValue, so on older firmware the two limits
                                // sit at the two ends of the signed 32-bit range.
                                _paramStatus[3] = "-2147483648";
                            }
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "指令パルスリミット CCW [pls]";
                                                                                        _paramStatus[2] = "逆転時の指令パルスリミット値を設定します。指令パルスリミットCWと同じ数値の時、本パラメータ値は無効となります。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Command pulse limit CCW [pls]";
                                                                                        _paramStatus[2] = "It is the setting of the command pulse limit value during reverse rotation.";
                                                                                        break;
                                                        }
                                        break;
                                                          // The meaning of #414 depends on firmware, mirroring
                                                          // #19.
                                                          case 414:
                            // Same test as #19: when it passes, #414 is the CW velocity limit and
                            // #19 the driver ID; when it fails, #414 is the driver ID and #19 the
                            // default entry.
                            if ((_firmNo == 301 && ((_firmNoSub == 0 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'H')) || (_firmNoSub >= 1))) || (_firmNo >= 302))
                            {
                            _paramStatus[1] = "0～100000";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "速度リミット CW [rpm]";
                                                                                        _paramStatus[2] = "正転時の速度リミット値を設定します。" + Environment.NewLine +
                                                                                                        "本パラメータを0に設定すると、無効となります";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Velocity limit CW [rpm]";
                                                                                        _paramStatus[2] = "It is the setting of the velocity limit value during forward rotation." + Environment.NewLine +
                                                                                                        "Setting this parameter to 0 makes it invalid.";
                                                                                        break;
                                                        }
                            }
                            else
                            {
                            // Older firmware: driver ID text and range identical to those of #19.
                            _paramStatus[1] = "0～99";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "ドライバID";
                                                                                        _paramStatus[2] = "ドライバIDを設定します。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Driver ID";
                                                                                        _paramStatus[2] = "It is the driver ID setting.";
                                                                                        break;
                                                        }
                            }
                                        break;
                                                          // CCW velocity limit under the #19 version test;
                                                          // older firmware gets the default entry.
                                                          case 415:
                            if ((_firmNo == 301 && ((_firmNoSub == 0 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'H')) || (_firmNoSub >= 1))) || (_firmNo >= 302))
                            {
                            _paramStatus[1] = "0～100000";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "速度リミット CCW [rpm]";
                                                                                        _paramStatus[2] = "逆転時の速度リミット値を設定します。" + Environment.NewLine +
                                                                                                        "本パラメータを0に設定すると、無効となります";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Velocity limit CCW [rpm]";
                                                                                        _paramStatus[2] = "It is the setting of the velocity limit value during reverse rotation." + Environment.NewLine +
                                                                                                        "Setting this parameter to 0 makes it invalid.";
                                                                                        break;
                                                        }
                             }
                             else
                             {
                                                        _paramStatus = paramValStrDefault();
                             }
                                                        break;
                                                          // CW acceleration limit under the same gate; 0
                                                          // disables it.
                                                          case 416:
                            if ((_firmNo == 301 && ((_firmNoSub == 0 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'H')) || (_firmNoSub >= 1))) || (_firmNo >= 302))
                            {
                            _paramStatus[1] = "0～100000";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "加速度リミット CW [rpm/sec]";
                                                                                        _paramStatus[2] = "正転時の加速度リミット値を設定します。" + Environment.NewLine +
                                                                                                        "本パラメータを0に設定すると、無効となります";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Acceleration limit CW [rpm/sec]";
                                                                                        _paramStatus[2] = "It is the setting of the acceleration limit value during forward rotation." + Environment.NewLine +
                                                                                                        "Setting this parameter to 0 makes it invalid.";
                                                                                        break;
                                                        }
                             }
                             else
                             {
                                                        _paramStatus = paramValStrDefault();
                             }
                                                        break;
                                                          // CCW acceleration limit under the same gate.
                                                          case 417:
                            if ((_firmNo == 301 && ((_firmNoSub == 0 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'H')) || (_firmNoSub >= 1))) || (_firmNo >= 302))
                            {
                            _paramStatus[1] = "0～100000";
                            _paramStatus[3] = "0";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "加速度リミット CCW [rpm/sec]";
                                                                                        _paramStatus[2] = "逆転時の加速度リミット値を設定します。" + Environment.NewLine +
                                                                                                        "本パラメータを0に設定すると、無効となります";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Acceleration limit CCW [rpm/sec]";
                                                                                        _paramStatus[2] = "It is the setting of the acceleration limit value during reverse rotation." + Environment.NewLine +
                                                                                                        "Setting this parameter to 0 makes it invalid.";
                                                                                        break;
                                                        }
                             }
                             else
                             {
                                                        _paramStatus = paramValStrDefault();
                             }
                                                        break;
                                        // Alarm history rows: #420 to #424 pass indexes 1 to 5 to
                                        // paramValStrAlarmHistory and #425 passes 0; the helper's
                                        // array replaces the local one and this case sets no
                                        // colour.
                                        case 420:
                            _paramStatus = paramValStrAlarmHistory(1, _language); 
                                                        break;
                                        case 421:
                            _paramStatus = paramValStrAlarmHistory(2, _language); 
                                                        break;
                                        case 422:
                            _paramStatus = paramValStrAlarmHistory(3, _language); 
                                                        break;
                                        case 423:
                            _paramStatus = paramValStrAlarmHistory(4, _language); 
                                                        break;
                                        case 424:
                            _paramStatus = paramValStrAlarmHistory(5, _language); 
                                                        break;
                                        // Index 0 here, not 6, for the last history row.
                                        case 425:
                            _paramStatus = paramValStrAlarmHistory(0, _language); 
                                                        break;
                                        // Read-only status row: impossibleString in slot 1, a
                                        // full-width dash in slot 3, and impossibleBackColor as
                                        // the colour.
                                        case 426:
                            _paramStatus[1] = impossibleString;
                            _paramStatus[3] = "－";
                            _paramBackColor = impossibleBackColor;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "ドライバ状態";
                                                                                        // The bits are listed from bit13 down to bit0; bits
                                                                                        // 6-5 form one two-bit field.
                                                                                        _paramStatus[2] = "現在のドライバ状態を表示します。" + Environment.NewLine +
                                                                                                        "＜内容＞ bit13 発振アラーム設定 = 0:アラーム、1:リミットアラーム" + Environment.NewLine +
                                                                                                        "　　　　 bit12 インポジションアラーム設定 = 0:アラーム、1:リミットアラーム" + Environment.NewLine +
                                                                                                        "　　　　 bit11 電子サーマル設定 = 0:ON、1:OFF" + Environment.NewLine +
                                                                                                        "　　　　 bit10 指令方向設定 = 0:CW、1:CCW" + Environment.NewLine +
                                                                                                        "　　　　 bit9 グラフデータ取得状態 = 0:未取得状態、1:取得中" + Environment.NewLine +
                                                                                                        "　　　　 bit8 位置決め完了状態 = 0:サーボOFF/サーボON時位置決め完了範囲外、1:サーボON時位置決め完了範囲内" + Environment.NewLine +
                                                                                                        "　　　　 bit7 内部指令動作状態 = 0:サーボOFF/サーボON時指令無し、1:サーボON時指令中($I,$Aなど)" + Environment.NewLine +
                                                                                                        "　　　　 bit6-5 指令動作設定2 = 00:位置制御、01:速度制御、10:電流制御" + Environment.NewLine +
                                                                                                        "　　　　 bit4 指令動作設定1 = 0:内部指令中、1:外部指令中" + Environment.NewLine +
                                                                                                        "　　　　 bit3 磁極位置検出 = 0:磁極位置未検出/検出完了、1:磁極位置検出中" + Environment.NewLine +
                                                                                                        "　　　　 bit2 リミットアラーム発生状態 = 0:無し、1:発生中" + Environment.NewLine +
                                                                                                        "　　　　 bit1 アラーム発生状態 = 0:無し、1:発生中" + Environment.NewLine +
                                                                                                        "　　　　 bit0 サーボ状態 = 0:サーボOFF、1:サーボON";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Motor driver status";
                                                                                        _paramStatus[2] = "Display the motor driver status." + Environment.NewLine +
                                                                                                        "＜Contents＞ bit13 Hunting alarm = 0:alarm, 1:Limit alarm" + Environment.NewLine +
                                                                                                        "　　　　　　 bit12 In-position alarm = 0:Alarm, 1:Limit alarm" + Environment.NewLine +
                                                                                                        "　　　　　　 bit11 Electronic thermal = 0:ON, 1:OFF" + Environment.NewLine +
                                                                                                        "　　　　　　 bit10 Command direction = 0:CW, 1:CCW" + Environment.NewLine +
                                                                                                        "　　　　　　 bit9 Graph data acquisition status = 0:Unacquired, 1:Getting" + Environment.NewLine +
                                                                                                        "　　　　　　 bit8 In-position status = 0:ServoOFF or out of In-position range, 1:Within the In-position range" + Environment.NewLine +
                                                                                                        "　　　　　　 bit7 Internal command status = 0:ServoOFF or no command, 1:Command operation($I,$A etc.)" + Environment.NewLine +
                                                                                                        "　　　　　　 bit6-5 Command config 2 = 00:Position control, 01:Velocity control, 10:Current control" + Environment.NewLine +
                                                                                                        "　　　　　　 bit4 Command config 1 = 0:Internal command, 1:External command" + Environment.NewLine +
                                                                                                        "　　　　　　 bit3 Magnetic pole detection = 0:Magnetic pole position not detected or detection completed, 1:Magnetic pole position is being detecting" + Environment.NewLine +
                                                                                                        "　　　　　　 bit2 Limit alarm status = 0:No limit alarm, 1:Limit alarm occurrence" + Environment.NewLine +
                                                                                                        "　　　　　　 bit1 Alarm status = 0:No alarm, 1:Alarm occurrence" + Environment.NewLine +
                                                                                                        "　　　　　　 bit0 Servo status = 0:ServoOFF, 1:ServoON";
                                                                                        break;
                                                        }
                                        break;
                                        // Firmware version number, read-only like #426.
                                        case 427:
                            _paramStatus[1] = impossibleString;
                            _paramStatus[3] = "－";
                            _paramBackColor = impossibleBackColor;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "ファームバージョンNo.";
                                                                                        _paramStatus[2] = "接続中のドライバのファームバージョン番号です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Firmware version No.";
                                                                                        _paramStatus[2] = "The firmware version number of the connected motor driver.";
                                                                                        break;
                                                        }
                                        break;
                                        // Sum of the parameter values, read-only like #426 and
                                        // #427.
                                        case 428:
                            _paramStatus[1] = impossibleString;
                            _paramStatus[3] = "－";
                            _paramBackColor = impossibleBackColor;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "チェックサム";
                                                                                        _paramStatus[2] = "パラメータ値の総和です。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Checksum";
                                                                                        _paramStatus[2] = "It is the sum of the parameter values.";
                                                                                        break;
                                                        }
                                        break;
                                        // USB communication baud rate: four listed rates, with
                                        // slot 3 at 2, 38400 bps.
                                        case 900:
                            _paramStatus[1] = "0～3";
                            _paramStatus[3] = "2";
                            _paramBackColor = Color.Yellow;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "USB通信ボーレート";
                                                                                        _paramStatus[2] = "パラメータ設定等に使用されるUSBを介した通信機能のボーレートを選択します。" + Environment.NewLine +
                                                                                                        "＜内容＞ 0:9600bps、1:19200bps、2:38400bps、3:57600bps";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "USB baudrate";
                                                                                        _paramStatus[2] = "Select the baudrate of the communication function via USB used for parameter setting and so on." + Environment.NewLine +
                                                                                                        "＜Contents＞ 0:9600bps, 1:19200bps, 2:38400bps, 3:57600bps";
                                                                                        break;
                                                        }
                                        break;
                                                          // Graph sampling period in ms; slot 3 changes from
                                                          // 10 to 30 at firmware 302.0 without letter.
                                                          case 901:
                            _paramStatus[1] = "1～99999999";
                            // Same test as the seven-digit range of #102.
                            if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                            {
                            _paramStatus[3] = "30";
                            }
                            else
                            {
                            _paramStatus[3] = "10";
                            }
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "グラフデータ取得 サンプリング周期 [msec]";
                                                                                        _paramStatus[2] = "グラフデータ取込サンプリング時間を設定します。";
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Graph sampling time [msec]";
                                                                                        _paramStatus[2] = "It is the setting for the sampling time for graph data import.";
                                                                                        break;
                                                        }
                                        break;
                                                          // Graph output contents bit field, gated twice: the
                                                          // row exists from 300.3 G, and the bit count grows
                                                          // at 302.0.
                                                          case 902:
                            // Outer test: 300.3 with no letter or a letter from G on, 300.4 on, or
                            // 301 on; otherwise the default entry.
                            if ((_firmNo == 300 && ((_firmNoSub == 3 && (_firmNoSubTxtChar[0] == '@' || _firmNoSubTxtChar[0] >= 'G')) || (_firmNoSub >= 4))) || (_firmNo >= 301))
                            {
                                // Inner test: 302.0 without letter, 302.1 on, or 303 on.
                                if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                                {
                            // Nine bits, bit0 to bit8, so 0 to 511 = 2^9 - 1.
                            _paramStatus[1] = "0～511";
                                }
                                else
                                {
                            // Seven bits, bit0 to bit6, so 0 to 127 = 2^7 - 1.
                            _paramStatus[1] = "0～127";
                                }
                            // Slot 3 is the same in both tiers and fits within the seven-bit
                            // range.
                            _paramStatus[3] = "92";
                            _paramBackColor = Color.White;
                                                        switch (_language)
                                                        {
                                                            case MainForm.LanguageSel.Japanese:
                                                                                        _paramStatus[0] = "グラフデータ取得 出力内容";
                                                                                        _paramStatus[2] = "対応したbit=1とした内容を、グラフデータとして出力します。" + Environment.NewLine;
                                                                                        // Same inner test as the range, so the nine-bit list
                                                                                        // appears exactly when 0 to 511 does.
                                                                                        if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                                                                                        {
                                                                                        _paramStatus[2] = _paramStatus[2] + "＜内容＞ bit8 現在電流値(モータ電流値,絶対値)" + Environment.NewLine +
                                                                                                        "　　　　 bit7 指令電流値(絶対値)" + Environment.NewLine +
                                                                                                        "　　　　 bit6 現在電流値(モータ電流値)" + Environment.NewLine +
                                                                                                        "　　　　 bit5 指令電流値" + Environment.NewLine +
                                                                                                        "　　　　 bit4 現在速度(エンコーダ速度)" + Environment.NewLine +
                                                                                                        "　　　　 bit3 指令速度" + Environment.NewLine +
                                                                                                        "　　　　 bit2 位置偏差" + Environment.NewLine +
                                                                                                        "　　　　 bit1 現在位置" + Environment.NewLine +
                                                                                                        "　　　　 bit0 指令位置";
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                        _paramStatus[2] = _paramStatus[2] + "＜内容＞ bit6 現在電流値(モータ電流値)" + Environment.NewLine +
                                                                                                        "　　　　 bit5 指令電流値" + Environment.NewLine +
                                                                                                        "　　　　 bit4 現在速度(エンコーダ速度)" + Environment.NewLine +
                                                                                                        "　　　　 bit3 指令速度" + Environment.NewLine +
                                                                                                        "　　　　 bit2 位置偏差" + Environment.NewLine +
                                                                                                        "　　　　 bit1 現在位置" + Environment.NewLine +
                                                                                                        "　　　　 bit0 指令位置";
                                                                                        }
                                                                                        break;
                                                            case MainForm.LanguageSel.English:
                                                                                        _paramStatus[0] = "Graph output contents";
                                                                                        _paramStatus[2] = "The content with the corresponding bit set to 1 is output as graph data via USB communication." + Environment.NewLine;
                                                                                        // English uses the same inner test.
                                                                                        if ((_firmNo == 302 && ((_firmNoSub == 0 && _firmNoSubTxtChar[0] == '@') || (_firmNoSub >= 1))) || (_firmNo >= 303))
                                                                                        {
                                                                                        _paramStatus[2] = _paramStatus[2] + "＜Contents＞ bit8: Motor current (Absolute value)" + Environment.NewLine +
                                                                                                        "　　　　　　 bit7: Command current (Absolute value)" + Environment.NewLine +
                                                                                                        "　　　　　　 bit6: Motor current" + Environment.NewLine +
                                                                                                        "　　　　　　 bit5: Command current" + Environment.NewLine +
                                                                                                        "　　　　　　 bit4: Motor velocity" + Environment.NewLine +
                                                                                                        "　　　　　　 bit3: Command velocity" + Environment.NewLine +
                                                                                                        "　　　　　　 bit2: Position deviation" + Environment.NewLine +
                                                                                                        "　　　　　　 bit1: Encoder position" + Environment.NewLine +
                                                                                                        "　　　　　　 bit0: Command position";
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                        _paramStatus[2] = _paramStatus[2] + "＜Contents＞ bit6: Motor current" + Environment.NewLine +
                                                                                                        "　　　　　　 bit5: Command current" + Environment.NewLine +
                                                                                                        "　　　　　　 bit4: Motor velocity" + Environment.NewLine +
                                                                                                        "　　　　　　 bit3: Command velocity" + Environment.NewLine +
                                                                                                        "　　　　　　 bit2: Position deviation" + Environment.NewLine +
                                                                                                        "　　　　　　 bit1: Encoder position" + Environment.NewLine +
                                                                                                        "　　　　　　 bit0: Command position";
                                                                                        }
                                                                                        break;
                                                        }
                            }
                            else
                            {
                                                        _paramStatus = paramValStrDefault();
                            }
                                                        break;
                                        // Any number without a case, negative numbers included,
                                        // goes to paramValStrDefault.
                                        default:
                            _paramStatus = paramValStrDefault();
                                        break;
                        }
                        // The returned array is either the one built above or the helper's;
                        // _paramBackColor must be read together with it.
                        return _paramStatus;
        }
    }
}
