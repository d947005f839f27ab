using System.Drawing;
using System.Windows.Forms;

namespace TalteVik
{
    public partial class Parameter_Ctrl_V2 : UserControl
    {
        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Param02_04_05GroupBox = new GroupBox();
            Param05PulseLabelB = new Label();
            Param05PulseLabel = new Label();
            Param05PulseLabelA = new Label();
            Param04PulseLabelB = new Label();
            Param04PulseLabel = new Label();
            Param05Label = new Label();
            Param05BitTextBox = new TextBox();
            Param05UnitLabel = new Label();
            Param02_04_05Button = new Button();
            Param02GroupBox = new GroupBox();
            Param02RadioButtonB = new RadioButton();
            Param02RadioButtonA = new RadioButton();
            Param02Label = new Label();
            Param04Label = new Label();
            Param04BitTextBox = new TextBox();
            Param04UnitLabel = new Label();
            Param04PulseLabelA = new Label();
            Param316Label = new Label();
            Param316GroupBox = new GroupBox();
            Param316RadioButtonB = new RadioButton();
            Param316RadioButtonA = new RadioButton();
            ParamXGroupBox = new GroupBox();
            Param300_900GroupBox = new GroupBox();
            Param300_900Button = new Button();
            Param300GroupBox = new GroupBox();
            Param300RadioButtonC = new RadioButton();
            Param300RadioButtonB = new RadioButton();
            Param300RadioButtonA = new RadioButton();
            Param300Label = new Label();
            Param900Label = new Label();
            Param900GroupBox = new GroupBox();
            Param900RadioButtonE = new RadioButton();
            Param900RadioButtonD = new RadioButton();
            Param900RadioButtonC = new RadioButton();
            Param900RadioButtonB = new RadioButton();
            Param900RadioButtonA = new RadioButton();
            Param101GroupBox = new GroupBox();
            busConnectCheckBox = new CheckBox();
            Param101RadioButton6 = new RadioButton();
            Param101RadioButton5 = new RadioButton();
            Param101RadioButton1400 = new RadioButton();
            Param101RadioButton100 = new RadioButton();
            Param101RadioButton1300 = new RadioButton();
            Param101RadioButton1200 = new RadioButton();
            Param101RadioButton7 = new RadioButton();
            Param101RadioButton40 = new RadioButton();
            Param101RadioButton220 = new RadioButton();
            Param101RadioButton50 = new RadioButton();
            Param101RadioButton60 = new RadioButton();
            Param101RadioButton200 = new RadioButton();
            Param101Button = new Button();
            Param101RadioButton1 = new RadioButton();
            Param101RadioButton0 = new RadioButton();
            Param115GroupBoxB = new GroupBox();
            Param115RadioButton2B = new RadioButton();
            Param115RadioButton2A = new RadioButton();
            Param115GroupBoxA = new GroupBox();
            Param115RadioButton1B = new RadioButton();
            Param115RadioButton1A = new RadioButton();
            Param115Label = new Label();
            Param00GroupBox = new GroupBox();
            Param00GroupBoxD = new GroupBox();
            Param00RadioButtonDa = new RadioButton();
            Param00RadioButtonDb = new RadioButton();
            Param00Button = new Button();
            Param00GroupBoxE = new GroupBox();
            Param00RadioButtonEb = new RadioButton();
            Param00RadioButtonEa = new RadioButton();
            Param00GroupBoxC = new GroupBox();
            Param00RadioButtonCc = new RadioButton();
            Param00RadioButtonCb = new RadioButton();
            Param00RadioButtonCa = new RadioButton();
            Param00GroupBoxB = new GroupBox();
            Param00RadioButtonBb = new RadioButton();
            Param00RadioButtonBa = new RadioButton();
            Param00GroupBoxA = new GroupBox();
            Param00RadioButtonAb = new RadioButton();
            Param00RadioButtonAa = new RadioButton();
            Param100GroupBox = new GroupBox();
            Param100GroupBoxA = new GroupBox();
            Param100RadioButton1C = new RadioButton();
            Param100RadioButton1B = new RadioButton();
            Param100RadioButton1A = new RadioButton();
            Param100Button = new Button();
            Param100GroupBoxB = new GroupBox();
            Param100RadioButton2D = new RadioButton();
            Param100RadioButton2C = new RadioButton();
            Param100RadioButton2B = new RadioButton();
            Param100RadioButton2A = new RadioButton();
            Param304_305_306_307GroupBox = new GroupBox();
            Param304_305_306_307Button = new Button();
            Param306ComboBox = new ComboBox();
            Param306Label = new Label();
            Param305ComboBox = new ComboBox();
            Param305Label = new Label();
            Param307ComboBox = new ComboBox();
            Param307Label = new Label();
            Param304ComboBox = new ComboBox();
            Param304Label = new Label();
            Param400GroupBox = new GroupBox();
            Param400GroupBoxC = new GroupBox();
            Param400RadioButton3B = new RadioButton();
            Param400RadioButton3A = new RadioButton();
            Param400GroupBoxB = new GroupBox();
            Param400RadioButton2B = new RadioButton();
            Param400RadioButton2A = new RadioButton();
            Param400Label = new Label();
            Param400GroupBoxA = new GroupBox();
            Param400RadioButton1B = new RadioButton();
            Param400RadioButton1A = new RadioButton();
            Param400_900Button = new Button();
            Param317GroupBox = new GroupBox();
            Param317RadioButtonE = new RadioButton();
            Param317RadioButtonD = new RadioButton();
            Param317RadioButtonC = new RadioButton();
            Param317RadioButtonB = new RadioButton();
            Param317RadioButtonA = new RadioButton();
            Param317Label = new Label();
            Param102GroupBox = new GroupBox();
            Param102ComboBoxD = new ComboBox();
            Param102LabelD = new Label();
            Param102ComboBoxC = new ComboBox();
            Param102LabelC = new Label();
            Param102ComboBoxA = new ComboBox();
            Param102LabelA = new Label();
            Param102GroupBoxE = new GroupBox();
            Param102RadioButton5B = new RadioButton();
            Param102RadioButton5A = new RadioButton();
            Param102Button = new Button();
            Param01GroupBoxA = new GroupBox();
            Param01RadioButtonAk = new RadioButton();
            Param01RadioButtonAf = new RadioButton();
            Param01RadioButtonAj = new RadioButton();
            Param01RadioButtonAi = new RadioButton();
            Param01RadioButtonAh = new RadioButton();
            Param01RadioButtonAg = new RadioButton();
            Param01GroupBoxB = new GroupBox();
            Param01RadioButtonBc = new RadioButton();
            Param01RadioButtonBb = new RadioButton();
            Param01RadioButtonBa = new RadioButton();
            Param01RadioButtonAa = new RadioButton();
            Param01RadioButtonAe = new RadioButton();
            Param01Button = new Button();
            Param01RadioButtonAd = new RadioButton();
            Param01RadioButtonAc = new RadioButton();
            Param01RadioButtonAb = new RadioButton();
            Param316_317GroupBox = new GroupBox();
            Param316_317Button = new Button();
            Param114_115GroupBox = new GroupBox();
            Param114Label = new Label();
            Param114GroupBox = new GroupBox();
            Param114RadioButtonB = new RadioButton();
            Param114RadioButtonA = new RadioButton();
            Param114_115Button = new Button();
            Param309_310_311_312GroupBox = new GroupBox();
            Param311ComboBox = new ComboBox();
            Param311Label = new Label();
            Param310ComboBox = new ComboBox();
            Param310Label = new Label();
            Param312ComboBox = new ComboBox();
            Param312Label = new Label();
            Param309ComboBox = new ComboBox();
            Param309Label = new Label();
            Param309_310_311_312Button = new Button();
            Param17GroupBox = new GroupBox();
            Param17RadioButtonA = new RadioButton();
            Param17RadioButtonE = new RadioButton();
            Param17RadioButtonD = new RadioButton();
            Param17RadioButtonC = new RadioButton();
            Param17RadioButtonB = new RadioButton();
            Param17Button = new Button();
            Param102ComboBoxF = new ComboBox();
            Param102LabelF = new Label();
            Param902GroupBox = new GroupBox();
            Param902Button = new Button();
            Param902CheckBoxA = new CheckBox();
            Param902CheckBoxB = new CheckBox();
            Param902CheckBoxC = new CheckBox();
            Param902CheckBoxD = new CheckBox();
            Param902CheckBoxE = new CheckBox();
            Param902CheckBoxF = new CheckBox();
            Param902CheckBoxG = new CheckBox();
            Param902CheckBoxH = new CheckBox();
            Param902CheckBoxI = new CheckBox();
            Param02_04_05GroupBox.SuspendLayout();
            Param02GroupBox.SuspendLayout();
            Param316GroupBox.SuspendLayout();
            Param300_900GroupBox.SuspendLayout();
            Param300GroupBox.SuspendLayout();
            Param900GroupBox.SuspendLayout();
            Param101GroupBox.SuspendLayout();
            Param115GroupBoxB.SuspendLayout();
            Param115GroupBoxA.SuspendLayout();
            Param00GroupBox.SuspendLayout();
            Param00GroupBoxD.SuspendLayout();
            Param00GroupBoxE.SuspendLayout();
            Param00GroupBoxC.SuspendLayout();
            Param00GroupBoxB.SuspendLayout();
            Param00GroupBoxA.SuspendLayout();
            Param100GroupBox.SuspendLayout();
            Param100GroupBoxA.SuspendLayout();
            Param100GroupBoxB.SuspendLayout();
            Param304_305_306_307GroupBox.SuspendLayout();
            Param400GroupBox.SuspendLayout();
            Param400GroupBoxC.SuspendLayout();
            Param400GroupBoxB.SuspendLayout();
            Param400GroupBoxA.SuspendLayout();
            Param317GroupBox.SuspendLayout();
            Param102GroupBox.SuspendLayout();
            Param102GroupBoxE.SuspendLayout();
            Param01GroupBoxA.SuspendLayout();
            Param01GroupBoxB.SuspendLayout();
            Param316_317GroupBox.SuspendLayout();
            Param114_115GroupBox.SuspendLayout();
            Param114GroupBox.SuspendLayout();
            Param309_310_311_312GroupBox.SuspendLayout();
            Param17GroupBox.SuspendLayout();
            Param902GroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // Param02_04_05GroupBox
            // 
            Param02_04_05GroupBox.Controls.Add(Param05PulseLabelB);
            Param02_04_05GroupBox.Controls.Add(Param05PulseLabel);
            Param02_04_05GroupBox.Controls.Add(Param05PulseLabelA);
            Param02_04_05GroupBox.Controls.Add(Param04PulseLabelB);
            Param02_04_05GroupBox.Controls.Add(Param04PulseLabel);
            Param02_04_05GroupBox.Controls.Add(Param05Label);
            Param02_04_05GroupBox.Controls.Add(Param05BitTextBox);
            Param02_04_05GroupBox.Controls.Add(Param05UnitLabel);
            Param02_04_05GroupBox.Controls.Add(Param02_04_05Button);
            Param02_04_05GroupBox.Controls.Add(Param02GroupBox);
            Param02_04_05GroupBox.Controls.Add(Param02Label);
            Param02_04_05GroupBox.Controls.Add(Param04Label);
            Param02_04_05GroupBox.Controls.Add(Param04BitTextBox);
            Param02_04_05GroupBox.Controls.Add(Param04UnitLabel);
            Param02_04_05GroupBox.Controls.Add(Param04PulseLabelA);
            Param02_04_05GroupBox.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            Param02_04_05GroupBox.Location = new System.Drawing.Point(8, 451);
            Param02_04_05GroupBox.Name = "Param02_04_05GroupBox";
            Param02_04_05GroupBox.Size = new System.Drawing.Size(530, 140);
            Param02_04_05GroupBox.TabIndex = 77;
            Param02_04_05GroupBox.TabStop = false;
            // 
            // Param05PulseLabelB
            // 
            Param05PulseLabelB.AutoSize = true;
            Param05PulseLabelB.Location = new System.Drawing.Point(321, 104);
            Param05PulseLabelB.Name = "Param05PulseLabelB";
            Param05PulseLabelB.Size = new System.Drawing.Size(50, 15);
            Param05PulseLabelB.TabIndex = 89;
            Param05PulseLabelB.Text = "pulse )";
            // 
            // Param05PulseLabel
            // 
            Param05PulseLabel.AutoSize = true;
            Param05PulseLabel.Location = new System.Drawing.Point(228, 104);
            Param05PulseLabel.Name = "Param05PulseLabel";
            Param05PulseLabel.Size = new System.Drawing.Size(87, 15);
            Param05PulseLabel.TabIndex = 88;
            Param05PulseLabel.Text = "2147483648";
            // 
            // Param05PulseLabelA
            // 
            Param05PulseLabelA.AutoSize = true;
            Param05PulseLabelA.Location = new System.Drawing.Point(197, 104);
            Param05PulseLabelA.Name = "Param05PulseLabelA";
            Param05PulseLabelA.Size = new System.Drawing.Size(25, 15);
            Param05PulseLabelA.TabIndex = 87;
            Param05PulseLabelA.Text = "( =";
            // 
            // Param04PulseLabelB
            // 
            Param04PulseLabelB.AutoSize = true;
            Param04PulseLabelB.Location = new System.Drawing.Point(321, 46);
            Param04PulseLabelB.Name = "Param04PulseLabelB";
            Param04PulseLabelB.Size = new System.Drawing.Size(50, 15);
            Param04PulseLabelB.TabIndex = 86;
            Param04PulseLabelB.Text = "pulse )";
            // 
            // Param04PulseLabel
            // 
            Param04PulseLabel.AutoSize = true;
            Param04PulseLabel.Location = new System.Drawing.Point(228, 46);
            Param04PulseLabel.Name = "Param04PulseLabel";
            Param04PulseLabel.Size = new System.Drawing.Size(87, 15);
            Param04PulseLabel.TabIndex = 85;
            Param04PulseLabel.Text = "2147483648";
            // 
            // Param05Label
            // 
            Param05Label.AutoSize = true;
            Param05Label.Font = new System.Drawing.Font("ＭＳ ゴシック", 10F);
            Param05Label.ForeColor = SystemColors.ControlText;
            Param05Label.Location = new System.Drawing.Point(174, 79);
            Param05Label.Name = "Param05Label";
            Param05Label.Size = new System.Drawing.Size(21, 14);
            Param05Label.TabIndex = 84;
            Param05Label.Text = "#5";
            // 
            // Param05BitTextBox
            // 
            Param05BitTextBox.Location = new System.Drawing.Point(205, 75);
            Param05BitTextBox.Name = "Param05BitTextBox";
            Param05BitTextBox.Size = new System.Drawing.Size(40, 22);
            Param05BitTextBox.TabIndex = 80;
            Param05BitTextBox.TextChanged += Param05BitTextBox_TextChanged;
            // 
            // Param05UnitLabel
            // 
            Param05UnitLabel.AutoSize = true;
            Param05UnitLabel.Location = new System.Drawing.Point(246, 78);
            Param05UnitLabel.Name = "Param05UnitLabel";
            Param05UnitLabel.Size = new System.Drawing.Size(22, 15);
            Param05UnitLabel.TabIndex = 83;
            Param05UnitLabel.Text = "bit";
            // 
            // Param02_04_05Button
            // 
            Param02_04_05Button.Location = new System.Drawing.Point(401, 109);
            Param02_04_05Button.Name = "Param02_04_05Button";
            Param02_04_05Button.Size = new System.Drawing.Size(123, 27);
            Param02_04_05Button.TabIndex = 79;
            Param02_04_05Button.Text = "確定";
            Param02_04_05Button.UseVisualStyleBackColor = true;
            Param02_04_05Button.Click += Param02_04_05Button_Click;
            // 
            // Param02GroupBox
            // 
            Param02GroupBox.Controls.Add(Param02RadioButtonB);
            Param02GroupBox.Controls.Add(Param02RadioButtonA);
            Param02GroupBox.Location = new System.Drawing.Point(35, 37);
            Param02GroupBox.Name = "Param02GroupBox";
            Param02GroupBox.Size = new System.Drawing.Size(103, 67);
            Param02GroupBox.TabIndex = 62;
            Param02GroupBox.TabStop = false;
            // 
            // Param02RadioButtonB
            // 
            Param02RadioButtonB.AutoSize = true;
            Param02RadioButtonB.Location = new System.Drawing.Point(17, 36);
            Param02RadioButtonB.Name = "Param02RadioButtonB";
            Param02RadioButtonB.Size = new System.Drawing.Size(47, 19);
            Param02RadioButtonB.TabIndex = 1;
            Param02RadioButtonB.Text = "SSI";
            Param02RadioButtonB.UseVisualStyleBackColor = true;
            // 
            // Param02RadioButtonA
            // 
            Param02RadioButtonA.AutoSize = true;
            Param02RadioButtonA.Location = new System.Drawing.Point(17, 16);
            Param02RadioButtonA.Name = "Param02RadioButtonA";
            Param02RadioButtonA.Size = new System.Drawing.Size(74, 19);
            Param02RadioButtonA.TabIndex = 0;
            Param02RadioButtonA.Text = "BiSS-C";
            Param02RadioButtonA.UseVisualStyleBackColor = true;
            // 
            // Param02Label
            // 
            Param02Label.AutoSize = true;
            Param02Label.Font = new System.Drawing.Font("ＭＳ ゴシック", 10F);
            Param02Label.ForeColor = SystemColors.ControlText;
            Param02Label.Location = new System.Drawing.Point(38, 23);
            Param02Label.Name = "Param02Label";
            Param02Label.Size = new System.Drawing.Size(21, 14);
            Param02Label.TabIndex = 61;
            Param02Label.Text = "#2";
            // 
            // Param04Label
            // 
            Param04Label.AutoSize = true;
            Param04Label.Font = new System.Drawing.Font("ＭＳ ゴシック", 10F);
            Param04Label.ForeColor = SystemColors.ControlText;
            Param04Label.Location = new System.Drawing.Point(174, 23);
            Param04Label.Name = "Param04Label";
            Param04Label.Size = new System.Drawing.Size(21, 14);
            Param04Label.TabIndex = 56;
            Param04Label.Text = "#4";
            // 
            // Param04BitTextBox
            // 
            Param04BitTextBox.Location = new System.Drawing.Point(205, 18);
            Param04BitTextBox.Name = "Param04BitTextBox";
            Param04BitTextBox.Size = new System.Drawing.Size(40, 22);
            Param04BitTextBox.TabIndex = 50;
            Param04BitTextBox.TextChanged += Param04BitTextBox_TextChanged;
            // 
            // Param04UnitLabel
            // 
            Param04UnitLabel.AutoSize = true;
            Param04UnitLabel.Location = new System.Drawing.Point(246, 21);
            Param04UnitLabel.Name = "Param04UnitLabel";
            Param04UnitLabel.Size = new System.Drawing.Size(22, 15);
            Param04UnitLabel.TabIndex = 55;
            Param04UnitLabel.Text = "bit";
            // 
            // Param04PulseLabelA
            // 
            Param04PulseLabelA.AutoSize = true;
            Param04PulseLabelA.Location = new System.Drawing.Point(197, 46);
            Param04PulseLabelA.Name = "Param04PulseLabelA";
            Param04PulseLabelA.Size = new System.Drawing.Size(25, 15);
            Param04PulseLabelA.TabIndex = 52;
            Param04PulseLabelA.Text = "( =";
            // 
            // Param316Label
            // 
            Param316Label.AutoSize = true;
            Param316Label.Font = new System.Drawing.Font("ＭＳ ゴシック", 10F);
            Param316Label.ForeColor = SystemColors.ControlText;
            Param316Label.Location = new System.Drawing.Point(35, 20);
            Param316Label.Name = "Param316Label";
            Param316Label.Size = new System.Drawing.Size(35, 14);
            Param316Label.TabIndex = 66;
            Param316Label.Text = "#316";
            // 
            // Param316GroupBox
            // 
            Param316GroupBox.Controls.Add(Param316RadioButtonB);
            Param316GroupBox.Controls.Add(Param316RadioButtonA);
            Param316GroupBox.Location = new System.Drawing.Point(32, 32);
            Param316GroupBox.Name = "Param316GroupBox";
            Param316GroupBox.Size = new System.Drawing.Size(125, 62);
            Param316GroupBox.TabIndex = 65;
            Param316GroupBox.TabStop = false;
            // 
            // Param316RadioButtonB
            // 
            Param316RadioButtonB.AutoSize = true;
            Param316RadioButtonB.Location = new System.Drawing.Point(13, 35);
            Param316RadioButtonB.Name = "Param316RadioButtonB";
            Param316RadioButtonB.Size = new System.Drawing.Size(104, 19);
            Param316RadioButtonB.TabIndex = 1;
            Param316RadioButtonB.TabStop = true;
            Param316RadioButtonB.Text = "バイナリモード";
            Param316RadioButtonB.UseVisualStyleBackColor = true;
            // 
            // Param316RadioButtonA
            // 
            Param316RadioButtonA.AutoSize = true;
            Param316RadioButtonA.Checked = true;
            Param316RadioButtonA.Location = new System.Drawing.Point(13, 16);
            Param316RadioButtonA.Name = "Param316RadioButtonA";
            Param316RadioButtonA.Size = new System.Drawing.Size(105, 19);
            Param316RadioButtonA.TabIndex = 0;
            Param316RadioButtonA.TabStop = true;
            Param316RadioButtonA.Text = "アスキーモード";
            Param316RadioButtonA.UseVisualStyleBackColor = true;
            // 
            // ParamXGroupBox
            // 
            ParamXGroupBox.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            ParamXGroupBox.Location = new System.Drawing.Point(1, -6);
            ParamXGroupBox.Name = "ParamXGroupBox";
            ParamXGroupBox.Size = new System.Drawing.Size(530, 140);
            ParamXGroupBox.TabIndex = 78;
            ParamXGroupBox.TabStop = false;
            // 
            // Param300_900GroupBox
            // 
            Param300_900GroupBox.Controls.Add(Param300_900Button);
            Param300_900GroupBox.Controls.Add(Param300GroupBox);
            Param300_900GroupBox.Controls.Add(Param300Label);
            Param300_900GroupBox.Controls.Add(Param900Label);
            Param300_900GroupBox.Controls.Add(Param900GroupBox);
            Param300_900GroupBox.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            Param300_900GroupBox.Location = new System.Drawing.Point(586, 441);
            Param300_900GroupBox.Name = "Param300_900GroupBox";
            Param300_900GroupBox.Size = new System.Drawing.Size(530, 140);
            Param300_900GroupBox.TabIndex = 79;
            Param300_900GroupBox.TabStop = false;
            Param300_900GroupBox.Visible = false;
            // 
            // Param300_900Button
            // 
            Param300_900Button.Location = new System.Drawing.Point(401, 109);
            Param300_900Button.Name = "Param300_900Button";
            Param300_900Button.Size = new System.Drawing.Size(123, 27);
            Param300_900Button.TabIndex = 51;
            Param300_900Button.Text = "確定";
            Param300_900Button.UseVisualStyleBackColor = true;
            Param300_900Button.Click += Param300_900Button_Click;
            // 
            // Param300GroupBox
            // 
            Param300GroupBox.Controls.Add(Param300RadioButtonC);
            Param300GroupBox.Controls.Add(Param300RadioButtonB);
            Param300GroupBox.Controls.Add(Param300RadioButtonA);
            Param300GroupBox.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            Param300GroupBox.Location = new System.Drawing.Point(30, 31);
            Param300GroupBox.Name = "Param300GroupBox";
            Param300GroupBox.Size = new System.Drawing.Size(145, 70);
            Param300GroupBox.TabIndex = 9;
            Param300GroupBox.TabStop = false;
            // 
            // Param300RadioButtonC
            // 
            Param300RadioButtonC.AutoSize = true;
            Param300RadioButtonC.Location = new System.Drawing.Point(9, 47);
            Param300RadioButtonC.Name = "Param300RadioButtonC";
            Param300RadioButtonC.Size = new System.Drawing.Size(82, 19);
            Param300RadioButtonC.TabIndex = 2;
            Param300RadioButtonC.TabStop = true;
            Param300RadioButtonC.Text = "φA・φB";
            Param300RadioButtonC.UseVisualStyleBackColor = true;
            // 
            // Param300RadioButtonB
            // 
            Param300RadioButtonB.AutoSize = true;
            Param300RadioButtonB.Location = new System.Drawing.Point(9, 29);
            Param300RadioButtonB.Name = "Param300RadioButtonB";
            Param300RadioButtonB.Size = new System.Drawing.Size(85, 19);
            Param300RadioButtonB.TabIndex = 1;
            Param300RadioButtonB.TabStop = true;
            Param300RadioButtonB.Text = "CW・CCW";
            Param300RadioButtonB.UseVisualStyleBackColor = true;
            // 
            // Param300RadioButtonA
            // 
            Param300RadioButtonA.AutoSize = true;
            Param300RadioButtonA.Checked = true;
            Param300RadioButtonA.Location = new System.Drawing.Point(9, 11);
            Param300RadioButtonA.Name = "Param300RadioButtonA";
            Param300RadioButtonA.Size = new System.Drawing.Size(98, 19);
            Param300RadioButtonA.TabIndex = 0;
            Param300RadioButtonA.TabStop = true;
            Param300RadioButtonA.Text = "パルス・方向";
            Param300RadioButtonA.UseVisualStyleBackColor = true;
            // 
            // Param300Label
            // 
            Param300Label.AutoSize = true;
            Param300Label.Font = new System.Drawing.Font("ＭＳ ゴシック", 10F);
            Param300Label.ForeColor = SystemColors.ControlText;
            Param300Label.Location = new System.Drawing.Point(32, 18);
            Param300Label.Name = "Param300Label";
            Param300Label.Size = new System.Drawing.Size(35, 14);
            Param300Label.TabIndex = 6;
            Param300Label.Text = "#300";
            // 
            // Param900Label
            // 
            Param900Label.AutoSize = true;
            Param900Label.Font = new System.Drawing.Font("ＭＳ ゴシック", 10F);
            Param900Label.ForeColor = SystemColors.ControlText;
            Param900Label.Location = new System.Drawing.Point(203, 18);
            Param900Label.Name = "Param900Label";
            Param900Label.Size = new System.Drawing.Size(35, 14);
            Param900Label.TabIndex = 67;
            Param900Label.Text = "#900";
            // 
            // Param900GroupBox
            // 
            Param900GroupBox.Controls.Add(Param900RadioButtonE);
            Param900GroupBox.Controls.Add(Param900RadioButtonD);
            Param900GroupBox.Controls.Add(Param900RadioButtonC);
            Param900GroupBox.Controls.Add(Param900RadioButtonB);
            Param900GroupBox.Controls.Add(Param900RadioButtonA);
            Param900GroupBox.Location = new System.Drawing.Point(243, 18);
            Param900GroupBox.Name = "Param900GroupBox";
            Param900GroupBox.Size = new System.Drawing.Size(118, 104);
            Param900GroupBox.TabIndex = 68;
            Param900GroupBox.TabStop = false;
            // 
            // Param900RadioButtonE
            // 
            Param900RadioButtonE.AutoSize = true;
            Param900RadioButtonE.Location = new System.Drawing.Point(9, 81);
            Param900RadioButtonE.Name = "Param900RadioButtonE";
            Param900RadioButtonE.Size = new System.Drawing.Size(94, 19);
            Param900RadioButtonE.TabIndex = 4;
            Param900RadioButtonE.TabStop = true;
            Param900RadioButtonE.Text = "115200bps";
            Param900RadioButtonE.UseVisualStyleBackColor = true;
            Param900RadioButtonE.Visible = false;
            // 
            // Param900RadioButtonD
            // 
            Param900RadioButtonD.AutoSize = true;
            Param900RadioButtonD.Location = new System.Drawing.Point(9, 64);
            Param900RadioButtonD.Name = "Param900RadioButtonD";
            Param900RadioButtonD.Size = new System.Drawing.Size(86, 19);
            Param900RadioButtonD.TabIndex = 3;
            Param900RadioButtonD.TabStop = true;
            Param900RadioButtonD.Text = "57600bps";
            Param900RadioButtonD.UseVisualStyleBackColor = true;
            // 
            // Param900RadioButtonC
            // 
            Param900RadioButtonC.AutoSize = true;
            Param900RadioButtonC.Location = new System.Drawing.Point(9, 46);
            Param900RadioButtonC.Name = "Param900RadioButtonC";
            Param900RadioButtonC.Size = new System.Drawing.Size(86, 19);
            Param900RadioButtonC.TabIndex = 2;
            Param900RadioButtonC.TabStop = true;
            Param900RadioButtonC.Text = "38400bps";
            Param900RadioButtonC.UseVisualStyleBackColor = true;
            // 
            // Param900RadioButtonB
            // 
            Param900RadioButtonB.AutoSize = true;
            Param900RadioButtonB.Location = new System.Drawing.Point(9, 28);
            Param900RadioButtonB.Name = "Param900RadioButtonB";
            Param900RadioButtonB.Size = new System.Drawing.Size(86, 19);
            Param900RadioButtonB.TabIndex = 1;
            Param900RadioButtonB.TabStop = true;
            Param900RadioButtonB.Text = "19200bps";
            Param900RadioButtonB.UseVisualStyleBackColor = true;
            // 
            // Param900RadioButtonA
            // 
            Param900RadioButtonA.AutoSize = true;
            Param900RadioButtonA.Checked = true;
            Param900RadioButtonA.Location = new System.Drawing.Point(9, 10);
            Param900RadioButtonA.Name = "Param900RadioButtonA";
            Param900RadioButtonA.Size = new System.Drawing.Size(78, 19);
            Param900RadioButtonA.TabIndex = 0;
            Param900RadioButtonA.TabStop = true;
            Param900RadioButtonA.Text = "9600bps";
            Param900RadioButtonA.UseVisualStyleBackColor = true;
            // 
            // Param101GroupBox
            // 
            Param101GroupBox.Controls.Add(busConnectCheckBox);
            Param101GroupBox.Controls.Add(Param101RadioButton6);
            Param101GroupBox.Controls.Add(Param101RadioButton5);
            Param101GroupBox.Controls.Add(Param101RadioButton1400);
            Param101GroupBox.Controls.Add(Param101RadioButton100);
            Param101GroupBox.Controls.Add(Param101RadioButton1300);
            Param101GroupBox.Controls.Add(Param101RadioButton1200);
            Param101GroupBox.Controls.Add(Param101RadioButton7);
            Param101GroupBox.Controls.Add(Param101RadioButton40);
            Param101GroupBox.Controls.Add(Param101RadioButton220);
            Param101GroupBox.Controls.Add(Param101RadioButton50);
            Param101GroupBox.Controls.Add(Param101RadioButton60);
            Param101GroupBox.Controls.Add(Param101RadioButton200);
            Param101GroupBox.Controls.Add(Param101Button);
            Param101GroupBox.Controls.Add(Param101RadioButton1);
            Param101GroupBox.Controls.Add(Param101RadioButton0);
            Param101GroupBox.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            Param101GroupBox.Location = new System.Drawing.Point(586, 10);
            Param101GroupBox.Name = "Param101GroupBox";
            Param101GroupBox.Size = new System.Drawing.Size(530, 140);
            Param101GroupBox.TabIndex = 80;
            Param101GroupBox.TabStop = false;
            Param101GroupBox.Visible = false;
            // 
            // busConnectCheckBox
            // 
            busConnectCheckBox.AutoSize = true;
            busConnectCheckBox.Location = new System.Drawing.Point(413, 85);
            busConnectCheckBox.Name = "busConnectCheckBox";
            busConnectCheckBox.Size = new System.Drawing.Size(106, 19);
            busConnectCheckBox.TabIndex = 88;
            busConnectCheckBox.Text = "マルチスレーブ";
            busConnectCheckBox.UseVisualStyleBackColor = true;
            // 
            // Param101RadioButton6
            // 
            Param101RadioButton6.AutoSize = true;
            Param101RadioButton6.Location = new System.Drawing.Point(35, 84);
            Param101RadioButton6.Name = "Param101RadioButton6";
            Param101RadioButton6.Size = new System.Drawing.Size(122, 19);
            Param101RadioButton6.TabIndex = 87;
            Param101RadioButton6.TabStop = true;
            Param101RadioButton6.Text = "ShortSPI(速度)";
            Param101RadioButton6.UseVisualStyleBackColor = true;
            // 
            // Param101RadioButton5
            // 
            Param101RadioButton5.AutoSize = true;
            Param101RadioButton5.Location = new System.Drawing.Point(35, 63);
            Param101RadioButton5.Name = "Param101RadioButton5";
            Param101RadioButton5.Size = new System.Drawing.Size(122, 19);
            Param101RadioButton5.TabIndex = 86;
            Param101RadioButton5.TabStop = true;
            Param101RadioButton5.Text = "ShortSPI(位置)";
            Param101RadioButton5.UseVisualStyleBackColor = true;
            // 
            // Param101RadioButton1400
            // 
            Param101RadioButton1400.AutoSize = true;
            Param101RadioButton1400.Location = new System.Drawing.Point(305, 63);
            Param101RadioButton1400.Name = "Param101RadioButton1400";
            Param101RadioButton1400.Size = new System.Drawing.Size(95, 19);
            Param101RadioButton1400.TabIndex = 85;
            Param101RadioButton1400.TabStop = true;
            Param101RadioButton1400.Text = "PROFIBUS";
            Param101RadioButton1400.UseVisualStyleBackColor = true;
            // 
            // Param101RadioButton100
            // 
            Param101RadioButton100.AutoSize = true;
            Param101RadioButton100.Location = new System.Drawing.Point(410, 21);
            Param101RadioButton100.Name = "Param101RadioButton100";
            Param101RadioButton100.Size = new System.Drawing.Size(100, 19);
            Param101RadioButton100.TabIndex = 84;
            Param101RadioButton100.TabStop = true;
            Param101RadioButton100.Text = "ABC-CORE";
            Param101RadioButton100.UseVisualStyleBackColor = true;
            Param101RadioButton100.Visible = false;
            // 
            // Param101RadioButton1300
            // 
            Param101RadioButton1300.AutoSize = true;
            Param101RadioButton1300.Location = new System.Drawing.Point(305, 42);
            Param101RadioButton1300.Name = "Param101RadioButton1300";
            Param101RadioButton1300.Size = new System.Drawing.Size(107, 19);
            Param101RadioButton1300.TabIndex = 83;
            Param101RadioButton1300.TabStop = true;
            Param101RadioButton1300.Text = "EtherNET/IP";
            Param101RadioButton1300.UseVisualStyleBackColor = true;
            // 
            // Param101RadioButton1200
            // 
            Param101RadioButton1200.AutoSize = true;
            Param101RadioButton1200.Location = new System.Drawing.Point(305, 21);
            Param101RadioButton1200.Name = "Param101RadioButton1200";
            Param101RadioButton1200.Size = new System.Drawing.Size(79, 19);
            Param101RadioButton1200.TabIndex = 82;
            Param101RadioButton1200.TabStop = true;
            Param101RadioButton1200.Text = "CC-Link";
            Param101RadioButton1200.UseVisualStyleBackColor = true;
            // 
            // Param101RadioButton7
            // 
            Param101RadioButton7.AutoSize = true;
            Param101RadioButton7.Location = new System.Drawing.Point(35, 105);
            Param101RadioButton7.Name = "Param101RadioButton7";
            Param101RadioButton7.Size = new System.Drawing.Size(122, 19);
            Param101RadioButton7.TabIndex = 81;
            Param101RadioButton7.TabStop = true;
            Param101RadioButton7.Text = "ShortSPI(電流)";
            Param101RadioButton7.UseVisualStyleBackColor = true;
            // 
            // Param101RadioButton40
            // 
            Param101RadioButton40.AutoSize = true;
            Param101RadioButton40.Location = new System.Drawing.Point(179, 21);
            Param101RadioButton40.Name = "Param101RadioButton40";
            Param101RadioButton40.Size = new System.Drawing.Size(47, 19);
            Param101RadioButton40.TabIndex = 80;
            Param101RadioButton40.TabStop = true;
            Param101RadioButton40.Text = "SPI";
            Param101RadioButton40.UseVisualStyleBackColor = true;
            // 
            // Param101RadioButton220
            // 
            Param101RadioButton220.AutoSize = true;
            Param101RadioButton220.Location = new System.Drawing.Point(179, 105);
            Param101RadioButton220.Name = "Param101RadioButton220";
            Param101RadioButton220.Size = new System.Drawing.Size(148, 19);
            Param101RadioButton220.TabIndex = 79;
            Param101RadioButton220.TabStop = true;
            Param101RadioButton220.Text = "MECHATROLINKⅢ";
            Param101RadioButton220.UseVisualStyleBackColor = true;
            // 
            // Param101RadioButton50
            // 
            Param101RadioButton50.AutoSize = true;
            Param101RadioButton50.Location = new System.Drawing.Point(179, 42);
            Param101RadioButton50.Name = "Param101RadioButton50";
            Param101RadioButton50.Size = new System.Drawing.Size(80, 19);
            Param101RadioButton50.TabIndex = 78;
            Param101RadioButton50.TabStop = true;
            Param101RadioButton50.Text = "Ethernet";
            Param101RadioButton50.UseVisualStyleBackColor = true;
            // 
            // Param101RadioButton60
            // 
            Param101RadioButton60.AutoSize = true;
            Param101RadioButton60.Location = new System.Drawing.Point(179, 63);
            Param101RadioButton60.Name = "Param101RadioButton60";
            Param101RadioButton60.Size = new System.Drawing.Size(54, 19);
            Param101RadioButton60.TabIndex = 77;
            Param101RadioButton60.TabStop = true;
            Param101RadioButton60.Text = "CAN";
            Param101RadioButton60.UseVisualStyleBackColor = true;
            // 
            // Param101RadioButton200
            // 
            Param101RadioButton200.AutoSize = true;
            Param101RadioButton200.Location = new System.Drawing.Point(179, 84);
            Param101RadioButton200.Name = "Param101RadioButton200";
            Param101RadioButton200.Size = new System.Drawing.Size(87, 19);
            Param101RadioButton200.TabIndex = 2;
            Param101RadioButton200.TabStop = true;
            Param101RadioButton200.Text = "EtherCAT";
            Param101RadioButton200.UseVisualStyleBackColor = true;
            // 
            // Param101Button
            // 
            Param101Button.Location = new System.Drawing.Point(401, 109);
            Param101Button.Name = "Param101Button";
            Param101Button.Size = new System.Drawing.Size(123, 27);
            Param101Button.TabIndex = 76;
            Param101Button.Text = "確定";
            Param101Button.UseVisualStyleBackColor = true;
            Param101Button.Click += Param101Button_Click;
            // 
            // Param101RadioButton1
            // 
            Param101RadioButton1.AutoSize = true;
            Param101RadioButton1.Location = new System.Drawing.Point(35, 42);
            Param101RadioButton1.Name = "Param101RadioButton1";
            Param101RadioButton1.Size = new System.Drawing.Size(86, 19);
            Param101RadioButton1.TabIndex = 1;
            Param101RadioButton1.TabStop = true;
            Param101RadioButton1.Text = "デジタルIO";
            Param101RadioButton1.UseVisualStyleBackColor = true;
            // 
            // Param101RadioButton0
            // 
            Param101RadioButton0.AutoSize = true;
            Param101RadioButton0.Checked = true;
            Param101RadioButton0.Location = new System.Drawing.Point(35, 21);
            Param101RadioButton0.Name = "Param101RadioButton0";
            Param101RadioButton0.Size = new System.Drawing.Size(106, 19);
            Param101RadioButton0.TabIndex = 0;
            Param101RadioButton0.TabStop = true;
            Param101RadioButton0.Text = "No Interface";
            Param101RadioButton0.UseVisualStyleBackColor = true;
            // 
            // Param115GroupBoxB
            // 
            Param115GroupBoxB.Controls.Add(Param115RadioButton2B);
            Param115GroupBoxB.Controls.Add(Param115RadioButton2A);
            Param115GroupBoxB.Location = new System.Drawing.Point(351, 29);
            Param115GroupBoxB.Name = "Param115GroupBoxB";
            Param115GroupBoxB.Size = new System.Drawing.Size(89, 58);
            Param115GroupBoxB.TabIndex = 10;
            Param115GroupBoxB.TabStop = false;
            Param115GroupBoxB.Text = "エンコーダ";
            // 
            // Param115RadioButton2B
            // 
            Param115RadioButton2B.AutoSize = true;
            Param115RadioButton2B.Location = new System.Drawing.Point(13, 34);
            Param115RadioButton2B.Name = "Param115RadioButton2B";
            Param115RadioButton2B.Size = new System.Drawing.Size(56, 19);
            Param115RadioButton2B.TabIndex = 4;
            Param115RadioButton2B.TabStop = true;
            Param115RadioButton2B.Text = "CCW";
            Param115RadioButton2B.UseVisualStyleBackColor = true;
            // 
            // Param115RadioButton2A
            // 
            Param115RadioButton2A.AutoSize = true;
            Param115RadioButton2A.Checked = true;
            Param115RadioButton2A.Location = new System.Drawing.Point(13, 16);
            Param115RadioButton2A.Name = "Param115RadioButton2A";
            Param115RadioButton2A.Size = new System.Drawing.Size(46, 19);
            Param115RadioButton2A.TabIndex = 0;
            Param115RadioButton2A.TabStop = true;
            Param115RadioButton2A.Text = "CW";
            Param115RadioButton2A.UseVisualStyleBackColor = true;
            // 
            // Param115GroupBoxA
            // 
            Param115GroupBoxA.Controls.Add(Param115RadioButton1B);
            Param115GroupBoxA.Controls.Add(Param115RadioButton1A);
            Param115GroupBoxA.Location = new System.Drawing.Point(257, 29);
            Param115GroupBoxA.Name = "Param115GroupBoxA";
            Param115GroupBoxA.Size = new System.Drawing.Size(89, 58);
            Param115GroupBoxA.TabIndex = 8;
            Param115GroupBoxA.TabStop = false;
            Param115GroupBoxA.Text = "指令";
            // 
            // Param115RadioButton1B
            // 
            Param115RadioButton1B.AutoSize = true;
            Param115RadioButton1B.Location = new System.Drawing.Point(13, 33);
            Param115RadioButton1B.Name = "Param115RadioButton1B";
            Param115RadioButton1B.Size = new System.Drawing.Size(56, 19);
            Param115RadioButton1B.TabIndex = 4;
            Param115RadioButton1B.TabStop = true;
            Param115RadioButton1B.Text = "CCW";
            Param115RadioButton1B.UseVisualStyleBackColor = true;
            // 
            // Param115RadioButton1A
            // 
            Param115RadioButton1A.AutoSize = true;
            Param115RadioButton1A.Checked = true;
            Param115RadioButton1A.Location = new System.Drawing.Point(13, 16);
            Param115RadioButton1A.Name = "Param115RadioButton1A";
            Param115RadioButton1A.Size = new System.Drawing.Size(46, 19);
            Param115RadioButton1A.TabIndex = 0;
            Param115RadioButton1A.TabStop = true;
            Param115RadioButton1A.Text = "CW";
            Param115RadioButton1A.UseVisualStyleBackColor = true;
            // 
            // Param115Label
            // 
            Param115Label.AutoSize = true;
            Param115Label.Font = new System.Drawing.Font("ＭＳ ゴシック", 10F);
            Param115Label.ForeColor = SystemColors.ControlText;
            Param115Label.Location = new System.Drawing.Point(216, 28);
            Param115Label.Name = "Param115Label";
            Param115Label.Size = new System.Drawing.Size(35, 14);
            Param115Label.TabIndex = 7;
            Param115Label.Text = "#115";
            // 
            // Param00GroupBox
            // 
            Param00GroupBox.Controls.Add(Param00GroupBoxD);
            Param00GroupBox.Controls.Add(Param00Button);
            Param00GroupBox.Controls.Add(Param00GroupBoxE);
            Param00GroupBox.Controls.Add(Param00GroupBoxC);
            Param00GroupBox.Controls.Add(Param00GroupBoxB);
            Param00GroupBox.Controls.Add(Param00GroupBoxA);
            Param00GroupBox.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            Param00GroupBox.Location = new System.Drawing.Point(8, 162);
            Param00GroupBox.Name = "Param00GroupBox";
            Param00GroupBox.Size = new System.Drawing.Size(530, 140);
            Param00GroupBox.TabIndex = 81;
            Param00GroupBox.TabStop = false;
            Param00GroupBox.Visible = false;
            // 
            // Param00GroupBoxD
            // 
            Param00GroupBoxD.Controls.Add(Param00RadioButtonDa);
            Param00GroupBoxD.Controls.Add(Param00RadioButtonDb);
            Param00GroupBoxD.Location = new System.Drawing.Point(159, 84);
            Param00GroupBoxD.Name = "Param00GroupBoxD";
            Param00GroupBoxD.Size = new System.Drawing.Size(160, 53);
            Param00GroupBoxD.TabIndex = 78;
            Param00GroupBoxD.TabStop = false;
            Param00GroupBoxD.Text = "センサタイプ2";
            // 
            // Param00RadioButtonDa
            // 
            Param00RadioButtonDa.AutoSize = true;
            Param00RadioButtonDa.Location = new System.Drawing.Point(10, 14);
            Param00RadioButtonDa.Name = "Param00RadioButtonDa";
            Param00RadioButtonDa.Size = new System.Drawing.Size(118, 19);
            Param00RadioButtonDa.TabIndex = 5;
            Param00RadioButtonDa.TabStop = true;
            Param00RadioButtonDa.Text = "ホールセンサレス";
            Param00RadioButtonDa.UseVisualStyleBackColor = true;
            // 
            // Param00RadioButtonDb
            // 
            Param00RadioButtonDb.AutoSize = true;
            Param00RadioButtonDb.Location = new System.Drawing.Point(10, 31);
            Param00RadioButtonDb.Name = "Param00RadioButtonDb";
            Param00RadioButtonDb.Size = new System.Drawing.Size(111, 19);
            Param00RadioButtonDb.TabIndex = 6;
            Param00RadioButtonDb.TabStop = true;
            Param00RadioButtonDb.Text = "ホールセンサ有";
            Param00RadioButtonDb.UseVisualStyleBackColor = true;
            // 
            // Param00Button
            // 
            Param00Button.Location = new System.Drawing.Point(401, 109);
            Param00Button.Name = "Param00Button";
            Param00Button.Size = new System.Drawing.Size(123, 27);
            Param00Button.TabIndex = 77;
            Param00Button.Text = "確定";
            Param00Button.UseVisualStyleBackColor = true;
            Param00Button.Click += Param00Button_Click;
            // 
            // Param00GroupBoxE
            // 
            Param00GroupBoxE.Controls.Add(Param00RadioButtonEb);
            Param00GroupBoxE.Controls.Add(Param00RadioButtonEa);
            Param00GroupBoxE.Location = new System.Drawing.Point(329, 12);
            Param00GroupBoxE.Name = "Param00GroupBoxE";
            Param00GroupBoxE.Size = new System.Drawing.Size(168, 69);
            Param00GroupBoxE.TabIndex = 47;
            Param00GroupBoxE.TabStop = false;
            Param00GroupBoxE.Text = "転流方法";
            // 
            // Param00RadioButtonEb
            // 
            Param00RadioButtonEb.AutoSize = true;
            Param00RadioButtonEb.Location = new System.Drawing.Point(8, 40);
            Param00RadioButtonEb.Name = "Param00RadioButtonEb";
            Param00RadioButtonEb.Size = new System.Drawing.Size(100, 19);
            Param00RadioButtonEb.TabIndex = 4;
            Param00RadioButtonEb.TabStop = true;
            Param00RadioButtonEb.Text = "矩形波転流";
            Param00RadioButtonEb.UseVisualStyleBackColor = true;
            // 
            // Param00RadioButtonEa
            // 
            Param00RadioButtonEa.AutoSize = true;
            Param00RadioButtonEa.Checked = true;
            Param00RadioButtonEa.Location = new System.Drawing.Point(8, 20);
            Param00RadioButtonEa.Name = "Param00RadioButtonEa";
            Param00RadioButtonEa.Size = new System.Drawing.Size(100, 19);
            Param00RadioButtonEa.TabIndex = 0;
            Param00RadioButtonEa.TabStop = true;
            Param00RadioButtonEa.Text = "正弦波転流";
            Param00RadioButtonEa.UseVisualStyleBackColor = true;
            // 
            // Param00GroupBoxC
            // 
            Param00GroupBoxC.Controls.Add(Param00RadioButtonCc);
            Param00GroupBoxC.Controls.Add(Param00RadioButtonCb);
            Param00GroupBoxC.Controls.Add(Param00RadioButtonCa);
            Param00GroupBoxC.Location = new System.Drawing.Point(159, 9);
            Param00GroupBoxC.Name = "Param00GroupBoxC";
            Param00GroupBoxC.Size = new System.Drawing.Size(160, 75);
            Param00GroupBoxC.TabIndex = 46;
            Param00GroupBoxC.TabStop = false;
            Param00GroupBoxC.Text = "センサタイプ1";
            // 
            // Param00RadioButtonCc
            // 
            Param00RadioButtonCc.AutoSize = true;
            Param00RadioButtonCc.Location = new System.Drawing.Point(7, 51);
            Param00RadioButtonCc.Name = "Param00RadioButtonCc";
            Param00RadioButtonCc.Size = new System.Drawing.Size(100, 19);
            Param00RadioButtonCc.TabIndex = 5;
            Param00RadioButtonCc.TabStop = true;
            Param00RadioButtonCc.Text = "アブソリュート";
            Param00RadioButtonCc.UseVisualStyleBackColor = true;
            // 
            // Param00RadioButtonCb
            // 
            Param00RadioButtonCb.AutoSize = true;
            Param00RadioButtonCb.Location = new System.Drawing.Point(7, 34);
            Param00RadioButtonCb.Name = "Param00RadioButtonCb";
            Param00RadioButtonCb.Size = new System.Drawing.Size(109, 19);
            Param00RadioButtonCb.TabIndex = 4;
            Param00RadioButtonCb.Text = "インクリメンタル";
            Param00RadioButtonCb.UseVisualStyleBackColor = true;
            // 
            // Param00RadioButtonCa
            // 
            Param00RadioButtonCa.AutoSize = true;
            Param00RadioButtonCa.Checked = true;
            Param00RadioButtonCa.Location = new System.Drawing.Point(7, 17);
            Param00RadioButtonCa.Name = "Param00RadioButtonCa";
            Param00RadioButtonCa.Size = new System.Drawing.Size(102, 19);
            Param00RadioButtonCa.TabIndex = 0;
            Param00RadioButtonCa.TabStop = true;
            Param00RadioButtonCa.Text = "エンコーダレス";
            Param00RadioButtonCa.UseVisualStyleBackColor = true;
            // 
            // Param00GroupBoxB
            // 
            Param00GroupBoxB.Controls.Add(Param00RadioButtonBb);
            Param00GroupBoxB.Controls.Add(Param00RadioButtonBa);
            Param00GroupBoxB.Location = new System.Drawing.Point(27, 62);
            Param00GroupBoxB.Name = "Param00GroupBoxB";
            Param00GroupBoxB.Size = new System.Drawing.Size(120, 52);
            Param00GroupBoxB.TabIndex = 45;
            Param00GroupBoxB.TabStop = false;
            Param00GroupBoxB.Text = "モータタイプ2";
            // 
            // Param00RadioButtonBb
            // 
            Param00RadioButtonBb.AutoSize = true;
            Param00RadioButtonBb.Location = new System.Drawing.Point(6, 30);
            Param00RadioButtonBb.Name = "Param00RadioButtonBb";
            Param00RadioButtonBb.Size = new System.Drawing.Size(56, 19);
            Param00RadioButtonBb.TabIndex = 4;
            Param00RadioButtonBb.TabStop = true;
            Param00RadioButtonBb.Text = "リニア";
            Param00RadioButtonBb.UseVisualStyleBackColor = true;
            // 
            // Param00RadioButtonBa
            // 
            Param00RadioButtonBa.AutoSize = true;
            Param00RadioButtonBa.Checked = true;
            Param00RadioButtonBa.Location = new System.Drawing.Point(6, 14);
            Param00RadioButtonBa.Name = "Param00RadioButtonBa";
            Param00RadioButtonBa.Size = new System.Drawing.Size(70, 19);
            Param00RadioButtonBa.TabIndex = 0;
            Param00RadioButtonBa.TabStop = true;
            Param00RadioButtonBa.Text = "回転型";
            Param00RadioButtonBa.UseVisualStyleBackColor = true;
            // 
            // Param00GroupBoxA
            // 
            Param00GroupBoxA.Controls.Add(Param00RadioButtonAb);
            Param00GroupBoxA.Controls.Add(Param00RadioButtonAa);
            Param00GroupBoxA.Location = new System.Drawing.Point(27, 10);
            Param00GroupBoxA.Name = "Param00GroupBoxA";
            Param00GroupBoxA.Size = new System.Drawing.Size(120, 52);
            Param00GroupBoxA.TabIndex = 44;
            Param00GroupBoxA.TabStop = false;
            Param00GroupBoxA.Text = "モータタイプ1";
            // 
            // Param00RadioButtonAb
            // 
            Param00RadioButtonAb.AutoSize = true;
            Param00RadioButtonAb.Location = new System.Drawing.Point(6, 30);
            Param00RadioButtonAb.Name = "Param00RadioButtonAb";
            Param00RadioButtonAb.Size = new System.Drawing.Size(45, 19);
            Param00RadioButtonAb.TabIndex = 4;
            Param00RadioButtonAb.TabStop = true;
            Param00RadioButtonAb.Text = "DC";
            Param00RadioButtonAb.UseVisualStyleBackColor = true;
            // 
            // Param00RadioButtonAa
            // 
            Param00RadioButtonAa.AutoSize = true;
            Param00RadioButtonAa.Checked = true;
            Param00RadioButtonAa.Location = new System.Drawing.Point(6, 14);
            Param00RadioButtonAa.Name = "Param00RadioButtonAa";
            Param00RadioButtonAa.Size = new System.Drawing.Size(100, 19);
            Param00RadioButtonAa.TabIndex = 0;
            Param00RadioButtonAa.TabStop = true;
            Param00RadioButtonAa.Text = "ブラシレスDC";
            Param00RadioButtonAa.UseVisualStyleBackColor = true;
            // 
            // Param100GroupBox
            // 
            Param100GroupBox.Controls.Add(Param100GroupBoxA);
            Param100GroupBox.Controls.Add(Param100Button);
            Param100GroupBox.Controls.Add(Param100GroupBoxB);
            Param100GroupBox.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            Param100GroupBox.Location = new System.Drawing.Point(8, 593);
            Param100GroupBox.Name = "Param100GroupBox";
            Param100GroupBox.Size = new System.Drawing.Size(530, 140);
            Param100GroupBox.TabIndex = 82;
            Param100GroupBox.TabStop = false;
            Param100GroupBox.Visible = false;
            // 
            // Param100GroupBoxA
            // 
            Param100GroupBoxA.Controls.Add(Param100RadioButton1C);
            Param100GroupBoxA.Controls.Add(Param100RadioButton1B);
            Param100GroupBoxA.Controls.Add(Param100RadioButton1A);
            Param100GroupBoxA.Location = new System.Drawing.Point(27, 19);
            Param100GroupBoxA.Name = "Param100GroupBoxA";
            Param100GroupBoxA.Size = new System.Drawing.Size(119, 86);
            Param100GroupBoxA.TabIndex = 78;
            Param100GroupBoxA.TabStop = false;
            Param100GroupBoxA.Text = "制御方式";
            // 
            // Param100RadioButton1C
            // 
            Param100RadioButton1C.AutoSize = true;
            Param100RadioButton1C.Location = new System.Drawing.Point(13, 58);
            Param100RadioButton1C.Name = "Param100RadioButton1C";
            Param100RadioButton1C.Size = new System.Drawing.Size(85, 19);
            Param100RadioButton1C.TabIndex = 2;
            Param100RadioButton1C.TabStop = true;
            Param100RadioButton1C.Text = "電流制御";
            Param100RadioButton1C.UseVisualStyleBackColor = true;
            // 
            // Param100RadioButton1B
            // 
            Param100RadioButton1B.AutoSize = true;
            Param100RadioButton1B.Location = new System.Drawing.Point(13, 39);
            Param100RadioButton1B.Name = "Param100RadioButton1B";
            Param100RadioButton1B.Size = new System.Drawing.Size(85, 19);
            Param100RadioButton1B.TabIndex = 1;
            Param100RadioButton1B.TabStop = true;
            Param100RadioButton1B.Text = "速度制御";
            Param100RadioButton1B.UseVisualStyleBackColor = true;
            // 
            // Param100RadioButton1A
            // 
            Param100RadioButton1A.AutoSize = true;
            Param100RadioButton1A.Checked = true;
            Param100RadioButton1A.Location = new System.Drawing.Point(13, 19);
            Param100RadioButton1A.Name = "Param100RadioButton1A";
            Param100RadioButton1A.Size = new System.Drawing.Size(85, 19);
            Param100RadioButton1A.TabIndex = 0;
            Param100RadioButton1A.TabStop = true;
            Param100RadioButton1A.Text = "位置制御";
            Param100RadioButton1A.UseVisualStyleBackColor = true;
            // 
            // Param100Button
            // 
            Param100Button.Location = new System.Drawing.Point(401, 109);
            Param100Button.Name = "Param100Button";
            Param100Button.Size = new System.Drawing.Size(123, 27);
            Param100Button.TabIndex = 77;
            Param100Button.Text = "確定";
            Param100Button.UseVisualStyleBackColor = true;
            Param100Button.Click += Param100Button_Click;
            // 
            // Param100GroupBoxB
            // 
            Param100GroupBoxB.Controls.Add(Param100RadioButton2D);
            Param100GroupBoxB.Controls.Add(Param100RadioButton2C);
            Param100GroupBoxB.Controls.Add(Param100RadioButton2B);
            Param100GroupBoxB.Controls.Add(Param100RadioButton2A);
            Param100GroupBoxB.Location = new System.Drawing.Point(162, 19);
            Param100GroupBoxB.Name = "Param100GroupBoxB";
            Param100GroupBoxB.Size = new System.Drawing.Size(226, 105);
            Param100GroupBoxB.TabIndex = 62;
            Param100GroupBoxB.TabStop = false;
            Param100GroupBoxB.Text = "指令方式";
            // 
            // Param100RadioButton2D
            // 
            Param100RadioButton2D.AutoSize = true;
            Param100RadioButton2D.Location = new System.Drawing.Point(13, 77);
            Param100RadioButton2D.Name = "Param100RadioButton2D";
            Param100RadioButton2D.Size = new System.Drawing.Size(85, 19);
            Param100RadioButton2D.TabIndex = 3;
            Param100RadioButton2D.TabStop = true;
            Param100RadioButton2D.Text = "外部指令";
            Param100RadioButton2D.UseVisualStyleBackColor = true;
            // 
            // Param100RadioButton2C
            // 
            Param100RadioButton2C.AutoSize = true;
            Param100RadioButton2C.Location = new System.Drawing.Point(13, 57);
            Param100RadioButton2C.Name = "Param100RadioButton2C";
            Param100RadioButton2C.Size = new System.Drawing.Size(208, 19);
            Param100RadioButton2C.TabIndex = 2;
            Param100RadioButton2C.TabStop = true;
            Param100RadioButton2C.Text = "内部プログラミング (外部トリガ)";
            Param100RadioButton2C.UseVisualStyleBackColor = true;
            // 
            // Param100RadioButton2B
            // 
            Param100RadioButton2B.AutoSize = true;
            Param100RadioButton2B.Location = new System.Drawing.Point(13, 38);
            Param100RadioButton2B.Name = "Param100RadioButton2B";
            Param100RadioButton2B.Size = new System.Drawing.Size(208, 19);
            Param100RadioButton2B.TabIndex = 1;
            Param100RadioButton2B.TabStop = true;
            Param100RadioButton2B.Text = "内部プログラミング (内部トリガ)";
            Param100RadioButton2B.UseVisualStyleBackColor = true;
            // 
            // Param100RadioButton2A
            // 
            Param100RadioButton2A.AutoSize = true;
            Param100RadioButton2A.Checked = true;
            Param100RadioButton2A.Location = new System.Drawing.Point(13, 18);
            Param100RadioButton2A.Name = "Param100RadioButton2A";
            Param100RadioButton2A.Size = new System.Drawing.Size(159, 19);
            Param100RadioButton2A.TabIndex = 0;
            Param100RadioButton2A.TabStop = true;
            Param100RadioButton2A.Text = "内部指令 (USB通信)";
            Param100RadioButton2A.UseVisualStyleBackColor = true;
            // 
            // Param304_305_306_307GroupBox
            // 
            Param304_305_306_307GroupBox.Controls.Add(Param304_305_306_307Button);
            Param304_305_306_307GroupBox.Controls.Add(Param306ComboBox);
            Param304_305_306_307GroupBox.Controls.Add(Param306Label);
            Param304_305_306_307GroupBox.Controls.Add(Param305ComboBox);
            Param304_305_306_307GroupBox.Controls.Add(Param305Label);
            Param304_305_306_307GroupBox.Controls.Add(Param307ComboBox);
            Param304_305_306_307GroupBox.Controls.Add(Param307Label);
            Param304_305_306_307GroupBox.Controls.Add(Param304ComboBox);
            Param304_305_306_307GroupBox.Controls.Add(Param304Label);
            Param304_305_306_307GroupBox.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            Param304_305_306_307GroupBox.Location = new System.Drawing.Point(586, 587);
            Param304_305_306_307GroupBox.Name = "Param304_305_306_307GroupBox";
            Param304_305_306_307GroupBox.Size = new System.Drawing.Size(530, 140);
            Param304_305_306_307GroupBox.TabIndex = 84;
            Param304_305_306_307GroupBox.TabStop = false;
            Param304_305_306_307GroupBox.Visible = false;
            // 
            // Param304_305_306_307Button
            // 
            Param304_305_306_307Button.Location = new System.Drawing.Point(401, 109);
            Param304_305_306_307Button.Name = "Param304_305_306_307Button";
            Param304_305_306_307Button.Size = new System.Drawing.Size(123, 27);
            Param304_305_306_307Button.TabIndex = 79;
            Param304_305_306_307Button.Text = "確定";
            Param304_305_306_307Button.UseVisualStyleBackColor = true;
            Param304_305_306_307Button.Click += Param304_305_306_307Button_Click;
            // 
            // Param306ComboBox
            // 
            Param306ComboBox.FormattingEnabled = true;
            Param306ComboBox.Items.AddRange(new object[] { "未選択", "汎用入力", "S-MODE ： 速度制御モード", "T-MODE ： 電流制御モード", "HOME ： 原点復帰", "ZERO ： カウント値=0位置移動", "HardSTOP ： 非常停止", "SoftSTOP ： 減速停止", "LSF ： 正転側リミット停止信号", "LSR ： 逆転側リミット停止信号", "LSO ： 原点近傍信号", "TrqDIR ： 電流指令方向反転", "C-GAIN2 ： 第2ゲイン切替", "C-GAIN3 ： 第3ゲイン切替", "JOGCW ： JOG動作CW方向", "JOGCCW ： JOG動作CCW方向" });
            Param306ComboBox.Location = new System.Drawing.Point(117, 68);
            Param306ComboBox.Name = "Param306ComboBox";
            Param306ComboBox.Size = new System.Drawing.Size(273, 23);
            Param306ComboBox.TabIndex = 19;
            Param306ComboBox.SelectedIndexChanged += Param306ComboBox_SelectedIndexChanged;
            // 
            // Param306Label
            // 
            Param306Label.AutoSize = true;
            Param306Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            Param306Label.Location = new System.Drawing.Point(76, 72);
            Param306Label.Name = "Param306Label";
            Param306Label.Size = new System.Drawing.Size(35, 14);
            Param306Label.TabIndex = 18;
            Param306Label.Text = "DIN3";
            // 
            // Param305ComboBox
            // 
            Param305ComboBox.FormattingEnabled = true;
            Param305ComboBox.Items.AddRange(new object[] { "未選択", "汎用入力", "S-MODE ： 速度制御モード", "T-MODE ： 電流制御モード", "HOME ： 原点復帰", "ZERO ： カウント値=0位置移動", "HardSTOP ： 非常停止", "SoftSTOP ： 減速停止", "LSF ： 正転側リミット停止信号", "LSR ： 逆転側リミット停止信号", "LSO ： 原点近傍信号", "TrqDIR ： 電流指令方向反転", "C-GAIN2 ： 第2ゲイン切替", "C-GAIN3 ： 第3ゲイン切替", "JOGCW ： JOG動作CW方向", "JOGCCW ： JOG動作CCW方向" });
            Param305ComboBox.Location = new System.Drawing.Point(117, 43);
            Param305ComboBox.Name = "Param305ComboBox";
            Param305ComboBox.Size = new System.Drawing.Size(273, 23);
            Param305ComboBox.TabIndex = 13;
            Param305ComboBox.SelectedIndexChanged += Param305ComboBox_SelectedIndexChanged;
            // 
            // Param305Label
            // 
            Param305Label.AutoSize = true;
            Param305Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            Param305Label.Location = new System.Drawing.Point(76, 47);
            Param305Label.Name = "Param305Label";
            Param305Label.Size = new System.Drawing.Size(35, 14);
            Param305Label.TabIndex = 12;
            Param305Label.Text = "DIN2";
            // 
            // Param307ComboBox
            // 
            Param307ComboBox.FormattingEnabled = true;
            Param307ComboBox.Items.AddRange(new object[] { "未選択", "汎用入力", "S-MODE ： 速度制御モード", "T-MODE ： 電流制御モード", "HOME ： 原点復帰", "ZERO ： カウント値=0位置移動", "HardSTOP ： 非常停止", "SoftSTOP ： 減速停止", "LSF ： 正転側リミット停止信号", "LSR ： 逆転側リミット停止信号", "LSO ： 原点近傍信号", "TrqDIR ： 電流指令方向反転", "C-GAIN2 ： 第2ゲイン切替", "C-GAIN3 ： 第3ゲイン切替", "JOGCW ： JOG動作CW方向", "JOGCCW ： JOG動作CCW方向" });
            Param307ComboBox.Location = new System.Drawing.Point(117, 93);
            Param307ComboBox.Name = "Param307ComboBox";
            Param307ComboBox.Size = new System.Drawing.Size(273, 23);
            Param307ComboBox.TabIndex = 9;
            Param307ComboBox.SelectedIndexChanged += Param307ComboBox_SelectedIndexChanged;
            // 
            // Param307Label
            // 
            Param307Label.AutoSize = true;
            Param307Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            Param307Label.Location = new System.Drawing.Point(76, 97);
            Param307Label.Name = "Param307Label";
            Param307Label.Size = new System.Drawing.Size(35, 14);
            Param307Label.TabIndex = 8;
            Param307Label.Text = "DIN4";
            // 
            // Param304ComboBox
            // 
            Param304ComboBox.FormattingEnabled = true;
            Param304ComboBox.Items.AddRange(new object[] { "未選択", "汎用入力", "S-MODE ： 速度制御モード", "T-MODE ： 電流制御モード", "HOME ： 原点復帰", "ZERO ： カウント値=0位置移動", "HardSTOP ： 非常停止", "SoftSTOP ： 減速停止", "LSF ： 正転側リミット停止信号", "LSR ： 逆転側リミット停止信号", "LSO ： 原点近傍信号", "TrqDIR ： 電流指令方向反転", "C-GAIN2 ： 第2ゲイン切替", "C-GAIN3 ： 第3ゲイン切替", "JOGCW ： JOG動作CW方向", "JOGCCW ： JOG動作CCW方向" });
            Param304ComboBox.Location = new System.Drawing.Point(117, 18);
            Param304ComboBox.Name = "Param304ComboBox";
            Param304ComboBox.Size = new System.Drawing.Size(273, 23);
            Param304ComboBox.TabIndex = 7;
            Param304ComboBox.SelectedIndexChanged += Param304ComboBox_SelectedIndexChanged;
            // 
            // Param304Label
            // 
            Param304Label.AutoSize = true;
            Param304Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            Param304Label.Location = new System.Drawing.Point(76, 22);
            Param304Label.Name = "Param304Label";
            Param304Label.Size = new System.Drawing.Size(35, 14);
            Param304Label.TabIndex = 6;
            Param304Label.Text = "DIN1";
            // 
            // Param400GroupBox
            // 
            Param400GroupBox.Controls.Add(Param400GroupBoxC);
            Param400GroupBox.Controls.Add(Param400GroupBoxB);
            Param400GroupBox.Controls.Add(Param400Label);
            Param400GroupBox.Controls.Add(Param400GroupBoxA);
            Param400GroupBox.Controls.Add(Param400_900Button);
            Param400GroupBox.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            Param400GroupBox.Location = new System.Drawing.Point(1141, 10);
            Param400GroupBox.Name = "Param400GroupBox";
            Param400GroupBox.Size = new System.Drawing.Size(530, 140);
            Param400GroupBox.TabIndex = 85;
            Param400GroupBox.TabStop = false;
            Param400GroupBox.Visible = false;
            // 
            // Param400GroupBoxC
            // 
            Param400GroupBoxC.Controls.Add(Param400RadioButton3B);
            Param400GroupBoxC.Controls.Add(Param400RadioButton3A);
            Param400GroupBoxC.Location = new System.Drawing.Point(201, 15);
            Param400GroupBoxC.Name = "Param400GroupBoxC";
            Param400GroupBoxC.Size = new System.Drawing.Size(149, 58);
            Param400GroupBoxC.TabIndex = 82;
            Param400GroupBoxC.TabStop = false;
            Param400GroupBoxC.Text = "電流制御 速度超過";
            // 
            // Param400RadioButton3B
            // 
            Param400RadioButton3B.AutoSize = true;
            Param400RadioButton3B.Location = new System.Drawing.Point(13, 33);
            Param400RadioButton3B.Name = "Param400RadioButton3B";
            Param400RadioButton3B.Size = new System.Drawing.Size(55, 19);
            Param400RadioButton3B.TabIndex = 4;
            Param400RadioButton3B.TabStop = true;
            Param400RadioButton3B.Text = "有効";
            Param400RadioButton3B.UseVisualStyleBackColor = true;
            // 
            // Param400RadioButton3A
            // 
            Param400RadioButton3A.AutoSize = true;
            Param400RadioButton3A.Checked = true;
            Param400RadioButton3A.Location = new System.Drawing.Point(13, 16);
            Param400RadioButton3A.Name = "Param400RadioButton3A";
            Param400RadioButton3A.Size = new System.Drawing.Size(55, 19);
            Param400RadioButton3A.TabIndex = 0;
            Param400RadioButton3A.TabStop = true;
            Param400RadioButton3A.Text = "無効";
            Param400RadioButton3A.UseVisualStyleBackColor = true;
            // 
            // Param400GroupBoxB
            // 
            Param400GroupBoxB.Controls.Add(Param400RadioButton2B);
            Param400GroupBoxB.Controls.Add(Param400RadioButton2A);
            Param400GroupBoxB.Location = new System.Drawing.Point(57, 73);
            Param400GroupBoxB.Name = "Param400GroupBoxB";
            Param400GroupBoxB.Size = new System.Drawing.Size(138, 58);
            Param400GroupBoxB.TabIndex = 81;
            Param400GroupBoxB.TabStop = false;
            Param400GroupBoxB.Text = "発振ALM";
            // 
            // Param400RadioButton2B
            // 
            Param400RadioButton2B.AutoSize = true;
            Param400RadioButton2B.Location = new System.Drawing.Point(13, 34);
            Param400RadioButton2B.Name = "Param400RadioButton2B";
            Param400RadioButton2B.Size = new System.Drawing.Size(108, 19);
            Param400RadioButton2B.TabIndex = 4;
            Param400RadioButton2B.TabStop = true;
            Param400RadioButton2B.Text = "リミットアラーム";
            Param400RadioButton2B.UseVisualStyleBackColor = true;
            // 
            // Param400RadioButton2A
            // 
            Param400RadioButton2A.AutoSize = true;
            Param400RadioButton2A.Checked = true;
            Param400RadioButton2A.Location = new System.Drawing.Point(13, 16);
            Param400RadioButton2A.Name = "Param400RadioButton2A";
            Param400RadioButton2A.Size = new System.Drawing.Size(70, 19);
            Param400RadioButton2A.TabIndex = 0;
            Param400RadioButton2A.TabStop = true;
            Param400RadioButton2A.Text = "アラーム";
            Param400RadioButton2A.UseVisualStyleBackColor = true;
            // 
            // Param400Label
            // 
            Param400Label.AutoSize = true;
            Param400Label.Font = new System.Drawing.Font("ＭＳ ゴシック", 10F);
            Param400Label.ForeColor = SystemColors.ControlText;
            Param400Label.Location = new System.Drawing.Point(16, 20);
            Param400Label.Name = "Param400Label";
            Param400Label.Size = new System.Drawing.Size(35, 14);
            Param400Label.TabIndex = 79;
            Param400Label.Text = "#400";
            // 
            // Param400GroupBoxA
            // 
            Param400GroupBoxA.Controls.Add(Param400RadioButton1B);
            Param400GroupBoxA.Controls.Add(Param400RadioButton1A);
            Param400GroupBoxA.Location = new System.Drawing.Point(57, 15);
            Param400GroupBoxA.Name = "Param400GroupBoxA";
            Param400GroupBoxA.Size = new System.Drawing.Size(138, 58);
            Param400GroupBoxA.TabIndex = 80;
            Param400GroupBoxA.TabStop = false;
            Param400GroupBoxA.Text = "インポジションALM";
            // 
            // Param400RadioButton1B
            // 
            Param400RadioButton1B.AutoSize = true;
            Param400RadioButton1B.Location = new System.Drawing.Point(13, 33);
            Param400RadioButton1B.Name = "Param400RadioButton1B";
            Param400RadioButton1B.Size = new System.Drawing.Size(108, 19);
            Param400RadioButton1B.TabIndex = 4;
            Param400RadioButton1B.TabStop = true;
            Param400RadioButton1B.Text = "リミットアラーム";
            Param400RadioButton1B.UseVisualStyleBackColor = true;
            // 
            // Param400RadioButton1A
            // 
            Param400RadioButton1A.AutoSize = true;
            Param400RadioButton1A.Checked = true;
            Param400RadioButton1A.Location = new System.Drawing.Point(13, 16);
            Param400RadioButton1A.Name = "Param400RadioButton1A";
            Param400RadioButton1A.Size = new System.Drawing.Size(70, 19);
            Param400RadioButton1A.TabIndex = 0;
            Param400RadioButton1A.TabStop = true;
            Param400RadioButton1A.Text = "アラーム";
            Param400RadioButton1A.UseVisualStyleBackColor = true;
            // 
            // Param400_900Button
            // 
            Param400_900Button.Location = new System.Drawing.Point(401, 109);
            Param400_900Button.Name = "Param400_900Button";
            Param400_900Button.Size = new System.Drawing.Size(123, 27);
            Param400_900Button.TabIndex = 78;
            Param400_900Button.Text = "確定";
            Param400_900Button.UseVisualStyleBackColor = true;
            Param400_900Button.Click += Param400_900Button_Click;
            // 
            // Param317GroupBox
            // 
            Param317GroupBox.Controls.Add(Param317RadioButtonE);
            Param317GroupBox.Controls.Add(Param317RadioButtonD);
            Param317GroupBox.Controls.Add(Param317RadioButtonC);
            Param317GroupBox.Controls.Add(Param317RadioButtonB);
            Param317GroupBox.Controls.Add(Param317RadioButtonA);
            Param317GroupBox.Location = new System.Drawing.Point(189, 31);
            Param317GroupBox.Name = "Param317GroupBox";
            Param317GroupBox.Size = new System.Drawing.Size(221, 74);
            Param317GroupBox.TabIndex = 80;
            Param317GroupBox.TabStop = false;
            // 
            // Param317RadioButtonE
            // 
            Param317RadioButtonE.AutoSize = true;
            Param317RadioButtonE.Location = new System.Drawing.Point(110, 32);
            Param317RadioButtonE.Name = "Param317RadioButtonE";
            Param317RadioButtonE.Size = new System.Drawing.Size(94, 19);
            Param317RadioButtonE.TabIndex = 4;
            Param317RadioButtonE.TabStop = true;
            Param317RadioButtonE.Text = "115200bps";
            Param317RadioButtonE.UseVisualStyleBackColor = true;
            // 
            // Param317RadioButtonD
            // 
            Param317RadioButtonD.AutoSize = true;
            Param317RadioButtonD.Location = new System.Drawing.Point(110, 14);
            Param317RadioButtonD.Name = "Param317RadioButtonD";
            Param317RadioButtonD.Size = new System.Drawing.Size(86, 19);
            Param317RadioButtonD.TabIndex = 3;
            Param317RadioButtonD.TabStop = true;
            Param317RadioButtonD.Text = "57600bps";
            Param317RadioButtonD.UseVisualStyleBackColor = true;
            // 
            // Param317RadioButtonC
            // 
            Param317RadioButtonC.AutoSize = true;
            Param317RadioButtonC.Location = new System.Drawing.Point(12, 50);
            Param317RadioButtonC.Name = "Param317RadioButtonC";
            Param317RadioButtonC.Size = new System.Drawing.Size(86, 19);
            Param317RadioButtonC.TabIndex = 2;
            Param317RadioButtonC.TabStop = true;
            Param317RadioButtonC.Text = "38400bps";
            Param317RadioButtonC.UseVisualStyleBackColor = true;
            // 
            // Param317RadioButtonB
            // 
            Param317RadioButtonB.AutoSize = true;
            Param317RadioButtonB.Location = new System.Drawing.Point(12, 32);
            Param317RadioButtonB.Name = "Param317RadioButtonB";
            Param317RadioButtonB.Size = new System.Drawing.Size(86, 19);
            Param317RadioButtonB.TabIndex = 1;
            Param317RadioButtonB.TabStop = true;
            Param317RadioButtonB.Text = "19200bps";
            Param317RadioButtonB.UseVisualStyleBackColor = true;
            // 
            // Param317RadioButtonA
            // 
            Param317RadioButtonA.AutoSize = true;
            Param317RadioButtonA.Checked = true;
            Param317RadioButtonA.Location = new System.Drawing.Point(12, 14);
            Param317RadioButtonA.Name = "Param317RadioButtonA";
            Param317RadioButtonA.Size = new System.Drawing.Size(78, 19);
            Param317RadioButtonA.TabIndex = 0;
            Param317RadioButtonA.TabStop = true;
            Param317RadioButtonA.Text = "9600bps";
            Param317RadioButtonA.UseVisualStyleBackColor = true;
            // 
            // Param317Label
            // 
            Param317Label.AutoSize = true;
            Param317Label.Font = new System.Drawing.Font("ＭＳ ゴシック", 10F);
            Param317Label.ForeColor = SystemColors.ControlText;
            Param317Label.Location = new System.Drawing.Point(186, 18);
            Param317Label.Name = "Param317Label";
            Param317Label.Size = new System.Drawing.Size(35, 14);
            Param317Label.TabIndex = 79;
            Param317Label.Text = "#317";
            // 
            // Param102GroupBox
            // 
            Param102GroupBox.Controls.Add(Param102ComboBoxF);
            Param102GroupBox.Controls.Add(Param102LabelF);
            Param102GroupBox.Controls.Add(Param102ComboBoxD);
            Param102GroupBox.Controls.Add(Param102LabelD);
            Param102GroupBox.Controls.Add(Param102ComboBoxC);
            Param102GroupBox.Controls.Add(Param102LabelC);
            Param102GroupBox.Controls.Add(Param102ComboBoxA);
            Param102GroupBox.Controls.Add(Param102LabelA);
            Param102GroupBox.Controls.Add(Param102GroupBoxE);
            Param102GroupBox.Controls.Add(Param102Button);
            Param102GroupBox.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            Param102GroupBox.Location = new System.Drawing.Point(586, 156);
            Param102GroupBox.Name = "Param102GroupBox";
            Param102GroupBox.Size = new System.Drawing.Size(530, 140);
            Param102GroupBox.TabIndex = 86;
            Param102GroupBox.TabStop = false;
            Param102GroupBox.Visible = false;
            // 
            // Param102ComboBoxD
            // 
            Param102ComboBoxD.AutoCompleteCustomSource.AddRange(new string[] { "突当検知無", "トルク検知", "位置偏差検知" });
            Param102ComboBoxD.FormattingEnabled = true;
            Param102ComboBoxD.Items.AddRange(new object[] { "突当検知無し", "電流値検知", "位置偏差値検知" });
            Param102ComboBoxD.Location = new System.Drawing.Point(100, 63);
            Param102ComboBoxD.Name = "Param102ComboBoxD";
            Param102ComboBoxD.Size = new System.Drawing.Size(268, 23);
            Param102ComboBoxD.TabIndex = 97;
            // 
            // Param102LabelD
            // 
            Param102LabelD.AutoSize = true;
            Param102LabelD.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            Param102LabelD.Location = new System.Drawing.Point(27, 67);
            Param102LabelD.Name = "Param102LabelD";
            Param102LabelD.Size = new System.Drawing.Size(63, 14);
            Param102LabelD.TabIndex = 96;
            Param102LabelD.Text = "突当検知";
            // 
            // Param102ComboBoxC
            // 
            Param102ComboBoxC.AutoCompleteCustomSource.AddRange(new string[] { "外部センサ無", "LSO" });
            Param102ComboBoxC.FormattingEnabled = true;
            Param102ComboBoxC.Items.AddRange(new object[] { "外部センサ無し", "LSF/LSR/LSO" });
            Param102ComboBoxC.Location = new System.Drawing.Point(100, 38);
            Param102ComboBoxC.Name = "Param102ComboBoxC";
            Param102ComboBoxC.Size = new System.Drawing.Size(268, 23);
            Param102ComboBoxC.TabIndex = 95;
            // 
            // Param102LabelC
            // 
            Param102LabelC.AutoSize = true;
            Param102LabelC.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            Param102LabelC.Location = new System.Drawing.Point(27, 42);
            Param102LabelC.Name = "Param102LabelC";
            Param102LabelC.Size = new System.Drawing.Size(67, 14);
            Param102LabelC.TabIndex = 94;
            Param102LabelC.Text = "外部センサ";
            // 
            // Param102ComboBoxA
            // 
            Param102ComboBoxA.AutoCompleteCustomSource.AddRange(new string[] { "外部センサ", "Z相" });
            Param102ComboBoxA.FormattingEnabled = true;
            Param102ComboBoxA.Items.AddRange(new object[] { "外部センサ", "Z相" });
            Param102ComboBoxA.Location = new System.Drawing.Point(100, 13);
            Param102ComboBoxA.Name = "Param102ComboBoxA";
            Param102ComboBoxA.Size = new System.Drawing.Size(268, 23);
            Param102ComboBoxA.TabIndex = 93;
            // 
            // Param102LabelA
            // 
            Param102LabelA.AutoSize = true;
            Param102LabelA.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            Param102LabelA.Location = new System.Drawing.Point(27, 17);
            Param102LabelA.Name = "Param102LabelA";
            Param102LabelA.Size = new System.Drawing.Size(63, 14);
            Param102LabelA.TabIndex = 92;
            Param102LabelA.Text = "停止方法";
            // 
            // Param102GroupBoxE
            // 
            Param102GroupBoxE.Controls.Add(Param102RadioButton5B);
            Param102GroupBoxE.Controls.Add(Param102RadioButton5A);
            Param102GroupBoxE.Location = new System.Drawing.Point(400, 17);
            Param102GroupBoxE.Name = "Param102GroupBoxE";
            Param102GroupBoxE.Size = new System.Drawing.Size(91, 65);
            Param102GroupBoxE.TabIndex = 91;
            Param102GroupBoxE.TabStop = false;
            Param102GroupBoxE.Text = "始動方向";
            // 
            // Param102RadioButton5B
            // 
            Param102RadioButton5B.AutoSize = true;
            Param102RadioButton5B.Location = new System.Drawing.Point(13, 37);
            Param102RadioButton5B.Name = "Param102RadioButton5B";
            Param102RadioButton5B.Size = new System.Drawing.Size(56, 19);
            Param102RadioButton5B.TabIndex = 4;
            Param102RadioButton5B.TabStop = true;
            Param102RadioButton5B.Text = "CCW";
            Param102RadioButton5B.UseVisualStyleBackColor = true;
            // 
            // Param102RadioButton5A
            // 
            Param102RadioButton5A.AutoSize = true;
            Param102RadioButton5A.Checked = true;
            Param102RadioButton5A.Location = new System.Drawing.Point(13, 20);
            Param102RadioButton5A.Name = "Param102RadioButton5A";
            Param102RadioButton5A.Size = new System.Drawing.Size(46, 19);
            Param102RadioButton5A.TabIndex = 0;
            Param102RadioButton5A.TabStop = true;
            Param102RadioButton5A.Text = "CW";
            Param102RadioButton5A.UseVisualStyleBackColor = true;
            // 
            // Param102Button
            // 
            Param102Button.Location = new System.Drawing.Point(401, 109);
            Param102Button.Name = "Param102Button";
            Param102Button.Size = new System.Drawing.Size(123, 27);
            Param102Button.TabIndex = 80;
            Param102Button.Text = "確定";
            Param102Button.UseVisualStyleBackColor = true;
            Param102Button.Click += Param102Button_Click;
            // 
            // Param01GroupBoxA
            // 
            Param01GroupBoxA.Controls.Add(Param01RadioButtonAk);
            Param01GroupBoxA.Controls.Add(Param01RadioButtonAf);
            Param01GroupBoxA.Controls.Add(Param01RadioButtonAj);
            Param01GroupBoxA.Controls.Add(Param01RadioButtonAi);
            Param01GroupBoxA.Controls.Add(Param01RadioButtonAh);
            Param01GroupBoxA.Controls.Add(Param01RadioButtonAg);
            Param01GroupBoxA.Controls.Add(Param01GroupBoxB);
            Param01GroupBoxA.Controls.Add(Param01RadioButtonAa);
            Param01GroupBoxA.Controls.Add(Param01RadioButtonAe);
            Param01GroupBoxA.Controls.Add(Param01Button);
            Param01GroupBoxA.Controls.Add(Param01RadioButtonAd);
            Param01GroupBoxA.Controls.Add(Param01RadioButtonAc);
            Param01GroupBoxA.Controls.Add(Param01RadioButtonAb);
            Param01GroupBoxA.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            Param01GroupBoxA.Location = new System.Drawing.Point(8, 305);
            Param01GroupBoxA.Name = "Param01GroupBoxA";
            Param01GroupBoxA.Size = new System.Drawing.Size(530, 140);
            Param01GroupBoxA.TabIndex = 87;
            Param01GroupBoxA.TabStop = false;
            Param01GroupBoxA.Visible = false;
            // 
            // Param01RadioButtonAk
            // 
            Param01RadioButtonAk.AutoSize = true;
            Param01RadioButtonAk.Location = new System.Drawing.Point(307, 24);
            Param01RadioButtonAk.Name = "Param01RadioButtonAk";
            Param01RadioButtonAk.Size = new System.Drawing.Size(72, 19);
            Param01RadioButtonAk.TabIndex = 87;
            Param01RadioButtonAk.Text = "NoData";
            Param01RadioButtonAk.UseVisualStyleBackColor = true;
            // 
            // Param01RadioButtonAf
            // 
            Param01RadioButtonAf.AutoSize = true;
            Param01RadioButtonAf.Location = new System.Drawing.Point(172, 24);
            Param01RadioButtonAf.Name = "Param01RadioButtonAf";
            Param01RadioButtonAf.Size = new System.Drawing.Size(79, 19);
            Param01RadioButtonAf.TabIndex = 86;
            Param01RadioButtonAf.Text = "MDS-40";
            Param01RadioButtonAf.UseVisualStyleBackColor = true;
            // 
            // Param01RadioButtonAj
            // 
            Param01RadioButtonAj.AutoSize = true;
            Param01RadioButtonAj.Location = new System.Drawing.Point(172, 100);
            Param01RadioButtonAj.Name = "Param01RadioButtonAj";
            Param01RadioButtonAj.Size = new System.Drawing.Size(80, 19);
            Param01RadioButtonAj.TabIndex = 85;
            Param01RadioButtonAj.Text = "MDH-70";
            Param01RadioButtonAj.UseVisualStyleBackColor = true;
            // 
            // Param01RadioButtonAi
            // 
            Param01RadioButtonAi.AutoSize = true;
            Param01RadioButtonAi.Location = new System.Drawing.Point(172, 81);
            Param01RadioButtonAi.Name = "Param01RadioButtonAi";
            Param01RadioButtonAi.Size = new System.Drawing.Size(80, 19);
            Param01RadioButtonAi.TabIndex = 84;
            Param01RadioButtonAi.Text = "MDH-60";
            Param01RadioButtonAi.UseVisualStyleBackColor = true;
            // 
            // Param01RadioButtonAh
            // 
            Param01RadioButtonAh.AutoSize = true;
            Param01RadioButtonAh.Location = new System.Drawing.Point(172, 62);
            Param01RadioButtonAh.Name = "Param01RadioButtonAh";
            Param01RadioButtonAh.Size = new System.Drawing.Size(106, 19);
            Param01RadioButtonAh.TabIndex = 83;
            Param01RadioButtonAh.Text = "MDH(12)-40";
            Param01RadioButtonAh.UseVisualStyleBackColor = true;
            // 
            // Param01RadioButtonAg
            // 
            Param01RadioButtonAg.AutoSize = true;
            Param01RadioButtonAg.Location = new System.Drawing.Point(172, 43);
            Param01RadioButtonAg.Name = "Param01RadioButtonAg";
            Param01RadioButtonAg.Size = new System.Drawing.Size(80, 19);
            Param01RadioButtonAg.TabIndex = 82;
            Param01RadioButtonAg.Text = "MDH-40";
            Param01RadioButtonAg.UseVisualStyleBackColor = true;
            // 
            // Param01GroupBoxB
            // 
            Param01GroupBoxB.Controls.Add(Param01RadioButtonBc);
            Param01GroupBoxB.Controls.Add(Param01RadioButtonBb);
            Param01GroupBoxB.Controls.Add(Param01RadioButtonBa);
            Param01GroupBoxB.Location = new System.Drawing.Point(423, 14);
            Param01GroupBoxB.Name = "Param01GroupBoxB";
            Param01GroupBoxB.Size = new System.Drawing.Size(73, 82);
            Param01GroupBoxB.TabIndex = 81;
            Param01GroupBoxB.TabStop = false;
            // 
            // Param01RadioButtonBc
            // 
            Param01RadioButtonBc.AutoSize = true;
            Param01RadioButtonBc.Location = new System.Drawing.Point(17, 54);
            Param01RadioButtonBc.Name = "Param01RadioButtonBc";
            Param01RadioButtonBc.Size = new System.Drawing.Size(41, 19);
            Param01RadioButtonBc.TabIndex = 82;
            Param01RadioButtonBc.TabStop = true;
            Param01RadioButtonBc.Text = "18";
            Param01RadioButtonBc.UseVisualStyleBackColor = true;
            // 
            // Param01RadioButtonBb
            // 
            Param01RadioButtonBb.AutoSize = true;
            Param01RadioButtonBb.Location = new System.Drawing.Point(17, 35);
            Param01RadioButtonBb.Name = "Param01RadioButtonBb";
            Param01RadioButtonBb.Size = new System.Drawing.Size(41, 19);
            Param01RadioButtonBb.TabIndex = 1;
            Param01RadioButtonBb.TabStop = true;
            Param01RadioButtonBb.Text = "12";
            Param01RadioButtonBb.UseVisualStyleBackColor = true;
            // 
            // Param01RadioButtonBa
            // 
            Param01RadioButtonBa.AutoSize = true;
            Param01RadioButtonBa.Checked = true;
            Param01RadioButtonBa.Location = new System.Drawing.Point(17, 16);
            Param01RadioButtonBa.Name = "Param01RadioButtonBa";
            Param01RadioButtonBa.Size = new System.Drawing.Size(41, 19);
            Param01RadioButtonBa.TabIndex = 0;
            Param01RadioButtonBa.TabStop = true;
            Param01RadioButtonBa.Text = "06";
            Param01RadioButtonBa.UseVisualStyleBackColor = true;
            // 
            // Param01RadioButtonAa
            // 
            Param01RadioButtonAa.AutoSize = true;
            Param01RadioButtonAa.Checked = true;
            Param01RadioButtonAa.Location = new System.Drawing.Point(24, 24);
            Param01RadioButtonAa.Name = "Param01RadioButtonAa";
            Param01RadioButtonAa.Size = new System.Drawing.Size(79, 19);
            Param01RadioButtonAa.TabIndex = 4;
            Param01RadioButtonAa.TabStop = true;
            Param01RadioButtonAa.Text = "MDS-13";
            Param01RadioButtonAa.UseVisualStyleBackColor = true;
            // 
            // Param01RadioButtonAe
            // 
            Param01RadioButtonAe.AutoSize = true;
            Param01RadioButtonAe.Location = new System.Drawing.Point(24, 100);
            Param01RadioButtonAe.Name = "Param01RadioButtonAe";
            Param01RadioButtonAe.Size = new System.Drawing.Size(80, 19);
            Param01RadioButtonAe.TabIndex = 3;
            Param01RadioButtonAe.Text = "MDH-30";
            Param01RadioButtonAe.UseVisualStyleBackColor = true;
            // 
            // Param01Button
            // 
            Param01Button.Location = new System.Drawing.Point(401, 109);
            Param01Button.Name = "Param01Button";
            Param01Button.Size = new System.Drawing.Size(123, 27);
            Param01Button.TabIndex = 80;
            Param01Button.Text = "確定";
            Param01Button.UseVisualStyleBackColor = true;
            Param01Button.Click += Param01Button_Click;
            // 
            // Param01RadioButtonAd
            // 
            Param01RadioButtonAd.AutoSize = true;
            Param01RadioButtonAd.Location = new System.Drawing.Point(24, 81);
            Param01RadioButtonAd.Name = "Param01RadioButtonAd";
            Param01RadioButtonAd.Size = new System.Drawing.Size(79, 19);
            Param01RadioButtonAd.TabIndex = 2;
            Param01RadioButtonAd.Text = "MDS-30";
            Param01RadioButtonAd.UseVisualStyleBackColor = true;
            // 
            // Param01RadioButtonAc
            // 
            Param01RadioButtonAc.AutoSize = true;
            Param01RadioButtonAc.Location = new System.Drawing.Point(24, 62);
            Param01RadioButtonAc.Name = "Param01RadioButtonAc";
            Param01RadioButtonAc.Size = new System.Drawing.Size(80, 19);
            Param01RadioButtonAc.TabIndex = 1;
            Param01RadioButtonAc.Text = "MDH-20";
            Param01RadioButtonAc.UseVisualStyleBackColor = true;
            // 
            // Param01RadioButtonAb
            // 
            Param01RadioButtonAb.AutoSize = true;
            Param01RadioButtonAb.Location = new System.Drawing.Point(24, 43);
            Param01RadioButtonAb.Name = "Param01RadioButtonAb";
            Param01RadioButtonAb.Size = new System.Drawing.Size(79, 19);
            Param01RadioButtonAb.TabIndex = 0;
            Param01RadioButtonAb.Text = "MDS-20";
            Param01RadioButtonAb.UseVisualStyleBackColor = true;
            // 
            // Param316_317GroupBox
            // 
            Param316_317GroupBox.Controls.Add(Param317GroupBox);
            Param316_317GroupBox.Controls.Add(Param316Label);
            Param316_317GroupBox.Controls.Add(Param316_317Button);
            Param316_317GroupBox.Controls.Add(Param317Label);
            Param316_317GroupBox.Controls.Add(Param316GroupBox);
            Param316_317GroupBox.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            Param316_317GroupBox.Location = new System.Drawing.Point(1141, 149);
            Param316_317GroupBox.Name = "Param316_317GroupBox";
            Param316_317GroupBox.Size = new System.Drawing.Size(530, 140);
            Param316_317GroupBox.TabIndex = 88;
            Param316_317GroupBox.TabStop = false;
            Param316_317GroupBox.Visible = false;
            // 
            // Param316_317Button
            // 
            Param316_317Button.Location = new System.Drawing.Point(401, 109);
            Param316_317Button.Name = "Param316_317Button";
            Param316_317Button.Size = new System.Drawing.Size(123, 27);
            Param316_317Button.TabIndex = 80;
            Param316_317Button.Text = "確定";
            Param316_317Button.UseVisualStyleBackColor = true;
            Param316_317Button.Click += Param316_317Button_Click;
            // 
            // Param114_115GroupBox
            // 
            Param114_115GroupBox.Controls.Add(Param114Label);
            Param114_115GroupBox.Controls.Add(Param114GroupBox);
            Param114_115GroupBox.Controls.Add(Param115GroupBoxB);
            Param114_115GroupBox.Controls.Add(Param114_115Button);
            Param114_115GroupBox.Controls.Add(Param115Label);
            Param114_115GroupBox.Controls.Add(Param115GroupBoxA);
            Param114_115GroupBox.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            Param114_115GroupBox.Location = new System.Drawing.Point(586, 298);
            Param114_115GroupBox.Name = "Param114_115GroupBox";
            Param114_115GroupBox.Size = new System.Drawing.Size(530, 140);
            Param114_115GroupBox.TabIndex = 89;
            Param114_115GroupBox.TabStop = false;
            Param114_115GroupBox.Visible = false;
            // 
            // Param114Label
            // 
            Param114Label.AutoSize = true;
            Param114Label.Font = new System.Drawing.Font("ＭＳ ゴシック", 10F);
            Param114Label.ForeColor = SystemColors.ControlText;
            Param114Label.Location = new System.Drawing.Point(45, 28);
            Param114Label.Name = "Param114Label";
            Param114Label.Size = new System.Drawing.Size(35, 14);
            Param114Label.TabIndex = 78;
            Param114Label.Text = "#114";
            // 
            // Param114GroupBox
            // 
            Param114GroupBox.Controls.Add(Param114RadioButtonB);
            Param114GroupBox.Controls.Add(Param114RadioButtonA);
            Param114GroupBox.Location = new System.Drawing.Point(85, 29);
            Param114GroupBox.Name = "Param114GroupBox";
            Param114GroupBox.Size = new System.Drawing.Size(89, 58);
            Param114GroupBox.TabIndex = 79;
            Param114GroupBox.TabStop = false;
            // 
            // Param114RadioButtonB
            // 
            Param114RadioButtonB.AutoSize = true;
            Param114RadioButtonB.Location = new System.Drawing.Point(13, 32);
            Param114RadioButtonB.Name = "Param114RadioButtonB";
            Param114RadioButtonB.Size = new System.Drawing.Size(56, 19);
            Param114RadioButtonB.TabIndex = 4;
            Param114RadioButtonB.TabStop = true;
            Param114RadioButtonB.Text = "CCW";
            Param114RadioButtonB.UseVisualStyleBackColor = true;
            // 
            // Param114RadioButtonA
            // 
            Param114RadioButtonA.AutoSize = true;
            Param114RadioButtonA.Checked = true;
            Param114RadioButtonA.Location = new System.Drawing.Point(13, 15);
            Param114RadioButtonA.Name = "Param114RadioButtonA";
            Param114RadioButtonA.Size = new System.Drawing.Size(46, 19);
            Param114RadioButtonA.TabIndex = 0;
            Param114RadioButtonA.TabStop = true;
            Param114RadioButtonA.Text = "CW";
            Param114RadioButtonA.UseVisualStyleBackColor = true;
            // 
            // Param114_115Button
            // 
            Param114_115Button.Location = new System.Drawing.Point(401, 109);
            Param114_115Button.Name = "Param114_115Button";
            Param114_115Button.Size = new System.Drawing.Size(123, 27);
            Param114_115Button.TabIndex = 80;
            Param114_115Button.Text = "確定";
            Param114_115Button.UseVisualStyleBackColor = true;
            Param114_115Button.Click += Param114_115Button_Click;
            // 
            // Param309_310_311_312GroupBox
            // 
            Param309_310_311_312GroupBox.Controls.Add(Param311ComboBox);
            Param309_310_311_312GroupBox.Controls.Add(Param311Label);
            Param309_310_311_312GroupBox.Controls.Add(Param310ComboBox);
            Param309_310_311_312GroupBox.Controls.Add(Param310Label);
            Param309_310_311_312GroupBox.Controls.Add(Param312ComboBox);
            Param309_310_311_312GroupBox.Controls.Add(Param312Label);
            Param309_310_311_312GroupBox.Controls.Add(Param309ComboBox);
            Param309_310_311_312GroupBox.Controls.Add(Param309Label);
            Param309_310_311_312GroupBox.Controls.Add(Param309_310_311_312Button);
            Param309_310_311_312GroupBox.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            Param309_310_311_312GroupBox.Location = new System.Drawing.Point(1141, 298);
            Param309_310_311_312GroupBox.Name = "Param309_310_311_312GroupBox";
            Param309_310_311_312GroupBox.Size = new System.Drawing.Size(530, 140);
            Param309_310_311_312GroupBox.TabIndex = 90;
            Param309_310_311_312GroupBox.TabStop = false;
            Param309_310_311_312GroupBox.Visible = false;
            // 
            // Param311ComboBox
            // 
            Param311ComboBox.FormattingEnabled = true;
            Param311ComboBox.Items.AddRange(new object[] { "位置偏差", "指令速度", "現在速度", "現在電流", "指令位置", "現在位置", "指令電流" });
            Param311ComboBox.Location = new System.Drawing.Point(112, 71);
            Param311ComboBox.Name = "Param311ComboBox";
            Param311ComboBox.Size = new System.Drawing.Size(273, 23);
            Param311ComboBox.TabIndex = 59;
            // 
            // Param311Label
            // 
            Param311Label.AutoSize = true;
            Param311Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            Param311Label.Location = new System.Drawing.Point(63, 75);
            Param311Label.Name = "Param311Label";
            Param311Label.Size = new System.Drawing.Size(43, 14);
            Param311Label.TabIndex = 58;
            Param311Label.Text = "MON3";
            // 
            // Param310ComboBox
            // 
            Param310ComboBox.FormattingEnabled = true;
            Param310ComboBox.Items.AddRange(new object[] { "位置偏差", "指令速度", "現在速度", "現在電流", "指令位置", "現在位置", "指令電流" });
            Param310ComboBox.Location = new System.Drawing.Point(112, 46);
            Param310ComboBox.Name = "Param310ComboBox";
            Param310ComboBox.Size = new System.Drawing.Size(273, 23);
            Param310ComboBox.TabIndex = 57;
            // 
            // Param310Label
            // 
            Param310Label.AutoSize = true;
            Param310Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            Param310Label.Location = new System.Drawing.Point(63, 50);
            Param310Label.Name = "Param310Label";
            Param310Label.Size = new System.Drawing.Size(43, 14);
            Param310Label.TabIndex = 56;
            Param310Label.Text = "MON2";
            // 
            // Param312ComboBox
            // 
            Param312ComboBox.FormattingEnabled = true;
            Param312ComboBox.Items.AddRange(new object[] { "位置偏差", "指令速度", "現在速度", "現在電流", "指令位置", "現在位置", "指令電流" });
            Param312ComboBox.Location = new System.Drawing.Point(112, 96);
            Param312ComboBox.Name = "Param312ComboBox";
            Param312ComboBox.Size = new System.Drawing.Size(273, 23);
            Param312ComboBox.TabIndex = 55;
            // 
            // Param312Label
            // 
            Param312Label.AutoSize = true;
            Param312Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            Param312Label.Location = new System.Drawing.Point(63, 100);
            Param312Label.Name = "Param312Label";
            Param312Label.Size = new System.Drawing.Size(43, 14);
            Param312Label.TabIndex = 54;
            Param312Label.Text = "MON4";
            // 
            // Param309ComboBox
            // 
            Param309ComboBox.FormattingEnabled = true;
            Param309ComboBox.Items.AddRange(new object[] { "位置偏差", "指令速度", "現在速度", "現在電流", "指令位置", "現在位置", "指令電流" });
            Param309ComboBox.Location = new System.Drawing.Point(112, 21);
            Param309ComboBox.Name = "Param309ComboBox";
            Param309ComboBox.Size = new System.Drawing.Size(273, 23);
            Param309ComboBox.TabIndex = 53;
            // 
            // Param309Label
            // 
            Param309Label.AutoSize = true;
            Param309Label.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            Param309Label.Location = new System.Drawing.Point(63, 25);
            Param309Label.Name = "Param309Label";
            Param309Label.Size = new System.Drawing.Size(43, 14);
            Param309Label.TabIndex = 52;
            Param309Label.Text = "MON1";
            // 
            // Param309_310_311_312Button
            // 
            Param309_310_311_312Button.Location = new System.Drawing.Point(401, 109);
            Param309_310_311_312Button.Name = "Param309_310_311_312Button";
            Param309_310_311_312Button.Size = new System.Drawing.Size(123, 27);
            Param309_310_311_312Button.TabIndex = 51;
            Param309_310_311_312Button.Text = "確定";
            Param309_310_311_312Button.UseVisualStyleBackColor = true;
            Param309_310_311_312Button.Click += Param309_310_311_312Button_Click;
            // 
            // Param17GroupBox
            // 
            Param17GroupBox.Controls.Add(Param17RadioButtonA);
            Param17GroupBox.Controls.Add(Param17RadioButtonE);
            Param17GroupBox.Controls.Add(Param17RadioButtonD);
            Param17GroupBox.Controls.Add(Param17RadioButtonC);
            Param17GroupBox.Controls.Add(Param17RadioButtonB);
            Param17GroupBox.Controls.Add(Param17Button);
            Param17GroupBox.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            Param17GroupBox.Location = new System.Drawing.Point(1141, 444);
            Param17GroupBox.Name = "Param17GroupBox";
            Param17GroupBox.Size = new System.Drawing.Size(530, 140);
            Param17GroupBox.TabIndex = 91;
            Param17GroupBox.TabStop = false;
            Param17GroupBox.Visible = false;
            // 
            // Param17RadioButtonA
            // 
            Param17RadioButtonA.AutoSize = true;
            Param17RadioButtonA.Checked = true;
            Param17RadioButtonA.Location = new System.Drawing.Point(27, 26);
            Param17RadioButtonA.Name = "Param17RadioButtonA";
            Param17RadioButtonA.Size = new System.Drawing.Size(118, 19);
            Param17RadioButtonA.TabIndex = 56;
            Param17RadioButtonA.TabStop = true;
            Param17RadioButtonA.Text = "MC-200-7220";
            Param17RadioButtonA.UseVisualStyleBackColor = true;
            // 
            // Param17RadioButtonE
            // 
            Param17RadioButtonE.AutoSize = true;
            Param17RadioButtonE.Location = new System.Drawing.Point(27, 102);
            Param17RadioButtonE.Name = "Param17RadioButtonE";
            Param17RadioButtonE.Size = new System.Drawing.Size(136, 19);
            Param17RadioButtonE.TabIndex = 55;
            Param17RadioButtonE.Text = "MC-200C3-0503";
            Param17RadioButtonE.UseVisualStyleBackColor = true;
            // 
            // Param17RadioButtonD
            // 
            Param17RadioButtonD.AutoSize = true;
            Param17RadioButtonD.Location = new System.Drawing.Point(27, 83);
            Param17RadioButtonD.Name = "Param17RadioButtonD";
            Param17RadioButtonD.Size = new System.Drawing.Size(118, 19);
            Param17RadioButtonD.TabIndex = 54;
            Param17RadioButtonD.Text = "MC-200-4010";
            Param17RadioButtonD.UseVisualStyleBackColor = true;
            // 
            // Param17RadioButtonC
            // 
            Param17RadioButtonC.AutoSize = true;
            Param17RadioButtonC.Location = new System.Drawing.Point(27, 64);
            Param17RadioButtonC.Name = "Param17RadioButtonC";
            Param17RadioButtonC.Size = new System.Drawing.Size(128, 19);
            Param17RadioButtonC.TabIndex = 53;
            Param17RadioButtonC.Text = "MC-210C-6018";
            Param17RadioButtonC.UseVisualStyleBackColor = true;
            // 
            // Param17RadioButtonB
            // 
            Param17RadioButtonB.AutoSize = true;
            Param17RadioButtonB.Location = new System.Drawing.Point(27, 45);
            Param17RadioButtonB.Name = "Param17RadioButtonB";
            Param17RadioButtonB.Size = new System.Drawing.Size(128, 19);
            Param17RadioButtonB.TabIndex = 52;
            Param17RadioButtonB.Text = "MC-200C-6018";
            Param17RadioButtonB.UseVisualStyleBackColor = true;
            // 
            // Param17Button
            // 
            Param17Button.Location = new System.Drawing.Point(401, 109);
            Param17Button.Name = "Param17Button";
            Param17Button.Size = new System.Drawing.Size(123, 27);
            Param17Button.TabIndex = 51;
            Param17Button.Text = "確定";
            Param17Button.UseVisualStyleBackColor = true;
            Param17Button.Click += Param17Button_Click;
            // 
            // Param102ComboBoxF
            // 
            Param102ComboBoxF.AutoCompleteCustomSource.AddRange(new string[] { "突当検知無", "トルク検知", "位置偏差検知" });
            Param102ComboBoxF.FormattingEnabled = true;
            Param102ComboBoxF.Items.AddRange(new object[] { "突当検知無し", "電流値検知", "位置偏差値検知" });
            Param102ComboBoxF.Location = new System.Drawing.Point(100, 107);
            Param102ComboBoxF.Name = "Param102ComboBoxF";
            Param102ComboBoxF.Size = new System.Drawing.Size(268, 23);
            Param102ComboBoxF.TabIndex = 100;
            // 
            // Param102LabelF
            // 
            Param102LabelF.AutoSize = true;
            Param102LabelF.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            Param102LabelF.Location = new System.Drawing.Point(27, 90);
            Param102LabelF.Name = "Param102LabelF";
            Param102LabelF.Size = new System.Drawing.Size(133, 14);
            Param102LabelF.TabIndex = 99;
            Param102LabelF.Text = "原点復帰後追加動作";
            // 
            // Param902GroupBox
            // 
            Param902GroupBox.Controls.Add(Param902CheckBoxI);
            Param902GroupBox.Controls.Add(Param902CheckBoxH);
            Param902GroupBox.Controls.Add(Param902CheckBoxG);
            Param902GroupBox.Controls.Add(Param902CheckBoxF);
            Param902GroupBox.Controls.Add(Param902CheckBoxE);
            Param902GroupBox.Controls.Add(Param902CheckBoxD);
            Param902GroupBox.Controls.Add(Param902CheckBoxC);
            Param902GroupBox.Controls.Add(Param902CheckBoxB);
            Param902GroupBox.Controls.Add(Param902CheckBoxA);
            Param902GroupBox.Controls.Add(Param902Button);
            Param902GroupBox.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            Param902GroupBox.Location = new System.Drawing.Point(1141, 593);
            Param902GroupBox.Name = "Param902GroupBox";
            Param902GroupBox.Size = new System.Drawing.Size(530, 140);
            Param902GroupBox.TabIndex = 92;
            Param902GroupBox.TabStop = false;
            Param902GroupBox.Visible = false;
            // 
            // Param902Button
            // 
            Param902Button.Location = new System.Drawing.Point(401, 109);
            Param902Button.Name = "Param902Button";
            Param902Button.Size = new System.Drawing.Size(123, 27);
            Param902Button.TabIndex = 51;
            Param902Button.Text = "確定";
            Param902Button.UseVisualStyleBackColor = true;
            Param902Button.Click += Param902Button_Click;
            // 
            // Param902CheckBoxA
            // 
            Param902CheckBoxA.AutoSize = true;
            Param902CheckBoxA.Location = new System.Drawing.Point(27, 25);
            Param902CheckBoxA.Name = "Param902CheckBoxA";
            Param902CheckBoxA.Size = new System.Drawing.Size(86, 19);
            Param902CheckBoxA.TabIndex = 89;
            Param902CheckBoxA.Text = "指令位置";
            Param902CheckBoxA.UseVisualStyleBackColor = true;
            // 
            // Param902CheckBoxB
            // 
            Param902CheckBoxB.AutoSize = true;
            Param902CheckBoxB.Location = new System.Drawing.Point(27, 50);
            Param902CheckBoxB.Name = "Param902CheckBoxB";
            Param902CheckBoxB.Size = new System.Drawing.Size(86, 19);
            Param902CheckBoxB.TabIndex = 90;
            Param902CheckBoxB.Text = "現在位置";
            Param902CheckBoxB.UseVisualStyleBackColor = true;
            // 
            // Param902CheckBoxC
            // 
            Param902CheckBoxC.AutoSize = true;
            Param902CheckBoxC.Location = new System.Drawing.Point(27, 75);
            Param902CheckBoxC.Name = "Param902CheckBoxC";
            Param902CheckBoxC.Size = new System.Drawing.Size(86, 19);
            Param902CheckBoxC.TabIndex = 91;
            Param902CheckBoxC.Text = "位置偏差";
            Param902CheckBoxC.UseVisualStyleBackColor = true;
            // 
            // Param902CheckBoxD
            // 
            Param902CheckBoxD.AutoSize = true;
            Param902CheckBoxD.Location = new System.Drawing.Point(155, 25);
            Param902CheckBoxD.Name = "Param902CheckBoxD";
            Param902CheckBoxD.Size = new System.Drawing.Size(86, 19);
            Param902CheckBoxD.TabIndex = 92;
            Param902CheckBoxD.Text = "指令速度";
            Param902CheckBoxD.UseVisualStyleBackColor = true;
            // 
            // Param902CheckBoxE
            // 
            Param902CheckBoxE.AutoSize = true;
            Param902CheckBoxE.Location = new System.Drawing.Point(155, 50);
            Param902CheckBoxE.Name = "Param902CheckBoxE";
            Param902CheckBoxE.Size = new System.Drawing.Size(86, 19);
            Param902CheckBoxE.TabIndex = 93;
            Param902CheckBoxE.Text = "現在速度";
            Param902CheckBoxE.UseVisualStyleBackColor = true;
            // 
            // Param902CheckBoxF
            // 
            Param902CheckBoxF.AutoSize = true;
            Param902CheckBoxF.Location = new System.Drawing.Point(155, 75);
            Param902CheckBoxF.Name = "Param902CheckBoxF";
            Param902CheckBoxF.Size = new System.Drawing.Size(86, 19);
            Param902CheckBoxF.TabIndex = 94;
            Param902CheckBoxF.Text = "指令電流";
            Param902CheckBoxF.UseVisualStyleBackColor = true;
            // 
            // Param902CheckBoxG
            // 
            Param902CheckBoxG.AutoSize = true;
            Param902CheckBoxG.Location = new System.Drawing.Point(278, 25);
            Param902CheckBoxG.Name = "Param902CheckBoxG";
            Param902CheckBoxG.Size = new System.Drawing.Size(86, 19);
            Param902CheckBoxG.TabIndex = 95;
            Param902CheckBoxG.Text = "現在電流";
            Param902CheckBoxG.UseVisualStyleBackColor = true;
            // 
            // Param902CheckBoxH
            // 
            Param902CheckBoxH.AutoSize = true;
            Param902CheckBoxH.Location = new System.Drawing.Point(278, 50);
            Param902CheckBoxH.Name = "Param902CheckBoxH";
            Param902CheckBoxH.Size = new System.Drawing.Size(141, 19);
            Param902CheckBoxH.TabIndex = 96;
            Param902CheckBoxH.Text = "指令電流(絶対値)";
            Param902CheckBoxH.UseVisualStyleBackColor = true;
            // 
            // Param902CheckBoxI
            // 
            Param902CheckBoxI.AutoSize = true;
            Param902CheckBoxI.Location = new System.Drawing.Point(278, 75);
            Param902CheckBoxI.Name = "Param902CheckBoxI";
            Param902CheckBoxI.Size = new System.Drawing.Size(141, 19);
            Param902CheckBoxI.TabIndex = 97;
            Param902CheckBoxI.Text = "現在電流(絶対値)";
            Param902CheckBoxI.UseVisualStyleBackColor = true;
            // 
            // Parameter_Ctrl_V2
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(Param902GroupBox);
            Controls.Add(Param17GroupBox);
            Controls.Add(Param309_310_311_312GroupBox);
            Controls.Add(Param114_115GroupBox);
            Controls.Add(Param316_317GroupBox);
            Controls.Add(Param01GroupBoxA);
            Controls.Add(Param102GroupBox);
            Controls.Add(Param400GroupBox);
            Controls.Add(Param304_305_306_307GroupBox);
            Controls.Add(Param100GroupBox);
            Controls.Add(Param00GroupBox);
            Controls.Add(Param101GroupBox);
            Controls.Add(Param300_900GroupBox);
            Controls.Add(ParamXGroupBox);
            Controls.Add(Param02_04_05GroupBox);
            Name = "Parameter_Ctrl_V2";
            Size = new System.Drawing.Size(1705, 793);
            Param02_04_05GroupBox.ResumeLayout(false);
            Param02_04_05GroupBox.PerformLayout();
            Param02GroupBox.ResumeLayout(false);
            Param02GroupBox.PerformLayout();
            Param316GroupBox.ResumeLayout(false);
            Param316GroupBox.PerformLayout();
            Param300_900GroupBox.ResumeLayout(false);
            Param300_900GroupBox.PerformLayout();
            Param300GroupBox.ResumeLayout(false);
            Param300GroupBox.PerformLayout();
            Param900GroupBox.ResumeLayout(false);
            Param900GroupBox.PerformLayout();
            Param101GroupBox.ResumeLayout(false);
            Param101GroupBox.PerformLayout();
            Param115GroupBoxB.ResumeLayout(false);
            Param115GroupBoxB.PerformLayout();
            Param115GroupBoxA.ResumeLayout(false);
            Param115GroupBoxA.PerformLayout();
            Param00GroupBox.ResumeLayout(false);
            Param00GroupBoxD.ResumeLayout(false);
            Param00GroupBoxD.PerformLayout();
            Param00GroupBoxE.ResumeLayout(false);
            Param00GroupBoxE.PerformLayout();
            Param00GroupBoxC.ResumeLayout(false);
            Param00GroupBoxC.PerformLayout();
            Param00GroupBoxB.ResumeLayout(false);
            Param00GroupBoxB.PerformLayout();
            Param00GroupBoxA.ResumeLayout(false);
            Param00GroupBoxA.PerformLayout();
            Param100GroupBox.ResumeLayout(false);
            Param100GroupBoxA.ResumeLayout(false);
            Param100GroupBoxA.PerformLayout();
            Param100GroupBoxB.ResumeLayout(false);
            Param100GroupBoxB.PerformLayout();
            Param304_305_306_307GroupBox.ResumeLayout(false);
            Param304_305_306_307GroupBox.PerformLayout();
            Param400GroupBox.ResumeLayout(false);
            Param400GroupBox.PerformLayout();
            Param400GroupBoxC.ResumeLayout(false);
            Param400GroupBoxC.PerformLayout();
            Param400GroupBoxB.ResumeLayout(false);
            Param400GroupBoxB.PerformLayout();
            Param400GroupBoxA.ResumeLayout(false);
            Param400GroupBoxA.PerformLayout();
            Param317GroupBox.ResumeLayout(false);
            Param317GroupBox.PerformLayout();
            Param102GroupBox.ResumeLayout(false);
            Param102GroupBox.PerformLayout();
            Param102GroupBoxE.ResumeLayout(false);
            Param102GroupBoxE.PerformLayout();
            Param01GroupBoxA.ResumeLayout(false);
            Param01GroupBoxA.PerformLayout();
            Param01GroupBoxB.ResumeLayout(false);
            Param01GroupBoxB.PerformLayout();
            Param316_317GroupBox.ResumeLayout(false);
            Param316_317GroupBox.PerformLayout();
            Param114_115GroupBox.ResumeLayout(false);
            Param114_115GroupBox.PerformLayout();
            Param114GroupBox.ResumeLayout(false);
            Param114GroupBox.PerformLayout();
            Param309_310_311_312GroupBox.ResumeLayout(false);
            Param309_310_311_312GroupBox.PerformLayout();
            Param17GroupBox.ResumeLayout(false);
            Param17GroupBox.PerformLayout();
            Param902GroupBox.ResumeLayout(false);
            Param902GroupBox.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
