/*
 * Builds a seven-byte command frame from the page's count value and the selection in copylist,
 * then writes it to the serial port, the UDP client, or both, according to the flags in Method.
 * The same partial page also reacts to user input. The noise check box turns the main window's
 * slider off and back on, and the mouse wheel nudges one EQ value per event, chosen by the Tag of
 * the slider under the pointer. Focus changes on the volume slider restyle the hhh element.
 */
using System.IO.Ports;
using System.Media;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using 专业数字影院音频处理器.Model;

namespace 专业数字影院音频处理器.Pages
{
    /// <summary>
    /// EQDraw.xaml 的交互逻辑
    /// </summary>
    public partial class EQDraw : Page
    {
        /// <summary>
        /// Every frame starts with 0xff 0x11 0x00 0x44, followed by a source byte, a target byte
        /// and a check byte. The switch on count fills the source and target bytes, and
        /// Method.JiaoYan then fills the check byte.
        /// </summary>
        public void SendData()
        {
            // When Method.IsSend is false, nothing is built and nothing is sent.
            if (Method.IsSend)
            {
                byte[] by1;
                // For count values 1 to 7, the source byte is count minus one, written either as
                // an expression or as a literal. Only the target byte depends on
                // copylist.SelectedIndex.
                switch (count)
                {
                    case 1:
                        // The target byte is the list index plus one. For example, SelectedIndex 2
                        // gives the frame ff 11 00 44 00 03 before the check byte is set. With no
                        // selection (index -1), the target byte is 0x00.
                        by1 = new byte[7] { 0xff, 0x11, 0x00, 0x44, (byte)(count - 1), (byte)(copylist.SelectedIndex + 1), 0x00 };
                        break;
                    case 2:
                        // Only two targets exist for this source. Index 0 (left) gives 0x00, and
                        // any other index gives 0x02 (right).
                        if (copylist.SelectedIndex == 0)
                            by1 = new byte[7] { 0xff, 0x11, 0x00, 0x44, 0x01, 0x00, 0x00 };
                        else
                            by1 = new byte[7] { 0xff, 0x11, 0x00, 0x44, 0x01, 0x02, 0x00 };
                        break;
                    case 3:
                        // The list index is written as the target byte unchanged, so index 1 gives
                        // 0x01.
                        by1 = new byte[7] { 0xff, 0x11, 0x00, 0x44, 0x02, (byte)copylist.SelectedIndex, 0x00 };
                        break;
                    case 4:
                        // With source byte 0x03, the targets come from 0x04, 0x05 and 0x06, so the
                        // source value itself is never sent as a target. Index 0 maps to 0x04 and
                        // index 1 to 0x05. Every other index, including -1, falls to 0x06.
                        if (copylist.SelectedIndex == 0)
                            by1 = new byte[7] { 0xff, 0x11, 0x00, 0x44, 0x03, 0x04, 0x00 };
                        else if (copylist.SelectedIndex == 1)
                            by1 = new byte[7] { 0xff, 0x11, 0x00, 0x44, 0x03, 0x05, 0x00 };
                        else
                            by1 = new byte[7] { 0xff, 0x11, 0x00, 0x44, 0x03, 0x06, 0x00 };
                        break;
                    case 5:
                        // With source byte 0x04, index 0 gives 0x03, index 1 gives 0x05, and
                        // anything else gives 0x06, so 0x04 is skipped.
                        if (copylist.SelectedIndex == 0)
                            by1 = new byte[7] { 0xff, 0x11, 0x00, 0x44, 0x04, 0x03, 0x00 };
                        else if (copylist.SelectedIndex == 1)
                            by1 = new byte[7] { 0xff, 0x11, 0x00, 0x44, 0x04, 0x05, 0x00 };
                        else
                            by1 = new byte[7] { 0xff, 0x11, 0x00, 0x44, 0x04, 0x06, 0x00 };
                        break;
                    case 6:
                        // With source byte 0x05, the targets are 0x03, 0x04, then 0x06 for any
                        // other index.
                        if (copylist.SelectedIndex == 0)
                            by1 = new byte[7] { 0xff, 0x11, 0x00, 0x44, 0x05, 0x03, 0x00 };
                        else if (copylist.SelectedIndex == 1)
                            by1 = new byte[7] { 0xff, 0x11, 0x00, 0x44, 0x05, 0x04, 0x00 };
                        else
                            by1 = new byte[7] { 0xff, 0x11, 0x00, 0x44, 0x05, 0x06, 0x00 };
                        break;
                    case 7:
                        // With source byte 0x06, the targets are 0x03, 0x04, then 0x05 for any
                        // other index.
                        if (copylist.SelectedIndex == 0)
                            by1 = new byte[7] { 0xff, 0x11, 0x00, 0x44, 0x06, 0x03, 0x00 };
                        else if (copylist.SelectedIndex == 1)
                            by1 = new byte[7] { 0xff, 0x11, 0x00, 0x44, 0x06, 0x04, 0x00 };
                        else
                            by1 = new byte[7] { 0xff, 0x11, 0x00, 0x44, 0x06, 0x05, 0x00 };
                        break;
                    default:
                        // Any count outside 1 to 7 sends count minus one as the source byte with a
                        // fixed target of 0x00, whatever is selected in the list.
                        by1 = new byte[7] { 0xff, 0x11, 0x00, 0x44, (byte)(count - 1), 0x00, 0x00 };
                        break;
                }
                // JiaoYan receives the frame while its last byte still holds the 0x00 placeholder,
                // and the result overwrites that byte. The check byte is therefore computed before
                // anything is written to a transport.
                by1[6] = Method.JiaoYan(by1);
                // The two transport checks are independent. With both flags set, the same frame
                // goes out on both the serial port and UDP. With neither set, the frame is built
                // and then dropped.
                if (Method.IsPort)
                    Method.sport.Write(by1, 0, by1.Length);
                if (Method.IsNet)
                    Method.sudp.Send(by1, by1.Length);
            }
        }

