/*
 * Part of the Graph form that does three jobs. It makes Enter reach its buttons and check boxes as
 * an input key. It relabels the form's controls for Japanese or English. It drives an external
 * WT1800Linker.dll through reflection. The text boxes carry state between the reflection calls:
 * search writes the serial number, connect reads it and writes a connection result, and input-data
 * and form-close pass that result back to the DLL. The expected order is therefore search, then
 * connect, then reads, with finish on close. Each call reloads the assembly and creates a fresh
 * Action instance, so the DLL object keeps no state between calls.
 */
namespace TalteVik
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class Graph : Form
    {
        /// <summary>
        /// Setting IsInputKey for Return makes WinForms treat Enter as an ordinary input key for
        /// this control, so its KeyDown sees it instead of the form's dialog-key handling consuming
        /// it; every other key keeps default handling.
        /// </summary>
        private void CaptureRButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Same Enter-as-input-key handling as the capture button, repeated per control because
        /// each needs its own PreviewKeyDown subscription.
        /// </summary>
        private void CaptureEndRButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.IsInputKey = true;
            }
        }

        private void StopRButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.IsInputKey = true;
            }
        }

        private void GraphDataOutputButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.IsInputKey = true;
            }
        }

        private void GraphParamTransferButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.IsInputKey = true;
            }
        }

        private void GraphParamSaveButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.IsInputKey = true;
            }
        }

        private void MapLoadButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// The range check boxes get the same treatment, so Enter reaches their own key handling
        /// rather than the form's dialog processing.
        /// </summary>
        private void GraphRangeCheckBoxA3_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.IsInputKey = true;
            }
        }

        private void GraphRangeCheckBoxB3_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.IsInputKey = true;
            }
        }

        private void GraphRangeCheckBoxB5_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.IsInputKey = true;
            }
        }

        private void GraphRangeCheckBoxA5_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.IsInputKey = true;
            }
        }

        private void GraphRangeResetButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.IsInputKey = true;
            }
        }

        private void GraphRangeFixedCheckBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Relabels the form in one language pass, section by section. The chosen language is
        /// stored first because the WT1800 connect handler later picks its error message text from
        /// it. Values other than Japanese or English fall through every switch's default and leave
        /// the existing labels in place.
        /// </summary>
        public void languageLibrary(MainForm.LanguageSel language)
        {
            this._language = language;

            int index;
            int triggerModeIndex;

            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    this.RealtimeGraphTabPage.Text = "リアルタイム描画";
                    break;

                case MainForm.LanguageSel.English:
                    this.RealtimeGraphTabPage.Text = "Real-time drawing";
                    break;

                default:
                    break;
            }

            // The capture button's text encodes its running state, so it is only translated when
            // it matches one of the two known texts in the other language. For example,
            // "Capturing..." becomes "ストップ", so the state survives the switch. Text in any other
            // form is left alone.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    if (this.CaptureButton.Text == "Capture")
                    {
                        this.CaptureButton.Text = "スタート";
                    }
                    else if (this.CaptureButton.Text == "Capturing...")
                    {
                        this.CaptureButton.Text = "ストップ";
                    }
                    break;

                case MainForm.LanguageSel.English:
                    {
                        if (this.CaptureButton.Text == "スタート")
                        {
                            this.CaptureButton.Text = "Capture";
                        }
                        else if (this.CaptureButton.Text == "ストップ")
                        {
                            this.CaptureButton.Text = "Capturing...";
                        }
                        break;
                    }

                default:
                    break;
            }

            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    this.CaptureRButton.Text = "スタート";
                    this.CaptureEndRButton.Text = "ストップ";
                    this.GraphDataOutputButton.Text = "データ出力";
                    this.GraphButton.Text = "グラフ描画";
                    this.GraphDataLoadButton.Text = "データ読込";
                    break;

                case MainForm.LanguageSel.English:
                    this.CaptureRButton.Text = "Capture";
                    this.CaptureEndRButton.Text = "Stop";
                    this.GraphDataOutputButton.Text = "Data output";
                    this.GraphButton.Text = "Graph drawing";
                    this.GraphDataLoadButton.Text = "Graph data read";
                    break;

                default:
                    break;
            }

            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    this.GraphParamGroupBox.Text = "パラメータ";
                    this.Param121Label.Text = "波形サンプリング時間";
                    this.Param122Label.Text = "トリガソース";
                    this.Param123Label.Text = "トリガレベル";
                    this.Param124Label.Text = "トリガモード";
                    this.Param125Label.Text = "トリガ位置";
                    this.GraphParamTransferButton.Text = "転送";
                    this.GraphParamSaveButton.Text = "保存";
                    this.MapLoadButton.Text = "MAP読込";
                    break;

                case MainForm.LanguageSel.English:
                    this.GraphParamGroupBox.Text = "Parameter";
                    this.Param121Label.Text = "Waveform capture interval";
                    this.Param122Label.Text = "Trigger source";
                    this.Param123Label.Text = "Triger level";
                    this.Param124Label.Text = "Trigger mode";
                    this.Param125Label.Text = "Trigger position";
                    this.GraphParamTransferButton.Text = "Transfer";
                    this.GraphParamSaveButton.Text = "Save";
                    this.MapLoadButton.Text = "Load MAP";
                    break;

                default:
                    break;
            }

            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    this.GraphRangeGroupBox.Text = "グラフレンジ";
                    this.GraphRangeLabelA1.Text = "時間";
                    this.GraphRangeLabelB1.Text = "時間";
                    this.GraphRangeFixedCheckBox.Text = "レンジ固定";
                    this.GraphRangeResetButton.Text = "レンジリセット";
                    break;

                // The English branch also sets the four range check box captions, which the
                // Japanese branch does not touch.
                case MainForm.LanguageSel.English:
                    this.GraphRangeGroupBox.Text = "Graph range";
                    this.GraphRangeLabelA1.Text = "Time";
                    this.GraphRangeCheckBoxA3.Text = "Posi-Dev";
                    this.GraphRangeCheckBoxA5.Text = "Mot-Cur";
                    this.GraphRangeLabelB1.Text = "Time";
                    this.GraphRangeCheckBoxB3.Text = "Com-Vel";
                    this.GraphRangeCheckBoxB5.Text = "Enc-Vel";
                    this.GraphRangeFixedCheckBox.Text = "Range fixed";
                    this.GraphRangeResetButton.Text = "Range reset";
                    break;

                default:
                    break;
            }

            // Items.Clear resets SelectedIndex to -1, so both selections are captured before
            // clearing and reassigned after the new items are added. Restoring works because each
            // language adds the same number of entries in the same order: five trigger sources and
            // two trigger modes. For example, index 2 stays "command velocity" in either language,
            // and a saved -1 restores no selection.
            index = this.Param122ComboBox.SelectedIndex;
            triggerModeIndex = this.Param124ComboBox.SelectedIndex;
            this.Param122ComboBox.Items.Clear();
            this.Param124ComboBox.Items.Clear();

            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    this.Param122ComboBox.Items.AddRange(
                        new object[] { "未選択", "位置偏差", "指令速度", "エンコーダ速度", "モータ電流" });
                    this.Param122ComboBox.SelectedIndex = index;
                    this.Param124ComboBox.Items.AddRange(new object[] { "アップトリガ", "ダウントリガ" });
                    this.Param124ComboBox.SelectedIndex = triggerModeIndex;
                    break;

                case MainForm.LanguageSel.English:
                    this.Param122ComboBox.Items.AddRange(
                        new object[]
                            {
                                "Unselected", "Position deviation", "Command velocity", "Encoder velocity",
                                "Torque command value"
                            });
                    this.Param122ComboBox.SelectedIndex = index;
                    this.Param124ComboBox.Items.AddRange(new object[] { "Up trigger", "Down trigger" });
                    this.Param124ComboBox.SelectedIndex = triggerModeIndex;
                    break;
            }
        }

        /// <summary>
        /// Asks the DLL to locate an instrument and shows its answer in the serial-number text box.
        /// The assembly is loaded from a relative path, resolved against the process's current
        /// directory, and the type is looked up by its full name. If the type is absent nothing
        /// happens. Any exception, such as a missing DLL, a missing method or a null return, is
        /// swallowed and leaves the text box unchanged.
        /// </summary>
        private void WT1800SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                var assemblyWT1800Link = Assembly.LoadFrom("WT1800Linker.dll");
                var module = assemblyWT1800Link.GetModule("WT1800Linker.dll");
                var typeWT1800Link = module.GetType("DllWT1800Linker.Action");
                if (typeWT1800Link != null)
                {
                    var instanceWT1800Link = Activator.CreateInstance(typeWT1800Link);

                    var methodWT1800Link1 = typeWT1800Link.GetMethod("SearchWT1800Linker");
                    // A null argument array invokes the parameterless overload. The answer is read
                    // from a field named "result" on the returned object and converted to text.
                    var return1 = methodWT1800Link1.Invoke(instanceWT1800Link, null);
                    var rt1 = return1.GetType();
                    this.WT1800SerialNoTextBox.Text = rt1.GetField("result").GetValue(return1).ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Connects using the serial number shown by the search step and records the outcome in
        /// WT1800ConnectTextBox and WT1800ConnectOk. An exception anywhere leaves both unchanged,
        /// including WT1800ConnectOk's previous value.
        /// </summary>
        private void WT1800ConnectButton_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty box or the literal "Error" means the search did not produce a usable
                // serial number. The user is told in the stored language and the connection is not
                // attempted.
                if (this.WT1800SerialNoTextBox.Text == "" || this.WT1800SerialNoTextBox.Text == "Error")
                {
                    switch (this._language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("WT1800 COMが正常に読込まれていません", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;

                        case MainForm.LanguageSel.English:
                            MessageBox.Show("WT1800 COM is not loaded properly", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                    }
                }
                var assemblyWT1800Link = Assembly.LoadFrom("WT1800Linker.dll");
                var module = assemblyWT1800Link.GetModule("WT1800Linker.dll");
                var typeWT1800Link = module.GetType("DllWT1800Linker.Action");
                if (typeWT1800Link != null)
                {
                    var instanceWT1800Link = Activator.CreateInstance(typeWT1800Link);

                    var methodWT1800Link1 = typeWT1800Link.GetMethod("ConnectWT1800Linker");
                    object[] args = new object[] { this.WT1800SerialNoTextBox.Text };
                    var return1 = methodWT1800Link1.Invoke(instanceWT1800Link, args);
                    var rt1 = return1.GetType();
                    this.WT1800ConnectTextBox.Text = rt1.GetField("result").GetValue(return1).ToString();
                    // Only the literal reply "Error" counts as failure. Any other reply text sets
                    // WT1800ConnectOk to true.
                    if (this.WT1800ConnectTextBox.Text != "Error")
                    {
                        this.WT1800ConnectOk = true;
                    }
                    else
                    {
                        this.WT1800ConnectOk = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads one measurement through the DLL and returns the largest of three derived values.
        /// It returns 0.0 when the connection text is not an integer, when the reply is "Error", or
        /// when any step throws. The parsed connection number only gates the call; the DLL receives
        /// the original text.
        /// </summary>
        private double WT1800InputData()
        {
            try
            {
                var connectionId = -1;
                if (!int.TryParse(this.WT1800ConnectTextBox.Text, out connectionId))
                {
                    return 0.0;
                }
                var parts = new string[2];
                double maxValue = 0.0;
                var assemblyWT1800Link = Assembly.LoadFrom("WT1800Linker.dll");
                var module = assemblyWT1800Link.GetModule("WT1800Linker.dll");
                var typeWT1800Link = module.GetType("DllWT1800Linker.Action");
                if (typeWT1800Link != null)
                {
                    var instanceWT1800Link = Activator.CreateInstance(typeWT1800Link);

                    var methodWT1800Link1 = typeWT1800Link.GetMethod("InputDataWT1800Linker");
                    object[] args = new object[] { this.WT1800ConnectTextBox.Text };
                    var return1 = methodWT1800Link1.Invoke(instanceWT1800Link, args);
                    var rt1 = return1.GetType();
                    this.WT1800InputTextBox.Text = rt1.GetField("result").GetValue(return1).ToString();
                }
                if (this.WT1800InputTextBox.Text != "Error")
                {
                    // The reply is split on commas and carriage returns, and only the first two
                    // fields are parsed with the current culture. A reply with fewer than two
                    // fields or a non-numeric field throws, and the catch turns that into 0.0.
                    parts = this.WT1800InputTextBox.Text.Split(new char[] { ',', '\r' });
                    var values = new double[3];
                    values[0] = double.Parse(parts[0]);
                    values[1] = double.Parse(parts[1]);
                    // The third value is the negative of the first two's sum, so the three always
                    // add to zero. Example: "1.5,-0.5\r" gives 1.5, -0.5 and -1.0, and the first
                    // test picks 1.5. For "-2,0.5" the values are -2, 0.5 and 1.5; both
                    // comparisons fail and 1.5 is returned.
                    values[2] = -1.0 * (values[0] + values[1]);
                    // The strict greater-than tests decide ties in favour of later values. With
                    // "1,1" the values are 1, 1 and -2; the first test fails on the tie, so
                    // values[1] is chosen, which is the same number.
                    if (values[0] > values[1] && values[0] > values[2])
                    {
                        maxValue = values[0];
                    }
                    else if (values[1] > values[2])
                    {
                        maxValue = values[1];
                    }
                    else
                    {
                        maxValue = values[2];
                    }
                }
                else
                {
                    maxValue = 0.0;
                }
                return maxValue;
            }
            catch
            {
                return 0.0;
            }
        }

        private void InputDataWT1800Button_Click(object sender, EventArgs e)
        {
            // Shows the largest derived value, or 0.0 on any failure, using the current culture's
            // number format.
            this.WT1800DataTextBox.Text = this.WT1800InputData().ToString();
        }

        /// <summary>
        /// Calls the DLL's finish method with the connection text when the form closes, whether or
        /// not a connection was made. An empty or "Error" text is passed through unchanged. The
        /// returned result is read but discarded, and exceptions are swallowed so closing is never
        /// blocked.
        /// </summary>
        private void Graph_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                var assemblyWT1800Link = Assembly.LoadFrom("WT1800Linker.dll");
                var module = assemblyWT1800Link.GetModule("WT1800Linker.dll");
                var typeWT1800Link = module.GetType("DllWT1800Linker.Action");
                if (typeWT1800Link != null)
                {
                    var instanceWT1800Link = Activator.CreateInstance(typeWT1800Link);

                    var methodWT1800Link1 = typeWT1800Link.GetMethod("FinishWT1800Linker");
                    object[] args = new object[] { this.WT1800ConnectTextBox.Text };
                    var return1 = methodWT1800Link1.Invoke(instanceWT1800Link, args);
                    var rt1 = return1.GetType();
                    rt1.GetField("result").GetValue(return1).ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The designer-created components container is disposed only on explicit disposal, not
        /// from a finalizer. base.Dispose then releases the form's own handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
