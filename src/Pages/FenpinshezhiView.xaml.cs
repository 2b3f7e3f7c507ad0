/*
 * Code-behind for a WPF page that edits three filter sections and draws each section's combined
 * magnitude curve. The first section holds a low-pass and one peaking band, the second a low-pass,
 * a high-pass and two peaking bands, and the third a high-pass and three peaking bands. Key
 * handlers and repeat buttons are told apart by their Tag strings and change the bound
 * FenpinshezhiModel, mostly by stepping table indexes into Method.frequency and Method.bandwidth;
 * delays are stepped through sliders whose change handlers write the model. Draw1 to Draw3 sum the
 * per-filter curves built by HL, Low and peaking into one path per canvas. Choosing a preset in
 * the combo box copies it into the pages held in Method and, when a serial or network link is
 * open, SendPort packs all three pages into one 130-byte frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;

using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Net.NetworkInformation;
using System.IO.Ports;
using 专业数字影院音频处理器;
using 专业数字影院音频处理器.Model;

namespace 专业数字影院音频处理器.Pages
{
    /// <summary>
    /// FenpinshezhiView.xaml 的交互逻辑
    /// </summary>
    public partial class FenpinshezhiView : Page
    {
        /// <summary>
        /// Model behind this page, also set as its DataContext; every handler in this class reads
        /// and writes settings through it. Other pages' models are reached through Method.fpsz1,
        /// Method.fpsz2 and Method.fpsz3, which ToDevice and SendPort use.
        /// </summary>
        public FenpinshezhiModel fpsz = null;
        /// <summary>
        /// Plot size in pixels: 800 wide for 120 semitones of frequency, and 260 high. The curve
        /// builders compute a level as 40·log10 of the magnitude and scale it by kuandu/96, which
        /// gives the same 260/48 ≈ 5.42 px per dB as the flat line in Draw1 to Draw3, so the canvas
        /// spans 48 dB. With section gain 0 the 0 dB line sits at y = 97.5, which puts +18 dB at
        /// the top and -30 dB at the bottom.
        /// </summary>
        private double changdu = 800d, kuandu = 260;
        //高通
        private Point[] p0 = new Point[242];
        /// <summary>
        /// Curves for the section that Draw1 draws on canvas2. list1_1 holds the Low result or a p0
        /// copy, list2_1 holds the peaking result or a p0 copy, and Allp_1 holds the point-by-point
        /// sum that is drawn. The first two are replaced by new lists on each Draw1 call, while
        /// Allp_1 is cleared and refilled.
        /// </summary>
        private List<Point> list1_1 = new List<Point>();
        private List<Point> list2_1 = new List<Point>();
        private List<Point> Allp_1 = new List<Point>();
        //中音
        private List<Point> list1_2 = new List<Point>();
        private List<Point> list2_2 = new List<Point>();
        private List<Point> list3_2 = new List<Point>();
        private List<Point> list4_2 = new List<Point>();
        private List<Point> Allp_2 = new List<Point>();
        //低音
        private List<Point> list1_3 = new List<Point>();
        private List<Point> list2_3 = new List<Point>();
        private List<Point> list3_3 = new List<Point>();
        private List<Point> list4_3 = new List<Point>();
        private List<Point> Allp_3 = new List<Point>();

        /// <summary>
        /// Page number given to the constructor and passed on to the model. ToDevice treats 2
        /// specially: a preset chosen on page 2 goes only to Method.fpsz2. A choice on any other
        /// page updates Method.fpsz1 and Method.fpsz3 together.
        /// </summary>
        private int num;
        /// <summary>
        /// InitializeComponent runs first, so the named sliders, canvases and combo box exist
        /// before the model is built; the model is handed this page. The model becomes the
        /// DataContext last, so the bindings resolve against it.
        /// </summary>
        public FenpinshezhiView(int n)
        {
            InitializeComponent();
            num = n;
            fpsz = new FenpinshezhiModel(this, n);
            this.DataContext = fpsz; 
        }
        /// <summary>
        /// Reports an unparsable entry in Chinese when Method.IsChina is set and in English
        /// otherwise. MessageBox.Show blocks until the user closes the box, so a caller that resets
        /// a property after calling Error does so only after the message has been dismissed.
        /// </summary>
        private void Error()//错误值
        {
            if (Method.IsChina)
            {
                MessageBox.Show("错误的值！"); 
            }
            else
            {
                MessageBox.Show("Input value error");
            }
        }
        /// <summary>
        /// Handles keys for the first section's text boxes, with the Tag string picking the
        /// setting: 1 section gain, 2 delay, 3 low-pass cutoff, 4 peaking frequency, 5 peaking
        /// gain, 6 peaking Q. Enter parses and commits the typed text, and Up and Down move the
        /// setting one step. Any other key, or an unknown Tag, does nothing.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            
            switch (e.Key)
            {
                case Key.Enter:
                     // sender must be a TextBox that has a Tag. The as-cast gives null for any
                     // other element, and ToString on a null Tag throws. The two PreviewKeyDown
                     // handlers below read the Tag with as string instead, so there a missing Tag
                     // simply matches no case.
                     TextBox c = sender as TextBox;
                     switch (c.Tag.ToString())
                      {
                         case "1":
                             try
                             { 
                                 double b = Convert.ToDouble(c.Text);//输入的值
                                 // A typed gain is clamped to -30..0 rather than rejected. "3"
                                 // stores 0, "-45" stores -30, and "-7.25" is kept as typed, so a
                                 // value off the 0.5 dB step used by the arrow keys can be stored
                                 // this way.
                                 if (b > 0)
                                 {
                                     fpsz.Gain_1_Index = 0;
                                 }
                                 else if (b < -30)
                                 {
                                     fpsz.Gain_1_Index = -30;
                                 }
                                 else
                                 {
                                     fpsz.Gain_1_Index = b;
                                 }
                             }
                             catch
                             {
                                 Error();
                             }
                             break;
                         case "2":
                             try
                             { 
                                 double b = Convert.ToDouble(c.Text);//输入的值
                                 // The typed delay goes straight to DelayValue1, with no range
                                 // check in this method. The arrow keys move slider2 instead, and
                                 // the slider's 0..120 range bounds those steps.
                                 fpsz.DelayValue1 = b;
                             }
                             catch
                             {
                                 Error();
                             }
                             break;
                         case "3":
                             try
                             {
                                 double fc = Convert.ToDouble(c.Text);//输入的值

                                 // The typed number is assigned to FC_1_String as it is. The arrow
                                 // keys and buttons instead only ever assign entries read from
                                 // Method.frequency.
                                 fpsz.FC_1_String = fc;

                             }
                             catch
                             {
                                 Error();
                                 // After the message, the property is assigned again from
                                 // Method.frequency at the current _fc_1_index. The last value
                                 // chosen through the table is therefore written in place of the
                                 // rejected text.
                                 fpsz.FC_1_String = Method.frequency[fpsz._fc_1_index];
                             }
                             break;
                         case "4":
                             try
                             { 
                                 double fc = Convert.ToDouble(c.Text);//输入的值

                                 // Same commit as tag 3, but for the peaking band's centre
                                 // frequency, whose index _fc1_1_index Draw1 passes to peaking.
                                 fpsz.FC1_1_String = fc;
                             }
                             catch
                             {
                                 Error();
                                 fpsz.FC1_1_String = Method.frequency[fpsz._fc1_1_index];
                             }
                             break;
                         case "5":
                             try
                             { 
                                 double g = Convert.ToDouble(c.Text);//输入的值

                                 // Peaking gain is clamped to ±12 dB, which is the span of the
                                 // gain index: index 0..240 maps to (index - 120) / 10, giving
                                 // -12.0..+12.0 in 0.1 dB steps. For example, "15" is stored as 12
                                 // and "-20" as -12.
                                 if (g > 12)//音色增益最大值限制
                                 {
                                     g = 12;
                                 }
                                 else if (g < -12)
                                 {
                                     g = -12;
                                 }
                                 fpsz.G1_1_String = g;
                             }
                             catch
                             {
                                 Error();
                                 // Restores the gain from the index using the same mapping. For
                                 // example, _g1_1_index 95 gives (95 - 120) / 10 = -2.5.
                                 fpsz.G1_1_String = (fpsz._g1_1_index - 120) / 10.0;
                             }
                             break;
                         case "6":
                             try
                             { 
                                 double q = Convert.ToDouble(c.Text);//输入的值
                                 // Q is committed without a clamp. The arrow keys and buttons
                                 // instead walk _q1_1_index through Method.bandwidth between 0 and
                                 // 72.
                                 fpsz.Q1_1_String = q;
                             }
                             catch
                             {
                                 Error();
                                 fpsz.Q1_1_String = Method.bandwidth[fpsz._q1_1_index];
                             }
                             break;
                     }
                    break;
                 // Down lowers the selected setting by one step. Each index change in this branch
                 // writes the index field first and then the matching property, so the property
                 // receives the table value for the new index.
                 case Key.Down://TextBox下键事件
                    
                    TextBox textb = sender as TextBox;
                    
                    switch (textb.Tag.ToString())
                    {
                        case "1":
                            // Gain falls in 0.5 dB steps and stops once it equals -30, the same
                            // floor the Enter path clamps to. Starting from 0, it takes 60 presses
                            // to reach that floor.
                            if (fpsz.Gain_1_Index != -30)
                            {
                                fpsz.Gain_1_Index -= 0.5;
                            }
                            break;
                        case "2":
                            if (fpsz.Delay_1 != 0)
                            {
                                // Delay is stepped through the slider, so slider2_ValueChanged
                                // makes the model change. The slider's 0..120 range also bounds
                                // it. SetCurrentValue keeps the slider's OneWay binding, which a
                                // plain Value assignment would drop.
                                slider2.SetCurrentValue(Slider.ValueProperty, slider2.Value - 1);
                            }
                            break;
                        case "3":
                             // The index is kept at 0 or above, so Method.frequency is never read
                             // below its first entry. With the ceiling of 120 in the Up branch,
                             // the table is read at 121 positions.
                             if (fpsz._fc_1_index > 0)
                             {
                                 fpsz._fc_1_index -= 1;
                                fpsz.FC_1_String = Method.frequency[fpsz._fc_1_index]; 
                             }
                            break;
                        case "4":
                             if (fpsz._fc1_1_index > 0)
                             {
                                 fpsz._fc1_1_index -= 1;
                                 fpsz.FC1_1_String = Method.frequency[fpsz._fc1_1_index]; 
                             }
                            break;
                        // Stepping the gain index by 1 moves the gain by 0.1 dB. For example,
                        // index 121 becomes 120, which gives (120 - 120) / 10 = 0 dB.
                        case "5":
                            if (fpsz._g1_1_index > 0)
                            {
                                fpsz._g1_1_index -= 1;
                                fpsz.G1_1_String = (fpsz._g1_1_index - 120)/10.0;
                            }
                            break;
                        case "6":
                            // The Q index floor is 0. The ceiling in the Up branch is 72, so
                            // Method.bandwidth is read at 73 positions.
                            if (fpsz._q1_1_index > 0)
                            {
                                fpsz._q1_1_index -= 1;
                                fpsz.Q1_1_String = Method.bandwidth[fpsz._q1_1_index];
                            }
                            break;
                    }
                    
                    break;
                // Up mirrors Down, with these ceilings: 0 dB for gain, 120 for delay and for the
                // frequency indexes, 240 for the peaking gain index, and 72 for the Q index.
                case Key.Up://TextBox上键事件
                    
                   TextBox textboxu = sender as TextBox;
                    switch (textboxu.Tag.ToString())
                    {
                        case "1":
                            // Gain rises in 0.5 dB steps until it equals 0; starting from -30 that
                            // takes 60 presses.
                            if (fpsz.Gain_1_Index != 0)
                            {
                                fpsz.Gain_1_Index += 0.5;
                            }
                            break;
                        case "2":
                            // The delay ceiling of 120 matches the top of slider2's range. The
                            // step goes through the slider as in the Down branch, so
                            // slider2_ValueChanged stores it.
                            if (fpsz.Delay_1 != 120)
                            {
                                slider2.SetCurrentValue(Slider.ValueProperty, slider2.Value + 1);
                            }
                            break;
                        case "3":
                            if (fpsz._fc_1_index < 120)
                            {
                                fpsz._fc_1_index += 1;
                                fpsz.FC_1_String = Method.frequency[fpsz._fc_1_index];
                            }
                            break;
                        case "4":
                            if (fpsz._fc1_1_index < 120)
                            {
                                fpsz._fc1_1_index += 1;
                                fpsz.FC1_1_String = Method.frequency[fpsz._fc1_1_index];
                            }
                            break;
                        case "5":
                            // At the ceiling of 240 the gain reads (240 - 120) / 10 = +12 dB,
                            // matching the clamp on typed values.
                            if (fpsz._g1_1_index < 240)
                            {
                                fpsz._g1_1_index += 1;
                                fpsz.G1_1_String = (fpsz._g1_1_index - 120)/10.0;
                            }
                            break;
                        case "6":
                            if (fpsz._q1_1_index < 72)
                            {
                                fpsz._q1_1_index += 1;
                                fpsz.Q1_1_String = Method.bandwidth[fpsz._q1_1_index];
                            }
                            break;
                    }
                    break;
            }

        }
        /// <summary>
        /// Click handler for the first section's repeat buttons, which come in up/down pairs. Tags
        /// 1 and 2 step the low-pass cutoff index, 3 and 4 the peaking frequency index, 5 and 6 the
        /// peaking gain index, and 7 and 8 the Q index, each with the same bounds as the arrow
        /// keys. The direct cast throws if anything but a RepeatButton is wired here, and a Tag
        /// that is not a string matches no case.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            switch ((((RepeatButton)sender).Tag) as string)
            {
                case "1":
                    if (fpsz._fc_1_index < 120)
                    {
                        fpsz._fc_1_index += 1;
                        fpsz.FC_1_String = Method.frequency[fpsz._fc_1_index];
                    }
                    break;
                case "2":
                    if (fpsz._fc_1_index > 0)
                    {
                        fpsz._fc_1_index -= 1;
                        fpsz.FC_1_String = Method.frequency[fpsz._fc_1_index];
                    }
                    break;
                case "3":
                    if (fpsz._fc1_1_index < 120)
                    {
                        fpsz._fc1_1_index += 1;
                        fpsz.FC1_1_String = Method.frequency[fpsz._fc1_1_index];
                    }
                    break;
                case "4":
                    if (fpsz._fc1_1_index > 0)
                    {
                        fpsz._fc1_1_index -= 1;
                        fpsz.FC1_1_String = Method.frequency[fpsz._fc1_1_index];
                    }
                    break;
                case "5":
                    if (fpsz._g1_1_index < 240)
                    {
                        fpsz._g1_1_index += 1;
                        fpsz.G1_1_String = (fpsz._g1_1_index - 120)/10.0;
                    }
                    break;
                case "6":
                    if (fpsz._g1_1_index > 0)
                    {
                        fpsz._g1_1_index -= 1;
                        fpsz.G1_1_String = (fpsz._g1_1_index - 120)/10.0;
                    }
                    break;
                case "7":
                    if (fpsz._q1_1_index < 72)
                    {
                        fpsz._q1_1_index += 1;
                        fpsz.Q1_1_String = Method.bandwidth[fpsz._q1_1_index];
                    }
                    break;
                case "8":
                    if (fpsz._q1_1_index > 0)
                    {
                        fpsz._q1_1_index -= 1;
                        fpsz.Q1_1_String = Method.bandwidth[fpsz._q1_1_index];
                    }
                    break;
            }
        }
        /// <summary>
        /// Key handler for the second section's boxes. The tags are: 1 low-pass cutoff, 2 high-pass
        /// cutoff, 3 to 5 the first peaking band's frequency, gain and Q, 6 to 8 the same for the
        /// second band, 9 section gain, and 10 delay. Enter commits the typed text, and Up and Down
        /// step the setting.
        /// </summary>
        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            
            switch (e.Key)
            {
                case Key.Enter:
                     TextBox c = sender as TextBox;
                     switch (c.Tag as string)
                     {
                         case "1":
                             try
                            {
                                double fc = Convert.ToDouble(c.Text);//输入的值

                                // Commits the cutoff that sits behind _fc_2_indexL, the index
                                // Draw2 passes to Low for list1_2. Tag 2 does the same for
                                // _fc_2_indexH, which Draw2 passes to HL for the high-pass.
                                fpsz.FC_2_StringL = fc;

                            }
                             catch
                            {
                                Error();
                                fpsz.FC_2_StringL = Method.frequency[fpsz._fc_2_indexL];

                            }
                             break;
                         case "2":
                            try
                            {
                                double fc = Convert.ToDouble(c.Text);//输入的值

                                fpsz.FC_2_StringH = fc;

                            }
                             catch
                            {
                                Error();
                                fpsz.FC_2_StringH = Method.frequency[fpsz._fc_2_indexH];

                            }
                             break;
                         case "3":
                            try
                            {
                                double fc = Convert.ToDouble(c.Text);//输入的值

                                fpsz.FC1_2_String = fc;
                            }
                             catch
                            {
                                Error();
                                fpsz.FC1_2_String = Method.frequency[fpsz._fc1_2_index];
                            }
                             break;
                         case "4":
                            try
                            {
                                double g = Convert.ToDouble(c.Text);//输入的值

                                // The clamp keeps the first band's gain within the ±12 dB that the
                                // 0..240 gain index can express.
                                if (g > 12)//音色增益最大值限制
                                {
                                    g = 12;
                                }
                                else if (g < -12)
                                {
                                    g = -12;
                                }
                                fpsz.G1_2_String = g;
                            }
                             catch
                            {
                                Error();
                                fpsz.G1_2_String = (fpsz._g1_2_index - 120) / 10.0;
                            }
                             break;
                         case "5":
                            try
                            {
                                double q = Convert.ToDouble(c.Text);//输入的值
                                fpsz.Q1_2_String = q;
                            }
                             catch
                            {
                                Error();
                                fpsz.Q1_2_String = Method.bandwidth[fpsz._q1_2_index];
                            }
                             break;
                         case "6":
                            try
                            {
                                double fc = Convert.ToDouble(c.Text);//输入的值

                                // Commits the second peaking band's frequency; Draw2 passes
                                // _fc2_2_index to peaking when it builds list4_2.
                                fpsz.FC2_2_String = fc;
                            }
                             catch
                            {
                                Error();
                                fpsz.FC2_2_String = Method.frequency[fpsz._fc2_2_index];
                            }
                             break;
                         case "7":
                            try
                            {
                                double g = Convert.ToDouble(c.Text);//输入的值

                                if (g > 12)//音色增益最大值限制
                                {
                                    g = 12;
                                }
                                else if (g < -12)
                                {
                                    g = -12;
                                }
                                fpsz.G2_2_String = g;
                            }
                             catch
                            {
                                Error();
                                fpsz.G2_2_String = (fpsz._g2_2_index - 120) / 10.0;
                            }
                             break;
                         case "8":
                            try
                            {
                                double q = Convert.ToDouble(c.Text);//输入的值
                                fpsz.Q2_2_String = q;
                            }
                             catch
                            {
                                Error();
                                fpsz.Q2_2_String = Method.bandwidth[fpsz._q2_2_index];
                            }
                             break;
                         case "9":
                             try
                             { 
                                 // Section gain is clamped as in the first section: values above 0
                                 // become 0 and values below -30 become -30. A parse failure only
                                 // shows the message and leaves Gain_2_Index unchanged.
                                 double b = Convert.ToDouble(c.Text);//输入的值
                                 if (b > 0)
                                 {
                                     fpsz.Gain_2_Index = 0;
                                 }
                                 else if (b < -30)
                                 {
                                     fpsz.Gain_2_Index = -30;
                                 }
                                 else
                                 {
                                     fpsz.Gain_2_Index = b;
                                 }
                             }
                             catch
                             {
                                 Error();
                             }
                             break;
                         case "10":
                             try
                             {
                                 double b = Convert.ToDouble(c.Text);//输入的值
                                 // The typed delay reaches DelayValue2 without a check here. The
                                 // arrow keys go through slider4 instead.
                                 fpsz.DelayValue2 = b;
                             }
                             catch
                             {
                                 Error();
                             }
                             break;
                     }
                    break;
                // Each Up case steps one index or value up to its ceiling. Gain stops at 0 and
                // delay at 120, as in the first section's handler.
                case Key.Up:
                     TextBox c2 = sender as TextBox;
                switch (c2.Tag as string)
                {
                     
                    case "1":
                        if (fpsz._fc_2_indexL < 120)
                        {
                            fpsz._fc_2_indexL += 1;
                            fpsz.FC_2_StringL = Method.frequency[fpsz._fc_2_indexL];
                        }
                        break;
                    case "2":
                        if (fpsz._fc_2_indexH < 120)
                        {
                            fpsz._fc_2_indexH += 1;
                            fpsz.FC_2_StringH = Method.frequency[fpsz._fc_2_indexH];
                        }
                        break;
                    case "3":
                        if (fpsz._fc1_2_index < 120)
                        {
                            fpsz._fc1_2_index += 1;
                            fpsz.FC1_2_String = Method.frequency[fpsz._fc1_2_index];
                        }
                        break;
                    case "4":
                        if (fpsz._g1_2_index < 240)
                        {
                            fpsz._g1_2_index += 1;
                            fpsz.G1_2_String = (fpsz._g1_2_index - 120) / 10.0;
                        }
                        break;
                    case "5":
                        if (fpsz._q1_2_index < 72)
                        {
                            fpsz._q1_2_index += 1;
                            fpsz.Q1_2_String = Method.bandwidth[fpsz._q1_2_index];
                        }
                        break;
                    case "6":
                        if (fpsz._fc2_2_index < 120)
                        {
                            fpsz._fc2_2_index += 1;
                            fpsz.FC2_2_String = Method.frequency[fpsz._fc2_2_index];
                        }
                        break;
                    case "7":
                        if (fpsz._g2_2_index < 240)
                        {
                            fpsz._g2_2_index += 1;
                            fpsz.G2_2_String = (fpsz._g2_2_index - 120) / 10.0;
                        }
                        break;
                    case "8":
                        if (fpsz._q2_2_index < 72)
                        {
                            fpsz._q2_2_index += 1;
                            fpsz.Q2_2_String = Method.bandwidth[fpsz._q2_2_index];
                        }
                        break;
                    case "9":
                         if (fpsz.Gain_2_Index != 0)
                         {
                             fpsz.Gain_2_Index += 0.5;
                         }
                        break;
                    // As with slider2 above, the step goes through slider4, whose ValueChanged
                    // handler stores the truncated slider value in Delay_2.
                    case "10":
                         if (fpsz.Delay_2 != 120)
                         {
                             slider4.SetCurrentValue(Slider.ValueProperty, slider4.Value + 1);
                         }
                        break;
                }
                    
                    break;
                // Down mirrors Up, with a floor of 0 for every index, -30 for gain and 0 for
                // delay.
                case Key.Down:

                    TextBox cd = sender as TextBox;
                    switch (cd.Tag as string)
                    {
                        case "1":
                            if (fpsz._fc_2_indexL > 0)
                            {
                                fpsz._fc_2_indexL -= 1;
                                fpsz.FC_2_StringL = Method.frequency[fpsz._fc_2_indexL];
                            }
                            break;
                        case "2":
                            if (fpsz._fc_2_indexH > 0)
                            {
                                fpsz._fc_2_indexH -= 1;
                                fpsz.FC_2_StringH = Method.frequency[fpsz._fc_2_indexH];
                            }
                            break;
                        case "3":
                            if (fpsz._fc1_2_index > 0)
                            {
                                fpsz._fc1_2_index -= 1;
                                fpsz.FC1_2_String = Method.frequency[fpsz._fc1_2_index];
                            }
                            break;
                        case "4":
                            if (fpsz._g1_2_index > 0)
                            {
                                fpsz._g1_2_index -= 1;
                                fpsz.G1_2_String = (fpsz._g1_2_index - 120) / 10.0;
                            }
                            break;
                        case "5":
                            if (fpsz._q1_2_index > 0)
                            {
                                fpsz._q1_2_index -= 1;
                                fpsz.Q1_2_String = Method.bandwidth[fpsz._q1_2_index];
                            }
                            break;
                        case "6":
                            if (fpsz._fc2_2_index > 0)
                            {
                                fpsz._fc2_2_index -= 1;
                                fpsz.FC2_2_String = Method.frequency[fpsz._fc2_2_index];
                            }
                            break;
                        case "7":
                            if (fpsz._g2_2_index > 0)
                            {
                                fpsz._g2_2_index -= 1;
                                fpsz.G2_2_String = (fpsz._g2_2_index - 120) / 10.0;
                            }
                            break;
                        case "8":
                            if (fpsz._q2_2_index > 0)
                            {
                                fpsz._q2_2_index -= 1;
                                fpsz.Q2_2_String = Method.bandwidth[fpsz._q2_2_index];
                            }
                            break;
                        case "9":
                            if (fpsz.Gain_2_Index != -30)
                            {
                                fpsz.Gain_2_Index -= 0.5;
                            }
                            break;
                        // Lowering the delay also goes through slider4; once Delay_2 reads 0,
                        // nothing happens.
                        case "10":
                            if (fpsz.Delay_2 != 0)
                            {
                                slider4.SetCurrentValue(Slider.ValueProperty, slider4.Value - 1);
                            }
                            break;
                    }
                    break;
            }

        }
        /// <summary>
        /// Repeat buttons for the second section, in up/down pairs over eight settings: 1-2
        /// low-pass cutoff, 3-4 high-pass cutoff, 5-6 first band frequency, 7-8 first band gain,
        /// 9-10 first band Q, 11-12 second band frequency, 13-14 second band gain, 15-16 second
        /// band Q. Section gain and delay have no buttons in this handler.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            switch ((((RepeatButton)sender).Tag) as string)
            {
                case "1":
                    if (fpsz._fc_2_indexL < 120)
                    {
                        fpsz._fc_2_indexL += 1;
                        fpsz.FC_2_StringL = Method.frequency[fpsz._fc_2_indexL];
                    }
                    break;
                case "2":
                    if (fpsz._fc_2_indexL > 0)
                    {
                        fpsz._fc_2_indexL -= 1;
                        fpsz.FC_2_StringL = Method.frequency[fpsz._fc_2_indexL];
                    }
                    break;
                case "3":
                    if (fpsz._fc_2_indexH < 120)
                    {
                        fpsz._fc_2_indexH += 1;
                        fpsz.FC_2_StringH = Method.frequency[fpsz._fc_2_indexH];
                    }
                    break;
                case "4":
                    if (fpsz._fc_2_indexH > 0)
                    {
                        fpsz._fc_2_indexH -= 1;
                        fpsz.FC_2_StringH = Method.frequency[fpsz._fc_2_indexH];
                    }
                    break;
                case "5":
                    if (fpsz._fc1_2_index < 120)
                    {
                        fpsz._fc1_2_index += 1;
                        fpsz.FC1_2_String = Method.frequency[fpsz._fc1_2_index];
                    }
                    break;
                case "6":
                    if (fpsz._fc1_2_index > 0)
                    {
                        fpsz._fc1_2_index -= 1;
                        fpsz.FC1_2_String = Method.frequency[fpsz._fc1_2_index];
                    }
                    break;
                case "7":
                    if (fpsz._g1_2_index < 240)
                    {
                        fpsz._g1_2_index += 1;
                        fpsz.G1_2_String = (fpsz._g1_2_index - 120) / 10.0;
                    }
                    break;
                case "8":
                    if (fpsz._g1_2_index > 0)
                    {
                        fpsz._g1_2_index -= 1;
                        fpsz.G1_2_String = (fpsz._g1_2_index - 120) / 10.0;
                    }
                    break;
                case "9":
                    if (fpsz._q1_2_index < 72)
                    {
                        fpsz._q1_2_index += 1;
                        fpsz.Q1_2_String = Method.bandwidth[fpsz._q1_2_index];
                    }
                    break;
                case "10":
                    if (fpsz._q1_2_index > 0)
                    {
                        fpsz._q1_2_index -= 1;
                        fpsz.Q1_2_String = Method.bandwidth[fpsz._q1_2_index];
                    }
                    break;
                case "11":
                    if (fpsz._fc2_2_index < 120)
                    {
                        fpsz._fc2_2_index += 1;
                        fpsz.FC2_2_String = Method.frequency[fpsz._fc2_2_index];
                    }
                    break;
                case "12":
                    if (fpsz._fc2_2_index > 0)
                    {
                        fpsz._fc2_2_index -= 1;
                        fpsz.FC2_2_String = Method.frequency[fpsz._fc2_2_index];
                    }
                    break;
                case "13":
                    if (fpsz._g2_2_index < 240)
                    {
                        fpsz._g2_2_index += 1;
                        fpsz.G2_2_String = (fpsz._g2_2_index - 120) / 10.0;
                    }
                    break;
                case "14":
                    if (fpsz._g2_2_index > 0)
                    {
                        fpsz._g2_2_index -= 1;
                        fpsz.G2_2_String = (fpsz._g2_2_index - 120) / 10.0;
                    }
                    break;
                case "15":
                    if (fpsz._q2_2_index < 72)
                    {
                        fpsz._q2_2_index += 1;
                        fpsz.Q2_2_String = Method.bandwidth[fpsz._q2_2_index];
                    }
                    break;
                case "16":
                    if (fpsz._q2_2_index > 0)
                    {
                        fpsz._q2_2_index -= 1;
                        fpsz.Q2_2_String = Method.bandwidth[fpsz._q2_2_index];
                    }
                    break;
            }
        }
        /// <summary>
        /// Key handler for the third section's boxes. The tags are: 1 high-pass cutoff, 2 to 4 the
        /// first peaking band's frequency, gain and Q, 5 to 7 the second band, 8 to 10 the third
        /// band, 11 section gain, and 12 delay. The bounds on each step match the other two
        /// sections.
        /// </summary>
        private void TextBox_PreviewKeyDown_1(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                     TextBox c = sender as TextBox;
                     switch (c.Tag as string)
                     {
                         case "1":
                            try
                            {
                                double fc = Convert.ToDouble(c.Text);//输入的值

                                // Tag 1 commits the high-pass cutoff. Its table index is
                                // _fc_3_indexH, which is the index the fallback below restores
                                // from.
                                fpsz.FC_3_String = fc;

                            }
                             catch
                            {
                                Error();
                                fpsz.FC_3_String = Method.frequency[fpsz._fc_3_indexH];

                            }
                             break;
                         case "2":
                            try
                            {
                                double fc = Convert.ToDouble(c.Text);//输入的值

                                fpsz.FC1_3_String = fc;
                            }
                             catch
                            {
                                Error();
                                fpsz.FC1_3_String = Method.frequency[fpsz._fc1_3_index];
                            }
                             break;
                         case "3":
                             try
                             { 
                                 double g = Convert.ToDouble(c.Text);//输入的值

                                 if (g > 12)//音色增益最大值限制
                                 {
                                     g = 12;
                                 }
                                 else if (g < -12)//音色增益最小值限制
                                 {
                                     g = -12;
                                 }
                                 fpsz.G1_3_String = g;
                             }
                             catch
                             {
                                 Error();//错误值
                                 fpsz.G1_3_String = (fpsz._g1_3_index - 120) / 10.0;
                             }
                             break;
                         case "4":
                             try
                             {
                                 double q = Convert.ToDouble(c.Text);//输入的值
                                 fpsz.Q1_3_String = q;
                             }
                             catch
                             {
                                 Error();//错误值
                                 fpsz.Q1_3_String = Method.bandwidth[fpsz._q1_3_index];
                             }
                             break;
                         case "5":
                            try
                            {
                                double fc = Convert.ToDouble(c.Text);//输入的值

                                fpsz.FC2_3_String = fc;
                            }
                             catch
                            {
                                Error();
                                fpsz.FC2_3_String = Method.frequency[fpsz._fc2_3_index];
                            }
                             break;
                         case "6":
                             try
                             { 
                                 double g =Convert.ToDouble(c.Text);//输入的值
                                 if (g > 12)//音色增益最大值限制
                                 {
                                     g = 12;
                                 }
                                 else if (g < -12)//音色增益最小值限制
                                 {
                                     g = -12;
                                 }
                                 fpsz.G2_3_String = g;
                             }
                             catch
                             {
                                 Error();//错误值
                                 fpsz.G2_3_String = (fpsz._g2_3_index - 120) / 10.0;
                             }
                             break;
                         case "7":
                             try
                             {
                                 double q = Convert.ToDouble(c.Text);//输入的值
                                 fpsz.Q2_3_String = q;
                             }
                             catch
                             {
                                 Error();//错误值
                                 fpsz.Q2_3_String = Method.bandwidth[fpsz._q2_3_index];
                             }
                             break;
                         case "8":
                            try
                            {
                                double fc = Convert.ToDouble(c.Text);//输入的值

                                fpsz.FC3_3_String = fc;
                            }
                             catch
                            {
                                Error();
                                fpsz.FC3_3_String = Method.frequency[fpsz._fc3_3_index];
                            }
                             break;
                         case "9":
                             try
                             { 
                                 double g = Convert.ToDouble(c.Text);//输入的值
                                 if (g > 12)//音色增益最大值限制
                                 {
                                     g = 12;
                                 }
                                 else if (g < -12)
                                 {
                                     g = -12;
                                 }
                                 fpsz.G3_3_String = g;
                             }
                             catch
                             {
                                 Error();
                                 fpsz.G3_3_String = (fpsz._g3_3_index - 120) / 10.0;
                             }
                             break;
                         case "10":
                             try
                             { 
                                 double q = Convert.ToDouble(c.Text);//输入的值
                                 fpsz.Q3_3_String = q;
                             }
                             catch
                             {
                                 Error();
                                 fpsz.Q3_3_String = Method.bandwidth[fpsz._q3_3_index];
                             }
                             break;
                         case "11":
                             try
                             { 
                                 double b = Convert.ToDouble(c.Text);//输入的值
                                 if (b > 0)
                                 {
                                     fpsz.Gain_3_Index = 0;
                                 }
                                 else if (b < -30)
                                 {
                                     fpsz.Gain_3_Index = -30;
                                 }
                                 else
                                 {
                                     fpsz.Gain_3_Index = b;
                                 }
                             }
                             catch
                             {
                                 Error();
                             }
                             break;
                         case "12":
                             try
                             {
                                 double b = Convert.ToDouble(c.Text);//输入的值
                                 // Unlike the other two sections, the typed delay is written
                                 // straight to Delay_3 after a cast to int. The cast truncates
                                 // toward zero, so "12.9" stores 12 and "-0.5" stores 0.
                                 fpsz.Delay_3 = (int)b;
                             }
                             catch
                             {
                                 Error();
                             }
                             break;
                     }
                    break;
                // Up for the third section; the ceilings are the same as in the other sections.
                case Key.Up:
                    TextBox c2 = sender as TextBox;
                    switch (c2.Tag as string)
                    {
                        case "1":
                            if (fpsz._fc_3_indexH < 120)
                            {
                                fpsz._fc_3_indexH += 1;
                                fpsz.FC_3_String = Method.frequency[fpsz._fc_3_indexH];
                            }
                            break;
                        case "2":
                            if (fpsz._fc1_3_index < 120)
                            {
                                fpsz._fc1_3_index += 1;
                                fpsz.FC1_3_String = Method.frequency[fpsz._fc1_3_index];
                            }
                            break;
                        case "3":
                            if (fpsz._g1_3_index < 240)
                            {
                                fpsz._g1_3_index += 1;
                                fpsz.G1_3_String = (fpsz._g1_3_index - 120) / 10.0;
                            }
                            break;
                        case "4":
                            if (fpsz._q1_3_index < 72)
                            {
                                fpsz._q1_3_index += 1;
                                fpsz.Q1_3_String = Method.bandwidth[fpsz._q1_3_index];
                            }
                            break;
                        case "5":
                            if (fpsz._fc2_3_index < 120)
                            {
                                fpsz._fc2_3_index += 1;
                                fpsz.FC2_3_String = Method.frequency[fpsz._fc2_3_index];
                            }
                            break;
                        case "6":
                            if (fpsz._g2_3_index < 240)
                            {
                                fpsz._g2_3_index += 1;
                                fpsz.G2_3_String = (fpsz._g2_3_index - 120) / 10.0;
                            }
                            break;
                        case "7":
                            if (fpsz._q2_3_index < 72)
                            {
                                fpsz._q2_3_index += 1;
                                fpsz.Q2_3_String = Method.bandwidth[fpsz._q2_3_index];
                            }
                            break;
                        case "8":
                            if (fpsz._fc3_3_index < 120)
                            {
                                fpsz._fc3_3_index += 1;
                                fpsz.FC3_3_String = Method.frequency[fpsz._fc3_3_index];
                            }
                            break;
                        case "9":
                            if (fpsz._g3_3_index < 240)
                            {
                                fpsz._g3_3_index += 1;
                                fpsz.G3_3_String = (fpsz._g3_3_index - 120) / 10.0;
                            }
                            break;
                        case "10":
                            if (fpsz._q3_3_index < 72)
                            {
                                fpsz._q3_3_index += 1;
                                fpsz.Q3_3_String = Method.bandwidth[fpsz._q3_3_index];
                            }
                            break;
                        case "11":
                             if (fpsz.Gain_3_Index != 0)
                             {
                                 fpsz.Gain_3_Index += 0.5;
                             }
                            break;
                        case "12":
                             // Delay_3 is raised by way of slider6, whose handler writes the new
                             // whole-number value back to Delay_3.
                             if (fpsz.Delay_3 != 120)
                             {
                                 slider6.SetCurrentValue(Slider.ValueProperty, slider6.Value + 1);
                             }
                            break;
                    }
                    break;
                // Down for the third section, with floors of 0, -30 for gain, and 0 for delay.
                case Key.Down:

                    TextBox cd = sender as TextBox;
                    switch (cd.Tag as string)
                    {
                        case "1":
                            if (fpsz._fc_3_indexH > 0)
                            {
                                fpsz._fc_3_indexH -= 1;
                                fpsz.FC_3_String = Method.frequency[fpsz._fc_3_indexH];
                            }
                            break;
                        case "2":
                            if (fpsz._fc1_3_index > 0)
                            {
                                fpsz._fc1_3_index -= 1;
                                fpsz.FC1_3_String = Method.frequency[fpsz._fc1_3_index];
                            }
                            break;
                        case "3":
                            if (fpsz._g1_3_index > 0)
                            {
                                fpsz._g1_3_index -= 1;
                                fpsz.G1_3_String = (fpsz._g1_3_index - 120) / 10.0;
                            }
                            break;
                        case "4":
                            if (fpsz._q1_3_index > 0)
                            {
                                fpsz._q1_3_index -= 1;
                                fpsz.Q1_3_String = Method.bandwidth[fpsz._q1_3_index];
                            }
                            break;
                        case "5":
                            if (fpsz._fc2_3_index > 0)
                            {
                                fpsz._fc2_3_index -= 1;
                                fpsz.FC2_3_String = Method.frequency[fpsz._fc2_3_index];
                            }
                            break;
                        case "6":
                            if (fpsz._g2_3_index > 0)
                            {
                                fpsz._g2_3_index -= 1;
                                fpsz.G2_3_String = (fpsz._g2_3_index - 120) / 10.0;
                            }
                            break;
                        case "7":
                            if (fpsz._q2_3_index > 0)
                            {
                                fpsz._q2_3_index -= 1;
                                fpsz.Q2_3_String = Method.bandwidth[fpsz._q2_3_index];
                            }
                            break;
                        case "8":
                            if (fpsz._fc3_3_index > 0)
                            {
                                fpsz._fc3_3_index -= 1;
                                fpsz.FC3_3_String = Method.frequency[fpsz._fc3_3_index];
                            }
                            break;
                        case "9":
                            if (fpsz._g3_3_index > 0)
                            {
                                fpsz._g3_3_index -= 1;
                                fpsz.G3_3_String = (fpsz._g3_3_index - 120) / 10.0;
                            }
                            break;
                        case "10":
                            if (fpsz._q3_3_index > 0)
                            {
                                fpsz._q3_3_index -= 1;
                                fpsz.Q3_3_String = Method.bandwidth[fpsz._q3_3_index];
                            }
                            break;
                        case "11":
                            if (fpsz.Gain_3_Index != -30)
                            {
                                fpsz.Gain_3_Index -= 0.5;
                            }
                            break;
                        case "12":
                            if (fpsz.Delay_3 != 0)
                            {
                                slider6.SetCurrentValue(Slider.ValueProperty, slider6.Value - 1);
                            }
                            break;
                    }
            break;
            }

        }
        /// <summary>
        /// Repeat buttons for the third section, in up/down pairs: 1-2 high-pass cutoff, then
        /// frequency, gain and Q pairs for the three peaking bands (3-8, 9-14 and 15-20). Most
        /// cases here do not change an index field; they only assign the property the table value
        /// at the current index plus or minus 1. Only tags 5 and 6 move _g1_3_index themselves, as
        /// the other sections' handlers do.
        /// </summary>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            switch ((((RepeatButton)sender).Tag) as string)
            {
                case "1":
                    if (fpsz._fc_3_indexH < 120)
                    {
                        // With _fc_3_indexH at 40, for example, the property is given
                        // Method.frequency[41], while the field still reads 40 within this method.
                        fpsz.FC_3_String = Method.frequency[fpsz._fc_3_indexH + 1];
                    }
                    break;
                case "2":
                    if (fpsz._fc_3_indexH > 0)
                    {
                        fpsz.FC_3_String = Method.frequency[fpsz._fc_3_indexH - 1];
                    }
                    break;
                case "3":
                    if (fpsz._fc1_3_index < 120)
                    {
                        fpsz.FC1_3_String = Method.frequency[fpsz._fc1_3_index + 1];
                    }
                    break;
                case "4":
                    if (fpsz._fc1_3_index > 0)
                    {
                        fpsz.FC1_3_String = Method.frequency[fpsz._fc1_3_index - 1];
                    }
                    break;
                case "5":
                    // Tags 5 and 6 change the index first and then derive the gain from it, the
                    // same pattern the arrow keys use.
                    if (fpsz._g1_3_index < 240)
                    {
                        fpsz._g1_3_index += 1;
                        fpsz.G1_3_String = (fpsz._g1_3_index - 120) / 10.0;
                    }
                    break;
                case "6":
                    if (fpsz._g1_3_index > 0)
                    {
                        fpsz._g1_3_index -= 1;
                        fpsz.G1_3_String = (fpsz._g1_3_index - 120) / 10.0;
                    }
                    break;
                case "7":
                    if (fpsz._q1_3_index < 72)
                    {
                        // The property gets Method.bandwidth at the next index, which the check
                        // above keeps within 0..72.
                        fpsz.Q1_3_String = Method.bandwidth[fpsz._q1_3_index + 1];
                    }
                    break;
                case "8":
                    if (fpsz._q1_3_index > 0)
                    {
                        fpsz.Q1_3_String = Method.bandwidth[fpsz._q1_3_index - 1];
                    }
                    break;
                case "9":
                    if (fpsz._fc2_3_index < 120)
                    {
                        fpsz.FC2_3_String = Method.frequency[fpsz._fc2_3_index + 1];
                    }
                    break;
                case "10":
                    if (fpsz._fc2_3_index > 0)
                    {
                        fpsz.FC2_3_String = Method.frequency[fpsz._fc2_3_index - 1];
                    }
                    break;
                case "11":
                    if (fpsz._g2_3_index < 240)
                    {
                        // The gain is derived from the next index without storing that index here.
                        // For example, _g2_3_index 130 gives (130 + 1 - 120) / 10 = 1.1 dB.
                        fpsz.G2_3_String = (fpsz._g2_3_index + 1 - 120) / 10.0;
                    }
                    break;
                case "12":
                    if (fpsz._g2_3_index > 0)
                    {
                        fpsz.G2_3_String = (fpsz._g2_3_index - 1 - 120) / 10.0;
                    }
                    break;
                case "13":
                    if (fpsz._q2_3_index < 72)
                    {
                        fpsz.Q2_3_String = Method.bandwidth[fpsz._q2_3_index + 1];
                    }
                    break;
                case "14":
                    if (fpsz._q2_3_index > 0)
                    {
                        fpsz.Q2_3_String = Method.bandwidth[fpsz._q2_3_index - 1];
                    }
                    break;
                case "15":
                    if (fpsz._fc3_3_index < 120)
                    {
                        fpsz.FC3_3_String = Method.frequency[fpsz._fc3_3_index + 1];
                    }
                    break;
                case "16":
                    if (fpsz._fc3_3_index > 0)
                    {
                        fpsz.FC3_3_String = Method.frequency[fpsz._fc3_3_index - 1];
                    }
                    break;
                case "17":
                    if (fpsz._g3_3_index < 240)
                    {
                        fpsz.G3_3_String = (fpsz._g3_3_index + 1 - 120) / 10.0;
                    }
                    break;
                case "18":
                    if (fpsz._g3_3_index > 0)
                    {
                        fpsz.G3_3_String = (fpsz._g3_3_index - 1 - 120) / 10.0;
                    }
                    break;
                case "19":
                    if (fpsz._q3_3_index < 72)
                    {
                        fpsz.Q3_3_String = Method.bandwidth[fpsz._q3_3_index + 1];
                    }
                    break;
                case "20":
                    if (fpsz._q3_3_index > 0)
                    {
                        fpsz.Q3_3_String = Method.bandwidth[fpsz._q3_3_index - 1];
                    }
                    break;
            }
        }
        #region 设置滤波器频率响应曲线
        /// <summary>
        /// Builds the 242-point magnitude curve of a notch centred F semitones above 20 Hz, with QQ
        /// as its Q. At each point x is the point's frequency divided by the centre frequency, and
        /// the magnitude is |1 - x²| / √((1 - x²)² + (x/Q)²). That value is near 1 far from the
        /// centre and 0 at x = 1.
        /// </summary>
        private List<System.Windows.Point> Notch(double F, double QQ)//陷波滤波器
        {
            double Q = System.Convert.ToDouble(QQ);
            double f0 = 20 * Math.Pow(2, F / 12);
            List<System.Windows.Point> p = new List<System.Windows.Point>();
            for (double i = 0; i < (120 + 1); i += 0.5)
            {
                double f = 20 * Math.Pow(2, (double)i / 12);
                double fline = f / f0;
                double QQline = (double)1 / Q;
                double y = System.Math.Sqrt(System.Math.Pow(1 - fline * fline, 2) / (System.Math.Pow(1 - fline * fline, 2) + System.Math.Pow(fline * QQline, 2)));
                // The 0.0001 offset keeps Log10 finite where the magnitude is exactly 0. At that
                // point the level is 40·log10(0.0001) = -160, which maps far below the 260-pixel
                // canvas.
                f = 40 * System.Math.Log10(y + 0.0001);
                // Unlike peaking, HL and Low, this Y mapping has no -kuandu/8 shift and no section
                // gain term, so 0 dB lands at y = 130 instead of 97.5.
                p.Add(new System.Windows.Point(changdu / 120 * i, (48 - f) * (kuandu / 96)));
            }
            return p;
        }
        /// <summary>
        /// Curve of a shelf at F semitones above 20 Hz with gain G and a fixed Q of √2. Traced at
        /// the ends: as x goes to 0 the magnitude tends to Gm², so the level tends to 40·log10(Gm²)
        /// = 2·G, which this plot's scale draws as G dB. As x grows the magnitude tends to 1, which
        /// is 0 dB, so the shift sits below the centre frequency.
        /// </summary>
        private List<System.Windows.Point> Lo_shelf(double F, double G)
        {
            double f0 = 20 * Math.Pow(2, F / 12);
            List<System.Windows.Point> p = new List<System.Windows.Point>();
            for (double i = 0; i < (120 + 1); i += 0.5)
            {
                double f = 20 * Math.Pow(2, (double)i / 12);
                double fline = f / f0;
                // Gm is 10^(G/40), so Gm² = 10^(G/20), the linear amplitude of G dB; peaking uses
                // the same square root of the gain.
                double Gm = System.Math.Pow(10, (double)G / 40);
                // Q is fixed at √2 here and in Hi_shelf, so QQline = √(2·Gm) grows with the shelf
                // gain.
                double Q = System.Math.Sqrt(2);
                double QQline = System.Math.Sqrt((double)Gm) * Q;
                double y = System.Math.Sqrt(((Gm * Gm - Gm * fline * fline) * (Gm * Gm - Gm * fline * fline) + Gm * Gm * QQline * QQline * fline * fline) / ((1 - Gm * fline * fline) * (1 - Gm * fline * fline) + QQline * QQline * fline * fline));
                f = 40 * System.Math.Log10(y);
                p.Add(new System.Windows.Point(changdu / 120 * i, (48 - f) * (kuandu / 96)));
            }
            return p;
        }
        /// <summary>
        /// Mirror of Lo_shelf with the gain at the top. As x goes to 0 the magnitude tends to 1 (0
        /// dB), and as x grows it tends to Gm², the full G dB. Gm, Q and the pixel mapping are the
        /// same as in Lo_shelf.
        /// </summary>
        private List<System.Windows.Point> Hi_shelf(double F, double G)
        {
            double f0 = 20 * Math.Pow(2, (double)F / 12);
            List<System.Windows.Point> p = new List<System.Windows.Point>();
            for (double i = 0; i < (120 + 1); i += 0.5)
            {
                double f = 20 * Math.Pow(2, (double)i / 12);
                double fline = f / f0;
                double Gm = System.Math.Pow(10, (double)G / 40);
                double Q = System.Math.Sqrt(2);
                double QQline = System.Math.Sqrt((double)Gm) * Q;
                double y = System.Math.Sqrt(((Gm - Gm * Gm * fline * fline) * (Gm - Gm * Gm * fline * fline) + Gm * Gm * QQline * QQline * fline * fline) / ((Gm - fline * fline) * (Gm - fline * fline) + QQline * QQline * fline * fline));
                f = 40 * System.Math.Log10(y);
                p.Add(new System.Windows.Point(changdu / 120 * i, (48 - f) * (kuandu / 96)));
            }
            return p;
        }
        /// <summary>
        /// Band-pass curve with magnitude (x/Q) / √((1 - x²)² + (x/Q)²). It equals 1 (0 dB) at the
        /// centre x = 1 and falls on both sides, more steeply for a larger Q. Its Y mapping matches
        /// Notch, without the shift and section gain that peaking applies.
        /// </summary>
        private List<System.Windows.Point> Bandpass(double F, double QQ)
        {
            double Q = System.Convert.ToDouble(QQ);
            double f0 = 20 * Math.Pow(2, F / 12);
            List<System.Windows.Point> p = new List<System.Windows.Point>();
            for (double i = 0; i < (120 + 1); i += 0.5)
            {
                double f = 20 * Math.Pow(2, (double)i / 12);
                double fline = f / f0;
                double QQline = (double)1 / Q;
                double y = System.Math.Sqrt(System.Math.Pow(fline * QQline, 2) / (System.Math.Pow(1 - fline * fline, 2) + System.Math.Pow(fline * QQline, 2)));
                f = 40 * System.Math.Log10(y);
                p.Add(new System.Windows.Point(changdu / 120 * i, (48 - f) * (kuandu / 96)));
            }
            return p;
        }
        /// <summary>
        /// Peaking band curve used by Draw1 to Draw3. F is a table index, not hertz: the centre is
        /// 20·2^(F/12), so index 60 means 640 Hz. G is the band gain in dB, QQ is the value read
        /// from Method.bandwidth and used as Q, and index is the section gain, which moves the
        /// whole curve down.
        /// </summary>
        private List<System.Windows.Point> peaking(double F, double G, double QQ, double index)
        {
            double Q = System.Convert.ToDouble(QQ);
            List<System.Windows.Point> p = new List<System.Windows.Point>();
            for (double i = 0; i < (120 + 1); i += 0.5)
            {
                double f = 20 * Math.Pow(2, (double)i / 12);
                double f0 = 20 * Math.Pow(2, (double)F / 12);
                double fline = f / f0;
                double Gm = System.Math.Pow(10, (double)G / 40);
                double Q0 = Q;
                // Qp = Gm/Q and Qn = 1/(Gm·Q) make the ratio at the centre x = 1 equal Qp/Qn = Gm²
                // = 10^(G/20). Away from the centre both terms are dominated by (1 - x²)², so the
                // magnitude returns toward 1. For G = 0, Gm is 1 and the curve is flat.
                double Qp = Gm / Q0;
                double Qn = 1 / (Gm * Q0);
                double y = System.Math.Sqrt((System.Math.Pow(1 - fline * fline, 2) + Qp * Qp * fline * fline) / (System.Math.Pow(1 - fline * fline, 2) + Qn * Qn * fline * fline));
                f = 40 * System.Math.Log10(y);
                // Y = (48 - level)·kuandu/96 - kuandu/8 - section gain·kuandu/48. With level 0 and
                // section gain 0 this is 130 - 32.5 = 97.5, and a section gain of -6 moves it down
                // to 130. A +1.5 dB band has level 3 at its centre, so it rises 8.125 px to
                // 89.375.
                p.Add(new System.Windows.Point(changdu / 120 * i, (48 - f) * (kuandu / 96) - kuandu / 8 + kuandu / 48 * (0 - index)));
            }
            return p;
        }
        /// <summary>
        /// High-pass curve at a cutoff of fc_hp hertz, with n_hp choosing the shape. Values 0 to 4
        /// give the Butterworth form of orders 2 to 6, 5 to 9 give Bessel-polynomial forms, and 10
        /// and 11 give squared Butterworth forms. Low is the mirror of this method: here the ratio
        /// is fc divided by f, and Low divides f by fc. index is the section gain and shifts Y as
        /// in peaking.
        /// </summary>
        private List<System.Windows.Point> HL(int n_hp, double fc_hp, double index)
        {//高通
            double f = 0;//频率
            // Points are filled by position. Because the loop test is i < 121, i runs 0, 0.5, …,
            // 120.5, which gives exactly 242 points, the array size. An n_hp outside 0..11 fills
            // nothing and returns 242 points at (0,0), the same as p0.
            Point[] p = new Point[242];
            int powername = 0;
            switch (n_hp)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                    for (double i = 0; i < (120 + 1); i += 0.5)
                    {
                        // Each step of i is half a semitone, counted from 20 Hz. For example, i =
                        // 0 is 20 Hz, i = 60 is 640 Hz, and i = 120 is 20 × 2^10 = 20480 Hz.
                        f = 20 * Math.Pow(2, (double)i / 12);
                        f = fc_hp / f;
                        // The magnitude squared is 1 / (1 + (fc/f)^(2N)) with N = n_hp + 2, so
                        // n_hp 0 gives order 2 and n_hp 4 gives order 6. Each added order steepens
                        // the slope below fc.
                        f = System.Math.Pow(f, (2 * n_hp + 4));
                        f = 1 / (1 + f);
                        f = System.Math.Sqrt(f);
                        // At f = fc the squared ratio is 1/2, the magnitude is 0.7071 and the
                        // level is 40·log10(0.7071) ≈ -6.02, which the kuandu/96 scale draws as -3
                        // dB.
                        f = 40 * System.Math.Log10(f);
                        p[powername].X = changdu / 120 * i;
                        p[powername].Y = (48 - f) * (kuandu / 96) - kuandu / 8 + kuandu / 48 * (0 - index);
                        powername++;
                    }
                    break;
                // Cases 5 to 9 take their denominators from |θn(jω)|² of the Bessel polynomials.
                // Case 5 is |θ2(jω)|² = ω⁴ + 3ω² + 9 for θ2(s) = s² + 3s + 3.
                case 5:
                    for (double i = 0; i < (120 + 1); i += 0.5)
                    {
                        f = 20 * Math.Pow(2, (double)i / 12);
                        // The factor scales the ratio before the polynomial is evaluated. Traced
                        // for case 5 at f = fc: x = 1.3617 and x⁴ + 3x² + 9 ≈ 3.438 + 5.562 + 9 =
                        // 18.0. Then 3/√18 ≈ 0.7071, so the curve crosses -3 dB at the set cutoff.
                        f = fc_hp / f * 1.361654129;
                        f = System.Math.Pow(f, 4) + 3 * System.Math.Pow(f, 2) + 9;
                        f = System.Math.Sqrt(f);
                        // Each numerator is the square root of its polynomial's constant term: 3²
                        // = 9, 15² = 225, 105² = 11025, 945² = 893025 and 10395² = 108056025. So
                        // the magnitude tends to 1 where the scaled ratio tends to 0, which for
                        // this high-pass is far above fc.
                        f = 3 / f;
                        f = 40 * System.Math.Log10(f);
                        p[powername].X = changdu / 120 * i;
                        p[powername].Y = (48 - f) * (kuandu / 96) - kuandu / 8 + kuandu / 48 * (0 - index);
                        powername++;
                    }
                    break;
                case 6:
                    for (double i = 0; i < (120 + 1); i += 0.5)
                    {
                        f = 20 * Math.Pow(2, (double)i / 12);
                        // Order 3 of the same family: the denominator is |θ3(jω)|² for θ3(s) = s³
                        // + 6s² + 15s + 15. The factor again brings the magnitude to 0.7071 at f =
                        // fc, since 29.29 + 57.01 + 138.71 + 225 ≈ 450 and 15/√450 ≈ 0.7071.
                        f = fc_hp / f * 1.755672389;
                        f = System.Math.Pow(f, 6) + 6 * System.Math.Pow(f, 4) + 45 * System.Math.Pow(f, 2) + 225;
                        f = System.Math.Sqrt(f);
                        f = 15 / f;
                        f = 40 * System.Math.Log10(f);
                        p[powername].X = changdu / 120 * i;
                        p[powername].Y = (48 - f) * (kuandu / 96) - kuandu / 8 + kuandu / 48 * (0 - index);
                        powername++;
                    }
                    break;
                case 7:
                    for (double i = 0; i < (120 + 1); i += 0.5)
                    {
                        f = 20 * Math.Pow(2, (double)i / 12);
                        // Order 4: the coefficients 10, 135, 1575 and 11025 expand |θ4(jω)|² for
                        // θ4(s) = s⁴ + 10s³ + 45s² + 105s + 105. At f = fc the polynomial is about
                        // 22050, twice 11025, so again 105/√22050 ≈ 0.7071.
                        f = fc_hp / f * 2.113917675;
                        f = System.Math.Pow(f, 8) + 10 * System.Math.Pow(f, 6) + 135 * System.Math.Pow(f, 4) + 1575 * System.Math.Pow(f, 2) + 11025;
                        f = System.Math.Sqrt(f);
                        f = 105 / f;
                        f = 40 * System.Math.Log10(f);
                        p[powername].X = changdu / 120 * i;
                        p[powername].Y = (48 - f) * (kuandu / 96) - kuandu / 8 + kuandu / 48 * (0 - index);
                        powername++;
                    }
                    break;
                case 8:
                    for (double i = 0; i < (120 + 1); i += 0.5)
                    {
                        f = 20 * Math.Pow(2, (double)i / 12);
                        // Order 5 with numerator 945; the order-6 case below follows the same
                        // pattern with numerator 10395.
                        f = fc_hp / f * 2.427410702;
                        f = System.Math.Pow(f, 10) + 15 * System.Math.Pow(f, 8) + 315 * System.Math.Pow(f, 6) + 6300 * System.Math.Pow(f, 4) + 99225 * System.Math.Pow(f, 2) + 893025;
                        f = System.Math.Sqrt(f);
                        f = 945 / f;
                        f = 40 * System.Math.Log10(f);
                        p[powername].X = changdu / 120 * i;
                        p[powername].Y = (48 - f) * (kuandu / 96) - kuandu / 8 + kuandu / 48 * (0 - index);
                        powername++;
                    }
                    break;
                case 9:
                    for (double i = 0; i < (120 + 1); i += 0.5)
                    {
                        f = 20 * Math.Pow(2, (double)i / 12);
                        f = fc_hp / f * 2.703395061;
                        f = System.Math.Pow(f, 12) + 21 * System.Math.Pow(f, 10) + 630 * System.Math.Pow(f, 8) + 18900 * System.Math.Pow(f, 6) + 496125 * System.Math.Pow(f, 4) + 9823275 * System.Math.Pow(f, 2) + 108056025;
                        f = System.Math.Sqrt(f);
                        f = 10395 / f;
                        f = 40 * System.Math.Log10(f);
                        p[powername].X = changdu / 120 * i;
                        p[powername].Y = (48 - f) * (kuandu / 96) - kuandu / 8 + kuandu / 48 * (0 - index);
                        powername++;
                    }
                    break;
                case 10:
                    for (double i = 0; i < (120 + 1); i += 0.5)
                    {
                        f = 20 * Math.Pow(2, (double)i / 12);
                        f = fc_hp / f;
                        // The fraction reduces to 1 / (1 + x²), because x⁴ + 2x² + 1 = (x² + 1)².
                        // No square root is taken, so the value is the square of an order-1
                        // Butterworth magnitude. At f = fc it is 0.5, giving a level of
                        // 40·log10(0.5) ≈ -12.04, which is drawn as -6 dB.
                        f = (System.Math.Pow(f, 2) + 1) / (System.Math.Pow(f, 4) + 2 * System.Math.Pow(f, 2) + 1);
                        f = 40 * System.Math.Log10(f);
                        p[powername].X = changdu / 120 * i;
                        p[powername].Y = (48 - f) * (kuandu / 96) - kuandu / 8 + kuandu / 48 * (0 - index);
                        powername++;
                    }
                    break;
                case 11:
                    for (double i = 0; i < (120 + 1); i += 0.5)
                    {
                        f = 20 * Math.Pow(2, (double)i / 12);
                        f = fc_hp / f;
                        // This fraction reduces the same way, to 1 / (1 + x⁴), the square of an
                        // order-2 Butterworth magnitude. It is also -6 dB at fc, but it falls
                        // twice as fast as case 10.
                        f = (System.Math.Pow(f, 4) + 1) / (System.Math.Pow(f, 8) + 2 * System.Math.Pow(f, 4) + 1);
                        f = 40 * System.Math.Log10(f);
                        p[powername].X = changdu / 120 * i;
                        p[powername].Y = (48 - f) * (kuandu / 96) - kuandu / 8 + kuandu / 48 * (0 - index);
                        powername++;
                    }
                    break;
            }
            // ToList builds a new list from the array, so callers can keep or replace the result
            // freely.
            return p.ToList<Point>();
        }
        /// <summary>
        /// Low-pass counterpart of HL: every shape is the same except that the ratio is f/fc, so
        /// the curve is flat below fc_hp and falls above it. For example, with fc_hp = 1000 and
        /// n_hp 0, the point i = 60 (640 Hz) gives 0.64^4 ≈ 0.168 and a level of 40·log10(1/√1.168)
        /// ≈ -1.35. That is drawn as about 0.7 dB down.
        /// </summary>
        private List<System.Windows.Point> Low(int n_hp, double fc_hp, double index)
        {//低通
            double f = 0;//频率
            Point[] p = new Point[242];
            int powername = 0;
            switch (n_hp)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                    for (double i = 0; i < (120 + 1); i += 0.5)
                    {
                        f = 20 * Math.Pow(2, (double)i / 12);
                        f = f / fc_hp;
                        f = System.Math.Pow(f, (2 * n_hp + 4));
                        f = 1 / (1 + f);
                        f = System.Math.Sqrt(f);
                        f = 40 * System.Math.Log10(f);
                        p[powername].X = changdu / 120 * i;
                        p[powername].Y = (48 - f) * (kuandu / 96) - kuandu / 8 + kuandu / 48 * (0 - index);
                        powername++;
                    }
                    break;
                case 5:
                    for (double i = 0; i < (120 + 1); i += 0.5)
                    {
                        f = 20 * Math.Pow(2, (double)i / 12);
                        // As in HL, the factor makes the curve cross -3 dB at fc_hp; here the
                        // attenuation lies above the cutoff.
                        f = f / fc_hp * 1.361654129;
                        f = System.Math.Pow(f, 4) + 3 * System.Math.Pow(f, 2) + 9;
                        f = System.Math.Sqrt(f);
                        f = 3 / f;
                        f = 40 * System.Math.Log10(f);
                        p[powername].X = changdu / 120 * i;
                        p[powername].Y = (48 - f) * (kuandu / 96) - kuandu / 8 + kuandu / 48 * (0 - index);
                        powername++;
                    }
                    break;
                case 6:
                    for (double i = 0; i < (120 + 1); i += 0.5)
                    {
                        f = 20 * Math.Pow(2, (double)i / 12);
                        f = f / fc_hp * 1.755672389;
                        f = System.Math.Pow(f, 6) + 6 * System.Math.Pow(f, 4) + 45 * System.Math.Pow(f, 2) + 225;
                        f = System.Math.Sqrt(f);
                        f = 15 / f;
                        f = 40 * System.Math.Log10(f);
                        p[powername].X = changdu / 120 * i;
                        p[powername].Y = (48 - f) * (kuandu / 96) - kuandu / 8 + kuandu / 48 * (0 - index);
                        powername++;
                    }
                    break;
                case 7:
                    for (double i = 0; i < (120 + 1); i += 0.5)
                    {
                        f = 20 * Math.Pow(2, (double)i / 12);
                        f = f / fc_hp * 2.113917675;
                        f = System.Math.Pow(f, 8) + 10 * System.Math.Pow(f, 6) + 135 * System.Math.Pow(f, 4) + 1575 * System.Math.Pow(f, 2) + 11025;
                        f = System.Math.Sqrt(f);
                        f = 105 / f;
                        f = 40 * System.Math.Log10(f);
                        p[powername].X = changdu / 120 * i;
                        p[powername].Y = (48 - f) * (kuandu / 96) - kuandu / 8 + kuandu / 48 * (0 - index);
                        powername++;
                    }
                    break;
                case 8:
                    for (double i = 0; i < (120 + 1); i += 0.5)
                    {
                        f = 20 * Math.Pow(2, (double)i / 12);
                        f = f / fc_hp * 2.427410702;
                        f = System.Math.Pow(f, 10) + 15 * System.Math.Pow(f, 8) + 315 * System.Math.Pow(f, 6) + 6300 * System.Math.Pow(f, 4) + 99225 * System.Math.Pow(f, 2) + 893025;
                        f = System.Math.Sqrt(f);
                        f = 945 / f;
                        f = 40 * System.Math.Log10(f);
                        p[powername].X = changdu / 120 * i;
                        p[powername].Y = (48 - f) * (kuandu / 96) - kuandu / 8 + kuandu / 48 * (0 - index);
                        powername++;
                    }
                    break;
                case 9:
                    for (double i = 0; i < (120 + 1); i += 0.5)
                    {
                        f = 20 * Math.Pow(2, (double)i / 12);
                        f = f / fc_hp * 2.703395061;
                        f = System.Math.Pow(f, 12) + 21 * System.Math.Pow(f, 10) + 630 * System.Math.Pow(f, 8) + 18900 * System.Math.Pow(f, 6) + 496125 * System.Math.Pow(f, 4) + 9823275 * System.Math.Pow(f, 2) + 108056025;
                        f = System.Math.Sqrt(f);
                        f = 10395 / f;
                        f = 40 * System.Math.Log10(f);
                        p[powername].X = changdu / 120 * i;
                        p[powername].Y = (48 - f) * (kuandu / 96) - kuandu / 8 + kuandu / 48 * (0 - index);
                        powername++;
                    }
                    break;
                case 10:
                    for (double i = 0; i < (120 + 1); i += 0.5)
                    {
                        f = 20 * Math.Pow(2, (double)i / 12);
                        f = f / fc_hp;
                        f = (System.Math.Pow(f, 2) + 1) / (System.Math.Pow(f, 4) + 2 * System.Math.Pow(f, 2) + 1);
                        f = 40 * System.Math.Log10(f);
                        p[powername].X = changdu / 120 * i;
                        p[powername].Y = (48 - f) * (kuandu / 96) - kuandu / 8 + kuandu / 48 * (0 - index);
                        powername++;
                    }
                    break;
                case 11:
                    for (double i = 0; i < (120 + 1); i += 0.5)
                    {
                        f = 20 * Math.Pow(2, (double)i / 12);
                        f = f / fc_hp;
                        f = (System.Math.Pow(f, 4) + 1) / (System.Math.Pow(f, 8) + 2 * System.Math.Pow(f, 4) + 1);
                        f = 40 * System.Math.Log10(f);
                        p[powername].X = changdu / 120 * i;
                        p[powername].Y = (48 - f) * (kuandu / 96) - kuandu / 8 + kuandu / 48 * (0 - index);
                        powername++;
                    }
                    break;
            }
            return p.ToList<Point>();
        }
        #endregion
        /// <summary>
        /// Redraws the first section on canvas2 from the model. The low-pass curve from Low and the
        /// peaking curve from peaking are each replaced by a p0 copy when switched off, summed
        /// point by point into Allp_1, and drawn as one red path. With both switched off, a flat
        /// red line at the section gain is drawn instead. Each call clears canvas2 first, so the
        /// canvas holds only the latest drawing.
        /// </summary>
        public void Draw1()
        {
            // q counts the switched-on filters. It starts at the number of filters, and each
            // disabled filter subtracts 1.
            int q = 2;
            list1_1.Clear();//list1每次开启会自动清零
            list2_1.Clear();//list2每次开启会自动清零
            Allp_1.Clear();
            if (fpsz.IsLPF_1 == false)
            {
                q--;
                // ToList makes a fresh copy, so p0 stays untouched whatever later happens to
                // list1_1.
                list1_1 = p0.ToList<Point>();
            }
            else
            {
                // Low takes the cutoff in hertz, looked up from Method.frequency, while peaking
                // below takes the raw index and converts it itself as 20·2^(F/12). The section
                // gain shifts both curves equally.
                list1_1 = Low(fpsz.LFP_1_Index, Method.frequency[fpsz._fc_1_index], fpsz.Gain_1_Index);
            }
            if (fpsz.IsPEQ1_1 == false)
            {
                q--;
                list2_1 = p0.ToList<Point>();
            }
            else
            {
                list2_1 = peaking(fpsz._fc1_1_index, (fpsz._g1_1_index - 120) / 10.0, Method.bandwidth[fpsz._q1_1_index], fpsz.Gain_1_Index);
            }
            // Nothing to sum, so a flat line is drawn at (kuandu/48)·(18 - gain) + 1. Gain 0 gives
            // y = 98.5, and gain -30 gives 261, one pixel below the canvas.
            if (q == 0)
            {
                canvas2.Children.Clear();
                Line line = new Line()
                    {
                        X1 = 0,
                        Y1 = (kuandu / 48) * (0 - fpsz.Gain_1_Index + 18) + 1,
                        X2 = changdu,
                        Y2 = (kuandu / 48) * (0 - fpsz.Gain_1_Index + 18) + 1,
                        Stroke = Brushes.Red,
                        StrokeThickness = 2
                    };
                line.Effect = new DropShadowEffect()
                {
                    Color = Colors.Black,
                    BlurRadius = 4,
                    ShadowDepth = 4
                };
                canvas2.Children.Add(line); 
            }
            else
            {
                // Runs over all 242 positions, so every list used here must hold 242 points; both
                // the p0 copies and the curve builders provide exactly that many.
                for (int i = 0; i < 242; i++)
                {
                    // For X, disabled lists contribute 0 and every enabled curve has the same X,
                    // so dividing by q gives that X back. For Y, each enabled curve is its 0 dB
                    // baseline plus its own deviation, so subtracting (q - 1) flat-line heights
                    // leaves one baseline plus the summed deviations; this adds the filters in dB.
                    // Example with gain 0 and both filters on: 97.5 (low-pass passband) + 81.25
                    // (band at +3 dB) - 98.5 = 80.25. The flat line sits 1 px lower than the curve
                    // baseline, so the result moves up 1 px for each extra filter.
                    Allp_1.Add(new Point((list1_1[i].X + list2_1[i].X) / q, list1_1[i].Y + list2_1[i].Y - ((kuandu / 48) * (0 - fpsz.Gain_1_Index + 18) + 1) * (q - 1)));
                }

                canvas2.Children.Clear();
                // The path starts at the first combined point, and the segment then runs through
                // all 242 points, including that first point again. IsSmoothJoin smooths the joins
                // between the many short segments.
                PolyLineSegment polyLineSegment1 = new PolyLineSegment(Allp_1, true)
                {
                    IsSmoothJoin = true
                };
                PathFigure pathFigure1 = new PathFigure
                {
                    StartPoint = Allp_1[0],
                    Segments = { polyLineSegment1 }
                };
                PathGeometry pathGeometry = new PathGeometry(new PathFigureCollection() { pathFigure1 },
                            FillRule.EvenOdd,
                            null);
               Path p1 = new Path();
                p1.Stroke = Brushes.Red;
                p1.Data = pathGeometry;
                p1.StrokeThickness = 2;
                p1.Effect = new DropShadowEffect()
                {
                    Color = Colors.Black,
                    BlurRadius = 4,
                    ShadowDepth = 4
                };
                canvas2.Children.Add(p1);
            }
        }
        /// <summary>
        /// Same procedure as Draw1, for four filters drawn in yellow on canvas3. They are a
        /// low-pass from Low at the _fc_2_indexL cutoff, a high-pass from HL at the _fc_2_indexH
        /// cutoff, and two peaking bands. q starts at 4, and with all four filters on, three
        /// flat-line heights are subtracted in the sum.
        /// </summary>
        public void Draw2()
        {
            int q = 4;
            list1_2.Clear();//list1每次开启会自动清零
            list2_2.Clear();//list2每次开启会自动清零
            list3_2.Clear();//list1每次开启会自动清零
            list4_2.Clear();//list2每次开启会自动清零
            Allp_2.Clear();
            if (fpsz.IsLPF_2 == false)
            {
                q--;
                list1_2 = p0.ToList<Point>();
            }
            else
            {
                // The low-pass type comes from LPF_2_Index here, while the first section reads
                // LFP_1_Index.
                list1_2 = Low(fpsz.LPF_2_Index, Method.frequency[fpsz._fc_2_indexL], fpsz.Gain_2_Index);
            }
            if (fpsz.IsHPF_2 == false)//高通滤波器
            {
                q--;
                list2_2 = p0.ToList<Point>();
            }
            else
            {
                list2_2 = HL(fpsz.HPF_2_Index, Method.frequency[fpsz._fc_2_indexH], fpsz.Gain_2_Index);
            }
            if (fpsz.IsPEQ1_2 == false)
            {
                q--;
                list3_2 = p0.ToList<Point>();
            }
            else
            {
                list3_2 = peaking(fpsz._fc1_2_index, (fpsz._g1_2_index - 120) / 10.0, Method.bandwidth[fpsz._q1_2_index], fpsz.Gain_2_Index);
            }
            if (fpsz.IsPEQ2_2 == false)
            {
                q--;
                list4_2 = p0.ToList<Point>();
            }
            else
            {
                list4_2 = peaking(fpsz._fc2_2_index, (fpsz._g2_2_index - 120) / 10.0, Method.bandwidth[fpsz._q2_2_index], fpsz.Gain_2_Index);
            }
            if (q == 0)
            {
                canvas3.Children.Clear();
                Line line = new Line()
                    {
                        X1 = 0,
                        Y1 = (kuandu / 48) * (0 - fpsz.Gain_2_Index + 18)+1,
                        X2 = changdu,
                        Y2 = (kuandu / 48) * (0 - fpsz.Gain_2_Index + 18) + 1,
                        Stroke = Brushes.Yellow,
                        StrokeThickness = 2
                    };
                  line.Effect = new DropShadowEffect()
                {
                    Color = Colors.Black,
                    BlurRadius = 4,
                    ShadowDepth = 4
                };
                    canvas3.Children.Add(line); 
            }
            else
            {
                for (int i = 0; i < 242; i++)
                {
                    // The four-way sum works as in Draw1. With only one filter on (q = 1), nothing
                    // is subtracted and Allp_2 equals that filter's curve.
                    Allp_2.Add(new Point((list1_2[i].X + list2_2[i].X + list3_2[i].X + list4_2[i].X) / q,
                        list1_2[i].Y + list2_2[i].Y + list3_2[i].Y + list4_2[i].Y -
                        ((kuandu / 48) * (0 - fpsz.Gain_2_Index + 18) + 1) * (q - 1)));
                }

                canvas3.Children.Clear();
                PolyLineSegment polyLineSegment1 = new PolyLineSegment(Allp_2, true)
                {
                    IsSmoothJoin = true
                };
                PathFigure pathFigure1 = new PathFigure
                {
                    StartPoint = Allp_2[0],
                    Segments = { polyLineSegment1 }
                };
                PathGeometry pathGeometry = new PathGeometry(new PathFigureCollection() { pathFigure1 },
                            FillRule.EvenOdd,
                            null);
                Path p1 = new Path();
                p1.Stroke = Brushes.Yellow;
                p1.Data = pathGeometry;
                p1.StrokeThickness = 2;
                p1.Effect = new DropShadowEffect()
                {
                    Color = Colors.Black,
                    BlurRadius = 4,
                    ShadowDepth = 4
                };
                canvas3.Children.Add(p1);
            }
        }
        /// <summary>
        /// Repeats the four-filter procedure in spring green on canvas4, for a high-pass from HL
        /// and three peaking bands, all shifted by Gain_3_Index.
        /// </summary>
        public void Draw3()
        {
            int q = 4;
            list1_3.Clear();//list1每次开启会自动清零
            list2_3.Clear();//list2每次开启会自动清零
            list3_3.Clear();//list1每次开启会自动清零
            list4_3.Clear();//list2每次开启会自动清零
            Allp_3.Clear();
            if (fpsz.IsHPF_3 == false)
            {
                q--;
                list1_3 = p0.ToList<Point>();
            }
            else
            {
                // The high-pass cutoff comes from Method.frequency at _fc_3_indexH, the index that
                // the third section's handlers step.
                list1_3 = HL(fpsz.HPF_3_Index, Method.frequency[fpsz._fc_3_indexH], fpsz.Gain_3_Index);
            }
            if (fpsz.IsPEQ1_3 == false)
            {
                q--;
                list2_3 = p0.ToList<Point>();
            }
            else
            {
                list2_3 = peaking(fpsz._fc1_3_index, (fpsz._g1_3_index - 120) / 10.0, Method.bandwidth[fpsz._q1_3_index], fpsz.Gain_3_Index);
            }
            if (fpsz.IsPEQ2_3 == false)
            {
                q--;
                list3_3 = p0.ToList<Point>();
            }
            else
            {
                list3_3 = peaking(fpsz._fc2_3_index, (fpsz._g2_3_index - 120) / 10.0, Method.bandwidth[fpsz._q2_3_index], fpsz.Gain_3_Index);
            }
            if (fpsz.IsPEQ3_3 == false)
            {
                q--;
                list4_3 = p0.ToList<Point>();
            }
            else
            {
                list4_3 = peaking(fpsz._fc3_3_index, (fpsz._g3_3_index - 120) / 10.0, Method.bandwidth[fpsz._q3_3_index], fpsz.Gain_3_Index);
            }
            if (q == 0)
            {
                canvas4.Children.Clear();

                Line line = new Line()
                    {
                        X1 = 0,
                        Y1 = (kuandu / 48) * (0 - fpsz.Gain_3_Index + 18) + 1,
                        X2 = changdu,
                        Y2 = (kuandu / 48) * (0 - fpsz.Gain_3_Index + 18) + 1,
                        Stroke = Brushes.SpringGreen,
                        StrokeThickness = 2
                    };
                line.Effect = new DropShadowEffect()
                {
                    Color = Colors.Black,
                    BlurRadius = 4,
                    ShadowDepth = 4
                };
                    canvas4.Children.Add(line); 
            }
            else
            {
                for (int i = 0; i < 242; i++)
                {
                    // Subtracts (q - 1) flat-line heights as in Draw1. For example, three bands at
                    // +2 dB each show about +6 dB where their centres coincide.
                    Allp_3.Add(new Point((list1_3[i].X + list2_3[i].X + list3_3[i].X + list4_3[i].X) / q,
                        list1_3[i].Y + list2_3[i].Y + list3_3[i].Y + list4_3[i].Y -
                        ((kuandu / 48) * (0 - fpsz.Gain_3_Index + 18) + 1) * (q - 1)));
                }

                canvas4.Children.Clear();
                PolyLineSegment polyLineSegment1 = new PolyLineSegment(Allp_3, true)
                {
                    IsSmoothJoin = true
                };
                PathFigure pathFigure1 = new PathFigure
                {
                    StartPoint = Allp_3[0],
                    Segments = { polyLineSegment1 }
                };
                PathGeometry pathGeometry = new PathGeometry(new PathFigureCollection() { pathFigure1 },
                            FillRule.EvenOdd,
                            null);

                Path p1 = new Path();
                p1.Stroke = Brushes.SpringGreen;
                p1.Data = pathGeometry;
                p1.StrokeThickness = 2;
                p1.Effect = new DropShadowEffect()
                {
                    Color = Colors.Black,
                    BlurRadius = 4,
                    ShadowDepth = 4
                };
                canvas4.Children.Add(p1);
            }
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Moving the slider, whether by mouse or by the arrow-key steps above, stores its value
        /// truncated to an int in Delay_1. d1 is cleared before that assignment, so it is already
        /// false when the Delay_1 setter runs. Marking the event handled stops it from routing
        /// further up; the other two slider handlers leave it unhandled.
        /// </summary>
        private void slider2_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
          
            fpsz.d1 = false;
            fpsz.Delay_1 = (int)slider2.Value;
            e.Handled = true;
        }

        /// <summary>
        /// Stores slider4's value as an int in Delay_2, clearing d2 first, as slider2_ValueChanged
        /// does for the first section.
        /// </summary>
        private void slider4_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
          
            fpsz.d2 = false;
            fpsz.Delay_2 = (int)slider4.Value;

        }

        /// <summary>
        /// Stores slider6's value as an int in Delay_3, clearing d3 first. Typed delays in
        /// TextBox_PreviewKeyDown_1 write Delay_3 directly and do not pass through here.
        /// </summary>
        private void slider6_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            fpsz.d3 = false;
            fpsz.Delay_3 = (int)slider6.Value;

        }
        //点击事件
        private void Button_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A mouse-down on this button raises the first section's peaking frequency index by
            // one, capped at 120. This is the same step as repeat-button tag 3 in Button_Click.
            if (fpsz._fc1_1_index < 120)
            {
                fpsz._fc1_1_index += 1;
                fpsz.FC1_1_String = Method.frequency[fpsz._fc1_1_index];
            }
        }
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
        }
        //更改影响应类型
        private void TypeToDevice(int n,int count)
        {
            // Creates the preset store in Method.type1 on first use, then applies preset n. count
            // is the combo index that ToDevice copies into the combo boxes of pages 1 and 3.
            if (Method.type1 == null)
            {
                Method.type1 = new Types();
            }
            ToDevice(n, Method.type1,count);
        }
        /// <summary>
        /// Loads one stored preset into page models. The types parameter is not read; the preset is
        /// taken from Method.type1, the same object that TypeToDevice passes in.
        /// </summary>
        private void ToDevice(int n, Types types,int count)
        {
            Types.yinxiangtype yxtypeDevice;
            // Values 0 to 8 pick t0 to t8. Every other value, including -1 when a combo box has no
            // selection, picks t9.
            switch (n)
            {
                case 0: yxtypeDevice = Method.type1.t0; break;
                case 1: yxtypeDevice = Method.type1.t1; break;
                case 2: yxtypeDevice = Method.type1.t2; break;
                case 3: yxtypeDevice = Method.type1.t3; break;
                case 4: yxtypeDevice = Method.type1.t4; break;
                case 5: yxtypeDevice = Method.type1.t5; break;
                case 6: yxtypeDevice = Method.type1.t6; break;
                case 7: yxtypeDevice = Method.type1.t7; break;
                case 8: yxtypeDevice = Method.type1.t8; break;
                default: yxtypeDevice = Method.type1.t9; break;
            }
            #region 无通讯
            // On page 2 only Method.fpsz2 is updated before the method returns, leaving the other
            // pages and all combo boxes untouched. Each section's fields come from the preset's
            // di, zhong or gao part. The first section takes a low-pass and one peaking band, the
            // second a high-pass, a low-pass and two bands, and the third a high-pass and three
            // bands.
            if (num == 2)
            {
                Method.fpsz2.fpsz.Gain_1_Index = yxtypeDevice.di.gain;
                Method.fpsz2.fpsz.DelayValue1 = yxtypeDevice.di.delay;
                Method.fpsz2.fpsz.IsLPF_1 = yxtypeDevice.di.lpf.IsLPF;
                Method.fpsz2.fpsz.FC_1_String = yxtypeDevice.di.lpf.FC;
                Method.fpsz2.fpsz.LFP_1_Index = yxtypeDevice.di.lpf.TypeIndex;
                Method.fpsz2.fpsz.IsPEQ1_1 = yxtypeDevice.di.peq.IsPeq;
                Method.fpsz2.fpsz.FC1_1_String = yxtypeDevice.di.peq.FC;
                Method.fpsz2.fpsz.G1_1_String = yxtypeDevice.di.peq.G;
                Method.fpsz2.fpsz.Q1_1_String = yxtypeDevice.di.peq.Q;
                // IsZhengCheck1 to IsZhengCheck3 are each cleared after their section is loaded,
                // so a preset leaves all three false. SendPort sends these flags in bytes 118 to
                // 126.
                Method.fpsz2.fpsz.IsZhengCheck1 = false;

                Method.fpsz2.fpsz.Gain_2_Index = yxtypeDevice.zhong.gain;
                Method.fpsz2.fpsz.DelayValue2 = yxtypeDevice.zhong.delay;
                Method.fpsz2.fpsz.IsHPF_2 = yxtypeDevice.zhong.hpf.IsHPF;
                Method.fpsz2.fpsz.FC_2_StringH = yxtypeDevice.zhong.hpf.FC;
                Method.fpsz2.fpsz.HPF_2_Index = yxtypeDevice.zhong.hpf.TypeIndex;
                Method.fpsz2.fpsz.IsLPF_2 = yxtypeDevice.zhong.lpf.IsLPF;
                Method.fpsz2.fpsz.FC_2_StringL = yxtypeDevice.zhong.lpf.FC;
                Method.fpsz2.fpsz.LPF_2_Index = yxtypeDevice.zhong.lpf.TypeIndex;
                Method.fpsz2.fpsz.IsPEQ1_2 = yxtypeDevice.zhong.peq1.IsPeq;
                Method.fpsz2.fpsz.FC1_2_String = yxtypeDevice.zhong.peq1.FC;
                Method.fpsz2.fpsz.G1_2_String = yxtypeDevice.zhong.peq1.G;
                Method.fpsz2.fpsz.Q1_2_String = yxtypeDevice.zhong.peq1.Q;
                Method.fpsz2.fpsz.IsPEQ2_2 = yxtypeDevice.zhong.peq2.IsPeq;
                Method.fpsz2.fpsz.FC2_2_String = yxtypeDevice.zhong.peq2.FC;
                Method.fpsz2.fpsz.G2_2_String = yxtypeDevice.zhong.peq2.G;
                Method.fpsz2.fpsz.Q2_2_String = yxtypeDevice.zhong.peq2.Q;
                Method.fpsz2.fpsz.IsZhengCheck2 = false;

                Method.fpsz2.fpsz.Gain_3_Index = yxtypeDevice.gao.gain;
                Method.fpsz2.fpsz.DelayValue3 = yxtypeDevice.gao.delay;
                Method.fpsz2.fpsz.IsHPF_3 = yxtypeDevice.gao.hpf.IsHPF;
                Method.fpsz2.fpsz.FC_3_String = yxtypeDevice.gao.hpf.FC;
                Method.fpsz2.fpsz.HPF_3_Index = yxtypeDevice.gao.hpf.TypeIndex;
                Method.fpsz2.fpsz.IsPEQ1_3 = yxtypeDevice.gao.peq1.IsPeq;
                Method.fpsz2.fpsz.FC1_3_String = yxtypeDevice.gao.peq1.FC;
                Method.fpsz2.fpsz.G1_3_String = yxtypeDevice.gao.peq1.G;
                Method.fpsz2.fpsz.Q1_3_String = yxtypeDevice.gao.peq1.Q;
                Method.fpsz2.fpsz.IsPEQ2_3 = yxtypeDevice.gao.peq2.IsPeq;
                Method.fpsz2.fpsz.FC2_3_String = yxtypeDevice.gao.peq2.FC;
                Method.fpsz2.fpsz.G2_3_String = yxtypeDevice.gao.peq2.G;
                Method.fpsz2.fpsz.Q2_3_String = yxtypeDevice.gao.peq2.Q;
                Method.fpsz2.fpsz.IsPEQ3_3 = yxtypeDevice.gao.peq3.IsPeq;
                Method.fpsz2.fpsz.FC3_3_String = yxtypeDevice.gao.peq3.FC;
                Method.fpsz2.fpsz.G3_3_String = yxtypeDevice.gao.peq3.G;
                Method.fpsz2.fpsz.Q3_3_String = yxtypeDevice.gao.peq3.Q;
                Method.fpsz2.fpsz.IsZhengCheck3 = false;
                return;
            }
            // IsNoType is false while the two combo boxes are changed. ComboBox_Selected returns
            // at once while it is false, so selection events raised by these assignments do not
            // apply or send a preset again. It is set back to true before the models are written.
            Method.IsNoType = false;
            // Both combo boxes end with the same index in either branch; only the order of the two
            // assignments differs.
            if (num == 0)
            {
                Method.fpsz3.yxtype.SelectedIndex = count;
                Method.fpsz1.yxtype.SelectedIndex = count;
            }
            else
            {
                Method.fpsz1.yxtype.SelectedIndex = count;
                Method.fpsz3.yxtype.SelectedIndex = count;
            }
            Method.IsNoType = true;
            // Any page other than 2 writes the preset into both Method.fpsz1 and Method.fpsz3, in
            // the same field order, so after a selection the two pages match on every field
            // written here.
            Method.fpsz1.fpsz.Gain_1_Index = yxtypeDevice.di.gain;
            Method.fpsz1.fpsz.DelayValue1 = yxtypeDevice.di.delay;
            Method.fpsz1.fpsz.IsLPF_1 = yxtypeDevice.di.lpf.IsLPF;
            Method.fpsz1.fpsz.FC_1_String = yxtypeDevice.di.lpf.FC;
            Method.fpsz1.fpsz.LFP_1_Index = yxtypeDevice.di.lpf.TypeIndex;
            Method.fpsz1.fpsz.IsPEQ1_1 = yxtypeDevice.di.peq.IsPeq;
            Method.fpsz1.fpsz.FC1_1_String = yxtypeDevice.di.peq.FC;
            Method.fpsz1.fpsz.G1_1_String = yxtypeDevice.di.peq.G;
            Method.fpsz1.fpsz.Q1_1_String = yxtypeDevice.di.peq.Q;
            Method.fpsz1.fpsz.IsZhengCheck1 = false;

            Method.fpsz1.fpsz.Gain_2_Index = yxtypeDevice.zhong.gain;
            Method.fpsz1.fpsz.DelayValue2 = yxtypeDevice.zhong.delay;
            Method.fpsz1.fpsz.IsHPF_2 = yxtypeDevice.zhong.hpf.IsHPF;
            Method.fpsz1.fpsz.FC_2_StringH = yxtypeDevice.zhong.hpf.FC;
            Method.fpsz1.fpsz.HPF_2_Index = yxtypeDevice.zhong.hpf.TypeIndex;
            Method.fpsz1.fpsz.IsLPF_2 = yxtypeDevice.zhong.lpf.IsLPF;
            Method.fpsz1.fpsz.FC_2_StringL = yxtypeDevice.zhong.lpf.FC;
            Method.fpsz1.fpsz.LPF_2_Index = yxtypeDevice.zhong.lpf.TypeIndex;
            Method.fpsz1.fpsz.IsPEQ1_2 = yxtypeDevice.zhong.peq1.IsPeq;
            Method.fpsz1.fpsz.FC1_2_String = yxtypeDevice.zhong.peq1.FC;
            Method.fpsz1.fpsz.G1_2_String = yxtypeDevice.zhong.peq1.G;
            Method.fpsz1.fpsz.Q1_2_String = yxtypeDevice.zhong.peq1.Q;
            Method.fpsz1.fpsz.IsPEQ2_2 = yxtypeDevice.zhong.peq2.IsPeq;
            Method.fpsz1.fpsz.FC2_2_String = yxtypeDevice.zhong.peq2.FC;
            Method.fpsz1.fpsz.G2_2_String = yxtypeDevice.zhong.peq2.G;
            Method.fpsz1.fpsz.Q2_2_String = yxtypeDevice.zhong.peq2.Q;
            Method.fpsz1.fpsz.IsZhengCheck2 = false;

            Method.fpsz1.fpsz.Gain_3_Index = yxtypeDevice.gao.gain;
            Method.fpsz1.fpsz.DelayValue3 = yxtypeDevice.gao.delay;
            Method.fpsz1.fpsz.IsHPF_3 = yxtypeDevice.gao.hpf.IsHPF;
            Method.fpsz1.fpsz.FC_3_String = yxtypeDevice.gao.hpf.FC;
            Method.fpsz1.fpsz.HPF_3_Index = yxtypeDevice.gao.hpf.TypeIndex;
            Method.fpsz1.fpsz.IsPEQ1_3 = yxtypeDevice.gao.peq1.IsPeq;
            Method.fpsz1.fpsz.FC1_3_String = yxtypeDevice.gao.peq1.FC;
            Method.fpsz1.fpsz.G1_3_String = yxtypeDevice.gao.peq1.G;
            Method.fpsz1.fpsz.Q1_3_String = yxtypeDevice.gao.peq1.Q;
            Method.fpsz1.fpsz.IsPEQ2_3 = yxtypeDevice.gao.peq2.IsPeq;
            Method.fpsz1.fpsz.FC2_3_String = yxtypeDevice.gao.peq2.FC;
            Method.fpsz1.fpsz.G2_3_String = yxtypeDevice.gao.peq2.G;
            Method.fpsz1.fpsz.Q2_3_String = yxtypeDevice.gao.peq2.Q;
            Method.fpsz1.fpsz.IsPEQ3_3 = yxtypeDevice.gao.peq3.IsPeq;
            Method.fpsz1.fpsz.FC3_3_String = yxtypeDevice.gao.peq3.FC;
            Method.fpsz1.fpsz.G3_3_String = yxtypeDevice.gao.peq3.G;
            Method.fpsz1.fpsz.Q3_3_String = yxtypeDevice.gao.peq3.Q;
            Method.fpsz1.fpsz.IsZhengCheck3 = false;

            // The same assignments for Method.fpsz3, ending with its three check flags cleared.
            Method.fpsz3.fpsz.Gain_1_Index = yxtypeDevice.di.gain;
            Method.fpsz3.fpsz.DelayValue1 = yxtypeDevice.di.delay;
            Method.fpsz3.fpsz.IsLPF_1 = yxtypeDevice.di.lpf.IsLPF;
            Method.fpsz3.fpsz.FC_1_String = yxtypeDevice.di.lpf.FC;
            Method.fpsz3.fpsz.LFP_1_Index = yxtypeDevice.di.lpf.TypeIndex;
            Method.fpsz3.fpsz.IsPEQ1_1 = yxtypeDevice.di.peq.IsPeq;
            Method.fpsz3.fpsz.FC1_1_String = yxtypeDevice.di.peq.FC;
            Method.fpsz3.fpsz.G1_1_String = yxtypeDevice.di.peq.G;
            Method.fpsz3.fpsz.Q1_1_String = yxtypeDevice.di.peq.Q;
            Method.fpsz3.fpsz.IsZhengCheck1 = false;

            Method.fpsz3.fpsz.Gain_2_Index = yxtypeDevice.zhong.gain;
            Method.fpsz3.fpsz.DelayValue2 = yxtypeDevice.zhong.delay;
            Method.fpsz3.fpsz.IsHPF_2 = yxtypeDevice.zhong.hpf.IsHPF;
            Method.fpsz3.fpsz.FC_2_StringH = yxtypeDevice.zhong.hpf.FC;
            Method.fpsz3.fpsz.HPF_2_Index = yxtypeDevice.zhong.hpf.TypeIndex;
            Method.fpsz3.fpsz.IsLPF_2 = yxtypeDevice.zhong.lpf.IsLPF;
            Method.fpsz3.fpsz.FC_2_StringL = yxtypeDevice.zhong.lpf.FC;
            Method.fpsz3.fpsz.LPF_2_Index = yxtypeDevice.zhong.lpf.TypeIndex;
            Method.fpsz3.fpsz.IsPEQ1_2 = yxtypeDevice.zhong.peq1.IsPeq;
            Method.fpsz3.fpsz.FC1_2_String = yxtypeDevice.zhong.peq1.FC;
            Method.fpsz3.fpsz.G1_2_String = yxtypeDevice.zhong.peq1.G;
            Method.fpsz3.fpsz.Q1_2_String = yxtypeDevice.zhong.peq1.Q;
            Method.fpsz3.fpsz.IsPEQ2_2 = yxtypeDevice.zhong.peq2.IsPeq;
            Method.fpsz3.fpsz.FC2_2_String = yxtypeDevice.zhong.peq2.FC;
            Method.fpsz3.fpsz.G2_2_String = yxtypeDevice.zhong.peq2.G;
            Method.fpsz3.fpsz.Q2_2_String = yxtypeDevice.zhong.peq2.Q;
            Method.fpsz3.fpsz.IsZhengCheck2 = false;

            Method.fpsz3.fpsz.Gain_3_Index = yxtypeDevice.gao.gain;
            Method.fpsz3.fpsz.DelayValue3 = yxtypeDevice.gao.delay;
            Method.fpsz3.fpsz.IsHPF_3 = yxtypeDevice.gao.hpf.IsHPF;
            Method.fpsz3.fpsz.FC_3_String = yxtypeDevice.gao.hpf.FC;
            Method.fpsz3.fpsz.HPF_3_Index = yxtypeDevice.gao.hpf.TypeIndex;
            Method.fpsz3.fpsz.IsPEQ1_3 = yxtypeDevice.gao.peq1.IsPeq;
            Method.fpsz3.fpsz.FC1_3_String = yxtypeDevice.gao.peq1.FC;
            Method.fpsz3.fpsz.G1_3_String = yxtypeDevice.gao.peq1.G;
            Method.fpsz3.fpsz.Q1_3_String = yxtypeDevice.gao.peq1.Q;
            Method.fpsz3.fpsz.IsPEQ2_3 = yxtypeDevice.gao.peq2.IsPeq;
            Method.fpsz3.fpsz.FC2_3_String = yxtypeDevice.gao.peq2.FC;
            Method.fpsz3.fpsz.G2_3_String = yxtypeDevice.gao.peq2.G;
            Method.fpsz3.fpsz.Q2_3_String = yxtypeDevice.gao.peq2.Q;
            Method.fpsz3.fpsz.IsPEQ3_3 = yxtypeDevice.gao.peq3.IsPeq;
            Method.fpsz3.fpsz.FC3_3_String = yxtypeDevice.gao.peq3.FC;
            Method.fpsz3.fpsz.G3_3_String = yxtypeDevice.gao.peq3.G;
            Method.fpsz3.fpsz.Q3_3_String = yxtypeDevice.gao.peq3.Q;
            Method.fpsz3.fpsz.IsZhengCheck3 = false;
            #endregion
        }

        /// <summary>
        /// Applies a preset when a combo box selection changes, unless Method.IsNoType is false,
        /// which ToDevice uses to ignore the events it raises itself. Both branches pass the same
        /// SelectedIndex as n and as count. Without a link only the models change; with a serial or
        /// network link, SendPort also sends the full state once.
        /// </summary>
        private void ComboBox_Selected(object sender, SelectionChangedEventArgs e)
        {
            if (Method.IsNoType)
            {
                // c is null if the event comes from anything other than a ComboBox, and reading
                // SelectedIndex would then throw.
                ComboBox c = sender as ComboBox;
                int count = c.SelectedIndex;
                // This condition is true only when neither Method.IsNet nor Method.IsPort is set.
                if ((Method.IsNet || Method.IsPort) == false)//是否连接外部设备
                {
                    TypeToDevice(c.SelectedIndex,count);
                }
                else
                {
                    // Method.IsSend is false for the whole preset load and the send, and is set to
                    // true afterwards, whatever its earlier value was.
                    Method.IsSend = false;
                    TypeToDevice(c.SelectedIndex,count);
                    SendPort();
                    Method.IsSend = true;
                }
            }
        }
        /// <summary>
        /// Packs the settings of Method.fpsz1, Method.fpsz3 and Method.fpsz2, in that order, into
        /// one 130-byte frame and sends it. Each page takes 38 bytes: 8 for the first section, 14
        /// for the second and 16 for the third. Bytes 0 to 3 hold a fixed header, 4 to 41 fpsz1, 42
        /// to 79 fpsz3, 80 to 117 fpsz2, 118 to 126 nine check flags, 127 and 128 two combo
        /// indexes, and 129 the value from Method.JiaoYan.
        /// </summary>
        private void SendPort()
        {
            // The payload fills bytes 4 to 128 exactly, so every byte except 129 is written before
            // the checksum. Bytes 0 to 3 are reserved for the header.
            Byte[] sEndByte = new Byte[130];
            int index = 4;
            // Gain from -30 to 0 in 0.5 dB steps becomes 121 to 181; for example, -6.5 gives -13 +
            // 181 = 168. Convert.ToInt32 rounds to the nearest whole number, with halves going to
            // even, so a typed -6.3 gives 168.4 and sends 168.
            sEndByte[index] = (Byte)Convert.ToInt32(Method.fpsz1.fpsz.Gain_1_Index * 2 + 181);
            index++;
            // The delay is sent as a single byte cast from the model's int value.
            sEndByte[index] = (Byte)Method.fpsz1.fpsz.Delay_1;
            index++;
            // Filter type byte: 0 when the filter is switched off, otherwise the shape index plus
            // 1, so the shapes 0 to 11 that HL and Low accept become 1 to 12.
            if (Method.fpsz1.fpsz.IsLPF_1 == true)
            {
                sEndByte[index] = (Byte)(Method.fpsz1.fpsz.LFP_1_Index + 1);
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            // Cutoff and frequency settings are sent as table indexes from 0 to 120, so the byte
            // depends on the position in Method.frequency rather than on the hertz figure.
            sEndByte[index] = (Byte)Method.fpsz1.fpsz._fc_1_index;
            index++;
            // A peaking band sends four bytes: this on/off byte, then its frequency index, its
            // gain byte and its Q index.
            if (Method.fpsz1.fpsz.IsPEQ1_1 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz1.fpsz._fc1_1_index;
            index++;
            // Peaking gain from -12 to +12 becomes 0 to 240; for example, 1.5 dB gives 135. The
            // byte cast drops any fraction instead of rounding, so a typed 1.55 gives 135.5 and
            // also sends 135.
            sEndByte[index] = (Byte)(Method.fpsz1.fpsz.G1_1_String * 10 + 120);
            index++;
            // Q goes out as its Method.bandwidth index, from 0 to 72.
            sEndByte[index] = (Byte)Method.fpsz1.fpsz._q1_1_index;
            index++;

            // fpsz1's second section starts at byte 12: gain, delay, high-pass type and cutoff
            // index, low-pass type and cutoff index, then two peaking bands of four bytes each,
            // ending at byte 25.
            sEndByte[index] = (Byte)Convert.ToInt32(Method.fpsz1.fpsz.Gain_2_Index * 2 + 181);
            index++;
            sEndByte[index] = (Byte)Method.fpsz1.fpsz.Delay_2;
            index++;
            if (Method.fpsz1.fpsz.IsHPF_2 == true)
            {
                sEndByte[index] = (Byte)(Method.fpsz1.fpsz.HPF_2_Index + 1);
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz1.fpsz._fc_2_indexH;
            index++;
            if (Method.fpsz1.fpsz.IsLPF_2 == true)
            {
                sEndByte[index] = (Byte)(Method.fpsz1.fpsz.LPF_2_Index + 1);
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz1.fpsz._fc_2_indexL;
            index++;
            if (Method.fpsz1.fpsz.IsPEQ1_2 == true)
            {
                sEndByte[index] = 1;
            }
            else
            { sEndByte[index] = 0; }
            index++;
            sEndByte[index] = (Byte)Method.fpsz1.fpsz._fc1_2_index;
            index++;
            sEndByte[index] = (Byte)(Method.fpsz1.fpsz.G1_2_String * 10 + 120);
            index++;
            sEndByte[index] = (Byte)Method.fpsz1.fpsz._q1_2_index;
            index++;
            if (Method.fpsz1.fpsz.IsPEQ2_2 == true)
            {
                sEndByte[index] = 1;
            }
            else
            { sEndByte[index] = 0; }
            index++;
            sEndByte[index] = (Byte)Method.fpsz1.fpsz._fc2_2_index;
            index++;
            sEndByte[index] = (Byte)(Method.fpsz1.fpsz.G2_2_String * 10 + 120);
            index++;
            sEndByte[index] = (Byte)Method.fpsz1.fpsz._q2_2_index;
            index++;


            // fpsz1's third section starts at byte 26: gain, delay, high-pass type and index, then
            // three peaking bands of four bytes each, ending at byte 41.
            sEndByte[index] = (Byte)Convert.ToInt32(Method.fpsz1.fpsz.Gain_3_Index *2 + 181);
            index++;
            sEndByte[index] = (Byte)Method.fpsz1.fpsz.Delay_3;
            index++;
            if (Method.fpsz1.fpsz.IsHPF_3 == true)
            {
                sEndByte[index] = (Byte)(Method.fpsz1.fpsz.HPF_3_Index + 1);
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz1.fpsz._fc_3_indexH;
            index++;
            if (Method.fpsz1.fpsz.IsPEQ1_3 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz1.fpsz._fc1_3_index;
            index++;
            sEndByte[index] = (Byte)(Method.fpsz1.fpsz.G1_3_String * 10 + 120);
            index++;
            sEndByte[index] = (Byte)Method.fpsz1.fpsz._q1_3_index;
            index++;
            if (Method.fpsz1.fpsz.IsPEQ2_3 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz1.fpsz._fc2_3_index;
            index++;
            sEndByte[index] = (Byte)(Method.fpsz1.fpsz.G2_3_String * 10 + 120);
            index++;
            sEndByte[index] = (Byte)Method.fpsz1.fpsz._q2_3_index;
            index++;
            if (Method.fpsz1.fpsz.IsPEQ3_3 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz1.fpsz._fc3_3_index;
            index++;
            sEndByte[index] = (Byte)(Method.fpsz1.fpsz.G3_3_String * 10 + 120);
            index++;
            sEndByte[index] = (Byte)Method.fpsz1.fpsz._q3_3_index;
            index++;


            // fpsz3 follows at byte 42 in the same 38-byte layout; fpsz2 comes after it, at byte
            // 80.
            sEndByte[index] = (Byte)Convert.ToInt32(Method.fpsz3.fpsz.Gain_1_Index * 2  + 181);
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz.Delay_1;
            index++;
            if (Method.fpsz3.fpsz.IsLPF_1 == true)
            {
                sEndByte[index] = (Byte)(Method.fpsz3.fpsz.LFP_1_Index + 1);
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz._fc_1_index;
            index++;
            if (Method.fpsz3.fpsz.IsPEQ1_1 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz._fc1_1_index;
            index++;
            sEndByte[index] = (Byte)(Method.fpsz3.fpsz.G1_1_String * 10 + 120);
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz._q1_1_index;
            index++;


            // fpsz3's second section occupies bytes 50 to 63, and its third section follows at
            // byte 64.
            sEndByte[index] = (Byte)Convert.ToInt32(Method.fpsz3.fpsz.Gain_2_Index * 2 + 181);
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz.Delay_2;
            index++;
            if (Method.fpsz3.fpsz.IsHPF_2 == true)
            {
                sEndByte[index] = (Byte)(Method.fpsz3.fpsz.HPF_2_Index + 1);
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz._fc_2_indexH;
            index++;
            if (Method.fpsz3.fpsz.IsLPF_2 == true)
            {
                sEndByte[index] = (Byte)(Method.fpsz3.fpsz.LPF_2_Index + 1);
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz._fc_2_indexL;
            index++;
            if (Method.fpsz3.fpsz.IsPEQ1_2 == true)
            {
                sEndByte[index] = 1;
            }
            else
            { sEndByte[index] = 0; }
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz._fc1_2_index;
            index++;
            sEndByte[index] = (Byte)(Method.fpsz3.fpsz.G1_2_String * 10 + 120);
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz._q1_2_index;
            index++;
            if (Method.fpsz3.fpsz.IsPEQ2_2 == true)
            {
                sEndByte[index] = 1;
            }
            else
            { sEndByte[index] = 0; }
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz._fc2_2_index;
            index++;
            sEndByte[index] = (Byte)(Method.fpsz3.fpsz.G2_2_String * 10 + 120);
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz._q2_2_index;
            index++;
            sEndByte[index] = (Byte)Convert.ToInt32(Method.fpsz3.fpsz.Gain_3_Index * 2 + 181);
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz.Delay_3;
            index++;
            if (Method.fpsz3.fpsz.IsHPF_3 == true)
            {
                sEndByte[index] = (Byte)(Method.fpsz3.fpsz.HPF_3_Index + 1);
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz._fc_3_indexH;
            index++;
            if (Method.fpsz3.fpsz.IsPEQ1_3 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz._fc1_3_index;
            index++;
            sEndByte[index] = (Byte)(Method.fpsz3.fpsz.G1_3_String * 10 + 120);
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz._q1_3_index;
            index++;
            if (Method.fpsz3.fpsz.IsPEQ2_3 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz._fc2_3_index;
            index++;
            sEndByte[index] = (Byte)(Method.fpsz3.fpsz.G2_3_String * 10 + 120);
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz._q2_3_index;
            index++;
            if (Method.fpsz3.fpsz.IsPEQ3_3 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz._fc3_3_index;
            index++;
            sEndByte[index] = (Byte)(Method.fpsz3.fpsz.G3_3_String * 10 + 120);
            index++;
            sEndByte[index] = (Byte)Method.fpsz3.fpsz._q3_3_index;
            index++;



            // fpsz2 block, bytes 80 to 117: the first section is 80 to 87, the second 88 to 101,
            // and the third 102 to 117.
            sEndByte[index] = (Byte)Convert.ToInt32(Method.fpsz2.fpsz.Gain_1_Index * 2 + 181);
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz.Delay_1;
            index++;
            if (Method.fpsz2.fpsz.IsLPF_1 == true)
            {
                sEndByte[index] = (Byte)(Method.fpsz2.fpsz.LFP_1_Index + 1);
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz._fc_1_index;
            index++;
            if (Method.fpsz2.fpsz.IsPEQ1_1 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz._fc1_1_index;
            index++;
            sEndByte[index] = (Byte)(Method.fpsz2.fpsz.G1_1_String * 10 + 120);
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz._q1_1_index;
            index++;


            sEndByte[index] = (Byte)Convert.ToInt32(Method.fpsz2.fpsz.Gain_2_Index * 2 + 181);
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz.Delay_2;
            index++;
            if (Method.fpsz2.fpsz.IsHPF_2 == true)
            {
                sEndByte[index] = (Byte)(Method.fpsz2.fpsz.HPF_2_Index + 1);
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz._fc_2_indexH;
            index++;
            if (Method.fpsz2.fpsz.IsLPF_2 == true)
            {
                sEndByte[index] = (Byte)(Method.fpsz2.fpsz.LPF_2_Index + 1);
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz._fc_2_indexL;
            index++;
            if (Method.fpsz2.fpsz.IsPEQ1_2 == true)
            {
                sEndByte[index] = 1;
            }
            else
            { sEndByte[index] = 0; }
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz._fc1_2_index;
            index++;
            sEndByte[index] = (Byte)(Method.fpsz2.fpsz.G1_2_String * 10 + 120);
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz._q1_2_index;
            index++;
            if (Method.fpsz2.fpsz.IsPEQ2_2 == true)
            {
                sEndByte[index] = 1;
            }
            else
            { sEndByte[index] = 0; }
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz._fc2_2_index;
            index++;
            sEndByte[index] = (Byte)(Method.fpsz2.fpsz.G2_2_String * 10 + 120);
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz._q2_2_index;
            index++;
            sEndByte[index] = (Byte)Convert.ToInt32(Method.fpsz2.fpsz.Gain_3_Index *2 + 181);
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz.Delay_3;
            index++;
            if (Method.fpsz2.fpsz.IsHPF_3 == true)
            {
                sEndByte[index] = (Byte)(Method.fpsz2.fpsz.HPF_3_Index + 1);
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz._fc_3_indexH;
            index++;
            if (Method.fpsz2.fpsz.IsPEQ1_3 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz._fc1_3_index;
            index++;
            sEndByte[index] = (Byte)(Method.fpsz2.fpsz.G1_3_String * 10 + 120);
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz._q1_3_index;
            index++;
            if (Method.fpsz2.fpsz.IsPEQ2_3 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz._fc2_3_index;
            index++;
            sEndByte[index] = (Byte)(Method.fpsz2.fpsz.G2_3_String * 10 + 120);
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz._q2_3_index;
            index++;
            if (Method.fpsz2.fpsz.IsPEQ3_3 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz._fc3_3_index;
            index++;
            sEndByte[index] = (Byte)(Method.fpsz2.fpsz.G3_3_String * 10 + 120);
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.fpsz._q3_3_index;
            index++;


            // Nine check flags follow, three per page, in page order fpsz1, fpsz2, fpsz3 (bytes
            // 118 to 126). The settings blocks above instead put fpsz3 before fpsz2.
            if (Method.fpsz1.fpsz.IsZhengCheck1 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;

            if (Method.fpsz1.fpsz.IsZhengCheck2 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;

            if (Method.fpsz1.fpsz.IsZhengCheck3 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;


            if (Method.fpsz2.fpsz.IsZhengCheck1 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;

            if (Method.fpsz2.fpsz.IsZhengCheck2 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;

            if (Method.fpsz2.fpsz.IsZhengCheck3 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;


            if (Method.fpsz3.fpsz.IsZhengCheck1 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;

            if (Method.fpsz3.fpsz.IsZhengCheck2 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;

            if (Method.fpsz3.fpsz.IsZhengCheck3 == true)
            {
                sEndByte[index] = 1;
            }
            else
            {
                sEndByte[index] = 0;
            }
            index++;
            // The combo indexes of fpsz1 and fpsz2 go to bytes 127 and 128. fpsz3's index is not
            // sent, though ToDevice sets it to the same value as fpsz1's. A combo box with no
            // selection has index -1, which the byte cast sends as 255 in the default unchecked
            // context.
            sEndByte[index] = (Byte)Method.fpsz1.yxtype.SelectedIndex;
            index++;
            sEndByte[index] = (Byte)Method.fpsz2.yxtype.SelectedIndex;
            index++;
            // The header is written after the payload, with fixed values, and before the checksum,
            // so Method.JiaoYan receives the complete frame apart from byte 129.
            sEndByte[0] = 255;
            sEndByte[1] = 17;
            sEndByte[2] = 0;
            sEndByte[3] = 72;
          

            // Byte 129 gets Method.JiaoYan's result computed over the array; that byte still holds
            // 0 when the array is passed in.
            sEndByte[129] = Method.JiaoYan(sEndByte);
            // Method.timer is disabled during the serial write and enabled afterwards, even if it
            // was off before. The whole array goes out in one Write call.
            if (Method.IsPort)
            {
                Method.timer.Enabled = false;
                Method.sport.Write(sEndByte, 0, sEndByte.Length);
                Method.timer.Enabled = true;
            }

            // The network check is separate from the serial one, so with both a port and a network
            // link open the frame goes out twice, once on each.
            if(Method.IsNet)
            {
                Method.timer.Enabled = false;
                Method.sudp.Send(sEndByte, (int)sEndByte.Length);
                Method.timer.Enabled = true;
            }
            
        }

    }
}
