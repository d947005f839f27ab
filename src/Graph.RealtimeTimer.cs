/*
 * Refreshes the graph window on each timer tick. First it re-enables the realtime start and end
 * buttons a few seconds after they were disabled. Then it reads the main form's graph status to
 * set button labels and enabled states. While a realtime state is reported, it pulls the latest
 * realtime records from the main form, decodes them according to _firmNo, _firmNoSub and the first
 * character of _firmNoSubTxt, and appends them to four chart series. State carries between ticks
 * in fields: the X offset taken on the first plotting tick after _realtimeStart, the last X per
 * series in _graphXprev, the symmetric Y ranges graphTextA3–A6 and B3–B6, and GraphRealtimeCount.
 * After decoding, the X window scrolls, leading points are trimmed and the Y axes widen when a
 * value leaves them.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TalteVik
{
    public partial class Graph : System.Windows.Forms.Form
    {
        /// <summary>
        /// Timer handler. The button part runs on every tick. The data part runs only when the
        /// status switch below sets blStatus. Each of the four series is decoded inside its own try
        /// with an empty catch, so a bad field in one series does not stop the others.
        /// </summary>
        private void timerGraph_Tick(object sender, EventArgs e)
        {
            // リアルタイムデータ取得ボタン（START／STOP）の機能割り当て制御
            if (CaptureRenabled == false)
            {
                // Edge detection: captureRenabledPrev holds the flag from the last tick. tstart is
                // stamped only on the first tick after CaptureRenabled went from true to false,
                // not on every tick while it stays false.
                if (captureRenabledPrev == true)
                {
                    // Only the seconds field is kept. The delay below is therefore measured in
                    // whole clock seconds, and the single wrap correction only covers spans under
                    // a minute.
                    tstart = DateTime.Now.Second;
                }
                DateTime inow = DateTime.Now;
                int sec = inow.Second;
                // Handles the minute wrap: with tstart 58 and the clock at second 2, sec becomes
                // 62 and the elapsed time is 4.
                if (sec - tstart < 0) { sec = sec + 60; }
                // Needs more than three seconds, so four whole seconds: with tstart 10 the flag
                // flips at second 14, not 13.
                if (sec - tstart > 3) { CaptureRenabled = true; }
            }
            // Stored after the check, so the next tick can tell whether the flag was already false
            // before it.
            captureRenabledPrev = CaptureRenabled;


            // リアルタイムデータ取得END 再制御
            if (CaptureEndRenabled == false)
            {
                // Same delay logic for CaptureEndRenabled. It writes the same tstart field as the
                // block above, so when this flag drops while the other is still waiting, the start
                // second is restamped for both.
                if (captureEndRenabledPrev == true)
                {
                    tstart = DateTime.Now.Second;
                }
                int sec = DateTime.Now.Second;
                if (sec - tstart < 0) { sec = sec + 60; }
                if (sec - tstart > 3) { CaptureEndRenabled = true; }
            }
            captureEndRenabledPrev = CaptureEndRenabled;



            // Ver2.5.0 MainのAbsolute/Incremental切り替えを反映  2020.11.30
            _absolute = _mainForm.getIncAbsStatus();


            // リアルタイムデータ取得機能のボタン制御
            bool blStatus = false;              // グラフリアルタイム表示ONフラグ

            // 言語選択
            switch (_language)
            {
                // The Japanese and English cases set the same enabled states for each status and
                // differ only in texts. Any other _language value leaves every button untouched
                // and blStatus false, so nothing is plotted this tick.
                case MainForm.LanguageSel.Japanese:

                    // 20/1/30 V210～ Graph Capture 追加対応#3 STATUSビットの取扱変更
                    if (_firmNo >= 300)
                    {
                        // Parses the status as a decimal integer, writes it in binary and pads it
                        // with nine zeros so at least ten digits exist. Example: status 512 gives
                        // "0000000001000000000" (19 chars) and Substring(9, 1) is "1". Status 17
                        // gives "00000000010001" (14 chars) and Substring(4, 1) is "0". A status
                        // that is not a decimal integer makes int.Parse throw, and this handler
                        // does not catch it.
                        string tmp = "000000000" + Convert.ToString(int.Parse(_mainForm.getGraphStatus()), 2);
                        // The character ten places from the right is bit 9 of the status. Only
                        // that bit chooses the branch; all other bits are ignored here.
                        switch (tmp.Substring(tmp.Length - 10, 1))
                        {
                            // Bit 9 set: start, graph and load are locked, end-realtime is
                            // offered, and blStatus enables the plotting part below.
                            case "1":
                                CaptureButton.Text = "スタート";
                                CaptureRButton.Enabled = false;
                                CaptureEndRButton.Enabled = true;
                                StopRButton.Text = "一時停止";

                                CaptureButton.Enabled = false;
                                GraphButton.Enabled = false;
                                GraphDataLoadButton.Enabled = false;
                                StopRButton.Enabled = true;
                                GraphDataOutputButton.Enabled = true;
                                blStatus = true;        // グラフリアルタイム取得ONフラグON
                                break;

                            // Bit 9 clear: idle layout with realtime start offered and plotting
                            // off. GraphButton stays disabled in both bit-9 branches.
                            default:
                                CaptureButton.Text = "スタート";
                                CaptureRButton.Enabled = true;
                                CaptureEndRButton.Enabled = false;
                                StopRButton.Text = "一時停止";

                                CaptureButton.Enabled = true;
                                GraphButton.Enabled = false;
                                GraphDataLoadButton.Enabled = true;
                                StopRButton.Enabled = true;
                                GraphDataOutputButton.Enabled = true;
                                break;
                        }
                    }

                    else
                    {
                        // With _firmNo below 300 the status string is compared whole. Only the
                        // five listed codes change the buttons.
                        switch (_mainForm.getGraphStatus())
                        {
                            // Ready
                            case "0":
                                CaptureButton.Text = "スタート";
                                CaptureRButton.Enabled = true;
                                CaptureEndRButton.Enabled = false;
                                StopRButton.Text = "一時停止";

                                CaptureButton.Enabled = true;
                                GraphButton.Enabled = false;
                                GraphDataLoadButton.Enabled = true;
                                StopRButton.Enabled = true;
                                GraphDataOutputButton.Enabled = true;
                                break;

                            // measuring
                            case "1":
                                // While measuring, CaptureButton stays enabled with the stop
                                // label, pause and output are disabled, and blStatus stays false,
                                // so nothing is plotted.
                                CaptureButton.Text = "ストップ";
                                CaptureRButton.Enabled = false;
                                CaptureEndRButton.Enabled = false;
                                StopRButton.Text = "一時停止";

                                CaptureButton.Enabled = true;
                                GraphButton.Enabled = false;
                                GraphDataLoadButton.Enabled = true;
                                StopRButton.Enabled = false;
                                GraphDataOutputButton.Enabled = false;
                                break;

                            // Measurement finished
                            case "4":
                                // This is the only status, in either firmware path, that enables
                                // GraphButton.
                                CaptureButton.Text = "スタート";
                                CaptureRButton.Enabled = true;
                                CaptureEndRButton.Enabled = false;
                                StopRButton.Text = "一時停止";

                                CaptureButton.Enabled = true;
                                GraphButton.Enabled = true;
                                GraphDataLoadButton.Enabled = true;
                                StopRButton.Enabled = true;
                                GraphDataOutputButton.Enabled = true;

                                break;
                            // 変更履歴の管理No24 2020/8/9
                            // Realtime acquisition mode
                            case "17":
                                // Codes 17 and 33 are the only ones in this branch that set
                                // blStatus. Their layouts match except for the pause button text.
                                CaptureButton.Text = "スタート";
                                CaptureRButton.Enabled = false;
                                CaptureEndRButton.Enabled = true;
                                StopRButton.Text = "一時停止";

                                CaptureButton.Enabled = false;
                                GraphButton.Enabled = false;
                                GraphDataLoadButton.Enabled = false;
                                StopRButton.Enabled = true;
                                GraphDataOutputButton.Enabled = true;
                                blStatus = true;        // グラフリアルタイム取得ONフラグON
                                break;

                            // Suspended realtime acquisition mode
                            case "33":
                                CaptureButton.Text = "スタート";
                                CaptureRButton.Enabled = false;
                                CaptureEndRButton.Enabled = true;
                                StopRButton.Text = "一時停止中...";

                                CaptureButton.Enabled = false;
                                GraphButton.Enabled = false;
                                GraphDataLoadButton.Enabled = false;
                                StopRButton.Enabled = true;
                                GraphDataOutputButton.Enabled = true;
                                blStatus = true;        // グラフリアルタイム取得ONフラグON
                                break;
                            ////////////////////
                            // 変更履歴の管理No24 2020/8/9
                            // 変更履歴の管理No26 2020/8/14
                            default:
                                // Unknown codes leave every control as an earlier tick set it and
                                // keep plotting off.
                                break;
                        }
                    }
                    break;




                // Mirror of the Japanese case with English texts. A state change made in one case
                // has to be made in the other as well.
                case MainForm.LanguageSel.English:
                   

                    // 20/1/30 V210～ Graph Capture 追加対応#3 STATUSビットの取扱変更
                    if (_firmNo >= 300)
                    {
                        // Same bit-9 test as in the Japanese case, with the same edge cases.
                        string tmp = "000000000" + Convert.ToString(int.Parse(_mainForm.getGraphStatus()), 2);
                        switch (tmp.Substring(tmp.Length - 10, 1))
                        {
                            case "1":
                                CaptureButton.Text = "Capture";
                                CaptureRButton.Enabled = false;
                                CaptureEndRButton.Enabled = true;
                                StopRButton.Text = "Pause";

                                CaptureButton.Enabled = false;
                                GraphButton.Enabled = false;
                                GraphDataLoadButton.Enabled = false;
                                StopRButton.Enabled = true;
                                GraphDataOutputButton.Enabled = true;
                                blStatus = true;        // グラフリアルタイム取得ONフラグON
                                break;

                            default:
                                CaptureButton.Text = "Capture";
                                CaptureRButton.Enabled = true;
                                CaptureEndRButton.Enabled = false;
                                StopRButton.Text = "Pause";

                                CaptureButton.Enabled = true;
                                GraphButton.Enabled = false;
                                GraphDataLoadButton.Enabled = true;
                                StopRButton.Enabled = true;
                                GraphDataOutputButton.Enabled = true;
                                break;
                        }
                    }


                    else
                    {
                        // Same whole-string codes as the Japanese branch, with the same button
                        // states.
                        switch (_mainForm.getGraphStatus())
                        {
                            // Ready
                            case "0":
                                CaptureButton.Text = "Capture";
                                CaptureRButton.Enabled = true;
                                CaptureEndRButton.Enabled = false;
                                StopRButton.Text = "Pause";

                                CaptureButton.Enabled = true;
                                GraphButton.Enabled = false;
                                GraphDataLoadButton.Enabled = true;
                                StopRButton.Enabled = true;
                                GraphDataOutputButton.Enabled = true;
                                break;

                            // measuring
                            case "1":
                                CaptureButton.Text = "Capturing...";
                                CaptureRButton.Enabled = false;
                                CaptureEndRButton.Enabled = false;
                                StopRButton.Text = "Pause";

                                CaptureButton.Enabled = true;
                                GraphButton.Enabled = false;
                                GraphDataLoadButton.Enabled = true;
                                StopRButton.Enabled = false;
                                GraphDataOutputButton.Enabled = false;
                                break;

                            // Measurement finished
                            case "4":
                                CaptureButton.Text = "Capture";
                                CaptureRButton.Enabled = true;
                                CaptureEndRButton.Enabled = false;
                                StopRButton.Text = "Pause";

                                CaptureButton.Enabled = true;
                                GraphButton.Enabled = true;
                                GraphDataLoadButton.Enabled = true;
                                StopRButton.Enabled = true;
                                GraphDataOutputButton.Enabled = true;
                                break;
                            // 変更履歴の管理No24 2020/8/9
                            // Realtime acquisition mode
                            case "17":
                                CaptureButton.Text = "Capture";
                                CaptureRButton.Enabled = false;
                                CaptureEndRButton.Enabled = true;
                                StopRButton.Text = "Pause";

                                CaptureButton.Enabled = false;
                                GraphButton.Enabled = false;
                                GraphDataLoadButton.Enabled = false;
                                StopRButton.Enabled = true;
                                GraphDataOutputButton.Enabled = true;
                                blStatus = true;        // グラフリアルタイム取得ONフラグON
                                break;
                            // Suspended realtime acquisition mode
                            case "33":
                                CaptureButton.Text = "Capture";
                                CaptureRButton.Enabled = false;
                                CaptureEndRButton.Enabled = true;
                                StopRButton.Text = "Pausing...";
                                CaptureButton.Enabled = false;
                                GraphButton.Enabled = false;
                                GraphDataLoadButton.Enabled = false;
                                StopRButton.Enabled = true;
                                GraphDataOutputButton.Enabled = true;
                                blStatus = true;        // グラフリアルタイム取得ONフラグON
                                break;
                            ////////////////////
                            // 変更履歴の管理No24 2020/8/9

                            // 変更履歴の管理No26 2020/8/14
                            default:
                                break;
                        }
                    }
                    break;
            }

            // blFlag2 is only a copy of blStatus. The block below runs only when one of the
            // realtime states above set it.
            bool blFlag2;
            blFlag2 = blStatus;



            // グラフリアルタイム表示ONフラグチェック：ON
            if (blFlag2)
            {
                // パラメータ読込入力値転送
                int inputChk = 0;                                   // 入力チェック（表示可能データの存在チェック） inputChk=0：表示可能データ無　>0：表示可能データ有


                double valueA = 0;                                  // Graph1 プロット値
                double valueB = 0;                                  // Graph2 プロット値
                double valueC = 0;                                  // Graph3 プロット値
                double valueD = 0;                                  // Graph4 プロット値
                double timeX = 0;                                   // 時間軸プロット値
                // Holds a 4-bit field of _graphType. Each series reads its own nibble into it to
                // choose converter or raw value.
                int X;


                // Example: paramInterval 0.01 gives plotFile 10. With GraphRealtimeCount 5 and
                // _secondConvert 1, the non-timestamp X formula below gives 10 * 5 * 1 / 1000 =
                // 0.05.
                double plotFile = paramInterval * 1000;             // 1プロットあたりのサンプリング時間

                // Number of records the plotting loops read this tick. It stays 1 unless the scan
                // below finds a non-ok entry at index i, which sets it to i, so entries 0 to i-1
                // are plotted. When every entry is ok, only entry 0 is used.
                _drawGraphData = 1;



                // Rebuilt every tick with getGraphLoop slots. Slots the scan does not reach stay
                // null; reading them in the plotting loops throws, and their catch blocks absorb
                // it.
                InputDataList = new string[_mainForm.getGraphLoop][];

                // c[0] feeds the version checks below. '@' is the value used when there is no sub
                // text, and each check accepts it explicitly.
                char[] c = new char[5];
                try
                {

                    // 自流式SM系発注番号V3.2..5.04以降より追加
                    if (_firmNoSubTxt != "" && _firmNoSubTxt != "\r")
                    {
                        // Replaces the five-char array with the text's own characters. Only c[0]
                        // is read afterwards.
                        c = _firmNoSubTxt.ToCharArray();
                    }
                    else
                    {
                        // Empty text or a lone carriage return both count as no sub text.
                        c[0] = '@';
                    }



                    // One string per realtime record, each expected to begin with a two-letter
                    // status. If entry 0 is not ok, or too short for Substring, nothing is parsed
                    // and InputDataList stays all null. In that case only the axis code and a
                    // WT1800 reading still act.
                    string[] realTimeStatusChk = _mainForm.getGraphRealtimeStatus();    // リアルタイムデータステータス取得
                    if (realTimeStatusChk[0].Substring(0, 2) == "ok")                   // リアルタイムデータステータスOKチェック
                    {
                        // Entry 0 already passed the outer test, so a break can only happen at i
                        // of 1 or more. _drawGraphData is never set to 0 here.
                        for (short i = 0; i < _mainForm.getGraphLoop; i++)
                        {
                            try
                            {
                                if (realTimeStatusChk[i].Substring(0, 2) != "ok")       // リアルタイムデータステータスOKチェック
                                {
                                    _drawGraphData = i;
                                    break;
                                }
                            }
                            catch
                            {
                                // A null or too-short entry throws inside Substring. The record
                                // count is then cut at that index, the same as for a non-ok entry.
                                _drawGraphData = i;
                                break;
                            }

                            // 自流式SM系発注番号V3.2..5.04以降より修正
                            if (_firmNo == 301 && (_firmNoSub == 1 && (c[0] == '@' || c[0] >= 'J') || _firmNoSub >= 2) || _firmNo >= 302)
                            {
                                // && binds tighter than ||. This branch is taken for _firmNo 302
                                // or more, for 301 with _firmNoSub 2 or more, and for 301 with
                                // _firmNoSub 1 when c[0] is '@' or from 'J' upward. Only the
                                // two-letter status is stripped here, while the other branches
                                // strip three characters. Example: "ok1A,2B\r" becomes "1A,2B\r",
                                // which splits into "1A", "2B" and a trailing empty field.
                                InputDataList[i] = realTimeStatusChk[i].Substring(2).Split(',', '\r');
                            }


                            // 自流式SM系発注番号V3.2..5.04以降より修正
                            else if (_firmNo == 300 && (_firmNoSub == 3 && (c[0] == '@' || c[0] >= 'G') || _firmNoSub >= 4) || _firmNo >= 301)
                            {
                                InputDataList[i] = realTimeStatusChk[i].Substring(3).Split(',', '\r');
                            }
                            else
                            {
                                InputDataList[i] = realTimeStatusChk[i].Substring(3).Split(',', '\r');
                            }





                            // Counts records with at least four fields. The count only decides at
                            // the end whether GraphRealtimeCount advances.
                            if (InputDataList[i].Length >= 4)
                            {
                                inputChk++;
                            }

                            // 自流式SM系発注番号V3.2..5.04以降より修正
                            if (_firmNo == 302 && (_firmNoSub == 3 && (c[0] == '@' || c[0] >= 'A') || _firmNoSub >= 4) || _firmNo >= 303)
                            {

                                // Timestamp check, repeated throughout the series code: true for
                                // _firmNo 303 or more, for 302 with _firmNoSub 4 or more, and for
                                // 302 with _firmNoSub 3 when c[0] is '@' or from 'A' upward. Field
                                // 4 is read as hex ("3E8" gives 1000) and the start offset is
                                // subtracted. The loop overwrites _realtimeX for each record, so
                                // the last record read sets it.
                                _realtimeX = Convert.ToInt32(InputDataList[i][4], 16) - _realtimeOffset;
                            }
                            else
                            {
                                // Without timestamps, X comes from the tick counter: plotFile *
                                // GraphRealtimeCount * _secondConvert / 1000. The value is the
                                // same for every record of the tick.
                                _realtimeX = plotFile * GraphRealtimeCount * _secondConvert / 1000;
                            }
                        }
                    }



                }
                catch
                {
                    // Any throw in the scan lands here, including a record with too few fields for
                    // index 4. c[0] becomes '@' for the version checks in the rest of this tick,
                    // and records already split stay in InputDataList.
                    c[0] = '@';
                }
                // First plotting tick after a start: the current X becomes the offset and X
                // restarts at 0. The scan has already run, so the record timestamps decoded below
                // are measured from this new offset and the first points plot near 0.
                if (_realtimeStart)
                {
                    _realtimeOffset = _realtimeX;
                    _realtimeX = 0;
                }

                // x軸範囲拡張：リアルタイム取得データ数超過ルーチン
                if (_realtimeX > _chartAreaA.AxisX.Maximum)
                {
                    // 自流式SM系発注番号V3.2..5.04以降より修正
                    if (_firmNo == 302 && (_firmNoSub == 3 && (c[0] == '@' || c[0] >= 'A') || _firmNoSub >= 4) || _firmNo >= 303)
                    {
                        // The shift is the overshoot rounded half away from zero. Maximum 100 and
                        // X 103.6 give 4, so the window moves 4 to the right. An overshoot of 0.4
                        // rounds to 0 and leaves the window where it is.
                        double plusValue = Math.Round(_realtimeX - _chartAreaA.AxisX.Maximum, 0, MidpointRounding.AwayFromZero);
                        _chartAreaA.AxisX.Minimum += plusValue;
                        _chartAreaA.AxisX.Maximum += plusValue;
                        _chartAreaB.AxisX.Minimum += plusValue;
                        _chartAreaB.AxisX.Maximum += plusValue;
                        //変更履歴の管理No11対応 X軸の最小値以下とならないように時間軸の値でプロットを消すように修正
                        if (_seriesA.Points[1].XValue < _chartAreaA.AxisX.Minimum)
                        {
                            // At most one leading point per series is removed per tick, and only
                            // when the second point is also left of the new Minimum, so one point
                            // just past the left edge remains. Reading Points[1] needs at least
                            // two points in each series. C is tested against area B and D against
                            // area A, the areas they are drawn in.
                            _seriesA.Points.Remove(_seriesA.Points[0]);
                        }
                        if (_seriesB.Points[1].XValue < _chartAreaB.AxisX.Minimum)
                        {
                            _seriesB.Points.Remove(_seriesB.Points[0]);
                        }
                        if (_seriesC.Points[1].XValue < _chartAreaB.AxisX.Minimum)
                        {
                            _seriesC.Points.Remove(_seriesC.Points[0]);
                        }
                        if (_seriesD.Points[1].XValue < _chartAreaA.AxisX.Minimum)
                        {
                            _seriesD.Points.Remove(_seriesD.Points[0]);
                        }
                    }

                    else
                    {
                        // Without timestamps the window moves by the span of this tick's records.
                        // plotFile 10, _drawGraphData 1 and _secondConvert 1 give 0.01, which
                        // rounds to 0, so a shift happens only once that product reaches 0.5.
                        _chartAreaA.AxisX.Minimum += Math.Round((double)(plotFile * _drawGraphData * _secondConvert / 1000), 0, MidpointRounding.AwayFromZero);
                        _chartAreaA.AxisX.Maximum += Math.Round((double)(plotFile * _drawGraphData * _secondConvert / 1000), 0, MidpointRounding.AwayFromZero);
                        _chartAreaB.AxisX.Minimum += Math.Round((double)(plotFile * _drawGraphData * _secondConvert / 1000), 0, MidpointRounding.AwayFromZero);
                        _chartAreaB.AxisX.Maximum += Math.Round((double)(plotFile * _drawGraphData * _secondConvert / 1000), 0, MidpointRounding.AwayFromZero);
                    }

                }


                // Graphデータ採取 Series1
                try
                {
                    // WT1800 mode: one value per tick from WT1800InputData, placed at _realtimeX.
                    // Its range tracking runs whether or not unification is checked.
                    if (WT1800Graph)
                    {
                        valueA = WT1800InputData();

                        // Keeps the left Y range of area A symmetric about zero. With graphTextA3
                        // -5 and graphTextA4 5, a value of -8 sets them to -8 and 8, and a value
                        // of 6 sets them to -6 and 6.
                        if (valueA < graphTextA3)
                        {
                            graphTextA4 = -valueA;
                            graphTextA3 = valueA;
                        }
                        if (valueA > graphTextA4)
                        {
                            graphTextA4 = valueA;
                            graphTextA3 = -valueA;
                        }

                        _seriesA.Points.AddXY(_realtimeX, valueA);
                        // Series A is the only one that adds to csvGraphListX. The other series
                        // add only their Y values to their own lists.
                        csvGraphListX.Add(_seriesA.Points[_seriesA.Points.Count - 1].XValue.ToString());
                        csvGraphListA.Add(_seriesA.Points[_seriesA.Points.Count - 1].YValues[0].ToString());

                        GraphAdd1ValueTextBox.Text = valueA.ToString();
                    }
                    else
                    {
                        // One pass per record kept by the scan. A throw anywhere in this loop ends
                        // series A for this tick, but series B to D still run in their own try
                        // blocks.
                        for (short i = 0; i < _drawGraphData; i++)
                        {
                            if (_firmNo >= 300)                                                     // Ver2.6.0 #20200522 330 ⇒ 300
                            {
                                // From _firmNo 300 the field index comes from _graphDataNo[0] and
                                // the scaling from _graphDataUnit[0], not from a fixed position.
                                string strbuf = InputDataList[i][_graphDataNo[0]];
                                // 自流式SM系発注番号V3.2..5.04以降より修正
                                if (_firmNo == 302 && (_firmNoSub == 3 && (c[0] == '@' || c[0] >= 'A') || _firmNoSub >= 4) || _firmNo >= 303)
                                {
                                    // Only the last eight hex digits are read, giving a 32-bit
                                    // two's complement value: "FFFFFFFF" gives -1. A field shorter
                                    // than eight characters makes Substring throw.
                                    valueA = Convert.ToInt32(strbuf.Substring(strbuf.Length - 8, 8), 16);
                                }
                                else
                                {
                                    // Without the timestamp format, the whole field is parsed as
                                    // hex.
                                    valueA = Convert.ToInt32(strbuf, 16);
                                }

                                switch (_graphDataUnit[0])
                                {
                                    case "rpm":
                                        // Example: raw 150000 becomes 1500. The division is done
                                        // in double because valueA is a double.
                                        valueA = Math.Round(valueA / 100, 3, MidpointRounding.AwayFromZero);
                                        break;

                                    case "Arms":
                                        // Example: raw 2000 gives 2 / 1.4142…, rounded to 1.414.
                                        // Any unit other than the two listed keeps the raw count.
                                        valueA = Math.Round(valueA / 1000 / Math.Sqrt(2), 3, MidpointRounding.AwayFromZero);
                                        break;
                                }

                            }

                            else if (_firmNo < 220)                                                 // V212以前
                            {
                                // With _firmNo below 220, field 0 is plotted as the raw count with
                                // no scaling.
                                valueA = Convert.ToInt32(InputDataList[i][0], 16);
                            }
                            else                                                                    // V212以降
                            {
                                if (GraphAdd1CheckBox.Checked == false)
                                {
                                    valueA = Convert.ToInt32(InputDataList[i][0], 16);
                                }
                                else
                                {
                                    // The low four bits of _graphType choose the form for series
                                    // A; B, C and D use the next nibbles up. Example: 0x0313 gives
                                    // 3 for A, 1 for B, 3 for C and 0 for D.
                                    X = _graphType & 0x0F;

                                    if (X == 3)
                                    {
                                        float Z = 0;
                                        // converter writes its result into Z by reference. Only a
                                        // nibble value of 3 goes through it; every other value
                                        // plots the raw count.
                                        _mainForm.converter(Convert.ToInt32(InputDataList[i][0], 16), ref Z);
                                        valueA = Math.Round((double)Z, 3, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        valueA = Convert.ToInt32(InputDataList[i][0], 16);
                                    }
                                }
                            }



                            if (_firmNo == 302 && (_firmNoSub == 3 && (c[0] == '@' || c[0] >= 'A') || _firmNoSub >= 4) || _firmNo >= 303)
                            {
                                // Timestamp of this record relative to the start offset; it
                                // replaces the value left by the scan. Without the timestamp
                                // format, timeX is not used.
                                timeX = Convert.ToInt32(InputDataList[i][4], 16) - _realtimeOffset;
                            }


                            //プロット要素数最大値のチェック＋最小値、最大値のチェック
                            if (GraphRangeUnificationCheckBoxA.Checked == false)
                            {
                                // Skipped when unification is on, because the series D block then
                                // sets the area A ranges from both values.
                                if (valueA < graphTextA3)
                                {
                                    graphTextA4 = -valueA;
                                    graphTextA3 = valueA;
                                }
                                if (valueA > graphTextA4)
                                {
                                    graphTextA4 = valueA;
                                    graphTextA3 = -valueA;
                                }
                            }

                            if (_firmNo == 302 && (_firmNoSub == 3 && (c[0] == '@' || c[0] >= 'A') || _firmNoSub >= 4) || _firmNo >= 303)
                            {
                                // 時間軸前指令よりプラスで大きいかリアルタイムフラグON時のみ（リアルタイムデータ取得負荷対応）                
                                if (_realtimeStart == true || timeX > _graphXprev[0])
                                {
                                    if (timeX >= 0)
                                    {
                                        // A negative timeX is kept out of the chart and CSV lists,
                                        // but the next line still records it as the last X seen.
                                        _seriesA.Points.AddXY(timeX, valueA);
                                        csvGraphListX.Add(_seriesA.Points[_seriesA.Points.Count - 1].XValue.ToString());
                                        csvGraphListA.Add(_seriesA.Points[_seriesA.Points.Count - 1].YValues[0].ToString());
                                    }
                                    //変更履歴の管理No12 リアルタイム時間軸がマイナス値で入ると時間軸が正常にならないため、マイナス値がくるとマイナス値にする
                                    _graphXprev[0] = timeX;
                                }
                                // The value box shows the last decoded record, even when that
                                // record was not plotted.
                                GraphAdd1ValueTextBox.Text = valueA.ToString();
                            }
                            else
                            {//150122 mod
                                // Without timestamps, the records of one tick are spread by (i +
                                // 1) on top of the counter-based X. With 10, 5 and 1 as above,
                                // record 0 lands at 0.05 and record 1 at 0.1.
                                _seriesA.Points.AddXY(plotFile * (i + 1) * GraphRealtimeCount * _secondConvert / 1000, valueA);
                                csvGraphListX.Add(_seriesA.Points[_seriesA.Points.Count - 1].XValue.ToString());
                                csvGraphListA.Add(_seriesA.Points[_seriesA.Points.Count - 1].YValues[0].ToString());
                            }
                        }
                    }
                }


                // Graph2採取ルーチン
                catch
                {

                }
                try
                {
                    // Series B: the same decoding as series A, using index 1 of _graphDataNo and
                    // _graphDataUnit, plus its own scaling when _firmNo is below 220. It tracks
                    // the left range of area B.
                    for (short i = 0; i < _drawGraphData; i++)
                    {
                        if (_firmNo >= 300)                                                     // Ver2.6.0 #20200522 330 ⇒ 300
                        {
                            string strbuf = InputDataList[i][_graphDataNo[1]];
                            // 自流式SM系発注番号V3.2..5.04以降より修正
                            if (_firmNo == 302 && (_firmNoSub == 3 && (c[0] == '@' || c[0] >= 'A') || _firmNoSub >= 4) || _firmNo >= 303)
                            {
                                valueB = Convert.ToInt32(strbuf.Substring(strbuf.Length - 8, 8), 16);
                            }
                            else
                            {
                                valueB = Convert.ToInt32(strbuf, 16);
                            }

                            switch (_graphDataUnit[1])
                            {
                                case "rpm":
                                    valueB = Math.Round(valueB / 100, 3, MidpointRounding.AwayFromZero);
                                    break;

                                case "Arms":
                                    valueB = Math.Round(valueB / 1000 / Math.Sqrt(2), 3, MidpointRounding.AwayFromZero);
                                    break;
                            }

                        }

                        else if (_firmNo < 220)                 // V212以前
                        {
                            valueB = Convert.ToInt32(InputDataList[i][1], 16);
                            // With _firmNo below 220 and the box clear, the count is scaled by
                            // Param36Int * 60 / ParamResolution. Example: raw 100, Param36Int 1
                            // and ParamResolution 6000 give 1.0, and 0.25 after the incremental
                            // division below.
                            if (GraphAdd2CheckBox.Checked == false)
                            {
                                valueB = Math.Round(valueB * Param36Int * 60.0 / ParamResolution, 3, MidpointRounding.AwayFromZero);

                                // _absolute is refreshed from the main form at the top of each
                                // tick, so switching mode affects the next records decoded.
                                if (_absolute == false)
                                {   //変更履歴の管理No4 Absolute/Incrementalの補正を主軸と同じく割る数値を1.5⇒4に修正
                                    valueB = Math.Round(valueB / 4.0, 3, MidpointRounding.AwayFromZero);     // Ver2.5.0 (in)の表示で/4をしているのを再現するためここでも/4
                                }
                            }
                        }
                        else                                    // V212以降
                        {
                            if (GraphAdd2CheckBox.Checked == false)
                            {
                                valueB = Convert.ToInt32(InputDataList[i][1], 16);
                            }
                            else
                            {
                                // Bits 4 to 7 of _graphType choose the conversion for series B.
                                X = (_graphType >> 4) & 0x0F;

                                if (X == 3)
                                {
                                    float Z = 0;
                                    _mainForm.converter(Convert.ToInt32(InputDataList[i][1], 16), ref Z);
                                    valueB = Math.Round((double)Z, 3, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    valueB = Convert.ToInt32(InputDataList[i][1], 16);
                                }
                            }
                        }



                        if (_firmNo == 302 && (_firmNoSub == 3 && (c[0] == '@' || c[0] >= 'A') || _firmNoSub >= 4) || _firmNo >= 303)
                        {
                            timeX = Convert.ToInt32(InputDataList[i][4], 16) - _realtimeOffset;
                        }


                        //プロット要素数最大値のチェック＋最小値、最大値のチェック
                        if (GraphRangeUnificationCheckBoxB.Checked == false)
                        {
                            // Symmetric tracking of area B's left range. Skipped when unification
                            // is on, because the series C block then handles both ranges.
                            if (valueB < graphTextB3)
                            {
                                graphTextB4 = -valueB;
                                graphTextB3 = valueB;
                            }
                            if (valueB > graphTextB4)
                            {
                                graphTextB4 = valueB;
                                graphTextB3 = -valueB;
                            }
                        }

                        if (_firmNo == 302 && (_firmNoSub == 3 && (c[0] == '@' || c[0] >= 'A') || _firmNoSub >= 4) || _firmNo >= 303)
                        {
                            // 時間軸前指令よりプラスで大きいかリアルタイムフラグON時のみ（リアルタイムデータ取得負荷対応）                
                            if (_realtimeStart == true || timeX > _graphXprev[1])
                            {
                                if (timeX >= 0)
                                {
                                    _seriesB.Points.AddXY(timeX, valueB);
                                    // Only Y is logged here; the X column comes from series A.
                                    csvGraphListB.Add(_seriesB.Points[_seriesB.Points.Count - 1].YValues[0].ToString());
                                }
                                //変更履歴の管理No5対応 リアルタイム時間軸がマイナス値で入ると時間軸が正常にならないため、マイナス値がくるとマイナス値にする
                                _graphXprev[1] = timeX;
                            }
                            GraphAdd2ValueTextBox.Text = valueB.ToString();
                        }
                        else
                        {//150122 mod
                            // Same counter-based X as series A, with the factors in a different
                            // order but the same product.
                            _seriesB.Points.AddXY(plotFile * GraphRealtimeCount * (i + 1) * _secondConvert / 1000, valueB);
                            csvGraphListB.Add(_seriesB.Points[_seriesB.Points.Count - 1].YValues[0].ToString());
                        }

                    }
                }


                // Graph3採取ルーチン
                catch
                {

                }
                try
                {
                    // Series C mirrors series B, using index 2, and plots against area B's right
                    // axis with ranges graphTextB5 and B6.
                    for (short i = 0; i < _drawGraphData; i++)
                    {
                        if (_firmNo >= 300)                                                     // Ver2.6.0 #20200522 330 ⇒ 300
                        {
                            string strbuf = InputDataList[i][_graphDataNo[2]];
                            // 自流式SM系発注番号V3.2..5.04以降より修正
                            if (_firmNo == 302 && (_firmNoSub == 3 && (c[0] == '@' || c[0] >= 'A') || _firmNoSub >= 4) || _firmNo >= 303)
                            {
                                valueC = Convert.ToInt32(strbuf.Substring(strbuf.Length - 8, 8), 16);
                            }
                            else
                            {
                                valueC = Convert.ToInt32(strbuf, 16);
                            }

                            switch (_graphDataUnit[2])
                            {
                                case "rpm":
                                    valueC = Math.Round(valueC / 100, 3, MidpointRounding.AwayFromZero);
                                    break;

                                case "Arms":
                                    valueC = Math.Round(valueC / 1000 / Math.Sqrt(2), 3, MidpointRounding.AwayFromZero);
                                    break;
                            }

                        }

                        else if (_firmNo < 220)                 // V212以前
                        {
                            valueC = Convert.ToInt32(InputDataList[i][2], 16);
                            if (GraphAdd3CheckBox.Checked == false)
                            {
                                // Same scaling as series B with the sign inverted: raw 100 with
                                // the numbers above gives -1.0, or -0.25 in incremental mode.
                                valueC = Math.Round(-1 * valueC * Param36Int * 60.0 / ParamResolution, 3, MidpointRounding.AwayFromZero);

                                if (_absolute == false)
                                {   //変更履歴の管理No4 Absolute/Incrementalの補正を主軸と同じく割る数値を1.5⇒4に修正
                                    valueC = Math.Round(valueC / 4.0, 3, MidpointRounding.AwayFromZero);     // Ver2.5.0 (in)の表示で/4をしているのを再現するためここでも/4
                                }
                            }
                        }
                        else                                    // V212以降
                        {
                            if (GraphAdd3CheckBox.Checked == false)
                            {
                                valueC = Convert.ToInt32(InputDataList[i][2], 16);
                            }
                            else
                            {
                                // Bits 8 to 11 of _graphType choose the conversion for series C.
                                X = (_graphType >> 8) & 0x0F;

                                if (X == 3)
                                {
                                    float Z = 0;
                                    _mainForm.converter(Convert.ToInt32(InputDataList[i][2], 16), ref Z);
                                    valueC = Math.Round((double)Z, 3, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    valueC = Convert.ToInt32(InputDataList[i][2], 16);
                                }
                            }
                        }


                        if (_firmNo == 302 && (_firmNoSub == 3 && (c[0] == '@' || c[0] >= 'A') || _firmNoSub >= 4) || _firmNo >= 303)
                        {
                            timeX = Convert.ToInt32(InputDataList[i][4], 16) - _realtimeOffset;
                        }

                        //プロット要素数最大値のチェック＋最小値、最大値のチェック
                        if (GraphRangeUnificationCheckBoxB.Checked == true)
                        {
                            //FirstAddFlagがfalseの時、レンジ値をデータ１個目と2個目のデータを比較して大きな方を設定する
                            if (graphTextUnificationTriggerB == false)
                            {
                                // The merge runs once each time unification is switched on. The
                                // trigger stays true until the box is cleared, which resets it in
                                // the else branch.
                                graphTextUnificationTriggerB = true;
                                // Both minima are set to the greater of the two minima, and both
                                // maxima to the greater of the two maxima. Example: B3 -5, B4 5,
                                // B5 -8, B6 8 become B3 -5, B4 8, B5 -5, B6 8.
                                if (graphTextB3 < graphTextB5) { graphTextB3 = graphTextB5; }
                                else { graphTextB5 = graphTextB3; }
                                if (graphTextB4 < graphTextB6) { graphTextB4 = graphTextB6; }
                                else { graphTextB6 = graphTextB4; }
                            }

                            //プロット要素数最大値のチェック＋最小値、最大値のチェック（Groupが同じ時は以下でチェック）
                            if (valueC < graphTextB5)
                            {
                                // valueB is whatever the series B loop decoded last. Both ranges
                                // become symmetric around the lower of valueB and valueC: valueC
                                // -9 and valueB -12 give -12 to 12 on both axes.
                                if (valueB < valueC)
                                {
                                    graphTextB4 = -valueB;
                                    graphTextB3 = valueB;
                                    graphTextB6 = -valueB;
                                    graphTextB5 = valueB;
                                }
                                else
                                {
                                    graphTextB4 = -valueC;
                                    graphTextB3 = valueC;
                                    graphTextB6 = -valueC;
                                    graphTextB5 = valueC;
                                }
                            }
                            if (valueC > graphTextB6)
                            {
                                // Mirror of the case above for a new high: the higher of the two
                                // values sets both ranges.
                                if (valueB > valueC)
                                {
                                    graphTextB4 = valueB;
                                    graphTextB3 = -valueB;
                                    graphTextB6 = valueB;
                                    graphTextB5 = -valueB;
                                }
                                else
                                {
                                    graphTextB4 = valueC;
                                    graphTextB3 = -valueC;
                                    graphTextB6 = valueC;
                                    graphTextB5 = -valueC;
                                }
                            }
                        }
                        else
                        {
                            //次のグラフが重複しないレンジであった場合は、レンジ重複確認を促すフラグを再度参考に設定する
                            graphTextUnificationTriggerB = false;

                            //プロット要素数最大値のチェック＋最小値、最大値のチェック
                            if (valueC < graphTextB5)
                            {
                                // With unification off, the right range is tracked on its own,
                                // symmetric about zero.
                                graphTextB6 = -valueC;
                                graphTextB5 = valueC;
                            }
                            if (valueC > graphTextB6)
                            {
                                graphTextB6 = valueC;
                                graphTextB5 = -valueC;
                            }
                        }



                        // Same last-X filter as series A, using slot 2 of _graphXprev.
                        if (_firmNo == 302 && (_firmNoSub == 3 && (c[0] == '@' || c[0] >= 'A') || _firmNoSub >= 4) || _firmNo >= 303)
                        {
                            // 時間軸前指令よりプラスで大きいかリアルタイムフラグON時のみ（リアルタイムデータ取得負荷対応）                
                            if (_realtimeStart == true || timeX > _graphXprev[2])
                            {
                                if (timeX >= 0)
                                {
                                    _seriesC.Points.AddXY(timeX, valueC);
                                    csvGraphListC.Add(_seriesC.Points[_seriesC.Points.Count - 1].YValues[0].ToString());
                                }
                                //変更履歴の管理No7対応 リアルタイム時間軸がマイナス値で入ると時間軸が正常にならないため、マイナス値がくるとマイナス値にする
                                _graphXprev[2] = timeX;
                            }
                            GraphAdd3ValueTextBox.Text = valueC.ToString();
                        }
                        else
                        {//150122 mod
                            // Same counter-based X as the other series.
                            _seriesC.Points.AddXY(plotFile * GraphRealtimeCount * (i + 1) * _secondConvert / 1000, valueC);
                            csvGraphListC.Add(_seriesC.Points[_seriesC.Points.Count - 1].YValues[0].ToString());
                        }
                    }
                }


                // Graph4採取ルーチン
                catch
                {

                }
                try
                {
                    //追加20200604
                    for (short i = 0; i < _drawGraphData; i++)
                    {
                        // Series D uses index 3 of _graphDataNo and _graphDataUnit and pairs with
                        // series A on chart area A, through graphTextA5 and A6.
                        if (_firmNo >= 300)                                                     // Ver2.6.0 #20200522 330 ⇒ 300
                        {
                            string strbuf = InputDataList[i][_graphDataNo[3]];
                            // 自流式SM系発注番号V3.2..5.04以降より修正
                            if (_firmNo == 302 && (_firmNoSub == 3 && (c[0] == '@' || c[0] >= 'A') || _firmNoSub >= 4) || _firmNo >= 303)
                            {
                                valueD = Convert.ToInt32(strbuf.Substring(strbuf.Length - 8, 8), 16);
                            }
                            else
                            {
                                valueD = Convert.ToInt32(strbuf, 16);
                            }

                            switch (_graphDataUnit[3])
                            {
                                case "rpm":
                                    valueD = Math.Round(valueD / 100, 3, MidpointRounding.AwayFromZero);
                                    break;

                                case "Arms":
                                    valueD = Math.Round(valueD / 1000 / Math.Sqrt(2), 3, MidpointRounding.AwayFromZero);
                                    break;
                            }


                            // プロットデータのプラス・マイナス変換
                            //SH AccOut
                            if (_firmNo == 301 && (_firmNoSub == 1 && (c[0] == '@' || c[0] >= 'M') || _firmNoSub >= 2) || _firmNo >= 302)
                            {
                            }

                            // Omega Ref
                            else if (valueD < 0)
                            {
                                // The empty branch above keeps the sign for _firmNo 302 or more,
                                // for 301 with _firmNoSub 2 or more, and for 301 with _firmNoSub 1
                                // when c[0] is '@' or from 'M' upward. In every other case from
                                // _firmNo 300, a negative value is flipped: -250 plots as 250.
                                valueD *= -1;
                            }
                        }

                        else if (_firmNo < 220)                 // V212以前
                        {
                            valueD = Convert.ToInt32(InputDataList[i][3], 16);
                            if (GraphAdd4CheckBox.Checked == false)
                            {
                                // With _firmNo below 220 and the box clear, the value is raw /
                                // 3072 / √2. Example: raw 3072 gives 0.707.
                                valueD = Math.Round(valueD / 3072.0 / Math.Sqrt(2), 3, MidpointRounding.AwayFromZero);
                            }
                        }
                        else                                    // V212以降
                        {
                            if (GraphAdd4CheckBox.Checked == false)
                            {
                                // From _firmNo 220 with the box clear, series D always goes
                                // through converter. Series A to C plot the raw count in that
                                // case.
                                float Z = 0;
                                _mainForm.converter(Convert.ToInt32(InputDataList[i][3], 16), ref Z);
                                valueD = Math.Round((double)Z, 3, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // Bits 12 to 15 of _graphType choose the conversion when the box
                                // is checked.
                                X = (_graphType >> 12) & 0x0F;

                                if (X == 3)
                                {
                                    float Z = 0;
                                    _mainForm.converter(Convert.ToInt32(InputDataList[i][3], 16), ref Z);
                                    valueD = Math.Round((double)Z, 3, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    valueD = Convert.ToInt32(InputDataList[i][3], 16);
                                }
                            }
                        }


                        if (_firmNo == 302 && (_firmNoSub == 3 && (c[0] == '@' || c[0] >= 'A') || _firmNoSub >= 4) || _firmNo >= 303)
                        {
                            timeX = Convert.ToInt32(InputDataList[i][4], 16) - _realtimeOffset;
                        }

                        //プロット要素数最大値のチェック＋最小値、最大値のチェック
                        if (GraphRangeUnificationCheckBoxA.Checked == true)
                        {
                            //FirstAddFlagがfalseの時、レンジ値をデータ１個目と2個目のデータを比較して大きな方を設定する
                            if (graphTextUnificationTriggerA == false)
                            {
                                // Same once-per-switch-on merge as for area B, here applied to
                                // area A's ranges A3 to A6.
                                graphTextUnificationTriggerA = true;
                                if (graphTextA3 < graphTextA5) { graphTextA3 = graphTextA5; }
                                else { graphTextA5 = graphTextA3; }
                                if (graphTextA4 < graphTextA6) { graphTextA4 = graphTextA6; }
                                else { graphTextA6 = graphTextA4; }
                            }

                            //プロット要素数最大値のチェック＋最小値、最大値のチェック（Groupが同じ時は以下でチェック）
                            if (valueD < graphTextA5)
                            {
                                // valueA is the value series A decoded last; in WT1800 mode that
                                // is the WT1800 reading.
                                if (valueA < valueD)
                                {
                                    graphTextA4 = -valueA;
                                    graphTextA3 = valueA;
                                    graphTextA6 = -valueA;
                                    graphTextA5 = valueA;
                                }
                                else
                                {
                                    graphTextA4 = -valueD;
                                    graphTextA3 = valueD;
                                    graphTextA6 = -valueD;
                                    graphTextA5 = valueD;
                                }
                            }
                            if (valueD > graphTextA6)
                            {
                                if (valueA > valueD)
                                {
                                    graphTextA4 = valueA;
                                    graphTextA3 = -valueA;
                                    graphTextA6 = valueA;
                                    graphTextA5 = -valueA;
                                }
                                else
                                {
                                    graphTextA4 = valueD;
                                    graphTextA3 = -valueD;
                                    graphTextA6 = valueD;
                                    graphTextA5 = -valueD;
                                }
                            }
                        }
                        else
                        {
                            //次のグラフが重複しないレンジであった場合は、レンジ重複確認を促すフラグを再度参考に設定する
                            graphTextUnificationTriggerA = false;

                            //プロット要素数最大値のチェック＋最小値、最大値のチェック
                            if (valueD < graphTextA5)
                            {
                                // With unification off, area A's right range is tracked on its
                                // own.
                                graphTextA6 = -valueD;
                                graphTextA5 = valueD;
                            }
                            if (valueD > graphTextA6)
                            {
                                graphTextA6 = valueD;
                                graphTextA5 = -valueD;
                            }
                        }


                        if (_firmNo == 302 && (_firmNoSub == 3 && (c[0] == '@' || c[0] >= 'A') || _firmNoSub >= 4) || _firmNo >= 303)
                        {
                            // 時間軸前指令よりプラスで大きいかリアルタイムフラグON時のみ（リアルタイムデータ取得負荷対応）                
                            if (_realtimeStart == true || timeX > _graphXprev[3])
                            {
                                if (timeX >= 0)
                                {
                                    // Same last-X filter as the other series, using slot 3 of
                                    // _graphXprev.
                                    _seriesD.Points.AddXY(timeX, valueD);
                                    csvGraphListD.Add(_seriesD.Points[_seriesD.Points.Count - 1].YValues[0].ToString());
                                }
                                //変更履歴の管理No8対応 リアルタイム時間軸がマイナス値で入ると時間軸が正常にならないため、マイナス値がくるとマイナス値にする
                                _graphXprev[3] = timeX;
                            }
                            GraphAdd4ValueTextBox.Text = valueD.ToString();
                        }
                        else
                        {//150122 mod
                            // Same counter-based X as the other series.
                            _seriesD.Points.AddXY(plotFile * GraphRealtimeCount * (i + 1) * _secondConvert / 1000, valueD);
                            csvGraphListD.Add(_seriesD.Points[_seriesD.Points.Count - 1].YValues[0].ToString());
                        }
                    }
                }

                // graphRange1～6のテキスト更新
                catch
                {

                }
                // The X bounds, after any scroll above, are copied into graphTextA1, A2, B1 and B2
                // and shown in the range boxes on every plotting tick, even when the Y range is
                // fixed.
                GraphRangeTextBoxA1.Text = (graphTextA1 = _chartAreaA.AxisX.Minimum).ToString();
                GraphRangeTextBoxA2.Text = (graphTextA2 = _chartAreaA.AxisX.Maximum).ToString();
                GraphRangeTextBoxB1.Text = (graphTextB1 = _chartAreaB.AxisX.Minimum).ToString();
                GraphRangeTextBoxB2.Text = (graphTextB2 = _chartAreaB.AxisX.Maximum).ToString();

                // With the fixed-range box clear, this code only ever widens each Y axis. An axis
                // is reset only when the tracked range goes past it on the side with the larger
                // magnitude.
                if (GraphRangeFixedCheckBox.Checked == false)
                {
                    //AxisY
                    //Y左グラフ値設定
                    if (-graphTextA3 >= graphTextA4)
                    {
                        // Example: graphTextA3 -12, graphTextA4 12 and an axis of -10 to 10. Since
                        // -(-12) >= 12 and -12 is below -10, the axis becomes -12 to 12.
                        if (graphTextA3 < _chartAreaA.AxisY.Minimum)
                        {
                            GraphRangeTextBoxA3.Text = (_chartAreaA.AxisY.Minimum = graphTextA3).ToString();
                            GraphRangeTextBoxA4.Text = (_chartAreaA.AxisY.Maximum = -graphTextA3).ToString();
                        }
                    }
                    else
                    {
                        if (graphTextA4 > _chartAreaA.AxisY.Maximum)
                        {
                            GraphRangeTextBoxA3.Text = (_chartAreaA.AxisY.Minimum = -graphTextA4).ToString();
                            GraphRangeTextBoxA4.Text = (_chartAreaA.AxisY.Maximum = graphTextA4).ToString();
                        }
                    }
                    // Ten grid steps: -12 to 12 gives an interval of 2.4. It is set on every
                    // plotting tick, even when the bounds did not change.
                    _chartAreaA.AxisY.Interval = (_chartAreaA.AxisY.Maximum - _chartAreaA.AxisY.Minimum) / 10;
                    //AxisY2
                    //Y右グラフ値設定
                    if (-graphTextA5 >= graphTextA6)
                    {
                        // Same rule for area A's right axis, driven by graphTextA5 and A6.
                        if (graphTextA5 < _chartAreaA.AxisY2.Minimum)
                        {
                            GraphRangeTextBoxA5.Text = (_chartAreaA.AxisY2.Minimum = graphTextA5).ToString();
                            GraphRangeTextBoxA6.Text = (_chartAreaA.AxisY2.Maximum = -graphTextA5).ToString();
                        }
                    }
                    else
                    {
                        if (graphTextA6 > _chartAreaA.AxisY2.Maximum)
                        {
                            GraphRangeTextBoxA5.Text = (_chartAreaA.AxisY2.Minimum = -graphTextA6).ToString();
                            GraphRangeTextBoxA6.Text = (_chartAreaA.AxisY2.Maximum = graphTextA6).ToString();
                        }
                    }
                    _chartAreaA.AxisY2.Interval = (_chartAreaA.AxisY2.Maximum - _chartAreaA.AxisY2.Minimum) / 10;
                    //AxisY3
                    //Y左グラフ値設定
                    if (-graphTextB3 >= graphTextB4)
                    {
                        // Same rule for area B's left axis, driven by graphTextB3 and B4.
                        if (graphTextB3 < _chartAreaB.AxisY.Minimum)
                        {
                            GraphRangeTextBoxB3.Text = (_chartAreaB.AxisY.Minimum = graphTextB3).ToString();
                            GraphRangeTextBoxB4.Text = (_chartAreaB.AxisY.Maximum = -graphTextB3).ToString();
                        }
                    }
                    else
                    {
                        if (graphTextB4 > _chartAreaB.AxisY.Maximum)
                        {
                            GraphRangeTextBoxB3.Text = (_chartAreaB.AxisY.Minimum = -graphTextB4).ToString();
                            GraphRangeTextBoxB4.Text = (_chartAreaB.AxisY.Maximum = graphTextB4).ToString();
                        }
                    }
                    _chartAreaB.AxisY.Interval = (_chartAreaB.AxisY.Maximum - _chartAreaB.AxisY.Minimum) / 10;
                    //AxisY4
                    //Y右グラフ値設定
                    if (-graphTextB5 >= graphTextB6)
                    {
                        // Same rule for area B's right axis, driven by graphTextB5 and B6.
                        if (graphTextB5 < _chartAreaB.AxisY2.Minimum)
                        {
                            GraphRangeTextBoxB5.Text = (_chartAreaB.AxisY2.Minimum = graphTextB5).ToString();
                            GraphRangeTextBoxB6.Text = (_chartAreaB.AxisY2.Maximum = -graphTextB5).ToString();
                        }
                    }
                    else
                    {
                        if (graphTextB6 > _chartAreaB.AxisY2.Maximum)
                        {
                            GraphRangeTextBoxB5.Text = (_chartAreaB.AxisY2.Minimum = -graphTextB6).ToString();
                            GraphRangeTextBoxB6.Text = (_chartAreaB.AxisY2.Maximum = graphTextB6).ToString();
                        }
                    }
                    _chartAreaB.AxisY2.Interval = (_chartAreaB.AxisY2.Maximum - _chartAreaB.AxisY2.Minimum) / 10;
                }



                // リアルタイムデータ採取カウンタアップ処理
                if (inputChk > 0)
                {
                    // Advances only if some record had at least four fields. The counter drives
                    // the non-timestamp X values and the scan's _realtimeX in later ticks.
                    GraphRealtimeCount++;
                }


                // Cleared here, so the offset is taken only on the first plotting tick after a
                // start, and the last-X filter applies from the next tick. Ticks that do not plot
                // never reach this line, so the flag stays set through them.
                _realtimeStart = false;
            }
        }
    }
}
