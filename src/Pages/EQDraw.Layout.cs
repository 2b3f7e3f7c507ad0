using System.Linq;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using 专业数字影院音频处理器.Model;

namespace 专业数字影院音频处理器.Pages
{
    public partial class EQDraw : Page
    {
        /// <summary>
        /// Every field here stays null until InitializeComponent creates and wires it.
        /// </summary>
        internal TextBlock bytxy;
        internal Canvas canvas2;
        internal Canvas canvas3;
        /// <summary>
        /// Bound two-way to YLGain over -16 to 8, which is wider than the -12 to 6 of the band
        /// sliders; hhh shows the same value one-way.
        /// </summary>
        internal Slider yinliangSlider;
        internal TextBox hhh;
        internal ComboBox copylist;
        internal TextBox L1;
        /// <summary>
        /// sliderL snaps to the 41 entries 20 to 60 of Method.frequency and sliderH to the 37
        /// entries 68 to 104, while sliderL1 and sliderH1 set the shelf gains LGain and HGain.
        /// </summary>
        internal Slider sliderL;
        internal Slider sliderH;
        internal TextBox H1;
        /// <summary>
        /// A user click raises Click and also Checked or Unchecked, while setting IsChecked from
        /// code raises only Checked or Unchecked.
        /// </summary>
        internal CheckBox zaoshengcheck;
        internal CheckBox byPassCheck;
        internal Slider sliderL1;
        internal Slider sliderH1;
        /// <summary>
        /// slider1 to slider27 pair with txt1 to txt27 through Tags "1" to "27" and bind to Gain1
        /// to Gain27.
        /// </summary>
        internal Slider slider1;
        internal Slider slider2;
        internal Slider slider3;
        internal Slider slider4;
        internal Slider slider5;
        internal Slider slider6;
        internal Slider slider7;
        internal Slider slider8;
        internal Slider slider9;
        internal Slider slider10;
        internal Slider slider11;
        internal Slider slider12;
        internal Slider slider13;
        internal Slider slider14;
        internal Slider slider15;
        internal Slider slider16;
        internal Slider slider17;
        internal Slider slider18;
        internal Slider slider19;
        internal Slider slider20;
        internal Slider slider21;
        internal Slider slider22;
        internal Slider slider23;
        internal Slider slider24;
        internal Slider slider25;
        internal Slider slider26;
        internal Slider slider27;
        internal TextBox txt1;
        internal TextBox txt2;
        internal TextBox txt3;
        internal TextBox txt4;
        internal TextBox txt5;
        internal TextBox txt6;
        internal TextBox txt7;
        internal TextBox txt8;
        internal TextBox txt9;
        internal TextBox txt10;
        internal TextBox txt11;
        internal TextBox txt12;
        internal TextBox txt13;
        internal TextBox txt14;
        internal TextBox txt15;
        internal TextBox txt16;
        internal TextBox txt17;
        internal TextBox txt18;
        internal TextBox txt19;
        internal TextBox txt20;
        internal TextBox txt21;
        internal TextBox txt22;
        internal TextBox txt23;
        internal TextBox txt24;
        internal TextBox txt25;
        internal TextBox txt26;
        internal TextBox txt27;
        internal TextBox L2;
        internal TextBox H2;
        /// <summary>
        /// The band handles, Tags "1" to "27". Draw sets their tops from the gains.
        /// </summary>
        private Thumb[] thumbs = new Thumb[27];

