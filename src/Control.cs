/*
 * Shows a small WinForms panel for commanding a motor driver through the owning MainForm, and
 * reflects the driver's state on its indicators. Each command button reads the position and
 * percent-speed text boxes as raw strings and passes them to a MainForm method. Any reply other
 * than "OK" appears in an error message box. A timer polls MainForm on every tick for servo/alarm
 * status, in-position status and continue mode. It recolors the indicators, flashes the
 * alarm-reset button and enables or disables the motion buttons. The firmware number passed in at
 * construction chooses how the status integers are decoded.
 */
namespace TalteVik
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Control : Form
    {
        private TableLayoutPanel InstructionTableLayoutPanel;
        private Label InstructionStopLabel;
        private Button InstructionJogCCWButton;
        private Label InstructionZeroLabel;
        private Label InstructionPosiLabel;
        private Label InstructionStepLabel;
        private Button InstructionJogCWButton;
        private Button InstructionStepCCWButton;
        private Button InstructionStepCWButton;
        private Button InstructionPositionButton;
        private Button InstructionZeroButton;
        private Button InstructionStopButton;
        private Label InstructionJogLabel;
        private Label InstructionPositionUnitLabel;
        private TextBox InstructionPositionTextBox;
        private Label InstructionPositionLabel;
        private Label InstructionSpeedUnitLabel;
        private TextBox PercentSpeedTextBox;
        private Label InstructionSpeedLabel;
        /// <summary>
        /// Started at the end of the constructor; its Interval is never set in InitializeComponent,
        /// so the WinForms Timer default applies.
        /// </summary>
        public Timer timerControl;
        private TableLayoutPanel DriverStatusTableLayoutPanel;
        private Label InstructionAlarmResetLabel;
        private Button CounterClearButton;
        private Label InstructionServoLabel;
        private Button ServoButton;
        private Label InstructionCounterClearLabel;
        private Button AlarmResetButton;
        private Label InpositionChecker;
        private Label AlarmChecker;
        private IContainer components;
        /// <summary>
        /// Mirrors of the two text boxes' text, kept current by the TextChanged handlers so other
        /// code can read them without touching the controls.
        /// </summary>
        public string _position;
        public string _speed;
        private MainForm _mainForm;
        /// <summary>
        /// Counts ticks spent in the alarm state between color swaps of the reset button; reset to
        /// 0 after each swap.
        /// </summary>
        private int _alarmResetFlashing;
        private MainForm.LanguageSel _language;
        /// <summary>
        /// Firmware number: below 300, driver status is read as an enumerated 0..3 value and
        /// in-position as bit 10; from 300 on, status is read bitwise and in-position as bit 8.
        /// </summary>
        private int _firmNo;

        /// <summary>
        /// InitializeComponent must run first, because languageLibrary writes label text and the
        /// later lines read Width, Size and the text boxes' defaults.
        /// </summary>
        public Control(MainForm mainForm, MainForm.LanguageSel Language, int firmNo)
        {
            this.InitializeComponent();
            this._firmNo = firmNo;
            this._language = Language;
            this.languageLibrary(Language);
            // Centers the form using the main form's size only, e.g. a main form 800 wide and this
            // form 495 wide gives X = (800 - 495) / 2 = 152.
            this.Location = new Point((mainForm.Width - this.Width) / 2, (mainForm.Height - this.Height) / 2);
            // Caps the size at the designed size, so the window can shrink but never grow.
            this.MaximumSize = new Size(this.Size.Width, this.Size.Height);
            this._mainForm = mainForm;
            this._position = this.InstructionPositionTextBox.Text;
            this._speed = this.PercentSpeedTextBox.Text;
            // Enabled last, after _mainForm is assigned, because every tick calls into it.
            this.timerControl.Enabled = true;
        }

        /// <summary>
        /// This handler and the ones below it bring the form to the front of the z-order when a
        /// user clicks its background, a panel, a label or a text box.
        /// </summary>
        private void Control_Click(object sender, EventArgs e) => this.BringToFront();

        private void InstructionPositionLabel_Click(object sender, EventArgs e) => this.BringToFront();

        private void InstructionSpeedLabel_Click(object sender, EventArgs e) => this.BringToFront();

        private void InstructionPositionTextBox_Click(object sender, EventArgs e) => this.BringToFront();

        private void PercentSpeedTextBox_Click(object sender, EventArgs e) => this.BringToFront();

        private void InstructionPositionUnitLabel_Click(object sender, EventArgs e) => this.BringToFront();

        private void InstructionSpeedUnitLabel_Click(object sender, EventArgs e) => this.BringToFront();

        private void InpositionChecker_Click(object sender, EventArgs e) => this.BringToFront();

        private void AlarmChecker_Click(object sender, EventArgs e) => this.BringToFront();

        private void DriverStatusTableLayoutPanel_Click(object sender, EventArgs e) => this.BringToFront();

        private void InstructionServoLabel_Click(object sender, EventArgs e) => this.BringToFront();

        private void InstructionCounterClearLabel_Click(object sender, EventArgs e) => this.BringToFront();

        private void InstructionAlarmResetLabel_Click(object sender, EventArgs e) => this.BringToFront();

        private void InstructionTableLayoutPanel_Click(object sender, EventArgs e) => this.BringToFront();

        private void InstructionJogLabel_Click(object sender, EventArgs e) => this.BringToFront();

        private void InstructionStepLabel_Click(object sender, EventArgs e) => this.BringToFront();

        private void InstructionPosiLabel_Click(object sender, EventArgs e) => this.BringToFront();

        private void InstructionZeroLabel_Click(object sender, EventArgs e) => this.BringToFront();

        private void InstructionStopLabel_Click(object sender, EventArgs e) => this.BringToFront();

        /// <summary>
        /// Toggles the servo through MainForm; the button's ON/OFF caption is not changed here but
        /// by the next timer tick.
        /// </summary>
        private void ServoButton_Click(object sender, EventArgs e)
        {
            string str = this._mainForm.controlServo();
            if (str == "OK")
                return;
            MessageBox.Show(str, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void CounterClearButton_Click(object sender, EventArgs e)
        {
            string str = this._mainForm.controlCounterClear();
            if (str == "OK")
                return;
            MessageBox.Show(str, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void AlarmResetButton_Click(object sender, EventArgs e)
        {
            string str = this._mainForm.controlAlarmReset();
            if (str == "OK")
                return;
            MessageBox.Show(str, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Press-and-hold jog: a left press sends the speed text as a clockwise jog, and the
        /// matching MouseUp sends controlInstruction_j on release.
        /// </summary>
        private void InstructionJogCWButton_MouseDown(object sender, MouseEventArgs e)
        {
            string str = "";
            if (e.Button == MouseButtons.Left)
                str = this._mainForm.controlInstruction_Jcw(this.PercentSpeedTextBox.Text);
            if (str == "OK")
                return;
            MessageBox.Show(str, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Paired with the MouseDown above; only a left-button release sends controlInstruction_j.
        /// </summary>
        private void InstructionJogCWButton_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            this._mainForm.controlInstruction_j();
        }

        private void InstructionJogCCWButton_MouseDown(object sender, MouseEventArgs e)
        {
            string str = "";
            if (e.Button == MouseButtons.Left)
                str = this._mainForm.controlInstruction_Jccw(this.PercentSpeedTextBox.Text);
            if (str == "OK")
                return;
            MessageBox.Show(str, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void InstructionJogCCWButton_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            this._mainForm.controlInstruction_j();
        }

        /// <summary>
        /// A step move sends both the position text and the speed text, unparsed, so MainForm
        /// handles any validation; its error text is what the user sees.
        /// </summary>
        private void InstructionStepCWButton_Click(object sender, EventArgs e)
        {
            string str = this._mainForm.controlInstruction_Icw(this.InstructionPositionTextBox.Text, this.PercentSpeedTextBox.Text);
            if (str == "OK")
                return;
            MessageBox.Show(str, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void InstructionStepCCWButton_Click(object sender, EventArgs e)
        {
            string str = this._mainForm.controlInstruction_Iccw(this.InstructionPositionTextBox.Text, this.PercentSpeedTextBox.Text);
            if (str == "OK")
                return;
            MessageBox.Show(str, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Same inputs as the step buttons, but sent through controlInstruction_A.
        /// </summary>
        private void InstructionPositionButton_Click(object sender, EventArgs e)
        {
            string str = this._mainForm.controlInstruction_A(this.InstructionPositionTextBox.Text, this.PercentSpeedTextBox.Text);
            if (str == "OK")
                return;
            MessageBox.Show(str, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void InstructionZeroButton_Click(object sender, EventArgs e)
        {
            string str = this._mainForm.controlInstruction_H();
            if (str == "OK")
                return;
            MessageBox.Show(str, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// The stop button is never disabled by the continue-mode check in the timer, so it stays
        /// usable while the other motion buttons are greyed out.
        /// </summary>
        private void InstructionStopButton_Click(object sender, EventArgs e)
        {
            string str = this._mainForm.controlInstruction_Q();
            if (str == "OK")
                return;
            MessageBox.Show(str, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Marking Return as an input key makes WinForms deliver Enter to the focused button as a
        /// normal key instead of treating it as a dialog key; each handler below repeats this for
        /// its own button.
        /// </summary>
        private void ServoButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            e.IsInputKey = true;
        }

        private void CounterClearButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            e.IsInputKey = true;
        }

        private void AlarmResetButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            e.IsInputKey = true;
        }

        private void InstructionJogCCWButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            e.IsInputKey = true;
        }

        private void InstructionJogCWButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            e.IsInputKey = true;
        }

        private void InstructionStepCCWButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            e.IsInputKey = true;
        }

        private void InstructionStepCWButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            e.IsInputKey = true;
        }

        private void InstructionPositionButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            e.IsInputKey = true;
        }

        private void InstructionZeroButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            e.IsInputKey = true;
        }

        private void InstructionStopButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            e.IsInputKey = true;
        }

        private void PercentSpeedTextBox_TextChanged(object sender, EventArgs e) => this._speed = this.PercentSpeedTextBox.Text;

        private void InstructionPositionTextBox_TextChanged(object sender, EventArgs e) => this._position = this.InstructionPositionTextBox.Text;

        /// <summary>
        /// Runs on the UI thread each tick. It decodes the servo/alarm status, animates the reset
        /// button, decodes in-position and applies continue mode, in that order. The alarm flash
        /// reads the AlarmChecker color set just above it.
        /// </summary>
        private void timerControl_Tick(object sender, EventArgs e)
        {
            // Older firmware reports one of 0..3. Codes 0 and 1 clear the alarm and set the
            // caption, and 2 and 3 disable the servo button and show red. Any other value leaves
            // the controls as they were.
            if (this._firmNo < 300)
            {
                switch (this._mainForm.getIntDriverStatus())
                {
                    case 0:
                        this.AlarmChecker.BackColor = Color.LightGray;
                        this.ServoButton.Enabled = true;
                        this.ServoButton.Text = "ON";
                        this.ServoButton.ForeColor = Color.Green;
                        break;
                    case 1:
                        this.AlarmChecker.BackColor = Color.LightGray;
                        this.ServoButton.Enabled = true;
                        this.ServoButton.Text = "OFF";
                        this.ServoButton.ForeColor = Color.Blue;
                        break;
                    case 2:
                        this.ServoButton.Enabled = false;
                        this.AlarmChecker.BackColor = Color.Red;
                        break;
                    case 3:
                        this.ServoButton.Enabled = false;
                        this.AlarmChecker.BackColor = Color.Red;
                        break;
                }
            }
            else
            {
                // The "000" prefix guarantees at least four characters, so the substrings below
                // stay in range even for 0. For example, 5 gives "000101": the last character "1"
                // shows ON, the two characters before it ("10") are not "00", so the alarm shows
                // red, and the second-to-last "0" leaves the servo button's enabled state
                // unchanged.
                string str = "000" + Convert.ToString(this._mainForm.getIntDriverStatus(), 2);
                if (str.Substring(str.Length - 1, 1) == "1")
                {
                    this.ServoButton.Text = "ON";
                    this.ServoButton.ForeColor = Color.Green;
                }
                else
                {
                    this.ServoButton.Text = "OFF";
                    this.ServoButton.ForeColor = Color.Blue;
                }
                if (str.Substring(str.Length - 3, 2) != "00")
                {
                    // Only bit 1 disables the servo button; when only bit 2 is set, the alarm
                    // turns red but the button keeps whatever enabled state the previous tick gave
                    // it.
                    if (str.Substring(str.Length - 2, 1) != "0")
                        this.ServoButton.Enabled = false;
                    this.AlarmChecker.BackColor = Color.Red;
                }
                else
                {
                    this.ServoButton.Enabled = true;
                    this.AlarmChecker.BackColor = Color.LightGray;
                }
            }
            if (this.AlarmChecker.BackColor == Color.Red)
            {
                // The colors swap once every sixth alarm tick: five ticks only count up, and the
                // sixth swaps and resets the counter.
                if (this._alarmResetFlashing < 5)
                {
                    ++this._alarmResetFlashing;
                }
                else
                {
                    // Both lines test the back color before either changes it. White turns into
                    // red with white text, and anything else turns into white with black text.
                    this.AlarmResetButton.ForeColor = this.AlarmResetButton.BackColor == Color.White ? Color.White : Color.Black;
                    this.AlarmResetButton.BackColor = !(this.AlarmResetButton.BackColor == Color.White) ? Color.White : Color.Red;
                    this._alarmResetFlashing = 0;
                }
            }
            else
            {
                this.AlarmResetButton.ForeColor = Color.Black;
                this.AlarmResetButton.BackColor = Color.White;
            }
            // A value of -1 skips the in-position update. If the text doesn't parse as an int, the
            // exception is caught and INPOS keeps its last color.
            string driverStatus = this._mainForm.getDriverStatus();
            try
            {
                if (int.Parse(driverStatus) != -1)
                {
                    // Ten leading zeros make the string at least eleven characters long, so Length
                    // - 11 is always a valid index. For example, 1024 pads to
                    // "000000000010000000000", and index Length - 11 holds its "1", so bit 10
                    // lights INPOS for firmware below 300.
                    string str = "0000000000" + Convert.ToString(int.Parse(driverStatus), 2);
                    if (this._firmNo < 300 && str.Substring(str.Length - 11, 1) == "1")
                        this.InpositionChecker.BackColor = Color.LightGreen;
                    else if (this._firmNo >= 300 && str.Substring(str.Length - 9, 1) == "1")
                        this.InpositionChecker.BackColor = Color.LightGreen;
                    else
                        this.InpositionChecker.BackColor = Color.LightGray;
                }
            }
            catch
            {
            }
            // Continue mode disables the six motion buttons other than stop, and they are
            // re-enabled on every tick in which the mode is off.
            if (this._mainForm.getContinueModeStatus())
            {
                this.InstructionJogCWButton.Enabled = false;
                this.InstructionJogCCWButton.Enabled = false;
                this.InstructionStepCWButton.Enabled = false;
                this.InstructionStepCCWButton.Enabled = false;
                this.InstructionPositionButton.Enabled = false;
                this.InstructionZeroButton.Enabled = false;
            }
            else
            {
                this.InstructionJogCWButton.Enabled = true;
                this.InstructionJogCCWButton.Enabled = true;
                this.InstructionStepCWButton.Enabled = true;
                this.InstructionStepCCWButton.Enabled = true;
                this.InstructionPositionButton.Enabled = true;
                this.InstructionZeroButton.Enabled = true;
            }
        }

        /// <summary>
        /// Only the position label, its unit label and the speed label are translated; for any
        /// language other than the two handled, they keep their current text.
        /// </summary>
        public void languageLibrary(MainForm.LanguageSel language)
        {
            this._language = language;
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    this.InstructionPositionLabel.Text = "位置：";
                    this.InstructionPositionUnitLabel.Text = "パルス";
                    this.InstructionSpeedLabel.Text = "速度：";
                    break;
                case MainForm.LanguageSel.English:
                    this.InstructionPositionLabel.Text = "Position：";
                    this.InstructionPositionUnitLabel.Text = "pulse";
                    this.InstructionSpeedLabel.Text = "Velocity：";
                    break;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns timerControl, then lets the base Form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The instruction grid has seven equal columns, with captions in row 0
        /// and buttons in row 1. The JOG and STEP captions each span two columns. The driver-status
        /// grid holds the SERVO, COUNT and ALARM buttons, and the INPOS and ALARM indicator labels
        /// sit below it. The jog buttons are wired to MouseDown/MouseUp, while every other button
        /// uses Click. The jog images and the form icon come from the resource manager.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Control));
            this.InstructionTableLayoutPanel = new TableLayoutPanel();
            this.InstructionStopLabel = new Label();
            this.InstructionJogCCWButton = new Button();
            this.InstructionZeroLabel = new Label();
            this.InstructionPosiLabel = new Label();
            this.InstructionStepLabel = new Label();
            this.InstructionJogCWButton = new Button();
            this.InstructionStepCCWButton = new Button();
            this.InstructionStepCWButton = new Button();
            this.InstructionPositionButton = new Button();
            this.InstructionZeroButton = new Button();
            this.InstructionStopButton = new Button();
            this.InstructionJogLabel = new Label();
            this.InstructionPositionUnitLabel = new Label();
            this.InstructionPositionTextBox = new TextBox();
            this.InstructionPositionLabel = new Label();
            this.InstructionSpeedUnitLabel = new Label();
            this.PercentSpeedTextBox = new TextBox();
            this.InstructionSpeedLabel = new Label();
            this.timerControl = new Timer(this.components);
            this.DriverStatusTableLayoutPanel = new TableLayoutPanel();
            this.InstructionAlarmResetLabel = new Label();
            this.CounterClearButton = new Button();
            this.InstructionServoLabel = new Label();
            this.ServoButton = new Button();
            this.InstructionCounterClearLabel = new Label();
            this.AlarmResetButton = new Button();
            this.InpositionChecker = new Label();
            this.AlarmChecker = new Label();
            this.InstructionTableLayoutPanel.SuspendLayout();
            this.DriverStatusTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            this.InstructionTableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.InstructionTableLayoutPanel.ColumnCount = 7;
            this.InstructionTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            this.InstructionTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            this.InstructionTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            this.InstructionTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            this.InstructionTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            this.InstructionTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            this.InstructionTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            this.InstructionTableLayoutPanel.Controls.Add(this.InstructionStopLabel, 6, 0);
            this.InstructionTableLayoutPanel.Controls.Add(this.InstructionJogCCWButton, 0, 1);
            this.InstructionTableLayoutPanel.Controls.Add(this.InstructionZeroLabel, 5, 0);
            this.InstructionTableLayoutPanel.Controls.Add(this.InstructionPosiLabel, 4, 0);
            this.InstructionTableLayoutPanel.Controls.Add(this.InstructionStepLabel, 2, 0);
            this.InstructionTableLayoutPanel.Controls.Add(this.InstructionJogCWButton, 1, 1);
            this.InstructionTableLayoutPanel.Controls.Add(this.InstructionStepCCWButton, 2, 1);
            this.InstructionTableLayoutPanel.Controls.Add(this.InstructionStepCWButton, 3, 1);
            this.InstructionTableLayoutPanel.Controls.Add(this.InstructionPositionButton, 4, 1);
            this.InstructionTableLayoutPanel.Controls.Add(this.InstructionZeroButton, 5, 1);
            this.InstructionTableLayoutPanel.Controls.Add(this.InstructionStopButton, 6, 1);
            this.InstructionTableLayoutPanel.Controls.Add(this.InstructionJogLabel, 0, 0);
            this.InstructionTableLayoutPanel.Location = new Point(7, 91);
            this.InstructionTableLayoutPanel.Name = "InstructionTableLayoutPanel";
            this.InstructionTableLayoutPanel.RowCount = 2;
            this.InstructionTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 22.5f));
            this.InstructionTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 77.5f));
            this.InstructionTableLayoutPanel.Size = new Size(464, 82);
            this.InstructionTableLayoutPanel.TabIndex = 8;
            this.InstructionTableLayoutPanel.Click += new EventHandler(this.InstructionTableLayoutPanel_Click);
            this.InstructionStopLabel.AutoSize = true;
            this.InstructionStopLabel.Font = new Font("MS UI Gothic", 10f);
            this.InstructionStopLabel.Location = new Point(401, 2);
            this.InstructionStopLabel.Name = "InstructionStopLabel";
            this.InstructionStopLabel.Size = new Size(50, 14);
            this.InstructionStopLabel.TabIndex = 23;
            this.InstructionStopLabel.Text = "  STOP";
            this.InstructionStopLabel.Click += new EventHandler(this.InstructionStopLabel_Click);
            this.InstructionJogCCWButton.AutoSize = true;
            this.InstructionJogCCWButton.BackColor = Color.White;
            this.InstructionJogCCWButton.Font = new Font("MS UI Gothic", 8f);
            this.InstructionJogCCWButton.Image = (Image)componentResourceManager.GetObject("InstructionJogCCWButton.Image");
            this.InstructionJogCCWButton.Location = new Point(5, 24);
            this.InstructionJogCCWButton.Name = "InstructionJogCCWButton";
            this.InstructionJogCCWButton.Size = new Size(58, 53);
            this.InstructionJogCCWButton.TabIndex = 8;
            this.InstructionJogCCWButton.Text = "CCW";
            this.InstructionJogCCWButton.TextAlign = ContentAlignment.BottomLeft;
            this.InstructionJogCCWButton.UseVisualStyleBackColor = false;
            this.InstructionJogCCWButton.MouseDown += new MouseEventHandler(this.InstructionJogCCWButton_MouseDown);
            this.InstructionJogCCWButton.MouseUp += new MouseEventHandler(this.InstructionJogCCWButton_MouseUp);
            this.InstructionJogCCWButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.InstructionJogCCWButton_PreviewKeyDown);
            this.InstructionZeroLabel.AutoSize = true;
            this.InstructionZeroLabel.Font = new Font("MS UI Gothic", 10f);
            this.InstructionZeroLabel.Location = new Point(335, 2);
            this.InstructionZeroLabel.Name = "InstructionZeroLabel";
            this.InstructionZeroLabel.Size = new Size(52, 14);
            this.InstructionZeroLabel.TabIndex = 22;
            this.InstructionZeroLabel.Text = "  HOME";
            this.InstructionZeroLabel.Click += new EventHandler(this.InstructionZeroLabel_Click);
            this.InstructionPosiLabel.AutoSize = true;
            this.InstructionPosiLabel.Font = new Font("MS UI Gothic", 10f);
            this.InstructionPosiLabel.Location = new Point(269, 2);
            this.InstructionPosiLabel.Name = "InstructionPosiLabel";
            this.InstructionPosiLabel.Size = new Size(45, 14);
            this.InstructionPosiLabel.TabIndex = 21;
            this.InstructionPosiLabel.Text = "  POSI";
            this.InstructionPosiLabel.Click += new EventHandler(this.InstructionPosiLabel_Click);
            this.InstructionStepLabel.AutoSize = true;
            this.InstructionTableLayoutPanel.SetColumnSpan(this.InstructionStepLabel, 2);
            this.InstructionStepLabel.Font = new Font("MS UI Gothic", 10f);
            this.InstructionStepLabel.Location = new Point(137, 2);
            this.InstructionStepLabel.Name = "InstructionStepLabel";
            this.InstructionStepLabel.Size = new Size(80, 14);
            this.InstructionStepLabel.TabIndex = 20;
            this.InstructionStepLabel.Text = "          STEP";
            this.InstructionStepLabel.Click += new EventHandler(this.InstructionStepLabel_Click);
            this.InstructionJogCWButton.BackColor = Color.White;
            this.InstructionJogCWButton.Font = new Font("MS UI Gothic", 8f);
            this.InstructionJogCWButton.Image = (Image)componentResourceManager.GetObject("InstructionJogCWButton.Image");
            this.InstructionJogCWButton.Location = new Point(71, 24);
            this.InstructionJogCWButton.Name = "InstructionJogCWButton";
            this.InstructionJogCWButton.Size = new Size(58, 53);
            this.InstructionJogCWButton.TabIndex = 9;
            this.InstructionJogCWButton.Text = "CW";
            this.InstructionJogCWButton.TextAlign = ContentAlignment.BottomRight;
            this.InstructionJogCWButton.UseVisualStyleBackColor = false;
            this.InstructionJogCWButton.MouseDown += new MouseEventHandler(this.InstructionJogCWButton_MouseDown);
            this.InstructionJogCWButton.MouseUp += new MouseEventHandler(this.InstructionJogCWButton_MouseUp);
            this.InstructionJogCWButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.InstructionJogCWButton_PreviewKeyDown);
            this.InstructionStepCCWButton.BackColor = Color.White;
            this.InstructionStepCCWButton.Font = new Font("MS UI Gothic", 20f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.InstructionStepCCWButton.Location = new Point(137, 24);
            this.InstructionStepCCWButton.Name = "InstructionStepCCWButton";
            this.InstructionStepCCWButton.Size = new Size(58, 53);
            this.InstructionStepCCWButton.TabIndex = 11;
            this.InstructionStepCCWButton.Text = "－";
            this.InstructionStepCCWButton.UseVisualStyleBackColor = false;
            this.InstructionStepCCWButton.Click += new EventHandler(this.InstructionStepCCWButton_Click);
            this.InstructionStepCCWButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.InstructionStepCCWButton_PreviewKeyDown);
            this.InstructionStepCWButton.BackColor = Color.White;
            this.InstructionStepCWButton.Font = new Font("MS UI Gothic", 20f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.InstructionStepCWButton.Location = new Point(203, 24);
            this.InstructionStepCWButton.Name = "InstructionStepCWButton";
            this.InstructionStepCWButton.Size = new Size(58, 53);
            this.InstructionStepCWButton.TabIndex = 12;
            this.InstructionStepCWButton.Text = "＋";
            this.InstructionStepCWButton.UseVisualStyleBackColor = false;
            this.InstructionStepCWButton.Click += new EventHandler(this.InstructionStepCWButton_Click);
            this.InstructionStepCWButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.InstructionStepCWButton_PreviewKeyDown);
            this.InstructionPositionButton.BackColor = Color.White;
            this.InstructionPositionButton.Font = new Font("MS UI Gothic", 20f);
            this.InstructionPositionButton.Location = new Point(269, 24);
            this.InstructionPositionButton.Name = "InstructionPositionButton";
            this.InstructionPositionButton.Size = new Size(58, 53);
            this.InstructionPositionButton.TabIndex = 10;
            this.InstructionPositionButton.Text = "●";
            this.InstructionPositionButton.UseVisualStyleBackColor = false;
            this.InstructionPositionButton.Click += new EventHandler(this.InstructionPositionButton_Click);
            this.InstructionPositionButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.InstructionPositionButton_PreviewKeyDown);
            this.InstructionZeroButton.BackColor = Color.White;
            this.InstructionZeroButton.Font = new Font("Consolas", 20f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.InstructionZeroButton.Location = new Point(335, 24);
            this.InstructionZeroButton.Name = "InstructionZeroButton";
            this.InstructionZeroButton.Size = new Size(58, 53);
            this.InstructionZeroButton.TabIndex = 2;
            this.InstructionZeroButton.Text = "0";
            this.InstructionZeroButton.UseVisualStyleBackColor = false;
            this.InstructionZeroButton.Click += new EventHandler(this.InstructionZeroButton_Click);
            this.InstructionZeroButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.InstructionZeroButton_PreviewKeyDown);
            this.InstructionStopButton.BackColor = Color.White;
            this.InstructionStopButton.Font = new Font("MS UI Gothic", 20f);
            this.InstructionStopButton.Location = new Point(401, 24);
            this.InstructionStopButton.Name = "InstructionStopButton";
            this.InstructionStopButton.Size = new Size(58, 53);
            this.InstructionStopButton.TabIndex = 7;
            this.InstructionStopButton.Text = "■";
            this.InstructionStopButton.UseVisualStyleBackColor = false;
            this.InstructionStopButton.Click += new EventHandler(this.InstructionStopButton_Click);
            this.InstructionStopButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.InstructionStopButton_PreviewKeyDown);
            this.InstructionJogLabel.AutoSize = true;
            this.InstructionTableLayoutPanel.SetColumnSpan(this.InstructionJogLabel, 2);
            this.InstructionJogLabel.Font = new Font("MS UI Gothic", 10f);
            this.InstructionJogLabel.Location = new Point(5, 2);
            this.InstructionJogLabel.Name = "InstructionJogLabel";
            this.InstructionJogLabel.Size = new Size(79, 14);
            this.InstructionJogLabel.TabIndex = 13;
            this.InstructionJogLabel.Text = "           JOG";
            this.InstructionJogLabel.Click += new EventHandler(this.InstructionJogLabel_Click);
            this.InstructionPositionUnitLabel.AutoSize = true;
            this.InstructionPositionUnitLabel.Font = new Font("MS UI Gothic", 10f);
            this.InstructionPositionUnitLabel.Location = new Point(183, 11);
            this.InstructionPositionUnitLabel.Name = "InstructionPositionUnitLabel";
            this.InstructionPositionUnitLabel.Size = new Size(41, 14);
            this.InstructionPositionUnitLabel.TabIndex = 6;
            this.InstructionPositionUnitLabel.Text = "パルス";
            this.InstructionPositionUnitLabel.Click += new EventHandler(this.InstructionPositionUnitLabel_Click);
            this.InstructionPositionTextBox.Font = new Font("MS UI Gothic", 10f);
            this.InstructionPositionTextBox.Location = new Point(72, 8);
            this.InstructionPositionTextBox.Name = "InstructionPositionTextBox";
            this.InstructionPositionTextBox.Size = new Size(108, 21);
            this.InstructionPositionTextBox.TabIndex = 5;
            this.InstructionPositionTextBox.Text = "0";
            this.InstructionPositionTextBox.TextAlign = HorizontalAlignment.Right;
            this.InstructionPositionTextBox.Click += new EventHandler(this.InstructionPositionTextBox_Click);
            this.InstructionPositionTextBox.TextChanged += new EventHandler(this.InstructionPositionTextBox_TextChanged);
            this.InstructionPositionLabel.Font = new Font("MS UI Gothic", 10f);
            this.InstructionPositionLabel.Location = new Point(0, 8);
            this.InstructionPositionLabel.Name = "InstructionPositionLabel";
            this.InstructionPositionLabel.Size = new Size(70, 21);
            this.InstructionPositionLabel.TabIndex = 4;
            this.InstructionPositionLabel.Text = "位置：";
            this.InstructionPositionLabel.TextAlign = ContentAlignment.MiddleRight;
            this.InstructionPositionLabel.Click += new EventHandler(this.InstructionPositionLabel_Click);
            this.InstructionSpeedUnitLabel.AutoSize = true;
            this.InstructionSpeedUnitLabel.Font = new Font("MS UI Gothic", 10f);
            this.InstructionSpeedUnitLabel.Location = new Point(110, 40);
            this.InstructionSpeedUnitLabel.Name = "InstructionSpeedUnitLabel";
            this.InstructionSpeedUnitLabel.Size = new Size(21, 14);
            this.InstructionSpeedUnitLabel.TabIndex = 3;
            this.InstructionSpeedUnitLabel.Text = "％";
            this.InstructionSpeedUnitLabel.Click += new EventHandler(this.InstructionSpeedUnitLabel_Click);
            this.PercentSpeedTextBox.Font = new Font("MS UI Gothic", 10f);
            this.PercentSpeedTextBox.Location = new Point(73, 36);
            this.PercentSpeedTextBox.Name = "PercentSpeedTextBox";
            this.PercentSpeedTextBox.Size = new Size(35, 21);
            this.PercentSpeedTextBox.TabIndex = 1;
            this.PercentSpeedTextBox.Text = "1";
            this.PercentSpeedTextBox.TextAlign = HorizontalAlignment.Right;
            this.PercentSpeedTextBox.Click += new EventHandler(this.PercentSpeedTextBox_Click);
            this.PercentSpeedTextBox.TextChanged += new EventHandler(this.PercentSpeedTextBox_TextChanged);
            this.InstructionSpeedLabel.Font = new Font("MS UI Gothic", 10f);
            this.InstructionSpeedLabel.Location = new Point(0, 36);
            this.InstructionSpeedLabel.Name = "InstructionSpeedLabel";
            this.InstructionSpeedLabel.Size = new Size(70, 21);
            this.InstructionSpeedLabel.TabIndex = 0;
            this.InstructionSpeedLabel.Text = "速度：";
            this.InstructionSpeedLabel.TextAlign = ContentAlignment.MiddleRight;
            this.InstructionSpeedLabel.Click += new EventHandler(this.InstructionSpeedLabel_Click);
            this.timerControl.Tick += new EventHandler(this.timerControl_Tick);
            this.DriverStatusTableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.DriverStatusTableLayoutPanel.ColumnCount = 3;
            this.DriverStatusTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.DriverStatusTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.DriverStatusTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.DriverStatusTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.DriverStatusTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.DriverStatusTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.DriverStatusTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.DriverStatusTableLayoutPanel.Controls.Add(this.InstructionAlarmResetLabel, 2, 0);
            this.DriverStatusTableLayoutPanel.Controls.Add(this.CounterClearButton, 1, 1);
            this.DriverStatusTableLayoutPanel.Controls.Add(this.InstructionServoLabel, 0, 0);
            this.DriverStatusTableLayoutPanel.Controls.Add(this.ServoButton, 0, 1);
            this.DriverStatusTableLayoutPanel.Controls.Add(this.InstructionCounterClearLabel, 1, 0);
            this.DriverStatusTableLayoutPanel.Controls.Add(this.AlarmResetButton, 2, 1);
            this.DriverStatusTableLayoutPanel.Location = new Point(237, 6);
            this.DriverStatusTableLayoutPanel.Name = "DriverStatusTableLayoutPanel";
            this.DriverStatusTableLayoutPanel.RowCount = 2;
            this.DriverStatusTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 22.5f));
            this.DriverStatusTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 77.5f));
            this.DriverStatusTableLayoutPanel.Size = new Size(234, 82);
            this.DriverStatusTableLayoutPanel.TabIndex = 41;
            this.DriverStatusTableLayoutPanel.Click += new EventHandler(this.DriverStatusTableLayoutPanel_Click);
            this.InstructionAlarmResetLabel.AutoSize = true;
            this.InstructionAlarmResetLabel.Font = new Font("MS UI Gothic", 10f);
            this.InstructionAlarmResetLabel.Location = new Point(159, 2);
            this.InstructionAlarmResetLabel.Name = "InstructionAlarmResetLabel";
            this.InstructionAlarmResetLabel.Size = new Size(60, 14);
            this.InstructionAlarmResetLabel.TabIndex = 42;
            this.InstructionAlarmResetLabel.Text = "  ALARM";
            this.InstructionAlarmResetLabel.Click += new EventHandler(this.InstructionAlarmResetLabel_Click);
            this.CounterClearButton.BackColor = Color.White;
            this.CounterClearButton.Font = new Font("MS UI Gothic", 18f, FontStyle.Bold);
            this.CounterClearButton.Location = new Point(82, 24);
            this.CounterClearButton.Name = "CounterClearButton";
            this.CounterClearButton.Size = new Size(69, 53);
            this.CounterClearButton.TabIndex = 12;
            this.CounterClearButton.Text = "CLR";
            this.CounterClearButton.UseVisualStyleBackColor = false;
            this.CounterClearButton.Click += new EventHandler(this.CounterClearButton_Click);
            this.CounterClearButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.CounterClearButton_PreviewKeyDown);
            this.InstructionServoLabel.AutoSize = true;
            this.InstructionServoLabel.Font = new Font("MS UI Gothic", 10f);
            this.InstructionServoLabel.Location = new Point(5, 2);
            this.InstructionServoLabel.Name = "InstructionServoLabel";
            this.InstructionServoLabel.Size = new Size(59, 14);
            this.InstructionServoLabel.TabIndex = 13;
            this.InstructionServoLabel.Text = "  SERVO";
            this.InstructionServoLabel.Click += new EventHandler(this.InstructionServoLabel_Click);
            this.ServoButton.BackColor = Color.White;
            this.ServoButton.Font = new Font("MS UI Gothic", 18f, FontStyle.Bold);
            this.ServoButton.ForeColor = Color.Blue;
            this.ServoButton.Location = new Point(5, 24);
            this.ServoButton.Name = "ServoButton";
            this.ServoButton.Size = new Size(69, 53);
            this.ServoButton.TabIndex = 11;
            this.ServoButton.Text = "OFF";
            this.ServoButton.UseVisualStyleBackColor = false;
            this.ServoButton.Click += new EventHandler(this.ServoButton_Click);
            this.ServoButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.ServoButton_PreviewKeyDown);
            this.InstructionCounterClearLabel.AutoSize = true;
            this.InstructionCounterClearLabel.Font = new Font("MS UI Gothic", 10f);
            this.InstructionCounterClearLabel.Location = new Point(82, 2);
            this.InstructionCounterClearLabel.Name = "InstructionCounterClearLabel";
            this.InstructionCounterClearLabel.Size = new Size(60, 14);
            this.InstructionCounterClearLabel.TabIndex = 20;
            this.InstructionCounterClearLabel.Text = "  COUNT";
            this.InstructionCounterClearLabel.Click += new EventHandler(this.InstructionCounterClearLabel_Click);
            this.AlarmResetButton.BackColor = Color.White;
            this.AlarmResetButton.Font = new Font("MS UI Gothic", 18f, FontStyle.Bold);
            this.AlarmResetButton.ForeColor = SystemColors.ControlText;
            this.AlarmResetButton.Location = new Point(159, 24);
            this.AlarmResetButton.Name = "AlarmResetButton";
            this.AlarmResetButton.Size = new Size(69, 53);
            this.AlarmResetButton.TabIndex = 21;
            this.AlarmResetButton.Text = "RST";
            this.AlarmResetButton.UseVisualStyleBackColor = false;
            this.AlarmResetButton.Click += new EventHandler(this.AlarmResetButton_Click);
            this.AlarmResetButton.PreviewKeyDown += new PreviewKeyDownEventHandler(this.AlarmResetButton_PreviewKeyDown);
            this.InpositionChecker.BorderStyle = BorderStyle.FixedSingle;
            this.InpositionChecker.Location = new Point(122, 59);
            this.InpositionChecker.Name = "InpositionChecker";
            this.InpositionChecker.Size = new Size(54, 29);
            this.InpositionChecker.TabIndex = 38;
            this.InpositionChecker.Text = "INPOS";
            this.InpositionChecker.TextAlign = ContentAlignment.MiddleCenter;
            this.InpositionChecker.Click += new EventHandler(this.InpositionChecker_Click);
            this.AlarmChecker.BorderStyle = BorderStyle.FixedSingle;
            this.AlarmChecker.ForeColor = SystemColors.ControlText;
            this.AlarmChecker.Location = new Point(180, 59);
            this.AlarmChecker.Name = "AlarmChecker";
            this.AlarmChecker.Size = new Size(53, 29);
            this.AlarmChecker.TabIndex = 42;
            this.AlarmChecker.Text = "ALARM";
            this.AlarmChecker.TextAlign = ContentAlignment.MiddleCenter;
            this.AlarmChecker.Click += new EventHandler(this.AlarmChecker_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(479, 178);
            this.Controls.Add(this.AlarmChecker);
            this.Controls.Add(this.InpositionChecker);
            this.Controls.Add(this.DriverStatusTableLayoutPanel);
            this.Controls.Add(this.InstructionTableLayoutPanel);
            this.Controls.Add(this.InstructionPositionUnitLabel);
            this.Controls.Add(this.InstructionPositionTextBox);
            this.Controls.Add(this.InstructionPositionLabel);
            this.Controls.Add(this.InstructionSpeedLabel);
            this.Controls.Add(this.InstructionSpeedUnitLabel);
            this.Controls.Add(this.PercentSpeedTextBox);
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof(Control);
            this.Text = nameof(Control);
            this.Click += new EventHandler(this.Control_Click);
            this.InstructionTableLayoutPanel.ResumeLayout(false);
            this.InstructionTableLayoutPanel.PerformLayout();
            this.DriverStatusTableLayoutPanel.ResumeLayout(false);
            this.DriverStatusTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
