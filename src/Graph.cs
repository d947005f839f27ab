/*
 * Sets up waveform capture on a connected device through the owning MainForm, starts or stops that
 * capture, and draws the captured data on two charts. The constructor copies values from the
 * caller's parameter list into the trigger controls; the firmware number decides which list
 * indices are read, which tabs and buttons are shown, and which parameter layout is used.
 * CaptureButton_Click works as a start/stop toggle. On start it writes the trigger settings with
 * _mainForm.ParameterSet, picks a time scale from the interval, writes the channel addresses and
 * type word, and then calls _mainForm.graphCapture. GraphButton_Click then reads the data with
 * _mainForm.graphUpdate and passes it to GraphDrawing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TalteVik
{
    public partial class Graph : Form
    {
        /// <summary>
        /// The four data series are built once when the form is created and kept for its whole
        /// life.
        /// </summary>
        private Series _seriesA = new Series();
        private Series _seriesB = new Series();
        private Series _seriesC = new Series();
        private Series _seriesD = new Series();
        /// <summary>
        /// Per-signal line colours. These are fields rather than constants, so they can be changed
        /// at run time.
        /// </summary>
        private Color PositionDeviationColor = Color.Green; 
        private Color InpositionColor = Color.DarkKhaki;
        private Color TorqueCommandColor = Color.Red;                  
        private Color CommandSpeedColor = Color.OrangeRed;
        private Color EncoderSpeedColor = Color.Blue;  
        /// <summary>
        /// Two chart areas and two legends, one pair for each of the two charts on the form.
        /// </summary>
        private ChartArea _chartAreaA = new ChartArea();
        private ChartArea _chartAreaB = new ChartArea();
        private Legend _legendA = new Legend();
        private Legend _legendB = new Legend();
        /// <summary>
        /// Owning window. Every device access in the shown code goes through it: ParameterSet,
        /// converter, graphCapture and graphUpdate. It also supplies the DLL_WT1800Linker and
        /// DLL_developer flags.
        /// </summary>
        private MainForm _mainForm;
        private MainForm.LanguageSel _language;
        /// <summary>
        /// Firmware number from the caller. The shown code compares it against 208, 209, 220 and
        /// 300 to choose parameter indices and which controls are shown.
        /// </summary>
        private int _firmNo;
        private int _firmNoSub;
        private String _firmNoSubTxt;
        /// <summary>
        /// Stored from the constructor argument. No shown method reads it.
        /// </summary>
        private bool _absolute;
        private double graphTextA1;
        private double graphTextA2;
        private double graphTextA3;
        private double graphTextA4;
        private double graphTextA5;
        private double graphTextA6;
        private double graphTextB1;
        private double graphTextB2;
        private double graphTextB3;
        private double graphTextB4;
        private double graphTextB5;
        private double graphTextB6;
        /// <summary>
        /// Unification triggers for charts A and B. They are paired with the
        /// GraphRangeUnificationCheckBox controls.
        /// </summary>
        private bool graphTextUnificationTriggerA;
        private bool graphTextUnificationTriggerB;
        private bool GraphStart;
        private string InputData;
        /// <summary>
        /// Outer array of length one. Only slot 0 exists until it is reallocated.
        /// </summary>
        private string[][] InputDataList = new string[1][];
        private string[] GraphDataList;
        private short _drawGraphData;
        private List<string> csvGraphListX = new List<string>();
        private List<string> csvGraphListA = new List<string>();
        private List<string> csvGraphListB = new List<string>();
        private List<string> csvGraphListC = new List<string>();
        private List<string> csvGraphListD = new List<string>();
        /// <summary>
        /// Starts as four empty strings, so each of the four channel slots holds a non-null value
        /// before any data arrives.
        /// </summary>
        private string[] _graphData = { "", "", "", "" };
        private string[] _graphDataUnit = new string[4];
        private int[] _graphDataNo = new int[4];
        private double[] _graphXprev = new double[4];
        private bool _realtimeStart;
        private double _realtimeOffset = 0;
        private double _realtimeX;
        private int GraphRealtimeCount;
        /// <summary>
        /// Both capture-enable flags start true and are set true again in the constructor. The
        /// *Prev copies below start equal to them.
        /// </summary>
        private bool CaptureRenabled = true;
        private bool CaptureEndRenabled = true;
        private bool GraphMapBool = false;
        /// <summary>
        /// Filled by int.TryParse in CaptureButton_Click. It is left at the parsed interval value
        /// even when a later field in the same check fails to parse.
        /// </summary>
        private int Param36Int;
        private int Param121Int;
        /// <summary>
        /// Set in the constructor from indices 34 and 35 as index34 * 10000 + index35. For example,
        /// 1 and 2345 give 12345. It is 0 if any parse in that block throws.
        /// </summary>
        private int ParamResolution;
        /// <summary>
        /// Set by CaptureButton_Click from the interval text, parsed as a double. This happens just
        /// before capture starts.
        /// </summary>
        private double paramInterval;
        private int setParam123;
        /// <summary>
        /// Default type word, 12834. The constructor replaces it with 0x2222 for firmware 208 to
        /// 219. CaptureButton_Click sends it as parameter 140 only for firmware 220 and above.
        /// </summary>
        private int _graphType = 12834;
        private bool[] _graphChange = new bool[8];
        private List<String> _graphMapSymbol = new List<string>();
        private List<String> _graphMapAddr = new List<string>();
        private List<String> _graphMapSize = new List<string>();
        private bool captureRenabledPrev = true;
        private bool captureEndRenabledPrev = true;
        private double graphMaxValueA;
        private double graphMaxValueB;
        private double graphMaxValueC;
        private double graphMaxValueD;
        private double graphMinValueA;
        private double graphMinValueB;
        private double graphMinValueC;
        private double graphMinValueD;
        /// <summary>
        /// Capture addresses for channels A to D. CaptureButton_Click writes each one to parameters
        /// 136 to 139, but only when its value is above zero. The def and autoTuning variants are
        /// stored next to them.
        /// </summary>
        private int _graphAddrA;
        private int _graphAddrAdef;
        private int _graphAddrAautoTuning;
        private int _graphAddrB;
        private int _graphAddrBdef;
        private int _graphAddrBautoTuning;
        private int _graphAddrC;
        private int _graphAddrCdef;
        private int _graphAddrCautoTuning;
        private int _graphAddrD;
        private int _graphAddrDdef;
        private int _graphAddrDautoTuning;
        /// <summary>
        /// Time scale chosen in CaptureButton_Click from the interval and the firmware number. It
        /// is one of 1000, 1 or 0.001.
        /// </summary>
        private double _secondConvert;
        /// <summary>
        /// Hides and shows tabs of GraphTabControl by index. Index 1 and index 2 are toggled in the
        /// constructor.
        /// </summary>
        private TabPageManager _tabPageManager;
        private int tstart;
        public bool _type;
        private bool WT1800ConnectOk = false;
        private bool WT1800Graph = false;

        /// <summary>
        /// Designer container for components created by InitializeComponent.
        /// </summary>
        private IContainer components;
        private Chart GraphChartA;
        private Button GraphButton;
        private Button CaptureButton;
        private TextBox Param121TextBox;
        private Label Param121Label;
        private Label Param121UnitLabel;
        private GroupBox GraphParamGroupBox;
        private Label Param125Label;
        private TextBox Param125TextBox;
        private ComboBox Param124ComboBox;
        private Label Param124Label;
        private Label Param123Label;
        private Label Param123UnitLabel;
        private TextBox Param123TextBox;
        private ComboBox Param122ComboBox;
        private Label Param122Label;
        private Chart GraphChartB;
        private GroupBox GraphRangeGroupBox;
        private TextBox GraphRangeTextBoxB4;
        private TextBox GraphRangeTextBoxB3;
        private Label GraphRangeLabelB4;
        private TextBox GraphRangeTextBoxB2;
        private TextBox GraphRangeTextBoxB1;
        private Label GraphRangeLabelB2;
        private Label GraphRangeLabelB1;
        private TextBox GraphRangeTextBoxA6;
        private TextBox GraphRangeTextBoxA5;
        private Label GraphRangeLabelA6;
        private TextBox GraphRangeTextBoxA4;
        private TextBox GraphRangeTextBoxA3;
        private Label GraphRangeLabelA4;
        private TextBox GraphRangeTextBoxA2;
        private TextBox GraphRangeTextBoxA1;
        private Label GraphRangeLabelA2;
        private Label GraphRangeLabelA1;
        private Button GraphRangeResetButton;
        private Button GraphParamSaveButton;
        private Button GraphParamTransferButton;
        private TextBox GraphRangeTextBoxA4B;
        private TextBox GraphRangeTextBoxA1B;
        private TextBox GraphRangeTextBoxA3B;
        private TextBox GraphRangeTextBoxA5B;
        private TextBox GraphRangeTextBoxA6B;
        private TextBox GraphRangeTextBoxA2B;
        private TextBox GraphRangeTextBoxB2B;
        private TextBox GraphRangeTextBoxB3B;
        private TextBox GraphRangeTextBoxB1B;
        private TextBox GraphRangeTextBoxB4B;
        private Button GraphDataLoadButton;
        /// <summary>
        /// Public timer. It is enabled as the very last step of the constructor, after all fields
        /// and controls are set.
        /// </summary>
        public Timer timerGraph;
        private CheckBox GraphAdd1CheckBox;
        private CheckBox GraphAdd4CheckBox;
        private CheckBox GraphAdd3CheckBox;
        private CheckBox GraphAdd2CheckBox;
        private ComboBox GraphAdd4ComboBox;
        private ComboBox GraphAdd3ComboBox;
        private ComboBox GraphAdd2ComboBox;
        private ComboBox GraphAdd1ComboBox;
        private TextBox GraphAdd4TextBox;
        private TextBox GraphAdd3TextBox;
        private TextBox GraphAdd2TextBox;
        private TextBox GraphAdd1TextBox;
        private TextBox GraphType4TextBox;
        private TextBox GraphType3TextBox;
        private TextBox GraphType2TextBox;
        private TextBox GraphType1TextBox;
        private Button StopRButton;
        private Button CaptureRButton;
        private Button GraphDataOutputButton;
        private Button MapLoadButton;
        private TextBox GraphAdd4SearchTextBox;
        private TextBox GraphAdd3SearchTextBox;
        private TextBox GraphAdd2SearchTextBox;
        private TextBox GraphAdd1SearchTextBox;
        private CheckBox GraphRangeFixedCheckBox;
        private CheckBox GraphRangeCheckBoxB5;
        private CheckBox GraphRangeCheckBoxA5;
        private CheckBox GraphRangeCheckBoxA3;
        private CheckBox GraphRangeCheckBoxB3;
        private TextBox GraphAdd4ValueTextBox;
        private TextBox GraphAdd1ValueTextBox;
        private TextBox GraphAdd3ValueTextBox;
        private TextBox GraphAdd2ValueTextBox;
        private TabControl GraphTabControl;
        private TabPage RealtimeGraphTabPage;
        private TabPage BatchGraphTabPage;
        private Button CaptureEndRButton;
        private TabPage WT1800TabPage;
        private Button WT1800ConnectButton;
        private Button WT1800SearchButton;
        private TextBox WT1800SerialNoTextBox;
        private CheckBox WT1800CheckBox;
        private Label WT1800ConnectLabel;
        private TextBox WT1800ConnectTextBox;
        private Label WT1800SerialNoLabel;
        private Label WT1800InputLabel;
        private TextBox WT1800InputTextBox;
        private Button InputDataWT1800Button;
        private TextBox WT1800DataTextBox;
        private CheckBox graphType;
        private TextBox GraphRangeTextBoxB6;
        private TextBox GraphRangeTextBoxB5;
        private Label GraphRangeLabelB6;
        private TextBox GraphRangeTextBoxB6B;
        private TextBox GraphRangeTextBoxB5B;
        private CheckBox GraphRangeUnificationCheckBoxA;
        private CheckBox GraphRangeUnificationCheckBoxB;

        /// <summary>
        /// paramList is read by fixed index: 34 to 36 and 121 to 126, plus 901 for firmware 300 and
        /// above. online enables the capture controls. developer shows the developer-only controls.
        /// </summary>
        public Graph(MainForm mainForm, string[] paramList, bool online, bool developer, bool absolute, MainForm.LanguageSel Language, int firmNo, int firmNoSub, String firmNoSubTxt)
        {
            // Must run first. Every later line reads or writes controls that this call creates.
            InitializeComponent();
            _language = Language;
            // Applies the chosen language to the control texts before the form is positioned.
            languageLibrary(Language);
            // Position comes from the two window sizes only, not from the main window's location.
            // A 1200x800 main window and an 800x600 form give a Location of (200, 100).
            this.Location = new System.Drawing.Point((mainForm.Width - this.Width) / 2, (mainForm.Height - this.Height) / 2);
            // Only the maximum size is pinned to the current size. Shrinking is not limited by
            // this line.
            this.MaximumSize = new Size(Size.Width, Size.Height); //ウインドウサイズ固定化

            // The two group boxes get their Click handlers here in code, so clicking an empty area
            // of either box also brings the form to the front.
            this.GraphParamGroupBox.Click += new EventHandler(this.GraphParamGroupBox_Click);
            this.GraphRangeGroupBox.Click += new EventHandler(this.GraphRangeGroupBox_Click);

            _mainForm = mainForm;
            _firmNo = firmNo;   //ファームナンバー
            _firmNoSub = firmNoSub;
            _firmNoSubTxt = firmNoSubTxt;
            _absolute = absolute;
            // When the device is offline, every button that talks to it and the whole trigger
            // parameter group start disabled.
            CaptureButton.Enabled = online;
            GraphButton.Enabled = online;
            CaptureRButton.Enabled = online;
            CaptureEndRButton.Enabled = online;
            StopRButton.Enabled = online;
            GraphParamGroupBox.Enabled = online; 
            CaptureRenabled = true;
            CaptureEndRenabled = true;

            _tabPageManager = new TabPageManager(GraphTabControl);

            // Tab 1 stays visible only for firmware 220 to 299. For example, 250 keeps it, while
            // 219 and 300 hide it.
            if (firmNo < 300)
            {
                if(firmNo < 220)    { _tabPageManager.ChangeTabPageVisible(1, false); }
            }
            else
            {
                _tabPageManager.ChangeTabPageVisible(1, false);
            }
            // Tab 2 is hidden unless the main window reports the WT1800 link flag.
            if (!(_mainForm.DLL_WT1800Linker))    {_tabPageManager.ChangeTabPageVisible(2, false);}

            // The A3, A5, B3 and B5 range check boxes start checked.
            GraphRangeCheckBoxA3.Checked = true;
            GraphRangeCheckBoxA5.Checked = true;
            GraphRangeCheckBoxB3.Checked = true;
            GraphRangeCheckBoxB5.Checked = true;

            // Firmware 300 and above reads the interval from index 901 instead of 121. Any
            // exception, such as a short list, leaves "0" in the box.
            try{
                if (_firmNo < 300){
                    this.Param121TextBox.Text = paramList[121];
                }
                else{
                    this.Param121TextBox.Text = paramList[901];
                }
            } catch{
                this.Param121TextBox.Text = "0";
            } 
            // One try block covers every remaining read. A failure at any step resets all of these
            // controls to 0, including ones already set from the list.
            try{
                this.Param122ComboBox.SelectedIndex = int.Parse(paramList[122]);
                // Below firmware 220, indices 123 to 125 map straight onto the three controls.
                // From 220 up, indices 123 and 124 are merged into one value, and the combo box
                // and last text box move to indices 125 and 126.
                if (firmNo < 220){
                    this.Param123TextBox.Text = paramList[123];
                    this.Param124ComboBox.SelectedIndex = int.Parse(paramList[124]);
                    this.Param125TextBox.Text = paramList[125];

                }
                else{
                    // converter is called with index 124 first and index 123 second.
                    // CaptureButton_Click splits the value back and writes its two halves to 123
                    // and 124 in the same pairing.
                    ushort num1 = ushort.Parse(paramList[123]);
                    ushort num2 = ushort.Parse(paramList[124]);
                    int num3 = 0;
                    _mainForm.converter(num2, num1, ref num3);
                    this.Param123TextBox.Text = num3.ToString();
                    this.Param124ComboBox.SelectedIndex = int.Parse(paramList[125]);
                    this.Param125TextBox.Text = paramList[126];
                }
                // Index 36 values 0, 1 and 2 map to 250, 500 and 1000. Any other number leaves
                // Param36Int at its field default of 0.
                switch (int.Parse(paramList[36])){
                    case 0:
                        Param36Int = 250;
                        break;
                    case 1:
                        Param36Int = 500;
                        break;
                    case 2:
                        Param36Int = 1000;
                        break;
                }
                ParamResolution = (int.Parse(paramList[34]) * 10000) + int.Parse(paramList[35]);
            }
            catch{
                this.Param122ComboBox.SelectedIndex = 0;
                this.Param123TextBox.Text = "0";
                this.Param124ComboBox.SelectedIndex = 0;
                this.Param125TextBox.Text = "0";
                Param36Int = 0;
                ParamResolution = 0;
            }
            // From firmware 208, the four extra-channel combo boxes start on their first entry.
            // That entry does not count toward the capture mask. Firmware 208 to 219 also switches
            // to the 0x2222 type word.
            if (firmNo >= 208)
            {
                this.GraphAdd1ComboBox.SelectedIndex = 0;
                this.GraphAdd2ComboBox.SelectedIndex = 0;
                this.GraphAdd3ComboBox.SelectedIndex = 0;
                this.GraphAdd4ComboBox.SelectedIndex = 0;
                if (firmNo<220)   {_graphType = 0x2222;}
            }
            else
            {
                // Below firmware 208, the map, realtime-capture and data-output buttons are
                // disabled, even when online is true.
                this.MapLoadButton.Enabled = false;
                this.CaptureRButton.Enabled = false;
                this.CaptureEndRButton.Enabled = false;
                this.StopRButton.Enabled = false;
                this.GraphDataOutputButton.Enabled = false;
            }
            // The map button is disabled unless the main window's developer flag is set, and
            // hidden unless the developer argument is true. These are two separate checks.
            if (!(mainForm.DLL_developer))  {this.MapLoadButton.Enabled = false;}
            // The realtime stop button is hidden from firmware 300 up.
            if (firmNo >= 300)  {this.StopRButton.Visible = false;}
            // The interval unit label switches at firmware 209. The same boundary picks the
            // _secondConvert thresholds in CaptureButton_Click.
            if (firmNo < 209)    {this.Param121UnitLabel.Text = "×100μsec";}
            else    {this.Param121UnitLabel.Text = "msec";}
            if (!developer) { this.MapLoadButton.Visible = false; }
            if (developer)   {this.graphType.Visible = true;}
            // Map state and status are reset before the timer starts, so the timer never runs
            // against a half-built form.
            GraphMapBool = false;
            GraphStatusBool(false);
            timerGraph.Enabled = true;
        }

        /// <summary>
        /// This handler and the Click handlers that follow only bring the form in front of other
        /// windows. No other state changes.
        /// </summary>
        private void Graph_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphTextTitleLabel_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphChart_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphChartB_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphParamGroupBox_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }
         
        private void Param121Label_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void Param121TextBox_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void Param121UnitLabel_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void Param122Label_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void Param122ComboBox_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void Param123Label_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void Param123TextBox_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void Param123UnitLabel_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void Param124Label_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void Param124ComboBox_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void Param125Label_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }        

        private void Param125TextBox_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        /// <summary>
        /// The range group box and its labels and text boxes share the same bring-to-front
        /// behaviour.
        /// </summary>
        private void GraphRangeGroupBox_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeLabelA1_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeLabelA2_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxA1_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxA2_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxA1B_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxA2B_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeLabelA3_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeLabelA4_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxA3_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxA4_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxA3B_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxA4B_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeLabelA5_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeLabelA6_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxA5_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxA6_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxA5B_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxA6B_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeLabelB1_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeLabelB2_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxB1_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxB2_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxB1B_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxB2B_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeLabelB3_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeLabelB4_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxB3_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxB4_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxB3B_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxB4B_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }
        
        private void GraphRangeLabelB5_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeLabelB6_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxB5_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxB6_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxB5B_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void GraphRangeTextBoxB6B_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }


        /// <summary>
        /// Starts or stops capture depending on the button text. If the text equals the language's
        /// start label, this is a start request; any other text means stop.
        /// </summary>
        private void CaptureButton_Click(object sender, EventArgs e)
        {
            int num1 = 0;
            int num2 = 0;
            string str = "";
            // The Japanese label is the default. It is used for any language other than English.
            string text = "スタート";
            bool flag = false;
            switch (_language)
            {
                case MainForm.LanguageSel.Japanese:
                    text = "スタート";
                    break;
                case MainForm.LanguageSel.English:
                    text = "Capture";
                    break;
            }
            if (this.CaptureButton.Text == text)
            {
                // All three trigger text boxes must hold integers. If any one fails to parse,
                // nothing is written and a message is shown.
                if (int.TryParse(Param121TextBox.Text, out Param121Int) && int.TryParse(Param123TextBox.Text, out num1) && int.TryParse(Param125TextBox.Text, out num2))
                {
                    // An interval below 1 is rejected before any parameter is written.
                    if (Param121Int < 1)
                    {
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                MessageBox.Show("波形キャプチャ間隔は1以上となるよう入力してください", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            case MainForm.LanguageSel.English:
                                MessageBox.Show("Please enter a numeric value in the parameter");
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        flag = false;
                        // There are three parameter layouts: below 220, 220 to 299, and 300 and
                        // above. Each && chain stops at the first failed write, and writes made
                        // before that failure stay on the device.
                        if (_firmNo < 300)
                        {
                            if (_firmNo < 220)
                            {
                                if (_mainForm.ParameterSet(121, Param121Int) && _mainForm.ParameterSet(122, Param122ComboBox.SelectedIndex) && _mainForm.ParameterSet(123, num1) && _mainForm.ParameterSet(124, Param124ComboBox.SelectedIndex) && _mainForm.ParameterSet(125, num2))
                                {
                                    flag = true;
                                }
                            }
                            else
                            {
                                // Splits the single offset value into two shorts. num4 goes to
                                // parameter 123 and num3 to 124, which mirrors how the constructor
                                // merges them.
                                short num3 = 0;
                                short num4 = 0;
                                _mainForm.converter(num1, ref num3, ref num4);
                                if (_mainForm.ParameterSet(121, Param121Int) && 
                                    _mainForm.ParameterSet(122, Param122ComboBox.SelectedIndex) && 
                                    _mainForm.ParameterSet(123, num4) && 
                                    _mainForm.ParameterSet(124, num3) && 
                                    _mainForm.ParameterSet(125, Param124ComboBox.SelectedIndex) &&
                                    _mainForm.ParameterSet(126, num2))
                                {
                                    flag = true;
                                }
                            }
                        }
                        else
                        {
                            // Firmware 300 and above writes only the interval, to parameter 901.
                            if(_mainForm.ParameterSet(901, Param121Int))    {flag = true;}
                        }

                        if (flag)
                        {

                            // Below firmware 209, intervals under 10 give 1000, 10 to 9999 give 1,
                            // and larger give 0.001. For example, 5, 50 and 20000 map to those
                            // three. From 209 up, 999 gives 1 and 1000 gives 0.001.
                            if (_firmNo < 209)
                            {
                                if (Param121Int < 10)
                                {
                                    _secondConvert = 1000;
                                }
                                else if (Param121Int >= 10 && Param121Int < 10000)
                                {
                                    _secondConvert = 1;
                                }
                                else
                                {
                                    _secondConvert = 0.001;
                                }
                            }
                            else
                            {
                                if (Param121Int < 1000)
                                {
                                    _secondConvert = 1;
                                }
                                else
                                {
                                    _secondConvert = 0.001;
                                }
                            }

                            // Channel addresses are written only when set above zero. A failed
                            // write returns silently without starting capture, and the addresses
                            // already written stay on the device.
                            if (_graphAddrA > 0)
                            {
                                if (!_mainForm.ParameterSet(136, _graphAddrA))
                                {
                                    return;
                                }
                            }
                            if (_graphAddrB > 0)
                            {
                                if (!_mainForm.ParameterSet(137, _graphAddrB))
                                {
                                    return;
                                }
                            }
                            if (_graphAddrC > 0)
                            {
                                if (!_mainForm.ParameterSet(138, _graphAddrC))
                                {
                                    return;
                                }
                            }
                            if (_graphAddrD > 0)
                            {
                                if (!_mainForm.ParameterSet(139, _graphAddrD))
                                {
                                    return;
                                }
                            }
                            // The type word is written only for firmware 220 and above. A failure
                            // aborts the start the same silent way.
                            if (_firmNo >= 220)
                            {
                                if (!_mainForm.ParameterSet(140, _graphType))
                                {
                                    return;
                                }
                            }

                            // Builds the extra-channel mask with one bit per channel, 256, 512,
                            // 1024 and 2048 for channels 1 to 4. A channel counts only if its box
                            // is checked and its combo box is past entry 0. Channels 1 and 3 give
                            // 256 + 1024 = 1280.
                            int num = 0;
                            if (GraphAdd1CheckBox.Checked && (GraphAdd1ComboBox.SelectedIndex > 0))
                            {
                                num += 256;
                            }
                            if (GraphAdd2CheckBox.Checked && (GraphAdd2ComboBox.SelectedIndex > 0))
                            {
                                num += 512;
                            }
                            if (GraphAdd3CheckBox.Checked && (GraphAdd3ComboBox.SelectedIndex > 0))
                            {
                                num += 1024;
                            }
                            if (GraphAdd4CheckBox.Checked && (GraphAdd4ComboBox.SelectedIndex > 0))
                            {
                                num += 2048;
                            }
                            // The text was already checked as an integer above, so this double
                            // parse succeeds for the same text.
                            paramInterval = double.Parse(Param121TextBox.Text);

                            // Success is signalled only by the exact reply ".\r". Any other reply
                            // shows a start-failure message.
                            str = _mainForm.graphCapture(true, num, false);
                            if (str != ".\r")
                            {
                                switch (_language)
                                {
                                    case MainForm.LanguageSel.Japanese:
                                        MessageBox.Show("キャプチャ開始失敗", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        break;
                                    case MainForm.LanguageSel.English:
                                        MessageBox.Show("Capture start failed", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // Reached when any trigger parameter write in the chain above returned
                            // false.
                            switch (_language)
                            {
                                case MainForm.LanguageSel.Japanese:
                                    MessageBox.Show("トリガパラメータ転送失敗", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    break;
                                case MainForm.LanguageSel.English:
                                    MessageBox.Show("Trigger parameter transfer failed", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }                    
                }
                else
                {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("パラメータに数値を入力してください", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        case MainForm.LanguageSel.English:
                            MessageBox.Show("Please enter a numeric value in the parameter", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                // The stop request passes false with a zero mask and uses the same ".\r" success
                // reply.
                str = _mainForm.graphCapture(false, 0, false);
                if (str != ".\r")
                {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("キャプチャ中止失敗", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        case MainForm.LanguageSel.English:
                            MessageBox.Show("Capture stop failed", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads captured data from the device and draws it. GraphStart is set true before the read
        /// and stays true even if the read fails.
        /// </summary>
        private void GraphButton_Click(object sender, EventArgs e)
        {
            GraphStart = true;
            // Only the exact reply "OK" counts as success. Any other reply shows a load-failure
            // message and leaves the charts unchanged.
            string str = _mainForm.graphUpdate();
            if (str != "OK")
            {
                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        MessageBox.Show("データ取込失敗", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case MainForm.LanguageSel.English:
                        MessageBox.Show("Data load failed", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Redraws from the newly read data. The arguments are true, 0 and 0.
                GraphDrawing(true,0,0);
            }
        }
    }
}
