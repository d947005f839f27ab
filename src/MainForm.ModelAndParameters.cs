/*
 * Writes a closed Model dialog's values to the device, reads the whole parameter table, and sends
 * edited grid rows back, all through serial commands. Each of these three paths first cancels the
 * background worker if Connecting is set. Each works on the shared _paramList array through
 * CommandParamSave and CommandParamLoad, and sets bgWorkerBool to true before it returns. The
 * firmware number _firmNo selects the numbering: below 300 uses one map and 300 or above uses
 * another, and thresholds inside the lower range decide which parameters are touched. After a
 * write, the open child forms (_param, _progAct, _graph, _autoTuning, _testEndurance, _record) are
 * refreshed from _paramList, each in its own try/catch.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Drawing;

namespace TalteVik
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs when a Model dialog closes and takes all its input from that dialog's fields.
        /// Nothing is written unless _m._update is set. If update mode is 0, the dialog reports
        /// adjusted parameters, and firmware is 209 or later, a parameter initialization is offered
        /// first. The model values are then written, read back into _paramList and saved through
        /// the Parameter form, and an OK-only prompt repeats until PowerOnResetChecker is no longer
        /// yellow.
        /// </summary>
        private void Model_FormClosed(Object sender, FormClosedEventArgs e)
        {
            // Stops the background worker before any serial command. Each return from this handler
            // sets bgWorkerBool back to true.
            if (Connecting)
            {
                bgWorkerCancel();
            }

            // The sender must be the closing Model form; any other sender type makes this cast
            // throw InvalidCastException.
            Model _m = (Model)sender;
            bool _paramError = false;

            // With _m._update false, nothing is sent. The handler skips to the tidy-up of the
            // Parameter form and the menus near the end.
            if (_m._update)
            {
                
                if (_m._updateMode == 0)
                {
                    if (_m._paramAdjusted == true && _firmNo >= 209)
                    {
                        DialogResult _dr;
                        // Any language other than Japanese or English takes the default branch. It
                        // answers No without showing a box, so no initialization happens for it.
                        switch (_languageSelect)
                        {
                            case LanguageSel.Japanese:
                                _dr = MessageBox.Show("パラメータを初期化しますか？" + System.Environment.NewLine + "(Yes:初期化+Model内容書込 / No:Model内容書込のみ)", "パラメータ初期化確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                break;
                            case LanguageSel.English:
                                _dr = MessageBox.Show("Do you want to initialize the parameters?" + System.Environment.NewLine + "(Yes:Initialize + Write Model contents / No:Only write Model contents)", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                break;
                            default:
                                _dr = DialogResult.No;
                                break;
                        }

                        // Initialization needs both the dialog's _initialize flag and a Yes
                        // answer. A No answer goes straight on to the model write below.
                        if (_m._initialize && (_dr == DialogResult.Yes))
                        {
                            // ParamInitializeButton_Click is called on the existing Parameter
                            // form. If that throws, for example because _param is null, a fresh
                            // Parameter is built from the current lists and firmware numbers,
                            // given the same call, and closed again.
                            try
                            {
                                _param.ParamInitializeButton_Click(null, null);
                            }
                            catch
                            {
                                _param = new Parameter(this, _paramList, _paramListRom, _online, _firmNo, _firmNoSub, _firmNoSubTxt, _languageSelect, ErrorNo);
                                _param.ParamInitializeButton_Click(null, null);
                                _param.Close();
                            }

                            // initializeChecker can set _paramError through the ref argument; the
                            // flag starts as false above.
                            _param.initializeChecker(ref _paramError);

                            // On success the menus are restored, a hidden Parameter form is
                            // closed, and the handler returns. In this path the model values below
                            // are therefore not written.
                            if (_paramError == false)
                            {
                                if (DLL_developer || DLL_sales)
                                {
                                    toolMenuItemEnabled("true");
                                }
                                else
                                {
                                    toolMenuItemEnabled("online");
                                }

                                if (!_param.Visible)
                                {
                                    _param.Close();
                                }

                                bgWorkerBool = true;

                                return;
                            }
                            else
                            {

                                // On failure the indicator turns yellow and an OK-only message box
                                // is shown up to five times. The loop stops early once
                                // PowerOnResetChecker is no longer yellow after a box is
                                // dismissed. Execution then falls through to the model write.
                                PowerOnResetChecker.BackColor = Color.Yellow;
                                DialogResult _mbResult = DialogResult.Cancel;
                               
                                for (int i = 0; i < 5; i++)
                                {
                                    _mbResult = MessageBox.Show("※ 電源リセットして下さい", "", MessageBoxButtons.OK);
                                    while (_mbResult != DialogResult.OK)
                                    {
                                        Application.DoEvents();
                                    }
                                    if (PowerOnResetChecker.BackColor != Color.Yellow)
                                        break;
                                }
                            }
                        }
                    }
                }

                if (Connecting)
                {
                    bgWorkerCancel();
                }

                // Each slot holds the reply string of a CommandParamSave call made while the array
                // is built. Every write is therefore sent before any reply is checked in the loops
                // below.
                string[] _modelSave;

                // Firmware below 300 uses 23 slots with fixed parameter numbers. Slots 0 to 10 are
                // always written; the firmware number decides what fills slots 11 to 22.
                if (_firmNo < 300)
                {
                    _modelSave = new string[23];
                    _modelSave[0] = CommandParamSave(77, _m._model);
                    _modelSave[1] = CommandParamSave(34, _m._resolutionA);
                    _modelSave[2] = CommandParamSave(35, _m._resolutionB);
                    _modelSave[3] = CommandParamSave(37, _m._pole);
                    _modelSave[4] = CommandParamSave(38, _m._type);
                    _modelSave[5] = CommandParamSave(50, _m._elecGain);
                    _modelSave[6] = CommandParamSave(62, _m._encSpeed);
                    _modelSave[7] = CommandParamSave(100, _m._thermalA);
                    _modelSave[8] = CommandParamSave(101, _m._thermalB);
                    _modelSave[9] = CommandParamSave(102, _m._thermalC);
                    _modelSave[10] = CommandParamSave(103, _m._thermalD);
                    // Firmware 215 writes _thermalTime to parameter 150 in slot 11 and fills slots
                    // 12 to 22 with the text "0". Firmware 205 fills slots 11 to 22 with "0".
                    // Firmware 220 to 299 writes the twelve spec values to parameters 150 to 161.
                    // The "0" fillers are never checked, because the check loop stops before them.
                    if (_firmNo < 220)
                    {
                        if (_firmNo >= 210)
                        {
                            _modelSave[11] = CommandParamSave(150, _m._thermalTime);
                            for (int i = 12; i < 23; i++)
                                _modelSave[i] = "0";
                        }
                        else
                        {
                            for (int i = 11; i < 23; i++)
                                _modelSave[i] = "0";
                        }
                    }
                    else
                    {
                        _modelSave[11] = CommandParamSave(150, _m._specResB);
                        _modelSave[12] = CommandParamSave(151, _m._specResA);
                        _modelSave[13] = CommandParamSave(152, _m._specIndDB);
                        _modelSave[14] = CommandParamSave(153, _m._specIndDA);
                        _modelSave[15] = CommandParamSave(154, _m._specIndQB);
                        _modelSave[16] = CommandParamSave(155, _m._specIndQA);
                        _modelSave[17] = CommandParamSave(156, _m._specFluB);
                        _modelSave[18] = CommandParamSave(157, _m._specFluA);
                        _modelSave[19] = CommandParamSave(158, _m._specIneB);
                        _modelSave[20] = CommandParamSave(159, _m._specIneA);
                        _modelSave[21] = CommandParamSave(160, _m._specTorB);
                        _modelSave[22] = CommandParamSave(161, _m._specTorA);
                    }
                }
                else
                {
                    // The sub-version text becomes characters so its first character can choose
                    // the parameter 3 value below. Empty text or a lone carriage return puts '@'
                    // in the first slot. Parameter 3 gets 50 for firmware 302 or later, for 301
                    // with sub 2 or higher, or for 301 sub 1 whose first character is '@' or 'C'
                    // and above. Everything else gets 20, so 301 sub 1 with text "B" gets 20.
                    char[] _firmNoSubChar = new char[5];

                    if (_firmNoSubTxt != "" && _firmNoSubTxt != "\r")
                    {
                        _firmNoSubChar = _firmNoSubTxt.ToCharArray();
                    }
                    else
                    {
                        _firmNoSubChar[0] = '@';
                    }

                    // Firmware 300 and above sends 33 writes in this order, and the read-back
                    // switch below uses the same slot order. Parameter 5 packs both resolutions:
                    // _resolutionA 12 and _resolutionB 3456 give 12 * 10000 + 3456 = 123456.
                    // _encSpeed goes to 106, 108 and 109, and _elecLimit goes to 410 and 411. The
                    // last eight entries write constants.
                    _modelSave = new string[]{
                        CommandParamSave(1, _m._model),
                        CommandParamSave(5, _m._resolutionA * 10000 + _m._resolutionB),
                        CommandParamSave(6, _m._pole),
                        CommandParamSave(0, _m._type),
                        CommandParamSave(106, _m._encSpeed),
                        CommandParamSave(401, _m._thermalA),
                        CommandParamSave(402, _m._thermalB),
                        CommandParamSave(403, _m._thermalC),
                        CommandParamSave(404, _m._thermalD),
                        CommandParamSave(405, _m._thermalTime),
                        CommandParamSave(7, _m._resistance),
                        CommandParamSave(8, _m._inductanceD),
                        CommandParamSave(9, _m._inductanceQ),
                        CommandParamSave(10, _m._inertia),
                        CommandParamSave(11, _m._torque),
                        CommandParamSave(12, _m._ratingCur),
                        CommandParamSave(13, _m._maxCur),
                        CommandParamSave(108, _m._encSpeed),
                        CommandParamSave(109, _m._encSpeed),
                        CommandParamSave(17, _m._driverModel),
                        CommandParamSave(100, _m._driverControl),
                        CommandParamSave(101, _m._driverInterface),
                        CommandParamSave(407, _m._dangerSpeed),
                        CommandParamSave(410, _m._elecLimit),
                        CommandParamSave(411, _m._elecLimit),
                        CommandParamSave(2, 0),
                        (((_firmNo == 301 && ((_firmNoSub == 1 && (_firmNoSubChar[0] == '@' || _firmNoSubChar[0] >= 'C')) || _firmNoSub >= 2)) || _firmNo >= 302)) ? CommandParamSave(3, 50) : CommandParamSave(3, 20),
                        CommandParamSave(4, 0),
                        CommandParamSave(14, 3300),
                        CommandParamSave(15, 0),
                        CommandParamSave(16, 0),
                        CommandParamSave(18, 50),
                        CommandParamSave(319, 12),
                    };
                }

                // These extra writes come after the model values, and their replies are discarded.
                // For these firmware numbers the check loop below reloads 46 or 149 into
                // _paramList.
                if (_firmNo == 209)
                {
                    CommandParamSave(46, 0);
                }
                else if (_firmNo == 210 || _firmNo == 211)
                {
                    CommandParamSave(149, 1);
                }

                // Replies are checked in slot order. The first reply that does not equal
                // serialResult_ok shows an error box, restores the menus, closes a hidden
                // Parameter form and returns. Every write was already sent, so a failure at slot 3
                // leaves slots 4 onward sent but not read back into _paramList.
                if (_firmNo < 300)
                {
                    for (int i = 0; i < 23; i++)
                    {
                        // These break points match how the array was filled. Firmware 210 to 219
                        // checks slots 0 to 11, firmware below 210 checks slots 0 to 10, and 220
                        // to 299 checks all 23.
                        if (_firmNo < 220)
                        {
                            if (_firmNo >= 210)
                            {
                                if (i == 12)
                                    break;
                            }
                            else
                            {
                                if (i == 11)
                                    break;
                            }
                        }

                        if (_modelSave[i] != serialResult_ok)
                        {
                            MessageBox.Show("モデル設定転送失敗", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            if (DLL_developer || DLL_sales)
                            {
                                toolMenuItemEnabled("true");
                            }
                            else
                            {
                                toolMenuItemEnabled("online");
                            }

                            // When _param is null, reading Visible throws; the empty catch skips
                            // the close and the return still happens.
                            try
                            {
                                if (!_param.Visible)
                                {
                                    _param.Close();
                                }
                            }
                            catch
                            {
                            }

                            bgWorkerBool = true;

                            return;
                        }

                        // After a good reply, the same parameter number is read back from the
                        // device, so _paramList holds what the device reports. Slot i maps to the
                        // parameter number that slot i used in the array above.
                        switch (i)
                        {
                            case 0:
                                _paramList[77] = CommandParamLoad(77).ToString();
                                break;
                            case 1:
                                _paramList[34] = CommandParamLoad(34).ToString();
                                break;
                            case 2:
                                _paramList[35] = CommandParamLoad(35).ToString();
                                break;
                            case 3:
                                _paramList[37] = CommandParamLoad(37).ToString();
                                break;
                            case 4:
                                _paramList[38] = CommandParamLoad(38).ToString();
                                break;
                            case 5:
                                _paramList[50] = CommandParamLoad(50).ToString();
                                break;
                            case 6:
                                _paramList[62] = CommandParamLoad(62).ToString();
                                break;
                            case 7:
                                _paramList[100] = CommandParamLoad(100).ToString();
                                break;
                            case 8:
                                _paramList[101] = CommandParamLoad(101).ToString();
                                break;
                            case 9:
                                _paramList[102] = CommandParamLoad(102).ToString();
                                break;
                            case 10:
                                _paramList[103] = CommandParamLoad(103).ToString();
                                break;
                            case 11:
                                _paramList[150] = CommandParamLoad(150).ToString();
                                break;
                            case 12:
                                _paramList[151] = CommandParamLoad(151).ToString();
                                break;
                            case 13:
                                _paramList[152] = CommandParamLoad(152).ToString();
                                break;
                            case 14:
                                _paramList[153] = CommandParamLoad(153).ToString();
                                break;
                            case 15:
                                _paramList[154] = CommandParamLoad(154).ToString();
                                break;
                            case 16:
                                _paramList[155] = CommandParamLoad(155).ToString();
                                break;
                            case 17:
                                _paramList[156] = CommandParamLoad(156).ToString();
                                break;
                            case 18:
                                _paramList[157] = CommandParamLoad(157).ToString();
                                break;
                            case 19:
                                _paramList[158] = CommandParamLoad(158).ToString();
                                break;
                            case 20:
                                _paramList[159] = CommandParamLoad(159).ToString();
                                break;
                            case 21:
                                _paramList[160] = CommandParamLoad(160).ToString();
                                break;
                            case 22:
                                _paramList[161] = CommandParamLoad(161).ToString();
                                break;
                        }
                        // This runs on every pass of the loop, so parameter 46 or 149 is read once
                        // per checked slot rather than once in total.
                        if (_firmNo == 209)
                        {
                            _paramList[46] = CommandParamLoad(46).ToString();
                        }
                        else if (_firmNo == 210 || _firmNo == 211)
                        {
                            _paramList[149] = CommandParamLoad(149).ToString();
                        }
                    }
                }
                else
                {
                    // Same check-then-read-back pattern for the 33-slot table. All 33 slots are
                    // checked, since none are fillers.
                    for (int i = 0; i < 33; i++)
                    {
                        if (_modelSave[i] != serialResult_ok)
                        {
                            MessageBox.Show("モデル設定転送失敗", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            if (DLL_developer || DLL_sales)
                            {
                                toolMenuItemEnabled("true");
                            }
                            else
                            {
                                toolMenuItemEnabled("online");
                            }

                            try
                            {
                                if (!_param.Visible)
                                {
                                    _param.Close();
                                }
                            }
                            catch
                            {
                            }
                            bgWorkerBool = true;
                            return;
                        }
                            // Indexes follow the firmware-300 write order above: slot 1 reads
                            // parameter 5, and slot 3 reads parameter 0.
                            switch (i)
                        {
                            case 0:
                                _paramList[1] = CommandParamLoad(1).ToString();
                                break;
                            case 1:
                                _paramList[5] = CommandParamLoad(5).ToString();
                                break;
                            case 2:
                                _paramList[6] = CommandParamLoad(6).ToString();
                                break;
                            case 3:
                                _paramList[0] = CommandParamLoad(0).ToString();
                                break;
                            case 4:
                                _paramList[106] = CommandParamLoad(106).ToString();
                                break;
                            case 5:
                                _paramList[401] = CommandParamLoad(401).ToString();
                                break;
                            case 6:
                                _paramList[402] = CommandParamLoad(402).ToString();
                                break;
                            case 7:
                                _paramList[403] = CommandParamLoad(403).ToString();
                                break;
                            case 8:
                                _paramList[404] = CommandParamLoad(404).ToString();
                                break;
                            case 9:
                                _paramList[405] = CommandParamLoad(405).ToString();
                                break;
                            case 10:
                                _paramList[7] = CommandParamLoad(7).ToString();
                                break;
                            case 11:
                                _paramList[8] = CommandParamLoad(8).ToString();
                                break;
                            case 12:
                                _paramList[9] = CommandParamLoad(9).ToString();
                                break;
                            case 13:
                                _paramList[10] = CommandParamLoad(10).ToString();
                                break;
                            case 14:
                                _paramList[11] = CommandParamLoad(11).ToString();
                                break;
                            case 15:
                                _paramList[12] = CommandParamLoad(12).ToString();
                                break;
                            case 16:
                                _paramList[13] = CommandParamLoad(13).ToString();
                                break;
                            case 17:
                                _paramList[108] = CommandParamLoad(108).ToString();
                                break;
                            case 18:
                                _paramList[109] = CommandParamLoad(109).ToString();
                                break;
                            case 19:
                                _paramList[17] = CommandParamLoad(17).ToString();
                                break;
                            case 20:
                                _paramList[100] = CommandParamLoad(100).ToString();
                                break;
                            case 21:
                                _paramList[101] = CommandParamLoad(101).ToString();
                                break;
                            case 22:
                                _paramList[407] = CommandParamLoad(407).ToString();
                                break;
                            case 23:
                                _paramList[410] = CommandParamLoad(410).ToString();
                                break;
                            case 24:
                                _paramList[411] = CommandParamLoad(411).ToString();
                                break;
                            case 25:
                                _paramList[2] = CommandParamLoad(2).ToString();
                                break;
                            case 26:
                                _paramList[3] = CommandParamLoad(3).ToString();
                                break;
                            case 27:
                                _paramList[4] = CommandParamLoad(4).ToString();
                                break;
                            case 28:
                                _paramList[14] = CommandParamLoad(14).ToString();
                                break;
                            case 29:
                                _paramList[15] = CommandParamLoad(15).ToString();
                                break;
                            case 30:
                                _paramList[16] = CommandParamLoad(16).ToString();
                                break;
                            case 31:
                                _paramList[18] = CommandParamLoad(18).ToString();
                                break;
                            case 32:
                                _paramList[319] = CommandParamLoad(319).ToString();
                                break;
                        }
                    }
                }

                // CheckConnectContents(1) runs after the read-back and before the child forms see
                // the new list.
                CheckConnectContents(1);

                // Each open child form is refreshed in its own try/catch. A null form, where
                // reading Visible throws, or a failing refresh skips only that form. _param gets
                // ParamUpdate(false); _graph, _testEndurance and _record receive _paramList
                // directly.
                try
                {
                    if (_param.Visible)
                    {
                        _param.ParamUpdate(false);
                    }
                }
                catch
                {
                }
                try
                {
                    if (_progAct.Visible)
                    {
                        _progAct.ParamUpdate();
                    }
                }
                catch
                {
                }
                try
                {
                    if (_graph.Visible)
                    {
                        _graph.ParamUpdate(_paramList);
                    }
                }
                catch
                {
                }
                try
                {
                    if (_autoTuning.Visible)
                    {
                        _autoTuning.ParamUpdate();
                    }
                }
                catch
                {
                }
                try
                {
                    if (_testEndurance.Visible)
                    {
                        _testEndurance.ParamUpdate(_paramList);
                    }
                }
                catch
                {
                }
                try
                {
                    if (_record.Visible)
                    {
                        _record.ParamUpdate(_paramList);
                    }
                }
                catch
                {
                }

                if (Connecting)
                {
                    bgWorkerCancel();
                }

                // getModelSave(true) is called before ParamSaveButton_Click on the same Parameter
                // instance. The fallback repeats both calls in the same order on a fresh Parameter
                // and closes it afterwards.
                try
                {
                    _param.getModelSave(true);
                    _param.ParamSaveButton_Click(null, null);
                }
                catch
                {
                    _param = new Parameter(this, _paramList, _paramListRom, _online, _firmNo, _firmNoSub, _firmNoSubTxt, _languageSelect, ErrorNo);
                    _param.getModelSave(true);
                    _param.ParamSaveButton_Click(null, null);
                    _param.Close();
                }
                
                
                // Same OK-only prompt as in the initialization failure path: up to five boxes,
                // ending early once PowerOnResetChecker is no longer yellow after a box is
                // dismissed.
                PowerOnResetChecker.BackColor = Color.Yellow;
                DialogResult _mbResult2 = DialogResult.Cancel;
                for(int i = 0; i < 5; i++)
                {
                    _mbResult2 = MessageBox.Show("※ 電源リセットして下さい", "", MessageBoxButtons.OK);
                    while (_mbResult2 != DialogResult.OK)
                    {
                        Application.DoEvents();
                    }
                    if (PowerOnResetChecker.BackColor != Color.Yellow)
                        break;
                }        
            }

            // Reached on every path that has not returned, including when _m._update was false. A
            // hidden Parameter form is closed and a visible one is re-enabled; a null _param is
            // absorbed by the catch.
            try
            {
                if (!_param.Visible)
                {
                    _param.Close();
                }
                else
                {
                    _param.Enabled = true;
                }
            }
            catch
            {

            }
            

            // With DLL_developer or DLL_sales set, the menus get the "true" state; otherwise they
            // get "online". Each early return above makes the same choice.
            if (DLL_developer || DLL_sales)
            {
                toolMenuItemEnabled("true");
            }
            else
            {
                toolMenuItemEnabled("online");
            }

            bgWorkerBool = true;
        }

        /// <summary>
        /// Double-clicking either the motor label or the driver label opens the same model form
        /// through modelForm_Click, with null sender and args.
        /// </summary>
        private void MotorLabel_DoubleClick(object sender, EventArgs e)
        {
            modelForm_Click(null, null);
        }

        private void DriverLabel_DoubleClick(object sender, EventArgs e)
        {
            modelForm_Click(null, null);
        }

        public void modelSaveParamter()
        {
            saveToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Keeps one Parameter form hosted inside MainPanel as a non-top-level child. A null or
        /// disposed form is rebuilt from the current lists and firmware numbers. An existing form
        /// is only recentred using MainForm's own size: a 1000 by 700 window with a 400 by 300 form
        /// gives location (300, 200).
        /// </summary>
        private void paramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_param == null || _param.IsDisposed)
            {
                _param = new Parameter(this, _paramList, _paramListRom, _online, _firmNo, _firmNoSub, _firmNoSubTxt, _languageSelect, ErrorNo);
                _param.TopLevel = false;
                MainPanel.Controls.Add(_param);
                _param.Show();
            }
            else
            {
                _param.Location = new System.Drawing.Point((this.Width - _param.Width) / 2, (this.Height - _param.Height) / 2);
            }
            _param.BringToFront();
        }

        /// <summary>
        /// Same single-instance pattern for ParamSaveMessage, built with the current _param. The
        /// three strings go to SaveResult after the form is shown or recentred, so an existing form
        /// is reused for each new save result.
        /// </summary>
        public void paramSaveMessageDisplay(string saveMessageA, string saveMessageB, string saveMessageC)
        {
            if (_paramSaveMessage == null || _paramSaveMessage.IsDisposed)
            {
                _paramSaveMessage = new ParamSaveMessage(this, _param, _languageSelect);
                _paramSaveMessage.TopLevel = false;
                MainPanel.Controls.Add(_paramSaveMessage);
                _paramSaveMessage.Show();
            }
            else
            {
                _paramSaveMessage.Location = new System.Drawing.Point((this.Width - _paramSaveMessage.Width) / 2, (this.Height - _paramSaveMessage.Height) / 2);
            }
            _paramSaveMessage.BringToFront();
            _paramSaveMessage.SaveResult(saveMessageA, saveMessageB, saveMessageC);
        }

        /// <summary>
        /// When online, reads every parameter from 0 to _paraNoValueMax - 1 into _paramList and
        /// returns that same array. Offline, it returns the list unchanged. Either way bgWorkerBool
        /// is set to true at the end.
        /// </summary>
        public string[] paramUpdate()
        {
            if (Connecting)
            {
                bgWorkerCancel();
            }

            if (_online)
            {
                toolStripProgressBar.Minimum = 0;
                toolStripProgressBar.Maximum = _paraNoValueMax * 2;
                toolStripProgressBar.Value = 0;
                switch (_languageSelect)
                {
                    case LanguageSel.Japanese:
                        toolStripStatusLabel.Text = "パラメータ読込中...";
                        break;
                    case LanguageSel.English:
                        toolStripStatusLabel.Text = "Parameter loading...";
                        break;
                }
                // The status text is set only for Japanese and English. DoEvents processes pending
                // window messages so the bar and label can repaint before the blocking reads
                // begin.
                Application.DoEvents();

                // Every entry is cleared first. A number skipped by ParameterNoSkip, or one
                // failing after the retry budget is spent, therefore ends as "0" rather than an
                // old value.
                for (int i = 0; i < _paraNoValueMax; i++)
                {
                    _paramList[i] = "0";
                }

                // _errorNo is a single budget for the whole read, not a per-parameter count. If
                // index 10 fails twice and index 20 fails three times, a later failure at index 30
                // is not retried.
                int _errorNo = 0;

                for (int i = 0; i < _paraNoValueMax; i++)
                {
                    // A result equal to ErrorNo counts as a failed read; any other int is stored
                    // as its decimal text.
                    int _cmdResult = CommandParamLoad(i);
                    if (_cmdResult != ErrorNo)
                    {
                        _paramList[i] = _cmdResult.ToString();
                    }
                    else
                    {
                        if (_errorNo < 5)
                        {
                            // Stepping i back one makes the loop increment land on the same index
                            // again, unless ParameterNoSkip moves it.
                            i--;
                            _errorNo++;
                        }
                        else
                        {
                            _paramList[i] = "0";
                        }
                    }
                    // ParameterNoSkip can move i forward past numbers that are not read. Its
                    // result is what the progress bar and the loop increment use.
                    i = ParameterNoSkip(i);
                    toolStripProgressBar.Value = i + 1;
                }

                CheckConnectContents(1);
            }

            bgWorkerBool = true;
            return _paramList;
        }
        /// <summary>
        /// Sends the grid's edited values for parameter numbers MinParamNo through MaxParamNo,
        /// reading the device where needed. Returns true if paramTransferProcess used up its retry
        /// budget. Row i of the grid must describe parameter i, with the value to send in cell 5
        /// and a comparison value in cell 6.
        /// </summary>
        public bool paramTransfer(DataGridView _dataGridView, int MinParamNo, int MaxParamNo, bool filterParameter)
        {
            if (Connecting)
            {
                bgWorkerCancel();
            }

            bool _Error = false;
            int _cmdResult;
            int _oldDataInt = 0;
            // _transferParamError is shared across the whole range through the ref argument, so
            // more than five failed sends in total stop the transfer.
            int _transferParamError = 0;

            // The bar's range is the parameter numbers themselves, so Value can be set straight to
            // i.
            toolStripProgressBar.Minimum = MinParamNo;
            toolStripProgressBar.Maximum = MaxParamNo;
            toolStripProgressBar.Value = MinParamNo;
            switch (_languageSelect)
            {
                case LanguageSel.Japanese:
                    toolStripStatusLabel.Text = "パラメータ転送中...";
                    break;
                case LanguageSel.English:
                    toolStripStatusLabel.Text = "Parameter transferring...";
                    break;
            }
            Application.DoEvents();

            // paramTransferProcess takes i by reference. A failed send steps it back for a retry,
            // and the sixth failure sets it to _paraNoValueMax, which ends this loop when
            // MaxParamNo is below that.
            for (int i = MinParamNo; i <= MaxParamNo; i++)
            {
                if (i < _paramList.Length)
                {
                    // _paramList takes the grid value before any send, so the list holds it even
                    // when the send is skipped or fails.
                    _paramList[i] = _dataGridView.Rows[i].Cells[5].Value.ToString();

                    try
                    {
                        // A non-numeric cell 5 counts as 0 in the device comparison.
                        _oldDataInt = int.Parse(_dataGridView.Rows[i].Cells[5].Value.ToString());
                    }
                    catch
                    {
                        _oldDataInt = 0;
                    }

                    // Text in cells 5 and 6 that differs triggers a send at once. Because ||
                    // short-circuits, the device is read only when the two cells match. Cells
                    // "100" and "100" with the device reporting 90 still send; "100" and "120"
                    // send without reading the device.
                    if (_dataGridView.Rows[i].Cells[5].Value.ToString() != _dataGridView.Rows[i].Cells[6].Value.ToString() || _oldDataInt != CommandParamLoad(i))
                    {
                        paramTransferProcess(ref i, ref _Error, filterParameter, ref _transferParamError);
                    }
                }
                else
                {
                    _cmdResult = CommandParamLoad(i);
                    if (_cmdResult != ErrorNo)
                    {
                        _paramList[i] = _cmdResult.ToString();
                    }
                    else
                    {
                        _paramList[i] = "0";
                    }
                }
                i = ParameterNoSkip(i);

                // ProgressBar throws when Value is set outside Minimum..Maximum, so i is clamped.
                // i can leave the range when paramTransferProcess steps it back below MinParamNo
                // or jumps it to _paraNoValueMax.
                if (i >= toolStripProgressBar.Minimum && i <= toolStripProgressBar.Maximum)
                    toolStripProgressBar.Value = i;
                else if (i < MinParamNo)
                    toolStripProgressBar.Value = toolStripProgressBar.Minimum;
                else if (i > MaxParamNo)
                    toolStripProgressBar.Value = toolStripProgressBar.Maximum;
            }

            try
            {
                // For firmware below 300 without DLL_developer, entries 107, 111 and 112 are set
                // only in the list. paramTransferProcess sends these numbers only for developers.
                // The catch covers a list too short for these indexes.
                if (_firmNo < 300 && !DLL_developer)
                {
                    _paramList[107] = "1";
                    _paramList[111] = "0";
                    _paramList[112] = "0";
                }
            }
            catch
            {

            }

            CheckConnectContents(1);

            // Child forms are refreshed from the new list as after a model write, except that
            // _param is not refreshed here.
            try
            {
                if (_progAct.Visible)
                {
                    _progAct.ParamUpdate();
                }
            }
            catch
            {

            }
            try
            {
                if (_graph.Visible)
                {
                    _graph.ParamUpdate(_paramList);
                }
            }
            catch
            {

            }
            try
            {
                if (_autoTuning.Visible)
                {
                    _autoTuning.ParamUpdate();
                }
            }
            catch
            {

            }
            try
            {
                if (_testEndurance.Visible)
                {
                    _testEndurance.ParamUpdate(_paramList);
                }
            }
            catch
            {

            }
            try
            {
                if (_record.Visible)
                {
                    _record.ParamUpdate(_paramList);
                }
            }
            catch
            {

            }

            // A true result means the send retry budget ran out.
            bgWorkerBool = true;
            return _Error;
        }

        /// <summary>
        /// Decides, for one parameter number, whether and how to send _paramList[Param], and
        /// reports failures through the ref arguments. Param-- asks the caller to try that number
        /// again, and transferParamError counts failures across the caller's loop. Above five
        /// failures it sets _Error and pushes Param to _paraNoValueMax. Nothing is sent when the
        /// list entry does not parse as an int.
        /// </summary>
        private void paramTransferProcess(ref int Param, ref bool _Error, bool filterParameter, ref int transferParamError)
        {
            string _sendErroMessage;
            int _oldDataInt;
            // Below firmware 300, numbers fall into developer-only, firmware-gated and default
            // groups. The default group covers every number not listed in a case.
            if (_firmNo < 300)
            {
                switch (Param)
                {
                    case 79:
                    case 80:
                    case 81:
                    case 82:
                    case 83:
                    case 84:
                    case 85:
                    case 86:
                    case 87:
                    case 88:
                    case 89:
                    case 90:
                    case 91:
                    case 92:
                    case 93:
                    case 94:
                    case 95:
                    case 96:
                    case 97:
                    case 98:
                    case 99:
                    case 104:
                    case 105:
                    case 106:
                    case 107:
                    case 110:
                    case 111:
                    case 112:
                    case 117:
                    case 118:
                    case 120:
                    case 130:
                    case 132:
                    case 142:
                    case 143:
                    case 147:
                    case 148:
                        // This group is sent only when DLL_developer is set, and its reply is not
                        // checked. A failure here neither retries nor counts toward the budget;
                        // for other users these numbers are skipped.
                        if (DLL_developer)
                        {
                            _sendErroMessage = "";
                            if (int.TryParse(_paramList[Param], out _oldDataInt))
                            {
                                _sendErroMessage = CommandParamSave(Param, _oldDataInt);
                            }
                            
                        }
                        break;
                    case 75:
                    case 76:
                    case 108:
                    case 109:
                    case 113:
                    case 114:
                    case 115:
                    case 116:
                    case 119:
                    case 121:
                    case 122:
                    case 127:
                    case 128:
                    case 129:
                    case 131:
                    case 133:
                    case 135:
                        // These numbers are sent only from firmware 200; below that they are
                        // skipped with no send and no error. At 200 and above, a reply other than
                        // serialResult_ok costs one unit of the shared budget and steps Param back
                        // for a retry.
                        _oldDataInt = 0;
                        if (_firmNo >= 200)
                        {
                            _sendErroMessage = "";
                            if (int.TryParse(_paramList[Param], out _oldDataInt))
                            {
                                _sendErroMessage = CommandParamSave(Param, _oldDataInt);
                            }

                            if (_sendErroMessage != serialResult_ok)
                            {
                                Param--;
                                transferParamError++;

                                if (transferParamError > 5)
                                {
                                    _Error = true;
                                    Param = _paraNoValueMax;
                                }
                            }
                        }
                        break;
                    case 77:
                    case 123:
                    case 124:
                    case 125:
                    case 126:
                        // Same pattern with a threshold of 202: firmware 201 skips parameter 77,
                        // while 202 sends it.
                        _oldDataInt = 0;
                        if (_firmNo >= 202)
                        {
                            _sendErroMessage = "";
                            if (int.TryParse(_paramList[Param], out _oldDataInt))
                            {
                                _sendErroMessage = CommandParamSave(Param, _oldDataInt);
                            }

                            if (_sendErroMessage != serialResult_ok)
                            {
                                Param--;
                                transferParamError++;

                                if (transferParamError > 5)
                                {
                                    _Error = true;
                                    Param = _paraNoValueMax;
                                }
                            }
                        }
                        break;
                    case 134:
                        // Parameter 134 is checked and retried from firmware 208. Below that it is
                        // still sent for developers, but unchecked like the developer-only group.
                        _oldDataInt = 0;
                        if (_firmNo >= 208)
                        {
                            _sendErroMessage = "";
                            if (int.TryParse(_paramList[Param], out _oldDataInt))
                            {
                                _sendErroMessage = CommandParamSave(Param, _oldDataInt);
                            }

                            if (_sendErroMessage != serialResult_ok)
                            {
                                Param--;
                                transferParamError++;

                                if (transferParamError > 5)
                                {
                                    _Error = true;
                                    Param = _paraNoValueMax;
                                }
                            }
                        }
                        else
                        {
                            if (DLL_developer)
                            {
                                _sendErroMessage = "";
                                if (int.TryParse(_paramList[Param], out _oldDataInt))
                                {
                                    _sendErroMessage = CommandParamSave(Param, _oldDataInt);
                                }
                            }
                        }
                        break;
                    case 136:
                    case 137:
                    case 138:
                    case 139:
                        // Gate at firmware 220 with no developer fallback, so firmware 212 skips
                        // parameters 136 to 139.
                        _oldDataInt = 0;
                        if (_firmNo >= 220)
                        {
                            _sendErroMessage = "";
                            if (int.TryParse(_paramList[Param], out _oldDataInt))
                            {
                                _sendErroMessage = CommandParamSave(Param, _oldDataInt);
                            }

                            if (_sendErroMessage != serialResult_ok)
                            {
                                Param--;
                                transferParamError++;

                                if (transferParamError > 5)
                                {
                                    _Error = true;
                                    Param = _paraNoValueMax;
                                }
                            }
                        }
                        break;
                    case 140:
                    case 141:
                        // Gate at firmware 212, with the same unchecked developer fallback as
                        // parameter 134.
                        _oldDataInt = 0;
                        if (_firmNo >= 212)
                        {
                            _sendErroMessage = "";
                            if (int.TryParse(_paramList[Param], out _oldDataInt))
                            {
                                _sendErroMessage = CommandParamSave(Param, _oldDataInt);
                            }

                            if (_sendErroMessage != serialResult_ok)
                            {
                                Param--;
                                transferParamError++;

                                if (transferParamError > 5)
                                {
                                    _Error = true;
                                    Param = _paraNoValueMax;
                                }
                            }
                        }
                        else
                        {
                            if (DLL_developer)
                            {
                                _sendErroMessage = "";
                                if (int.TryParse(_paramList[Param], out _oldDataInt))
                                {
                                    _sendErroMessage = CommandParamSave(Param, _oldDataInt);
                                }
                            }
                        }
                        break;
                    case 149:
                        // Parameter 149 is checked only on firmware 210 and 211, the same two
                        // numbers for which the model write sets it to 1. On any other firmware it
                        // is sent only for developers, unchecked.
                        _oldDataInt = 0;
                        if (_firmNo == 210 || _firmNo == 211)
                        {
                            _sendErroMessage = "";
                            if (int.TryParse(_paramList[Param], out _oldDataInt))
                            {
                                _sendErroMessage = CommandParamSave(Param, _oldDataInt);
                            }

                            if (_sendErroMessage != serialResult_ok)
                            {
                                Param--;
                                transferParamError++;

                                if (transferParamError > 5)
                                {
                                    _Error = true;
                                    Param = _paraNoValueMax;
                                }
                            }
                        }
                        else
                        {
                            if (DLL_developer)
                            {
                                _sendErroMessage = "";
                                if (int.TryParse(_paramList[Param], out _oldDataInt))
                                {
                                    _sendErroMessage = CommandParamSave(Param, _oldDataInt);
                                }
                            }
                        }
                        break;
                    default:
                        // The model-close handler writes all of these from the Model dialog except
                        // 39. A grid transfer leaves them out unless filterParameter is true.
                        // Returning here leaves Param and the counters untouched.
                        if (Param == 34 || Param == 35 || Param == 37 || Param == 38 || Param == 39 || Param == 100 || Param == 101 || Param == 102 || Param == 103)
                        {
                            if (!filterParameter)
                            {
                                return;
                            }
                        }
                        // Every other number is sent on any firmware below 300, with the usual
                        // check and retry.
                        _sendErroMessage = "";
                        if (int.TryParse(_paramList[Param], out _oldDataInt))
                        {
                            _sendErroMessage = CommandParamSave(Param, _oldDataInt);
                        }
                        if (_sendErroMessage != serialResult_ok)
                        {
                            Param--;
                            transferParamError++;

                            if (transferParamError > 5)
                            {
                                _Error = true;
                                Param = _paraNoValueMax;
                            }
                        }
                        break;
                }
            }
            else
            {

                // Firmware 300 and above has a single developer-only block, 420 to 429, which is
                // sent unchecked.
                switch (Param)
                {
                    case 420:
                    case 421:
                    case 422:
                    case 423:
                    case 424:
                    case 425:
                    case 426:
                    case 427:
                    case 428:
                    case 429:
                        if (DLL_developer)
                        {
                            _sendErroMessage = "";
                            if (int.TryParse(_paramList[Param], out _oldDataInt))
                            {
                                _sendErroMessage = CommandParamSave(Param, _oldDataInt);
                            }
                        }
                        break;
                    default:
                        // The filtered set here is 0, 4, 5, 14 and 401 to 404; the model-close
                        // handler writes each of them in its 33-entry table.
                        if (Param == 0 || Param == 4 || Param == 5 || Param == 14 || Param == 401 || Param == 402 || Param == 403 || Param == 404)
                        {
                            if (!filterParameter)
                            {
                                return;
                            }
                        }
                        // Any other number is sent and checked against the same shared retry
                        // budget as the default group for lower firmware.
                        _sendErroMessage = "";
                        if (int.TryParse(_paramList[Param], out _oldDataInt))
                        {
                            _sendErroMessage = CommandParamSave(Param, _oldDataInt);
                        }
                        if (_sendErroMessage != serialResult_ok)
                        {
                            Param--;
                            transferParamError++;

                            if (transferParamError > 5)
                            {
                                _Error = true;
                                Param = _paraNoValueMax;
                            }
                        }
                        break;
                }
            }
        }
    }
}
