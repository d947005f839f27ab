/*
 * Holds the state the parameter panel needs and its small public entry points. initialize copies
 * the parameter source, developer flag, firmware numbers and interface flag into fields, calls
 * languageLibrary and sets the visibility of the ABC-CORE choice; paramEnabled locks a few key
 * inputs; paramKeySave and paramKeySaveColor expose a fixed set of eight parameter numbers. The
 * fields set here are the ones paramStatus reads to shape its help text, so initialize must run
 * before paramStatus.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TalteVik
{
    public partial class Parameter_Ctrl_V2 : UserControl
    {
        /// <summary>
        /// Read by paramStatus for _paramModelNo and _paramHighInterface, both compared as strings
        /// such as "10" and "5", and for the _paramAbsStatus flag; null until initialize runs.
        /// </summary>
        private Parameter _param;
        /// <summary>
        /// Main and sub firmware numbers; paramStatus compares them as version N.S, for example 301
        /// and 1 for 301.1.
        /// </summary>
        private int _firmNo, _firmNoSub;
        /// <summary>
        /// Sub-version text as characters; only index 0 is read, holding the letter or '@' for
        /// none. Null before initialize.
        /// </summary>
        private char[] _firmNoSubTxtChar;
        /// <summary>
        /// _developer widens ranges and shows developer-only rows in paramStatus;
        /// _interface_ABCCORE sets the visibility of the ABC-CORE choice of #101.
        /// </summary>
        private bool _developer, _interface_ABCCORE;
        /// <summary>
        /// Language-dependent texts, refreshed at the start of every paramStatus call.
        /// </summary>
        private string reserveString;
        private string reserveContentsString;
        private string impossibleString;
        private string byProductString;
        /// <summary>
        /// Colour given to rows marked invalid for the current model, interface or absolute-encoder
        /// status.
        /// </summary>
        private Color reserveBackColor = Color.LightGray;
        /// <summary>
        /// Colour of the read-only rows #426 to #428.
        /// </summary>
        private Color impossibleBackColor = Color.NavajoWhite;
        /// <summary>
        /// Output of paramStatus: the colour chosen for the last parameter number asked about.
        /// </summary>
        private Color _paramBackColor;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox Param02_04_05GroupBox;
        private System.Windows.Forms.Label Param05PulseLabelB;
        private System.Windows.Forms.Label Param05PulseLabel;
        private System.Windows.Forms.Label Param05PulseLabelA;
        private System.Windows.Forms.Label Param04PulseLabelB;
        private System.Windows.Forms.Label Param04PulseLabel;
        private System.Windows.Forms.Label Param05Label;
        private System.Windows.Forms.TextBox Param05BitTextBox;
        private System.Windows.Forms.Label Param05UnitLabel;
        private System.Windows.Forms.Button Param02_04_05Button;
        private System.Windows.Forms.GroupBox Param02GroupBox;
        private System.Windows.Forms.RadioButton Param02RadioButtonB;
        private System.Windows.Forms.RadioButton Param02RadioButtonA;
        private System.Windows.Forms.Label Param02Label;
        private System.Windows.Forms.Label Param04Label;
        private System.Windows.Forms.TextBox Param04BitTextBox;
        private System.Windows.Forms.Label Param04UnitLabel;
        private System.Windows.Forms.Label Param04PulseLabelA;
        private System.Windows.Forms.Label Param316Label;
        private System.Windows.Forms.GroupBox Param316GroupBox;
        private System.Windows.Forms.RadioButton Param316RadioButtonB;
        private System.Windows.Forms.RadioButton Param316RadioButtonA;
        private System.Windows.Forms.GroupBox ParamXGroupBox;
        private System.Windows.Forms.GroupBox Param300_900GroupBox;
        private System.Windows.Forms.Button Param300_900Button;
        private System.Windows.Forms.GroupBox Param300GroupBox;
        private System.Windows.Forms.RadioButton Param300RadioButtonC;
        private System.Windows.Forms.RadioButton Param300RadioButtonB;
        private System.Windows.Forms.RadioButton Param300RadioButtonA;
        private System.Windows.Forms.Label Param300Label;
        private System.Windows.Forms.Label Param900Label;
        private System.Windows.Forms.GroupBox Param900GroupBox;
        private System.Windows.Forms.RadioButton Param900RadioButtonE;
        private System.Windows.Forms.RadioButton Param900RadioButtonD;
        private System.Windows.Forms.RadioButton Param900RadioButtonC;
        private System.Windows.Forms.RadioButton Param900RadioButtonB;
        private System.Windows.Forms.RadioButton Param900RadioButtonA;
        private System.Windows.Forms.GroupBox Param101GroupBox;
        private System.Windows.Forms.CheckBox busConnectCheckBox;
        private System.Windows.Forms.RadioButton Param101RadioButton6;
        private System.Windows.Forms.RadioButton Param101RadioButton5;
        private System.Windows.Forms.RadioButton Param101RadioButton1400;
        /// <summary>
        /// Code 100 is the ABC-CORE entry in the #101 code list; initialize ties this button's
        /// visibility to _interface_ABCCORE.
        /// </summary>
        private System.Windows.Forms.RadioButton Param101RadioButton100;
        private System.Windows.Forms.RadioButton Param101RadioButton1300;
        private System.Windows.Forms.RadioButton Param101RadioButton1200;
        private System.Windows.Forms.RadioButton Param101RadioButton7;
        private System.Windows.Forms.RadioButton Param101RadioButton40;
        private System.Windows.Forms.RadioButton Param101RadioButton220;
        private System.Windows.Forms.RadioButton Param101RadioButton50;
        private System.Windows.Forms.RadioButton Param101RadioButton60;
        private System.Windows.Forms.RadioButton Param101RadioButton200;
        private System.Windows.Forms.Button Param101Button;
        private System.Windows.Forms.RadioButton Param101RadioButton1;
        private System.Windows.Forms.RadioButton Param101RadioButton0;
        private System.Windows.Forms.GroupBox Param115GroupBoxB;
        private System.Windows.Forms.RadioButton Param115RadioButton2B;
        private System.Windows.Forms.RadioButton Param115RadioButton2A;
        private System.Windows.Forms.GroupBox Param115GroupBoxA;
        private System.Windows.Forms.RadioButton Param115RadioButton1B;
        private System.Windows.Forms.RadioButton Param115RadioButton1A;
        private System.Windows.Forms.Label Param115Label;
        /// <summary>
        /// Locked and unlocked together with Param04BitTextBox and Param05BitTextBox by
        /// paramEnabled.
        /// </summary>
        private System.Windows.Forms.GroupBox Param00GroupBox;
        private System.Windows.Forms.GroupBox Param00GroupBoxD;
        private System.Windows.Forms.RadioButton Param00RadioButtonDa;
        private System.Windows.Forms.RadioButton Param00RadioButtonDb;
        private System.Windows.Forms.Button Param00Button;
        private System.Windows.Forms.GroupBox Param00GroupBoxE;
        private System.Windows.Forms.RadioButton Param00RadioButtonEb;
        private System.Windows.Forms.RadioButton Param00RadioButtonEa;
        private System.Windows.Forms.GroupBox Param00GroupBoxC;
        private System.Windows.Forms.RadioButton Param00RadioButtonCc;
        private System.Windows.Forms.RadioButton Param00RadioButtonCb;
        private System.Windows.Forms.RadioButton Param00RadioButtonCa;
        private System.Windows.Forms.GroupBox Param00GroupBoxB;
        private System.Windows.Forms.RadioButton Param00RadioButtonBb;
        private System.Windows.Forms.RadioButton Param00RadioButtonBa;
        private System.Windows.Forms.GroupBox Param00GroupBoxA;
        private System.Windows.Forms.RadioButton Param00RadioButtonAb;
        private System.Windows.Forms.RadioButton Param00RadioButtonAa;
        private System.Windows.Forms.GroupBox Param100GroupBox;
        private System.Windows.Forms.GroupBox Param100GroupBoxA;
        private System.Windows.Forms.RadioButton Param100RadioButton1C;
        private System.Windows.Forms.RadioButton Param100RadioButton1B;
        private System.Windows.Forms.RadioButton Param100RadioButton1A;
        private System.Windows.Forms.Button Param100Button;
        private System.Windows.Forms.GroupBox Param100GroupBoxB;
        private System.Windows.Forms.RadioButton Param100RadioButton2D;
        private System.Windows.Forms.RadioButton Param100RadioButton2C;
        private System.Windows.Forms.RadioButton Param100RadioButton2B;
        private System.Windows.Forms.RadioButton Param100RadioButton2A;
        private System.Windows.Forms.GroupBox Param304_305_306_307GroupBox;
        private System.Windows.Forms.Button Param304_305_306_307Button;
        private System.Windows.Forms.ComboBox Param306ComboBox;
        private System.Windows.Forms.Label Param306Label;
        private System.Windows.Forms.ComboBox Param305ComboBox;
        private System.Windows.Forms.Label Param305Label;
        private System.Windows.Forms.ComboBox Param307ComboBox;
        private System.Windows.Forms.Label Param307Label;
        private System.Windows.Forms.ComboBox Param304ComboBox;
        private System.Windows.Forms.Label Param304Label;
        private System.Windows.Forms.GroupBox Param400GroupBox;
        private System.Windows.Forms.GroupBox Param400GroupBoxC;
        private System.Windows.Forms.RadioButton Param400RadioButton3B;
        private System.Windows.Forms.RadioButton Param400RadioButton3A;
        private System.Windows.Forms.GroupBox Param400GroupBoxB;
        private System.Windows.Forms.RadioButton Param400RadioButton2B;
        private System.Windows.Forms.RadioButton Param400RadioButton2A;
        private System.Windows.Forms.Label Param400Label;
        private System.Windows.Forms.GroupBox Param400GroupBoxA;
        private System.Windows.Forms.RadioButton Param400RadioButton1B;
        private System.Windows.Forms.RadioButton Param400RadioButton1A;
        private System.Windows.Forms.Button Param400_900Button;
        private System.Windows.Forms.GroupBox Param317GroupBox;
        private System.Windows.Forms.RadioButton Param317RadioButtonE;
        private System.Windows.Forms.RadioButton Param317RadioButtonD;
        private System.Windows.Forms.RadioButton Param317RadioButtonC;
        private System.Windows.Forms.RadioButton Param317RadioButtonB;
        private System.Windows.Forms.RadioButton Param317RadioButtonA;
        private System.Windows.Forms.Label Param317Label;
        private System.Windows.Forms.GroupBox Param102GroupBox;
        private System.Windows.Forms.ComboBox Param102ComboBoxD;
        private System.Windows.Forms.Label Param102LabelD;
        private System.Windows.Forms.ComboBox Param102ComboBoxC;
        private System.Windows.Forms.Label Param102LabelC;
        private System.Windows.Forms.ComboBox Param102ComboBoxA;
        private System.Windows.Forms.Label Param102LabelA;
        private System.Windows.Forms.GroupBox Param102GroupBoxE;
        private System.Windows.Forms.RadioButton Param102RadioButton5B;
        private System.Windows.Forms.RadioButton Param102RadioButton5A;
        private System.Windows.Forms.Button Param102Button;
        private System.Windows.Forms.GroupBox Param01GroupBoxA;
        private System.Windows.Forms.RadioButton Param01RadioButtonAk;
        private System.Windows.Forms.RadioButton Param01RadioButtonAf;
        private System.Windows.Forms.RadioButton Param01RadioButtonAj;
        private System.Windows.Forms.RadioButton Param01RadioButtonAi;
        private System.Windows.Forms.RadioButton Param01RadioButtonAh;
        private System.Windows.Forms.RadioButton Param01RadioButtonAg;
        private System.Windows.Forms.GroupBox Param01GroupBoxB;
        private System.Windows.Forms.RadioButton Param01RadioButtonBc;
        private System.Windows.Forms.RadioButton Param01RadioButtonBb;
        private System.Windows.Forms.RadioButton Param01RadioButtonBa;
        private System.Windows.Forms.RadioButton Param01RadioButtonAa;
        private System.Windows.Forms.RadioButton Param01RadioButtonAe;
        private System.Windows.Forms.Button Param01Button;
        private System.Windows.Forms.RadioButton Param01RadioButtonAd;
        private System.Windows.Forms.RadioButton Param01RadioButtonAc;
        private System.Windows.Forms.RadioButton Param01RadioButtonAb;
        private System.Windows.Forms.GroupBox Param316_317GroupBox;
        private System.Windows.Forms.Button Param316_317Button;
        private System.Windows.Forms.GroupBox Param114_115GroupBox;
        private System.Windows.Forms.Label Param114Label;
        private System.Windows.Forms.GroupBox Param114GroupBox;
        private System.Windows.Forms.RadioButton Param114RadioButtonB;
        private System.Windows.Forms.RadioButton Param114RadioButtonA;
        private System.Windows.Forms.Button Param114_115Button;
        private System.Windows.Forms.GroupBox Param309_310_311_312GroupBox;
        private System.Windows.Forms.ComboBox Param311ComboBox;
        private System.Windows.Forms.Label Param311Label;
        private System.Windows.Forms.ComboBox Param310ComboBox;
        private System.Windows.Forms.Label Param310Label;
        private System.Windows.Forms.ComboBox Param312ComboBox;
        private System.Windows.Forms.Label Param312Label;
        private System.Windows.Forms.ComboBox Param309ComboBox;
        private System.Windows.Forms.Label Param309Label;
        private System.Windows.Forms.Button Param309_310_311_312Button;
        private System.Windows.Forms.GroupBox Param17GroupBox;
        private System.Windows.Forms.RadioButton Param17RadioButtonA;
        private System.Windows.Forms.RadioButton Param17RadioButtonE;
        private System.Windows.Forms.RadioButton Param17RadioButtonD;
        private System.Windows.Forms.RadioButton Param17RadioButtonC;
        private System.Windows.Forms.RadioButton Param17RadioButtonB;
        private System.Windows.Forms.Button Param17Button;
        private System.Windows.Forms.ComboBox Param102ComboBoxF;
        private System.Windows.Forms.Label Param102LabelF;
        private System.Windows.Forms.GroupBox Param902GroupBox;
        private System.Windows.Forms.Button Param902Button;
        private System.Windows.Forms.CheckBox Param902CheckBoxA;
        private System.Windows.Forms.CheckBox Param902CheckBoxB;
        private System.Windows.Forms.CheckBox Param902CheckBoxC;
        private System.Windows.Forms.CheckBox Param902CheckBoxD;
        private System.Windows.Forms.CheckBox Param902CheckBoxE;
        private System.Windows.Forms.CheckBox Param902CheckBoxF;
        private System.Windows.Forms.CheckBox Param902CheckBoxG;
        private System.Windows.Forms.CheckBox Param902CheckBoxH;
        private System.Windows.Forms.CheckBox Param902CheckBoxI;

        /// <summary>
        /// Only builds the controls; the fields that paramStatus needs stay unset until initialize
        /// is called.
        /// </summary>
        public Parameter_Ctrl_V2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this once after construction and before the panel is shown. It stores the parameter
        /// source, the login role and the firmware numbers, then applies language and visibility.
        /// </summary>
        public void initialize(Parameter param, bool developer, bool sales, int firmNo, int firmNoSub, string firmNoSubTxt, bool interface_ABCCORE, MainForm.LanguageSel language)
        {
            // The firmware numbers are copied unchanged and read later as version
            // _firmNo._firmNoSub.
            _firmNo = firmNo;
            _firmNoSub = firmNoSub;
            // The five-slot buffer is kept only when there is no sub text; index 0 then holds '@'
            // and indexes 1 to 4 stay '\0'. Non-empty text replaces it with an array of exactly
            // its own length, so index 0 exists in both paths, which paramStatus relies on.
            _firmNoSubTxtChar = new char[5];
            // An empty string or a lone "\r" counts as no sub text and is marked by '@' at index 0.
            if ((firmNoSubTxt != "") && (firmNoSubTxt != "\r"))
            {
                // Only the first character matters later. Example: "C" gives ['C'] and passes
                // tests such as letter >= 'C'. Text starting with '@' reads like no sub text, and
                // a null string passes both checks above and makes ToCharArray throw, so callers
                // pass a string.
                _firmNoSubTxtChar = firmNoSubTxt.ToCharArray();
            }
            else
            {
                _firmNoSubTxtChar[0] = '@';
            }
            // _param must be set before paramStatus is called for rows that read model, interface
            // or absolute-status values from it.
            _param = param;
            // _developer both widens ranges and chooses the reserve wording in paramStatus.
            _developer = developer;
            _interface_ABCCORE = interface_ABCCORE;

            // The firmware fields are read by languageLibrary, so they are set first.
            languageLibrary(language);

            // The ABC-CORE choice of #101 is shown only with the ABC-CORE interface.
            Param101RadioButton100.Visible = _interface_ABCCORE;
        }
        /// <summary>
        /// Locks or unlocks the inputs of the key rows: #0 and the #4/#5 bit boxes. All other
        /// inputs stay as they are.
        /// </summary>
        public void paramEnabled(bool _enable)
        {
            // #0, #4 and #5 are the first three numbers in paramKeySave; the other key-saved rows,
            // #14 and #401 to #404, have no control toggled here.
            Param00GroupBox.Enabled = _enable;
            Param04BitTextBox.Enabled = _enable;
            Param05BitTextBox.Enabled = _enable;
        }
        /// <summary>
        /// Returns the parameter numbers that are key-saved. This list must match the cases in
        /// paramKeySaveColor and the rows MainForm holds back while locked.
        /// </summary>
        public int[] paramKeySave()
        {
            // The array is created anew on every call, so a caller may sort or change its copy
            // without affecting later calls or paramKeySaveColor.
            int[] paramNo = { 0, 4, 5, 14, 401, 402, 403, 404 };

            return paramNo;
        }
        /// <summary>
        /// Picks the text colour for a parameter number: Blue for exactly the eight numbers that
        /// paramKeySave returns, Black for any other int, including negatives and numbers with no
        /// parameter. Example: 14 gives Blue, 15 gives Black.
        /// </summary>
        public Color paramKeySaveColor(int paramNo)
        {
            // Key-saved parameters are drawn blue and every other number black.
            switch (paramNo)
            {
                case 0:
                case 4:
                case 5:
                case 14:
                case 401:
                case 402:
                case 403:
                case 404: return Color.Blue;
                default: return Color.Black;
            }
        }
    }
}
