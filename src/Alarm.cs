/*
 * Shows device alarm states as timestamped rows in two grids, and explains a clicked row in a text
 * panel. A caller passes an alarm word and a sub-code word as decimal strings to
 * AlarmUpdateGridView. It turns each word into a binary digit string and writes one row per set
 * bit into the next free pre-created row of either the alarm grid or the limit-alarm grid, then
 * advances that grid's row counter. The two click handlers read a row's number and name back and
 * append matching guidance text, so the names they match must stay identical to those the update
 * method writes. Closing only hides the form, so rows and counters last for the life of the
 * instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace TalteVik
{
    /// <summary>
    /// Alarm grid on the left, limit-alarm grid on the right and the comment panel across the top,
    /// as laid out in InitializeComponent.
    /// </summary>
    public class Alarm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Assigned as the last step of the constructor; the constructor itself centers the form
        /// using the mainForm parameter.
        /// </summary>
        private MainForm _mainForm;
        /// <summary>
        /// Language selection, written by the constructor and again by every languageLibrary call.
        /// </summary>
        private MainForm.LanguageSel _language;
        /// <summary>
        /// Firm numbers handed in by the caller and kept as given.
        /// </summary>
        private int _firmNo;
        private int _firmNoSub;
        /// <summary>
        /// Either the characters of firmNoSubTxt, at whatever length it has, or, for an empty
        /// string or a lone carriage return, a 5-element array whose first element is '@' and whose
        /// other elements are '\0'.
        /// </summary>
        private char[] _firmNoSubTxtChar;
        /// <summary>
        /// Index of the next unused row in AlarmGridView. It starts at 0, only grows and is shared
        /// by every AlarmUpdateGridView call, so rows build up as a log rather than showing the
        /// current state.
        /// </summary>
        private int _gridViewNo;
        /// <summary>
        /// Same role as _gridViewNo, but for LimitAlarmGridView; the two counters move
        /// independently.
        /// </summary>
        private int _gridViewSubNo;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Left grid: one row per set bit among alarm bits 0 to 14, 30 and 31.
        /// </summary>
        public DataGridView AlarmGridView;
        /// <summary>
        /// Right grid: one row per set bit among alarm bits 16 to 20, 30 and 31.
        /// </summary>
        public DataGridView LimitAlarmGridView;
        private Panel AlarmCommentPanel;
        /// <summary>
        /// AutoSize label inside the scrolling panel; each grid click rebuilds its text from empty.
        /// </summary>
        private Label AlarmCommentLabel;
        /// <summary>
        /// Columns 0, 1 and 2 of AlarmGridView hold the alarm number, name and timestamp, and the
        /// click handler reads them back by index.
        /// </summary>
        private DataGridViewTextBoxColumn AlarmNo;
        private DataGridViewTextBoxColumn AlarmName;
        private DataGridViewTextBoxColumn AlarmTime;
        /// <summary>
        /// Columns 0, 1 and 2 of LimitAlarmGridView, with the same layout as the alarm grid.
        /// </summary>
        private DataGridViewTextBoxColumn LimitAlarmNo;
        private DataGridViewTextBoxColumn LimitAlarmName;
        private DataGridViewTextBoxColumn LimitAlarmTime;

        /// <summary>
        /// Builds the form, fills both grids with blank rows and stores the caller's values.
        /// firmNoSubTxt is expected to be non-null, since only the empty string and "\r" are
        /// screened before ToCharArray is called.
        /// </summary>
        public Alarm(MainForm mainForm, MainForm.LanguageSel Language, int firmNo, int firmNoSub, string firmNoSubTxt)
        {
            // Must run first, because the grids and columns configured below are created there.
            InitializeComponent();

            _firmNo = firmNo;
            _firmNoSub = firmNoSub;
            // Default buffer, replaced by the text's own array whenever the text is usable.
            _firmNoSubTxtChar = new char[5];
            // Both an empty string and a bare "\r" count as no text. For example, "\r" leaves the
            // array as '@' followed by four '\0'.
            if ((firmNoSubTxt != "") && (firmNoSubTxt != "\r"))
            {
                _firmNoSubTxtChar = firmNoSubTxt.ToCharArray();
            }
            else
            {
                _firmNoSubTxtChar[0] = '@';
            }

            //現在の言語をLanguageSelから取得
            _language = Language;
            //使用言語の設定
            languageLibrary(Language);

            //フォームの表示位置をMainFormの中心に調節
            this.Location = new Point((mainForm.Width - this.Width) / 2, (mainForm.Height - this.Height) / 2);  //親フォームの中央にウインドウの中心合わせ

            //フォーム動的
            this.MaximumSize = new Size(this.Size.Width, this.Size.Height);
            // DefaultCellStyle applies to the body cells; the column headers keep their designer
            // font.
            AlarmGridView.DefaultCellStyle.Font = new Font("MS UI Gothic", 12); //本文のフォント
            // Rows are emptied before the blank rows go in, and user row adding is off in the
            // designer, so Rows.Count ends at exactly 200.
            AlarmGridView.Rows.Clear();
            // One row at a time, matching the click handler, which describes only the current row.
            AlarmGridView.MultiSelect = false;
            // Sorting is turned off so that row order stays the order of writing.
            // AlarmUpdateGridView writes by index, so after a user sort it could overwrite a
            // filled row that had been moved to that index.
            foreach (DataGridViewColumn tmp in AlarmGridView.Columns)
            {
                tmp.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Shared loop counter for both row-filling loops.
            int i;

            // 200 rows is the capacity: AlarmUpdateGridView writes into existing rows by index and
            // never adds any. Once _gridViewNo reaches 200, the next write throws, the empty catch
            // swallows the exception, and that bit and every later bit in the same block are
            // dropped.
            for (i = 0; i < 200; i++)
            {
                // Sets only the first cell to ""; the name and time cells stay null, which is why
                // a click on an unfilled row falls back to the "内容" text.
                AlarmGridView.Rows.Add(new object[1] { "" });
            }


            // The limit grid gets the same font, selection and sort setup and the same 200-row
            // capacity, tracked by _gridViewSubNo.
            LimitAlarmGridView.DefaultCellStyle.Font = new Font("MS UI Gothic", 12); //本文のフォント
            LimitAlarmGridView.Rows.Clear();
            LimitAlarmGridView.MultiSelect = false;
            foreach (DataGridViewColumn tmp in LimitAlarmGridView.Columns)
            {
                tmp.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            for (i = 0; i < 200; i++)
            {
                LimitAlarmGridView.Rows.Add(new object[1] { "" });
            }



            // Kept for later use; nothing earlier in the constructor reads this field.
            _mainForm = mainForm;
        }

        /// <summary>
        /// Every close request is cancelled, whatever its reason, and the form only becomes
        /// invisible. Showing it again therefore shows the same rows and counters.
        /// </summary>
        private void Alarm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Visible = false;
        }


        /// <summary>
        /// Logs the set bits of one alarm report. _alarm and _alarmSub are decimal integer strings,
        /// and "-1", or any text int.Parse rejects, means no bits for that word. Every row from one
        /// call gets the same timestamp, and calling twice with the same value logs it twice.
        /// </summary>
        public void AlarmUpdateGridView(string _alarm, string _alarmSub)
        {
            string _alarm32bit;
            string _alarm32bitSTR;
            // Filled before the alarm word is decoded, because the alarm 8, alarm 14 and limit 5
            // branches read it.
            string _alarmSub32bit;
            string _tmpTime;
            // One timestamp per call, taken from the local clock when the report is processed. The
            // "/" in the format is the current culture's date separator.
            _tmpTime = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");

            // Decodes the sub word first; its bits only refine alarms 8 and 14 and limit alarm 5.
            try
            {
                // A sub word of -1 counts as all-clear. Any other value, including a negative one,
                // goes through Convert.ToString(value, 2).
                if (int.Parse(_alarmSub) != -1)
                {
                    // Padding with 31 zeros makes the string at least 32 characters long, so
                    // Substring(Length - k, 1) is always in range for k up to 32 and reads bit
                    // k-1. For example, "5" gives "101", padded to 34 characters: Length-1 is '1'
                    // (bit 0), Length-2 is '0' and Length-3 is '1' (bit 2). A negative value
                    // already yields all 32 digits of its two's complement.
                    _alarmSub32bit = "0000000000000000000000000000000" + Convert.ToString(int.Parse(_alarmSub), 2);
                }
                else
                {
                    // 31 zeros is long enough here, because the sub-bit lookups reach no further
                    // than Length - 9.
                    _alarmSub32bit = "0000000000000000000000000000000";
                }
            }
            catch
            {
                // Null, non-numeric or out-of-range text lands here and is treated like -1.
                _alarmSub32bit = "0000000000000000000000000000000";
            }



            // Set by the alarm 8, alarm 14 and limit 5 branches to record whether a sub bit has
            // already produced a detailed row.
            bool tmpFlag;
            // Guards the whole first block. An exception at any bit, typically the 200-row
            // overflow, abandons only the remaining bits of this block.
            try
            {
                // -1 means no alarm, so neither grid gets a row. If _alarm does not parse, this
                // try and the limit try below both end in their empty catches without writing
                // anything.
                if (int.Parse(_alarm) != -1)
                {
                    // Each test below reads one bit counted from the right, from Length-1 for bit
                    // 0 (alarm 1) up to Length-15 for bit 14 (alarm 15). For example, "128" is
                    // "10000000", so only Length-8 is '1' and only alarm 8 is logged.
                    _alarm32bit = "0000000000000000000000000000000" + Convert.ToString(int.Parse(_alarm), 2);  //2進数の文字列にする。先頭の"0"は表示桁を合わせるため
                    // Each line writes the number, name and time into the row at _gridViewNo and
                    // only then advances it. A throw at row 200 therefore leaves the counter at
                    // 200 with no partial row, and the bits tested earlier are the ones that got
                    // logged.
                    if (_alarm32bit.Substring(_alarm32bit.Length - 1, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "1"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "過負荷エラー"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; }
                    if (_alarm32bit.Substring(_alarm32bit.Length - 2, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "2"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "エンコーダ断線エラー"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; }
                    if (_alarm32bit.Substring(_alarm32bit.Length - 3, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "3"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "ドライバ過熱"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; }
                    if (_alarm32bit.Substring(_alarm32bit.Length - 4, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "4"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "ROMアクセス失敗"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; }
                    if (_alarm32bit.Substring(_alarm32bit.Length - 5, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "5"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "速度超過"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; }
                    if (_alarm32bit.Substring(_alarm32bit.Length - 6, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "6"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "過電流エラー"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; }
                    if (_alarm32bit.Substring(_alarm32bit.Length - 7, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "7"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "位置偏差過大"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; }
                    // Bit 7 is alarm 8. Sub bits 0 and 1 each add a detailed row to the alarm
                    // grid. Only when neither is set does a generic "CS相異常" row go there
                    // instead.
                    if (_alarm32bit.Substring(_alarm32bit.Length - 8, 1) == "1") { tmpFlag = false; if (_alarmSub32bit.Substring(_alarmSub32bit.Length - 1, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "8"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "CS相異常(パラメータ)"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; tmpFlag = true; } if (_alarmSub32bit.Substring(_alarmSub32bit.Length - 2, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "8"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "CS相異常(CS信号検出)"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; tmpFlag = true; } if (tmpFlag == false) { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "8"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "CS相異常"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; } }
                    if (_alarm32bit.Substring(_alarm32bit.Length - 9, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "9"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "モータ過熱"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; }
                    if (_alarm32bit.Substring(_alarm32bit.Length - 10, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "10"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "過電圧エラー"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; }
                    if (_alarm32bit.Substring(_alarm32bit.Length - 11, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "11"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "低電圧エラー"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; }
                    if (_alarm32bit.Substring(_alarm32bit.Length - 12, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "12"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "USB通信異常"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; }
                    if (_alarm32bit.Substring(_alarm32bit.Length - 13, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "13"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "電子サーマルエラー"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; }
                    // Bit 13 is alarm 14. Sub bits 6, 7 and 8 refine it the same way, and several
                    // can be listed together. When none of them is set, the generic "非常停止" row
                    // goes to the alarm grid.
                    if (_alarm32bit.Substring(_alarm32bit.Length - 14, 1) == "1") { tmpFlag = false; if (_alarmSub32bit.Substring(_alarmSub32bit.Length - 7, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "14"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "非常停止(USBコマンド発行)"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; tmpFlag = true; } if (_alarmSub32bit.Substring(_alarmSub32bit.Length - 8, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "14"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "非常停止(外部DIN発行)"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; tmpFlag = true; } if (_alarmSub32bit.Substring(_alarmSub32bit.Length - 9, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "14"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "非常停止(外部SPI発行)"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; tmpFlag = true; } if (tmpFlag == false) { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "14"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "非常停止"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; } }
                    // Alarm 15 is the last low bit read; bit 15 and bits 21 to 29 give no row in
                    // either grid.
                    if (_alarm32bit.Substring(_alarm32bit.Length - 15, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "15"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "ABS設定異常"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; }
                    // Bit 30 (Length-31) is logged as alarm 17 here and again as limit alarm 17
                    // below, so this one bit produces a row in each grid.
                    if (_alarm32bit.Substring(_alarm32bit.Length - 31, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "17"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "位置決め完了エラー"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; }
                    // Bit 31 (Length-32) is the sign bit of the parsed int, so alarm 18 appears
                    // only for negative values other than -1. For example, "-2" becomes 31 ones
                    // followed by a 0, which also sets bits 1 to 30.
                    if (_alarm32bit.Substring(_alarm32bit.Length - 32, 1) == "1") { AlarmGridView.Rows[_gridViewNo].Cells[0].Value = "18"; AlarmGridView.Rows[_gridViewNo].Cells[1].Value = "モータ発振エラー"; AlarmGridView.Rows[_gridViewNo].Cells[2].Value = _tmpTime; _gridViewNo++; }
                }
            }
            catch
            {
            }

            // This block has its own try, so an exception above (for example going past row 199)
            // does not stop the limit-alarm rows.
            try
            {
                // _alarm is parsed and converted again, giving the same digit string as
                // _alarm32bit, because this block must work even when the first one threw.
                if (int.Parse(_alarm) != -1)
                {
                    //Alarmの上位2バイト用
                    _alarm32bitSTR = "0000000000000000000000000000000" + Convert.ToString(int.Parse(_alarm), 2);  //2進数の文字列にする。先頭の"0"は表示桁を合わせるため
                    // Bits 16 to 19 (Length-17 to Length-20) map to limit alarms 1 to 4 and
                    // advance _gridViewSubNo, not _gridViewNo.
                    if (_alarm32bitSTR.Substring(_alarm32bitSTR.Length - 17, 1) == "1") { LimitAlarmGridView.Rows[_gridViewSubNo].Cells[0].Value = "1"; LimitAlarmGridView.Rows[_gridViewSubNo].Cells[1].Value = "＋側リミット"; LimitAlarmGridView.Rows[_gridViewSubNo].Cells[2].Value = _tmpTime; _gridViewSubNo++; }
                    if (_alarm32bitSTR.Substring(_alarm32bitSTR.Length - 18, 1) == "1") { LimitAlarmGridView.Rows[_gridViewSubNo].Cells[0].Value = "2"; LimitAlarmGridView.Rows[_gridViewSubNo].Cells[1].Value = "－側リミット"; LimitAlarmGridView.Rows[_gridViewSubNo].Cells[2].Value = _tmpTime; _gridViewSubNo++; }
                    if (_alarm32bitSTR.Substring(_alarm32bitSTR.Length - 19, 1) == "1") { LimitAlarmGridView.Rows[_gridViewSubNo].Cells[0].Value = "3"; LimitAlarmGridView.Rows[_gridViewSubNo].Cells[1].Value = "カウンタオーバーフロー"; LimitAlarmGridView.Rows[_gridViewSubNo].Cells[2].Value = _tmpTime; _gridViewSubNo++; }
                    if (_alarm32bitSTR.Substring(_alarm32bitSTR.Length - 20, 1) == "1") { LimitAlarmGridView.Rows[_gridViewSubNo].Cells[0].Value = "4"; LimitAlarmGridView.Rows[_gridViewSubNo].Cells[1].Value = "原点復帰エラー"; LimitAlarmGridView.Rows[_gridViewSubNo].Cells[2].Value = _tmpTime; _gridViewSubNo++; }
                    // Bit 20 is limit alarm 5. Sub bits 2 to 5 each add a detailed row, and the
                    // generic row is written only when none of them is set. For example, sub "12"
                    // is "1100", so bits 2 and 3 give the (パラメータ) and (通信未確立) rows and the generic
                    // row is skipped.
                    if (_alarm32bitSTR.Substring(_alarm32bitSTR.Length - 21, 1) == "1")
                    {
                        tmpFlag = false;
                        if (_alarmSub32bit.Substring(_alarmSub32bit.Length - 3, 1) == "1")
                        {
                            LimitAlarmGridView.Rows[_gridViewSubNo].Cells[0].Value = "5";
                            LimitAlarmGridView.Rows[_gridViewSubNo].Cells[1].Value = "ABS有効データ受信無し(パラメータ)";
                            LimitAlarmGridView.Rows[_gridViewSubNo].Cells[2].Value = _tmpTime;
                            _gridViewSubNo++;
                            tmpFlag = true;
                        }
                        if (_alarmSub32bit.Substring(_alarmSub32bit.Length - 4, 1) == "1")
                        {
                            LimitAlarmGridView.Rows[_gridViewSubNo].Cells[0].Value = "5";
                            LimitAlarmGridView.Rows[_gridViewSubNo].Cells[1].Value = "ABS有効データ受信無し(通信未確立)";
                            LimitAlarmGridView.Rows[_gridViewSubNo].Cells[2].Value = _tmpTime;
                            _gridViewSubNo++;
                            tmpFlag = true;
                        }
                        if (_alarmSub32bit.Substring(_alarmSub32bit.Length - 5, 1) == "1")
                        {
                            LimitAlarmGridView.Rows[_gridViewSubNo].Cells[0].Value = "5";
                            LimitAlarmGridView.Rows[_gridViewSubNo].Cells[1].Value = "ABS有効データ受信無し(CRC)";
                            LimitAlarmGridView.Rows[_gridViewSubNo].Cells[2].Value = _tmpTime;
                            _gridViewSubNo++;
                            tmpFlag = true;
                        }
                        if (_alarmSub32bit.Substring(_alarmSub32bit.Length - 6, 1) == "1")
                        {
                            LimitAlarmGridView.Rows[_gridViewSubNo].Cells[0].Value = "5";
                            LimitAlarmGridView.Rows[_gridViewSubNo].Cells[1].Value = "ABS有効データ受信無し(通信連続失敗)";
                            LimitAlarmGridView.Rows[_gridViewSubNo].Cells[2].Value = _tmpTime;
                            _gridViewSubNo++;
                            tmpFlag = true;
                        }
                        // Also reached when _alarmSub was -1 or could not be parsed, since both
                        // cases become all zeros.
                        if (tmpFlag == false)
                        {
                            LimitAlarmGridView.Rows[_gridViewSubNo].Cells[0].Value = "5";
                            LimitAlarmGridView.Rows[_gridViewSubNo].Cells[1].Value = "ABS有効データ受信無し";
                            LimitAlarmGridView.Rows[_gridViewSubNo].Cells[2].Value = _tmpTime;
                            _gridViewSubNo++;
                        }
                    }
                    // Bits 30 and 31 are logged here under their limit names, in addition to the
                    // rows the first block wrote for them.
                    if (_alarm32bitSTR.Substring(_alarm32bitSTR.Length - 31, 1) == "1") { LimitAlarmGridView.Rows[_gridViewSubNo].Cells[0].Value = "17"; LimitAlarmGridView.Rows[_gridViewSubNo].Cells[1].Value = "位置決め未完了"; LimitAlarmGridView.Rows[_gridViewSubNo].Cells[2].Value = _tmpTime; _gridViewSubNo++; }
                    if (_alarm32bitSTR.Substring(_alarm32bitSTR.Length - 32, 1) == "1") { LimitAlarmGridView.Rows[_gridViewSubNo].Cells[0].Value = "18"; LimitAlarmGridView.Rows[_gridViewSubNo].Cells[1].Value = "モータ発振検知"; LimitAlarmGridView.Rows[_gridViewSubNo].Cells[2].Value = _tmpTime; _gridViewSubNo++; }
                }
            }
            catch
            {
            }
        }

        //アラームテーブルをクリック時、内容を表示
        private void AlarmGridView_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Clearing the other grid's selection leaves only one highlighted row, the one the
            // label describes.
            LimitAlarmGridView.ClearSelection();
            // The row comes from the grid's current cell rather than from e; it is -1 when there
            // is no current cell, so Rows[-1] throws into the catch.
            int cellIndex = AlarmGridView.CurrentCellAddress.Y;
            // The text is rebuilt from empty on every click.
            AlarmCommentLabel.Text = "";

            try
            {
                // Header lines give the number, the name and the time stamped by
                // AlarmUpdateGridView. An unfilled row has null name and time cells, so ToString
                // throws here and the catch shows "内容" instead.
                AlarmCommentLabel.Text += "ALM " + AlarmGridView.Rows[cellIndex].Cells[0].Value.ToString() + Environment.NewLine
                                                 + "名称 : " + AlarmGridView.Rows[cellIndex].Cells[1].Value.ToString() + Environment.NewLine
                                                 + "推定発生時刻 : " + AlarmGridView.Rows[cellIndex].Cells[2].Value.ToString() + Environment.NewLine
                                                 + Environment.NewLine;

                // Branches on the number text written in column 0.
                switch (AlarmGridView.Rows[cellIndex].Cells[0].Value.ToString())
                {
                    case "8":
                        // Matched against the exact names AlarmUpdateGridView writes for alarm 8.
                        // Renaming one there but not here sends that row to the default branch.
                        switch (AlarmGridView.Rows[cellIndex].Cells[1].Value.ToString())
                        {
                            case "CS相異常(パラメータ)":
                                AlarmCommentLabel.Text += "パラメータ設定(#0)が誤っている可能性があります。" + Environment.NewLine
                                                             + "→パラメータ設定(#0)が、インクリメンタルであれば5、アブソリュートであれば2となっていることをご確認下さい。" + Environment.NewLine;
                                break;
                            case "CS相異常(CS信号検出)":
                                AlarmCommentLabel.Text += "エンコーダ(CN3)の信号を正しく検出出来ておりません。" + Environment.NewLine
                                                             + "→エンコーダケーブルが外れていないことをご確認下さい。" + Environment.NewLine
                                                             + "→エンコーダケーブルを別ケーブル(別モータ)に変更することで、変化があるかをご確認下さい。" + Environment.NewLine
                                                             + "→エンコーダケーブルを延長されている場合、ケーブル長を短くすることで、変化があるかをご確認下さい。" + Environment.NewLine;
                                break;
                            // Shows the advice for both causes. The generic "CS相異常" row, written
                            // when no sub bit names the cause, lands here.
                            default:
                                AlarmCommentLabel.Text += "パラメータ設定(#0)が誤っている可能性があります。" + Environment.NewLine
                                                             + "→パラメータ設定(#0)が、インクリメンタルであれば5、アブソリュートであれば2となっていることをご確認下さい。" + Environment.NewLine;
                                AlarmCommentLabel.Text += Environment.NewLine;
                                AlarmCommentLabel.Text += "エンコーダ(CN3)の信号を正しく検出出来ておりません。" + Environment.NewLine
                                                             + "(想定外の信号が検出されています ... 例:断線、チャタリングノイズなどによるCS相信号異常)" + Environment.NewLine
                                                             + "→エンコーダケーブルが外れていないことをご確認下さい。" + Environment.NewLine
                                                             + "→エンコーダケーブルを別ケーブル(別モータ)に変更することで、変化があるかをご確認下さい。" + Environment.NewLine
                                                             + "→エンコーダケーブルを延長されている場合、ケーブル長を短くすることで、変化があるかをご確認下さい。" + Environment.NewLine;
                                break;
                        }
                        break;
                    // Same exact-name matching, for the three alarm 14 sources.
                    case "14":
                        switch (AlarmGridView.Rows[cellIndex].Cells[1].Value.ToString())
                        {
                            case "非常停止(USBコマンド発行)":
                                AlarmCommentLabel.Text += "USB(CN5)の信号にて非常停止が有効にされています。" + Environment.NewLine
                                                             + "→復帰時にはUSBにて$iコマンドが発行されていないことをご確認下さい。" + Environment.NewLine
                                                             + "　入力がない状態でアラームリセットをすることにより解除されます。" + Environment.NewLine;
                                break;
                            case "非常停止(外部DIN発行)":
                                AlarmCommentLabel.Text += "DIN(CN4)の入力により非常停止が有効にされています。" + Environment.NewLine
                                                             + "→復帰時には指定ポートの外部デジタル入力信号がLowとなっていないことをご確認下さい。" + Environment.NewLine
                                                             + "　入力がない状態でアラームリセットをすることにより解除されます。" + Environment.NewLine;
                                break;
                            case "非常停止(外部SPI発行)":
                                AlarmCommentLabel.Text += "SPI(CN4)の通信により非常停止が有効にされています。" + Environment.NewLine
                                                             + "→SPI通信にて非常停止が割り当てられたポートのDIN=ON指令がされていないことをご確認下さい。" + Environment.NewLine
                                                             + "　入力がない状態でアラームリセットをすることにより解除されます。" + Environment.NewLine;
                                break;
                            // Shows all three sources. As with alarm 8, the generic "非常停止" row
                            // lands here.
                            default:
                                AlarmCommentLabel.Text += "USB(CN5)の信号にて非常停止が有効にされています。" + Environment.NewLine
                                                             + "→復帰時にはUSBにて$iコマンドが発行されていないことをご確認下さい。" + Environment.NewLine
                                                             + "　入力がない状態でアラームリセットをすることにより解除されます。" + Environment.NewLine;
                                AlarmCommentLabel.Text += Environment.NewLine;
                                AlarmCommentLabel.Text += "DIN(CN4)の入力により非常停止が有効にされています。" + Environment.NewLine
                                                             + "→復帰時には指定ポートの外部デジタル入力信号がLowとなっていないことをご確認下さい。" + Environment.NewLine
                                                             + "　入力がない状態でアラームリセットをすることにより解除されます。" + Environment.NewLine;
                                AlarmCommentLabel.Text += Environment.NewLine;
                                AlarmCommentLabel.Text += "SPI(CN4)の通信により非常停止が有効にされています。" + Environment.NewLine
                                                             + "→SPI通信にて非常停止が割り当てられたポートのDIN=ON指令がされていないことをご確認下さい。" + Environment.NewLine
                                                             + "　入力がない状態でアラームリセットをすることにより解除されます。" + Environment.NewLine;
                                break;
                        }
                        break;
                    // These numbers carry no extra guidance, so the label shows only the header
                    // lines.
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                    case "7":
                    case "9":
                    case "10":
                    case "11":
                    case "12":
                    case "13":
                    case "15":
                    case "17":
                    case "18":
                        break;
                    // Reached only by a number outside every list above, and each number
                    // AlarmUpdateGridView writes is listed. The header built above is replaced.
                    default:
                        AlarmCommentLabel.Text = "内容";
                        break;
                }
            }
            catch
            {
                // Any exception while reading the row, such as a null cell or a row index of -1,
                // leaves only the placeholder text.
                AlarmCommentLabel.Text = "内容";
            }

        }
        //リミットアラームテーブルをクリック時、内容を表示
        private void LimitAlarmGridView_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Mirrors AlarmGridView_CellClick for the right grid: clears the left grid's selection
            // and uses an "L-ALM" header.
            AlarmGridView.ClearSelection();
            int cellIndex = LimitAlarmGridView.CurrentCellAddress.Y;
            AlarmCommentLabel.Text = "";

            try
            {
                AlarmCommentLabel.Text += "L-ALM " + LimitAlarmGridView.Rows[cellIndex].Cells[0].Value.ToString() + Environment.NewLine
                                                 + "名称 : " + LimitAlarmGridView.Rows[cellIndex].Cells[1].Value.ToString() + Environment.NewLine
                                                 + "推定発生時刻 : " + LimitAlarmGridView.Rows[cellIndex].Cells[2].Value.ToString() + Environment.NewLine
                                                 + Environment.NewLine;
                // Only limit alarm 5 carries guidance, chosen by its exact name.
                switch (LimitAlarmGridView.Rows[cellIndex].Cells[0].Value.ToString())
                {
                    case "5":
                        // The four names must match the strings AlarmUpdateGridView writes for sub
                        // bits 2 to 5, character for character.
                        switch (LimitAlarmGridView.Rows[cellIndex].Cells[1].Value.ToString())
                        {
                            case "ABS有効データ受信無し(パラメータ)":
                                AlarmCommentLabel.Text += "パラメータ設定(#0)が誤っている可能性があります。" + Environment.NewLine
                                                             + "→パラメータ設定(#0)が、インクリメンタルであれば5、アブソリュートであれば2となっていることをご確認下さい。" + Environment.NewLine;
                                break;
                            case "ABS有効データ受信無し(通信未確立)":
                                AlarmCommentLabel.Text += "アブソリュートエンコーダのシリアル通信が確立しておらず、位置が検出出来ておりません。" + Environment.NewLine
                                                             + "ケーブルを延長されている場合、シリアル通信に遅延が生じている場合があります。" + Environment.NewLine
                                                             + "遅延補償のプログラムが働きますが、対応範囲を超えている可能性があります。" + Environment.NewLine
                                                             + "→エンコーダケーブルが外れていないことをご確認下さい。" + Environment.NewLine
                                                             + "→エンコーダケーブルを別ケーブル(別モータ)に変更することで、変化があるかをご確認下さい。" + Environment.NewLine
                                                             + "→エンコーダケーブルを延長されている場合、ケーブル長を短くすることで、変化があるかをご確認下さい。" + Environment.NewLine;
                                break;
                            case "ABS有効データ受信無し(CRC)":
                                AlarmCommentLabel.Text += "アブソリュートエンコーダのシリアル通信において、CRCエラーが発生し、位置が検出出来ておりません。" + Environment.NewLine
                                                             + "ノイズによりシリアル通信データとCRCによる誤り検出値が不一致となっている可能性があります。" + Environment.NewLine
                                                             + "→エンコーダケーブルを別ケーブル(別モータ)に変更することで、変化があるかをご確認下さい。" + Environment.NewLine
                                                             + "→筐体またはケーブルに対し、ノイズ(200V以上の高周波ノイズ)がないことをご確認下さい。" + Environment.NewLine
                                                             + "→エンコーダケーブルを延長されている場合、ケーブル長を短くすることで、変化があるかをご確認下さい。" + Environment.NewLine;
                                break;
                            case "ABS有効データ受信無し(通信連続失敗)":
                                AlarmCommentLabel.Text += "アブソリュートエンコーダにて、5回以上連続でシリアル通信を失敗し、位置が検出出来ておりません。" + Environment.NewLine
                                                             + "→エンコーダケーブルが外れていないことをご確認下さい。" + Environment.NewLine
                                                             + "→エンコーダケーブルを別ケーブル(別モータ)に変更することで、変化があるかをご確認下さい。" + Environment.NewLine
                                                             + "→エンコーダケーブルを延長されている場合、ケーブル長を短くすることで、変化があるかをご確認下さい。" + Environment.NewLine;
                                break;
                            // The generic limit alarm 5 row, written when no sub bit 2 to 5 was
                            // set, gets all four explanations in sub-bit order.
                            default:
                                AlarmCommentLabel.Text += "パラメータ設定(#0)が誤っている可能性があります。" + Environment.NewLine
                                                             + "→パラメータ設定(#0)が、インクリメンタルであれば5、アブソリュートであれば2となっていることをご確認下さい。" + Environment.NewLine;
                                AlarmCommentLabel.Text += Environment.NewLine;
                                AlarmCommentLabel.Text += "アブソリュートエンコーダのシリアル通信が確立しておらず、位置が検出出来ておりません。" + Environment.NewLine
                                                             + "ケーブルを延長されている場合、シリアル通信に遅延が生じている場合があります。" + Environment.NewLine
                                                             + "遅延補償のプログラムが働きますが、対応範囲を超えている可能性があります。" + Environment.NewLine
                                                             + "→エンコーダケーブルが外れていないことをご確認下さい。" + Environment.NewLine
                                                             + "→エンコーダケーブルを別ケーブル(別モータ)に変更することで、変化があるかをご確認下さい。" + Environment.NewLine
                                                             + "→エンコーダケーブルを延長されている場合、ケーブル長を短くすることで、変化があるかをご確認下さい。" + Environment.NewLine;
                                AlarmCommentLabel.Text += Environment.NewLine;
                                AlarmCommentLabel.Text += "アブソリュートエンコーダのシリアル通信において、CRCエラーが発生し、位置が検出出来ておりません。" + Environment.NewLine
                                                             + "ノイズによりシリアル通信データとCRCによる誤り検出値が不一致となっている可能性があります。" + Environment.NewLine
                                                             + "→エンコーダケーブルを別ケーブル(別モータ)に変更することで、変化があるかをご確認下さい。" + Environment.NewLine
                                                             + "→筐体またはケーブルに対し、ノイズ(200V以上の高周波ノイズ)がないことをご確認下さい。" + Environment.NewLine
                                                             + "→エンコーダケーブルを延長されている場合、ケーブル長を短くすることで、変化があるかをご確認下さい。" + Environment.NewLine;
                                AlarmCommentLabel.Text += Environment.NewLine;
                                AlarmCommentLabel.Text += "アブソリュートエンコーダにて、5回以上連続でシリアル通信を失敗し、位置が検出出来ておりません。" + Environment.NewLine
                                                             + "→エンコーダケーブルが外れていないことをご確認下さい。" + Environment.NewLine
                                                             + "→エンコーダケーブルを別ケーブル(別モータ)に変更することで、変化があるかをご確認下さい。" + Environment.NewLine
                                                             + "→エンコーダケーブルを延長されている場合、ケーブル長を短くすることで、変化があるかをご確認下さい。" + Environment.NewLine;
                                break;
                        }
                        break;
                    // Limit alarms 1 to 4, 17 and 18 show only the header.
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "17":
                    case "18":
                        break;
                    default:
                        // Replaces the header for a number not listed; every number the limit
                        // block writes is listed.
                        AlarmCommentLabel.Text = "内容";
                        break;
                }
            }
            catch
            {
                // A null cell or a row index of -1 ends here, as in the alarm grid handler.
                AlarmCommentLabel.Text = "内容";
            }

        }





        //指定した言語で参照するライブラリの選択
        public void languageLibrary(MainForm.LanguageSel language)
        {
            // Only stores the selection in _language; the constructor has already assigned the
            // same value before calling this.
            _language = language;
        }
        /// <summary>
        /// Standard dispose pattern: releases the designer's component container, when one exists,
        /// before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Runs only for an explicit Dispose call (disposing true), not on the finalizer path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalteVik.Alarm));
            this.AlarmGridView = new System.Windows.Forms.DataGridView();
            this.AlarmNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LimitAlarmGridView = new System.Windows.Forms.DataGridView();
            this.LimitAlarmNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LimitAlarmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LimitAlarmTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmCommentPanel = new System.Windows.Forms.Panel();
            this.AlarmCommentLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.AlarmGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitAlarmGridView)).BeginInit();
            this.AlarmCommentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AlarmGridView
            // 
            this.AlarmGridView.AllowUserToAddRows = false;
            this.AlarmGridView.AllowUserToDeleteRows = false;
            this.AlarmGridView.AllowUserToResizeColumns = false;
            this.AlarmGridView.AllowUserToResizeRows = false;
            this.AlarmGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AlarmGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AlarmNo,
            this.AlarmName,
            this.AlarmTime});
            this.AlarmGridView.Location = new System.Drawing.Point(12, 277);
            this.AlarmGridView.Name = "AlarmGridView";
            this.AlarmGridView.RowHeadersVisible = false;
            this.AlarmGridView.RowTemplate.Height = 21;
            this.AlarmGridView.Size = new System.Drawing.Size(520, 216);
            this.AlarmGridView.TabIndex = 1;
            this.AlarmGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.AlarmGridView_CellClick);
            // 
            // AlarmNo
            // 
            this.AlarmNo.Frozen = true;
            this.AlarmNo.HeaderText = "No";
            this.AlarmNo.Name = "AlarmNo";
            this.AlarmNo.ReadOnly = true;
            this.AlarmNo.Width = 40;
            // 
            // AlarmName
            // 
            this.AlarmName.Frozen = true;
            this.AlarmName.HeaderText = "Alarm";
            this.AlarmName.Name = "AlarmName";
            this.AlarmName.ReadOnly = true;
            this.AlarmName.Width = 300;
            // 
            // AlarmTime
            // 
            this.AlarmTime.Frozen = true;
            this.AlarmTime.HeaderText = "Time";
            this.AlarmTime.Name = "AlarmTime";
            this.AlarmTime.ReadOnly = true;
            this.AlarmTime.Width = 150;
            // 
            // LimitAlarmGridView
            // 
            this.LimitAlarmGridView.AllowUserToAddRows = false;
            this.LimitAlarmGridView.AllowUserToDeleteRows = false;
            this.LimitAlarmGridView.AllowUserToResizeColumns = false;
            this.LimitAlarmGridView.AllowUserToResizeRows = false;
            this.LimitAlarmGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LimitAlarmGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LimitAlarmNo,
            this.LimitAlarmName,
            this.LimitAlarmTime});
            this.LimitAlarmGridView.Location = new System.Drawing.Point(538, 277);
            this.LimitAlarmGridView.Name = "LimitAlarmGridView";
            this.LimitAlarmGridView.RowHeadersVisible = false;
            this.LimitAlarmGridView.RowTemplate.Height = 21;
            this.LimitAlarmGridView.Size = new System.Drawing.Size(520, 216);
            this.LimitAlarmGridView.TabIndex = 2;
            this.LimitAlarmGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.LimitAlarmGridView_CellClick);
            // 
            // LimitAlarmNo
            // 
            this.LimitAlarmNo.Frozen = true;
            this.LimitAlarmNo.HeaderText = "No";
            this.LimitAlarmNo.Name = "LimitAlarmNo";
            this.LimitAlarmNo.ReadOnly = true;
            this.LimitAlarmNo.Width = 40;
            // 
            // LimitAlarmName
            // 
            this.LimitAlarmName.Frozen = true;
            this.LimitAlarmName.HeaderText = "LimitAlarm";
            this.LimitAlarmName.Name = "LimitAlarmName";
            this.LimitAlarmName.ReadOnly = true;
            this.LimitAlarmName.Width = 300;
            // 
            // LimitAlarmTime
            // 
            this.LimitAlarmTime.Frozen = true;
            this.LimitAlarmTime.HeaderText = "Time";
            this.LimitAlarmTime.Name = "LimitAlarmTime";
            this.LimitAlarmTime.ReadOnly = true;
            this.LimitAlarmTime.Width = 150;
            // 
            // AlarmCommentPanel
            // 
            this.AlarmCommentPanel.AutoScroll = true;
            this.AlarmCommentPanel.BackColor = System.Drawing.Color.White;
            this.AlarmCommentPanel.Controls.Add(this.AlarmCommentLabel);
            this.AlarmCommentPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.AlarmCommentPanel.Location = new System.Drawing.Point(12, 12);
            this.AlarmCommentPanel.Name = "AlarmCommentPanel";
            this.AlarmCommentPanel.Size = new System.Drawing.Size(1046, 259);
            this.AlarmCommentPanel.TabIndex = 73;
            // 
            // AlarmCommentLabel
            // 
            this.AlarmCommentLabel.AutoSize = true;
            this.AlarmCommentLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.AlarmCommentLabel.Location = new System.Drawing.Point(3, 3);
            this.AlarmCommentLabel.MaximumSize = new System.Drawing.Size(1045, 0);
            this.AlarmCommentLabel.Name = "AlarmCommentLabel";
            this.AlarmCommentLabel.Size = new System.Drawing.Size(40, 16);
            this.AlarmCommentLabel.TabIndex = 71;
            this.AlarmCommentLabel.Text = "内容";
            // 
            // Alarm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1068, 505);
            this.Controls.Add(this.AlarmCommentPanel);
            this.Controls.Add(this.LimitAlarmGridView);
            this.Controls.Add(this.AlarmGridView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Alarm";
            this.Text = "Alarm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Alarm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.AlarmGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitAlarmGridView)).EndInit();
            this.AlarmCommentPanel.ResumeLayout(false);
            this.AlarmCommentPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
