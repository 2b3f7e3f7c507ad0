/*
 * Holds the state behind an equalizer page: a low and a high frequency point with their gains, 27
 * band gains, a separate level YLGain, and the label texts the page binds to. Each gain setter
 * clamps its input to -12..12 rounded to one decimal, raises PropertyChanged, shows a short tip
 * through SetTitp, asks the EQDraw given to the constructor to redraw, and then calls EQ with that
 * band's index. EQ sends the index through Method.SendPort, picking a port code from the channel
 * held in the static Fangjianjunheng.IsTongdao. The frequency setters snap input to the nearest
 * entry of Method.frequency. YLGain writes through to Method.scsz instead of sending.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using 专业数字影院音频处理器.Pages;

namespace 专业数字影院音频处理器.Model
{
    public class EQDrawModel : INotifyPropertyChanged
    {
        /// <summary>
        /// View that every gain and frequency setter redraws; it must be non-null, or the first
        /// such setter throws NullReferenceException at eq.Draw().
        /// </summary>
        public EQDraw eq;
        /// <summary>
        /// Clamp limits shared by LGain, HGain and Gain1..Gain27; YLGain uses its own -16..8 range.
        /// A clamped value is stored as exactly -12 or 12.
        /// </summary>
        private const int min = -12;
        private const int max = 12;
        /// <summary>
        /// Low and high gains start at the double default of 0, like the band gains below.
        /// </summary>
        private double _LGain;
        private double _HGain;
        /// <summary>
        /// Backing values for the 27 band gains. Only the matching GainN setter writes them, after
        /// clamping, so each holds a value in -12..12 with at most one decimal.
        /// </summary>
        private double _Gain1 = 0;
        private double _Gain2 = 0;
        private double _Gain3 = 0;
        private double _Gain4 = 0;
        private double _Gain5 = 0;
        private double _Gain6 = 0;
        private double _Gain7 = 0;
        private double _Gain8 = 0;
        private double _Gain9 = 0;
        private double _Gain10 = 0;
        private double _Gain11 = 0;
        private double _Gain12 = 0;
        private double _Gain13 = 0;
        private double _Gain14 = 0;
        private double _Gain15 = 0;
        private double _Gain16 = 0;
        private double _Gain17 = 0;
        private double _Gain18 = 0;
        private double _Gain19 = 0;
        private double _Gain20 = 0;
        private double _Gain21 = 0;
        private double _Gain22 = 0;
        private double _Gain23 = 0;
        private double _Gain24 = 0;
        private double _Gain25 = 0;
        private double _Gain26 = 0;
        private double _Gain27 = 0;
        /// <summary>
        /// Backing value for YLGain, kept within -16..8 by its setter.
        /// </summary>
        private double _YLGain = 0;
        /// <summary>
        /// Each text property raises PropertyChanged with its own name on every set, even when the
        /// new text equals the old, so bound labels refresh when the text is replaced.
        /// </summary>
        public string Copyto
        {
            get
            {
                return _Copyto;
            }
            set
            {
                _Copyto = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Copyto"));
            }
        }
        /// <summary>
        /// Tip text shown while a value changes; SetTitp fills it and its one-second timer sets it
        /// back to an empty string.
        /// </summary>
        public string Titp
        {
            get
            {
                return _Titp;
            }
            set
            {
                _Titp = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Titp"));
            }
        }
        public string Ok
        {
            get
            {
                return _Ok;
            }
            set
            {
                _Ok = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Ok"));
            }
        }
        public string Df
        {
            get
            {
                return _Df;
            }
            set
            {
                _Df = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Df"));
            }
        }
        public string Hf
        {
            get
            {
                return _Hf;
            }
            set
            {
                _Hf = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Hf"));
            }
        }
        public string Zs
        {
            get
            {
                return _Zs;
            }
            set
            {
                _Zs = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Zs"));
            }
        }
        public string Zt
        {
            get
            {
                return _Zt;
            }
            set
            {
                _Zt = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Zt"));
            }
        }
        public string Fw
        {
            get
            {
                return _Fw;
            }
            set
            {
                _Fw = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Fw"));
            }
        }
        public string Dy
        {
            get
            {
                return _Dy;
            }
            set
            {
                _Dy = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Dy"));
            }
        }
        public string Gy
        {
            get
            {
                return _Gy;
            }
            set
            {
                _Gy = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gy"));
            }
        }
        /// <summary>
        /// Default label texts for the bound properties above; only Titp starts empty.
        /// </summary>
        private string _Copyto = "此通道参数拷贝到:";
        private string _Titp = "";
        private string _Ok = "确定";
        private string _Df = "低音频率:";
        private string _Hf = "高音频率:";
        private string _Zs = "  噪  声";
        private string _Zt = "  直  通";
        private string _Fw = "复  位";
        private string _Dy = "低音";
        private string _Gy = "高音";

        public int Ql = 43;
        public int Qh = 43;
        public int Q1 = 43;//40hz
        public int Q2 = 43;//50hz
        public int Q3 = 43;//63hz
        public int Q4 = 43;//80hz
        public int Q5 = 43;//100hz
        public int Q6 = 43;//125z
        public int Q7 = 43;//160hz
        public int Q8 = 43;//200
        public int Q9 = 43;//250
        public int Q10 = 43;//315
        public int Q11 = 43;//400
        public int Q12 = 43;//500
        public int Q13 = 43;//630
        public int Q14 = 43;//800
        public int Q15 = 43;//1k
        public int Q16 = 43;//1.25k
        public int Q17 = 43;//1.6k
        public int Q18 = 43;//2k
        public int Q19 = 43;//2.5k
        public int Q20 = 43;//3.15k
        public int Q21 = 43;//4k
        public int Q22 = 43;//5k
        public int Q23 = 43;//6.3
        public int Q24 = 43;//8k
        public int Q25 = 43;//10k
        public int Q26 = 43;//12.5k
        public int Q27 = 46;

        /// <summary>
        /// Indices into Method.frequency. The Lvalue and Hvalue setters rewrite them with the
        /// position of the snapped frequency.
        /// </summary>
        public int _Lfre = 20;
        public int _Hfre = 68;

        /// <summary>
        /// Low and high frequency points. The setters below replace them with entries of
        /// Method.frequency, so after any set they always equal a table value.
        /// </summary>
        private double _Lvalue = 63;
        private double _Hvalue = 1000;

        /// <summary>
        /// Only stores the view reference; no values are sent or drawn until a setter runs.
        /// </summary>
        public EQDrawModel(EQDraw q)
        {
            eq = q;
        }

        /// <summary>
        /// Raised by every setter, including the Titp reset that runs from the tip timer.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Frequency of the low point, stored as the nearest value in Method.frequency instead of
        /// the raw input.
        /// </summary>
        public double Lvalue
        {
            get
            {
                return _Lvalue;
            }
            set
            {

                // Pairs each table frequency with its distance from the input and sorts by
                // distance. OrderBy is stable, so on a tie the entry earlier in the table wins: if
                // the table held 63 and 80 and 71.5 came in, both are 8.5 away and 63 is chosen.
                // An empty table makes ToList()[0] throw.
                var cha = Method.frequency.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);
                // Array.IndexOf returns the first position of the chosen frequency, so a value
                // listed twice resolves to its earlier index.
                _Lfre = Array.IndexOf(Method.frequency, cha.ToList()[0].Key);
                // Stores the table value rather than the input: with neighbouring entries 63 and
                // 80, an input of 70 (distances 7 and 10) becomes 63.
                _Lvalue = Method.frequency[_Lfre];
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Lvalue"));
                // The index and value are updated before the redraw and the send, so both run with
                // the snapped frequency in place.
                eq.Draw();
                // Index 0 names the low point in the send; the high point uses 1 and the bands use
                // 2 and up.
                EQ(0);
            }
        }
        
        public double Hvalue
        {
            get
            {
                return _Hvalue;
            }
            set
            {
                // Same nearest-entry snapping as Lvalue, with the same tie and empty-table
                // behaviour, writing _Hfre instead.
                var cha = Method.frequency.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);
                _Hfre = Array.IndexOf(Method.frequency, cha.ToList()[0].Key);
                _Hvalue = Method.frequency[_Hfre];
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Hvalue"));
                eq.Draw();
                // Sends index 1, the high point.
                EQ(1);
            }
        }
        /// <summary>
        /// Gain of the low point, clamped and rounded like the band gains.
        /// </summary>
        public double LGain
        {
            get
            {
                return _LGain;
            }
            set
            {

                // The rounded value is what gets compared, so 12.04 rounds to 12.0 and passes
                // unclamped, while 12.06 rounds to 12.1 and is stored as 12.
                if (Math.Round(value, 1) > max)
                {
                    _LGain = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _LGain = min;
                }
                else
                {
                    // In-range input keeps one decimal: 5.26 is stored as 5.3.
                    _LGain = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("LGain"));
                // Unlike the band tips, this text has no "dB" suffix.
                SetTitp("Low Frequency        Level:" + _LGain.ToString());
                eq.Draw();
                // Sends index 0, the same index the Lvalue setter sends, so moving the low
                // frequency or its gain sends the same index.
                EQ(0);
            }
        }
        /// <summary>
        /// Gain of the high point; same clamping and order of steps as LGain.
        /// </summary>
        public double HGain
        {
            get
            {
                return _HGain;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _HGain = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _HGain = min;
                }
                else
                {
                    _HGain = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HGain"));
                SetTitp("Hight Frequency        Level:" + _HGain.ToString());

                eq.Draw();
                // Sends index 1, shared with the Hvalue setter.
                EQ(1);
            }
        }
        /// <summary>
        /// First of the 27 band gains. Each GainN setter repeats the same steps: clamp and round,
        /// notify, show a tip naming the band's frequency, redraw, then send index N + 1.
        /// </summary>
        public double Gain1
        {
            get
            {
                return _Gain1;
            }
            set
            {
                // Input of -12.3 rounds to -12.3, falls below min and is stored as -12; input of
                // -12.04 rounds to -12.0 and is kept as -12.
                if (Math.Round(value, 1) > max)
                {
                    _Gain1 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain1 = min;
                }
                else
                {
                    _Gain1 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain1"));
                // The tip is built with the double's default ToString, so 3 prints as "3" and 3.5
                // as "3.5" in the current culture's format.
                SetTitp("Frequency:40Hz        Level:" + _Gain1 + "dB");
                eq.Draw();
                // Band indices start at 2 because 0 and 1 are taken by the low and high points.
                EQ(2);
            }
        }
        public double Gain2
        {
            get
            {
                return _Gain2;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain2 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain2 = min;
                }
                else
                {
                    _Gain2 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain2"));
                SetTitp("Frequency:50Hz        Level:" + _Gain2 + "dB");
                eq.Draw();
                EQ(3);
            }
        }
        public double Gain3
        {
            get
            {
                return _Gain3;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain3 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain3 = min;
                }
                else
                {
                    _Gain3 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain3"));
                SetTitp("Frequency:63Hz        Level:" + _Gain3 + "dB");
                eq.Draw();
                EQ(4);
            }
        }
        /// <summary>
        /// Setting a band to the value it already holds still notifies, redraws and sends again;
        /// nothing here skips unchanged input.
        /// </summary>
        public double Gain4
        {
            get
            {
                return _Gain4;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain4 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain4 = min;
                }
                else
                {
                    _Gain4 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain4"));
                SetTitp("Frequency:80Hz        Level:" + _Gain4 + "dB");
                eq.Draw();
                EQ(5);
            }
        }
        public double Gain5
        {
            get
            {
                return _Gain5;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain5 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain5 = min;
                }
                else
                {
                    _Gain5 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain5"));
                SetTitp("Frequency:100Hz        Level:" + _Gain5 + "dB");
                eq.Draw();
                EQ(6);
            }
        }
        public double Gain6
        {
            get
            {
                return _Gain6;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain6 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain6 = min;
                }
                else
                {
                    _Gain6 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain6"));
                SetTitp("Frequency:125Hz        Level:" + _Gain6 + "dB");
                eq.Draw();
                EQ(7);
            }
        }
        public double Gain7
        {
            get
            {
                return _Gain7;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain7 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain7 = min;
                }
                else
                {
                    _Gain7 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain7"));
                SetTitp("Frequency:160Hz        Level:" + _Gain7 + "dB");
                eq.Draw();
                EQ(8);
            }
        }
        /// <summary>
        /// Gain8 sends index 9, following the N + 1 rule.
        /// </summary>
        public double Gain8
        {
            get
            {
                return _Gain8;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain8 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain8 = min;
                }
                else
                {
                    _Gain8 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain8"));
                SetTitp("Frequency:200Hz        Level:" + _Gain8 + "dB");
                eq.Draw();
                EQ(9);
            }
        }
        public double Gain9
        {
            get
            {
                return _Gain9;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain9 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain9 = min;
                }
                else
                {
                    _Gain9 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain9"));
                SetTitp("Frequency:250Hz        Level:" + _Gain9 + "dB");
                eq.Draw();
                EQ(10);
            }
        }
        public double Gain10
        {
            get
            {
                return _Gain10;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain10 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain10 = min;
                }
                else
                {
                    _Gain10 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain10"));
                SetTitp("Frequency:315Hz        Level:" + _Gain10 + "dB");
                eq.Draw();
                EQ(11);
            }
        }
        public double Gain11
        {
            get
            {
                return _Gain11;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain11 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain11 = min;
                }
                else
                {
                    _Gain11 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain11"));
                SetTitp("Frequency:400Hz        Level:" + _Gain11 + "dB");
                eq.Draw();
                EQ(12);
            }
        }
        public double Gain12
        {
            get
            {
                return _Gain12;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain12 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain12 = min;
                }
                else
                {
                    _Gain12 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain12"));
                SetTitp("Frequency:500Hz        Level:" + _Gain12 + "dB");
                eq.Draw();
                EQ(13);
            }
        }
        public double Gain13
        {
            get
            {
                return _Gain13;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain13 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain13 = min;
                }
                else
                {
                    _Gain13 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain13"));
                SetTitp("Frequency:630Hz        Level:" + _Gain13 + "dB");
                eq.Draw();
                EQ(14);
            }
        }
        public double Gain14
        {
            get
            {
                return _Gain14;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain14 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain14 = min;
                }
                else
                {
                    _Gain14 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain14"));
                SetTitp("Frequency:800Hz        Level:" + _Gain14 + "dB");
                eq.Draw();
                EQ(15);
            }
        }
        /// <summary>
        /// Gain15 sends index 16; its tip names 1 kHz.
        /// </summary>
        public double Gain15
        {
            get
            {
                return _Gain15;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain15 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain15 = min;
                }
                else
                {
                    _Gain15 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain15"));
                SetTitp("Frequency:1KHz        Level:" + _Gain15 + "dB");
                eq.Draw();
                EQ(16);
            }
        }
        public double Gain16
        {
            get
            {
                return _Gain16;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain16 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain16 = min;
                }
                else
                {
                    _Gain16 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain16"));
                SetTitp("Frequency:1.25KHz        Level:" + _Gain16 + "dB");
                eq.Draw();
                EQ(17);
            }
        }
        public double Gain17
        {
            get
            {
                return _Gain17;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain17 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain17 = min;
                }
                else
                {
                    _Gain17 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain17"));
                SetTitp("Frequency:1.6KHz        Level:" + _Gain17 + "dB");
                eq.Draw();
                EQ(18);
            }
        }
        public double Gain18
        {
            get
            {
                return _Gain18;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain18 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain18 = min;
                }
                else
                {
                    _Gain18 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain18"));
                SetTitp("Frequency:2KHz        Level:" + _Gain18 + "dB");
                eq.Draw();
                EQ(19);
            }
        }
        public double Gain19
        {
            get
            {
                return _Gain19;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain19 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain19 = min;
                }
                else
                {
                    _Gain19 = Math.Round(value, 1);
                }

                // Notification, tip, redraw and send run in the same order as in every other band
                // setter.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain19"));
                SetTitp("Frequency:2.5KHz        Level:" + _Gain19 + "dB");
                eq.Draw();
                EQ(20);
            }
        }
        public double Gain20
        {
            get
            {
                return _Gain20;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain20 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain20 = min;
                }
                else
                {
                    _Gain20 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain20"));
                SetTitp("Frequency:3.15KHz        Level:" + _Gain20 + "dB");
                eq.Draw();
                EQ(21);
            }
        }
        public double Gain21
        {
            get
            {
                return _Gain21;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain21 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain21 = min;
                }
                else
                {
                    _Gain21 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain21"));
                SetTitp("Frequency:4KHz        Level:" + _Gain21 + "dB");
                eq.Draw();
                EQ(22);
            }
        }

        /// <summary>
        /// Gain22 sends index 23.
        /// </summary>
        public double Gain22
        {
            get
            {
                return _Gain22;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain22 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain22 = min;
                }
                else
                {
                    _Gain22 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain22"));
                SetTitp("Frequency:5KHz        Level:" + _Gain22 + "dB");
                eq.Draw();
                EQ(23);
            }
        }
        public double Gain23
        {
            get
            {
                return _Gain23;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain23 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain23 = min;
                }
                else
                {
                    _Gain23 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain23"));
                SetTitp("Frequency:6.3KHz        Level:" + _Gain23 + "dB");
                eq.Draw();
                EQ(24);
            }
        }
        public double Gain24
        {
            get
            {
                return _Gain24;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain24 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain24 = min;
                }
                else
                {
                    _Gain24 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain24"));
                SetTitp("Frequency:8KHz        Level:" + _Gain24 + "dB");
                eq.Draw();
                EQ(25);
            }
        }
        public double Gain25
        {
            get
            {
                return _Gain25;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain25 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain25 = min;
                }
                else
                {
                    _Gain25 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain25"));
                SetTitp("Frequency:10KHz        Level:" + _Gain25 + "dB");
                eq.Draw();
                EQ(26);
            }
        }

        public double Gain26
        {
            get
            {
                return _Gain26;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain26 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain26 = min;
                }
                else
                {
                    _Gain26 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain26"));
                SetTitp("Frequency:12.5KHz        Level:" + _Gain26 + "dB");
                eq.Draw();
                EQ(27);
            }
        }

        /// <summary>
        /// Last band; its tip names 16 kHz.
        /// </summary>
        public double Gain27
        {
            get
            {
                return _Gain27;
            }
            set
            {
                if (Math.Round(value, 1) > max)
                {
                    _Gain27 = max;
                }
                else if (Math.Round(value, 1) < min)
                {
                    _Gain27 = min;
                }
                else
                {
                    _Gain27 = Math.Round(value, 1);
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain27"));
                SetTitp("Frequency:16KHz        Level:" + _Gain27 + "dB");
                eq.Draw();
                // Index 28 is the highest sent, so indices 0 through 28 cover 29 controls: the low
                // point, the high point and 27 bands.
                EQ(28);
            }
        }
        /// <summary>
        /// Separate level with its own range of -16..8. It does not redraw, show a tip or call EQ;
        /// it writes into Method.scsz instead.
        /// </summary>
        public double YLGain
        {
            get
            {
                return _YLGain;
            }
            set
            {
                // Bounds are checked before rounding, and the bounds branches skip rounding: 8.3
                // becomes 8, -20 becomes -16, and 3.14 becomes 3.1.
                if (value >= 8)
                {
                    value = 8;
                }
                else
                    if (value <= -16)
                {
                    value = -16;
                }
                else
                {
                    value = Math.Round(value, 1);
                }
                // The local value is changed in place, so the stored field always receives the
                // clamped or rounded number.
                _YLGain = value;

                // The write-through to Method.scsz happens only while Fangjianjunheng.isbool2 is
                // false; otherwise only the field and the notification change.
                if (!Fangjianjunheng.isbool2)
                {
                    // Isbool is true for exactly the span of the Method.scsz write below and is
                    // set back to false right after it.
                    Fangjianjunheng.Isbool = true;
                    // Channels 0 through 7 each map to one of Method.scsz.Gain1..Gain8 (channel +
                    // 1).
                    switch (Fangjianjunheng.IsTongdao)
                    {
                        case 0:
                            Method.scsz.Gain1 = _YLGain;
                            break;
                        case 1:
                            Method.scsz.Gain2 = _YLGain;
                            break;
                        case 2:
                            Method.scsz.Gain3 = _YLGain;
                            break;
                        case 3:
                            Method.scsz.Gain4 = _YLGain;
                            break;
                        case 4:
                            Method.scsz.Gain5 = _YLGain;
                            break;
                        case 5:
                            Method.scsz.Gain6 = _YLGain;
                            break;
                        case 6:
                            Method.scsz.Gain7 = _YLGain;
                            break;
                        case 7:
                            Method.scsz.Gain8 = _YLGain;
                            break;
                        // Any other channel value writes nothing, though Isbool is still set and
                        // then cleared.
                        default:
                            break;
                    }
                    Fangjianjunheng.Isbool = false;
                }


                // Raised after the write-through, whether or not the write-through ran.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("YLGain"));
            }
        }

        /// <summary>
        /// Sends band index n for the current channel. The first argument to Method.SendPort is 36
        /// plus Fangjianjunheng.IsTongdao for channels 0 through 6, so channel 2 and band Gain1
        /// give SendPort(38, 2).
        /// </summary>
        private void EQ(int n)
        {
            switch (Fangjianjunheng.IsTongdao)
            {
                case 0:
                    Method.SendPort(36, n);
                    break;
                case 1:
                    Method.SendPort(37, n);
                    break;
                case 2:
                    Method.SendPort(38, n);
                    break;
                case 3:
                    Method.SendPort(39, n);
                    break;
                case 4:
                    Method.SendPort(40, n);
                    break;
                case 5:
                    Method.SendPort(41, n);
                    break;
                case 6:
                    Method.SendPort(42, n);
                    break;
                // Channel values outside 0..6 send nothing, while the value and the redraw have
                // already been updated by the caller.
                default:
                    break;
            }

        }

        /// <summary>
        /// Countdown for clearing the tip; null means no tip is pending. Only SetTitp creates it,
        /// and only its own Elapsed handler disposes it.
        /// </summary>
        System.Timers.Timer ti;
        /// <summary>
        /// Shows a tip and clears it one second after the last call, so rapid changes keep the tip
        /// visible until input pauses.
        /// </summary>
        private void SetTitp(string str)
        {
            // When Method.IsPrintEq is false, neither Titp nor any pending timer is touched.
            if (Method.IsPrintEq)
            {
                Titp = str;
                // The first call starts a new timer; later calls within the second restart the one
                // already running.
                if (ti == null)
                {
                    ti = new System.Timers.Timer(1000);
                    // System.Timers.Timer raises Elapsed on a thread-pool thread, so this reset
                    // and its PropertyChanged run off the calling thread.
                    ti.Elapsed += (s, e) =>
                    {
                        // The timer is disposed and the field set to null before the text is
                        // cleared, so the next SetTitp call creates a fresh timer. Disposing it
                        // here makes each timer fire at most once in practice.
                        ti.Dispose();
                        ti = null;
                        Titp = "";
                    };
                    ti.Start();
                }
                else
                {
                    // Stopping and starting again restarts the full 1000 ms interval from now.
                    ti.Stop();
                    ti.Start();
                }
            }
        }
    }
}
