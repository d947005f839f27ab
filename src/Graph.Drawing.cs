/*
 * Turns one block of comma-separated capture data into four line traces on two charts.
 * startGraphDrawing must run first: it empties both charts and sets each reused series' colour,
 * name and Y axis. GraphDrawing then parses up to 501 samples per trace, converting some values
 * when saving. It adds the points, records each trace's extremes and optionally saves the table.
 * GraphScale uses those extremes to set symmetric Y ranges and titles, then attaches series, areas
 * and legends to the charts. Finally the computed axis limits are stored for the range-reset
 * button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Management;
using System.Security.Cryptography;
using static TalteVik.MainForm;
using System.Windows.Forms.DataVisualization.Charting;

namespace TalteVik
{
    public partial class Graph : Form
    {
        /// <summary>
        /// Series A and D are set up for chart A and B and C for chart B, but none is attached
        /// here; GraphScale adds them once the axes are configured.
        /// </summary>
        private void startGraphDrawing()
        {
            GraphChartA.Series.Clear();
            GraphChartB.Series.Clear();
            // The four series objects are kept between drawings and only their points are cleared.
            // Because they were just removed from both charts, GraphScale can add them again.
            _seriesA.Points.Clear();
            _seriesB.Points.Clear();
            _seriesC.Points.Clear();
            _seriesD.Points.Clear();
            GraphChartA.ChartAreas.Clear();
            GraphChartB.ChartAreas.Clear();
            _chartAreaA = new ChartArea();
            _chartAreaB = new ChartArea();
            GraphChartA.Legends.Clear();
            GraphChartB.Legends.Clear();
            _legendA = new Legend();
            _legendB = new Legend();

            //Series
            _seriesA.ChartType = SeriesChartType.Line;
            _seriesA.Color = PositionDeviationColor;
            // This switch has no default branch. A language other than these two leaves the name
            // from the previous drawing in place, and the same holds for the three switches below.
            switch (_language)
            {
                case LanguageSel.Japanese:
                    _seriesA.Name = _graphData[0];
                    break;

                case LanguageSel.English:
                    _seriesA.Name = "Pos-dev.";
                    break;
            }
            // Within each chart, one trace uses the primary Y axis and the other the secondary
            // one. A and B are primary, D and C secondary, so GraphScale can give each axis its
            // own range.
            _seriesA.YAxisType = AxisType.Primary;

            _seriesD.ChartType = SeriesChartType.Line;
            _seriesD.Color = TorqueCommandColor;
            switch (_language)
            {
                case LanguageSel.Japanese:
                    _seriesD.Name = _graphData[3];
                    break;

                case LanguageSel.English:
                    _seriesD.Name = "Mot-cur";
                    break;
            }
            _seriesD.YAxisType = AxisType.Secondary;

            _seriesB.ChartType = SeriesChartType.Line;
            _seriesB.Color = CommandSpeedColor;
            switch (_language)
            {
                case LanguageSel.Japanese:
                    _seriesB.Name = _graphData[1];
                    break;

                case LanguageSel.English:
                    _seriesB.Name = "Com-vel";
                    break;
            }
            _seriesB.YAxisType = AxisType.Primary;

            _seriesC.ChartType = SeriesChartType.Line;
            _seriesC.Color = EncoderSpeedColor;
            switch (_language)
            {
                case LanguageSel.Japanese:
                    _seriesC.Name = _graphData[2];
                    break;

                case LanguageSel.English:
                    _seriesC.Name = "Enc-vel";
                    break;
            }
            _seriesC.YAxisType = AxisType.Secondary;

            //Legend
            _legendA.DockedToChartArea = _chartAreaA.Name;
            _legendA.Alignment = StringAlignment.Near;
            _legendA.Enabled = false;
            _legendB.DockedToChartArea = _chartAreaB.Name;
            _legendB.Alignment = StringAlignment.Near;
            _legendB.Enabled = false;
        }

        /// <summary>
        /// saveData selects between two field layouts. When true, every sample takes four fields
        /// from index 1 and some values are converted. Otherwise every record spans 4 + dataColumn
        /// fields, values start at offset dataNo and are plotted as read. The shared fields hold
        /// the results for GraphScale and the reset logic.
        /// </summary>
        private void GraphDrawing(bool saveData, int dataNo, int dataColumn)
        {
            int inpositionValue = 0;

            try
            {
                inpositionValue = int.Parse(_mainForm.getInpositionValueStatus());
            }
            catch { }

            double interval = 0;

            //最大値・最小値のリセット
            graphMaxValueA = 0;
            graphMaxValueB = 0;
            graphMaxValueC = 0;
            graphMaxValueD = 0;
            graphMinValueA = 0;
            graphMinValueB = 0;
            graphMinValueC = 0;
            graphMinValueD = 0;

            // Carriage returns count as separators, so line ends become field boundaries. A field
            // may keep a leading line feed, which double.Parse still accepts as leading white
            // space.
            InputDataList[0] = InputData.Split(',', '\r');

            // Holds 501 samples × 4 values at index i * 4 + k. Only save mode fills it; otherwise
            // the slots stay null.
            GraphDataList = new string[501 * 4];

            //インターバルタイム
            interval = saveData ? ((double)paramInterval * 1000) : ((double.Parse(InputDataList[0][4 + dataColumn]) - (double.Parse(InputDataList[0][0]))) * 1000);

            csvGraphListX.Clear();
            csvGraphListA.Clear();
            csvGraphListB.Clear();
            csvGraphListC.Clear();
            csvGraphListD.Clear();

            int i = 0;
            // Samples run from i = 0 to 500. Every trace has its own try block, so a bad or
            // missing field drops only that trace's point. Data shorter than 501 samples just ends
            // each series early.
            for (i = 0; i <= 500; i++)
            {
                try
                {
                    double _dataInt1 = 0;

                    if (saveData)
                    {
                        // In the save layout, sample 2 reads fields 9, 10, 11 and 12 for traces A
                        // to D, and field 0 is never a sample.
                        _dataInt1 = double.Parse(InputDataList[0][i * 4 + 1]);
                        GraphDataList[i * 4 + 0] = _dataInt1.ToString();
                    }
                    else
                    {
                        // In the stride layout with dataColumn = 1 and dataNo = 1, sample 2 reads
                        // fields 11 to 14 (2 × 5 + 1 onward). Field 0 of each record is skipped.
                        _dataInt1 = double.Parse(InputDataList[0][i * (4 + dataColumn) + dataNo]);
                    }
                    // X is interval × i × _secondConvert / 1000. With interval 1 and
                    // _secondConvert 1000, sample 10 sits at X = 10. All four traces use the same
                    // formula, so points from the same sample line up.
                    _seriesA.Points.AddXY((double)interval * (double)i * _secondConvert / 1000, _dataInt1);
                    // The point just added is the last one; an earlier failed parse leaves this
                    // series one point short of i.
                    csvGraphListX.Add(_seriesA.Points[_seriesA.Points.Count - 1].XValue.ToString());
                    csvGraphListA.Add(_seriesA.Points[_seriesA.Points.Count - 1].YValues[0].ToString());

                    // For the first sample the value is both maximum and minimum. Later samples
                    // can only widen the range.
                    if (i == 0)
                    {
                        graphMaxValueA = _dataInt1;
                        graphMinValueA = _dataInt1;
                    }
                    else
                    {
                        if (graphMaxValueA < _dataInt1)
                        {
                            graphMaxValueA = _dataInt1;
                        }
                        if (graphMinValueA > _dataInt1)
                        {
                            graphMinValueA = _dataInt1;
                        }
                    }
                }
                catch
                {
                }
                try
                {
                    double _dataInt2 = 0;

                    if (saveData)
                    {
                        // Converts unless the firmware number is at least 220 or the add-on
                        // checkbox for this trace is ticked. The value is raw × Param36Int × 60 /
                        // ParamResolution. Raw 100 with Param36Int 1 and ParamResolution 6000
                        // gives 1, or 0.25 when _absolute is false.
                        if (_firmNo < 220 && GraphAdd2CheckBox.Checked == false)
                        {
                            _dataInt2 = ((double)double.Parse(InputDataList[0][i * 4 + 2]) * Param36Int * 60 / ParamResolution);
                            if (!_absolute)
                            {
                                _dataInt2 = _dataInt2 / 4;
                            }
                        }
                        else
                        {
                            _dataInt2 = double.Parse(InputDataList[0][i * 4 + 2]);
                        }

                        // The saved table gets the converted value, not the raw field, so the file
                        // matches what is plotted.
                        GraphDataList[i * 4 + 1] = (_dataInt2).ToString();
                    }
                    else
                    {
                        // In the stride layout no conversion is applied to this trace, whatever
                        // the firmware number or checkbox.
                        _dataInt2 = double.Parse(InputDataList[0][i * (4 + dataColumn) + 1 + dataNo]);
                    }
                    _seriesB.Points.AddXY((double)interval * (double)i * _secondConvert / 1000, _dataInt2);
                    csvGraphListB.Add(_seriesB.Points[_seriesB.Points.Count - 1].YValues[0].ToString());

                    if (i == 0)
                    {
                        graphMaxValueB = _dataInt2;
                        graphMinValueB = _dataInt2;
                    }
                    else
                    {
                        if (graphMaxValueB < _dataInt2)
                        {
                            graphMaxValueB = _dataInt2;
                        }
                        if (graphMinValueB > _dataInt2)
                        {
                            graphMinValueB = _dataInt2;
                        }
                    }
                }
                catch
                {
                }
                try
                {
                    double _dataInt3 = 0;

                    if (saveData)
                    {
                        // Same rule and formula as trace B, but for field i * 4 + 3 and the third
                        // add-on checkbox.
                        if (_firmNo < 220 && GraphAdd3CheckBox.Checked == false)
                        {
                            _dataInt3 = ((double)double.Parse(InputDataList[0][i * 4 + 3]) * Param36Int * 60 / ParamResolution);
                            if (!_absolute)
                            {
                                _dataInt3 = _dataInt3 / 4;
                            }
                        }
                        else
                        {
                            _dataInt3 = double.Parse(InputDataList[0][i * 4 + 3]);
                        }

                        GraphDataList[i * 4 + 2] = (_dataInt3).ToString();
                    }
                    else
                    {
                        _dataInt3 = double.Parse(InputDataList[0][i * (4 + dataColumn) + 2 + dataNo]);
                    }
                    _seriesC.Points.AddXY((double)interval * (double)i * _secondConvert / 1000, _dataInt3);
                    csvGraphListC.Add(_seriesC.Points[_seriesC.Points.Count - 1].YValues[0].ToString());

                    if (i == 0)
                    {
                        graphMaxValueC = _dataInt3;
                        graphMinValueC = _dataInt3;
                    }
                    else
                    {
                        if (graphMaxValueC < _dataInt3)
                        {
                            graphMaxValueC = _dataInt3;
                        }
                        if (graphMinValueC > _dataInt3)
                        {
                            graphMinValueC = _dataInt3;
                        }
                    }
                }
                catch
                {
                }
                try
                {
                    double _dataInt4 = 0;

                    if (saveData)
                    {
                        if (_firmNo < 220 && GraphAdd4CheckBox.Checked == false)
                        {
                            // Under the same firmware/checkbox rule, trace D divides the raw value
                            // by 3072 and then by √2. A raw value of 3072 becomes about 0.707.
                            _dataInt4 = (double.Parse(InputDataList[0][i * 4 + 4]) / 3072 / Math.Sqrt(2));
                        }
                        else
                        {
                            _dataInt4 = (double.Parse(InputDataList[0][i * 4 + 4]));
                        }
                        GraphDataList[i * 4 + 3] = (_dataInt4).ToString();
                    }
                    else
                    {
                        _dataInt4 = double.Parse(InputDataList[0][i * (4 + dataColumn) + 3 + dataNo]);
                    }

                    // Trace D is plotted on chart A's secondary axis beside trace A. Its extremes
                    // feed that axis's range.
                    _seriesD.Points.AddXY((double)interval * (double)i * _secondConvert / 1000, _dataInt4);
                    csvGraphListD.Add(_seriesD.Points[_seriesD.Points.Count - 1].YValues[0].ToString());

                    if (i == 0)
                    {
                        graphMaxValueD = _dataInt4;
                        graphMinValueD = _dataInt4;
                    }
                    else
                    {
                        if (graphMaxValueD < _dataInt4)
                        {
                            graphMaxValueD = _dataInt4;
                        }
                        if (graphMinValueD > _dataInt4)
                        {
                            graphMinValueD = _dataInt4;
                        }
                    }
                }
                catch
                {
                }
            }

            // The file is written only after all 501 samples are processed, with 501 as the sample
            // count. A failure while saving is swallowed and the graph is still drawn.
            try
            {
                if (saveData)
                {
                    //ファイル保存
                    GraphDataSave(paramInterval, InputDataList[0], GraphDataList, 501);
                }
            }
            catch
            {
            }

            //グラフスケール
            GraphScale(interval / 1000);

            //グラフスケールリセット用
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

            //グラフスケールリセットボタン
            GraphRangeResetButton_Click(null, null);
        }

        /// <summary>
        /// Must run after the points and extremes are set, because the Y ranges come from
        /// graphMax/graphMin. Each Y axis is symmetric about zero with five steps per side, and
        /// axis titles follow the language and add-on selections. It ends by attaching the prepared
        /// series, areas and legends to the two charts.
        /// </summary>
        private void GraphScale(double _interval)
        {
            // グラフ A
            _chartAreaA.AxisX.Minimum = 0;
            // The X maximum is interval * 500 * _secondConvert, the X value of the last (500th)
            // point; _interval is the capture interval as entered, not multiplied by 1000.
            _chartAreaA.AxisX.Maximum = _interval * 500 * _secondConvert;
            switch (_language)
            {
                case LanguageSel.Japanese:
                    // Picks the unit label from _secondConvert: above 1 gives microseconds,
                    // exactly 1 milliseconds, and anything smaller, including 0, seconds.
                    if (_secondConvert > 1)
                    {
                        _chartAreaA.AxisX.Title = "時間　μsec";
                    }
                    else if (_secondConvert == 1)
                    {
                        _chartAreaA.AxisX.Title = "時間　msec";
                    }
                    else
                    {
                        _chartAreaA.AxisX.Title = "時間　sec";
                    }
                    break;

                case LanguageSel.English:
                    if (_secondConvert > 1)
                    {
                        _chartAreaA.AxisX.Title = "Time　[μsec]";
                    }
                    else if (_secondConvert == 1)
                    {
                        _chartAreaA.AxisX.Title = "Time　[msec]";
                    }
                    else
                    {
                        _chartAreaA.AxisX.Title = "Time　[sec]";
                    }
                    break;
            }

            // グラフ B
            _chartAreaB.AxisX.Minimum = 0;
            // Chart B gets the same X range and unit title as chart A, so the two charts share a
            // time axis.
            _chartAreaB.AxisX.Maximum = _interval * 500 * _secondConvert;
            switch (_language)
            {
                case LanguageSel.Japanese:
                    if (_secondConvert > 1)
                    {
                        _chartAreaB.AxisX.Title = "時間　μsec";
                    }
                    else if (_secondConvert == 1)
                    {
                        _chartAreaB.AxisX.Title = "時間　msec";
                    }
                    else
                    {
                        _chartAreaB.AxisX.Title = "時間　sec";
                    }
                    break;

                case LanguageSel.English:
                    if (_secondConvert > 1)
                    {
                        _chartAreaB.AxisX.Title = "Time　[μsec]";
                    }
                    else if (_secondConvert == 1)
                    {
                        _chartAreaB.AxisX.Title = "Time　[msec]";
                    }
                    else
                    {
                        _chartAreaB.AxisX.Title = "Time　[sec]";
                    }
                    break;
            }

            // グラフ A(左)
            {
                //Y1レンジ
                if (GraphRangeUnificationCheckBoxA.Checked)
                {
                    // When unification is ticked, chart A's primary axis takes the larger of the A
                    // and D ranges. The secondary axis then copies it, so both traces share one
                    // scale.
                    _chartAreaA.AxisY.Maximum = (GraphRange(graphMaxValueA, graphMinValueA) > GraphRange(graphMaxValueD, graphMinValueD)) ? GraphRange(graphMaxValueA, graphMinValueA) : GraphRange(graphMaxValueD, graphMinValueD);
                }
                else
                {
                    _chartAreaA.AxisY.Maximum = GraphRange(graphMaxValueA, graphMinValueA);
                }
                // The minimum mirrors the maximum and the step is a fifth of it. A maximum of 50
                // gives −50 to 50 in steps of 10.
                _chartAreaA.AxisY.Minimum = _chartAreaA.AxisY.Maximum * -1;
                _chartAreaA.AxisY.Interval = _chartAreaA.AxisY.Maximum / 5;
                switch (_language)
                {
                    case LanguageSel.Japanese:
                        // The combo box text replaces the default title only when its checkbox is
                        // ticked and an entry past index 0 is chosen. Index 0 or no selection (−1)
                        // keeps the default name and unit.
                        if (GraphAdd1CheckBox.Checked && GraphAdd1ComboBox.SelectedIndex > 0)
                        {
                            _chartAreaA.AxisY.Title = GraphAdd1ComboBox.Text;
                        }
                        else
                        {
                            _chartAreaA.AxisY.Title = _graphData[0] + "　" + _graphDataUnit[0];
                        }
                        break;

                    case LanguageSel.English:
                        if (GraphAdd1CheckBox.Checked && GraphAdd1ComboBox.SelectedIndex > 0)
                        {
                            _chartAreaA.AxisY.Title = GraphAdd1ComboBox.Text;
                        }
                        else
                        {
                            _chartAreaA.AxisY.Title = "Pos-dev" + " " + "pls";
                        }
                        break;
                }
                // Stacked text writes the title one character per line. The title colour matches
                // the trace colour, so each axis shows which line it scales.
                _chartAreaA.AxisY.TextOrientation = TextOrientation.Stacked;
                _chartAreaA.AxisY.TitleForeColor = PositionDeviationColor;

                //Y2レンジ
                if (GraphRangeUnificationCheckBoxA.Checked)
                {
                    // Copying the primary maximum also fixes the mirrored minimum and step below,
                    // so both axes get identical gridlines.
                    _chartAreaA.AxisY2.Maximum = _chartAreaA.AxisY.Maximum;
                }
                else
                {
                    _chartAreaA.AxisY2.Maximum = GraphRange(graphMaxValueD, graphMinValueD);
                }
                _chartAreaA.AxisY2.Minimum = (_chartAreaA.AxisY2.Maximum * -1);
                _chartAreaA.AxisY2.Interval = _chartAreaA.AxisY2.Maximum / 5;
                switch (_language)
                {
                    case LanguageSel.Japanese:
                        if (GraphAdd4CheckBox.Checked && GraphAdd4ComboBox.SelectedIndex > 0)
                        {
                            _chartAreaA.AxisY2.Title = GraphAdd4ComboBox.Text;
                        }
                        else
                        {
                            _chartAreaA.AxisY2.Title = _graphData[3] + "　" + _graphDataUnit[3];
                        }
                        break;

                    case LanguageSel.English:
                        if (GraphAdd4CheckBox.Checked && GraphAdd4ComboBox.SelectedIndex > 0)
                        {
                            _chartAreaA.AxisY2.Title = GraphAdd4ComboBox.Text;
                        }
                        else
                        {
                            _chartAreaA.AxisY2.Title = "Mot-cur" + " " + "Arms";
                        }
                        break;
                }
                _chartAreaA.AxisY2.TextOrientation = TextOrientation.Stacked;
                _chartAreaA.AxisY2.TitleForeColor = TorqueCommandColor;
            }
            // グラフ B(右)
            {
                //Y1レンジ
                if (GraphRangeUnificationCheckBoxB.Checked)
                {
                    // Chart B follows the same rules as chart A, comparing the ranges of traces B
                    // and C.
                    _chartAreaB.AxisY.Maximum = (GraphRange(graphMaxValueB, graphMinValueB) > GraphRange(graphMaxValueC, graphMinValueC)) ? GraphRange(graphMaxValueB, graphMinValueB) : GraphRange(graphMaxValueC, graphMinValueC);
                }
                else
                {
                    _chartAreaB.AxisY.Maximum = GraphRange(graphMaxValueB, graphMinValueB);
                }
                _chartAreaB.AxisY.Minimum = _chartAreaB.AxisY.Maximum * -1;
                _chartAreaB.AxisY.Interval = _chartAreaB.AxisY.Maximum / 5;
                switch (_language)
                {
                    case LanguageSel.Japanese:
                        if (GraphAdd2CheckBox.Checked && GraphAdd2ComboBox.SelectedIndex > 0)
                        {
                            _chartAreaB.AxisY.Title = GraphAdd2ComboBox.Text;
                        }
                        else
                        {
                            _chartAreaB.AxisY.Title = _graphData[1] + "　" + _graphDataUnit[1];
                        }
                        break;

                    case LanguageSel.English:
                        if (GraphAdd2CheckBox.Checked && GraphAdd2ComboBox.SelectedIndex > 0)
                        {
                            _chartAreaB.AxisY.Title = GraphAdd2ComboBox.Text;
                        }
                        else
                        {
                            _chartAreaB.AxisY.Title = "Com-vel" + " " + "rpm";
                        }
                        break;
                }
                _chartAreaB.AxisY.TextOrientation = TextOrientation.Stacked;
                _chartAreaB.AxisY.TitleForeColor = CommandSpeedColor;

                //Y2レンジ
                if (GraphRangeUnificationCheckBoxB.Checked)
                {
                    // With unification on, trace C shares trace B's scale on chart B.
                    _chartAreaB.AxisY2.Maximum = _chartAreaB.AxisY.Maximum;
                }
                else
                {
                    _chartAreaB.AxisY2.Maximum = GraphRange(graphMaxValueC, graphMinValueC);
                }
                _chartAreaB.AxisY2.Minimum = (_chartAreaB.AxisY2.Maximum * -1);
                _chartAreaB.AxisY2.Interval = _chartAreaB.AxisY2.Maximum / 5;
                switch (_language)
                {
                    case LanguageSel.Japanese:
                        if (GraphAdd3CheckBox.Checked && GraphAdd3ComboBox.SelectedIndex > 0)
                        {
                            // The third add-on selection renames chart B's secondary axis, under
                            // the same index rule as the other axes.
                            _chartAreaB.AxisY2.Title = GraphAdd3ComboBox.Text;
                        }
                        else
                        {
                            _chartAreaB.AxisY2.Title = _graphData[2] + "　" + _graphDataUnit[2];
                        }
                        break;

                    case LanguageSel.English:
                        if (GraphAdd3CheckBox.Checked && GraphAdd3ComboBox.SelectedIndex > 0)
                        {
                            _chartAreaB.AxisY2.Title = GraphAdd3ComboBox.Text;
                        }
                        else
                        {
                            _chartAreaB.AxisY2.Title = "Enc-vel" + " " + "rpm";
                        }
                        break;
                }
                _chartAreaB.AxisY2.TextOrientation = TextOrientation.Stacked;
                _chartAreaB.AxisY2.TitleForeColor = EncoderSpeedColor;
            }
            //グラフ
            GraphChartA.Series.Add(_seriesA);
            GraphChartA.Series.Add(_seriesD);
            GraphChartA.ChartAreas.Add(_chartAreaA);
            GraphChartA.Legends.Add(_legendA);

            GraphChartB.Series.Add(_seriesB);
            GraphChartB.Series.Add(_seriesC);
            GraphChartB.ChartAreas.Add(_chartAreaB);
            GraphChartB.Legends.Add(_legendB);

            // With the fixed-range checkbox ticked, the text-changed handlers for the Y and Y2
            // limits (boxes 3 to 6 of both charts) run again with null arguments. The X limits in
            // boxes 1 and 2 are not re-applied here.
            if(GraphRangeFixedCheckBox.Checked)
            {
                //グラフ軸の固定座標の値も固定
                GraphRangeTextBoxA3_TextChanged(null, null);
                GraphRangeTextBoxA4_TextChanged(null, null);
                GraphRangeTextBoxA5_TextChanged(null, null);
                GraphRangeTextBoxA6_TextChanged(null, null);
                GraphRangeTextBoxB3_TextChanged(null, null);
                GraphRangeTextBoxB4_TextChanged(null, null);
                GraphRangeTextBoxB5_TextChanged(null, null);
                GraphRangeTextBoxB6_TextChanged(null, null);
            }
        }
    }
}