        /// <summary>
        /// 噪声开关被标记 禁用测试开关
        /// </summary>
        private void zaoshengcheck_Checked(object sender, RoutedEventArgs e)
        {
            // The slider is reached through the static MainWindow.main, so that reference must
            // already be set when the box is toggled.
            MainWindow.main.slider.IsEnabled = false;
        }

        /// <summary>
        /// 噪声开关被取消 启用测试开关
        /// </summary>
        private void zaoshengcheck_Unchecked(object sender, RoutedEventArgs e)
        {
            MainWindow.main.slider.IsEnabled = true;
        }

        /// <summary>
        /// Each wheel event moves exactly one value by one step. The Tag of the sending slider
        /// picks the value, and the sign of e.Delta picks the direction.
        /// </summary>
        private void sliderL1_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // The sender must be a Slider, because any other sender makes the cast null and
            // reading Tag then throws. A missing Tag gives a null string, which matches no case.
            switch ((sender as Slider).Tag as string)
            {
                case "20":
                    // Only the sign of Delta is tested, so a delta of 240 still moves the value by
                    // 0.1. A delta of exactly 0 takes the decrease branch.
                    if (e.Delta > 0)
                        eqdraw.Gain20 += 0.1;
                    else
                        eqdraw.Gain20 -= 0.1;
                    break;
                case "L1":
                        if (e.Delta > 0)
                        {
                            // L1 moves through the Method.frequency table by index instead of by a
                            // fixed amount. For example, with _Lfre at 3, wheel up assigns
                            // frequency[4] and wheel down assigns frequency[2]. At index 0 or at
                            // the last index, the step past the end is skipped and the value stays
                            // as it is.
                            if (eqdraw._Lfre + 1 < Method.frequency.Length)
                                eqdraw.Lvalue = Method.frequency[eqdraw._Lfre + 1];
                        }
                        else if (eqdraw._Lfre > 0)
                            eqdraw.Lvalue = Method.frequency[eqdraw._Lfre - 1];
                        break;
                    case "H1":
                        if (e.Delta > 0)
                        {
                            // H1 steps through the same frequency table using _Hfre, with the same
                            // bounds checks at both ends.
                            if (eqdraw._Hfre + 1 < Method.frequency.Length)
                                eqdraw.Hvalue = Method.frequency[eqdraw._Hfre + 1];
                        }
                        else if (eqdraw._Hfre > 0)
                            eqdraw.Hvalue = Method.frequency[eqdraw._Hfre - 1];
                        break;
                    // LGain and HGain use the same plus or minus 0.1 step as the numbered band
                    // gains. This handler applies no limit of its own.
                    case "L2":
                        if (e.Delta > 0)
                            eqdraw.LGain += 0.1;
                        else
                            eqdraw.LGain -= 0.1;
                        break;
                    case "H2":
                        if (e.Delta > 0)
                            eqdraw.HGain += 0.1;
                        else
                            eqdraw.HGain -= 0.1;
                        break;
                    // Tags "1" to "27" each map to the matching GainN property. Band 20 is handled
                    // by the first case instead of in numeric order, which does not change the
                    // behaviour.
                    case "1":
                        if (e.Delta > 0)
                            eqdraw.Gain1 += 0.1;
                        else
                            eqdraw.Gain1 -= 0.1;
                        break;
                    case "2":
                        if (e.Delta > 0)
                            eqdraw.Gain2 += 0.1;
                        else
                            eqdraw.Gain2 -= 0.1;
                        break;
                    case "3":
                        if (e.Delta > 0)
                            eqdraw.Gain3 += 0.1;
                        else
                            eqdraw.Gain3 -= 0.1;
                        break;
                    case "4":
                        if (e.Delta > 0)
                            eqdraw.Gain4 += 0.1;
                        else
                            eqdraw.Gain4 -= 0.1;
                        break;
                    case "5":
                        if (e.Delta > 0)
                            eqdraw.Gain5 += 0.1;
                        else
                            eqdraw.Gain5 -= 0.1;
                        break;
                    case "6":
                        if (e.Delta > 0)
                            eqdraw.Gain6 += 0.1;
                        else
                            eqdraw.Gain6 -= 0.1;
                        break;
                    case "7":
                        if (e.Delta > 0)
                            eqdraw.Gain7 += 0.1;
                        else
                            eqdraw.Gain7 -= 0.1;
                        break;
                    case "8":
                        if (e.Delta > 0)
                            eqdraw.Gain8 += 0.1;
                        else
                            eqdraw.Gain8 -= 0.1;
                        break;
                    case "9":
                        if (e.Delta > 0)
                            eqdraw.Gain9 += 0.1;
                        else
                            eqdraw.Gain9 -= 0.1;
                        break;
                    case "10":
                        if (e.Delta > 0)
                            eqdraw.Gain10 += 0.1;
                        else
                            eqdraw.Gain10 -= 0.1;
                        break;
                    case "11":
                        if (e.Delta > 0)
                            eqdraw.Gain11 += 0.1;
                        else
                            eqdraw.Gain11 -= 0.1;
                        break;
                    case "12":
                        if (e.Delta > 0)
                            eqdraw.Gain12 += 0.1;
                        else
                            eqdraw.Gain12 -= 0.1;
                        break;
                    case "13":
                        if (e.Delta > 0)
                            eqdraw.Gain13 += 0.1;
                        else
                            eqdraw.Gain13 -= 0.1;
                        break;
                    case "14":
                        if (e.Delta > 0)
                            eqdraw.Gain14 += 0.1;
                        else
                            eqdraw.Gain14 -= 0.1;
                        break;
                    case "15":
                        if (e.Delta > 0)
                            eqdraw.Gain15 += 0.1;
                        else
                            eqdraw.Gain15 -= 0.1;
                        break;
                    case "16":
                        if (e.Delta > 0)
                            eqdraw.Gain16 += 0.1;
                        else
                            eqdraw.Gain16 -= 0.1;
                        break;
                    case "17":
                        if (e.Delta > 0)
                            eqdraw.Gain17 += 0.1;
                        else
                            eqdraw.Gain17 -= 0.1;
                        break;
                    case "18":
                        if (e.Delta > 0)
                            eqdraw.Gain18 += 0.1;
                        else
                            eqdraw.Gain18 -= 0.1;
                        break;
                    case "19":
                        if (e.Delta > 0)
                            eqdraw.Gain19 += 0.1;
                        else
                            eqdraw.Gain19 -= 0.1;
                        break;
                    case "21":
                        if (e.Delta > 0)
                            eqdraw.Gain21 += 0.1;
                        else
                            eqdraw.Gain21 -= 0.1;
                        break;
                    case "22":
                        if (e.Delta > 0)
                            eqdraw.Gain22 += 0.1;
                        else
                            eqdraw.Gain22 -= 0.1;
                        break;
                    case "23":
                        if (e.Delta > 0)
                            eqdraw.Gain23 += 0.1;
                        else
                            eqdraw.Gain23 -= 0.1;
                        break;
                    case "24":
                        if (e.Delta > 0)
                            eqdraw.Gain24 += 0.1;
                        else
                            eqdraw.Gain24 -= 0.1;
                        break;
                    case "25":
                        if (e.Delta > 0)
                            eqdraw.Gain25 += 0.1;
                        else
                            eqdraw.Gain25 -= 0.1;
                        break;
                    case "26":
                        if (e.Delta > 0)
                            eqdraw.Gain26 += 0.1;
                        else
                            eqdraw.Gain26 -= 0.1;
                        break;
                    case "27":
                        if (e.Delta > 0)
                            eqdraw.Gain27 += 0.1;
                        else
                            eqdraw.Gain27 -= 0.1;
                        break;
                    // Unknown or null tags land here, and the wheel event then changes nothing.
                    default:
                        break;
                }
        }

        /// <summary>
        /// Focus on the volume slider highlights hhh in bold with the yellow brush field. LostFocus
        /// restores it.
        /// </summary>
        private void YinliangSlider_GotFocus(object sender, RoutedEventArgs e)
        {
            hhh.FontWeight = FontWeights.Bold;
            hhh.Foreground = yellow;
        }

        /// <summary>
        /// Resets hhh to normal weight and the whitesmoke brush field, undoing the GotFocus
        /// styling.
        /// </summary>
        private void YinliangSlider_LostFocus(object sender, RoutedEventArgs e)
        {
            hhh.FontWeight = FontWeights.Normal;
            hhh.Foreground = whitesmoke;
        }
    }
}
