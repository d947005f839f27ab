/*
 * Lets the user pick firmware .bin files and starts a firmware write through the owning MainForm,
 * which does the actual transfer. The user tab takes one file, and the developer-only Single tab
 * takes an ISP file and a main file. Each write click follows the same path: check the online
 * flag, swap the button for a status label, call firmUpdateStart, ask for a power reset, then
 * retry opening the serial port for about ten seconds before passing the chosen paths to MainForm.
 * TextChanged handlers enable a write button only while its path boxes contain ".bin". firmWrite_B
 * runs only the port search; on success it sets _updateRun and closes the form, so FormClosed then
 * calls firmUpdateEnd.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace TalteVik
{
    public partial class FirmUpdate : Form
    {
        /// <summary>
        /// Owning form; the write handlers call its firmUpdateStart, update and message-display
        /// methods, and the constructor uses its size for the start position.
        /// </summary>
        MainForm _mainForm = null;
        MainForm.LanguageSel _language;
        /// <summary>
        /// Fixed at construction; while false, both write handlers show a warning and return before
        /// touching any control or the port.
        /// </summary>
        bool _online = false;
        /// <summary>
        /// Becomes true only in firmWrite_B, after the port has reopened; FormClosed reads it to
        /// decide whether to call firmUpdateEnd.
        /// </summary>
        bool _updateRun;
        /// <summary>
        /// Port supplied by the caller; every port search loops until this object reports IsOpen,
        /// calling Open on it each pass.
        /// </summary>
        SerialPort _serialPort = null;

        /// <summary>
        /// Wraps FirmUpdateTabControl so that a tab can be hidden by index instead of being removed
        /// from the designer.
        /// </summary>
        TabPageManager _tabPageManager;

        /// <summary>
        /// Developer decides whether the Single tab is shown; Online gates both write buttons for
        /// the lifetime of the form.
        /// </summary>
        public FirmUpdate(MainForm mainForm, MainForm.LanguageSel Language, bool Developer, bool Online, SerialPort serialPort)
        {
            // Must run first, because every line below reads or changes controls that it creates.
            InitializeComponent();
            _mainForm = mainForm;
            _language = Language;
            _online = Online;
            _serialPort = serialPort;
            _updateRun = false;

            // Runs after InitializeComponent so it can rewrite the designer's button captions in
            // the chosen language.
            languageLibrary(Language);

            //ウィンドウスタイルを固定
            FormBorderStyle = FormBorderStyle.FixedSingle;

            //親ウィンドウの中心から出る初期位置の指定
            Location = new System.Drawing.Point(
                (mainForm.Width - Width) / 2,
                (mainForm.Height - Height) / 2);

            //拡大不可
            MaximumSize = new Size(Size.Width, Size.Height);

            //TabPageManager
            _tabPageManager = new TabPageManager(FirmUpdateTabControl);

            //Developerでなければシングル更新画面は非表示
            if(Developer == false)
            {
                // Index 1 is SingleTabPage, the second page added to the tab control in the
                // designer.
                _tabPageManager.ChangeTabPageVisible(1, false);
            }

            //ファーム更新ボタンはファームバイナリデータテキストボックスから読み取ったデータがあれば押せるようになる
            //ボタン押下できるか判定
            firmWriteButton.Enabled = false;
            // The designer assigns the default file names before subscribing TextChanged, so no
            // enabling check has run yet; the buttons stay off until a browse dialog changes a
            // path.
            firmSingleWriteButton.Enabled = false;
        }

        //firmDataButton_Clickイベント
        private void firmDataButton_Click(object sender, EventArgs e)
        {
            // Writing the chosen path into firmDataTextBox raises its TextChanged, which re-runs
            // the check that enables the user write button; Cancel leaves the box untouched.
            OpenFileDialog ofd = new OpenFileDialog();

            //はじめのファイル名を指定する
            //はじめに「ファイル名」で表示される文字列を指定する
            ofd.FileName = "";

            //[ファイルの種類]ではじめに選択されるものを指定する
            ofd.FilterIndex = 0;

            //[ファイルの種類]に表示される選択肢を指定する
            switch (_language)
            {
                case MainForm.LanguageSel.Japanese:
                    // The first filter pair lists only .bin files; choosing a file through "all
                    // files" that has no ".bin" in its path keeps the write button disabled.
                    ofd.Filter = "firm Data (*.bin)|*.bin|すべてのファイル|*.*";
                    ofd.Title = "読込先を指定してください";
                    break;

                // For any language value other than these two cases, Filter and Title keep their
                // defaults.
                case MainForm.LanguageSel.English:
                    ofd.Filter = "firm Data (*.bin)|*.bin|All files|*.*";
                    ofd.Title = "Please specify the read destination";
                    break;
            }

            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            ofd.RestoreDirectory = true;

            //存在するファイルを名前に指定したときに警告を表示する
            //既定値はTrueなので指定する必要はない
            ofd.CheckFileExists = true;

            //存在しないパスが指定されたとき警告を表示する
            //既定値はTrueなので指定する必要はない
            ofd.CheckPathExists = true;

            //ダイアログを表示する
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                //OKボタンがクリックされたとき
                firmDataTextBox.Text = ofd.FileName;
            }
        }

        //firmIspDataButton_Clickイベント 
        private void firmIspDataButton_Click(object sender, EventArgs e)
        {
            // Same dialog as firmDataButton_Click, but the result goes to the ISP box, whose
            // TextChanged runs firmSingleBinDataCheck.
            OpenFileDialog ofd = new OpenFileDialog();

            //はじめのファイル名を指定する
            //はじめに「ファイル名」で表示される文字列を指定する
            ofd.FileName = "";

            //[ファイルの種類]ではじめに選択されるものを指定する
            ofd.FilterIndex = 0;

            //[ファイルの種類]に表示される選択肢を指定する
            switch (_language)
            {
                case MainForm.LanguageSel.Japanese:
                    // Same filter and title text as the other two browse buttons.
                    ofd.Filter = "firm Data (*.bin)|*.bin|すべてのファイル|*.*";
                    ofd.Title = "読込先を指定してください";
                    break;

                case MainForm.LanguageSel.English:
                    ofd.Filter = "firm Data (*.bin)|*.bin|All files|*.*";
                    ofd.Title = "Please specify the read destination";
                    break;
            }

            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            ofd.RestoreDirectory = true;

            //存在するファイルを名前に指定したときに警告を表示する
            //既定値はTrueなので指定する必要はない
            ofd.CheckFileExists = true;

            //存在しないパスが指定されたとき警告を表示する
            //既定値はTrueなので指定する必要はない
            ofd.CheckPathExists = true;

            //ダイアログを表示する
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                //OKボタンがクリックされたとき
                firmIspTextBox.Text = ofd.FileName;
            }
        }

        //firmMainDataButton_Clickイベント 
        private void firmMainDataButton_Click(object sender, EventArgs e)
        {
            // Same dialog again; the result goes to the main-data box, which also feeds
            // firmSingleBinDataCheck.
            OpenFileDialog ofd = new OpenFileDialog();

            //はじめのファイル名を指定する
            //はじめに「ファイル名」で表示される文字列を指定する
            ofd.FileName = "";

            //[ファイルの種類]ではじめに選択されるものを指定する
            ofd.FilterIndex = 0;

            //[ファイルの種類]に表示される選択肢を指定する
            switch (_language)
            {
                case MainForm.LanguageSel.Japanese:
                    // Same filter and title text as the other two browse buttons.
                    ofd.Filter = "firm Data (*.bin)|*.bin|すべてのファイル|*.*";
                    ofd.Title = "読込先を指定してください";
                    break;

                case MainForm.LanguageSel.English:
                    ofd.Filter = "firm Data (*.bin)|*.bin|All files|*.*";
                    ofd.Title = "Please specify the read destination";
                    break;
            }

            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            ofd.RestoreDirectory = true;

            //存在するファイルを名前に指定したときに警告を表示する
            //既定値はTrueなので指定する必要はない
            ofd.CheckFileExists = true;

            //存在しないパスが指定されたとき警告を表示する
            //既定値はTrueなので指定する必要はない
            ofd.CheckPathExists = true;

            //ダイアログを表示する
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                //OKボタンがクリックされたとき
                firmMainTextBox.Text = ofd.FileName;
            }
        }

        //firmWriteボタン・クリックイベント
        private void firmWriteButton_Click(object sender, EventArgs e)
        {
            // Nothing has changed yet when this check returns, so the button stays visible and
            // usable.
            if (_online == false)
            {
                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        MessageBox.Show("オフラインです。", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        return;

                    case MainForm.LanguageSel.English:
                        MessageBox.Show("Offline connection", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        return;
                }
            }

            // The status label is set before it is shown, so it never displays a stale result from
            // an earlier run.
            switch (_language)
            {
                case MainForm.LanguageSel.Japanese:
                    firmWriteLabel.Text = "処理中...";
                    break;

                case MainForm.LanguageSel.English:
                    firmWriteLabel.Text = "Processing...";
                    break;
            }

            //ボタン類非表示
            firmWriteButton.Visible = false;
            //書込中はシングル書込ボタンを無効にする
            firmSingleWriteButton.Enabled = false;

            //表示ラベル表示
            firmWriteLabel.Location = firmWriteButton.Location;
            // The designer places this label at x=420, beyond the 353-pixel page, so it stays
            // off-page until it is moved onto the button's spot here.
            firmWriteLabel.Visible = true;

            //COM検索処理
            //ファーム更新時はserialPortをCloseする
            _mainForm.firmUpdateStart(true);

            // The modal message box holds execution until the user presses OK, so the ten-second
            // search window below starts only after the reset prompt is confirmed.
            switch (_language)
            {
                case MainForm.LanguageSel.Japanese:
                    MessageBox.Show("※ 電源リセットして下さい", "", MessageBoxButtons.OK);
                    break;

                case MainForm.LanguageSel.English:
                    MessageBox.Show("* Please reset the power supply", "", MessageBoxButtons.OK);
                    break;
            }

            //firm書込

            //COM再読込時使用
            string backText = "";

            //COM検索
            {
                //タイムアウト時間
                int second, firstSecond = 0;
                // Set only when the loop gives up; it decides between the error branch and the
                // write branch.
                bool outTime = false;

                // Only the second-of-minute is recorded, so elapsed time is worked out from two
                // values in the range 0 to 59.
                second = firstSecond = (int)DateTime.Now.Second;

                //COM探し終わるまで
                backText = firmWriteLabel.Text;

                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        firmWriteLabel.Text = "COM検索中...";
                        break;
                    case MainForm.LanguageSel.English:
                        firmWriteLabel.Text = "COM searching...";
                        break;
                }
                // Busy retry loop: each pass checks the timeout, then tries Open again, until the
                // port opens or the time runs out.
                while ((_serialPort.IsOpen) == false)
                {
                    //タイムアウト時間監視（FirstSecondより小さい（分変わっている事が前提）ならばSecondを60足して計算する）
                    second = (int)DateTime.Now.Second;

                    // Handles one change of minute: starting at second 55, a reading of 3 becomes
                    // 63, and 63 − 55 = 8 seconds elapsed.
                    if (second < firstSecond)
                    {
                        second += 60;
                    }

                    // Gives up once the difference exceeds 10: starting at second 20, a reading of
                    // 31 gives 11 and sets the timeout.
                    if ((second - firstSecond) > 10)
                    {
                        outTime = true;
                        break;
                    }

                    // Open throws while the device port is absent, for example during the power
                    // reset; the empty catch makes the loop simply try again.
                    try
                    {
                        if ((_serialPort.IsOpen) == false)
                        {
                            _serialPort.Open();
                        }
                    }
                    catch
                    {
                        //  ポートが見つからない。
                    }
                }

                //タイムアウトしていたらエラー
                if (outTime)
                {
                    // After this branch returns, the write button stays hidden and the
                    // single-write button stays disabled.
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("COMが見つかりません。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            firmWriteLabel.Text = "失敗";

                            break;

                        case MainForm.LanguageSel.English:
                            MessageBox.Show("COM not found", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            firmWriteLabel.Text = "Failure";

                            break;
                    }

                    //赤色にする
                    firmWriteLabel.ForeColor = Color.Red;

                    // The port search failed, so MainForm's update method is never called on this
                    // path.
                    return;
                }
                else
                {
                    firmWriteLabel.Text = backText;

                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            firmWriteLabel.Text = "ファーム書込中...";

                            break;

                        case MainForm.LanguageSel.English:
                            firmWriteLabel.Text = "Firmware writing...";

                            break;
                    }

                    //Firmの中身
                    bool result = false;
                    // Runs only after the port reports IsOpen; MainForm gets the selected path and
                    // returns true when the write succeeds.
                    result = _mainForm.firmUserUpdateMain(firmDataTextBox.Text);

                    //ファーム更新ステータス表示
                    if (result == false)
                    {
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                firmWriteLabel.Text = "失敗";
                                break;

                            case MainForm.LanguageSel.English:
                                firmWriteLabel.Text = "Failure";
                                break;
                        }

                        // Red marks failure, matching the colour used for the timeout branch.
                        firmWriteLabel.ForeColor = Color.Red;
                    }
                    else
                    {
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                firmWriteLabel.Text = "完了";
                                break;

                            case MainForm.LanguageSel.English:
                                firmWriteLabel.Text = "Complete";
                                break;
                        }

                        // Green marks a completed write; the label keeps this colour until another
                        // run changes it.
                        firmWriteLabel.ForeColor = Color.Green;
                    }

                    //テキストボックスにメッセージ表示
                    _mainForm.firmUpdateMessageDisplay();
                }
            }
        }

        //firmSingleWriteButton_Clickイベント 
        private void firmSingleWriteButton_Click(object sender, EventArgs e)
        {
            // Mirrors firmWriteButton_Click, except that it writes two files, passes false to
            // firmUpdateStart and asks for a reset in BOOT mode.
            if (_online == false)
            {
                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        MessageBox.Show("オフラインです。", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        return;

                    case MainForm.LanguageSel.English:
                        MessageBox.Show("Offline connection", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        return;
                }
            }

            switch (_language)
            {
                case MainForm.LanguageSel.Japanese:
                    // Status text for the Single tab; this path uses its own label so the user
                    // tab's status is left alone.
                    firmSingleWriteLabel.Text = "処理中...";
                    break;

                case MainForm.LanguageSel.English:
                    firmSingleWriteLabel.Text = "Processing...";
                    break;
            }

            //ボタン類非表示
            firmSingleWriteButton.Visible = false;
            //書込中はユーザー書込ボタンを無効にする
            firmWriteButton.Enabled = false;

            //表示ラベル表示
            firmSingleWriteLabel.Location = firmSingleWriteButton.Location;
            // Like firmWriteLabel, this label starts off-page (x=406) until it is moved onto the
            // hidden button.
            firmSingleWriteLabel.Visible = true;

            //COM検索処理
            //ファーム更新時はserialPortをCloseする
            _mainForm.firmUpdateStart(false);

            switch (_language)
            {
                case MainForm.LanguageSel.Japanese:
                    // The BOOT-mode prompt is also modal, so the port search below waits until the
                    // user confirms.
                    MessageBox.Show("※ BOOTモードにて、電源リセットして下さい", "", MessageBoxButtons.OK);
                    break;

                case MainForm.LanguageSel.English:
                    MessageBox.Show("* Please reset the power supply in the BOOT mode", "", MessageBoxButtons.OK);
                    break;
            }

            //firm書込

            //COM再読込時使用
            string backText = "";

            //COM検索
            {
                //タイムアウト時間
                int second, firstSecond = 0;
                bool outTime = false;

                // Same second-of-minute timing as the user path, including the plus-60 adjustment
                // for one change of minute.
                second = firstSecond = (int)DateTime.Now.Second;

                //COM探し終わるまで
                backText = firmSingleWriteLabel.Text;

                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        firmSingleWriteLabel.Text = "COM検索中...";
                        break;
                    case MainForm.LanguageSel.English:
                        firmSingleWriteLabel.Text = "COM searching...";
                        break;
                }
                // Same open-retry loop as the user path, reporting on firmSingleWriteLabel.
                while ((_serialPort.IsOpen) == false)
                {
                    //タイムアウト時間監視（FirstSecondより小さい（分変わっている事が前提）ならばSecondを60足して計算する）
                    second = (int)DateTime.Now.Second;

                    if (second < firstSecond)
                    {
                        second += 60;
                    }

                    if ((second - firstSecond) > 10)
                    {
                        outTime = true;
                        break;
                    }

                    try
                    {
                        if ((_serialPort.IsOpen) == false)
                        {
                            // Failures to open are swallowed just below, so only the timeout ends
                            // an unsuccessful search.
                            _serialPort.Open();
                        }
                    }
                    catch
                    {
                        //  ポートが見つからない。
                    }
                }

                //タイムアウトしていたらエラー
                if (outTime)
                {
                    // After this return the Single button stays hidden and the user write button
                    // stays disabled.
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("COMが見つかりません。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            firmSingleWriteLabel.Text = "失敗";

                            break;

                        case MainForm.LanguageSel.English:
                            MessageBox.Show("COM not found", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            firmSingleWriteLabel.Text = "Failure";

                            break;
                    }

                    //赤色にする
                    firmSingleWriteLabel.ForeColor = Color.Red;

                    return;
                }
                else
                {
                    firmSingleWriteLabel.Text = backText;

                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            firmSingleWriteLabel.Text = "ファーム書込中...";

                            break;

                        case MainForm.LanguageSel.English:
                            firmSingleWriteLabel.Text = "Firmware writing...";

                            break;
                    }

                    //Firmの中身
                    bool result = false;
                    // The ISP path is passed first and the main-data path second; both boxes were
                    // required to contain ".bin" for this button to be enabled.
                    result = _mainForm.firmSingleUpdateMain(firmIspTextBox.Text, firmMainTextBox.Text);

                    //ファーム更新ステータス表示
                    if (result == false)
                    {
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                firmSingleWriteLabel.Text = "失敗";
                                break;

                            case MainForm.LanguageSel.English:
                                firmSingleWriteLabel.Text = "Failure";
                                break;
                        }

                        // Same red and green outcome colours as the user write path.
                        firmSingleWriteLabel.ForeColor = Color.Red;
                    }
                    else
                    {
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                firmSingleWriteLabel.Text = "完了";
                                break;

                            case MainForm.LanguageSel.English:
                                firmSingleWriteLabel.Text = "Complete";
                                break;
                        }

                        firmSingleWriteLabel.ForeColor = Color.Green;
                    }

                    //テキストボックスにメッセージ表示
                    _mainForm.firmUpdateMessageDisplay();
                }
            }
        }

        /// <summary>
        /// Public entry that only waits for the port to reopen. It neither calls firmUpdateStart
        /// nor writes a file. If the port is already open, the loop is skipped and the form closes
        /// at once.
        /// </summary>
        public void firmWrite_B()
        {
            //COM再読込時使用
            string backText = "";

            //COM検索
            {
                //タイムアウト時間
                int second, firstSecond = 0;
                bool outTime = false;

                // Same ten-second, second-of-minute timing as the click handlers.
                second = firstSecond = (int)DateTime.Now.Second;

                //COM探し終わるまで
                backText = firmWriteLabel.Text;

                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        firmWriteLabel.Text = "COM検索中...";
                        break;
                    case MainForm.LanguageSel.English:
                        firmWriteLabel.Text = "COM searching...";
                        break;
                }
                // Retries Open until it succeeds or more than ten seconds pass.
                while ((_serialPort.IsOpen) == false)
                {
                    //タイムアウト時間監視（FirstSecondより小さい（分変わっている事が前提）ならばSecondを60足して計算する）
                    second = (int)DateTime.Now.Second;

                    if (second < firstSecond)
                    {
                        second += 60;
                    }

                    if ((second - firstSecond) > 10)
                    {
                        outTime = true;
                        break;
                    }

                    try
                    {
                        if ((_serialPort.IsOpen) == false)
                        {
                            _serialPort.Open();
                        }
                    }
                    catch
                    {
                        //  ポートが見つからない。
                    }
                }

                //タイムアウトしていたらエラー
                if (outTime)
                {
                    // On timeout the form stays open, _updateRun stays false, and only the
                    // user-tab label shows the error.
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("COMが見つかりません。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            firmWriteLabel.Text = "失敗";

                            break;

                        case MainForm.LanguageSel.English:
                            MessageBox.Show("COM not found", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            firmWriteLabel.Text = "Failure";

                            break;
                    }

                    //赤色にする
                    firmWriteLabel.ForeColor = Color.Red;

                    return;
                }
                else
                {
                    firmWriteLabel.Text = backText;
                    // Must be set before Close so that FormClosed sees it and calls firmUpdateEnd.
                    _updateRun = true;
                    Close();
                }
            }
        }

        //textBoxのボタン活動化
        private void firmDataTextBox_TextChanged(object sender, EventArgs e)
        {
            //空白、bin以外が入っているとき
            if ((firmDataTextBox.Text == "") ||
                (firmDataTextBox.Text.IndexOf(".bin") < 0))
            {
                // Reached for an empty path or one without the lowercase substring ".bin"
                // anywhere; for example FIRM.BIN lands here, but fw.bin.bak does not.
                firmWriteButton.Enabled = false;
            }
            else
            {
                firmWriteButton.Enabled = true;
            }
        }

        /// <summary>
        /// Both path boxes feed the same check, so the files can be chosen in either order.
        /// </summary>
        private void firmIspTextBox_TextChanged(object sender, EventArgs e)
        {
            //Textが入ったときはSingle書込ボタン有効/無効判定を行う
            firmSingleBinDataCheck();
        }

        /// <summary>
        /// Changing the main-data path re-runs the check that also looks at the ISP path.
        /// </summary>
        private void firmMainTextBox_TextChanged(object sender, EventArgs e)
        {
            //Textが入ったときはSingle書込ボタン有効/無効判定を行う
            firmSingleBinDataCheck();
        }

        //Ispdata/Maindataのtextbox見て書込ボタン活性化を判定
        private void firmSingleBinDataCheck()
        {
            //空白、bin以外が入っているとき
            if ((firmIspTextBox.Text == "") ||
                (firmIspTextBox.Text.IndexOf(".bin") < 0) ||
                (firmMainTextBox.Text == "") ||
                (firmMainTextBox.Text.IndexOf(".bin") < 0))
            {
                // Any one failing condition disables the button, so both paths must be non-empty
                // and contain ".bin".
                firmSingleWriteButton.Enabled = false;
            }
            else
            {
                firmSingleWriteButton.Enabled = true;
            }
        }

        /// <summary>
        /// Because _updateRun is set only by firmWrite_B, closing the form after either click
        /// handler does not call firmUpdateEnd.
        /// </summary>
        private void FirmUpdate_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_updateRun)
            {
                _mainForm.firmUpdateEnd();
            }
        }

        //言語選択ライブラリ
        public void languageLibrary(MainForm.LanguageSel language)
        {
            // Stored so that later dialogs and message boxes choose strings in this language.
            _language = language;

            //それぞれの言語に応じて表示を変更する
            switch (language)
            {
                //日本語
                case MainForm.LanguageSel.Japanese:
                    firmDataButton.Text = "検索";
                    // The Start caption is switched only when it still holds the other language's
                    // word, the designer default or the result of an earlier call.
                    if (firmWriteButton.Text == "Start")
                    {
                        firmWriteButton.Text = "開始";
                    }
                    //シングル更新画面部分
                    try
                    {
                        // Browse captions are set every time, because they carry no state.
                        firmIspDataButton.Text = "検索";
                        firmMainDataButton.Text = "検索";
                        if (firmSingleWriteButton.Text == "Start")
                        {
                            firmSingleWriteButton.Text = "開始";
                        }
                    }
                    catch
                    {

                    }
                    break;

                //英語
                case MainForm.LanguageSel.English:
                    // English captions; the Start word is converted the same way as in the
                    // Japanese case.
                    firmDataButton.Text = "Search";
                    if (firmWriteButton.Text == "開始")
                    {
                        firmWriteButton.Text = "Start";
                    }
                    //シングル更新画面部分
                    try
                    {
                        firmIspDataButton.Text = "Search";
                        firmMainDataButton.Text = "Search";
                        if (firmSingleWriteButton.Text == "開始")
                        {
                            firmSingleWriteButton.Text = "Start";
                        }
                    }
                    catch
                    {

                    }
                    break;
            }
        }
    }
}
