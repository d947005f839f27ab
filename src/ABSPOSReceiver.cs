/*
 * A Windows Forms dialog that lists serial ports other than the main connection's, then reads one
 * burst of text from the chosen port and shows it. The constructor fills the port combo box and
 * AprPortList together through SerialPort_Init and picks a default baud rate from the result. The
 * start button opens the chosen port as 8 data bits, no parity and one stop bit, calls AprReceive
 * to decode Shift-JIS bytes into text, shows it, and closes the port again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TalteVik
{
    // シリアル受信フォーム・クラス
    public class ABSPOSReceiver : Form
    {
        #region ---- 受信処理 ----
        // ---------------- データ受信用・コード変換用 --------------------
        private Encoding encSjis = Encoding.GetEncoding("shift-jis");
        /// <summary>
        /// Received bytes are converted from Shift-JIS to UTF-16 and then read back with this
        /// UTF-16 encoding.
        /// </summary>
        private Encoding encUni = Encoding.GetEncoding("utf-16");

        // ---------------- COMポートリスト ----------------
        private MainForm.LanguageSel _language;
        private string _mainCom = "";
        /// <summary>
        /// Holds the same port names, in the same order, as the port combo box items.
        /// </summary>
        private List<string> AprPortList = new List<string>();

        // コンストラクタ
        public ABSPOSReceiver(MainForm mainForm, MainForm.LanguageSel Language, string MainCom)
        {
            InitializeComponent();

            _language = Language;
            // MainCom is the main connection's port name as GetPortNames gives it, so that port
            // can be left out of the list.
            _mainCom = MainCom;

            //リサイズ禁止
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            // The offset uses only the main form's size, not its position; e.g. an 800-wide main
            // form and a 480-wide dialog give x = 160.
            Location = new System.Drawing.Point((mainForm.Width - this.Width) / 2, (mainForm.Height - this.Height) / 2);
            //　フォームの最大サイズ＝初期サイズ
            this.MaximumSize = new System.Drawing.Size(this.Size.Width, this.Size.Height);

            AprPortList.RemoveRange(0, AprPortList.Count);
            if (SerialPort_Init())
            {   // ｼﾘｱﾙﾎﾟｰﾄがあれば
                // Index 4 is "115200" in the five-item rate list built in InitializeComponent.
                AprBaudRateComboBox.SelectedIndex = 4;  // 115200 [bps]
            }
            else
            {
                // Index 0 is "9600", used when no port other than the main one was found.
                AprBaudRateComboBox.SelectedIndex = 0;
            }
        }

        // ****************************************************************
        //       引数　　：なし
        //       戻り値　：なし
        //       概要　　：ｼﾘｱﾙﾎﾟｰﾄを初期化し名称をｺﾝﾎﾞﾎﾞｯｸｽにセットする
        // ***************************************************************
        private bool SerialPort_Init()
        {   // ｼﾘｱﾙﾎﾟｰﾄ番号取得
            int nPort;
            bool fRtn;

            try
            {
                nPort = 0;  //　位置指定用ｲﾝﾃﾞｯｸｽ

                //　現在のｺﾝﾎﾞﾎﾞｯｸｽとｼﾘｱﾙﾎﾟｰﾄﾘｽﾄの保持ﾃﾞｰﾀをﾘｾｯﾄ
                AprComNoComboBox.Items.Clear();
                AprComNoComboBox.Text = "";
                AprPortList.RemoveRange(0, AprPortList.Count);

                string[] ports;

                // Failures while listing ports are swallowed here, so the outer catch only handles
                // errors from filling the combo box.
                try
                {
                    // 使用可能なシリアルポートを配列に格納
                    ports = SerialPort.GetPortNames();

                    // パラメータ設定ソフトとの接続ポートは除外
                    foreach (string port in ports)
                    {
                        // Exact, case-sensitive match against the name passed in by the caller.
                        if(port != _mainCom){
                            // ｺﾝﾎﾞﾎﾞｯｸｽにｼﾘｱﾙﾎﾟｰﾄを追加
                            AprComNoComboBox.Items.Add(port);
                            AprPortList.Add(port);
                        }            
                    }
                }
                catch
                {
                }

                // Returns true only when at least one port was added, and then selects the first
                // one.
                if (AprComNoComboBox.Items.Count > 0)
                {   
                    AprComNoComboBox.SelectedIndex = nPort;
                    fRtn = true;
                }
                else
                {
                    fRtn = false;
                }
            }
            catch
            {   // 正常終了していない
                // On failure the box holds just one localized error entry, chosen by the language
                // given to the constructor.
                AprComNoComboBox.Items.Clear();
                AprComNoComboBox.Text = "";

                //　COMﾎﾟｰﾄの読み込みに失敗
                switch (this._language)
                {
                    case MainForm.LanguageSel.Japanese:
                        AprComNoComboBox.Items.Add("読込エラー");
                        break;

                    case MainForm.LanguageSel.English:
                        AprComNoComboBox.Items.Add("Load error");
                        break;
                }
                AprComNoComboBox.SelectedIndex = 0;
                fRtn = false;
            }

            return fRtn;
        }

        // *****************************************************************
        //       引数　　：sender(object):関数が呼ばれたオブジェクト
        //                 e(EventArgs):イベントデータ
        //       戻り値　：なし
        //       概要　　：開始ﾎﾞﾀﾝの処理
        // *****************************************************************
        private void AprButton_Click(object sender, EventArgs e)
        {
            try
            {   // ｼﾘｱﾙﾎﾟｰﾄを開く
                // A rate text that is not a number makes int.Parse throw, and the empty catch
                // below swallows it, leaving the result box unchanged.
                AprSerialPort = new SerialPort(AprComNoComboBox.Text, int.Parse(AprBaudRateComboBox.Text),
                                               Parity.None, 8, StopBits.One);
                AprSerialPort.Open();
                AprSerialPort.DtrEnable = true;
                AprSerialPort.RtsEnable = true;

                // Not used by a blocking read; AprReceive divides it by five to get its wait per
                // pass, 1500 / 5 = 300 ms.
                AprSerialPort.ReadTimeout = 1500;  // ﾀｲﾑｱｳﾄ間隔は1500(ms)

                // Each carriage return in the received text becomes a platform newline so the
                // multiline box breaks lines.
                AprResultTextBox.Text = AprReceive().Replace("\r", Environment.NewLine);

            }
            catch
            {   // ｺﾝﾎﾟｰﾄ番号異常
            }

            // Runs whether or not opening and reading succeeded.
            AprSerialPort.Close();
            AprSerialPort.Dispose();
        }

        // *****************************************************************
        //       引数　　：なし
        //       戻り値　：受信ﾃﾞｰﾀ
        //       概要　　：ﾃﾞｰﾀを受信する
        // *****************************************************************
        private string AprReceive()
        {
            try
            {
                string szReceive = "";
                // Each pass reads only the bytes already buffered, and waits for a fifth of the
                // read timeout first when nothing is buffered yet. The loop stops at the first pass
                // that decodes to non-empty text.
                for (int retryCount = 0; retryCount < 5; retryCount++)          //最大5回までリトライ
                {
                    try
                    {
                        // With nothing buffered on every pass the loop waits five times 300 ms,
                        // about 1.5 s in all.
                        if (AprSerialPort.BytesToRead == 0)
                        {
                            System.Threading.Thread.Sleep(AprSerialPort.ReadTimeout / 5);
                        }
                        // The buffer is sized from the bytes available at this moment; a pass with
                        // none reads zero bytes and decodes to "".
                        byte[] recData = new byte[AprSerialPort.BytesToRead];
                        //読み出し
                        AprSerialPort.Read(recData, 0, AprSerialPort.BytesToRead);
                        byte[] convData = Encoding.Convert(encSjis, encUni, recData);
                        // An empty result sends the loop to the next pass; after five empty passes
                        // the method returns "".
                        if ((szReceive = encUni.GetString(convData)) != "")        //文字を読めたら終了
                        {
                            break;
                        }
                    }
                    catch
                    {
                    }
                }
                return szReceive;
            }
            catch
            {
                return "";
            }
        }
        #endregion

        #region ---- Designer UI ----
        /// <summary>
        /// The components container also owns the serial port created in InitializeComponent, so it
        /// is disposed with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AprSerialPort = new System.IO.Ports.SerialPort(components);
            AprComNoComboBox = new ComboBox();
            AprComNoLabel = new Label();
            AprResultTextBox = new TextBox();
            AprButton = new Button();
            AprBaudRateLabel = new Label();
            AprBaudRateComboBox = new ComboBox();
            AprRadioButtonA = new RadioButton();
            AprRadioButtonB = new RadioButton();
            AprBackgroundWorker = new BackgroundWorker();
            AprConvertLabel = new Label();
            SuspendLayout();
            // 
            // AprComNoComboBox
            // 
            AprComNoComboBox.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            AprComNoComboBox.FormattingEnabled = true;
            AprComNoComboBox.Location = new System.Drawing.Point(88, 12);
            AprComNoComboBox.Name = "AprComNoComboBox";
            AprComNoComboBox.Size = new System.Drawing.Size(121, 24);
            AprComNoComboBox.TabIndex = 0;
            // 
            // AprComNoLabel
            // 
            AprComNoLabel.AutoSize = true;
            AprComNoLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            AprComNoLabel.Location = new System.Drawing.Point(40, 15);
            AprComNoLabel.Name = "AprComNoLabel";
            AprComNoLabel.Size = new System.Drawing.Size(42, 16);
            AprComNoLabel.TabIndex = 1;
            AprComNoLabel.Text = "COM";
            // 
            // AprResultTextBox
            // 
            AprResultTextBox.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            AprResultTextBox.Location = new System.Drawing.Point(172, 95);
            AprResultTextBox.Multiline = true;
            AprResultTextBox.Name = "AprResultTextBox";
            AprResultTextBox.Size = new System.Drawing.Size(276, 301);
            AprResultTextBox.TabIndex = 2;
            // 
            // AprButton
            // 
            AprButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            AprButton.Location = new System.Drawing.Point(15, 95);
            AprButton.Name = "AprButton";
            AprButton.Size = new System.Drawing.Size(136, 39);
            AprButton.TabIndex = 3;
            AprButton.Text = "開始";
            AprButton.UseVisualStyleBackColor = true;
            AprButton.Click += AprButton_Click;
            // 
            // AprBaudRateLabel
            // 
            AprBaudRateLabel.AutoSize = true;
            AprBaudRateLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            AprBaudRateLabel.Location = new System.Drawing.Point(12, 45);
            AprBaudRateLabel.Name = "AprBaudRateLabel";
            AprBaudRateLabel.Size = new System.Drawing.Size(70, 16);
            AprBaudRateLabel.TabIndex = 5;
            AprBaudRateLabel.Text = "ボーレート";
            // 
            // AprBaudRateComboBox
            // 
            AprBaudRateComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            AprBaudRateComboBox.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            AprBaudRateComboBox.FormattingEnabled = true;
            AprBaudRateComboBox.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            AprBaudRateComboBox.Location = new System.Drawing.Point(88, 42);
            AprBaudRateComboBox.Name = "AprBaudRateComboBox";
            AprBaudRateComboBox.Size = new System.Drawing.Size(121, 24);
            AprBaudRateComboBox.TabIndex = 4;
            // 
            // AprRadioButtonA
            // 
            AprRadioButtonA.AutoSize = true;
            AprRadioButtonA.Checked = true;
            AprRadioButtonA.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            AprRadioButtonA.Location = new System.Drawing.Point(277, 43);
            AprRadioButtonA.Name = "AprRadioButtonA";
            AprRadioButtonA.Size = new System.Drawing.Size(73, 20);
            AprRadioButtonA.TabIndex = 6;
            AprRadioButtonA.TabStop = true;
            AprRadioButtonA.Text = "ASCⅡ";
            AprRadioButtonA.UseVisualStyleBackColor = true;
            // 
            // AprRadioButtonB
            // 
            AprRadioButtonB.AutoSize = true;
            AprRadioButtonB.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            AprRadioButtonB.Location = new System.Drawing.Point(356, 43);
            AprRadioButtonB.Name = "AprRadioButtonB";
            AprRadioButtonB.Size = new System.Drawing.Size(69, 20);
            AprRadioButtonB.TabIndex = 7;
            AprRadioButtonB.Text = "Binary";
            AprRadioButtonB.UseVisualStyleBackColor = true;
            // 
            // AprConvertLabel
            // 
            AprConvertLabel.AutoSize = true;
            AprConvertLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            AprConvertLabel.Location = new System.Drawing.Point(260, 20);
            AprConvertLabel.Name = "AprConvertLabel";
            AprConvertLabel.Size = new System.Drawing.Size(72, 16);
            AprConvertLabel.TabIndex = 8;
            AprConvertLabel.Text = "変換方式";
            // 
            // ABSPOSReceiver
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(469, 412);
            Controls.Add(AprConvertLabel);
            Controls.Add(AprRadioButtonB);
            Controls.Add(AprRadioButtonA);
            Controls.Add(AprBaudRateLabel);
            Controls.Add(AprBaudRateComboBox);
            Controls.Add(AprButton);
            Controls.Add(AprResultTextBox);
            Controls.Add(AprComNoLabel);
            Controls.Add(AprComNoComboBox);
            Name = "ABSPOSReceiver";
            Text = "ABSPOSReceiver";
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        #region ---- Designer Field ----
        private IContainer components;
        /// <summary>
        /// Replaced by a new SerialPort on each start-button click and closed at the end of that
        /// click.
        /// </summary>
        private SerialPort AprSerialPort;
        private ComboBox AprComNoComboBox;
        private Label AprComNoLabel;
        private TextBox AprResultTextBox;
        private Button AprButton;
        private Label AprBaudRateLabel;
        private ComboBox AprBaudRateComboBox;
        private RadioButton AprRadioButtonA;
        private RadioButton AprRadioButtonB;
        private BackgroundWorker AprBackgroundWorker;
        private Label AprConvertLabel;
        #endregion
    }
}
