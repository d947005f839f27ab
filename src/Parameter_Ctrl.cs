/*
 * A WinForms user control that holds editors for numbered parameters: radio buttons, check boxes,
 * text boxes and combo boxes, grouped by parameter number. The constructor calls
 * InitializeComponent and puts each of the four combo boxes on its first entry. initialize must
 * then be called to store the parameter object, role flags and firm numbers, pass the language to
 * languageLibrary, and hide options that non-developers may not see for their firm number.
 * paramEnabled switches a fixed subset of editors on or off. paramKeySave and paramKeySaveColor
 * work from the same nine parameter numbers: the first returns them as a list and the second marks
 * them blue.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TalteVik;

namespace TalteVik
{
    public partial class Parameter_Ctrl : UserControl
    {
        /// <summary>
        /// Parameter object handed in by initialize; it stays null until that call.
        /// </summary>
        private Parameter _param;
        /// <summary>
        /// _firmNo is compared in initialize against the thresholds 208, 211 and 212 to choose
        /// which options stay visible. _firmNoSub is stored alongside it.
        /// </summary>
        private int _firmNo, _firmNoSub;
        /// <summary>
        /// _developer decides whether initialize hides anything at all: when it is true, every
        /// control keeps its designer visibility.
        /// </summary>
        private bool _developer, _sales, Param34_35ChangedA, Param34_35ChangedB;
        private MainForm.LanguageSel language;
        private string reserveString;
        private string reserveContentsString;
        private string impossibleString;
        /// <summary>
        /// Default background colors for the reserve and impossible states. Being field
        /// initializers, they already hold before initialize runs.
        /// </summary>
        private Color reserveBackColor = Color.LightGray;
        private Color impossibleBackColor = Color.NavajoWhite;
        private Color _paramBackColor;

        /// <summary>
        /// Child controls that InitializeComponent creates. Only a few are touched by name in
        /// initialize and paramEnabled.
        /// </summary>
        private Label Param133Label;
        private Label Param109Label;
        private Label Param108LabelB;
        private Label Param108LabelA;
        private Label Param108LabelAB;
        private Label Param108Label;
        public GroupBox ParamXGroupBox;
        private GroupBox Param23_24_30GroupBox;
        private Button Param23_24_30Button;
        private Label Param24Label;
        private GroupBox Param30GroupBox;
        private RadioButton Param30RadioButtonC;
        private RadioButton Param30RadioButtonB;
        private RadioButton Param30RadioButtonA;
        private Label Param30Label;
        private GroupBox Param24GroupBox;
        private RadioButton Param24RadioButtonD;
        private RadioButton Param24RadioButtonC;
        private RadioButton Param24RadioButtonB;
        private RadioButton Param24RadioButtonA;
        private GroupBox Param23GroupBox;
        private RadioButton Param23RadioButtonD;
        private RadioButton Param23RadioButtonC;
        private RadioButton Param23RadioButtonB;
        private RadioButton Param23RadioButtonA;
        private Label Param23Label;
        private GroupBox Param108_109_133GroupBox;
        private RadioButton Param133RadioButtonB;
        private RadioButton Param133RadioButtonA;
        private RadioButton Param109RadioButtonC;
        private RadioButton Param109RadioButtonB;
        private RadioButton Param109RadioButtonA;
        private RadioButton Param108RadioButtonE;
        private RadioButton Param108RadioButtonD;
        private RadioButton Param108RadioButtonC;
        private RadioButton Param108RadioButtonB;
        private RadioButton Param108RadioButtonA;
        private GroupBox Param133GroupBox;
        private GroupBox Param109GroupBox;
        private GroupBox Param108GroupBox;
        private Button Param108_109_133Button;
        private GroupBox Param31_34_36GroupBox;
        private Button Param31_34_36Button;
        private Label Param36Label;
        private GroupBox Param31GroupBoxB;
        private RadioButton Param31RadioButton2B;
        private RadioButton Param31RadioButton2A;
        private GroupBox Param36GroupBox;
        private RadioButton Param36RadioButtonC;
        private RadioButton Param36RadioButtonB;
        private RadioButton Param36RadioButtonA;
        private Label Param34_35Label;
        private Label Param34_35UnitBLabel;
        private GroupBox Param31GroupBoxA;
        private RadioButton Param31RadioButton1B;
        private RadioButton Param31RadioButton1A;
        private Label Param31Label;
        private Label Param34_35UnitALabel;
        private TextBox Param34_35TextBox;
        private TextBox Param34_35BitTextBox;
        private GroupBox Param38GroupBox;
        private Button Param38Button;
        private CheckBox Param38CheckBox;
        private GroupBox Param38GroupBoxD;
        private RadioButton Param38RadioButtonDb;
        private RadioButton Param38RadioButtonDa;
        private GroupBox Param38GroupBoxC;
        private RadioButton Param38RadioButtonCd;
        private RadioButton Param38RadioButtonCc;
        private RadioButton Param38RadioButtonCb;
        private RadioButton Param38RadioButtonCa;
        private GroupBox Param38GroupBoxB;
        private RadioButton Param38RadioButtonBb;
        private RadioButton Param38RadioButtonBa;
        private GroupBox Param38GroupBoxA;
        private RadioButton Param38RadioButtonAb;
        private RadioButton Param38RadioButtonAa;
        private GroupBox Param40_45_60GroupBox;
        private Button Param40_45_60Button;
        private GroupBox Param60GroupBox;
        private RadioButton Param60RadioButtonB;
        private RadioButton Param60RadioButtonA;
        private Label Param60Label;
        private GroupBox Param45GroupBox;
        private RadioButton Param45RadioButtonB;
        private RadioButton Param45RadioButtonA;
        private Label Param45Label;
        private Label Param40Label;
        private GroupBox Param40GroupBox;
        private CheckBox Param40CheckBoxC;
        private CheckBox Param40CheckBoxB;
        private CheckBox Param40CheckBoxA;
        private GroupBox Param58GroupBox;
        private CheckBox Param58CheckBoxJ;
        private CheckBox Param58CheckBoxI;
        private Button Param58Button;
        private CheckBox Param58CheckBoxD;
        private CheckBox Param58CheckBoxF;
        private CheckBox Param58CheckBoxH;
        private CheckBox Param58CheckBoxG;
        private CheckBox Param58CheckBoxE;
        private CheckBox Param58CheckBoxC;
        private CheckBox Param58CheckBoxB;
        private CheckBox Param58CheckBoxA;
        private GroupBox Param113_114_115_116GroupBox;
        private Button Param113_114_115_116Button;
        private ComboBox Param113_114_115_116ComboBoxC;
        private Label Param113_114_115_116LabelC;
        private ComboBox Param113_114_115_116ComboBoxB;
        private Label Param113_114_115_116LabelB;
        private ComboBox Param113_114_115_116ComboBoxD;
        private Label Param113_114_115_116LabelD;
        private ComboBox Param113_114_115_116ComboBoxA;
        private Label Param113_114_115_116LabelA;
        private GroupBox Param66_68_78_134GroupBox;
        private GroupBox Param134GroupBox;
        private RadioButton Param134RadioButtonE;
        private RadioButton Param134RadioButtonD;
        private RadioButton Param134RadioButtonC;
        private RadioButton Param134RadioButtonB;
        private RadioButton Param134RadioButtonA;
        private Label Param134Label;
        private Button Param66_68_78_134Button;
        private GroupBox Param78GroupBox;
        private RadioButton Param78RadioButtonD;
        private RadioButton Param78RadioButtonC;
        private RadioButton Param78RadioButtonB;
        private RadioButton Param78RadioButtonA;
        private Label Param78Label;
        private Label Param68_69Label;
        private TextBox Param68_69TextBox;
        private Label Param66_67Label;
        private TextBox Param66_67TextBox;
        private GroupBox Param61GroupBox;
        private CheckBox Param61CheckBox;
        private Label Param61LabelDc;
        private RadioButton Param61RadioButtonDb;
        private RadioButton Param61RadioButtonDa;
        private Label Param61LabelDb;
        private Label Param61LabelDa;
        private Button Param61Button;
        private Label Param61LabelCc;
        private Label Param61LabelCb;
        private RadioButton Param61RadioButtonCb;
        private RadioButton Param61RadioButtonCa;
        private Label Param61LabelAc;
        private Label Param61LabelBc;
        private Label Param61LabelCa;
        private Label Param61LabelBa;
        private Label Param61LabelAa;
        private RadioButton Param61RadioButtonBb;
        private RadioButton Param61RadioButtonBa;
        private RadioButton Param61RadioButtonAb;
        private RadioButton Param61RadioButtonAa;
        private Label Param61LabelAb;
        private Label Param61LabelBb;
        private GroupBox Param77GroupBoxA;
        private RadioButton Param77RadioButtonAz;
        private RadioButton Param77RadioButtonAk;
        private RadioButton Param77RadioButtonAf;
        private RadioButton Param77RadioButtonAj;
        private RadioButton Param77RadioButtonAi;
        private RadioButton Param77RadioButtonAh;
        private RadioButton Param77RadioButtonAg;
        private GroupBox Param77GroupBoxB;
        private RadioButton Param77RadioButtonBc;
        private RadioButton Param77RadioButtonBb;
        private RadioButton Param77RadioButtonBa;
        private RadioButton Param77RadioButtonAa;
        private RadioButton Param77RadioButtonAe;
        private Button Param77Button;
        private RadioButton Param77RadioButtonAd;
        private RadioButton Param77RadioButtonAc;
        private RadioButton Param77RadioButtonAb;
        private GroupBox Param122_124GroupBox;
        private Button Param122_124Button;
        private GroupBox Param124GroupBox;
        private RadioButton Param124RadioButtonB;
        private RadioButton Param124RadioButtonA;
        private Label Param124Label;
        private GroupBox Param122GroupBox;
        private RadioButton Param122RadioButtonA;
        private RadioButton Param122RadioButtonE;
        private RadioButton Param122RadioButtonC;
        private RadioButton Param122RadioButtonD;
        private RadioButton Param122RadioButtonB;
        private Label Param122Label;
        private TextBox Param123_124TextBox;
        private Label Param123_124Label;
        private GroupBox Param150_161GroupBox;
        private TextBox Param160_161TextBox;
        private Label Param160_161Label;
        private TextBox Param158_159TextBox;
        private Label Param158_159Label;
        private TextBox Param156_157TextBox;
        private Label Param156_157Label;
        private TextBox Param154_155TextBox;
        private Label Param154_155Label;
        private TextBox Param152_153TextBox;
        private Label Param152_153Label;
        private TextBox Param150_151TextBox;
        private Label Param150_151Label;
        private Button Param150_161Button;
        private RadioButton Param77RadioButtonAl;

        public Parameter_Ctrl()
        {
            // Must come first, because every control field is null until InitializeComponent
            // creates it, and the SelectedIndex lines below would throw NullReferenceException.
            InitializeComponent();

            // Index 0 selects the first item, so no combo box starts with no selection
            // (SelectedIndex -1). A combo box with no items would throw
            // ArgumentOutOfRangeException here.
            Param113_114_115_116ComboBoxA.SelectedIndex = 0;
            Param113_114_115_116ComboBoxB.SelectedIndex = 0;
            Param113_114_115_116ComboBoxC.SelectedIndex = 0;
            Param113_114_115_116ComboBoxD.SelectedIndex = 0;
        }

        /// <summary>
        /// Call once after construction, before the control is shown. It only hides and moves
        /// controls and never makes them visible again, so a second call with developer true does
        /// not undo an earlier non-developer call.
        /// </summary>
        public void initialize(Parameter param, bool developer, bool sales, int firmNo, int firmNoSub, MainForm.LanguageSel language)
        {
            _firmNo = firmNo;
            _firmNoSub = firmNoSub;
            _param = param;
            _developer = developer;
            _sales = sales;

            // Receives the method parameter, not the language field.
            languageLibrary(language);

            // Each firm-number test is nested inside this branch, so a developer sees every option
            // whatever the firm number.
            if (_developer == false)
            {
                // These four Param58 check boxes are hidden for every non-developer, whatever the
                // firm number.
                Param58CheckBoxA.Visible = false;
                Param58CheckBoxD.Visible = false;
                Param58CheckBoxE.Visible = false;
                Param58CheckBoxF.Visible = false;
                if (_firmNo < 208)
                {
                    Param78RadioButtonD.Visible = false;
                }
                if (_firmNo < 211)
                {
                    Param58CheckBoxI.Visible = false;
                    Param58CheckBoxJ.Visible = false;
                }
                else
                {
                    Param58CheckBoxI.Location = Param58CheckBoxA.Location;
                    Param58CheckBoxJ.Location = Param58CheckBoxD.Location;
                }
                if (_firmNo < 212)
                {
                    // Removes the whole D row of Param61, meaning its three labels and two radio
                    // buttons, together with the Param61 check box.
                    Param61LabelDa.Visible = false;
                    Param61LabelDb.Visible = false;
                    Param61LabelDc.Visible = false;
                    Param61RadioButtonDa.Visible = false;
                    Param61RadioButtonDb.Visible = false;
                    Param61CheckBox.Visible = false;
                }
            }
        }
        /// <summary>
        /// Affects only these five editors; every other control keeps its current Enabled state.
        /// Disabling Param38GroupBox also disables everything inside it, because WinForms child
        /// controls follow their container's Enabled value.
        /// </summary>
        public void paramEnabled(bool _enable)
        {
            Param108RadioButtonA.Enabled = _enable;
            Param108RadioButtonB.Enabled = _enable;
            Param34_35BitTextBox.Enabled = _enable;
            Param34_35TextBox.Enabled = _enable;
            Param38GroupBox.Enabled = _enable;
        }
        /// <summary>
        /// The array initializer builds a new array on each call, so a caller may change the
        /// returned array without affecting later calls.
        /// </summary>
        public int[] paramKeySave()
        {
            int[] paramNo = { 34, 35, 37, 38, 39, 100, 101, 102, 103 };

            return paramNo;
        }
        /// <summary>
        /// The case list must match the numbers in paramKeySave: those nine numbers return Blue and
        /// any other number returns Black. Examples: 100 gives Blue, and 36, which lies between
        /// listed numbers, gives Black.
        /// </summary>
        public Color paramKeySaveColor(int paramNo)
        {
            switch (paramNo)
            {
                case 34: 
                case 35: 
                case 37:
                case 38:
                case 39:
                case 100: 
                case 101: 
                case 102: 
                case 103: return Color.Blue;
                default: return Color.Black;
            }
        }
    }
}
