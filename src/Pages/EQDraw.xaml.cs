/*
 * Drives a WPF page that edits one channel's 27 band gains plus a low pair (L1 frequency, L2 gain)
 * and a high pair (H1 frequency, H2 gain), all held in an EQDrawModel that the page creates and
 * uses as its DataContext. The constructor takes a channel number, fills the copylist selector
 * with the names of the other channels in that group, and stores the number in count so CtoE and
 * EtoC can later relabel that list in English or Chinese. Dragging a Thumb turns its vertical
 * Canvas position into a gain and writes it to the model property picked by the Thumb's Tag.
 * TextBoxes tagged the same way take typed values on Return and step their values with the Up and
 * Down arrow keys.
 */
using 专业数字影院音频处理器.Model;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace 专业数字影院音频处理器.Pages
{
    /// <summary>
    /// EQDraw.xaml 的交互逻辑
    /// </summary>
    public partial class EQDraw : Page
    {
        /// <summary>
        /// Relabels the copy-target list in English for the channel held in count. Only channels 1
        /// to 3 have English labels here, so for 4 to 7 (which the constructor fills with surround
        /// names) or any other count the list keeps the labels it already had. Each case lists the
        /// two front channels other than this one; for example, count 2 gives left and right.
        /// </summary>
        public void CtoE()
        {
            switch (count)
            {

                case 1:
                    copylist.ItemsSource = new string[] { "center", "right" };
                    break;
                case 2:
                    copylist.ItemsSource = new string[] { "left", "right" };
                    break;
                case 3:
                    copylist.ItemsSource = new string[] { "left", "center" };
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Counterpart of CtoE that restores the Chinese labels, using the same entries the
        /// constructor uses for counts 1 to 3; any other count leaves the list untouched.
        /// </summary>
        public void EtoC()
        {
            switch (count)
            {

                case 1:
                    copylist.ItemsSource = new string[] { "中", "右" };
                    break;
                case 2:
                    copylist.ItemsSource = new string[] { "左", "右" };
                    break;
                case 3:
                    copylist.ItemsSource = new string[] { "左", "中" };
                    break;
                default:
                    break;
            }

        }
        private List<Point> Allp = new List<Point>();//总坐标
        /// <summary>
        /// One slot per band (27 in all); the array is created here but its lists are not, so every
        /// slot starts as null until something assigns it.
        /// </summary>
        private List<Point>[] listp = new List<Point>[27];//保存每个点
        private List<Point> lp = new List<Point>();//保存低频的点
        private List<Point> hp = new List<Point>();//保存高频的点
        /// <summary>
        /// The keyboard handlers below use the literals -12 and 6 as their stop points, matching
        /// mingain and maxgain, so changing these constants does not move those stops.
        /// </summary>
        private const int mingain = -12;//最小增益
        private const int maxgain = 6;//最大增益
        /// <summary>
        /// Channel number from the constructor; CtoE and EtoC read it to decide which labels to
        /// show.
        /// </summary>
        private int count;//声道号
        private double changdu = 900.0;
        /// <summary>
        /// Vertical extent used in the drag gain formula: 260 / 96 gives about 2.708 pixels per
        /// quarter unit of gain, so one whole unit of gain spans about 10.8 pixels.
        /// </summary>
        private double kuandu = 260.0;
        private double[] g;//保存27段增益值
        /// <summary>
        /// n is the channel number: 1 to 3 get the two other front channels as copy targets and 4
        /// to 7 get the three other surround channels, while any other n leaves copylist's items as
        /// the XAML set them.
        /// </summary>
        public EQDraw(int n)
        {
            // Must come first, because copylist and the other named controls exist only after
            // InitializeComponent builds the XAML tree.
            InitializeComponent();
            switch (n)
            {
                case 1:
                    copylist.ItemsSource = new string[] { "中", "右" };
                    break;
                case 2:
                    copylist.ItemsSource = new string[] { "左", "右" };
                    break;
                case 3:
                    copylist.ItemsSource = new string[] { "左", "中" };
                    break;
                // Counts 4 to 7 each list the three surround channels other than this one; CtoE
                // and EtoC have no cases for these counts.
                case 4:
                    copylist.ItemsSource = new string[] { "右环绕", "左后环绕", "右后环绕" };
                    break;
                case 5:
                    copylist.ItemsSource = new string[] { "左环绕", "左后环绕", "右后环绕" };
                    break;
                case 6:
                    copylist.ItemsSource = new string[] { "左环绕", "右环绕", "右后环绕" };
                    break;
                case 7:
                    copylist.ItemsSource = new string[] { "左环绕", "右环绕", "左后环绕" };
                    break;
                default:
                    break;
            }
            // Preselects the first copy target so that a choice exists before the user picks one.
            copylist.SelectedIndex = 0;
            // The model receives a reference to this page, and making it the DataContext lets the
            // page's bindings read and write its gain and frequency properties.
            eqdraw = new EQDrawModel(this);
            this.DataContext = eqdraw;
            // The switch above uses n directly; CtoE and EtoC rely on this stored copy.
            this.count = n;

        }

        private void Thumb1_DragCompleted(object sender, DragCompletedEventArgs e)
        {
        }

        private void Thumb1_DragStarted(object sender, DragStartedEventArgs e)
        {
        }

        /// <summary>
        /// Shared drag handler for the band Thumbs. The Thumb's new vertical position becomes the
        /// gain of the band named in its Tag, so only Thumbs placed on a Canvas should be wired to
        /// it.
        /// </summary>
        private void Thumb1_DragDelta(object sender, DragDeltaEventArgs e)
        {

            Thumb thumb = sender as Thumb;

            // Proposed top edge after the drag, in Canvas coordinates. VerticalChange is positive
            // when dragging down, so dragging down increases top and therefore lowers the gain
            // computed below.
            double top = Canvas.GetTop(thumb) + e.VerticalChange;
            // fanwei receives the proposed top and the Thumb. The gain is then computed from
            // Canvas.GetTop(thumb) again rather than from top, so it reflects the position the
            // Thumb holds after fanwei returns.
            fanwei(top, thumb);
            //以下代码是来计算增益值的
            double gain = ((kuandu - Canvas.GetTop(thumb) - 5) / (kuandu / 96.0) - 48.0) / 4.0;
            // The gain line above maps top to ((260 - top - 5) / (260 / 96) - 48) / 4: top 125
            // gives 0, top 60 gives +6 and top 255 gives -12, at about 0.092 per pixel. The Tag,
            // "1" to "27", picks which model gain receives the value, and any other Tag discards
            // it.
            switch (thumb.Tag as string)
            {
                //通过修改句柄的增益值，达到控制slider的滑动值
                case "1":
                    eqdraw.Gain1 = gain;
                    break;
                case "2":
                    eqdraw.Gain2 = gain;
                    break;
                case "3":
                    eqdraw.Gain3 = gain;
                    break;
                case "4":
                    eqdraw.Gain4 = gain;
                    break;
                case "5":
                    eqdraw.Gain5 = gain;
                    break;
                case "6":
                    eqdraw.Gain6 = gain;
                    break;
                case "7":
                    eqdraw.Gain7 = gain;
                    break;
                case "8":
                    eqdraw.Gain8 = gain;
                    break;
                case "9":
                    eqdraw.Gain9 = gain;
                    break;
                case "10":
                    eqdraw.Gain10 = gain;
                    break;
                case "11":
                    eqdraw.Gain11 = gain;
                    break;
                case "12":
                    eqdraw.Gain12 = gain;
                    break;
                case "13":
                    eqdraw.Gain13 = gain;
                    break;
                case "14":
                    eqdraw.Gain14 = gain;
                    break;
                case "15":
                    eqdraw.Gain15 = gain;
                    break;
                case "16":
                    eqdraw.Gain16 = gain;
                    break;
                case "17":
                    eqdraw.Gain17 = gain;
                    break;
                case "18":
                    eqdraw.Gain18 = gain;
                    break;
                case "19":
                    eqdraw.Gain19 = gain;
                    break;
                case "20":
                    eqdraw.Gain20 = gain;
                    break;
                case "21":
                    eqdraw.Gain21 = gain;
                    break;
                case "22":
                    eqdraw.Gain22 = gain;
                    break;
                case "23":
                    eqdraw.Gain23 = gain;
                    break;
                case "24":
                    eqdraw.Gain24 = gain;
                    break;
                case "25":
                    eqdraw.Gain25 = gain;
                    break;
                case "26":
                    eqdraw.Gain26 = gain;
                    break;
                case "27":
                    eqdraw.Gain27 = gain;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 弹出提示对话框
        /// </summary>
        private void ShowM()
        {
            // Picks the message language from Method.IsChina and returns early, so only one box
            // appears.
            if (Method.IsChina) { System.Windows.MessageBox.Show("输入的值错误"); return; }
            System.Windows.MessageBox.Show("Input value error");
        }

        /// <summary>
        /// Handles keys on the value TextBoxes, which are told apart by Tag: L1 and H1 hold
        /// frequencies, L2 and H2 hold gains, and "1" to "27" hold band gains. Return commits the
        /// typed text and Down and Up step the value; each of these three keys is marked handled,
        /// and every other key is left to the TextBox.
        /// </summary>
        private void TextBlock_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            TextBox textblock;
            switch (e.Key)
            {
                case System.Windows.Input.Key.Return:
                    textblock = (TextBox)sender;//转换为TextBox形式

                    // The Tag routes the parsed number to the matching model property; an unknown
                    // Tag parses nothing and shows no message.
                    switch (textblock.Tag as string)
                    {
                        case "L1":
                            try { eqdraw.Lvalue = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "L2":
                            try { eqdraw.LGain = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "H1":
                            try { eqdraw.Hvalue = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "H2":
                            try { eqdraw.HGain = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "1":
                            // Band tags write the typed number straight to the matching GainN;
                            // this handler applies no range check of its own to typed values,
                            // unlike the arrow-key paths.
                            try { eqdraw.Gain1 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "2":
                            try { eqdraw.Gain2 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "3":
                            try { eqdraw.Gain3 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "4":
                            try { eqdraw.Gain4 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "5":
                            try { eqdraw.Gain5 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "6":
                            try { eqdraw.Gain6 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "7":
                            try { eqdraw.Gain7 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "8":
                            try { eqdraw.Gain8 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "9":
                            try { eqdraw.Gain9 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "10":
                            try { eqdraw.Gain10 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "11":
                            try { eqdraw.Gain11 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "12":
                            try { eqdraw.Gain12 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "13":
                            try { eqdraw.Gain13 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "14":
                            try { eqdraw.Gain14 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "15":
                            try { eqdraw.Gain15 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "16":
                            try { eqdraw.Gain16 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "17":
                            try { eqdraw.Gain17 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "18":
                            try { eqdraw.Gain18 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "19":
                            try { eqdraw.Gain19 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "20":
                            try { eqdraw.Gain20 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "21":
                            try { eqdraw.Gain21 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "22":
                            try { eqdraw.Gain22 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "23":
                            try { eqdraw.Gain23 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "24":
                            try { eqdraw.Gain24 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "25":
                            try { eqdraw.Gain25 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "26":
                            try { eqdraw.Gain26 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        case "27":
                            try { eqdraw.Gain27 = Convert.ToDouble(textblock.Text); } catch { ShowM(); }
                            break;
                        default:
                            break;
                    }
                    // Selecting all text lets the user type the next value straight over the old
                    // one. It runs whether or not parsing succeeded.
                    textblock.SelectAll();
                    // Marking the key handled in the preview stage means the TextBox's own
                    // handling of it is skipped.
                    e.Handled = true;
                    break;
                // Down moves a frequency one entry back in Method.frequency and lowers a gain by
                // 0.1.
                case System.Windows.Input.Key.Down:
                    textblock = (TextBox)sender;//转换为TextBox形式

                    switch (textblock.Tag as string)
                    {
                        case "L1":
                            // _Lfre is used as the current index into Method.frequency. Index 20
                            // is the lowest the low frequency may step to, so Down does nothing
                            // there.
                            if (eqdraw._Lfre == 20) { break; }
                            // Steps to the previous table entry; for example, with _Lfre at 30 the
                            // value becomes Method.frequency[29].
                            eqdraw.Lvalue = Method.frequency[eqdraw._Lfre - 1];
                            // The first Down on L1 turns its text bold and green; later presses
                            // find it already Bold and skip the brush change. Up on L1 has no such
                            // step.
                            if (L1.FontWeight == FontWeights.Normal) { L1.FontWeight = FontWeights.Bold; L1.Foreground =new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Green); }
                            break;
                        case "L2":
                            // Gains step by 0.1 and stop only when the value equals -12; the same
                            // pattern repeats for H2 and for each band below.
                            if (eqdraw.LGain == -12) { break; }eqdraw.LGain -= 0.1;
                            break;
                        case "H1":
                            // The high frequency index has its own lower stop at 68, above the low
                            // index's range.
                            if (eqdraw._Hfre == 68) { break; }  eqdraw.Hvalue = Method.frequency[eqdraw._Hfre - 1];
                            break;
                        case "H2":
                            if (eqdraw.HGain == -12) { break; } eqdraw.HGain -= 0.1;
                            break;
                        case "1":
                            // With Gain1 at 0, five presses of Down take it through -0.1, -0.2 and
                            // so on to about -0.5, each press going through the model setter.
                            if (eqdraw.Gain1 == -12) { break; } eqdraw.Gain1 -= 0.1;
                            break;
                        case "2":
                            if (eqdraw.Gain2 == -12) { break; } eqdraw.Gain2 -= 0.1;
                            break;
                        case "3":
                            if (eqdraw.Gain3 == -12) { break; } eqdraw.Gain3 -= 0.1;
                            break;
                        case "4":
                            if (eqdraw.Gain4 == -12) { break; } eqdraw.Gain4 -= 0.1;
                            break;
                        case "5":
                            if (eqdraw.Gain5 == -12) { break; } eqdraw.Gain5 -= 0.1;
                            break;
                        case "6":
                            if (eqdraw.Gain6 == -12) { break; } eqdraw.Gain6 -= 0.1;
                            break;
                        case "7":
                            if (eqdraw.Gain7 == -12) { break; } eqdraw.Gain7 -= 0.1;
                            break;
                        case "8":
                            if (eqdraw.Gain8 == -12) { break; } eqdraw.Gain8 -= 0.1;
                            break;
                        case "9":
                            if (eqdraw.Gain9 == -12) { break; } eqdraw.Gain9 -= 0.1;
                            break;
                        case "10":
                            if (eqdraw.Gain10 == -12) { break; } eqdraw.Gain10 -= 0.1;
                            break;
                        case "11":
                            if (eqdraw.Gain11 == -12) { break; } eqdraw.Gain11 -= 0.1;
                            break;
                        case "12":
                            if (eqdraw.Gain12 == -12) { break; } eqdraw.Gain12 -= 0.1;
                            break;
                        case "13":
                            if (eqdraw.Gain13 == -12) { break; } eqdraw.Gain13 -= 0.1;
                            break;
                        case "14":
                            if (eqdraw.Gain14 == -12) { break; } eqdraw.Gain14 -= 0.1;
                            break;
                        case "15":
                            if (eqdraw.Gain15 == -12) { break; } eqdraw.Gain15 -= 0.1;
                            break;
                        case "16":
                            if (eqdraw.Gain16 == -12) { break; } eqdraw.Gain16 -= 0.1;
                            break;
                        case "17":
                            if (eqdraw.Gain17 == -12) { break; } eqdraw.Gain17 -= 0.1;
                            break;
                        case "18":
                            if (eqdraw.Gain18 == -12) { break; } eqdraw.Gain18 -= 0.1;
                            break;
                        case "19":
                            if (eqdraw.Gain19 == -12) { break; } eqdraw.Gain19 -= 0.1;
                            break;
                        case "20":
                            if (eqdraw.Gain20 == -12) { break; } eqdraw.Gain20 -= 0.1;
                            break;
                        case "21":
                            if (eqdraw.Gain21 == -12) { break; } eqdraw.Gain21 -= 0.1;
                            break;
                        case "22":
                            if (eqdraw.Gain22 == -12) { break; } eqdraw.Gain22 -= 0.1;
                            break;
                        case "23":
                            if (eqdraw.Gain23 == -12) { break; } eqdraw.Gain23 -= 0.1;
                            break;
                        case "24":
                            if (eqdraw.Gain24 == -12) { break; } eqdraw.Gain24 -= 0.1;
                            break;
                        case "25":
                            if (eqdraw.Gain25 == -12) { break; } eqdraw.Gain25 -= 0.1;
                            break;
                        case "26":
                            if (eqdraw.Gain26 == -12) { break; } eqdraw.Gain26 -= 0.1;
                            break;
                        case "27":
                            if (eqdraw.Gain27 == -12) { break; } eqdraw.Gain27 -= 0.1;
                            break;
                        default:
                            break;
                    }
                    textblock.SelectAll();
                    e.Handled = true;
                    break;
                // Up mirrors Down: a frequency moves one entry forward in Method.frequency and a
                // gain rises by 0.1.
                case System.Windows.Input.Key.Up:
                    textblock = (TextBox)sender;//转换为TextBox形式

                    switch (textblock.Tag as string)
                    {
                        case "L1":
                            // The upper stop for the low index is 60, so the low frequency stays
                            // within table indexes 20 to 60.
                            if (eqdraw._Lfre == 60) { break; } eqdraw.Lvalue = Method.frequency[eqdraw._Lfre + 1];
                            break;
                        case "L2":
                            // Gains rise by 0.1 and stop only when the value equals 6, the same
                            // value as maxgain.
                            if (eqdraw.LGain == 6) { break; } eqdraw.LGain += 0.1;
                            break;
                        case "H1":
                            // The high index stops at 104, giving the high frequency the table
                            // range 68 to 104.
                            if (eqdraw._Hfre == 104) { break; } eqdraw.Hvalue = Method.frequency[eqdraw._Hfre + 1];
                            break;
                        case "H2":
                            if (eqdraw.HGain == 6) { break; } eqdraw.HGain += 0.1;
                            break;
                        case "1":
                            // Band gains follow the same rule as L2 and H2: one 0.1 step per press
                            // until the value equals 6.
                            if (eqdraw.Gain1 == 6) { break; } eqdraw.Gain1 += 0.1;
                            break;
                        case "2":
                            if (eqdraw.Gain2 == 6) { break; } eqdraw.Gain2 += 0.1;
                            break;
                        case "3":
                            if (eqdraw.Gain3 == 6) { break; } eqdraw.Gain3 += 0.1;
                            break;
                        case "4":
                            if (eqdraw.Gain4 == 6) { break; } eqdraw.Gain4 += 0.1;
                            break;
                        case "5":
                            if (eqdraw.Gain5 == 6) { break; } eqdraw.Gain5 += 0.1;
                            break;
                        case "6":
                            if (eqdraw.Gain6 == 6) { break; } eqdraw.Gain6 += 0.1;
                            break;
                        case "7":
                            if (eqdraw.Gain7 == 6) { break; } eqdraw.Gain7 += 0.1;
                            break;
                        case "8":
                            if (eqdraw.Gain8== 6) { break; } eqdraw.Gain8 += 0.1;
                            break;
                        case "9":
                            if (eqdraw.Gain9 == 6) { break; } eqdraw.Gain9 += 0.1;
                            break;
                        case "10":
                            if (eqdraw.Gain10 == 6) { break; } eqdraw.Gain10 += 0.1;
                            break;
                        case "11":
                            if (eqdraw.Gain11 == 6) { break; } eqdraw.Gain11 += 0.1;
                            break;
                        case "12":
                            if (eqdraw.Gain12 == 6) { break; } eqdraw.Gain12 += 0.1;
                            break;
                        case "13":
                            if (eqdraw.Gain13 == 6) { break; } eqdraw.Gain13 += 0.1;
                            break;
                        case "14":
                            if (eqdraw.Gain14 == 6) { break; } eqdraw.Gain14 += 0.1;
                            break;
                        case "15":
                            if (eqdraw.Gain15 == 6) { break; } eqdraw.Gain15 += 0.1;
                            break;
                        case "16":
                            if (eqdraw.Gain16 == 6) { break; } eqdraw.Gain16 += 0.1;
                            break;
                        case "17":
                            if (eqdraw.Gain17 == 6) { break; } eqdraw.Gain17 += 0.1;
                            break;
                        case "18":
                            if (eqdraw.Gain18 == 6) { break; } eqdraw.Gain18 += 0.1;
                            break;
                        case "19":
                            if (eqdraw.Gain19 == 6) { break; } eqdraw.Gain19 += 0.1;
                            break;
                        case "20":
                            if (eqdraw.Gain20 == 6) { break; } eqdraw.Gain20 += 0.1;
                            break;
                        case "21":
                            if (eqdraw.Gain21 == 6) { break; } eqdraw.Gain21 += 0.1;
                            break;
                        case "22":
                            if (eqdraw.Gain22 == 6) { break; } eqdraw.Gain22 += 0.1;
                            break;
                        case "23":
                            if (eqdraw.Gain23 == 6) { break; } eqdraw.Gain23 += 0.1;
                            break;
                        case "24":
                            if (eqdraw.Gain24 == 6) { break; } eqdraw.Gain24 += 0.1;
                            break;
                        case "25":
                            if (eqdraw.Gain25 == 6) { break; } eqdraw.Gain25 += 0.1;
                            break;
                        case "26":
                            if (eqdraw.Gain26 == 6) { break; } eqdraw.Gain26 += 0.1;
                            break;
                        case "27":
                            if (eqdraw.Gain27 == 6) { break; } eqdraw.Gain27 += 0.1;
                            break;
                        default:
                            break;
                    }
                    textblock.SelectAll();
                    e.Handled = true;
                    break;
                default:
                    // All other keys stay unhandled, so typing, Tab and editing keys behave as
                    // usual in the TextBox.
                    e.Handled = false;
                    break;
            }
        }
    }
}