        // InitializeComponent builds the layout in code, so no XAML ever hands a connection id here.
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The bindings name no Source, so they resolve against the DataContext the page passes
        /// down, which must offer YLGain, Lvalue, LGain, Hvalue, HGain and Gain1 to Gain27.
        /// </summary>
        public void InitializeComponent()
        {
            Loaded += Page_Loaded;

            bytxy = new TextBlock();
            canvas2 = new Canvas();
            canvas3 = new Canvas();
            // Draw plots in changdu by kuandu. canvas2 (the curve) and canvas3 (the bypass view)
            // lie over each other in board, with the band handles above them, since Draw clears
            // canvas2 and bypass collapses canvas3.
            canvas2.Width = canvas3.Width = changdu;
            canvas2.Height = canvas3.Height = kuandu;
            Canvas board = new Canvas { Width = changdu, Height = kuandu };
            board.Children.Add(canvas2);
            board.Children.Add(canvas3);
            for (int k = 0; k < 27; k++)
            {
                // Band k+1 is centred at semitone 12 + 4k, the x its peaking curve uses.
                thumbs[k] = new Thumb { Tag = (k + 1).ToString(), Width = 10, Height = 10 };
                Canvas.SetLeft(thumbs[k], changdu / 120.0 * (12 + 4 * k) - 5);
                thumbs[k].DragStarted += Thumb1_DragStarted;
                thumbs[k].DragDelta += Thumb1_DragDelta;
                thumbs[k].DragCompleted += Thumb1_DragCompleted;
                board.Children.Add(thumbs[k]);
            }

            yinliangSlider = new Slider { Minimum = -16, Maximum = 8 };
            yinliangSlider.SetBinding(Slider.ValueProperty, new Binding("YLGain") { Mode = BindingMode.TwoWay });
            yinliangSlider.GotFocus += YinliangSlider_GotFocus;
            yinliangSlider.LostFocus += YinliangSlider_LostFocus;

            hhh = new TextBox();
            hhh.SetBinding(TextBox.TextProperty, new Binding("YLGain") { Mode = BindingMode.OneWay });
            hhh.PreviewKeyDown += txt1_PreviewKeyDown;
            hhh.PreviewMouseLeftButtonUp += L1_MouseLeftButtonDown;
            hhh.GotFocus += L1_GotFocus;
            hhh.LostFocus += L1_LostFocus;

            copylist = new ComboBox();
            Button copyButton = new Button();
            copyButton.Click += Button_Click_1;

            L1 = CreateValueBox();
            sliderL = CreateBandSlider();
            sliderH = CreateBandSlider();
            H1 = CreateValueBox();

            zaoshengcheck = new CheckBox();
            zaoshengcheck.Click += zaoshengcheck_Click;
            zaoshengcheck.Checked += zaoshengcheck_Checked;
            zaoshengcheck.Unchecked += zaoshengcheck_Unchecked;

            byPassCheck = new CheckBox();
            byPassCheck.Click += CheckBox_Click;

            Button actionButton = new Button();
            actionButton.Click += Button_Click;

            sliderL1 = CreateBandSlider();
            sliderH1 = CreateBandSlider();
            slider1 = CreateBandSlider();
            slider2 = CreateBandSlider();
            slider3 = CreateBandSlider();
            slider4 = CreateBandSlider();
            slider5 = CreateBandSlider();
            slider6 = CreateBandSlider();
            slider7 = CreateBandSlider();
            slider8 = CreateBandSlider();
            slider9 = CreateBandSlider();
            slider10 = CreateBandSlider();
            slider11 = CreateBandSlider();
            slider12 = CreateBandSlider();
            slider13 = CreateBandSlider();
            slider14 = CreateBandSlider();
            slider15 = CreateBandSlider();
            slider16 = CreateBandSlider();
            slider17 = CreateBandSlider();
            slider18 = CreateBandSlider();
            slider19 = CreateBandSlider();
            slider20 = CreateBandSlider();
            slider21 = CreateBandSlider();
            slider22 = CreateBandSlider();
            slider23 = CreateBandSlider();
            slider24 = CreateBandSlider();
            slider25 = CreateBandSlider();
            slider26 = CreateBandSlider();
            slider27 = CreateBandSlider();

            txt1 = CreateValueBox();
            txt2 = CreateValueBox();
            txt3 = CreateValueBox();
            txt4 = CreateValueBox();
            txt5 = CreateValueBox();
            txt6 = CreateValueBox();
            txt7 = CreateValueBox();
            txt8 = CreateValueBox();
            txt9 = CreateValueBox();
            txt10 = CreateValueBox();
            txt11 = CreateValueBox();
            txt12 = CreateValueBox();
            txt13 = CreateValueBox();
            txt14 = CreateValueBox();
            txt15 = CreateValueBox();
            txt16 = CreateValueBox();
            txt17 = CreateValueBox();
            txt18 = CreateValueBox();
            txt19 = CreateValueBox();
            txt20 = CreateValueBox();
            txt21 = CreateValueBox();
            txt22 = CreateValueBox();
            txt23 = CreateValueBox();
            txt24 = CreateValueBox();
            txt25 = CreateValueBox();
            txt26 = CreateValueBox();
            txt27 = CreateValueBox();
            L2 = CreateValueBox();
            H2 = CreateValueBox();

            // The handlers switch on these Tags: box and slider of one value share a Tag. Boxes
            // only show the value, since Return commits it. The sliders write it and keep the
            // range of the arrow keys: -12 to 6 dB, and for the shelf frequencies the entries 20
            // to 60 (low) and 68 to 104 (high) of Method.frequency, one entry per step.
            TextBox[] boxes = { L1, L2, H1, H2, txt1, txt2, txt3, txt4, txt5, txt6, txt7, txt8, txt9,
                txt10, txt11, txt12, txt13, txt14, txt15, txt16, txt17, txt18, txt19, txt20, txt21, txt22, txt23, txt24, txt25, txt26, txt27 };
            Slider[] sliders = { sliderL, sliderL1, sliderH, sliderH1, slider1, slider2, slider3, slider4, slider5, slider6, slider7, slider8, slider9,
                slider10, slider11, slider12, slider13, slider14, slider15, slider16, slider17, slider18, slider19, slider20, slider21, slider22, slider23, slider24, slider25, slider26, slider27 };
            for (int i = 0; i < boxes.Length; i++)
            {
                string tag = i < 4 ? new[] { "L1", "L2", "H1", "H2" }[i] : (i - 3).ToString();
                string path = i < 4 ? new[] { "Lvalue", "LGain", "Hvalue", "HGain" }[i] : "Gain" + tag;
                boxes[i].Tag = sliders[i].Tag = tag;
                boxes[i].SetBinding(TextBox.TextProperty, new Binding(path) { Mode = BindingMode.OneWay });
                sliders[i].Minimum = -12;
                sliders[i].Maximum = 6;
                sliders[i].SetBinding(Slider.ValueProperty, new Binding(path) { Mode = BindingMode.TwoWay });
            }
            sliderL.Maximum = Method.frequency[60];
            sliderL.Minimum = Method.frequency[20];
            sliderL.Ticks = new DoubleCollection(Method.frequency.Skip(20).Take(41));
            sliderH.Maximum = Method.frequency[104];
            sliderH.Minimum = Method.frequency[68];
            sliderH.Ticks = new DoubleCollection(Method.frequency.Skip(68).Take(37));
            sliderL.IsSnapToTickEnabled = sliderH.IsSnapToTickEnabled = true;

            UIElement[] elements =
            {
                bytxy, board, yinliangSlider, hhh, copylist, copyButton,
                L1, sliderL, sliderH, H1, zaoshengcheck, byPassCheck, actionButton,
                sliderL1, sliderH1,
                slider1, slider2, slider3, slider4, slider5, slider6, slider7, slider8, slider9,
                slider10, slider11, slider12, slider13, slider14, slider15, slider16, slider17, slider18,
                slider19, slider20, slider21, slider22, slider23, slider24, slider25, slider26, slider27,
                txt1, txt2, txt3, txt4, txt5, txt6, txt7, txt8, txt9,
                txt10, txt11, txt12, txt13, txt14, txt15, txt16, txt17, txt18,
                txt19, txt20, txt21, txt22, txt23, txt24, txt25, txt26, txt27,
                L2, H2
            };

            StackPanel root = new StackPanel();
            foreach (UIElement element in elements)
            {
                root.Children.Add(element);
            }
            // This replaces any content the page already had with the panel built above, in a
            // ScrollViewer so the lower controls can be reached.
            Content = new ScrollViewer { Content = root };
        }

        /// <summary>
        /// The same four handlers serve every slider, sliderL and sliderH included, and the Tag
        /// that tells the sliders apart is set only after this returns.
        /// </summary>
        private Slider CreateBandSlider()
        {
            Slider slider = new Slider();
            slider.PreviewKeyDown += sliderL_PreviewKeyDown;
            slider.PreviewMouseWheel += sliderL1_PreviewMouseWheel;
            slider.LostFocus += sliderL_LostFocus;
            slider.GotFocus += sliderL_GotFocus;
            return slider;
        }

        /// <summary>
        /// hhh takes the same focus and mouse handlers but uses txt1_PreviewKeyDown for keys, so it
        /// is built without this helper.
        /// </summary>
        private TextBox CreateValueBox()
        {
            TextBox box = new TextBox();
            box.PreviewKeyDown += TextBlock_PreviewKeyDown;
            box.GotFocus += L1_GotFocus;
            box.LostFocus += L1_LostFocus;
            box.PreviewMouseLeftButtonUp += L1_MouseLeftButtonDown;
            return box;
        }
    }
}
