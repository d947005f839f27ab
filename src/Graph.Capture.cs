/*
 * Handles the Graph form's buttons that start and stop a waveform capture on the connected device
 * through _mainForm, pause and resume realtime drawing, and collect received serial text. Starting
 * a capture reads the device's graph-data status bits and requires exactly four selected items. It
 * maps them to four display slots with units, writes capture parameters whose numbers depend on
 * _firmNo, resets the drawing state and sends the start command. CaptureRenabled and
 * CaptureEndRenabled form a two-state latch shared by the start and stop handlers: a start must
 * succeed before a stop does anything, and a successful stop allows a new start. GraphChartUpdate
 * appends received text to InputData and empties it once per run when GraphStart is set.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TalteVik
{
    public partial class Graph : Form
    {
        /// <summary>
        /// Runs the whole start sequence in order: check the fields, map status bits to display
        /// slots, write the device parameters, reset the drawing state, then send the start
        /// command. The parse-failure branch and each early return set the latch back to idle
        /// (CaptureRenabled true, CaptureEndRenabled false). Only a fully successful run leaves the
        /// latch in the capturing state that CaptureEndRButton_Click checks for.
        /// </summary>
        public void CaptureRButton_Click(Object sender, EventArgs e)
        {
            // A second click while a capture is running is ignored here. The latch is switched
            // before any message box is shown, so a click delivered while a box is open is also
            // ignored.
            if (!CaptureRenabled) return;

            // These two values are parsed only for firmware below 300; on newer firmware they stay
            // 0 and are never sent.
            int Param123Int = 0;
            int Param125Int = 0;
            string sByteReceive = "";
            // Take the capturing side of the latch first; every rejection below has to switch it
            // back.
            CaptureRenabled = false;
            CaptureEndRenabled = true;

            bool paramResult = false;
            // Firmware 300 and above needs only the interval from Param121TextBox. Older firmware
            // also needs the other two numeric fields, and one field that fails to parse rejects
            // all of them. Param121Int is a field rather than a local, so the parsed interval
            // outlives this call.
            if (_firmNo >= 300)
            {
                if (int.TryParse(Param121TextBox.Text, out Param121Int) ) paramResult = true;
            }
            else
            {
                if (int.TryParse(Param121TextBox.Text, out Param121Int) && int.TryParse(Param123TextBox.Text, out Param123Int) && int.TryParse(Param125TextBox.Text, out Param125Int)) paramResult = true;
            }


            if (paramResult)
            {

                // An interval below 1 is rejected before anything is sent to the device. For a
                // language other than the two handled, no message appears, but the latch is still
                // restored.
                if (Param121Int < 1)
                {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            System.Windows.Forms.MessageBox.Show("波形キャプチャ間隔は1以上となるよう入力してください", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            break;
                        case MainForm.LanguageSel.English:
                            System.Windows.Forms.MessageBox.Show("Please enter a numeric value in the parameter");
                            break;
                    }
                    CaptureRenabled = true;
                    CaptureEndRenabled = false;
                    return;
                }


                // cnt counts every selected item. cnttq, cntd, cntc and cntp count them by group:
                // status bits 0–2, 3–4, 5–6 and 7–8. Only the first two counts decide units
                // directly; cntc selects the slot order in one branch.
                int cnt = 0;
                // Twenty zeros are put in front of the binary text so the Substring calls below,
                // which reach up to nine characters from the end, stay in range even for a small
                // status value. If the status text does not parse, the catch leaves flag all
                // zeros, cnt stays 0 and the count check rejects it.
                String flag = "00000000000000000000";
                short cnttq = 0, cntd = 0, cntc = 0, cntp = 0;
                // selcols collects the selected item names in ascending status-bit order; "NONE"
                // marks a free entry and is what the placement checks below test.
                string[] selcols = { "NONE", "NONE", "NONE", "NONE" };

                // グラフデータ初期化
                _graphData[0] = "";
                _graphData[1] = "";
                _graphData[2] = "";
                _graphData[3] = "";
                _graphDataUnit[0] = "";
                _graphDataUnit[1] = "";
                _graphDataUnit[2] = "";
                _graphDataUnit[3] = "";
                // _graphDataNo starts as the identity mapping; the switch below rewrites it so
                // each display slot records which selcols entry it shows.
                _graphDataNo[0] = 0;
                _graphDataNo[1] = 1;
                _graphDataNo[2] = 2;
                _graphDataNo[3] = 3;
                
                try
                {
                    // Example: a status of "27" is binary 11011, so flag ends in ...11011 and bits
                    // 0, 1, 3 and 4 are set.
                    flag = flag + Convert.ToString(int.Parse(_mainForm.getGraphDataStatus()), 2);
                }
                catch
                {
                }
                //2進数に変換

                if (flag.Substring(flag.Length - 1, 1) == "1")
                {
                    // Bit 0, the last character of flag, is always the first item in bit order, so
                    // it goes straight into entry 0.
                    selcols[0] = "指令位置";
                    cnt++;
                    cnttq++;
                }

                // Each later bit takes the first entry that is still "NONE", which keeps
                // selections in ascending bit order. Bit 1 can reach only entry 0 or 1 because at
                // most one bit comes before it.
                if (flag.Substring(flag.Length - 2, 1) == "1")
                {
                    string Sel = "現在位置";
                    if (selcols[0] == "NONE")
                    {
                        selcols[0] = Sel;
                    }
                    else
                    {
                        selcols[1] = Sel;
                    }
                    cnt++;
                    cnttq++;
                }

                // Bit 2 can reach at most entry 2, since only bits 0 and 1 come before it; it is
                // the last bit counted in cnttq.
                if (flag.Substring(flag.Length - 3, 1) == "1")
                {
                    string Sel = "位置偏差";
                    if (selcols[0] == "NONE")
                    {
                        selcols[0] = Sel;
                    }
                    else if (selcols[1] == "NONE")
                    {
                        selcols[1] = Sel;
                    }
                    else
                    {
                        selcols[2] = Sel;
                    }
                    cnt++;
                    cnttq++;
                }

                // From bit 3 on, all four entries can be reached. The final else writes entry 3
                // even if it is taken, which happens only with more than four bits set, and the
                // cnt check then rejects the selection.
                if (flag.Substring(flag.Length - 4, 1) == "1")
                {
                    string Sel = "指令速度";
                    if (selcols[0] == "NONE")
                    {
                        selcols[0] = Sel;
                    }
                    else if (selcols[1] == "NONE")
                    {
                        selcols[1] = Sel;
                    }
                    else if (selcols[2] == "NONE")
                    {
                        selcols[2] = Sel;
                    }
                    else
                    {
                        selcols[3] = Sel;
                    }
                    cnt++;
                    // Bits 3 and 4 count toward cntd, which later gives their slots the unit rpm.
                    cntd++;
                }

                if (flag.Substring(flag.Length - 5, 1) == "1")
                {
                    string Sel = "現在速度";
                    if (selcols[0] == "NONE")
                    {
                        selcols[0] = Sel;
                    }
                    else if (selcols[1] == "NONE")
                    {
                        selcols[1] = Sel;
                    }
                    else if (selcols[2] == "NONE")
                    {
                        selcols[2] = Sel;
                    }
                    else
                    {
                        selcols[3] = Sel;
                    }
                    cnt++;
                    cntd++;
                }

                if (flag.Substring(flag.Length - 6, 1) == "1")
                {
                    string Sel = "指令電流";
                    if (selcols[0] == "NONE")
                    {
                        selcols[0] = Sel;
                    }
                    else if (selcols[1] == "NONE")
                    {
                        selcols[1] = Sel;
                    }
                    else if (selcols[2] == "NONE")
                    {
                        selcols[2] = Sel;
                    }
                    else
                    {
                        selcols[3] = Sel;
                    }
                    cnt++;
                    // Bits 5 and 6 count toward cntc and bits 7 and 8 toward cntp. Items in these
                    // groups come after the pls and rpm items and fall through to the unit Arms.
                    cntc++;
                }

                if (flag.Substring(flag.Length - 7, 1) == "1")
                {
                    string Sel = "現在電流";
                    if (selcols[0] == "NONE")
                    {
                        selcols[0] = Sel;
                    }
                    else if (selcols[1] == "NONE")
                    {
                        selcols[1] = Sel;
                    }
                    else if (selcols[2] == "NONE")
                    {
                        selcols[2] = Sel;
                    }
                    else
                    {
                        selcols[3] = Sel;
                    }
                    cnt++;
                    cntc++;
                }

                if (flag.Substring(flag.Length - 8, 1) == "1")
                {
                    string Sel = "指令電流ABS";
                    if (selcols[0] == "NONE")
                    {
                        selcols[0] = Sel;
                    }
                    else if (selcols[1] == "NONE")
                    {
                        selcols[1] = Sel;
                    }
                    else if (selcols[2] == "NONE")
                    {
                        selcols[2] = Sel;
                    }
                    else
                    {
                        selcols[3] = Sel;
                    }
                    cnt++;
                    cntp++;
                }

                if (flag.Substring(flag.Length - 9, 1) == "1")
                {
                    string Sel = "現在電流ABS";
                    if (selcols[0] == "NONE")
                    {
                        selcols[0] = Sel;
                    }
                    else if (selcols[1] == "NONE")
                    {
                        selcols[1] = Sel;
                    }
                    else if (selcols[2] == "NONE")
                    {
                        selcols[2] = Sel;
                    }
                    else
                    {
                        selcols[3] = Sel;
                    }
                    cnt++;
                    cntp++;
                }

                // Exactly four items must be selected. In the "27" example cnt is 4, cnttq is 2,
                // cntd is 2, and selcols holds the names for bits 0, 1, 3 and 4 in that order.
                if (cnt != 4)
                {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            //メッセージ表示
                            System.Windows.Forms.MessageBox.Show("描画時のグラフデータは4つになります。" + Environment.NewLine + "#902の設定にて、グラフデータが4つとなるよう設定してください", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            break;
                        case MainForm.LanguageSel.English:
                            //いろいろ設定(表示が必ず4つになる設定をしたいため、設定が必要な場合はメッセージで警告)
                            System.Windows.Forms.MessageBox.Show("The graph data for drawing must be four." + Environment.NewLine + "Please set #902 so that four graph data are selected.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            break;
                    }

                    // The selection is rejected before any parameter is written, so the device
                    // state is unchanged.
                    CaptureRenabled = true;
                    CaptureEndRenabled = false;
                    return;
                }

                // The switch on cnttq, then cntd, then cntc places each selcols entry in a display
                // slot with a unit. In every branch the k-th selected item gets "pls" if k <
                // cnttq, "rpm" if k < cnttq + cntd, and "Arms" otherwise. The _graphDataNo of its
                // slot is set to k. Slot order varies: many branches put selcols[1] in slot 3 and
                // selcols[2], selcols[3] in slots 1 and 2, while some keep slots 0 to 3 in order.
                switch (cnttq)
                {
                    case 0:
                        switch (cntd)
                        {
                            case 0:
                                // No position or speed items are selected, so all four slots get
                                // Arms, and cntc decides only the slot order.
                                switch (cntc)
                                {
                                    case 0:
                                        _graphData[0] = selcols[0];
                                        _graphDataUnit[0] = "Arms";
                                        _graphDataNo[0] = 0;

                                        _graphData[3] = selcols[1];
                                        _graphDataUnit[3] = "Arms";
                                        _graphDataNo[3] = 1;

                                        _graphData[1] = selcols[2];
                                        _graphDataUnit[1] = "Arms";
                                        _graphDataNo[1] = 2;

                                        _graphData[2] = selcols[3];
                                        _graphDataUnit[2] = "Arms";
                                        _graphDataNo[2] = 3;
                                        break;
                                    // With exactly one cntc item, the slots follow selection order
                                    // 0, 1, 2, 3, unlike the cases on either side.
                                    case 1:
                                        _graphData[0] = selcols[0];
                                        _graphDataUnit[0] = "Arms";
                                        _graphDataNo[0] = 0;

                                        _graphData[1] = selcols[1];
                                        _graphDataUnit[1] = "Arms";
                                        _graphDataNo[1] = 1;

                                        _graphData[2] = selcols[2];
                                        _graphDataUnit[2] = "Arms";
                                        _graphDataNo[2] = 2;

                                        _graphData[3] = selcols[3];
                                        _graphDataUnit[3] = "Arms";
                                        _graphDataNo[3] = 3;
                                        break;
                                    case 2:
                                        _graphData[0] = selcols[0];
                                        _graphDataUnit[0] = "Arms";
                                        _graphDataNo[0] = 0;

                                        _graphData[3] = selcols[1];
                                        _graphDataUnit[3] = "Arms";
                                        _graphDataNo[3] = 1;

                                        _graphData[1] = selcols[2];
                                        _graphDataUnit[1] = "Arms";
                                        _graphDataNo[1] = 2;

                                        _graphData[2] = selcols[3];
                                        _graphDataUnit[2] = "Arms";
                                        _graphDataNo[2] = 3;
                                        break;
                                    case 3:
                                        _graphData[0] = selcols[0];
                                        _graphDataUnit[0] = "Arms";
                                        _graphDataNo[0] = 0;

                                        _graphData[3] = selcols[1];
                                        _graphDataUnit[3] = "Arms";
                                        _graphDataNo[3] = 1;

                                        _graphData[1] = selcols[2];
                                        _graphDataUnit[1] = "Arms";
                                        _graphDataNo[1] = 2;

                                        _graphData[2] = selcols[3];
                                        _graphDataUnit[2] = "Arms";
                                        _graphDataNo[2] = 3;
                                        break;
                                    case 4:
                                        _graphData[0] = selcols[0];
                                        _graphDataUnit[0] = "Arms";
                                        _graphDataNo[0] = 0;

                                        _graphData[3] = selcols[1];
                                        _graphDataUnit[3] = "Arms";
                                        _graphDataNo[3] = 1;

                                        _graphData[1] = selcols[2];
                                        _graphDataUnit[1] = "Arms";
                                        _graphDataNo[1] = 2;

                                        _graphData[2] = selcols[3];
                                        _graphDataUnit[2] = "Arms";
                                        _graphDataNo[2] = 3;
                                        break;
                                }
                                break;
                            case 1:
                                // The single rpm item is first in selection order, so it takes
                                // slot 0, and cntc decides where the three Arms items go.
                                _graphData[0] = selcols[0];
                                _graphDataUnit[0] = "rpm";
                                _graphDataNo[0] = 0;

                                switch (cntc)
                                {
                                    case 0:
                                        _graphData[1] = selcols[1];
                                        _graphDataUnit[1] = "Arms";
                                        _graphDataNo[1] = 1;

                                        _graphData[2] = selcols[2];
                                        _graphDataUnit[2] = "Arms";
                                        _graphDataNo[2] = 2;

                                        _graphData[3] = selcols[3];
                                        _graphDataUnit[3] = "Arms";
                                        _graphDataNo[3] = 3;
                                        break;
                                    case 1:
                                        _graphData[3] = selcols[1];
                                        _graphDataUnit[3] = "Arms";
                                        _graphDataNo[3] = 1;

                                        _graphData[1] = selcols[2];
                                        _graphDataUnit[1] = "Arms";
                                        _graphDataNo[1] = 2;

                                        _graphData[2] = selcols[3];
                                        _graphDataUnit[2] = "Arms";
                                        _graphDataNo[2] = 3;
                                        break;
                                    case 2:
                                        _graphData[1] = selcols[1];
                                        _graphDataUnit[1] = "Arms";
                                        _graphDataNo[1] = 1;

                                        _graphData[2] = selcols[2];
                                        _graphDataUnit[2] = "Arms";
                                        _graphDataNo[2] = 2;

                                        _graphData[3] = selcols[3];
                                        _graphDataUnit[3] = "Arms";
                                        _graphDataNo[3] = 3;
                                        break;
                                    case 3:
                                        _graphData[1] = selcols[1];
                                        _graphDataUnit[1] = "Arms";
                                        _graphDataNo[1] = 1;

                                        _graphData[2] = selcols[2];
                                        _graphDataUnit[2] = "Arms";
                                        _graphDataNo[2] = 2;

                                        _graphData[3] = selcols[3];
                                        _graphDataUnit[3] = "Arms";
                                        _graphDataNo[3] = 3;
                                        break;
                                }
                                break;
                            case 2:
                                // Two rpm items: selcols[0] goes to slot 0 and selcols[1] to slot
                                // 3, both rpm; the two remaining items get Arms in slots 1 and 2.
                                _graphData[0] = selcols[0];
                                _graphDataUnit[0] = "rpm";
                                _graphDataNo[0] = 0;

                                _graphData[3] = selcols[1];
                                _graphDataUnit[3] = "rpm";
                                _graphDataNo[3] = 1;

                                _graphData[1] = selcols[2];
                                _graphDataUnit[1] = "Arms";
                                _graphDataNo[1] = 2;

                                _graphData[2] = selcols[3];
                                _graphDataUnit[2] = "Arms";
                                _graphDataNo[2] = 3;
                                break;
                            case 3:
                                _graphData[0] = selcols[0];
                                _graphDataUnit[0] = "rpm";
                                _graphDataNo[0] = 0;

                                _graphData[3] = selcols[1];
                                _graphDataUnit[3] = "rpm";
                                _graphDataNo[3] = 1;

                                _graphData[1] = selcols[2];
                                _graphDataUnit[1] = "rpm";
                                _graphDataNo[1] = 2;

                                _graphData[2] = selcols[3];
                                _graphDataUnit[2] = "Arms";
                                _graphDataNo[2] = 3;
                                break;
                            case 4:
                                _graphData[0] = selcols[0];
                                _graphDataUnit[0] = "rpm";
                                _graphDataNo[0] = 0;

                                _graphData[3] = selcols[1];
                                _graphDataUnit[3] = "rpm";
                                _graphDataNo[3] = 1;

                                _graphData[1] = selcols[2];
                                _graphDataUnit[1] = "rpm";
                                _graphDataNo[1] = 2;

                                _graphData[2] = selcols[3];
                                _graphDataUnit[2] = "rpm";
                                _graphDataNo[2] = 3;
                                break;
                        }
                        break;
                    case 1:
                        // The single pls item is first in selection order and takes slot 0; cntd,
                        // and for no speed items cntc, decide where the other three go.
                        _graphData[0] = selcols[0];
                        _graphDataUnit[0] = "pls";
                        _graphDataNo[0] = 0;

                        switch (cntd)
                        {
                            case 0:
                                switch (cntc)
                                {
                                    case 0:
                                        _graphData[3] = selcols[1];
                                        _graphDataUnit[3] = "Arms";
                                        _graphDataNo[3] = 1;

                                        _graphData[1] = selcols[2];
                                        _graphDataUnit[1] = "Arms";
                                        _graphDataNo[1] = 2;

                                        _graphData[2] = selcols[3];
                                        _graphDataUnit[2] = "Arms";
                                        _graphDataNo[2] = 3;
                                        break;
                                    case 1:
                                        _graphData[3] = selcols[1];
                                        _graphDataUnit[3] = "Arms";
                                        _graphDataNo[3] = 1;

                                        _graphData[1] = selcols[2];
                                        _graphDataUnit[1] = "Arms";
                                        _graphDataNo[1] = 2;

                                        _graphData[2] = selcols[3];
                                        _graphDataUnit[2] = "Arms";
                                        _graphDataNo[2] = 3;
                                        break;
                                    case 2:
                                        _graphData[1] = selcols[1];
                                        _graphDataUnit[1] = "Arms";
                                        _graphDataNo[1] = 1;

                                        _graphData[2] = selcols[2];
                                        _graphDataUnit[2] = "Arms";
                                        _graphDataNo[2] = 2;

                                        _graphData[3] = selcols[3];
                                        _graphDataUnit[3] = "Arms";
                                        _graphDataNo[3] = 3;
                                        break;
                                    case 3:
                                        _graphData[3] = selcols[1];
                                        _graphDataUnit[3] = "Arms";
                                        _graphDataNo[3] = 1;

                                        _graphData[1] = selcols[2];
                                        _graphDataUnit[1] = "Arms";
                                        _graphDataNo[1] = 2;

                                        _graphData[2] = selcols[3];
                                        _graphDataUnit[2] = "Arms";
                                        _graphDataNo[2] = 3;
                                        break;
                                }
                                break;
                            case 1:
                                _graphData[3] = selcols[1];
                                _graphDataUnit[3] = "rpm";
                                _graphDataNo[3] = 1;

                                _graphData[1] = selcols[2];
                                _graphDataUnit[1] = "Arms";
                                _graphDataNo[1] = 2;

                                _graphData[2] = selcols[3];
                                _graphDataUnit[2] = "Arms";
                                _graphDataNo[2] = 3;
                                break;
                            case 2:
                                // Example: status 57 (binary 111001) sets bits 0, 3, 4 and 5,
                                // giving cnttq 1 and cntd 2. Slot 0 gets selcols[0] in pls, slots
                                // 1 and 2 get selcols[1] and selcols[2] in rpm, and slot 3 gets
                                // selcols[3] in Arms.
                                _graphData[1] = selcols[1];
                                _graphDataUnit[1] = "rpm";
                                _graphDataNo[1] = 1;

                                _graphData[2] = selcols[2];
                                _graphDataUnit[2] = "rpm";
                                _graphDataNo[2] = 2;

                                _graphData[3] = selcols[3];
                                _graphDataUnit[3] = "Arms";
                                _graphDataNo[3] = 3;
                                break;
                            case 3:
                                _graphData[1] = selcols[1];
                                _graphDataUnit[1] = "rpm";
                                _graphDataNo[1] = 1;

                                _graphData[2] = selcols[2];
                                _graphDataUnit[2] = "rpm";
                                _graphDataNo[2] = 2;

                                _graphData[3] = selcols[3];
                                _graphDataUnit[3] = "rpm";
                                _graphDataNo[3] = 3;
                                break;
                        }
                        break;
                    case 2:
                        // Traced with the "27" example: slot 0 gets selcols[0] (pls, No 0), slot 3
                        // gets selcols[1] (pls, No 1), and since cntd is 2, slot 1 gets selcols[2]
                        // (rpm, No 2) and slot 2 gets selcols[3] (rpm, No 3).
                        _graphData[0] = selcols[0];
                        _graphDataUnit[0] = "pls";
                        _graphDataNo[0] = 0;

                        _graphData[3] = selcols[1];
                        _graphDataUnit[3] = "pls";
                        _graphDataNo[3] = 1;

                        switch (cntd)
                        {
                            case 0:
                                _graphData[1] = selcols[2];
                                _graphDataUnit[1] = "Arms";
                                _graphDataNo[1] = 2;

                                _graphData[2] = selcols[3];
                                _graphDataUnit[2] = "Arms";
                                _graphDataNo[2] = 3;
                                break;
                            case 1:
                                _graphData[1] = selcols[2];
                                _graphDataUnit[1] = "rpm";
                                _graphDataNo[1] = 2;

                                _graphData[2] = selcols[3];
                                _graphDataUnit[2] = "Arms";
                                _graphDataNo[2] = 3;
                                break;
                            case 2:
                                _graphData[1] = selcols[2];
                                _graphDataUnit[1] = "rpm";
                                _graphDataNo[1] = 2;

                                _graphData[2] = selcols[3];
                                _graphDataUnit[2] = "rpm";
                                _graphDataNo[2] = 3;
                                break;
                        }
                        break;
                    case 3:
                        // All three bits of the first group are set, so slots 0, 3 and 1 get pls.
                        // Only slot 2 depends on whether the fourth item is a cntd item (rpm) or
                        // not (Arms).
                        _graphData[0] = selcols[0];
                        _graphDataUnit[0] = "pls";
                        _graphDataNo[0] = 0;

                        _graphData[3] = selcols[1];
                        _graphDataUnit[3] = "pls";
                        _graphDataNo[3] = 1;

                        _graphData[1] = selcols[2];
                        _graphDataUnit[1] = "pls";
                        _graphDataNo[1] = 2;

                        switch (cntd)
                        {
                            case 0:
                                _graphData[2] = selcols[3];
                                _graphDataUnit[2] = "Arms";
                                _graphDataNo[2] = 3;
                                break;
                            case 1:
                                _graphData[2] = selcols[3];
                                _graphDataUnit[2] = "rpm";
                                _graphDataNo[2] = 3;
                                break;
                        }
                        break;
                    case 4:
                        _graphData[0] = selcols[0];
                        _graphDataUnit[0] = "pls";
                        _graphDataNo[0] = 0;

                        _graphData[3] = selcols[1];
                        _graphDataUnit[3] = "pls";
                        _graphDataNo[3] = 1;

                        _graphData[1] = selcols[2];
                        _graphDataUnit[1] = "pls";
                        _graphDataNo[1] = 2;

                        _graphData[2] = selcols[3];
                        _graphDataUnit[2] = "pls";
                        _graphDataNo[2] = 3;
                        break;
                    default:
                        break;
                }
                // Slot k of _graphData is shown in combo box k+1, so in the "27" example combo box
                // 4 shows selcols[1]. Combo box 1 can be overwritten again below when a WT1800
                // link is active.
                GraphAdd1ComboBox.Text = _graphData[0];
                GraphAdd2ComboBox.Text = _graphData[1];
                GraphAdd3ComboBox.Text = _graphData[2];
                GraphAdd4ComboBox.Text = _graphData[3];

                // The returned list is read by position, and which entries are used depends on the
                // firmware number.
                string[] val = _mainForm.getParamListStatus();

                if (_firmNo < 300)
                {
                    // Older firmware stores a code in entry 36 that selects 250, 500 or 1000; any
                    // other code leaves Param36Int as it was.
                    switch (int.Parse(val[36]))
                    {
                        case 0:
                            Param36Int = 250;
                            break;

                        case 1:
                            Param36Int = 500;
                            break;

                        case 2:
                            Param36Int = 1000;
                            break;
                    }

                    // Entries 34 and 35 are combined as high and low parts: for example 2 and 5000
                    // give 2 * 10000 + 5000 = 25000.
                    ParamResolution = int.Parse(val[34]) * 10000 + int.Parse(val[35]);
                }
                else
                {
                    // Firmware 300 and above uses a fixed 1000 and takes the resolution directly
                    // from entry 5.
                    Param36Int = 1000;
                    ParamResolution = int.Parse(val[5]);
                }

                bool suc = false;
                //グラフキャプチャ開始パラメータ送信
                if (_firmNo < 300)
                {
                    if (_firmNo < 220)
                    {
                        // The && chain stops at the first ParameterSet that returns false, so
                        // parameters written before it stay on the device. suc then stays false
                        // and the trigger-failure message is shown.
                        if (_mainForm.ParameterSet(121, Param121Int) && _mainForm.ParameterSet(122, Param122ComboBox.SelectedIndex) && _mainForm.ParameterSet(123, Param123Int) &&
                        _mainForm.ParameterSet(124, Param124ComboBox.SelectedIndex) && _mainForm.ParameterSet(125, Param125Int)) suc = true;
                    }
                    else
                    {
                        Int16 Param122Val = 0;
                        Int16 Param123Val = 0;
                        // From firmware 220, converter splits the value from Param123TextBox into
                        // two 16-bit values, sent as parameters 123 and 124. This moves the combo
                        // box selection and the last field up to parameters 125 and 126.
                        _mainForm.converter(Param123Int, ref Param122Val, ref Param123Val);

                        if (_mainForm.ParameterSet(121, Param121Int) && _mainForm.ParameterSet(122, Param122ComboBox.SelectedIndex) && _mainForm.ParameterSet(123, Param123Val) &&
                        _mainForm.ParameterSet(124, Param122Val) && _mainForm.ParameterSet(125, Param124ComboBox.SelectedIndex) && _mainForm.ParameterSet(126, Param125Int)) suc = true;
                    }
                }
                else
                {
                    // Firmware 300 and above needs only the interval, written as parameter 901.
                    if (_mainForm.ParameterSet(901, Param121Int)) suc = true;
                }
                if (suc)
                {
                    int addrData = 0;
                    // _secondConvert depends on firmware and interval. Below firmware 209,
                    // interval 5 gives 1000, 500 gives 1 and 20000 gives 0.001. From 209 on,
                    // anything below 1000 gives 1 and the rest 0.001, so 5000 gives 1 on firmware
                    // 205 but 0.001 on firmware 210.
                    if (_firmNo < 209)
                    {
                        if (Param121Int < 10)
                        {
                            _secondConvert = 1000;
                        }
                        else if (Param121Int >= 10 && Param121Int < 10000)
                        {
                            _secondConvert = 1;
                        }
                        else
                        {
                            _secondConvert = 0.001;
                        }
                    }
                    else
                    {
                        if (Param121Int < 1000)
                        {
                            _secondConvert = 1;
                        }
                        else
                        {
                            _secondConvert = 0.001;
                        }
                    }

                    //グラフアドレスパラメータ送信
                    if (_firmNo < 300)
                    {
                        // Each channel address is written only when positive. A failed write
                        // returns to the idle latch without any message, and parameters already
                        // written stay as they are.
                        if (_graphAddrA > 0) if (!_mainForm.ParameterSet(136, _graphAddrA))
                            {
                                CaptureRenabled = true;
                                CaptureEndRenabled = false;
                                return;
                            }
                        if (_graphAddrB > 0) if (!_mainForm.ParameterSet(137, _graphAddrB))
                            {
                                CaptureRenabled = true;
                                CaptureEndRenabled = false;
                                return;
                            }
                        if (_graphAddrC > 0) if (!_mainForm.ParameterSet(138, _graphAddrC))
                            {
                                CaptureRenabled = true;
                                CaptureEndRenabled = false;
                                return;
                            }
                        if (_graphAddrD > 0) if (!_mainForm.ParameterSet(139, _graphAddrD))
                            {
                                CaptureRenabled = true;
                                CaptureEndRenabled = false;
                                return;
                            }
                        // Parameter 140 carries _graphType only from firmware 220 on.
                        if (_firmNo >= 220) if (!_mainForm.ParameterSet(140, _graphType))
                            {
                                CaptureRenabled = true;
                                CaptureEndRenabled = false;
                                return;
                            }

                        // addrData gets one bit per channel whose check box is set and whose combo
                        // box selection is beyond index 0: 0x100, 0x200, 0x400 and 0x800 for
                        // channels 1 to 4. For example, channels 1 and 3 give 0x500. On firmware
                        // 300 and above it stays 0.
                        if (GraphAdd1CheckBox.Checked && GraphAdd1ComboBox.SelectedIndex > 0)
                        {
                            addrData += 0x100;
                        }
                        if (GraphAdd2CheckBox.Checked && GraphAdd2ComboBox.SelectedIndex > 0)
                        {
                            addrData += 0x200;
                        }
                        if (GraphAdd3CheckBox.Checked && GraphAdd3ComboBox.SelectedIndex > 0)
                        {
                            addrData += 0x400;
                        }
                        if (GraphAdd4CheckBox.Checked && GraphAdd4ComboBox.SelectedIndex > 0)
                        {
                            addrData += 0x800;
                        }
                    }

                    // The text already parsed as an int above; paramInterval holds the same value
                    // as a double for GraphScale.
                    paramInterval = double.Parse(Param121TextBox.Text);
                    GraphRangeCheckBoxA3.Checked = true;
                    GraphRangeCheckBoxA5.Checked = true;
                    GraphRangeCheckBoxB3.Checked = true;
                    GraphRangeCheckBoxB5.Checked = true;

                    //グラフ描画のリアルタイム状態初期化
                    startGraphDrawing();
                    // The realtime counter, X position and offset restart at zero and
                    // _realtimeStart is raised, so the new capture does not continue from the
                    // previous run's values.
                    GraphRealtimeCount = 0;
                    _realtimeX = 0.0;
                    _realtimeOffset = 0.0;
                    _realtimeStart = true;

                    //グラフスケール設定
                    GraphScale(paramInterval);
                    // The axis limits are read after GraphScale has run, so the graphText fields
                    // reflect whatever limits it set on both chart areas.
                    graphTextA1 = _chartAreaA.AxisX.Minimum;
                    graphTextA2 = _chartAreaA.AxisX.Maximum;
                    graphTextA3 = _chartAreaA.AxisY.Minimum;
                    graphTextA4 = _chartAreaA.AxisY.Maximum;
                    graphTextA5 = _chartAreaA.AxisY2.Minimum;
                    graphTextA6 = _chartAreaA.AxisY2.Maximum;
                    graphTextB1 = _chartAreaB.AxisX.Minimum;
                    graphTextB2 = _chartAreaB.AxisX.Maximum;
                    graphTextB3 = _chartAreaB.AxisY.Minimum;
                    graphTextB4 = _chartAreaB.AxisY.Maximum;
                    graphTextB5 = _chartAreaB.AxisY2.Minimum;
                    graphTextB6 = _chartAreaB.AxisY2.Maximum;

                    //グラフ描画のCSV化用リスト作成
                    csvGraphListX.Clear();
                    // All five lists are cleared together, so the X list and the four channel
                    // lists start empty at the same point.
                    csvGraphListA.Clear();
                    csvGraphListB.Clear();
                    csvGraphListC.Clear();
                    csvGraphListD.Clear();

                    // With a WT1800 link, its check box decides whether channel 1 is labelled
                    // WT1800 (and the left Y axis is titled so) or Pos-dev. This overrides the
                    // combo text set from _graphData[0] above. Without a link, WT1800Graph is
                    // forced off.
                    if (WT1800ConnectOk)
                    {
                        WT1800Graph = WT1800CheckBox.Checked;
                        if (WT1800Graph)
                        {
                            GraphAdd1ComboBox.Text = "WT1800";
                            _chartAreaA.AxisY.Title = "WT1800";
                        }
                        else
                        {
                            GraphAdd1ComboBox.Text = "Pos-dev";
                        }
                    }
                    else
                    {
                        WT1800Graph = false;
                    }

                    // _type is taken from the check box just before the start command;
                    // CaptureEndRButton_Click clears it again.
                    _type = graphType.Checked;
                    //グラフキャプチャ開始コマンド送信
                    sByteReceive = _mainForm.graphCapture(true, addrData, true);

                    //コマンド送信確認
                    if (sByteReceive != ".\r")
                    {
                        // Only the exact reply of a period followed by a carriage return counts as
                        // success. By this point the parameters are written and the drawing state
                        // is reset, but the latch returns to idle so a start can be tried again.
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                //メッセージ表示
                                System.Windows.Forms.MessageBox.Show("キャプチャ開始失敗", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                break;
                            case MainForm.LanguageSel.English:
                                //メッセージ表示
                                System.Windows.Forms.MessageBox.Show("Capture start failed", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                break;
                        }
                        CaptureRenabled = true;
                        CaptureEndRenabled = false;
                        return;
                    }

                    //キャプチャ/キャプチャ終了ボタンの入力強制
                    CaptureButton.Enabled = false;
                    // On success the latch stays in the capturing state, and these buttons stay
                    // disabled until CaptureEndRButton_Click gets a successful reply.
                    GraphButton.Enabled = false;
                    GraphDataLoadButton.Enabled = false;
                    GraphStatusBool(false);


                }
                else
                {
                    // Reached when suc is false, meaning one of the trigger parameter writes
                    // failed; later writes in the chain were not attempted.
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            //メッセージ表示
                            System.Windows.Forms.MessageBox.Show("トリガパラメータ転送失敗", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            break;
                        case MainForm.LanguageSel.English:
                            //メッセージ表示
                            System.Windows.Forms.MessageBox.Show("Trigger parameter transfer failed", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            break;
                    }
                    CaptureRenabled = true;
                    CaptureEndRenabled = false;
                    return;
                }


            }
            else
            {
                // Reached when a required field is not an integer; nothing has been sent to the
                // device yet.
                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        //メッセージ表示
                        System.Windows.Forms.MessageBox.Show("パラメータに数値を入力してください", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        break;
                    case MainForm.LanguageSel.English:
                        //メッセージ表示
                        System.Windows.Forms.MessageBox.Show("Please enter a numeric value in the parameter", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        break;
                }
                CaptureRenabled = true;
                CaptureEndRenabled = false;
            }

        }

        /// <summary>
        /// Stops a capture. It does nothing unless a successful CaptureRButton_Click left the latch
        /// in the capturing state.
        /// </summary>
        private void CaptureEndRButton_Click(object sender, EventArgs e)
        {
            if (!CaptureEndRenabled) return;

            string sByteReceive = "";
            // _type is cleared before the stop command, whatever the reply turns out to be.
            _type = false;

            //グラフキャプチャ終了コマンド送信
            sByteReceive = _mainForm.graphCapture(false, 0, true);
            // The latch is set to idle before the reply is checked and switched back below on
            // failure. A failed stop can therefore be retried, and a new start stays blocked.
            CaptureRenabled = true;
            CaptureEndRenabled = false;

            //コマンド送信確認
            if (sByteReceive != ".\r")
            {
                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        //メッセージ表示
                        System.Windows.Forms.MessageBox.Show("キャプチャ中止失敗", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        break;
                    case MainForm.LanguageSel.English:
                        //メッセージ表示
                        System.Windows.Forms.MessageBox.Show("Capture stop failed", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        break;
                }
                CaptureRenabled = false;
                CaptureEndRenabled = true;
                return;
            }

            //キャプチャ/キャプチャ終了ボタンの入力強制
            CaptureButton.Enabled = true;
            // The buttons disabled at capture start are enabled again. GraphStatusBool(true) is
            // called only when GraphMapBool is set, while the start path always called it with
            // false.
            GraphButton.Enabled = true;
            GraphDataLoadButton.Enabled = true;
            if (GraphMapBool) GraphStatusBool(true);

        }

        #region RealTime
        /// <summary>
        /// Toggles realtime drawing between paused and running. The button's current caption
        /// decides which request is sent, so the caption is the only record of that state in this
        /// handler.
        /// </summary>
        private void StopRButton_Click(System.Object sender, System.EventArgs e)
        {

            // s1 is the caption shown while running. For a language other than the two handled, it
            // keeps the Japanese text, and the caption is compared against that.
            string s1 = "一時停止";

            switch (_language)
            {
                case MainForm.LanguageSel.Japanese:
                    s1 = "一時停止";
                    break;
                case MainForm.LanguageSel.English:
                    s1 = "Pause";
                    break;
            }
            string sByteReceive = "";

            //グラフ描画のリアルタイム一時停止コマンド送信
            if (StopRButton.Text == s1)
            {

                sByteReceive = _mainForm.graphRealtimePaused(true);

                // A reply longer than three characters is cut to its first three before the
                // comparison with "OK"; a shorter reply is compared as it is.
                if (sByteReceive.Length > 3)
                {
                    sByteReceive = sByteReceive.Substring(0, 3);
                }

                // On failure the caption is left unchanged, so the next click sends the same pause
                // request again.
                if (sByteReceive != "OK")
                {
                    //コマンド送信確認
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            //メッセージ表示
                            System.Windows.Forms.MessageBox.Show("一時停止失敗", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            break;
                        case MainForm.LanguageSel.English:
                            //メッセージ表示
                            System.Windows.Forms.MessageBox.Show("Pause failed", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            break;
                    }

                    return;
                }

                // The caption changes only after an accepted reply, which moves the next click
                // into the unpause branch.
                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        StopRButton.Text = "一時停止中...";
                        break;
                    case MainForm.LanguageSel.English:
                        StopRButton.Text = "Paused...";
                        break;
                }



            }
            else
            {

                // Any caption other than s1, including both paused captions, sends the unpause
                // request.
                sByteReceive = _mainForm.graphRealtimePaused(false);

                if (sByteReceive.Length > 3)
                {
                    sByteReceive = sByteReceive.Substring(0, 3);
                }

                // A failed unpause also leaves the caption as it is, so the next click retries the
                // unpause.
                if (sByteReceive != "OK")
                {
                    //コマンド送信確認
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            //メッセージ表示
                            System.Windows.Forms.MessageBox.Show("一時停止解除失敗", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            break;
                        case MainForm.LanguageSel.English:
                            //メッセージ表示
                            System.Windows.Forms.MessageBox.Show("Unpause failed", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            break;
                    }

                    return;

                }
                // Restoring s1 sends the next click back to the pause branch.
                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        StopRButton.Text = "一時停止";
                        break;
                    case MainForm.LanguageSel.English:
                        StopRButton.Text = "Pause";
                        break;
                }
            }
        }
        #endregion


        //-------シリアル受信時の表示に関する処理--------
        public void GraphChartUpdate(string Text)
        {
            //リアルタイムフラグクリア
            if (GraphStart)
            {
                // When GraphStart is set, the first call after it restarts drawing and empties
                // InputData, so text from an earlier run is not mixed into the new one. Clearing
                // the flag makes this happen once per start.
                startGraphDrawing();
                GraphStart = false;
                InputData = "";
            }

            // Each received chunk is appended unparsed, so InputData only grows here until the
            // next GraphStart reset. Any exception from the append is caught and ignored.
            try
            {
                //受信データ蓄積

                InputData += Text;
            }
            catch
            {
                //処理なし
            }
        }

    }
}
