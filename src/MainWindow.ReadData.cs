/*
 * Restores a whole saved configuration from one byte array into the window's controls and the
 * shared model objects reached through Model.Method and Pages.Xitongshezhi.xtsz. A single cursor
 * walks the array from byte 4 to byte 1195, and each field is decoded in place with one of a few
 * formulas: offset-and-scale gains, lookups in the frequency and bandwidth tables, zero/nonzero
 * flags, a two-byte delay, fixed 20-byte text blocks and dotted four-byte addresses. Offsets are
 * implied only by the order of reads and increments, so the reads must stay in exactly this order.
 * IsSend and IsPrintEq are held false while the fields are applied and set back to true at the
 * very end, together with the model timer and the connection controls. The method sets WPF element
 * properties directly, so it has to run on the window's UI thread.
 */
using System;

namespace 专业数字影院音频处理器 {
    
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        // 读取已保存文件
        private void ReadData(byte[] by) {
			// Both flags stay false for the whole parse and only become true again in the last
			// lines of this method. If a read throws partway, for example because the array is too
			// short or a table index is out of range, the method exits with both flags still false
			// and with only the fields before the failing one applied.
			Model.Method.IsSend = false;
			Model.Method.IsPrintEq = false;
			// The cursor starts at 4, so bytes 0 to 3 are never read here. Every later offset
			// comes from counting the increments between reads, so adding or removing a single
			// increment shifts every field after it. The last byte read is 1195, so the array must
			// hold at least 1196 bytes; a shorter one throws IndexOutOfRangeException at the first
			// read past its end.
			int int_i = 4;
			// Byte 4 selects the input source. Only values 0 to 5 match a case. Any other value
			// changes none of the six shuru buttons, the header text or Index, so whatever was
			// shown before stays on screen.
			switch (by[int_i]) {
				case 0: {
					// Each case follows the same pattern: its own button is checked and the other
					// five are cleared, so exactly one of the six is checked after any matching
					// case.
					shuru1.IsChecked = true;
					shuru2.IsChecked = false;
					shuru3.IsChecked = false;
					shuru4.IsChecked = false;
					shuru5.IsChecked = false;
					shuru6.IsChecked = false;
					
					// The checked button is also disabled and the other five are enabled, so the
					// user cannot click the current source again but can switch to any other.
					shuru1.IsEnabled = false;
					shuru2.IsEnabled = true;
					shuru3.IsEnabled = true;
					shuru4.IsEnabled = true;
                    shuru5.IsEnabled = true;
                    shuru6.IsEnabled = true;

                    // Case 0 shows the same label whatever the language, because unlike cases 1 to
                    // 5 it has no IsChina branch.
                    tongdaotxt.Text = "4XAES"; //界面顶部音频通道文字显示

                    // Index is set to the case number, here 0, and is assigned only when it
                    // differs from the current value. Each later case applies the same guard with
                    // its own number.
                    if (Index != 0) {
						Index = 0;
					}

					break;
				}
				case 1: {
					shuru2.IsChecked = true;
					shuru1.IsChecked = false;
					shuru3.IsChecked = false;
					shuru4.IsChecked = false;
                    shuru5.IsChecked = false;
                    shuru6.IsChecked = false;

                    shuru2.IsEnabled = false;
					shuru1.IsEnabled = true;
					shuru3.IsEnabled = true;
					shuru4.IsEnabled = true;
                    shuru5.IsEnabled = true;
                    shuru6.IsEnabled = true;
                    // IsChina chooses between the Chinese and the English label. Cases 2 to 5
                    // repeat this choice with their own pair of strings.
                    if (Model.Method.IsChina) {
                        tongdaotxt.Text = "同轴"; //界面顶部音频通道文字显示
                    } else {
                        tongdaotxt.Text = "Coaxial"; //界面顶部音频通道文字显示
                    }
                    if (Index != 1) {
						Index = 1;
					}

					break;
				}
				case 2: {
					shuru3.IsChecked = true;
					shuru2.IsChecked = false;
					shuru1.IsChecked = false;
					shuru4.IsChecked = false;
                    shuru5.IsChecked = false;
                    shuru6.IsChecked = false;

                    shuru3.IsEnabled = false;
					shuru2.IsEnabled = true;
					shuru1.IsEnabled = true;
					shuru4.IsEnabled = true;
                    shuru5.IsEnabled = true;
                    shuru6.IsEnabled = true;
                    if (Model.Method.IsChina) {
                        tongdaotxt.Text = "光纤"; //界面顶部音频通道文字显示
                    } else {
                        tongdaotxt.Text = "Optical"; //界面顶部音频通道文字显示
                    }
                    if (Index != 2) {
						Index = 2;
					}

					break;
				}
				case 3: {
					shuru4.IsChecked = true;
					shuru2.IsChecked = false;
					shuru3.IsChecked = false;
					shuru1.IsChecked = false;
                    shuru5.IsChecked = false;
                    shuru6.IsChecked = false;

                    shuru4.IsEnabled = false;
					shuru2.IsEnabled = true;
					shuru3.IsEnabled = true;
					shuru1.IsEnabled = true;
                    shuru5.IsEnabled = true;
                    shuru6.IsEnabled = true;
                    if (Model.Method.IsChina) {
                        tongdaotxt.Text = "模拟通道"; //界面顶部音频通道文字显示
                    } else {
                        tongdaotxt.Text = "Analog"; //界面顶部音频通道文字显示
                    }
                    if (Index != 3) {
						Index = 3;
					}
					break;
				}
                //非同步模拟
                case 4: {
                        shuru5.IsChecked = true;
                        shuru2.IsChecked = false;
                        shuru3.IsChecked = false;
                        shuru4.IsChecked = false;
                        shuru1.IsChecked = false;
                        shuru6.IsChecked = false;

                        shuru5.IsEnabled = false;
                        shuru2.IsEnabled = true;
                        shuru3.IsEnabled = true;
                        shuru4.IsEnabled = true;
                        shuru1.IsEnabled = true;
                        shuru6.IsEnabled = true;
                        if (Model.Method.IsChina) {
                            tongdaotxt.Text = "非同步模拟"; //界面顶部音频通道文字显示
                        } else {
                            tongdaotxt.Text = "NonSync"; //界面顶部音频通道文字显示
                        }
                        // Byte value 4 maps to Index 4 and shuru5. Throughout the switch, button
                        // shuruN corresponds to byte value N−1.
                        if (Index != 4) {
                            Index = 4;
                        }
                        break;
                    }
                //麦克风
                case 5: {
                        // Byte value 5 checks shuru6 and sets Index to 5. This is the last value
                        // the switch handles.
                        shuru6.IsChecked = true;
                        shuru2.IsChecked = false;
                        shuru3.IsChecked = false;
                        shuru4.IsChecked = false;
                        shuru5.IsChecked = false;
                        shuru1.IsChecked = false;

                        shuru6.IsEnabled = false;
                        shuru2.IsEnabled = true;
                        shuru3.IsEnabled = true;
                        shuru4.IsEnabled = true;
                        shuru5.IsEnabled = true;
                        shuru1.IsEnabled = true;
                        if (Model.Method.IsChina) {
                            tongdaotxt.Text = "麦克风输入"; //界面顶部音频通道文字显示
                        } else {
                            tongdaotxt.Text = "Mic"; //界面顶部音频通道文字显示
                        }
                        if (Index != 5) {
                            Index = 5;
                        }
                        break;
                    }
            }
			// The cursor moves to byte 5. Bytes 5 to 10 fill six sliders in this order: Slider1,
			// Slider2, Slider4, Slider5, Slider6, Slider7. Slider3 is not read from the array and
			// keeps its current value.
			int_i++;
            //第一页
            Model.Method.srmd.Slider1 = (by[int_i] - 181) / 2.0;
			int_i++;
            Model.Method.srmd.Slider2 = (by[int_i] - 181) / 2.0;
			int_i++;
            Model.Method.srmd.Slider4 = (by[int_i] - 181) / 2.0;
			int_i++;
            Model.Method.srmd.Slider5 = (by[int_i] - 181) / 2.0;
			int_i++;
            Model.Method.srmd.Slider6 = (by[int_i] - 181) / 2.0;
			int_i++;
            Model.Method.srmd.Slider7 = (by[int_i] - 181) / 2.0;
			// This increment and the next one step over byte 11, which is never read. The cursor
			// lands on byte 12, the first field of the eqdraw1 block. That block occupies bytes 11
			// to 126.
			int_i++;
			//第一页EQ b3不变
			int_i++;
			//第一页EQ b4 frequency赋值LF频率
            Model.Method.eqdraw1.eqdraw.Lvalue = Model.Method.frequency[(int) by[int_i]];
			int_i++;
			//第一页EQ b5 LGain赋值LF增益
            Model.Method.eqdraw1.eqdraw.LGain = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b6 Q赋值LF-Q
            Model.Method.eqdraw1.eqdraw.Ql = by[int_i];
			// After Ql at byte 14, these two increments skip byte 15 and reach the high-frequency
			// field at byte 16.
			int_i++;
			int_i++;
			//第一页EQ b8 xValue的值赋值HF频率
            Model.Method.eqdraw1.eqdraw.Hvalue = Model.Method.frequency[(int) by[int_i]];
			int_i++;
			//第一页EQ b9 yValue的值赋值HF增益
            Model.Method.eqdraw1.eqdraw.HGain = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b10 HF的Q值 1~27
            Model.Method.eqdraw1.eqdraw.Qh = by[int_i];
			// Qh sits at byte 18. These three increments pass bytes 19 and 20, which are never
			// read, and land on Gain1 at byte 21.
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b12 Gain1的值
            Model.Method.eqdraw1.eqdraw.Gain1 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b13 Q1的值
            Model.Method.eqdraw1.eqdraw.Q1 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b15 Gain2的值
            Model.Method.eqdraw1.eqdraw.Gain2 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b16 Q2的值,1~27
            Model.Method.eqdraw1.eqdraw.Q2 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b18 Gain3的值
            Model.Method.eqdraw1.eqdraw.Gain3 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b19 Q3的值
            Model.Method.eqdraw1.eqdraw.Q3 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b21 Gain4的值
            Model.Method.eqdraw1.eqdraw.Gain4 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b22 Q4的值
            Model.Method.eqdraw1.eqdraw.Q4 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b24 Gain5的值
            Model.Method.eqdraw1.eqdraw.Gain5 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b25 Q5的值
            Model.Method.eqdraw1.eqdraw.Q5 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b27 Gain6的值
            Model.Method.eqdraw1.eqdraw.Gain6 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b28 Q6的值
            Model.Method.eqdraw1.eqdraw.Q6 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b30 Gain7的值
            Model.Method.eqdraw1.eqdraw.Gain7 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b31 Q7的值
            Model.Method.eqdraw1.eqdraw.Q7 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b33 Gain8的值
            Model.Method.eqdraw1.eqdraw.Gain8 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b34 Q8的值
            Model.Method.eqdraw1.eqdraw.Q8 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b35 Gain9的值
            Model.Method.eqdraw1.eqdraw.Gain9 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b36 Q9的值
            Model.Method.eqdraw1.eqdraw.Q9 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b38 Gain10的值
            Model.Method.eqdraw1.eqdraw.Gain10 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b39 Q10的值,1~27
            Model.Method.eqdraw1.eqdraw.Q10 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b41 Gain11的值
            Model.Method.eqdraw1.eqdraw.Gain11 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b42 Q11的值
            Model.Method.eqdraw1.eqdraw.Q11 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b44 Gain12的值
            Model.Method.eqdraw1.eqdraw.Gain12 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b45 Q12的值
            Model.Method.eqdraw1.eqdraw.Q12 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b47 Gain13的值
            Model.Method.eqdraw1.eqdraw.Gain13 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b48 Q13的值
            Model.Method.eqdraw1.eqdraw.Q13 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b50 Gain14的值
            Model.Method.eqdraw1.eqdraw.Gain14 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b51 Q14的值
            Model.Method.eqdraw1.eqdraw.Q14 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b53 Gain15的值
            Model.Method.eqdraw1.eqdraw.Gain15 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b54 Q15的值
            Model.Method.eqdraw1.eqdraw.Q15 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b56 Gain16的值
            Model.Method.eqdraw1.eqdraw.Gain16 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b57 Q16的值
            Model.Method.eqdraw1.eqdraw.Q16 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b59 Gain17的值
            Model.Method.eqdraw1.eqdraw.Gain17 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b60 Q17的值
            Model.Method.eqdraw1.eqdraw.Q17 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b62 Gain18的值
            Model.Method.eqdraw1.eqdraw.Gain18 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b63 Q18的值
            Model.Method.eqdraw1.eqdraw.Q18 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b65 Gain19的值
            Model.Method.eqdraw1.eqdraw.Gain19 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b66 Q19的值
            Model.Method.eqdraw1.eqdraw.Q19 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b68 Gain20的值
            Model.Method.eqdraw1.eqdraw.Gain20 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b69 Q20的值
            Model.Method.eqdraw1.eqdraw.Q20 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b71 Gain21的值
            Model.Method.eqdraw1.eqdraw.Gain21 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b72 Q21的值
            Model.Method.eqdraw1.eqdraw.Q21 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b74 Gain22的值
            Model.Method.eqdraw1.eqdraw.Gain22 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b75 Q22的值
            Model.Method.eqdraw1.eqdraw.Q22 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b77 Gain23的值
            Model.Method.eqdraw1.eqdraw.Gain23 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b78 Q23的值
            Model.Method.eqdraw1.eqdraw.Q23 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b80 Gain24的值
            Model.Method.eqdraw1.eqdraw.Gain24 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b81 Q24的值
            Model.Method.eqdraw1.eqdraw.Q24 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b83 Gain25的值
            Model.Method.eqdraw1.eqdraw.Gain25 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b84 Q25的值
            Model.Method.eqdraw1.eqdraw.Q25 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b86 Gain26的值
            Model.Method.eqdraw1.eqdraw.Gain26 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b87 Q26的值
            Model.Method.eqdraw1.eqdraw.Q26 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
			//第一页EQ b89 Gain27的值
            Model.Method.eqdraw1.eqdraw.Gain27 = (by[int_i] - 120) / 10.0;
			int_i++;
			//第一页EQ b90 Q27的值
            Model.Method.eqdraw1.eqdraw.Q27 = by[int_i];
			// These two increments skip byte 127 and reach byte 128. Each eqdraw block is 116
			// bytes: an 8-byte header holding the low and high fields, followed by 27 bands of 4
			// bytes.
			int_i++;
			int_i++;
            // The eqdraw2 block starts at byte 127, so Lvalue here comes from byte 128, which is
            // 12 + 116. Every field in eqdraw2 sits exactly 116 bytes after its eqdraw1
            // counterpart.
            Model.Method.eqdraw2.eqdraw.Lvalue = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.eqdraw2.eqdraw.LGain = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Ql = by[int_i];
			int_i++;
			int_i++;
            // The high-band frequency comes from byte 132 and is looked up in the same table as
            // eqdraw1's.
            Model.Method.eqdraw2.eqdraw.Hvalue = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.eqdraw2.eqdraw.HGain = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Qh = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            // Gain1 comes from byte 137, which is 21 + 116, and Q1 from byte 138.
            Model.Method.eqdraw2.eqdraw.Gain1 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q1 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain2 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q2 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain3 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q3 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain4 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q4 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain5 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q5 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain6 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q6 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain7 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q7 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain8 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q8 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain9 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q9 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain10 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q10 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain11 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q11 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain12 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q12 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain13 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q13 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain14 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q14 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain15 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q15 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain16 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q16 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain17 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q17 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain18 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q18 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain19 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q19 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain20 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q20 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain21 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q21 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain22 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q22 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain23 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q23 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain24 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q24 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain25 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q25 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain26 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Q26 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw2.eqdraw.Gain27 = (by[int_i] - 120) / 10.0;
			int_i++;
            // Q27 comes from byte 242, the last byte of eqdraw2.
            Model.Method.eqdraw2.eqdraw.Q27 = by[int_i];
			int_i++;
			int_i++;
            // The eqdraw3 block starts at byte 243, so Lvalue comes from byte 244. The layout is
            // the same as the previous two blocks.
            Model.Method.eqdraw3.eqdraw.Lvalue = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.eqdraw3.eqdraw.LGain = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Ql = by[int_i];
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Hvalue = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.eqdraw3.eqdraw.HGain = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Qh = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            // Gain1 comes from byte 253 and Q1 from byte 254.
            Model.Method.eqdraw3.eqdraw.Gain1 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q1 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain2 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q2 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain3 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q3 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain4 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q4 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain5 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q5 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain6 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q6 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain7 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q7 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain8 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q8 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain9 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q9 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain10 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q10 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain11 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q11 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain12 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q12 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain13 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q13 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain14 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q14 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain15 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q15 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain16 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q16 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain17 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q17 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain18 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q18 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain19 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q19 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain20 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q20 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain21 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q21 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain22 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q22 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain23 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q23 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain24 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q24 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain25 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q25 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain26 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Q26 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw3.eqdraw.Gain27 = (by[int_i] - 120) / 10.0;
			int_i++;
            // Q27 comes from byte 358, the last byte of eqdraw3.
            Model.Method.eqdraw3.eqdraw.Q27 = by[int_i];
			int_i++;
			int_i++;
            // The eqdraw4 block starts at byte 359, so Lvalue comes from byte 360.
            Model.Method.eqdraw4.eqdraw.Lvalue = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.eqdraw4.eqdraw.LGain = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Ql = by[int_i];
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Hvalue = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.eqdraw4.eqdraw.HGain = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Qh = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            // Gain1 comes from byte 369 and Q1 from byte 370.
            Model.Method.eqdraw4.eqdraw.Gain1 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q1 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain2 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q2 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain3 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q3 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain4 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q4 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain5 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q5 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain6 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q6 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain7 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q7 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain8 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q8 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain9 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q9 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain10 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q10 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain11 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q11 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain12 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q12 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain13 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q13 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain14 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q14 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain15 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q15 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain16 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q16 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain17 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q17 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain18 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q18 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain19 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q19 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain20 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q20 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain21 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q21 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain22 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q22 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain23 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q23 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain24 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q24 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain25 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q25 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain26 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Q26 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw4.eqdraw.Gain27 = (by[int_i] - 120) / 10.0;
			int_i++;
            // Q27 comes from byte 474, the last byte of eqdraw4.
            Model.Method.eqdraw4.eqdraw.Q27 = by[int_i];
			int_i++;
			int_i++;
            // The eqdraw5 block starts at byte 475, so Lvalue comes from byte 476.
            Model.Method.eqdraw5.eqdraw.Lvalue = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.eqdraw5.eqdraw.LGain = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Ql = by[int_i];
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Hvalue = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.eqdraw5.eqdraw.HGain = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Qh = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            // Gain1 comes from byte 485 and Q1 from byte 486.
            Model.Method.eqdraw5.eqdraw.Gain1 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q1 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain2 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q2 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain3 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q3 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain4 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q4 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain5 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q5 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain6 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q6 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain7 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q7 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain8 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q8 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain9 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q9 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain10 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q10 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain11 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q11 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain12 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q12 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain13 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q13 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain14 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q14 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain15 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q15 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain16 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q16 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain17 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q17 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain18 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q18 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain19 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q19 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain20 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q20 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain21 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q21 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain22 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q22 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain23 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q23 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain24 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q24 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain25 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q25 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain26 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Q26 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw5.eqdraw.Gain27 = (by[int_i] - 120) / 10.0;
			int_i++;
            // Q27 comes from byte 590, the last byte of eqdraw5.
            Model.Method.eqdraw5.eqdraw.Q27 = by[int_i];
			int_i++;
			int_i++;
            // The eqdraw6 block starts at byte 591, so Lvalue comes from byte 592.
            Model.Method.eqdraw6.eqdraw.Lvalue = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.eqdraw6.eqdraw.LGain = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Ql = by[int_i];
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Hvalue = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.eqdraw6.eqdraw.HGain = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Qh = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            // Gain1 comes from byte 601 and Q1 from byte 602.
            Model.Method.eqdraw6.eqdraw.Gain1 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q1 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain2 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q2 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain3 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q3 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain4 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q4 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain5 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q5 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain6 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q6 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain7 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q7 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain8 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q8 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain9 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q9 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain10 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q10 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain11 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q11 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain12 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q12 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain13 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q13 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain14 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q14 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain15 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q15 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain16 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q16 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain17 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q17 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain18 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q18 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain19 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q19 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain20 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q20 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain21 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q21 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain22 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q22 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain23 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q23 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain24 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q24 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain25 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q25 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain26 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Q26 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw6.eqdraw.Gain27 = (by[int_i] - 120) / 10.0;
			int_i++;
            // Q27 comes from byte 706, the last byte of eqdraw6.
            Model.Method.eqdraw6.eqdraw.Q27 = by[int_i];
			int_i++;
			int_i++;
            // The eqdraw7 block starts at byte 707, so Lvalue comes from byte 708. This is the
            // last of the seven blocks that share the 116-byte layout.
            Model.Method.eqdraw7.eqdraw.Lvalue = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.eqdraw7.eqdraw.LGain = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Ql = by[int_i];
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Hvalue = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.eqdraw7.eqdraw.HGain = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Qh = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            // Gain1 comes from byte 717 and Q1 from byte 718.
            Model.Method.eqdraw7.eqdraw.Gain1 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q1 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain2 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q2 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain3 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q3 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain4 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q4 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain5 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q5 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain6 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q6 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain7 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q7 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain8 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q8 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain9 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q9 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain10 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q10 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain11 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q11 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain12 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q12 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain13 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q13 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain14 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q14 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain15 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q15 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain16 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q16 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain17 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q17 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain18 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q18 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain19 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q19 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain20 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q20 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain21 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q21 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain22 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q22 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain23 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q23 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain24 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q24 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain25 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q25 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain26 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Q26 = by[int_i];
			int_i++;
			int_i++;
			int_i++;
            Model.Method.eqdraw7.eqdraw.Gain27 = (by[int_i] - 120) / 10.0;
			int_i++;
            // Q27 comes from byte 822, which ends the seven repeated blocks.
            Model.Method.eqdraw7.eqdraw.Q27 = by[int_i];
			// The cursor moves to byte 823. eqdraw8 uses a different layout: ten bytes, 823 to
			// 832, with no skipped bytes. Its flag bytes treat 0 as false and any nonzero value as
			// true.
			int_i++;
			if (by[int_i] == 0) {
                Model.Method.eqdraw8.eqdraw.QPEQ1 = false;
			} else {
                Model.Method.eqdraw8.eqdraw.QPEQ1 = true;
			}

			int_i++;
            // FCString1 comes from byte 824 through the frequency table.
            Model.Method.eqdraw8.eqdraw.FCString1 = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            // Gain1 comes from byte 825 and uses the same (b − 120) / 10.0 rule as the other EQ
            // gains.
            Model.Method.eqdraw8.eqdraw.Gain1 = (by[int_i] - 120) / 10.0;
			int_i++;
            // Unlike the raw Q bytes in eqdraw1 to eqdraw7, this Q is looked up in
            // Model.Method.bandwidth. So byte 826 must be a valid index into that table.
            Model.Method.eqdraw8.eqdraw.QString1 = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
			// The second group, bytes 827 to 830, repeats the pattern of flag, frequency, gain and
			// bandwidth for the second filter.
			if (by[int_i] == 0) {
                Model.Method.eqdraw8.eqdraw.QPEQ2 = false;
			} else {
                Model.Method.eqdraw8.eqdraw.QPEQ2 = true;
			}

			int_i++;
            Model.Method.eqdraw8.eqdraw.FCString2 = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.eqdraw8.eqdraw.Gain2 = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.eqdraw8.eqdraw.QString2 = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;

            // ListIndex is taken as the raw byte 831 with no table lookup. FCString3 follows at
            // byte 832.
            Model.Method.eqdraw8.eqdraw.ListIndex = by[int_i];
			int_i++;
            Model.Method.eqdraw8.eqdraw.FCString3 = Model.Method.frequency[(int) by[int_i]];
			int_i++;

            // The fpsz1 block begins at byte 833 and covers 38 bytes, ending at 870. It has three
            // sections, each starting with a gain and a delay. Its gains use the same (b − 181) /
            // 2.0 rule as the input sliders.
            Model.Method.fpsz1.fpsz.Gain_1_Index = (by[int_i] - 181) / 2.0;
			int_i++;
            // The delay is b / 48.0 × 340, rounded to a whole number with halves rounded away from
            // zero. For example, 48 gives 340.0, 24 gives 170.0, 1 gives 7.08 and rounds to 7, and
            // 255 gives 1806.25 and rounds to 1806.
            Model.Method.fpsz1.fpsz.DelayValue1 = Math.Round((by[int_i] / 48.0) * 340, 0,MidpointRounding.AwayFromZero);

			int_i++;
			// A filter byte of 0 turns the filter off and leaves its index property unchanged. A
			// nonzero byte n turns it on and stores n − 1 as the index; for example, 3 gives index
			// 2. This rule holds for every LPF and HPF byte below.
			if (by[int_i] == 0) {
                Model.Method.fpsz1.fpsz.IsLPF_1 = false;
			} else {
                Model.Method.fpsz1.fpsz.IsLPF_1 = true;
                Model.Method.fpsz1.fpsz.LFP_1_Index = by[int_i] - 1;
			}

			int_i++;
            // FC_1_String comes from byte 836 through the frequency table. It is read even when
            // the filter is off.
            Model.Method.fpsz1.fpsz.FC_1_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
			// The PEQ flag at byte 837 is zero/nonzero. Bytes 838 to 840 hold its frequency, gain
			// and bandwidth, and they are read whether the flag is set or not.
			if (by[int_i] == 0) {
                Model.Method.fpsz1.fpsz.IsPEQ1_1 = false;
			} else {
                Model.Method.fpsz1.fpsz.IsPEQ1_1 = true;
			}

			int_i++;
            Model.Method.fpsz1.fpsz.FC1_1_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.fpsz1.fpsz.G1_1_String = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.fpsz1.fpsz.Q1_1_String = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
            // Section 2 starts at byte 841 with gain and delay. It has both a high-pass and a
            // low-pass filter, each with its own frequency, followed by two PEQ groups.
            Model.Method.fpsz1.fpsz.Gain_2_Index = (by[int_i] - 181) / 2.0;
			int_i++;
            Model.Method.fpsz1.fpsz.DelayValue2 = Math.Round((by[int_i] / 48.0) * 340, 0,MidpointRounding.AwayFromZero);

			int_i++;
			// Byte 843 drives IsHPF_2 and HPF_2_Index with the same "0 means off, n means index n
			// − 1" rule.
			if (by[int_i] == 0) {
                Model.Method.fpsz1.fpsz.IsHPF_2 = false;
			} else {
                Model.Method.fpsz1.fpsz.IsHPF_2 = true;
                Model.Method.fpsz1.fpsz.HPF_2_Index = by[int_i] - 1;
			}

			int_i++;
            Model.Method.fpsz1.fpsz.FC_2_StringH = Model.Method.frequency[(int) by[int_i]];
			int_i++;
			// Byte 845 drives the section-2 low-pass filter. Its frequency byte 846 goes to
			// FC_2_StringL, separate from the high-pass frequency at 844.
			if (by[int_i] == 0) {
                Model.Method.fpsz1.fpsz.IsLPF_2 = false;
			} else {
                Model.Method.fpsz1.fpsz.IsLPF_2 = true;
                Model.Method.fpsz1.fpsz.LPF_2_Index = by[int_i] - 1;
			}

			int_i++;
            Model.Method.fpsz1.fpsz.FC_2_StringL = Model.Method.frequency[(int) by[int_i]];
			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz1.fpsz.IsPEQ1_2 = false;
			} else {
                Model.Method.fpsz1.fpsz.IsPEQ1_2 = true;
			}

