/*
 * Lets the user choose a serial port and baud rate for a driver connection, or choose offline mode
 * with a firmware number, and leaves the choice in public fields for the caller to read after the
 * form closes. The constructor and the search button fill the port list through SerialPort_Init.
 * That method lists the port names Windows reports and appends "_SL" to any port whose WMI entry
 * names the CP210x bridge in DriverContain. PortList keeps the bare names in the same order as the
 * combo items, so the selected index maps back to a real port name. ConnectButton_Click (or
 * AutoConnection) copies the selection into _com, _baudrate, _driverType and _mfc, clears _cancel
 * and closes the form, while the cancel button only sets _cancel and closes. languageLibrary swaps
 * every caption it sets between Japanese and English.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.IO.Ports;


namespace TalteVik
{
    public class Connection : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owner form, used to centre this dialog and to read its DLL_* flags; also receives the
        /// firmware string in offline mode.
        /// </summary>
        private MainForm _mainForm;
        /// <summary>
        /// Bare port name (for example "COM3") chosen on OK; reset to "" when the selection cannot
        /// be read.
        /// </summary>
        public string _com = "";
        /// <summary>
        /// True after the cancel button closes the form and false after OK, so the caller can tell
        /// the two exits apart.
        /// </summary>
        public bool _cancel;
        /// <summary>
        /// True only when OK is pressed with the driver-connection radio button checked and both a
        /// port and a baud rate are selected.
        /// </summary>
        public bool _connect;
        /// <summary>
        /// Baud rate parsed from the combo text on OK, or 0 when parsing or port lookup fails.
        /// </summary>
        public int _baudrate;

        /// <summary>
        /// "MC-110" when the chosen combo entry carries the "_SL" tag, otherwise "MC-200". The
        /// catch in ConnectButton_Click does not reset it, so it can keep an earlier value.
        /// </summary>
        public string _driverType = "";

        /// <summary>
        /// Untagged port names in the same order as ComNoComboBox items. ConnectButton_Click
        /// indexes it with the combo's SelectedIndex, so both must be rebuilt together.
        /// </summary>
        private List<string> PortList = new List<string>();
        /// <summary>
        /// Substring searched in the WMI Name, DeviceID and Caption values to pick out ports that
        /// get the "_SL" tag.
        /// </summary>
        private string DriverContain = "Silicon Labs CP210x USB to UART Bridge";

        /// <summary>
        /// True when the item combo text contains "MFC" at the moment OK is pressed.
        /// </summary>
        public bool _mfc;

        private MainForm.LanguageSel _language;

        /// <summary>
        /// Set when at least one listed port matched DriverContain during the last scan; cleared
        /// only by a failed scan.
        /// </summary>
        public bool _portDiscovery;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button PortRecognitionButton;
        private System.Windows.Forms.Button ConnectButton;
        private System.Windows.Forms.ComboBox BaudRateComboBox;
        private System.Windows.Forms.ComboBox ComNoComboBox;
        private System.Windows.Forms.Label BaudRateLabel;
        private System.Windows.Forms.Label ComNoLabel;
        private System.Windows.Forms.Button NonConnectButton;
        private System.Windows.Forms.RadioButton ConnectRadioButtonON;
        private System.Windows.Forms.RadioButton ConnectRadioButtonOFF;
        private System.Windows.Forms.Panel ConnectPanel;
        private System.Windows.Forms.Label FirmLabel;
        private System.Windows.Forms.TextBox FirmTextBox;
        private System.Windows.Forms.Label ModelLabel;
        public System.Windows.Forms.CheckBox ModelCheckBox;
        public System.Windows.Forms.CheckBox ModelRemoveCheckBox;
        private System.Windows.Forms.Label ModelLabelA;
        private System.Windows.Forms.Label ModelLabelB;
        private ComboBox itemComboBox;

        /// <summary>
        /// Builds and positions the dialog, scans ports, then sets default and role-dependent
        /// choices. modelRemove pre-clears the model checkbox and ticks the remove box.
        /// </summary>
        public Connection(MainForm mainForm, bool modelRemove, MainForm.LanguageSel Language)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            _portDiscovery = false;
            _mainForm = mainForm;

            _language = Language;
            languageLibrary(Language);

            FormBorderStyle = FormBorderStyle.FixedSingle;
            // Offset is half the size difference between the owner and this form, e.g. 800x600
            // owner and 281x290 form gives (259, 155).
            Location = new Point((mainForm.Width - this.Width) / 2, (mainForm.Height - this.Height) / 2);
            // Stops the fixed-border form from growing past its initial size.
            this.MaximumSize = new Size(Size.Width, Size.Height);

            // 20091106
            ModelCheckBox.ForeColor = Color.Gray;
            ModelLabel.ForeColor = Color.Gray;

            // SerialPort_Init clears PortList itself too, so this is only an extra reset before
            // the first scan.
            PortList.RemoveRange(0, PortList.Count);
            // Both outcomes select index 2, "38400" in the designer list of 9600, 19200, 38400,
            // 57600. A failed scan has already switched the dialog to offline.
            if (SerialPort_Init())
            {
                BaudRateComboBox.SelectedIndex = 2;
            }
            else
            {
                BaudRateComboBox.SelectedIndex = 2;
            }

            FirmTextBox.Text = "3.02.00";

            // Index 0 is "Driver". If this changes the selection,
            // itemComboBox_SelectedIndexChanged also writes 38400 into the baud rate box.
            itemComboBox.SelectedIndex = 0;

            if (modelRemove)
            {
                ModelCheckBox.Checked = false;
                ModelRemoveCheckBox.Checked = true;
            }

            // Developer or sales builds start without the model-setting step, overriding the
            // default check.
            if (mainForm.DLL_developer || mainForm.DLL_sales)
            {
                ModelCheckBox.Checked = false;
            }

            // The MFC choice and the normally hidden item combo appear only when both flags are
            // set.
            if (mainForm.DLL_developer && mainForm.DLL_connectMFC)
            {
                itemComboBox.Items.Add("MFC");
                itemComboBox.Visible = true;
            }

            // Called directly so the text colour matches the final Checked state even if no
            // CheckedChanged event fired above.
            ModelCheckBox_CheckedChanged(null, null);

        }

        /// <summary>
        /// Validates only in connect mode, then reads the selection even in offline mode. Any
        /// exception from the lookup or parse is swallowed, leaving an empty port and a zero baud
        /// rate.
        /// </summary>
        public void ConnectButton_Click(object sender, System.EventArgs e)
        {
            if (ConnectRadioButtonON.Checked)
            {
                // Returns with the dialog still open, so the user can pick again.
                if (ComNoComboBox.SelectedIndex < 0 || BaudRateComboBox.SelectedIndex < 0)
                {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("接続先が未選択です。", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        case MainForm.LanguageSel.English:
                            MessageBox.Show("Connection destination is not selected", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                    }
                    return;
                }
                _connect = true;
            }
            else
            {
                _connect = false;
            }
            try
            {

                // 20200423_MFC追加対応-------start-------
                _com = PortList[ComNoComboBox.SelectedIndex];

                // Parses the visible text, so text typed into the combo that is not a whole number
                // also ends up in the catch.
                _baudrate = int.Parse(BaudRateComboBox.Text);

                // The tag is always appended after the port name, so a found tag is at a position
                // greater than 0. Example: items "COM1", "COM3_SL", index 1 gives _com "COM3" and
                // "MC-110".
                if (ComNoComboBox.Text.IndexOf("_SL") > 0)
                {
                    _driverType = "MC-110";
                }
                else
                {
                    _driverType = "MC-200";
                }

                if (itemComboBox.Text.IndexOf("MFC") >= 0)
                {
                    _mfc = true;
                }
                else
                {
                    _mfc = false;
                }

                //20200423_MFC追加対応-------end-------

            }
            catch
            {
                _com = "";
                _baudrate = 0;
                _mfc = false;
            }

            // In offline mode the firmware text stands in for the version a live device would
            // report.
            if (ConnectRadioButtonOFF.Checked)
            {
                _mainForm.versionCalc(FirmTextBox.Text);
            }

            _cancel = false;
            // Controls are disabled before Close so a second click cannot re-enter while the form
            // is closing.
            ConnectButton.Enabled = false;
            NonConnectButton.Enabled = false;
            ConnectPanel.Enabled = false;
            Close();
        }

        /// <summary>
        /// Runs the OK logic with the current selection, without user interaction. The null sender
        /// and args are not read.
        /// </summary>
        public void AutoConnection()
        {
            ConnectButton_Click(null, null);
        }

        /// <summary>
        /// Only sets _cancel; the other result fields keep whatever values they had before.
        /// </summary>
        private void NonConnectButton_Click(object sender, System.EventArgs e)
        {
            _cancel = true;
            Close();
        }

        /// <summary>
        /// Rescans ports and rebuilds the combo. The baud rate and item choice stay as they are.
        /// </summary>
        private void PortRecognitionButton_Click(object sender, EventArgs e)
        {
            // 20200423_MFC
            PortList.RemoveRange(0, PortList.Count);
            SerialPort_Init();
        }

        /// <summary>
        /// Returns false when no ports exist or an unexpected error occurs; both cases switch the
        /// dialog to offline. Returns true otherwise, even if both WMI scans fail.
        /// </summary>
        private bool SerialPort_Init()
        {
            ManagementClass mc;
            // Index to select in the combo after the scan; stays 0 unless a tagged port is found
            // while it is still 0.
            int flg = 0;
            string portID;
            List<string> DeviceNamelist;

            //20200423_MFC追加対応-------start-------

            try
            {
                // 初期化
                flg = 0;
                // DeviceNamelist holds the display names, which may gain the "_SL" suffix, while
                // PortList keeps the bare names at the same indexes.
                DeviceNamelist = new List<string>();
                ComNoComboBox.Items.Clear();
                ComNoComboBox.Text = "";

                try
                {
                    // 初期化
                    flg = 0;
                    PortList.RemoveRange(0, PortList.Count);
                    // SerialPortのリストを初期化                
                    ComNoComboBox.Items.Clear();
                    ComNoComboBox.Text = "";

                    //Windows上認識しているシリアルポートを認識する
                    try
                    {
                        // An exception here is swallowed, leaving both lists empty, which the
                        // count check below treats as no ports.
                        string[] portName = SerialPort.GetPortNames();
                        foreach (string sp in portName)
                        {
                            DeviceNamelist.Add(sp);
                            PortList.Add(sp);
                        }
                    }
                    catch
                    {
                    }

                    if (DeviceNamelist.Count <= 0)
                    {
                        ConnectRadioButtonOFF.Checked = true;
                        // This return leaves the method directly, so the combo stays empty and the
                        // WMI scans are skipped.
                        return (false);
                    }
                }
                catch
                {
                }

                //MC-110 Port
                try
                {
                    // WMIに対しSerialPortのドライバを指定して情報を取得する
                    mc = new ManagementClass("Win32_SerialPort");
                    // A null Name, DeviceID or Caption throws on ToString and ends this whole scan
                    // through the catch below, skipping the remaining instances.
                    foreach (ManagementObject mo in mc.GetInstances())
                    {
                        // 名前またはIDが "COM~" となっているポート番号取得
                        string device_name = mo.GetPropertyValue("Name").ToString();
                        string device_id = mo.GetPropertyValue("DeviceID").ToString();
                        string caption = mo.GetPropertyValue("Caption").ToString();
                        string serial_port;

                        if (device_name.IndexOf("COM") >= 0)
                        {
                            serial_port = mo.GetPropertyValue("Caption").ToString();
                            // Cuts from "COM" and strips ")", e.g. "Silicon Labs CP210x USB to
                            // UART Bridge (COM3)" gives "COM3".
                            portID = device_name.Substring(device_name.IndexOf("COM")).Replace(")", "");
                        }
                        else if (device_id.StartsWith("COM"))
                        {
                            serial_port = mo.GetPropertyValue("Caption").ToString();
                            portID = device_id;
                        }
                        else if (caption.IndexOf("COM") >= 0)
                        {
                            serial_port = mo.GetPropertyValue("Caption").ToString();
                            portID = caption.Substring(caption.IndexOf("COM")).Replace(")", "");
                        }
                        else
                        {
                            // An empty ID never equals a listed port name, so the entry cannot be
                            // tagged.
                            portID = "";
                        }


                        if (device_name.Contains(DriverContain) || device_id.Contains(DriverContain) || caption.Contains(DriverContain))
                        {
                            for (int i = 0; i < DeviceNamelist.Count; i++)
                            {
                                // Entries already tagged no longer equal the bare ID, so a port
                                // matched by both scans gets the suffix only once.
                                if (DeviceNamelist[i] == portID)
                                {
                                    DeviceNamelist[i] = DeviceNamelist[i] + "_SL";

                                    _portDiscovery = true;

                                    if (flg == 0)
                                    {
                                        flg = i;
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                }

                // MCshort
                try
                {
                    // Second pass over Plug and Play devices finds bridges that Win32_SerialPort
                    // does not report, using the same extraction and tagging rules.
                    mc = new ManagementClass("Win32_PnPEntity");
                    foreach (ManagementObject mo in mc.GetInstances())
                    {
                        // 名前またはIDが "COM~" となっているポート番号取得
                        string device_name = mo.GetPropertyValue("Name").ToString();
                        string device_id = mo.GetPropertyValue("DeviceID").ToString();
                        string caption = mo.GetPropertyValue("Caption").ToString();
                        string serial_port;

                        if (device_name.IndexOf("COM") >= 0)
                        {
                            serial_port = mo.GetPropertyValue("Caption").ToString();
                            portID = device_name.Substring(device_name.IndexOf("COM")).Replace(")", "");
                        }
                        else if (device_id.StartsWith("COM"))
                        {
                            serial_port = mo.GetPropertyValue("Caption").ToString();
                            portID = device_id;
                        }
                        else if (caption.IndexOf("COM") >= 0)
                        {
                            serial_port = mo.GetPropertyValue("Caption").ToString();
                            portID = caption.Substring(caption.IndexOf("COM")).Replace(")", "");
                        }
                        else
                        {
                            portID = "";
                        }


                        if (device_name.Contains(DriverContain) || device_id.Contains(DriverContain) || caption.Contains(DriverContain))
                        {
                            for (int i = 0; i < DeviceNamelist.Count; i++)
                            {
                                if (DeviceNamelist[i] == portID)
                                {
                                    DeviceNamelist[i] = DeviceNamelist[i] + "_SL";
                                    _portDiscovery = true;

                                    if (flg == 0)
                                    {
                                        flg = i;
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                }

                for (int i = 0; i < DeviceNamelist.Count; i++)
                {
                    ComNoComboBox.Items.Add(DeviceNamelist[i]);
                }

                // Selects the tagged port found first, or index 0 when none was tagged (or the
                // first tagged port is itself at index 0).
                ComNoComboBox.SelectedIndex = flg;
                return (true);

            }
            catch
            {
                // Replaces the list with a single error entry in the current language and forces
                // offline mode. PortList is not cleared here.
                ComNoComboBox.Items.Clear();
                ComNoComboBox.Text = "";
                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        ComNoComboBox.Items.Add("読込エラー");
                        break;
                    case MainForm.LanguageSel.English:
                        ComNoComboBox.Items.Add("Load error");
                        break;
                }
                ComNoComboBox.SelectedIndex = 0;
                ConnectRadioButtonOFF.Checked = true;
                _portDiscovery = false;
                return (false);
            }
        }

        /// <summary>
        /// Only the ON button has this handler; checking OFF unchecks ON, which fires it too.
        /// Firmware entry is enabled only offline, and port, baud, search, model and item controls
        /// only when connecting.
        /// </summary>
        private void ConnectRadioButtonON_CheckedChanged(object sender, System.EventArgs e)
        {
            FirmTextBox.Enabled = !ConnectRadioButtonON.Checked;
            FirmLabel.Enabled = !ConnectRadioButtonON.Checked;

            ComNoComboBox.Enabled = ConnectRadioButtonON.Checked;
            BaudRateComboBox.Enabled = ConnectRadioButtonON.Checked;
            PortRecognitionButton.Enabled = ConnectRadioButtonON.Checked;

            ModelCheckBox.Enabled = ConnectRadioButtonON.Checked;
            ModelLabel.Enabled = ConnectRadioButtonON.Checked;
            itemComboBox.Enabled = ConnectRadioButtonON.Checked;
        }

        /// <summary>
        /// Black text when the model-setting step is selected, grey when it is not.
        /// </summary>
        private void ModelCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            switch (ModelCheckBox.Checked)
            {
                case true:
                    ModelCheckBox.ForeColor = Color.Black;
                    ModelLabel.ForeColor = Color.Black;

                    break;
                default:
                    ModelCheckBox.ForeColor = Color.Gray;
                    ModelLabel.ForeColor = Color.Gray;
                    break;
            }

        }

        /// <summary>
        /// "Driver" and "MS" both reset the baud rate to 38400; any other item, such as "MFC",
        /// leaves the current rate.
        /// </summary>
        private void itemComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (itemComboBox.Text == "Driver")
            {
                // Driver接続ボーレートの初期値
                BaudRateComboBox.Text = "38400";
            }
            else if (itemComboBox.Text == "MS")
            {
                BaudRateComboBox.Text = "38400";
            }
            
        }


        /// <summary>
        /// Also stores the language for later message boxes. Values other than Japanese and English
        /// change nothing, and the COM label is not translated.
        /// </summary>
        public void languageLibrary(MainForm.LanguageSel language)
        {
            _language = language;
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    ConnectRadioButtonON.Text = "ドライバ接続";
                    ConnectRadioButtonOFF.Text = "未接続";
                    BaudRateLabel.Text = "ボーレート ：";
                    FirmLabel.Text = "ファームNo ：";
                    ModelCheckBox.Text = "Model 設定画面移行";
                    ModelLabel.Text = "初回接続時は設定推奨";
                    ModelRemoveCheckBox.Text = "次回からチェックを外す";
                    PortRecognitionButton.Text = "再認識";
                    NonConnectButton.Text = "キャンセル";

                    // Swaps a load-error entry shown in the other language for this language's
                    // text by rebuilding the item list.
                    if (ComNoComboBox.Items.IndexOf("Load error") > -1)
                    {
                        ComNoComboBox.Items.Clear();
                        ComNoComboBox.Text = "";
                        ComNoComboBox.Items.Add("読込エラー");
                    }
                    break;

                case MainForm.LanguageSel.English:
                    ConnectRadioButtonON.Text = "Connection";
                    ConnectRadioButtonOFF.Text = "Offline";
                    BaudRateLabel.Text = "BaudRate ：";
                    FirmLabel.Text = "Firmware ：";
                    ModelCheckBox.Text = "Move to model setting form.";
                    ModelLabel.Text = "Recommended for first connect";
                    ModelRemoveCheckBox.Text = "Uncheck from next time";
                    PortRecognitionButton.Text = "Search";
                    NonConnectButton.Text = "Cancel";

                    if (ComNoComboBox.Items.IndexOf("読込エラー") > -1)
                    {
                        ComNoComboBox.Items.Clear();
                        ComNoComboBox.Text = "";
                        ComNoComboBox.Items.Add("Load error");
                    }
                    break;
            }
        }
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Always runs so the base form releases its own handles.
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Connection));
            this.PortRecognitionButton = new System.Windows.Forms.Button();
            this.ConnectButton = new System.Windows.Forms.Button();
            this.BaudRateComboBox = new System.Windows.Forms.ComboBox();
            this.ComNoComboBox = new System.Windows.Forms.ComboBox();
            this.BaudRateLabel = new System.Windows.Forms.Label();
            this.ComNoLabel = new System.Windows.Forms.Label();
            this.NonConnectButton = new System.Windows.Forms.Button();
            this.ConnectRadioButtonON = new System.Windows.Forms.RadioButton();
            this.ConnectRadioButtonOFF = new System.Windows.Forms.RadioButton();
            this.ConnectPanel = new System.Windows.Forms.Panel();
            this.itemComboBox = new System.Windows.Forms.ComboBox();
            this.ModelRemoveCheckBox = new System.Windows.Forms.CheckBox();
            this.ModelLabel = new System.Windows.Forms.Label();
            this.ModelCheckBox = new System.Windows.Forms.CheckBox();
            this.FirmLabel = new System.Windows.Forms.Label();
            this.FirmTextBox = new System.Windows.Forms.TextBox();
            this.ModelLabelA = new System.Windows.Forms.Label();
            this.ModelLabelB = new System.Windows.Forms.Label();
            this.ConnectPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PortRecognitionButton
            // 
            this.PortRecognitionButton.Location = new System.Drawing.Point(192, 36);
            this.PortRecognitionButton.Name = "PortRecognitionButton";
            this.PortRecognitionButton.Size = new System.Drawing.Size(61, 24);
            this.PortRecognitionButton.TabIndex = 29;
            this.PortRecognitionButton.Text = "再認識";
            this.PortRecognitionButton.UseVisualStyleBackColor = true;
            this.PortRecognitionButton.Click += new System.EventHandler(this.PortRecognitionButton_Click);
            // 
            // ConnectButton
            // 
            this.ConnectButton.Location = new System.Drawing.Point(24, 232);
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.Size = new System.Drawing.Size(99, 27);
            this.ConnectButton.TabIndex = 28;
            this.ConnectButton.Text = "OK";
            this.ConnectButton.UseVisualStyleBackColor = true;
            this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
            // 
            // BaudRateComboBox
            // 
            this.BaudRateComboBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.BaudRateComboBox.FormattingEnabled = true;
            this.BaudRateComboBox.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600"});
            this.BaudRateComboBox.Location = new System.Drawing.Point(107, 64);
            this.BaudRateComboBox.Name = "BaudRateComboBox";
            this.BaudRateComboBox.Size = new System.Drawing.Size(79, 21);
            this.BaudRateComboBox.TabIndex = 27;
            // 
            // ComNoComboBox
            // 
            this.ComNoComboBox.DropDownWidth = 84;
            this.ComNoComboBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.ComNoComboBox.FormattingEnabled = true;
            this.ComNoComboBox.Location = new System.Drawing.Point(107, 38);
            this.ComNoComboBox.Name = "ComNoComboBox";
            this.ComNoComboBox.Size = new System.Drawing.Size(79, 21);
            this.ComNoComboBox.TabIndex = 26;
            // 
            // BaudRateLabel
            // 
            this.BaudRateLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.BaudRateLabel.Location = new System.Drawing.Point(23, 64);
            this.BaudRateLabel.Name = "BaudRateLabel";
            this.BaudRateLabel.Size = new System.Drawing.Size(82, 21);
            this.BaudRateLabel.TabIndex = 25;
            this.BaudRateLabel.Text = "ボーレート ：";
            this.BaudRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ComNoLabel
            // 
            this.ComNoLabel.AutoSize = true;
            this.ComNoLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.ComNoLabel.Location = new System.Drawing.Point(58, 41);
            this.ComNoLabel.Name = "ComNoLabel";
            this.ComNoLabel.Size = new System.Drawing.Size(47, 14);
            this.ComNoLabel.TabIndex = 24;
            this.ComNoLabel.Text = "COM ：";
            // 
            // NonConnectButton
            // 
            this.NonConnectButton.Location = new System.Drawing.Point(148, 232);
            this.NonConnectButton.Name = "NonConnectButton";
            this.NonConnectButton.Size = new System.Drawing.Size(99, 27);
            this.NonConnectButton.TabIndex = 30;
            this.NonConnectButton.Text = "キャンセル";
            this.NonConnectButton.UseVisualStyleBackColor = true;
            this.NonConnectButton.Click += new System.EventHandler(this.NonConnectButton_Click);
            // 
            // ConnectRadioButtonON
            // 
            this.ConnectRadioButtonON.AutoSize = true;
            this.ConnectRadioButtonON.Checked = true;
            this.ConnectRadioButtonON.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.ConnectRadioButtonON.Location = new System.Drawing.Point(10, 7);
            this.ConnectRadioButtonON.Name = "ConnectRadioButtonON";
            this.ConnectRadioButtonON.Size = new System.Drawing.Size(107, 20);
            this.ConnectRadioButtonON.TabIndex = 31;
            this.ConnectRadioButtonON.TabStop = true;
            this.ConnectRadioButtonON.Text = "ドライバ接続";
            this.ConnectRadioButtonON.UseVisualStyleBackColor = true;
            this.ConnectRadioButtonON.CheckedChanged += new System.EventHandler(this.ConnectRadioButtonON_CheckedChanged);
            // 
            // ConnectRadioButtonOFF
            // 
            this.ConnectRadioButtonOFF.AutoSize = true;
            this.ConnectRadioButtonOFF.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.ConnectRadioButtonOFF.Location = new System.Drawing.Point(10, 163);
            this.ConnectRadioButtonOFF.Name = "ConnectRadioButtonOFF";
            this.ConnectRadioButtonOFF.Size = new System.Drawing.Size(74, 20);
            this.ConnectRadioButtonOFF.TabIndex = 34;
            this.ConnectRadioButtonOFF.Text = "未接続";
            this.ConnectRadioButtonOFF.UseVisualStyleBackColor = true;
            // 
            // ConnectPanel
            // 
            this.ConnectPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConnectPanel.Controls.Add(this.itemComboBox);
            this.ConnectPanel.Controls.Add(this.ModelRemoveCheckBox);
            this.ConnectPanel.Controls.Add(this.ModelLabel);
            this.ConnectPanel.Controls.Add(this.ModelCheckBox);
            this.ConnectPanel.Controls.Add(this.FirmLabel);
            this.ConnectPanel.Controls.Add(this.FirmTextBox);
            this.ConnectPanel.Controls.Add(this.ConnectRadioButtonON);
            this.ConnectPanel.Controls.Add(this.ConnectRadioButtonOFF);
            this.ConnectPanel.Controls.Add(this.ComNoLabel);
            this.ConnectPanel.Controls.Add(this.BaudRateLabel);
            this.ConnectPanel.Controls.Add(this.ComNoComboBox);
            this.ConnectPanel.Controls.Add(this.BaudRateComboBox);
            this.ConnectPanel.Controls.Add(this.PortRecognitionButton);
            this.ConnectPanel.Controls.Add(this.ModelLabelA);
            this.ConnectPanel.Controls.Add(this.ModelLabelB);
            this.ConnectPanel.Location = new System.Drawing.Point(4, 3);
            this.ConnectPanel.Name = "ConnectPanel";
            this.ConnectPanel.Size = new System.Drawing.Size(267, 221);
            this.ConnectPanel.TabIndex = 35;
            // 
            // itemComboBox
            // 
            this.itemComboBox.DropDownWidth = 84;
            this.itemComboBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.itemComboBox.FormattingEnabled = true;
            this.itemComboBox.Items.AddRange(new object[] {
            "Driver"});
            this.itemComboBox.Location = new System.Drawing.Point(192, 64);
            this.itemComboBox.Name = "itemComboBox";
            this.itemComboBox.Size = new System.Drawing.Size(63, 21);
            this.itemComboBox.TabIndex = 42;
            this.itemComboBox.Text = "Driver";
            this.itemComboBox.Visible = false;
            this.itemComboBox.SelectedIndexChanged += new System.EventHandler(this.itemComboBox_SelectedIndexChanged);
            // 
            // ModelRemoveCheckBox
            // 
            this.ModelRemoveCheckBox.AutoSize = true;
            this.ModelRemoveCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.ModelRemoveCheckBox.Location = new System.Drawing.Point(61, 130);
            this.ModelRemoveCheckBox.Name = "ModelRemoveCheckBox";
            this.ModelRemoveCheckBox.Size = new System.Drawing.Size(149, 18);
            this.ModelRemoveCheckBox.TabIndex = 39;
            this.ModelRemoveCheckBox.Text = "次回からチェックを外す";
            this.ModelRemoveCheckBox.UseVisualStyleBackColor = true;
            // 
            // ModelLabel
            // 
            this.ModelLabel.AutoSize = true;
            this.ModelLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.ModelLabel.Location = new System.Drawing.Point(58, 113);
            this.ModelLabel.Name = "ModelLabel";
            this.ModelLabel.Size = new System.Drawing.Size(145, 14);
            this.ModelLabel.TabIndex = 38;
            this.ModelLabel.Text = "初回接続時は設定推奨";
            // 
            // ModelCheckBox
            // 
            this.ModelCheckBox.AutoSize = true;
            this.ModelCheckBox.Checked = true;
            this.ModelCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ModelCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.ModelCheckBox.Location = new System.Drawing.Point(34, 92);
            this.ModelCheckBox.Name = "ModelCheckBox";
            this.ModelCheckBox.Size = new System.Drawing.Size(148, 18);
            this.ModelCheckBox.TabIndex = 37;
            this.ModelCheckBox.Text = "Model 設定画面移行";
            this.ModelCheckBox.UseVisualStyleBackColor = true;
            this.ModelCheckBox.CheckedChanged += new System.EventHandler(this.ModelCheckBox_CheckedChanged);
            // 
            // FirmLabel
            // 
            this.FirmLabel.Enabled = false;
            this.FirmLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.FirmLabel.Location = new System.Drawing.Point(20, 190);
            this.FirmLabel.Name = "FirmLabel";
            this.FirmLabel.Size = new System.Drawing.Size(85, 21);
            this.FirmLabel.TabIndex = 36;
            this.FirmLabel.Text = "ファームNo ：";
            this.FirmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FirmTextBox
            // 
            this.FirmTextBox.Enabled = false;
            this.FirmTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.FirmTextBox.Location = new System.Drawing.Point(107, 190);
            this.FirmTextBox.Name = "FirmTextBox";
            this.FirmTextBox.Size = new System.Drawing.Size(112, 21);
            this.FirmTextBox.TabIndex = 35;
            // 
            // ModelLabelA
            // 
            this.ModelLabelA.AutoSize = true;
            this.ModelLabelA.Font = new System.Drawing.Font("MS UI Gothic", 30F);
            this.ModelLabelA.Location = new System.Drawing.Point(36, 109);
            this.ModelLabelA.Name = "ModelLabelA";
            this.ModelLabelA.Size = new System.Drawing.Size(29, 40);
            this.ModelLabelA.TabIndex = 40;
            this.ModelLabelA.Text = "(";
            // 
            // ModelLabelB
            // 
            this.ModelLabelB.AutoSize = true;
            this.ModelLabelB.Font = new System.Drawing.Font("MS UI Gothic", 30F);
            this.ModelLabelB.Location = new System.Drawing.Point(243, 109);
            this.ModelLabelB.Name = "ModelLabelB";
            this.ModelLabelB.Size = new System.Drawing.Size(29, 40);
            this.ModelLabelB.TabIndex = 41;
            this.ModelLabelB.Text = ")";
            // 
            // Connection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(275, 266);
            this.ControlBox = false;
            this.Controls.Add(this.ConnectPanel);
            this.Controls.Add(this.NonConnectButton);
            this.Controls.Add(this.ConnectButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Connection";
            this.Text = "COM";
            this.ConnectPanel.ResumeLayout(false);
            this.ConnectPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
