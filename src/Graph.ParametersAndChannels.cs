/*
 * Handles the form's trigger and capture parameters and the choice of what each chart channel
 * records. ParamUpdate fills the trigger controls from a parameter list whose layout depends on
 * _firmNo (below 220, 220 to 299, or 300 and up). GraphParamTransferButton_Click writes the same
 * values back through _mainForm.ParameterSet in the matching layout. The channel handlers keep
 * each channel's combo box, address text box and type text box in step, using the _graphChange
 * flags to tell code-made text changes from user edits, and send each change as it happens. Other
 * handlers write chart data to CSV files under C:\RALREVAN\Graph, read a text file back for
 * GraphDrawing, and GraphRange picks a rounded axis span.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;
using System.Diagnostics;


namespace TalteVik
{
    public partial class Graph : Form
    {
        #region GraphRange
        //===========================================================================================
        private double GraphRange(double graphMaxValue,double graphMinValue)
            {
            // Returns a rounded span that covers both limits by magnitude. The tests run in order,
            // and the first band that holds both absolute values wins, so the sign does not
            // matter. For example, max 0.25 and min -0.15 fail the 0.1 and 0.2 tests, pass the 0.3
            // test, and give 0.4. Below 10 the result is one band step above the threshold. From
            // 10 on it is the threshold plus half a step: under 20 gives 25, and under 1000 gives
            // 1500. Magnitudes of 30000 or more, and NaN (every comparison is false), fall through
            // to 45000.
            if (Math.Abs(graphMaxValue)<0.1 && Math.Abs(graphMinValue)<0.1)  return 0.2;
            if (Math.Abs(graphMaxValue)<0.2 && Math.Abs(graphMinValue)<0.2)  return 0.3;
            if (Math.Abs(graphMaxValue)<0.3 && Math.Abs(graphMinValue)<0.3)  return 0.4;
            if (Math.Abs(graphMaxValue)<0.4 && Math.Abs(graphMinValue)<0.4)  return 0.5;
            if (Math.Abs(graphMaxValue)<0.5 && Math.Abs(graphMinValue)<0.5)  return 0.6;
            if (Math.Abs(graphMaxValue)<0.6 && Math.Abs(graphMinValue)<0.6)  return 0.7;
            if (Math.Abs(graphMaxValue)<0.7 && Math.Abs(graphMinValue)<0.7)  return 0.8;
            if (Math.Abs(graphMaxValue)<0.8 && Math.Abs(graphMinValue)<0.8)  return 0.9;
            if (Math.Abs(graphMaxValue)<0.9 && Math.Abs(graphMinValue)<0.9)  return 1;
            if (Math.Abs(graphMaxValue)<1 && Math.Abs(graphMinValue)<1)  return 2;
            if (Math.Abs(graphMaxValue)<2 && Math.Abs(graphMinValue)<2)  return 3;
            if (Math.Abs(graphMaxValue)<3 && Math.Abs(graphMinValue)<3)  return 4;
            if (Math.Abs(graphMaxValue)<4 && Math.Abs(graphMinValue)<4)  return 5;
            if (Math.Abs(graphMaxValue)<5 && Math.Abs(graphMinValue)<5)  return 6;
            if (Math.Abs(graphMaxValue)<6 && Math.Abs(graphMinValue)<6)  return 7;
            if (Math.Abs(graphMaxValue)<7 && Math.Abs(graphMinValue)<7)  return 8;
            if (Math.Abs(graphMaxValue)<8 && Math.Abs(graphMinValue)<8)  return 9;
            if (Math.Abs(graphMaxValue)<9 && Math.Abs(graphMinValue)<9)  return 10;
            if (Math.Abs(graphMaxValue)<10 && Math.Abs(graphMinValue)<10)  return 15;
            if (Math.Abs(graphMaxValue)<20 && Math.Abs(graphMinValue)<20)  return 25;
            if (Math.Abs(graphMaxValue)<30 && Math.Abs(graphMinValue)<30)  return 35;
            if (Math.Abs(graphMaxValue)<40 && Math.Abs(graphMinValue)<40)  return 45;
            if (Math.Abs(graphMaxValue)<50 && Math.Abs(graphMinValue)<50)  return 55;
            if (Math.Abs(graphMaxValue)<60 && Math.Abs(graphMinValue)<60)  return 65;
            if (Math.Abs(graphMaxValue)<70 && Math.Abs(graphMinValue)<70)  return 75;
            if (Math.Abs(graphMaxValue)<80 && Math.Abs(graphMinValue)<80)  return 85;
            if (Math.Abs(graphMaxValue)<90 && Math.Abs(graphMinValue)<90)  return 95;
            if (Math.Abs(graphMaxValue)<100 && Math.Abs(graphMinValue)<100)  return 150;
            if (Math.Abs(graphMaxValue)<200 && Math.Abs(graphMinValue)<200)  return 250;
            if (Math.Abs(graphMaxValue)<300 && Math.Abs(graphMinValue)<300)  return 350;
            if (Math.Abs(graphMaxValue)<400 && Math.Abs(graphMinValue)<400)  return 450;
            if (Math.Abs(graphMaxValue)<500 && Math.Abs(graphMinValue)<500)  return 550;
            if (Math.Abs(graphMaxValue)<600 && Math.Abs(graphMinValue)<600)  return 650;
            if (Math.Abs(graphMaxValue)<700 && Math.Abs(graphMinValue)<700)  return 750;
            if (Math.Abs(graphMaxValue)<800 && Math.Abs(graphMinValue)<800)  return 850;
            if (Math.Abs(graphMaxValue)<900 && Math.Abs(graphMinValue)<900)  return 950;
            if (Math.Abs(graphMaxValue)<1000 && Math.Abs(graphMinValue)<1000)  return 1500;
            if (Math.Abs(graphMaxValue)<2000 && Math.Abs(graphMinValue)<2000)  return 2500;
            if (Math.Abs(graphMaxValue)<3000 && Math.Abs(graphMinValue)<3000)  return 3500;
            if (Math.Abs(graphMaxValue)<4000 && Math.Abs(graphMinValue)<4000)  return 4500;
            if (Math.Abs(graphMaxValue)<5000 && Math.Abs(graphMinValue)<5000)  return 5500;
            if (Math.Abs(graphMaxValue)<6000 && Math.Abs(graphMinValue)<6000)  return 6500;
            if (Math.Abs(graphMaxValue)<7000 && Math.Abs(graphMinValue)<7000)  return 7500;
            if (Math.Abs(graphMaxValue)<8000 && Math.Abs(graphMinValue)<8000)  return 8500;
            if (Math.Abs(graphMaxValue)<9000 && Math.Abs(graphMinValue)<9000)  return 9500;
            if (Math.Abs(graphMaxValue)<10000 && Math.Abs(graphMinValue)<10000)  return 15000;
            if (Math.Abs(graphMaxValue)<20000 && Math.Abs(graphMinValue)<20000)  return 25000;
            if (Math.Abs(graphMaxValue)<30000 && Math.Abs(graphMinValue)<30000)  return 35000;
			return 45000;
            }
        //===========================================================================================
        #endregion

        #region Paramter
        //===========================================================================================
        private void Param122ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the trigger mode only changes how the typed level is read, so the text
            // handler is rerun with null arguments to recompute setParam123 and its unit label for
            // the new mode.
            Param123TextBox_TextChanged(null, null);
        }

        /// <summary>
        /// Converts the trigger-level text into setParam123 according to the mode chosen in
        /// Param122ComboBox, and shows the converted value with its unit.
        /// </summary>
        private void Param123TextBox_TextChanged(object sender, EventArgs e)
        {
            // A parse failure, such as empty or non-numeric text, is swallowed. setParam123 and
            // the label then keep their previous values.
            try
            {
                switch(Param122ComboBox.SelectedIndex)
                {
                    // Mode 1 takes the text as a whole pulse count, unchanged.
                    case 1:setParam123 = int.Parse(Param123TextBox.Text);
                            Param123UnitLabel.Text = "= " + setParam123.ToString() + " pulse";
                            break;
                    case 2: 
                    // Modes 2 and 3 scale a speed by Param36Int and ParamResolution, which
                    // ParamUpdate sets, and the cast truncates. For example, text 60 with
                    // Param36Int 1000 and ParamResolution 10000 gives 1000*60*1000/10000/60 = 100.
                    case 3:	setParam123 = (int)(1000.0 * double.Parse(Param123TextBox.Text) * Param36Int / ParamResolution / 60.0);
                            Param123UnitLabel.Text = "= " + setParam123.ToString() + " rpm";
                            break;
                    // Mode 4 divides by 3072 and by the square root of two, and the cast truncates
                    // toward zero. Text 3072 gives about 0.707, so the result is 0. Text 8689
                    // gives about 2.00002, so the result is 2.
                    case 4:	setParam123 = (int)(double.Parse(Param123TextBox.Text) / 3072.0 / Math.Sqrt(2));
                            Param123UnitLabel.Text = "= " + setParam123.ToString() + " Arms";
                            break;
                    // Index 0 or any other unhandled mode sets the value to zero but leaves the
                    // unit label as it was.
                    default:setParam123 = 0;
                            break;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Toggles between the parameter group and the range group, so only one is visible at a
        /// time.
        /// </summary>
        private void ChangeButton_Click(object sender, EventArgs e)
        {
            if (GraphParamGroupBox.Visible)
                {
                    GraphParamGroupBox.Visible = false;
                    // The range box is moved onto the parameter box's position before it is shown,
                    // so the two groups take turns in the same spot.
                    GraphRangeGroupBox.Location = GraphParamGroupBox.Location;
                    GraphRangeGroupBox.Visible = true;
                }
            else
                {
                    GraphRangeGroupBox.Visible = false;
                    GraphParamGroupBox.Visible = true;
                }
         }
       
        //===========================================================================================
        #endregion

        #region GraphStatus
        //===========================================================================================
        private void GraphStatusBool(Boolean _bool)
        {
            // Enables or disables the add-channel controls of channels 1 to 4 together, for
            // example while a capture is running.
            GraphAdd1CheckBox.Enabled = _bool;
            GraphAdd1ComboBox.Enabled = _bool;
            GraphAdd1TextBox.Enabled = _bool;
            GraphAdd1SearchTextBox.Enabled = _bool;
            // Each type text box is touched only when _firmNo is below 220. Otherwise it keeps its
            // current enabled state.
            if(_firmNo<220)
            GraphType1TextBox.Enabled = _bool;
            GraphAdd2CheckBox.Enabled = _bool;
            GraphAdd2ComboBox.Enabled = _bool;
            GraphAdd2TextBox.Enabled = _bool;
            GraphAdd2SearchTextBox.Enabled = _bool;
            if(_firmNo<220)
                GraphType2TextBox.Enabled = _bool;
            GraphAdd3CheckBox.Enabled = _bool;
            GraphAdd3ComboBox.Enabled = _bool;
            GraphAdd3TextBox.Enabled = _bool;
            GraphAdd3SearchTextBox.Enabled = _bool;
            if(_firmNo<220)
                GraphType3TextBox.Enabled = _bool;
            GraphAdd4CheckBox.Enabled = _bool;
            GraphAdd4ComboBox.Enabled = _bool;
            GraphAdd4TextBox.Enabled = _bool;
            GraphAdd4SearchTextBox.Enabled = _bool;
            if(_firmNo<220)
                GraphType4TextBox.Enabled = _bool;
        }
        //===========================================================================================
        #endregion
        #region ParamUpdate
        //===========================================================================================
		public void ParamUpdate(string[] paramList)
			{
			// paramList is indexed by parameter number. Any missing entry or unparsable value
			// jumps to the catch block, which zeroes every control and scale factor.
			try
				{
				if(_firmNo >= 300)
					{
					// From firmware 300, only the capture cycle is read, from parameter 901. The
					// speed scale is fixed at 1000, the resolution comes from parameter 5, and the
					// trigger controls are left as they are.
					Param121TextBox.Text = paramList[901];
                    Param36Int = 1000;
                    ParamResolution = int.Parse(paramList[5]);
					}
				else
					{
					Param121TextBox.Text = paramList[121];
					// This runs before Param36Int and ParamResolution are updated below, so any
					// conversion the mode change starts uses the old scale factors.
					Param122ComboBox.SelectedIndex =  int.Parse(paramList[122]);
					if(_firmNo<220)
						{
						// Below 220, parameters 123 to 125 map directly onto trigger level,
						// trigger combo index and trigger time.
						Param123TextBox.Text = paramList[123];
						Param124ComboBox.SelectedIndex = int.Parse(paramList[124]);
						Param125TextBox.Text = paramList[125];
						}
					else
						{
						// From 220, the trigger level is a 32-bit value split over two 16-bit
						// parameters, with the low word at 123 and the high word at 124. The combo
						// index and time shift up to 125 and 126. GraphParamTransferButton_Click
						// writes them back in this layout.
						short upper = short.Parse(paramList[124]);
						short lower = short.Parse(paramList[123]);
						int		Integer = 0;
						_mainForm.converter(upper, lower, ref Integer);
						Param123TextBox.Text = Integer.ToString();
						Param124ComboBox.SelectedIndex = int.Parse(paramList[125]);
						Param125TextBox.Text = paramList[126];
						}
                    // Parameter 36 is a code from 0 to 2, mapped to 250, 500 or 1000. Any other
                    // code leaves Param36Int unchanged.
                    switch(int.Parse(paramList[36]))
                    {   case 0:Param36Int = 250; break;
                        case 1:Param36Int = 500; break;
                        case 2:Param36Int = 1000; break;
                    }
                    // Parameter 34 holds the ten-thousands and parameter 35 the rest. For example,
                    // 1 and 3107 give a resolution of 13107.
                    ParamResolution = int.Parse(paramList[34]) * 10000 + int.Parse(paramList[35]);
					}
				}
			catch
				{
                // Zero for both scale factors is the fallback after a failure. Only the pulse mode
                // of the trigger-level conversion gives a usable result until the next successful
                // update.
                Param121TextBox.Text = "0";
                Param122ComboBox.SelectedIndex = 0;
                Param123TextBox.Text = "0";
                Param124ComboBox.SelectedIndex = 0;
                Param125TextBox.Text = "0";
                Param36Int = 0;
                ParamResolution = 0;
				} 
  			}
        //===========================================================================================
        #endregion

        #region GraphParamSet/Save
        //===========================================================================================
        private void GraphParamTransferButton_Click(object sender, EventArgs e)
        {
            // All three text boxes must parse as integers before anything is sent, even from
            // firmware 300, where only the capture cycle is written.
            int capCycle = 0;
            int trgLevel = 0;
            int trgTime = 0;
            if (int.TryParse(Param121TextBox.Text, out capCycle) && int.TryParse(Param123TextBox.Text, out trgLevel) && int.TryParse(Param125TextBox.Text, out trgTime))
                {
                // A capture cycle of zero or less is refused before any parameter is written. For
                // a language other than Japanese or English, no message appears.
                if(capCycle < 1)
                    {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("波形キャプチャ間隔は1以上となるよう入力してください", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        case MainForm.LanguageSel.English:
                            MessageBox.Show("Please enter a numeric value in the parameter");
                            break;
                    }
                    return;
                }
                // The && chains short-circuit, so writing stops at the first ParameterSet that
                // returns false. Any parameters written before it stay written, and the failure
                // message is shown.
                Boolean success = false;
				if(_firmNo<300)
					{
					if(_firmNo<220)
						{
						if (_mainForm.ParameterSet(121, capCycle) && _mainForm.ParameterSet(122, Param122ComboBox.SelectedIndex)
							  && _mainForm.ParameterSet(123, trgLevel) && _mainForm.ParameterSet(124, Param124ComboBox.SelectedIndex)
							  && _mainForm.ParameterSet(125, trgTime)) success = true;
						}
					else
						{
						// The 32-bit trigger level is split into two 16-bit words, and the low
						// word goes to 123 and the high word to 124. This mirrors the read order
						// in ParamUpdate.
						UInt16	upper = 0;
						UInt16	lower = 0;
						_mainForm.converter(trgLevel, ref upper, ref lower);
						if (_mainForm.ParameterSet(121, capCycle) && _mainForm.ParameterSet(122, Param122ComboBox.SelectedIndex)
							  && _mainForm.ParameterSet(123, lower) && _mainForm.ParameterSet(124, upper)
							  && _mainForm.ParameterSet(125, Param124ComboBox.SelectedIndex) && _mainForm.ParameterSet(126, trgTime)) success = true;
						}
					}
				else
					{
					// From firmware 300, only the capture cycle is sent, to parameter 901, so the
					// trigger controls have no effect here.
					if (_mainForm.ParameterSet(901, capCycle)) success = true;
					}
				
                // Both result messages depend on _language. For any other setting, nothing is
                // shown.
                if (success)
                {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("トリガパラメータ転送完了");
                            break;
                        case MainForm.LanguageSel.English:
                            MessageBox.Show("Trigger parameter transfer completed");
                            break;
                    }
                }
                else
                {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("トリガパラメータ転送失敗", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        case MainForm.LanguageSel.English:
                            MessageBox.Show("Trigger parameter transfer failed");
                            break;
                    }
                }
            }
            else
            {
                switch(_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        MessageBox.Show("パラメータに数値を入力してください", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    case MainForm.LanguageSel.English:
                        MessageBox.Show("Please enter a numeric value in the parameter");
                        break;
                }
            }
        }
        /// <summary>
        /// Passes the request on to the main form. This handler adds no checks or feedback of its
        /// own.
        /// </summary>
        private void GraphParamSaveButton_Click(object sender, EventArgs e)
        {
            _mainForm.paramSaveRemote();
        }
        //===========================================================================================
        #endregion

        #region Graph Data
        //===========================================================================================
        private void GraphDataSave(Double Capture,string[]	dataText,string[] graphList,Int32 Count)
        {
            // Writes one capture to a CSV file named "s" plus a timestamp in C:\RALREVAN\Graph.
            // The whole open-and-write sequence is tried up to five times.
            Boolean success = false;
            int retry;

            string graphTitleA;

            string graphTitleB;
            string graphTitleC;
            string graphTitleD;

            // The header titles come from the chart axes. C is chart B's secondary Y axis and D is
            // chart A's secondary Y axis, which sets the column order.
            graphTitleA = _chartAreaA.AxisY.Title;
            graphTitleB = _chartAreaB.AxisY.Title;
            graphTitleC = _chartAreaB.AxisY2.Title;
            graphTitleD = _chartAreaA.AxisY2.Title;

            for (retry = 0; !success && (retry < 5); retry++)
            {
                try
                {
                    // The test uses a trailing backslash and the create call does not. Both name
                    // the same folder.
                    if (!Directory.Exists(@"C:\RALREVAN\Graph\"))
                    {
                        Directory.CreateDirectory(@"C:\RALREVAN\Graph");
                    }

                    // The name has one-second resolution, and the writer opens with append set to
                    // false. A second save within the same second therefore overwrites the first
                    // file.
                    string fname = @"C:\RALREVAN\Graph\s" + DateTime.Now.ToString("yyMMddHHmmss") + @".csv";
					
                    // Shift_JIS is used so the Japanese axis titles are kept in the file.
                    StreamWriter SW = new StreamWriter(fname, false, Encoding.GetEncoding("shift_jis"));
                    try
                    {
						switch(_language)
						 {
						 case MainForm.LanguageSel.Japanese:
							 // Titles spelled with a full-width vertical bar are swapped for the
							 // same words spelled with a long-vowel mark before they go into the
							 // header.
							 if(graphTitleC == "エンコ｜ダ速度　rpm")
								graphTitleC = "エンコーダ速度　rpm";
							 if(graphTitleD == "モ｜タ電流　Arms")
								graphTitleD = "モータ電流　Arms";
							 break;
						 case MainForm.LanguageSel.English:
							 break;
						}
                        SW.WriteLine(_chartAreaA.AxisX.Title + @"," + graphTitleA + @"," + graphTitleB + @"," + graphTitleC + @"," + graphTitleD);
                        for (Int32 i = 0; i < Count; i++)
                        {
                            // Time is i × Capture × 50 / 1000. For example, Capture 2 at sample 10
                            // gives 1. Each sample takes four consecutive entries in graphList and
                            // dataText; dataText starts with the upload's reply field, so sample i
                            // is at i*4+1 to i*4+4 there, as GraphDrawing reads it. dataText is
                            // written in reverse channel order (4, 3, 2, 1).
                            SW.WriteLine((i * Capture * 50.0 / 1000.0) + @"," + graphList[i * 4] + @"," + graphList[i * 4 + 1] + @"," + graphList[i * 4 + 2] + @"," + graphList[i * 4 + 3]
                                + @"," + dataText[i * 4 + 4] + @"," + dataText[i * 4 + 3] + @"," + dataText[i * 4 + 2] + @"," + dataText[i * 4 + 1]);
                        }
                    }
                    catch
                    {
                    }
                    // Errors while writing rows are swallowed by the inner catch, so the file is
                    // closed and counted as a success even if it was cut short. Only failures to
                    // create the folder or open the file cause another attempt.
                    SW.Close();
                    success = true;
                }
                catch
                {
                    success = false;
                }

            }
        }
        /// <summary>
        /// Writes the points currently held for display to an "o"-prefixed CSV, using the same
        /// folder, retry loop, encoding and header fixes as GraphDataSave.
        /// </summary>
        private void GraphDataOutputButton_Click(object sender, EventArgs e)
        {
            Boolean success = false;
            int retry;

            string graphTitleA;

            string graphTitleB;
            string graphTitleC;
            string graphTitleD;

            graphTitleA = _chartAreaA.AxisY.Title;
            graphTitleB = _chartAreaB.AxisY.Title;
            graphTitleC = _chartAreaB.AxisY2.Title;
            graphTitleD = _chartAreaA.AxisY2.Title;

            for (retry = 0; !success && (retry < 5); retry++)
            {
                try
                {
                    if (!Directory.Exists(@"C:\RALREVAN\Graph\"))
                    {
                        Directory.CreateDirectory(@"C:\RALREVAN\Graph");
                    }

                    string fname = @"C:\RALREVAN\Graph\o" + DateTime.Now.ToString("yyMMddHHmmss") + @".csv";
                    StreamWriter SW = new StreamWriter(fname, false, Encoding.GetEncoding("shift_jis"));

                    int i;
                    // The row count comes from csvGraphListX alone. If any of lists A to D is
                    // shorter, the index error is swallowed and the file ends at that row.
                    int count = csvGraphListX.Count;
                    try
                    {
						switch(_language)
						 {
						 case MainForm.LanguageSel.Japanese:
							 if(graphTitleC == "エンコ｜ダ速度　rpm")
								graphTitleC = "エンコーダ速度　rpm";
							 if(graphTitleD == "モ｜タ電流　Arms")
								graphTitleD = "モータ電流　Arms";
							 break;
						 case MainForm.LanguageSel.English:
							 break;
						}
                        SW.WriteLine(_chartAreaA.AxisX.Title + @"," + graphTitleA + @"," + graphTitleB + @"," + graphTitleC + @"," + graphTitleD);
                        for (i = 0; i < count; i++)
                        {
                           // Each row holds the X value and the four channel values at the same
                           // index.
                           SW.WriteLine(csvGraphListX[i] + @"," + csvGraphListA[i] + @"," + csvGraphListB[i] + @"," + csvGraphListC[i] + @"," + csvGraphListD[i]);
                        }
                    }
                    catch
                    {
                    }
                    SW.Close();
                    success = true;
                }
                catch
                {
                    success = false;
                }
            }

            if (success)
            {
                // Passing a folder path to Process.Start opens it in the shell, so the new file
                // can be found. This happens only after a successful write.
                Process.Start(@"C:\RALREVAN\Graph");
            }
        }
        /// <summary>
        /// Lets the user pick a file, reads all of it into InputData, and hands it to GraphDrawing.
        /// </summary>
        private void GraphDataLoadButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.FileName = @"";
            ofd.FilterIndex = 0;

            if (Directory.Exists(@"C:\RALREVAN\Graph\"))
            {
                ofd.InitialDirectory = @"C:\RALREVAN\Graph\";
            }
            switch(_language)
                {
                case MainForm.LanguageSel.Japanese:
                    ofd.Filter = @"テキスト文書 (*.txt)|*.txt|すべてのファイル|*.*";
                    ofd.Title = @"読込先を指定してください";
                    break;
                case MainForm.LanguageSel.English:
                    ofd.Filter = @"Text document (*.txt)|*.txt|All files|*.*";
                    ofd.Title = @"Please specify the read destination";
                    break;
                }
            // RestoreDirectory returns the working directory to where it was after the dialog
            // closes. The two Check settings make the dialog accept only an existing path and
            // file.
            ofd.RestoreDirectory = true;
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;
			
            if (ofd.ShowDialog() == DialogResult.OK)
            {
				try{
					// startGraphDrawing is called before the file is opened, so it runs even if
					// the read that follows fails.
					startGraphDrawing();
					// InputData is cleared before reading, so the loaded file replaces any earlier
					// data instead of adding to it.
					InputData = "";
					System.IO.Stream rd;
					rd = ofd.OpenFile();
					if (rd != null)
						{
						System.IO.StreamReader sr = new System.IO.StreamReader(rd);
						while (sr.Peek() > -1)
							{
							// Each line ends with a single carriage return in InputData, whatever
							// line ending the file used.
							InputData += sr.ReadLine() + "\r";
							}
						sr.Close();
						rd.Close();
						}
					// An exception from reading or from GraphDrawing ends in the single failure
					// message below.
					GraphDrawing(false, 1, 5);
					}
				catch
					{
					switch(_language)
						{
						case MainForm.LanguageSel.Japanese:
							MessageBox.Show("グラフデータ 読込失敗", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							break;
						case MainForm.LanguageSel.English:
							MessageBox.Show("Graph data reading failed", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							break;
						}
					} 
            }           
        }
        //===========================================================================================
        #endregion

        #region GraphAddTextBox
        //===========================================================================================
        private void GraphAdd1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies a named entry for channel 1. Index 0 is the custom entry, and a cleared
            // check box leaves the default set by the check-box handler in place, so neither
            // changes anything here.
            try
            {
                if (GraphAdd1CheckBox.Checked && GraphAdd1ComboBox.SelectedIndex > 0)
                {
                    // _graphMapAddr holds hexadecimal text, and the text box shows it in decimal.
                    // For example, "1A0" gives 416.
                    _graphAddrA = Convert.ToInt32(_graphMapAddr[GraphAdd1ComboBox.SelectedIndex], 16);
                    // The flag is raised before the text is set, so the text handler knows this
                    // change came from code. It lowers the flag instead of treating the change as
                    // a manual edit.
                    _graphChange[0] = true;
                    GraphAdd1TextBox.Text = _graphAddrA.ToString();
					if(_firmNo>=220)
						{
						// From firmware 220, the entry's size from _graphMapSize sets channel 1's
						// type bits. The low four bits are shown, and the whole word is sent as
						// parameter 140.
						_graphType = GraphTypeValue(_graphType,1,int.Parse(_graphMapSize[GraphAdd1ComboBox.SelectedIndex]));
						_graphChange[1] = true;
						GraphType1TextBox.Text = (_graphType & 0xF).ToString();
						_mainForm.ParameterSet(140,_graphType);
						}
					// The address goes out as parameter 136 after the type word, and the axis
					// title follows the chosen entry.
					_mainForm.ParameterSet(136, _graphAddrA);
                    _chartAreaA.AxisY.Title = GraphAdd1ComboBox.Text;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unticking reverts channel 1 to the map entry at _graphAddrAdef, with its type bits and a
        /// default axis title. Ticking it again reapplies whatever the combo box currently shows.
        /// </summary>
        private void GraphAdd1CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if(!GraphAdd1CheckBox.Checked)
                {
                    _graphAddrA = Convert.ToInt32(_graphMapAddr[_graphAddrAdef], 16);
                    _graphChange[0] = true;
                    GraphAdd1TextBox.Text = _graphAddrA.ToString();
					if(_firmNo>=220)
						{
						_graphType = GraphTypeValue(_graphType,1,int.Parse(_graphMapSize[_graphAddrAdef]));
						_graphChange[1] = true;
						GraphType1TextBox.Text = (_graphType & 0xF).ToString();
						_mainForm.ParameterSet(140,_graphType);
						}
					_mainForm.ParameterSet(136, _graphAddrA);
                    switch(_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            // The Japanese title joins the default name and unit with a full-width
                            // space. The English titles are fixed strings.
                            _chartAreaA.AxisY.Title = _graphData[0] + @"　" + _graphDataUnit[0];
                            break;
                        case MainForm.LanguageSel.English:
                            _chartAreaA.AxisY.Title = @"Pos-dev pls";
                            break;
                    }                 
                }
                else
                {
                    GraphAdd1ComboBox_SelectedIndexChanged(null, null);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Tells code-made updates apart from user edits with _graphChange[0]. A flagged change
        /// only consumes the flag.
        /// </summary>
        private void GraphAdd1TextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if(_graphChange[0])
                {
                    _graphChange[0] = false;
                }
                else
                {
                    // A typed address is read as decimal and kept only in _graphAddrA, without
                    // being sent. Setting the combo box to 0 selects the custom entry, which the
                    // combo handler ignores.
                    _graphAddrA = int.Parse(GraphAdd1TextBox.Text);
                    GraphAdd1ComboBox.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// From firmware 220, channel 1's type is bits 0 to 3 of _graphType. A typed value is
        /// masked to four bits.
        /// </summary>
        private void GraphType1TextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
				if(_firmNo>=220)
				{
                    if(_graphChange[1])
                    {
                        _graphChange[1] = false;
                    }
                    else
                    {
                        // Example: with _graphType 0x1234, typing 7 gives (0x1234 & 0xFFF0) | 7 =
                        // 0x1237. The mask also clears any bits above bit 15.
                        _graphType = (_graphType & 0xFFF0) | (int.Parse(GraphType1TextBox.Text) & 0xF);
                        GraphAdd1ComboBox.SelectedIndex = 0;
                    }
				}
            }
            catch
            {
            }
        }

        /// <summary>
        /// FindString does a case-insensitive prefix match and returns -1 when nothing matches. In
        /// that case the current selection is kept.
        /// </summary>
        private void GraphAdd1SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            int index = GraphAdd1ComboBox.FindString(GraphAdd1SearchTextBox.Text);
            if(index >= 0)
            {
                GraphAdd1ComboBox.SelectedIndex = index;
            }
        }

        /// <summary>
        /// This is the channel 2 counterpart of the channel 1 handler. It uses flags 2 and 3, type
        /// bits 4 to 7, parameter 137 and chart B's primary Y axis.
        /// </summary>
        private void GraphAdd2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (GraphAdd2CheckBox.Checked && GraphAdd2ComboBox.SelectedIndex > 0)
                {
                    _graphAddrB = Convert.ToInt32(_graphMapAddr[GraphAdd2ComboBox.SelectedIndex], 16);
                    _graphChange[2] = true;
                    GraphAdd2TextBox.Text = _graphAddrB.ToString();
					if(_firmNo>=220)
						{
						_graphType = GraphTypeValue(_graphType,2,int.Parse(_graphMapSize[GraphAdd2ComboBox.SelectedIndex]));
						_graphChange[3] = true;
						// Shifting right by four and masking shows only channel 2's type bits. For
						// example, 0x1254 shows 5.
						GraphType2TextBox.Text = ((_graphType >> 4) & 0xF).ToString();
						_mainForm.ParameterSet(140,_graphType);
						}
					_mainForm.ParameterSet(137, _graphAddrB);
                    _chartAreaB.AxisY.Title = GraphAdd2ComboBox.Text;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unticking reverts channel 2 to the map entry at _graphAddrBdef, with its type bits and a
        /// default title. Ticking it again reapplies the current combo selection.
        /// </summary>
        private void GraphAdd2CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if(!GraphAdd2CheckBox.Checked)
                {
                    _graphAddrB = Convert.ToInt32(_graphMapAddr[_graphAddrBdef], 16);
                    _graphChange[2] = true;
                    GraphAdd2TextBox.Text = _graphAddrB.ToString();
					if(_firmNo>=220)
						{
						_graphType = GraphTypeValue(_graphType,2,int.Parse(_graphMapSize[_graphAddrBdef]));
						_graphChange[3] = true;
						GraphType2TextBox.Text = ((_graphType >> 4) & 0xF).ToString();
						_mainForm.ParameterSet(140,_graphType);
						}
					_mainForm.ParameterSet(137, _graphAddrB);
                    switch(_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            _chartAreaB.AxisY.Title = _graphData[1] + @"　" + _graphDataUnit[1];
                            break;
                        case MainForm.LanguageSel.English:
                            _chartAreaB.AxisY.Title = @"Com-vel rpm";
                            break;
                    }                  
                }
                else
                {
                    GraphAdd2ComboBox_SelectedIndexChanged(null, null);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A flagged change from code consumes _graphChange[2]. A user edit is stored as a decimal
        /// address in _graphAddrB and selects the custom entry, without being sent.
        /// </summary>
        private void GraphAdd2TextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if(_graphChange[2])
                {
                    _graphChange[2] = false;
                }
                else
                {
                    _graphAddrB = int.Parse(GraphAdd2TextBox.Text);
                    GraphAdd2ComboBox.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Replaces bits 4 to 7 of _graphType with the typed value from firmware 220 onward.
        /// Invalid text is ignored by the catch block.
        /// </summary>
        private void GraphType2TextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
				if(_firmNo>=220)
				{
                    if(_graphChange[3])
                    {
                        _graphChange[3] = false;
                    }
                    else
                    {
                        // Example: with 0x1234, typing 5 gives (0x1234 & 0xFF0F) | (5 << 4) =
                        // 0x1204 | 0x50 = 0x1254.
                        _graphType = (_graphType & 0xFF0F) | ((int.Parse(GraphType2TextBox.Text) & 0xF) << 4);
                        GraphAdd2ComboBox.SelectedIndex = 0;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prefix search for channel 2. When nothing matches, the selection is left as it is.
        /// </summary>
        private void GraphAdd2SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            int index = GraphAdd2ComboBox.FindString(GraphAdd2SearchTextBox.Text);
            if(index >= 0)
            {
                GraphAdd2ComboBox.SelectedIndex = index;
            }
        }

        /// <summary>
        /// This is the channel 3 counterpart. It uses flags 4 and 5, type bits 8 to 11, parameter
        /// 138 and chart B's secondary Y axis, which GraphDataSave writes as column C.
        /// </summary>
        private void GraphAdd3ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (GraphAdd3CheckBox.Checked && GraphAdd3ComboBox.SelectedIndex > 0)
                {
                    _graphAddrC = Convert.ToInt32(_graphMapAddr[GraphAdd3ComboBox.SelectedIndex], 16);
                    _graphChange[4] = true;
                    GraphAdd3TextBox.Text = _graphAddrC.ToString();
					if(_firmNo>=220)
						{
						_graphType = GraphTypeValue(_graphType,3,int.Parse(_graphMapSize[GraphAdd3ComboBox.SelectedIndex]));
						_graphChange[5] = true;
						GraphType3TextBox.Text = ((_graphType >> 8) & 0xF).ToString();
						_mainForm.ParameterSet(140,_graphType);
						}
					_mainForm.ParameterSet(138, _graphAddrC);
                    _chartAreaB.AxisY2.Title = GraphAdd3ComboBox.Text;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unticking reverts channel 3 to the map entry at _graphAddrCdef and its default
        /// secondary-axis title. Ticking it again reapplies the current combo selection.
        /// </summary>
        private void GraphAdd3CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if(!GraphAdd3CheckBox.Checked)
                {
                    _graphAddrC = Convert.ToInt32(_graphMapAddr[_graphAddrCdef], 16);
                    _graphChange[4] = true;
                    GraphAdd3TextBox.Text = _graphAddrC.ToString();
					if(_firmNo>=220)
						{
						_graphType = GraphTypeValue(_graphType,3,int.Parse(_graphMapSize[_graphAddrCdef]));
						_graphChange[5] = true;
						GraphType3TextBox.Text = ((_graphType >> 8) & 0xF).ToString();
						_mainForm.ParameterSet(140,_graphType);
						}
					_mainForm.ParameterSet(138, _graphAddrC);
                    switch(_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            _chartAreaB.AxisY2.Title = _graphData[2] + @"　" + _graphDataUnit[2];
                            break;
                        case MainForm.LanguageSel.English:
                            _chartAreaB.AxisY2.Title = @"Enc-vel rpm";
                            break;
                    }                 
                }
                else
                {
                    GraphAdd3ComboBox_SelectedIndexChanged(null, null);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Tells code-made updates apart from user edits with _graphChange[4]. A typed decimal
        /// address is kept in _graphAddrC and selects the custom entry, without being sent.
        /// </summary>
        private void GraphAdd3TextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if(_graphChange[4])
                {
                    _graphChange[4] = false;
                }
                else
                {
                    _graphAddrC = int.Parse(GraphAdd3TextBox.Text);
                    GraphAdd3ComboBox.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Replaces bits 8 to 11 of _graphType with the typed value from firmware 220 onward.
        /// </summary>
        private void GraphType3TextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
				if(_firmNo>=220)
				{
                    if(_graphChange[5])
                    {
                        _graphChange[5] = false;
                    }
                    else
                    {
                        // Example: with 0x1234, typing 9 gives (0x1234 & 0xF0FF) | (9 << 8) =
                        // 0x1034 | 0x900 = 0x1934.
                        _graphType = (_graphType & 0xF0FF) | ((int.Parse(GraphType3TextBox.Text) & 0xF) << 8);
                        GraphAdd3ComboBox.SelectedIndex = 0;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Prefix search for channel 3. It changes the selection only when a match is found, which
        /// then runs the channel 3 combo handler.
        /// </summary>
        private void GraphAdd3SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            int index = GraphAdd3ComboBox.FindString(GraphAdd3SearchTextBox.Text);
            if(index >= 0)
            {
                GraphAdd3ComboBox.SelectedIndex = index;
            }
        }
        //===========================================================================================
        #endregion
    }
}
