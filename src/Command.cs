/*
 * Implements a terminal-style window that sends typed text through MainForm.commandTeraTerm and
 * appends numbered send and reply lines to a scrolling history label. Beside the history sits a
 * grid of reference entries for driver commands, with read-only boxes that show the selected
 * entry. Construction links the form to the main form, builds the grid through languageLibrary and
 * LoadCommandList, and shrinks the window to a compact size; SubDisplayButton switches between
 * that size and the full designer size. CommandButton_Click picks a reply timeout from the exact
 * command text, performs the exchange, and pushes the command into a five-slot recall buffer that
 * CommandTextBox_KeyDown walks with the Up and Down keys. The fields _language and _firmNo are
 * shared by every step: _language selects all displayed text, and _firmNo, compared with 300,
 * decides which grid rows exist and what they say.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TalteVik
{
    public partial class Command : Form
    {
        /**** 変数設定 ****/
        private MainForm _mainForm;
        /// <summary>
        /// Only the Size of this instance is read, in the constructor, to set the compact window
        /// size. The reference is then kept in this field, and nothing else in this class reads it.
        /// </summary>
        private CommandSub _commandSub;

        /// <summary>
        /// Recall buffer of recently sent commands, with the newest at index 0 and the oldest at
        /// index 4. Unused slots hold "" rather than null, because the Up/Down handler treats "" as
        /// the mark of an empty slot; the constructor fills every slot with "" for that reason.
        /// </summary>
        private string[] TransferCommandPrev = new string[5];
        /// <summary>
        /// Sequence number printed at the start of each history line. It rises by two per send,
        /// once for the send line and once for the reply line. It also sets the scroll target in
        /// CommandLabel_TextChanged, so it must only grow while the history grows.
        /// </summary>
        private int CommandCount = 0;
        /// <summary>
        /// Position in the recall buffer. 0 means the blank entry line, and 1 to 5 select
        /// TransferCommandPrev[value - 1]. Every send resets it to 0, so the next Up key shows the
        /// newest command again.
        /// </summary>
        private int TransferCommandPrevNo = 0;

        /// <summary>
        /// Compared with 300 throughout LoadCommandList. Below 300 the grid gains the rows for $g,
        /// $W, $j, $f, $b, $L and $y, and the descriptions cite #62 and #61. From 300 upward those
        /// rows are left out, $G is added, and the descriptions cite #106 and #102 instead.
        /// </summary>
        private int _firmNo;
        /// <summary>
        /// Current display language. CommandButton_Click, LoadCommandList and languageLibrary all
        /// switch on it. Any value other than Japanese or English falls to default branches that
        /// write nothing, so those texts stay empty or null.
        /// </summary>
        private MainForm.LanguageSel _language;

        /// <summary>
        /// Compact size, taken from a CommandSub instance, and full size, taken from this form's
        /// designer size before the constructor shrinks it. SubDisplayButton_Click moves
        /// MaximumSize between these two pairs.
        /// </summary>
        private int _defaultMinX;
        private int _defaultMinY;
        private int _defaultMaxX;
        private int _defaultMaxY;

        /****  関数  ****/
        //コンストラクタ
        public Command(MainForm mainForm, MainForm.LanguageSel Language, int firmNo)
        {
            // Must run first: every control touched below, including those used by languageLibrary
            // and LoadCommandList, is created inside this call.
            InitializeComponent();

            // Both fields are stored before languageLibrary runs, because the LoadCommandList call
            // inside it reads _firmNo and _language to decide which rows to add and which text to
            // write. languageLibrary then stores the same language again.
            _language = Language;
            _firmNo = firmNo;

            // Sets captions and fills the grid once. The grid is cleared and filled again further
            // down, so its rows are not duplicated. _mainForm is still null at this point, and the
            // code reached from here does not read it.
            languageLibrary(Language);

            //掴み所押下時のイベント追加
            this.CommandGroupBox.Click += new System.EventHandler(this.CommandGroupBox_Click);

            //フォームの表示位置を指定
            this.Location = new System.Drawing.Point((mainForm.Width - this.Width) / 2, (mainForm.Height - this.Height) / 2);

            // The location set just above comes from the widths and heights of the two forms only,
            // not from the main form's own position, and it uses the full designer size because
            // the form has not shrunk yet. Example: a main form 1200 wide and this form 1010 wide
            // give X = (1200 - 1010) / 2 = 95.
            _commandSub = new CommandSub();

            // Both size pairs must be captured before this.Size changes below. At this moment
            // this.Size is still the full designer size, so it becomes the expanded size; reading
            // it after the resize would store the compact size twice.
            _defaultMinX = _commandSub.Size.Width;
            _defaultMinY = _commandSub.Size.Height;
            _defaultMaxX = this.Size.Width;
            _defaultMaxY = this.Size.Height;

            // Shrinks the window to the compact size and caps MaximumSize at the same width and
            // height. The user cannot drag the window larger until SubDisplayButton_Click raises
            // the cap.
            this.Size = new Size(_defaultMinX, _defaultMinY);
            this.MaximumSize = new System.Drawing.Size(this.Size.Width, this.Size.Height);


            // Assigned only after languageLibrary has run. Everything after this point reads it,
            // including the developer check below and every send in CommandButton_Click.
            _mainForm = mainForm;

            // The wheel handler is attached to the form itself rather than to the panel, so wheel
            // messages that the form receives scroll the history panel.
            this.MouseWheel += CommandPanel_MouseWheel;

            // Clears the designer placeholder so the history starts empty. Setting Text fires
            // CommandLabel_TextChanged, which at this point requests an offset of CommandCount *
            // 100 = 0, the top.
            CommandLabel.Text = "";
            // Clearing before the next LoadCommandList throws away the rows that languageLibrary
            // added above. Without it every command would appear twice in the grid.
            CommandDataGridView.Rows.Clear();
            CommandDataGridView.RowHeadersVisible = false;
            // Single, full-row selection means CommandDataGridView_CellClick sees at most one row
            // in SelectedRows, so the detail boxes always describe exactly one entry.
            CommandDataGridView.MultiSelect = false;
            CommandDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Sorting is disabled on every column so the row order stays as LoadCommandList built
            // it.
            foreach (DataGridViewColumn col in CommandDataGridView.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            LoadCommandList();
            // Selects the first row. LoadCommandList always adds a row for case 0, so cell [0, 0]
            // exists whatever _firmNo is. The click handler is then called directly with null
            // arguments, which it does not read, to fill the detail boxes for that row.
            CommandDataGridView.CurrentCell = CommandDataGridView[0, 0];
            CommandDataGridView_CellClick(null, null);

            // The three wait controls are hidden in the designer and are shown only when the main
            // form reports its developer flag or its debugger flag.
            if (_mainForm.DLL_developer || _mainForm.DLL_debugger)
            {
                waitCheckBox.Visible = true;
                waitTextBox.Visible = true;
                waitUnitLabel.Visible = true;
            }

            // Every slot must start as "", because the recall code tests slots against "" to find
            // empty ones. A null slot would count as filled, and its null value would be copied
            // into the text box.
            for (int i = 0; i < 5; i++)
            {
                TransferCommandPrev[i] = "";
            }
        }

        //ロードイベント
        private void Command_Load(object sender, EventArgs e)
        {
            // Puts the caret in the command box when the form loads, so the user can type a
            // command and press Enter straight away.
            CommandTextBox.Focus();
        }

        //掴み所押下時のイベント
        private void Command_Click(object sender, EventArgs e)
        {
            // Clicking any part of the window, including the labels, text boxes, panel and grid
            // wired to the handlers below, raises it above other windows. Each of these handlers
            // does nothing else.
            this.BringToFront();
        }
        private void CommandTextBox_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void CommandTitleLabel_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void CommandPanel_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void CommandLabel_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        /// <summary>
        /// Unlike the other click handlers, this one is attached in the constructor rather than in
        /// InitializeComponent.
        /// </summary>
        private void CommandGroupBox_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void CommandDataGridView_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void CommandNameLabel_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void CommandNameTextBox_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void CommandTransferLabel_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void CommandTransferTextBox_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void CommandReceiveLabel_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void CommandReceiveTextBox_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void CommandOverviewLabel_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void CommandOverviewTextBox_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void CommandNoticeLabel_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        /// <summary>
        /// AutoScrollPosition is read back as negative offsets but must be set with positive ones,
        /// hence the negations. Each wheel notch moves the panel 30 pixels and keeps the horizontal
        /// offset. Example: scrolled 120 pixels down, the getter returns Y = -120, and a wheel-up
        /// sets Y to 120 - 30 = 90.
        /// </summary>
        private void CommandPanel_MouseWheel(object sender, MouseEventArgs e)
        {
            // A positive Delta is a wheel-up and moves toward the top. Any other value, including
            // zero, scrolls down.
            if (e.Delta > 0)
            {
                CommandPanel.AutoScrollPosition = new System.Drawing.Point(-CommandPanel.AutoScrollPosition.X, -CommandPanel.AutoScrollPosition.Y-30);
            }
            else
            {
                // Scroll down: the offset grows by 30. WinForms limits an offset past the end to
                // the scroll range, so repeated notches stop at the bottom.
                CommandPanel.AutoScrollPosition = new System.Drawing.Point(-CommandPanel.AutoScrollPosition.X, -CommandPanel.AutoScrollPosition.Y+30);
            }
        }

        /// <summary>
        /// Runs after every change to the history text, including translations in languageLibrary.
        /// It requests a vertical offset of CommandCount * 100, e.g. 400 once CommandCount is 4;
        /// since each count adds a single text line, this exceeds the content height, and WinForms
        /// limits it to the last position, so the panel shows the newest lines. The horizontal
        /// offset is kept.
        /// </summary>
        private void CommandLabel_TextChanged(object sender, EventArgs e)
        {
            CommandPanel.AutoScrollPosition = new System.Drawing.Point(-CommandPanel.AutoScrollPosition.X, CommandCount * 100);
        }

        private void CommandButton_Click(object sender, EventArgs e)
        {
            // retCommand receives the reply text. retSumCheck is passed to commandTeraTerm and
            // becomes true only for the numeric-style inputs matched below.
            string retCommand = "";
            bool retSumCheck = false;
            bool isWait = false;

            //送信コマンドが入力されている場合
            if (this.CommandTextBox.Text != "")
            {
                // First of two increments per send. This number labels the send line, and the next
                // increment labels the reply line.
                CommandCount++;
                // Pads to four digits: 7 becomes "0007", 42 becomes "0042", 512 becomes "0512".
                // From 1000 upward the number is written as it is, so lines get wider than four
                // digits after 9999.
                if (CommandCount < 10)
                {
                    CommandLabel.Text += "000" + CommandCount.ToString();
                }
                else if (CommandCount >= 10 && CommandCount < 100)
                {
                    CommandLabel.Text += "00" + CommandCount.ToString();
                }
                else if (CommandCount >= 100 && CommandCount < 1000)
                {
                    CommandLabel.Text += "0" + CommandCount.ToString();
                }
                else
                {
                    CommandLabel.Text += CommandCount.ToString();
                }
                // The send line ends with CR LF. With a language other than the two handled ones,
                // only the number is written, and the reply number then follows on the same line.
                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        // Example send line: "0001 送信 : $V" followed by CR LF.
                        CommandLabel.Text += " 送信 : " + CommandTextBox.Text + "\r\n";
                        break;
                    case MainForm.LanguageSel.English:
                        // Example send line in English: "0003 Send : $V" followed by CR LF.
                        CommandLabel.Text += " Send : " + CommandTextBox.Text + "\r\n";
                        break;
                    default:
                        break;
                }

                //コマンドシステムのタイムアウト時間を
                //・返答が存在しない
                //・応答時間が遅い場合がある
                //以上２点より、デフォルト1秒から変更して実行する

                //テラタームモード
                int timeOut = 1;
                // Picks the timeout passed to commandTeraTerm by testing the exact command text in
                // this order. Anything unmatched keeps 1. Matching is whole-string and
                // case-sensitive, so "$v" or "$E " with a trailing space also keep 1.
                int waitTime = 0;
                // A plain integer such as "25" selects 13 and enables retSumCheck. int.TryParse
                // also accepts a leading sign and surrounding whitespace, so " -3" takes this
                // branch as well.
                if (int.TryParse(this.CommandTextBox.Text, out waitTime))
                {
                    timeOut = 13;
                    retSumCheck = true;
                }
                else if (this.CommandTextBox.Text.Length > 2 && this.CommandTextBox.Text.Substring(0, 2) == "$#" &&
                         int.TryParse(this.CommandTextBox.Text.Substring(2, this.CommandTextBox.TextLength-2), out waitTime))
                {
                    // Text starting with "$#" whose remainder parses as an integer, e.g. "$#12",
                    // is treated the same way. The length test keeps "$#" alone out of this
                    // branch. "$#BR12" fails here because "BR12" does not parse, and the next
                    // branch catches it.
                    timeOut = 13;
                    retSumCheck = true;
                }
                else if (this.CommandTextBox.Text.Length > 4 && this.CommandTextBox.Text.Substring(0, 4) == "$#BR" &&
                         int.TryParse(this.CommandTextBox.Text.Substring(4, this.CommandTextBox.TextLength-4), out waitTime))
                {
                    // Same rule for the "$#BR" prefix followed by an integer, e.g. "$#BR5" gives
                    // 13 and enables retSumCheck.
                    timeOut = 13;
                    retSumCheck = true;
                }
                else if (this.CommandTextBox.Text == "$E")
                {
                    // "$E" is the only command whose timeout depends on the main form: 15 when its
                    // _connectMFCmode flag is set, 10 otherwise.
                    if (_mainForm._connectMFCmode)
                    {
                        timeOut = 15;
                    }
                    else
                    {
                        timeOut = 10;
                    }
                }
                else if (this.CommandTextBox.Text == "$Edev" ||
                         this.CommandTextBox.Text == "$Espd" ||
                         this.CommandTextBox.Text == "$Ecur" ||
                         this.CommandTextBox.Text == "$R" ||
                         this.CommandTextBox.Text == "$Rcur" ||
                         this.CommandTextBox.Text == "$E0" ||
                         this.CommandTextBox.Text == "$E1" ||
                         this.CommandTextBox.Text == "$E0cur" ||
                         this.CommandTextBox.Text == "$E1cur" ||
                         this.CommandTextBox.Text == "$Eerr")
                {
                    // Each of these exact variants uses 10, whatever the main form's mode.
                    timeOut = 10;
                }
                else if (this.CommandTextBox.Text == "$V")
                {
                    // "$V" gets 7, while the two longer "$V" variants below get 6.
                    timeOut = 7;
                }
                else if (this.CommandTextBox.Text == "$Vday" ||
                         this.CommandTextBox.Text == "$Vdate")
                {
                    timeOut = 6;
                }
                else if (this.CommandTextBox.Text == "$i")
                {
                    // Only the bare query "$i" gets 2. The switching form with arguments, such as
                    // "$i1,1", does not match and keeps 1.
                    timeOut = 2;
                }
                else if (this.CommandTextBox.Text == "$abschk")
                {
                    timeOut = 4;
                }

                if (_mainForm.DLL_developer || _mainForm.DLL_debugger)
                {
                    try
                    {
                        if (waitCheckBox.Checked)
                        {
                            int waitTime2;
                            waitTime2 = int.Parse(this.waitTextBox.Text);
                            isWait = true;
                        }
                    }
                    catch
                    {
                    }
                }

                // Performs the exchange with the typed text, the chosen timeout and the flag. The
                // returned string is appended to the history as it is, so any line ending inside
                // it is what separates this reply from the next history line.
                retCommand = _mainForm.commandTeraTerm(this.CommandTextBox.Text, timeOut, retSumCheck);

                if (_mainForm.DLL_developer || _mainForm.DLL_debugger)
                {
                    // In developer or debugger mode every CR is stripped from the reply, the main
                    // form's getUartDeltaTime value is appended in parentheses with a "msec"
                    // suffix, and one CR LF closes the line. Example: a reply "123\r" with a value
                    // of 8 becomes "123 (8msec)\r\n".
                    retCommand = retCommand.Replace("\r", "") + " (" + _mainForm.getUartDeltaTime().ToString() + "msec)" + "\r\n";
                }

                if (_mainForm.DLL_developer || _mainForm.DLL_debugger)
                {
                    if (isWait)
                    {
                        isWait = false;
                    }
                }

                CommandCount++;
                if (CommandCount < 10)
                {
                    CommandLabel.Text += "000" + CommandCount.ToString();
                }
                else if (CommandCount >= 10 && CommandCount < 100)
                {
                    CommandLabel.Text += "00" + CommandCount.ToString();
                }
                else if (CommandCount >= 100 && CommandCount < 1000)
                {
                    CommandLabel.Text += "0" + CommandCount.ToString();
                }
                else
                {
                    CommandLabel.Text += CommandCount.ToString();
                }
                // Unlike the send line, no CR LF is added here outside developer mode; the line
                // break comes only from what retCommand contains.
                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        // Example reply line: "0002 受信 : " followed by retCommand.
                        CommandLabel.Text += " 受信 : " + retCommand;
                        break;
                    case MainForm.LanguageSel.English:
                        CommandLabel.Text += " Receive : " + retCommand;
                        break;
                    default:
                        break;
                }

                // Pushes the command onto the recall buffer unless it equals the newest entry, so
                // repeating a command does not fill the buffer with copies. Older entries move one
                // slot toward index 4 and the entry in slot 4 is dropped. Example: [A, B, "", "",
                // ""] becomes [C, A, B, "", ""] after sending C, and sending C again leaves it
                // unchanged.
                if (this.CommandTextBox.Text != "" && this.CommandTextBox.Text != TransferCommandPrev[0])
                {
                    // Copies from the end downward so each entry is read before it is overwritten.
                    // Copying upward would spread slot 0 into every slot.
                    for (int i = 4; i > 0; i--)
                    {
                        TransferCommandPrev[i] = TransferCommandPrev[i - 1];
                    }
                    TransferCommandPrev[0] = this.CommandTextBox.Text;
                }
                // Clearing the box and resetting the recall position makes the next Up key start
                // again from the newest command.
                this.CommandTextBox.Text = "";
                TransferCommandPrevNo = 0;
            }
        }

        //送信コマンド入力エリアにてキー押下時のイベント
        private void CommandTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // The try covers the whole handler, so an exception from a send started by Enter, or
            // from the recall logic, is swallowed and the key press simply has no further effect.
            try
            {
                // Enter sends through the same path as the button, passing null arguments that
                // CommandButton_Click never reads.
                if (e.KeyCode == Keys.Return)
                {
                    this.CommandButton_Click(null, null);
                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Up moves toward older entries: the position rises by one, wraps from 6 back
                    // to 0, and drops to 0 on reaching an empty slot. The cycle is newest, older,
                    // and so on, then the blank line. Example with [A, B, "", "", ""]: Up shows A
                    // (1), Up shows B (2), and the next Up reaches empty slot 3 and clears the box
                    // (0).
                    TransferCommandPrevNo++;
                    if (TransferCommandPrevNo > 5)
                    {
                        TransferCommandPrevNo = 0;
                    }
                    // The range test keeps the index valid before
                    // TransferCommandPrev[TransferCommandPrevNo - 1] is read.
                    if (TransferCommandPrevNo >= 1 && TransferCommandPrevNo <= 5 && TransferCommandPrev[TransferCommandPrevNo - 1] == "")
                    {
                        TransferCommandPrevNo = 0;
                    }
                    if (TransferCommandPrevNo == 0)
                    {
                        // Position 0 always shows an empty box, whether it was reached by wrapping
                        // or by hitting an empty slot.
                        CommandTextBox.Text = "";
                    }
                    else
                    {
                        CommandTextBox.Text = TransferCommandPrev[TransferCommandPrevNo - 1];
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down moves toward newer entries. From 0 it wraps to 5 and then steps past
                    // empty slots, so it lands on the oldest filled entry. Example with [A, B, "",
                    // "", ""] at 0: slots 5, 4 and 3 are empty, so it stops at 2 and shows B; the
                    // next Down shows A, and the one after that clears the box.
                    TransferCommandPrevNo--;
                    if (TransferCommandPrevNo < 0)
                    {
                        TransferCommandPrevNo = 5;
                    }
                    // The loop stops at 0 at the latest, so an all-empty buffer leaves the box
                    // blank instead of reading outside the array.
                    while (TransferCommandPrevNo != 0)
                    {
                        if (TransferCommandPrev[TransferCommandPrevNo - 1] != "")
                        {
                            break;
                        }
                        TransferCommandPrevNo--;
                    }
                    if (TransferCommandPrevNo == 0)
                    {
                        CommandTextBox.Text = "";
                    }
                    else
                    {
                        CommandTextBox.Text = TransferCommandPrev[TransferCommandPrevNo - 1];
                    }
                }
            }
            catch
            {}
        }

        /**** コマンド一覧リスト ****/
        private void LoadCommandList()
        {
            // Builds the reference grid by walking the case numbers 0 to 24 in order. Each case
            // adds at most one row, and some add none depending on _firmNo. Columns are addressed
            // by index: 0 is the visible command column, and 1 to 4 hold the hidden name, send
            // syntax, reply and description that CommandDataGridView_CellClick copies into the
            // detail boxes.
            int n = 0;
            for (int i = 0; i <= 24; i++)
            {
                // n counts the rows actually added, so it, not i, indexes Rows; the two drift
                // apart at the first skipped case. With _firmNo below 300 cases 0 to 23 add rows,
                // 24 in all. From 300 upward cases 6, 7, 9, 13, 14, 17 and 23 are skipped and case
                // 24 is added, 18 rows in all.
                switch (i)
                {
                    case 0:
                        // Case 0 always adds a row, which the constructor relies on when it
                        // selects cell [0, 0]. Each row starts with one empty value and is then
                        // filled cell by cell through Rows[n]. If _language is neither Japanese
                        // nor English, the cells set only inside the language switch stay null.
                        CommandDataGridView.Rows.Add("");
                        // 名称
                        CommandDataGridView.Rows[n].Cells[0].Value = "ParamRead";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                CommandDataGridView.Rows[n].Cells[1].Value = "パラメータ読出";
                                CommandDataGridView.Rows[n].Cells[2].Value = "パラメータ番号↓";
                                CommandDataGridView.Rows[n].Cells[3].Value = "各設定値↓";
                                CommandDataGridView.Rows[n].Cells[4].Value = "ドライバからパラメータ設定値を読出します。" + Environment.NewLine +
                                                                             "パラメータ番号は10進数で指定します。";
                                break;
                            case MainForm.LanguageSel.English:
                                CommandDataGridView.Rows[n].Cells[1].Value = "Parameter reading";
                                CommandDataGridView.Rows[n].Cells[2].Value = "'Parameter number'↓";
                                CommandDataGridView.Rows[n].Cells[3].Value = "Each set value↓";
                                CommandDataGridView.Rows[n].Cells[4].Value = "Read parameter setting value from driver." + Environment.NewLine +
                                                                             "Parameter number is specified in decimal.";
                                break;
                            default:
                                break;
                        }
                        // n advances only after a row has really been added; every case ends this
                        // way, inside its condition where it has one.
                        n++;
                        break;
                    case 1:
                        CommandDataGridView.Rows.Add("");
                        // コマンド
                        CommandDataGridView.Rows[n].Cells[0].Value = "ParamChange";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                CommandDataGridView.Rows[n].Cells[1].Value = "パラメータ変更";
                                CommandDataGridView.Rows[n].Cells[2].Value = "パラメータ番号=変更データ↓";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： 正常終了" + Environment.NewLine +
                                                                             "？↓ ： 異常終了";
                                CommandDataGridView.Rows[n].Cells[4].Value = "パラメータ内容を変更します。" + Environment.NewLine +
                                                                             "パラメータ番号及び変更データは10進数で指定します。" + Environment.NewLine +
                                                                             "変更データが設定範囲外の値の場合は、設定範囲の最小値または最大値が変更データとなります。";
                                break;
                            case MainForm.LanguageSel.English:
                                CommandDataGridView.Rows[n].Cells[1].Value = "Parameter change";
                                CommandDataGridView.Rows[n].Cells[2].Value = "'Parameter number'='Change data'↓";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： Successful completion" + Environment.NewLine +
                                                                             "？↓ ： Abnormal termination";
                                CommandDataGridView.Rows[n].Cells[4].Value = "Change the parameter contents." + Environment.NewLine +
                                                                             "Parameter number and change data are specified in decimal." + Environment.NewLine +
                                                                             "If the change data is outside the setting range, the change data is the minimum or maximum value of the setting range.";
                                break;
                            default:
                                break;
                        }
                        n++;
                        break;
                    case 2:
                        CommandDataGridView.Rows.Add("");
                        // コマンド
                        CommandDataGridView.Rows[n].Cells[0].Value = "$Z";
                        // From this row on, send text that is the same in both languages is
                        // written before the language switch, and only the name, reply and
                        // description are chosen inside it.
                        CommandDataGridView.Rows[n].Cells[2].Value = "$Z↓";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                CommandDataGridView.Rows[n].Cells[1].Value = "パラメータ初期化";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： 正常終了" + Environment.NewLine +
                                                                             "？↓ ： 異常終了";
                                CommandDataGridView.Rows[n].Cells[4].Value = "不揮発性メモリ内のパラメータ保存設定を出荷時の状態に戻します。" + Environment.NewLine +
                                                                             "本コマンドはサーボOFF状態で使用して下さい。" + Environment.NewLine +
                                                                             "サーボON状態で本コマンドを使用すると、コマンドは無効となります。";
                                break;
                            case MainForm.LanguageSel.English:
                                CommandDataGridView.Rows[n].Cells[1].Value = "Parameter initialization";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： Successful completion" + Environment.NewLine +
                                                                             "？↓ ： Abnormal termination";
                                CommandDataGridView.Rows[n].Cells[4].Value = "The parameter save setting in the nonvolatile memory is restored to the factory condition." + Environment.NewLine +
                                                                             "Please use this command in servo off state." + Environment.NewLine +
                                                                             "When this command is used while the servo is on, it will end abnormally and the command will be invalid.";
                                break;
                            default:
                                break;
                        }
                        n++;
                        break;
                    case 3:
                        CommandDataGridView.Rows.Add("");
                        // コマンド
                        CommandDataGridView.Rows[n].Cells[0].Value = "$S";
                        CommandDataGridView.Rows[n].Cells[2].Value = "$S↓";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                CommandDataGridView.Rows[n].Cells[1].Value = "パラメータ保存";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： 正常終了" + Environment.NewLine +
                                                                             "？↓ ： 異常終了";
                                CommandDataGridView.Rows[n].Cells[4].Value = "現在のパラメータ設定を不揮発性メモリに保存します。" + Environment.NewLine +
                                                                             "本コマンドはサーボOFF状態で使用して下さい。" + Environment.NewLine +
                                                                             "サーボON状態で本コマンドを使用すると、コマンドは無効となります。" + Environment.NewLine +
                                                                             "※ 本コマンド使用後、返値を受信するまでは1～2秒程度の時間を要します。返値を受信するまでの間は、ドライバは音信不通状態となります。";
                                break;
                            case MainForm.LanguageSel.English:
                                CommandDataGridView.Rows[n].Cells[1].Value = "Parameter save";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： Successful completion" + Environment.NewLine +
                                                                             "？↓ ： Abnormal termination";
                                CommandDataGridView.Rows[n].Cells[4].Value = "Save the current parameter setting in nonvolatile memory." + Environment.NewLine +
                                                                             "Please use this command in servo off state." + Environment.NewLine +
                                                                             "When this command is used while the servo is on, it will end abnormally and the command will be invalid.";
                                break;
                            default:
                                break;
                        }
                        n++;
                        break;
                    case 4:
                        CommandDataGridView.Rows.Add("");
                        // コマンド
                        CommandDataGridView.Rows[n].Cells[0].Value = "$Q";
                        CommandDataGridView.Rows[n].Cells[2].Value = "$Q↓";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                CommandDataGridView.Rows[n].Cells[1].Value = "プログラム停止";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： 正常終了" + Environment.NewLine +
                                                                             "？↓ ： 異常終了";
                                CommandDataGridView.Rows[n].Cells[4].Value = "実行中の内部指令動作（$Iや$Aコマンドによる動作）をサーボ保持の状態にて減速停止します。" + Environment.NewLine +
                                                                             "本コマンドは内部指令モードにて実行可能です。" + Environment.NewLine +
                                                                             "プログラム停止時に本コマンドを使用すると、コマンドは無効となります。" + Environment.NewLine +
                                                                             "※ 本コマンド使用後、返値を受信するまでは1～2秒程度の時間を要します。返値を受信するまでの間は、ドライバは音信不通状態となります。";

                                break;
                            case MainForm.LanguageSel.English:
                                CommandDataGridView.Rows[n].Cells[1].Value = "Program stop";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： Successful completion" + Environment.NewLine +
                                                                             "？↓ ： Abnormal termination";
                                CommandDataGridView.Rows[n].Cells[4].Value = "Stop the program. Operation stops during PTP operation." + Environment.NewLine +
                                                                             "This command can be executed in program modes 1 to 5." + Environment.NewLine +
                                                                             "The program will stop after the currently executing step." + Environment.NewLine +
                                                                             "If this command is used while the program is stopped, it will end abnormally and the command will be invalid.";
                                break;
                            default:
                                break;
                        }
                        n++;
                        break;
                    case 5:
                        CommandDataGridView.Rows.Add("");
                        // コマンド
                        CommandDataGridView.Rows[n].Cells[0].Value = "$X";
                        CommandDataGridView.Rows[n].Cells[2].Value = "$X↓";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                CommandDataGridView.Rows[n].Cells[1].Value = "プログラムステータス読出";
                                CommandDataGridView.Rows[n].Cells[3].Value = "R↓ ： 内部指令実行可能状態" + Environment.NewLine +
                                                                             "B↓ ： 内部指令実行不可能状態" + Environment.NewLine +
                                                                             "M↓ ： 内部指令実行中" + Environment.NewLine +
                                                                             "F↓ ： 内部指令動作終了" + Environment.NewLine +
                                                                             "E↓ ： アラーム発生中";
                                CommandDataGridView.Rows[n].Cells[4].Value = "現在のドライバステータスを表示します。" + Environment.NewLine +
                                                                             "ドライバの状態によって、上記5つの何れかを返値として受信します。";
                                break;
                            case MainForm.LanguageSel.English:
                                CommandDataGridView.Rows[n].Cells[1].Value = "Read program status";
                                CommandDataGridView.Rows[n].Cells[3].Value = "R↓ ： Program executable state" + Environment.NewLine +
                                                                             "B↓ ： During program execution" + Environment.NewLine +
                                                                             "M↓ ： During program execution (Moving instruction being executed)" + Environment.NewLine +
                                                                             "F↓ ： End program" + Environment.NewLine +
                                                                             "E↓ ： Alarm stop";
                                CommandDataGridView.Rows[n].Cells[4].Value = "Displays the current program execution status.";
                                break;
                            default:
                                break;
                        }
                        n++;
                        break;
                    case 6:
                        // $g, like $W, $j, $f, $b, $L and $y, is added only when _firmNo is below
                        // 300. When the case is skipped, n does not move, so the next row takes
                        // this position.
                        if (_firmNo < 300)
                        {
                            CommandDataGridView.Rows.Add("");
                            // コマンド
                            CommandDataGridView.Rows[n].Cells[0].Value = "$g";
                            CommandDataGridView.Rows[n].Cells[2].Value = "$g↓";
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    CommandDataGridView.Rows[n].Cells[1].Value = "動作開始";
                                    CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： 正常終了" + Environment.NewLine +
                                                                                 "？↓ ： 異常終了";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "内部指令モードの時、$Wコマンドによる起動待ちを解除し、動作を開始します。" + Environment.NewLine +
                                                                                 "起動待ち状態ではない場合に本コマンドを使用すると、コマンドは無効となります。";
                                    break;
                                case MainForm.LanguageSel.English:
                                    CommandDataGridView.Rows[n].Cells[1].Value = "Start operation";
                                    CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： Successful completion" + Environment.NewLine +
                                                                                 "？↓ ： Abnormal termination";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "It releases the activation wait by the '$W' command in later program mode 4, 5, or later, and starts the operation." + Environment.NewLine +
                                                                                 "If this command is not in the standby state, it will end abnormally and the command will be invalid.";
                                    break;
                                default:
                                    break;
                            }
                            // n is incremented inside the condition, so a skipped case leaves it
                            // unchanged.
                            n++;
                        }
                        break;
                    case 7:
                        // $W follows the same _firmNo rule as $g above.
                        if (_firmNo < 300)
                        {
                            CommandDataGridView.Rows.Add("");
                            // コマンド
                            CommandDataGridView.Rows[n].Cells[0].Value = "$W";
                            CommandDataGridView.Rows[n].Cells[2].Value = "$W↓";
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    CommandDataGridView.Rows[n].Cells[1].Value = "動作待機";
                                    CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： 正常終了" + Environment.NewLine +
                                                                                 "？↓ ： 異常終了";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "$Aや$Iなどの動作コマンド転送前に発行すると$gコマンドを受付けるまで動作を開始せず、待機状態となります。" + Environment.NewLine +
                                                                                 "内部指令動作中やサーボOFF状態で本コマンドを使用すると、コマンドを無効となります。";
                                    break;
                                case MainForm.LanguageSel.English:
                                    CommandDataGridView.Rows[n].Cells[1].Value = "Operation standby";
                                    CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： Successful completion" + Environment.NewLine +
                                                                                 "？↓ ： Abnormal termination";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "When issued before the operation command transfer, the operation is not started until the '$g' command is accepted, and the standby state is entered." + Environment.NewLine +
                                                                                 "If this command is used during program execution or servo off status, it will end abnormally and the command will be invalid.";
                                    break;
                                default:
                                    break;
                            }
                            n++;
                        }
                        break;
                    case 8:
                        CommandDataGridView.Rows.Add("");
                        // コマンド
                        CommandDataGridView.Rows[n].Cells[0].Value = "$J";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                CommandDataGridView.Rows[n].Cells[1].Value = "JOG動作可";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： 正常終了" + Environment.NewLine +
                                                                             "？↓ ： 異常終了";
                                // The $J row keeps the same name and reply in both branches but
                                // switches its syntax and description on _firmNo. Below 300 it
                                // describes a velocity command followed by separate direction and
                                // stop inputs; from 300 upward it describes one command that
                                // carries the sign and the velocity together.
                                if (_firmNo < 300)
                                {
                                    CommandDataGridView.Rows[n].Cells[2].Value = "1．$J速度データ↓" + Environment.NewLine +
                                                                                 "2．＋↓ ： CW方向へ動作" + Environment.NewLine +
                                                                                 "　　－↓ ： CCW方向へ動作" + Environment.NewLine +
                                                                                 "　　＊↓ ： 停止";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "本コマンドでは2回コマンドを送ります。" + Environment.NewLine +
                                                                                 "速度データはパラメータ#62の設定値に対して1～100[%]で指定します。" + Environment.NewLine +
                                                                                 "内部指令動作中や外部パルス入力モード時、JOG命令可能状態ではない（$J速度データ↓を送っていない）時に＋↓等を送った場合は、コマンドは無効となります。" + Environment.NewLine +
                                                                                 "回転速度や回転方向を切替える場合、＊↓にて停止した後にコマンド送信を行って下さい。";
                                }
                                else
                                {
                                    CommandDataGridView.Rows[n].Cells[2].Value = "$J＋速度データ↓ ： CW方向へ動作" + Environment.NewLine +
                                                                                 "$J－速度データ↓ ： CCW方向へ動作";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "速度データはパラメータ#106の設定値に対して1～100[%]で指定します。" + Environment.NewLine +
                                                                                 "外部パルス入力モード時、本コマンドを送った場合は無効となります。" + Environment.NewLine +
                                                                                 "指令動作中に再度コマンドを送ると、回転速度や回転方向が切替わります。";
                                }
                                break;
                            case MainForm.LanguageSel.English:
                                CommandDataGridView.Rows[n].Cells[1].Value = "JOG operation enabled";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： Successful completion" + Environment.NewLine +
                                                                             "？↓ ： Abnormal termination";
                                if (_firmNo < 300)
                                {
                                    CommandDataGridView.Rows[n].Cells[2].Value = "1．$J'Velocity data'↓" + Environment.NewLine +
                                                                                 "2．＋↓ ： Operate in CW direction" + Environment.NewLine +
                                                                                 "　　－↓ ： Operate in CCW direction" + Environment.NewLine +
                                                                                 "　　＊↓ ： Stop";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "This command sends a command twice." + Environment.NewLine +
                                                                                 "Velocity data is specified as 1 to 100 [%] of the setting value of #62." + Environment.NewLine +
                                                                                 "If this command is used during program execution or '+↓' etc is sent when JOG command is not enabled ($J'velocity data'↓ is not sent), it will abnormally end and the command will be invalid.";
                                }
                                else
                                {
                                    CommandDataGridView.Rows[n].Cells[2].Value = "$J＋'Velocity data'↓ ： Operate in CW direction" + Environment.NewLine +
                                                                                 "$J－'Velocity data'↓ ： Operate in CCW direction";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "Velocity data is specified as 1 to 100 [%] of the setting value of #106." + Environment.NewLine +
                                                                                 "If this command is sent in the external pulse input mode, it will be invalid." + Environment.NewLine +
                                                                                 "If you send the command again while the internal command is operating, the rotation speed and rotation direction will switch.";
                                }
                                break;
                            default:
                                break;
                        }
                        n++;
                        break;
                    case 9:
                        // $j is added only below 300, alongside the two-step $J form described
                        // above.
                        if (_firmNo < 300)
                        {
                            CommandDataGridView.Rows.Add("");
                            // コマンド
                            CommandDataGridView.Rows[n].Cells[0].Value = "$j";
                            CommandDataGridView.Rows[n].Cells[2].Value = "$j↓";
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    CommandDataGridView.Rows[n].Cells[1].Value = "JOG動作不可";
                                    CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： 正常終了" + Environment.NewLine +
                                                                                 "？↓ ： 異常終了";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "JOG動作を実行不可能状態にします。" + Environment.NewLine +
                                                                                 "JOG命令可能状態でない（$Jコマンドを送っていない）時に本コマンドを使用すると、コマンドは無効となります。";
                                    break;
                                case MainForm.LanguageSel.English:
                                    CommandDataGridView.Rows[n].Cells[1].Value = "JOG operation disabled";
                                    CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： Successful completion" + Environment.NewLine +
                                                                                 "？↓ ： Abnormal termination";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "Disable JOG operation." + Environment.NewLine +
                                                                                 "If this command is not used when the JOG command is not enabled (the '$J' command is not sent), the command terminates abnormally and the command is invalid.";
                                    break;
                                default:
                                    break;
                            }
                            n++;
                        }
                        break;
                    case 10:
                        CommandDataGridView.Rows.Add("");
                        // コマンド
                        CommandDataGridView.Rows[n].Cells[0].Value = "$A";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                CommandDataGridView.Rows[n].Cells[1].Value = "PTP絶対位置動作";
                                CommandDataGridView.Rows[n].Cells[2].Value = "$A位置データ,速度データ↓";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： 正常終了" + Environment.NewLine +
                                                                             "？↓ ： 異常終了";
                                // The description is built in two steps: the shared first sentence
                                // ends with a line break, then += appends the _firmNo-specific
                                // part, citing #62 below 300 and #106 from 300. Because Value
                                // already holds a string, += produces string concatenation.
                                CommandDataGridView.Rows[n].Cells[4].Value = "位置データは10進数で絶対位置を指定します。インクリメンタルではサーボONした時の位置を0としたパルス位置、アブソリュートではエンコーダ絶対位置となります。" + Environment.NewLine;
                                if (_firmNo < 300)
                                {
                                    CommandDataGridView.Rows[n].Cells[4].Value += "速度データはパラメータ#62の設定値に対して1～100[%]で指定します。" + Environment.NewLine +
                                                                                  "内部指令動作中や外部パルス入力モード時に本コマンドを使用すると、コマンドは無効となります。";
                                }
                                else
                                {
                                    CommandDataGridView.Rows[n].Cells[4].Value += "速度データはパラメータ#106の設定値に対して1～100[%]で指定します。" + Environment.NewLine +
                                                                                  "外部パルス入力モード時に本コマンドを使用すると、コマンドは無効となります。";
                                }
                                break;
                            case MainForm.LanguageSel.English:
                                CommandDataGridView.Rows[n].Cells[1].Value = "PTP operation (Absolute position mode)";
                                CommandDataGridView.Rows[n].Cells[2].Value = "$A'Position data','Velocity data'↓";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： Successful completion" + Environment.NewLine +
                                                                             "？↓ ： Abnormal termination";
                                CommandDataGridView.Rows[n].Cells[4].Value = "The position data is specified in decimal." + Environment.NewLine;
                                if (_firmNo < 300)
                                {
                                    CommandDataGridView.Rows[n].Cells[4].Value += "Velocity data is specified as 1 to 100 [%] of the setting value of #62." + Environment.NewLine +
                                                                                  "If this command is used during program execution or motor operation, it will end abnormally and the command will be invalid.";
                                }
                                else
                                {
                                    CommandDataGridView.Rows[n].Cells[4].Value += "Velocity data is specified as 1 to 100 [%] of the setting value of #106." + Environment.NewLine +
                                                                                  "If this command is used in the external pulse input mode, the command will be invalid.";
                                }
                                break;
                            default:
                                break;
                        }
                        n++;
                        break;
                    case 11:
                        {
                            CommandDataGridView.Rows.Add("");
                            // コマンド
                            CommandDataGridView.Rows[n].Cells[0].Value = "$I";
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    CommandDataGridView.Rows[n].Cells[1].Value = "PTP相対位置動作";
                                    CommandDataGridView.Rows[n].Cells[2].Value = "$I位置データ,速度データ↓";
                                    CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： 正常終了" + Environment.NewLine +
                                                                                 "？↓ ： 異常終了";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "位置データは10進数で移動量を指定します。" + Environment.NewLine;
                                    if (_firmNo < 300)
                                    {
                                        CommandDataGridView.Rows[n].Cells[4].Value += "速度データはパラメータ#62の設定値に対して1～100[%]で指定します。" + Environment.NewLine +
                                                                                      "内部指令動作中や外部パルス入力モード時に本コマンドを使用すると、コマンドは無効となります。";
                                    }
                                    else
                                    {
                                        CommandDataGridView.Rows[n].Cells[4].Value += "速度データはパラメータ#106の設定値に対して1～100[%]で指定します。" + Environment.NewLine +
                                                                                      "外部パルス入力モード時に本コマンドを使用すると、コマンドは無効となります。";
                                    }
                                    break;
                                case MainForm.LanguageSel.English:
                                    CommandDataGridView.Rows[n].Cells[1].Value = "PTP operation (Relative position mode)";
                                    CommandDataGridView.Rows[n].Cells[2].Value = "$I'Position data','Velocity data'↓";
                                    CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： Successful completion" + Environment.NewLine +
                                                                                 "？↓ ： Abnormal termination";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "The position data is specified in decimal." + Environment.NewLine;
                                    if (_firmNo < 300)
                                    {
                                        CommandDataGridView.Rows[n].Cells[4].Value += "Velocity data is specified as 1 to 100 [%] of the setting value of #62." + Environment.NewLine +
                                                                                      "If this command is used during program execution or motor operation, it will end abnormally and the command will be invalid.";
                                    }
                                    else
                                    {
                                        CommandDataGridView.Rows[n].Cells[4].Value += "Velocity data is specified as 1 to 100 [%] of the setting value of #106." + Environment.NewLine +
                                                                                      "If this command is used in the external pulse input mode, the command will be invalid.";
                                    }
                                    break;
                                default:
                                    break;
                            }
                            n++;
                        }
                        break;
                    case 12:
                        CommandDataGridView.Rows.Add("");
                        // コマンド
                        CommandDataGridView.Rows[n].Cells[0].Value = "$H";
                        CommandDataGridView.Rows[n].Cells[2].Value = "$H↓";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                CommandDataGridView.Rows[n].Cells[1].Value = "原点復帰";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： 正常終了" + Environment.NewLine +
                                                                             "？↓ ： 異常終了";
                                if (_firmNo < 300)
                                {
                                    // The parameter number named in the description depends on
                                    // _firmNo: #61 below 300, #102 from 300. The sentence after it
                                    // is shared.
                                    CommandDataGridView.Rows[n].Cells[4].Value = "パラメータ#61の内容に応じて原点復帰を行います。" + Environment.NewLine;
                                }
                                else
                                {
                                    CommandDataGridView.Rows[n].Cells[4].Value = "パラメータ#102の内容に応じて原点復帰を行います。" + Environment.NewLine;
                                }
                                CommandDataGridView.Rows[n].Cells[4].Value += "内部指令動作中や外部パルス入力モード時に本コマンドを使用すると、コマンドが無効となります。";
                                break;
                            case MainForm.LanguageSel.English:
                                CommandDataGridView.Rows[n].Cells[1].Value = "Origin return";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： Successful completion" + Environment.NewLine +
                                                                             "？↓ ： Abnormal termination";
                                if (_firmNo < 300)
                                {
                                    CommandDataGridView.Rows[n].Cells[4].Value = "Perform origin return according to the contents of #61." + Environment.NewLine;
                                }
                                else
                                {
                                    CommandDataGridView.Rows[n].Cells[4].Value = "Perform origin return according to the contents of #102." + Environment.NewLine;
                                }
                                CommandDataGridView.Rows[n].Cells[4].Value += "If this command is used during program execution or motor operation, it will end abnormally and the command will be invalid.";
                                break;
                            default:
                                break;
                        }
                        n++;
                        break;
                    case 13:
                        // $f and $b are added only below 300, and their reply cell is written
                        // before the language switch, so it is the same in both languages.
                        if (_firmNo < 300)
                        {
                            CommandDataGridView.Rows.Add("");
                            // 名称
                            CommandDataGridView.Rows[n].Cells[0].Value = "$f";
                            CommandDataGridView.Rows[n].Cells[3].Value = "．↓";
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    CommandDataGridView.Rows[n].Cells[1].Value = "正転側ソフトウェアリミット指定";
                                    CommandDataGridView.Rows[n].Cells[2].Value = "$fリミットデータ↓";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "正転側ソフトウェアリミット値を指定します。" + Environment.NewLine +
                                                                                 "リミットデータは10進数で指定します。" + Environment.NewLine +
                                                                                 "本コマンド実行後、#66と#67の値が指定したリミットデータに変更されます。";
                                    break;
                                case MainForm.LanguageSel.English:
                                    CommandDataGridView.Rows[n].Cells[1].Value = "Specify forward direction software limit";
                                    CommandDataGridView.Rows[n].Cells[2].Value = "$f'Limit data'↓";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "Specify the forward side software limit value." + Environment.NewLine +
                                                                                 "Limit data is specified in decimal." + Environment.NewLine +
                                                                                 "After this command is executed, the values of #66 and #67 are changed to the specified limit data.";
                                    break;
                                default:
                                    break;
                            }
                            n++;
                        }
                        break;
                    case 14:
                        if (_firmNo < 300)
                        {
                            CommandDataGridView.Rows.Add("");
                            // 名称
                            CommandDataGridView.Rows[n].Cells[0].Value = "$b";
                            CommandDataGridView.Rows[n].Cells[3].Value = "．↓";
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    CommandDataGridView.Rows[n].Cells[1].Value = "逆転側ソフトウェアリミット指定";
                                    CommandDataGridView.Rows[n].Cells[2].Value = "$bリミットデータ↓";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "逆転側ソフトウェアリミット値を指定します。" + Environment.NewLine +
                                                                                 "リミットデータは10進数で指定します。" + Environment.NewLine +
                                                                                 "本コマンド実行後、#68と#69の値が指定したリミットデータに変更されます。";
                                    break;
                                case MainForm.LanguageSel.English:
                                    CommandDataGridView.Rows[n].Cells[1].Value = "Specify reverse direction software limit";
                                    CommandDataGridView.Rows[n].Cells[2].Value = "$b'Limit data'↓";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "Specify the reverse side software limit value." + Environment.NewLine +
                                                                                 "Limit data is specified in decimal." + Environment.NewLine +
                                                                                 "After this command is executed, the values of #68 and #69 are changed to the specified limit data.";
                                    break;
                                default:
                                    break;
                            }
                            n++;
                        }
                        break;
                    case 15:
                        CommandDataGridView.Rows.Add("");
                        // コマンド
                        CommandDataGridView.Rows[n].Cells[0].Value = "$O";
                        CommandDataGridView.Rows[n].Cells[2].Value = "$O↓";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                CommandDataGridView.Rows[n].Cells[1].Value = "サーボON";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： 正常終了" + Environment.NewLine +
                                                                             "？↓ ： 異常終了";
                                CommandDataGridView.Rows[n].Cells[4].Value = "ドライバをサーボON状態にします。" + Environment.NewLine +
                                                                             "既にサーボON状態時に本コマンドを使用すると、コマンドは無効となります。";
                                break;
                            case MainForm.LanguageSel.English:
                                CommandDataGridView.Rows[n].Cells[1].Value = "Servo on";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： Successful completion" + Environment.NewLine +
                                                                             "？↓ ： Abnormal termination";
                                CommandDataGridView.Rows[n].Cells[4].Value = "In program mode 3 to 5, set the driver to the servo on state." + Environment.NewLine +
                                                                             "If the servo is already on or the program mode is 0 to 2, using this command will end abnormally and the command will be invalid.";
                                break;
                            default:
                                break;
                        }
                        n++;
                        break;
                    case 16:
                        CommandDataGridView.Rows.Add("");
                        // コマンド
                        CommandDataGridView.Rows[n].Cells[0].Value = "$F";
                        CommandDataGridView.Rows[n].Cells[2].Value = "$F↓";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                CommandDataGridView.Rows[n].Cells[1].Value = "サーボOFF";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： 正常終了" + Environment.NewLine +
                                                                             "？↓ ： 異常終了";
                                CommandDataGridView.Rows[n].Cells[4].Value = "ドライバをサーボOFF状態にします。" + Environment.NewLine +
                                                                             "サーボON状態でない時に本コマンドを使用すると、コマンドは無効となります。";
                                break;
                            case MainForm.LanguageSel.English:
                                CommandDataGridView.Rows[n].Cells[1].Value = "Servo off";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： Successful completion" + Environment.NewLine +
                                                                             "？↓ ： Abnormal termination";
                                CommandDataGridView.Rows[n].Cells[4].Value = "In program mode 3 to 5, set the driver to the servo off state." + Environment.NewLine +
                                                                             "If it is not in the servo on state or when it is in the servo on state by an external signal, using this command will end abnormally and the command will be invalid.";
                                break;
                            default:
                                break;
                        }
                        n++;
                        break;
                    case 17:
                        // $L is added only below 300; its send cell lists both the on and off
                        // forms on separate lines.
                        if (_firmNo < 300)
                        {
                            CommandDataGridView.Rows.Add("");
                            // コマンド
                            CommandDataGridView.Rows[n].Cells[0].Value = "$L";
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    CommandDataGridView.Rows[n].Cells[1].Value = "サプレッションモード切替";
                                    CommandDataGridView.Rows[n].Cells[2].Value = "$L＋↓ ： サプレッションモードON" + Environment.NewLine +
                                                                                 "$L－↓ ： サプレッションモードOFF";
                                    CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： 正常終了" + Environment.NewLine +
                                                                                 "？↓ ： 異常終了";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "サプレッションモードのON/OFFを切替えます。" + Environment.NewLine +
                                                                                 "サーボOFF状態で本コマンドを使用すると、コマンドは無効となります。";
                                    break;
                                case MainForm.LanguageSel.English:
                                    CommandDataGridView.Rows[n].Cells[1].Value = "Suppression mode switching";
                                    CommandDataGridView.Rows[n].Cells[2].Value = "$L＋↓ ： Suppression mode on" + Environment.NewLine +
                                                                                 "$L－↓ ： Suppression mode off";
                                    CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： Successful completion" + Environment.NewLine +
                                                                                 "？↓ ： Abnormal termination";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "Turn on/off suppression mode." + Environment.NewLine +
                                                                                 "If this command is used in the servo off state, it will end abnormally and the command will be invalid.";
                                    break;
                                default:
                                    break;
                            }
                            n++;
                        }
                        break;
                    case 18:
                        CommandDataGridView.Rows.Add("");
                        // コマンド
                        CommandDataGridView.Rows[n].Cells[0].Value = "$C";
                        CommandDataGridView.Rows[n].Cells[2].Value = "$C↓";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                CommandDataGridView.Rows[n].Cells[1].Value = "アラームリセット";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： 正常終了" + Environment.NewLine +
                                                                             "？↓ ： 異常終了";
                                CommandDataGridView.Rows[n].Cells[4].Value = "アラームリセットを行います。" + Environment.NewLine +
                                                                             "アラーム及びリミットアラームが発生していない時に本コマンドを使用すると、コマンドは無効となります。";
                                break;
                            case MainForm.LanguageSel.English:
                                CommandDataGridView.Rows[n].Cells[1].Value = "Alarm reset";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： Successful completion" + Environment.NewLine +
                                                                             "？↓ ： Abnormal termination";
                                CommandDataGridView.Rows[n].Cells[4].Value = "Perform an alarm reset." + Environment.NewLine +
                                                                             "If this command is used when no alarm or limit alarm has occurred, it will abnormally end and the command will be invalid.";
                                break;
                            default:
                                break;
                        }
                        n++;
                        break;
                    case 19:
                        CommandDataGridView.Rows.Add("");
                        // コマンド
                        CommandDataGridView.Rows[n].Cells[0].Value = "$E";
                        CommandDataGridView.Rows[n].Cells[2].Value = "$E↓";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                CommandDataGridView.Rows[n].Cells[1].Value = "エンコーダカウント値読出";
                                CommandDataGridView.Rows[n].Cells[3].Value = "エンコーダカウント値↓";
                                CommandDataGridView.Rows[n].Cells[4].Value = "ドライバから現在のエンコーダカウント値（回転量の累積値）を読出します。";
                                break;
                            case MainForm.LanguageSel.English:
                                CommandDataGridView.Rows[n].Cells[1].Value = "Read encoder count value";
                                CommandDataGridView.Rows[n].Cells[3].Value = "'Encoder count value'↓";
                                CommandDataGridView.Rows[n].Cells[4].Value = "Read the current encoder count value from the driver.";
                                break;
                            default:
                                break;
                        }
                        n++;
                        break;
                    case 20:
                        CommandDataGridView.Rows.Add("");
                        // コマンド
                        CommandDataGridView.Rows[n].Cells[0].Value = "$R";
                        CommandDataGridView.Rows[n].Cells[2].Value = "$R↓";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                CommandDataGridView.Rows[n].Cells[1].Value = "指令カウント値読出";
                                CommandDataGridView.Rows[n].Cells[3].Value = "指令カウント値↓";
                                CommandDataGridView.Rows[n].Cells[4].Value = "ドライバから現在の指令カウント値（回転量の累積値）を読出します。";
                                break;
                            case MainForm.LanguageSel.English:
                                CommandDataGridView.Rows[n].Cells[1].Value = "Read command count value";
                                CommandDataGridView.Rows[n].Cells[3].Value = "'Command count value'↓";
                                CommandDataGridView.Rows[n].Cells[4].Value = "Read the current command count value from the driver.";
                                break;
                            default:
                                break;
                        }
                        n++;
                        break;
                    case 21:
                        CommandDataGridView.Rows.Add("");
                        // コマンド
                        CommandDataGridView.Rows[n].Cells[0].Value = "$i";
                        // The send cell for $i is written once before the language switch, so both
                        // languages show this same text.
                        CommandDataGridView.Rows[n].Cells[2].Value = "確認 … $i" + Environment.NewLine +
                                                                     "切替 … $iデジタル入力番号,ON/OFFデータ↓";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                CommandDataGridView.Rows[n].Cells[1].Value = "デジタル入力状態確認／切替";
                                CommandDataGridView.Rows[n].Cells[3].Value = "確認 … デジタル入力状態データ↓" + Environment.NewLine +
                                                                             "切替 … ．↓ ： 正常終了" + Environment.NewLine +
                                                                             "　　　　　？↓ ： 異常終了";
                                CommandDataGridView.Rows[n].Cells[4].Value = "「$i↓」と送信することで、CN4 DIN1（8pin）～DIN4（11pin）の状態を表示します。" + Environment.NewLine +
                                                                             "「$iデジタル入力番号,ON/OFFデータ↓」と送信することで、CN4 DIN1（8pin）～DIN4（11pin）の状態を切替えます。" + Environment.NewLine +
                                                                             "※ CN4からの外部信号による切替が行われた場合は、外部信号側が優先されます。";
                                break;
                            case MainForm.LanguageSel.English:
                                CommandDataGridView.Rows[n].Cells[1].Value = "Digital input status check / switching";
                                CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： Successful completion" + Environment.NewLine +
                                                                             "？↓ ： Abnormal termination";
                                CommandDataGridView.Rows[n].Cells[4].Value = "By sending '$i', the status of CN4 DIN1(8pin) to DIN4(11pin) is displayed." + Environment.NewLine+
                                                                             "* If switching is performed by an exernal signal from CN4, the external signal side has priority.";
                                break;
                            default:
                                break;
                        }
                        n++;
                        break;
                    case 22:
                        CommandDataGridView.Rows.Add("");
                        // コマンド
                        CommandDataGridView.Rows[n].Cells[0].Value = "$V";
                        CommandDataGridView.Rows[n].Cells[2].Value = "$V↓";
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                CommandDataGridView.Rows[n].Cells[1].Value = "ファームバージョン番号読出";
                                CommandDataGridView.Rows[n].Cells[3].Value = "ファームバージョン番号↓";
                                CommandDataGridView.Rows[n].Cells[4].Value = "ドライバからファームバージョン番号を読出します。";
                                break;
                            case MainForm.LanguageSel.English:
                                CommandDataGridView.Rows[n].Cells[1].Value = "Read firmware version number";
                                CommandDataGridView.Rows[n].Cells[3].Value = "'firmware version number'↓";
                                CommandDataGridView.Rows[n].Cells[4].Value = "Read the firmware version number from the driver.";
                                break;
                            default:
                                break;
                        }
                        n++;
                        break;
                    case 23:
                        // $y is added only below 300, and its send and reply cells are written
                        // before the switch, identical for both languages.
                        if (_firmNo < 300)
                        {
                            CommandDataGridView.Rows.Add("");
                            CommandDataGridView.Rows[n].Cells[0].Value = "$y";
                            CommandDataGridView.Rows[n].Cells[2].Value = "$y↓";
                            CommandDataGridView.Rows[n].Cells[3].Value = "****";
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    CommandDataGridView.Rows[n].Cells[1].Value = "転流オフセット";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "アブソリュートタイプのモータ使用時、エンコーダとモータコイルとのオフセット量を推定するための動作を行います。" + Environment.NewLine +
                                                                                 "本コマンドを送信するとモータを自動で起動し、動作を開始します。" + Environment.NewLine +
                                                                                 "本コマンドによって得られた結果値は#39に設定して下さい。" + Environment.NewLine +
                                                                                 "※ 通常本コマンドでの動作はメーカ出荷時に行っておりますのでユーザによる操作は不要です。";
                                    break;
                                case MainForm.LanguageSel.English:
                                    CommandDataGridView.Rows[n].Cells[1].Value = "Commutation offset";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "When absolute type motor is used, operation to estimate offset amount between encoder and motor coil is performed." + Environment.NewLine +
                                                                                 "When this command is transmitted, the motor will be started automatically and operation will begin." + Environment.NewLine +
                                                                                 "Set the result value obtained by this command to #39." + Environment.NewLine +
                                                                                 "※ Since operation by this command is done at the time of shipment from the manufacturer, operation by the user is unnecessary.";
                                    break;
                                default:
                                    break;
                            }
                            n++;
                        }
                        break;
                    case 24:
                        // The only row added solely from _firmNo 300 upward. Its switch lists
                        // English before Japanese, which does not change the result.
                        if (_firmNo >= 300)
                        {
                            CommandDataGridView.Rows.Add("");
                            CommandDataGridView.Rows[n].Cells[0].Value = "$G";
                            switch (_language)
                            {
                                case MainForm.LanguageSel.English:
                                    CommandDataGridView.Rows[n].Cells[1].Value = "Graph data acquisition";
                                    CommandDataGridView.Rows[n].Cells[2].Value = "$G＋↓ ： Start of graph data acquistion" + Environment.NewLine +
                                                                                 "$G＊↓ ： Stop of graph data acquistion";
                                    CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： Successful completion" + Environment.NewLine +
                                                                                 "？↓ ： Abnormal termination";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "Start and stops graph data acquisition by UART communication." + Environment.NewLine +
                                                                                 "When graph data acquisition is started, comma-separated graph data will continue to be sent." + Environment.NewLine +
                                                                                 "The content of the graph data is set in #902.";
                                    break;
                                case MainForm.LanguageSel.Japanese:
                                    CommandDataGridView.Rows[n].Cells[1].Value = "グラフデータ取得";
                                    CommandDataGridView.Rows[n].Cells[2].Value = "$G＋↓ ： グラフデータ取得開始" + Environment.NewLine +
                                                                                 "$G＊↓ ： グラフデータ取得停止";
                                    CommandDataGridView.Rows[n].Cells[3].Value = "．↓ ： 正常終了" + Environment.NewLine +
                                                                                 "？↓ ： 異常終了";
                                    CommandDataGridView.Rows[n].Cells[4].Value = "UART通信によるグラフデータ取得の開始及び停止を行います。" + Environment.NewLine +
                                                                                 "グラフデータ取得を開始すると、カンマ区切りのグラフデータが送信され続けます。" + Environment.NewLine +
                                                                                 "グラフデータの内容は、#902にて設定します。";
                                    break;
                                default:
                                    break;
                            }
                            n++;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        //コマンドリストクリック時のイベント
        private void CommandDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Copies the hidden columns 1 to 4 of the selected row into the four read-only boxes.
            // sender and e are not read, which lets the constructor and languageLibrary call it
            // with nulls. With MultiSelect off the loop runs at most once, and with no selection
            // the boxes keep their previous text.
            foreach (DataGridViewRow selectedrow in CommandDataGridView.SelectedRows)
            {
                try
                {
                    //コマンド詳細を取得
                    CommandNameTextBox.Text = CommandDataGridView.Rows[selectedrow.Index].Cells[1].Value.ToString();
                    CommandTransferTextBox.Text = CommandDataGridView.Rows[selectedrow.Index].Cells[2].Value.ToString();
                    CommandReceiveTextBox.Text = CommandDataGridView.Rows[selectedrow.Index].Cells[3].Value.ToString();
                    CommandOverviewTextBox.Text = CommandDataGridView.Rows[selectedrow.Index].Cells[4].Value.ToString();
                }
                catch
                {
                    // A null cell makes ToString throw, for example every cell left unset when
                    // _language is neither Japanese nor English. All four boxes are then blanked,
                    // including any already updated earlier in the try, so they never show a mix
                    // of two rows.
                    CommandNameTextBox.Text = "";
                    CommandTransferTextBox.Text = "";
                    CommandReceiveTextBox.Text = "";
                    CommandOverviewTextBox.Text = "";
                }
            }
        }

        //ウインドウサイズ変更ボタン
        private void SubDisplayButton_Click(object sender, EventArgs e)
        {
            // The button's own caption records the state: "▶" means compact, "◀" means expanded.
            // Each press flips the caption and the size together.
            if (SubDisplayButton.Text == "▶")
            {
                SubDisplayButton.Text = "◀";
                // MaximumSize is changed before Size so the new size is not held back by the old
                // cap; expanding to the designer size while the compact cap is in force would stop
                // at the compact size.
                this.MaximumSize = new System.Drawing.Size(_defaultMaxX, _defaultMaxY);
            }
            else
            {
                SubDisplayButton.Text = "▶";
                this.MaximumSize = new System.Drawing.Size(_defaultMinX, _defaultMinY);
            }
            // Sets the window to exactly the new maximum, so each press jumps between the two
            // stored sizes and never leaves the window at a size in between.
            this.Size = new System.Drawing.Size(this.MaximumSize.Width, this.MaximumSize.Height);
        }

        /**** 言語切替 ****/
        public void languageLibrary(MainForm.LanguageSel language)
        {
            // Besides the constructor, any holder of the form can call this, since it is public.
            // It stores the language, retitles every caption, translates the history and rebuilds
            // the grid. When called from the constructor, _mainForm is still null, and nothing
            // reached from here reads it.
            _language = language;
            switch (_language)
            {
                case MainForm.LanguageSel.Japanese:
                    CommandButton.Text = "送信";
                    CommandTitleLabel.Text = "履歴";
                    // The history is translated only if it contains the other language's send
                    // word. Replace then changes every occurrence in the whole text, including any
                    // inside typed commands or replies. Setting Text fires
                    // CommandLabel_TextChanged, which scrolls the panel to the end.
                    if (CommandLabel.Text.IndexOf("Send") > -1)
                    {
                        CommandLabel.Text = CommandLabel.Text.Replace("Send", "送信");
                        CommandLabel.Text = CommandLabel.Text.Replace("Receive", "受信");
                    }
                    CommandGroupBox.Text = "コマンド一覧";
                    CommandNameLabel.Text = "名称";
                    CommandTransferLabel.Text = "送信";
                    CommandReceiveLabel.Text = "返値";
                    CommandOverviewLabel.Text = "内容";
                    // Shown under the detail boxes as a key for the "↓" mark used in the send and
                    // reply texts of the grid.
                    CommandNoticeLabel.Text = "※ 「↓」はリターンコード（13）を示します。";
                    CommandDisplay.HeaderText = "コマンド";

                    // Grid text depends on the language, so the rows are cleared and rebuilt
                    // rather than edited in place. The detail boxes are refreshed afterwards from
                    // whatever row is selected, and keep their previous text if none is.
                    CommandDataGridView.Rows.Clear();
                    LoadCommandList();
                    CommandDataGridView_CellClick(null, null);
                    break;
                case MainForm.LanguageSel.English:
                    CommandButton.Text = "Send";
                    CommandTitleLabel.Text = "History";
                    // Mirrors the Japanese branch: here the history is checked for the Japanese
                    // send word, and both Japanese words are replaced by their English ones.
                    if (CommandLabel.Text.IndexOf("送信") > -1)
                    {
                        CommandLabel.Text = CommandLabel.Text.Replace("送信", "Send");
                        CommandLabel.Text = CommandLabel.Text.Replace("受信", "Receive");
                    }
                    CommandGroupBox.Text = "Command List";
                    CommandNameLabel.Text = "Name";
                    CommandTransferLabel.Text = "Send";
                    CommandReceiveLabel.Text = "Return";
                    CommandOverviewLabel.Text = "Contents";
                    CommandNoticeLabel.Text = "※ '↓' indicates a return code (13)";
                    CommandDisplay.HeaderText = "Command";

                    // Same rebuild as in the Japanese branch, so switching language keeps the grid
                    // and the detail boxes consistent.
                    CommandDataGridView.Rows.Clear();
                    LoadCommandList();
                    CommandDataGridView_CellClick(null, null);
                    break;
                // Any other language leaves the captions, history and grid untouched, although
                // _language has already been updated above.
                default:
                    break;
            }            
        }
    }
}
