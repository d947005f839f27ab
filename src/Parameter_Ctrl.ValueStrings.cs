/*
 * Builds the four display strings and the background color for a parameter shown by this control.
 * The returned array holds, in order, a name, a range or status text, a description and a value.
 * Each paramValStr method fills the array for one kind of parameter, choosing its text by
 * language, pin or history number, firmware number and developer flag. Each method also sets the
 * shared _paramBackColor field as a side effect. Callers read that color through getBackColor, so
 * it reflects whichever method ran last and must be read after that call.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TalteVik
{
	/// <summary>
	/// User control to display the parameter.
	/// </summary>
	public partial class Parameter_Ctrl : System.Windows.Forms.UserControl
	{
		#region paramValStr
		/// <summary>
		/// Default value
		/// </summary>
		private string[] paramValStrDefault()
		{
			// Slots 0 and 2 come from the reserve fields and slots 1 and 3 hold a dash, so nothing
			// here depends on language or firmware.
			string[] s = {reserveString, "－", reserveContentsString, "－"}; // IntLongAll
			// Setting the color here keeps getBackColor consistent with the strings this call
			// returns.
			_paramBackColor = reserveBackColor;

			return s;
		}
		/// <summary>
		/// Alarm history
		/// </summary>
		private string[] paramValStrAlarmHistory(
			short _almHisNo
			, MainForm.LanguageSel language)
		{
			// Only slots 0 and 2 are filled below. Slot 1 keeps impossibleString and slot 3 keeps
			// a dash for every language and history number.
			string[] s = {null, impossibleString, null, "－"}; // IntLongAll
			_paramBackColor = impossibleBackColor;

			// A language other than Japanese or English matches no case, so slot 0 and slot 2 are
			// returned as null.
			switch (language)
			{
				case MainForm.LanguageSel.Japanese:
					// Numbers 1 to 5 give a numbered title counting back from the previous alarm.
					// Any other number, including 0 or a negative one, falls to the generic title.
					switch (_almHisNo)
					{
						case 1:
							s[0] = "アラーム履歴1(前回のアラーム)";
							break;
						case 2:
							s[0] = "アラーム履歴2(2回前のアラーム)";
							break;
						case 3:
							s[0] = "アラーム履歴3(3回前のアラーム)";
							break;
						case 4:
							s[0] = "アラーム履歴4(4回前のアラーム)";
							break;
						case 5:
							s[0] = "アラーム履歴5(5回前のアラーム)";
							break;
						default:
							s[0] = "アラーム履歴";
							break;
					}
					// The description is built by appending lines from the highest bit down, so
					// the order of the appends below fixes the order of the bit list.
					s[2] = "アラーム内容を表示します。アラームリセット時に自動的に書込まれます。" + Environment.NewLine;

					// Firmware numbers below 200 list bit11 as the top bit, with no entries for
					// bit12 to bit14.
					if (this._firmNo < 200)
					{
						s[2] +=
							"＜内容＞ bit11(7SEG[c]) 通信エラー" + Environment.NewLine;
					} else {
						// Both the main and sub firmware numbers decide this. For example, 207, or
						// 208 with sub 0, takes this branch and lists bit13 and bit12. 208 with
						// sub 1, or 209, takes the else branch, which adds bit14 and changes what
						// bit12 and bit13 mean.
						if (this._firmNo < 208
							|| this._firmNo == 208 && this._firmNoSub < 1)
						{
							s[2] +=
								"＜内容＞ bit13(7SEG[e]) 電子サーマルエラー" + Environment.NewLine +
								"　　　　 bit12(7SEG[d]) ABS設定エラー" + Environment.NewLine;
						} else {
							s[2] += 
								"＜内容＞ bit14(7SEG[f]) ABS設定エラー" + Environment.NewLine +
								"　　　　 bit13(7SEG[e]) 非常停止" + Environment.NewLine +
								"　　　　 bit12(7SEG[d]) 電子サーマルエラー" + Environment.NewLine;
						}
						// Bit11 is appended after the firmware-specific upper bits, so it appears
						// once in both branches for firmware 200 and later.
						s[2] +=
							"　　　　 bit11(7SEG[c]) 通信エラー" + Environment.NewLine;
					}
					s[2] +=
						"　　　　 bit10(7SEG[b]) 低電圧エラー" + Environment.NewLine +
						"　　　　 bit9(7SEG[a]) 過電圧エラー" + Environment.NewLine;
					// Bit8 is described by name only when the developer flag is set; otherwise it
					// is shown as used by the manufacturer.
					if (this._developer)
					{
						s[2] +=
							"　　　　 bit8(7SEG[9]) モータ過熱エラー" + Environment.NewLine;
					} else {
						s[2] +=
							"　　　　 bit8(7SEG[9]) メーカ使用" + Environment.NewLine;
					}
					// The last line gets no trailing newline, so the description ends without an
					// empty line.
					s[2] +=
						"　　　　 bit7(7SEG[8]) CS相エラー" + Environment.NewLine +
						"　　　　 bit6(7SEG[7]) 位置偏差過大" + Environment.NewLine +
						"　　　　 bit5(7SEG[6]) 過電流エラー" + Environment.NewLine +
						"　　　　 bit4(7SEG[5]) 速度超過" + Environment.NewLine +
						"　　　　 bit3(7SEG[4]) アクセスエラー" + Environment.NewLine +
						"　　　　 bit2(7SEG[3]) ドライバ過熱" + Environment.NewLine +
						"　　　　 bit1(7SEG[2]) エンコーダエラー" + Environment.NewLine +
						"　　　　 bit0(7SEG[1]) 過負荷エラー" + "";

					break;
				// This branch mirrors the Japanese one with the same firmware and developer
				// conditions, so any change to the bit layout must be made in both branches.
				case MainForm.LanguageSel.English:
					switch (_almHisNo)
					{
						case 1:
							s[0] = "Alarm history 1 (Previous alarm)";
							break;
						case 2:
							s[0] = "Alarm history 2 (Alarm before 2 times)";
							break;
						case 3:
							s[0] = "Alarm history 3 (Alarm before 3 times)";
							break;
						case 4:
							s[0] = "Alarm history 4 (Alarm before 4 times)";
							break;
						case 5:
							s[0] = "Alarm history 5 (Alarm before 5 times)";
							break;
						default:
							s[0] = "Alarm history";
							break;
					}
					s[2] = "The alarm content is displayed. It is automatically written at alarm reset." + Environment.NewLine;

					if (this._firmNo < 200)
					{
						s[2] +=
							"＜Contents＞ bit11(7SEG[c]) Communication error" + Environment.NewLine;
					} else {
						if (this._firmNo < 208
							|| this._firmNo == 208 && this._firmNoSub < 1)
						{
							s[2] +=
								"＜Contents＞ bit13(7SEG[e]) Electronic thermal error" + Environment.NewLine +
								"　　　　　　 bit12(7SEG[d]) Absolute setting error" + Environment.NewLine;
						} else {
							s[2] += 
								"＜Contents＞ bit14(7SEG[f]) Absolute setting error" + Environment.NewLine +
								"　　　　　　 bit13(7SEG[e]) Emergency Stop" + Environment.NewLine +
								"　　　　　　 bit12(7SEG[d]) Electronic thermal error" + Environment.NewLine;
						}
						s[2] +=
							"　　　　　　 bit11(7SEG[c]) Communication error" + Environment.NewLine;
					}
					s[2] +=
						"　　　　　　 bit10(7SEG[b]) Lower voltage" + Environment.NewLine +
						"　　　　　　 bit9(7SEG[a]) Over-voltage" + Environment.NewLine;
					if (this._developer)
					{
						s[2] +=
							"　　　　　　 bit8(7SEG[9]) Motor overheating error" + Environment.NewLine;
					} else {
						s[2] +=
							"　　　　　　 bit8(7SEG[9]) Used by manufacturer" + Environment.NewLine;
					}
					s[2] +=
						"　　　　　　 bit7(7SEG[8]) CS phase error" + Environment.NewLine +
						"　　　　　　 bit6(7SEG[7]) Position deviation excess" + Environment.NewLine +
						"　　　　　　 bit5(7SEG[6]) Over-current" + Environment.NewLine +
						"　　　　　　 bit4(7SEG[5]) Over-velocity" + Environment.NewLine +
						"　　　　　　 bit3(7SEG[4]) Access error" + Environment.NewLine +
						"　　　　　　 bit2(7SEG[3]) Driver overheating" + Environment.NewLine +
						"　　　　　　 bit1(7SEG[2]) Encoder error" + Environment.NewLine +
						"　　　　　　 bit0(7SEG[1]) Overload error" + "";

					break;
			}

			return s;
		}
		/// <summary>
		/// Digital I/O
		/// </summary>
		private string[] paramValStrDin(
			short _dinNo)
		{
			// Unlike the other methods, the array starts with all four slots null and only slot 1
			// is set before the language switch.
			string[] s = new string[4]; // IntLongAll

			// The allowed range widens from 15 to 20 for firmware 208 and later, the same firmware
			// that also gets mode 12 in the description below.
			if (this._firmNo < 208)
			{
				s[1] = "0～15"; // IntLongAll
			} else {
				s[1] = "0～20"; // IntLongAll
			}
			// Digital input parameters use a yellow background whatever the language or pin.
			_paramBackColor = Color.Yellow;

			// This switches on the language member, not on a parameter. Any language other than
			// Japanese or English leaves slots 0, 2 and 3 null.
			switch (language)
			{
				case MainForm.LanguageSel.Japanese:
					// Each pin gets its own slot 3 value, each a mode code from the list below:
					// DIN1 gets 2 (MODE), DIN2 3 (HOME), DIN3 4 (HardSTOP) and DIN4 11 (C-GAIN2).
					// Any other pin number gets 0 (unselected) and a title without a pin number.
					switch (_dinNo)
					{
						case 1:
							s[3] = "2"; // IntLongAll
							s[0] = "DIN1モード選択";
							s[2] = "汎用デジタル入力ピン(CN4 8pin)のモード選択を行います(アクティブLow)。" + Environment.NewLine
								+"同じモードを2pin以上設定することはできません。" + Environment.NewLine;
							break;
						case 2:
							s[3] = "3"; // IntLongAll
							s[0] = "DIN2モード選択";
							s[2] = "汎用デジタル入力ピン(CN4 9pin)のモード選択を行います(アクティブLow)。" + Environment.NewLine
								+"同じモードを2pin以上設定することはできません。" + Environment.NewLine;
							break;
						case 3:
							s[3] = "4"; // IntLongAll
							s[0] = "DIN3モード選択";
							s[2] = "汎用デジタル入力ピン(CN4 10pin)のモード選択を行います(アクティブLow)。" + Environment.NewLine
								+"同じモードを2pin以上設定することはできません。" + Environment.NewLine;
							break;
						case 4:
							s[3] = "11"; // IntLongAll
							s[0] = "DIN4モード選択";
							s[2] = "汎用デジタル入力ピン(CN4 11pin)のモード選択を行います(アクティブLow)。" + Environment.NewLine
								+"同じモードを2pin以上設定することはできません。" + Environment.NewLine;
							break;
						default:
							s[3] = "0"; // IntLongAll
							s[0] = "DINモード選択";
							s[2] = "汎用デジタル入力ピン(CN4)のモード選択を行います(アクティブLow)。" + Environment.NewLine
								+"同じモードを2pin以上設定することはできません。" + Environment.NewLine;
							break;
					}
					// Codes 9, 10, 13 and 14 are not listed. Code 15 is appended last, after the
					// firmware check.
					s[2] +=
						"＜内容＞ 0:未選択" + Environment.NewLine +
						"　　　　 1:S-MODE(サプレッションモード)" + Environment.NewLine +
						"　　　　 2:MODE(速度･電流指令モード)" + Environment.NewLine +
						"　　　　 3:HOME(原点復帰)" + Environment.NewLine +
						"　　　　 4:HardSTOP(非常停止)" + Environment.NewLine +
						"　　　　 5:SoftSTOP(減速停止)" + Environment.NewLine +
						"　　　　 6:LSF(正転側リミット停止信号)" + Environment.NewLine +
						"　　　　 7:LSR(逆転側リミット停止信号)" + Environment.NewLine +
							"　　　　 8:LSO(原点近傍信号)" + Environment.NewLine +
						"　　　　 11:C-GAIN2(第2ゲイン切替)" + Environment.NewLine;
					// Code 12 is only offered on firmware 208 and later, the same threshold that
					// sets the range in slot 1.
					if (this._firmNo >= 208)
					{
						s[2] +=
							"　　　　 12:TrqDIR(電流指令方向反転)" + Environment.NewLine;
					}
					// The final entry has no trailing newline, matching the alarm history
					// description.
					s[2] +=
						"　　　　 15:汎用入力";

					break;

				case MainForm.LanguageSel.English:
					switch (_dinNo)
					{
						case 1:
							s[3] = "2"; // IntLongAll
							s[0] = "DIN1 mode selection";
							s[2] = "Mode selection of the general purpose digital input pin (CN4 8pin) is performed (Active low)." + Environment.NewLine
								+"You can not set the same mode more than 2 pins." + Environment.NewLine;
							break;
						case 2:
							s[3] = "3"; // IntLongAll
							s[0] = "DIN2 mode selection";
							s[2] = "Mode selection of the general purpose digital input pin (CN4 9pin) is performed (Active low)." + Environment.NewLine
								+"You can not set the same mode more than 2 pins." + Environment.NewLine;
							break;
						case 3:
							s[3] = "4"; // IntLongAll
							s[0] = "DIN3 mode selection";
							s[2] = "Mode selection of the general purpose digital input pin (CN4 10pin) is performed (Active low)." + Environment.NewLine
								+"You can not set the same mode more than 2 pins." + Environment.NewLine;
							break;
						case 4:
							s[3] = "11"; // IntLongAll
							s[0] = "DIN4 mode selection";
							s[2] = "Mode selection of the general purpose digital input pin (CN4 11pin) is performed (Active low)." + Environment.NewLine
								+"You can not set the same mode more than 2 pins." + Environment.NewLine;
							break;
						default:
							s[3] = "0"; // IntLongAll
							s[0] = "DIN mode selection";
							s[2] = "Mode selection of the general purpose digital input pin (CN4) is performed (Active low)." + Environment.NewLine
								+"You can not set the same mode more than 2 pins." + Environment.NewLine;
							break;
					}
					// This is the same mode list as the Japanese branch, with code 12 again gated
					// on firmware 208 below.
					s[2] +=
						"＜内容＞ 0:Unselected" + Environment.NewLine +
						"　　　　 1:S-MODE (Suppression mode)" + Environment.NewLine +
						"　　　　 2:MODE (Velocity / Current command mode)" + Environment.NewLine +
						"　　　　 3:HOME (Origin return)" + Environment.NewLine +
						"　　　　 4:HardSTOP (Emergency stop)" + Environment.NewLine +
						"　　　　 5:SoftSTOP (Deceleration stop)" + Environment.NewLine +
						"　　　　 6:LSF (Forward rotation limit stop signal)" + Environment.NewLine +
						"　　　　 7:LSR (Reverse rotation limit stop signal)" + Environment.NewLine +
							"　　　　 8:LSO (Signal near the origin)" + Environment.NewLine +
						"　　　　 11:C-GAIN (Change gain)" + Environment.NewLine;
					if (this._firmNo >= 208)
					{
						s[2] +=
							"　　　　 12:TrqDIR (Inversion of current command direction)" + Environment.NewLine;
					}
					s[2] +=
						"　　　　 15:General purpose";

					break;
			}

			return s;
		}
		#endregion // paramValStr

		/// <summary>
		/// Returns the color stored by the most recent paramValStr call, so call it after the
		/// strings are built.
		/// </summary>
		public Color getBackColor() { return _paramBackColor; }
	}
}
