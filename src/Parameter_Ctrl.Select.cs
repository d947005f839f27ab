/*
 * Shows the one parameter-editing panel that matches the grid row the user is on, and fills it
 * from the grid. paramSelect first hides every grouped panel, then picks a branch by the current
 * row index, which it treats as the parameter number. That branch loads the value of the selected
 * row, and of the other rows that share its panel, into the panel's controls. It enables only the
 * controls for the selected parameter and moves the panel onto ParamXGroupBox's location. Every
 * grid read sits inside an empty catch, so a missing row, an empty cell or non-numeric text leaves
 * that control as it was.
 */
namespace TalteVik
{
    public partial class Parameter_Ctrl
    {
        /// <summary>
        /// _dgv supplies both the selector (CurrentCellAddress.Y, the row of the current cell) and
        /// the values (column index 5 of fixed row numbers). _changeChecked is read only by the
        /// #34/#35 and #38 branches, where it decides whether those controls can be edited. In
        /// every other branch the selected parameter's controls are enabled whatever the flag is.
        /// Because visibility is reset at the start of each call, the result depends only on the
        /// current row, _firmNo and the grid contents.
        /// </summary>
        public void paramSelect(System.Windows.Forms.DataGridView _dgv, bool _changeChecked)
        {
            // 指定したパラメータのコントロールを表示
            // 最初にすべてのパラメータコントロールを非表示にする
            ParamXGroupBox.Visible = false;
            // Hiding all grouped panels first leaves at most one of them visible after the branch.
            // Each shown panel is moved onto ParamXGroupBox's location, so two visible panels
            // would sit on top of each other.
            Param23_24_30GroupBox.Visible = false;
            Param31_34_36GroupBox.Visible = false;
            Param38GroupBox.Visible = false;
            Param40_45_60GroupBox.Visible = false;
            Param58GroupBox.Visible = false;
            Param61GroupBox.Visible = false;
            Param66_68_78_134GroupBox.Visible = false;
            Param77GroupBoxA.Visible = false;
            Param108_109_133GroupBox.Visible = false;
            Param113_114_115_116GroupBox.Visible = false;
            Param122_124GroupBox.Visible = false;
            Param150_161GroupBox.Visible = false;
            // The row index is compared straight against parameter numbers, so grid row n must
            // hold parameter #n. Rows 23, 24 and 30 share one panel. Each of their branches fills
            // all three sub-groups, so the panel also shows the neighbours' current values, but it
            // enables only the group for the selected row.
            if (_dgv.CurrentCellAddress.Y == 23)
            {
                // (#23)クランプ動作変更
                Param23GroupBox.Enabled = true;
                // Column 5 holds the value as decimal text. int.Parse turns it into an int and
                // Convert.ToString(value, 2) gives its binary digits, e.g. "5" → 5 → "101", or "0"
                // → "0". A negative value gives the 32-digit two's-complement form. A null cell
                // (NullReferenceException) or non-numeric text (FormatException) is swallowed, and
                // #23's radio boxes are left unchanged.
                try { CommandParamRadioBox(23, System.Convert.ToString(int.Parse(_dgv.Rows[23].Cells[5].Value.ToString()), 2)); } catch { }
                Param24GroupBox.Enabled = false;
                // #24 is loaded with the same conversion, but its group was just disabled, so the
                // user can see its value but cannot change it while #23 is selected.
                try { CommandParamRadioBox(24, System.Convert.ToString(int.Parse(_dgv.Rows[24].Cells[5].Value.ToString()), 2)); } catch { }
                Param30GroupBox.Enabled = false;
                try { CommandParamRadioBox(30, System.Convert.ToString(int.Parse(_dgv.Rows[30].Cells[5].Value.ToString()), 2)); } catch { }
                this.Param23_24_30GroupBox.Visible = true;
                // Copying ParamXGroupBox's location puts every panel into the same slot, so moving
                // ParamXGroupBox on the form moves where all of them appear.
                this.Param23_24_30GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 24)
            {
                // (#24)動作終了判別
                Param23GroupBox.Enabled = false;
                try { CommandParamRadioBox(23, System.Convert.ToString(int.Parse(_dgv.Rows[23].Cells[5].Value.ToString()), 2)); } catch { }
                Param24GroupBox.Enabled = true;
                // Only the Enabled flags differ from the #23 branch. The three reads are the same,
                // so moving between rows 23, 24 and 30 re-reads all three groups from the grid
                // each time.
                try { CommandParamRadioBox(24, System.Convert.ToString(int.Parse(_dgv.Rows[24].Cells[5].Value.ToString()), 2)); } catch { }
                Param30GroupBox.Enabled = false;
                try { CommandParamRadioBox(30, System.Convert.ToString(int.Parse(_dgv.Rows[30].Cells[5].Value.ToString()), 2)); } catch { }
                this.Param23_24_30GroupBox.Visible = true;
                this.Param23_24_30GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 30)
            {
                // (#30)進行出力NC起動信号出力オン時間
                Param23GroupBox.Enabled = false;
                try { CommandParamRadioBox(23, System.Convert.ToString(int.Parse(_dgv.Rows[23].Cells[5].Value.ToString()), 2)); } catch { }
                Param24GroupBox.Enabled = false;
                try { CommandParamRadioBox(24, System.Convert.ToString(int.Parse(_dgv.Rows[24].Cells[5].Value.ToString()), 2)); } catch { }
                Param30GroupBox.Enabled = true;
                // #30's group is enabled here. The reads for 23 and 24 still run, so the disabled
                // groups show the grid's current values for those rows.
                try { CommandParamRadioBox(30, System.Convert.ToString(int.Parse(_dgv.Rows[30].Cells[5].Value.ToString()), 2)); } catch { }
                this.Param23_24_30GroupBox.Visible = true;
                this.Param23_24_30GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 31)
            {
                // (#31)軸回転停止動作タイミング
                Param31GroupBoxA.Enabled = true;
                // Parameter #31 has two group boxes, A and B, that are enabled and disabled
                // together. Only one CommandParamRadioBox call, keyed 31 with row 31's binary
                // string, follows for them.
                Param31GroupBoxB.Enabled = true;
                try { CommandParamRadioBox(31, System.Convert.ToString(int.Parse(_dgv.Rows[31].Cells[5].Value.ToString()), 2)); } catch { }
                Param34_35TextBox.Enabled = false;
                Param34_35BitTextBox.Enabled = false;
                // Param35TextChanged takes no grid argument, so the #34/#35 text boxes are handled
                // by that method rather than by a read of _dgv here. Any exception it throws is
                // discarded, just like the grid reads.
                try { Param35TextChanged(); } catch { }
                Param36GroupBox.Enabled = false;
                try { CommandParamRadioBox(36, System.Convert.ToString(int.Parse(_dgv.Rows[36].Cells[5].Value.ToString()), 2)); } catch { }
                this.Param31_34_36GroupBox.Visible = true;
                this.Param31_34_36GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 34 || _dgv.CurrentCellAddress.Y == 35)
            {
                // (#34)軸回転停止信号オン時間指定方法　(#35)軸回転停止信号オン時間
                Param31GroupBoxA.Enabled = false;
                Param31GroupBoxB.Enabled = false;
                try { CommandParamRadioBox(31, System.Convert.ToString(int.Parse(_dgv.Rows[31].Cells[5].Value.ToString()), 2)); } catch { }
                // Unlike the other branches, the #34/#35 text boxes are editable only when
                // _changeChecked is true. With the flag false, the panel is shown read-only even
                // for the selected parameter. The condition covers both row 34 and row 35 because
                // one text-box pair serves both.
                Param34_35TextBox.Enabled = _changeChecked;
                Param34_35BitTextBox.Enabled = _changeChecked;
                try { Param35TextChanged(); } catch { }
                Param36GroupBox.Enabled = false;
                try { CommandParamRadioBox(36, System.Convert.ToString(int.Parse(_dgv.Rows[36].Cells[5].Value.ToString()), 2)); } catch { }
                this.Param31_34_36GroupBox.Visible = true;
                this.Param31_34_36GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 36)
            {
                // (#36)工具のタップ順送り制御指定
                Param31GroupBoxA.Enabled = false;
                Param31GroupBoxB.Enabled = false;
                try { CommandParamRadioBox(31, System.Convert.ToString(int.Parse(_dgv.Rows[31].Cells[5].Value.ToString()), 2)); } catch { }
                Param34_35TextBox.Enabled = false;
                Param34_35BitTextBox.Enabled = false;
                try { Param35TextChanged(); } catch { }
                // Row 36 gets the same panel as rows 31 and 34/35, with only the #36 group
                // enabled. The #34/#35 boxes are disabled here whatever _changeChecked is.
                Param36GroupBox.Enabled = true;
                try { CommandParamRadioBox(36, System.Convert.ToString(int.Parse(_dgv.Rows[36].Cells[5].Value.ToString()), 2)); } catch { }
                this.Param31_34_36GroupBox.Visible = true;
                this.Param31_34_36GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 38)
            {
                // (#38)スプリンドル回転方向オーバーラップ時間
                try { CommandParamRadioBox(38, System.Convert.ToString(int.Parse(_dgv.Rows[38].Cells[5].Value.ToString()), 2)); } catch { }
                // #38 has a panel of its own, and its group's Enabled follows _changeChecked. With
                // the flag false the user sees the value but cannot change it. The value is loaded
                // before the enable and show steps, whichever way the flag is set.
                this.Param38GroupBox.Enabled = _changeChecked;
                this.Param38GroupBox.Visible = true;
                this.Param38GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 40)
            {
                // (#40)主軸・Z軸を使用ユニットの選択

                if (_firmNo >= 209 && _firmNo < 220)
                {
                }
                else
                {
 
                    // For _firmNo from 209 up to 219 the empty branch above runs. The reset at the
                    // top has already hidden every group, and ParamXGroupBox is not shown again,
                    // so row 40 then displays no parameter panel. Every other firm number,
                    // including 220 and above, gets the 40/45/60 panel with #40's group enabled.
                    Param40GroupBox.Enabled = true;
                    try { CommandParamRadioBox(40, System.Convert.ToString(int.Parse(_dgv.Rows[40].Cells[5].Value.ToString()), 2)); } catch { }
                    Param45GroupBox.Enabled = false;
                    try { CommandParamRadioBox(45, System.Convert.ToString(int.Parse(_dgv.Rows[45].Cells[5].Value.ToString()), 2)); } catch { }
                    Param60GroupBox.Enabled = false;
                    try { CommandParamRadioBox(60, System.Convert.ToString(int.Parse(_dgv.Rows[60].Cells[5].Value.ToString()), 2)); } catch { }
                    this.Param40_45_60GroupBox.Visible = true;
                    this.Param40_45_60GroupBox.Location = this.ParamXGroupBox.Location;
                }
            }
            else if (_dgv.CurrentCellAddress.Y == 45)
            {
                // (#45)主軸・Z軸使用パルスコーダの選択
                Param40GroupBox.Enabled = false;
                try { CommandParamRadioBox(40, System.Convert.ToString(int.Parse(_dgv.Rows[40].Cells[5].Value.ToString()), 2)); } catch { }
                // Row 45 shows the same panel as row 40 but has no _firmNo check, so the panel
                // appears for any firm number.
                Param45GroupBox.Enabled = true;
                try { CommandParamRadioBox(45, System.Convert.ToString(int.Parse(_dgv.Rows[45].Cells[5].Value.ToString()), 2)); } catch { }
                Param60GroupBox.Enabled = false;
                try { CommandParamRadioBox(60, System.Convert.ToString(int.Parse(_dgv.Rows[60].Cells[5].Value.ToString()), 2)); } catch { }
                this.Param40_45_60GroupBox.Visible = true;
                this.Param40_45_60GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 60)
            {
                // (#60)主軸・Z軸を接続するスロット番号
                Param40GroupBox.Enabled = false;
                try { CommandParamRadioBox(40, System.Convert.ToString(int.Parse(_dgv.Rows[40].Cells[5].Value.ToString()), 2)); } catch { }
                Param45GroupBox.Enabled = false;
                try { CommandParamRadioBox(45, System.Convert.ToString(int.Parse(_dgv.Rows[45].Cells[5].Value.ToString()), 2)); } catch { }
                Param60GroupBox.Enabled = true;
                try { CommandParamRadioBox(60, System.Convert.ToString(int.Parse(_dgv.Rows[60].Cells[5].Value.ToString()), 2)); } catch { }
                this.Param40_45_60GroupBox.Visible = true;
                this.Param40_45_60GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 58)
            {
                // (#58)ネジ切りサイクル開始時タップ動作
                try { CommandParamRadioBox(58, System.Convert.ToString(int.Parse(_dgv.Rows[58].Cells[5].Value.ToString()), 2)); } catch { }
                // Row 58 is tested after row 60. The order of this else-if chain has no effect,
                // because every condition is a single row, a pair or a range that no other
                // condition overlaps.
                Param58GroupBox.Visible = true;
                Param58GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 61)
            {
                // (#61)ネジ切りサイクル開始前後タップ動作
                try { CommandParamRadioBox(61, System.Convert.ToString(int.Parse(_dgv.Rows[61].Cells[5].Value.ToString()), 2)); } catch { }
                // #58 and #61 each have their own panel, and neither branch sets Enabled. Each
                // group therefore keeps whatever Enabled state it had before.
                this.Param61GroupBox.Visible = true;
                this.Param61GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 66 || _dgv.CurrentCellAddress.Y == 67)
            {
                // (#66)下穴深さ切り替え点　(#67)下穴深さ切り替え距離
                Param66_67TextBox.Enabled = true;
                // The #66/#67 and #68/#69 text boxes are handled by Param67TextChanged and
                // Param69TextChanged rather than read from _dgv here. Both calls run in every
                // branch that shows this panel, whichever box is enabled.
                try { Param67TextChanged(); } catch { }
                Param68_69TextBox.Enabled = false;
                try { Param69TextChanged(); } catch { }
                Param78GroupBox.Enabled = false;
                try { CommandParamRadioBox(78, System.Convert.ToString(int.Parse(_dgv.Rows[78].Cells[5].Value.ToString()), 2)); } catch { }
                Param134GroupBox.Enabled = false;
                try { CommandParamRadioBox(134, System.Convert.ToString(int.Parse(_dgv.Rows[134].Cells[5].Value.ToString()), 2)); } catch { }
                this.Param66_68_78_134GroupBox.Visible = true;
                this.Param66_68_78_134GroupBox.Location = this.ParamXGroupBox.Location;


            }
            else if (_dgv.CurrentCellAddress.Y == 68 || _dgv.CurrentCellAddress.Y == 69)
            {
                // (#68)ネジ切り下穴深さ切り替え点　(#69)ネジ切り下穴深さ切り替え距離
                Param66_67TextBox.Enabled = false;
                // Rows 68 and 69 swap which text box is enabled. #78 and #134 are still loaded
                // from the grid but left disabled.
                try { Param67TextChanged(); } catch { }
                Param68_69TextBox.Enabled = true;
                try { Param69TextChanged(); } catch { }
                Param78GroupBox.Enabled = false;
                try { CommandParamRadioBox(78, System.Convert.ToString(int.Parse(_dgv.Rows[78].Cells[5].Value.ToString()), 2)); } catch { }
                Param134GroupBox.Enabled = false;
                try { CommandParamRadioBox(134, System.Convert.ToString(int.Parse(_dgv.Rows[134].Cells[5].Value.ToString()), 2)); } catch { }
                this.Param66_68_78_134GroupBox.Visible = true;
                this.Param66_68_78_134GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 77)
            {
                // Row 77 is the only row whose cell text is passed to CommandParamRadioBox as it
                // is, with no int.Parse or binary conversion. A null cell still throws and is
                // ignored. No Enabled state is set for this panel.
                try { CommandParamRadioBox(77, _dgv.Rows[77].Cells[5].Value.ToString()); } catch { }
                this.Param77GroupBoxA.Visible = true;
                this.Param77GroupBoxA.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 78)
            {
                // (#78)タッピングフレキシブルテーブル選択

                Param66_67TextBox.Enabled = false;
                try { Param67TextChanged(); } catch { }
                Param68_69TextBox.Enabled = false;
                try { Param69TextChanged(); } catch { }
                // With #78 selected, its radio group is the only enabled control. The reads match
                // the 66/67 branch, so all four parts of the panel show current values.
                Param78GroupBox.Enabled = true;
                try { CommandParamRadioBox(78, System.Convert.ToString(int.Parse(_dgv.Rows[78].Cells[5].Value.ToString()), 2)); } catch { }
                Param134GroupBox.Enabled = false;
                try { CommandParamRadioBox(134, System.Convert.ToString(int.Parse(_dgv.Rows[134].Cells[5].Value.ToString()), 2)); } catch { }
                this.Param66_68_78_134GroupBox.Visible = true;
                this.Param66_68_78_134GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 134)
            {
                // (#134)剛性タップ重畳切削のシャフトオフセット量算出切削長の設定選択

                Param66_67TextBox.Enabled = false;
                try { Param67TextChanged(); } catch { }
                Param68_69TextBox.Enabled = false;
                try { Param69TextChanged(); } catch { }
                Param78GroupBox.Enabled = false;
                try { CommandParamRadioBox(78, System.Convert.ToString(int.Parse(_dgv.Rows[78].Cells[5].Value.ToString()), 2)); } catch { }
                // #134 shares the 66/68/78 panel even though its row is far from the others. Only
                // its own group is enabled.
                Param134GroupBox.Enabled = true;
                try { CommandParamRadioBox(134, System.Convert.ToString(int.Parse(_dgv.Rows[134].Cells[5].Value.ToString()), 2)); } catch { }
                this.Param66_68_78_134GroupBox.Visible = true;
                this.Param66_68_78_134GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y >= 113 && _dgv.CurrentCellAddress.Y <= 116)
            {
                // (#113)基本軸番号援用機能制御
                try
                {
                    // All four reads share one try, so a failure on one row skips the rows after
                    // it. For example, a blank row 114 leaves #114, #115 and #116 unchanged, while
                    // #113 has already been set. No group's Enabled is touched, so the panel looks
                    // the same whichever of rows 113 to 116 is current.
                    CommandParamRadioBox(113, System.Convert.ToString(int.Parse(_dgv.Rows[113].Cells[5].Value.ToString()), 2));
                    CommandParamRadioBox(114, System.Convert.ToString(int.Parse(_dgv.Rows[114].Cells[5].Value.ToString()), 2));
                    CommandParamRadioBox(115, System.Convert.ToString(int.Parse(_dgv.Rows[115].Cells[5].Value.ToString()), 2));
                    CommandParamRadioBox(116, System.Convert.ToString(int.Parse(_dgv.Rows[116].Cells[5].Value.ToString()), 2));
                }

                catch { }
                this.Param113_114_115_116GroupBox.Visible = true;
                this.Param113_114_115_116GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 108)
            {
                // (#108)タッピング制御
                Param108GroupBox.Enabled = true;
                // Rows 108, 109 and 133 share a panel and follow the same pattern as 23/24/30:
                // load all three and enable only the selected one.
                try { CommandParamRadioBox(108, System.Convert.ToString(int.Parse(_dgv.Rows[108].Cells[5].Value.ToString()), 2)); } catch { }
                Param109GroupBox.Enabled = false;
                try { CommandParamRadioBox(109, System.Convert.ToString(int.Parse(_dgv.Rows[109].Cells[5].Value.ToString()), 2)); } catch { }
                Param133GroupBox.Enabled = false;
                try { CommandParamRadioBox(133, System.Convert.ToString(int.Parse(_dgv.Rows[133].Cells[5].Value.ToString()), 2)); } catch { }
                this.Param108_109_133GroupBox.Visible = true;
                this.Param108_109_133GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 109)
            {
                // (#109)フィードホールド有効／無効指定
                Param108GroupBox.Enabled = false;
                try { CommandParamRadioBox(108, System.Convert.ToString(int.Parse(_dgv.Rows[108].Cells[5].Value.ToString()), 2)); } catch { }
                Param109GroupBox.Enabled = true;
                try { CommandParamRadioBox(109, System.Convert.ToString(int.Parse(_dgv.Rows[109].Cells[5].Value.ToString()), 2)); } catch { }
                Param133GroupBox.Enabled = false;
                try { CommandParamRadioBox(133, System.Convert.ToString(int.Parse(_dgv.Rows[133].Cells[5].Value.ToString()), 2)); } catch { }
                this.Param108_109_133GroupBox.Visible = true;
                this.Param108_109_133GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 133)
            {
                // (#133)剛性タップ加速度制御検出係数
                Param108GroupBox.Enabled = false;
                try { CommandParamRadioBox(108, System.Convert.ToString(int.Parse(_dgv.Rows[108].Cells[5].Value.ToString()), 2)); } catch { }
                Param109GroupBox.Enabled = false;
                try { CommandParamRadioBox(109, System.Convert.ToString(int.Parse(_dgv.Rows[109].Cells[5].Value.ToString()), 2)); } catch { }
                Param133GroupBox.Enabled = true;
                try { CommandParamRadioBox(133, System.Convert.ToString(int.Parse(_dgv.Rows[133].Cells[5].Value.ToString()), 2)); } catch { }
                this.Param108_109_133GroupBox.Visible = true;
                this.Param108_109_133GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 122)
            {
                // A _firmNo of 220 is the dividing line for the #122–#125 layout. Below it, the
                // panel has no #123/#124 text box and the second radio group shows row 124. From
                // 220 up, the text box is shown and filled by paramConvert(124), and the second
                // group is labelled "#125" and fed from row 125, while CommandParamRadioBox is
                // still called with key 124.
                if (_firmNo < 220)
                {
                    Param123_124Label.Visible = false;
                    Param123_124TextBox.Visible = false;

                    // (#122)重なり段数
                    try { CommandParamRadioBox(124, System.Convert.ToString(int.Parse(_dgv.Rows[124].Cells[5].Value.ToString()), 2)); } catch { }

                }

                else
                {
                    // This text box is filled from this._param through paramConvert, not from
                    // _dgv, unlike the radio groups in this panel.
                    Param123_124TextBox.Text = this._param.paramConvert(124);
                    Param123_124Label.Visible = true;
                    Param123_124TextBox.Visible = true;
                    // For row 122 the text box pair is visible but disabled, because #122 is the
                    // parameter being edited.
                    Param123_124Label.Enabled = false;
                    Param123_124TextBox.Enabled = false;

                    Param124Label.Text = "#125";

                    // (#122)重なり段数
                    try { CommandParamRadioBox(124, System.Convert.ToString(int.Parse(_dgv.Rows[125].Cells[5].Value.ToString()), 2)); } catch { }
                }

                // These lines run after both firm branches, so #122's group is enabled and the
                // second group disabled whichever layout was chosen.
                Param122GroupBox.Enabled = true;
                Param124GroupBox.Enabled = false;
                try { CommandParamRadioBox(122, System.Convert.ToString(int.Parse(_dgv.Rows[122].Cells[5].Value.ToString()), 2)); } catch { }

                

                this.Param122_124GroupBox.Visible = true;
                this.Param122_124GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 123)
            {
                if (_firmNo < 220)
                {
                    // Below firm 220, row 123 has no dedicated panel, so the generic
                    // ParamXGroupBox is shown instead.
                    ParamXGroupBox.Visible = true;
                }

                else
                {
                        
                    // From 220 up, row 123 enables the text box pair, exactly as row 124 does. The
                    // #122 group and the #125 group are shown but disabled.
                    Param123_124TextBox.Text = this._param.paramConvert(124);
                    Param122GroupBox.Enabled = false; 
                    try { CommandParamRadioBox(122, System.Convert.ToString(int.Parse(_dgv.Rows[122].Cells[5].Value.ToString()), 2)); } catch { }
                    Param123_124Label.Visible = true;
                    Param123_124TextBox.Visible = true;
                    Param123_124Label.Enabled = true;
                    Param123_124TextBox.Enabled = true;

                    Param124Label.Text = "#125";
                    Param124GroupBox.Enabled = false; 
                    try { CommandParamRadioBox(124, System.Convert.ToString(int.Parse(_dgv.Rows[125].Cells[5].Value.ToString()), 2)); } catch { }


                    this.Param122_124GroupBox.Visible = true;
                    this.Param122_124GroupBox.Location = this.ParamXGroupBox.Location;
                }

            }
            else if (_dgv.CurrentCellAddress.Y == 124)
            {
                // (#124)重畳制御解除信号による動作オーバーライド

                if (_firmNo < 220)
                {
                    // Below 220, row 124 hides the text box pair and enables the second group,
                    // which is fed from row 124 itself.
                    Param122GroupBox.Enabled = false;
                    Param123_124Label.Visible = false;
                    Param123_124TextBox.Visible = false;
                    try { CommandParamRadioBox(122, System.Convert.ToString(int.Parse(_dgv.Rows[122].Cells[5].Value.ToString()), 2)); } catch { }
                    Param124GroupBox.Enabled = true;
                    try { CommandParamRadioBox(124, System.Convert.ToString(int.Parse(_dgv.Rows[124].Cells[5].Value.ToString()), 2)); } catch { }
                }

                else
                {
                    // From 220 up, row 124 gets the same controls as row 123: the text box
                    // enabled, both groups disabled, and the second group showing row 125's bits.
                    Param123_124TextBox.Text = this._param.paramConvert(124);
                    Param122GroupBox.Enabled = false;
                    try { CommandParamRadioBox(122, System.Convert.ToString(int.Parse(_dgv.Rows[122].Cells[5].Value.ToString()), 2)); } catch { }
                    Param123_124Label.Visible = true;
                    Param123_124TextBox.Visible = true;
                    Param123_124Label.Enabled = true;
                    Param123_124TextBox.Enabled = true;

                    Param124Label.Text = "#125";
                    Param124GroupBox.Enabled = false;
                    try { CommandParamRadioBox(124, System.Convert.ToString(int.Parse(_dgv.Rows[125].Cells[5].Value.ToString()), 2)); } catch { }
                }

                this.Param122_124GroupBox.Visible = true;
                this.Param122_124GroupBox.Location = this.ParamXGroupBox.Location;
            }
            else if (_dgv.CurrentCellAddress.Y == 125)
            {
                // (#125)重畳回転軸デフォルト送りモード

                if (_firmNo < 220)
                {
                    // Below 220, #125 falls back to the generic panel. From 220 up, it is the one
                    // row that enables the second group, which then holds row 125's binary value.
                    ParamXGroupBox.Visible = true;
                }

                else
                {
                    Param123_124TextBox.Text = this._param.paramConvert(124);
                    Param122GroupBox.Enabled = false;
                    try { CommandParamRadioBox(122, System.Convert.ToString(int.Parse(_dgv.Rows[122].Cells[5].Value.ToString()), 2)); } catch { }
                    Param123_124Label.Visible = true;
                    Param123_124TextBox.Visible = true;
                    Param123_124Label.Enabled = false;
                    Param123_124TextBox.Enabled = false;

                    Param124Label.Text = "#125";
                    // The second group is enabled here while the text box pair stays disabled, the
                    // reverse of the row 123 and 124 branches.
                    Param124GroupBox.Enabled = true;
                    try { CommandParamRadioBox(124, System.Convert.ToString(int.Parse(_dgv.Rows[125].Cells[5].Value.ToString()), 2)); } catch { }

                    this.Param122_124GroupBox.Visible = true;
                    this.Param122_124GroupBox.Location = this.ParamXGroupBox.Location;
                }
            }
            else if (_dgv.CurrentCellAddress.Y == 150 || _dgv.CurrentCellAddress.Y == 151)
            {
                // (150)腕JXTB1　(151)腕JXTO1
                if (_firmNo < 220)
                {
                    // Rows 150 to 161 come in pairs, and each pair shares one text box filled by
                    // paramConvert of the pair's first (even) number. For example, rows 150 and
                    // 151 both show paramConvert(150). Below firm 220 none of these rows has a
                    // dedicated panel.
                    this.ParamXGroupBox.Visible = true;
                }
                else
                {
                    Param150_151TextBox.Text = this._param.paramConvert(150);
                    // Only this pair's label and text box are enabled. This method never disables
                    // the other five pairs' controls, so they keep their previous Enabled state
                    // and text.
                    Param150_151Label.Enabled = true;
                    Param150_151TextBox.Enabled = true;
                    this.Param150_161GroupBox.Visible = true;
                    this.Param150_161GroupBox.Location = this.ParamXGroupBox.Location;
                }
            }
            else if (_dgv.CurrentCellAddress.Y == 152 || _dgv.CurrentCellAddress.Y == 153)
            {
                // (152)腕JXTB2　(153)腕JXTO2
                if (_firmNo < 220)
                {
                    this.ParamXGroupBox.Visible = true;
                }
                else
                {
                    // Pair 152/153 uses the same shared 150–161 group box, filled from
                    // paramConvert(152).
                    Param152_153TextBox.Text = this._param.paramConvert(152);
                    Param152_153Label.Enabled = true;
                    Param152_153TextBox.Enabled = true;
                    this.Param150_161GroupBox.Visible = true;
                    this.Param150_161GroupBox.Location = this.ParamXGroupBox.Location;
                }
            }
            else if (_dgv.CurrentCellAddress.Y == 154 || _dgv.CurrentCellAddress.Y == 155)
            {
                // (154)腕JYTB1　(155)腕JYTO1
                if (_firmNo < 220)
                {
                    this.ParamXGroupBox.Visible = true;
                }
                else
                {
                    // Pair 154/155 is filled from paramConvert(154). Its branch is otherwise
                    // identical to the other pairs.
                    Param154_155TextBox.Text = this._param.paramConvert(154);
                    Param154_155Label.Enabled = true;
                    Param154_155TextBox.Enabled = true;
                    this.Param150_161GroupBox.Visible = true;
                    this.Param150_161GroupBox.Location = this.ParamXGroupBox.Location;
                }
            }
            else if (_dgv.CurrentCellAddress.Y == 156 || _dgv.CurrentCellAddress.Y == 157)
            {
                // (156)腕JZTB1　(157)腕JZTO1
                if (_firmNo < 220)
                {
                    this.ParamXGroupBox.Visible = true;
                }
                else
                {
                    // Pair 156/157 is filled from paramConvert(156). The group box is moved to the
                    // shared slot, as in every branch.
                    Param156_157TextBox.Text = this._param.paramConvert(156);
                    Param156_157Label.Enabled = true;
                    Param156_157TextBox.Enabled = true;
                    this.Param150_161GroupBox.Visible = true;
                    this.Param150_161GroupBox.Location = this.ParamXGroupBox.Location;
                }
            }
            else if (_dgv.CurrentCellAddress.Y == 158 || _dgv.CurrentCellAddress.Y == 159)
            {
                // (158)腕JYTB3　(159)腕JYTO3
                if (_firmNo < 220)
                {
                    this.ParamXGroupBox.Visible = true;
                }
                else
                {
                    // Pair 158/159 follows 156/157 in row order, and its text box is filled from
                    // paramConvert(158).
                    Param158_159TextBox.Text = this._param.paramConvert(158);
                    Param158_159Label.Enabled = true;
                    Param158_159TextBox.Enabled = true;
                    this.Param150_161GroupBox.Visible = true;
                    this.Param150_161GroupBox.Location = this.ParamXGroupBox.Location;
                }
            }
            else if (_dgv.CurrentCellAddress.Y == 160 || _dgv.CurrentCellAddress.Y == 161)
            {
                // (160)腕JZTB3　(161)腕JZTO3
                if (_firmNo < 220)
                {
                    this.ParamXGroupBox.Visible = true;
                }
                else
                {
                    // Pair 160/161 is the last one handled. Any other row index falls through to
                    // the final else, which shows the generic ParamXGroupBox.
                    Param160_161TextBox.Text = this._param.paramConvert(160);
                    Param160_161Label.Enabled = true;
                    Param160_161TextBox.Enabled = true;
                    this.Param150_161GroupBox.Visible = true;
                    this.Param150_161GroupBox.Location = this.ParamXGroupBox.Location;
                }
            }
            else
                this.ParamXGroupBox.Visible = true;
           
        }

    }
}
