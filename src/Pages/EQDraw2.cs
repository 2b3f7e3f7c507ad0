/*
 * Draws the combined response of two peaking EQ bands and an optional low-pass on canvas2, and
 * turns slider, text box and arrow-key input into changes on the EQDraw2Model that serves as the
 * page's DataContext. Draw reads FC1, Gain1, QString1, FC2, Gain2, QString2, ListIndex and
 * FCString3 from that model. It evaluates each shape on a shared grid of 484 points, where x is
 * semitones above 20 Hz in steps of 0.25, then adds the levels point by point and replaces the
 * single path on the canvas. Left and Right move focus around a ring of combo, txt1..txt7 and
 * slider1..slider7, while Up, Down and Return step or clamp values chosen by Tag. The checkboxes
 * and reset button change static state on Method, other pages and MainWindow, and send commands
 * through Method.SendPort.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Shapes;
using 专业数字影院音频处理器.Model;

namespace 专业数字影院音频处理器.Pages
{
    /// <summary>
    /// EQDraw2.xaml 的交互逻辑
    /// </summary>
    public partial class EQDraw2 : Page
    {
        /// <summary>
        /// Horizontal span of the plot in pixels. Each curve maps x from 0 to 120 semitones onto
        /// 0..900, so one semitone is 7.5 px and one octave is 90 px.
        /// </summary>
        double changdu = 900;
        /// <summary>
        /// Vertical span in pixels. The curve generators map y = +48 to 0 and y = −48 to 260, at
        /// 260/96 ≈ 2.708 px per unit, so y = 0 lands on the centre line at 130. Draw relies on
        /// that centre line when it sums curves.
        /// </summary>
        double kuandu = 260;


        /// <summary>
        /// Curve of the first peaking band on the shared 484-point grid, rebuilt on every Draw.
        /// </summary>
        List<Point> eq1 = new List<Point>();

        /// <summary>
        /// Curve of the second peaking band, on the same grid as eq1.
        /// </summary>
        List<Point> eq2 = new List<Point>();
        /// <summary>
        /// Third curve: the low-pass response from Low, or the points of p0 when the selector is at
        /// index 0.
        /// </summary>
        List<Point> eq3 = new List<Point>();
        /// <summary>
        /// Point-wise combination of eq1, eq2 and eq3 that becomes the drawn polyline.
        /// </summary>
        List<Point> Allp = new List<Point>();

        /// <summary>
        /// 484 default points, all (0,0), matching the point count of peaking and Low. Draw uses
        /// them as an empty third curve and cancels their effect through its divisor and offset.
        /// </summary>
        Point[] p0 = new Point[484];
        /// <summary>
        /// The page's view model and DataContext. Handlers write to it and Draw reads the band
        /// settings from it.
        /// </summary>
        public EQDraw2Model eqdraw;
        public EQDraw2()
        {
            // Runs before the model is created, so named elements from the XAML already exist when
            // the model receives this page.
            InitializeComponent();
            eqdraw = new EQDraw2Model(this);
            // Bindings in the XAML resolve against this model instance.
            this.DataContext = eqdraw;
        }

        private void ShowM()
        {
            if (Method.IsChina)
            {
                MessageBox.Show("输入的值错误");
            }
            else
            {
                MessageBox.Show("Input value error");
            }
        }
        /// <summary>
        /// 滑动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Tag identifies which band parameter the slider drives; "2", "5" and "7" are the
            // three frequency sliders.
            Slider sl = sender as Slider;
            string s = sl.Tag as string;
            switch (s)
            {
                case "2":
                    // The flag is cleared before FC1 is written, so the model sees IsFC1 as false
                    // when FC1 changes. The int cast truncates the slider value, e.g. 12.8 becomes
                    // 12.
                    eqdraw.IsFC1 = false;
                    eqdraw.FC1 = (int)sl.Value;
                    break;
                case "5":
                    eqdraw.IsFC2 = false;
                    eqdraw.FC2 = (int)sl.Value;
                    break;
                case "7":
                    eqdraw.IsFC3 = false;
                    eqdraw.FC3 = (int)sl.Value;
                    break;
            }

        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Handlers are attached here rather than in markup, so slider changes made before the
            // page has loaded do not reach them. Draw then renders the curve from the model's
            // current values.
            slider2.ValueChanged += Slider_ValueChanged;
            slider5.ValueChanged += Slider_ValueChanged;
            slider7.ValueChanged += Slider_ValueChanged;
            slider3.ValueChanged += Slider3_ValueChanged;
            slider6.ValueChanged += Slider3_ValueChanged;
            Draw();
        }

        /// <summary>
        /// Follows the same pattern as Slider_ValueChanged for the two Q sliders. Tag "3" drives Q1
        /// and "6" drives Q2; each clears its IsQ flag first and truncates the value to an int.
        /// </summary>
        private void Slider3_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            Slider sl = sender as Slider;
            string s = sl.Tag as string;
            switch (s)
            {
                case "3":
                    eqdraw.IsQ1 = false;
                    eqdraw.Q1 = (int)sl.Value;
                    break;
                case "6":
                    eqdraw.IsQ2 = false;
                    eqdraw.Q2 = (int)sl.Value;
                    break;
            }

        }
        /// <summary>
        /// 按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Keyboard entry for the seven parameter boxes, told apart by Tag: "1" Gain1, "2" FC1,
            // "3" Q1, "4" Gain2, "5" FC2, "6" Q2, "7" FC3. Up and Down step the model value,
            // Return parses and clamps the typed text, and Left and Right move focus. Every key it
            // acts on sets e.Handled, so the TextBox itself never sees that key.
            TextBox s1;
            switch (e.Key)
            {
                case Key.Up:
                    {
                        s1 = sender as TextBox;
                        string s = s1.Tag as string;
                        switch (s)
                        {
                            case "1":
                                // Gain steps by 0.1 while it is below 6. The Down branch uses −12
                                // as its lower bound, matching the clamp used for typed gain.
                                if (eqdraw.Gain1 < 6)
                                {
                                    eqdraw.Gain1 += 0.1;
                                }
                                break;
                            case "2":
                                // FC and Q are stepped as integers here. FC1 and FC2 move within
                                // 0..32, Q1 and Q2 within 8..61, and FC3 within 20..60; the lower
                                // bounds are in the Down branch.
                                if (eqdraw.FC1 != 32)
                                {
                                    eqdraw.FC1 += 1;
                                }
                                break;
                            case "3":
                                if (eqdraw.Q1 != 61)
                                {
                                    eqdraw.Q1 += 1;
                                }
                                break;
                            case "4":
                                if (eqdraw.Gain2 < 6)
                                {
                                    eqdraw.Gain2 += 0.1;
                                }
                                break;
                            case "5":
                                if (eqdraw.FC2 != 32)
                                {
                                    eqdraw.FC2 += 1;
                                }
                                break;
                            case "6":
                                if (eqdraw.Q2 != 61)
                                {
                                    eqdraw.Q2 += 1;
                                }
                                break;
                            case "7":
                                if (eqdraw.FC3 != 60)
                                {
                                    eqdraw.FC3 += 1;
                                }
                                break;
                        }
                    }
                    // Marking the preview event handled keeps the arrow key from also moving the
                    // caret in the TextBox.
                    e.Handled = true;
                    break;
                case Key.Down:
                    {
                        s1 = sender as TextBox;
                        string s = s1.Tag as string;
                        switch (s)
                        {
                            case "1":
                                // Down mirrors Up with the lower bounds: gains above −12, FC1 and
                                // FC2 down to 0, Q1 and Q2 down to 8, FC3 down to 20.
                                if (eqdraw.Gain1 > -12)
                                {
                                    eqdraw.Gain1 -= 0.1;
                                }
                                break;
                            case "2":
                                if (eqdraw.FC1 != 0)
                                {
                                    eqdraw.FC1 -= 1;
                                }
                                break;
                            case "3":
                                if (eqdraw.Q1 != 8)
                                {
                                    eqdraw.Q1 -= 1;
                                }
                                break;
                            case "4":
                                if (eqdraw.Gain2 > -12)
                                {
                                    eqdraw.Gain2 -= 0.1;
                                }
                                break;
                            case "5":
                                if (eqdraw.FC2 != 0)
                                {
                                    eqdraw.FC2 -= 1;
                                }
                                break;
                            case "6":
                                if (eqdraw.Q2 != 8)
                                {
                                    eqdraw.Q2 -= 1;
                                }
                                break;
                            case "7":
                                if (eqdraw.FC3 != 20)
                                {
                                    eqdraw.FC3 -= 1;
                                }
                                break;
                        }
                    }
                    e.Handled = true;
                    break;
                case Key.Return:
                    {
                        s1 = sender as TextBox;
                        double dd;
                        string s = s1.Tag as string;
                        switch (s)
                        {
                            case "1":
                                try
                                {
                                    dd = Convert.ToDouble(s1.Text);
                                    if (dd > 6)
                                    {
                                        dd = 6;
                                    }
                                    if (dd < -12)
                                    {
                                        dd = -12;
                                    }
                                    eqdraw.Gain1 = dd;
                                }
                                catch
                                {
                                    ShowM();
                                }
                                break;
                            case "2":
                                try
                                {
                                    // Typed frequency is written to FCString1, not FC1, and
                                    // clamped to 20..125, e.g. 200 becomes 125.
                                    dd = Convert.ToDouble(s1.Text);
                                    if (dd > 125)
                                    {
                                        dd = 125;
                                    }
                                    if (dd < 20)
                                    {
                                        dd = 20;
                                    }
                                    eqdraw.FCString1 = dd;
                                }
                                catch
                                {
                                    ShowM();
                                }
                                break;
                            case "3":
                                try
                                {
                                    // Typed Q goes to QString1, clamped to 0.49..10.30. QString1
                                    // is the value Draw passes to peaking.
                                    dd = Convert.ToDouble(s1.Text);
                                    if (dd > 10.30)
                                    {
                                        dd = 10.30;
                                    }
                                    if (dd < 0.49)
                                    {
                                        dd = 0.49;
                                    }
                                    eqdraw.QString1 = dd;
                                }
                                catch
                                {
                                    ShowM();
                                }

                                break;
                            case "4":
                                try
                                {
                                    dd = Convert.ToDouble(s1.Text);
                                    if (dd > 6)
                                    {
                                        dd = 6;
                                    }
                                    if (dd < -12)
                                    {
                                        dd = -12;
                                    }
                                    eqdraw.Gain2 = dd;
                                }
                                catch
                                {
                                    ShowM();
                                }
                                break;
                            case "5":
                                try
                                {
                                    dd = Convert.ToDouble(s1.Text);
                                    if (dd > 125)
                                    {
                                        dd = 125;
                                    }
                                    if (dd < 20)
                                    {
                                        dd = 20;
                                    }
                                    eqdraw.FCString2 = dd;
                                }
                                catch
                                {
                                    ShowM();
                                }
                                break;
                            case "6":
                                try
                                {
                                    dd = Convert.ToDouble(s1.Text);
                                    if (dd > 10.30)
                                    {
                                        dd = 10.30;
                                    }
                                    if (dd < 0.49)
                                    {
                                        dd = 0.49;
                                    }
                                    eqdraw.QString2 = dd;
                                }
                                catch
                                {
                                    ShowM();
                                }
                                break;
                            case "7":
                                try
                                {
                                    // The third frequency box accepts 63..630 and writes
                                    // FCString3, the cutoff Draw passes to Low.
                                    dd = Convert.ToDouble(s1.Text);
                                    if (dd > 630)
                                    {
                                        dd = 630;
                                    }
                                    if (dd < 63)
                                    {
                                        dd = 63;
                                    }
                                    eqdraw.FCString3 = dd;
                                }
                                catch
                                {
                                    ShowM();
                                }
                                break;
                        }

                    }
                    // Handling Return keeps the key from reaching the TextBox.
                    e.Handled = true;
                    break;
                // Left and Right walk a focus ring: combo, txt1..txt7, slider1..slider7, then back
                // to combo. This handler covers the text boxes, slider1_PreviewKeyDown covers the
                // sliders and combo_PreviewKeyDown covers the selector.
                case Key.Left:
                    {
                        s1 = sender as TextBox;
                        string s = s1.Tag as string;
                        switch (s)
                        {
                            case "1":
                                Keyboard.Focus(combo);
                                break;
                            case "2":
                                Keyboard.Focus(txt1);
                                break;
                            case "3":
                                Keyboard.Focus(txt2);
                                break;
                            case "4":
                                Keyboard.Focus(txt3);
                                break;
                            case "5":
                                Keyboard.Focus(txt4);
                                break;
                            case "6":
                                Keyboard.Focus(txt5);
                                break;
                            case "7":
                                Keyboard.Focus(txt6);
                                break;
                        }
                    }
                    e.Handled = true;
                    break;
                case Key.Right:
                    {
                        s1 = sender as TextBox;
                        string s = s1.Tag as string;
                        switch (s)
                        {
                            case "1":
                                Keyboard.Focus(txt2);
                                break;
                            case "2":
                                Keyboard.Focus(txt3);
                                break;
                            case "3":
                                Keyboard.Focus(txt4);
                                break;
                            case "4":
                                Keyboard.Focus(txt5);
                                break;
                            case "5":
                                Keyboard.Focus(txt6);
                                break;
                            case "6":
                                Keyboard.Focus(txt7);
                                break;
                            case "7":
                                Keyboard.Focus(slider1);
                                break;
                        }
                    }
                    e.Handled = true;
                    break;
            }
        }
        /// <summary>
        /// Notch magnitude on a 0.1-semitone grid. F is a semitone offset above 20 Hz, so F = 12
        /// puts the centre at 40 Hz, and r is frequency over centre. The magnitude is |H| = |1−r²|
        /// / sqrt((1−r²)² + (r/Q)²).
        /// </summary>
        List<Point> Notch(double F, double QQ)
        {
            double Q = Convert.ToDouble(QQ);
            double ωo = 20 * Math.Pow(2, F / 12);
            List<Point> p = new List<Point>();
            for (double x = 0; x < 121; x += 0.1)
            {
                double y;
                double ω = 20 * Math.Pow(2, x / 12);
                double r = ω / ωo;
                double k = 1 / Q;
                // At r = 1 the magnitude is 0, so 0.0001 is added before the logarithm to keep it
                // finite: 40·log10(0.0001) = −160. The factor 40 plots twice the decibel value.
                y = Math.Sqrt(Math.Pow(1 - r * r, 2) / (Math.Pow(1 - r * r, 2) + Math.Pow(r * k, 2)));
                y = 40 * Math.Log10(y + 0.0001);
                // Every generator uses this mapping: X is 7.5 px per semitone and Y = (48 −
                // y)·260/96, so y = 0 sits at 130.
                p.Add(new Point(changdu / 120 * x, (48 - y) * (kuandu / 96)));
            }
            return p;
        }
        /// <summary>
        /// Low-shelf magnitude on the 0.25-step grid, with VG = 10^(G/40) and V = sqrt(2·VG). Far
        /// below the corner the ratio tends to VG², i.e. 10^(G/20), and far above it tends to 1.
        /// With 80·log10 the plotted level goes from 4·G down to 0; for example, G = 6 plots 24 at
        /// the low end.
        /// </summary>
        List<Point> Lo_shelf(double F, double G)
        {
            double ωo = 20 * Math.Pow(2, F / 12);
            List<Point> p = new List<Point>();
            for (double x = 0; x < 121; x += 0.25)
            {
                double y;
                double ω = 20 * Math.Pow(2, x / 12);
                double GG = ω / ωo;
                double VG = Math.Pow(10, G / 40);
                double k = Math.Sqrt(2);
                double V = Math.Sqrt(VG) * k;
                y = Math.Sqrt((Math.Pow((VG * VG - VG * GG * GG), 2) + VG * VG * V * V * GG * GG) / (Math.Pow((1 - VG * GG * GG), 2) + V * V * GG * GG));

                y = 80 * Math.Log10(y);
                p.Add(new Point(changdu / 120 * x, (48 - y) * (kuandu / 96)));
            }
            return p;
        }

        /// <summary>
        /// Mirror of Lo_shelf. With AG = 10^(G/40), the magnitude tends to 1 far below the corner
        /// and to AG² = 10^(G/20) far above it, so the plotted level rises from 0 to 4·G.
        /// </summary>
        List<Point> Hi_shelf(double F, double G)
        {
            double ωo = 20 * Math.Pow(2, F / 12);
            List<Point> p = new List<Point>();
            for (double x = 0; x < 121; x += 0.25)
            {
                double y;
                double ω = 20 * Math.Pow(2, x / 12);
                double GG = ω / ωo;
                double AG = Math.Pow(10, G / 40);
                double k = Math.Sqrt(2);
                double A = Math.Sqrt(AG) * k;

                y = Math.Sqrt((Math.Pow((AG - AG * AG * GG * GG), 2) + AG * AG * A * A * GG * GG) / (Math.Pow((AG - GG * GG), 2) + A * A * GG * GG));

                y = 80 * Math.Log10(y);
                p.Add(new Point(changdu / 120 * x, (48 - y) * (kuandu / 96)));
            }
            return p;
        }
        /// <summary>
        /// Band-pass magnitude on a 0.1-semitone grid: |H| = (r/Q) / sqrt((1−r²)² + (r/Q)²), with r
        /// the ratio to the centre 20·2^(F/12). It equals 1 (level 0) at r = 1 and falls away on
        /// both sides, and 40·log10 doubles the decibel value. The frequency is always positive on
        /// this grid, so no offset is added before the logarithm.
        /// </summary>
        List<Point> Bandpass(double F, double QQ)
        {
            double Q = Convert.ToDouble(QQ);
            double ωo = 20 * Math.Pow(2, F / 12);
            List<Point> p = new List<Point>();
            for (double x = 0; x < 121; x += 0.1)
            {
                double y;
                double ω = 20 * Math.Pow(2, x / 12);
                double r = ω / ωo;
                double k = 1 / Q;
                y = Math.Sqrt(Math.Pow(r * k, 2) / (Math.Pow(1 - r * r, 2) + Math.Pow(r * k, 2)));
                y = 40 * Math.Log10(y);
                p.Add(new Point(changdu / 120 * x, (48 - y) * (kuandu / 96)));
            }
            return p;
        }

        /// <summary>
        /// Peaking band on the 0.25-step grid, giving 484 points, the same count as p0 and Low, so
        /// Draw can combine them index by index. F is a semitone offset above 20 Hz, G the gain and
        /// QQ the Q. The magnitude is that of (s² + s·A/Q + 1)/(s² + s/(A·Q) + 1) with A =
        /// 10^(G/40).
        /// </summary>
        List<Point> peaking(double F, double G, double QQ)
        {
            double Q = Convert.ToDouble(QQ);
            List<Point> p = new List<Point>();
            for (double x = 0; x < 121; x += 0.25)
            {
                double y;
                double ω = 20 * Math.Pow(2, x / 12);

                // The centre frequency does not depend on x; it is recomputed on each pass with
                // the same result.
                double ωo = 20 * Math.Pow(2, F / 12);
                double GG = ω / ωo;
                double AG = Math.Pow(10, G / 40);
                double k = Q;
                double AG_k = AG / k;
                double k_AG = 1 / (AG * k);

                // At the centre (GG = 1) the ratio reduces to (A/Q)/(1/(A·Q)) = A² = 10^(G/20), so
                // 80·log10 gives 4·G. G = 6 plots 24, giving Y = (48 − 24)·260/96 = 65, and G =
                // −12 plots −48, giving Y = 260, the bottom edge. Far from the centre the terms
                // match and the curve returns to 0 (Y = 130).
                y = Math.Sqrt((Math.Pow((1 - GG * GG), 2) + Math.Pow(AG_k * GG, 2)) / (Math.Pow((1 - GG * GG), 2) + Math.Pow(k_AG * GG, 2)));

                y = 80 * Math.Log10(y);
                p.Add(new Point(changdu / 120 * x, (48 - y) * (kuandu / 96)));
            }
            return p;
        }
        /// <summary>
        /// High-pass family selected by n_hp. The ratio is fc_hp / f, so attenuation grows below
        /// the cutoff. Cases 0–4 use the Butterworth form, 5–9 the Bessel forms, and 10 and 11 the
        /// squared forms, all scaled by 40·log10. Any other n_hp leaves every point at (0,0).
        /// </summary>
        List<Point> HL(int n_hp, double fc_hp)
        {
            double y = 0;
            Point[] pZ = new Point[(120 - 0) * 2 + 2];
            int i = 0;
            switch (n_hp)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                    for (double x = 0; x < 121; x += 0.1) //20*2 ^ (x/12)
                    {
                        y = 20 * Math.Pow(2, x / 12.0);
                        y = fc_hp / y;
                        // The exponent 2·n_hp + 4 gives a Butterworth of order n_hp + 2. At f =
                        // fc_hp the magnitude is 1/sqrt(2), plotted by 40·log10 as about −6.02.
                        y = Math.Pow(y, (2 * n_hp + 4));
                        y = 1 / (1 + y);
                        y = Math.Sqrt(y);
                        y = 40 * Math.Log10(y);
                        // Point is a struct, so the array element is updated in place; this field
                        // assignment would not compile through a List<Point> indexer.
                        pZ[i].X = changdu / 120.0 * x;
                        pZ[i].Y = (48 - y) * (kuandu / 96);
                        i++;
                    }
                    break;
                case 5:
                    for (double x = 0; x < 121; x += 0.1) //20*2 ^ (x/12)
                    {
                        y = 20 * Math.Pow(2, x / 12.0);
                        y = fc_hp / y * 1.361654129;
                        y = Math.Pow(y, 4) + 3 * Math.Pow(y, 2) + 9;
                        y = Math.Sqrt(y);
                        y = 3 / y;
                        y = 40 * Math.Log10(y);
                        pZ[i].X = changdu / 120.0 * x;
                        pZ[i].Y = (48 - y) * (kuandu / 96);
                        i++;
                    }
                    break;
                case 6:
                    for (double x = 0; x < 121; x += 0.1) //20*2 ^ (x/12)
                    {
                        y = 20 * Math.Pow(2, x / 12.0);
                        y = fc_hp / y * 1.755672389;
                        y = Math.Pow(y, 6) + 6 * Math.Pow(y, 4) + 45 * Math.Pow(y, 2) + 225;
                        y = Math.Sqrt(y);
                        y = 15 / y;
                        y = 40 * Math.Log10(y);
                        pZ[i].X = changdu / 120.0 * x;
                        pZ[i].Y = (48 - y) * (kuandu / 96);
                        i++;
                    }
                    break;
                case 7:
                    for (double x = 0; x < 121; x += 0.1) //20*2 ^ (x/12)
                    {
                        y = 20 * Math.Pow(2, x / 12.0);
                        y = fc_hp / y * 2.113917675;
                        y = Math.Pow(y, 8) + 10 * Math.Pow(y, 6) + 135 * Math.Pow(y, 4) + 1575 * Math.Pow(y, 2) + 11025;
                        y = Math.Sqrt(y);
                        y = 105 / y;
                        y = 40 * Math.Log10(y);
                        pZ[i].X = changdu / 120.0 * x;
                        pZ[i].Y = (48 - y) * (kuandu / 96);
                        i++;
                    }
                    break;
                case 8:
                    for (double x = 0; x < 121; x += 0.1) //20*2 ^ (x/12)
                    {
                        y = 20 * Math.Pow(2, x / 12.0);
                        y = fc_hp / y * 2.427410702;
                        y = Math.Pow(y, 10) + 15 * Math.Pow(y, 8) + 315 * Math.Pow(y, 6) + 6300 * Math.Pow(y, 4) + 99225 * Math.Pow(y, 2) + 893025;
                        y = Math.Sqrt(y);
                        y = 945 / y;
                        y = 40 * Math.Log10(y);
                        pZ[i].X = changdu / 120.0 * x;
                        pZ[i].Y = (48 - y) * (kuandu / 96);
                        i++;
                    }
                    break;
                case 9:
                    for (double x = 0; x < 121; x += 0.1) //20*2 ^ (x/12)
                    {
                        y = 20 * Math.Pow(2, x / 12.0);
                        y = fc_hp / y * 2.703395061;
                        y = Math.Pow(y, 12) + 21 * Math.Pow(y, 10) + 630 * Math.Pow(y, 8) + 18900 * Math.Pow(y, 6) + 496125 * Math.Pow(y, 4) + 9823275 * Math.Pow(y, 2) + 108056025;
                        y = Math.Sqrt(y);
                        y = 10395 / y;
                        y = 40 * Math.Log10(y);
                        pZ[i].X = changdu / 120.0 * x;
                        pZ[i].Y = (48 - y) * (kuandu / 96);
                        i++;
                    }
                    break;
                case 10:
                    for (double x = 0; x < 121; x += 0.1) //20*2 ^ (x/12)
                    {
                        y = 20 * Math.Pow(2, x / 12.0);
                        y = fc_hp / y;
                        y = (Math.Pow(y, 2) + 1) / (Math.Pow(y, 4) + 2 * Math.Pow(y, 2) + 1);
                        y = 40 * Math.Log10(y);
                        pZ[i].X = changdu / 120.0 * x;
                        pZ[i].Y = (48 - y) * (kuandu / 96);
                        i++;
                    }
                    break;
                case 11:
                    for (double x = 0; x < 121; x += 0.1) //20*2 ^ (x/12)
                    {
                        y = 20 * Math.Pow(2, x / 12.0);
                        y = fc_hp / y;
                        y = (Math.Pow(y, 4) + 1) / (Math.Pow(y, 8) + 2 * Math.Pow(y, 4) + 1);
                        y = 40 * Math.Log10(y);
                        pZ[i].X = changdu / 120.0 * x;
                        pZ[i].Y = (48 - y) * (kuandu / 96);
                        i++;
                    }
                    break;

                default:

                    break;
            }

            return pZ.ToList<Point>();
        }

        /// <summary>
        /// Low-pass family for the third curve. Draw passes ListIndex − 1 as n_hp and FCString3 as
        /// fc_hp, and the ratio is f / fc_hp. It returns 484 points, index-aligned with peaking; an
        /// n_hp outside 0..11 leaves them all at (0,0).
        /// </summary>
        List<Point> Low(int n_hp, double fc_hp)
        {
            double y = 0;
            Point[] pZ = new Point[484];
            int i = 0;
            switch (n_hp)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                    for (double x = 0; x < 121; x += 0.25) //20*2 ^ (x/12)
                    {
                        // x is mapped back to frequency as 20·2^(x/12) Hz, so x = 0 is 20 Hz and x
                        // = 120 is 20480 Hz.
                        y = 20 * Math.Pow(2, x / 12.0);
                        y /= fc_hp;
                        // Butterworth magnitude of order n_hp + 2; n_hp = 0 raises the ratio to
                        // the 4th power, a 2nd-order slope. At f = fc the result is 1/sqrt(2),
                        // about −3.01, which gives Y ≈ (48 + 3.01)·2.708 ≈ 138.
                        y = Math.Pow(y, (2 * n_hp + 4));
                        y = 1 / (1 + y);
                        y = Math.Sqrt(y);
                        // Unlike HL and the band shapes, this uses 20·log10, so the low-pass curve
                        // is drawn at its plain decibel value.
                        y = 20 * Math.Log10(y);
                        pZ[i].X = changdu / 120.0 * x;
                        pZ[i].Y = (48 - y) * (kuandu / 96);
                        i++;
                    }
                    break;
                case 5:
                    for (double x = 0; x < 121; x += 0.25) //20*2 ^ (x/12)
                    {
                        y = 20 * Math.Pow(2, x / 12.0);
                        // Cases 5–9 use the squared denominators of the Bessel polynomials of
                        // order 2 to 6; 3/sqrt(w⁴ + 3w² + 9) is the 2nd-order one. The constant
                        // rescales frequency so each curve reaches about −3 at fc_hp.
                        y = y / fc_hp * 1.361654129;
                        y = Math.Pow(y, 4) + 3 * Math.Pow(y, 2) + 9;
                        y = Math.Sqrt(y);
                        y = 3 / y;
                        y = 20 * Math.Log10(y);
                        pZ[i].X = changdu / 120.0 * x;
                        pZ[i].Y = (48 - y) * (kuandu / 96);
                        i++;
                    }
                    break;
                case 6:
                    for (double x = 0; x < 121; x += 0.25) //20*2 ^ (x/12)
                    {
                        y = 20 * Math.Pow(2, x / 12.0);
                        y = y / fc_hp * 1.755672389;
                        y = Math.Pow(y, 6) + 6 * Math.Pow(y, 4) + 45 * Math.Pow(y, 2) + 225;
                        y = Math.Sqrt(y);
                        y = 15 / y;
                        y = 20 * Math.Log10(y);
                        pZ[i].X = changdu / 120.0 * x;
                        pZ[i].Y = (48 - y) * (kuandu / 96);
                        i++;
                    }
                    break;
                case 7:
                    for (double x = 0; x < 121; x += 0.25) //20*2 ^ (x/12)
                    {
                        y = 20 * Math.Pow(2, x / 12.0);
                        y = y / fc_hp * 2.113917675;
                        y = Math.Pow(y, 8) + 10 * Math.Pow(y, 6) + 135 * Math.Pow(y, 4) + 1575 * Math.Pow(y, 2) + 11025;
                        y = Math.Sqrt(y);
                        y = 105 / y;
                        y = 20 * Math.Log10(y);
                        pZ[i].X = changdu / 120.0 * x;
                        pZ[i].Y = (48 - y) * (kuandu / 96);
                        i++;
                    }
                    break;
                case 8:
                    for (double x = 0; x < 121; x += 0.25) //20*2 ^ (x/12)
                    {
                        y = 20 * Math.Pow(2, x / 12.0);
                        y = y / fc_hp * 2.427410702;
                        y = Math.Pow(y, 10) + 15 * Math.Pow(y, 8) + 315 * Math.Pow(y, 6) + 6300 * Math.Pow(y, 4) + 99225 * Math.Pow(y, 2) + 893025;
                        y = Math.Sqrt(y);
                        y = 945 / y;
                        y = 20 * Math.Log10(y);
                        pZ[i].X = changdu / 120.0 * x;
                        pZ[i].Y = (48 - y) * (kuandu / 96);
                        i++;
                    }
                    break;
                case 9:
                    for (double x = 0; x < 121; x += 0.25) //20*2 ^ (x/12)
                    {
                        y = 20 * Math.Pow(2, x / 12.0);
                        y = y / fc_hp * 2.703395061;
                        y = Math.Pow(y, 12) + 21 * Math.Pow(y, 10) + 630 * Math.Pow(y, 8) + 18900 * Math.Pow(y, 6) + 496125 * Math.Pow(y, 4) + 9823275 * Math.Pow(y, 2) + 108056025;
                        y = Math.Sqrt(y);
                        y = 10395 / y;
                        y = 20 * Math.Log10(y);
                        pZ[i].X = changdu / 120.0 * x;
                        pZ[i].Y = (48 - y) * (kuandu / 96);
                        i++;
                    }
                    break;
                case 10:
                    for (double x = 0; x < 121; x += 0.25) //20*2 ^ (x/12)
                    {
                        y = 20 * Math.Pow(2, x / 12.0);
                        y /= fc_hp;
                        // (r² + 1)/(r⁴ + 2r² + 1) equals 1/(1 + r²), which is 1/2 at f = fc, about
                        // −6.02. Case 11 applies the same form to r², giving 1/(1 + r⁴).
                        y = (Math.Pow(y, 2) + 1) / (Math.Pow(y, 4) + 2 * Math.Pow(y, 2) + 1);
                        y = 20 * Math.Log10(y);
                        pZ[i].X = changdu / 120.0 * x;
                        pZ[i].Y = (48 - y) * (kuandu / 96);
                        i++;
                    }
                    break;
                case 11:
                    for (double x = 0; x < 121; x += 0.25) //20*2 ^ (x/12)
                    {
                        y = 20 * Math.Pow(2, x / 12.0);
                        y /= fc_hp;
                        y = (Math.Pow(y, 4) + 1) / (Math.Pow(y, 8) + 2 * Math.Pow(y, 4) + 1);
                        y = 20 * Math.Log10(y);
                        pZ[i].X = changdu / 120.0 * x;
                        pZ[i].Y = (48 - y) * (kuandu / 96);
                        i++;
                    }
                    break;
                default:

                    break;
            }

            return pZ.ToList<Point>();
        }


        /// <summary>
        /// Rebuilds the whole plot from the model. It computes both peaking bands, then the
        /// low-pass or p0, sums them point by point into Allp, and replaces canvas2's content with
        /// one stroked path. p counts the curves that take part.
        /// </summary>
        public void Draw()
        {
            int p = 3;

            Allp.Clear();
            eq1.Clear();
            eq2.Clear();
            eq3.Clear();
            eq1 = peaking(eqdraw.FC1, eqdraw.Gain1, eqdraw.QString1);
            eq2 = peaking(eqdraw.FC2, eqdraw.Gain2, eqdraw.QString2);
            if (eqdraw.ListIndex == 0)
            {
                // ListIndex 0 means no low-pass curve. p drops to 2 and eq3 takes the all-zero
                // points of p0, which the divisor and offset below then cancel.
                p -= 1;
                eq3 = p0.ToList<Point>();
            }
            else
            {
                eq3 = Low(eqdraw.ListIndex - 1, eqdraw.FCString3);
            }
            // Each curve encodes level as Y = 130 − y·260/96, so summing the Ys and subtracting
            // 130·(p − 1) adds the levels. For example, with p = 2, eq1.Y = 65 (+24) and eq2.Y =
            // 130 (0) give 65 + 130 + 0 − 130 = 65. X is averaged over p; all curves share the
            // grid, and with p = 2 the zero X of p0 drops out: (X + X + 0)/2 = X.
            for (int i = 0; i < 484; i++)
            {
                Allp.Add(new Point((eq1[i].X + eq2[i].X + eq3[i].X) / p, (eq1[i].Y + eq2[i].Y + eq3[i].Y) - (kuandu / 2) * (p - 1)));
            }
            // canvas2 holds only this one path; clearing it first keeps curves from piling up on
            // each redraw.
            canvas2.Children.Clear();
            // The second argument makes the segment stroked. The figure starts at Allp[0], which
            // is also the first point of the segment.
            var seg = new PolyLineSegment(Allp, true);
            seg.IsSmoothJoin = true;
            PathFigure pathFigureCollection = new PathFigure();
            pathFigureCollection.StartPoint = Allp[0];
            pathFigureCollection.Segments.Add(seg);
            PathGeometry pg = new PathGeometry(new PathFigureCollection() { pathFigureCollection });
            Path path = new Path();
            path.Stroke = Brushes.GreenYellow;
            path.StrokeThickness = 2;
            path.Data = pg;

            // Drop shadow on the curve: black, depth 4, blur 4.
            DropShadowEffect myDropShadowEffect = new DropShadowEffect();

            //Sets the color of the shadow.
            myDropShadowEffect.Color = Colors.Black;

            //Sets the depth of the shadow.
            myDropShadowEffect.ShadowDepth = 4;

            // Sets the degree of blur of the drop-shadow.
            myDropShadowEffect.BlurRadius = 4;

            path.Effect = myDropShadowEffect;

            canvas2.Children.Add(path);
        }

        /// <summary>
        /// Handles Left and Right for the seven sliders, told apart by Tag "1".."7". Left from
        /// slider1 goes back to txt7 and Right from slider7 goes on to combo, closing the focus
        /// ring. Other keys pass through to the slider.
        /// </summary>
        private void slider1_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Left:
                    {
                        string s = (sender as Slider).Tag as string;
                        switch (s)
                        {
                            case "1":
                                Keyboard.Focus(txt7);
                                break;
                            case "2":
                                Keyboard.Focus(slider1);
                                break;
                            case "3":
                                Keyboard.Focus(slider2);
                                break;
                            case "4":
                                Keyboard.Focus(slider3);
                                break;
                            case "5":
                                Keyboard.Focus(slider4);
                                break;
                            case "6":
                                Keyboard.Focus(slider5);
                                break;
                            case "7":
                                Keyboard.Focus(slider6);
                                break;
                        }
                    }
                    e.Handled = true;
                    break;
                case Key.Right:
                    {
                        string s = (sender as Slider).Tag as string;
                        switch (s)
                        {
                            case "1":
                                Keyboard.Focus(slider2);
                                break;
                            case "2":
                                Keyboard.Focus(slider3);
                                break;
                            case "3":
                                Keyboard.Focus(slider4);
                                break;
                            case "4":
                                Keyboard.Focus(slider5);
                                break;
                            case "5":
                                Keyboard.Focus(slider6);
                                break;
                            case "6":
                                Keyboard.Focus(slider7);
                                break;
                            case "7":
                                Keyboard.Focus(combo);
                                break;
                        }
                    }
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Up and Down move ListIndex within 0..12 by hand and are marked handled, so the
        /// ComboBox's own arrow handling does not run. Index 0 is the no-low-pass setting, and
        /// 1..12 select Low types 0..11.
        /// </summary>
        private void combo_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Left:
                    Keyboard.Focus(slider7);
                    e.Handled = true;
                    break;
                case Key.Right:
                    Keyboard.Focus(txt1);
                    e.Handled = true;
                    break;
                case Key.Up:
                    if (eqdraw.ListIndex != 0)
                    {
                        eqdraw.ListIndex -= 1;
                    }
                    e.Handled = true;
                    break;
                case Key.Down:
                    if (eqdraw.ListIndex != 12)
                    {
                        eqdraw.ListIndex += 1;
                    }
                    e.Handled = true;
                    break;
            }
        }


        /// <summary>
        /// Highlights the text box paired with the focused slider (same Tag digit) in bold and
        /// EQDraw.yellow. slider1_LostFocus reverses it with normal weight and EQDraw.whitesmoke.
        /// </summary>
        private void slider1_GotFocus(object sender, RoutedEventArgs e)
        {
            string s = (sender as Slider).Tag as string;
            switch (s)
            {
                case "1":
                    txt1.FontWeight = FontWeights.Bold;
                    txt1.Foreground = EQDraw.yellow;
                    break;
                case "2":
                    txt2.FontWeight = FontWeights.Bold;
                    txt2.Foreground = EQDraw.yellow;
                    break;
                case "3":
                    txt3.FontWeight = FontWeights.Bold;
                    txt3.Foreground = EQDraw.yellow;
                    break;
                case "4":
                    txt4.FontWeight = FontWeights.Bold;
                    txt4.Foreground = EQDraw.yellow;
                    break;
                case "5":
                    txt5.FontWeight = FontWeights.Bold;
                    txt5.Foreground = EQDraw.yellow;
                    break;
                case "6":
                    txt6.FontWeight = FontWeights.Bold;
                    txt6.Foreground = EQDraw.yellow;
                    break;
                case "7":
                    txt7.FontWeight = FontWeights.Bold;
                    txt7.Foreground = EQDraw.yellow;
                    break;
            }
            // Left unhandled so the routed focus event keeps bubbling to ancestors.
            e.Handled = false;
        }

        private void slider1_LostFocus(object sender, RoutedEventArgs e)
        {
            string s = (sender as Slider).Tag as string;
            switch (s)
            {
                case "1":
                    txt1.FontWeight = FontWeights.Normal;
                    txt1.Foreground = EQDraw.whitesmoke;
                    break;
                case "2":
                    txt2.FontWeight = FontWeights.Normal;
                    txt2.Foreground = EQDraw.whitesmoke;
                    break;
                case "3":
                    txt3.FontWeight = FontWeights.Normal;
                    txt3.Foreground = EQDraw.whitesmoke;
                    break;
                case "4":
                    txt4.FontWeight = FontWeights.Normal;
                    txt4.Foreground = EQDraw.whitesmoke;
                    break;
                case "5":
                    txt5.FontWeight = FontWeights.Normal;
                    txt5.Foreground = EQDraw.whitesmoke;
                    break;
                case "6":
                    txt6.FontWeight = FontWeights.Normal;
                    txt6.Foreground = EQDraw.whitesmoke;
                    break;
                case "7":
                    txt7.FontWeight = FontWeights.Normal;
                    txt7.Foreground = EQDraw.whitesmoke;
                    break;
            }
            e.Handled = false;
        }

        /// <summary>
        /// Selecting all on focus lets a typed value replace the old text before Return commits it.
        /// </summary>
        private void txt1_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).FontWeight = FontWeights.Bold;
            (sender as TextBox).Foreground = EQDraw.yellow;
            (sender as TextBox).SelectAll();
            e.Handled = false;
        }

        private void txt1_LostFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).FontWeight = FontWeights.Normal;
            (sender as TextBox).Foreground = EQDraw.whitesmoke;
            e.Handled = false;
        }

        /// <summary>
        /// Applies the same highlight and select-all when the box is clicked; e.Handled stays
        /// false, so the click still reaches the TextBox.
        /// </summary>
        private void txt1_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            (sender as TextBox).FontWeight = FontWeights.Bold;
            (sender as TextBox).Foreground = EQDraw.yellow;
            (sender as TextBox).SelectAll();
            e.Handled = false;
        }

        /// <summary>
        /// When checked, the zaosheng selection becomes exclusive to slot 8. The checkboxes on
        /// eqdraw1..eqdraw7 are cleared, Method.zaosheng8 is the only flag left true, and scszzz's
        /// checkboxes mirror the same choice. Unchecking clears only slot 8 and sends SendPort(47,
        /// 0).
        /// </summary>
        private void zaoshengcheck_Click(object sender, RoutedEventArgs e)
        {
            if (zaoshengcheck.IsChecked == true)
            {
                Method.eqdraw2.zaoshengcheck.IsChecked = false;
                Method.eqdraw3.zaoshengcheck.IsChecked = false;
                Method.eqdraw4.zaoshengcheck.IsChecked = false;
                Method.eqdraw5.zaoshengcheck.IsChecked = false;
                Method.eqdraw6.zaoshengcheck.IsChecked = false;
                Method.eqdraw7.zaoshengcheck.IsChecked = false;
                Method.eqdraw1.zaoshengcheck.IsChecked = false;
                Method.zaosheng8 = true;
                Method.zaosheng2 = false;
                Method.zaosheng3 = false;
                Method.zaosheng4 = false;
                Method.zaosheng5 = false;
                Method.zaosheng6 = false;
                Method.zaosheng7 = false;
                Method.zaosheng1 = false;

                Method.scszzz.zaoshengcheck8.IsChecked = true;
                Method.scszzz.zaoshengcheck2.IsChecked = false;
                Method.scszzz.zaoshengcheck3.IsChecked = false;
                Method.scszzz.zaoshengcheck4.IsChecked = false;
                Method.scszzz.zaoshengcheck5.IsChecked = false;
                Method.scszzz.zaoshengcheck6.IsChecked = false;
                Method.scszzz.zaoshengcheck7.IsChecked = false;
                Method.scszzz.zaoshengcheck1.IsChecked = false;
                // The slider is set to 70 only when it differs. The UI thread then sleeps 80 ms,
                // so SendPort(47, 8) goes out at least that long after the change; no pause is
                // taken when the slider is already at 70.
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;
                    System.Threading.Thread.Sleep(80);
                }
                Method.SendPort(47, 8);
            }
            else
            {
                Method.scszzz.zaoshengcheck8.IsChecked = false;
                Method.zaosheng8 = false;
                Method.SendPort(47, 0);
            }


        }

        /// <summary>
        /// Switches between canvas2, which holds the drawn curve, and canvas3, and disables slider1
        /// while checked. SendPort(48, 0) is sent with the same argument in both states.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as CheckBox).IsChecked == true)
            {
                slider1.IsEnabled = false;
                canvas2.Visibility = Visibility.Hidden;
                canvas3.Visibility = Visibility.Visible;
            }
            else
            {
                slider1.IsEnabled = true;
                canvas3.Visibility = Visibility.Hidden;
                canvas2.Visibility = Visibility.Visible;
            }
            Method.SendPort(48, 0);
        }

        /// <summary>
        /// Resets Gain1 and Gain2 on Method.eqdraw8's model to 0 while Method.IsSend is false. A
        /// single SendPort(49, 0) follows once IsSend is set back to true.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Method.IsSend = false;
            Method.eqdraw8.eqdraw.Gain1 = 0;
            Method.eqdraw8.eqdraw.Gain2 = 0;
            if (byPassCheck.IsChecked == true)
            {
                // Setting IsChecked in code does not raise Click, so CheckBox_Click's unchecked
                // branch is repeated here by hand to restore canvas2 and slider1. No SendPort(48,
                // 0) is sent for it.
                byPassCheck.IsChecked = false;
                slider1.IsEnabled = true;
                canvas3.Visibility = Visibility.Hidden;
                canvas2.Visibility = Visibility.Visible;
            }
            Method.IsSend = true;
            Method.SendPort(49, 0);
        }

        /// <summary>
        /// Key handling for the YLGain box, which edits Method.eqdraw8's model rather than this
        /// page's eqdraw. Up and Down step by 0.1 while the value is not exactly 8 or −16. Return
        /// clamps typed text to −16..8, e.g. 10 becomes 8. Other keys are left unhandled so
        /// ordinary typing works.
        /// </summary>
        private void txt1_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            TextBox t;
            switch (e.Key)
            {
                case Key.Up:
                    e.Handled = true;
                    t = sender as TextBox;
                    if (Method.eqdraw8.eqdraw.YLGain != 8)
                    {
                        Method.eqdraw8.eqdraw.YLGain += 0.1;
                    }
                    break;
                case Key.Down:
                    e.Handled = true;
                    t = sender as TextBox;
                    if (Method.eqdraw8.eqdraw.YLGain != -16)
                    {
                        Method.eqdraw8.eqdraw.YLGain -= 0.1;
                    }
                    break;
                case Key.Return:
                    e.Handled = true;
                    t = sender as TextBox;
                    try
                    {
                        double d = Convert.ToDouble(t.Text);
                        if (d > 8)
                        {
                            d = 8;
                        }
                        if (d < -16)
                        {
                            d = -16;
                        }
                        Method.eqdraw8.eqdraw.YLGain = d;
                    }
                    catch
                    {
                        // Shows the same bilingual parse-error message as ShowM and leaves YLGain
                        // unchanged.
                        Error();
                    }

                    break;
                default:
                    e.Handled = false;
                    break;
            }
        }
        void Error()
        {
            if (Method.IsChina)
            {
                MessageBox.Show("输入的值错误");
            }
            else
            {
                MessageBox.Show("Input value error");
            }
        }

        /// <summary>
        /// Highlights hhh in bold and EQDraw.yellow while the slider has focus;
        /// YinliangSlider_LostFocus restores normal weight and whitesmoke.
        /// </summary>
        private void YinliangSlider_GotFocus(object sender, RoutedEventArgs e)
        {
            hhh.FontWeight = FontWeights.Bold;
            hhh.Foreground = EQDraw.yellow;
        }

        private void YinliangSlider_LostFocus(object sender, RoutedEventArgs e)
        {
            hhh.FontWeight = FontWeights.Normal;
            hhh.Foreground = EQDraw.whitesmoke;
        }
    }
}
