/*
 * Holds the MainForm code for the endurance (continuous) test settings, record sampling, the
 * embedded child forms and the firmware update start. Child forms push values into private fields
 * through the *Changed and set*Status methods. The load and save methods move part of those fields
 * to and from a text file picked in a dialog, and the Auto* methods use a fixed config file; each
 * writer and its reader must keep the same line order. For record sampling, SamplingStartChanged
 * builds a header in _recordList and can start timerRecord, timerRecord_Tick adds rows of five
 * cells, and RecordDataCsvWriter closes the data and writes a CSV file. Most entry points do
 * nothing unless their DLL_ flag is set.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using System.Resources;
using System.IO.Ports;
using System.Diagnostics;

using CHARTINFO;

namespace TalteVik
{
    public partial class MainForm : Form
    {
        #region パラメータリロード用
        /// <summary>
        /// 連続試験の終了状態を取得する
        /// </summary>
        public void EndurancePauseChanged(Color backColor)
        {
            // When the endurance feature is off the call is ignored and _endurancePause keeps
            // whatever value it had.
            if (DLL_testEndurance)
            {
                // The pause state comes from the caller's button colour: Aquamarine sets paused,
                // and any other colour clears it, so a change of that colour in the caller changes
                // this result.
                if (backColor == Color.Aquamarine)
                    _endurancePause = true;
                else
                    _endurancePause = false;
            }
        }

        /// <summary>
        /// 連続試験での動作回数を取得する
        /// </summary>
        public void EnduranceTestStartChanged(
            bool _continueMode,
            int _continueModeNo,
            string startNumber,
            string endNumber,
            string replay,
            string interval,
            bool replayCheck,
            List<string> progListA,
            List<string> progListB,
            List<string> progListC,
            List<string> progListD,
            int enduranceRotation,
            string enduranceMailAddress)
        {
            // The values are stored only when the endurance feature is enabled; start and end
            // numbers, replay count and interval stay strings and are not parsed here.
            if (DLL_testEndurance)
            {
                _enduranceStartNumber = startNumber;
                _enduranceEndNumber = endNumber;
                _enduranceReplayNumber = replay;
                _enduranceIntervalNumber = interval;

                _enduranceReplayCheck = replayCheck;

                // The four lists are assigned by reference, so this form and the caller share the
                // same list objects, and an in-place change such as the clearing in
                // AutoLoadEnduranceItem is seen by both.
                _enduranceProgListA = progListA;
                _enduranceProgListB = progListB;
                _enduranceProgListC = progListC;
                _enduranceProgListD = progListD;

                _enduranceRotation = enduranceRotation;

                _enduranceMailAddress = enduranceMailAddress;

                // ContinueMode and ContinueModeNo are set last, after every field above is in
                // place.
                ContinueMode = _continueMode;
                ContinueModeNo = _continueModeNo;
            }
        }

        /// <summary>
        /// Loads five endurance values from a text file the user picks. The file holds no program
        /// lists, so the lists keep their current contents and are only pushed back to the open
        /// endurance form.
        /// </summary>
        public void loadEnduranceItem()
        {
            if (DLL_testEndurance)
            {
                // An active connection has its background worker cancelled before the modal dialog
                // opens; bgWorkerBool is set to true at the end, whether the load succeeded,
                // failed or was cancelled.
                if (Connecting) { bgWorkerCancel(); }
                //コモンダイアログを作成する
                try
                {
                    OpenFileDialog fileDialog = new OpenFileDialog();
                    fileDialog.FileName = "";
                    fileDialog.FilterIndex = 0;
                    // Only Japanese and English set the filter and title; any other LanguageSel
                    // value leaves the dialog defaults.
                    switch (_languageSelect)
                    {
                        case LanguageSel.Japanese:
                            fileDialog.Filter = "テキスト文書 (*.txt)|*.txt|" + "すべてのファイル|*.*";
                            fileDialog.Title = "読込先を指定してください";
                            break;
                        case LanguageSel.English:
                            fileDialog.Filter = "Text document (*.txt)|*.txt|" + "All files|*.*";
                            fileDialog.Title = "Please specify the read destination";
                            break;
                    }
                    fileDialog.RestoreDirectory = true;
                    fileDialog.CheckFileExists = true;
                    fileDialog.CheckPathExists = true;
                    // The line order is mail address, rotation, replay number, interval, replay
                    // check; saveEnduranceItem and AutoSaveEnduranceItem write the same order, and
                    // changing one side breaks the other.
                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        Stream stream = fileDialog.OpenFile();
                        if (stream != null)
                        {
                            StreamReader sr = new StreamReader(stream);
                            _enduranceMailAddress = sr.ReadLine();
                            // int.Parse throws on a missing or non-numeric second line, and
                            // control goes to the failure message; the mail address read just
                            // before has already been overwritten, while rotation and later fields
                            // keep their old values.
                            _enduranceRotation = int.Parse(sr.ReadLine());
                            _enduranceReplayNumber = sr.ReadLine();
                            _enduranceIntervalNumber = sr.ReadLine();
                            string replayCheckString = sr.ReadLine();
                            // The match is exact and case-sensitive against the "True" the savers
                            // write; "true", an empty line or a missing line (null) all give
                            // false.
                            if (replayCheckString == "True")
                            {
                                _enduranceReplayCheck = true;
                            }
                            else
                            {
                                _enduranceReplayCheck = false;
                            }
                            sr.Close();
                            stream.Close();
                        }
                    }
                    // データを反映
                    try
                    {
                        // This runs even when the dialog was cancelled, so a visible endurance
                        // form gets the unchanged values again; any exception here, such as from a
                        // null _testEndurance, is swallowed so the completion message still shows.
                        if (_testEndurance.Visible)
                        {
                            _testEndurance.setProgramList(
                                _enduranceReplayNumber, _enduranceIntervalNumber,
                                _enduranceReplayCheck,
                                _enduranceProgListA, _enduranceProgListB, _enduranceProgListC, _enduranceProgListD,
                                _enduranceRotation,
                                _enduranceMailAddress);
                        }
                    }
                    catch { }
                    // The completion message also appears after the dialog is cancelled, because
                    // it is not inside the OK branch.
                    switch (_languageSelect)
                    {
                        case LanguageSel.Japanese:
                            MessageBox.Show("耐久試験動作指令値 読込完了");
                            break;
                        case LanguageSel.English:
                            MessageBox.Show("Reading of continuous motion command value is completed");
                            break;
                    }
                }
                catch
                {
                    // Any exception from the dialog, the file open or the rotation parse lands
                    // here and shows the failure message instead.
                    switch (_languageSelect)
                    {
                        case LanguageSel.Japanese:
                            MessageBox.Show("耐久試験動作指令値 読込失敗", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                        case LanguageSel.English:
                            MessageBox.Show("Reading of cotinuous motion command value is failured", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                    }
                }
                bgWorkerBool = true;
            }
        }
        /// <summary>
        /// Writes the same five endurance values, in the same line order that loadEnduranceItem
        /// reads, to a text file the user picks.
        /// </summary>
        public void saveEnduranceItem()
        {
            if (DLL_testEndurance)
            {
                if (Connecting) { bgWorkerCancel(); }
                //コモンダイアログを作成する
                try
                {
                    SaveFileDialog fileDialog = new SaveFileDialog();
                    // The suggested name is only the extension, so the user has to type the base
                    // name.
                    fileDialog.FileName = ".txt";
                    fileDialog.FilterIndex = 0;
                    switch (_languageSelect)
                    {
                        case LanguageSel.Japanese:
                            fileDialog.Filter = "テキスト文書 (*.txt)|*.txt|" + "すべてのファイル|*.*";
                            fileDialog.Title = "保存先を指定してください";
                            break;
                        case LanguageSel.English:
                            fileDialog.Filter = "Text document (*.txt)|*.txt|" + "All files|*.*";
                            fileDialog.Title = "Please specify the save destination";
                            break;
                    }
                    fileDialog.RestoreDirectory = true;
                    // With OverwritePrompt, the dialog asks the user before it returns an existing
                    // file name.
                    fileDialog.OverwritePrompt = true;
                    fileDialog.CheckPathExists = true;
                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // SaveFileDialog.OpenFile opens the chosen file for writing, creating it
                        // or cutting it to zero length, so the old content is replaced rather than
                        // appended to.
                        Stream stream = fileDialog.OpenFile();
                        if (stream != null)
                        {
                            StreamWriter sw = new StreamWriter(stream);

                            sw.WriteLine(_enduranceMailAddress);
                            sw.WriteLine(_enduranceRotation.ToString());
                            sw.WriteLine(_enduranceReplayNumber);
                            sw.WriteLine(_enduranceIntervalNumber);

                            // The boolean is written as the literal "True" or "False" so that the
                            // exact comparison in both loaders reads it back unchanged.
                            string replayCheckString = "False";
                            if (_enduranceReplayCheck) { replayCheckString = "True"; }
                            sw.WriteLine(replayCheckString);

                            // As in loading, the success message below follows a cancelled dialog
                            // as well; only an exception shows the failure message.
                            sw.Close();
                            stream.Close();
                        }
                    }
                    // 保存に成功したメッセージを表示
                    switch (_languageSelect)
                    {
                        case LanguageSel.Japanese:
                            MessageBox.Show("耐久試験動作指令値 保存完了");
                            break;
                        case LanguageSel.English:
                            MessageBox.Show("Saving of continuous motion command value is completed");
                            break;
                    }
                }
                catch
                {
                    switch (_languageSelect)
                    {
                        case LanguageSel.Japanese:
                            MessageBox.Show("耐久試験動作指令値 保存失敗", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                        case LanguageSel.English:
                            MessageBox.Show("Saving of continuous motion command value is failured", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                    }
                }
                bgWorkerBool = true;
            }
        }

        //・自動ファイル読込
        private void AutoLoadEnduranceItem()
        {
            // Tries to read the fixed config file up to five times in a row with no delay, and
            // stops at the first success. If all five fail because the file is missing or the
            // rotation line is bad, the fields keep their previous values, or the values that
            // failed attempts got as far as setting, and the defaults below fill any null strings.
            if (DLL_testEndurance)
            {
                bool success = false;
                int failCount = 0;
                while (!success && failCount < 5)
                {
                    try
                    {
                        string readPath = @"C:\RALREVAN\DefaultEnduranceTest.config";

                        // The auto files are read and written as shift_jis, unlike the dialog
                        // files, which use the StreamReader and StreamWriter default of UTF-8.
                        StreamReader sr = new StreamReader(readPath, Encoding.GetEncoding("shift_jis"));

                        _enduranceMailAddress = sr.ReadLine();
                        _enduranceRotation = int.Parse(sr.ReadLine());
                        _enduranceReplayNumber = sr.ReadLine();
                        _enduranceIntervalNumber = sr.ReadLine();
                        string replayCheckString = sr.ReadLine();
                        if (replayCheckString == "True")
                        {
                            _enduranceReplayCheck = true;
                        }
                        else
                        {
                            _enduranceReplayCheck = false;
                        }

                        sr.Close();

                        success = true;
                    }
                    catch
                    {
                        success = false;
                    }
                    failCount++;
                }

                // Start and end numbers are reset to "1" and "2" whatever the file held, matching
                // the two program rows built below.
                _enduranceStartNumber = "1";
                _enduranceEndNumber = "2";
                // A string is still null here if it was never set and no read succeeded, or if
                // ReadLine hit the end of a short file; rotation gets no default and keeps its
                // earlier value on failure.
                if (_enduranceMailAddress == null) { _enduranceMailAddress = "@mail.example"; }
                if (_enduranceReplayNumber == null) { _enduranceReplayNumber = "0"; }
                if (_enduranceIntervalNumber == null) { _enduranceIntervalNumber = "100"; }
                // Only list A's count is checked: unless it holds exactly two entries, all four
                // lists are emptied and rebuilt as two rows, A holding "1" and "2" and B to D
                // holding empty strings. If A already has two entries, none of the lists is
                // touched, whatever B to D hold.
                if (_enduranceProgListA.Count != 2)
                {
                    // RemoveRange(0, Count) empties each list in place, so any other holder of the
                    // same list object sees the rebuilt rows.
                    _enduranceProgListA.RemoveRange(0, _enduranceProgListA.Count);
                    _enduranceProgListB.RemoveRange(0, _enduranceProgListB.Count);
                    _enduranceProgListC.RemoveRange(0, _enduranceProgListC.Count);
                    _enduranceProgListD.RemoveRange(0, _enduranceProgListD.Count);

                    for (int count = 1; count <= 2; count++)
                    {
                        _enduranceProgListA.Add(count.ToString());
                        _enduranceProgListB.Add("");
                        _enduranceProgListC.Add("");
                        _enduranceProgListD.Add("");
                    }
                }
            }
        }
        //・自動ファイル保存
        private void AutoSaveEnduranceItem()
        {
            // Writes the five endurance values to the fixed config file, with up to five immediate
            // attempts that end at the first one that gets through without an exception.
            if (DLL_testEndurance)
            {
                bool success = false;
                int failCount = 0;
                while (!success && failCount < 5)
                {
                    try
                    {
                        // The folder is created on demand so that the StreamWriter below does not
                        // fail on a missing directory.
                        if (!Directory.Exists(@"C:\RALREVAN\"))
                        {
                            Directory.CreateDirectory(@"C:\RALREVAN");
                        }
                        string writePath = @"C:\RALREVAN\DefaultEnduranceTest.config";

                        // With append set to false, an existing config file is overwritten; the
                        // line layout matches AutoLoadEnduranceItem.
                        StreamWriter sw = new StreamWriter(writePath, false, Encoding.GetEncoding("shift_jis"));

                        sw.WriteLine(_enduranceMailAddress);
                        sw.WriteLine(_enduranceRotation.ToString());
                        sw.WriteLine(_enduranceReplayNumber);
                        sw.WriteLine(_enduranceIntervalNumber);

                        string replayCheckString = "False";
                        if (_enduranceReplayCheck) { replayCheckString = "True"; }
                        sw.WriteLine(replayCheckString);

                        sw.Close();

                        success = true;
                    }
                    catch
                    {
                        success = false;
                    }
                    failCount++;
                }
            }
        }
        /// <summary>
        /// These getters return label text held in fields that other code sets.
        /// </summary>
        public string getEnduranceTestNowDirStatus() { return _enduranceTestNowDirLabel; }
        public string getEnduranceTestNowContinueStatus() { return _enduranceTestNowContinueLabel; }        
        /// <summary>
        /// Each setter changes one field only; the value reaches a file when one of the save
        /// methods next runs.
        /// </summary>
        public void setEnduranceReplayNumberStatus(string replayNumber) { _enduranceReplayNumber = replayNumber; }
        public void setEnduranceIntervalNumberStatus(string intervalNumber) { _enduranceIntervalNumber = intervalNumber; }
        public void setEnduranceReplayCheckStatus(bool replayCheck) { _enduranceReplayCheck = replayCheck; }
        public void setEnduranceRotationStatus(int rotation) { _enduranceRotation = rotation; }
        public void setEnduranceMailAddressStatus(string mailAddress) { _enduranceMailAddress = mailAddress; }
        #endregion
        #region サンプリング用
        
        /// <summary>
        /// Creates the Record child form once, passing the current sampling settings, and embeds it
        /// in MainPanel. If the form already exists it is centred on MainForm instead; for example,
        /// a 1200×800 main form and a 400×300 child give a location of (400, 250).
        /// </summary>
        private void recordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DLL_record)
            {
                if (_record == null || _record.IsDisposed)
                {
                    _record = new Record(this,
                        _paramList,
                        _samplingReplayNumber, _samplingIntervalNumber, _samplingReplayCheck,
                        _samplingProgListA, _samplingProgListB, _samplingProgListC, _samplingProgListD,
                        _samplingStartPosition, _samplingEndPosition, _samplingFrequency,
                        _firmNo);
                    // record_FormClosed is attached so that the sampling timer of the child can be
                    // stopped when it closes.
                    _record.FormClosed += new FormClosedEventHandler(record_FormClosed);
                    // A Form must have TopLevel set to false before it can be added to another
                    // control's Controls collection, such as MainPanel.
                    _record.TopLevel = false;
                    MainPanel.Controls.Add(_record);
                    _record.Show();
                }
                else
                {
                    _record.Location = new Point(
                        (this.Width - _record.Width) / 2
                        , (this.Height - _record.Height) / 2
                        );
                }
                _record.BringToFront();
            }
        }
        /// <summary>
        /// 子画面を閉じたときの処理
        /// </summary>
        private void record_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Turns off the child form's sampling timer if the form is no longer visible; any
            // exception, such as from a null _record, is ignored.
            if (DLL_record)
            {
                try
                {
                    if (!_record.Visible)
                    {
                        _record.timerSampling.Enabled = false;
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Starts a record sampling run: it stores the settings, rebuilds the header of
        /// _recordList, and in the timed mode starts timerRecord. It also stores the start time
        /// that RecordDataCsvWriter later uses to work out the elapsed time.
        /// </summary>
        public void SamplingStartChanged(
            bool _continueMode,
            int _continueModeNo,
            string startNumber,
            string endNumber,
            string replay,
            string interval,
            bool replayCheck,
            List<string> progListA,
            List<string> progListB,
            List<string> progListC,
            List<string> progListD,
            bool samplingInpositionMode,
            int samplingActionRangeA,
            int samplingActionRangeB,
            int samplingFrequency,
            long startPosi,
            long endPosi)
        {
            // レコードサンプリング開始時の処理
            if (DLL_record)
            {
                // Outside continue mode, the previous run's rows are written out first, before the
                // fields change and before _recordList is cleared below; that call also stops
                // timerRecord and sets ContinueModeNo to 0, which is then replaced a few lines
                // later.
                if (!_continueMode) { RecordDataCsvWriter(); }
                _samplingStartNumber = startNumber;
                _samplingEndNumber = endNumber;
                _samplingReplayNumber = replay;
                _samplingIntervalNumber = interval;

                _samplingReplayCheck = replayCheck;

                _samplingProgListA = progListA;
                _samplingProgListB = progListB;
                _samplingProgListC = progListC;
                _samplingProgListD = progListD;

                // The range and frequency values arrive as ints but are kept as strings, the same
                // form the load and save methods use.
                _samplingStartPosition = samplingActionRangeA.ToString();
                _samplingEndPosition = samplingActionRangeB.ToString();
                _samplingFrequency = samplingFrequency.ToString();

                ContinueMode = _continueMode;
                ContinueModeNo = _continueModeNo;

                // _recordList is a flat list read as rows of five cells: the condition block below
                // fills one row (title, Inpos, Interval, Velocity, blank), and the column headings
                // fill a second, so the count stays a multiple of five.
                _recordList.RemoveRange(0, _recordList.Count);
                switch (_languageSelect)
                {
                    case LanguageSel.Japanese:
                        _recordList.Add("条件");
                        break;
                    case LanguageSel.English:
                        _recordList.Add("Conditions");
                        break;
                }
                // _paramList must hold at least 63 entries for the two index reads here.
                _recordList.Add("Inpos：" + _paramList[20]); // InPosMode
                _recordList.Add("Interval：" + interval.ToString()); // SamplingInterval
                _recordList.Add("Velocity：" + _paramList[62]);// SpVelRef1
                _recordList.Add("");
                // In the inposition mode the header names five columns and no timer starts here.
                // The other mode uses two data columns plus three blanks, resets the tick counter
                // and starts timerRecord with samplingFrequency as its interval in milliseconds.
                if (samplingInpositionMode)
                {
                    _recordList.Add("No");
                    _recordList.Add("Time-a");
                    _recordList.Add("Posi-a：" + startPosi.ToString());
                    _recordList.Add("Time-b");
                    _recordList.Add("Posi-b：" + endPosi.ToString());
                }
                else
                {
                    _recordList.Add("Time[ms]");
                    _recordList.Add("Posi");
                    _recordList.Add("");
                    _recordList.Add("");
                    _recordList.Add("");

                    samplingTimeMSEC = 0;
                    timerRecord.Interval = samplingFrequency;
                    timerRecord.Enabled = true;
                }

                // The start time is stored as hour, minute and milliseconds within the minute; for
                // example, 14:05:07.250 gives 14, 5 and 7250.
                startRecordTimeHour = DateTime.Now.Hour;
                startRecordTimeMinute = DateTime.Now.Minute;
                startRecordTimeSecond = (DateTime.Now.Second) * 1000 + DateTime.Now.Millisecond;
            }
        }
        /// <summary>
        /// Closes the current record data and writes all of _recordList to a new CSV file under the
        /// RecordData folder. The elapsed-time end row is added only while timerRecord is not
        /// running, which after SamplingStartChanged means the inposition mode; in the timed mode
        /// each tick already carries a time column.
        /// </summary>
        public void RecordDataCsvWriter()
        {
            if (DLL_record)
            {
                if (!timerRecord.Enabled)
                {
                    // Elapsed time is found field by field, borrowing downwards. For example,
                    // start 13:58:50.500 (13, 58, 50500) and now 14:01:10.200 give seconds −40300
                    // → 19700 with minute 1−58−1 = −58 → 2 and hour 1−1 = 0, that is 00:02:19.700.
                    samplingHour = DateTime.Now.Hour - startRecordTimeHour;
                    samplingMinute = DateTime.Now.Minute - startRecordTimeMinute;
                    samplingSecond = (DateTime.Now.Second) * 1000 + DateTime.Now.Millisecond - startRecordTimeSecond;

                    if (samplingSecond < 0)
                    {
                        samplingSecond += 60000;
                        samplingMinute--;
                    }
                    if (samplingMinute < 0)
                    {
                        samplingMinute += 60;
                        samplingHour--;
                    }
                    // Adding 24 hours covers a run that passes midnight; an elapsed time of 24
                    // hours or more cannot be shown.
                    if (samplingHour < 0)
                    {
                        samplingHour += 24;
                    }

                    // When the count is not a multiple of five, two empty cells are added before
                    // the end row; for example, 13 cells become 15.
                    if (_recordList.Count % 5 != 0)
                    {
                        _recordList.Add("");
                        _recordList.Add("");
                    }
                    // The end row is "end", the elapsed time, the current position text and two
                    // blanks. Hours and minutes are padded to two digits and seconds use three
                    // decimals padded to six characters, so 7250 ms becomes "07.250"; the time
                    // starts with an apostrophe and uses full-width colons.
                    _recordList.Add("end");
                    _recordList.Add("'" + samplingHour.ToString().PadLeft(2, '0') + "：" + samplingMinute.ToString().PadLeft(2, '0') + "：" + ((double)samplingSecond / 1000).ToString("F3").PadLeft(6, '0'));
                    _recordList.Add(_currentPositionLabel.Replace("\r", ""));
                    _recordList.Add("");
                    _recordList.Add("");
                }

                // The timer is stopped and ContinueModeNo cleared, whichever mode ran.
                timerRecord.Enabled = false;
                ContinueModeNo = 0;

                //レコードデータのフォルダが存在しない場合は作成する
                if (!Directory.Exists(@"C:\RALREVAN\RecordData"))
                {
                    Directory.CreateDirectory(@"C:\RALREVAN\RecordData");
                }

                //ファイル名とパスを宣言
                string strFilePath = @"C:\RALREVAN\RecordData\" + DateTime.Now.ToString("yyMMddHHmmss") + "_RecordData.csv";
                // The file name carries a 12-digit timestamp to the second, so two writes within
                // the same second target the same path. The loop exits after the first write that
                // succeeds. On a failure the user is asked: Cancel leaves the loop, and OK resets
                // the counter so the write is tried again.
                for (int i = 0; i < _recordList.Count; i++)
                {
                    // The whole flat list is handed to CsvWriter as the single element of an outer
                    // list.
                    List<List<string>> dt = new List<List<string>> { _recordList };

                    try
                    {
                        using (CsvWriter wr = new CsvWriter(strFilePath))
                        {
                            wr.Write(dt);
                            wr.Close();
                        }
                    }
                    catch
                    {
                        // The Japanese strings act as the default for any LanguageSel value other
                        // than the two cases below.
                        string titleString = "CSVデータ保存失敗。再度行いますか？";
                        string messageString = "確認";
                        switch (_languageSelect)
                        {
                            case LanguageSel.Japanese:
                                titleString = "CSVデータ保存失敗。再度行いますか？";
                                messageString = "確認";
                                break;
                            case LanguageSel.English:
                                titleString = "Failed to save CSV data. Do you want to do it again?";
                                messageString = "Confirmation";
                                break;
                        }
                        DialogResult dr = MessageBox.Show(titleString, messageString, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                        if (dr == DialogResult.Cancel) { break; }
                        else { i = 0; }
                        continue;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Loads six sampling values from a text file the user picks, in the order replay number,
        /// interval, replay check, start position, end position, frequency; the order must match
        /// saveSamplingItem and AutoSaveSamplingItem. Nothing is parsed, so lines that are missing
        /// just leave nulls, and only dialog or I/O errors reach the failure message.
        /// </summary>
        public void loadSamplingItem()
        {
            if (DLL_record)
            {
                // As with the endurance files, an active connection's worker is cancelled first,
                // and bgWorkerBool is set to true at the end on every path.
                if (Connecting) { bgWorkerCancel(); }
                //コモンダイアログを作成する
                try
                {
                    OpenFileDialog fileDialog = new OpenFileDialog();
                    fileDialog.FileName = "";
                    fileDialog.FilterIndex = 0;
                    switch (_languageSelect)
                    {
                        case LanguageSel.Japanese:
                            fileDialog.Filter = "テキスト文書 (*.txt)|*.txt|" + "すべてのファイル|*.*";
                            fileDialog.Title = "読込先を指定してください";
                            break;
                        case LanguageSel.English:
                            fileDialog.Filter = "Text document (*.txt)|*.txt|" + "All files|*.*";
                            fileDialog.Title = "Please specify the read destination";
                            break;
                    }
                    fileDialog.RestoreDirectory = true;
                    fileDialog.CheckFileExists = true;
                    fileDialog.CheckPathExists = true;
                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        Stream stream = fileDialog.OpenFile();
                        if (stream != null)
                        {
                            StreamReader sr = new StreamReader(stream);
                            _samplingReplayNumber = sr.ReadLine();
                            _samplingIntervalNumber = sr.ReadLine();
                            string replayCheckString = sr.ReadLine();
                            // Only the exact text "True" sets the flag; any other line, or a
                            // missing one, clears it.
                            if (replayCheckString == "True")
                            {
                                _samplingReplayCheck = true;
                            }
                            else
                            {
                                _samplingReplayCheck = false;
                            }
                            _samplingStartPosition = sr.ReadLine();
                            _samplingEndPosition = sr.ReadLine();
                            _samplingFrequency = sr.ReadLine();
                            sr.Close();
                            stream.Close();
                        }
                    }
                    // データを反映
                    try
                    {
                        // The Record form gets the values only if it exists and is visible; a null
                        // _record throws here and the exception is swallowed, so the completion
                        // message still shows, even after a cancelled dialog.
                        if (_record.Visible)
                        {
                            _record.setProgramList(
                                _samplingReplayNumber, _samplingIntervalNumber,
                                _samplingReplayCheck,
                                _samplingProgListA, _samplingProgListB, _samplingProgListC, _samplingProgListD,
                                _samplingStartPosition, _samplingEndPosition, _samplingFrequency);
                        }
                    }
                    catch { }
                    switch (_languageSelect)
                    {
                        case LanguageSel.Japanese:
                            MessageBox.Show("レコード動作指令値 読込完了");
                            break;
                        case LanguageSel.English:
                            MessageBox.Show("Reading of record motion command value is completed");
                            break;
                    }
                }
                catch
                {
                    switch (_languageSelect)
                    {
                        case LanguageSel.Japanese:
                            MessageBox.Show("レコード動作指令値 読込失敗", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                        case LanguageSel.English:
                            MessageBox.Show("Reading of record motion command value is failed", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                    }
                }
                bgWorkerBool = true;
            }
        }
        /// <summary>
        /// Writes the six sampling values in the same order loadSamplingItem reads them; a
        /// cancelled dialog still shows the completion message.
        /// </summary>
        public void saveSamplingItem()
        {
            if (DLL_record)
            {
                if (Connecting) { bgWorkerCancel(); }
                //コモンダイアログを作成する
                try
                {
                    SaveFileDialog fileDialog = new SaveFileDialog();
                    fileDialog.FileName = ".txt";
                    fileDialog.FilterIndex = 0;
                    switch (_languageSelect)
                    {
                        case LanguageSel.Japanese:
                            fileDialog.Filter = "テキスト文書 (*.txt)|*.txt|" + "すべてのファイル|*.*";
                            fileDialog.Title = "保存先を指定してください";
                            break;
                        case LanguageSel.English:
                            fileDialog.Filter = "Text document (*.txt)|*.txt|" + "All files|*.*";
                            fileDialog.Title = "Please specify the save destination";
                            break;
                    }
                    fileDialog.RestoreDirectory = true;
                    fileDialog.OverwritePrompt = true;
                    fileDialog.CheckPathExists = true;
                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        Stream stream = fileDialog.OpenFile();
                        if (stream != null)
                        {
                            StreamWriter sw = new StreamWriter(stream);

                            sw.WriteLine(_samplingReplayNumber);
                            sw.WriteLine(_samplingIntervalNumber);

                            // "True" and "False" are written as literals to match the exact
                            // comparison in the loaders.
                            string replayCheckString = "False";
                            if (_samplingReplayCheck) { replayCheckString = "True"; }
                            sw.WriteLine(replayCheckString);

                            sw.WriteLine(_samplingStartPosition);
                            sw.WriteLine(_samplingEndPosition);
                            sw.WriteLine(_samplingFrequency);

                            sw.Close();
                            stream.Close();
                        }
                    }
                    // 保存に成功したメッセージを表示
                    switch (_languageSelect)
                    {
                        case LanguageSel.Japanese:
                            MessageBox.Show("レコード動作指令値 保存完了");
                            break;
                        case LanguageSel.English:
                            MessageBox.Show("Saving of record motion command value is completed");
                            break;
                    }
                }
                catch
                {
                    switch (_languageSelect)
                    {
                        case LanguageSel.Japanese:
                            MessageBox.Show("レコード動作指令値 保存失敗", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                        case LanguageSel.English:
                            MessageBox.Show("Saving of continuous motion command value is failed", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                    }
                }
                bgWorkerBool = true;
            }
        }

        //・自動ファイル読込
        private void AutoLoadSamplingItem()
        {
            if (DLL_record)
            {
                bool success = false;
                int failCount = 0;
                while (!success && failCount < 5)
                {
                    try
                    {
                        string readPath = @"C:\RALREVAN\DefaultRecordSampling.config";

                        StreamReader sr = new StreamReader(readPath, Encoding.GetEncoding("shift_jis"));

                        _samplingReplayNumber = sr.ReadLine();
                        _samplingIntervalNumber = sr.ReadLine();
                        string replayCheckString = sr.ReadLine();
                        if (replayCheckString == "True")
                        {
                            _samplingReplayCheck = true;
                        }
                        else
                        {
                            _samplingReplayCheck = false;
                        }
                        _samplingStartPosition = sr.ReadLine();
                        _samplingEndPosition = sr.ReadLine();
                        _samplingFrequency = sr.ReadLine();

                        sr.Close();

                        success = true;
                    }
                    catch
                    {
                        success = false;
                    }
                    failCount++;
                }

                // As in the endurance loader, start and end numbers are forced to "1" and "2" to
                // match the two rows built below.
                _samplingStartNumber = "1";
                _samplingEndNumber = "2";
                if (_samplingReplayNumber == null) { _samplingReplayNumber = "0"; }
                if (_samplingIntervalNumber == null) { _samplingIntervalNumber = "100"; }
                // The rebuild depends only on list A's count: anything other than two clears all
                // four lists in place and refills them with rows "1" and "2" in A and blanks in B
                // to D.
                if (_samplingProgListA.Count != 2)
                {
                    _samplingProgListA.RemoveRange(0, _samplingProgListA.Count);
                    _samplingProgListB.RemoveRange(0, _samplingProgListB.Count);
                    _samplingProgListC.RemoveRange(0, _samplingProgListC.Count);
                    _samplingProgListD.RemoveRange(0, _samplingProgListD.Count);

                    for (int count = 1; count <= 2; count++)
                    {
                        _samplingProgListA.Add(count.ToString());
                        _samplingProgListB.Add("");
                        _samplingProgListC.Add("");
                        _samplingProgListD.Add("");
                    }
                }
            }
        }
        //・自動ファイル保存
        private void AutoSaveSamplingItem()
        {
            // Writes the six sampling values to the fixed config file as shift_jis, overwriting
            // the file, in up to five immediate attempts; the folder is created first if it is
            // missing.
            if (DLL_record)
            {
                bool success = false;
                int failCount = 0;
                while (!success && failCount < 5)
                {
                    try
                    {
                        if (!Directory.Exists(@"C:\RALREVAN\"))
                        {
                            Directory.CreateDirectory(@"C:\RALREVAN");
                        }
                        string writePath = @"C:\RALREVAN\DefaultRecordSampling.config";

                        StreamWriter sw = new StreamWriter(writePath, false, Encoding.GetEncoding("shift_jis"));

                        sw.WriteLine(_samplingReplayNumber);
                        sw.WriteLine(_samplingIntervalNumber);

                        string replayCheckString = "False";
                        if (_samplingReplayCheck) { replayCheckString = "True"; }
                        sw.WriteLine(replayCheckString);

                        sw.WriteLine(_samplingStartPosition);
                        sw.WriteLine(_samplingEndPosition);
                        sw.WriteLine(_samplingFrequency);

                        sw.Close();

                        success = true;
                    }
                    catch
                    {
                        success = false;
                    }
                    failCount++;
                }
            }
        }

        /// <summary>
        /// The getters return label text held in fields; the setters change one sampling field
        /// each, and a later save method writes the new value out.
        /// </summary>
        public string getSamplingNowDirStatus() { return _samplingNowDirLabel; }
        public string getSamplingNowContinueStatus() { return _samplingNowContinueLabel; }
        public void setSamplingReplayNumberStatus(string replayNumber) { _samplingReplayNumber = replayNumber; }
        public void setSamplingIntervalNumberStatus(string intervalNumber) { _samplingIntervalNumber = intervalNumber; }
        public void setSamplingReplayCheckStatus(bool replayCheck) { _samplingReplayCheck = replayCheck; }
        public void setSamplingStartPositionStatus(string startPosition) { _samplingStartPosition = startPosition; }
        public void setSamplingEndPositionStatus(string endPosition) { _samplingEndPosition = endPosition; }
        public void setSamplingFrequencyStatus(string frequency) { _samplingFrequency = frequency; }

        /// <summary>
        /// Adds one five-cell row per tick. The time is worked out from the tick count, not the
        /// clock: with an Interval of 50 the rows read 0, 50, 100 and so on, even if a tick arrives
        /// late. The position text has carriage returns removed so that it stays in a single cell.
        /// </summary>
        private void timerRecord_Tick(object sender, EventArgs e)
        {
            _recordList.Add((timerRecord.Interval * samplingTimeMSEC).ToString());
            _recordList.Add(_currentPositionLabel.Replace("\r",""));
            _recordList.Add("");
            _recordList.Add("");
            _recordList.Add("");

            samplingTimeMSEC++;
        }
        #endregion
        #region ポジション受信用
        
        /// <summary>
        /// Creates the position receiver form once and embeds it in MainPanel, otherwise centres
        /// the existing one on MainForm; in both cases it is then brought to the front.
        /// </summary>
        private void posRecepToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DLL_ABSPOSReceiver)
            {
                if (_absPOSReceiver == null || _absPOSReceiver.IsDisposed)
                {
                    // The main connection's port, as GetPortNames lists it; none when offline.
                    _absPOSReceiver = new ABSPOSReceiver(this, _languageSelect, _online ? _com : "");
                    _absPOSReceiver.TopLevel = false;
                    MainPanel.Controls.Add(_absPOSReceiver);
                    _absPOSReceiver.Show();
                }
                else
                {
                    _absPOSReceiver.Location = new Point(
                        (this.Width - _absPOSReceiver.Width) / 2
                        , (this.Height - _absPOSReceiver.Height) / 2
                        );
                }
                _absPOSReceiver.BringToFront();
            }
        }
        #endregion
        #region デバッガ更新用

        /// <summary>
        /// When _initDebugger is true, the existing _debugger is embedded and shown without being
        /// recreated; the flag is then cleared, so later clicks build a new Debugger only after the
        /// old one is null or disposed. Unlike the other child forms, an open debugger is only
        /// brought to the front, not recentred.
        /// </summary>
        private void DebuggerButton_Click(object sender, EventArgs e)
        {
            if (DLL_debugger)
            {
                if (_initDebugger || _debugger == null || _debugger.IsDisposed)
                {
                    if (!_initDebugger) { _debugger = new Debugger(); }
                    _debugger.TopLevel = false;
                    MainPanel.Controls.Add(_debugger);
                    _debugger.Show();
                    _initDebugger = false;
                }
                _debugger.BringToFront();
            }
        }
        #endregion
        #region ファームアップデート用
        
        /// <summary>
        /// Unlike the other menu handlers, this has no DLL_ flag check. The form gets the shared
        /// serialPort and the current online state, and an existing form is centred instead of
        /// being recreated.
        /// </summary>
        private void firmUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_firmUpdate == null || _firmUpdate.IsDisposed)
            {
                _firmUpdate = new FirmUpdate(this, _languageSelect, DLL_developer, _online, serialPort);
                _firmUpdate.TopLevel = false;
                MainPanel.Controls.Add(_firmUpdate);
                _firmUpdate.Show();
            }
            else
            {
                _firmUpdate.Location = new Point(
                    (this.Width - _firmUpdate.Width) / 2
                    , (this.Height - _firmUpdate.Height) / 2
                    );
            }
            _firmUpdate.BringToFront();
        }
        /// <summary>
        /// ファームアップデート関連のメッセージ用表示
        /// </summary>
        public void firmUpdateMessageDisplay()
        {
            // The message form is created once, with a reference to the current _firmUpdate form,
            // and is centred if it already exists.
            if (_firmUpdateMessage == null || _firmUpdateMessage.IsDisposed)
            {
                _firmUpdateMessage = new FirmUpdateMessage(this, _firmUpdate, _languageSelect);
                _firmUpdateMessage.TopLevel = false;
                MainPanel.Controls.Add(_firmUpdateMessage);
                _firmUpdateMessage.Show();
            }
            else
            {
                _firmUpdateMessage.Location = new Point(
                    (this.Width - _firmUpdateMessage.Width) / 2
                    , (this.Height - _firmUpdateMessage.Height) / 2
                    );
            }
            _firmUpdateMessage.BringToFront();
        }
        /// <summary>
        /// コマンドをシリアル通信で送る
        /// </summary>
        /// <param name="_wData">送りたいコマンド</param>
        private void firmUpdatePortW(byte[] _wData)
        {
            // All bytes of the buffer are written in one call to the shared serialPort.
            serialPort.Write(_wData, 0, _wData.Length);
        }
        /// <summary>
        /// コマンドをシリアル通信で受け取る
        /// </summary>
        /// <returns>受け取るコマンド</returns>
        private byte firmUpdatePortR()
        {
            try
            {
                // Any exception, such as a read timeout or a closed port, gives 0, so a received
                // zero byte and a failed read return the same value.
                return (byte)serialPort.ReadByte();
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// ファームアップデート
        /// </summary>
        /// <param name="_useUpdateCommand">アップデートコマンドを送信するかどうか</param>
        public void firmUpdateStart(bool _useUpdateCommand)
        {
            // Any active worker is cancelled first, and Connecting is cleared at the end whether
            // or not the update commands were sent.
            if (Connecting) { bgWorkerCancel(); }
            if (_useUpdateCommand)
            {
                // The reply to the first command is parsed as an integer into _firmNoUpdatePrev;
                // an empty or non-numeric reply makes int.Parse throw, and the value becomes 0.
                string _firmNoUpdate = CommandSendReceive("427", 13, false);

                try
                {
                    _firmNoUpdatePrev = int.Parse(_firmNoUpdate);
                }
                catch
                {
                    _firmNoUpdatePrev = 0;
                }

                // The second command is sent only after the first reply has been handled, so this
                // order is kept whenever _useUpdateCommand is true.
                _firmNoUpdate = CommandSendReceive("$Update", 1, false);
            }
            Connecting = false;
        }
        #endregion
    }
}
