/*
 * Shows a dialog where the user picks a servo driver (name, host interface, command source and
 * control mode) and a motor (frame, height, encoder type and resolution), and shows the motor's
 * catalogue data looked up through ModelList. The constructor stores the incoming codes in public
 * fields, fills the lists for the firmware number, sub-number, sub-text and developer flag, then
 * calls DriverSpec and MotorSpec to push those codes into the controls. After that, each control
 * handler rewrites its code field and calls DriverSpec or MotorSpec again, so controls and fields
 * stay in step. Short guard flags stop a handler from recalculating while code itself is setting
 * that control. OK packs the resolution into two halves, sets _update and closes; Cancel closes
 * with _update false, and the caller reads the public fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalteVik
{
	/// <summary>
	/// Model の概要の説明です
	/// </summary>
	public class Model : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ComboBox MotorComboBox;
		private System.Windows.Forms.Label ResolutionLabel;
		private System.Windows.Forms.TextBox ResolutionTextBox;
		private System.Windows.Forms.Label MotorLabel;
		private System.Windows.Forms.Label PoleLabel;
		private System.Windows.Forms.TextBox PoleTextBox;

		/// <summary>
		/// Owner form. It is used to place this dialog, to split float constants through converter
		/// and to save adjusted parameters on request.
		/// </summary>
		MainForm _mainForm;
		/// <summary>
		/// Motor catalogue built in the constructor for the firmware number; every Load call in
		/// MotorSpec takes _model as its key.
		/// </summary>
		ModelList ModelData;
		MainForm.LanguageSel Language;

		/// <summary>
		/// Firmware number. Below 300 the older code tables and motor numbering apply, from 300 on
		/// the newer ones, and the values 300, 301 and 302 combined with the sub-number fields gate
		/// the longer interface lists.
		/// </summary>
		int FirmVersionNo;
		/// <summary>
		/// Firmware sub-number, compared with 3 and 4 for firmware 300 and with 0 and 1 for
		/// firmware 301.
		/// </summary>
		int fFirmNoSub;
		/// <summary>
		/// Suffix characters of the firmware sub-number. Only element 0 is ever read, and '@'
		/// stands for "no suffix", which passes every suffix comparison in this class.
		/// </summary>
		char [] fFirmNoSubTxtChar;
		/// <summary>
		/// Selects the longer driver list and the extra interface tables in languageLibrary,
		/// DriverSpec, DriverInterfaceComboBox_SelectedIndexChanged and DriverName.
		/// </summary>
		bool _developer;

		/// <summary>
		/// Driver model code: 10, 11, 12, 1000 and 1001 map to the five driver names in DriverSpec,
		/// and 0 to an empty name.
		/// </summary>
		public short _driverModel;
		/// <summary>
		/// Host interface code. How a code maps to a list entry depends on the firmware gates and
		/// _developer; DriverSpec holds the code-to-entry direction and the interface handler the
		/// entry-to-code direction, so both must change together.
		/// </summary>
		public int _driverInterface;
		/// <summary>
		/// Packed control mode: the ones digit is the control-B list index (0, 1 or 2) and a tens
		/// digit of 3 means control-A entry 1. For example 32 selects control-A entry 1 and
		/// control-B entry 2.
		/// </summary>
		public int _driverControl;
		/// <summary>
		/// Motor catalogue key: 0 to 36 plus 10000 below firmware 300, and 0 to 29, 65535 and 10000
		/// from 300 on. MotorSpec turns it into the two combo indexes, and MotorSizeContents and
		/// MotorHeightContents turn the indexes back into a key.
		/// </summary>
		public int _model;
		/// <summary>
		/// Encoder type code: 23 (incremental) or 86 (absolute) below firmware 300. From 300 on,
		/// low two bits equal to 2 mean absolute and anything else incremental, and bit 0x10 marks
		/// the Linear motor entry.
		/// </summary>
		public int _type;
		/// <summary>
		/// Resolution split at four decimal digits: A holds the digits above the last four and B
		/// the last four, so 131072 is stored as 13 and 1072.
		/// </summary>
		public int _resolutionA;
		public int _resolutionB;
		/// <summary>
		/// Pole count loaded from the catalogue by MotorSpec. The constructor's pole argument is
		/// not copied here.
		/// </summary>
		public int _pole;
		/// <summary>
		/// _elecGain is the catalogue gain as it is; _elecLimit is the catalogue limit times 1000.
		/// </summary>
		public int _elecGain;
		public int _elecLimit;
		public int _encSpeed;
		public int _dangerSpeed;
		/// <summary>
		/// Thermal ratings, scaled by 10 below firmware 300 and by 1000 from 300 on.
		/// </summary>
		public int _thermalA;
		public int _thermalB;
		public int _thermalC;
		public int _thermalD;
		/// <summary>
		/// Thermal time, taken unscaled from the catalogue.
		/// </summary>
		public int _thermalTime;
		/// <summary>
		/// Six pairs of shorts, one pair per motor constant, each filled by _mainForm.converter
		/// from the float value. A pair keeps its previous contents when the call throws.
		/// </summary>
		public short _specResA;
		public short _specResB;
		public short _specIndDA;
		public short _specIndDB;
		public short _specIndQA;
		public short _specIndQB;
		public short _specFluA;
		public short _specFluB;
		public short _specIneA;
		public short _specIneB;
		public short _specTorA;
		public short _specTorB;
		/// <summary>
		/// Integer motor constants in scaled units: resistance and torque constant times 1000,
		/// inductances times 1e6, inertia times 1e9, rated and maximum current times 1000. The
		/// torque constant is also divided by the square root of 2, and both currents are
		/// multiplied by it.
		/// </summary>
		public int _resistance;
		public int _inductanceD;
		public int _inductanceQ;
		public int _inertia;
		public int _torque;
		public int _ratingCur;
		public int _maxCur;
		/// <summary>
		/// _update tells the caller whether OK (true) or Cancel (false) closed the dialog.
		/// </summary>
		public bool _update;
		/// <summary>
		/// _updateMode is 0 for the "all (initialize)" option and 1 for the standard option; only
		/// the two radio handlers set it.
		/// </summary>
		public short _updateMode;
		/// <summary>
		/// _initialize is cleared at the start of each OK click and set only when the user agrees
		/// to replace adjusted parameters.
		/// </summary>
		public bool _initialize;
		/// <summary>
		/// _paramAdjusted is set by the constructor when the pole argument is not 1. It makes OK
		/// ask for confirmation before anything is stored.
		/// </summary>
		public bool _paramAdjusted;

		/// <summary>
		/// Guard flags. Code sets a flag to 1, assigns the control, and the control's handler sees
		/// 1, skips its recalculation and resets the flag to 0. This keeps MotorSpec and the
		/// constructor from looping back into MotorSpec through their own assignments.
		/// </summary>
		short _motorSpecChange;
		short _motorHeightSpecChange;
		short _incRadioChange;
		short _absRadioChange;
		
		private System.Windows.Forms.Label ThermalLabel;
		private System.Windows.Forms.TextBox ThermalATextBox;
		private System.Windows.Forms.Label ThermalALabel;
		private System.Windows.Forms.Label ThermalBLabel;
		private System.Windows.Forms.TextBox ThermalBTextBox;
		private System.Windows.Forms.Label ThermalCLabel;
		private System.Windows.Forms.TextBox ThermalCTextBox;
		private System.Windows.Forms.Label ThermalDLabel;
		private System.Windows.Forms.TextBox ThermalDTextBox;
		private System.Windows.Forms.Button ModelOKButton;
		private System.Windows.Forms.Label ThermalAUnitLabel;
		private System.Windows.Forms.Label ThermalBUnitLabel;
		private System.Windows.Forms.Label ThermalCUnitLabel;
		private System.Windows.Forms.Label ThermalDUnitLabel;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox MotorHeightComboBox;
		private System.Windows.Forms.Button ModelCancelButton;
		private System.Windows.Forms.Label MotorSpecLabel;
		private System.Windows.Forms.Label MotorSpecResUnitLabel;
		private System.Windows.Forms.Label MotorSpecResLabel;
		private System.Windows.Forms.TextBox MotorSpecResTextBox;
		private System.Windows.Forms.Label MotorSpecIndDUnitLabel;
		private System.Windows.Forms.Label MotorSpecIndDLabel;
		private System.Windows.Forms.TextBox MotorSpecIndDTextBox;
		private System.Windows.Forms.Label MotorSpecIndQUnitLabel;
		private System.Windows.Forms.Label MotorSpecIndQLabel;
		private System.Windows.Forms.TextBox MotorSpecIndQTextBox;
		private System.Windows.Forms.Label MotorSpecFluLabel;
		private System.Windows.Forms.TextBox MotorSpecFluTextBox;
		private System.Windows.Forms.Label MotorSpecTorUnitLabel;
		private System.Windows.Forms.Label MotorSpecTorLabel;
		private System.Windows.Forms.TextBox MotorSpecTorTextBox;
		private System.Windows.Forms.Label MotorSpecIneUnitALabel;
		private System.Windows.Forms.Label MotorSpecIneLabel;
		private System.Windows.Forms.TextBox MotorSpecIneTextBox;
		private System.Windows.Forms.Label MotorSpecIneUnitBLabel;
		private System.Windows.Forms.Label ElecGainLabel;
		private System.Windows.Forms.TextBox ElecGainTextBox;
		private System.Windows.Forms.Label TypeLabel;
		private System.Windows.Forms.RadioButton IncTypeRadioButton;
		private System.Windows.Forms.GroupBox TypeGroupBox;
		private System.Windows.Forms.RadioButton AbsTypeRadioButton;
		private System.Windows.Forms.Label EncSpeedUnitLabel;
		private System.Windows.Forms.Label EncSpeedLabel;
		private System.Windows.Forms.TextBox EncSpeedTextBox;
		private System.Windows.Forms.Label ThermalTimeUnitLabel;
		private System.Windows.Forms.Label ThermalTimeLabel;
		private System.Windows.Forms.TextBox ThermalTimeTextBox;
		private System.Windows.Forms.Label MotorNameTitleLabel;
		private System.Windows.Forms.Label MotorSpecMaxCurUnitALabel;
		private System.Windows.Forms.Label MotorSpecMaxCurLabel;
		private System.Windows.Forms.TextBox MotorSpecMaxCurTextBox;
		private System.Windows.Forms.Label MotorSpecRatCurUnitLabel;
		private System.Windows.Forms.Label MotorSpecRatCurLabel;
		private System.Windows.Forms.TextBox MotorSpecRatCurTextBox;
		private System.Windows.Forms.CheckBox ResolutionUnitCheckBox;
		private System.Windows.Forms.GroupBox motorGroupBox;
		private System.Windows.Forms.Label MotorNameLabel;
		private System.Windows.Forms.GroupBox driverGroupBox;
		private System.Windows.Forms.ComboBox DriverControlBComboBox;
		private System.Windows.Forms.Label DriverNameLabel;
		private System.Windows.Forms.ComboBox DriverInterfaceComboBox;
		private System.Windows.Forms.Label DriverNameTitleLabel;
		private System.Windows.Forms.ComboBox DriverControlComboBox;
		private System.Windows.Forms.Label DriverSpecLabel;
		private System.Windows.Forms.RadioButton ChangeParamStandardRadioButton;
		private System.Windows.Forms.RadioButton ChangeParamAllRadioButton;
		private System.Windows.Forms.Label ChangeParamModeLabel;
		private System.Windows.Forms.Label ElecGainUnitLabel;
		private System.Windows.Forms.Label DangerSpeedUnitLabel;
		private System.Windows.Forms.Label DangerSpeedLabel;
		private System.Windows.Forms.TextBox DangerSpeedTextBox;
		private System.Windows.Forms.ComboBox DriverComboBox;
		private System.Windows.Forms.Label DriverLabel;
		private System.Windows.Forms.Label ResolutionBitLabel;
		private System.Windows.Forms.Label ResolutionPlsLabel;
		private CheckBox DriverStatusManualCheckBox;
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The firmware fields and _developer are assigned before languageLibrary runs, because the
		/// driver and interface lists it builds depend on them.
		/// </summary>
		public Model(MainForm mainForm, int _Model , int _Type , int _ResolutionA , int _ResolutionB , int _Pole , int _DriverModel ,int _DriverInterface , int _DriverControl , int _FirmNo , int _FirmNoSub , string _FirmNoSubTxt , MainForm.LanguageSel Language, bool Developer)
		{

			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			_mainForm = mainForm;
			this.Language = Language;

			FirmVersionNo    = _FirmNo;
			fFirmNoSub    = _FirmNoSub;
			fFirmNoSubTxtChar    = new char [5];
			
			// A sub-text that is empty or holds only a carriage return counts as absent. Element 0
			// is then set to '@' so that every suffix test accepts it.
			if(_FirmNoSubTxt != "" && _FirmNoSubTxt != "\r")
			{
				// The five-element array is replaced, so its length now follows the text.
				fFirmNoSubTxtChar= _FirmNoSubTxt.ToCharArray();
			}
			else
			{
				fFirmNoSubTxtChar[0] = '@';
			}
			_developer = Developer;
			_driverModel      = (short)_DriverModel;
			_driverInterface  = _DriverInterface;
			_driverControl    = _DriverControl;
			// Builds the captions and lists. The motor list is replaced just below, and DriverSpec
			// selects entries in the lists at the end of the constructor.
			languageLibrary(Language);

			//ウィンドウの縁を固定
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			// The position is worked out from the two sizes only. For example, a main form 1000
			// wide and a dialog 485 wide give X = 257.
			this.Location=new Point((mainForm.Width-this.Width)/2,(mainForm.Height-this.Height)/2);
			// Caps the size at the current size, so together with the fixed border the dialog
			// cannot grow.
			this.MaximumSize=new Size(this.Size.Width,this.Size.Height);

			_model       = _Model;
			_type        = _Type;
			_resolutionA = _ResolutionA;
			_resolutionB = _ResolutionB;
			// The catalogue is built for this firmware number before any MotorSpec call reads from
			// it.
			ModelData = new ModelList();
			ModelData.CreateModelList(_FirmNo);

			//モータリストへ追加
			try
			{

			// Items are removed one by one until the list is empty, dropping the designer's
			// entries before the firmware-specific list is added.
			while(MotorComboBox.Items.Count>0)
			{
				MotorComboBox.Items.RemoveAt(0);
			}
				// The two lists differ only at the start. From firmware 300 on there is one entry
				// at index 1, while below 300 that entry is split in two, which moves every later
				// entry, Linear included, down by one. The index tables in MotorSpec and the two
				// Contents methods depend on these positions.
				String[] Motor90 = new String[] {"NoData" , "MDS-13" , "MDS-20" , "MDH-20" , "MDS-30" , "MDH-30" , "MDS-40" , "MDH-40" , "MDH(12)-40" , "MDH-60" , "MDH-70" , "Linear"};
				String[] Motor90Opt = new String[] {"NoData" , "MDS-13(Opt)" , "MDS-13(Mag)" , "MDS-20" , "MDH-20" , "MDS-30" , "MDH-30" , "MDS-40" , "MDH-40" , "MDH(12)-40" , "MDH-60" , "MDH-70" , "Linear"};

			if(FirmVersionNo >= 300)
			{
				MotorComboBox.Items.AddRange(Motor90);
			}
			else
			{
				MotorComboBox.Items.AddRange(Motor90Opt);
			}

			}
			catch{}
			

			if(FirmVersionNo<300)
			{
				// Below firmware 300 the whole driver group is disabled, and DriverSpec only sets
				// the driver name.
				driverGroupBox.Enabled = false;
			}

			//モータ仕様設定
			if(FirmVersionNo<300)
			{
				// Below 300 only the exact codes 23 and 86 select a button; any other code leaves
				// the designer default, incremental, checked.
				if(_type==23)IncTypeRadioButton.Checked = true;
				else if(_type==86)AbsTypeRadioButton.Checked = true;
			}else{
				// From 300 on, (_type & 3) == 2 selects absolute: 2 and 0x12 do, while 5 and 0x15
				// do not. The guard makes the button's own handler skip MotorTypeContents, and the
				// direct handler call that follows then runs it once with the guard at 0,
				// rewriting _type from the button and refreshing MotorSpec.
				if((_type&3)==2)
				{
					_absRadioChange = 1;
					AbsTypeRadioButton.Checked = true;
					_absRadioChange = 0;
				}
				else
				{
					_incRadioChange = 1;
					IncTypeRadioButton.Checked = true;
					_incRadioChange = 0;
				}
			}

			// ModeType
			IncTypeRadioButton_CheckedChanged(null, null);

			// Resolution
			if(FirmVersionNo<300)
			{
				// Below 300 the two halves are joined again, so 13 and 1072 give 131072; from 300
				// on only _resolutionB is shown. Setting the text raises TextChanged, which runs
				// MotorSpec.
				ResolutionTextBox.Text = ((_resolutionA)*10000+_resolutionB).ToString();
			}
			else
			{
				ResolutionTextBox.Text = _resolutionB.ToString();
			}

			// Incremental encoders start in pulse units and absolute encoders in bit units. If the
			// check state changes, ResolutionUnitCheckBox_CheckedChanged replaces the text with
			// the value cached in the hidden bit or pulse label.
			if(IncTypeRadioButton.Checked)
			{
				ResolutionUnitCheckBox.Checked = false;
			}
			else
			{
				ResolutionUnitCheckBox.Checked = true;
			}

			// Pole
			if(_Pole != 1){ _paramAdjusted = true; }
			
			// Manual mode starts off, so the interface choice decides both control-mode combos.
			DriverStatusManualCheckBox.Checked = false;

			// The control-mode combos are disabled while manual mode is off;
			// DriverStatusManualCheckBox_CheckedChanged enables them.
			DriverControlComboBox.Enabled  = false;
			DriverControlBComboBox.Enabled = false;
			
			// DriverSpec runs before MotorSpec, and both read only fields already set above.
			DriverSpec();
			MotorSpec();

		}

		/// ドライバ仕様設定
		private void DriverSpec()
		{
			// Pushes the driver fields into the driver controls. It sets the name from
			// _driverModel, then, from firmware 300 on, the control-mode entries from
			// _driverControl, the interface entry from _driverInterface, and finally the driver
			// label. A model code not listed here leaves the name text as it was.
			switch(_driverModel)
			{

				case 10:
					DriverComboBox.Text = "MC-200-7220";
					break;

				case 11:
					DriverComboBox.Text = "MC-200C-6018";
					break;

				case 12:
					DriverComboBox.Text = "MC-210C-6018";
					break;


				case 1000:
					DriverComboBox.Text = "MC-200-4010-FENRAREL";
					break;

				case 1001:
					DriverComboBox.Text = "MC-200C3-0503-MELRILIX";
					break;

				case 0:
					DriverComboBox.Text = "";
					break;
			}

			// 90の場合
			if(FirmVersionNo >= 300)
			{
				// The ones digit picks control B: 1 and 2 map to the same entries, and anything
				// else, 0 included, maps to entry 0. For example 32 gives entry 2.
				int iTemp = _driverControl % 10;
				
				//ドライバコントロールB
				switch(iTemp)
				{

					case 1:
						DriverControlBComboBox.SelectedIndex = 1;
						break  ;

					case 2:
						DriverControlBComboBox.SelectedIndex = 2;
						break  ;

					default:
						DriverControlBComboBox.SelectedIndex = 0;
						break ; 
						
				}                              

				// ドライバコントロールA
				iTemp = (int)Math.Round((double)(_driverControl/10),0,MidpointRounding.AwayFromZero) % 10;
				// The integer division runs before the cast, so the rounding has nothing to round:
				// 32 / 10 = 3, and 3 % 10 = 3 selects control-A entry 1. Any other tens digit
				// selects entry 0.
				switch(iTemp)
				{
					case 3:
						DriverControlComboBox.SelectedIndex = 1;
						break  ;

					default:
						DriverControlComboBox.SelectedIndex = 0;
						break ; 
					
				}

				// The interface entry is rebuilt from _driverInterface only while manual mode is
				// off. The else branch further down belongs to the _developer test, not to this
				// one, so in manual mode the interface entry is left alone.
				if(DriverStatusManualCheckBox.Checked==false)
				{

					//ドライバインターフェース
					   if(_developer)
						{

					// Firmware gate: 301 with sub-number 0 and either no suffix or a suffix letter
					// from 'N' on, or 301 with sub-number 1 or more, or any firmware from 302. For
					// example, 301 sub 0 with suffix 'M' fails and with 'N' passes. The same test
					// recurs throughout this class.
					if( (FirmVersionNo ==301 && (fFirmNoSub == 0 && (fFirmNoSubTxtChar[0]=='@'||fFirmNoSubTxtChar[0]>='N') || fFirmNoSub>=1)) || FirmVersionNo>=302)
					{
						// Code 1 expands to entries 3, 4 or 5 according to the control-B entry,
						// and unknown codes, 0 included, fall to entries 0 to 2 the same way. The
						// other codes map one to one onto entries 6 to 20 of the 21-entry
						// developer list and must mirror the table in
						// DriverInterfaceComboBox_SelectedIndexChanged.
						switch(_driverInterface)
						{
							case 1:
								switch(DriverControlBComboBox.SelectedIndex)
								{
									case 1:
										DriverInterfaceComboBox.SelectedIndex = 4;
										break;
									case 2:
										DriverInterfaceComboBox.SelectedIndex = 5;
										break;
									default:
										DriverInterfaceComboBox.SelectedIndex = 3;
										break;
								}
								break;

							case 5:
								DriverInterfaceComboBox.SelectedIndex = 6;
								break ;

							case 6:
								DriverInterfaceComboBox.SelectedIndex = 7;
								break ;

							case 7:
								DriverInterfaceComboBox.SelectedIndex = 8;
								break ;

							case 15:
								DriverInterfaceComboBox.SelectedIndex = 9;
								break ;

							case 16:
								DriverInterfaceComboBox.SelectedIndex = 10;
								break ;

							case 17:
								DriverInterfaceComboBox.SelectedIndex = 11;
								break ;

							case 40:
								DriverInterfaceComboBox.SelectedIndex = 12;
								break ;

							case 50:
								DriverInterfaceComboBox.SelectedIndex = 13;
								break ;

							case 60:
								DriverInterfaceComboBox.SelectedIndex = 14;
								break ;

							case 100:
								DriverInterfaceComboBox.SelectedIndex = 15;
								break ;

							case 200:
								DriverInterfaceComboBox.SelectedIndex = 16;
								break ;

							case 220:
								DriverInterfaceComboBox.SelectedIndex = 17;
								break ;

							case 1200:
								DriverInterfaceComboBox.SelectedIndex = 18;
								break ;

							case 1300:
								DriverInterfaceComboBox.SelectedIndex = 19;
								break ;

							case 1400:
								DriverInterfaceComboBox.SelectedIndex = 20;
								break ;

							default:
								switch(DriverControlBComboBox.SelectedIndex)
								{
									case 1:
										DriverInterfaceComboBox.SelectedIndex = 1;
										break;
									case 2:
										DriverInterfaceComboBox.SelectedIndex = 2;
										break;
									default:
										DriverInterfaceComboBox.SelectedIndex = 0;
										break;
								}
								break ;
						}

					}
					else
					{
						// Developer access on older firmware uses the 18-entry list, in which
						// codes 10, 20, 25, 1000, 1100, 1200, 1300, 1400 and 128 sit at entries 9
						// to 17.
						switch(_driverInterface)
						{
							case 1:
								switch(DriverControlBComboBox.SelectedIndex)
								{
									case 1:
										DriverInterfaceComboBox.SelectedIndex = 4;
										break;
									case 2:
										DriverInterfaceComboBox.SelectedIndex = 5;
										break;
									default:
										DriverInterfaceComboBox.SelectedIndex = 3;
										break;
								}
								break;

							case 5:
								DriverInterfaceComboBox.SelectedIndex = 6;
								break ;

							case 6:
								DriverInterfaceComboBox.SelectedIndex = 7;
								break ;

							case 7:
								DriverInterfaceComboBox.SelectedIndex = 8;
								break ;

							case 10:
								DriverInterfaceComboBox.SelectedIndex = 9;
								break ;

							case 20:
								DriverInterfaceComboBox.SelectedIndex = 10;
								break ;

							case 25:
								DriverInterfaceComboBox.SelectedIndex = 11;
								break ;

							case 1000:
								DriverInterfaceComboBox.SelectedIndex = 12;
								break ;
							case 1100:
								DriverInterfaceComboBox.SelectedIndex = 13;
								break ;

							case 1200:
								DriverInterfaceComboBox.SelectedIndex = 14;
								break ;

							case 1300:
								DriverInterfaceComboBox.SelectedIndex = 15;
								break ;

							case 1400:
								DriverInterfaceComboBox.SelectedIndex = 16;
								break ;

                            case 128:
                                DriverInterfaceComboBox.SelectedIndex = 17;
                                break;

                            default:
								switch(DriverControlBComboBox.SelectedIndex)
								{
									case 1:
										DriverInterfaceComboBox.SelectedIndex = 1;
										break;
									case 2:
										DriverInterfaceComboBox.SelectedIndex = 2;
										break;
									default:
										DriverInterfaceComboBox.SelectedIndex = 0;
										break;
								}
								break ;
						}
					}
				}
				else
				{
					// Non-developer tables. Under the newest-firmware gate the list has 12
					// entries, so only codes 1, 5, 6, 7, 15, 16 and 17 have entries of their own.
					if( (FirmVersionNo ==301 && (fFirmNoSub == 0 && (fFirmNoSubTxtChar[0]=='@'||fFirmNoSubTxtChar[0]>='N') || fFirmNoSub>=1)) || FirmVersionNo>=302)
					{
						switch(_driverInterface)
						{
							case 1:
								switch(DriverControlBComboBox.SelectedIndex)
								{
									case 1:
										DriverInterfaceComboBox.SelectedIndex = 4;
										break;
									case 2:
										DriverInterfaceComboBox.SelectedIndex = 5;
										break;
									default:
										DriverInterfaceComboBox.SelectedIndex = 3;
										break;
								}
								break;

							case 5:
								DriverInterfaceComboBox.SelectedIndex = 6;
								break ;

							case 6:
								DriverInterfaceComboBox.SelectedIndex = 7;
								break ;

							case 7:
								DriverInterfaceComboBox.SelectedIndex = 8;
								break ;

							case 15:
								DriverInterfaceComboBox.SelectedIndex = 9;
								break ;

							case 16:
								DriverInterfaceComboBox.SelectedIndex = 10;
								break ;

							case 17:
								DriverInterfaceComboBox.SelectedIndex = 11;
								break ;

							default:
								switch(DriverControlBComboBox.SelectedIndex)
								{
									case 1:
										DriverInterfaceComboBox.SelectedIndex = 1;
										break;
									case 2:
										DriverInterfaceComboBox.SelectedIndex = 2;
										break;
									default:
										DriverInterfaceComboBox.SelectedIndex = 0;
										break;
								}
								break ;
						}
					}
				else if(FirmVersionNo ==300 && (fFirmNoSub == 3 && (fFirmNoSubTxtChar[0]=='@'||fFirmNoSubTxtChar[0]>='B') || fFirmNoSub>=4) || FirmVersionNo>=301)
				{
					// Reached for firmware 300 with sub-number 3 and either no suffix or a suffix
					// from 'B' on, or with sub-number 4 or more; later firmware already took the
					// branch above. Its 8-entry list maps code 5 to entry 6 and code 7 to entry 7.
					switch(_driverInterface)
					{
						case 1:
							switch(DriverControlBComboBox.SelectedIndex)
							{
								case 1:
									DriverInterfaceComboBox.SelectedIndex = 4;
									break;
								case 2:
									DriverInterfaceComboBox.SelectedIndex = 5;
									break;
								default:
									DriverInterfaceComboBox.SelectedIndex = 3;
									break;
							}
							break;
						case 5:
							DriverInterfaceComboBox.SelectedIndex = 6;
							break ;
						case 7:
							DriverInterfaceComboBox.SelectedIndex = 7;
							break ;
						default:
							switch(DriverControlBComboBox.SelectedIndex)
							{
								case 1:
									DriverInterfaceComboBox.SelectedIndex = 1;
									break;
								case 2:
									DriverInterfaceComboBox.SelectedIndex = 2;
									break;
								default:
									DriverInterfaceComboBox.SelectedIndex = 0;
									break;
							}
							break ;
					}
				}
				else
				{

				// Oldest table: a 7-entry list in which code 7 is entry 6.
				switch(_driverInterface)
				{

				 case 1:
				 switch(DriverControlBComboBox.SelectedIndex)
				   {
					case 1:
						DriverInterfaceComboBox.SelectedIndex = 4;
						break;
					case 2:
						DriverInterfaceComboBox.SelectedIndex = 5;
						break;
					default:
						DriverInterfaceComboBox.SelectedIndex = 3;
						break;
				   }
					break;

				 case 7:
					DriverInterfaceComboBox.SelectedIndex = 6;
					break ;

				 default:

					switch(DriverControlBComboBox.SelectedIndex)
					{
						case 1:
							DriverInterfaceComboBox.SelectedIndex = 1;
							break;
						case 2:
							DriverInterfaceComboBox.SelectedIndex = 2;
							break;
						default:
							DriverInterfaceComboBox.SelectedIndex = 0;
							break;
					}
					break ;

				}

				}


				}
				
				}
				// DriverName runs only from firmware 300 on and after every entry above is set, so
				// the label reflects the final interface entry.
				DriverName();

			}
			
		}

		/// モータ仕様設定
		private void MotorSpec()
		{

			// Rebuilds the whole motor side from _model. It selects the two motor combos, sets the
			// encoder button, loads catalogue values into the read-only boxes and scaled fields,
			// and ends with MotorName. The motor combos, type buttons, resolution text and unit
			// button all lead here, so each change ends in a full refresh.
			int iTemp;
			int [] iTempIndex = new int[2];

			//Model
			if(FirmVersionNo<300)
			{
				// Below 300, keys run in threes for each motor entry across the three height
				// entries. Entry 3 takes 7 to 9 and also 10 to 12, entry 10 takes 34 to 36, entry
				// 11 takes 31 to 33, and 10000 is entry 12. For example, key 14 gives motor entry
				// 4 and height entry 1.
				switch(_model)
				{
					case 1:
						iTempIndex[0] = 1; iTempIndex[1] = 0;
						break  ;

					case 2:
						iTempIndex[0] = 1; iTempIndex[1] = 1;
						break  ;

					case 3:
						iTempIndex[0] = 1; iTempIndex[1] = 2;
						break  ;

					case 4:
						iTempIndex[0] = 2; iTempIndex[1] = 0;
						break  ;

					case 5:
						iTempIndex[0] = 2; iTempIndex[1] = 1;
						break  ;

					case 6:
						iTempIndex[0] = 2; iTempIndex[1] = 2;
						break  ;

					case 7:
					case 10:
						iTempIndex[0] = 3; iTempIndex[1] = 0;
						break  ;

					case 8:
					case 11:
						iTempIndex[0] = 3; iTempIndex[1] = 1;
						break  ;

					case 9:
					case 12:
						iTempIndex[0] = 3; iTempIndex[1] = 2;
						break  ;

					case 13:
						iTempIndex[0] = 4; iTempIndex[1] = 0;
						break  ;

					case 14:
						iTempIndex[0] = 4; iTempIndex[1] = 1;
						break  ;

					case 15:
						iTempIndex[0] = 4; iTempIndex[1] = 2;
						break  ;

					case 16:
						iTempIndex[0] = 5; iTempIndex[1] = 0;
						break  ;

					case 17:
						iTempIndex[0] = 5; iTempIndex[1] = 1;
						break  ;

					case 18:
						iTempIndex[0] = 5; iTempIndex[1] = 2;
						break  ;

					case 19:
						iTempIndex[0] = 6; iTempIndex[1] = 0;
						break  ;

					case 20:
						iTempIndex[0] = 6; iTempIndex[1] = 1;
						break  ;

					case 21:
						iTempIndex[0] = 6; iTempIndex[1] = 2;
						break  ;

					case 22:
						iTempIndex[0] = 7; iTempIndex[1] = 0;
						break  ;

					case 23:
						iTempIndex[0] = 7; iTempIndex[1] = 1;
						break  ;

					case 24:
						iTempIndex[0] = 7; iTempIndex[1] = 2;
						break  ;

					case 25:
						iTempIndex[0] = 8; iTempIndex[1] = 0;
						break  ;

					case 26:
						iTempIndex[0] = 8; iTempIndex[1] = 1;
						break  ;

					case 27:
						iTempIndex[0] = 8; iTempIndex[1] = 2;
						break  ;

					case 28:
						iTempIndex[0] = 9; iTempIndex[1] = 0;
						break  ;

					case 29:
						iTempIndex[0] = 9; iTempIndex[1] = 1;
						break  ;

					case 30:
						iTempIndex[0] = 9; iTempIndex[1] = 2;
						break  ;

					case 31:
						iTempIndex[0] = 11; iTempIndex[1] = 0;
						break  ;

					case 32:
						iTempIndex[0] = 11; iTempIndex[1] = 1;
						break  ;

					case 33:
						iTempIndex[0] = 11; iTempIndex[1] = 2;
						break  ;

					case 34:
						iTempIndex[0] = 10; iTempIndex[1] = 0;
						break  ;

					case 35:
						iTempIndex[0] = 10; iTempIndex[1] = 1;
						break  ;

					case 36:
						iTempIndex[0] = 10; iTempIndex[1] = 2;
						break  ;

					case 10000:
						iTempIndex[0] = 12; iTempIndex[1] = 0;
						break  ;

					default:
						iTempIndex[0] = 0; iTempIndex[1] = 0;
						break  ;
						
				}                              
			}

				// 90の場合
				else
				{

			// From 300 on, a key k below 30 gives motor entry k / 3 + 1 and height entry k % 3, so
			// 22 gives entries 8 and 1. 10000 is entry 11, and 65535 or any other key falls to
			// entry 0.
			switch(_model)
					{
						case 0:
							iTempIndex[0] = 1; iTempIndex[1] = 0;
							break  ;

						case 1:
							iTempIndex[0] = 1; iTempIndex[1] = 1;
							break  ;

						case 2:
							iTempIndex[0] = 1; iTempIndex[1] = 2;
							break  ;

						case 3:
							iTempIndex[0] = 2; iTempIndex[1] = 0;
							break  ;

						case 4:
							iTempIndex[0] = 2; iTempIndex[1] = 1;
							break  ;

						case 5:
							iTempIndex[0] = 2; iTempIndex[1] = 2;
							break  ;

						case 6:
							iTempIndex[0] = 3; iTempIndex[1] = 0;
							break  ;

						case 7:
							iTempIndex[0] = 3; iTempIndex[1] = 1;
							break  ;

						case 8:
							iTempIndex[0] = 3; iTempIndex[1] = 2;
							break  ;

						case 9:
							iTempIndex[0] = 4; iTempIndex[1] = 0;
							break  ;

						case 10:
							iTempIndex[0] = 4; iTempIndex[1] = 1;
							break  ;

						case 11:
							iTempIndex[0] = 4; iTempIndex[1] = 2;
							break  ;

						case 12:
							iTempIndex[0] = 5; iTempIndex[1] = 0;
							break  ;

						case 13:
							iTempIndex[0] = 5; iTempIndex[1] = 1;
							break  ;

						case 14:
							iTempIndex[0] = 5; iTempIndex[1] = 2;
							break  ;

						case 15:
							iTempIndex[0] = 6; iTempIndex[1] = 0;
							break  ;

						case 16:
							iTempIndex[0] = 6; iTempIndex[1] = 1;
							break  ;

						case 17:
							iTempIndex[0] = 6; iTempIndex[1] = 2;
							break  ;

						case 18:
							iTempIndex[0] = 7; iTempIndex[1] = 0;
							break  ;

						case 19:
							iTempIndex[0] = 7; iTempIndex[1] = 1;
							break  ;

						case 20:
							iTempIndex[0] = 7; iTempIndex[1] = 2;
							break  ;

						case 21:
							iTempIndex[0] = 8; iTempIndex[1] = 0;
							break  ;

						case 22:
							iTempIndex[0] = 8; iTempIndex[1] = 1;
							break  ;

						case 23:
							iTempIndex[0] = 8; iTempIndex[1] = 2;
							break  ;

						case 24:
							iTempIndex[0] = 9; iTempIndex[1] = 0;
							break  ;

						case 25:
							iTempIndex[0] = 9; iTempIndex[1] = 1;
							break  ;

						case 26:
							iTempIndex[0] = 9; iTempIndex[1] = 2;
							break  ;

						case 27:
							iTempIndex[0] = 10; iTempIndex[1] = 0;
							break  ;

						case 28:
							iTempIndex[0] = 10; iTempIndex[1] = 1;
							break  ;

						case 29:
							iTempIndex[0] = 10; iTempIndex[1] = 2;
							break  ;

						case 10000:
							iTempIndex[0] = 11; iTempIndex[1] = 0;
							break  ;

						default:
							iTempIndex[0] = 0; iTempIndex[1] = 0;
							break  ;
						
					}
				}

			// Without the guard, MotorComboBox_SelectedIndexChanged would run MotorSizeContents
			// and rebuild _model from a pair in which only the motor entry is new. The reset after
			// the assignment matters when the index does not change and no event fires.
			_motorSpecChange = 1;
			MotorComboBox.SelectedIndex = iTempIndex[0];
			_motorSpecChange = 0;
			
			// Same guard for the height combo, set after the motor entry so both indexes describe
			// the same key.
			_motorHeightSpecChange = 1;
			MotorHeightComboBox.SelectedIndex = iTempIndex[1];
			_motorHeightSpecChange = 0;

			//モータタイプ
			if(FirmVersionNo<300)
			{
				if(_type==23)IncTypeRadioButton.Checked = true;
				else if(_type==86)AbsTypeRadioButton.Checked = true;
			}else{
				// Repeats the constructor's button choice from _type so that a change of _model
				// does not leave the buttons out of step; the guards keep MotorTypeContents from
				// running.
				if((_type&3)==2)
				{
					_absRadioChange = 1;
					AbsTypeRadioButton.Checked = true;
					_absRadioChange = 0;
				}
				else
				{
					_incRadioChange = 1;
					IncTypeRadioButton.Checked = true;
					_incRadioChange = 0;
				}
			}

			//極数
			_pole = ModelData.LoadPole(_model);
			// The box and the field both take the catalogue pole count for the current key.
			PoleTextBox.Text = ModelData.LoadPole(_model).ToString();

			//電子ゲイン
			_elecGain = ModelData.LoadElecGain(_model);
			// Limit times 1000, rounded half away from zero, so 2.5 gives 2500. The box shows the
			// gain below 300 and the unscaled limit from 300 on, matching the caption set in
			// languageLibrary.
			_elecLimit = (int)Math.Round((double)((ModelData.LoadElecLimit(_model))*1000),0,MidpointRounding.AwayFromZero);

			if(FirmVersionNo<300)
			{
				ElecGainTextBox.Text = ModelData.LoadElecGain(_model).ToString();
			}else{
				ElecGainTextBox.Text = ModelData.LoadElecLimit(_model).ToString();
			}

			//最高回転速度
			_encSpeed = ModelData.LoadEncSpeed(_model);
			EncSpeedTextBox.Text = ModelData.LoadEncSpeed(_model).ToString();

			//危険速度
			_dangerSpeed = ModelData.LoadDangerSpeed(_model);
			DangerSpeedTextBox.Text = ModelData.LoadDangerSpeed(_model).ToString();

			//サーマル
			if(FirmVersionNo<300)
			{
				// The scaled ratings use Math.Round's default midpoint-to-even rule, so a rating
				// of 1.25 gives 12 below 300 and 1250 from 300 on.
				_thermalA = (int)Math.Round((double)(ModelData.LoadElecThermalA(_model))*10,0);
				_thermalB = (int)Math.Round((double)(ModelData.LoadElecThermalB(_model))*10,0);
				_thermalC = (int)Math.Round((double)(ModelData.LoadElecThermalC(_model))*10,0);
				_thermalD = (int)Math.Round((double)(ModelData.LoadElecThermalD(_model))*10,0);
			}else{
				_thermalA = (int)Math.Round((double)(ModelData.LoadElecThermalA(_model))*1000,0);
				_thermalB = (int)Math.Round((double)(ModelData.LoadElecThermalB(_model))*1000,0);
				_thermalC = (int)Math.Round((double)(ModelData.LoadElecThermalC(_model))*1000,0);
				_thermalD = (int)Math.Round((double)(ModelData.LoadElecThermalD(_model))*1000,0);
			}
			// Thermal time is taken over without scaling.
			_thermalTime = ModelData.LoadElecThermalTime(_model);

			// The boxes show the unscaled ratings with one decimal, independent of the firmware
			// scaling above.
			ThermalATextBox.Text = ModelData.LoadElecThermalA(_model).ToString("F1");
			ThermalBTextBox.Text = ModelData.LoadElecThermalB(_model).ToString("F1");
			ThermalCTextBox.Text = ModelData.LoadElecThermalC(_model).ToString("F1");
			ThermalDTextBox.Text = ModelData.LoadElecThermalD(_model).ToString("F1");
			ThermalTimeTextBox.Text = ModelData.LoadElecThermalTime(_model).ToString();

			// 表示用
			// 抵抗
			try
			{
				// The float is handed to _mainForm.converter, which returns two shorts through its
				// ref parameters; the pair is stored as A and B. Any exception is swallowed, which
				// leaves the previous pair in place.
				float InTemp =(float)ModelData.LoadResistance(_model);
				short OutFloatL=0, OutFloatU=0;

				_mainForm.converter(InTemp, ref OutFloatL, ref OutFloatU);

				_specResA = OutFloatL;
				_specResB = OutFloatU;
			}
			catch{}

			// d軸インダクタンス
			try
			{
				float InTemp =(float)ModelData.LoadInductanceD(_model);
				short OutFloatL=0, OutFloatU=0;

				_mainForm.converter(InTemp, ref OutFloatL, ref OutFloatU);

				_specIndDA = OutFloatL;
				_specIndDB = OutFloatU;
			}
			catch{}

			// q軸インダクタンス
			try
			{
				float InTemp =(float)ModelData.LoadInductanceQ(_model);
				short OutFloatL=0, OutFloatU=0;

				_mainForm.converter(InTemp, ref OutFloatL, ref OutFloatU);

				_specIndQA = OutFloatL;
				_specIndQB = OutFloatU;
			}
			catch{}
			
			// 誘起電圧
			try
			{
				float InTemp =(float)ModelData.LoadFluxLinkage(_model);
				short OutFloatL=0, OutFloatU=0;

				_mainForm.converter(InTemp, ref OutFloatL, ref OutFloatU);

				_specFluA = OutFloatL;
				_specFluB = OutFloatU;
			}
			catch{}

			// イナーシャ
			try
			{
				float InTemp =(float)ModelData.LoadInertia(_model);
				short OutFloatL=0, OutFloatU=0;

				_mainForm.converter(InTemp, ref OutFloatL, ref OutFloatU);

				_specIneA = OutFloatL;
				_specIneB = OutFloatU;
			}
			catch{}
			
			// トルク定数 
			try
			{
				float InTemp =(float)ModelData.LoadTorque(_model);
				short OutFloatL=0, OutFloatU=0;

				_mainForm.converter(InTemp, ref OutFloatL, ref OutFloatU);

				_specTorA = OutFloatL;
				_specTorB = OutFloatU;
			}
			catch{}

			// 表示
			// 抵抗
			MotorSpecResTextBox.Text = ModelData.LoadResistance(_model).ToString();	
			// Resistance times 1000 with midpoint-to-even rounding, unlike _elecLimit; 0.85 gives
			// 850.
			_resistance = (int)Math.Round((double)((ModelData.LoadResistance(_model)*1000)));

			// d軸インダクタンス
			MotorSpecIndDTextBox.Text = ModelData.LoadInductanceD(_model).ToString();
			// Inductances are scaled by 1e6, so 0.0012 gives 1200.
			_inductanceD = (int)Math.Round((double)((ModelData.LoadInductanceD(_model)*1000000)));

			// q軸インダクタンス
			MotorSpecIndQTextBox.Text = ModelData.LoadInductanceQ(_model).ToString();
			_inductanceQ = (int)Math.Round((double)((ModelData.LoadInductanceQ(_model)*1000000)));

			// 誘起電圧
			MotorSpecFluTextBox.Text = ModelData.LoadFluxLinkage(_model).ToString();

			// イナーシャ
			MotorSpecIneTextBox.Text = ModelData.LoadInertia(_model).ToString();
			// Inertia is scaled by 1e9, so 1.5e-6 gives 1500. The linkage value above is only
			// displayed and has no scaled field.
			_inertia = (int)Math.Round((double)((ModelData.LoadInertia(_model)*1000000000)));

			// トルク定数 
			MotorSpecTorTextBox.Text = ModelData.LoadTorque(_model).ToString();
			// Times 1000, then divided by the square root of 2: 0.2 gives 200 / 1.41421 = 141.4,
			// stored as 141.
			_torque = (int)Math.Round((double)((ModelData.LoadTorque(_model)*1000)/Math.Sqrt(2.0)));

			// 定格電流値
			MotorSpecRatCurTextBox.Text = ModelData.LoadRatingCur(_model).ToString();
			// Times 1000, then multiplied by the square root of 2: 2.0 gives 2828.4, stored as
			// 2828. The maximum current below is scaled the same way.
			_ratingCur = (int)Math.Round((double)((ModelData.LoadRatingCur(_model)*1000)*Math.Sqrt(2.0)));

			// 最大電流値 
			MotorSpecMaxCurTextBox.Text =ModelData.LoadMaxCur(_model).ToString();
			_maxCur = (int)Math.Round((double)((ModelData.LoadMaxCur(_model)*1000)*Math.Sqrt(2.0)));

			// MotorName runs last because it reads the motor texts, the type button and the
			// resolution box settled above.
			MotorName();
					
		}


		/// <summary>
		/// Maps the chosen name back to _driverModel, the reverse of the switch in DriverSpec. Any
		/// other text, the empty one included, gives 0, and DriverSpec then refreshes the rest of
		/// the driver group.
		/// </summary>
		private void DriverComboBox_SelectedIndexChanged_1(object sender, EventArgs e)
		{
			
			switch(DriverComboBox.Text)
			{

				case "MC-200-7220":
					_driverModel = 10;
					break;

				case "MC-200C-6018":
					_driverModel = 11;
					break;

				case "MC-210C-6018":
					_driverModel = 12;
					break;

				case "MC-200-4010-FENRAREL":
					_driverModel = 1000;
					break;

				case "MC-200C3-0503-MELRILIX":
					_driverModel = 1001;
					break;

				default:
					_driverModel = 0;
					break;
			}

			DriverSpec();
		}

		/// <summary>
		/// Turns the chosen interface entry into _driverInterface using the same firmware and
		/// developer tables as DriverSpec, read in the other direction. While manual mode is off,
		/// each entry also forces both control-mode combos, whose handlers rewrite _driverControl.
		/// DriverSpec then runs and may set this combo again, which raises this event again only if
		/// the index actually changes.
		/// </summary>
		private void DriverInterfaceComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{

			if(_developer)
			{
				// Developer access on the newest firmware: entries 1 and 2 give code 0, entries 3
				// to 5 code 1, and entries 6 to 20 the codes 5, 6, 7, 15, 16, 17, 40, 50, 60, 100,
				// 200, 220, 1200, 1300 and 1400.
				if((FirmVersionNo ==301 && (fFirmNoSub == 0 && (fFirmNoSubTxtChar[0]=='@'||fFirmNoSubTxtChar[0]>='N') || fFirmNoSub>=1)) || FirmVersionNo >=302)
				{
				switch(DriverInterfaceComboBox.SelectedIndex)
					{
				// Entries 1 and 2 share code 0 and differ only in control B (1 or 2), which is how
				// DriverSpec tells them apart when it maps back.
				case 1://USB位置
						_driverInterface = 0   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 0; 
							DriverControlBComboBox.SelectedIndex = 1; 
						}
						break  ;

					case 2://USB速度
						_driverInterface = 0   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 0; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break  ;

					// Entries 3 to 5 share code 1 with control A set to external and control B set
					// to 0, 1 or 2.
					case 3://USB電流
						_driverInterface = 1   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 0; 
						}
						break  ;

					case 4:
						_driverInterface = 1   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 1; 
						}
						break  ;

					case 5:
						_driverInterface = 1   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break  ;

					case 6:
						_driverInterface = 5   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 0; 
						}
						break  ;

					case 7:
						_driverInterface = 6   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 1; 
						}
						break  ;

					case 8:
						_driverInterface = 7   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}

						break  ;

					case 9:
						_driverInterface = 15   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 0; 
						}
						break  ;

					case 10:
						_driverInterface = 16   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 1; 
						}
						break  ;

					case 11:
						_driverInterface = 17   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break  ;
					case 12:
						_driverInterface = 40   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break  ;
					case 13:
						_driverInterface = 50   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break  ;
					case 14:
						_driverInterface = 60   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break;
					case 15:
						_driverInterface = 100   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break;
					case 16:
						_driverInterface = 200   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break;
					case 17:
						_driverInterface = 220   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break;
					case 18:
						_driverInterface = 1200   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break;
					case 19:
						_driverInterface = 1300   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break;
					case 20:
						_driverInterface = 1400   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break  ;

                    // Entry 0, and -1 after a list was cleared, give code 0 with both control
                    // modes reset to entry 0.
                    default://無し
						_driverInterface = 0   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 0; 
							DriverControlBComboBox.SelectedIndex = 0; 
						}
						break;

				}
				}
				else
				{
				
					// Developer access on older firmware: entries 9 to 17 give codes 10, 20, 25,
					// 1000, 1100, 1200, 1300, 1400 and 128, matching the 18-entry list.
					switch(DriverInterfaceComboBox.SelectedIndex)
					{
				case 1://USB位置
						_driverInterface = 0   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 0; 
							DriverControlBComboBox.SelectedIndex = 1; 
						}
						break  ;

					case 2://USB速度
						_driverInterface = 0   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 0; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break  ;

					case 3://USB電流
						_driverInterface = 1   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 0; 
						}
						break  ;

					case 4:
						_driverInterface = 1   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 1; 
						}
						break  ;

					case 5:
						_driverInterface = 1   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break  ;

					case 6:
						_driverInterface = 5   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 0; 
						}
						break  ;

					case 7:
						_driverInterface = 6   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 1; 
						}
						break  ;

					case 8:
						_driverInterface = 7   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break  ;

					case 9:
						_driverInterface = 10   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break  ;
					case 10:
						_driverInterface = 20   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break;
					case 11:
						_driverInterface = 25   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break;
					case 12:
						_driverInterface = 1000   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break  ;
					case 13:
						_driverInterface = 1100   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break;
					case 14:
						_driverInterface = 1200   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break;
					case 15:
						_driverInterface = 1300   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break;
					case 16:
						_driverInterface = 1400   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break;
                    case 17:
                        _driverInterface = 128;
                        if (!DriverStatusManualCheckBox.Checked)
                        {
                            DriverControlComboBox.SelectedIndex = 1;
                            DriverControlBComboBox.SelectedIndex = 2;
                        }
                        break;
                    default://無し
						_driverInterface = 0   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 0; 
							DriverControlBComboBox.SelectedIndex = 0; 
						}
						break;

				}
				}
			}
			else
			{
				// Non-developer, newest firmware: only entries up to 11 have their own codes,
				// matching the 12-entry list.
				if((FirmVersionNo ==301 && (fFirmNoSub == 0 && (fFirmNoSubTxtChar[0]=='@'||fFirmNoSubTxtChar[0]>='N') || fFirmNoSub>=1)) || FirmVersionNo>=302 )
				{
				switch(DriverInterfaceComboBox.SelectedIndex)
					{
				case 1://USB位置
						_driverInterface = 0   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 0; 
							DriverControlBComboBox.SelectedIndex = 1; 
						}
						break  ;

					case 2://USB速度
						_driverInterface = 0   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 0; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break  ;

					case 3://USB電流
						_driverInterface = 1   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 0; 
						}
						break  ;

					case 4:
						_driverInterface = 1   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 1; 
						}
						break  ;

					case 5:
						_driverInterface = 1   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break  ;
					case 6:
						_driverInterface = 5   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 0; 
						}
						break  ;

					case 7:
						_driverInterface = 6   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 1; 
						}
						break  ;

					case 8:
						_driverInterface = 7   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}

						break  ;

					case 9:
						_driverInterface = 15   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 0; 
						}
						break  ;

					case 10:
						_driverInterface = 16   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 1; 
						}
						break  ;

					case 11:
						_driverInterface = 17   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 
						}
						break  ;

					default://無し
						_driverInterface = 0   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 0; 
							DriverControlBComboBox.SelectedIndex = 0; 
						}
						break;

				}
				}
				else if(FirmVersionNo ==300 && (fFirmNoSub == 3 && (fFirmNoSubTxtChar[0]=='@'||fFirmNoSubTxtChar[0]>='B') || fFirmNoSub>=4) || FirmVersionNo>=301)
				{

				// Firmware-300 sub-number gate: entry 6 gives code 5 with control B at 0, and
				// entry 7 gives code 7 with control B at 2.
				switch(DriverInterfaceComboBox.SelectedIndex)
				{

					case 1://USB位置
						_driverInterface = 0   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 0; 
							DriverControlBComboBox.SelectedIndex = 1; 
						}
						break  ;

					case 2://USB速度
						_driverInterface = 0   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{

							DriverControlComboBox.SelectedIndex  = 0; 
							DriverControlBComboBox.SelectedIndex = 2; 

						}
						break  ;

					case 3://USB電流
						_driverInterface = 1   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 0; 

						}
						break  ;

					case 4:
						_driverInterface = 1   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 1; 

						}
						break  ;

					case 5:
						_driverInterface = 1   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 

						}
						break  ;

					case 6:
						_driverInterface = 5   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 0; 

						}
						break  ;

					case 7:
						_driverInterface = 7   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 

						}

						break  ;


					default://無し
						_driverInterface = 0   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 0; 
							DriverControlBComboBox.SelectedIndex = 0; 
						}
						break;

				}

				}
				else
				{
				// Oldest table: entry 6 gives code 7.
				switch(DriverInterfaceComboBox.SelectedIndex)
				{

					case 1://USB位置
						_driverInterface = 0   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 0; 
							DriverControlBComboBox.SelectedIndex = 1; 
						}
						break  ;

					case 2://USB速度
						_driverInterface = 0   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{

							DriverControlComboBox.SelectedIndex  = 0; 
							DriverControlBComboBox.SelectedIndex = 2; 

						}
						break  ;

					case 3://USB電流
						_driverInterface = 1   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 0; 

						}
						break  ;

					case 4:
						_driverInterface = 1   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 1; 

						}
						break  ;

					case 5:
						_driverInterface = 1   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 

						}
						break  ;

					case 6:
						_driverInterface = 7   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 1; 
							DriverControlBComboBox.SelectedIndex = 2; 

						}

						break  ;


					default://無し
						_driverInterface = 0   ; 
						if(!DriverStatusManualCheckBox.Checked)
						{
							DriverControlComboBox.SelectedIndex  = 0; 
							DriverControlBComboBox.SelectedIndex = 0; 
						}
						break;

				}				
				}			
			}

			// DriverSpec runs after the code is stored, so the interface entry, the control
			// entries and the label are rebuilt from the fields.
			DriverSpec();
		}

		/// <summary>
		/// Replaces the tens digit of _driverControl: the ones digit is kept and 30 is added for
		/// entry 1. For example, 32 with entry 0 becomes 2, and 2 with entry 1 becomes 32.
		/// </summary>
		private void DriverControlComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			_driverControl = _driverControl % 10;

			switch(DriverControlComboBox.SelectedIndex)
			{
				case 1:
					_driverControl += 30;
					break  ;

				default:
					_driverControl = _driverControl ;
					break ; 

			}	

			DriverSpec();
		}

		/// <summary>
		/// Replaces the ones digit with the control-B entry and keeps the tens; 31 with entry 2
		/// becomes 32. An index of -1 leaves the digit at 0.
		/// </summary>
		private void DriverControlBComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			int iTemp = _driverControl % 10;
			_driverControl      -=  iTemp ;

			switch(DriverControlBComboBox.SelectedIndex)
			{

				case 1:
					_driverControl       += 1;
					break  ;

				case 2:
					_driverControl       += 2;
					break  ;

				default:
					_driverControl        = _driverControl ;
					break ; 
					
			}                              

			DriverSpec();
		}

		/// <summary>
		/// MotorSizeContents runs only for user changes; when MotorSpec set the index, the guard is
		/// 1 and is cleared here.
		/// </summary>
		private void MotorComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(_motorSpecChange == 0)MotorSizeContents();
			_motorSpecChange = 0;


		}

		/// <summary>
		/// Computes _model from the motor and height entries, then refreshes everything through
		/// MotorSpec. Below 300, motor entry 3 also depends on the type button, and any height
		/// entry other than 0 or 1, including -1, counts as the third. For example, motor 2 with
		/// height 1 gives key 5 below 300 and key 4 from 300 on.
		/// </summary>
		private void MotorSizeContents()
		{

			if(FirmVersionNo<300)
			{
				switch(MotorComboBox.SelectedIndex)
				{
					case 0:
						_model = 0;
						break  ;

					case 1:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 1;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 2;
						else _model = 3;
						break  ;

					case 2:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 4;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 5;
						else _model = 6;
						break  ;


					case 3:
						if(IncTypeRadioButton.Checked)
						{
							if(MotorHeightComboBox.SelectedIndex == 0) _model = 7;
							else if(MotorHeightComboBox.SelectedIndex == 1)_model = 8;
							else _model = 9;
						}
						else
						{
							if(MotorHeightComboBox.SelectedIndex == 0) _model = 10;
							else if(MotorHeightComboBox.SelectedIndex == 1)_model = 11;
							else _model = 12;
						}
						break  ;

					case 4:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 13;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 14;
						else _model = 15;
						break  ;


					case 5:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 16;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 17;
						else _model = 18;
						break  ;

					case 6:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 19;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 20;
						else _model = 21;
						break  ;

					case 7:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 22;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 23;
						else _model = 24;
						break  ;

					case 8:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 25;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 26;
						else _model = 27;
						break  ;

					case 9:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 28;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 29;
						else _model = 30;
						break  ;

					case 10:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 34;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 35;
						else _model = 36;
						break  ;

					case 11:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 31;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 32;
						else _model = 33;
						break  ;

					// Below 300 the default covers the Linear entry 12 and -1, and both give
					// 10000.
					default:
						_model = 10000;
						break  ;
						
				}

			}
			
			// 90の場合
			else
			{
				switch(MotorComboBox.SelectedIndex)
				{
					// From 300 on, entry 0 gives 65535, which MotorSpec maps back to entry 0.
					case 0:
						_model = 65535;
						break  ;

					case 1:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 0;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 1;
						else _model = 2;
						break  ;

					case 2:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 3;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 4;
						else _model = 5;
						break  ;


					case 3:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 6;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 7;
						else _model = 8;
						break  ;

					case 4:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 9;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 10;
						else _model = 11;
						break  ;


					case 5:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 12;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 13;
						else _model = 14;
						break  ;

					case 6:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 15;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 16;
						else _model = 17;
						break  ;

					case 7:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 18;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 19;
						else _model = 20;
						break  ;

					case 8:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 21;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 22;
						else _model = 23;
						break  ;

					case 9:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 24;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 25;
						else _model = 26;
						break  ;

					case 10:
						if(MotorHeightComboBox.SelectedIndex == 0) _model = 27;
						else if(MotorHeightComboBox.SelectedIndex == 1)_model = 28;
						else _model = 29;
						break  ;


					// Covers the Linear entry 11 and -1, and both give 10000.
					default:
						_model = 10000;
						break  ;
						
				}
			}

			MotorSpec();
		}

		/// <summary>
		/// Same guard pattern as the motor combo, for the height combo.
		/// </summary>
		private void MotorHeightComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(_motorHeightSpecChange == 0)MotorHeightContents();
			_motorHeightSpecChange = 0;
		}

		/// <summary>
		/// Uses the same key table as MotorSizeContents, read from the height side. A height index
		/// outside 0 to 2 leaves _model unchanged, and below 300 motor entry 3 with neither type
		/// button checked also leaves it unchanged.
		/// </summary>
		private void MotorHeightContents()
		{

			if(FirmVersionNo<300)
			{
				switch(MotorHeightComboBox.SelectedIndex)
				{
					case 0:
						if(MotorComboBox.SelectedIndex == 0) _model = 0;
						else if(MotorComboBox.SelectedIndex == 1)_model = 1;
						else if(MotorComboBox.SelectedIndex == 2)_model = 4;
						else if(MotorComboBox.SelectedIndex == 3)
						{
							if(IncTypeRadioButton.Checked)
								_model = 7;
							else if(AbsTypeRadioButton.Checked)
								_model = 10;
						}
						else if(MotorComboBox.SelectedIndex == 4)_model = 13;
						else if(MotorComboBox.SelectedIndex == 5)_model = 16;
						else if(MotorComboBox.SelectedIndex == 6)_model = 19;
						else if(MotorComboBox.SelectedIndex == 7)_model = 22;
						else if(MotorComboBox.SelectedIndex == 8)_model = 25;
						else if(MotorComboBox.SelectedIndex == 9)_model = 28;
						else if(MotorComboBox.SelectedIndex == 10)_model = 34;
						else if(MotorComboBox.SelectedIndex == 11)_model = 31;
						else _model = 10000;
						break  ;

					case 1:
						if(MotorComboBox.SelectedIndex == 0) _model = 0;
						else if(MotorComboBox.SelectedIndex == 1)_model = 2;
						else if(MotorComboBox.SelectedIndex == 2)_model = 5;
						else if(MotorComboBox.SelectedIndex == 3)
						{
							if(IncTypeRadioButton.Checked)
								_model = 8;
							else if(AbsTypeRadioButton.Checked)
								_model = 11;
						}
						else if(MotorComboBox.SelectedIndex == 4)_model = 14;
						else if(MotorComboBox.SelectedIndex == 5)_model = 17;
						else if(MotorComboBox.SelectedIndex == 6)_model = 20;
						else if(MotorComboBox.SelectedIndex == 7)_model = 23;
						else if(MotorComboBox.SelectedIndex == 8)_model = 26;
						else if(MotorComboBox.SelectedIndex == 9)_model = 29;
						else if(MotorComboBox.SelectedIndex == 10)_model = 35;
						else if(MotorComboBox.SelectedIndex == 11)_model = 32;
						else _model = 10000;
						break  ;

					case 2:
						if(MotorComboBox.SelectedIndex == 0) _model = 0;
						else if(MotorComboBox.SelectedIndex == 1)_model = 3;
						else if(MotorComboBox.SelectedIndex == 2)_model = 6;
						else if(MotorComboBox.SelectedIndex == 3)
						{
							if(IncTypeRadioButton.Checked)
								_model = 9;
							else if(AbsTypeRadioButton.Checked)
								_model = 12;
						}
						else if(MotorComboBox.SelectedIndex == 4)_model = 15;
						else if(MotorComboBox.SelectedIndex == 5)_model = 18;
						else if(MotorComboBox.SelectedIndex == 6)_model = 21;
						else if(MotorComboBox.SelectedIndex == 7)_model = 24;
						else if(MotorComboBox.SelectedIndex == 8)_model = 27;
						else if(MotorComboBox.SelectedIndex == 9)_model = 30;
						else if(MotorComboBox.SelectedIndex == 10)_model = 36;
						else if(MotorComboBox.SelectedIndex == 11)_model = 33;
						else _model = 10000;
						break  ;

					default:
						break;

				}

			}
			// 90の場合
			else
			{
				switch(MotorHeightComboBox.SelectedIndex)
				{
					case 0:
						if(MotorComboBox.SelectedIndex == 0) _model = 65535;
						else if(MotorComboBox.SelectedIndex == 1)_model = 0;
						else if(MotorComboBox.SelectedIndex == 2)_model = 3;
						else if(MotorComboBox.SelectedIndex == 3)_model = 6;
						else if(MotorComboBox.SelectedIndex == 4)_model = 9;
						else if(MotorComboBox.SelectedIndex == 5)_model = 12;
						else if(MotorComboBox.SelectedIndex == 6)_model = 15;
						else if(MotorComboBox.SelectedIndex == 7)_model = 18;
						else if(MotorComboBox.SelectedIndex == 8)_model = 21;
						else if(MotorComboBox.SelectedIndex == 9)_model = 24;
						else if(MotorComboBox.SelectedIndex == 10)_model = 27;
						else _model = 10000;
						break  ;

					case 1:
						if(MotorComboBox.SelectedIndex == 0) _model = 65535;
						else if(MotorComboBox.SelectedIndex == 1)_model = 1;
						else if(MotorComboBox.SelectedIndex == 2)_model = 4;
						else if(MotorComboBox.SelectedIndex == 3)_model = 7;
						else if(MotorComboBox.SelectedIndex == 4)_model = 10;
						else if(MotorComboBox.SelectedIndex == 5)_model = 13;
						else if(MotorComboBox.SelectedIndex == 6)_model = 16;
						else if(MotorComboBox.SelectedIndex == 7)_model = 19;
						else if(MotorComboBox.SelectedIndex == 8)_model = 22;
						else if(MotorComboBox.SelectedIndex == 9)_model = 25;
						else if(MotorComboBox.SelectedIndex == 10)_model = 28;
						else _model = 10000;
						break  ;

					case 2:
						if(MotorComboBox.SelectedIndex == 0) _model = 65535;
						else if(MotorComboBox.SelectedIndex == 1)_model = 2;
						else if(MotorComboBox.SelectedIndex == 2)_model = 5;
						else if(MotorComboBox.SelectedIndex == 3)_model = 8;
						else if(MotorComboBox.SelectedIndex == 4)_model = 11;
						else if(MotorComboBox.SelectedIndex == 5)_model = 14;
						else if(MotorComboBox.SelectedIndex == 6)_model = 17;
						else if(MotorComboBox.SelectedIndex == 7)_model = 20;
						else if(MotorComboBox.SelectedIndex == 8)_model = 23;
						else if(MotorComboBox.SelectedIndex == 9)_model = 26;
						else if(MotorComboBox.SelectedIndex == 10)_model = 29;
						else _model = 10000;
						break  ;

					default:
						break;

				}
			}

			MotorSpec();
		}

		/// <summary>
		/// Both type buttons lead to MotorTypeContents. The constructor also calls this handler
		/// directly with null arguments to force one run.
		/// </summary>
		private void IncTypeRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if(_incRadioChange == 0) MotorTypeContents();
			_incRadioChange = 0;

		}

		private void AbsTypeRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if(_absRadioChange == 0) MotorTypeContents();
			_absRadioChange = 0;
		}

		/// <summary>
		/// Derives _type from the checked button: 23 or 86 below 300, and from 300 on 5 or 2, with
		/// 0x10 added when the motor entry reads Linear, so absolute Linear gives 0x12. With
		/// neither button checked _type stays as it was, and MotorSpec then refreshes the view.
		/// </summary>
		private void MotorTypeContents()
		{
			if(IncTypeRadioButton.Checked)
			{
				if(FirmVersionNo<300)
				{
					_type =23;
				}
				else
				{
					_type =5;
					if(MotorComboBox.Text == "Linear" )
					{
						_type |= 0x0010;
					}
				}
			}
			else if(AbsTypeRadioButton.Checked)
			{
				if(FirmVersionNo<300)
				{
					_type =86;
				}
				else
				{
					_type =2;
					if(MotorComboBox.Text == "Linear" )
					{
						_type |= 0x0010;
					}
				}
			}

			MotorSpec();

		}

		/// <summary>
		/// Each edit of the resolution text refreshes the motor view, which rebuilds the model
		/// label and the hidden bit and pulse labels.
		/// </summary>
		private void ResolutionTextBox_TextChanged(object sender, EventArgs e)
		{
			MotorSpec();
		}

		/// <summary>
		/// Switches the resolution unit by loading the value MotorName last cached in the hidden
		/// label for the new unit, so 17 in bit mode turns into 131072 in pulse mode. Setting the
		/// text already runs MotorSpec through TextChanged, and the call at the end runs it once
		/// more.
		/// </summary>
		private void ResolutionUnitCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if(ResolutionUnitCheckBox.Checked)
			{
				ResolutionTextBox.Text = ResolutionBitLabel.Text;
				ResolutionUnitCheckBox.Text = "bit" ;
			}
			else
			{
				ResolutionTextBox.Text = ResolutionPlsLabel.Text;
				ResolutionUnitCheckBox.Text = "pulse" ;
			}

			MotorSpec();
		}

		/// <summary>
		/// Lets through only digits and backspace. Text pasted into the box does not pass through
		/// KeyPress, so the parsing elsewhere still catches bad input.
		/// </summary>
		private void ResolutionTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// 数字とバックスペース以外の入力を無効にする
			if((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Same filter, but it also lets 'K' through.
		/// </summary>
		private void ResolutionTextBoxB_KeyPress(object sender, KeyPressEventArgs e)
		{
			// 数字とバックスペース以外の入力を無効にする
			if((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 'K' && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Builds the driver label from the driver name plus a letter chosen by the interface
		/// entry: 'A' for entries 3 to 5, and 'D' or 'B' for higher entries depending on the
		/// firmware and developer tables. Entries 0 to 2 add nothing, so a name with entry 4 gets
		/// an 'A' appended.
		/// </summary>
		private void DriverName()
		{

			string strName = "";

			try
			{
				strName = DriverComboBox.Text;
			}
			catch
			{
			}

			if(_developer)
			{
				// Developer access on the newest firmware: entries 6 to 15 add 'D' and entries 16
				// to 20 add 'B'.
				if(FirmVersionNo ==301 && (fFirmNoSub == 0 && (fFirmNoSubTxtChar[0]=='@'||fFirmNoSubTxtChar[0]>='N') || fFirmNoSub>=1) || FirmVersionNo>=302)
				{
				switch(DriverInterfaceComboBox.SelectedIndex)
				{
					case 0:
						break ;

					case 1:
						break ;

					case 2:
						break ;

					case 3:
					case 4:
					case 5:
						strName += "A";
						break ;

					case 6:
					case 7:
					case 8:
					case 9: 
					case 10:
					case 11:
					case 12:
					case 13:
					case 14: 
					case 15:
						strName += "D";
						break ;

					case 16:
					case 17:
					case 18:
					case 19: 
					case 20:
						strName += "B";
						break ;


					default:
						break;

				}

				}
				else
				{
				
				// Developer access on older firmware: entries 6 to 11 and 17 add 'D', and entries
				// 12 to 16 add 'B'.
				switch(DriverInterfaceComboBox.SelectedIndex)
				{
					case 0:
						break ;

					case 1:
						break ;

					case 2:
						break ;

					case 3:
					case 4:
					case 5:
						strName += "A";
						break ;

					case 6:
					case 7:
					case 8:
					case 9: 
					case 10:
					case 11:
					case 17:
						strName += "D";
						break ;

					case 12:
					case 13:
					case 14:
					case 15:
					case 16:
						strName += "B";
						break ;

					default:
						break;

				}

				}				
			}
			else if(FirmVersionNo ==301 && (fFirmNoSub == 0 && (fFirmNoSubTxtChar[0]=='@'||fFirmNoSubTxtChar[0]>='N') || fFirmNoSub>=1) || FirmVersionNo>=302)
			{
				// Non-developer, newest firmware: entries 6 to 11 add 'D'.
				switch(DriverInterfaceComboBox.SelectedIndex)
				{
					case 0:
						break ;

					case 1:
						break ;

					case 2:
						break ;

					case 3:
					case 4:
					case 5:
						strName += "A";
						break ;

					case 6:
					case 7:
					case 8:
					case 9: 
					case 10:
					case 11:
						strName += "D";
						break ;


					default:
						break;

				}
			}
            else if (FirmVersionNo == 300 && (fFirmNoSub == 3 && (fFirmNoSubTxtChar[0] == '@' || fFirmNoSubTxtChar[0] >= 'B') || fFirmNoSub >= 4) || FirmVersionNo >= 301)
            {
				// Firmware-300 gate: entries 6 and 7 add 'D'.
				switch(DriverInterfaceComboBox.SelectedIndex)
				{
					case 0:
						break ;

					case 1:
						break ;

					case 2:
						break ;

					case 3:
					case 4:
					case 5:
						strName += "A";
						break ;

					case 6:
					case 7:
						strName += "D";
						break ;

					default:
						break;

				}
			}
			else
			{
				// Oldest table: only entry 6 adds 'D'.
				switch(DriverInterfaceComboBox.SelectedIndex)
				{
					case 0:
						break ;

					case 1:
						break ;

					case 2:
						break ;

					case 3:
					case 4:
					case 5:
						strName += "A";
						break ;

					case 6:
						strName += "D";
						break ;

					default:
						break;

				}				
			}

			DriverNameLabel.Text = strName;
			
		}

		/// <summary>
		/// Builds the motor label as motor text, height text, "-" and a resolution suffix, and
		/// refreshes the hidden bit and pulse labels that ResolutionUnitCheckBox_CheckedChanged
		/// reads. Absolute encoders get a bit count with 'B', so 17 gives "17B". Incremental ones
		/// get a pulse count with 'E', or 'KE' for whole thousands, so 2000 gives "2KE" and 1024
		/// gives "1024E".
		/// </summary>
		private void MotorName()
		{
			string tempMotor = MotorComboBox.Text , tempResolution = "";
			double dResolution = 1.0;

			// Motor
			if(tempMotor.IndexOf("MDS-13")>=0)
			{
				// Both split entries of the older list contain this base name, and the label
				// prints the base name alone for either of them.
				tempMotor = "MDS-13";
			}

			MotorNameLabel.Text = tempMotor + MotorHeightComboBox.Text  + "-";

			try
			{
				// A non-numeric or empty box leaves dResolution at 1.0.
				dResolution = Double.Parse(ResolutionTextBox.Text) ;
			}
			catch
			{
			}

			if(AbsTypeRadioButton.Checked)
			{
				if(ResolutionUnitCheckBox.Checked == true)
				{
					tempResolution = ResolutionTextBox.Text + "B";
					ResolutionBitLabel.Text = ResolutionTextBox.Text ; 
					try
					{
						// Bits to pulses: 2 to the power 17 is 131072, rounded half away from
						// zero. A parse failure leaves the pulse label as it was.
						ResolutionPlsLabel.Text = Math.Round(Math.Pow(2,Double.Parse(ResolutionTextBox.Text)),0,MidpointRounding.AwayFromZero).ToString("f0");
					}
					catch
					{
						;
					}
				}
				else
				{
					ResolutionPlsLabel.Text = ResolutionTextBox.Text;
					// Pulses to bits by halving: i counts the halvings while the value stays
					// whole, so 131072 halves 17 times down to 1 and the suffix becomes "17B". If
					// a halving leaves a fraction, as when 1000 reaches 62.5 after four halvings,
					// that value is shown with no decimals and no 'B'. A value below 2 never
					// enters the loop and leaves the suffix empty.
					int i = 1;

					while((dResolution/2) >= 1)
					{
						if(dResolution - Math.Floor(dResolution)==0) 
						{
							tempResolution = i.ToString() + "B";
							ResolutionBitLabel.Text = i.ToString() ;
						}
						else
						{
							tempResolution = dResolution.ToString("f0") ;
							ResolutionBitLabel.Text = dResolution.ToString("f0");  
							break ;
						}
						++i ;
						dResolution /= 2 ;
					}
				}
			}
			else
			{
				if(ResolutionUnitCheckBox.Checked == true)
				{
					// 分解能はbit

					ResolutionBitLabel.Text = ResolutionTextBox.Text;

					try
					{
						// In bit mode dResolution becomes 2 to the power of the bits for the
						// suffix below; a parse failure keeps the earlier value.
						dResolution = Math.Round(Math.Pow(2,Double.Parse(ResolutionTextBox.Text)),0,MidpointRounding.AwayFromZero);
					}
					catch
					{
						;
					}

				}
				else
				{
					ResolutionPlsLabel.Text = ResolutionTextBox.Text;
				}

				// Only values longer than three digits can take the KE form: 2000 gives "2KE",
				// 2048 gives "2048E" and 500 gives "500E".
				if(dResolution.ToString("f0").Length>3)
				{
					if(dResolution.ToString("f0").Substring( dResolution.ToString("f0").Length-3 , 3 ) == "000" )
					{
						tempResolution = (dResolution/1000.0).ToString() + "KE";
					}
					else
					{
						tempResolution = dResolution.ToString("f0") + "E";
					} 
				}
				else{
						tempResolution = dResolution.ToString("f0") + "E";
					}

				// パルスの時はbit表示にする

				if(ResolutionUnitCheckBox.Checked == true)
				{
					// In bit mode the hidden pulse label gets 2 to the power of the bits, so 17
					// stores 131072, ready for a later switch to pulse units.
					ResolutionPlsLabel.Text = dResolution.ToString("f0");
				}
				else
				{
					double dTemp = 0 ;

					try
					{
						dTemp = double.Parse(ResolutionTextBox.Text);
 
					}
					catch
					{
						;
					}

					// In pulse mode the hidden bit label gets the halving count, so 1024 stores
					// 10; a fractional step stops the loop and stores that value instead.
					int i = 1;

					while((dTemp/2) >= 1)
					{
						if(dTemp - Math.Floor(dTemp)==0) 
						{
							ResolutionBitLabel.Text = i.ToString();
						}
						else
						{
							ResolutionBitLabel.Text = dTemp.ToString("f0") ;
							break ;
						}
						++i ;
						dTemp /= 2 ;
					}
				}
			}
			// ラベルに結合
			MotorNameLabel.Text += tempResolution;

		}

		/// <summary>
		/// Re-derives _type from the buttons and asks for confirmation when parameters were
		/// adjusted. It can have the main form save them, then stores the resolution halves, sets
		/// _update and closes.
		/// </summary>
		private void ModelOKButton_Click(object sender, EventArgs e)
		{
			//　連動操作対策
			MotorTypeContents();

			//　 _model の値が変更されたかどうか
			_initialize = false;

			DialogResult Result;
			DialogResult ParameterSaveResult;

			// 調整済パラメータ
			if(_paramAdjusted)
			{
				// Only Japanese and English show the prompt. Any other language counts as No, so
				// OK then stores nothing and the dialog stays open.
				switch(Language)
				{
					case MainForm.LanguageSel.Japanese:
						Result = System.Windows.Forms.MessageBox.Show("調整済のパラメータがあります。" + Environment.NewLine + "Model画面のパラメータに変更しても宜しいですか？",
							"パラメータ確認",MessageBoxButtons.YesNo,MessageBoxIcon.Warning);
						break;

					case MainForm.LanguageSel.English:
						Result = System.Windows.Forms.MessageBox.Show("Transfer parameters. Is it OK?",
							"Confirmation",MessageBoxButtons.YesNo,MessageBoxIcon.Warning);
						break;

					default:
						Result = DialogResult.No;
						break;
				}

				if(Result == DialogResult.Yes)
				{
					// Records that the adjusted parameters are to be replaced; the second prompt
					// only decides whether they are saved first.
					_initialize = true;

					switch(Language)
					{
						case MainForm.LanguageSel.Japanese:
							ParameterSaveResult = System.Windows.Forms.MessageBox.Show("調整済パラメータを外部テキストに保存しますか？",
								"パラメータ外部保存確認",MessageBoxButtons.YesNo,MessageBoxIcon.Warning);
							break;

						case MainForm.LanguageSel.English:
							ParameterSaveResult = System.Windows.Forms.MessageBox.Show("Transfer parameters. Is it OK?",
								"Confirmation",MessageBoxButtons.YesNo,MessageBoxIcon.Warning);
							break;

						default:
							ParameterSaveResult = DialogResult.No;
							break;
					}
				}
				else
				{
					ParameterSaveResult = DialogResult.No;
				}
			}
			else 
			{
				// Without adjusted parameters, OK goes ahead with no prompt and no save.
				Result = DialogResult.Yes;
				ParameterSaveResult = DialogResult.No;
			}




			if(ParameterSaveResult == DialogResult.Yes)
			{
				// The save through the main form happens before the resolution is stored and the
				// dialog closes.
				_mainForm.modelSaveParamter();;
			}

			if(Result == DialogResult.Yes)
			{
				
				//分解能
				int TempInt = 1 ;
				// TempInt stays 1 if parsing fails, so an empty box stores A = 0 and B = 1.
				try
				{
					if(ResolutionUnitCheckBox.Checked)
					{
						TempInt       = (int)Math.Round(Math.Pow(2,Double.Parse(ResolutionTextBox.Text)),0,MidpointRounding.AwayFromZero) ; 
					}
					else
					{
						TempInt       = Int32.Parse(ResolutionTextBox.Text)     ; 
					}
				}
				catch
				{
				}
				// Split at four decimal digits: 131072 gives A = 13 and B = 1072, and 2000 gives A
				// = 0 and B = 2000.
				string TempStr       = TempInt.ToString() ;

				if(TempStr.Length<=4)
				{
					_resolutionA = 0;
					_resolutionB = Int32.Parse(TempStr);
				}
				else
				{
					_resolutionA = Int32.Parse(TempStr.Substring(0,TempStr.Length-4)) ;
					_resolutionB = Int32.Parse(TempStr.Substring(TempStr.Length-4,4)) ; 
				}

				// Both buttons are disabled before Close, so further clicks while the form closes
				// do nothing.
				ModelOKButton.Enabled = false;
				ModelCancelButton.Enabled = false;
				_update = true ;
				Close();
			}
		}

		/// <summary>
		/// Closes without touching the code fields; _update false tells the caller to ignore them.
		/// </summary>
		private void ModelCancelButton_Click(object sender, EventArgs e)
		{
			ModelOKButton.Enabled = false;
			ModelCancelButton.Enabled = false;
			_update = false ; 
			Close();

		}
		/// <summary>
		/// The two radio handlers set _updateMode only when their own button becomes checked, so
		/// the event from the button being unchecked changes nothing.
		/// </summary>
		private void ChangeParamAllRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if(ChangeParamAllRadioButton.Checked)_updateMode = 0;
		}

		private void ChangeParamStandardRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if(ChangeParamStandardRadioButton.Checked)_updateMode = 1;
		}

		/// <summary>
		/// Manual mode enables the control-mode combos. While it is on, the interface handler stops
		/// forcing them and DriverSpec stops re-selecting the interface entry.
		/// </summary>
		private void DriverStatusManualCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if(DriverStatusManualCheckBox.Checked == false)
			{
				DriverControlComboBox.Enabled = false;
				DriverControlBComboBox.Enabled = false;
			}
			else
			{
				DriverControlComboBox.Enabled = true;
				DriverControlBComboBox.Enabled = true;
			}
		}
		/// <summary>
		/// Sets every caption for Japanese or English and refills the driver, interface and
		/// control-mode lists. The interface list depends on _developer and the firmware gates, so
		/// those fields must be set before this runs. Any other language leaves the captions
		/// unchanged and the lists empty. Clearing a list drops its selection, and the constructor
		/// calls DriverSpec afterwards to select entries again.
		/// </summary>
		public void languageLibrary(MainForm.LanguageSel language)
		{
			

			Language = language;

			switch(language)
			{
				case MainForm.LanguageSel.Japanese:
					driverGroupBox.Text = "ドライバ設定";
					DriverLabel.Text = "ドライバ" ; DriverSpecLabel.Text ="仕様"; DriverNameTitleLabel.Text = "型式";
					motorGroupBox.Text = "モータ設定";
					MotorLabel.Text = "モータ" ; ResolutionLabel.Text = "分解能"; TypeLabel.Text = "タイプ";
					IncTypeRadioButton.Text = "インクリメンタル" ;AbsTypeRadioButton.Text = "アブソリュート";
					MotorNameTitleLabel.Text = "型式";
					// The gain caption follows the firmware: current gain with no unit below 300,
					// current limit in A from 300 on, matching what MotorSpec puts in the box.
					PoleLabel.Text = "磁極数"; if(FirmVersionNo<300){ ElecGainLabel.Text = "電流ゲイン" ;ElecGainUnitLabel.Text = "" ; } else { ElecGainLabel.Text = "電流リミット" ;ElecGainUnitLabel.Text = "A"  ; };EncSpeedLabel.Text = "最高回転速度"; DangerSpeedLabel.Text = "危険速度";
					ThermalLabel.Text = "電子サーマル"; ThermalALabel.Text = "連続定格" ; ThermalBLabel.Text = "10 秒定格" ;ThermalCLabel.Text = "3 秒定格";ThermalDLabel.Text = "瞬時最大";
					ThermalTimeLabel.Text = "電子サーマル時間(連続定格)";
					ChangeParamModeLabel.Text = "設定パラメータ";
					ChangeParamAllRadioButton.Text = "全て (初期化)";
					ChangeParamStandardRadioButton.Text = "上記+基本設定";

					ModelCancelButton.Text = "キャンセル";
					break ;

				case MainForm.LanguageSel.English:
					driverGroupBox.Text = "Driver settings";
					DriverLabel.Text = "Driver" ; DriverSpecLabel.Text ="Spec"; DriverNameTitleLabel.Text = "Model";
					motorGroupBox.Text = "Motor settings";
					MotorLabel.Text = "Motor" ; ResolutionLabel.Text = "Resol."; TypeLabel.Text = "Type";
					IncTypeRadioButton.Text = "Incremental" ;AbsTypeRadioButton.Text = "Absolute";
					MotorNameTitleLabel.Text = "Model";
					PoleLabel.Text = "Poles"; if(FirmVersionNo<300){ ElecGainLabel.Text = "Elec-gain" ;ElecGainUnitLabel.Text = "" ; } else { ElecGainLabel.Text = "Elec-limit" ;ElecGainUnitLabel.Text = "A"  ; };EncSpeedLabel.Text = "Maximum vel."; DangerSpeedLabel.Text = "Danger vel.";
					ThermalLabel.Text = "Elec-thermal"; ThermalALabel.Text = "Continuous" ; ThermalBLabel.Text = "10 sec" ;ThermalCLabel.Text = "3 sec";ThermalDLabel.Text = "Maximum";
					ThermalTimeLabel.Text = "Electronic Thermal time";
					ChangeParamModeLabel.Text = "Setting param";
					ChangeParamAllRadioButton.Text = "All (initialize)";
					ChangeParamStandardRadioButton.Text = "Above + Basic settings";
					ModelCancelButton.Text = "Cancel";
					break ;
			}

			// ドライバリスト
			DriverComboBox.Items.Clear();


            string[] Driver; ;

			// Developer mode adds the three driver names for codes 12, 1000 and 1001. These
			// strings must match the ones DriverComboBox_SelectedIndexChanged_1 compares and
			// DriverSpec assigns.
			if(_developer)
			{
				Driver = new string[] {"MC-200-7220" ,"MC-200C-6018","MC-210C-6018","MC-200-4010-FENRAREL","MC-200C3-0503-MELRILIX"};
			}
			else
			{
				Driver = new string[] {"MC-200-7220" ,"MC-200C-6018"};
			}
			

			for(short i = 0 ; i < Driver.Length ; i++ )
			{
				DriverComboBox.Items.Add(Driver[i]);
			}

			// 通信タイプ
			DriverInterfaceComboBox.Items.Clear();

			// Stays empty for any language other than the two handled below.
			string[] DriverInterface = new string[] {};;

			switch(language)
			{

				case MainForm.LanguageSel.Japanese:

					  if(_developer)
						{

					// Entries must stay in the index order used by DriverSpec, the interface
					// handler and DriverName; for example, entry 6 of this 21-entry developer list
					// maps to code 5.
					if( (FirmVersionNo ==301 && (fFirmNoSub == 0 && (fFirmNoSubTxtChar[0]=='@'||fFirmNoSubTxtChar[0]>='N') || fFirmNoSub>=1)) || FirmVersionNo>=302)
					{
						DriverInterface = new string[]{"USB通信(位置制御)","USB通信(速度制御)","USB通信(電流制御)",
													"デジタルIO(パルス入力)","デジタルIO(速度-AREF)","デジタルIO(電流-AREF)",
													"ShortSPI(位置-シングル)","ShortSPI(速度-シングル)","ShortSPI(電流-シングル)",
													"ShortSPI(位置-マルチ)","ShortSPI(速度-マルチ)","ShortSPI(電流-マルチ)",
													"SPI","Ethernet","CAN","ABC-CORE","EtherCAT","MECHATROLINKⅢ","CC-Link","EtherNET/IP" ,"PROFIBUS"};
					}
					else
					{
							// The older developer list has 18 entries; its last entry, 17, maps to
							// code 128.
							DriverInterface = new string[]{"USB通信(位置制御)","USB通信(速度制御)","USB通信(電流制御)",
													"デジタルIO(パルス入力)","デジタルIO(速度-AREF)","デジタルIO(電流-AREF)",
													"ShortSPI(位置制御)","ShortSPI(速度制御)","ShortSPI(電流制御)",
													"SPI","Ethernet","CAN","EtherCAT","MECHATROLINKⅢ","CC-Link","EtherNET/IP","PROFIBUS","ABC-CORE"
						};
					}
					
						}
						else if( (FirmVersionNo ==301 && (fFirmNoSub == 0 && (fFirmNoSubTxtChar[0]=='@'||fFirmNoSubTxtChar[0]>='N') || fFirmNoSub>=1)) || FirmVersionNo>=302)
					{
						DriverInterface = new string[]{"USB通信(位置制御)","USB通信(速度制御)","USB通信(電流制御)",
													"デジタルIO(パルス入力)","デジタルIO(速度-AREF)","デジタルIO(電流-AREF)",
													"ShortSPI(位置-シングル)","ShortSPI(速度-シングル)","ShortSPI(電流-シングル)",
													"ShortSPI(位置-マルチ)","ShortSPI(速度-マルチ)","ShortSPI(電流-マルチ)"};
					}
					else if(FirmVersionNo ==300 && (fFirmNoSub == 3 && (fFirmNoSubTxtChar[0]=='@'||fFirmNoSubTxtChar[0]>='B') || fFirmNoSub>=4) || FirmVersionNo>=301)
					{
						DriverInterface = new string[]{"USB通信(位置制御)","USB通信(速度制御)","USB通信(電流制御)","デジタルIO(パルス入力)","デジタルIO(速度-AREF)","デジタルIO(電流-AREF)","ShortSPI(位置制御)","ShortSPI(電流制御)"
					};
					}
					else
					{
						DriverInterface = new string[]{"USB通信(位置制御)","USB通信(速度制御)","USB通信(電流制御)",
													"デジタルIO(パルス入力)","デジタルIO(速度-AREF)","デジタルIO(電流-AREF)","ShortSPI(電流制御)"};

					}

					break;

				case MainForm.LanguageSel.English:
					if(_developer)
						{

					if( (FirmVersionNo ==301 && (fFirmNoSub == 0 && (fFirmNoSubTxtChar[0]=='@'||fFirmNoSubTxtChar[0]>='N') || fFirmNoSub>=1)) || FirmVersionNo>=302)
					{
						DriverInterface = new string[]{"USB(Position)","USB(Velocity)","USB(Current)",
													"Digital-IO(Pulse input)","Digital-IO(Vel-AREF)","Digital-IO(Cur-AREF)",
													"ShortSPI(Pos-SPI single)","ShortSPI(Vel-SPI single)","ShortSPI(Cur-SPI single)",
													"ShortSPI(Pos-SPI multi)","ShortSPI(Vel-SPI multi)","ShortSPI(Cur-SPI multi)",
													"SPI","Ethernet","CAN","ABC-CORE","EtherCAT","MECHATROLINKⅢ","CC-Link","EtherNET/IP" ,"PROFIBUS"};
					}
					else
					{
							DriverInterface = new string[]{"USB(Position)","USB(Velocity)","USB(Current)",
													"Digital-IO(Pulse input)","Digital-IO(Vel-AREF)","Digital-IO(Cur-AREF)",
													"ShortSPI(Position)","ShortSPI(Velocity)","ShortSPI(Current)",
													"SPI","Ethernet","CAN","EtherCAT","MECHATROLINKⅢ","CC-Link","EtherNET/IP","PROFIBUS","ABC-CORE"
						};
					}
						}
						else if( (FirmVersionNo ==301 && (fFirmNoSub == 0 && (fFirmNoSubTxtChar[0]=='@'||fFirmNoSubTxtChar[0]>='N') || fFirmNoSub>=1)) || FirmVersionNo>=302)
					{
						DriverInterface = new string[]{"USB(Position)","USB(Velocity)","USB(Current)",
													"Digital-IO(Pulse input)","Digital-IO(Vel-AREF)","Digital-IO(Cur-AREF)",
													"ShortSPI(Pos-SPI single)","ShortSPI(Vel-SPI single)","ShortSPI(Cur-SPI single)",
													"ShortSPI(Pos-SPI multi)","ShortSPI(Vel-SPI multi)","ShortSPI(Cur-SPI multi)"};
					}
					else if(FirmVersionNo ==300 && (fFirmNoSub == 3 && (fFirmNoSubTxtChar[0]=='@'||fFirmNoSubTxtChar[0]>='B') || fFirmNoSub>=4) || FirmVersionNo>=301)
					{
						DriverInterface = new string[]{"USB(Position)","USB(Velocity)","USB(Current)","Digital-IO(Pulse input)","Digital-IO(Vel-AREF)","Digital-IO(Cur-AREF)","ShortSPI(Position)","ShortSPI(Current)"
					};
					}
					else
					{
						DriverInterface = new string[]{"USB(Position)","USB(Velocity)","USB(Current)",
													"Digital-IO(Pulse input)","Digital-IO(Vel-AREF)","Digital-IO(Cur-AREF)","ShortSPI(Current)"};

					}
					break;
			}

			for(short i = 0 ; i < DriverInterface.Length ; i++ )
			{
				DriverInterfaceComboBox.Items.Add(DriverInterface[i]);
			}

			//wDriverControlComboBox
			DriverControlComboBox.Items.Clear();

			string[] DriverControl = new string[]{};

			switch(language)
			{

				case MainForm.LanguageSel.Japanese:
					// Entry 0 is internal and entry 1 external command; entry 1 is what adds 30 to
					// _driverControl.
					DriverControl = new String[]{"内部指令" ,"外部指令"};
					break;

				case MainForm.LanguageSel.English:
					DriverControl = new String[]{"Internal" ,"External"};
					break;
			}

			for(short i = 0 ; i < DriverControl.Length ; i++ )
			{
				DriverControlComboBox.Items.Add(DriverControl[i]);
			}

			//wDriverControlBComboBox
			DriverControlBComboBox.Items.Clear();

			string[] DriverControlB = new string[]{};

			switch(language)
			{

				case MainForm.LanguageSel.Japanese:
					// Entries 0 to 2 are the control-B values stored as the ones digit of
					// _driverControl.
					DriverControlB = new String[]{"位置制御" ,"速度制御","電流制御"};
					break;

				case MainForm.LanguageSel.English:
					DriverControlB = new String[]{"Pos-ctrl" ,"Vel-ctrl","Cur-ctrl"};
					break;
			}

			for(short i = 0 ; i < DriverControlB.Length ; i++ )
			{
				DriverControlBComboBox.Items.Add(DriverControlB[i]);
			}

			switch(language)
			{
				case MainForm.LanguageSel.Japanese:
					// The manual-mode button caption is localized here, separately from the other
					// captions.
					DriverStatusManualCheckBox.Text = "手動変更";
					break;

				case MainForm.LanguageSel.English:
					DriverStatusManualCheckBox.Text = "Manual change";
					break;
			}


		}
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when called with disposing true, and the base
			// form always completes its own disposal.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Model));
			this.MotorComboBox = new System.Windows.Forms.ComboBox();
			this.ResolutionLabel = new System.Windows.Forms.Label();
			this.ResolutionTextBox = new System.Windows.Forms.TextBox();
			this.MotorLabel = new System.Windows.Forms.Label();
			this.PoleLabel = new System.Windows.Forms.Label();
			this.PoleTextBox = new System.Windows.Forms.TextBox();
			this.ThermalLabel = new System.Windows.Forms.Label();
			this.ThermalATextBox = new System.Windows.Forms.TextBox();
			this.ThermalALabel = new System.Windows.Forms.Label();
			this.ThermalBLabel = new System.Windows.Forms.Label();
			this.ThermalBTextBox = new System.Windows.Forms.TextBox();
			this.ThermalCLabel = new System.Windows.Forms.Label();
			this.ThermalCTextBox = new System.Windows.Forms.TextBox();
			this.ThermalDLabel = new System.Windows.Forms.Label();
			this.ThermalDTextBox = new System.Windows.Forms.TextBox();
			this.ModelOKButton = new System.Windows.Forms.Button();
			this.ThermalAUnitLabel = new System.Windows.Forms.Label();
			this.ThermalBUnitLabel = new System.Windows.Forms.Label();
			this.ThermalCUnitLabel = new System.Windows.Forms.Label();
			this.ThermalDUnitLabel = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.MotorHeightComboBox = new System.Windows.Forms.ComboBox();
			this.ModelCancelButton = new System.Windows.Forms.Button();
			this.MotorSpecLabel = new System.Windows.Forms.Label();
			this.MotorSpecResUnitLabel = new System.Windows.Forms.Label();
			this.MotorSpecResLabel = new System.Windows.Forms.Label();
			this.MotorSpecResTextBox = new System.Windows.Forms.TextBox();
			this.MotorSpecIndDUnitLabel = new System.Windows.Forms.Label();
			this.MotorSpecIndDLabel = new System.Windows.Forms.Label();
			this.MotorSpecIndDTextBox = new System.Windows.Forms.TextBox();
			this.MotorSpecIndQUnitLabel = new System.Windows.Forms.Label();
			this.MotorSpecIndQLabel = new System.Windows.Forms.Label();
			this.MotorSpecIndQTextBox = new System.Windows.Forms.TextBox();
			this.MotorSpecFluLabel = new System.Windows.Forms.Label();
			this.MotorSpecFluTextBox = new System.Windows.Forms.TextBox();
			this.MotorSpecTorUnitLabel = new System.Windows.Forms.Label();
			this.MotorSpecTorLabel = new System.Windows.Forms.Label();
			this.MotorSpecTorTextBox = new System.Windows.Forms.TextBox();
			this.MotorSpecIneUnitALabel = new System.Windows.Forms.Label();
			this.MotorSpecIneLabel = new System.Windows.Forms.Label();
			this.MotorSpecIneTextBox = new System.Windows.Forms.TextBox();
			this.MotorSpecIneUnitBLabel = new System.Windows.Forms.Label();
			this.ElecGainLabel = new System.Windows.Forms.Label();
			this.ElecGainTextBox = new System.Windows.Forms.TextBox();
			this.TypeLabel = new System.Windows.Forms.Label();
			this.IncTypeRadioButton = new System.Windows.Forms.RadioButton();
			this.TypeGroupBox = new System.Windows.Forms.GroupBox();
			this.AbsTypeRadioButton = new System.Windows.Forms.RadioButton();
			this.EncSpeedUnitLabel = new System.Windows.Forms.Label();
			this.EncSpeedLabel = new System.Windows.Forms.Label();
			this.EncSpeedTextBox = new System.Windows.Forms.TextBox();
			this.ThermalTimeUnitLabel = new System.Windows.Forms.Label();
			this.ThermalTimeLabel = new System.Windows.Forms.Label();
			this.ThermalTimeTextBox = new System.Windows.Forms.TextBox();
			this.MotorNameTitleLabel = new System.Windows.Forms.Label();
			this.MotorSpecMaxCurUnitALabel = new System.Windows.Forms.Label();
			this.MotorSpecMaxCurLabel = new System.Windows.Forms.Label();
			this.MotorSpecMaxCurTextBox = new System.Windows.Forms.TextBox();
			this.MotorSpecRatCurUnitLabel = new System.Windows.Forms.Label();
			this.MotorSpecRatCurLabel = new System.Windows.Forms.Label();
			this.MotorSpecRatCurTextBox = new System.Windows.Forms.TextBox();
			this.ResolutionUnitCheckBox = new System.Windows.Forms.CheckBox();
			this.motorGroupBox = new System.Windows.Forms.GroupBox();
			this.ResolutionBitLabel = new System.Windows.Forms.Label();
			this.ResolutionPlsLabel = new System.Windows.Forms.Label();
			this.MotorNameLabel = new System.Windows.Forms.Label();
			this.driverGroupBox = new System.Windows.Forms.GroupBox();
			this.DriverStatusManualCheckBox = new System.Windows.Forms.CheckBox();
			this.DriverComboBox = new System.Windows.Forms.ComboBox();
			this.DriverLabel = new System.Windows.Forms.Label();
			this.DriverControlBComboBox = new System.Windows.Forms.ComboBox();
			this.DriverNameLabel = new System.Windows.Forms.Label();
			this.DriverInterfaceComboBox = new System.Windows.Forms.ComboBox();
			this.DriverNameTitleLabel = new System.Windows.Forms.Label();
			this.DriverControlComboBox = new System.Windows.Forms.ComboBox();
			this.DriverSpecLabel = new System.Windows.Forms.Label();
			this.ChangeParamStandardRadioButton = new System.Windows.Forms.RadioButton();
			this.ChangeParamAllRadioButton = new System.Windows.Forms.RadioButton();
			this.ChangeParamModeLabel = new System.Windows.Forms.Label();
			this.ElecGainUnitLabel = new System.Windows.Forms.Label();
			this.DangerSpeedUnitLabel = new System.Windows.Forms.Label();
			this.DangerSpeedLabel = new System.Windows.Forms.Label();
			this.DangerSpeedTextBox = new System.Windows.Forms.TextBox();
			this.TypeGroupBox.SuspendLayout();
			this.motorGroupBox.SuspendLayout();
			this.driverGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// MotorComboBox
			// 
			this.MotorComboBox.DropDownWidth = 84;
			this.MotorComboBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorComboBox.FormattingEnabled = true;
			this.MotorComboBox.Items.AddRange(new object[] {
            "NoData",
            "MDS-13 (Opt)",
            "MDS-13 (Mag)",
            "MDS-20",
            "MDH-20",
            "MDS-30",
            "MDH-30",
            "MDS-40",
            "MDH-40",
            "MDH(12)-40",
            "MDH-60",
            "MDH-70",
            "Linear"});
			this.MotorComboBox.Location = new System.Drawing.Point(80, 18);
			this.MotorComboBox.Name = "MotorComboBox";
			this.MotorComboBox.Size = new System.Drawing.Size(106, 21);
			this.MotorComboBox.TabIndex = 28;
			this.MotorComboBox.SelectedIndexChanged += new System.EventHandler(this.MotorComboBox_SelectedIndexChanged);
			// 
			// ResolutionLabel
			// 
			this.ResolutionLabel.AutoSize = true;
			this.ResolutionLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ResolutionLabel.Location = new System.Drawing.Point(12, 47);
			this.ResolutionLabel.Name = "ResolutionLabel";
			this.ResolutionLabel.Size = new System.Drawing.Size(49, 14);
			this.ResolutionLabel.TabIndex = 38;
			this.ResolutionLabel.Text = "分解能";
			this.ResolutionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ResolutionTextBox
			// 
			this.ResolutionTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ResolutionTextBox.Location = new System.Drawing.Point(80, 45);
			this.ResolutionTextBox.Name = "ResolutionTextBox";
			this.ResolutionTextBox.Size = new System.Drawing.Size(106, 21);
			this.ResolutionTextBox.TabIndex = 37;
			this.ResolutionTextBox.Text = "0";
			this.ResolutionTextBox.TextChanged += new System.EventHandler(this.ResolutionTextBox_TextChanged);
			this.ResolutionTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ResolutionTextBox_KeyPress);
			// 
			// MotorLabel
			// 
			this.MotorLabel.AutoSize = true;
			this.MotorLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorLabel.Location = new System.Drawing.Point(12, 20);
			this.MotorLabel.Name = "MotorLabel";
			this.MotorLabel.Size = new System.Drawing.Size(39, 14);
			this.MotorLabel.TabIndex = 39;
			this.MotorLabel.Text = "モータ";
			this.MotorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PoleLabel
			// 
			this.PoleLabel.AutoSize = true;
			this.PoleLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.PoleLabel.Location = new System.Drawing.Point(18, 228);
			this.PoleLabel.Name = "PoleLabel";
			this.PoleLabel.Size = new System.Drawing.Size(49, 14);
			this.PoleLabel.TabIndex = 41;
			this.PoleLabel.Text = "磁極数";
			this.PoleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PoleTextBox
			// 
			this.PoleTextBox.Enabled = false;
			this.PoleTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.PoleTextBox.Location = new System.Drawing.Point(117, 226);
			this.PoleTextBox.Name = "PoleTextBox";
			this.PoleTextBox.ReadOnly = true;
			this.PoleTextBox.Size = new System.Drawing.Size(72, 21);
			this.PoleTextBox.TabIndex = 40;
			// 
			// ThermalLabel
			// 
			this.ThermalLabel.AutoSize = true;
			this.ThermalLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ThermalLabel.Location = new System.Drawing.Point(18, 284);
			this.ThermalLabel.Name = "ThermalLabel";
			this.ThermalLabel.Size = new System.Drawing.Size(79, 14);
			this.ThermalLabel.TabIndex = 44;
			this.ThermalLabel.Text = "電子サーマル";
			this.ThermalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ThermalATextBox
			// 
			this.ThermalATextBox.Enabled = false;
			this.ThermalATextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ThermalATextBox.Location = new System.Drawing.Point(178, 282);
			this.ThermalATextBox.Name = "ThermalATextBox";
			this.ThermalATextBox.ReadOnly = true;
			this.ThermalATextBox.Size = new System.Drawing.Size(63, 21);
			this.ThermalATextBox.TabIndex = 43;
			// 
			// ThermalALabel
			// 
			this.ThermalALabel.AutoSize = true;
			this.ThermalALabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ThermalALabel.Location = new System.Drawing.Point(106, 284);
			this.ThermalALabel.Name = "ThermalALabel";
			this.ThermalALabel.Size = new System.Drawing.Size(63, 14);
			this.ThermalALabel.TabIndex = 45;
			this.ThermalALabel.Text = "連続定格";
			this.ThermalALabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ThermalBLabel
			// 
			this.ThermalBLabel.AutoSize = true;
			this.ThermalBLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ThermalBLabel.Location = new System.Drawing.Point(294, 284);
			this.ThermalBLabel.Name = "ThermalBLabel";
			this.ThermalBLabel.Size = new System.Drawing.Size(67, 14);
			this.ThermalBLabel.TabIndex = 47;
			this.ThermalBLabel.Text = "10 秒定格";
			this.ThermalBLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ThermalBTextBox
			// 
			this.ThermalBTextBox.Enabled = false;
			this.ThermalBTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ThermalBTextBox.Location = new System.Drawing.Point(367, 282);
			this.ThermalBTextBox.Name = "ThermalBTextBox";
			this.ThermalBTextBox.ReadOnly = true;
			this.ThermalBTextBox.Size = new System.Drawing.Size(63, 21);
			this.ThermalBTextBox.TabIndex = 46;
			// 
			// ThermalCLabel
			// 
			this.ThermalCLabel.AutoSize = true;
			this.ThermalCLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ThermalCLabel.Location = new System.Drawing.Point(106, 311);
			this.ThermalCLabel.Name = "ThermalCLabel";
			this.ThermalCLabel.Size = new System.Drawing.Size(60, 14);
			this.ThermalCLabel.TabIndex = 49;
			this.ThermalCLabel.Text = "3 秒定格";
			this.ThermalCLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ThermalCTextBox
			// 
			this.ThermalCTextBox.Enabled = false;
			this.ThermalCTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ThermalCTextBox.Location = new System.Drawing.Point(178, 309);
			this.ThermalCTextBox.Name = "ThermalCTextBox";
			this.ThermalCTextBox.ReadOnly = true;
			this.ThermalCTextBox.Size = new System.Drawing.Size(63, 21);
			this.ThermalCTextBox.TabIndex = 48;
			// 
			// ThermalDLabel
			// 
			this.ThermalDLabel.AutoSize = true;
			this.ThermalDLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ThermalDLabel.Location = new System.Drawing.Point(294, 311);
			this.ThermalDLabel.Name = "ThermalDLabel";
			this.ThermalDLabel.Size = new System.Drawing.Size(63, 14);
			this.ThermalDLabel.TabIndex = 51;
			this.ThermalDLabel.Text = "瞬時最大";
			this.ThermalDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ThermalDTextBox
			// 
			this.ThermalDTextBox.Enabled = false;
			this.ThermalDTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ThermalDTextBox.Location = new System.Drawing.Point(367, 309);
			this.ThermalDTextBox.Name = "ThermalDTextBox";
			this.ThermalDTextBox.ReadOnly = true;
			this.ThermalDTextBox.Size = new System.Drawing.Size(63, 21);
			this.ThermalDTextBox.TabIndex = 50;
			// 
			// ModelOKButton
			// 
			this.ModelOKButton.Location = new System.Drawing.Point(71, 392);
			this.ModelOKButton.Name = "ModelOKButton";
			this.ModelOKButton.Size = new System.Drawing.Size(133, 34);
			this.ModelOKButton.TabIndex = 52;
			this.ModelOKButton.Text = "OK";
			this.ModelOKButton.UseVisualStyleBackColor = true;
			this.ModelOKButton.Click += new System.EventHandler(this.ModelOKButton_Click);
			// 
			// ThermalAUnitLabel
			// 
			this.ThermalAUnitLabel.AutoSize = true;
			this.ThermalAUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ThermalAUnitLabel.Location = new System.Drawing.Point(247, 284);
			this.ThermalAUnitLabel.Name = "ThermalAUnitLabel";
			this.ThermalAUnitLabel.Size = new System.Drawing.Size(16, 14);
			this.ThermalAUnitLabel.TabIndex = 53;
			this.ThermalAUnitLabel.Text = "A";
			this.ThermalAUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ThermalBUnitLabel
			// 
			this.ThermalBUnitLabel.AutoSize = true;
			this.ThermalBUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ThermalBUnitLabel.Location = new System.Drawing.Point(436, 282);
			this.ThermalBUnitLabel.Name = "ThermalBUnitLabel";
			this.ThermalBUnitLabel.Size = new System.Drawing.Size(16, 14);
			this.ThermalBUnitLabel.TabIndex = 54;
			this.ThermalBUnitLabel.Text = "A";
			this.ThermalBUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ThermalCUnitLabel
			// 
			this.ThermalCUnitLabel.AutoSize = true;
			this.ThermalCUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ThermalCUnitLabel.Location = new System.Drawing.Point(247, 309);
			this.ThermalCUnitLabel.Name = "ThermalCUnitLabel";
			this.ThermalCUnitLabel.Size = new System.Drawing.Size(16, 14);
			this.ThermalCUnitLabel.TabIndex = 55;
			this.ThermalCUnitLabel.Text = "A";
			this.ThermalCUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ThermalDUnitLabel
			// 
			this.ThermalDUnitLabel.AutoSize = true;
			this.ThermalDUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ThermalDUnitLabel.Location = new System.Drawing.Point(436, 309);
			this.ThermalDUnitLabel.Name = "ThermalDUnitLabel";
			this.ThermalDUnitLabel.Size = new System.Drawing.Size(16, 14);
			this.ThermalDUnitLabel.TabIndex = 56;
			this.ThermalDUnitLabel.Text = "A";
			this.ThermalDUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.label12.Location = new System.Drawing.Point(197, 229);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(33, 14);
			this.label12.TabIndex = 57;
			this.label12.Text = "Pole";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MotorHeightComboBox
			// 
			this.MotorHeightComboBox.DropDownWidth = 84;
			this.MotorHeightComboBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorHeightComboBox.FormattingEnabled = true;
			this.MotorHeightComboBox.Items.AddRange(new object[] {
            "06",
            "12",
            "18"});
			this.MotorHeightComboBox.Location = new System.Drawing.Point(192, 18);
			this.MotorHeightComboBox.Name = "MotorHeightComboBox";
			this.MotorHeightComboBox.Size = new System.Drawing.Size(69, 21);
			this.MotorHeightComboBox.TabIndex = 58;
			this.MotorHeightComboBox.SelectedIndexChanged += new System.EventHandler(this.MotorHeightComboBox_SelectedIndexChanged);
			// 
			// ModelCancelButton
			// 
			this.ModelCancelButton.Location = new System.Drawing.Point(263, 392);
			this.ModelCancelButton.Name = "ModelCancelButton";
			this.ModelCancelButton.Size = new System.Drawing.Size(133, 34);
			this.ModelCancelButton.TabIndex = 59;
			this.ModelCancelButton.Text = "キャンセル";
			this.ModelCancelButton.UseVisualStyleBackColor = true;
			this.ModelCancelButton.Click += new System.EventHandler(this.ModelCancelButton_Click);
			// 
			// MotorSpecLabel
			// 
			this.MotorSpecLabel.AutoSize = true;
			this.MotorSpecLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecLabel.Location = new System.Drawing.Point(18, 450);
			this.MotorSpecLabel.Name = "MotorSpecLabel";
			this.MotorSpecLabel.Size = new System.Drawing.Size(67, 14);
			this.MotorSpecLabel.TabIndex = 60;
			this.MotorSpecLabel.Text = "モータ仕様";
			this.MotorSpecLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MotorSpecResUnitLabel
			// 
			this.MotorSpecResUnitLabel.AutoSize = true;
			this.MotorSpecResUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecResUnitLabel.Location = new System.Drawing.Point(187, 473);
			this.MotorSpecResUnitLabel.Name = "MotorSpecResUnitLabel";
			this.MotorSpecResUnitLabel.Size = new System.Drawing.Size(21, 14);
			this.MotorSpecResUnitLabel.TabIndex = 63;
			this.MotorSpecResUnitLabel.Text = "Ω";
			this.MotorSpecResUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MotorSpecResLabel
			// 
			this.MotorSpecResLabel.AutoSize = true;
			this.MotorSpecResLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecResLabel.Location = new System.Drawing.Point(31, 473);
			this.MotorSpecResLabel.Name = "MotorSpecResLabel";
			this.MotorSpecResLabel.Size = new System.Drawing.Size(42, 14);
			this.MotorSpecResLabel.TabIndex = 62;
			this.MotorSpecResLabel.Text = "・抵抗";
			this.MotorSpecResLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MotorSpecResTextBox
			// 
			this.MotorSpecResTextBox.Enabled = false;
			this.MotorSpecResTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecResTextBox.Location = new System.Drawing.Point(118, 471);
			this.MotorSpecResTextBox.Name = "MotorSpecResTextBox";
			this.MotorSpecResTextBox.ReadOnly = true;
			this.MotorSpecResTextBox.Size = new System.Drawing.Size(63, 21);
			this.MotorSpecResTextBox.TabIndex = 61;
			// 
			// MotorSpecIndDUnitLabel
			// 
			this.MotorSpecIndDUnitLabel.AutoSize = true;
			this.MotorSpecIndDUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecIndDUnitLabel.Location = new System.Drawing.Point(422, 473);
			this.MotorSpecIndDUnitLabel.Name = "MotorSpecIndDUnitLabel";
			this.MotorSpecIndDUnitLabel.Size = new System.Drawing.Size(16, 14);
			this.MotorSpecIndDUnitLabel.TabIndex = 66;
			this.MotorSpecIndDUnitLabel.Text = "H";
			this.MotorSpecIndDUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MotorSpecIndDLabel
			// 
			this.MotorSpecIndDLabel.AutoSize = true;
			this.MotorSpecIndDLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecIndDLabel.Location = new System.Drawing.Point(243, 473);
			this.MotorSpecIndDLabel.Name = "MotorSpecIndDLabel";
			this.MotorSpecIndDLabel.Size = new System.Drawing.Size(106, 14);
			this.MotorSpecIndDLabel.TabIndex = 65;
			this.MotorSpecIndDLabel.Text = "・d軸インダクタンス";
			this.MotorSpecIndDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MotorSpecIndDTextBox
			// 
			this.MotorSpecIndDTextBox.Enabled = false;
			this.MotorSpecIndDTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecIndDTextBox.Location = new System.Drawing.Point(353, 471);
			this.MotorSpecIndDTextBox.Name = "MotorSpecIndDTextBox";
			this.MotorSpecIndDTextBox.ReadOnly = true;
			this.MotorSpecIndDTextBox.Size = new System.Drawing.Size(63, 21);
			this.MotorSpecIndDTextBox.TabIndex = 64;
			// 
			// MotorSpecIndQUnitLabel
			// 
			this.MotorSpecIndQUnitLabel.AutoSize = true;
			this.MotorSpecIndQUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecIndQUnitLabel.Location = new System.Drawing.Point(422, 498);
			this.MotorSpecIndQUnitLabel.Name = "MotorSpecIndQUnitLabel";
			this.MotorSpecIndQUnitLabel.Size = new System.Drawing.Size(16, 14);
			this.MotorSpecIndQUnitLabel.TabIndex = 72;
			this.MotorSpecIndQUnitLabel.Text = "H";
			this.MotorSpecIndQUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MotorSpecIndQLabel
			// 
			this.MotorSpecIndQLabel.AutoSize = true;
			this.MotorSpecIndQLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecIndQLabel.Location = new System.Drawing.Point(243, 498);
			this.MotorSpecIndQLabel.Name = "MotorSpecIndQLabel";
			this.MotorSpecIndQLabel.Size = new System.Drawing.Size(106, 14);
			this.MotorSpecIndQLabel.TabIndex = 71;
			this.MotorSpecIndQLabel.Text = "・q軸インダクタンス";
			this.MotorSpecIndQLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MotorSpecIndQTextBox
			// 
			this.MotorSpecIndQTextBox.Enabled = false;
			this.MotorSpecIndQTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecIndQTextBox.Location = new System.Drawing.Point(353, 496);
			this.MotorSpecIndQTextBox.Name = "MotorSpecIndQTextBox";
			this.MotorSpecIndQTextBox.ReadOnly = true;
			this.MotorSpecIndQTextBox.Size = new System.Drawing.Size(63, 21);
			this.MotorSpecIndQTextBox.TabIndex = 70;
			// 
			// MotorSpecFluLabel
			// 
			this.MotorSpecFluLabel.AutoSize = true;
			this.MotorSpecFluLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecFluLabel.Location = new System.Drawing.Point(31, 498);
			this.MotorSpecFluLabel.Name = "MotorSpecFluLabel";
			this.MotorSpecFluLabel.Size = new System.Drawing.Size(84, 14);
			this.MotorSpecFluLabel.TabIndex = 68;
			this.MotorSpecFluLabel.Text = "・鎖交磁束数";
			this.MotorSpecFluLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MotorSpecFluTextBox
			// 
			this.MotorSpecFluTextBox.Enabled = false;
			this.MotorSpecFluTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecFluTextBox.Location = new System.Drawing.Point(118, 496);
			this.MotorSpecFluTextBox.Name = "MotorSpecFluTextBox";
			this.MotorSpecFluTextBox.ReadOnly = true;
			this.MotorSpecFluTextBox.Size = new System.Drawing.Size(63, 21);
			this.MotorSpecFluTextBox.TabIndex = 67;
			// 
			// MotorSpecTorUnitLabel
			// 
			this.MotorSpecTorUnitLabel.AutoSize = true;
			this.MotorSpecTorUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecTorUnitLabel.Location = new System.Drawing.Point(422, 523);
			this.MotorSpecTorUnitLabel.Name = "MotorSpecTorUnitLabel";
			this.MotorSpecTorUnitLabel.Size = new System.Drawing.Size(49, 14);
			this.MotorSpecTorUnitLabel.TabIndex = 78;
			this.MotorSpecTorUnitLabel.Text = "N・m/A";
			this.MotorSpecTorUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MotorSpecTorLabel
			// 
			this.MotorSpecTorLabel.AutoSize = true;
			this.MotorSpecTorLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecTorLabel.Location = new System.Drawing.Point(243, 523);
			this.MotorSpecTorLabel.Name = "MotorSpecTorLabel";
			this.MotorSpecTorLabel.Size = new System.Drawing.Size(73, 14);
			this.MotorSpecTorLabel.TabIndex = 77;
			this.MotorSpecTorLabel.Text = "・トルク定数";
			this.MotorSpecTorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MotorSpecTorTextBox
			// 
			this.MotorSpecTorTextBox.Enabled = false;
			this.MotorSpecTorTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecTorTextBox.Location = new System.Drawing.Point(353, 521);
			this.MotorSpecTorTextBox.Name = "MotorSpecTorTextBox";
			this.MotorSpecTorTextBox.ReadOnly = true;
			this.MotorSpecTorTextBox.Size = new System.Drawing.Size(63, 21);
			this.MotorSpecTorTextBox.TabIndex = 76;
			// 
			// MotorSpecIneUnitALabel
			// 
			this.MotorSpecIneUnitALabel.AutoSize = true;
			this.MotorSpecIneUnitALabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecIneUnitALabel.Location = new System.Drawing.Point(187, 523);
			this.MotorSpecIneUnitALabel.Name = "MotorSpecIneUnitALabel";
			this.MotorSpecIneUnitALabel.Size = new System.Drawing.Size(36, 14);
			this.MotorSpecIneUnitALabel.TabIndex = 75;
			this.MotorSpecIneUnitALabel.Text = "kg・m";
			this.MotorSpecIneUnitALabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MotorSpecIneLabel
			// 
			this.MotorSpecIneLabel.AutoSize = true;
			this.MotorSpecIneLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecIneLabel.Location = new System.Drawing.Point(31, 523);
			this.MotorSpecIneLabel.Name = "MotorSpecIneLabel";
			this.MotorSpecIneLabel.Size = new System.Drawing.Size(66, 14);
			this.MotorSpecIneLabel.TabIndex = 74;
			this.MotorSpecIneLabel.Text = "・イナーシャ";
			this.MotorSpecIneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MotorSpecIneTextBox
			// 
			this.MotorSpecIneTextBox.Enabled = false;
			this.MotorSpecIneTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecIneTextBox.Location = new System.Drawing.Point(118, 521);
			this.MotorSpecIneTextBox.Name = "MotorSpecIneTextBox";
			this.MotorSpecIneTextBox.ReadOnly = true;
			this.MotorSpecIneTextBox.Size = new System.Drawing.Size(63, 21);
			this.MotorSpecIneTextBox.TabIndex = 73;
			// 
			// MotorSpecIneUnitBLabel
			// 
			this.MotorSpecIneUnitBLabel.AutoSize = true;
			this.MotorSpecIneUnitBLabel.Font = new System.Drawing.Font("MS UI Gothic", 8F);
			this.MotorSpecIneUnitBLabel.Location = new System.Drawing.Point(220, 521);
			this.MotorSpecIneUnitBLabel.Name = "MotorSpecIneUnitBLabel";
			this.MotorSpecIneUnitBLabel.Size = new System.Drawing.Size(11, 11);
			this.MotorSpecIneUnitBLabel.TabIndex = 79;
			this.MotorSpecIneUnitBLabel.Text = "2";
			this.MotorSpecIneUnitBLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ElecGainLabel
			// 
			this.ElecGainLabel.AutoSize = true;
			this.ElecGainLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ElecGainLabel.Location = new System.Drawing.Point(267, 228);
			this.ElecGainLabel.Name = "ElecGainLabel";
			this.ElecGainLabel.Size = new System.Drawing.Size(66, 14);
			this.ElecGainLabel.TabIndex = 81;
			this.ElecGainLabel.Text = "電流ゲイン";
			this.ElecGainLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ElecGainTextBox
			// 
			this.ElecGainTextBox.Enabled = false;
			this.ElecGainTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ElecGainTextBox.Location = new System.Drawing.Point(342, 226);
			this.ElecGainTextBox.Name = "ElecGainTextBox";
			this.ElecGainTextBox.ReadOnly = true;
			this.ElecGainTextBox.Size = new System.Drawing.Size(79, 21);
			this.ElecGainTextBox.TabIndex = 80;
			// 
			// TypeLabel
			// 
			this.TypeLabel.AutoSize = true;
			this.TypeLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.TypeLabel.Location = new System.Drawing.Point(291, 20);
			this.TypeLabel.Name = "TypeLabel";
			this.TypeLabel.Size = new System.Drawing.Size(38, 14);
			this.TypeLabel.TabIndex = 82;
			this.TypeLabel.Text = "タイプ";
			this.TypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// IncTypeRadioButton
			// 
			this.IncTypeRadioButton.AutoSize = true;
			this.IncTypeRadioButton.Checked = true;
			this.IncTypeRadioButton.Location = new System.Drawing.Point(6, 14);
			this.IncTypeRadioButton.Name = "IncTypeRadioButton";
			this.IncTypeRadioButton.Size = new System.Drawing.Size(91, 16);
			this.IncTypeRadioButton.TabIndex = 83;
			this.IncTypeRadioButton.TabStop = true;
			this.IncTypeRadioButton.Text = "インクリメンタル";
			this.IncTypeRadioButton.UseVisualStyleBackColor = true;
			this.IncTypeRadioButton.CheckedChanged += new System.EventHandler(this.IncTypeRadioButton_CheckedChanged);
			// 
			// TypeGroupBox
			// 
			this.TypeGroupBox.Controls.Add(this.AbsTypeRadioButton);
			this.TypeGroupBox.Controls.Add(this.IncTypeRadioButton);
			this.TypeGroupBox.Location = new System.Drawing.Point(333, 9);
			this.TypeGroupBox.Name = "TypeGroupBox";
			this.TypeGroupBox.Size = new System.Drawing.Size(103, 57);
			this.TypeGroupBox.TabIndex = 84;
			this.TypeGroupBox.TabStop = false;
			// 
			// AbsTypeRadioButton
			// 
			this.AbsTypeRadioButton.AutoSize = true;
			this.AbsTypeRadioButton.Location = new System.Drawing.Point(6, 33);
			this.AbsTypeRadioButton.Name = "AbsTypeRadioButton";
			this.AbsTypeRadioButton.Size = new System.Drawing.Size(83, 16);
			this.AbsTypeRadioButton.TabIndex = 84;
			this.AbsTypeRadioButton.Text = "アブソリュート";
			this.AbsTypeRadioButton.UseVisualStyleBackColor = true;
			this.AbsTypeRadioButton.CheckedChanged += new System.EventHandler(this.AbsTypeRadioButton_CheckedChanged);
			// 
			// EncSpeedUnitLabel
			// 
			this.EncSpeedUnitLabel.AutoSize = true;
			this.EncSpeedUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.EncSpeedUnitLabel.Location = new System.Drawing.Point(197, 256);
			this.EncSpeedUnitLabel.Name = "EncSpeedUnitLabel";
			this.EncSpeedUnitLabel.Size = new System.Drawing.Size(29, 14);
			this.EncSpeedUnitLabel.TabIndex = 87;
			this.EncSpeedUnitLabel.Text = "rpm";
			this.EncSpeedUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// EncSpeedLabel
			// 
			this.EncSpeedLabel.AutoSize = true;
			this.EncSpeedLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.EncSpeedLabel.Location = new System.Drawing.Point(18, 255);
			this.EncSpeedLabel.Name = "EncSpeedLabel";
			this.EncSpeedLabel.Size = new System.Drawing.Size(91, 14);
			this.EncSpeedLabel.TabIndex = 86;
			this.EncSpeedLabel.Text = "最高回転速度";
			this.EncSpeedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// EncSpeedTextBox
			// 
			this.EncSpeedTextBox.Enabled = false;
			this.EncSpeedTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.EncSpeedTextBox.Location = new System.Drawing.Point(117, 253);
			this.EncSpeedTextBox.Name = "EncSpeedTextBox";
			this.EncSpeedTextBox.ReadOnly = true;
			this.EncSpeedTextBox.Size = new System.Drawing.Size(72, 21);
			this.EncSpeedTextBox.TabIndex = 85;
			// 
			// ThermalTimeUnitLabel
			// 
			this.ThermalTimeUnitLabel.AutoSize = true;
			this.ThermalTimeUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ThermalTimeUnitLabel.Location = new System.Drawing.Point(359, 339);
			this.ThermalTimeUnitLabel.Name = "ThermalTimeUnitLabel";
			this.ThermalTimeUnitLabel.Size = new System.Drawing.Size(27, 14);
			this.ThermalTimeUnitLabel.TabIndex = 90;
			this.ThermalTimeUnitLabel.Text = "sec";
			this.ThermalTimeUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ThermalTimeLabel
			// 
			this.ThermalTimeLabel.AutoSize = true;
			this.ThermalTimeLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ThermalTimeLabel.Location = new System.Drawing.Point(106, 339);
			this.ThermalTimeLabel.Name = "ThermalTimeLabel";
			this.ThermalTimeLabel.Size = new System.Drawing.Size(175, 14);
			this.ThermalTimeLabel.TabIndex = 89;
			this.ThermalTimeLabel.Text = "電子サーマル時間 (連続定格)";
			this.ThermalTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ThermalTimeTextBox
			// 
			this.ThermalTimeTextBox.Enabled = false;
			this.ThermalTimeTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ThermalTimeTextBox.Location = new System.Drawing.Point(290, 337);
			this.ThermalTimeTextBox.Name = "ThermalTimeTextBox";
			this.ThermalTimeTextBox.ReadOnly = true;
			this.ThermalTimeTextBox.Size = new System.Drawing.Size(63, 21);
			this.ThermalTimeTextBox.TabIndex = 88;
			// 
			// MotorNameTitleLabel
			// 
			this.MotorNameTitleLabel.AutoSize = true;
			this.MotorNameTitleLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F ,System.Drawing.FontStyle.Bold);
			this.MotorNameTitleLabel.Location = new System.Drawing.Point(16, 76);
			this.MotorNameTitleLabel.Name = "MotorNameTitleLabel";
			this.MotorNameTitleLabel.Size = new System.Drawing.Size(42, 16);
			this.MotorNameTitleLabel.TabIndex = 85;
			this.MotorNameTitleLabel.Text = "型式";
			this.MotorNameTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MotorSpecMaxCurUnitALabel
			// 
			this.MotorSpecMaxCurUnitALabel.AutoSize = true;
			this.MotorSpecMaxCurUnitALabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecMaxCurUnitALabel.Location = new System.Drawing.Point(422, 548);
			this.MotorSpecMaxCurUnitALabel.Name = "MotorSpecMaxCurUnitALabel";
			this.MotorSpecMaxCurUnitALabel.Size = new System.Drawing.Size(16, 14);
			this.MotorSpecMaxCurUnitALabel.TabIndex = 97;
			this.MotorSpecMaxCurUnitALabel.Text = "A";
			this.MotorSpecMaxCurUnitALabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MotorSpecMaxCurLabel
			// 
			this.MotorSpecMaxCurLabel.AutoSize = true;
			this.MotorSpecMaxCurLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecMaxCurLabel.Location = new System.Drawing.Point(243, 548);
			this.MotorSpecMaxCurLabel.Name = "MotorSpecMaxCurLabel";
			this.MotorSpecMaxCurLabel.Size = new System.Drawing.Size(84, 14);
			this.MotorSpecMaxCurLabel.TabIndex = 96;
			this.MotorSpecMaxCurLabel.Text = "・最大電流値";
			this.MotorSpecMaxCurLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MotorSpecMaxCurTextBox
			// 
			this.MotorSpecMaxCurTextBox.Enabled = false;
			this.MotorSpecMaxCurTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecMaxCurTextBox.Location = new System.Drawing.Point(353, 546);
			this.MotorSpecMaxCurTextBox.Name = "MotorSpecMaxCurTextBox";
			this.MotorSpecMaxCurTextBox.ReadOnly = true;
			this.MotorSpecMaxCurTextBox.Size = new System.Drawing.Size(63, 21);
			this.MotorSpecMaxCurTextBox.TabIndex = 95;
			// 
			// MotorSpecRatCurUnitLabel
			// 
			this.MotorSpecRatCurUnitLabel.AutoSize = true;
			this.MotorSpecRatCurUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecRatCurUnitLabel.Location = new System.Drawing.Point(187, 548);
			this.MotorSpecRatCurUnitLabel.Name = "MotorSpecRatCurUnitLabel";
			this.MotorSpecRatCurUnitLabel.Size = new System.Drawing.Size(16, 14);
			this.MotorSpecRatCurUnitLabel.TabIndex = 94;
			this.MotorSpecRatCurUnitLabel.Text = "A";
			this.MotorSpecRatCurUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MotorSpecRatCurLabel
			// 
			this.MotorSpecRatCurLabel.AutoSize = true;
			this.MotorSpecRatCurLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecRatCurLabel.Location = new System.Drawing.Point(31, 548);
			this.MotorSpecRatCurLabel.Name = "MotorSpecRatCurLabel";
			this.MotorSpecRatCurLabel.Size = new System.Drawing.Size(84, 14);
			this.MotorSpecRatCurLabel.TabIndex = 93;
			this.MotorSpecRatCurLabel.Text = "・定格電流値";
			this.MotorSpecRatCurLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MotorSpecRatCurTextBox
			// 
			this.MotorSpecRatCurTextBox.Enabled = false;
			this.MotorSpecRatCurTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.MotorSpecRatCurTextBox.Location = new System.Drawing.Point(118, 546);
			this.MotorSpecRatCurTextBox.Name = "MotorSpecRatCurTextBox";
			this.MotorSpecRatCurTextBox.ReadOnly = true;
			this.MotorSpecRatCurTextBox.Size = new System.Drawing.Size(63, 21);
			this.MotorSpecRatCurTextBox.TabIndex = 92;
			// 
			// ResolutionUnitCheckBox
			// 
			this.ResolutionUnitCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
			this.ResolutionUnitCheckBox.AutoSize = true;
			this.ResolutionUnitCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ResolutionUnitCheckBox.Location = new System.Drawing.Point(192, 44);
			this.ResolutionUnitCheckBox.Name = "ResolutionUnitCheckBox";
			this.ResolutionUnitCheckBox.Size = new System.Drawing.Size(49, 24);
			this.ResolutionUnitCheckBox.TabIndex = 98;
			this.ResolutionUnitCheckBox.Text = "Pulse";
			this.ResolutionUnitCheckBox.UseVisualStyleBackColor = true;
			this.ResolutionUnitCheckBox.CheckedChanged += new System.EventHandler(this.ResolutionUnitCheckBox_CheckedChanged);
			// 
			// motorGroupBox
			// 
			this.motorGroupBox.Controls.Add(this.ResolutionBitLabel);
			this.motorGroupBox.Controls.Add(this.ResolutionPlsLabel);
			this.motorGroupBox.Controls.Add(this.MotorNameLabel);
			this.motorGroupBox.Controls.Add(this.MotorComboBox);
			this.motorGroupBox.Controls.Add(this.MotorNameTitleLabel);
			this.motorGroupBox.Controls.Add(this.ResolutionUnitCheckBox);
			this.motorGroupBox.Controls.Add(this.TypeGroupBox);
			this.motorGroupBox.Controls.Add(this.TypeLabel);
			this.motorGroupBox.Controls.Add(this.MotorHeightComboBox);
			this.motorGroupBox.Controls.Add(this.MotorLabel);
			this.motorGroupBox.Controls.Add(this.ResolutionLabel);
			this.motorGroupBox.Controls.Add(this.ResolutionTextBox);
			this.motorGroupBox.Location = new System.Drawing.Point(12, 120);
			this.motorGroupBox.Name = "motorGroupBox";
			this.motorGroupBox.Size = new System.Drawing.Size(445, 100);
			this.motorGroupBox.TabIndex = 99;
			this.motorGroupBox.TabStop = false;
			this.motorGroupBox.Text = "モータ設定";
			// 
			// ResolutionBitLabel
			// 
			this.ResolutionBitLabel.AutoSize = true;
			this.ResolutionBitLabel.Location = new System.Drawing.Point(353, 80);
			this.ResolutionBitLabel.Name = "ResolutionBitLabel";
			this.ResolutionBitLabel.Size = new System.Drawing.Size(18, 12);
			this.ResolutionBitLabel.TabIndex = 101;
			this.ResolutionBitLabel.Text = "bit";
			this.ResolutionBitLabel.Visible = false;
			// 
			// ResolutionPlsLabel
			// 
			this.ResolutionPlsLabel.AutoSize = true;
			this.ResolutionPlsLabel.Location = new System.Drawing.Point(286, 80);
			this.ResolutionPlsLabel.Name = "ResolutionPlsLabel";
			this.ResolutionPlsLabel.Size = new System.Drawing.Size(32, 12);
			this.ResolutionPlsLabel.TabIndex = 100;
			this.ResolutionPlsLabel.Text = "pulse";
			this.ResolutionPlsLabel.Visible = false;
			// 
			// MotorNameLabel
			// 
			this.MotorNameLabel.AutoSize = true;
			this.MotorNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F ,System.Drawing.FontStyle.Bold);
			this.MotorNameLabel.Location = new System.Drawing.Point(78, 76);
			this.MotorNameLabel.Name = "MotorNameLabel";
			this.MotorNameLabel.Size = new System.Drawing.Size(42, 16);
			this.MotorNameLabel.TabIndex = 99;
			this.MotorNameLabel.Text = "型式";
			this.MotorNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// driverGroupBox
			// 
			this.driverGroupBox.Controls.Add(this.DriverStatusManualCheckBox);
			this.driverGroupBox.Controls.Add(this.DriverComboBox);
			this.driverGroupBox.Controls.Add(this.DriverLabel);
			this.driverGroupBox.Controls.Add(this.DriverControlBComboBox);
			this.driverGroupBox.Controls.Add(this.DriverNameLabel);
			this.driverGroupBox.Controls.Add(this.DriverInterfaceComboBox);
			this.driverGroupBox.Controls.Add(this.DriverNameTitleLabel);
			this.driverGroupBox.Controls.Add(this.DriverControlComboBox);
			this.driverGroupBox.Controls.Add(this.DriverSpecLabel);
			this.driverGroupBox.Location = new System.Drawing.Point(12, 10);
			this.driverGroupBox.Name = "driverGroupBox";
			this.driverGroupBox.Size = new System.Drawing.Size(445, 104);
			this.driverGroupBox.TabIndex = 100;
			this.driverGroupBox.TabStop = false;
			this.driverGroupBox.Text = "ドライバ設定";
			// 
			// DriverStatusManualCheckBox
			// 
			this.DriverStatusManualCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.DriverStatusManualCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
			this.DriverStatusManualCheckBox.AutoSize = true;
			this.DriverStatusManualCheckBox.Location = new System.Drawing.Point(376, 73);
			this.DriverStatusManualCheckBox.Name = "DriverStatusManualCheckBox";
			this.DriverStatusManualCheckBox.Size = new System.Drawing.Size(63, 22);
			this.DriverStatusManualCheckBox.TabIndex = 112;
			this.DriverStatusManualCheckBox.Text = "手動変更";
			this.DriverStatusManualCheckBox.UseVisualStyleBackColor = true;
			this.DriverStatusManualCheckBox.CheckedChanged += new System.EventHandler(this.DriverStatusManualCheckBox_CheckedChanged);
			// 
			// DriverComboBox
			// 
			this.DriverComboBox.DropDownWidth = 84;
			this.DriverComboBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.DriverComboBox.FormattingEnabled = true;
			this.DriverComboBox.Items.AddRange(new object[] {
            "MC-200-7220",
            "MC-200C-6018"});
			this.DriverComboBox.Location = new System.Drawing.Point(80, 21);
			this.DriverComboBox.Name = "DriverComboBox";
			this.DriverComboBox.Size = new System.Drawing.Size(181, 21);
			this.DriverComboBox.TabIndex = 102;
			this.DriverComboBox.SelectedIndexChanged += new System.EventHandler(this.DriverComboBox_SelectedIndexChanged_1);
			// 
			// DriverLabel
			// 
			this.DriverLabel.AutoSize = true;
			this.DriverLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.DriverLabel.Location = new System.Drawing.Point(16, 23);
			this.DriverLabel.Name = "DriverLabel";
			this.DriverLabel.Size = new System.Drawing.Size(49, 14);
			this.DriverLabel.TabIndex = 101;
			this.DriverLabel.Text = "ドライバ";
			this.DriverLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DriverControlBComboBox
			// 
			this.DriverControlBComboBox.DropDownWidth = 84;
			this.DriverControlBComboBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.DriverControlBComboBox.FormattingEnabled = true;
			this.DriverControlBComboBox.Items.AddRange(new object[] {
            "位置制御",
            "速度制御",
            "電流制御"});
			this.DriverControlBComboBox.Location = new System.Drawing.Point(344, 49);
			this.DriverControlBComboBox.Name = "DriverControlBComboBox";
			this.DriverControlBComboBox.Size = new System.Drawing.Size(80, 21);
			this.DriverControlBComboBox.TabIndex = 100;
			this.DriverControlBComboBox.SelectedIndexChanged += new System.EventHandler(this.DriverControlBComboBox_SelectedIndexChanged);
			// 
			// DriverNameLabel
			// 
			this.DriverNameLabel.AutoSize = true;
			this.DriverNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F ,System.Drawing.FontStyle.Bold);
			this.DriverNameLabel.Location = new System.Drawing.Point(78, 79);
			this.DriverNameLabel.Name = "DriverNameLabel";
			this.DriverNameLabel.Size = new System.Drawing.Size(42, 16);
			this.DriverNameLabel.TabIndex = 99;
			this.DriverNameLabel.Text = "型式";
			this.DriverNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DriverInterfaceComboBox
			// 
			this.DriverInterfaceComboBox.DropDownWidth = 84;
			this.DriverInterfaceComboBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.DriverInterfaceComboBox.FormattingEnabled = true;
			this.DriverInterfaceComboBox.Items.AddRange(new object[] {
            "上位接続無し",
            "デジタルIO",
            "簡易SPI"});
			this.DriverInterfaceComboBox.Location = new System.Drawing.Point(80, 49);
			this.DriverInterfaceComboBox.Name = "DriverInterfaceComboBox";
			this.DriverInterfaceComboBox.Size = new System.Drawing.Size(161, 21);
			this.DriverInterfaceComboBox.TabIndex = 28;
			this.DriverInterfaceComboBox.SelectedIndexChanged += new System.EventHandler(this.DriverInterfaceComboBox_SelectedIndexChanged);
			// 
			// DriverNameTitleLabel
			// 
			this.DriverNameTitleLabel.AutoSize = true;
			this.DriverNameTitleLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F ,System.Drawing.FontStyle.Bold);
			this.DriverNameTitleLabel.Location = new System.Drawing.Point(16, 79);
			this.DriverNameTitleLabel.Name = "DriverNameTitleLabel";
			this.DriverNameTitleLabel.Size = new System.Drawing.Size(42, 16);
			this.DriverNameTitleLabel.TabIndex = 85;
			this.DriverNameTitleLabel.Text = "型式";
			this.DriverNameTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DriverControlComboBox
			// 
			this.DriverControlComboBox.DropDownWidth = 84;
			this.DriverControlComboBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.DriverControlComboBox.FormattingEnabled = true;
			this.DriverControlComboBox.Items.AddRange(new object[] {
            "内部指令",
            "外部指令"});
			this.DriverControlComboBox.Location = new System.Drawing.Point(260, 49);
			this.DriverControlComboBox.Name = "DriverControlComboBox";
			this.DriverControlComboBox.Size = new System.Drawing.Size(80, 21);
			this.DriverControlComboBox.TabIndex = 58;
			this.DriverControlComboBox.SelectedIndexChanged += new System.EventHandler(this.DriverControlComboBox_SelectedIndexChanged);
			// 
			// DriverSpecLabel
			// 
			this.DriverSpecLabel.AutoSize = true;
			this.DriverSpecLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.DriverSpecLabel.Location = new System.Drawing.Point(15, 51);
			this.DriverSpecLabel.Name = "DriverSpecLabel";
			this.DriverSpecLabel.Size = new System.Drawing.Size(35, 14);
			this.DriverSpecLabel.TabIndex = 39;
			this.DriverSpecLabel.Text = "仕様";
			this.DriverSpecLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ChangeParamStandardRadioButton
			// 
			this.ChangeParamStandardRadioButton.AutoSize = true;
			this.ChangeParamStandardRadioButton.Location = new System.Drawing.Point(206, 367);
			this.ChangeParamStandardRadioButton.Margin = new System.Windows.Forms.Padding(2);
			this.ChangeParamStandardRadioButton.Name = "ChangeParamStandardRadioButton";
			this.ChangeParamStandardRadioButton.Size = new System.Drawing.Size(101, 16);
			this.ChangeParamStandardRadioButton.TabIndex = 110;
			this.ChangeParamStandardRadioButton.Text = "上記+基本設定";
			this.ChangeParamStandardRadioButton.UseVisualStyleBackColor = true;
			this.ChangeParamStandardRadioButton.CheckedChanged += new System.EventHandler(this.ChangeParamStandardRadioButton_CheckedChanged);
			// 
			// ChangeParamAllRadioButton
			// 
			this.ChangeParamAllRadioButton.AutoSize = true;
			this.ChangeParamAllRadioButton.Checked = true;
			this.ChangeParamAllRadioButton.Location = new System.Drawing.Point(111, 367);
			this.ChangeParamAllRadioButton.Margin = new System.Windows.Forms.Padding(2);
			this.ChangeParamAllRadioButton.Name = "ChangeParamAllRadioButton";
			this.ChangeParamAllRadioButton.Size = new System.Drawing.Size(92, 16);
			this.ChangeParamAllRadioButton.TabIndex = 109;
			this.ChangeParamAllRadioButton.TabStop = true;
			this.ChangeParamAllRadioButton.Text = "全て (初期化)";
			this.ChangeParamAllRadioButton.UseVisualStyleBackColor = true;
			this.ChangeParamAllRadioButton.CheckedChanged += new System.EventHandler(this.ChangeParamAllRadioButton_CheckedChanged);
			// 
			// ChangeParamModeLabel
			// 
			this.ChangeParamModeLabel.AutoSize = true;
			this.ChangeParamModeLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ChangeParamModeLabel.Location = new System.Drawing.Point(18, 367);
			this.ChangeParamModeLabel.Name = "ChangeParamModeLabel";
			this.ChangeParamModeLabel.Size = new System.Drawing.Size(88, 14);
			this.ChangeParamModeLabel.TabIndex = 108;
			this.ChangeParamModeLabel.Text = "設定パラメータ";
			this.ChangeParamModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ElecGainUnitLabel
			// 
			this.ElecGainUnitLabel.AutoSize = true;
			this.ElecGainUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.ElecGainUnitLabel.Location = new System.Drawing.Point(427, 229);
			this.ElecGainUnitLabel.Name = "ElecGainUnitLabel";
			this.ElecGainUnitLabel.Size = new System.Drawing.Size(16, 14);
			this.ElecGainUnitLabel.TabIndex = 111;
			this.ElecGainUnitLabel.Text = "A";
			this.ElecGainUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DangerSpeedUnitLabel
			// 
			this.DangerSpeedUnitLabel.AutoSize = true;
			this.DangerSpeedUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.DangerSpeedUnitLabel.Location = new System.Drawing.Point(427, 256);
			this.DangerSpeedUnitLabel.Name = "DangerSpeedUnitLabel";
			this.DangerSpeedUnitLabel.Size = new System.Drawing.Size(29, 14);
			this.DangerSpeedUnitLabel.TabIndex = 114;
			this.DangerSpeedUnitLabel.Text = "rpm";
			this.DangerSpeedUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DangerSpeedLabel
			// 
			this.DangerSpeedLabel.AutoSize = true;
			this.DangerSpeedLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.DangerSpeedLabel.Location = new System.Drawing.Point(267, 256);
			this.DangerSpeedLabel.Name = "DangerSpeedLabel";
			this.DangerSpeedLabel.Size = new System.Drawing.Size(63, 14);
			this.DangerSpeedLabel.TabIndex = 113;
			this.DangerSpeedLabel.Text = "危険速度";
			this.DangerSpeedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DangerSpeedTextBox
			// 
			this.DangerSpeedTextBox.Enabled = false;
			this.DangerSpeedTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.DangerSpeedTextBox.Location = new System.Drawing.Point(342, 253);
			this.DangerSpeedTextBox.Name = "DangerSpeedTextBox";
			this.DangerSpeedTextBox.ReadOnly = true;
			this.DangerSpeedTextBox.Size = new System.Drawing.Size(79, 21);
			this.DangerSpeedTextBox.TabIndex = 112;
			// 
			// Model
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(469, 432);
			this.ControlBox = false;
			this.Controls.Add(this.DangerSpeedUnitLabel);
			this.Controls.Add(this.DangerSpeedLabel);
			this.Controls.Add(this.DangerSpeedTextBox);
			this.Controls.Add(this.ElecGainUnitLabel);
			this.Controls.Add(this.ChangeParamStandardRadioButton);
			this.Controls.Add(this.ChangeParamAllRadioButton);
			this.Controls.Add(this.ChangeParamModeLabel);
			this.Controls.Add(this.driverGroupBox);
			this.Controls.Add(this.motorGroupBox);
			this.Controls.Add(this.MotorSpecMaxCurUnitALabel);
			this.Controls.Add(this.MotorSpecMaxCurLabel);
			this.Controls.Add(this.MotorSpecMaxCurTextBox);
			this.Controls.Add(this.MotorSpecRatCurUnitLabel);
			this.Controls.Add(this.MotorSpecRatCurLabel);
			this.Controls.Add(this.MotorSpecRatCurTextBox);
			this.Controls.Add(this.ThermalTimeUnitLabel);
			this.Controls.Add(this.ThermalTimeLabel);
			this.Controls.Add(this.ThermalTimeTextBox);
			this.Controls.Add(this.EncSpeedUnitLabel);
			this.Controls.Add(this.EncSpeedLabel);
			this.Controls.Add(this.EncSpeedTextBox);
			this.Controls.Add(this.ElecGainLabel);
			this.Controls.Add(this.ElecGainTextBox);
			this.Controls.Add(this.MotorSpecIneUnitBLabel);
			this.Controls.Add(this.MotorSpecTorUnitLabel);
			this.Controls.Add(this.MotorSpecTorLabel);
			this.Controls.Add(this.MotorSpecTorTextBox);
			this.Controls.Add(this.MotorSpecIneUnitALabel);
			this.Controls.Add(this.MotorSpecIneLabel);
			this.Controls.Add(this.MotorSpecIneTextBox);
			this.Controls.Add(this.MotorSpecIndQUnitLabel);
			this.Controls.Add(this.MotorSpecIndQLabel);
			this.Controls.Add(this.MotorSpecIndQTextBox);
			this.Controls.Add(this.MotorSpecFluLabel);
			this.Controls.Add(this.MotorSpecFluTextBox);
			this.Controls.Add(this.MotorSpecIndDUnitLabel);
			this.Controls.Add(this.MotorSpecIndDLabel);
			this.Controls.Add(this.MotorSpecIndDTextBox);
			this.Controls.Add(this.MotorSpecResUnitLabel);
			this.Controls.Add(this.MotorSpecResLabel);
			this.Controls.Add(this.MotorSpecResTextBox);
			this.Controls.Add(this.MotorSpecLabel);
			this.Controls.Add(this.ModelCancelButton);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.ThermalDUnitLabel);
			this.Controls.Add(this.ThermalCUnitLabel);
			this.Controls.Add(this.ThermalBUnitLabel);
			this.Controls.Add(this.ThermalAUnitLabel);
			this.Controls.Add(this.ModelOKButton);
			this.Controls.Add(this.ThermalDLabel);
			this.Controls.Add(this.ThermalDTextBox);
			this.Controls.Add(this.ThermalCLabel);
			this.Controls.Add(this.ThermalCTextBox);
			this.Controls.Add(this.ThermalBLabel);
			this.Controls.Add(this.ThermalBTextBox);
			this.Controls.Add(this.ThermalALabel);
			this.Controls.Add(this.ThermalLabel);
			this.Controls.Add(this.ThermalATextBox);
			this.Controls.Add(this.PoleLabel);
			this.Controls.Add(this.PoleTextBox);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Model";
			this.Text = "Model";
			this.TypeGroupBox.ResumeLayout(false);
			this.TypeGroupBox.PerformLayout();
			this.motorGroupBox.ResumeLayout(false);
			this.motorGroupBox.PerformLayout();
			this.driverGroupBox.ResumeLayout(false);
			this.driverGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
