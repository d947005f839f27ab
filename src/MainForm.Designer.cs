using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace TalteVik
{
    public partial class MainForm : Form
    {
        public enum LanguageSel
        {
            Japanese,
            English
        }

        #region---コントロール---
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripSeparator fileToolStripSeparator;
        private ToolStripMenuItem loadProgToolStripMenuItem;
        private ToolStripMenuItem saveProgToolStripMenuItem;
        private ToolStripMenuItem connectToolStripMenuItem;
        private ToolStripMenuItem comToolStripMenuItem;
        private ToolStripMenuItem modelForm;
        private ToolStripMenuItem toolToolStripMenuItem;
        private ToolStripMenuItem paramToolStripMenuItem;
        private ToolStripMenuItem controlToolStripMenuItem;
        private ToolStripMenuItem commandToolStripMenuItem;
        private ToolStripMenuItem statusToolStripMenuItem;
        private ToolStripMenuItem alarmToolStripMenuItem;
        private ToolStripMenuItem programToolStripMenuItem;
        private ToolStripMenuItem graphToolStripMenuItem;
        private ToolStripMenuItem cmtOffsetToolStripMenuItem;
        private ToolStripMenuItem autoTuningToolStripMenuItem;
        private ToolStripMenuItem enduranceToolStripMenuItem;
        private ToolStripMenuItem recordToolStripMenuItem;
        private ToolStripMenuItem posRecepToolStripMenuItem;
        private ToolStripMenuItem firmUpdateToolStripMenuItem;
        private ToolStripMenuItem languageToolStripMenuItem;
        private ToolStripMenuItem JapaneseToolStripMenuItem;
        private ToolStripMenuItem EnglishToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem versionToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private Panel InfoPanel;
        private Label ComNoLabel;
        private Label BaudRateLabel;
        private Label MotorLabel;
        private Label DriverLabel;
        private Label ConnectionChecker;
        public Label PowerOnResetChecker;
        private Button DebuggerButton;
        private Panel MainPanel;
        private StatusStrip statusStrip;
        public ToolStripStatusLabel toolStripStatusLabel;
        public ToolStripProgressBar toolStripProgressBar;
        private SerialPort serialPort;
        private BackgroundWorker backgroundWorker;
        private Timer timer;
        private Timer timerRecord;
        #endregion

        #region---定数・テーブル---
        public int _paraNoValueMax = 1000;
        // value no parameter reply can hold (CommandParamLoad failure)
        private int ErrorNo = int.MinValue;
        private string serialResult_ok = ".\r";
        // newest firmware this program knows: 3.02.03 with any sub text
        private const int SUPPORT_FIRMVER = 302;
        private const int SUPPORT_FIRMVERSUB = 3;
        private const char SUPPORT_FIRMVERSUBTXT = '@';
        // upper bound of comma (graph) lines in one read
        public int getGraphLoop = 1000;
        private Encoding encSjis = Encoding.GetEncoding("shift_jis");
        private Encoding encUni = Encoding.Unicode;

        // 通信待ち時間[ms]  index 0..3 = 9600/19200/38400/57600bps (chosen values)
        private int[] _comDelayDefine_V1 = new int[4] { 50, 30, 20, 15 };
        private int[] _comDelayRealtime_V1 = new int[4] { 50, 30, 20, 15 };
        private int[] _comDelayDefine_V2 = new int[4] { 80, 50, 30, 25 };
        private int[] _comDelayRealtime_V2 = new int[4] { 80, 50, 30, 25 };
        private int[] ComDelayDefine;
        private int[] ComDelayRealtime;
        private int ComDelay;
        private int ComDelayRT;
        public bool ComDelayRTbool;
        #endregion

        #region---DLL---
        public bool DLL_developer;
        public bool DLL_sales;
        public bool DLL_debugger;
        public bool DLL_connectMFC;
        public bool DLL_interface_ABCCORE;
        public bool DLL_WT1800Linker;
        public bool DLL_testEndurance;
        public bool DLL_record;
        public bool DLL_ABSPOSReceiver;
        #endregion

        #region---接続---
        private bool Connecting;
        private bool bgWorkerBool;
        private bool _online;
        private string _com = "";
        private int _baudrate;
        private string _driverType = "";
        public bool _connectMFCmode;
        private string[] _connectName = new string[2] { "COM ： ", "-" };
        private bool _connectAuto = true;
        private bool _comStart;
        private bool _connectForced;
        private bool _modelRemove;
        private string PortOpenError = "";
        private int _firmNo;
        private int _firmNoSub;
        private string _firmNoSubTxt = "";
        private int _firmNoUpdatePrev;
        public LanguageSel _languageSelect = LanguageSel.Japanese;
        private bool _servoOn;
        private bool[] _alarmOn = new bool[2];
        private int _driverStatus;
        private bool _absolute;
        private ModelList _modelList;
        private int _deltaTime;
        private bool[] _toolMenuItemPrev;
        #endregion

        #region---パラメータ---
        private string[] _paramList;
        private string[] _paramListRom;
        #endregion

        #region---画面---
        private Parameter _param;
        private Alarm _alarm;
        private Status _status;
        private TalteVik.Control _control;
        private Command _cmd;
        private ProgAction _progAct;
        private Graph _graph;
        private CommutationOffset _commutationOffset;
        private AutoTuning _autoTuning;
        private TestEndurance _testEndurance;
        private Record _record;
        private Model _model;
        private ParamSaveMessage _paramSaveMessage;
        private SoftVersion _softVersion;
        private Connection _connect;
        private FirmUpdate _firmUpdate;
        private FirmUpdateMessage _firmUpdateMessage;
        private ABSPOSReceiver _absPOSReceiver;
        private Debugger _debugger;
        private bool _initDebugger;
        #endregion

        #region---グラフ---
        private string[] GraphRealtimeData;
        private bool GraphParamSave;
        private bool GraphParamInitialize;
        private bool GraphEngParamSave;
        #endregion

        #region---連続動作---
        private bool ContinueMode;
        private int ContinueModeNo;
        private int ContinueModeNumber = 1;
        private int ContinueModeNumberPrev = 1;
        private int ContinueModeRoop;
        private int ContinueNowTime;
        private int ContinueLastTime;
        private int ContinueMultiTime;
        private int IntervalTime;
        private bool _continueModeButtonEnable;
        private int _continueSpeedDefault;
        private bool _continueSpeedDefaultBool;
        private string _continueMoveStart = "実行";
        private string _nowStepLabel = "現在ステップ ： 0";
        private string _nowContinueLabel = "現在回数 ： 0";
        private string _continueStartNumber;
        private string _continueEndNumber;
        private string _continueReplayNumber;
        private string _continueIntervalNumber;
        private string _continueSpeedUnit = "%";
        private bool _continueReplayCheck;
        public List<string>[] _progList = new List<string>[5] { new List<string>(), new List<string>(), new List<string>(), new List<string>(), new List<string>() };
        #endregion

        #region---耐久---
        private string _enduranceStartNumber;
        private string _enduranceEndNumber;
        private string _enduranceReplayNumber;
        private string _enduranceIntervalNumber;
        private string _enduranceMailAddress;
        private bool _enduranceReplayCheck;
        private int _enduranceRotation;
        private int _enduranceRotCount;
        private bool _endurancePause;
        private string _enduranceTestNowDirLabel = "";
        private string _enduranceTestNowContinueLabel = "";
        private List<string> _enduranceProgListA = new List<string>();
        private List<string> _enduranceProgListB = new List<string>();
        private List<string> _enduranceProgListC = new List<string>();
        private List<string> _enduranceProgListD = new List<string>();
        #endregion

        #region---サンプリング---
        private string _samplingStartNumber;
        private string _samplingEndNumber;
        private string _samplingReplayNumber;
        private string _samplingIntervalNumber;
        private string _samplingStartPosition;
        private string _samplingEndPosition;
        private string _samplingFrequency;
        private bool _samplingReplayCheck;
        private string _samplingNowDirLabel = "";
        private string _samplingNowContinueLabel = "";
        private List<string> _samplingProgListA = new List<string>();
        private List<string> _samplingProgListB = new List<string>();
        private List<string> _samplingProgListC = new List<string>();
        private List<string> _samplingProgListD = new List<string>();
        private List<string> _recordList = new List<string>();
        private int samplingTimeMSEC;
        private int samplingHour;
        private int samplingMinute;
        private int samplingSecond;
        private int startRecordTimeHour;
        private int startRecordTimeMinute;
        private int startRecordTimeSecond;
        #endregion

        #region---オートチューニング---
        private bool _autoTuningCurrentDisplay;
        private bool _autoTuningSpeedStatus;
        private int _autoTuningPositionIntervalNumber;
        private List<string> _autoTuningPositionProgListA = new List<string>();
        private List<string> _autoTuningPositionProgListB = new List<string>();
        private List<string> _autoTuningPositionProgListC = new List<string>();
        private List<string> _autoTuningPositionProgListD = new List<string>();
        #endregion

        #region---状態表示---
        private string _currentPositionLabel = "0";
        private string _currentSpeedLabel = "0";
        private string _currentCurLabel = "0";
        private string _commandCurLabel = "0";
        private string _commandPositionLabel = "0";
        private string _positionDeltaLabel = "0";
        private string _commandPositionUpdate = "0";
        private string _positionDeltaUpdate = "0";
        private string _currentPositionUpdate = "0";
        private string _currentSpeedUpdate = "0";
        private string _currentCurUpdate = "0";
        private string _commandCurUpdate = "0";
        private string _limitAlarmUpdate = "0";
        private string _alarmUpdate = "0";
        private string _alarmSubUpdate = "0";
        private string _driverStatusUpdate = "0";
        private string _dinStatus = "0";
        private bool _alarmUpdateBool;
        private bool _alarmStatusUpdateBool;
        private int _alarmStatusUpdateLoop;
        private int KeysTrigger;
        private int SpeedDisplayDelay;
        private int MotorEncoderPulse;
        private int NowPosition;
        private int LastPosition;
        private int NowTime;
        private int LastTime;
        private bool BackGroundWorkerFirst = true;
        #endregion

        public MainForm()
        {
            InitializeComponent();

            // 付属DLLの有無で機能を切り替える
            DLL_developer = DllExists("developer");
            DLL_sales = DllExists("sales");
            DLL_debugger = DllExists("debugger");
            DLL_connectMFC = DllExists("connectMFC");
            DLL_interface_ABCCORE = DllExists("interface_ABCCORE");
            DLL_WT1800Linker = DllExists("WT1800Linker");
            DLL_testEndurance = DllExists("testEndurance");
            DLL_record = DllExists("record");
            DLL_ABSPOSReceiver = DllExists("ABSPOSReceiver");

            ComDelayDefine = _comDelayDefine_V1;
            ComDelayRealtime = _comDelayRealtime_V1;
            ComDelay = ComDelayDefine[2];
            ComDelayRT = ComDelayRealtime[2];

            _paramList = new string[_paraNoValueMax];
            _paramListRom = new string[_paraNoValueMax];
            GraphRealtimeData = new string[getGraphLoop];

            _debugger = new Debugger();
            _initDebugger = true;
        }

        private bool DllExists(string name)
        {
            return File.Exists(Path.Combine(Application.StartupPath, name + ".dll"));
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // 前回値の読込 (DLL_* は表示前に確定しているため、ここで読む)
            AutoLoadProgramItem();
            AutoLoadEnduranceItem();
            AutoLoadSamplingItem();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // 起動時は接続設定画面から始める
            comToolStripMenuItem_Click(null, null);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AutoSaveProgramItem();
            AutoSaveEnduranceItem();
            AutoSaveSamplingItem();

            if (backgroundWorker.IsBusy)
            {
                bgWorkerCancel();
                Connecting = false;
            }
            bgWorkerBool = false;
            PortNonConnection();
        }

        /// <summary>
        /// 接続設定画面を開く
        /// </summary>
        private void comToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolMenuItemEnabled("false");
            _connectForced = false;

            try
            {
                _model.Enabled = false;
            }
            catch
            {
            }
            try
            {
                _param.Enabled = false;
            }
            catch
            {
            }
            try
            {
                _paramSaveMessage.Enabled = false;
            }
            catch
            {
            }
            try
            {
                _control.Enabled = false;
            }
            catch
            {
            }
            try
            {
                _alarm.Enabled = false;
            }
            catch
            {
            }
            try
            {
                _status.Enabled = false;
            }
            catch
            {
            }
            try
            {
                _progAct.Enabled = false;
            }
            catch
            {
            }
            try
            {
                _cmd.Enabled = false;
            }
            catch
            {
            }
            try
            {
                _graph.Enabled = false;
            }
            catch
            {
            }
            try
            {
                _record.Enabled = false;
            }
            catch
            {
            }
            try
            {
                _softVersion.Enabled = false;
            }
            catch
            {
            }
            try
            {
                _autoTuning.Enabled = false;
            }
            catch
            {
            }
            try
            {
                _testEndurance.Enabled = false;
            }
            catch
            {
            }
            try
            {
                _debugger.Enabled = false;
            }
            catch
            {
            }

            _connect = new Connection(this, _modelRemove, _languageSelect);
            _connect.FormClosed += new FormClosedEventHandler(Connection_FormClosed);
            _connect.TopLevel = false;
            MainPanel.Controls.Add(_connect);
            _connect.Show();
            _connect.BringToFront();
        }

        /// <summary>
        /// メニュー有効/無効切替
        /// "true"   : 全項目 (developer/sales)
        /// "online" : 通常の項目 (DLL付属の項目はDLLがある場合のみ)
        /// "false"  : 接続設定中、全項目無効 (直前の状態を保持)
        /// "prev"   : 保持した状態に戻す
        /// </summary>
        private void toolMenuItemEnabled(string mode)
        {
            ToolStripItem[] items = new ToolStripItem[]
            {
                loadToolStripMenuItem, saveToolStripMenuItem, loadProgToolStripMenuItem, saveProgToolStripMenuItem,
                comToolStripMenuItem, modelForm,
                paramToolStripMenuItem, controlToolStripMenuItem, commandToolStripMenuItem, statusToolStripMenuItem,
                alarmToolStripMenuItem, programToolStripMenuItem, graphToolStripMenuItem, cmtOffsetToolStripMenuItem,
                autoTuningToolStripMenuItem, enduranceToolStripMenuItem, recordToolStripMenuItem, posRecepToolStripMenuItem,
                firmUpdateToolStripMenuItem, versionToolStripMenuItem, aboutToolStripMenuItem
            };

            switch (mode)
            {
                case "true":
                case "online":
                    for (int i = 0; i < items.Length; i++)
                    {
                        items[i].Enabled = true;
                    }
                    DebuggerButton.Enabled = true;
                    if (mode == "online")
                    {
                        enduranceToolStripMenuItem.Enabled = DLL_testEndurance;
                        recordToolStripMenuItem.Enabled = DLL_record;
                        posRecepToolStripMenuItem.Enabled = DLL_ABSPOSReceiver;
                        DebuggerButton.Enabled = DLL_debugger;
                    }
                    enduranceToolStripMenuItem.Visible = DLL_testEndurance;
                    recordToolStripMenuItem.Visible = DLL_record;
                    posRecepToolStripMenuItem.Visible = DLL_ABSPOSReceiver;
                    DebuggerButton.Visible = DLL_debugger;
                    break;
                case "false":
                    // 強制再表示時は既に無効化済みのため、保持した状態を上書きしない
                    if (!_connectForced || _toolMenuItemPrev == null)
                    {
                        _toolMenuItemPrev = new bool[items.Length + 1];
                        for (int i = 0; i < items.Length; i++)
                        {
                            _toolMenuItemPrev[i] = items[i].Enabled;
                        }
                        _toolMenuItemPrev[items.Length] = DebuggerButton.Enabled;
                    }
                    for (int i = 0; i < items.Length; i++)
                    {
                        items[i].Enabled = false;
                    }
                    DebuggerButton.Enabled = false;
                    break;
                case "prev":
                    if (_toolMenuItemPrev != null)
                    {
                        for (int i = 0; i < items.Length; i++)
                        {
                            items[i].Enabled = _toolMenuItemPrev[i];
                        }
                        DebuggerButton.Enabled = _toolMenuItemPrev[items.Length];
                    }
                    break;
                default:
                    break;
            }
        }

        #region---変換---
        // 32bit値を16bit×2に分割/結合する
        // 第1ワード = 下位16bit (番号の大きいパラメータ), 第2ワード = 上位16bit (番号の小さいパラメータ)
        public void converter(int value, ref short low, ref short high)
        {
            low = unchecked((short)(value & 0xFFFF));
            high = unchecked((short)((value >> 16) & 0xFFFF));
        }

        public void converter(int value, ref ushort low, ref ushort high)
        {
            low = (ushort)(value & 0xFFFF);
            high = (ushort)((value >> 16) & 0xFFFF);
        }

        public void converter(float value, ref short low, ref short high)
        {
            converter(BitConverter.ToInt32(BitConverter.GetBytes(value), 0), ref low, ref high);
        }

        public void converter(float value, ref ushort low, ref ushort high)
        {
            converter(BitConverter.ToInt32(BitConverter.GetBytes(value), 0), ref low, ref high);
        }

        public void converter(short low, short high, ref int value)
        {
            value = (high << 16) | (ushort)low;
        }

        public void converter(ushort low, ushort high, ref int value)
        {
            value = unchecked((int)(((uint)high << 16) | low));
        }

        public void converter(short low, short high, ref float value)
        {
            int bits = 0;
            converter(low, high, ref bits);
            converter(bits, ref value);
        }

        public void converter(int bits, ref float value)
        {
            value = BitConverter.ToSingle(BitConverter.GetBytes(bits), 0);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.loadProgToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProgToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modelForm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alarmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmtOffsetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoTuningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enduranceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.posRecepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.JapaneseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InfoPanel = new System.Windows.Forms.Panel();
            this.ComNoLabel = new System.Windows.Forms.Label();
            this.BaudRateLabel = new System.Windows.Forms.Label();
            this.MotorLabel = new System.Windows.Forms.Label();
            this.DriverLabel = new System.Windows.Forms.Label();
            this.ConnectionChecker = new System.Windows.Forms.Label();
            this.PowerOnResetChecker = new System.Windows.Forms.Label();
            this.DebuggerButton = new System.Windows.Forms.Button();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.timerRecord = new System.Windows.Forms.Timer(this.components);
            this.menuStrip.SuspendLayout();
            this.InfoPanel.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.connectToolStripMenuItem,
            this.toolToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1100, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.fileToolStripSeparator,
            this.loadProgToolStripMenuItem,
            this.saveProgToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.fileToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.loadToolStripMenuItem.Text = "パラメータ読込";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveToolStripMenuItem.Text = "パラメータ保存";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // fileToolStripSeparator
            // 
            this.fileToolStripSeparator.Name = "fileToolStripSeparator";
            this.fileToolStripSeparator.Size = new System.Drawing.Size(177, 6);
            // 
            // loadProgToolStripMenuItem
            // 
            this.loadProgToolStripMenuItem.Name = "loadProgToolStripMenuItem";
            this.loadProgToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.loadProgToolStripMenuItem.Text = "プログラム読込";
            this.loadProgToolStripMenuItem.Click += new System.EventHandler(this.loadProgToolStripMenuItem_Click);
            // 
            // saveProgToolStripMenuItem
            // 
            this.saveProgToolStripMenuItem.Name = "saveProgToolStripMenuItem";
            this.saveProgToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveProgToolStripMenuItem.Text = "プログラム保存";
            this.saveProgToolStripMenuItem.Click += new System.EventHandler(this.saveProgToolStripMenuItem_Click);
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comToolStripMenuItem,
            this.modelForm});
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.connectToolStripMenuItem.Text = "接続(&C)";
            // 
            // comToolStripMenuItem
            // 
            this.comToolStripMenuItem.Name = "comToolStripMenuItem";
            this.comToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.comToolStripMenuItem.Text = "通信設定";
            this.comToolStripMenuItem.Click += new System.EventHandler(this.comToolStripMenuItem_Click);
            // 
            // modelForm
            // 
            this.modelForm.Name = "modelForm";
            this.modelForm.Size = new System.Drawing.Size(180, 22);
            this.modelForm.Text = "機種設定";
            this.modelForm.Click += new System.EventHandler(this.modelForm_Click);
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paramToolStripMenuItem,
            this.controlToolStripMenuItem,
            this.commandToolStripMenuItem,
            this.statusToolStripMenuItem,
            this.alarmToolStripMenuItem,
            this.programToolStripMenuItem,
            this.graphToolStripMenuItem,
            this.cmtOffsetToolStripMenuItem,
            this.autoTuningToolStripMenuItem,
            this.enduranceToolStripMenuItem,
            this.recordToolStripMenuItem,
            this.posRecepToolStripMenuItem,
            this.firmUpdateToolStripMenuItem});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.toolToolStripMenuItem.Text = "ツール(&T)";
            // 
            // paramToolStripMenuItem
            // 
            this.paramToolStripMenuItem.Name = "paramToolStripMenuItem";
            this.paramToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.paramToolStripMenuItem.Text = "パラメータ";
            this.paramToolStripMenuItem.Click += new System.EventHandler(this.paramToolStripMenuItem_Click);
            // 
            // controlToolStripMenuItem
            // 
            this.controlToolStripMenuItem.Name = "controlToolStripMenuItem";
            this.controlToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.controlToolStripMenuItem.Text = "運転操作";
            this.controlToolStripMenuItem.Click += new System.EventHandler(this.controlToolStripMenuItem_Click);
            // 
            // commandToolStripMenuItem
            // 
            this.commandToolStripMenuItem.Name = "commandToolStripMenuItem";
            this.commandToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.commandToolStripMenuItem.Text = "コマンド";
            this.commandToolStripMenuItem.Click += new System.EventHandler(this.commandToolStripMenuItem_Click);
            // 
            // statusToolStripMenuItem
            // 
            this.statusToolStripMenuItem.Name = "statusToolStripMenuItem";
            this.statusToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.statusToolStripMenuItem.Text = "ステータス";
            this.statusToolStripMenuItem.Click += new System.EventHandler(this.statusToolStripMenuItem_Click);
            // 
            // alarmToolStripMenuItem
            // 
            this.alarmToolStripMenuItem.Name = "alarmToolStripMenuItem";
            this.alarmToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.alarmToolStripMenuItem.Text = "アラーム";
            this.alarmToolStripMenuItem.Click += new System.EventHandler(this.alarmToolStripMenuItem_Click);
            // 
            // programToolStripMenuItem
            // 
            this.programToolStripMenuItem.Name = "programToolStripMenuItem";
            this.programToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.programToolStripMenuItem.Text = "連続運転";
            this.programToolStripMenuItem.Click += new System.EventHandler(this.programToolStripMenuItem_Click);
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.graphToolStripMenuItem.Text = "グラフ";
            this.graphToolStripMenuItem.Click += new System.EventHandler(this.graphToolStripMenuItem_Click);
            // 
            // cmtOffsetToolStripMenuItem
            // 
            this.cmtOffsetToolStripMenuItem.Name = "cmtOffsetToolStripMenuItem";
            this.cmtOffsetToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.cmtOffsetToolStripMenuItem.Text = "磁極位置オフセット";
            this.cmtOffsetToolStripMenuItem.Click += new System.EventHandler(this.cmtOffsetToolStripMenuItem_Click);
            // 
            // autoTuningToolStripMenuItem
            // 
            this.autoTuningToolStripMenuItem.Name = "autoTuningToolStripMenuItem";
            this.autoTuningToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.autoTuningToolStripMenuItem.Text = "オートチューニング";
            this.autoTuningToolStripMenuItem.Click += new System.EventHandler(this.autoTuningToolStripMenuItem_Click);
            // 
            // enduranceToolStripMenuItem
            // 
            this.enduranceToolStripMenuItem.Name = "enduranceToolStripMenuItem";
            this.enduranceToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.enduranceToolStripMenuItem.Text = "耐久試験";
            this.enduranceToolStripMenuItem.Visible = false;
            this.enduranceToolStripMenuItem.Click += new System.EventHandler(this.enduranceToolStripMenuItem_Click);
            // 
            // recordToolStripMenuItem
            // 
            this.recordToolStripMenuItem.Name = "recordToolStripMenuItem";
            this.recordToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.recordToolStripMenuItem.Text = "データ記録";
            this.recordToolStripMenuItem.Visible = false;
            this.recordToolStripMenuItem.Click += new System.EventHandler(this.recordToolStripMenuItem_Click);
            // 
            // posRecepToolStripMenuItem
            // 
            this.posRecepToolStripMenuItem.Name = "posRecepToolStripMenuItem";
            this.posRecepToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.posRecepToolStripMenuItem.Text = "位置受信";
            this.posRecepToolStripMenuItem.Visible = false;
            this.posRecepToolStripMenuItem.Click += new System.EventHandler(this.posRecepToolStripMenuItem_Click);
            // 
            // firmUpdateToolStripMenuItem
            // 
            this.firmUpdateToolStripMenuItem.Name = "firmUpdateToolStripMenuItem";
            this.firmUpdateToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.firmUpdateToolStripMenuItem.Text = "ファームウェア更新";
            this.firmUpdateToolStripMenuItem.Click += new System.EventHandler(this.firmUpdateToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.JapaneseToolStripMenuItem,
            this.EnglishToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.languageToolStripMenuItem.Text = "言語(&L)";
            // 
            // JapaneseToolStripMenuItem
            // 
            this.JapaneseToolStripMenuItem.Checked = true;
            this.JapaneseToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.JapaneseToolStripMenuItem.Name = "JapaneseToolStripMenuItem";
            this.JapaneseToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.JapaneseToolStripMenuItem.Text = "日本語";
            this.JapaneseToolStripMenuItem.Click += new System.EventHandler(this.JapaneseToolStripMenuItem_Click);
            // 
            // EnglishToolStripMenuItem
            // 
            this.EnglishToolStripMenuItem.Name = "EnglishToolStripMenuItem";
            this.EnglishToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.EnglishToolStripMenuItem.Text = "English";
            this.EnglishToolStripMenuItem.Click += new System.EventHandler(this.EnglishToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.helpToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // versionToolStripMenuItem
            // 
            this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
            this.versionToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.versionToolStripMenuItem.Text = "ファームウェアバージョン";
            this.versionToolStripMenuItem.Click += new System.EventHandler(this.versionToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aboutToolStripMenuItem.Text = "バージョン情報";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // InfoPanel
            // 
            this.InfoPanel.Controls.Add(this.ComNoLabel);
            this.InfoPanel.Controls.Add(this.BaudRateLabel);
            this.InfoPanel.Controls.Add(this.MotorLabel);
            this.InfoPanel.Controls.Add(this.DriverLabel);
            this.InfoPanel.Controls.Add(this.ConnectionChecker);
            this.InfoPanel.Controls.Add(this.PowerOnResetChecker);
            this.InfoPanel.Controls.Add(this.DebuggerButton);
            this.InfoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.InfoPanel.Location = new System.Drawing.Point(0, 24);
            this.InfoPanel.Name = "InfoPanel";
            this.InfoPanel.Size = new System.Drawing.Size(1100, 30);
            this.InfoPanel.TabIndex = 1;
            // 
            // ComNoLabel
            // 
            this.ComNoLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.ComNoLabel.Location = new System.Drawing.Point(12, 8);
            this.ComNoLabel.Name = "ComNoLabel";
            this.ComNoLabel.Size = new System.Drawing.Size(150, 16);
            this.ComNoLabel.TabIndex = 0;
            this.ComNoLabel.Text = "COM ： -";
            this.ComNoLabel.DoubleClick += new System.EventHandler(this.ComNoLabel_DoubleClick);
            // 
            // BaudRateLabel
            // 
            this.BaudRateLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.BaudRateLabel.Location = new System.Drawing.Point(168, 8);
            this.BaudRateLabel.Name = "BaudRateLabel";
            this.BaudRateLabel.Size = new System.Drawing.Size(150, 16);
            this.BaudRateLabel.TabIndex = 1;
            this.BaudRateLabel.Text = "BaudRate ： -";
            // 
            // MotorLabel
            // 
            this.MotorLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.MotorLabel.Location = new System.Drawing.Point(324, 8);
            this.MotorLabel.Name = "MotorLabel";
            this.MotorLabel.Size = new System.Drawing.Size(260, 16);
            this.MotorLabel.TabIndex = 2;
            this.MotorLabel.Text = "Motor ： -";
            this.MotorLabel.DoubleClick += new System.EventHandler(this.MotorLabel_DoubleClick);
            // 
            // DriverLabel
            // 
            this.DriverLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.DriverLabel.Location = new System.Drawing.Point(590, 8);
            this.DriverLabel.Name = "DriverLabel";
            this.DriverLabel.Size = new System.Drawing.Size(260, 16);
            this.DriverLabel.TabIndex = 3;
            this.DriverLabel.Text = "Driver ： -";
            this.DriverLabel.DoubleClick += new System.EventHandler(this.DriverLabel_DoubleClick);
            // 
            // ConnectionChecker
            // 
            this.ConnectionChecker.BackColor = System.Drawing.Color.LightGray;
            this.ConnectionChecker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConnectionChecker.Location = new System.Drawing.Point(860, 6);
            this.ConnectionChecker.Name = "ConnectionChecker";
            this.ConnectionChecker.Size = new System.Drawing.Size(18, 18);
            this.ConnectionChecker.TabIndex = 4;
            // 
            // PowerOnResetChecker
            // 
            this.PowerOnResetChecker.BackColor = System.Drawing.Color.LightGray;
            this.PowerOnResetChecker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PowerOnResetChecker.Location = new System.Drawing.Point(884, 6);
            this.PowerOnResetChecker.Name = "PowerOnResetChecker";
            this.PowerOnResetChecker.Size = new System.Drawing.Size(18, 18);
            this.PowerOnResetChecker.TabIndex = 5;
            // 
            // DebuggerButton
            // 
            this.DebuggerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DebuggerButton.Location = new System.Drawing.Point(1013, 3);
            this.DebuggerButton.Name = "DebuggerButton";
            this.DebuggerButton.Size = new System.Drawing.Size(75, 24);
            this.DebuggerButton.TabIndex = 6;
            this.DebuggerButton.Text = "Debugger";
            this.DebuggerButton.UseVisualStyleBackColor = true;
            this.DebuggerButton.Visible = false;
            this.DebuggerButton.Click += new System.EventHandler(this.DebuggerButton_Click);
            // 
            // MainPanel
            // 
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 54);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(1100, 624);
            this.MainPanel.TabIndex = 2;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripProgressBar});
            this.statusStrip.Location = new System.Drawing.Point(0, 678);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1100, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.AutoSize = false;
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(250, 17);
            this.toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(300, 16);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 100;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // timerRecord
            // 
            this.timerRecord.Interval = 100;
            this.timerRecord.Tick += new System.EventHandler(this.timerRecord_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 780);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.InfoPanel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TalteVik";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.InfoPanel.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
