/*
 * Lets the user pick which controller signal channel 4 of the graph traces, fill all four channels
 * with the current-response signals, keep axis range text boxes and chart axes in step, and load
 * the symbol list from a map file. MapLoadButton_Click fills three parallel lists
 * (_graphMapSymbol, _graphMapAddr, _graphMapSize) and the four combo boxes, with a placeholder at
 * index 0, so a combo index is also a list index. Selection handlers turn the stored hex address
 * into an int, write it to a text box after setting a _graphChange flag so the text handler skips
 * that one write, and send it through _mainForm.ParameterSet. On firmware 220 or later they also
 * send _graphType, which packs one 4-bit size code per channel. Range text boxes come in mirrored
 * pairs (X and XB), and each handler validates its value, sets the axis, then copies its text to
 * its twin.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Windows.Forms.DataVisualization.Charting;
using static System.Diagnostics.Debug;

namespace TalteVik
{
    public partial class Graph : Form
    {
		#region グラフ表示前処理 シグナル,アドレス自動読込

		/// <summary>
		/// Acts only when channel 4 is checked and a real symbol is chosen; index 0 is the
		/// placeholder row and is ignored here, which lets other handlers reset the combo to 0
		/// without changing the address. Any exception, such as an index beyond the lists or a bad
		/// hex string, ends the handler and keeps whatever was already assigned.
		/// </summary>
		private void GraphAdd4ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
			try
			{
				if(GraphAdd4CheckBox.Checked && GraphAdd4ComboBox.SelectedIndex > 0)
				{
					// The map stores addresses as 8 hex digits, e.g. "0000A3F0" gives 41968.
					_graphAddrD = Convert.ToInt32(_graphMapAddr[GraphAdd4ComboBox.SelectedIndex], 16);
					// Set before the text box write so GraphAdd4TextBox_TextChanged clears the
					// flag and returns, instead of treating the write as typed input and resetting
					// the combo to index 0.
					_graphChange[6] = true;
					GraphAdd4TextBox.Text = _graphAddrD.ToString();
					// Only firmware number 220 and above takes a type word; the size code of the
					// chosen symbol goes into bits 12–15 and the whole word is sent as parameter
					// 0x8c before the address.
					if (_firmNo >= 220)
					{
						//signal type の beeと同じ処理を行う
						_graphType = GraphTypeValue(_graphType, 4, int.Parse(_graphMapSize[GraphAdd4ComboBox.SelectedIndex]));
						_graphChange[7] = true;
						// Shows only the channel-4 nibble, e.g. _graphType 0x3210 gives (0x3210 >>
						// 12) & 0xF = 3.
						GraphType4TextBox.Text = ((_graphType >> 12) & 0x000f).ToString();
						_mainForm.ParameterSet(0x8c, _graphType);
					}
					_mainForm.ParameterSet(0x8b, _graphAddrD);	//signal address
					// The right Y axis of chart A is titled with the chosen symbol name.
					_chartAreaA.AxisY2.Title = GraphAdd4ComboBox.Text;	//表示データchChartConfigAの右軸を設定
				}
			}
			catch { }
		}

		/// <summary>
		/// Unchecking puts channel 4 back on its default signal, the index MapLoadButton_Click
		/// records for "gf4_trqref". Checking calls the combo handler, so the current combo choice
		/// is applied again.
		/// </summary>
		private void GraphAdd4CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!GraphAdd4CheckBox.Checked)
				{
					// If _graphAddrDdef is past the end of the lists, this lookup throws and the
					// catch ends the handler with nothing changed.
					_graphAddrD = Convert.ToInt32(_graphMapAddr[_graphAddrDdef], 16);
					_graphChange[6] = true;
					GraphAdd4TextBox.Text = _graphAddrD.ToString();
					if (_firmNo >= 220)
					{
						//signal type の beeと同じ処理を行う
						_graphType = GraphTypeValue(_graphType, 4, int.Parse(_graphMapSize[_graphAddrDdef]));
						_graphChange[7] = true;
						GraphType4TextBox.Text = ((_graphType >> 12) & 0x000f).ToString();
						_mainForm.ParameterSet(0x8c, _graphType);
					}
					_mainForm.ParameterSet(0x8b, _graphAddrD);	//signal address
					// The default axis title depends on the language; the Japanese text joins the
					// stored data name and unit with a full-width space.
					switch (_language)
					{
						case MainForm.LanguageSel.Japanese:
							_chartAreaA.AxisY2.Title = _graphData[3] + "　" + _graphDataUnit[3];	//表示データchChartConfigAの右軸を設定
							break;
						case MainForm.LanguageSel.English:
							_chartAreaA.AxisY2.Title = "Mot-cur Arms";								//表示データchChartConfigAの右軸を設定
							break;
					}
				}
				else GraphAdd4ComboBox_SelectedIndexChanged(null, null);
			}
			catch { }
		}

		/// <summary>
		/// A write made by code with _graphChange[6] set is skipped once and the flag cleared. A
		/// user edit is read as a decimal address and the combo is reset to the placeholder, which
		/// the combo handler ignores, so the typed address is kept. Text that is not an integer
		/// makes int.Parse throw, and _graphAddrD stays unchanged.
		/// </summary>
		private void GraphAdd4TextBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
				//シグナルトレースチェック flag false wait true
				if (_graphChange[6])
				{
					_graphChange[6] = false;
					return;
				}
				_graphAddrD = int.Parse(GraphAdd4TextBox.Text);
				GraphAdd4ComboBox.SelectedIndex = 0;
			}
			catch { }
		}

		/// <summary>
		/// cswbsnd showbyt相当 信号処理用変数を設定 type4も
		/// </summary>
		private void GraphType4TextBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Below firmware 220 the type text is not read at all.
				if (_firmNo >= 220)
				{
					//シグナルトレースチェック flag false wait true
					if (_graphChange[7])
					{
						_graphChange[7] = false;
						return;
					}
					// Replaces bits 12–15 and keeps the other three channels, e.g. _graphType
					// 0x0321 with text "3" gives 0x3321. Only the low 4 bits of the typed number
					// count, so 18 is stored as 2.
					_graphType = (_graphType & 0x0fff) | ((int.Parse(GraphType4TextBox.Text) & 0x000f) << 12);
					GraphAdd4ComboBox.SelectedIndex = 0;
				}
			}
			catch { }
		}

		/// <summary>信号文字列サーチ</summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントオブジェクト</param>
		private void GraphAdd4SearchTextBox_TextChanged(object sender, EventArgs e)
		{
			// FindString matches the first item whose text begins with the typed text. Choosing it
			// raises GraphAdd4ComboBox_SelectedIndexChanged, which applies it only when channel 4
			// is checked. With no match (-1) the selection stays as it was.
			int _argSearch = GraphAdd4ComboBox.FindString(GraphAdd4SearchTextBox.Text);
			if (_argSearch >= 0)
			{
				GraphAdd4ComboBox.SelectedIndex = _argSearch;
			}
		}

		/// <summary>
		/// 電流応答波形用のシグナル，アドレス，NO4テキストボックスに書込む
		/// </summary>
		public bool GraphAutoTuningChanged()
		{
			// Nothing is changed and false is returned while CaptureRButton is disabled. If that
			// check itself throws, the method goes on.
			try
			{
				if (!CaptureRButton.Enabled) return false;
			}
			catch { }

			// Each of the four blocks maps one channel to the index MapLoadButton_Click recorded
			// for gf4_ID_REF, gf4_IQ_REF, gf4_IQ_LPF and gf4_ID_LPF. It uses the same flag layout
			// as channel 4: an even _graphChange index for the address box and the next odd index
			// for the type box. A failure returns false at once, so earlier channels keep their
			// new values and no checkbox is set.
			try
			{
				_graphAddrA = Convert.ToInt32(_graphMapAddr[_graphAddrAautoTuning], 16);
				_graphChange[0] = true;
				GraphAdd1TextBox.Text = _graphAddrA.ToString();
				// Channel 1 owns bits 0–3 of the type word, channel 2 bits 4–7, channel 3 bits
				// 8–11 and channel 4 bits 12–15, matching the shifts used for the type text boxes.
				if (_firmNo >= 220)
				{
					//signal type の beeと同じ処理を行う
					_graphType = GraphTypeValue(_graphType, 1, int.Parse(_graphMapSize[_graphAddrAautoTuning]));
					_graphChange[1] = true;
					GraphType1TextBox.Text = ((_graphType >> 0) & 0x000f).ToString();
				}
			}
			catch { return false; }

			try
			{
				_graphAddrB = Convert.ToInt32(_graphMapAddr[_graphAddrBautoTuning], 16);
				_graphChange[2] = true;
				GraphAdd2TextBox.Text = _graphAddrB.ToString();
				if (_firmNo >= 220)
				{
					//signal type の beeと同じ処理を行う
					_graphType = GraphTypeValue(_graphType, 2, int.Parse(_graphMapSize[_graphAddrBautoTuning]));
					_graphChange[3] = true;
					GraphType2TextBox.Text = ((_graphType >> 4) & 0x000f).ToString();
				}
			}
			catch { return false; }

			try
			{
				_graphAddrC = Convert.ToInt32(_graphMapAddr[_graphAddrCautoTuning], 16);
				_graphChange[4] = true;
				GraphAdd3TextBox.Text = _graphAddrC.ToString();
				if (_firmNo >= 220)
				{
					//signal type の beeと同じ処理を行う
					_graphType = GraphTypeValue(_graphType, 3, int.Parse(_graphMapSize[_graphAddrCautoTuning]));
					_graphChange[5] = true;
					GraphType3TextBox.Text = ((_graphType >> 8) & 0x000f).ToString();
				}
			}
			catch { return false; }

			try
			{
				_graphAddrD = Convert.ToInt32(_graphMapAddr[_graphAddrDautoTuning], 16);
				_graphChange[6] = true;
				GraphAdd4TextBox.Text = _graphAddrD.ToString();
				if (_firmNo >= 220)
				{
					//signal type の beeと同じ処理を行う
					_graphType = GraphTypeValue(_graphType, 4, int.Parse(_graphMapSize[_graphAddrDautoTuning]));
					_graphChange[7] = true;
					GraphType4TextBox.Text = ((_graphType >> 12) & 0x000f).ToString();
				}
			}
			catch { return false; }

			// Reached only when all four channels were mapped; true tells the caller the signals
			// are in place.
			GraphAdd1CheckBox.Checked = true;
			GraphAdd2CheckBox.Checked = true;
			GraphAdd3CheckBox.Checked = true;
			GraphAdd4CheckBox.Checked = true;
			return true;
		}

		/// <summary>
		/// cswbsnd showbyt相当テキストボックスを書き換え
		/// </summary>
		/// <param name="_addType">byte値</param>
		/// <param name="_no">シグナル番号</param>
		/// <param name="_sizeValue">変数タイプのサイズ</param>
		/// <returns>変数の型</returns>
		private int GraphTypeValue(int _addType, int _no, int _sizeValue)
		{
			// Clears the 4-bit field of channel _no and ORs the size code into it. Example:
			// _addType 0x1234, _no 2, _sizeValue 2 gives 0x1234 & 0x0ff0f = 0x1204, then 0x1204 |
			// 0x20 = 0x1224. Every mask also clears bits above 15. The size is not masked, so a
			// code above 15 would spill into the next field; map loading only produces codes 0–3.
			// Any _no other than 1–4 returns the input unchanged.
			int _return = _addType;
			switch (_no)
			{
				case 1:
					_return = _return & 0x0fff0;
					_return = _return | _sizeValue;
					break;
				case 2:
					_return = _return & 0x0ff0f;
					_return = _return | (_sizeValue << 4);
					break;
				case 3:
					_return = _return & 0x0f0ff;
					_return = _return | (_sizeValue << 8);
					break;
				case 4:
					_return = _return & 0x00fff;
					_return = _return | (_sizeValue << 12);
					break;
			}

			return _return;
		}

		#endregion

		#region グラフレンジ設定
		#region CH1,CH2
		/// <summary>
		/// Sets chart A's X minimum only if the value is below the current maximum box, inside
		/// [graphTextA1, graphTextA2] and inside Int32 range. Any failed check returns quietly, and
		/// text that is not a number throws into the empty catch. Example: bounds 0–1000 and
		/// maximum 500 mean "600" is rejected and "100" is applied.
		/// </summary>
		private void GraphRangeTextBoxA1_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (double.Parse(GraphRangeTextBoxA1.Text) >= double.Parse(GraphRangeTextBoxA2.Text)) return;
				if (double.Parse(GraphRangeTextBoxA1.Text) < graphTextA1) return;
				if (double.Parse(GraphRangeTextBoxA1.Text) > graphTextA2) return;
				if (double.Parse(GraphRangeTextBoxA1.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxA1.Text) > 2147483647.0) return;
				_chartAreaA.AxisX.Minimum = double.Parse(GraphRangeTextBoxA1.Text);
				// Copying to the twin box runs its handler, which applies the same value and then
				// stops because both texts now match; the inequality test keeps the pair from
				// looping.
				if (GraphRangeTextBoxA1B.Text != GraphRangeTextBoxA1.Text) GraphRangeTextBoxA1B.Text = GraphRangeTextBoxA1.Text;
			}
			catch { }
		}

		/// <summary>
		/// Mirror of GraphRangeTextBoxA1_TextChanged; it checks against the maximum of its own set,
		/// A2B, and copies back to A1.
		/// </summary>
		private void GraphRangeTextBoxA1B_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (double.Parse(GraphRangeTextBoxA1B.Text) >= double.Parse(GraphRangeTextBoxA2B.Text)) return;
				if (double.Parse(GraphRangeTextBoxA1B.Text) < graphTextA1) return;
				if (double.Parse(GraphRangeTextBoxA1B.Text) > graphTextA2) return;
				if (double.Parse(GraphRangeTextBoxA1B.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxA1B.Text) > 2147483647.0) return;
				_chartAreaA.AxisX.Minimum = double.Parse(GraphRangeTextBoxA1B.Text);
				if (GraphRangeTextBoxA1.Text != GraphRangeTextBoxA1B.Text) GraphRangeTextBoxA1.Text = GraphRangeTextBoxA1B.Text;
			}
			catch { }
		}

		/// <summary>
		/// Maximum counterpart for chart A's X axis: the value must be strictly above the minimum
		/// box and pass the same bound and Int32 checks.
		/// </summary>
		private void GraphRangeTextBoxA2_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (double.Parse(GraphRangeTextBoxA2.Text) <= double.Parse(GraphRangeTextBoxA1.Text)) return;
				if (double.Parse(GraphRangeTextBoxA2.Text) < graphTextA1) return;
				if (double.Parse(GraphRangeTextBoxA2.Text) > graphTextA2) return;
				if (double.Parse(GraphRangeTextBoxA2.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxA2.Text) > 2147483647.0) return;
				_chartAreaA.AxisX.Maximum = double.Parse(GraphRangeTextBoxA2.Text);
				if (GraphRangeTextBoxA2B.Text != GraphRangeTextBoxA2.Text) GraphRangeTextBoxA2B.Text = GraphRangeTextBoxA2.Text;
			}
			catch { }
		}

		private void GraphRangeTextBoxA2B_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (double.Parse(GraphRangeTextBoxA2B.Text) <= double.Parse(GraphRangeTextBoxA1B.Text)) return;
				if (double.Parse(GraphRangeTextBoxA2B.Text) < graphTextA1) return;
				if (double.Parse(GraphRangeTextBoxA2B.Text) > graphTextA2) return;
				if (double.Parse(GraphRangeTextBoxA2B.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxA2B.Text) > 2147483647.0) return;
				_chartAreaA.AxisX.Maximum = double.Parse(GraphRangeTextBoxA2B.Text);
				if (GraphRangeTextBoxA2.Text != GraphRangeTextBoxA2B.Text) GraphRangeTextBoxA2.Text = GraphRangeTextBoxA2B.Text;
			}
			catch { }
		}
		#endregion

		#region CH1checkbox
		/// <summary>
		/// Hiding makes the series transparent rather than removing it, so its points remain in the
		/// series and show again when the box is checked.
		/// </summary>
		private void GraphRangeCheckBoxA3_CheckedChanged(object sender, EventArgs e)
        {
			if (GraphRangeCheckBoxA3.Checked) _seriesA.Color = PositionDeviationColor;
			else _seriesA.Color = Color.Transparent;
		}
		#endregion

		#region CH1yaxis
		/// <summary>
		/// Y-axis minimum for chart A, with no graphText bounds, only ordering and Int32 range. The
		/// grid interval is recomputed as a tenth of the span, e.g. minimum -100 and maximum 300
		/// give 40, so ten divisions always fill the axis.
		/// </summary>
		private void GraphRangeTextBoxA3_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (double.Parse(GraphRangeTextBoxA3.Text) >= double.Parse(GraphRangeTextBoxA4.Text)) return;
				if (double.Parse(GraphRangeTextBoxA3.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxA3.Text) > 2147483647.0) return;
				_chartAreaA.AxisY.Minimum = double.Parse(GraphRangeTextBoxA3.Text);
				_chartAreaA.AxisY.Interval = (_chartAreaA.AxisY.Maximum - _chartAreaA.AxisY.Minimum) / 10;
				if (GraphRangeTextBoxA3B.Text != GraphRangeTextBoxA3.Text) GraphRangeTextBoxA3B.Text = GraphRangeTextBoxA3.Text;
			}
			catch { }
		}

		/// <summary>
		/// Twin of GraphRangeTextBoxA3, ordered against A4B.
		/// </summary>
		private void GraphRangeTextBoxA3B_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (double.Parse(GraphRangeTextBoxA3B.Text) >= double.Parse(GraphRangeTextBoxA4B.Text)) return;
				if (double.Parse(GraphRangeTextBoxA3B.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxA3B.Text) > 2147483647.0) return;
				_chartAreaA.AxisY.Minimum = double.Parse(GraphRangeTextBoxA3B.Text);
				_chartAreaA.AxisY.Interval = (_chartAreaA.AxisY.Maximum - _chartAreaA.AxisY.Minimum) / 10;
				if (GraphRangeTextBoxA3.Text != GraphRangeTextBoxA3B.Text) GraphRangeTextBoxA3.Text = GraphRangeTextBoxA3B.Text;
			}
			catch { }
		}

		/// <summary>
		/// Y-axis maximum for chart A; it must be strictly above the minimum box and recomputes the
		/// tenth-of-span interval.
		/// </summary>
		private void GraphRangeTextBoxA4_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (double.Parse(GraphRangeTextBoxA4.Text) <= double.Parse(GraphRangeTextBoxA3.Text)) return;
				if (double.Parse(GraphRangeTextBoxA4.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxA4.Text) > 2147483647.0) return;
				_chartAreaA.AxisY.Maximum = double.Parse(GraphRangeTextBoxA4.Text);
				_chartAreaA.AxisY.Interval = (_chartAreaA.AxisY.Maximum - _chartAreaA.AxisY.Minimum) / 10;
				if (GraphRangeTextBoxA4B.Text != GraphRangeTextBoxA4.Text) GraphRangeTextBoxA4B.Text = GraphRangeTextBoxA4.Text;
			}
			catch { }
		}

		private void GraphRangeTextBoxA4B_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (double.Parse(GraphRangeTextBoxA4B.Text) <= double.Parse(GraphRangeTextBoxA3B.Text)) return;
				if (double.Parse(GraphRangeTextBoxA4B.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxA4B.Text) > 2147483647.0) return;
				_chartAreaA.AxisY.Maximum = double.Parse(GraphRangeTextBoxA4B.Text);
				_chartAreaA.AxisY.Interval = (_chartAreaA.AxisY.Maximum - _chartAreaA.AxisY.Minimum) / 10;
				if (GraphRangeTextBoxA4.Text != GraphRangeTextBoxA4B.Text) GraphRangeTextBoxA4.Text = GraphRangeTextBoxA4B.Text;
			}
			catch { }
		}
		#endregion

		#region CH2CheckBox
		/// <summary>
		/// Same transparency toggle for the series drawn on chart A's secondary axis.
		/// </summary>
		private void GraphRangeCheckBoxA5_CheckedChanged(object sender, EventArgs e)
        {
			if (GraphRangeCheckBoxA5.Checked) _seriesD.Color = TorqueCommandColor;
			else _seriesD.Color = Color.Transparent;
		}
		#endregion

		#region CH2_y2axis
		/// <summary>
		/// Secondary Y-axis minimum for chart A, with the same ordering, Int32 check and
		/// tenth-of-span interval as the primary Y axis.
		/// </summary>
		private void GraphRangeTextBoxA5_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (double.Parse(GraphRangeTextBoxA5.Text) >= double.Parse(GraphRangeTextBoxA6.Text)) return;
				if (double.Parse(GraphRangeTextBoxA5.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxA5.Text) > 2147483647.0) return;
				_chartAreaA.AxisY2.Minimum = double.Parse(GraphRangeTextBoxA5.Text);
				_chartAreaA.AxisY2.Interval = (_chartAreaA.AxisY2.Maximum - _chartAreaA.AxisY2.Minimum) / 10;
				if (GraphRangeTextBoxA5B.Text != GraphRangeTextBoxA5.Text) GraphRangeTextBoxA5B.Text = GraphRangeTextBoxA5.Text;
			}
			catch { }
		}

		private void GraphRangeTextBoxA5B_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (double.Parse(GraphRangeTextBoxA5B.Text) >= double.Parse(GraphRangeTextBoxA6B.Text)) return;
				if (double.Parse(GraphRangeTextBoxA5B.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxA5B.Text) > 2147483647.0) return;
				_chartAreaA.AxisY2.Minimum = double.Parse(GraphRangeTextBoxA5B.Text);
				_chartAreaA.AxisY2.Interval = (_chartAreaA.AxisY2.Maximum - _chartAreaA.AxisY2.Minimum) / 10;
				if (GraphRangeTextBoxA5.Text != GraphRangeTextBoxA5B.Text) GraphRangeTextBoxA5.Text = GraphRangeTextBoxA5B.Text;
			}
			catch { }
		}

		/// <summary>
		/// Secondary Y-axis maximum for chart A, ordered against A5 and mirrored into A6B.
		/// </summary>
		private void GraphRangeTextBoxA6_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (double.Parse(GraphRangeTextBoxA6.Text) <= double.Parse(GraphRangeTextBoxA5.Text)) return;
				if (double.Parse(GraphRangeTextBoxA6.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxA6.Text) > 2147483647.0) return;
				_chartAreaA.AxisY2.Maximum = double.Parse(GraphRangeTextBoxA6.Text);
				_chartAreaA.AxisY2.Interval = (_chartAreaA.AxisY2.Maximum - _chartAreaA.AxisY2.Minimum) / 10;
				if (GraphRangeTextBoxA6B.Text != GraphRangeTextBoxA6.Text) GraphRangeTextBoxA6B.Text = GraphRangeTextBoxA6.Text;
			}
			catch { }
		}

		private void GraphRangeTextBoxA6B_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (double.Parse(GraphRangeTextBoxA6B.Text) <= double.Parse(GraphRangeTextBoxA5B.Text)) return;
				if (double.Parse(GraphRangeTextBoxA6B.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxA6B.Text) > 2147483647.0) return;
				_chartAreaA.AxisY2.Maximum = double.Parse(GraphRangeTextBoxA6B.Text);
				_chartAreaA.AxisY2.Interval = (_chartAreaA.AxisY2.Maximum - _chartAreaA.AxisY2.Minimum) / 10;
				if (GraphRangeTextBoxA6.Text != GraphRangeTextBoxA6B.Text) GraphRangeTextBoxA6.Text = GraphRangeTextBoxA6B.Text;
			}
			catch { }
		}

		#endregion

		#region CH3,CH4
		/// <summary>
		/// X-axis minimum for chart B, with the same checks as chart A but bounded by graphTextB1
		/// and graphTextB2.
		/// </summary>
		private void GraphRangeTextBoxB1_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (double.Parse(GraphRangeTextBoxB1.Text) >= double.Parse(GraphRangeTextBoxB2.Text)) return;
				if (double.Parse(GraphRangeTextBoxB1.Text) < graphTextB1) return;
				if (double.Parse(GraphRangeTextBoxB1.Text) > graphTextB2) return;
				if (double.Parse(GraphRangeTextBoxB1.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxB1.Text) > 2147483647.0) return;
				_chartAreaB.AxisX.Minimum = double.Parse(GraphRangeTextBoxB1.Text);
				if (GraphRangeTextBoxB1B.Text != GraphRangeTextBoxB1.Text) GraphRangeTextBoxB1B.Text = GraphRangeTextBoxB1.Text;
			}
			catch { }
		}

		private void GraphRangeTextBoxB1B_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (double.Parse(GraphRangeTextBoxB1B.Text) >= double.Parse(GraphRangeTextBoxB2B.Text)) return;
				if (double.Parse(GraphRangeTextBoxB1B.Text) < graphTextB1) return;
				if (double.Parse(GraphRangeTextBoxB1B.Text) > graphTextB2) return;
				if (double.Parse(GraphRangeTextBoxB1B.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxB1B.Text) > 2147483647.0) return;
				_chartAreaB.AxisX.Minimum = double.Parse(GraphRangeTextBoxB1B.Text);
				if (GraphRangeTextBoxB1.Text != GraphRangeTextBoxB1B.Text) GraphRangeTextBoxB1.Text = GraphRangeTextBoxB1B.Text;
			}
			catch { }
		}

		/// <summary>
		/// X-axis maximum for chart B; it must exceed B1 and stay within graphTextB1 to
		/// graphTextB2.
		/// </summary>
		private void GraphRangeTextBoxB2_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (double.Parse(GraphRangeTextBoxB2.Text) <= double.Parse(GraphRangeTextBoxB1.Text)) return;
				if (double.Parse(GraphRangeTextBoxB2.Text) < graphTextB1) return;
				if (double.Parse(GraphRangeTextBoxB2.Text) > graphTextB2) return;
				if (double.Parse(GraphRangeTextBoxB2.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxB2.Text) > 2147483647.0) return;
				_chartAreaB.AxisX.Maximum = double.Parse(GraphRangeTextBoxB2.Text);
				if (GraphRangeTextBoxB2B.Text != GraphRangeTextBoxB2.Text) GraphRangeTextBoxB2B.Text = GraphRangeTextBoxB2.Text;
			}
			catch { }
		}
		private void GraphRangeTextBoxB2B_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (double.Parse(GraphRangeTextBoxB2B.Text) <= double.Parse(GraphRangeTextBoxB1B.Text)) return;
				if (double.Parse(GraphRangeTextBoxB2B.Text) < graphTextB1) return;
				if (double.Parse(GraphRangeTextBoxB2B.Text) > graphTextB2) return;
				if (double.Parse(GraphRangeTextBoxB2B.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxB2B.Text) > 2147483647.0) return;
				_chartAreaB.AxisX.Maximum = double.Parse(GraphRangeTextBoxB2.Text);
				if (GraphRangeTextBoxB2.Text != GraphRangeTextBoxB2B.Text) GraphRangeTextBoxB2.Text = GraphRangeTextBoxB2B.Text;
			}
			catch { }
		}
		#endregion

		#region CH3Checkbox
		/// <summary>
		/// Transparency toggle for _seriesB on chart B.
		/// </summary>
		private void GraphRangeCheckBoxB3_CheckedChanged(object sender, EventArgs e)
        {
			if (GraphRangeCheckBoxB3.Checked) _seriesB.Color = CommandSpeedColor;
			else _seriesB.Color = Color.Transparent;
		}
		#endregion

		#region CH3_y1axis
		/// <summary>
		/// Y-axis minimum for chart B, with ordering and Int32 checks and a tenth-of-span interval.
		/// </summary>
		private void GraphRangeTextBoxB3_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (double.Parse(GraphRangeTextBoxB3.Text) >= double.Parse(GraphRangeTextBoxB4.Text)) return;
				if (double.Parse(GraphRangeTextBoxB3.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxB3.Text) > 2147483647.0) return;
				_chartAreaB.AxisY.Minimum = double.Parse(GraphRangeTextBoxB3.Text);
				_chartAreaB.AxisY.Interval = (_chartAreaB.AxisY.Maximum - _chartAreaB.AxisY.Minimum) / 10;
				if (GraphRangeTextBoxB3B.Text != GraphRangeTextBoxB3.Text) GraphRangeTextBoxB3B.Text = GraphRangeTextBoxB3.Text;
			}
			catch { }
		}

		private void GraphRangeTextBoxB3B_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (double.Parse(GraphRangeTextBoxB3B.Text) >= double.Parse(GraphRangeTextBoxB4B.Text)) return;
				if (double.Parse(GraphRangeTextBoxB3B.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxB3B.Text) > 2147483647.0) return;
				_chartAreaB.AxisY.Minimum = double.Parse(GraphRangeTextBoxB3B.Text);
				_chartAreaB.AxisY.Interval = (_chartAreaB.AxisY.Maximum - _chartAreaB.AxisY.Minimum) / 10;
				if (GraphRangeTextBoxB3.Text != GraphRangeTextBoxB3B.Text) GraphRangeTextBoxB3.Text = GraphRangeTextBoxB3B.Text;
			}
			catch { }
		}

		/// <summary>
		/// Y-axis maximum for chart B, ordered against B3 and mirrored into B4B.
		/// </summary>
		private void GraphRangeTextBoxB4_TextChanged(object sender, EventArgs e)
        {
			try
			{
				if (double.Parse(GraphRangeTextBoxB4.Text) <= double.Parse(GraphRangeTextBoxB3.Text)) return;
				if (double.Parse(GraphRangeTextBoxB4.Text) < -2147483648.0 || double.Parse(GraphRangeTextBoxB4.Text) > 2147483647.0) return;
				_chartAreaB.AxisY.Maximum = double.Parse(GraphRangeTextBoxB4.Text);
				_chartAreaB.AxisY.Interval = (_chartAreaB.AxisY.Maximum - _chartAreaB.AxisY.Minimum) / 10;
				if (GraphRangeTextBoxB4B.Text != GraphRangeTextBoxB4.Text) GraphRangeTextBoxB4B.Text = GraphRangeTextBoxB4.Text;
			}
			catch { }
		}
		#endregion

		#region CH4checkbox
		/// <summary>
		/// Transparency toggle for _seriesC on chart B.
		/// </summary>
		private void GraphRangeCheckBoxB5_CheckedChanged(object sender, EventArgs e)
        {
			if (GraphRangeCheckBoxB5.Checked) _seriesC.Color = EncoderSpeedColor;
			else _seriesC.Color = Color.Transparent;
		}
		#endregion

		#endregion
		#region マップ読込

		/// <summary>
		/// Cancelling the dialog leaves the lists and combos untouched. Once a file is opened,
		/// every list and combo is cleared and then refilled from the file.
		/// </summary>
		private void MapLoadButton_Click(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog _openFileDialog = new OpenFileDialog();
				_openFileDialog.FileName = "";
				_openFileDialog.FilterIndex = 0;
				switch (_language)
				{
					case MainForm.LanguageSel.Japanese:
						_openFileDialog.Filter = "マップファイル (*.map)|*.map|すべてのファイル|*.*";
						_openFileDialog.Title = "読込先を指定してください";
						break;
					case MainForm.LanguageSel.English:
						_openFileDialog.Filter = "Map File (*.map)|*.map|All files|*.*";
						_openFileDialog.Title = "Please specify the read destination";
						break;
				}
				_openFileDialog.RestoreDirectory = true;
				//参照ボタン(mapはあるかな？)
				_openFileDialog.CheckFileExists = true;
				//参照ボタン(pathはあるかな？)
				_openFileDialog.CheckPathExists = true;

				if (_openFileDialog.ShowDialog() == DialogResult.OK)
				{
					Stream stream;
					if ((stream = _openFileDialog.OpenFile()) != null)
					{
						StreamReader _streamReader = new StreamReader(stream);

						// The placeholder row is rebuilt in every list and combo, so that combo
						// item i, _graphMapAddr[i] and _graphMapSize[i] refer to the same symbol.
						_graphMapSymbol.Clear();//列数初期化
						_graphMapAddr.Clear();
						_graphMapSize.Clear();

						GraphAdd1ComboBox.Items.Clear();//コンボボックスリセット
						GraphAdd2ComboBox.Items.Clear();//コンボボックスリセット
						GraphAdd3ComboBox.Items.Clear();//コンボボックスリセット
						GraphAdd4ComboBox.Items.Clear();//コンボボックスリセット

						switch (_language)
						{
							case MainForm.LanguageSel.Japanese:
								_graphMapSymbol.Add("未入力");		//1列目　未入力を追加
								break;
							case MainForm.LanguageSel.English:
								_graphMapSymbol.Add("Not entered");	//1列目　未入力を追加
								break;
						}

						GraphAdd1ComboBox.Items.Add(_graphData[0]);//未入力追加
						GraphAdd2ComboBox.Items.Add(_graphData[1]);//未入力追加
						GraphAdd3ComboBox.Items.Add(_graphData[2]);//未入力追加
						GraphAdd4ComboBox.Items.Add(_graphData[3]);//未入力追加

						// The placeholder has address zero and size code 0.
						_graphMapAddr.Add("00000000");//1列目　未入力を追加　読込なし
						_graphMapSize.Add("0");//1列目　未入力を追加　読込なし
						// Counts accepted symbols. After each increment it equals the new entry's
						// index behind the placeholder, e.g. the third accepted symbol gets 3.
						int graphMapCounter = 0;

						while (_streamReader.Peek() > -1)
						{
							string read1 = "";
							string read2 = "";
							try
							{
								// A line that is too short for Substring, or a missing next line
								// at end of file, throws into the inner catch; that line is
								// skipped and reading goes on.
								read1 = _streamReader.ReadLine();
								// Symbol lines begin with two spaces and an underscore, and
								// Substring(3) drops them, e.g. "  _gs4_vref" is stored as
								// "gs4_vref". The next line is always read as this symbol's
								// address line.
								if (read1.Substring(0, 3) == "  _")//変数名のみ頭に２つのスペース挿入
								{
									read2 = _streamReader.ReadLine();
									// The address is taken before any list or combo is touched, so
									// a short or missing address line adds nothing.
									string mapAddr = read2.Substring(34, 8);
									// The three-character prefix sets the size code: gs1/gu1 give
									// 0, gs2/gu2 give 1, gs4/gu4 give 2 and gf4 gives 3. With any
									// other prefix, both lines are read but nothing is added.
									switch(read1.Substring(3, 3))
									{
										case "gs1":
										case "gu1":
											_graphMapSymbol.Add(read1.Substring(3));
											GraphAdd1ComboBox.Items.Add(read1.Substring(3));
											GraphAdd2ComboBox.Items.Add(read1.Substring(3));
											GraphAdd3ComboBox.Items.Add(read1.Substring(3));
											GraphAdd4ComboBox.Items.Add(read1.Substring(3));
											_graphMapAddr.Add(mapAddr);
											_graphMapSize.Add("0");
											graphMapCounter++;
											break;
										case "gs2":
										case "gu2":
											//取得したシンボル
											_graphMapSymbol.Add(read1.Substring(3));//変数名のみ頭のスペース削除後挿入
											//Graph形式コンボボックス追加
											GraphAdd1ComboBox.Items.Add(read1.Substring(3));//変数名のみ頭のスペース削除後挿入
											GraphAdd2ComboBox.Items.Add(read1.Substring(3));//変数名のみ頭のスペース削除後挿入
											GraphAdd3ComboBox.Items.Add(read1.Substring(3));//変数名のみ頭のスペース削除後挿入
											GraphAdd4ComboBox.Items.Add(read1.Substring(3));//変数名のみ頭のスペース削除後挿入
											//アドレス追加
											_graphMapAddr.Add(mapAddr);//次行の34~後の8文字（アドレス）
											_graphMapSize.Add("1");//byte数
											graphMapCounter++;
											break;
										case "gs4":
										case "gu4":
										case "gf4":
											//取得したシンボル
											_graphMapSymbol.Add(read1.Substring(3));//変数名のみ頭のスペース削除後挿入
											//Graph形式コンボボックス追加
											GraphAdd1ComboBox.Items.Add(read1.Substring(3));//変数名のみ頭のスペース削除後挿入
											GraphAdd2ComboBox.Items.Add(read1.Substring(3));//変数名のみ頭のスペース削除後挿入
											GraphAdd3ComboBox.Items.Add(read1.Substring(3));//変数名のみ頭のスペース削除後挿入
											GraphAdd4ComboBox.Items.Add(read1.Substring(3));//変数名のみ頭のスペース削除後挿入
											//アドレス追加
											_graphMapAddr.Add(mapAddr);//次行の34~後の8文字（アドレス）
											// Both 4-byte integer and float symbols share the
											// branch above, so this inner switch only picks size
											// code 2 or 3.
											switch(read1.Substring(3, 3))
											{
												case "gs4":
												case "gu4":
													_graphMapSize.Add("2");//byte数
													graphMapCounter++;
													break;
												case "gf4":
													_graphMapSize.Add("3");//byte数
													graphMapCounter++;
													break;
											}

											// Default and current-response indexes are matched by
											// exact symbol name, and only for 4-byte symbols. If a
											// name is absent from the file, its field keeps the
											// value it had before this load.
											if (read1.Substring(3) == "gs4__pos_err") { _graphAddrAdef = graphMapCounter; }
											if (read1.Substring(3) == "gs4_vref") { _graphAddrBdef = graphMapCounter; }
											if (read1.Substring(3) == "gs4_venc") { _graphAddrCdef = graphMapCounter; }
											if (read1.Substring(3) == "gf4_trqref") { _graphAddrDdef = graphMapCounter; }

											// 電流応答波形（Auto Tuning）のために追記
											if (read1.Substring(3) == "gf4_ID_REF")	{ _graphAddrAautoTuning = graphMapCounter; }
											if (read1.Substring(3) == "gf4_IQ_REF") { _graphAddrBautoTuning = graphMapCounter; }
											if (read1.Substring(3) == "gf4_IQ_LPF") { _graphAddrCautoTuning = graphMapCounter; }
											if (read1.Substring(3) == "gf4_ID_LPF") { _graphAddrDautoTuning = graphMapCounter; }
											break;
									}
								}
							}
							catch { }
						}
						_streamReader.Close();
						stream.Close();

						// The map is marked as loaded however many symbols were accepted,
						// including none.
						GraphMapBool = true;
						GraphStatusBool(true);
					}
				}
			}
			catch { }
		}
		#endregion
	}
}
