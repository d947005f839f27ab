/*
 * Shows a driver's parameter table in a grid and lets the user read, edit, transfer, save and
 * initialise it through the owning MainForm. The constructor sizes five text arrays to
 * MainForm._paraNoValueMax and picks one of two parameter controls by firmware number: paramCtrl
 * below 300, paramCtrlV2 from 300. That control supplies names, ranges, colours and the key-row
 * list, and the same firmware test is repeated in every later call. Values come in from MainForm
 * lists into the value and ROM columns; edits raise CellValueChanged, which recolours rows when
 * online or writes the value back to MainForm when offline. The button and key handlers pass the
 * grid and an index range to MainForm, while tab selection and ParameterVisible decide which rows
 * are visible by row-number ranges.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;

namespace TalteVik
{
    // ２０１１－０４－１６ 変更(Lanugageを追加しました)
	public partial class Parameter : Form
    {
        #region 列挙
        /// <summary>
        /// Column indices of ParamDataGridView, in the same order the columns are added in
        /// InitializeComponent, so casting a member gives the cell index. Meaning and ParamRom are
        /// hidden columns, and Param is the only column the designer leaves editable.
        /// </summary>
        public enum pgwContents
        {
            No = 0,
            Name = 1,
            Range = 2,
            Meaning = 3,
            Default = 4,
            Param = 5,
            ParamRom = 6
        }
        #endregion


        #region "変数"

        //
        //親フォームの変数
        //
        private MainForm _mainForm;
        public string _paramNo = "";
        public string _paramName = "";
        public string _paramRange = "";
        public string _paramMeaning = "";
        /// <summary>
        /// _paramModelNo, _paramHighInterface and _paramAbsStatus are refreshed from MainForm each
        /// time paramListNew runs.
        /// </summary>
        public string _paramModelNo = "";
        public string _paramHighInterface = "";
        /// <summary>
        /// _firmNo drives every branch in this class: below 300 uses paramCtrl and the smaller row
        /// ranges, 300 and up uses paramCtrlV2 and ranges in hundreds, and several ranges split
        /// again at 220.
        /// </summary>
        private int _firmNo;
        private int _firmNoSub;
        private MainForm.LanguageSel _language;
        /// <summary>
        /// Number whose text, when found as a loaded value, makes LoadParamList treat that
        /// parameter as failed to load.
        /// </summary>
        private int _errorNo;

        public bool _paramAbsStatus;

        /// <summary>
        /// Per-row text tables filled by paramListNew from the active parameter control; index i is
        /// parameter number i and also grid row i.
        /// </summary>
        private string[] _paramNoList;
        private string[] _paramNameList;
        private string[] _paramRangeList;
        private string[] _paramMeaningList;
        private string[] _paramDefaultList;

        //Dirの短縮表記
        private string DirectoryAddress = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

        //セルの編集
        private bool CellEndEditBool;

        /// <summary>
        /// True while the change lock is released (ParamChangeCheckBox checked). paramKeySave sets
        /// it, and every MainForm.paramTransfer call receives it.
        /// </summary>
        private bool filterParameter;
        /// <summary>
        /// True only during ParamUpdateButton_Click. While set, LoadParamList skips its status-bar
        /// setup and uses the offset progress value, and CellValueChanged does not mark differing
        /// rows red.
        /// </summary>
        private bool modeUpdate;
        /// <summary>
        /// Set from outside through getModelSave. When it is false at save time the change summary
        /// is shown, and every save resets it to false.
        /// </summary>
        private bool _modelSaveStatus;
        /// <summary>
        /// Result of the last initialisation: true only when MainForm.paramInitialize reported
        /// success. Other code reads it through initializeChecker.
        /// </summary>
        private bool _initializeChecker;
        /// <summary>
        /// Online flag from the constructor. It sets the initial enabled state of the transfer and
        /// save buttons.
        /// </summary>
        private bool _online;

        /// <summary>
        /// Value and ROM-value lists indexed by parameter number, which LoadParamList copies into
        /// the Param and ParamRom columns. The update handler replaces _paramList, and the save
        /// handler replaces _paramListRom.
        /// </summary>
        private string[] _paramList;
        private string[] _paramListRom;

        /// <summary>
        /// Row of the last committed edit, recorded in CellEndEdit or on an Enter key-down. KeyUp
        /// returns the current cell to it when the firmware number is 300 or more.
        /// </summary>
        private int _paramPrev;

        /// <summary>
        /// When true, ParamTabControl_SelectedIndexChanged moves the current cell to the first row
        /// of the selected range. The handler sets it back to true at the end of every run.
        /// </summary>
        private bool _cellUpdate;
        #endregion

        #region 初期化
        /// <summary>
        /// Builds the grid for the given value lists and firmware number, and the order of steps
        /// matters. Rows must exist before LoadParamList writes cells, and LoadParamList copies
        /// text arrays that are still null at that point. languageLibrary then fills names, ranges,
        /// meanings and defaults. paramKeySave runs after the row background colours are set, so
        /// key rows get blue text only where the background is not LightBlue.
        /// </summary>
        public Parameter(MainForm mainForm, string[] ParamList, string[] ParamListRom, bool Online, int FirmNo,int FirmNoSub,string FirmNoSubTxt, MainForm.LanguageSel Language, int ErrorNo)
        {
            InitializeComponent();

            _language = Language;

            // All five text arrays share one length, MainForm._paraNoValueMax, which also bounds
            // each loop that walks the whole grid.
            _paramNoList = new string[mainForm._paraNoValueMax];
            _paramNameList = new string[mainForm._paraNoValueMax];
            _paramRangeList = new string[mainForm._paraNoValueMax];
            _paramMeaningList = new string[mainForm._paraNoValueMax];
            _paramDefaultList = new string[mainForm._paraNoValueMax];

            _mainForm = mainForm;
            _paramList = ParamList;
            _paramListRom = ParamListRom;
            _online = Online;
            _firmNo = FirmNo;
            _firmNoSub = FirmNoSub;
            _errorNo = ErrorNo;

            // Below firmware 300 paramCtrl is used. From 300 paramCtrlV2 is used, and it also
            // receives the sub-number text and MainForm.DLL_interface_ABCCORE.
            if (FirmNo < 300)
            {
                paramCtrl.initialize(this, mainForm.DLL_developer, mainForm.DLL_sales, FirmNo,FirmNoSub, Language);

            }
            else
            {
                // The V2 control is moved to the hidden first control's place, so both firmware
                // bands share the same layout.
                paramCtrl.Visible = false;
                paramCtrlV2.Location = paramCtrl.Location;
                paramCtrlV2.initialize(this, mainForm.DLL_developer, mainForm.DLL_sales, FirmNo, FirmNoSub, FirmNoSubTxt, _mainForm.DLL_interface_ABCCORE, Language);
            }


            ParamDataGridView.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12);
            ParamDataGridView.Rows.Clear();
            ParamDataGridView.MultiSelect = false;
            //２０１６.０５.０２ ParamDataGridViewの全てのカラムを「NotSortable」
            foreach (DataGridViewColumn d_c_column in ParamDataGridView.Columns)
            {
                // Sorting is turned off, so row index always equals parameter number, which every
                // handler that addresses Rows[n] relies on.
                d_c_column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Adds one empty row per parameter number. Later code writes cells by row number
            // without adding rows, so the row count must reach _paraNoValueMax first.
            for (int i = 0; i < _mainForm._paraNoValueMax; i++)
            {
                ParamDataGridView.Rows.Add(new String[] { "" });
            }

            // Fills the number, value and ROM columns from the lists passed in. The text columns
            // receive null entries here and are written by languageLibrary next.
            LoadParamList();

            languageLibrary(Language);

            // Centres the form using MainForm's width and height, then caps its size at the
            // designed size.
            this.Location = new System.Drawing.Point((mainForm.Width - this.Width) / 2, (mainForm.Height - this.Height) / 2);
            this.MaximumSize = new System.Drawing.Size(this.Size.Width, this.Size.Height);

            modeUpdate = false;
            // paramListNew and paramKeySave run again after languageLibrary, so row colours and
            // the key-row lock match the current model and check box state.
            paramListNew();
            paramKeySave();

            //転送&保存のボタンを押せるようにする.2011-05-23
            ParamTransferButton.Enabled = _online;
            // These two assignments replace whatever LoadParamList set. After construction,
            // transfer and save follow _online, and setGraphMode may then disable them.
            ParamSaveButton.Enabled = _online;

            ParamTabControl.SelectedIndex = 0;
            // Called with null arguments to sync the comment labels and the active control's
            // selection with the current row. The handler reads only the grid, never its
            // arguments.
            ParamDataGridView_CellEnter(null, null);

            // Applies the initial lock state. With the box unchecked no warning appears, and
            // paramKeySave runs.
            ParamChangeCheckBox_CheckedChanged(null, null);


            // If MainForm.ComDelayRTbool is true, transfer and save start disabled.
            setGraphMode(mainForm.ComDelayRTbool);
        }
        #endregion

        #region イベント

        /// <summary>
        /// Whichever cell is clicked, selection moves to the Param column of the same row, or row 0
        /// when the grid has no current row. Any exception from the move is ignored.
        /// </summary>
        private void ParamDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A Y of -1 means there is no current cell, so row 0 is used instead.
                if (this.ParamDataGridView.CurrentCellAddress.Y != -1)
                {
                    this.ParamDataGridView.CurrentCell = ParamDataGridView[(int)pgwContents.Param, this.ParamDataGridView.CurrentCellAddress.Y];
                }
                else
                {
                    this.ParamDataGridView.CurrentCell = ParamDataGridView[(int)pgwContents.Param, 0];
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Keeps the current cell in the Param column, then shows '#' plus the row number and that
        /// row's Meaning text. It also passes the grid and lock state to the active control. If any
        /// step throws, for example on a null Meaning cell, the labels fall back to '#' and the
        /// default caption for the current language.
        /// </summary>
        private void ParamDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.ParamDataGridView.CurrentCellAddress.Y != -1)
                {
                    this.ParamDataGridView.CurrentCell = ParamDataGridView[(int)pgwContents.Param, this.ParamDataGridView.CurrentCellAddress.Y];
                }
                else
                {
                    this.ParamDataGridView.CurrentCell = ParamDataGridView[(int)pgwContents.Param, 0];
                }
            }
            catch
            { }

            try
            {
                ParamNoCommentLabel.Text = "#" + ParamDataGridView.CurrentCellAddress.Y.ToString();
                // The meaning text lives in the hidden column 3 and is shown in the comment panel
                // instead of in the grid.
                ParamCommentLabel.Text = ParamDataGridView.Rows[ParamDataGridView.CurrentCellAddress.Y].Cells[3].Value.ToString();

                // The active control receives the grid and the lock state on every row change.
                if (_firmNo < 300)
                {
                    paramCtrl.paramSelect(ParamDataGridView, ParamChangeCheckBox.Checked);
                }
                else
                {
                    paramCtrlV2.paramSelect(ParamDataGridView, ParamChangeCheckBox.Checked);
                }
            }
            catch
            {
                ParamNoCommentLabel.Text = "#";
                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        ParamCommentLabel.Text = "内容";
                        break;
                    case MainForm.LanguageSel.English:
                        ParamCommentLabel.Text = "Contents";
                        break;
                }
            }
        }




        //変換関数
        public ushort[] mainFormConveter(int _int)
        {
            // Splits an int into two 16-bit words through MainForm.converter. Element 0 and
            // element 1 receive the first and second ref results.
            ushort[] convert = new ushort[2];
            _mainForm.converter(_int, ref convert[0], ref convert[1]);
            return convert;
        }
        /// <summary>
        /// Same as the int overload, for a float value.
        /// </summary>
        public ushort[] mainFormConveter(float _float)
        {
            ushort[] convert = new ushort[2];
            _mainForm.converter(_float, ref convert[0], ref convert[1]);
            return convert;
        }
        /// <summary>
        /// Rebuilds a 32-bit value from a pair of adjacent rows for display. For 123/124, row 124
        /// is the low word and row 123 the high word, and the integer is returned as text. For
        /// pairs 150/151 through 160/161 the higher row is the low word, and the float is formatted
        /// with "E6", so 1.5 becomes "1.500000E+000". Either row of a pair gives the same result.
        /// Any other number, or a parse failure, returns an empty string.
        /// </summary>
        public string paramConvert(int paramNo)
        {
            int convertInt;
            ushort convertUshortLOW, convertUshortHIGH;
            short convertShortLOW, convertShortHIGH;
            float convertFloat;
            string convertString;

            if (paramNo == 123 || paramNo == 124)
            {
                try
                {
                    convertInt = 0;
                    // Below firmware 220 the pair is parsed as unsigned, and from 220 as signed.
                    // Text such as "-1" therefore fails the ushort parse and yields an empty
                    // string below 220.
                    if (_firmNo < 220)
                    {
                        convertUshortLOW = ushort.Parse(ParamDataGridView.Rows[124].Cells[(int)pgwContents.Param].Value.ToString());
                        convertUshortHIGH = ushort.Parse(ParamDataGridView.Rows[123].Cells[(int)pgwContents.Param].Value.ToString());
                        _mainForm.converter(convertUshortLOW, convertUshortHIGH, ref convertInt);
                    }
                    else
                    {
                        convertShortLOW = short.Parse(ParamDataGridView.Rows[124].Cells[(int)pgwContents.Param].Value.ToString());
                        convertShortHIGH = short.Parse(ParamDataGridView.Rows[123].Cells[(int)pgwContents.Param].Value.ToString());
                        _mainForm.converter(convertShortLOW, convertShortHIGH, ref convertInt);
                    }
                    convertString = convertInt.ToString();
                }
                catch
                {
                    convertString = "";
                }
            }
            else if (paramNo == 150 || paramNo == 151)
            {
                try
                {
                    convertShortLOW = short.Parse(ParamDataGridView.Rows[151].Cells[(int)pgwContents.Param].Value.ToString());
                    convertShortHIGH = short.Parse(ParamDataGridView.Rows[150].Cells[(int)pgwContents.Param].Value.ToString());
                    convertFloat = 0;
                    _mainForm.converter(convertShortLOW, convertShortHIGH, ref convertFloat);
                    convertString = convertFloat.ToString("E6");
                }
                catch
                {
                    convertString = "";
                }
            }
            else if (paramNo == 152 || paramNo == 153)
            {
                try
                {
                    convertShortLOW = short.Parse(ParamDataGridView.Rows[153].Cells[(int)pgwContents.Param].Value.ToString());
                    convertShortHIGH = short.Parse(ParamDataGridView.Rows[152].Cells[(int)pgwContents.Param].Value.ToString());
                    convertFloat = 0;
                    _mainForm.converter(convertShortLOW, convertShortHIGH, ref convertFloat);
                    convertString = convertFloat.ToString("E6");
                }
                catch
                {
                    convertString = "";
                }
            }
            else if (paramNo == 154 || paramNo == 155)
            {
                try
                {
                    convertShortLOW = short.Parse(ParamDataGridView.Rows[155].Cells[(int)pgwContents.Param].Value.ToString());
                    convertShortHIGH = short.Parse(ParamDataGridView.Rows[154].Cells[(int)pgwContents.Param].Value.ToString());
                    convertFloat = 0;
                    _mainForm.converter(convertShortLOW, convertShortHIGH, ref convertFloat);
                    convertString = convertFloat.ToString("E6");
                }
                catch
                {
                    convertString = "";
                }
            }
            else if (paramNo == 156 || paramNo == 157)
            {
                try
                {
                    convertShortLOW = short.Parse(ParamDataGridView.Rows[157].Cells[(int)pgwContents.Param].Value.ToString());
                    convertShortHIGH = short.Parse(ParamDataGridView.Rows[156].Cells[(int)pgwContents.Param].Value.ToString());
                    convertFloat = 0;
                    _mainForm.converter(convertShortLOW, convertShortHIGH, ref convertFloat);
                    convertString = convertFloat.ToString("E6");
                }
                catch
                {
                    convertString = "";
                }
            }
            else if (paramNo == 158 || paramNo == 159)
            {
                try
                {
                    convertShortLOW = short.Parse(ParamDataGridView.Rows[159].Cells[(int)pgwContents.Param].Value.ToString());
                    convertShortHIGH = short.Parse(ParamDataGridView.Rows[158].Cells[(int)pgwContents.Param].Value.ToString());
                    convertFloat = 0;
                    _mainForm.converter(convertShortLOW, convertShortHIGH, ref convertFloat);
                    convertString = convertFloat.ToString("E6");
                }
                catch
                {
                    convertString = "";
                }
            }
            else if (paramNo == 160 || paramNo == 161)
            {
                try
                {
                    convertShortLOW = short.Parse(ParamDataGridView.Rows[161].Cells[(int)pgwContents.Param].Value.ToString());
                    convertShortHIGH = short.Parse(ParamDataGridView.Rows[160].Cells[(int)pgwContents.Param].Value.ToString());
                    convertFloat = 0;
                    _mainForm.converter(convertShortLOW, convertShortHIGH, ref convertFloat);
                    convertString = convertFloat.ToString("E6");
                }
                catch
                {
                    convertString = "";
                }
            }
            else
            {
                convertString = "";
                return convertString;
            }

            return convertString;
        }

        //ParameterのClickイベント
        private void Parameter_Click(object sender, EventArgs e)
        {
            // Each click handler below only brings this form to the front, so clicking the form or
            // one of its controls raises it above other windows.
            this.BringToFront();
        }

        //ParameterComboBoxのClickイベント
        private void ParameterComboBox_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        //ParamDataGridViewのClickイベント
        private void ParamDataGridView_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        //ParamNoCommentLabelのClickイベント
        private void ParamNoCommentLabel_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        //ParamCommentLabelのClickイベント
        private void ParamCommentLabel_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        //Parameter_CtrlのClickイベント
        private void paramCtrl_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void paramCtrlV2_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        //ParamChageCheckBoxのClickイベント
        private void ParamChangeCheckBox_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }
        #endregion

        #region 関数

        //パラメータリストの読み込み
        private void LoadParamList()
        {
            // Copies the value lists and text tables into every row and checks each value against
            // the read-failure marker. It then reapplies the fixed-range hiding and advances
            // MainForm's progress bar.
            int i;
            MainForm.LanguageSel cLanguageSel;

            //フォームのタイマ処理でupdateが完了していると,パラメータ読み出しが表示されないためofflineへの読み出しの再読込を防止
            if (!(_online && modeUpdate))
            {
                _mainForm.toolStripProgressBar.Minimum = 0;
                _mainForm.toolStripProgressBar.Maximum = _mainForm._paraNoValueMax;
                _mainForm.toolStripProgressBar.Value = 0;
                cLanguageSel = _language;
                switch (cLanguageSel)
                {
                    case MainForm.LanguageSel.Japanese:
                        _mainForm.toolStripStatusLabel.Text = "パラメータ読込中...";
                        break;
                    case MainForm.LanguageSel.English:
                        _mainForm.toolStripStatusLabel.Text = "Parameter loading...";
                        break;
                }
                // Lets the status text and progress bar repaint before the row loop, which does
                // not yield.
                Application.DoEvents();
            }

            // The buttons and the history label start in their normal state. The loop below
            // switches them to the failed state if any row holds the error marker.
            ParamTransferButton.Enabled = true;
            ParamSaveButton.Enabled = true;

            cLanguageSel = _language;
            switch (cLanguageSel)
            {
                case MainForm.LanguageSel.Japanese:
                    ParameterResultLabel.Text = "パラメータ履歴";
                    break;
                case MainForm.LanguageSel.English:
                    ParameterResultLabel.Text = "Parameter history";
                    break;
            }
            ParameterResultLabel.ForeColor = Color.Black;

            for (i = 0; i < _mainForm._paraNoValueMax; i++)
            {
                //０～９９９迄をパラメータNoとして保存。
                this.ParamDataGridView.Rows[i].Cells[0].Value = i.ToString();

                //パラメータリストからName, Range, Meaningを取得して代入。
                this.ParamDataGridView.Rows[i].Cells[1].Value = _paramNameList[i];

                //パラメータの設定範囲を代入。
                this.ParamDataGridView.Rows[i].Cells[2].Value = _paramRangeList[i];

                this.ParamDataGridView.Rows[i].Cells[3].Value = _paramMeaningList[i];

                this.ParamDataGridView.Rows[i].Cells[4].Value = _paramDefaultList[i];

                // Writing the Param and ParamRom cells raises CellValueChanged for each row. When
                // online the row is recoloured against ROM; when offline the value is written back
                // to MainForm.
                this.ParamDataGridView.Rows[i].Cells[5].Value = _paramList[i];

                this.ParamDataGridView.Rows[i].Cells[6].Value = _paramListRom[i];


                //通信異常がおきたの場合
                if (_paramList[i] == _errorNo.ToString())
                {
                    // One failed value is enough to disable transfer and save and turn the label
                    // red. Later rows in this loop do not clear that state.
                    ParamTransferButton.Enabled = false;
                    ParamSaveButton.Enabled = false;
                    cLanguageSel = _language;
                    switch (cLanguageSel)
                    {
                        case MainForm.LanguageSel.Japanese:
                            ParameterResultLabel.Text = "読込失敗パラメータ有";
                            break;
                        case MainForm.LanguageSel.English:
                            ParameterResultLabel.Text = "Partial loading failure";
                            break;
                    }
                    ParameterResultLabel.ForeColor = Color.Red;
                }

                // Hides rows in the fixed ranges for this firmware; it never makes a row visible.
                ParameterVisible(i);

                // During an online update the progress value is offset by _paraNoValueMax. With
                // _paraNoValueMax = 1000, row 0 sets 1001; otherwise row 0 sets 1.
                this._mainForm.toolStripProgressBar.Value = _online && modeUpdate ? i + _mainForm._paraNoValueMax + 1 : i + 1;
            }

            cLanguageSel = _language;
            switch (cLanguageSel)
            {
                case MainForm.LanguageSel.Japanese:
                    this._mainForm.toolStripStatusLabel.Text = "パラメータ読込完了";
                    break;
                case MainForm.LanguageSel.English:
                    this._mainForm.toolStripStatusLabel.Text = "Param load OK";
                    break;
            }
            // The progress bar is reset to 0 once all rows are loaded.
            this._mainForm.toolStripProgressBar.Value = 0;
        }

        //_paramListパラメータ渡し
        private void paramListNew()
        {
            //Modelの取得
            _paramModelNo = _mainForm.getDriverModelNoStatus();

            //ハイインターフェスの種類の取得
            _paramHighInterface = _mainForm.getDriverHighInterfaceStatus();

            //ABSかInc判別
            _paramAbsStatus = _mainForm.getIncAbsStatus();

            // For each row, the active control returns name, range, meaning and default at indexes
            // 0 to 3. getBackColor is called right after paramStatus for the same i, and its
            // result becomes that row's background.
            for (int i = 0; i < _mainForm._paraNoValueMax; i++)
            {
                string[] paramStatus;
                Color backColor;

                if (_firmNo < 300)
                {
                    paramStatus = paramCtrl.paramStatus(i, _language);
                    backColor = paramCtrl.getBackColor();
                }
                else
                {
                    paramStatus = paramCtrlV2.paramStatus(i, _language);
                    backColor = paramCtrlV2.getBackColor();
                }

                _paramNoList[i] = i.ToString();
                _paramNameList[i] = paramStatus[0];
                _paramRangeList[i] = paramStatus[1];
                _paramMeaningList[i] = paramStatus[2];
                _paramDefaultList[i] = paramStatus[3];

                //色分け
                ParamDataGridView.Rows[i].DefaultCellStyle.BackColor = backColor;

            }
        }

        /// <summary>
        /// Applies the change lock to the key rows the active control lists. Each listed row gets
        /// blue text unless its background is LightBlue, and its Param cell becomes read-only while
        /// the box is unchecked. The box image, the control's enabled state and filterParameter
        /// then follow the box. It runs at construction, on each box toggle and at the end of
        /// languageLibrary.
        /// </summary>
        private void paramKeySave()
        {
            int[] keySave;
            bool paramChecker;

            paramChecker = !ParamChangeCheckBox.Checked;
            
            if (_firmNo < 300)
            {
                keySave = paramCtrl.paramKeySave();
            }
            else
            {
                keySave = paramCtrlV2.paramKeySave();
            }
            
            // keySave holds parameter numbers used directly as row indices, so each must be below
            // the row count.
            for (int i = 0; i < keySave.Length; i++)
            {
                if (ParamDataGridView.Rows[keySave[i]].DefaultCellStyle.BackColor != Color.LightBlue)
                {
                    ParamDataGridView.Rows[keySave[i]].DefaultCellStyle.ForeColor = Color.Blue;
                }

                ParamDataGridView.Rows[keySave[i]].Cells[5].ReadOnly = paramChecker;
            }

            if (ParamChangeCheckBox.Checked)
            {
                ParamChangeCheckBox.Image = ParamChangeUnlockIcon.Image;

                if (_firmNo < 300)
                {
                    paramCtrl.paramEnabled(true);
                }
                else
                {
                    paramCtrlV2.paramEnabled(true);
                }

                // filterParameter mirrors the box state and is later passed to
                // MainForm.paramTransfer.
                filterParameter = true;
            }
            else
            {
                ParamChangeCheckBox.Image = ParamChangeLockIcon.Image;

                if (_firmNo < 300)
                {
                    paramCtrl.paramEnabled(false);
                }
                else
                {
                    paramCtrlV2.paramEnabled(false);
                }
                filterParameter = false;
            }
        }
        #endregion

        #region "Select Index Changed"
        //「TabPage A」: 全てのパラメータを表示する
        //「TabPage B」: メーカ使用を非表示とする。
        private void ParamTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the Param column from MainForm.getParamListStatus, sets row visibility for
            // the selected tab, and reapplies ParameterVisible per row. Any exception silently
            // stops the rest, so a null Name cell leaves later rows' visibility unchanged.
            try
            {
                string resData;
                string[] feedbackList;

                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:

                        // Text that a reserved row carries in its Name column. It depends on
                        // DLL_developer and the language, and is empty for any other language.
                        resData = _mainForm.DLL_developer ? "予備" : "メーカ使用";
                        break;
                    case MainForm.LanguageSel.English:

                        resData = _mainForm.DLL_developer ? "Reserve" : "Used by manufacturer";
                        break;
                    default:
                        resData = "";
                        break;
                }

                feedbackList = _mainForm.getParamListStatus();

                for (int i = 0; i < _mainForm._paraNoValueMax; i++)
                {
                    // Each assignment raises CellValueChanged, so when online rows are recoloured
                    // against ROM, and when offline the values go straight back to MainForm.
                    ParamDataGridView.Rows[i].Cells[5].Value = feedbackList[i];
                }

                // indexStart stays 0 for tabs 0, 1 and 8, so the cell jump at the end lands on row
                // 0 for those tabs.
                int indexStart = 0;
                int indexEnd = 0;

                switch (ParamTabControl.SelectedIndex)
                {
                    //ＴｏｔａＬ表示
                    case 0:
                        // Tab 0 shows every row, and ParameterVisible then hides only the fixed
                        // ranges.
                        for (int i = 0; i < _mainForm._paraNoValueMax; i++)
                        {
                            ParamDataGridView.Rows[i].Visible = true;
                            ParameterVisible(i);
                        }
                        break;

                    //メーカ使用非表示
                    case 1:
                        // Tab 1 hides only rows whose name equals the reserved text.
                        for (int i = 0; i < _mainForm._paraNoValueMax; i++)
                        {
                            if (ParamDataGridView.Rows[i].Cells[(int)pgwContents.Name].Value.ToString() == resData)
                            {
                                ParamDataGridView.Rows[i].Visible = false;
                            }
                            else
                            {
                                ParamDataGridView.Rows[i].Visible = true;
                            }
                            ParameterVisible(i);
                        }
                        break;

                    //基本共通制御設定表示
                    case 2:
                        // Tabs 2 to 7 each show non-reserved rows within an inclusive range chosen
                        // by firmware number, and hide all others before ParameterVisible runs.
                        if (_firmNo < 300)
                        {
                            indexStart = 0;
                            indexEnd = 19;
                        }
                        else
                        {
                            indexStart = 0;
                            indexEnd = 99;
                        }

                        for (int i = 0; i < _mainForm._paraNoValueMax; i++)
                        {
                            if (ParamDataGridView.Rows[i].Cells[(int)pgwContents.Name].Value.ToString() != resData && i >= indexStart && i <= indexEnd )
                            {
                                ParamDataGridView.Rows[i].Visible = true;
                            }
                            else
                            {
                                ParamDataGridView.Rows[i].Visible = false;
                            }
                            ParameterVisible(i);
                        }
                        break;

                    // 動作系制御設定表示
                    case 3:
                        // Example: with firmware 350 on tab 3, rows 100 to 199 pass this filter,
                        // then ParameterVisible hides 120 to 199, leaving rows 100 to 119.
                        if (_firmNo < 300)
                        {
                            indexStart = 20;
                            indexEnd = 29;
                        }
                        else
                        {
                            indexStart = 100;
                            indexEnd = 199;
                        }

                        for (int i = 0; i < _mainForm._paraNoValueMax; i++)
                        {
                            if (ParamDataGridView.Rows[i].Cells[(int)pgwContents.Name].Value.ToString() != resData && i >= indexStart && i <= indexEnd )
                            {
                                ParamDataGridView.Rows[i].Visible = true;
                            }
                            else
                            {
                                ParamDataGridView.Rows[i].Visible = false;
                            }
                            ParameterVisible(i);
                        }
                        break;

                    //制御系ゲイン設定表示
                    case 4:
                        // This tab also splits at firmware 220: below 220 it covers rows 30 to 49,
                        // and from 220 to 299 rows 30 to 47. For that band the next tab starts at
                        // 48, so no row between them is dropped.
                        if (_firmNo < 220)
                        {
                            indexStart = 30;
                            indexEnd = 49;
                        }
                        else if (_firmNo >= 220 && _firmNo < 300)
                        {
                            indexStart = 30;
                            indexEnd = 47;
                        }
                        else
                        {
                            indexStart = 200;
                            indexEnd = 299;
                        }

                        for (int i = 0; i < _mainForm._paraNoValueMax; i++)
                        {
                            if (ParamDataGridView.Rows[i].Cells[(int)pgwContents.Name].Value.ToString() != resData && i >= indexStart && i <= indexEnd )
                            {
                                ParamDataGridView.Rows[i].Visible = true;
                            }
                            else
                            {
                                ParamDataGridView.Rows[i].Visible = false;
                            }
                            ParameterVisible(i);
                        }
                        break;

                    case 5:
                        if (_firmNo < 220)
                        {
                            indexStart = 50;
                            indexEnd = 59;
                        }
                        else if (_firmNo >= 220 && _firmNo < 300)
                        {
                            indexStart = 48;
                            indexEnd = 59;
                        }
                        else
                        {
                            indexStart = 300;
                            indexEnd = 399;
                        }

                        for (int i = 0; i < _mainForm._paraNoValueMax; i++)
                        {
                            if (ParamDataGridView.Rows[i].Cells[(int)pgwContents.Name].Value.ToString() != resData && i >= indexStart && i <= indexEnd )
                            {
                                ParamDataGridView.Rows[i].Visible = true;
                            }
                            else
                            {
                                ParamDataGridView.Rows[i].Visible = false;
                            }
                            ParameterVisible(i);
                        }
                        break;

                    case 6:
                        if (_firmNo < 300)
                        {
                            indexStart = 60;
                            indexEnd = 79;
                        }
                        else
                        {
                            indexStart = 400;
                            indexEnd = 499;
                        }

                        for (int i = 0; i < _mainForm._paraNoValueMax; i++)
                        {
                            if (ParamDataGridView.Rows[i].Cells[(int)pgwContents.Name].Value.ToString() != resData && i >= indexStart && i <= indexEnd )
                            {
                                ParamDataGridView.Rows[i].Visible = true;
                            }
                            else
                            {
                                ParamDataGridView.Rows[i].Visible = false;
                            }
                            ParameterVisible(i);
                        }
                        break;

                    case 7:
                        // For firmware 300 and up, tab 7 covers rows 900 to 999. ParameterVisible
                        // then hides 908 to 997, leaving 900 to 907 and 998 to 999.
                        if (_firmNo < 300)
                        {
                            indexStart = 80;
                            indexEnd = 109;
                        }
                        else
                        {
                            indexStart = 900;
                            indexEnd = 999;
                        }

                        for (int i = 0; i < _mainForm._paraNoValueMax; i++)
                        {
                            if (ParamDataGridView.Rows[i].Cells[(int)pgwContents.Name].Value.ToString() != resData && i >= indexStart && i <= indexEnd )
                            {
                                ParamDataGridView.Rows[i].Visible = true;
                            }
                            else
                            {
                                ParamDataGridView.Rows[i].Visible = false;
                            }
                            ParameterVisible(i);
                        }
                        break;

                    case 8:
                        for (int i = 0; i < _mainForm._paraNoValueMax; i++)
                        {
                            // Tab 8 shows row 110 to the last row for every firmware number.
                            // languageLibrary hides this tab when the firmware number is 300 or
                            // more.
                            if (ParamDataGridView.Rows[i].Cells[(int)pgwContents.Name].Value.ToString() != resData && i >= 110 && i < _mainForm._paraNoValueMax)
                            {
                                ParamDataGridView.Rows[i].Visible = true;
                            }
                            else
                            {
                                ParamDataGridView.Rows[i].Visible = false;
                            }
                            ParameterVisible(i);
                        }
                        break;

                }

                // When _cellUpdate is set, selection jumps to the Param cell of indexStart.
                // ParamUpdate(false) suppresses this for one call only, because the flag is forced
                // back to true afterwards.
                if (_cellUpdate)
                {
                    ParamDataGridView.CurrentCell = ParamDataGridView[(int)pgwContents.Param, indexStart];
                }

                _cellUpdate = true;
            }
            catch { }
        }

        //ParamTabControl_SelectedIndexChagedとLoad完了時に随時起動
        private void ParameterVisible(int _param)
        {
            // Hides rows the firmware band does not use, and never shows a row, so callers set
            // visibility first. Below 220 rows 160 to 999 are hidden, and from 220 to 299 rows 200
            // to 999. For example, with firmware 250 row 200 is hidden and row 199 keeps its
            // state.
            if (_firmNo < 220)
            {
                if (_param > 159 && _param < 1000)
                {
                    ParamDataGridView.Rows[_param].Visible = false;
                }
            }
            else if (_firmNo >= 220 && _firmNo < 300)
            {
                if (_param > 199 && _param < 1000)
                {
                    ParamDataGridView.Rows[_param].Visible = false;
                }
            }
            else
            {
                // From firmware 300 rows 0 to 24, 100 to 119, 200 to 284, 300 to 324, 400 to 434,
                // 900 to 907 and 998 to 999 keep whatever visibility the caller set, and the gaps
                // between them are hidden.
                if (_param > 24 && _param < 100)
                {
                    ParamDataGridView.Rows[_param].Visible = false;
                }
                else if (_param > 119 && _param < 200)
                {
                    ParamDataGridView.Rows[_param].Visible = false;
                }
                else if (_param > 284 && _param < 300)
                {
                    ParamDataGridView.Rows[_param].Visible = false;
                }
                else if (_param > 324 && _param < 400)
                {
                    ParamDataGridView.Rows[_param].Visible = false;
                }
                else if (_param > 434 && _param < 900)
                {
                    ParamDataGridView.Rows[_param].Visible = false;
                }
                else if (_param > 907 && _param < 998)
                {
                    ParamDataGridView.Rows[_param].Visible = false;
                }
            }
        }
        #endregion

        #region パラメータ表
        //ParamDataGridViewのCellValueChangedイベント(転送が完了した時点でCellを色でgridViewを表示)
        private void ParamDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only changes to the Param or ParamRom column are handled, and both cells are
            // compared as text.
            switch (e.ColumnIndex)
            {
                case (int)pgwContents.Param:
                case (int)pgwContents.ParamRom:
                    try
                    {
                        bool getOnline = _mainForm.getOnlineStatus();

                        if (getOnline)
                        {
                            // When online, a row whose value differs from its ROM value turns red,
                            // except during an update. Matching rows take the text colour the
                            // active control returns for that row. Example: value "5" with ROM "3"
                            // stays red until a save writes "5" into the ROM cell. A null cell
                            // throws on ToString and is ignored by the catch.
                            if (!modeUpdate && ParamDataGridView.Rows[e.RowIndex].Cells[(int)pgwContents.Param].Value.ToString() != ParamDataGridView.Rows[e.RowIndex].Cells[(int)pgwContents.ParamRom].Value.ToString())
                            {
                                ParamDataGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                            }
                            else
                            {
                                Color backColor = Color.Black;

                                if (_firmNo < 300)
                                {
                                    backColor = paramCtrl.paramKeySaveColor(e.RowIndex);
                                }
                                else
                                {
                                    backColor = paramCtrlV2.paramKeySaveColor(e.RowIndex);
                                }
                                ParamDataGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor = backColor;
                            }
                        }
                        else
                        {
                            // When offline, no colour is changed; the edited value is stored into
                            // MainForm's list at the same index.
                            _mainForm.setParamListStatus(ParamDataGridView.Rows[e.RowIndex].Cells[(int)pgwContents.Param].Value.ToString(), e.RowIndex);
                        }
                    }
                    catch { }
                    break;
            }
        }

        /// <summary>
        /// Sets one row's value by parameter number, which raises CellValueChanged just like a user
        /// edit.
        /// </summary>
        public void ParamDataGridView_OnParam(int No, string value)
        {
            ParamDataGridView.Rows[No].Cells[(int)pgwContents.Param].Value = value;
        }

        //更新処理
        private void ParamUpdateButton_Click(object sender, EventArgs e)
        {
            // All three action buttons stay disabled for the whole update and are re-enabled at
            // the end.
            ParamTransferButton.Enabled = false;
            ParamSaveButton.Enabled = false;
            ParamUpdateButton.Enabled = false;

            // modeUpdate is true only while LoadParamList and the CellEnter sync run, so fresh
            // values are not marked red against ROM and the progress bar uses its update offset.
            modeUpdate = true;
            // MainForm.paramUpdate returns the new value list, which becomes the source for
            // LoadParamList.
            _paramList = this._mainForm.paramUpdate();

            LoadParamList();
            // Returning to tab 0 makes every row eligible again before the fixed hiding.
            ParamTabControl.SelectedIndex = 0;
            ParamDataGridView_CellEnter(null, null);
            modeUpdate = false;

            // The text tables are rebuilt after the reload and written into the Name, Range,
            // Meaning and Default columns, the same way languageLibrary does.
            paramListNew();

            //言語の切り替え
            try
            {
                for (int i = 0; i < _mainForm._paraNoValueMax; i++)
                {
                    //パラメータ名
                    this.ParamDataGridView.Rows[i].Cells[(int)pgwContents.Name].Value = _paramNameList[i];

                    //設定範囲
                    this.ParamDataGridView.Rows[i].Cells[(int)pgwContents.Range].Value = _paramRangeList[i];

                    //設定意味
                    this.ParamDataGridView.Rows[i].Cells[(int)pgwContents.Meaning].Value = _paramMeaningList[i];

                    //設定初期値
                    ParamDataGridView.Rows[i].Cells[(int)pgwContents.Default].Value = _paramDefaultList[i];
                }

                //comment label
                ParamCommentLabel.Text = ParamDataGridView.Rows[ParamDataGridView.CurrentCellAddress.Y].Cells[(int)pgwContents.Meaning].Value.ToString();
            }
            catch { }

            if (_firmNo < 300)
            {
                paramCtrl.languageLibrary(_language);
            }
            else
            {
                paramCtrlV2.languageLibrary(_language);
            }

            ParamTransferButton.Enabled = true;
            ParamSaveButton.Enabled = true;
            ParamUpdateButton.Enabled = true;
        }

        //転送処理
        private void ParamTransferButton_Click(object sender, EventArgs e)
        {
            // Save is re-enabled below only if the transfer succeeds. Transfer and update are
            // always re-enabled at the end.
            ParamTransferButton.Enabled = false;
            ParamSaveButton.Enabled = false;
            ParamUpdateButton.Enabled = false;

            // The default range is the whole table. Each tab narrows it to the same inclusive
            // range its filter uses.
            int indexStart = 0;
            int indexEnd = _mainForm._paraNoValueMax - 1;

            switch (ParamTabControl.SelectedIndex)
            {
                // Tabs 0 and 1 both transfer the whole table, even though tab 1 hides reserved
                // rows.
                case 0:
                case 1:
                    indexStart = 0;
                    indexEnd = _mainForm._paraNoValueMax - 1;

                    // Before a full transfer, firmware below 300 forces fixed values into rows
                    // 107, 111 and 112 when DLL_developer is false, and firmware 210 forces row
                    // 149 to "1". These writes raise CellValueChanged like edits.
                    if (_firmNo < 300)
                    {
                        if (!_mainForm.DLL_developer)
                        {
                            ParamDataGridView.Rows[107].Cells[(int)pgwContents.Param].Value = "1";
                            ParamDataGridView.Rows[111].Cells[(int)pgwContents.Param].Value = "0";
                            ParamDataGridView.Rows[112].Cells[(int)pgwContents.Param].Value = "0";
                        }

                        if (_firmNo == 210)
                        {
                            ParamDataGridView.Rows[149].Cells[5].Value = "1";
                        }
                    }

                    break;

                case 2:
                    if (_firmNo < 300)
                    {
                        indexStart = 0;
                        indexEnd = 19;
                    }
                    else
                    {
                        indexStart = 0;
                        indexEnd = 99;
                    }
                    break;

                case 3:
                    if (_firmNo < 300)
                    {
                        indexStart = 20;
                        indexEnd = 29;
                    }
                    else
                    {
                        indexStart = 100;
                        indexEnd = 199;
                    }
                    break;

                case 4:
                    if (_firmNo < 220)
                    {
                        indexStart = 30;
                        indexEnd = 49;
                    }
                    else if (_firmNo >= 220 && _firmNo < 300)
                    {
                        indexStart = 30;
                        indexEnd = 47;
                    }
                    else
                    {
                        indexStart = 200;
                        indexEnd = 299;
                    }
                    break;

                case 5:
                    if (_firmNo < 220)
                    {
                        indexStart = 50;
                        indexEnd = 59;
                    }
                    else if (_firmNo >= 220 && _firmNo < 300)
                    {
                        indexStart = 48;
                        indexEnd = 59;
                    }
                    else
                    {
                        indexStart = 300;
                        indexEnd = 399;
                    }
                    break;

                case 6:
                    if (_firmNo < 300)
                    {
                        indexStart = 60;
                        indexEnd = 79;
                    }
                    else
                    {
                        indexStart = 400;
                        indexEnd = 499;
                    }
                    break;

                case 7:
                    if (_firmNo < 300)
                    {
                        indexStart = 80;
                        indexEnd = 109;

                        // On tab 7, row 107 is forced only when DLL_developer is true, the
                        // opposite condition to the tab 0 and 1 case.
                        if (_mainForm.DLL_developer)
                        {
                            ParamDataGridView.Rows[107].Cells[(int)pgwContents.Param].Value = "1";
                        }
                    }
                    else
                    {
                        indexStart = 900;
                        indexEnd = 999;
                    }
                    break;

                // Tab 8 covers row 110 to the end for every firmware number, and forces rows 111
                // and 112 only for DLL_developer.
                case 8:
                    indexStart = 110;
                    indexEnd = _mainForm._paraNoValueMax - 1;

                    if (_mainForm.DLL_developer)
                    {
                        ParamDataGridView.Rows[111].Cells[(int)pgwContents.Param].Value = "0";
                        ParamDataGridView.Rows[112].Cells[(int)pgwContents.Param].Value = "0";
                    }

                    if (_firmNo == 210)
                    {
                        ParamDataGridView.Rows[149].Cells[5].Value = "1";
                    }
                    break;
            }


            // MainForm.paramTransfer returns false on success and true on failure, as the messages
            // below show. filterParameter carries the lock state.
            bool paramChecker = _mainForm.paramTransfer(ParamDataGridView, indexStart, indexEnd, filterParameter);

            switch (_language)
            {
                case MainForm.LanguageSel.Japanese:
                    // On failure, save stays disabled from the start of this handler; only the
                    // success branches enable it.
                    if (!paramChecker)
                    {
                        MessageBox.Show("パラメータ転送完了");
                        _mainForm.toolStripStatusLabel.Text = "パラメータ転送完了";
                        ParamSaveButton.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show("パラメータ転送失敗", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _mainForm.toolStripStatusLabel.Text = "パラメータ転送失敗";
                    }
                    break;
                case MainForm.LanguageSel.English:
                    if (!paramChecker)
                    {
                        MessageBox.Show("Parameter transfer completed");
                        _mainForm.toolStripStatusLabel.Text = "Param transfer OK";
                        ParamSaveButton.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show("Parameter transfer failed", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _mainForm.toolStripStatusLabel.Text = "Param transfer NG";
                    }
                    break;
            }


            // After a successful transfer, a row with red text on a yellow background lights
            // MainForm.PowerOnResetChecker. Yellow matches the legend's reset-required label. One
            // such row is enough, so the loop breaks.
            if (paramChecker == false)
            {
                for (int i = 0; i < _mainForm._paraNoValueMax; i++)
                {
                    if (ParamDataGridView.Rows[i].DefaultCellStyle.ForeColor == Color.Red && ParamDataGridView.Rows[i].DefaultCellStyle.BackColor == Color.Yellow)
                    {
                        _mainForm.PowerOnResetChecker.BackColor = Color.Yellow;
                        break;
                    }
                }
            }

            ParamTransferButton.Enabled = true;
            ParamUpdateButton.Enabled = true;


        }

        //保存処理
        public void ParamSaveButton_Click(object sender, EventArgs e)
        {
            // Saves through MainForm, then compares old ROM cells with the new ROM list to build a
            // change summary, and copies the new values in. All three buttons are disabled during
            // the save and re-enabled at the end.
            ParamTransferButton.Enabled = false;
            ParamSaveButton.Enabled = false;
            ParamUpdateButton.Enabled = false;

            bool paramChecker;

            // Change lines are dealt round-robin into three strings by paraCheker_timer. The first
            // difference goes to paraChk1, the second to paraChk2, the third to paraChk3 and the
            // fourth back to paraChk1. Each line reads "#n ： old → new".
            string paraChk1 = "";
            string paraChk2 = "";
            string paraChk3 = "";
            int paraCheker_timer = 0;


            // MainForm.paramSave returns false on success.
            paramChecker = _mainForm.paramSave();

            if (!paramChecker)
            {
                // The fresh ROM list must be fetched before the loop, because each row compares
                // its current ParamRom cell with it.
                _paramListRom = _mainForm.getParamListRomStatus();
                for (int i = 0; i <= _mainForm._paraNoValueMax - 1; i++)
                {
                    try
                    {
                        if (_firmNo < 300)
                        {
                            switch (i)
                            {
                                // Below firmware 300 these rows are left out of the summary and
                                // the reset check, but their ROM cells are still overwritten after
                                // the switch.
                                case 79:
                                case 80:
                                case 81:
                                case 82:
                                case 83:
                                case 84:
                                case 85:
                                case 86:
                                case 87:
                                case 88:
                                case 89:
                                case 90:
                                case 91:
                                case 92:
                                case 93:
                                case 94:
                                case 95:
                                case 96:
                                case 97:
                                case 98:
                                case 99:
                                case 104:
                                case 105:
                                case 106:
                                case 135:
                                    break;

                                default:
                                    // Only a difference between the old ROM cell and the new ROM
                                    // value counts as a change. A value that was edited but not
                                    // stored in ROM is not listed.
                                    if (ParamDataGridView.Rows[i].Cells[(int)pgwContents.ParamRom].Value.ToString() != _paramListRom[i])
                                    {
                                        switch (paraCheker_timer)
                                        {
                                            case 0:
                                                paraChk1 = paraChk1 + "#" + i.ToString() + " ： "
                                                            + ParamDataGridView.Rows[i].Cells[(int)pgwContents.ParamRom].Value.ToString() + " → "
                                                            + _paramListRom[i].ToString() + System.Environment.NewLine;
                                                paraCheker_timer++;
                                                break;
                                            case 1:
                                                paraChk2 = paraChk2 + "#" + i.ToString() + " ： "
                                                            + ParamDataGridView.Rows[i].Cells[(int)pgwContents.ParamRom].Value.ToString() + " → "
                                                            + _paramListRom[i].ToString() + System.Environment.NewLine;
                                                paraCheker_timer++;
                                                break;
                                            case 2:
                                                paraChk3 = paraChk3 + "#" + i.ToString() + " ： "
                                                            + ParamDataGridView.Rows[i].Cells[(int)pgwContents.ParamRom].Value.ToString() + " → "
                                                            + _paramListRom[i].ToString() + System.Environment.NewLine;
                                                paraCheker_timer = 0;
                                                break;
                                        }

                                        // Below firmware 300, a ROM change in any of these rows
                                        // lights MainForm.PowerOnResetChecker.
                                        switch (i)
                                        {
                                            case 30:
                                            case 31:
                                            case 32:
                                            case 33:
                                            case 36:
                                            case 38:
                                            case 60:
                                            case 78:
                                            case 100:
                                            case 101:
                                            case 102:
                                            case 103:
                                            case 108:
                                            case 109:
                                            case 113:
                                            case 114:
                                            case 115:
                                            case 116:
                                            case 133:
                                            case 134:
                                            case 150:
                                                _mainForm.PowerOnResetChecker.BackColor = Color.Yellow;
                                                break;
                                        }
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // From firmware 300, rows 420 to 429 are left out of the summary, and
                            // no row sets the reset indicator in this branch.
                            switch (i)
                            {
                                case 420:
                                case 421:
                                case 422:
                                case 423:
                                case 424:
                                case 425:
                                case 426:
                                case 427:
                                case 428:
                                case 429:
                                    break;

                                default:
                                    if (ParamDataGridView.Rows[i].Cells[(int)pgwContents.ParamRom].Value.ToString() != _paramListRom[i])
                                    {
                                        switch (paraCheker_timer)
                                        {
                                            case 0:
                                                paraChk1 = paraChk1 + "#" + i.ToString() + " ： "
                                                            + ParamDataGridView.Rows[i].Cells[(int)pgwContents.ParamRom].Value.ToString() + " → "
                                                            + _paramListRom[i].ToString() + System.Environment.NewLine;
                                                paraCheker_timer++;
                                                break;
                                            case 1:
                                                paraChk2 = paraChk2 + "#" + i.ToString() + " ： "
                                                            + ParamDataGridView.Rows[i].Cells[(int)pgwContents.ParamRom].Value.ToString() + " → "
                                                            + _paramListRom[i].ToString() + System.Environment.NewLine;
                                                paraCheker_timer++;
                                                break;
                                            case 2:
                                                paraChk3 = paraChk3 + "#" + i.ToString() + " ： "
                                                            + ParamDataGridView.Rows[i].Cells[(int)pgwContents.ParamRom].Value.ToString() + " → "
                                                            + _paramListRom[i].ToString() + System.Environment.NewLine;
                                                paraCheker_timer = 0;
                                                break;
                                        }
                                    }
                                    break;
                            }
                        }

                        // Writing the new ROM value raises CellValueChanged, which recolours the
                        // row against its value. If a null cell throws earlier in the try, this
                        // row's write is skipped.
                        ParamDataGridView.Rows[i].Cells[(int)pgwContents.ParamRom].Value = _paramListRom[i];
                    }
                    catch { }
                    ParameterVisible(i);
                    this._mainForm.toolStripProgressBar.Value = i + 101;
                }

                // When MainForm.getGraphParamSaveStatus is true, a plain completion box appears.
                // Otherwise the summary is passed to MainForm.paramSaveMessageDisplay only if
                // _modelSaveStatus is false, and this form is disabled first.
                if (_mainForm.getGraphParamSaveStatus())
                {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("パラメータ保存完了");
                            _mainForm.toolStripStatusLabel.Text = "パラメータ保存完了";
                            break;
                        case MainForm.LanguageSel.English:
                            MessageBox.Show("Parameter save completed");
                            _mainForm.toolStripStatusLabel.Text = "Param save OK";
                            break;
                    }
                }
                else
                {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            _mainForm.toolStripStatusLabel.Text = "パラメータ保存完了";
                            break;
                        case MainForm.LanguageSel.English:
                            _mainForm.toolStripStatusLabel.Text = "Param save OK";
                            break;
                    }

                    if (_modelSaveStatus == false)
                    {
                        this.Enabled = false;
                        _mainForm.paramSaveMessageDisplay(paraChk1, paraChk2, paraChk3);
                    }
                }
            }
            else
            {
                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        MessageBox.Show("パラメータ保存失敗", "",MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _mainForm.toolStripStatusLabel.Text = "パラメータ保存失敗";
                        break;
                    case MainForm.LanguageSel.English:
                        MessageBox.Show("Parameter save failed", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _mainForm.toolStripStatusLabel.Text = "Param save NG";
                        break;
                }
            }

            _mainForm.toolStripProgressBar.Value = 0;

            // Clearing the flag here means getModelSave must be called again before each save that
            // should skip the summary.
            _modelSaveStatus = false;

            // The text columns and the control's language text are refreshed after every save,
            // whether it succeeded or failed.
            paramListNew();

            //言語の切り替え
            try
            {
                for (int i = 0; i < _mainForm._paraNoValueMax; i++)
                {
                    //パラメータ名
                    this.ParamDataGridView.Rows[i].Cells[(int)pgwContents.Name].Value = _paramNameList[i];

                    //設定範囲
                    this.ParamDataGridView.Rows[i].Cells[(int)pgwContents.Range].Value = _paramRangeList[i];

                    //設定意味
                    this.ParamDataGridView.Rows[i].Cells[(int)pgwContents.Meaning].Value = _paramMeaningList[i];

                    //設定初期値
                    ParamDataGridView.Rows[i].Cells[(int)pgwContents.Default].Value = _paramDefaultList[i];
                }

                //comment label
                ParamCommentLabel.Text = ParamDataGridView.Rows[ParamDataGridView.CurrentCellAddress.Y].Cells[(int)pgwContents.Meaning].Value.ToString();
            }
            catch { }

            if (_firmNo < 300)
            {
                paramCtrl.languageLibrary(_language);
            }
            else
            {
                paramCtrlV2.languageLibrary(_language);
            }

            ParamTransferButton.Enabled = true;
            ParamSaveButton.Enabled = true;
            ParamUpdateButton.Enabled = true;
        }


        /// <summary>
        /// Asks MainForm to initialise the parameters and records the outcome in
        /// _initializeChecker. On success save is re-enabled, and if getGraphParamInitializeStatus
        /// is false this form is also disabled. Transfer and update are always re-enabled at the
        /// end, while save stays disabled after a failure.
        /// </summary>
        public void ParamInitializeButton_Click(object sender, EventArgs e)
        {
            _initializeChecker = false;
            ParamTransferButton.Enabled = false;
            ParamSaveButton.Enabled = false;
            ParamUpdateButton.Enabled = false;

            // paramInitialize, like the other MainForm calls here, returns false on success.
            bool initializeCheck = _mainForm.paramInitialize();

            if (initializeCheck == false)
            {
                _initializeChecker = true;

                if (_mainForm.getGraphParamInitializeStatus())
                {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("パラメータ初期化完了");
                            _mainForm.toolStripStatusLabel.Text = "パラメータ初期化完了";
                            break;
                        case MainForm.LanguageSel.English:
                            MessageBox.Show("Parameter save completed");
                            _mainForm.toolStripStatusLabel.Text = "Param save OK";
                            break;
                    }
                    
                    ParamSaveButton.Enabled = true;
                }
                else
                {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            _mainForm.toolStripStatusLabel.Text = "パラメータ初期化完了";
                            break;
                        case MainForm.LanguageSel.English:
                            _mainForm.toolStripStatusLabel.Text = "Param save OK";
                            break;
                    }
                    
                    ParamSaveButton.Enabled = true;
                    this.Enabled = false;
                }
            }
            else
            {
                _initializeChecker = false;

                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        MessageBox.Show("パラメータ初期化失敗", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _mainForm.toolStripStatusLabel.Text = "パラメータ初期化失敗";
                        break;
                    case MainForm.LanguageSel.English:
                        MessageBox.Show("Parameter save failed", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _mainForm.toolStripStatusLabel.Text = "Param save NG";
                        break;
                }
                
                
            }

            // The progress bar is reset whether or not initialisation worked.
            _mainForm.toolStripProgressBar.Value = 0;

            ParamTransferButton.Enabled = true;
            ParamUpdateButton.Enabled = true;
        }
        
        //解除確認
        private void ParamChangeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box shows a warning before the lock is lifted; unchecking it shows
            // nothing. paramKeySave then applies the new state either way.
            if (ParamChangeCheckBox.Checked)
            {
                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        MessageBox.Show("パラメータ変更の制限を解除します" + System.Environment.NewLine + "青文字のパラメータを変更致しますと、モータが焼損する可能性がございますので御注意下さい", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case MainForm.LanguageSel.English:
                        MessageBox.Show("Unlock parameter change restriction." + System.Environment.NewLine + "Be careful as there is a possibility that the motor will burn if you change the parameters of the blue letters.", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }
            }
            paramKeySave();
        }

        /// <summary>
        /// Sets the flag that suppresses the change summary on the next save only.
        /// </summary>
        public void getModelSave(bool Status)
        {
            _modelSaveStatus = Status;
        }

        /// <summary>
        /// Reports the last initialisation result through the ref argument. It is false until an
        /// initialisation succeeds and again after one fails.
        /// </summary>
        public void initializeChecker(ref bool Checker)
        {
            Checker = _initializeChecker;
        }

        //グラフ操作必要な部分はここで切る
        public void setGraphMode(bool _set)
        {
            // Graph mode true disables transfer and save, and false enables both, regardless of
            // their earlier state.
            bool Enabler = true;
            if (_set)
            {
                Enabler = false;
            }

            ParamTransferButton.Enabled = Enabler;
            ParamSaveButton.Enabled = Enabler;
        }
        #endregion

        #region キーイベント

        /// <summary>
        /// The Tab key-down is marked handled so the grid does not act on it. An Enter key-down
        /// marks a pending commit and remembers the row, which KeyUp and KeyPress then use.
        /// </summary>
        private void ParamDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Tab)
                {
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    CellEndEditBool = true;
                    _paramPrev = ParamDataGridView.CurrentCellAddress.Y;
                }

            }
            catch { }
        }

        /// <summary>
        /// Tab moves the selection down one row by sending a Down key. Enter transfers the current
        /// row only when online with a commit pending, and only if the lock is released or the
        /// row's text is not blue.
        /// </summary>
        private void ParamDataGridView_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
               if (e.KeyChar == '\t')
               {
                   SendKeys.Send("{DOWN}");
               }
               else if (_mainForm.getOnlineStatus() && e.KeyChar == '\r' && CellEndEditBool)
               {
                   
                   // The flag is cleared first, so a repeated Enter does not transfer again
                   // without a new edit.
                   CellEndEditBool = false;

  
                        // 解除中　or　赤
                        if (ParamChangeCheckBox.Checked || ParamDataGridView.Rows[ParamDataGridView.CurrentRow.Index].DefaultCellStyle.ForeColor != Color.Blue)
                        {
                            // Buttons are disabled during the single-row transfer and re-enabled
                            // at the end, including save, whether the transfer worked or not.
                            ParamTransferButton.Enabled = false;
                            ParamSaveButton.Enabled = false;
                            ParamUpdateButton.Enabled = false;

                            bool transferChecker = false;

                            string transferMessage = "";
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    transferMessage = "#" + ParamDataGridView.CurrentCellAddress.Y.ToString() + " パラメータ転送します";
                                    break;
                                case MainForm.LanguageSel.English:
                                    transferMessage = "#" + ParamDataGridView.CurrentCellAddress.Y.ToString() + " Transfer parameter";
                                    break;
                            }
                            

                            // Selection returns to the Param column before the row number is read
                            // for the message and the transfer.
                            this.ParamDataGridView.CurrentCell = ParamDataGridView[(int)pgwContents.Param, ParamDataGridView.CurrentCellAddress.Y];
                            DialogResult result = MessageBox.Show(transferMessage, "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            if (result == DialogResult.OK)
                            {
                                // Passing the same index as start and end transfers exactly one
                                // row. false again means success.
                                transferChecker = _mainForm.paramTransfer(ParamDataGridView, ParamDataGridView.CurrentCellAddress.Y, ParamDataGridView.CurrentCellAddress.Y, filterParameter);
                                
                                switch (_language)
                                {
                                    case MainForm.LanguageSel.Japanese:
                                        ParameterResultLabel.Text = transferChecker == false ? "#" + ParamDataGridView.CurrentCellAddress.Y.ToString() + " 転送完了" : "#" + ParamDataGridView.CurrentCellAddress.Y.ToString() + " 転送失敗";
                                        _mainForm.toolStripStatusLabel.Text = transferChecker == false ? "パラメータ転送完了" : "パラメータ転送失敗";
                                        break;
                                    case MainForm.LanguageSel.English:
                                        ParameterResultLabel.Text = transferChecker == false ? "#" + ParamDataGridView.CurrentCellAddress.Y.ToString() + " Transfer completed" : "#" + ParamDataGridView.CurrentCellAddress.Y.ToString() + " Transfer failed";
                                        _mainForm.toolStripStatusLabel.Text = transferChecker == false ? "Param Transfer OK" : "Param Transfer NG";
                                        break;
                                }


                                // Same reset-indicator check as after a full transfer.
                                if (transferChecker == false)
                                {
                                    for (int i = 0; i < _mainForm._paraNoValueMax; i++)
                                    {
                                        if (ParamDataGridView.Rows[i].DefaultCellStyle.ForeColor == Color.Red && ParamDataGridView.Rows[i].DefaultCellStyle.BackColor == Color.Yellow)
                                        {
                                            _mainForm.PowerOnResetChecker.BackColor = Color.Yellow;
                                            break;
                                        }
                                    }
                                }
                            }


                            ParamTransferButton.Enabled = true;
                            ParamSaveButton.Enabled = true;
                            ParamUpdateButton.Enabled = true;
                        }


               }
            }
            catch { }
        }

        /// <summary>
        /// When a commit is pending, this moves the current cell back to the edited row and then
        /// raises the matching key press. Below firmware 300 it steps up one row; from 300 it
        /// returns to _paramPrev. Row 0 is left where it is.
        /// </summary>
        private void ParamDataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (CellEndEditBool)
            {
                if (e.KeyCode == Keys.Tab)
                {
                    KeyPressEventArgs newEvent = new KeyPressEventArgs('\t');
                    System.Drawing.Point point = this.ParamDataGridView.CurrentCellAddress;
                    if (point.Y > 0)
                    {

                        if (_firmNo < 300)
                        {
                            this.ParamDataGridView.CurrentCell = ParamDataGridView[(int)pgwContents.Param, ParamDataGridView.CurrentCellAddress.Y - 1];
                        }
                        else
                        {
                            this.ParamDataGridView.CurrentCell = ParamDataGridView[(int)pgwContents.Param, _paramPrev];
                        }
                    }

                    // Passes '\t' to KeyPress, which sends a Down key.
                    ParamDataGridView_KeyPress(sender, newEvent);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    KeyPressEventArgs newEvent = new KeyPressEventArgs('\r');
                    System.Drawing.Point point = this.ParamDataGridView.CurrentCellAddress;
                    if (point.Y > 0)
                    {
                        if (_firmNo < 300)
                        {
                            this.ParamDataGridView.CurrentCell = ParamDataGridView[(int)pgwContents.Param, ParamDataGridView.CurrentCellAddress.Y - 1];
                        }
                        else
                        {
                            this.ParamDataGridView.CurrentCell = ParamDataGridView[(int)pgwContents.Param, _paramPrev];
                        }
                    }

                    // Passes '\r' to KeyPress, which performs the single-row transfer if the other
                    // conditions hold.
                    ParamDataGridView_KeyPress(sender, newEvent);
                }
            }
        }

        /// <summary>
        /// Ending an edit by any means sets the pending flag and records the row, so the following
        /// Enter or Tab key-up acts on that row.
        /// </summary>
        private void ParamDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CellEndEditBool = true;
            _paramPrev = ParamDataGridView.CurrentCellAddress.Y;
        }

        /// <summary>
        /// Makes Enter reach the button as an input key instead of a dialog key; the save, update
        /// and lock controls below do the same.
        /// </summary>
        private void ParamTransferButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                e.IsInputKey = true;
        }

        private void ParamSaveButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                e.IsInputKey = true;
        }

        private void ParamUpdateButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                e.IsInputKey = true;
        }

        private void ParamChangeCheckBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                e.IsInputKey = true;
        }

        #endregion

        #region パラメータ更新処理

        /// <summary>
        /// Reruns the tab filter, which reloads values from MainForm, then lights the reset
        /// indicator if any row has red text on yellow. cellUpdate only controls whether selection
        /// jumps to the start of the range.
        /// </summary>
        public void ParamUpdate(bool cellUpdate)
        {
            _cellUpdate = cellUpdate;
            ParamTabControl_SelectedIndexChanged(null, null);

            try
            {
                for (int i = 0; i < _mainForm._paraNoValueMax; i++)
                {
                    if (ParamDataGridView.Rows[i].DefaultCellStyle.ForeColor == Color.Red && ParamDataGridView.Rows[i].DefaultCellStyle.BackColor == Color.Yellow)
                    {
                        _mainForm.PowerOnResetChecker.BackColor = Color.Yellow;
                        break;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes a loaded list into the Param column. loadParamList needs at least _paraNoValueMax
        /// entries, or the indexer throws after the earlier rows are already written.
        /// </summary>
        public void OfflineParamUpdate(List<string> loadParamList)
        {
            for (int i = 0; i < _mainForm._paraNoValueMax; i++)
            {
                this.ParamDataGridView.Rows[i].Cells[(int)pgwContents.Param].Value = loadParamList[i];
            }
        }


        #endregion

        #region Language対応

        /// <summary>
        /// Sets the language and rewrites all visible text: tab captions by firmware band, the text
        /// tables through paramListNew, column headers, legend labels, status labels and button
        /// captions. It ends by reapplying paramKeySave, so the lock state matches the rebuilt row
        /// colours.
        /// </summary>
        public void languageLibrary(MainForm.LanguageSel language)
        {
            _language = language;

            // Below 300 all nine tabs get captions. From 300 only eight do, and the ninth is
            // hidden.
            if (_firmNo < 300)
            {
                switch (language)
                {
                    case MainForm.LanguageSel.Japanese:
                        ParamTabPageA.Text = "全体";
                        ParamTabPageB.Text = "メーカ使用非表示";
                        ParamTabPageC.Text = "制御系ゲイン";
                        ParamTabPageD.Text = "ステータス設定";
                        ParamTabPageE.Text = "基本情報設定";
                        ParamTabPageF.Text = "電流系ゲイン";
                        ParamTabPageG.Text = "動作関連etc";
                        ParamTabPageH.Text = "ドライバ状態、電子サーマルetc";
                        ParamTabPageI.Text = "その他設定";
                        break;
                    case MainForm.LanguageSel.English:
                        ParamTabPageA.Text = "Overall";
                        ParamTabPageB.Text = "Reserve hide";
                        ParamTabPageC.Text = "Control gain";
                        ParamTabPageD.Text = "Status";
                        ParamTabPageE.Text = "Basic information";
                        ParamTabPageF.Text = "Current gain";
                        ParamTabPageG.Text = "Operation etc";
                        ParamTabPageH.Text = "Driver, Electronic thermal etc";
                        ParamTabPageI.Text = "Else";
                        break;
                }

                
            }
            else
            {
                switch (language)
                {
                    case MainForm.LanguageSel.Japanese:
                        ParamTabPageA.Text = "全体";
                        ParamTabPageB.Text = "メーカ使用非表示";
                        ParamTabPageC.Text = "基本共通設定";
                        ParamTabPageD.Text = "動作設定";
                        ParamTabPageE.Text = "制御系ゲイン";
                        ParamTabPageF.Text = "I/O";
                        ParamTabPageG.Text = "ステータス/アラーム";
                        ParamTabPageH.Text = "USB通信関連";
                        break;
                    case MainForm.LanguageSel.English:
                        ParamTabPageA.Text = "Overall";
                        ParamTabPageB.Text = "Reserve hide";
                        ParamTabPageC.Text = "Basic common";
                        ParamTabPageD.Text = "Motion";
                        ParamTabPageE.Text = "Control gain";
                        ParamTabPageF.Text = "I/O";
                        ParamTabPageG.Text = "Status/Alarm";
                        ParamTabPageH.Text = "USB";
                        break;
                }

                // Any exception from hiding tab 8 is ignored, and the text updates continue.
                TabPageManager TabPageManager = new TabPageManager(ParamTabControl);

                try
                {
                    TabPageManager.ChangeTabPageVisible(8, false);
                }
                catch { }
            }

            paramListNew();

            //言語の切り替え
            try
            {
                // Writes the rebuilt tables into the four text columns; the value and ROM columns
                // are left unchanged.
                for (int i = 0; i < _mainForm._paraNoValueMax; i++)
                {
                    //パラメータ名
                    this.ParamDataGridView.Rows[i].Cells[(int)pgwContents.Name].Value = _paramNameList[i];

                    //設定範囲
                    this.ParamDataGridView.Rows[i].Cells[(int)pgwContents.Range].Value = _paramRangeList[i];

                    //設定意味
                    this.ParamDataGridView.Rows[i].Cells[(int)pgwContents.Meaning].Value = _paramMeaningList[i];

                    //設定初期値
                    ParamDataGridView.Rows[i].Cells[(int)pgwContents.Default].Value = _paramDefaultList[i];
                }

                //comment label
                ParamCommentLabel.Text = ParamDataGridView.Rows[ParamDataGridView.CurrentCellAddress.Y].Cells[(int)pgwContents.Meaning].Value.ToString();
            }
            catch { }

            if (_firmNo < 300)
            {
                paramCtrl.languageLibrary(language);
            }
            else
            {
                paramCtrlV2.languageLibrary(language);
            }

            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    ParamName.HeaderText = "パラメータ名";
                    ParamRange.HeaderText = "設定範囲";
                    ParamDefault.HeaderText = "初期値";
                    ParamValue.HeaderText = "設定値";

                    // Legend captions and headers are set outright. The comment and result labels
                    // are translated only when they hold a known text, so a row's meaning text is
                    // not overwritten, and transfer results are rewritten in place to keep their
                    // "#n" prefix.
                    ParameterCategoryLabelA.Text = "通常";
                    ParameterCategoryLabelB.Text = "要電源リセット";
                    ParameterCategoryLabelC.Text = "(基本設定)";
                    ParameterCategoryLabelD.Text = "読込専用";
                    ParameterCategoryLabelE.Text = "メーカ使用";
                    //２０２２．０９．０８ 検知用コード追加修正 
                    if (ParamCommentLabel.Text == "Contents")
                    {
                        ParamCommentLabel.Text = "内容";
                    }
                    //２０２２．０９．０８ 検知用コード追加修正 
                    if (ParameterResultLabel.Text == "Parameter history")
                    {
                        ParameterResultLabel.Text = "パラメータ履歴";
                    }
                    else if (ParameterResultLabel.Text.IndexOf("Transfer completed") > -1)
                    {
                        ParameterResultLabel.Text = ParameterResultLabel.Text.Replace("Transfer completed", "転送完了");
                    }
                    else if (ParameterResultLabel.Text.IndexOf("Transfer failed") > -1)
                    {
                        ParameterResultLabel.Text = ParameterResultLabel.Text.Replace("Transfer failed", "転送失敗");
                    }
                    else if (ParameterResultLabel.Text == "Loading failure")
                    {
                        ParameterResultLabel.Text = "読込失敗パラメータ有";
                    }
                    break;
                case MainForm.LanguageSel.English:
                    ParamName.HeaderText = "Parameter";
                    ParamRange.HeaderText = "Range";
                    ParamDefault.HeaderText = "Default";
                    ParamValue.HeaderText = "Value";

                    ParameterCategoryLabelA.Text = "Normal";
                    ParameterCategoryLabelB.Text = "Valid after reset";
                    ParameterCategoryLabelC.Text = "(Basic)";
                    ParameterCategoryLabelD.Text = "Read only";
                    ParameterCategoryLabelE.Text = "Reserve";

                    if (ParamCommentLabel.Text == "内容")
                    {
                        ParamCommentLabel.Text = "Contents";
                    }

                    if (ParameterResultLabel.Text == "パラメータ履歴")
                    {
                        ParameterResultLabel.Text = "Parameter history";
                    }
                    else if (ParameterResultLabel.Text.IndexOf("転送完了") > -1)
                    {
                        ParameterResultLabel.Text = ParameterResultLabel.Text.Replace("転送完了", "Transfer completed");
                    }
                    else if (ParameterResultLabel.Text.IndexOf("転送失敗") > -1)
                    {
                        ParameterResultLabel.Text = ParameterResultLabel.Text.Replace("転送失敗", "Transfer failed");
                    }
                    else if (ParameterResultLabel.Text == "読込失敗パラメータ有")
                    {
                        ParameterResultLabel.Text = "Loading failure";
                    }
                    break;
            }

            // Runs after paramListNew has set the background colours, so key rows get blue text
            // only where the background is not LightBlue.
            paramKeySave();

            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    ParamTransferButton.Text = "転送";
                    ParamSaveButton.Text = "保存";
                    ParamUpdateButton.Text = "更新";
                    break;
                case MainForm.LanguageSel.English:
                    ParamTransferButton.Text = "Transfer";
                    ParamSaveButton.Text = "Save";
                    ParamUpdateButton.Text = "Update";
                    break;
            }

            paramCtrl.languageLibrary(language);
        }

        #endregion
    }
}
