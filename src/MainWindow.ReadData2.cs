/*
 * Decodes one byte array into the state of this window and of the shared Model.Method objects.
 * ReadData2 walks the array with a single cursor, tcount, which starts at index 4 and moves
 * forward one field at a time. So a value's position depends only on how many increments came
 * before it; nothing in the data tags the fields. The decoded values go to the input-selector
 * buttons, srmd, eqdraw1 to eqdraw8, fpsz1 to fpsz3, scsz, the volume slider and icon, and, for
 * longer arrays, Pages.Xitongshezhi.xtsz and the yxtype selectors. Model.Method.IsSend and
 * IsPrintEq are false for the whole run and become true again only at the end.
 */
namespace 专业数字影院音频处理器 {
    using System;
    using System.Windows;
    using System.Windows.Markup;
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        #region data2数据解析
        /// <summary>
        /// Reads the array at fixed offsets and does not check its length until the optional tail:
        /// the main body reads every index up to 1010, so a shorter array throws
        /// IndexOutOfRangeException partway through. Some fields are already applied by then. The
        /// method assigns WPF controls (the shuru buttons, tongdaotxt, slider, img and the
        /// Xitongshezhi text boxes) directly, so it has to run on the thread that owns them. The
        /// field layout is positional, so adding or removing any tcount++ shifts every field after
        /// it.
        /// </summary>
        private void ReadData2(byte[] by)
        {
            // These two flags stay false while the fields below are written and are set back to
            // true only on the last two lines. Code that checks them during this method therefore
            // sees false for the whole update.
            Model.Method.IsSend = false;
            Model.Method.IsPrintEq = false;
            // The cursor starts at 4, so by[0] to by[3] are never read here. Every later offset
            // quoted in these comments counts from index 0 of the same array.
            int tcount = 4;

            #region 数字输入通道显示
            // by[4] chooses one of six inputs, 0 to 5. The switch has no default, so any other
            // value leaves the buttons, the label and Index exactly as they were.
            switch (by[tcount])
            {
                // Each case follows the same pattern. It checks the matching shuru button and
                // unchecks the other five, then disables the chosen button and enables the rest,
                // so at most one enabled-and-checked state never occurs. The label for this case
                // is the same literal in both languages; the other cases choose between two
                // strings.
                case 0://XAES（自动）
                    shuru1.IsChecked = true;
                    shuru2.IsChecked = false;
                    shuru3.IsChecked = false;
                    shuru4.IsChecked = false;
                    shuru5.IsChecked = false;
                    shuru6.IsChecked = false;

                    // Disabling the button that is already selected means a user can only click
                    // one of the other five inputs.
                    shuru1.IsEnabled = false;
                    shuru2.IsEnabled = true;
                    shuru3.IsEnabled = true;
                    shuru4.IsEnabled = true;
                    shuru5.IsEnabled = true;
                    shuru6.IsEnabled = true;
                    tongdaotxt.Text = "4XAES";
                    // Index is written only when it differs from the new value, so a repeated
                    // frame with the same by[4] leaves Index untouched.
                    if (Index != 0)
                    {
                        Index = 0;
                    }
                    break;
                case 1://用同轴(不自动)
                    // Same pattern as case 0, for the second button and Index 1.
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

                    // Model.Method.IsChina selects the Chinese label when true and the English one
                    // otherwise; cases 1 to 5 all branch this way.
                    if (Model.Method.IsChina)
                    {
                        tongdaotxt.Text = "同轴";
                    }
                    else
                    {
                        tongdaotxt.Text = "Coaxial";
                    }
               
                    if (Index != 1)
                    {
                        Index = 1;
                    }
                    break;
                case 2://用光纤
                    // Third button, Index 2.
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
                    if (Model.Method.IsChina)
                    {
                        tongdaotxt.Text = "光纤";
                    }
                    else
                    {
                        tongdaotxt.Text = "Optical";
                    }
         

                    if (Index != 2)
                    {
                        Index = 2;
                    }
                    break;
                case 3://模拟
                    // Fourth button, Index 3.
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
                    if (Model.Method.IsChina)
                    {
                        tongdaotxt.Text = "模拟通道";
                    }
                    else
                    {
                        tongdaotxt.Text = "Analog";
                    }
                    
                    if (Index != 3)
                    {
                        Index = 3;
                    }
                    break;
                case 4://自动非同步
                    // Fifth button, Index 4.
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
                    if (Model.Method.IsChina)
                    {
                        tongdaotxt.Text = "非同步模拟";
                    }
                    else
                    {
                        tongdaotxt.Text = "NonSync";
                    }
                    
                    if (Index != 4)
                    {
                        Index = 4;
                    }
                    break;
                case 5://麦克风
                    // Sixth button, Index 5, the last value the switch handles.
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
                    if (Model.Method.IsChina)
                    {
                        tongdaotxt.Text = "麦克风输入";
                    }
                    else
                    {
                        tongdaotxt.Text = "Mictophone";
                    }
                    
                    if (Index != 5)
                    {
                        Index = 5;
                    }
                    break;

            }
            #endregion
            #region 输出通道参数
            // Six single-byte levels follow at by[5] to by[10], going to Slider1, 2, 4, 5, 6 and 7
            // in that order. Slider3 is not written by this method.
            tcount++;
            // The level is (byte − 181) / 2 in floating point. For example, 181 gives 0, 161 gives
            // −10, 255 gives 37, and 0 gives −90.5.
            Model.Method.srmd.Slider1 = (((double)by[tcount]) - 181) / 2;           
            tcount++;
            Model.Method.srmd.Slider2 = (((double)by[tcount]) - 181) / 2;
            tcount++;
            Model.Method.srmd.Slider4 = (((double)by[tcount]) - 181) / 2;
            tcount++;
            Model.Method.srmd.Slider5 = (((double)by[tcount]) - 181) / 2;
            tcount++;
            Model.Method.srmd.Slider6 = (((double)by[tcount]) - 181) / 2;
            tcount++;
            Model.Method.srmd.Slider7 = (((double)by[tcount]) - 181) / 2;
            tcount++;
            // The first eqdraw block starts here. by[11] is stepped over unread and Lvalue comes
            // from by[12]. Each of the seven eqdraw1 to eqdraw7 blocks takes 116 bytes, so block n
            // has its Lvalue at 12 + 116·(n − 1).
            tcount++;//eq1
            // The raw byte is used directly as an index into Model.Method.frequency. A byte of 0
            // selects the first entry, and any byte up to 255 is used without a range check here.
            Model.Method.eqdraw1.eqdraw.Lvalue=Model.Method.frequency[(int)by[tcount]];
            tcount++;
            // Gains in these blocks decode as (byte − 120) / 10. For example, 120 gives 0.0, 150
            // gives 3.0, 95 gives −2.5, 0 gives −12.0, and 255 gives 13.5.
            Model.Method.eqdraw1.eqdraw.LGain=((double)by[tcount]-120)/10;
            tcount++;
            // Ql receives the raw byte with no scaling or lookup, unlike the gain beside it.
            Model.Method.eqdraw1.eqdraw.Ql = by[tcount];
            tcount++;
            // by[15] is stepped over; Hvalue comes from by[16], HGain from by[17] and Qh from
            // by[18].
            tcount++;
            Model.Method.eqdraw1.eqdraw.Hvalue=Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.eqdraw1.eqdraw.HGain= ((double)by[tcount]-120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Qh = by[tcount];
            // Two unread bytes precede each band's gain, so every band occupies four bytes: two
            // skipped, then the gain, then Q. In eqdraw1, band k has its gain at 21 + 4·(k − 1)
            // and its Q at 22 + 4·(k − 1).
            tcount++;
            tcount++;
            tcount++;
            // Band 1: gain at by[21], Q at by[22]. Band 2 follows with its gain at by[25].
            Model.Method.eqdraw1.eqdraw.Gain1 = ((double)by[tcount] - 120) / 10;
            tcount++;
            // As with Ql and Qh, the band Q values Q1 to Q27 are stored as raw bytes.
            Model.Method.eqdraw1.eqdraw.Q1 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain2 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q2 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain3 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q3 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain4 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q4 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain5 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q5 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain6 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q6 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain7 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q7 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain8 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q8 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain9 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q9 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            // Band 10 sits at by[57] and by[58] in eqdraw1, matching 21 + 4·9.
            Model.Method.eqdraw1.eqdraw.Gain10 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q10 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain11 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q11 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain12 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q12 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain13 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q13 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain14 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q14 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain15 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q15 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain16 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q16 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain17 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q17 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain18 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q18 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain19 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q19 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain20 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q20 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain21 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q21 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain22 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q22 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain23 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q23 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain24 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q24 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain25 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q25 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Gain26 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q26 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            // The last band, 27, reads its gain from by[125]; its Q at by[126] is the final byte
            // of the eqdraw1 block.
            Model.Method.eqdraw1.eqdraw.Gain27 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw1.eqdraw.Q27 = by[tcount];
            // This increment and the next skip by[127], the leading unread byte of the second
            // block, in the same way as by[11] before the first.
            tcount++;
            tcount++;//eq2
            // eqdraw2 repeats the eqdraw1 layout 116 bytes further on: Lvalue at by[128], Ql at
            // by[130], Hvalue at by[132], band 1 gain at by[137].
            Model.Method.eqdraw2.eqdraw.Lvalue = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.eqdraw2.eqdraw.LGain= ((double)by[tcount]-120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Ql = by[tcount];
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Hvalue = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.eqdraw2.eqdraw.HGain= ((double)by[tcount]-120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Qh = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain1 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q1 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain2 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q2 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain3 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q3 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain4 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q4 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain5 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q5 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain6 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q6 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain7 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q7 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain8 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q8 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain9 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q9 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain10 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q10 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain11 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q11 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain12 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q12 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain13 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q13 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain14 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q14 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain15 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q15 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain16 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q16 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain17 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q17 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain18 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q18 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain19 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q19 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain20 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q20 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain21 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q21 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain22 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q22 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain23 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q23 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain24 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q24 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain25 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q25 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Gain26 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q26 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            // eqdraw2's band 27 ends the block at by[241] and by[242].
            Model.Method.eqdraw2.eqdraw.Gain27 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw2.eqdraw.Q27 = by[tcount];
            tcount++;
            tcount++;//eq3
            // eqdraw3 starts with Lvalue at by[244]; by[243] is skipped.
            Model.Method.eqdraw3.eqdraw.Lvalue = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.eqdraw3.eqdraw.LGain = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Ql = by[tcount];
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Hvalue = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.eqdraw3.eqdraw.HGain = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Qh = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain1 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q1 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain2 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q2 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain3 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q3 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain4 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q4 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain5 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q5 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain6 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q6 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain7 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q7 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain8 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q8 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain9 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q9 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain10 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q10 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain11 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q11 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain12 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q12 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain13 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q13 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain14 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q14 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain15 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q15 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain16 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q16 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain17 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q17 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain18 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q18 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain19 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q19 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain20 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q20 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain21 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q21 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain22 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q22 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain23 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q23 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain24 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q24 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain25 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q25 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain26 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q26 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Gain27 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw3.eqdraw.Q27 = by[tcount];
            tcount++;
            tcount++;//eq4
            // eqdraw4 starts with Lvalue at by[360]; by[359] is skipped.
            Model.Method.eqdraw4.eqdraw.Lvalue = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.eqdraw4.eqdraw.LGain = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Ql = by[tcount];
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Hvalue = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.eqdraw4.eqdraw.HGain = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Qh = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain1 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q1 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain2 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q2 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain3 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q3 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain4 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q4 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain5 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q5 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain6 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q6 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain7 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q7 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain8 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q8 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain9 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q9 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain10 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q10 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain11 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q11 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain12 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q12 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain13 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q13 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain14 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q14 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain15 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q15 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain16 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q16 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain17 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q17 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain18 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q18 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain19 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q19 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain20 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q20 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain21 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q21 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain22 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q22 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain23 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q23 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain24 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q24 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain25 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q25 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain26 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q26 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Gain27 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw4.eqdraw.Q27 = by[tcount];
            tcount++;
            tcount++;//eq5
            // eqdraw5 starts with Lvalue at by[476]; by[475] is skipped.
            Model.Method.eqdraw5.eqdraw.Lvalue = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.eqdraw5.eqdraw.LGain = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Ql = by[tcount];
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Hvalue = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.eqdraw5.eqdraw.HGain = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Qh = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain1 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q1 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain2 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q2 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain3 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q3 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain4 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q4 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain5 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q5 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain6 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q6 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain7 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q7 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain8 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q8 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain9 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q9 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain10 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q10 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain11 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q11 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain12 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q12 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain13 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q13 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain14 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q14 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain15 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q15 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain16 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q16 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain17 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q17 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain18 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q18 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain19 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q19 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain20 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q20 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain21 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q21 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain22 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q22 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain23 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q23 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain24 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q24 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain25 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q25 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain26 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q26 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Gain27 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw5.eqdraw.Q27 = by[tcount];
            tcount++;
            tcount++;//eq6
            // eqdraw6 starts with Lvalue at by[592]; by[591] is skipped.
            Model.Method.eqdraw6.eqdraw.Lvalue = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.eqdraw6.eqdraw.LGain = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Ql = by[tcount];
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Hvalue = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.eqdraw6.eqdraw.HGain = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Qh = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain1 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q1 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain2 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q2 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain3 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q3 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain4 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q4 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain5 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q5 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain6 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q6 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain7 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q7 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain8 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q8 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain9 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q9 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain10 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q10 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain11 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q11 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain12 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q12 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain13 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q13 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain14 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q14 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain15 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q15 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain16 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q16 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain17 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q17 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain18 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q18 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain19 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q19 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain20 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q20 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain21 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q21 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain22 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q22 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain23 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q23 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain24 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q24 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain25 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q25 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain26 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q26 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Gain27 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw6.eqdraw.Q27 = by[tcount];
            tcount++;
            tcount++;//eq7
            // eqdraw7 starts with Lvalue at by[708]; by[707] is skipped.
            Model.Method.eqdraw7.eqdraw.Lvalue = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.eqdraw7.eqdraw.LGain = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Ql = by[tcount];
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Hvalue = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.eqdraw7.eqdraw.HGain = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Qh = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain1 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q1 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain2 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q2 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain3 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q3 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain4 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q4 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain5 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q5 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain6 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q6 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain7 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q7 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain8 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q8 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain9 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q9 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain10 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q10 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain11 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q11 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain12 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q12 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain13 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q13 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain14 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q14 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain15 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q15 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain16 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q16 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain17 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q17 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain18 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q18 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain19 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q19 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain20 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q20 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain21 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q21 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain22 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q22 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain23 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q23 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain24 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q24 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain25 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q25 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Gain26 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q26 = by[tcount];
            tcount++;
            tcount++;
            tcount++;
            // The final band of eqdraw7 reads by[821] and by[822], the last bytes of the seventh
            // 116-byte block.
            Model.Method.eqdraw7.eqdraw.Gain27 = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw7.eqdraw.Q27 = by[tcount];
            // Only one increment comes before eqdraw8, so nothing is skipped here and its first
            // field is by[823]. This block uses a different layout from the seven above it: an
            // on/off flag, a frequency, a gain and a bandwidth for each of two bands, then
            // ListIndex and a third frequency.
            tcount++;//eq8
            // Flag bytes in this method treat 0 as false and every other value as true. So 1 and
            // 255 both turn QPEQ1 on.
            if (by[tcount] == 0)
            {
                Model.Method.eqdraw8.eqdraw.QPEQ1 = false;
            }
            else
            {
                Model.Method.eqdraw8.eqdraw.QPEQ1 = true;
            }
            tcount++;
            // FCString1 comes from by[824] through the frequency table, and Gain1 from by[825]
            // with the same (byte − 120) / 10 scale.
            Model.Method.eqdraw8.eqdraw.FCString1=Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.eqdraw8.eqdraw.Gain1= ((double)by[tcount] - 120) / 10;
            tcount++;
            // Unlike Ql and Q1 to Q27 above, the Q here is looked up in Model.Method.bandwidth,
            // with the raw byte by[826] used as the index.
            Model.Method.eqdraw8.eqdraw.QString1 = Model.Method.bandwidth[(int)by[tcount]];
            tcount++;
            // The second band repeats the same four-byte pattern at by[827] to by[830].
            if (by[tcount] == 0)
            {
                Model.Method.eqdraw8.eqdraw.QPEQ2 = false;
            }
            else
            {
                Model.Method.eqdraw8.eqdraw.QPEQ2 = true;
            }
            tcount++;
            Model.Method.eqdraw8.eqdraw.FCString2 = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.eqdraw8.eqdraw.Gain2= ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.eqdraw8.eqdraw.QString2 = Model.Method.bandwidth[(int)by[tcount]];
            tcount++;
            // ListIndex takes the raw byte by[831] as a number, without a table lookup.
            Model.Method.eqdraw8.eqdraw.ListIndex = by[tcount];
            tcount++;
            // by[832] is the last byte of the output-channel section. The next section starts at
            // by[833].
            Model.Method.eqdraw8.eqdraw.FCString3 =Model.Method.frequency[(int)by[tcount]];
            #endregion
            #region 扩声参数
            // The fpsz blocks follow. Each one takes 38 bytes in three sub-blocks of 8, 14 and 16
            // bytes. They are read in the order fpsz1 (by[833]), fpsz3 (by[871]) and then fpsz2
            // (by[909]).
            tcount++;
            // Same level scale as the sliders: (byte − 181) / 2. So by[833] = 201 gives 10.
            Model.Method.fpsz1.fpsz.Gain_1_Index = (((double)by[tcount]) - 181) / 2;
            tcount++;
            // The delay is byte / 48 × 340, rounded to a whole number with midpoints going away
            // from zero. For example, 24 gives 170, 96 gives 680, 255 gives 1806.25 → 1806, and 6
            // gives exactly 42.5 → 43; banker's rounding would have given 42.
            Model.Method.fpsz1.fpsz.DelayValue1 = Math.Round((((double)by[tcount]) / 48) * 340, 0, MidpointRounding.AwayFromZero);
            tcount++;
            // One byte carries both the enable state and the filter index. A value of 0 disables
            // the filter and leaves LFP_1_Index at its previous value; a value of n greater than 0
            // enables it with index n − 1, so 3 gives index 2.
            if (by[tcount] == 0)
            {
                Model.Method.fpsz1.fpsz.IsLPF_1 = false;
            }
            else
            {
                Model.Method.fpsz1.fpsz.IsLPF_1 = true;
                Model.Method.fpsz1.fpsz.LFP_1_Index = (by[tcount] - 1);
            }
            tcount++;
            // The cutoff frequency is read and stored whether or not the filter byte before it was
            // 0.
            Model.Method.fpsz1.fpsz.FC_1_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            // The first sub-block ends with a single PEQ band: flag at by[837], frequency at
            // by[838], gain at by[839], and a bandwidth-table Q at by[840].
            if (by[tcount] == 0)
            {
                Model.Method.fpsz1.fpsz.IsPEQ1_1 = false;
            }
            else
            {
                Model.Method.fpsz1.fpsz.IsPEQ1_1 = true;
            }
            tcount++;
            Model.Method.fpsz1.fpsz.FC1_1_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.fpsz1.fpsz.G1_1_String=(((double)by[tcount]) - 120) / 10;
            tcount++;
            Model.Method.fpsz1.fpsz.Q1_1_String = Model.Method.bandwidth[(int)by[tcount]];
            tcount++;

            // The second sub-block starts at by[841]. It holds a level, a delay, an HPF and an LPF
            // (each a flag/index byte followed by a frequency byte), and then two PEQ bands of
            // four bytes each.
            Model.Method.fpsz1.fpsz.Gain_2_Index = (((double)by[tcount]) - 181) / 2;
            tcount++;
            Model.Method.fpsz1.fpsz.DelayValue2 = Math.Round((((double)by[tcount]) / 48) * 340, 0, MidpointRounding.AwayFromZero);
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz1.fpsz.IsHPF_2 = false;
            }
            else
            {
                Model.Method.fpsz1.fpsz.IsHPF_2 = true;
                // Same 0 / n − 1 rule as LPF_1: a byte of 1 enables the HPF with index 0.
                Model.Method.fpsz1.fpsz.HPF_2_Index = (by[tcount] - 1);
            }
            tcount++;
            Model.Method.fpsz1.fpsz.FC_2_StringH = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz1.fpsz.IsLPF_2 = false;
            }
            else
            {
                Model.Method.fpsz1.fpsz.IsLPF_2 = true;
                // The LPF index here uses the separate field LPF_2_Index.
                Model.Method.fpsz1.fpsz.LPF_2_Index = (by[tcount] - 1);
            }
            tcount++;
            Model.Method.fpsz1.fpsz.FC_2_StringL= Model.Method.frequency[(int)by[tcount]];
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz1.fpsz.IsPEQ1_2 = false;
            }
            else
            {
                Model.Method.fpsz1.fpsz.IsPEQ1_2 = true;
            }
            tcount++;
            Model.Method.fpsz1.fpsz.FC1_2_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.fpsz1.fpsz.G1_2_String= ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.fpsz1.fpsz.Q1_2_String= Model.Method.bandwidth[(int)by[tcount]];
            tcount++;
            // The second PEQ band of this sub-block starts at by[851] and ends at by[854].
            if (by[tcount] == 0)
            {
                Model.Method.fpsz1.fpsz.IsPEQ2_2 = false;
            }
            else
            {
                Model.Method.fpsz1.fpsz.IsPEQ2_2 = true;
            }
            tcount++;
            Model.Method.fpsz1.fpsz.FC2_2_String= Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.fpsz1.fpsz.G2_2_String= ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.fpsz1.fpsz.Q2_2_String= Model.Method.bandwidth[(int)by[tcount]];
            tcount++;

            // The third sub-block starts at by[855]. It holds a level, a delay, one HPF and three
            // PEQ bands, ending at by[870].
            Model.Method.fpsz1.fpsz.Gain_3_Index = (((double)by[tcount]) - 181) / 2;
            tcount++;
            Model.Method.fpsz1.fpsz.DelayValue3 =Math.Round((((double)by[tcount]) / 48) * 340, 0, MidpointRounding.AwayFromZero);
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz1.fpsz.IsHPF_3 = false;
            }
            else
            {
                Model.Method.fpsz1.fpsz.IsHPF_3 = true;
                Model.Method.fpsz1.fpsz.HPF_3_Index = (by[tcount] - 1);
            }
            tcount++;
            Model.Method.fpsz1.fpsz.FC_3_String= Model.Method.frequency[(int)by[tcount]];
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz1.fpsz.IsPEQ1_3 = false;
            }
            else
            {
                Model.Method.fpsz1.fpsz.IsPEQ1_3 = true;
            }
            tcount++;
            Model.Method.fpsz1.fpsz.FC1_3_String= Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.fpsz1.fpsz.G1_3_String= ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.fpsz1.fpsz.Q1_3_String= Model.Method.bandwidth[(int)by[tcount]];
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz1.fpsz.IsPEQ2_3 = false;
            }
            else
            {
                Model.Method.fpsz1.fpsz.IsPEQ2_3 = true;
            }
            tcount++;
            Model.Method.fpsz1.fpsz.FC2_3_String= Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.fpsz1.fpsz.G2_3_String= ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.fpsz1.fpsz.Q2_3_String= Model.Method.bandwidth[(int)by[tcount]];
            tcount++;
            // PEQ band 3 is the last group of fpsz1, at by[867] to by[870].
            if (by[tcount] == 0)
            {
                Model.Method.fpsz1.fpsz.IsPEQ3_3 = false;
            }
            else
            {
                Model.Method.fpsz1.fpsz.IsPEQ3_3 = true;
            }
            tcount++;
            Model.Method.fpsz1.fpsz.FC3_3_String= Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.fpsz1.fpsz.G3_3_String= ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.fpsz1.fpsz.Q3_3_String= Model.Method.bandwidth[(int)by[tcount]];
            tcount++;

            // fpsz3 is read next and uses the same 38-byte layout. This puts its level at by[871],
            // ahead of fpsz2.
            Model.Method.fpsz3.fpsz.Gain_1_Index = (((double)by[tcount]) - 181) / 2;
            tcount++;
            Model.Method.fpsz3.fpsz.DelayValue1 = Math.Round((((double)by[tcount]) / 48) * 340, 0, MidpointRounding.AwayFromZero);
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz3.fpsz.IsLPF_1 = false;
            }
            else
            {
                Model.Method.fpsz3.fpsz.IsLPF_1 = true;
                // Same 0 / n − 1 flag-and-index rule as fpsz1.
                Model.Method.fpsz3.fpsz.LFP_1_Index = (by[tcount] - 1);
            }
            tcount++;
            Model.Method.fpsz3.fpsz.FC_1_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz3.fpsz.IsPEQ1_1 = false;
            }
            else
            {
                Model.Method.fpsz3.fpsz.IsPEQ1_1 = true;
            }
            tcount++;
            Model.Method.fpsz3.fpsz.FC1_1_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.fpsz3.fpsz.G1_1_String = (((double)by[tcount]) - 120) / 10;
            tcount++;
            Model.Method.fpsz3.fpsz.Q1_1_String = Model.Method.bandwidth[(int)by[tcount]];
            tcount++;

            Model.Method.fpsz3.fpsz.Gain_2_Index = (((double)by[tcount]) - 181) / 2;
            tcount++;
            Model.Method.fpsz3.fpsz.DelayValue2 = Math.Round((((double)by[tcount]) / 48) * 340, 0, MidpointRounding.AwayFromZero);
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz3.fpsz.IsHPF_2 = false;
            }
            else
            {
                Model.Method.fpsz3.fpsz.IsHPF_2 = true;
                Model.Method.fpsz3.fpsz.HPF_2_Index = (by[tcount] - 1);
            }
            tcount++;
            Model.Method.fpsz3.fpsz.FC_2_StringH = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz3.fpsz.IsLPF_2 = false;
            }
            else
            {
                Model.Method.fpsz3.fpsz.IsLPF_2 = true;
                Model.Method.fpsz3.fpsz.LPF_2_Index = (by[tcount] - 1);
            }
            tcount++;
            Model.Method.fpsz3.fpsz.FC_2_StringL = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz3.fpsz.IsPEQ1_2 = false;
            }
            else
            {
                Model.Method.fpsz3.fpsz.IsPEQ1_2 = true;
            }
            tcount++;
            Model.Method.fpsz3.fpsz.FC1_2_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.fpsz3.fpsz.G1_2_String = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.fpsz3.fpsz.Q1_2_String = Model.Method.bandwidth[(int)by[tcount]];
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz3.fpsz.IsPEQ2_2 = false;
            }
            else
            {
                Model.Method.fpsz3.fpsz.IsPEQ2_2 = true;
            }
            tcount++;
            Model.Method.fpsz3.fpsz.FC2_2_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.fpsz3.fpsz.G2_2_String = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.fpsz3.fpsz.Q2_2_String = Model.Method.bandwidth[(int)by[tcount]];
            tcount++;

            // fpsz3's third sub-block starts at by[893].
            Model.Method.fpsz3.fpsz.Gain_3_Index =(((double)by[tcount])-181)/2;
            tcount++;
            Model.Method.fpsz3.fpsz.DelayValue3 = Math.Round((((double)by[tcount]) / 48) * 340, 0, MidpointRounding.AwayFromZero);
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz3.fpsz.IsHPF_3 = false;
            }
            else
            {
                Model.Method.fpsz3.fpsz.IsHPF_3 = true;
                Model.Method.fpsz3.fpsz.HPF_3_Index = (by[tcount] - 1);
            }
            tcount++;
            Model.Method.fpsz3.fpsz.FC_3_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz3.fpsz.IsPEQ1_3 = false;
            }
            else
            {
                Model.Method.fpsz3.fpsz.IsPEQ1_3 = true;
            }
            tcount++;
            Model.Method.fpsz3.fpsz.FC1_3_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.fpsz3.fpsz.G1_3_String = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.fpsz3.fpsz.Q1_3_String = Model.Method.bandwidth[(int)by[tcount]];
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz3.fpsz.IsPEQ2_3 = false;
            }
            else
            {
                Model.Method.fpsz3.fpsz.IsPEQ2_3 = true;
            }
            tcount++;
            Model.Method.fpsz3.fpsz.FC2_3_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.fpsz3.fpsz.G2_3_String = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.fpsz3.fpsz.Q2_3_String = Model.Method.bandwidth[(int)by[tcount]];
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz3.fpsz.IsPEQ3_3 = false;
            }
            else
            {
                Model.Method.fpsz3.fpsz.IsPEQ3_3 = true;
            }
            tcount++;
            Model.Method.fpsz3.fpsz.FC3_3_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.fpsz3.fpsz.G3_3_String = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.fpsz3.fpsz.Q3_3_String = Model.Method.bandwidth[(int)by[tcount]];
            tcount++;
            // fpsz2 comes last, starting at by[909]. Swapping this block with fpsz3 would give
            // each one the other's values.
            Model.Method.fpsz2.fpsz.Gain_1_Index = (((double)by[tcount]) - 181) / 2;
            tcount++;
            Model.Method.fpsz2.fpsz.DelayValue1 = Math.Round((((double)by[tcount]) / 48) * 340, 0, MidpointRounding.AwayFromZero);
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz2.fpsz.IsLPF_1 = false;
            }
            else
            {
                Model.Method.fpsz2.fpsz.IsLPF_1 = true;
                Model.Method.fpsz2.fpsz.LFP_1_Index = (by[tcount] - 1);
            }
            tcount++;
            Model.Method.fpsz2.fpsz.FC_1_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz2.fpsz.IsPEQ1_1 = false;
            }
            else
            {
                Model.Method.fpsz2.fpsz.IsPEQ1_1 = true;
            }
            tcount++;
            Model.Method.fpsz2.fpsz.FC1_1_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.fpsz2.fpsz.G1_1_String = (((double)by[tcount]) - 120) / 10;
            tcount++;
            Model.Method.fpsz2.fpsz.Q1_1_String = Model.Method.bandwidth[(int)by[tcount]];
            tcount++;

            Model.Method.fpsz2.fpsz.Gain_2_Index = (((double)by[tcount]) - 181) / 2;
            tcount++;
            Model.Method.fpsz2.fpsz.DelayValue2 = Math.Round((((double)by[tcount]) / 48) * 340, 0, MidpointRounding.AwayFromZero);
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz2.fpsz.IsHPF_2 = false;
            }
            else
            {
                Model.Method.fpsz2.fpsz.IsHPF_2 = true;
                Model.Method.fpsz2.fpsz.HPF_2_Index = (by[tcount] - 1);
            }
            tcount++;
            Model.Method.fpsz2.fpsz.FC_2_StringH = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz2.fpsz.IsLPF_2 = false;
            }
            else
            {
                Model.Method.fpsz2.fpsz.IsLPF_2 = true;
                Model.Method.fpsz2.fpsz.LPF_2_Index = (by[tcount] - 1);
            }
            tcount++;
            Model.Method.fpsz2.fpsz.FC_2_StringL = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz2.fpsz.IsPEQ1_2 = false;
            }
            else
            {
                Model.Method.fpsz2.fpsz.IsPEQ1_2 = true;
            }
            tcount++;
            Model.Method.fpsz2.fpsz.FC1_2_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.fpsz2.fpsz.G1_2_String = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.fpsz2.fpsz.Q1_2_String = Model.Method.bandwidth[(int)by[tcount]];
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz2.fpsz.IsPEQ2_2 = false;
            }
            else
            {
                Model.Method.fpsz2.fpsz.IsPEQ2_2 = true;
            }
            tcount++;
            Model.Method.fpsz2.fpsz.FC2_2_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.fpsz2.fpsz.G2_2_String = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.fpsz2.fpsz.Q2_2_String = Model.Method.bandwidth[(int)by[tcount]];
            tcount++;

            // fpsz2's third sub-block starts at by[931] and runs to by[946].
            Model.Method.fpsz2.fpsz.Gain_3_Index = (((double)by[tcount]) - 181) / 2;
            tcount++;
            Model.Method.fpsz2.fpsz.DelayValue3 = Math.Round((((double)by[tcount]) / 48) * 340, 0, MidpointRounding.AwayFromZero);
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz2.fpsz.IsHPF_3 = false;
            }
            else
            {
                Model.Method.fpsz2.fpsz.IsHPF_3 = true;
                Model.Method.fpsz2.fpsz.HPF_3_Index = (by[tcount] - 1);
            }
            tcount++;
            Model.Method.fpsz2.fpsz.FC_3_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz2.fpsz.IsPEQ1_3 = false;
            }
            else
            {
                Model.Method.fpsz2.fpsz.IsPEQ1_3 = true;
            }
           
            tcount++;
            Model.Method.fpsz2.fpsz.FC1_3_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.fpsz2.fpsz.G1_3_String = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.fpsz2.fpsz.Q1_3_String = Model.Method.bandwidth[(int)by[tcount]];
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz2.fpsz.IsPEQ2_3 = false;
            }
            else
            {
                Model.Method.fpsz2.fpsz.IsPEQ2_3 = true;
            }
            tcount++;
            Model.Method.fpsz2.fpsz.FC2_3_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.fpsz2.fpsz.G2_3_String = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.fpsz2.fpsz.Q2_3_String = Model.Method.bandwidth[(int)by[tcount]];
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.fpsz2.fpsz.IsPEQ3_3 = false;
            }
            else
            {
                Model.Method.fpsz2.fpsz.IsPEQ3_3 = true;
            }
            tcount++;
            Model.Method.fpsz2.fpsz.FC3_3_String = Model.Method.frequency[(int)by[tcount]];
            tcount++;
            Model.Method.fpsz2.fpsz.G3_3_String = ((double)by[tcount] - 120) / 10;
            tcount++;
            Model.Method.fpsz2.fpsz.Q3_3_String = Model.Method.bandwidth[(int)by[tcount]];
            tcount++;
            #endregion
            // Eight scsz gains are read from by[947] to by[954]. They use an offset of 160 rather
            // than 120: (byte − 160) / 10, so 160 gives 0.0, 200 gives 4.0, and 0 gives −16.0.
            Model.Method.scsz.Gain1 = ((double)by[tcount]-160)/10;
            tcount++;
            Model.Method.scsz.Gain2 = ((double)by[tcount] - 160) / 10;
            tcount++;
            Model.Method.scsz.Gain3 = ((double)by[tcount] - 160) / 10;
            tcount++;
            Model.Method.scsz.Gain4 = ((double)by[tcount] - 160) / 10;
            tcount++;
            Model.Method.scsz.Gain5 = ((double)by[tcount] - 160) / 10;
            tcount++;
            Model.Method.scsz.Gain6 = ((double)by[tcount] - 160) / 10;
            tcount++;
            Model.Method.scsz.Gain7 = ((double)by[tcount] - 160) / 10;
            tcount++;
            Model.Method.scsz.Gain8 = ((double)by[tcount] - 160) / 10;
            tcount++;
            // Each delay is two bytes, high byte first. Both bytes are formatted as two hex
            // digits, the four digits are parsed back as one number from 0 to 65535, and the
            // result is divided by 48 using integer division. For example, 0x12 and 0x00 give
            // 4608, which becomes 96, while 0x00 and 0x5F give 95, which becomes 1. Delay1 reads
            // by[955] and by[956].
            Model.Method.scsz.Delay1 =int.Parse(by[tcount].ToString("x2") + by[tcount+1].ToString("x2"), System.Globalization.NumberStyles.HexNumber)/48;
            // Two increments per delay because each value spans two bytes. Delay8 ends up at
            // by[969] and by[970].
            tcount++;
            tcount++;
            Model.Method.scsz.Delay2 = int.Parse(by[tcount].ToString("x2") + by[tcount + 1].ToString("x2"), System.Globalization.NumberStyles.HexNumber) / 48;
            tcount++;
            tcount++;
            Model.Method.scsz.Delay3 = int.Parse(by[tcount].ToString("x2") + by[tcount + 1].ToString("x2"), System.Globalization.NumberStyles.HexNumber) / 48;
            tcount++;
            tcount++;
            Model.Method.scsz.Delay4 = int.Parse(by[tcount].ToString("x2") + by[tcount + 1].ToString("x2"), System.Globalization.NumberStyles.HexNumber) / 48;
            tcount++;
            tcount++;
            Model.Method.scsz.Delay5 =int.Parse(by[tcount].ToString("x2") + by[tcount + 1].ToString("x2"), System.Globalization.NumberStyles.HexNumber) / 48;
            tcount++;
            tcount++;
            Model.Method.scsz.Delay6 = int.Parse(by[tcount].ToString("x2") + by[tcount + 1].ToString("x2"), System.Globalization.NumberStyles.HexNumber) / 48;
            tcount++;
            tcount++;
            Model.Method.scsz.Delay7 = int.Parse(by[tcount].ToString("x2") + by[tcount + 1].ToString("x2"), System.Globalization.NumberStyles.HexNumber) / 48;
            tcount++;
            tcount++;
            Model.Method.scsz.Delay8 = int.Parse(by[tcount].ToString("x2") + by[tcount + 1].ToString("x2"), System.Globalization.NumberStyles.HexNumber) / 48;
            tcount++;
            tcount++;
            // Eight IsNormal flags start at by[971], one byte per channel, with zero meaning
            // false.
            if (by[tcount] == 0)
            {
                
                Model.Method.scsz.IsNormal1 = false;
            }
            else
            {
                Model.Method.scsz.IsNormal1 = true;
            }
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.scsz.IsNormal2= false;
            }
            else
            {
                Model.Method.scsz.IsNormal2 = true;
            }
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.scsz.IsNormal3 = false;
            }
            else
            {
                Model.Method.scsz.IsNormal3 = true;
            }
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.scsz.IsNormal4 = false;
            }
            else
            {
                Model.Method.scsz.IsNormal4 = true;
            }
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.scsz.IsNormal5 = false;
            }
            else
            {
                Model.Method.scsz.IsNormal5 = true;
            }
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.scsz.IsNormal6 = false;
            }
            else
            {
                Model.Method.scsz.IsNormal6 = true;
            }
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.scsz.IsNormal7 = false;
            }
            else
            {
                Model.Method.scsz.IsNormal7 = true;
            }
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.scsz.IsNormal8 = false;
            }
            else
            {
                Model.Method.scsz.IsNormal8 = true;
            }
            tcount++;
            // Eight IsMute flags follow at by[979] to by[986], with the same zero/nonzero rule.
            if (by[tcount] == 0)
            {
                Model.Method.scsz.IsMute1 = false;
            }
            else
            {
                Model.Method.scsz.IsMute1 = true;
            }
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.scsz.IsMute2 = false;
            }
            else
            {
                Model.Method.scsz.IsMute2 = true;
            }
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.scsz.IsMute3 = false;
            }
            else
            {
                Model.Method.scsz.IsMute3 = true;
            }
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.scsz.IsMute4 = false;
            }
            else
            {
                Model.Method.scsz.IsMute4 = true;
            }
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.scsz.IsMute5 = false;
            }
            else
            {
                Model.Method.scsz.IsMute5 = true;
            }
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.scsz.IsMute6 = false;
            }
            else
            {
                Model.Method.scsz.IsMute6 = true;
            }
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.scsz.IsMute7 = false;
            }
            else
            {
                Model.Method.scsz.IsMute7 = true;
            }
            tcount++;
            if (by[tcount] == 0)
            {
                Model.Method.scsz.IsMute8 = false;
            }
            else
            {
                Model.Method.scsz.IsMute8 = true;
            }
            tcount++;
            // by[987] is assigned to the slider as a raw number from 0 to 255.
            slider.Value = by[tcount];
            tcount++;
            // Unlike the other flags, only the exact value 1 counts as muted here. So 2 or 255 at
            // by[988] leave IsMute false.
            if (by[tcount] == 1)
            {
                IsMute = true;
            }
            else
            {
                IsMute = false;
            }            
            // The icon is chosen from IsMute and IsValue; this method does not assign IsValue.
            // Mute or 0 gives yin0, 1 to 32 gives yin1, 33 to 65 gives yin2, and 66 or more gives
            // yin3. For example, IsValue 50 shows yin2.
            if (IsMute == true || IsValue == 0)
            {
                img.Source = yin0;
                // The timer is created only on first use, and its handler is attached only then.
                // So repeated frames reuse one timer and never add MuteTime_Elapsed a second time.
                if (muteTime == null)
                {
                    muteTime = new System.Timers.Timer(300);
                    muteTime.Elapsed += MuteTime_Elapsed;
                }
                // The timer is started on every pass through the mute branch; the other branches
                // do not stop it. A System.Timers.Timer raises Elapsed on a thread-pool thread,
                // not the UI thread, and repeats by default.
                muteTime.Start();

            }
            else if (IsValue < 33)
            {
                img.Source = yin1;

            }
            else if (IsValue < 66 )
            {
                img.Source = yin2;

            }
            else
            {
                img.Source = yin3;
            }
            tcount++;
            // A fresh 20-byte array holds by[989] to by[1008]. It is replaced on every call, so
            // earlier references to the old array keep the old contents.
            Model.Method.progressname = new byte[20];
            Buffer.BlockCopy(by, tcount, Model.Method.progressname, 0, 20);
            System.Text.Encoding.ASCII.GetString(Model.Method.progressname);
            // The cursor jumps past the 20 copied bytes to by[1009].
            tcount = tcount+ 20;
            // by[1009] selects exactly one of the three Iszengqiang flags: 0 sets Iszengqiang2, 1
            // sets Iszengqiang, and any other value sets Iszengqiang3. The branches always leave
            // one flag true and two false.
            if (by[tcount] == 0)
            {
                Model.Method.scsz.Iszengqiang = false;
                Model.Method.scsz.Iszengqiang2 = true;
                Model.Method.scsz.Iszengqiang3 = false;
            }
            else if (by[tcount] == 1)
            {
                Model.Method.scsz.Iszengqiang = true;
                Model.Method.scsz.Iszengqiang2 = false;
                Model.Method.scsz.Iszengqiang3 = false;
            }
            else
            {
                Model.Method.scsz.Iszengqiang =false;
                Model.Method.scsz.Iszengqiang2 = false;
                Model.Method.scsz.Iszengqiang3 = true;
            }
            tcount++;
            // by[1010] sets one of two mutually exclusive flags: 0 gives Iszhongzhi, and anything
            // else gives Ishuanrao.
            if (by[tcount] == 0)
            {
                Model.Method.srmd.Iszhongzhi = true;
                Model.Method.srmd.Ishuanrao = false;
            }
            else
            {
                Model.Method.srmd.Iszhongzhi = false;
                Model.Method.srmd.Ishuanrao = true;
            }

            #region 扩声音量峰值
            // The rest of the array is decoded only when it has at least 1013 bytes. A shorter
            // array ends the method after by[1010], with these fields unchanged.
            if(by.Length>1012)
            {
                // Nine IsZhengCheck flags at by[1011] to by[1019]. Here they go in the order
                // fpsz1, fpsz2, fpsz3, which differs from the fpsz1, fpsz3, fpsz2 order of the
                // 38-byte blocks above.
                tcount++;
                if (by[tcount]==0)
                {
                    Model.Method.fpsz1.fpsz.IsZhengCheck1 = false;
                }
                else
                {
                    Model.Method.fpsz1.fpsz.IsZhengCheck1 = true;
                }
                tcount++;
                if (by[tcount] == 0)
                {
                    Model.Method.fpsz1.fpsz.IsZhengCheck2 = false;
                }
                else
                {
                    Model.Method.fpsz1.fpsz.IsZhengCheck2 = true;
                }
                tcount++;
                if (by[tcount] == 0)
                {
                    Model.Method.fpsz1.fpsz.IsZhengCheck3 = false;
                }
                else
                {
                    Model.Method.fpsz1.fpsz.IsZhengCheck3 = true;
                }
                tcount++;
                if (by[tcount] == 0)
                {
                    Model.Method.fpsz2.fpsz.IsZhengCheck1 = false;
                }
                else
                {
                    Model.Method.fpsz2.fpsz.IsZhengCheck1 = true;
                }
                tcount++;
                if (by[tcount] == 0)
                {
                    Model.Method.fpsz2.fpsz.IsZhengCheck2 = false;
                }
                else
                {
                    Model.Method.fpsz2.fpsz.IsZhengCheck2 = true;
                }
                tcount++;
                if (by[tcount] == 0)
                {
                    Model.Method.fpsz2.fpsz.IsZhengCheck3 = false;
                }
                else
                {
                    Model.Method.fpsz2.fpsz.IsZhengCheck3 = true;
                }
                tcount++;
                if (by[tcount] == 0)
                {
                    Model.Method.fpsz3.fpsz.IsZhengCheck1 = false;
                }
                else
                {
                    Model.Method.fpsz3.fpsz.IsZhengCheck1 = true;
                }
                tcount++;
                if (by[tcount] == 0)
                {
                    Model.Method.fpsz3.fpsz.IsZhengCheck2 = false;
                }
                else
                {
                    Model.Method.fpsz3.fpsz.IsZhengCheck2 = true;
                }
                tcount++;
                if (by[tcount] == 0)
                {
                    Model.Method.fpsz3.fpsz.IsZhengCheck3 = false;
                }
                else
                {
                    Model.Method.fpsz3.fpsz.IsZhengCheck3 = true;
                }

                //无源字符串
                tcount++;
                // Encoding.GetEncoding resolves the name at run time and throws if no provider
                // supplies that code page.
                System.Text.Encoding GB2312 = System.Text.Encoding.GetEncoding("GB2312");
                // Eight 20-byte name fields follow, from by[1020] to by[1179].
                byte[] a1 = new byte[20];
                Buffer.BlockCopy(by, tcount, a1, 0, 20);
                // Trailing NUL padding is removed, so a name shorter than 20 bytes shows without
                // trailing NUL characters. A field that is all zeros gives an empty string.
                string result = GB2312.GetString(a1).TrimEnd('\0');
                // These writes go to controls on another page reached through the static
                // Xitongshezhi.xtsz, not to this window.
                Pages.Xitongshezhi.xtsz.txt1.Text = result;
                // The untrimmed 20 raw bytes are stored next to the decoded text.
                Pages.Xitongshezhi.xtsz.t1 = a1;

                tcount = (tcount + 20);
                // A new array is allocated for every name, so t1 to t8 each keep their own bytes.
                // Reusing a single buffer would make all eight refer to the last name read.
                a1 = new byte[20];
                Buffer.BlockCopy(by, tcount, a1, 0, 20);
                result = GB2312.GetString(a1).TrimEnd('\0');
                Pages.Xitongshezhi.xtsz.txt2.Text = result;
                Pages.Xitongshezhi.xtsz.t2 = a1;



                tcount = (tcount + 20);
                a1 = new byte[20];
                Buffer.BlockCopy(by, tcount, a1, 0, 20);
                result = GB2312.GetString(a1).TrimEnd('\0');
                Pages.Xitongshezhi.xtsz.txt3.Text = result;
                Pages.Xitongshezhi.xtsz.t3 = a1; 
                tcount = (tcount + 20);
                a1 = new byte[20];
                Buffer.BlockCopy(by, tcount, a1, 0, 20);
                result = GB2312.GetString(a1).TrimEnd('\0');
                Pages.Xitongshezhi.xtsz.txt4.Text = result;
                Pages.Xitongshezhi.xtsz.t4 = a1;
                tcount = (tcount + 20);
                a1 = new byte[20];
                Buffer.BlockCopy(by, tcount, a1, 0, 20);
                result = GB2312.GetString(a1).TrimEnd('\0');
                Pages.Xitongshezhi.xtsz.txt5.Text = result;
                Pages.Xitongshezhi.xtsz.t5 = a1;
                tcount = (tcount + 20);
                a1 = new byte[20];
                Buffer.BlockCopy(by, tcount, a1, 0, 20);
                result = GB2312.GetString(a1).TrimEnd('\0');
                Pages.Xitongshezhi.xtsz.txt6.Text = result;
                Pages.Xitongshezhi.xtsz.t6 = a1;
                tcount = (tcount + 20);
                a1 = new byte[20];
                Buffer.BlockCopy(by, tcount, a1, 0, 20);
                result = GB2312.GetString(a1).TrimEnd('\0');
                Pages.Xitongshezhi.xtsz.txt7.Text = result;
                Pages.Xitongshezhi.xtsz.t7 = a1;
                tcount = (tcount + 20);
                a1 = new byte[20];
                Buffer.BlockCopy(by, tcount, a1, 0, 20);
                result = GB2312.GetString(a1).TrimEnd('\0');
                Pages.Xitongshezhi.xtsz.txt8.Text = result;
                Pages.Xitongshezhi.xtsz.t8 = a1;
                tcount = (tcount + 20);

                result = (by[tcount]).ToString() + "." + (by[tcount + 1]).ToString() + "." + (by[tcount + 2]).ToString() + "." + (by[tcount + 3]).ToString();
                Pages.Xitongshezhi.xtsz.txt_ip.Text = result;
                Pages.Xitongshezhi.xtsz.ip1 = result;

                tcount = (tcount + 4);

                result = (by[tcount]).ToString() + "." + (by[tcount + 1]).ToString() + "." + (by[tcount + 2]).ToString() + "." + (by[tcount + 3]).ToString();
                // The same four-byte dotted format for by[1184] to by[1187].
                Pages.Xitongshezhi.xtsz.txt_mask.Text = result;
                Pages.Xitongshezhi.xtsz.ip2 = result;

                tcount = (tcount + 4);

                result = (by[tcount]).ToString() + "." + (by[tcount + 1]).ToString() + "." + (by[tcount + 2]).ToString() + "." + (by[tcount + 3]).ToString();
                // And again for by[1188] to by[1191].
                Pages.Xitongshezhi.xtsz.txt_way.Text = result;
                Pages.Xitongshezhi.xtsz.ip3 = result;


                // The cursor is now at by[1192].
                tcount = tcount + 4;


                // The last fields are read only when the array has at least 1197 bytes. The
                // highest index read below is 1195.
                if (by.Length >=1197)
                {
                    // IsNoType is false only while the three SelectedIndex values are assigned,
                    // and it is restored to true right after.
                    Model.Method.IsNoType = false;
                    // One byte, by[1192], sets the selection for both fpsz1 and fpsz3. fpsz2 gets
                    // its own byte next.
                    Model.Method.fpsz1.yxtype.SelectedIndex = by[tcount];
                    Model.Method.fpsz3.yxtype.SelectedIndex = by[tcount];
                    tcount = tcount + 1;
                    // fpsz2's selection comes from by[1193].
                    Model.Method.fpsz2.yxtype.SelectedIndex = by[tcount];

                    tcount = tcount + 1;

                    Model.Method.IsNoType = true;


                    // by[1194] and by[1195] are shown as plain decimal text, from "0" to "255".
                    Model.Method.scszzz.ltxt.Text = by[tcount].ToString();
                    tcount = tcount + 1;
                    Model.Method.scszzz.wtxt.Text = by[tcount].ToString();
                }
            }
            #endregion
            // This point is reached only when no read above threw. If one did, IsSend and
            // IsPrintEq stay false until something else sets them.
            Model.Method.IsSend = true;
            Model.Method.IsPrintEq = true;
        }
        #endregion
    }
}
