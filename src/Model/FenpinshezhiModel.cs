/*
 * Holds the editable settings of one three-band crossover output (low, mid and high band) for data
 * binding and turns most edits into device commands. Each band setter normalises its input, stores
 * it, raises PropertyChanged, usually asks the owning view fp to redraw that band, and then calls
 * Method.SendPort with a code chosen by num. Normalising means snapping gains to half steps,
 * clamping delays and the low and mid gains, and snapping frequencies and bandwidths to the
 * nearest entry of Method.frequency or Method.bandwidth. The phase checkboxes instead build and
 * send their own 7-byte frame through Send. Delay is kept both as a step count and as a
 * DelayValue, and the d1–d3 flags choose which side drives the other. SetSet copies one chosen
 * field into the speaker-type preset in Method.type1, but only when num is 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Globalization;

namespace 专业数字影院音频处理器.Model
{
    /// <summary>
    /// Binding source for one crossover output. Because setters may store something other than what
    /// they were given (snapped, rounded or clamped), each one raises PropertyChanged after
    /// storing, so bound controls show the normalised value rather than the raw input.
    /// </summary>
    public class FenpinshezhiModel : INotifyPropertyChanged
    {

        /// <summary>
        /// View that owns this model; band setters call its Draw1, Draw2 or Draw3 right after
        /// storing a value. The constructor sets it, and a null view would make those setters throw
        /// when they reach the draw call.
        /// </summary>
        public 专业数字影院音频处理器.Pages.FenpinshezhiView fp;
        /// <summary>
        /// Output number. The phase setters handle only 1, 2 and 3 and send nothing for other
        /// values, while the SendPort switches treat every value other than 1 or 2 like the third
        /// output by falling into their default branch.
        /// </summary>
        public int num = 0;//1,2,3

        /// <summary>
        /// Label text for the view; setting it only raises PropertyChanged and sends nothing to the
        /// device.
        /// </summary>
        public string Yxlx{get{return _Yxlx;}set{_Yxlx = value;PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Yxlx"));}}

        /// <summary>
        /// Phase labels. The pairing is crossed: IsZhengCheck3 writes Xw1, IsZhengCheck2 writes Xw2
        /// and IsZhengCheck1 writes Xw3, so a change to one checkbox updates the label with the
        /// opposite number.
        /// </summary>
        public string Xw1{get{return _Xw1;}set{_Xw1 = value;PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Xw1"));}}
        public string Xw2 { get { return _Xw2; } set { _Xw2 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Xw2")); } }
        public string Xw3 { get { return _Xw3; } set { _Xw3 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Xw3")); } }
        /// <summary>
        /// Initial label texts. The phase labels start as the Chinese normal-phase text whatever
        /// Method.IsChina says, and only switch to English once a phase checkbox setter runs.
        /// </summary>
        private string _Yxlx = "音响类型:";
        private string _Xw1="正相";
        private string _Xw2 = "正相";
        private string _Xw3 = "正相";
        //低音段参数
        public int _fc_1_index = 0;
        /// <summary>
        /// Low-band gain itself, not a table position, despite the name; Gain_1_Index keeps it on
        /// half steps between -30 and 0.
        /// </summary>
        private double _gain_1_index = 0;//增益
        /// <summary>
        /// Direction flag shared by Delay_1 and DelayValue1. While true, a new DelayValue1 pushes
        /// its step count into Delay_1; while false, a new Delay_1 recomputes DelayValue1.
        /// DelayValue1 resets it to true on every assignment, so a caller that wants the step count
        /// to drive the other value must clear it before each Delay_1 assignment.
        /// </summary>
        public bool d1 = true;
        /// <summary>
        /// Step count kept in 0..120 by Delay_1; the top value 120 converts to exactly 850, the cap
        /// DelayValue1 applies, so both representations share one range.
        /// </summary>
        private int _delay_1=0;//延时固定用米所以延时时间可以为0
        /// <summary>
        /// Holds the back-converted value of a whole step count, so after any assignment it
        /// contains only values reachable from 0..120 steps, not the raw number that was entered.
        /// </summary>
        private double _DelayValue1=0;//延时固定用米所以延时时间可以为0
        /// <summary>
        /// Slope choice set through LFP_1_Index and copied into the preset TypeIndex by SetSet.
        /// </summary>
        private int _lpf_1_index = 0;//低音低通滤波斜率
        /// <summary>
        /// Field initialisers read Method.frequency[0] and Method.bandwidth[0], so those static
        /// tables must already exist and be non-empty when any model is constructed, or
        /// construction throws.
        /// </summary>
        private double _fc_1_string = Method.frequency[0];//频率值
        /// <summary>
        /// Every filter and PEQ switch of every band starts off; nothing is sent for these initial
        /// values because no setter runs during construction.
        /// </summary>
        private bool _islpf_1 = false;

        /// <summary>
        /// Table positions for the low-band PEQ: _fc1_1_index points into Method.frequency,
        /// _q1_1_index into Method.bandwidth, and _g1_1_index encodes the gain as gain*10+120, so
        /// the initial 0 matches the initial gain of -12.
        /// </summary>
        public int _fc1_1_index = 0;
        public int _g1_1_index = 0;
        public int _q1_1_index = 0;
        private double _fc1_1_string = Method.frequency[0];//频率值
        /// <summary>
        /// Starting PEQ gain -12 corresponds to gain index 0 in the gain*10+120 encoding used by
        /// G1_1_String.
        /// </summary>
        private double _g1_1_string = -12;//增益值
        private double _q1_1_string = Method.bandwidth[0];//带宽值
        private bool _ispeq1_1 = false;

        //中音段参数
        public int _fc_2_indexL = 0;
        public int _fc_2_indexH = 0;

        /// <summary>
        /// Mid-band gain, kept on half steps between -30 and 0 by Gain_2_Index, the same rules as
        /// the low band.
        /// </summary>
        private double _gain_2_index = 0;//增益
        /// <summary>
        /// Same role as d1, for Delay_2 and DelayValue2: true lets a new distance value drive the
        /// step count, false lets a new step count recompute the distance value.
        /// </summary>
        public bool d2 = true;
        private int _delay_2=0;//延时（里程）
        /// <summary>
        /// No initialiser, so it starts at the default 0.0, the same starting point the low band
        /// sets explicitly.
        /// </summary>
        private double _DelayValue2;//延时（米）
        private int _lpf_2_index=0;//低通滤波切割频率斜率
        private double _fc_2_stringL = Method.frequency[0];//频率值
        /// <summary>
        /// Unlike the other cutoff values this one is public; assigning the field directly bypasses
        /// FC_2_StringH, so no snapping, redraw, index update or send happens.
        /// </summary>
        public double _fc_2_stringH = Method.frequency[0];//频率值
        private bool _islpf_2 = false;
        /// <summary>
        /// Slope choice for the mid-band high-pass; HPF_2_Index stores it without a range check.
        /// </summary>
        private int _hpf_2_index = 0;//高通滤波切割频率斜率
        private bool _ishpf_2 = false;

        /// <summary>
        /// Mid-band PEQ table positions. _g2_2_index starts at 240 because _g2_2_string starts at
        /// +12 and 12*10+120 = 240, while PEQ 1 starts at gain -12, index 0.
        /// </summary>
        public int _fc1_2_index = 0;
        public int _fc2_2_index = 0;
        public int _g1_2_index = 0;
        public int _g2_2_index = 240;
        public int _q1_2_index = 0;
        public int _q2_2_index = 0;
        private double _fc1_2_string = Method.frequency[0];//频率值
        private double _fc2_2_string = Method.frequency[0];//频率值
        private double _g1_2_string = -12;//增益值
        /// <summary>
        /// The second mid-band PEQ is the only section whose starting gain is +12; every other PEQ
        /// section starts at -12.
        /// </summary>
        private double _g2_2_string = 12;//增益值
        private double _q1_2_string = Method.bandwidth[0];//带宽值
        private double _q2_2_string = Method.bandwidth[0];//带宽值
        private bool _ispeq1_2 = false;
        private bool _ispeq2_2 = false;
        //高音段参数
        public int _fc_3_indexH = 0;

        /// <summary>
        /// High-band gain; Gain_3_Index snaps it to half steps but, unlike the low and mid bands,
        /// applies no range limit.
        /// </summary>
        private double _gain_3_index = 0;//增益/
        /// <summary>
        /// Same role as d1, for Delay_3 and DelayValue3.
        /// </summary>
        public bool d3 = true;
        private int _delay_3=0;//延时（里程）
        private double _DelayValue3;//延时（米）
        /// <summary>
        /// Slope choice for the high-band high-pass, stored unchecked by HPF_3_Index.
        /// </summary>
        private int _hpf_3_index = 0;//高通滤波切割频率斜率
        private bool _ishpf_3 = false;//高通滤波开关

        /// <summary>
        /// Positions for the three high-band PEQ sections, using the same encodings as the low
        /// band: table positions for frequency and bandwidth, and gain*10+120 for gain.
        /// </summary>
        public int _fc1_3_index = 0;
        public int _fc2_3_index = 0;
        public int _fc3_3_index = 0;
        public int _g1_3_index = 0;
        public int _g2_3_index = 0;
        public int _g3_3_index = 0;
        public int _q1_3_index = 0;
        public int _q2_3_index = 0;
        public int _q3_3_index = 0;
        private double _fc_3_string = Method.frequency[0];//频率值
        private double _fc1_3_string = Method.frequency[0];//频率值
        private double _fc2_3_string = Method.frequency[0];//频率值
        private double _fc3_3_string = Method.frequency[0];//频率值
        /// <summary>
        /// All three high-band PEQ sections start at gain -12, matching their gain indexes of 0.
        /// </summary>
        private double _g1_3_string = -12;//增益值
        private double _g2_3_string = -12;//增益值
        private double _g3_3_string = -12;//增益值
        private double _q1_3_string = Method.bandwidth[0];//带宽值
        private double _q2_3_string = Method.bandwidth[0];//带宽值
        private double _q3_3_string = Method.bandwidth[0];//带宽值
        private bool _ispeq1_3 = false;
        private bool _ispeq2_3 = false;
        private bool _ispeq3_3 = false;

        /// <summary>
        /// Backing fields for the three phase checkboxes. They start false, which matches the
        /// normal-phase labels, and no phase frame is sent until a setter runs.
        /// </summary>
        private bool _IsZhengCheck1;
        private bool _IsZhengCheck2;
        private bool _IsZhengCheck3;
        /// <summary>
        /// Sets only the slope list, the view and the output number. No property setter runs here,
        /// so constructing a model sends nothing to the device and draws nothing; every other value
        /// comes from the field initialisers.
        /// </summary>
        public FenpinshezhiModel(专业数字影院音频处理器.Pages.FenpinshezhiView f,int n)
        {
            // Twelve slope names, five Butterworth, five Bessel and two Linkwitz-Riley.
            // LFP_1_Index stores a plain int that this class never checks against the length of
            // this list.
            LPF_1_List = new string[]{
                "-12dB Butterworth",
            "-18dB Butterworth",
            "-24dB Butterworth",
            "-30dB Butterworth",
            "-36dB Butterworth",
            "-12dB Bessel",
            "-18dB Bessel",
            "-24dB Bessel",
            "-30dB Bessel",
            "-36dB Bessel",
            "-12dB LinkWitz-Ril",
            "-24dB LinkWitz-Ril",
            };
            // Stored before any setter can run, so band setters that call fp.DrawN find the view
            // in place.
            fp = f;
            // Chosen once here; every later switch on num reads this value, and nothing in this
            // class changes it afterwards.
            num = n;

        }

        #region 低音段参数
            /// <summary>
            /// Raised with the property name after each setter stores its normalised value, so
            /// bound controls receive the snapped or clamped number instead of the one the user
            /// entered.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Phase switch for the first channel of this output. Setting it rewrites the Xw3 label in
        /// the current language and sends a phase frame through Send whose channel byte is
        /// (num-1)*3 and whose state byte is 1 for true and 0 for false; e.g. output 2 set to true
        /// sends channel 3 with state 1.
        /// </summary>
        public bool IsZhengCheck1
        {
            get
            {
                return _IsZhengCheck1;
            }
            set
            {
                _IsZhengCheck1 = value;
                // The checkbox notification goes out before the label change and the frame, so the
                // checkbox state is published even when Method.IsSend later suppresses
                // transmission.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsZhengCheck1"));
               
                // Method.IsChina chooses between Chinese and English label text. The label is
                // rewritten on every assignment, including one that repeats the current state, and
                // each rewrite raises its own notification through the Xw setter.
                if(Method.IsChina)
                {
                     if(value)Xw3 = "反相";else Xw3 = "正相";
                }
                else
                {
                     if(value)Xw3 = "Inverse";else Xw3 = "Normal";
                }
                // No default branch: for num outside 1..3 only the label changes and no phase
                // frame is sent.
                switch(num)
                {
                    
                    // Output 1 owns channels 0 to 2, output 2 channels 3 to 5 and output 3
                    // channels 6 to 8; this checkbox is always the first of the three.
                    case 1:if(value)Send(0,1);else Send(0,0);break;
                    case 2:if(value)Send(3,1);else Send(3,0);break;
                    case 3:if(value)Send(6,1);else Send(6,0);break;
                }
            }
        }
        /// <summary>
        /// Phase switch for the second channel of this output: rewrites Xw2 and sends channel
        /// (num-1)*3 + 1, so output 1 uses channel 1, output 2 channel 4 and output 3 channel 7.
        /// </summary>
        public bool IsZhengCheck2
        {
            get
            {
                return _IsZhengCheck2;
            }
            set
            {
                _IsZhengCheck2 = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsZhengCheck2"));
               
                if(Method.IsChina)
                {
                     if(value)Xw2 = "反相";else Xw2 = "正相";
                }
                else
                {
                     if(value)Xw2 = "Inverse";else Xw2 = "Normal";
                }
                // Same mapping as the other phase switches; a num outside 1..3 falls through
                // without sending.
                switch(num)
                {

                    case 1:if(value)Send(1,1);else Send(1,0);break;
                    case 2:if(value)Send(4,1);else Send(4,0);break;
                    case 3:if(value)Send(7,1);else Send(7,0);break;
                }
            }
        }
        /// <summary>
        /// Phase switch for the third channel of this output: rewrites Xw1 and sends channel
        /// (num-1)*3 + 2, that is 2, 5 or 8 for outputs 1, 2 and 3.
        /// </summary>
        public bool IsZhengCheck3
        {
            get
            {
                return _IsZhengCheck3;
            }
            set
            {
                _IsZhengCheck3 = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsZhengCheck3"));
               
                if(Method.IsChina)
                {
                     if(value)Xw1 = "反相";else Xw1 = "正相";
                }
                else
                {
                     if(value)Xw1 = "Inverse";else Xw1 = "Normal";
                }
                // Channel numbers here complete each output's block of three; e.g. output 3 set to
                // false sends channel 8 with state 0.
                switch(num)
                {

                    case 1:if(value)Send(2,1);else Send(2,0);break;
                    case 2:if(value)Send(5,1);else Send(5,0);break;
                    case 3:if(value)Send(8,1);else Send(8,0);break;
                }
            }
        }

        /// <summary>
        /// Low-band gain. The setter rounds to one decimal, keeps the signed whole part and
        /// replaces the tenths with .5 when the tenths digit is 5 or more and with .0 otherwise,
        /// then clamps to -30..0, redraws the low band and sends code 5, 8 or 50 for output 1, 2 or
        /// any other.
        /// </summary>
        public double Gain_1_Index
        {//增益
            
            get
            {
                return _gain_1_index;
            }
            set
            {
                // Rounding to one decimal first means only the tenths digit decides the half step,
                // but hundredths can still carry into the whole part: -4.96 becomes -5.0 and is
                // then stored as -5.0.
                value = Math.Round(value, 1);
                // Splits the formatted number at the decimal point: s[0] is the whole part with
                // its sign, s[1] is the single tenths digit. The invariant culture always writes '.'.
                string[] s = value.ToString("0.0", CultureInfo.InvariantCulture).Split('.');
                // Because the whole part keeps its sign, negative values move toward zero: -3.7
                // gives -3.5 and -3.2 gives -3.0, while positive 2.7 gives 2.5 before the upper
                // bound turns it into 0.
                if (Convert.ToInt32(s[1]) >= 5)
                {
                    // Upper bound: any snapped value above 0 is stored as 0, so the stored
                    // low-band gain is never positive.
                    if (Convert.ToDouble(s[0] + ".5", CultureInfo.InvariantCulture) > 0)
                    {
                        _gain_1_index = 0;
                    }
                    else if (Convert.ToDouble(s[0] + ".5", CultureInfo.InvariantCulture) < -30)
                    {
                        _gain_1_index = -30;
                    }
                    else
                    {
                        // Normal case: e.g. -12.6 has whole part -12 and tenths 6, so -12.5 is
                        // stored.
                        _gain_1_index = Convert.ToDouble(s[0] + ".5", CultureInfo.InvariantCulture);
                    }
                }
                else
                {
                    // Tenths digit 0 to 4: the value drops to its whole part, so -7.4 becomes -7.0
                    // and 0.3 becomes 0.0.
                    if (Convert.ToDouble(s[0] + ".0", CultureInfo.InvariantCulture) > 0)
                    {
                        _gain_1_index = 0;
                    }
                    else if (Convert.ToDouble(s[0] + ".0", CultureInfo.InvariantCulture) < -30)
                    {
                        _gain_1_index = -30;
                    }
                    else
                    {
                        _gain_1_index = Convert.ToDouble(s[0] + ".0", CultureInfo.InvariantCulture);
                    }
                }
                
                
                // Notification, redraw and send run in that order on every assignment, even when
                // clamping produced the value already stored.
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Gain_1_Index"));
                fp.Draw1();
                // Output 1 uses code 5, output 2 code 8 and every other output code 50; the second
                // SendPort argument is 0 in all three.
                switch (num)
                {
                    case 1:
                        Method.SendPort(5, 0);
                        break;
                    case 2:
                        Method.SendPort(8, 0);
                        break;
                    default:
                        Method.SendPort(50,0);
                        break;
                }
            }
        }
        /// <summary>
        /// Low-band delay in steps, clamped to 0..120, then sent with code 13, 16 or 59. When d1 is
        /// false it also derives DelayValue1 as round(steps/48*340) away from zero; e.g. 14 steps
        /// give 99.17, stored as 99. This setter does not redraw the band.
        /// </summary>
        public int Delay_1
        {//时间延时

            get
            {
                return _delay_1;
            }
            set
            {

                // 120 is the largest count because 120/48*340 is exactly 850, the same cap
                // DelayValue1 applies, so the two sides cannot disagree about the range.
                if (value > 120)
                {
                    _delay_1 = 120;
                }
                else if (value < 0)
                {
                    _delay_1 = 0;
                }
                else
                {
                    _delay_1 = value;
                }
                // The distance is computed from value, not from the clamped _delay_1, but
                // DelayValue1 clamps to 0..850 and rounds back through a step count, so e.g. 200
                // gives 1417, which becomes 850, matching the clamped 120 steps; -5 likewise ends
                // at 0.
                if (!d1)
                {
                    // Calling DelayValue1 while d1 is false stops it from writing Delay_1 back,
                    // which keeps the two setters from calling each other; DelayValue1 then sets
                    // d1 to true again.
                    DelayValue1 = Math.Round(value / 48d * 340d,0,MidpointRounding.AwayFromZero);
                }

                // Raised after any DelayValue1 update above, so bindings see the distance change
                // before the step change.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Delay_1"));
                // The send does not depend on d1, so each Delay_1 assignment produces exactly one
                // SendPort call, whether the user changed the steps or DelayValue1 pushed a new
                // count.
                switch (num)
                {
                    case 1:
                        Method.SendPort(13, 0);
                        break;
                    case 2:
                        Method.SendPort(16, 0);
                        break;
                    default:
                        Method.SendPort(59, 0);
                        break;
                }
                
            }
        }
        /// <summary>
        /// Distance-style view of the low-band delay. Input is clamped to 0..850, converted to a
        /// whole step count v1 = round(value*48/340) away from zero, and stored as that count
        /// converted back; e.g. 100 gives 14.12, so 14 steps, which convert back to 99.17 and store
        /// 99.
        /// </summary>
        public double DelayValue1
        {//延时（米）
            get { return _DelayValue1; }
            set
            {
                // Clamp first so the step count computed below never leaves 0..120: 850*48/340 is
                // exactly 120.
                if (value > 850)
                {
                    value = 850;
                }
                else if (value < 0)
                {
                    value = 0;
                }
                // Small inputs collapse to zero steps: 3 gives 0.42, so 0 steps and a stored value
                // of 0, while 5 gives 0.71, so 1 step and a stored value of 7.
                int v1 = (int)Math.Round(value * 48d / 340d,0,MidpointRounding.AwayFromZero);
                // Only while d1 is true does a new distance drive Delay_1, and through it the
                // device; when Delay_1 itself called this setter with d1 false, writing back is
                // skipped to avoid a loop.
                if (d1)
                {
                    Delay_1 = v1;
                }
                // The stored value is the step count converted back, not the clamped input, so the
                // displayed number always corresponds to a step count the device actually received
                // or will receive.
                value = Math.Round(v1 / 48d * 340d,0,MidpointRounding.AwayFromZero);
                _DelayValue1 = value;
                // Reset so the next edit from the UI drives Delay_1 again; a caller that wants
                // Delay_1 to update this value has to clear d1 before every such assignment.
                d1 = true;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DelayValue1"));
            }
        }
        /// <summary>
        /// 低通滤波
        /// </summary>
        public string[] LPF_1_List
        {
            // Filled once by the constructor; replacing the array later raises no change
            // notification, so bound controls would not see the new list.
            get;
            set;
        }
        /// <summary>
        /// Slope choice for the low-band low-pass, stored as given with no range check. It shares
        /// SendPort code 22, 24 or 53 with IsLPF_1 and FC_1_String, so changing any of the three
        /// low-pass settings makes the same call.
        /// </summary>
        public int LFP_1_Index
        {//衰减斜率
            get
            {
                return _lpf_1_index;
            }
            set
            {
                _lpf_1_index = value;

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("LFP_1_Index"));
                // Redraw happens before the send so the curve follows the new slope on every
                // assignment.
                fp.Draw1();
                // Output 1 uses 22, output 2 uses 24 and any other output uses 53, each with
                // argument 0.
                switch (num)
                {
                    case 1:
                        Method.SendPort(22, 0);
                        break;
                    case 2:
                        Method.SendPort(24, 0);
                        break;
                    default:
                        Method.SendPort(53, 0);
                        break;
                }
            }
        }

        /// <summary>
        /// Low-pass on/off for the low band; redraws and then sends the same low-pass code as the
        /// slope and cutoff setters.
        /// </summary>
        public bool IsLPF_1
        {//低通滤波开关
            get
            {
                return _islpf_1;
            }
            set
            {
                _islpf_1 = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsLPF_1"));
                fp.Draw1();
                // Same code table as LFP_1_Index: 22, 24 or 53 by num.
                switch (num)
                {
                    case 1:
                        Method.SendPort(22, 0);
                        break;
                    case 2:
                        Method.SendPort(24, 0);
                        break;
                    default:
                        Method.SendPort(53, 0);
                        break;
                }
            }
        }
        /// <summary>
        /// Switch for the single low-band PEQ section; it and the PEQ frequency, gain and bandwidth
        /// setters all finish in DiyinEQ, so each of the four produces the same call.
        /// </summary>
        public bool IsPEQ1_1
        {//图示均衡开关

            get
            {
                return _ispeq1_1;
            }
            set
            {
                _ispeq1_1 = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsPEQ1_1"));
                fp.Draw1();
                // DiyinEQ takes no section argument because the low band has only one PEQ section.
                DiyinEQ();
            }
        }
        /// <summary>
        /// Low-pass cutoff for the low band, snapped to the nearest entry of Method.frequency, then
        /// redrawn and sent with the shared low-pass code.
        /// </summary>
        public double FC_1_String
        {//低通滤波频率

            get
            {
                return _fc_1_string;
            }
            set
            {
                // Pairs every table entry with its distance to the requested value and sorts by
                // that distance. OrderBy is stable, so when two entries are equally close the
                // earlier one wins; e.g. with neighbours 100 and 120 a request of 110 picks 100.
                // An empty table makes the [0] below throw.
                var temp = Method.frequency.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);

                // IndexOf returns the first position of the chosen entry, so even with repeated
                // entries the stored index and stored value name the same element.
                _fc_1_index = Array.IndexOf(Method.frequency, temp.ToList()[0].Key);
                // The stored value comes from the table, not from the input, so a request of 103
                // is kept as whichever table entry was nearest.
                _fc_1_string = Method.frequency[_fc_1_index];

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FC_1_String"));
                fp.Draw1();
                switch (num)
                {
                    case 1:
                        Method.SendPort(22, 0);
                        break;
                    case 2:
                        Method.SendPort(24, 0);
                        break;
                    default:
                        Method.SendPort(53, 0);
                        break;
                }
            }
        }

        /// <summary>
        /// Low-band PEQ frequency, snapped with the same nearest-entry search as FC_1_String; it
        /// ends in DiyinEQ rather than the low-pass code.
        /// </summary>
        public double FC1_1_String
        {//图形均衡频率b1

            get
            {
                return _fc1_1_string;
            }
            set
            {
                var temp = Method.frequency.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);

                _fc1_1_index = Array.IndexOf(Method.frequency, temp.ToList()[0].Key);
                _fc1_1_string = Method.frequency[_fc1_1_index];
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FC1_1_String"));
                fp.Draw1();
                // Any of the four low-band PEQ setters leads here, so a change to frequency alone
                // still makes the full PEQ call.
                DiyinEQ();

            }
        }
        /// <summary>
        /// Low-band PEQ gain, rounded to one decimal and also stored as the index gain*10+120: -12
        /// gives 0, 0 gives 120, +12 gives 240. No range check is made here, so the index follows
        /// whatever value arrives.
        /// </summary>
        public double G1_1_String
        {//图形均衡增益b1

            get
            {
                return _g1_1_string;
            }
            set
            {
                // Math.Round with one decimal rounds an exact midpoint to the even digit, so the
                // stored gain always has at most one decimal.
                _g1_1_string = Math.Round(value,1);

                // Convert.ToInt32 rounds to the nearest integer, which absorbs floating error in
                // the multiplication; e.g. -11.7*10+120 is not exactly 3 in binary but still
                // converts to index 3.
                _g1_1_index = Convert.ToInt32(_g1_1_string * 10 + 120);
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("G1_1_String"));
                fp.Draw1();
                DiyinEQ();

            }
        }
        /// <summary>
        /// Low-band PEQ bandwidth, snapped to the nearest entry of Method.bandwidth with ties going
        /// to the earlier entry, and _q1_1_index kept as its table position.
        /// </summary>
        public double Q1_1_String
        {//图形均衡带宽b1

            get
            {
                return _q1_1_string;
            }
            set
            {
                // Same nearest-entry search as the frequency setters, but over Method.bandwidth;
                // an empty table would throw at [0].
                var temp = Method.bandwidth.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);

                // Position and value are written together so the pair stays consistent for SetSet
                // and any reader of _q1_1_index.
                _q1_1_index = Array.IndexOf(Method.bandwidth, temp.ToList()[0].Key);
                _q1_1_string = Method.bandwidth[_q1_1_index];
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Q1_1_String"));
                fp.Draw1();
                DiyinEQ();

            }
        }
        #endregion
        #region 中音段参数
        /// <summary>
        /// Mid-band gain with the same half-step snapping and -30..0 clamp as Gain_1_Index; it
        /// redraws the mid band and sends code 6, 9 or 51.
        /// </summary>
        public double Gain_2_Index
        {//增益
            
            get
            {
                return _gain_2_index;
            }
            set
            {
                // Rounding to one decimal first, so e.g. -0.96 becomes -1.0 before the tenths
                // digit is examined.
                value = Math.Round(value, 1);
                string[] s = value.ToString("0.0", CultureInfo.InvariantCulture).Split('.');
                // Example: 5.0 has tenths 0 and gives 5.0, which is above 0 and is stored as 0;
                // -12.6 has tenths 6 and gives -12.5, which is kept.
                if (Convert.ToInt32(s[1]) >= 5)
                {
                    if (Convert.ToDouble(s[0] + ".5", CultureInfo.InvariantCulture) > 0)
                    {
                        _gain_2_index = 0;
                    }
                    else if (Convert.ToDouble(s[0] + ".5", CultureInfo.InvariantCulture) < -30)
                    {
                        _gain_2_index = -30;
                    }
                    else
                    {
                        // Values inside -30..0 keep their half step, e.g. -29.5 stays -29.5.
                        _gain_2_index = Convert.ToDouble(s[0] + ".5", CultureInfo.InvariantCulture);
                    }
                }
                else
                {
                    if (Convert.ToDouble(s[0] + ".0", CultureInfo.InvariantCulture) > 0)
                    {
                        _gain_2_index = 0;
                    }
                    else if (Convert.ToDouble(s[0] + ".0", CultureInfo.InvariantCulture) < -30)
                    {
                        _gain_2_index = -30;
                    }
                    else
                    {
                        _gain_2_index = Convert.ToDouble(s[0] + ".0", CultureInfo.InvariantCulture);
                    }
                }
                
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Gain_2_Index"));

                // Draw2 runs on every assignment, even one that was clamped to the value already
                // stored.
                fp.Draw2();
                // Output 1 uses code 6, output 2 code 9, any other output code 51, each with
                // argument 0.
                switch (num)
                {
                    case 1:
                        Method.SendPort(6, 0);
                        break;
                    case 2:
                        Method.SendPort(9, 0);
                        break;
                    default:
                        Method.SendPort(51, 0);
                        break;
                }
            }
        }

        /// <summary>
        /// Mid-band step delay with the same 0..120 clamp and d2 handshake as Delay_1, sending code
        /// 14, 17 or 60; like Delay_1 and unlike Delay_3 it does not redraw.
        /// </summary>
        public int Delay_2
        {//时间延时

            get
            {
                return _delay_2;
            }
            set
            {
                if (value > 120)
                {
                    _delay_2 = 120;
                }
                else if (value < 0)
                {
                    _delay_2 = 0;
                }
                else
                {
                    _delay_2 = value;
                }
                // With d2 false the distance is recomputed from the steps; e.g. 60 steps give
                // 60/48*340 = 425 exactly.
                if (!d2)
                {
                    // Passing the unclamped value is harmless here because DelayValue2 clamps to
                    // 0..850, which matches the 0..120 step range.
                    DelayValue2 = Math.Round(value / 48d * 340d, 0, MidpointRounding.AwayFromZero);
                }

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Delay_2"));
                // One SendPort call per assignment, whichever side started the change.
                switch (num)
                {
                    case 1:
                        Method.SendPort(14, 0);
                        break;
                    case 2:
                        Method.SendPort(17, 0);
                        break;
                    default:
                        Method.SendPort(60, 0);
                        break;
                }
            }
        }
        /// <summary>
        /// Same conversion as DelayValue1 for the mid band: clamp to 0..850, round to whole steps,
        /// push them into Delay_2 while d2 is true, store the value converted back and reset d2;
        /// e.g. 425 gives 60 steps and stores 425.
        /// </summary>
        public double DelayValue2
        {
            get { return _DelayValue2; }
            set
            {
                if (value > 850)
                {
                    value = 850;
                }
                else if (value < 0)
                {
                    value = 0;
                }
                // Away-from-zero rounding means a midpoint always goes up for these non-negative
                // values.
                int v2 = (int)Math.Round(value * 48d / 340d, 0, MidpointRounding.AwayFromZero);
                // Skipped when Delay_2 itself called this setter with d2 false, which prevents the
                // two setters from recursing.
                if (d2)
                {
                    Delay_2 = v2;
                }
                // For inputs that are not reachable from a whole step count the stored value
                // shifts; e.g. 10 gives 1.41, so 1 step, stored as 7.
                value = Math.Round(v2 / 48d * 340d, 0, MidpointRounding.AwayFromZero);
                _DelayValue2 = value;
                // Restores the default direction so the next UI edit of this value drives Delay_2.
                d2 = true;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DelayValue2"));
            }
        }

        /// <summary>
        /// Mid-band low-pass cutoff, snapped to Method.frequency. Every mid-band filter setter
        /// (both cutoffs, both slopes and both switches) ends in Zhongyingaoditong, so all six
        /// produce the same SendPort call.
        /// </summary>
        public double FC_2_StringL
        {//低通滤波频率
            get
            {
                return _fc_2_stringL;
            }
            set
            {
                // Nearest-entry search over Method.frequency; on equal distances the earlier table
                // entry is chosen.
                var temp = Method.frequency.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);

                _fc_2_indexL = Array.IndexOf(Method.frequency, temp.ToList()[0].Key);
                _fc_2_stringL = Method.frequency[_fc_2_indexL];

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FC_2_StringL"));
                fp.Draw2();
                // Sent through the shared mid-band filter call, code 27, 28 or 55.
                Zhongyingaoditong();
            }
        }
        /// <summary>
        /// Mid-band high-pass cutoff, snapped the same way as the low-pass cutoff and sent through
        /// the same shared filter call.
        /// </summary>
        public double FC_2_StringH
        {//高通滤波频率
            get
            {
                return _fc_2_stringH;
            }
            set
            {
                var temp = Method.frequency.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);

                _fc_2_indexH = Array.IndexOf(Method.frequency, temp.ToList()[0].Key);
                // Setting through this property keeps _fc_2_indexH and _fc_2_stringH in step;
                // writing the public field directly does not.
                _fc_2_stringH = Method.frequency[_fc_2_indexH];

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FC_2_StringH"));
                fp.Draw2();
                Zhongyingaoditong();
            }
        }
        /// <summary>
        /// Mid-band low-pass slope, stored without a range check and sent through the shared
        /// mid-band filter call.
        /// </summary>
        public int LPF_2_Index
        {//衰减斜率
            get
            {
                return _lpf_2_index;
            }
            set
            {
                // Stored as given; any int is accepted here.
                _lpf_2_index = value;

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("LPF_2_Index"));
                fp.Draw2();
                Zhongyingaoditong();
            }
        }

        /// <summary>
        /// Mid-band high-pass slope, also stored unchecked and sent through Zhongyingaoditong.
        /// </summary>
        public int HPF_2_Index
        {//衰减斜率
            get
            {
                return _hpf_2_index;
            }
            set
            {
                // Stored as given; any int is accepted here.
                _hpf_2_index = value;


                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HPF_2_Index"));
                fp.Draw2();
                Zhongyingaoditong();
            }
        }

        /// <summary>
        /// Mid-band low-pass on/off; shares its send with the other five mid-band filter setters.
        /// </summary>
        public bool IsLPF_2
        {//低通滤波开关
            get
            {
                return _islpf_2;
            }
            set
            {
                _islpf_2 = value;

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsLPF_2"));
                fp.Draw2();
                Zhongyingaoditong();
            }
        }

        /// <summary>
        /// Mid-band high-pass on/off; shares its send with the other five mid-band filter setters.
        /// </summary>
        public bool IsHPF_2
        {//高通滤波开关
            get
            {
                return _ishpf_2;
            }
            set
            {
                _ishpf_2 = value;

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsHPF_2"));
                fp.Draw2();
                Zhongyingaoditong();
            }
        }
        /// <summary>
        /// Switch for mid-band PEQ 1; ZhongyinEQ(1) sends the mid-band EQ code with second argument
        /// 0.
        /// </summary>
        public bool IsPEQ1_2
        {//图示均衡开关

            get
            {
                return _ispeq1_2;
            }
            set
            {
                _ispeq1_2 = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsPEQ1_2"));
                fp.Draw2();
                // Section 1 of the mid band maps to SendPort second argument 0.
                ZhongyinEQ(1);
            }
        }
        /// <summary>
        /// Switch for mid-band PEQ 2; ZhongyinEQ(2) sends the same EQ code with second argument 1.
        /// </summary>
        public bool IsPEQ2_2
        {//图示均衡开关
            
            get
            {
                return _ispeq2_2;
            }
            set
            {
                _ispeq2_2 = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsPEQ2_2"));
                fp.Draw2();
                // Section 2 of the mid band maps to SendPort second argument 1.
                ZhongyinEQ(2);
            }
        }
        /// <summary>
        /// Frequency of mid-band PEQ 1, snapped to Method.frequency, followed by a redraw and the
        /// section-1 EQ call.
        /// </summary>
        public double FC1_2_String
        {//图形均衡频率b1

            get
            {
                return _fc1_2_string;
            }
            set
            {
                var temp = Method.frequency.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);

                _fc1_2_index = Array.IndexOf(Method.frequency, temp.ToList()[0].Key);
                _fc1_2_string = Method.frequency[_fc1_2_index];
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FC1_2_String"));
                fp.Draw2();
                ZhongyinEQ(1);

            }
        }
        /// <summary>
        /// Frequency of mid-band PEQ 2, snapped to Method.frequency, followed by a redraw and the
        /// section-2 EQ call.
        /// </summary>
        public double FC2_2_String
        {//图形均衡频率b2

            get
            {
                return _fc2_2_string;
            }
            set
            {
                var temp = Method.frequency.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);

                _fc2_2_index = Array.IndexOf(Method.frequency, temp.ToList()[0].Key);
                _fc2_2_string = Method.frequency[_fc2_2_index];
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FC2_2_String"));
                fp.Draw2();
                ZhongyinEQ(2);

            }
        }
        /// <summary>
        /// Gain of mid-band PEQ 1, rounded to one decimal with the index gain*10+120; e.g. 6 gives
        /// index 180.
        /// </summary>
        public double G1_2_String
        {//图形均衡增益b1

            get
            {
                return _g1_2_string;
            }
            set
            {
                _g1_2_string = Math.Round(value,1);

                // No clamp before the encoding, so e.g. 15 would give index 270, beyond the 240
                // that +12 produces.
                _g1_2_index = Convert.ToInt32(_g1_2_string * 10 + 120);
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("G1_2_String"));
                fp.Draw2();
                ZhongyinEQ(1);

            }
        }
        /// <summary>
        /// Gain of mid-band PEQ 2, same rounding and gain*10+120 index as PEQ 1; the starting +12
        /// corresponds to index 240.
        /// </summary>
        public double G2_2_String
        {//图形均衡增益b2

            get
            {
                return _g2_2_string;
            }
            set
            {
                _g2_2_string = Math.Round(value, 1);

                // Convert.ToInt32 rounds to nearest, absorbing floating error from the
                // multiplication by 10.
                _g2_2_index = Convert.ToInt32(_g2_2_string * 10 + 120);
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("G2_2_String"));
                fp.Draw2();
                ZhongyinEQ(2);
            }
        }
        /// <summary>
        /// Bandwidth of mid-band PEQ 1, snapped to the nearest Method.bandwidth entry with its
        /// table position kept in _q1_2_index.
        /// </summary>
        public double Q1_2_String
        {//图形均衡带宽b1

            get
            {
                return _q1_2_string;
            }
            set
            {
                var temp = Method.bandwidth.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);

                _q1_2_index = Array.IndexOf(Method.bandwidth, temp.ToList()[0].Key);
                _q1_2_string = Method.bandwidth[_q1_2_index];
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Q1_2_String"));
                fp.Draw2();
                ZhongyinEQ(1);

            }
        }
        /// <summary>
        /// Bandwidth of mid-band PEQ 2, snapped the same way and sent with the section-2 EQ call.
        /// </summary>
        public double Q2_2_String
        {//图形均衡带宽b2

            get
            {
                return _q2_2_string;
            }
            set
            {
                var temp = Method.bandwidth.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);

                _q2_2_index = Array.IndexOf(Method.bandwidth, temp.ToList()[0].Key);
                _q2_2_string = Method.bandwidth[_q2_2_index];
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Q2_2_String"));
                fp.Draw2();
                ZhongyinEQ(2);

            }
        }
        #endregion
        #region 高音段参数
        /// <summary>
        /// High-band gain, rounded and snapped to .0 or .5 like the other bands but without the
        /// -30..0 clamp; e.g. 3.8 is stored as 3.5 and -40.3 as -40.0. It redraws the high band and
        /// sends code 7, 10 or 52.
        /// </summary>
        public double Gain_3_Index
        {//增益
            get
            {
                return _gain_3_index;
            }
            set
            {
                // Rounding to one decimal first, so only the tenths digit decides the half step
                // below.
                value = Math.Round(value, 1);
                string[] s = value.ToString("0.0", CultureInfo.InvariantCulture).Split('.');
                // Tenths 5 to 9 give .5 and tenths 0 to 4 give .0, with the signed whole part
                // kept, so negative values move toward zero here as well.
                if (Convert.ToInt32(s[1]) >= 5)
                {
                    _gain_3_index = Convert.ToDouble(s[0] + ".5", CultureInfo.InvariantCulture);
                }
                else
                {
                    _gain_3_index = Convert.ToDouble(s[0] + ".0", CultureInfo.InvariantCulture);
                }

                PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Gain_3_Index"));
                fp.Draw3();
                // Output 1 uses code 7, output 2 code 10, any other output code 52.
                switch (num)
                {
                    case 1:
                        Method.SendPort(7, 0);
                        break;
                    case 2:
                        Method.SendPort(10, 0);
                        break;
                    default:
                        Method.SendPort(52, 0);
                        break;
                }
            }
        }
        /// <summary>
        /// High-band step delay with the 0..120 clamp and d3 handshake of the other bands; unlike
        /// the low and mid delays it also redraws the high band before sending code 15, 18 or 61.
        /// </summary>
        public int Delay_3
        {//时间延时

            get
            {
                return _delay_3;
            }
            set
            {
                if (value > 120)
                {
                    _delay_3 = 120;
                }
                else if (value < 0)
                {
                    _delay_3 = 0;
                }
                else
                {
                    _delay_3 = value;
                }
                // With d3 false the distance is recomputed; e.g. 1 step gives 7.08, stored as 7.
                if (!d3)
                {
                    DelayValue3 = Math.Round(value / 48d * 340d, 0, MidpointRounding.AwayFromZero);
                }

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Delay_3"));
                // Only the high-band delay triggers a redraw.
                fp.Draw3();
                switch (num)
                {
                    case 1:
                        Method.SendPort(15, 0);
                        break;
                    case 2:
                        Method.SendPort(18, 0);
                        break;
                    default:
                        Method.SendPort(61, 0);
                        break;
                }
            }
        }
        /// <summary>
        /// Same conversion as DelayValue1 for the high band: clamp to 0..850, round to whole steps,
        /// push them into Delay_3 while d3 is true, store the converted-back value and reset d3.
        /// </summary>
        public double DelayValue3
        {
            get { return _DelayValue3; }
            set
            {
                if (value > 850)
                {
                    value = 850;
                }
                else if (value < 0)
                {
                    value = 0;
                }
                // Example: 5 gives 5*48/340 = 0.71, rounded to 1 step.
                int v3 = (int)Math.Round(value * 48d / 340d, 0, MidpointRounding.AwayFromZero);
                if (d3)
                {
                    Delay_3 = v3;
                }
                // That 1 step converts back to 7.08, so 7 is stored rather than the 5 that was
                // entered.
                value = Math.Round(v3 / 48d * 340d, 0, MidpointRounding.AwayFromZero);
                _DelayValue3 = value;
                d3 = true;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DelayValue3"));
            }
        }
        /// <summary>
        /// High-pass slope for the high band, stored unchecked. The slope, switch and cutoff
        /// setters share code 23, 25 or 54, so any of them makes the same call.
        /// </summary>
        public int HPF_3_Index
        {//衰减斜率
            get
            {
                return _hpf_3_index;
            }
            set
            {
                // Stored as given; any int is accepted here.
                _hpf_3_index = value;

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HPF_3_Index"));
                fp.Draw3();
                switch (num)
                {
                    case 1:
                        Method.SendPort(23, 0);
                        break;
                    case 2:
                        Method.SendPort(25, 0);
                        break;
                    default:
                        Method.SendPort(54, 0);
                        break;
                }
            }
        }
        /// <summary>
        /// High-pass on/off for the high band; redraws and sends the shared high-pass code.
        /// </summary>
        public bool IsHPF_3
        {//高通滤波开关
            get
            {
                return _ishpf_3;
            }
            set
            {
                _ishpf_3 = value;
               
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsHPF_3"));
                fp.Draw3();
                switch (num)
                {
                    case 1:
                        Method.SendPort(23, 0);
                        break;
                    case 2:
                        Method.SendPort(25, 0);
                        break;
                    default:
                        Method.SendPort(54, 0);
                        break;
                }
            }
        }
        /// <summary>
        /// Switch for high-band PEQ 1; GaoyinEQ(1) sends the high-band EQ code with second argument
        /// 0.
        /// </summary>
        public bool IsPEQ1_3
        {//图示均衡开关

            get
            {
                return _ispeq1_3;
            }
            set
            {
                _ispeq1_3 = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsPEQ1_3"));
                fp.Draw3();
                GaoyinEQ(1);
            }
        }
        /// <summary>
        /// Switch for high-band PEQ 2; GaoyinEQ(2) sends the same code with second argument 1.
        /// </summary>
        public bool IsPEQ2_3
        {//图示均衡开关
            
            get
            {
                return _ispeq2_3;
            }
            set
            {
                _ispeq2_3 = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsPEQ2_3"));
                fp.Draw3();
                GaoyinEQ(2);
            }
        }

        /// <summary>
        /// Switch for high-band PEQ 3; GaoyinEQ(3) sends the same code with second argument 2.
        /// </summary>
        public bool IsPEQ3_3
        {//图示均衡开关
            get
            {
                return _ispeq3_3;
            }
            set
            {
                _ispeq3_3 = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsPEQ3_3"));
                fp.Draw3();
                GaoyinEQ(3);
            }
        }

        /// <summary>
        /// High-band high-pass cutoff, snapped to Method.frequency; the position goes into
        /// _fc_3_indexH and the value into _fc_3_string.
        /// </summary>
        public double FC_3_String
        {//高通滤波频率
            get
            {
                return _fc_3_string;
            }
            set
            {
                var temp = Method.frequency.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);

                // Nearest-entry search as in the other cutoff setters; ties go to the earlier
                // table entry.
                _fc_3_indexH = Array.IndexOf(Method.frequency, temp.ToList()[0].Key);
                _fc_3_string = Method.frequency[_fc_3_indexH];

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FC_3_String"));
                fp.Draw3();
                switch (num)
                {
                    case 1:
                        Method.SendPort(23, 0);
                        break;
                    case 2:
                        Method.SendPort(25, 0);
                        break;
                    default:
                        Method.SendPort(54, 0);
                        break;
                }
            }
        }
        /// <summary>
        /// Frequency of high-band PEQ 1, snapped to Method.frequency and sent as section 1.
        /// </summary>
        public double FC1_3_String
        {//图形均衡频率b1

            get
            {
                return _fc1_3_string;
            }
            set
            {
                var temp = Method.frequency.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);

                _fc1_3_index = Array.IndexOf(Method.frequency, temp.ToList()[0].Key);
                _fc1_3_string = Method.frequency[_fc1_3_index];
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FC1_3_String"));
                fp.Draw3();
                GaoyinEQ(1);

            }
        }
        /// <summary>
        /// Frequency of high-band PEQ 2, snapped to Method.frequency and sent as section 2.
        /// </summary>
        public double FC2_3_String
        {//图形均衡频率b2

            get
            {
                return _fc2_3_string;
            }
            set
            {
                var temp = Method.frequency.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);

                _fc2_3_index = Array.IndexOf(Method.frequency, temp.ToList()[0].Key);
                _fc2_3_string = Method.frequency[_fc2_3_index];
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FC2_3_String"));
                fp.Draw3();
                GaoyinEQ(2);

            }
        }
        /// <summary>
        /// Frequency of high-band PEQ 3, snapped to Method.frequency and sent as section 3.
        /// </summary>
        public double FC3_3_String
        {//图形均衡频率b3

            get
            {
                return _fc3_3_string;
            }
            set
            {
                var temp = Method.frequency.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);

                _fc3_3_index = Array.IndexOf(Method.frequency, temp.ToList()[0].Key);
                _fc3_3_string = Method.frequency[_fc3_3_index];
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FC3_3_String"));
                fp.Draw3();
                GaoyinEQ(3);

            }
        }
        /// <summary>
        /// Gain of high-band PEQ 1, rounded to one decimal and encoded as gain*10+120 with no range
        /// check.
        /// </summary>
        public double G1_3_String
        {//图形均衡增益b1

            get
            {
                return _g1_3_string;
            }
            set
            {
                _g1_3_string = Math.Round(value,1);

                // e.g. -12 gives index 0 and 0 gives 120.
                _g1_3_index = Convert.ToInt32(_g1_3_string * 10 + 120);
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("G1_3_String"));
                fp.Draw3();
                GaoyinEQ(1);

            }
        }
        /// <summary>
        /// Gain of high-band PEQ 2, same rounding and encoding, sent as section 2.
        /// </summary>
        public double G2_3_String
        {//图形均衡增益b2

            get
            {
                return _g2_3_string;
            }
            set
            {
                _g2_3_string = Math.Round(value,1);

                _g2_3_index = Convert.ToInt32(_g2_3_string * 10 + 120);
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("G2_3_String"));
                fp.Draw3();
                GaoyinEQ(2);

            }
        }
        /// <summary>
        /// Gain of high-band PEQ 3, same rounding and encoding, sent as section 3.
        /// </summary>
        public double G3_3_String
        {//图形均衡增益b3

            get
            {
                return _g3_3_string;
            }
            set
            {
                _g3_3_string = Math.Round(value,1);

                _g3_3_index = Convert.ToInt32(_g3_3_string * 10 + 120);
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("G3_3_String"));
                fp.Draw3();
                GaoyinEQ(3);

            }
        }
        /// <summary>
        /// Bandwidth of high-band PEQ 1, snapped to the nearest Method.bandwidth entry.
        /// </summary>
        public double Q1_3_String
        {//图形均衡带宽b1

            get
            {
                return _q1_3_string;
            }
            set
            {
                var temp = Method.bandwidth.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);

                _q1_3_index = Array.IndexOf(Method.bandwidth, temp.ToList()[0].Key);
                _q1_3_string = Method.bandwidth[_q1_3_index];
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Q1_3_String"));
                fp.Draw3();
                GaoyinEQ(1);

            }
        }
        /// <summary>
        /// Bandwidth of high-band PEQ 2, snapped to the nearest Method.bandwidth entry.
        /// </summary>
        public double Q2_3_String
        {//图形均衡带宽b2

            get
            {
                return _q2_3_string;
            }
            set
            {
                var temp = Method.bandwidth.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);

                _q2_3_index = Array.IndexOf(Method.bandwidth, temp.ToList()[0].Key);
                _q2_3_string = Method.bandwidth[_q2_3_index];
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Q2_3_String"));
                fp.Draw3();
                GaoyinEQ(2);

            }
        }
        /// <summary>
        /// Bandwidth of high-band PEQ 3, snapped to the nearest Method.bandwidth entry.
        /// </summary>
        public double Q3_3_String
        {//图形均衡带宽b3

            get
            {
                return _q3_3_string;
            }
            set
            {
                var temp = Method.bandwidth.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);

                _q3_3_index = Array.IndexOf(Method.bandwidth, temp.ToList()[0].Key);
                _q3_3_string = Method.bandwidth[_q3_3_index];
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Q3_3_String"));
                fp.Draw3();
                GaoyinEQ(3);

            }
        }





        /// <summary>
        /// Single send point for all mid-band filter edits: code 27 for output 1, 28 for output 2
        /// and 55 otherwise, always with argument 0.
        /// </summary>
        private void Zhongyingaoditong()
        {
            switch (num)
            {
                case 1:
                    Method.SendPort(27, 0);
                    break;
                case 2:
                    Method.SendPort(28, 0);
                    break;
                default:
                    Method.SendPort(55, 0);
                    break;

            }
        }
        #endregion
        /// <summary>
        /// 图示均衡
        /// </summary>

        private void DiyinEQ()
        {
            // Low-band PEQ send: code 30, 33 or 56 by num with argument 0.
            switch (num)
            {
                case 1:
                    Method.SendPort(30, 0);
                    break;
                case 2:
                    Method.SendPort(33, 0);
                    break;
                default:
                    Method.SendPort(56, 0);
                    break;

            }
        }
        /// <summary>
        /// Mid-band PEQ send. count picks the section and reaches SendPort as count-1, while the
        /// first argument is 31, 34 or 57 by num; e.g. section 2 on output 1 sends (31, 1). A count
        /// other than 1 or 2 sends nothing.
        /// </summary>
        private void ZhongyinEQ(int count)
        {
            // Outer switch on the section, inner switch on the output.
            switch (count)
            {
                case 1:
                    switch (num)
                    {
                        case 1:
                            Method.SendPort(31, 0);
                            break;
                        case 2:
                            Method.SendPort(34, 0);
                            break;
                        default:
                            Method.SendPort(57, 0);
                            break;

                    }
                    break;
                case 2:
                    switch (num)
                    {
                        case 1:
                            Method.SendPort(31, 1);
                            break;
                        case 2:
                            Method.SendPort(34, 1);
                            break;
                        default:
                            Method.SendPort(57, 1);
                            break;

                    }
                    break;
            }
        }

        /// <summary>
        /// High-band PEQ send for sections 1 to 3: code 32, 35 or 58 by num with second argument
        /// count-1; e.g. section 3 on output 2 sends (35, 2). Counts outside 1..3 send nothing.
        /// </summary>
        private void GaoyinEQ(int count)
        {
            switch (count)
            {
                case 1:
                    switch (num)
                    {
                        case 1:
                            Method.SendPort(32, 0);
                            break;
                        case 2:
                            Method.SendPort(35, 0);
                            break;
                        default:
                            Method.SendPort(58, 0);
                            break;

                    }
                    break;
                case 2:
                    switch (num)
                    {
                        case 1:
                            Method.SendPort(32, 1);
                            break;
                        case 2:
                            Method.SendPort(35, 1);
                            break;
                        default:
                            Method.SendPort(58, 1);
                            break;

                    }
                    break;
                // Third section, second argument 2; only the high band has a third PEQ.
                case 3:
                    switch (num)
                    {
                        case 1:
                            Method.SendPort(32, 2);
                            break;
                        case 2:
                            Method.SendPort(35, 2);
                            break;
                        default:
                            Method.SendPort(58, 2);
                            break;

                    }
                    break;
            }
        }

        /// <summary>
        /// Copies one field of this model into the preset for the speaker type selected in
        /// Method.fpsz1.yxtype. n picks the field: 1 to 9 are low band, 10 to 25 mid band and 26 to
        /// 36 high band, where 35 and 36 copy the whole second and third high-band PEQ.
        /// </summary>
        public void SetSet(int n)
        {
            // Only output 1 writes to Method.type1; for any other num the method returns without
            // changing a preset.
            if (num == 1)
            {
                // Each case reads the private backing field, which already holds the clamped or
                // snapped value, so the preset receives exactly what the setters stored.
                switch (n)
                {
                    case 1:
                        // The preset slot comes from the current selection of Method.fpsz1.yxtype:
                        // indexes 0 to 9 map to t0 to t9, and any other index, such as -1 with
                        // nothing selected, leaves every preset untouched.
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.di.gain = this._gain_1_index;
                                break;
                            case 1:
                                Method.type1.t1.di.gain = this._gain_1_index;
                                break;
                            case 2:
                                Method.type1.t2.di.gain = this._gain_1_index;
                                break;
                            case 3:
                                Method.type1.t3.di.gain = this._gain_1_index;
                                break;
                            case 4:
                                Method.type1.t4.di.gain = this._gain_1_index;
                                break;
                            case 5:
                                Method.type1.t5.di.gain = this._gain_1_index;
                                break;
                            case 6:
                                Method.type1.t6.di.gain = this._gain_1_index;
                                break;
                            case 7:
                                Method.type1.t7.di.gain = this._gain_1_index;
                                break;
                            case 8:
                                Method.type1.t8.di.gain = this._gain_1_index;
                                break;
                            case 9:
                                Method.type1.t9.di.gain = this._gain_1_index;
                                break;
                        }
                        break;
                    // From here through case 9, selected indexes 0 to 9 all have a branch.
                    case 2:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                // Only the step count goes into the preset; DelayValue1 is not
                                // copied.
                                Method.type1.t0.di.delay = this._delay_1;
                                break;
                            case 1:
                                Method.type1.t1.di.delay = this._delay_1;
                                break;
                            case 2:
                                Method.type1.t2.di.delay = this._delay_1;
                                break;
                            case 3:
                                Method.type1.t3.di.delay = this._delay_1;
                                break;
                            case 4:
                                Method.type1.t4.di.delay = this._delay_1;
                                break;
                            case 5:
                                Method.type1.t5.di.delay = this._delay_1;
                                break;
                            case 6:
                                Method.type1.t6.di.delay = this._delay_1;
                                break;
                            case 7:
                                Method.type1.t7.di.delay = this._delay_1;
                                break;
                            case 8:
                                Method.type1.t8.di.delay = this._delay_1;
                                break;
                            case 9:
                                Method.type1.t9.di.delay = this._delay_1;
                                break;
                        }
                        break;
                    // Low-band low-pass fields: n 3 copies the switch, 4 the cutoff value and 5
                    // the slope index.
                    case 3:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.di.lpf.IsLPF = this._islpf_1;
                                break;
                            case 1:
                                Method.type1.t1.di.lpf.IsLPF = this._islpf_1;
                                break;
                            case 2:
                                Method.type1.t2.di.lpf.IsLPF = this._islpf_1;
                                break;
                            case 3:
                                Method.type1.t3.di.lpf.IsLPF = this._islpf_1;
                                break;
                            case 4:
                                Method.type1.t4.di.lpf.IsLPF = this._islpf_1;
                                break;
                            case 5:
                                Method.type1.t5.di.lpf.IsLPF = this._islpf_1;
                                break;
                            case 6:
                                Method.type1.t6.di.lpf.IsLPF = this._islpf_1;
                                break;
                            case 7:
                                Method.type1.t7.di.lpf.IsLPF = this._islpf_1;
                                break;
                            case 8:
                                Method.type1.t8.di.lpf.IsLPF = this._islpf_1;
                                break;
                            case 9:
                                Method.type1.t9.di.lpf.IsLPF = this._islpf_1;
                                break;
                        }
                        break;
                    case 4:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.di.lpf.FC = this._fc_1_string;
                                break;
                            case 1:
                                Method.type1.t1.di.lpf.FC = this._fc_1_string;
                                break;
                            case 2:
                                Method.type1.t2.di.lpf.FC = this._fc_1_string;
                                break;
                            case 3:
                                Method.type1.t3.di.lpf.FC = this._fc_1_string;
                                break;
                            case 4:
                                Method.type1.t4.di.lpf.FC = this._fc_1_string;
                                break;
                            case 5:
                                Method.type1.t5.di.lpf.FC = this._fc_1_string;
                                break;
                            case 6:
                                Method.type1.t6.di.lpf.FC = this._fc_1_string;
                                break;
                            case 7:
                                Method.type1.t7.di.lpf.FC = this._fc_1_string;
                                break;
                            case 8:
                                Method.type1.t8.di.lpf.FC = this._fc_1_string;
                                break;
                            case 9:
                                Method.type1.t9.di.lpf.FC = this._fc_1_string;
                                break;
                        }
                        break;
                    case 5:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.di.lpf.TypeIndex = this._lpf_1_index;
                                break;
                            case 1:
                                Method.type1.t1.di.lpf.TypeIndex = this._lpf_1_index;
                                break;
                            case 2:
                                Method.type1.t2.di.lpf.TypeIndex = this._lpf_1_index;
                                break;
                            case 3:
                                Method.type1.t3.di.lpf.TypeIndex = this._lpf_1_index;
                                break;
                            case 4:
                                Method.type1.t4.di.lpf.TypeIndex = this._lpf_1_index;
                                break;
                            case 5:
                                Method.type1.t5.di.lpf.TypeIndex = this._lpf_1_index;
                                break;
                            case 6:
                                Method.type1.t6.di.lpf.TypeIndex = this._lpf_1_index;
                                break;
                            case 7:
                                Method.type1.t7.di.lpf.TypeIndex = this._lpf_1_index;
                                break;
                            case 8:
                                Method.type1.t8.di.lpf.TypeIndex = this._lpf_1_index;
                                break;
                            case 9:
                                Method.type1.t9.di.lpf.TypeIndex = this._lpf_1_index;
                                break;
                        }
                        break;
                    // Low-band PEQ fields: n 6 switch, 7 frequency, 8 gain and 9 bandwidth; the
                    // gain copied is the decibel value, not the gain*10+120 index.
                    case 6:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.di.peq.IsPeq = this._ispeq1_1;
                                break;
                            case 1:
                                Method.type1.t1.di.peq.IsPeq = this._ispeq1_1;
                                break;
                            case 2:
                                Method.type1.t2.di.peq.IsPeq = this._ispeq1_1;
                                break;
                            case 3:
                                Method.type1.t3.di.peq.IsPeq = this._ispeq1_1;
                                break;
                            case 4:
                                Method.type1.t4.di.peq.IsPeq = this._ispeq1_1;
                                break;
                            case 5:
                                Method.type1.t5.di.peq.IsPeq = this._ispeq1_1;
                                break;
                            case 6:
                                Method.type1.t6.di.peq.IsPeq = this._ispeq1_1;
                                break;
                            case 7:
                                Method.type1.t7.di.peq.IsPeq = this._ispeq1_1;
                                break;
                            case 8:
                                Method.type1.t8.di.peq.IsPeq = this._ispeq1_1;
                                break;
                            case 9:
                                Method.type1.t9.di.peq.IsPeq = this._ispeq1_1;
                                break;
                        }
                        break;
                    case 7:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.di.peq.FC = this._fc1_1_string;
                                break;
                            case 1:
                                Method.type1.t1.di.peq.FC = this._fc1_1_string;
                                break;
                            case 2:
                                Method.type1.t2.di.peq.FC = this._fc1_1_string;
                                break;
                            case 3:
                                Method.type1.t3.di.peq.FC = this._fc1_1_string;
                                break;
                            case 4:
                                Method.type1.t4.di.peq.FC = this._fc1_1_string;
                                break;
                            case 5:
                                Method.type1.t5.di.peq.FC = this._fc1_1_string;
                                break;
                            case 6:
                                Method.type1.t6.di.peq.FC = this._fc1_1_string;
                                break;
                            case 7:
                                Method.type1.t7.di.peq.FC = this._fc1_1_string;
                                break;
                            case 8:
                                Method.type1.t8.di.peq.FC = this._fc1_1_string;
                                break;
                            case 9:
                                Method.type1.t9.di.peq.FC = this._fc1_1_string;
                                break;
                        }
                        break;
                    case 8:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.di.peq.G = this._g1_1_string;
                                break;
                            case 1:
                                Method.type1.t1.di.peq.G = this._g1_1_string;
                                break;
                            case 2:
                                Method.type1.t2.di.peq.G = this._g1_1_string;
                                break;
                            case 3:
                                Method.type1.t3.di.peq.G = this._g1_1_string;
                                break;
                            case 4:
                                Method.type1.t4.di.peq.G = this._g1_1_string;
                                break;
                            case 5:
                                Method.type1.t5.di.peq.G = this._g1_1_string;
                                break;
                            case 6:
                                Method.type1.t6.di.peq.G = this._g1_1_string;
                                break;
                            case 7:
                                Method.type1.t7.di.peq.G = this._g1_1_string;
                                break;
                            case 8:
                                Method.type1.t8.di.peq.G = this._g1_1_string;
                                break;
                            case 9:
                                Method.type1.t9.di.peq.G = this._g1_1_string;
                                break;
                        }
                        break;
                    case 9:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.di.peq.Q = this._q1_1_string;
                                break;
                            case 1:
                                Method.type1.t1.di.peq.Q = this._q1_1_string;
                                break;
                            case 2:
                                Method.type1.t2.di.peq.Q = this._q1_1_string;
                                break;
                            case 3:
                                Method.type1.t3.di.peq.Q = this._q1_1_string;
                                break;
                            case 4:
                                Method.type1.t4.di.peq.Q = this._q1_1_string;
                                break;
                            case 5:
                                Method.type1.t5.di.peq.Q = this._q1_1_string;
                                break;
                            case 6:
                                Method.type1.t6.di.peq.Q = this._q1_1_string;
                                break;
                            case 7:
                                Method.type1.t7.di.peq.Q = this._q1_1_string;
                                break;
                            case 8:
                                Method.type1.t8.di.peq.Q = this._q1_1_string;
                                break;
                            case 9:
                                Method.type1.t9.di.peq.Q = this._q1_1_string;
                                break;
                        }
                        break;
                    // Mid band starts here: n 10 copies the gain and 11 the delay steps.
                    case 10:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.zhong.gain = this._gain_2_index;
                                break;
                            case 1:
                                Method.type1.t1.zhong.gain = this._gain_2_index;
                                break;
                            case 2:
                                Method.type1.t2.zhong.gain = this._gain_2_index;
                                break;
                            case 3:
                                Method.type1.t3.zhong.gain = this._gain_2_index;
                                break;
                            case 4:
                                Method.type1.t4.zhong.gain = this._gain_2_index;
                                break;
                            case 5:
                                Method.type1.t5.zhong.gain = this._gain_2_index;
                                break;
                            case 6:
                                Method.type1.t6.zhong.gain = this._gain_2_index;
                                break;
                            case 7:
                                Method.type1.t7.zhong.gain = this._gain_2_index;
                                break;
                            case 8:
                                Method.type1.t8.zhong.gain = this._gain_2_index;
                                break;
                            case 9:
                                Method.type1.t9.zhong.gain = this._gain_2_index;
                                break;
                        }
                        break;
                    case 11:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.zhong.delay = this._delay_2;
                                break;
                            case 1:
                                Method.type1.t1.zhong.delay = this._delay_2;
                                break;
                            case 2:
                                Method.type1.t2.zhong.delay = this._delay_2;
                                break;
                            case 3:
                                Method.type1.t3.zhong.delay = this._delay_2;
                                break;
                            case 4:
                                Method.type1.t4.zhong.delay = this._delay_2;
                                break;
                            case 5:
                                Method.type1.t5.zhong.delay = this._delay_2;
                                break;
                            case 6:
                                Method.type1.t6.zhong.delay = this._delay_2;
                                break;
                            case 7:
                                Method.type1.t7.zhong.delay = this._delay_2;
                                break;
                            case 8:
                                Method.type1.t8.zhong.delay = this._delay_2;
                                break;
                            case 9:
                                Method.type1.t9.zhong.delay = this._delay_2;
                                break;
                        }
                        break;
                    // In this numbering the mid-band high-pass comes before the low-pass: 12 to 14
                    // copy the high-pass switch, cutoff and slope, 15 to 17 the low-pass ones.
                    case 12:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.zhong.hpf.IsHPF = this._ishpf_2;
                                break;
                            case 1:
                                Method.type1.t1.zhong.hpf.IsHPF = this._ishpf_2;
                                break;
                            case 2:
                                Method.type1.t2.zhong.hpf.IsHPF = this._ishpf_2;
                                break;
                            case 3:
                                Method.type1.t3.zhong.hpf.IsHPF = this._ishpf_2;
                                break;
                            case 4:
                                Method.type1.t4.zhong.hpf.IsHPF = this._ishpf_2;
                                break;
                            case 5:
                                Method.type1.t5.zhong.hpf.IsHPF = this._ishpf_2;
                                break;
                            case 6:
                                Method.type1.t6.zhong.hpf.IsHPF = this._ishpf_2;
                                break;
                            case 7:
                                Method.type1.t7.zhong.hpf.IsHPF = this._ishpf_2;
                                break;
                            case 8:
                                Method.type1.t8.zhong.hpf.IsHPF = this._ishpf_2;
                                break;
                            case 9:
                                Method.type1.t9.zhong.hpf.IsHPF = this._ishpf_2;
                                break;
                        }
                        break;
                    case 13:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.zhong.hpf.FC = this._fc_2_stringH;
                                break;
                            case 1:
                                Method.type1.t1.zhong.hpf.FC = this._fc_2_stringH;
                                break;
                            case 2:
                                Method.type1.t2.zhong.hpf.FC = this._fc_2_stringH;
                                break;
                            case 3:
                                Method.type1.t3.zhong.hpf.FC = this._fc_2_stringH;
                                break;
                            case 4:
                                Method.type1.t4.zhong.hpf.FC = this._fc_2_stringH;
                                break;
                            case 5:
                                Method.type1.t5.zhong.hpf.FC = this._fc_2_stringH;
                                break;
                            case 6:
                                Method.type1.t6.zhong.hpf.FC = this._fc_2_stringH;
                                break;
                            case 7:
                                Method.type1.t7.zhong.hpf.FC = this._fc_2_stringH;
                                break;
                            case 8:
                                Method.type1.t8.zhong.hpf.FC = this._fc_2_stringH;
                                break;
                            case 9:
                                Method.type1.t9.zhong.hpf.FC = this._fc_2_stringH;
                                break;
                        }
                        break;
                    case 14:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.zhong.hpf.TypeIndex = this._hpf_2_index;
                                break;
                            case 1:
                                Method.type1.t1.zhong.hpf.TypeIndex = this._hpf_2_index;
                                break;
                            case 2:
                                Method.type1.t2.zhong.hpf.TypeIndex = this._hpf_2_index;
                                break;
                            case 3:
                                Method.type1.t3.zhong.hpf.TypeIndex = this._hpf_2_index;
                                break;
                            case 4:
                                Method.type1.t4.zhong.hpf.TypeIndex = this._hpf_2_index;
                                break;
                            case 5:
                                Method.type1.t5.zhong.hpf.TypeIndex = this._hpf_2_index;
                                break;
                            case 6:
                                Method.type1.t6.zhong.hpf.TypeIndex = this._hpf_2_index;
                                break;
                            case 7:
                                Method.type1.t7.zhong.hpf.TypeIndex = this._hpf_2_index;
                                break;
                            case 8:
                                Method.type1.t8.zhong.hpf.TypeIndex = this._hpf_2_index;
                                break;
                            case 9:
                                Method.type1.t9.zhong.hpf.TypeIndex = this._hpf_2_index;
                                break;
                        }
                        break;
                    case 15:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.zhong.lpf.IsLPF = this._islpf_2;
                                break;
                            case 1:
                                Method.type1.t1.zhong.lpf.IsLPF = this._islpf_2;
                                break;
                            case 2:
                                Method.type1.t2.zhong.lpf.IsLPF = this._islpf_2;
                                break;
                            case 3:
                                Method.type1.t3.zhong.lpf.IsLPF = this._islpf_2;
                                break;
                            case 4:
                                Method.type1.t4.zhong.lpf.IsLPF = this._islpf_2;
                                break;
                            case 5:
                                Method.type1.t5.zhong.lpf.IsLPF = this._islpf_2;
                                break;
                            case 6:
                                Method.type1.t6.zhong.lpf.IsLPF = this._islpf_2;
                                break;
                            case 7:
                                Method.type1.t7.zhong.lpf.IsLPF = this._islpf_2;
                                break;
                            case 8:
                                Method.type1.t8.zhong.lpf.IsLPF = this._islpf_2;
                                break;
                            case 9:
                                Method.type1.t9.zhong.lpf.IsLPF = this._islpf_2;
                                break;
                        }
                        break;
                    case 16:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.zhong.lpf.FC = this._fc_2_stringL;
                                break;
                            case 1:
                                Method.type1.t1.zhong.lpf.FC = this._fc_2_stringL;
                                break;
                            case 2:
                                Method.type1.t2.zhong.lpf.FC = this._fc_2_stringL;
                                break;
                            case 3:
                                Method.type1.t3.zhong.lpf.FC = this._fc_2_stringL;
                                break;
                            case 4:
                                Method.type1.t4.zhong.lpf.FC = this._fc_2_stringL;
                                break;
                            case 5:
                                Method.type1.t5.zhong.lpf.FC = this._fc_2_stringL;
                                break;
                            case 6:
                                Method.type1.t6.zhong.lpf.FC = this._fc_2_stringL;
                                break;
                            case 7:
                                Method.type1.t7.zhong.lpf.FC = this._fc_2_stringL;
                                break;
                            case 8:
                                Method.type1.t8.zhong.lpf.FC = this._fc_2_stringL;
                                break;
                            case 9:
                                Method.type1.t9.zhong.lpf.FC = this._fc_2_stringL;
                                break;
                        }
                        break;
                    case 17:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.zhong.lpf.TypeIndex = this._lpf_2_index;
                                break;
                            case 1:
                                Method.type1.t1.zhong.lpf.TypeIndex = this._lpf_2_index;
                                break;
                            case 2:
                                Method.type1.t2.zhong.lpf.TypeIndex = this._lpf_2_index;
                                break;
                            case 3:
                                Method.type1.t3.zhong.lpf.TypeIndex = this._lpf_2_index;
                                break;
                            case 4:
                                Method.type1.t4.zhong.lpf.TypeIndex = this._lpf_2_index;
                                break;
                            case 5:
                                Method.type1.t5.zhong.lpf.TypeIndex = this._lpf_2_index;
                                break;
                            case 6:
                                Method.type1.t6.zhong.lpf.TypeIndex = this._lpf_2_index;
                                break;
                            case 7:
                                Method.type1.t7.zhong.lpf.TypeIndex = this._lpf_2_index;
                                break;
                            case 8:
                                Method.type1.t8.zhong.lpf.TypeIndex = this._lpf_2_index;
                                break;
                            case 9:
                                Method.type1.t9.zhong.lpf.TypeIndex = this._lpf_2_index;
                                break;
                        }
                        break;
                    // Mid-band PEQ 1 uses n 18 to 21 and PEQ 2 uses 22 to 25, each as switch,
                    // frequency, gain, bandwidth.
                    case 18:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.zhong.peq1.IsPeq = this._ispeq1_2;
                                break;
                            case 1:
                                Method.type1.t1.zhong.peq1.IsPeq = this._ispeq1_2;
                                break;
                            case 2:
                                Method.type1.t2.zhong.peq1.IsPeq = this._ispeq1_2;
                                break;
                            case 3:
                                Method.type1.t3.zhong.peq1.IsPeq = this._ispeq1_2;
                                break;
                            case 4:
                                Method.type1.t4.zhong.peq1.IsPeq = this._ispeq1_2;
                                break;
                            case 5:
                                Method.type1.t5.zhong.peq1.IsPeq = this._ispeq1_2;
                                break;
                            case 6:
                                Method.type1.t6.zhong.peq1.IsPeq = this._ispeq1_2;
                                break;
                            case 7:
                                Method.type1.t7.zhong.peq1.IsPeq = this._ispeq1_2;
                                break;
                            case 8:
                                Method.type1.t8.zhong.peq1.IsPeq = this._ispeq1_2;
                                break;
                            case 9:
                                Method.type1.t9.zhong.peq1.IsPeq = this._ispeq1_2;
                                break;
                        }
                        break;
                    case 19:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.zhong.peq1.FC = this._fc1_2_string;
                                break;
                            case 1:
                                Method.type1.t1.zhong.peq1.FC = this._fc1_2_string;
                                break;
                            case 2:
                                Method.type1.t2.zhong.peq1.FC = this._fc1_2_string;
                                break;
                            case 3:
                                Method.type1.t3.zhong.peq1.FC = this._fc1_2_string;
                                break;
                            case 4:
                                Method.type1.t4.zhong.peq1.FC = this._fc1_2_string;
                                break;
                            case 5:
                                Method.type1.t5.zhong.peq1.FC = this._fc1_2_string;
                                break;
                            case 6:
                                Method.type1.t6.zhong.peq1.FC = this._fc1_2_string;
                                break;
                            case 7:
                                Method.type1.t7.zhong.peq1.FC = this._fc1_2_string;
                                break;
                            case 8:
                                Method.type1.t8.zhong.peq1.FC = this._fc1_2_string;
                                break;
                            case 9:
                                Method.type1.t9.zhong.peq1.FC = this._fc1_2_string;
                                break;

                        }
                        break;
                    case 20:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.zhong.peq1.G = this._g1_2_string;
                                break;
                            case 1:
                                Method.type1.t1.zhong.peq1.G = this._g1_2_string;
                                break;
                            case 2:
                                Method.type1.t2.zhong.peq1.G = this._g1_2_string;
                                break;
                            case 3:
                                Method.type1.t3.zhong.peq1.G = this._g1_2_string;
                                break;
                            case 4:
                                Method.type1.t4.zhong.peq1.G = this._g1_2_string;
                                break;
                            case 5:
                                Method.type1.t5.zhong.peq1.G = this._g1_2_string;
                                break;
                            case 6:
                                Method.type1.t6.zhong.peq1.G = this._g1_2_string;
                                break;
                            case 7:
                                Method.type1.t7.zhong.peq1.G = this._g1_2_string;
                                break;
                            case 8:
                                Method.type1.t8.zhong.peq1.G = this._g1_2_string;
                                break;
                            case 9:
                                Method.type1.t9.zhong.peq1.G = this._g1_2_string;
                                break;
                        }
                        break;
                    case 21:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.zhong.peq1.Q = this._q1_2_string;
                                break;
                            case 1:
                                Method.type1.t1.zhong.peq1.Q = this._q1_2_string;
                                break;
                            case 2:
                                Method.type1.t2.zhong.peq1.Q = this._q1_2_string;
                                break;
                            case 3:
                                Method.type1.t3.zhong.peq1.Q = this._q1_2_string;
                                break;
                            case 4:
                                Method.type1.t4.zhong.peq1.Q = this._q1_2_string;
                                break;
                            case 5:
                                Method.type1.t5.zhong.peq1.Q = this._q1_2_string;
                                break;
                            case 6:
                                Method.type1.t6.zhong.peq1.Q = this._q1_2_string;
                                break;
                            case 7:
                                Method.type1.t7.zhong.peq1.Q = this._q1_2_string;
                                break;
                            case 8:
                                Method.type1.t8.zhong.peq1.Q = this._q1_2_string;
                                break;
                            case 9:
                                Method.type1.t9.zhong.peq1.Q = this._q1_2_string;
                                break;
                        }
                        break;
                    case 22:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.zhong.peq2.IsPeq = this._ispeq2_2;
                                break;
                            case 1:
                                Method.type1.t1.zhong.peq2.IsPeq = this._ispeq2_2;
                                break;
                            case 2:
                                Method.type1.t2.zhong.peq2.IsPeq = this._ispeq2_2;
                                break;
                            case 3:
                                Method.type1.t3.zhong.peq2.IsPeq = this._ispeq2_2;
                                break;
                            case 4:
                                Method.type1.t4.zhong.peq2.IsPeq = this._ispeq2_2;
                                break;
                            case 5:
                                Method.type1.t5.zhong.peq2.IsPeq = this._ispeq2_2;
                                break;
                            case 6:
                                Method.type1.t6.zhong.peq2.IsPeq = this._ispeq2_2;
                                break;
                            case 7:
                                Method.type1.t7.zhong.peq2.IsPeq = this._ispeq2_2;
                                break;
                            case 8:
                                Method.type1.t8.zhong.peq2.IsPeq = this._ispeq2_2;
                                break;
                            case 9:
                                Method.type1.t9.zhong.peq2.IsPeq = this._ispeq2_2;
                                break;
                        }
                        break;
                    case 23:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.zhong.peq2.FC = this._fc2_2_string;
                                break;
                            case 1:
                                Method.type1.t1.zhong.peq2.FC = this._fc2_2_string;
                                break;
                            case 2:
                                Method.type1.t2.zhong.peq2.FC = this._fc2_2_string;
                                break;
                            case 3:
                                Method.type1.t3.zhong.peq2.FC = this._fc2_2_string;
                                break;
                            case 4:
                                Method.type1.t4.zhong.peq2.FC = this._fc2_2_string;
                                break;
                            case 5:
                                Method.type1.t5.zhong.peq2.FC = this._fc2_2_string;
                                break;
                            case 6:
                                Method.type1.t6.zhong.peq2.FC = this._fc2_2_string;
                                break;
                            case 7:
                                Method.type1.t7.zhong.peq2.FC = this._fc2_2_string;
                                break;
                            case 8:
                                Method.type1.t8.zhong.peq2.FC = this._fc2_2_string;
                                break;
                            case 9:
                                Method.type1.t9.zhong.peq2.FC = this._fc2_2_string;
                                break;
                        }
                        break;
                    case 24:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.zhong.peq2.G = this._g2_2_string;
                                break;
                            case 1:
                                Method.type1.t1.zhong.peq2.G = this._g2_2_string;
                                break;
                            case 2:
                                Method.type1.t2.zhong.peq2.G = this._g2_2_string;
                                break;
                            case 3:
                                Method.type1.t3.zhong.peq2.G = this._g2_2_string;
                                break;
                            case 4:
                                Method.type1.t4.zhong.peq2.G = this._g2_2_string;
                                break;
                            case 5:
                                Method.type1.t5.zhong.peq2.G = this._g2_2_string;
                                break;
                            case 6:
                                Method.type1.t6.zhong.peq2.G = this._g2_2_string;
                                break;
                            case 7:
                                Method.type1.t7.zhong.peq2.G = this._g2_2_string;
                                break;
                            case 8:
                                Method.type1.t8.zhong.peq2.G = this._g2_2_string;
                                break;
                            case 9:
                                Method.type1.t9.zhong.peq2.G = this._g2_2_string;
                                break;
                        }
                        break;
                    case 25:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.zhong.peq2.Q = this._q2_2_string;
                                break;
                            case 1:
                                Method.type1.t1.zhong.peq2.Q = this._q2_2_string;
                                break;
                            case 2:
                                Method.type1.t2.zhong.peq2.Q = this._q2_2_string;
                                break;
                            case 3:
                                Method.type1.t3.zhong.peq2.Q = this._q2_2_string;
                                break;
                            case 4:
                                Method.type1.t4.zhong.peq2.Q = this._q2_2_string;
                                break;
                            case 5:
                                Method.type1.t5.zhong.peq2.Q = this._q2_2_string;
                                break;
                            case 6:
                                Method.type1.t6.zhong.peq2.Q = this._q2_2_string;
                                break;
                            case 7:
                                Method.type1.t7.zhong.peq2.Q = this._q2_2_string;
                                break;
                            case 8:
                                Method.type1.t8.zhong.peq2.Q = this._q2_2_string;
                                break;
                            case 9:
                                Method.type1.t9.zhong.peq2.Q = this._q2_2_string;
                                break;
                        }
                        break;
                    // High band: n 26 copies the gain, 27 the delay steps, 28 to 30 the high-pass
                    // switch, cutoff and slope, and 31 to 34 the fields of PEQ 1.
                    case 26:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.gao.gain = this._gain_3_index;
                                break;
                            case 1:
                                Method.type1.t1.gao.gain = this._gain_3_index;
                                break;
                            case 2:
                                Method.type1.t2.gao.gain = this._gain_3_index;
                                break;
                            case 3:
                                Method.type1.t3.gao.gain = this._gain_3_index;
                                break;
                            case 4:
                                Method.type1.t4.gao.gain = this._gain_3_index;
                                break;
                            case 5:
                                Method.type1.t5.gao.gain = this._gain_3_index;
                                break;
                            case 6:
                                Method.type1.t6.gao.gain = this._gain_3_index;
                                break;
                            case 7:
                                Method.type1.t7.gao.gain = this._gain_3_index;
                                break;
                            case 8:
                                Method.type1.t8.gao.gain = this._gain_3_index;
                                break;
                            case 9:
                                Method.type1.t9.gao.gain = this._gain_3_index;
                                break;
                        }
                        break;
                    case 27:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.gao.delay = this._delay_3;
                                break;
                            case 1:
                                Method.type1.t1.gao.delay = this._delay_3;
                                break;
                            case 2:
                                Method.type1.t2.gao.delay = this._delay_3;
                                break;
                            case 3:
                                Method.type1.t3.gao.delay = this._delay_3;
                                break;
                            case 4:
                                Method.type1.t4.gao.delay = this._delay_3;
                                break;
                            case 5:
                                Method.type1.t5.gao.delay = this._delay_3;
                                break;
                            case 6:
                                Method.type1.t6.gao.delay = this._delay_3;
                                break;
                            case 7:
                                Method.type1.t7.gao.delay = this._delay_3;
                                break;
                            case 8:
                                Method.type1.t8.gao.delay = this._delay_3;
                                break;
                            case 9:
                                Method.type1.t9.gao.delay = this._delay_3;
                                break;
                        }
                        break;
                    case 28:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.gao.hpf.IsHPF = this._ishpf_3;
                                break;
                            case 1:
                                Method.type1.t1.gao.hpf.IsHPF = this._ishpf_3;
                                break;
                            case 2:
                                Method.type1.t2.gao.hpf.IsHPF = this._ishpf_3;
                                break;
                            case 3:
                                Method.type1.t3.gao.hpf.IsHPF = this._ishpf_3;
                                break;
                            case 4:
                                Method.type1.t4.gao.hpf.IsHPF = this._ishpf_3;
                                break;
                            case 5:
                                Method.type1.t5.gao.hpf.IsHPF = this._ishpf_3;
                                break;
                            case 6:
                                Method.type1.t6.gao.hpf.IsHPF = this._ishpf_3;
                                break;
                            case 7:
                                Method.type1.t7.gao.hpf.IsHPF = this._ishpf_3;
                                break;
                            case 8:
                                Method.type1.t8.gao.hpf.IsHPF = this._ishpf_3;
                                break;
                            case 9:
                                Method.type1.t9.gao.hpf.IsHPF = this._ishpf_3;
                                break;
                        }
                        break;
                    case 29:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.gao.hpf.FC = this._fc_3_string;
                                break;
                            case 1:
                                Method.type1.t1.gao.hpf.FC = this._fc_3_string;
                                break;
                            case 2:
                                Method.type1.t2.gao.hpf.FC = this._fc_3_string;
                                break;
                            case 3:
                                Method.type1.t3.gao.hpf.FC = this._fc_3_string;
                                break;
                            case 4:
                                Method.type1.t4.gao.hpf.FC = this._fc_3_string;
                                break;
                            case 5:
                                Method.type1.t5.gao.hpf.FC = this._fc_3_string;
                                break;
                            case 6:
                                Method.type1.t6.gao.hpf.FC = this._fc_3_string;
                                break;
                            case 7:
                                Method.type1.t7.gao.hpf.FC = this._fc_3_string;
                                break;
                            case 8:
                                Method.type1.t8.gao.hpf.FC = this._fc_3_string;
                                break;
                            case 9:
                                Method.type1.t9.gao.hpf.FC = this._fc_3_string;
                                break;
                        }
                        break;
                    case 30:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.gao.hpf.TypeIndex = this._hpf_3_index;
                                break;
                            case 1:
                                Method.type1.t1.gao.hpf.TypeIndex = this._hpf_3_index;
                                break;
                            case 2:
                                Method.type1.t2.gao.hpf.TypeIndex = this._hpf_3_index;
                                break;
                            case 3:
                                Method.type1.t3.gao.hpf.TypeIndex = this._hpf_3_index;
                                break;
                            case 4:
                                Method.type1.t4.gao.hpf.TypeIndex = this._hpf_3_index;
                                break;
                            case 5:
                                Method.type1.t5.gao.hpf.TypeIndex = this._hpf_3_index;
                                break;
                            case 6:
                                Method.type1.t6.gao.hpf.TypeIndex = this._hpf_3_index;
                                break;
                            case 7:
                                Method.type1.t7.gao.hpf.TypeIndex = this._hpf_3_index;
                                break;
                            case 8:
                                Method.type1.t8.gao.hpf.TypeIndex = this._hpf_3_index;
                                break;
                            case 9:
                                Method.type1.t9.gao.hpf.TypeIndex = this._hpf_3_index;
                                break;
                        }
                        break;
                    case 31:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.gao.peq1.IsPeq = this._ispeq1_3;
                                break;
                            case 1:
                                Method.type1.t1.gao.peq1.IsPeq = this._ispeq1_3;
                                break;
                            case 2:
                                Method.type1.t2.gao.peq1.IsPeq = this._ispeq1_3;
                                break;
                            case 3:
                                Method.type1.t3.gao.peq1.IsPeq = this._ispeq1_3;
                                break;
                            case 4:
                                Method.type1.t4.gao.peq1.IsPeq = this._ispeq1_3;
                                break;
                            case 5:
                                Method.type1.t5.gao.peq1.IsPeq = this._ispeq1_3;
                                break;
                            case 6:
                                Method.type1.t6.gao.peq1.IsPeq = this._ispeq1_3;
                                break;
                            case 7:
                                Method.type1.t7.gao.peq1.IsPeq = this._ispeq1_3;
                                break;
                            case 8:
                                Method.type1.t8.gao.peq1.IsPeq = this._ispeq1_3;
                                break;
                            case 9:
                                Method.type1.t9.gao.peq1.IsPeq = this._ispeq1_3;
                                break;
                        }
                        break;
                    case 32:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.gao.peq1.FC = this._fc1_3_string;
                                break;
                            case 1:
                                Method.type1.t1.gao.peq1.FC = this._fc1_3_string;
                                break;
                            case 2:
                                Method.type1.t2.gao.peq1.FC = this._fc1_3_string;
                                break;
                            case 3:
                                Method.type1.t3.gao.peq1.FC = this._fc1_3_string;
                                break;
                            case 4:
                                Method.type1.t4.gao.peq1.FC = this._fc1_3_string;
                                break;
                            case 5:
                                Method.type1.t5.gao.peq1.FC = this._fc1_3_string;
                                break;
                            case 6:
                                Method.type1.t6.gao.peq1.FC = this._fc1_3_string;
                                break;
                            case 7:
                                Method.type1.t7.gao.peq1.FC = this._fc1_3_string;
                                break;
                            case 8:
                                Method.type1.t8.gao.peq1.FC = this._fc1_3_string;
                                break;
                            case 9:
                                Method.type1.t9.gao.peq1.FC = this._fc1_3_string;
                                break;
                        }
                        break;
                    case 33:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.gao.peq1.G = this._g1_3_string;
                                break;
                            case 1:
                                Method.type1.t1.gao.peq1.G = this._g1_3_string;
                                break;
                            case 2:
                                Method.type1.t2.gao.peq1.G = this._g1_3_string;
                                break;
                            case 3:
                                Method.type1.t3.gao.peq1.G = this._g1_3_string;
                                break;
                            case 4:
                                Method.type1.t4.gao.peq1.G = this._g1_3_string;
                                break;
                            case 5:
                                Method.type1.t5.gao.peq1.G = this._g1_3_string;
                                break;
                            case 6:
                                Method.type1.t6.gao.peq1.G = this._g1_3_string;
                                break;
                            case 7:
                                Method.type1.t7.gao.peq1.G = this._g1_3_string;
                                break;
                            case 8:
                                Method.type1.t8.gao.peq1.G = this._g1_3_string;
                                break;
                            case 9:
                                Method.type1.t9.gao.peq1.G = this._g1_3_string;
                                break;
                        }
                        break;
                    case 34:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.gao.peq1.Q = this._q1_3_string;
                                break;
                            case 1:
                                Method.type1.t1.gao.peq1.Q = this._q1_3_string;
                                break;
                            case 2:
                                Method.type1.t2.gao.peq1.Q = this._q1_3_string;
                                break;
                            case 3:
                                Method.type1.t3.gao.peq1.Q = this._q1_3_string;
                                break;
                            case 4:
                                Method.type1.t4.gao.peq1.Q = this._q1_3_string;
                                break;
                            case 5:
                                Method.type1.t5.gao.peq1.Q = this._q1_3_string;
                                break;
                            case 6:
                                Method.type1.t6.gao.peq1.Q = this._q1_3_string;
                                break;
                            case 7:
                                Method.type1.t7.gao.peq1.Q = this._q1_3_string;
                                break;
                            case 8:
                                Method.type1.t8.gao.peq1.Q = this._q1_3_string;
                                break;
                            case 9:
                                Method.type1.t9.gao.peq1.Q = this._q1_3_string;
                                break;
                        }
                        break;
                    // Unlike the field-by-field cases, 35 and 36 replace the whole peq2 or peq3
                    // with a new Pages.Types.PEQ built from all four current values, so one call
                    // copies switch, frequency, gain and bandwidth together.
                    case 35:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.gao.peq2 = new Pages.Types.PEQ() { IsPeq = this._ispeq2_3, FC = this._fc2_3_string, G = this._g2_3_string, Q = this._q2_3_string };
                                break;
                            case 1:
                                Method.type1.t1.gao.peq2 = new Pages.Types.PEQ() { IsPeq = this._ispeq2_3, FC = this._fc2_3_string, G = this._g2_3_string, Q = this._q2_3_string };
                                break;
                            case 2:
                                Method.type1.t2.gao.peq2 = new Pages.Types.PEQ() { IsPeq = this._ispeq2_3, FC = this._fc2_3_string, G = this._g2_3_string, Q = this._q2_3_string };
                                break;
                            case 3:
                                Method.type1.t3.gao.peq2 = new Pages.Types.PEQ() { IsPeq = this._ispeq2_3, FC = this._fc2_3_string, G = this._g2_3_string, Q = this._q2_3_string };
                                break;
                            case 4:
                                Method.type1.t4.gao.peq2 = new Pages.Types.PEQ() { IsPeq = this._ispeq2_3, FC = this._fc2_3_string, G = this._g2_3_string, Q = this._q2_3_string };
                                break;
                            case 5:
                                Method.type1.t5.gao.peq2 = new Pages.Types.PEQ() { IsPeq = this._ispeq2_3, FC = this._fc2_3_string, G = this._g2_3_string, Q = this._q2_3_string };
                                break;
                            case 6:
                                Method.type1.t6.gao.peq2 = new Pages.Types.PEQ() { IsPeq = this._ispeq2_3, FC = this._fc2_3_string, G = this._g2_3_string, Q = this._q2_3_string };
                                break;
                            case 7:
                                Method.type1.t7.gao.peq2 = new Pages.Types.PEQ() { IsPeq = this._ispeq2_3, FC = this._fc2_3_string, G = this._g2_3_string, Q = this._q2_3_string };
                                break;
                            case 8:
                                Method.type1.t8.gao.peq2 = new Pages.Types.PEQ() { IsPeq = this._ispeq2_3, FC = this._fc2_3_string, G = this._g2_3_string, Q = this._q2_3_string };
                                break;
                            case 9:
                                Method.type1.t9.gao.peq2 = new Pages.Types.PEQ() { IsPeq = this._ispeq2_3, FC = this._fc2_3_string, G = this._g2_3_string, Q = this._q2_3_string };
                                break;
                        }
                        break;
                    // Same whole-section copy for the third high-band PEQ.
                    case 36:
                        switch (Method.fpsz1.yxtype.SelectedIndex)
                        {
                            case 0:
                                Method.type1.t0.gao.peq3 = new Pages.Types.PEQ() { IsPeq = this._ispeq3_3, FC = this._fc3_3_string, G = this._g3_3_string, Q = this._q3_3_string };
                                break;
                            case 1:
                                Method.type1.t1.gao.peq3 = new Pages.Types.PEQ() { IsPeq = this._ispeq3_3, FC = this._fc3_3_string, G = this._g3_3_string, Q = this._q3_3_string };
                                break;
                            case 2:
                                Method.type1.t2.gao.peq3 = new Pages.Types.PEQ() { IsPeq = this._ispeq3_3, FC = this._fc3_3_string, G = this._g3_3_string, Q = this._q3_3_string };
                                break;
                            case 3:
                                Method.type1.t3.gao.peq3 = new Pages.Types.PEQ() { IsPeq = this._ispeq3_3, FC = this._fc3_3_string, G = this._g3_3_string, Q = this._q3_3_string };
                                break;
                            case 4:
                                Method.type1.t4.gao.peq3 = new Pages.Types.PEQ() { IsPeq = this._ispeq3_3, FC = this._fc3_3_string, G = this._g3_3_string, Q = this._q3_3_string };
                                break;
                            case 5:
                                Method.type1.t5.gao.peq3 = new Pages.Types.PEQ() { IsPeq = this._ispeq3_3, FC = this._fc3_3_string, G = this._g3_3_string, Q = this._q3_3_string };
                                break;
                            case 6:
                                Method.type1.t6.gao.peq3 = new Pages.Types.PEQ() { IsPeq = this._ispeq3_3, FC = this._fc3_3_string, G = this._g3_3_string, Q = this._q3_3_string };
                                break;
                            case 7:
                                Method.type1.t7.gao.peq3 = new Pages.Types.PEQ() { IsPeq = this._ispeq3_3, FC = this._fc3_3_string, G = this._g3_3_string, Q = this._q3_3_string };
                                break;
                            case 8:
                                Method.type1.t8.gao.peq3 = new Pages.Types.PEQ() { IsPeq = this._ispeq3_3, FC = this._fc3_3_string, G = this._g3_3_string, Q = this._q3_3_string };
                                break;
                            case 9:
                                Method.type1.t9.gao.peq3 = new Pages.Types.PEQ() { IsPeq = this._ispeq3_3, FC = this._fc3_3_string, G = this._g3_3_string, Q = this._q3_3_string };
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a 7-byte phase frame of four fixed leading bytes, the channel c1, the state c2
        /// and a final check byte, then writes it to the serial port and/or the UDP socket enabled
        /// by Method.IsPort and Method.IsNet. Nothing is written while Method.IsSend is false.
        /// </summary>
        private void Send(int c1,int c2)
        {
            // c1 and c2 are cast to byte; the phase setters pass channels 0 to 8 and states 0 or
            // 1, which fit in one byte.
            byte[] bt = { 0xFF, 0x11, 0x00, 0x45, (byte)c1, (byte)c2, 0x00 };
            // Method.JiaoYan receives the array while its last byte is still 0, and its result
            // fills that last byte.
            bt[6] = Method.JiaoYan(bt);
            // When sending is off the frame is still built, so the checksum call happens either
            // way.
            if (Method.IsSend)
            {
                // The two transports are checked independently, so with both enabled the same
                // frame goes out twice, once on each.
                if (Method.IsPort)
                {
                    // Method.timer is turned off around the write and turned on afterwards
                    // regardless of its earlier state; if Write throws, the re-enable line is not
                    // reached and the timer stays off.
                    Method.timer.Enabled = false;
                    Method.sport.Write(bt, 0, 7);
                    Method.timer.Enabled = true;
                }
                // Same timer handling around the UDP send; all 7 bytes are passed as the length.
                if (Method.IsNet)
                {
                    Method.timer.Enabled = false;
                    Method.sudp.Send(bt, 7);
                    Method.timer.Enabled = true;
                }
            }
        }
    }
}