			int_i++;
            Model.Method.fpsz1.fpsz.FC1_2_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.fpsz1.fpsz.G1_2_String = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.fpsz1.fpsz.Q1_2_String = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
			// The second PEQ group of section 2 uses bytes 851 to 854.
			if (by[int_i] == 0) {
                Model.Method.fpsz1.fpsz.IsPEQ2_2 = false;
			} else {
                Model.Method.fpsz1.fpsz.IsPEQ2_2 = true;
			}

			int_i++;
            Model.Method.fpsz1.fpsz.FC2_2_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.fpsz1.fpsz.G2_2_String = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.fpsz1.fpsz.Q2_2_String = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
            // Section 3 starts at byte 855. It has one high-pass filter and three PEQ groups, and
            // ends with Q3_3 at byte 870.
            Model.Method.fpsz1.fpsz.Gain_3_Index = (by[int_i] - 181) / 2.0;
			int_i++;
            Model.Method.fpsz1.fpsz.DelayValue3 = Math.Round((by[int_i] / 48.0) * 340, 0,MidpointRounding.AwayFromZero);

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz1.fpsz.IsHPF_3 = false;
			} else {
                Model.Method.fpsz1.fpsz.IsHPF_3 = true;
                Model.Method.fpsz1.fpsz.HPF_3_Index = by[int_i] - 1;
			}

			int_i++;
            Model.Method.fpsz1.fpsz.FC_3_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz1.fpsz.IsPEQ1_3 = false;
			} else {
                Model.Method.fpsz1.fpsz.IsPEQ1_3 = true;
			}

			int_i++;
            Model.Method.fpsz1.fpsz.FC1_3_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.fpsz1.fpsz.G1_3_String = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.fpsz1.fpsz.Q1_3_String = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz1.fpsz.IsPEQ2_3 = false;
			} else {
                Model.Method.fpsz1.fpsz.IsPEQ2_3 = true;
			}

			int_i++;
            Model.Method.fpsz1.fpsz.FC2_3_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.fpsz1.fpsz.G2_3_String = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.fpsz1.fpsz.Q2_3_String = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
			// The third PEQ group of section 3, bytes 867 to 870, closes the fpsz1 block.
			if (by[int_i] == 0) {
                Model.Method.fpsz1.fpsz.IsPEQ3_3 = false;
			} else {
                Model.Method.fpsz1.fpsz.IsPEQ3_3 = true;
			}

			int_i++;
            Model.Method.fpsz1.fpsz.FC3_3_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.fpsz1.fpsz.G3_3_String = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.fpsz1.fpsz.Q3_3_String = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
            // The blocks appear in the order fpsz1, fpsz3, fpsz2. So fpsz3 takes bytes 871 to 908,
            // and each field sits 38 bytes after its fpsz1 counterpart.
            Model.Method.fpsz3.fpsz.Gain_1_Index = (by[int_i] - 181) / 2.0;
			int_i++;
            Model.Method.fpsz3.fpsz.DelayValue1 = Math.Round((by[int_i] / 48.0) * 340, 0,MidpointRounding.AwayFromZero);

			int_i++;
			// Byte 873 applies the same filter rule: 0 leaves LFP_1_Index as it was, and n stores
			// n − 1.
			if (by[int_i] == 0) {
                Model.Method.fpsz3.fpsz.IsLPF_1 = false;
			} else {
                Model.Method.fpsz3.fpsz.IsLPF_1 = true;
                Model.Method.fpsz3.fpsz.LFP_1_Index = by[int_i] - 1;
			}

			int_i++;
            Model.Method.fpsz3.fpsz.FC_1_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz3.fpsz.IsPEQ1_1 = false;
			} else {
                Model.Method.fpsz3.fpsz.IsPEQ1_1 = true;
			}

			int_i++;
            Model.Method.fpsz3.fpsz.FC1_1_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.fpsz3.fpsz.G1_1_String = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.fpsz3.fpsz.Q1_1_String = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
            // Section 2 of fpsz3 starts at byte 879.
            Model.Method.fpsz3.fpsz.Gain_2_Index = (by[int_i] - 181) / 2.0;
			int_i++;
            Model.Method.fpsz3.fpsz.DelayValue2 = Math.Round((by[int_i] / 48.0) * 340, 0,MidpointRounding.AwayFromZero);

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz3.fpsz.IsHPF_2 = false;
			} else {
                Model.Method.fpsz3.fpsz.IsHPF_2 = true;
                Model.Method.fpsz3.fpsz.HPF_2_Index = by[int_i] - 1;
			}

			int_i++;
            Model.Method.fpsz3.fpsz.FC_2_StringH = Model.Method.frequency[(int) by[int_i]];
			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz3.fpsz.IsLPF_2 = false;
			} else {
                Model.Method.fpsz3.fpsz.IsLPF_2 = true;
                Model.Method.fpsz3.fpsz.LPF_2_Index = by[int_i] - 1;
			}

			int_i++;
            Model.Method.fpsz3.fpsz.FC_2_StringL = Model.Method.frequency[(int) by[int_i]];
			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz3.fpsz.IsPEQ1_2 = false;
			} else {
                Model.Method.fpsz3.fpsz.IsPEQ1_2 = true;
			}

			int_i++;
            Model.Method.fpsz3.fpsz.FC1_2_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.fpsz3.fpsz.G1_2_String = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.fpsz3.fpsz.Q1_2_String = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz3.fpsz.IsPEQ2_2 = false;
			} else {
                Model.Method.fpsz3.fpsz.IsPEQ2_2 = true;
			}

			int_i++;
            Model.Method.fpsz3.fpsz.FC2_2_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.fpsz3.fpsz.G2_2_String = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.fpsz3.fpsz.Q2_2_String = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
            // Section 3 of fpsz3 starts at byte 893.
            Model.Method.fpsz3.fpsz.Gain_3_Index = (by[int_i] - 181) / 2.0;
			int_i++;
            Model.Method.fpsz3.fpsz.DelayValue3 = Math.Round((by[int_i] / 48.0) * 340, 0,MidpointRounding.AwayFromZero);

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz3.fpsz.IsHPF_3 = false;
			} else {
                Model.Method.fpsz3.fpsz.IsHPF_3 = true;
                Model.Method.fpsz3.fpsz.HPF_3_Index = by[int_i] - 1;
			}

			int_i++;
            Model.Method.fpsz3.fpsz.FC_3_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz3.fpsz.IsPEQ1_3 = false;
			} else {
                Model.Method.fpsz3.fpsz.IsPEQ1_3 = true;
			}

			int_i++;
            Model.Method.fpsz3.fpsz.FC1_3_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.fpsz3.fpsz.G1_3_String = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.fpsz3.fpsz.Q1_3_String = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz3.fpsz.IsPEQ2_3 = false;
			} else {
                Model.Method.fpsz3.fpsz.IsPEQ2_3 = true;
			}

			int_i++;
            Model.Method.fpsz3.fpsz.FC2_3_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.fpsz3.fpsz.G2_3_String = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.fpsz3.fpsz.Q2_3_String = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz3.fpsz.IsPEQ3_3 = false;
			} else {
                Model.Method.fpsz3.fpsz.IsPEQ3_3 = true;
			}

			int_i++;
            Model.Method.fpsz3.fpsz.FC3_3_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.fpsz3.fpsz.G3_3_String = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.fpsz3.fpsz.Q3_3_String = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
            // The fpsz2 block comes last, at bytes 909 to 946, with the same 38-byte layout.
            Model.Method.fpsz2.fpsz.Gain_1_Index = (by[int_i] - 181) / 2.0;
			int_i++;
            Model.Method.fpsz2.fpsz.DelayValue1 = Math.Round((by[int_i] / 48.0) * 340, 0,MidpointRounding.AwayFromZero);

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz2.fpsz.IsLPF_1 = false;
			} else {
                Model.Method.fpsz2.fpsz.IsLPF_1 = true;
                Model.Method.fpsz2.fpsz.LFP_1_Index = by[int_i] - 1;
			}

			int_i++;
            Model.Method.fpsz2.fpsz.FC_1_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz2.fpsz.IsPEQ1_1 = false;
			} else {
                Model.Method.fpsz2.fpsz.IsPEQ1_1 = true;
			}

			int_i++;
            Model.Method.fpsz2.fpsz.FC1_1_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.fpsz2.fpsz.G1_1_String = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.fpsz2.fpsz.Q1_1_String = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
            // Section 2 of fpsz2 starts at byte 917.
            Model.Method.fpsz2.fpsz.Gain_2_Index = (by[int_i] - 181) / 2.0;
			int_i++;
            Model.Method.fpsz2.fpsz.DelayValue2 = Math.Round((by[int_i] / 48.0) * 340, 0,MidpointRounding.AwayFromZero);

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz2.fpsz.IsHPF_2 = false;
			} else {
                Model.Method.fpsz2.fpsz.IsHPF_2 = true;
                Model.Method.fpsz2.fpsz.HPF_2_Index = by[int_i] - 1;
			}

			int_i++;
            Model.Method.fpsz2.fpsz.FC_2_StringH = Model.Method.frequency[(int) by[int_i]];
			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz2.fpsz.IsLPF_2 = false;
			} else {
                Model.Method.fpsz2.fpsz.IsLPF_2 = true;
                Model.Method.fpsz2.fpsz.LPF_2_Index = by[int_i] - 1;
			}

			int_i++;
            Model.Method.fpsz2.fpsz.FC_2_StringL = Model.Method.frequency[(int) by[int_i]];
			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz2.fpsz.IsPEQ1_2 = false;
			} else {
                Model.Method.fpsz2.fpsz.IsPEQ1_2 = true;
			}

			int_i++;
            Model.Method.fpsz2.fpsz.FC1_2_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.fpsz2.fpsz.G1_2_String = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.fpsz2.fpsz.Q1_2_String = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz2.fpsz.IsPEQ2_2 = false;
			} else {
                Model.Method.fpsz2.fpsz.IsPEQ2_2 = true;
			}

			int_i++;
            Model.Method.fpsz2.fpsz.FC2_2_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.fpsz2.fpsz.G2_2_String = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.fpsz2.fpsz.Q2_2_String = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
            // Section 3 of fpsz2 starts at byte 931, and the block ends with Q3_3 at byte 946.
            Model.Method.fpsz2.fpsz.Gain_3_Index = (by[int_i] - 181) / 2.0;
			int_i++;
            Model.Method.fpsz2.fpsz.DelayValue3 = Math.Round((by[int_i] / 48.0) * 340, 0,MidpointRounding.AwayFromZero);

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz2.fpsz.IsHPF_3 = false;
			} else {
                Model.Method.fpsz2.fpsz.IsHPF_3 = true;
                Model.Method.fpsz2.fpsz.HPF_3_Index = by[int_i] - 1;
			}

			int_i++;
            Model.Method.fpsz2.fpsz.FC_3_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz2.fpsz.IsPEQ1_3 = false;
			} else {
                Model.Method.fpsz2.fpsz.IsPEQ1_3 = true;
			}

			int_i++;
            Model.Method.fpsz2.fpsz.FC1_3_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.fpsz2.fpsz.G1_3_String = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.fpsz2.fpsz.Q1_3_String = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz2.fpsz.IsPEQ2_3 = false;
			} else {
                Model.Method.fpsz2.fpsz.IsPEQ2_3 = true;
			}

			int_i++;
            Model.Method.fpsz2.fpsz.FC2_3_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.fpsz2.fpsz.G2_3_String = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.fpsz2.fpsz.Q2_3_String = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz2.fpsz.IsPEQ3_3 = false;
			} else {
                Model.Method.fpsz2.fpsz.IsPEQ3_3 = true;
			}

			int_i++;
            Model.Method.fpsz2.fpsz.FC3_3_String = Model.Method.frequency[(int) by[int_i]];
			int_i++;
            Model.Method.fpsz2.fpsz.G3_3_String = (by[int_i] - 120) / 10.0;
			int_i++;
            Model.Method.fpsz2.fpsz.Q3_3_String = Model.Method.bandwidth[(int) by[int_i]];
			int_i++;
            // Bytes 947 to 954 hold the eight scsz gains, each decoded as (b − 160) / 10.0. This
            // offset differs from the 120 used for EQ gains. For example, 160 gives 0.0, 100 gives
            // −6.0, 0 gives −16.0 and 255 gives +9.5.
            Model.Method.scsz.Gain1 = (by[int_i] - 160) / 10.0;
			int_i++;
            Model.Method.scsz.Gain2 = (by[int_i] - 160) / 10.0;
			int_i++;
            Model.Method.scsz.Gain3 = (by[int_i] - 160) / 10.0;
			int_i++;
            Model.Method.scsz.Gain4 = (by[int_i] - 160) / 10.0;
			int_i++;
            Model.Method.scsz.Gain5 = (by[int_i] - 160) / 10.0;
			int_i++;
            Model.Method.scsz.Gain6 = (by[int_i] - 160) / 10.0;
			int_i++;
            Model.Method.scsz.Gain7 = (by[int_i] - 160) / 10.0;
			int_i++;
            Model.Method.scsz.Gain8 = (by[int_i] - 160) / 10.0;
			int_i++;
            // Each scsz delay takes two bytes, high byte first. Joining the two hex strings and
            // parsing the result equals high × 256 + low, and the division by 48 is integer
            // division, so any remainder is dropped. For example, 0x01, 0xE0 gives 480 and then
            // 10, while 0x00, 0x50 gives 80 and then 1. The largest possible result is 65535 / 48
            // = 1365.
            Model.Method.scsz.Delay1 = int.Parse(by[int_i].ToString("x2") + by[int_i + 1].ToString("x2"),System.Globalization.NumberStyles.HexNumber) / 48;

			// The cursor advances by 2 because each delay uses two bytes. Delays 1 to 8 occupy
			// bytes 955 to 970.
			int_i += 2;
            Model.Method.scsz.Delay2 = int.Parse(by[int_i].ToString("x2") + by[int_i + 1].ToString("x2"),System.Globalization.NumberStyles.HexNumber) / 48;

			int_i += 2;
            Model.Method.scsz.Delay3 = int.Parse(by[int_i].ToString("x2") + by[int_i + 1].ToString("x2"),System.Globalization.NumberStyles.HexNumber) / 48;

			int_i += 2;
            Model.Method.scsz.Delay4 = int.Parse(by[int_i].ToString("x2") + by[int_i + 1].ToString("x2"),System.Globalization.NumberStyles.HexNumber) / 48;

			int_i += 2;
            Model.Method.scsz.Delay5 = int.Parse(by[int_i].ToString("x2") + by[int_i + 1].ToString("x2"),System.Globalization.NumberStyles.HexNumber) / 48;

			int_i += 2;
            Model.Method.scsz.Delay6 = int.Parse(by[int_i].ToString("x2") + by[int_i + 1].ToString("x2"),System.Globalization.NumberStyles.HexNumber) / 48;

			int_i += 2;
            Model.Method.scsz.Delay7 = int.Parse(by[int_i].ToString("x2") + by[int_i + 1].ToString("x2"),System.Globalization.NumberStyles.HexNumber) / 48;

			int_i += 2;
            Model.Method.scsz.Delay8 = int.Parse(by[int_i].ToString("x2") + by[int_i + 1].ToString("x2"),System.Globalization.NumberStyles.HexNumber) / 48;

			int_i += 2;
			// Bytes 971 to 978 set IsNormal1 to IsNormal8, with 0 meaning false and any other
			// value meaning true.
			if (by[int_i] == 0) {
                Model.Method.scsz.IsNormal1 = false;
			} else {
                Model.Method.scsz.IsNormal1 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.scsz.IsNormal2 = false;
			} else {
                Model.Method.scsz.IsNormal2 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.scsz.IsNormal3 = false;
			} else {
                Model.Method.scsz.IsNormal3 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.scsz.IsNormal4 = false;
			} else {
                Model.Method.scsz.IsNormal4 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.scsz.IsNormal5 = false;
			} else {
                Model.Method.scsz.IsNormal5 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.scsz.IsNormal6 = false;
			} else {
                Model.Method.scsz.IsNormal6 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.scsz.IsNormal7 = false;
			} else {
                Model.Method.scsz.IsNormal7 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.scsz.IsNormal8 = false;
			} else {
                Model.Method.scsz.IsNormal8 = true;
			}

			int_i++;
			// Bytes 979 to 986 set IsMute1 to IsMute8, with the same zero/nonzero rule.
			if (by[int_i] == 0) {
                Model.Method.scsz.IsMute1 = false;
			} else {
                Model.Method.scsz.IsMute1 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.scsz.IsMute2 = false;
			} else {
                Model.Method.scsz.IsMute2 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.scsz.IsMute3 = false;
			} else {
                Model.Method.scsz.IsMute3 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.scsz.IsMute4 = false;
			} else {
                Model.Method.scsz.IsMute4 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.scsz.IsMute5 = false;
			} else {
                Model.Method.scsz.IsMute5 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.scsz.IsMute6 = false;
			} else {
                Model.Method.scsz.IsMute6 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.scsz.IsMute7 = false;
			} else {
                Model.Method.scsz.IsMute7 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.scsz.IsMute8 = false;
			} else {
                Model.Method.scsz.IsMute8 = true;
			}

			int_i++;
            // Byte 987 is assigned directly as the slider value, in the range 0 to 255. A WPF
            // Slider coerces any value outside its Minimum and Maximum to the nearest limit.
            slider.Value = by[int_i];
			int_i++;
			// Byte 988 uses a stricter test than the other flags: only exactly 1 means muted. A
			// value of 2, for example, leaves IsMute false.
			if ( by[int_i] == 1) {
                IsMute = true;
			} else {
                IsMute = false;
			}

            // The volume icon depends on IsMute and IsValue. When muted, yin0 is shown and the 300
            // ms timer runs.
            switch (IsMute) {
                case true:
                    img.Source = yin0;
                    // The timer is created only once, on first need, and its Elapsed handler is
                    // attached only at creation. Later calls reuse it, so the handler is never
                    // attached twice. System.Timers.Timer raises Elapsed on a thread-pool thread,
                    // not on the UI thread.
                    if (muteTime == null) {
                        muteTime = new System.Timers.Timer(300);
                        muteTime.Elapsed += new System.Timers.ElapsedEventHandler(MuteTime_Elapsed);
                    }
                    muteTime.Start();
                    break;
                default:
                    // IsValue is not assigned anywhere in this method, so the value it already
                    // holds decides the icon. A value of 0 is treated the same as muted.
                    if (IsValue == 0) {
                        img.Source = yin0;
                        if (muteTime == null) {
                            muteTime = new System.Timers.Timer(300);
                            muteTime.Elapsed += new System.Timers.ElapsedEventHandler(MuteTime_Elapsed);
                        }
                        muteTime.Start();
                    } else {
                        // The thresholds pick one of three icons. For example, 20 shows yin1, 50
                        // shows yin2, and 66 or above shows yin3.
                        if (IsValue < 33) {
                            img.Source = yin1;
                        } else if (IsValue < 66) {
                            img.Source = yin2;
                        } else {
                            img.Source = yin3;
                        }
                        if (muteTime == null) {
                            muteTime = new System.Timers.Timer(300);
                            muteTime.Elapsed += new System.Timers.ElapsedEventHandler(MuteTime_Elapsed);
                        }
                        // When there is an audible level, the timer that the other two branches
                        // start is stopped and the icon is set visible.
                        muteTime.Stop();
                        img.Visibility = System.Windows.Visibility.Visible;
                    }
                    break;
            }


            // The cursor moves to byte 989, the start of a 20-byte block at 989 to 1008.
            int_i++;

            // A new 20-byte array receives a raw copy of the block on every load. No decoding or
            // trimming is applied, so padding bytes are kept.
            Model.Method.progressname = new byte[20];
			System.Buffer.BlockCopy(by,int_i,Model.Method.progressname,0,20);
           System.Text.Encoding.ASCII.GetString(Model.Method.progressname);
            // Skipping the 20 bytes brings the cursor to byte 1009.
            int_i += 20;


            //侧面板，增強模式
            if (by[int_i] == 0) {
                Model.Method.scsz.Iszengqiang = false;
                Model.Method.scsz.Iszengqiang2 = true;
                Model.Method.scsz.Iszengqiang3 = false;
			}else if (by[int_i] ==1) {
                Model.Method.scsz.Iszengqiang = true;
                Model.Method.scsz.Iszengqiang2 = false;
                Model.Method.scsz.Iszengqiang3 = false;
			}else {
                Model.Method.scsz.Iszengqiang = false;
                Model.Method.scsz.Iszengqiang2 = false;
                Model.Method.scsz.Iszengqiang3 = true;
            }

			int_i++;
			// Byte 1010 sets exactly one of Iszhongzhi and Ishuanrao. A value of 0 selects
			// Iszhongzhi, and any nonzero value selects Ishuanrao.
			if (by[int_i] == 0) {
                Model.Method.srmd.Iszhongzhi = true;
                Model.Method.srmd.Ishuanrao = false;
			} else {
                Model.Method.srmd.Iszhongzhi = false;
                Model.Method.srmd.Ishuanrao = true;
			}

			int_i++;
			// Bytes 1011 to 1019 hold the nine IsZhengCheck flags, three each for fpsz1, fpsz2 and
			// fpsz3 in that order. This order differs from the order of the fpsz blocks above,
			// which was fpsz1, fpsz3, fpsz2.
			if (by[int_i] == 0) {
                Model.Method.fpsz1.fpsz.IsZhengCheck1 = false;
			} else {
                Model.Method.fpsz1.fpsz.IsZhengCheck1 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz1.fpsz.IsZhengCheck2 = false;
			} else {
                Model.Method.fpsz1.fpsz.IsZhengCheck2 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz1.fpsz.IsZhengCheck3 = false;
			} else {
                Model.Method.fpsz1.fpsz.IsZhengCheck3 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz2.fpsz.IsZhengCheck1 = false;
			} else {
                Model.Method.fpsz2.fpsz.IsZhengCheck1 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz2.fpsz.IsZhengCheck2 = false;
			} else {
                Model.Method.fpsz2.fpsz.IsZhengCheck2 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz2.fpsz.IsZhengCheck3 = false;
			} else {
                Model.Method.fpsz2.fpsz.IsZhengCheck3 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz3.fpsz.IsZhengCheck1 = false;
			} else {
                Model.Method.fpsz3.fpsz.IsZhengCheck1 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz3.fpsz.IsZhengCheck2 = false;
			} else {
                Model.Method.fpsz3.fpsz.IsZhengCheck2 = true;
			}

			int_i++;
			if (by[int_i] == 0) {
                Model.Method.fpsz3.fpsz.IsZhengCheck3 = false;
			} else {
                Model.Method.fpsz3.fpsz.IsZhengCheck3 = true;
			}

			int_i++;
			// Eight 20-byte text fields at bytes 1020 to 1179 are decoded with the GB2312 code
			// page. Encoding.GetEncoding throws if that code page is not available to the runtime.
			System.Text.Encoding encoding1 = System.Text.Encoding.GetEncoding("GB2312");
			byte[] bytes1 = new byte[20];
			System.Buffer.BlockCopy(by,int_i,bytes1,0,20);
			// TrimEnd removes only the trailing NUL characters that pad the field to 20 bytes. A
			// zero byte in the middle of the field stays in the string.
			string str1 = encoding1.GetString(bytes1).TrimEnd(new char[] {(char) 0});

            Pages.Xitongshezhi.xtsz.txt1.Text = str1;
            // The raw 20 bytes are kept in t1 next to the decoded text in txt1, so the exact
            // stored bytes remain available whatever the decoding produced.
            Pages.Xitongshezhi.xtsz.t1 = bytes1;
            int_i += 20;
			// A new array is allocated for each field because t1 already holds a reference to the
			// previous one. Copying into that same array would overwrite t1's bytes.
			bytes1 = new byte[20];
			System.Buffer.BlockCopy(by,int_i,bytes1,0,20);
			str1  = encoding1.GetString(bytes1).TrimEnd(new char[] {(char) 0});
            Pages.Xitongshezhi.xtsz.txt2.Text = str1;
            Pages.Xitongshezhi.xtsz.t2 = bytes1;
            int_i+= 20;
			bytes1 = new byte[20];
			System.Buffer.BlockCopy(by,int_i,bytes1,0,20);
			str1  = encoding1.GetString(bytes1).TrimEnd(new char[] {(char) 0});
            Pages.Xitongshezhi.xtsz.txt3.Text = str1;
            Pages.Xitongshezhi.xtsz.t3 = bytes1;
            int_i +=20;
			bytes1 = new byte[20];
			System.Buffer.BlockCopy(by,int_i,bytes1,0,20);
			str1  = encoding1.GetString(bytes1).TrimEnd(new char[] {(char) 0});
            Pages.Xitongshezhi.xtsz.txt4.Text = str1;
            Pages.Xitongshezhi.xtsz.t4 = bytes1;
            int_i +=20;
			bytes1 = new byte[20];
			System.Buffer.BlockCopy(by,int_i,bytes1,0,20);
			str1  = encoding1.GetString(bytes1).TrimEnd(new char[] {(char) 0});
            Pages.Xitongshezhi.xtsz.txt5.Text = str1;
            Pages.Xitongshezhi.xtsz.t5 = bytes1;
            int_i +=20;
			bytes1 = new byte[20];
			System.Buffer.BlockCopy(by,int_i,bytes1,0,20);
			str1  = encoding1.GetString(bytes1).TrimEnd(new char[] {(char) 0});
            Pages.Xitongshezhi.xtsz.txt6.Text = str1;
            Pages.Xitongshezhi.xtsz.t6 = bytes1;
            int_i +=20;
			bytes1 = new byte[20];
			System.Buffer.BlockCopy(by,int_i,bytes1,0,20);
			str1  = encoding1.GetString(bytes1).TrimEnd(new char[] {(char) 0});
            Pages.Xitongshezhi.xtsz.txt7.Text = str1;
            Pages.Xitongshezhi.xtsz.t7 = bytes1;
            int_i +=20;
			bytes1 = new byte[20];
			System.Buffer.BlockCopy(by,int_i,bytes1,0,20);
			str1  = encoding1.GetString(bytes1).TrimEnd(new char[] {(char) 0});
            Pages.Xitongshezhi.xtsz.txt8.Text = str1;
            Pages.Xitongshezhi.xtsz.t8 = bytes1;
            // After the eighth text field, the cursor is at byte 1180.
            int_i +=20;
			//ip1
			str1 = by[int_i] + "." + by[int_i + 1] + "." + by[int_i + 2] + "." + by[int_i + 3];

            // Bytes 1180 to 1183 fill txt_ip and ip1 with the same string.
            Pages.Xitongshezhi.xtsz.txt_ip.Text = str1;
            Pages.Xitongshezhi.xtsz.ip1 = str1;
			int_i += 4;
			//ip2
			str1 = by[int_i] + "." + by[int_i + 1] + "." + by[int_i + 2] + "." + by[int_i + 3];

            // Bytes 1184 to 1187 fill txt_mask and ip2 in the same dotted form.
            Pages.Xitongshezhi.xtsz.txt_mask.Text = str1;
            Pages.Xitongshezhi.xtsz.ip2 = str1;
			int_i += 4;
			//ip3
			str1 = by[int_i] + "." + by[int_i + 1] + "." + by[int_i + 2] + "." + by[int_i + 3];

            // Bytes 1188 to 1191 fill txt_way and ip3 in the same dotted form.
            Pages.Xitongshezhi.xtsz.txt_way.Text = str1;
            Pages.Xitongshezhi.xtsz.ip3 = str1;
			int_i += 4;

            // IsNoType is false only while the three SelectedIndex values are set from the file,
            // and it is set back to true right after. Any code that checks it can tell these
            // assignments apart from other selection changes.
            Model.Method.IsNoType = false;
            // fpsz1 and fpsz3 both take their selection from byte 1192, so they always load with
            // the same index.
            Model.Method.fpsz1.yxtype.SelectedIndex = by[int_i];
            Model.Method.fpsz3.yxtype.SelectedIndex = by[int_i];
            int_i++;
            // fpsz2 has its own byte, 1193.
            Model.Method.fpsz2.yxtype.SelectedIndex = by[int_i];
            int_i++;
            Model.Method.IsNoType = true;

            // Byte 1194 is shown in ltxt as a decimal number; for example, byte 12 is shown as
            // "12".
            Model.Method.scszzz.ltxt.Text = by[int_i].ToString();
            int_i++;
            // Byte 1195 is the last byte read, and the cursor is not advanced after it. This is
            // why the array needs at least 1196 bytes.
            Model.Method.scszzz.wtxt.Text = by[int_i].ToString();

            // Clearing Effect and enabling engrid makes the main grid usable again once every
            // field has been applied.
            main.engrid.Effect = null;
            main.engrid.IsEnabled = true;
            //成功设置后显示“断开连接状态”
            if (Model.Method.IsChina) {
                main.button5_txt.Text = "断开连接";
            } else {
                main.button5_txt.Text = "disconnect";
            }

            // openBT is disabled and the button5 label turns red. This runs on every call that
            // reaches this point, whatever the source byte held.
            openBT.IsEnabled = false;
			main.button5_txt.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);

			// The send and EQ flags are restored only here, after all fields are set. Any code
			// that checks them treats the whole load as one step.
			Model.Method.IsSend = true;
			Model.Method.IsPrintEq = true;
            // Model.Method.timer is enabled after the flags are restored, so it starts with IsSend
            // and IsPrintEq already true.
            Model.Method.timer.Enabled = true;
            // CloseZaosheng is the final call, made after the timer has been enabled.
            CloseZaosheng();
		}
	}
}
