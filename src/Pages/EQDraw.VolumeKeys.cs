/*
 * Adjusts a gain value from the keyboard while focus is in a text box on the EQ drawing page. Up
 * and Down nudge the gain by 0.1, and Enter replaces it with the number typed in the box, clamped
 * to the range -16 to 8. The handler does not write this page's own model. A shared selector,
 * Fangjianjunheng.IsTongdao, picks one of eight objects held statically on Method, and the handler
 * writes the YLGain of that object's eqdraw model. Any other key is passed through, so normal text
 * editing still works.
 */
namespace 专业数字影院音频处理器.Pages {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Control = System.Windows.Controls.Control;
    using MessageBox = System.Windows.MessageBox;
    using System.Windows.Markup;
    using 专业数字影院音频处理器.Model;

    public partial class EQDraw : Page, IComponentConnector {
        /// <summary>
        /// Model instance for this page. The key handler below neither reads nor writes it and
        /// reaches the gain through the Method.eqdrawN references instead.
        /// </summary>
        public EQDrawModel eqdraw;

        /// <summary>
        /// PreviewKeyDown is a tunnelling event, so this runs before the TextBox processes the key.
        /// Marking Up, Down and Enter as handled keeps the box from also acting on them.
        /// </summary>
        private void txt1_PreviewKeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Up) {
                // Handled is set before the switch, so the key is consumed even when the selector
                // is outside 0 to 7 and no gain changes.
                e.Handled = true;
                TextBox textBox = (sender as TextBox);
                // Selector values 0 to 7 map in order to Method.eqdraw1 through Method.eqdraw8.
                // Any other value matches no case, and nothing is changed.
                switch ( Fangjianjunheng.IsTongdao ) {
                    case 0:
                        // This increments only while the gain is not exactly 8, which is the upper
                        // end of the Enter clamp. The test is exact double equality, not
                        // greater-or-equal.
                        if ( Method.eqdraw1.eqdraw.YLGain != 8 ) {
                            // Each press adds 0.1 to the current value, for example 7.5 becomes
                            // 7.6. No rounding is applied to the result.
                            Method.eqdraw1.eqdraw.YLGain += 0.1;

                        }
                        break;
                    // Cases 1 to 7 repeat case 0 against the next object in order.
                    case 1:
                        if ( Method.eqdraw2.eqdraw.YLGain != 8 ) {
                            Method.eqdraw2.eqdraw.YLGain += 0.1;
                        }
                        break;
                    case 2:
                        if ( Method.eqdraw3.eqdraw.YLGain != 8 ) {
                            Method.eqdraw3.eqdraw.YLGain += 0.1;
                        }
                        break;
                    case 3:
                        if ( Method.eqdraw4.eqdraw.YLGain != 8 ) {
                            Method.eqdraw4.eqdraw.YLGain += 0.1;
                        }
                        break;
                    case 4:
                        if ( Method.eqdraw5.eqdraw.YLGain != 8 ) {
                            Method.eqdraw5.eqdraw.YLGain += 0.1;
                        }
                        break;
                    case 5:
                        if ( Method.eqdraw6.eqdraw.YLGain != 8 ) {
                            Method.eqdraw6.eqdraw.YLGain += 0.1;
                        }
                        break;
                    case 6:
                        if ( Method.eqdraw7.eqdraw.YLGain != 8 ) {
                            Method.eqdraw7.eqdraw.YLGain += 0.1;
                        }
                        break;
                    case 7:
                        if ( Method.eqdraw8.eqdraw.YLGain != 8 ) {
                            Method.eqdraw8.eqdraw.YLGain += 0.1;
                        }
                        break;

                }
            } else if (e.Key == Key.Down) {
                // Down mirrors Up: the key is consumed and the selected gain is lowered by 0.1 per
                // press, for example -3.0 becomes -3.1.
                e.Handled = true;
                TextBox textBox = (sender as TextBox);
                switch ( Fangjianjunheng.IsTongdao ) {
                    case 0:
                        // This decrements only while the gain is not exactly -16, the lower end of
                        // the Enter clamp, again by exact equality rather than a less-or-equal
                        // test.
                        if ( Method.eqdraw1.eqdraw.YLGain != -16 ) {
                            Method.eqdraw1.eqdraw.YLGain -= 0.1;

                        }
                        break;
                    case 1:
                        if ( Method.eqdraw2.eqdraw.YLGain != -16 ) {
                            Method.eqdraw2.eqdraw.YLGain -= 0.1;
                        }
                        break;
                    case 2:
                        if ( Method.eqdraw3.eqdraw.YLGain != -16 ) {
                            Method.eqdraw3.eqdraw.YLGain -= 0.1;
                        }
                        break;
                    case 3:
                        if ( Method.eqdraw4.eqdraw.YLGain != -16 ) {
                            Method.eqdraw4.eqdraw.YLGain -= 0.1;
                        }
                        break;
                    case 4:
                        if ( Method.eqdraw5.eqdraw.YLGain != -16 ) {
                            Method.eqdraw5.eqdraw.YLGain -= 0.1;
                        }
                        break;
                    case 5:
                        if ( Method.eqdraw6.eqdraw.YLGain != -16 ) {
                            Method.eqdraw6.eqdraw.YLGain -= 0.1;
                        }
                        break;
                    case 6:
                        if ( Method.eqdraw7.eqdraw.YLGain != -16 ) {
                            Method.eqdraw7.eqdraw.YLGain -= 0.1;
                        }
                        break;
                    case 7:
                        if ( Method.eqdraw8.eqdraw.YLGain != -16 ) {
                            Method.eqdraw8.eqdraw.YLGain -= 0.1;
                        }
                        break;

                }
            } else if (e.Key == Key.Enter) {
                // Enter commits the text box contents as an absolute gain instead of a relative
                // step.
                e.Handled = true;
                TextBox textBox = (sender as TextBox);
                // The selector mapping is the same as in the Up and Down branches. Each case
                // differs only in which Method.eqdrawN receives the parsed value.
                switch ( Fangjianjunheng.IsTongdao ) {
                    case 0:
                        try {
                            double value = Convert.ToDouble(textBox.Text);
                            // The value is clamped to the range -16 to 8 before it is assigned.
                            // For example, "12" becomes 8, "-20" becomes -16, and "3.5" passes
                            // unchanged.
                            if ( value > 8 )
                                value = 8;
                            if ( value < -16 )
                                value = -16;

                            // The gain is written only after parsing and clamping have succeeded,
                            // so on bad input the previous value stays in place.
                            Method.eqdraw1.eqdraw.YLGain = value;
                        } catch {
                            // Any exception from the try block lands here, and the gain is left
                            // unchanged. Method.IsChina chooses whether the error text is shown in
                            // Chinese or English.
                            if ( Method.IsChina ) {
                                MessageBox.Show("输入的值错误");
                            } else {
                                MessageBox.Show("Input value error");
                            }

                        }
                        break;
                    // Same parse, clamp and error handling as case 0, applied to Method.eqdraw2.
                    // The remaining cases follow the same pattern for objects 3 to 8.
                    case 1:
                        try {
                            double value = Convert.ToDouble(textBox.Text);
                            if ( value > 8 )
                                value = 8;
                            if ( value < -16 )
                                value = -16;

                            Method.eqdraw2.eqdraw.YLGain = value;
                        } catch {
                            if ( Method.IsChina ) {
                                MessageBox.Show("输入的值错误");
                            } else {
                                MessageBox.Show("Input value error");
                            }

                        }
                        break;
                    case 2:
                        try {
                            double value = Convert.ToDouble(textBox.Text);
                            if ( value > 8 )
                                value = 8;
                            if ( value < -16 )
                                value = -16;

                            Method.eqdraw3.eqdraw.YLGain = value;
                        } catch {
                            if ( Method.IsChina ) {
                                MessageBox.Show("输入的值错误");
                            } else {
                                MessageBox.Show("Input value error");
                            }

                        }
                        break;
                    case 3:
                        try {
                            double value = Convert.ToDouble(textBox.Text);
                            if ( value > 8 )
                                value = 8;
                            if ( value < -16 )
                                value = -16;

                            Method.eqdraw4.eqdraw.YLGain = value;
                        } catch {
                            if ( Method.IsChina ) {
                                MessageBox.Show("输入的值错误");
                            } else {
                                MessageBox.Show("Input value error");
                            }

                        }
                        break;

                    case 4:
                        try {
                            double value = Convert.ToDouble(textBox.Text);
                            if ( value > 8 )
                                value = 8;
                            if ( value < -16 )
                                value = -16;

                            Method.eqdraw5.eqdraw.YLGain = value;
                        } catch {
                            if ( Method.IsChina ) {
                                MessageBox.Show("输入的值错误");
                            } else {
                                MessageBox.Show("Input value error");
                            }

                        }
                        break;

                    case 5:
                        try {
                            double value = Convert.ToDouble(textBox.Text);
                            if ( value > 8 )
                                value = 8;
                            if ( value < -16 )
                                value = -16;

                            Method.eqdraw6.eqdraw.YLGain = value;
                        } catch {
                            if ( Method.IsChina ) {
                                MessageBox.Show("输入的值错误");
                            } else {
                                MessageBox.Show("Input value error");
                            }
                        }
                        break;
                    case 6:
                        try {
                            double value = Convert.ToDouble(textBox.Text);
                            if ( value > 8 )
                                value = 8;
                            if ( value < -16 )
                                value = -16;

                            Method.eqdraw7.eqdraw.YLGain = value;
                        } catch {
                            if ( Method.IsChina ) {
                                MessageBox.Show("输入的值错误");
                            } else {
                                MessageBox.Show("Input value error");
                            }

                        }
                        break;
                    case 7:
                        try {
                            double value = Convert.ToDouble(textBox.Text);
                            if ( value > 8 )
                                value = 8;
                            if ( value < -16 )
                                value = -16;

                            // This is the last of the eight per-object cases. Adding a ninth
                            // target would need a new case in each of the three key branches
                            // above.
                            Method.eqdraw8.eqdraw.YLGain = value;
                        } catch {
                            // The same error handling as the earlier cases. The message box is
                            // modal, so the handler returns only after the user dismisses it.
                            if ( Method.IsChina ) {
                                MessageBox.Show("输入的值错误");
                            } else {
                                MessageBox.Show("Input value error");
                            }
                        }
                        // Handled stays true after the switch even when parsing failed, so the
                        // Enter key never reaches the TextBox itself.
                        break;

                }
            } else
                e.Handled = false;

        }
    }
}
