/*
 * Resets one channel's equalizer curve on the EQDraw page after the user confirms a prompt. On OK,
 * the click handler first calls Method.SendPort and then clears the shared Method.IsSend flag.
 * Next it writes zero into all 27 band gains and into HGain and LGain of the one object,
 * Method.eqdraw1 to eqdraw7, that Fangjianjunheng.IsTongdao selects. If bypass is on, it also
 * turns bypass off and swaps the visible canvas. IsSend is set back to true only as the final
 * step, so every assignment and UI change in between happens while it reads false. Cancelling
 * skips all of this, including the SendPort call.
 */
using 专业数字影院音频处理器.Model;

namespace 专业数字影院音频处理器.Pages

{
    /// <summary>
    /// EQDraw.xaml 的交互逻辑
    /// </summary>
    public partial class EQDraw : System.Windows.Controls.Page, System.Windows.Markup.IComponentConnector
    {
		#region 主要代码
        /// <summary>
        /// Handles the reset button by asking for confirmation in a blocking OK/Cancel question box
        /// and running the reset only when OK comes back; it returns nothing and reports nothing
        /// back to the caller.
        /// </summary>
        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Caption starts empty and gets its text before the box is shown; both the message and
            // the caption ask whether to reset.
            string Caption = "";
            string Messsage = "是否复位？";
            Caption = "复位？";
            System.Windows.MessageBoxResult BtnResult1;
            // Show blocks until the user answers; with OKCancel, closing the box without pressing
            // OK yields Cancel, so only an explicit OK reaches the reset.
            BtnResult1 = System.Windows.MessageBox.Show(Messsage, Caption, System.Windows.MessageBoxButton.OKCancel, System.Windows.MessageBoxImage.Question);
            if (BtnResult1 == System.Windows.MessageBoxResult.OK)
            {
                // SendPort is called with the fixed arguments 49 and 0 before IsSend is cleared
                // and before any gain changes, so this call is made with the flag still at
                // whatever value it held before the click.
                Method.SendPort(49, 0);
                    // IsSend stays false from here to the last statement of the OK branch.
                    // Everything below runs while it reads false, including any code triggered by
                    // the gain setters or by unchecking byPassCheck. If a statement in between
                    // throws, nothing here sets the flag back to true.
                    Method.IsSend = false;
                    // All 27 band gains of the chosen channel take this one value, so changing it
                    // moves every band at once. HGain and LGain are written with a literal 0 and
                    // would not follow a change here.
                    double sliderValue = 0;
                    // IsTongdao picks the object to reset: 0 maps to eqdraw1, 1 to eqdraw2, and so
                    // on up to 6 for eqdraw7. Any other value, for example 7 or -1, matches no
                    // case and there is no default. No gain changes then, yet SendPort has already
                    // been called and the bypass and IsSend steps below still run.
                    switch (Fangjianjunheng.IsTongdao)
                    {
                        case 0:
                            // Bands are written one by one from Gain1 to Gain27. Each case repeats
                            // the same 27 assignments for its own object, so a change to the band
                            // set has to be made identically in all seven cases.
                            Method.eqdraw1.eqdraw.Gain1 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain2 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain3 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain4 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain5 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain6 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain7 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain8 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain9 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain10 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain11 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain12 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain13 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain14 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain15 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain16 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain17 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain18 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain19 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain20 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain21 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain22 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain23 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain24 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain25 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain26 = sliderValue;
                            Method.eqdraw1.eqdraw.Gain27 = sliderValue;
                            // Chained assignment: LGain is set to 0 first, and the value of that
                            // assignment is then stored in HGain, so both end at 0 alongside the
                            // 27 bands.
                            Method.eqdraw1.eqdraw.HGain = Method.eqdraw1.eqdraw.LGain = 0;
                            break;
                        // Channel index 1 resets eqdraw2 with exactly the same sequence as case 0,
                        // ending with HGain and LGain.
                        case 1:
                            Method.eqdraw2.eqdraw.Gain1 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain2 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain3 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain4 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain5 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain6 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain7 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain8 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain9 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain10 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain11 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain12 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain13 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain14 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain15 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain16 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain17 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain18 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain19 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain20 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain21 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain22 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain23 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain24 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain25 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain26 = sliderValue;
                            Method.eqdraw2.eqdraw.Gain27 = sliderValue;
                            // As in case 0, the chained assignment zeroes LGain and then copies
                            // that result into HGain.
                            Method.eqdraw2.eqdraw.HGain = Method.eqdraw2.eqdraw.LGain = 0;
                            break;
                        // Channel index 2 resets eqdraw3; only the object differs from the cases
                        // above.
                        case 2:
                            Method.eqdraw3.eqdraw.Gain1 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain2 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain3 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain4 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain5 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain6 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain7 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain8 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain9 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain10 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain11 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain12 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain13 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain14 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain15 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain16 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain17 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain18 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain19 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain20 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain21 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain22 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain23 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain24 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain25 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain26 = sliderValue;
                            Method.eqdraw3.eqdraw.Gain27 = sliderValue;
                            Method.eqdraw3.eqdraw.HGain = Method.eqdraw3.eqdraw.LGain = 0;
                            break;
                        // Channel index 3 resets eqdraw4 in the same band order.
                        case 3:
                            Method.eqdraw4.eqdraw.Gain1 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain2 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain3 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain4 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain5 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain6 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain7 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain8 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain9 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain10 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain11 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain12 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain13 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain14 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain15 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain16 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain17 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain18 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain19 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain20 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain21 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain22 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain23 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain24 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain25 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain26 = sliderValue;
                            Method.eqdraw4.eqdraw.Gain27 = sliderValue;
                            Method.eqdraw4.eqdraw.HGain = Method.eqdraw4.eqdraw.LGain = 0;
                            break;
                        // Channel index 4 resets eqdraw5 in the same band order.
                        case 4:
                            Method.eqdraw5.eqdraw.Gain1 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain2 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain3 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain4 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain5 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain6 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain7 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain8 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain9 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain10 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain11 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain12 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain13 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain14 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain15 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain16 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain17 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain18 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain19 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain20 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain21 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain22 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain23 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain24 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain25 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain26 = sliderValue;
                            Method.eqdraw5.eqdraw.Gain27 = sliderValue;
                            Method.eqdraw5.eqdraw.HGain = Method.eqdraw5.eqdraw.LGain = 0;
                            break;
                        // Channel index 5 resets eqdraw6 in the same band order.
                        case 5:
                            Method.eqdraw6.eqdraw.Gain1 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain2 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain3 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain4 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain5 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain6 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain7 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain8 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain9 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain10 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain11 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain12 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain13 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain14 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain15 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain16 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain17 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain18 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain19 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain20 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain21 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain22 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain23 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain24 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain25 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain26 = sliderValue;
                            Method.eqdraw6.eqdraw.Gain27 = sliderValue;
                            Method.eqdraw6.eqdraw.HGain = Method.eqdraw6.eqdraw.LGain = 0;
                            break;
                        // Channel index 6 resets eqdraw7 and is the highest index handled; nothing
                        // above 6 is reset.
                        case 6:
                            Method.eqdraw7.eqdraw.Gain1 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain2 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain3 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain4 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain5 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain6 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain7 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain8 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain9 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain10 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain11 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain12 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain13 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain14 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain15 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain16 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain17 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain18 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain19 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain20 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain21 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain22 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain23 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain24 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain25 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain26 = sliderValue;
                            Method.eqdraw7.eqdraw.Gain27 = sliderValue;
                            Method.eqdraw7.eqdraw.HGain = Method.eqdraw7.eqdraw.LGain = 0;
                            // Each case ends with break, so exactly one object at most is reset
                            // per click; the other six keep their gains.
                            break;
                    }

                // IsChecked is a nullable bool, so comparing with true skips both false and null;
                // the bypass state is undone only when it is definitely on. When bypass is already
                // off, this block leaves byPassCheck, both canvases and sliderL as they are.
                if (byPassCheck.IsChecked == true) {
                    // Setting IsChecked to false from code raises the CheckBox Unchecked event
                    // just as a user click would. Any handler attached to that event runs here,
                    // before the canvas and slider lines below and while IsSend is still false.
                    byPassCheck.IsChecked = false;
                    // canvas3 is hidden and canvas2 shown in the same step that turns bypass off.
                    // Hidden keeps canvas3's layout space reserved, whereas Collapsed would remove
                    // it from layout.
                    canvas3.Visibility = System.Windows.Visibility.Hidden;
                    canvas2.Visibility = System.Windows.Visibility.Visible;
                    // sliderL is re-enabled as part of the same switch-off, so after a reset with
                    // bypass on, the slider becomes usable again together with the canvas change.
                    sliderL.IsEnabled = true;
                }
                // This is the only place in the handler where IsSend becomes true. It is reached
                // only on OK and only after the gains and the bypass UI have been updated.
                Method.IsSend = true;

            }





        }



    }



        #endregion
}
