/*
 * View model for an equalizer drawing page. It holds label strings, two parametric bands (gain,
 * center frequency and Q), a third frequency, and a slope-list selection, and raises
 * PropertyChanged so bindings refresh. Each frequency and Q is kept twice: as an integer index
 * into Method.frequency or Method.bandwidth, and as a double value. Setting either one updates the
 * other, and the IsFC/IsQ flags keep the pair from calling each other in a loop. Most setters then
 * call eq1.Draw() and Method.SendPort with a code and a band number. SetTitp shows a parameter
 * readout that clears itself after one second.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using 专业数字影院音频处理器.Pages;
using System.Windows;
using System.Timers;

namespace 专业数字影院音频处理器.Model
{
    public class EQDraw2Model : INotifyPropertyChanged
    {
        /// <summary>
        /// Page handed to the constructor; the drawing setters call Draw on it, so it must be
        /// non-null before any of them is assigned.
        /// </summary>
        public EQDraw2 eq1;
        private string _Dtlb = "低通滤波FC(Hz)";
        /// <summary>
        /// Label text with default values; each setter raises PropertyChanged with its own property
        /// name so bound text updates.
        /// </summary>
        public string Dtlb { get { return _Dtlb; } set { _Dtlb = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Dtlb")); } }

        private string _Dtxl = "低通斜率:";
        public string Dtxl { get { return _Dtxl; } set { _Dtxl = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Dtxl")); } }
        private string _Zs = "  噪  声";
        public string Zs { get { return _Zs; } set { _Zs = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Zs")); } }
        private string _Fw = "复  位";
        public string Fw { get { return _Fw; } set { _Fw = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Fw")); } }
        private string _Dy = "低音";
        public string Dy { get { return _Dy; } set { _Dy = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Dy")); } }
        private string _Gy = "高音";
        public string Gy { get { return _Gy; } set { _Gy = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gy")); } }

        private bool _QPEQ1;
        /// <summary>
        /// QPEQ1 and QPEQ2 only store the flag; they raise no PropertyChanged, so bindings do not
        /// see changes made from code.
        /// </summary>
        public bool QPEQ1 { get { return _QPEQ1; } set { _QPEQ1 = value; } }
        private bool _QPEQ2;
        public bool QPEQ2 { get { return _QPEQ2; } set { _QPEQ2 = value; } }


        private double _YLGain;
        public double YLGain
        {
            get
            {
                return _YLGain;
            }
            set
            {
                // Values at or past the limits become exactly 8 or -16 without rounding. In-range
                // values round to one decimal with the default to-even rule, for example 3.14
                // becomes 3.1 and 9 becomes 8.
                if (value >= 8)
                {
                    value = 8;
                }
                else if (value <= -16)
                {
                    value = -16;
                }
                else
                {
                    value = Math.Round(value, 1);
                }
                _YLGain = value;
                // The gain is written to Method.scsz.Gain8 only when Fangjianjunheng.isbool2 is
                // false, with Fangjianjunheng.Isbool set true for the duration of that write. The
                // value is stored and PropertyChanged is raised either way.
                if (Fangjianjunheng.isbool2 == false)
                {
                    Fangjianjunheng.Isbool = true;
                    Method.scsz.Gain8 = _YLGain;
                    Fangjianjunheng.Isbool = false;
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("YLGain"));
            }
        }


        /// <summary>
        /// Slope choices for the list; the default _ListIndex of 3 selects "-24dB Butterworth",
        /// counting "OFF" as 0.
        /// </summary>
        public string[] ListList { get; set; }

        int _ListIndex = 3;

        public event PropertyChangedEventHandler PropertyChanged;

        public EQDraw2Model(EQDraw2 eq)
        {

            ListList = new string[] {
                "OFF",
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
"-24dB LinkWitz-Ril"

            };
            eq1 = eq;
        }

        public int ListIndex
        {
            get
            {
                return _ListIndex;
            }
            set
            {
                // No range check; whatever index the list reports is stored, the curve is redrawn,
                // and code 12 is sent with 0, the same as FCString3.
                _ListIndex = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ListIndex"));
                eq1.Draw();
                Method.SendPort(12, 0);
            }
        }

        private double _Gain1;
        public double Gain1
        {
            get
            {
                return _Gain1;
            }
            set
            {
                // Rounds half away from zero to one decimal, so 2.25 becomes 2.3; gain has no
                // clamp here.
                value = Math.Round(value, 1, MidpointRounding.AwayFromZero);

                _Gain1 = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain1"));
                // The readout is built from the band's current frequency and Q, so it shows all
                // three parameters of band 1, not just the gain.
                SetTitp("Frequency:" + FCString1.ToString() + "HZ        Gain:" + _Gain1.ToString() + "        Q:" + QString1.ToString());
                eq1.Draw();
                Method.SendPort(29, 1);
            }
        }
        private double _Gain2;
        public double Gain2
        {
            get
            {
                return _Gain2;
            }
            set
            {
                value = Math.Round(value, 1, MidpointRounding.AwayFromZero);
                _Gain2 = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain2"));
                SetTitp("Frequency:" + FCString2.ToString() + "HZ        Gain:" + _Gain2.ToString() + "        Q:" + QString2.ToString());
                eq1.Draw();
                Method.SendPort(29, 2);
            }
        }
        private int _FC1;

        /// <summary>
        /// Index side of the band 1 frequency pair. A caller that moves the index clears IsFC1
        /// first, so this setter copies Method.frequency[value] into FCString1. That setter then
        /// skips its nearest-index search and sets IsFC1 back to true. An index outside the table
        /// throws.
        /// </summary>
        public int FC1
        {
            get { return _FC1; }
            set
            {
                _FC1 = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FC1"));
                if (IsFC1 == false)
                {
                    FCString1 = Method.frequency[value];
                }
            }
        }
        public bool IsFC1 = true;
        double _FCString1 = 20;
        public double FCString1
        {
            get { return _FCString1; }
            set
            {
                // Bands 1 and 2 are clamped to 20..315, for example 400 becomes 315 and 10 becomes
                // 20.
                if (value > 315)
                {
                    value = 315;
                }
                else if (value < 20)
                {
                    value = 20;
                }

                _FCString1 = value;
                if (IsFC1)
                {
                    // Pairs every table entry with its distance from the clamped value and sorts
                    // by distance; OrderBy is stable, so on a tie the earlier entry wins. For
                    // instance, with neighbors 100 and 125, the value 110 maps to 100 (10 against
                    // 15). An empty table makes ToList()[0] throw.
                    IOrderedEnumerable<KeyValuePair<double, double>> result = Method.frequency.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);
                    // Assigning FC1 here does not write back, because IsFC1 is still true at this
                    // point.
                    FC1 = Array.IndexOf(Method.frequency, result.ToList() [0].Key);
                }
                // Resets the flag so the next direct assignment runs the nearest-index search
                // again.
                IsFC1 = true;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FCString1"));
                SetTitp("Frequency:" + _FCString1.ToString() + "HZ        Gain:" + Gain1.ToString() + "        Q:" + QString1.ToString());
                eq1.Draw();
                Method.SendPort(29, 1);
            }
        }

        private int _FC2;

        public int FC2
        {
            get { return _FC2; }
            set
            {
                _FC2 = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FC2"));
                if (IsFC2 == false)
                {
                    // Same pairing as band 1, but reads the table through the FC2 getter, which
                    // has just returned the stored value.
                    FCString2 = Method.frequency[FC2];
                }
            }
        }
        public bool IsFC2 = true;
        double _FCString2 = 20;
        public double FCString2
        {
            get { return _FCString2; }
            set
            {
                if (value > 315)
                {
                    value = 315;
                }
                else if (value < 20)
                {
                    value = 20;
                }
                _FCString2 = value;
                if (IsFC2)
                {
                    IOrderedEnumerable<KeyValuePair<double, double>> result = Method.frequency.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);
                    FC2 = Array.IndexOf(Method.frequency, result.ToList()[0].Key);
                }
                IsFC2 = true;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FCString2"));
                SetTitp("Frequency:" + _FCString2.ToString() + "HZ        Gain:" + Gain2.ToString() + "        Q:" + QString2.ToString());
                eq1.Draw();
                Method.SendPort(29, 2);
            }
        }

        /// <summary>
        /// The starting index and _FCString3 are set independently; neither setter runs during
        /// construction.
        /// </summary>
        private int _FC3 = 32;

        public int FC3
        {
            get { return _FC3; }
            set
            {
                _FC3 = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FC3"));
                if (IsFC3 == false)
                {
                    FCString3 = Method.frequency[FC3];
                }
            }
        }
        public bool IsFC3 = true;
        double _FCString3 = 125;
        public double FCString3
        {
            get { return _FCString3; }
            set
            {
                // Band 3 uses a higher lower bound of 63. This setter shows no readout and sends
                // code 12 with 0, like ListIndex, rather than a band-numbered code 29.
                if (value > 315)
                {
                    value = 315;
                }
                else if (value < 63)
                {
                    value = 63;
                }
                _FCString3 = value;
                if (IsFC3)
                {
                    IOrderedEnumerable<KeyValuePair<double, double>> result = Method.frequency.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);
                    FC3 = Array.IndexOf(Method.frequency, result.ToList()[0].Key);
                }
                IsFC3 = true;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FCString3"));

                eq1.Draw();
                Method.SendPort(12, 0);
            }
        }

        private int _Q1 = 8;

        public int Q1
        {
            get { return _Q1; }
            set
            {
                _Q1 = value;
                // With IsQ1 cleared by the caller, the index drives QString1 from
                // Method.bandwidth. An out-of-range index throws.
                if (IsQ1 == false)
                {
                    QString1 = Method.bandwidth[_Q1];
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Q1"));
            }
        }
        public bool IsQ1 = true;
        double _QString1 = 0.49;
        public double QString1
        {
            get { return _QString1; }
            set
            {
                // The raw value is stored first, then clamped to 0.49..10.3 (12 becomes 10.3). The
                // clamped value is matched to the nearest bandwidth entry and stored again below.
                _QString1 = value;
                if (value > 10.3)
                {
                    value = 10.3;
                }
                else if (value < 0.49)
                {
                    value = 0.49;
                }
                if (IsQ1)
                {
                    IOrderedEnumerable<KeyValuePair<double, double>> result = Method.bandwidth.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);
                    Q1 = Array.IndexOf(Method.bandwidth, result.ToList()[0].Key);
                }
                _QString1 = value;
                IsQ1 = true;
                // Built after the clamped value is stored, so the readout shows the clamped Q.
                SetTitp("Frequency:" + _FCString1.ToString() + "HZ        Gain:" + Gain1.ToString() + "        Q:" + QString1.ToString());
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("QString1"));
                eq1.Draw();
                Method.SendPort(29, 1);
            }
        }

        private int _Q2 = 8;

        public int Q2
        {
            get { return _Q2; }
            set
            {
                _Q2 = value;
                if (IsQ2 == false)
                {
                    QString2 = Method.bandwidth[_Q2];
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Q2"));
            }
        }
        public bool IsQ2 = true;
        double _QString2 = 0.49;
        public double QString2
        {
            get { return _QString2; }
            set
            {
                _QString2 = value;
                if (value > 10.3)
                {
                    value = 10.3;
                }
                else if (value < 0.49)
                {
                    value = 0.49;
                }
                if (IsQ2)
                {
                    IOrderedEnumerable<KeyValuePair<double, double>> result = Method.bandwidth.Select(x => new KeyValuePair<double, double>(x, Math.Abs(x - value))).OrderBy(x => x.Value);
                    // Like Q1, this assignment does not write back while IsQ2 is true.
                    Q2 = Array.IndexOf(Method.bandwidth, result.ToList()[0].Key);
                }
                SetTitp("Frequency:" + _FCString2.ToString() + "HZ        Gain:" + Gain2.ToString() + "        Q:" + QString2.ToString());
                _QString2 = value;
                IsQ2 = true;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("QString2"));

                eq1.Draw();
                Method.SendPort(29, 2);
            }
        }
        string _Titp = "";
        /// <summary>
        /// Readout text; an empty string means no readout is showing.
        /// </summary>
        public string Titp { get { return _Titp; } set { _Titp = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Titp")); } }
        /// <summary>
        /// Single hide timer; it is null whenever no readout is waiting to be cleared.
        /// </summary>
        Timer ti;
        /// <summary>
        /// Does nothing unless Method.IsPrintEq is set. Otherwise it shows str and makes sure Titp
        /// is cleared 1000 ms after the last call. The first call creates a timer whose Elapsed
        /// handler disposes it, nulls ti and clears Titp. Calls within that second stop and restart
        /// it, which pushes the clear back.
        /// </summary>
        private void SetTitp(string str)
        {
            if (Method.IsPrintEq)
            {
                Titp = str;
                if (ti == null)
                {
                    ti = new Timer(1000);
                    // Elapsed runs on a thread-pool thread, so this Titp change raises
                    // PropertyChanged off the UI thread.
                    ti.Elapsed += (s, e) => { ti.Dispose(); ti = null; Titp = ""; };
                    ti.Start();
                }
                else
                {
                    ti.Stop();
                    ti.Start();
                }
            }
        }
    }
}
