/*
 * Holds change-notifying state: seven label strings, seven numeric slider values, seven check
 * flags and two mode flags, and every setter raises PropertyChanged through the one shared event.
 * Slider setters snap the incoming value to a half-step grid clamped to -90..22, store it and
 * notify, and most of them then call Method.SendPort with command 0x0B and a per-slider index. The
 * two mode flags call Method.SendPort with command 0x40 only when set to true. Setters never
 * compare against the old value, so assigning the same value again still notifies and, where a
 * send is wired, sends again.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace 专业数字影院音频处理器.Model
{
    /// <summary>
    /// No base class or helper raises the events; each setter builds its own
    /// PropertyChangedEventArgs, so a new property must do the same to be observed.
    /// </summary>
    public class ShurushezhiModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields start with default label text; the setters accept any string, null
        /// included, store it as given and notify without checking whether it changed.
        /// </summary>
        private string _Tz = "同轴";
        public string Tz
        {
            get { return _Tz; }
            set { _Tz = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Tz))); }
        }
        private string _Gx = "光纤";
        public string Gx
        {
            get { return _Gx; }
            set { _Gx = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Gx))); }
        }
        private string _Mntd = "模拟通道";
        public string Mntd
        {
            get { return _Mntd; }
            set { _Mntd = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Mntd))); }
        }
        private string _Fmntb = "非模拟同步";
        public string Fmntb
        {
            get { return _Fmntb; }
            set { _Fmntb = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Fmntb))); }
        }
        private string _Mkf = "麦克风";
        public string Mkf
        {
            get { return _Mkf; }
            set { _Mkf = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Mkf))); }
        }
        /// <summary>
        /// The leading and inner spaces in this default and in _Hr are part of the stored text and
        /// are kept as is.
        /// </summary>
        private string _Zy = "  左  右";
        public string Zy
        {
            get { return _Zy; }
            set { _Zy = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Zy))); }
        }
        private string _Hr = "  环  绕";
        public string Hr
        {
            get { return _Hr; }
            set { _Hr = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Hr))); }
        }

        /// <summary>
        /// Raised by every setter with nameof the property, so renaming a property keeps the
        /// notified name in step; the ?. call means that setting a value with no subscribers only
        /// stores it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region 调音预留滑动
        /// <summary>
        /// Starts at 0 by default, which already lies on the half-step grid and inside -90..22; no
        /// setter runs for this default, so nothing is sent at construction.
        /// </summary>
        private double _slider1;

        /// <summary>
        /// The setter turns any value into a multiple of 0.5 by keeping the integer part and
        /// choosing .5 when the tenths digit is 5 or more, .0 otherwise, which moves toward zero
        /// for both signs: 3.7 becomes 3.5, 3.2 becomes 3.0, -3.7 becomes -3.5 because the integer
        /// part "-3" keeps its sign, and -0.3 becomes -0.0. The result is then clamped to -90..22,
        /// so 22.7 gives 22.5 and then 22, and -95.3 gives -95.0 and then -90.
        /// </summary>
        public double Slider1
        {
            get { return _slider1; }
            set
            {
                // Rounding first leaves one decimal, so the "0.0" format below only prints it;
                // Math.Round uses midpoint-to-even by default, so 0.25 becomes 0.2 and then snaps
                // to 0.0, not 0.5.
                value = Math.Round(value, 1);
                // InvariantCulture guarantees '.' as the separator, so Split yields the signed
                // integer part in v[0] and exactly one digit in v[1]; under a culture that prints
                // ',' there would be nothing to split on and v[1] would not exist.
                string[] v = value.ToString("0.0", CultureInfo.InvariantCulture).Split('.');
                // Comparing the single tenths digit picks the half: digits 5..9 select .5, digits
                // 0..4 select .0.
                if (Convert.ToInt32(v[1]) >= 5)
                {
                    // The candidate string is parsed again here and in each branch, and the bounds
                    // checks run on the snapped value, not the raw input, so 22.4 snaps to 22.0
                    // and is kept unchanged.
                    if (Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture) > 22)
                    {
                        _slider1 = 22;
                    }
                    else if (Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture) < -90)
                    {
                        _slider1 = -90;
                    }
                    else
                    {
                        _slider1 = Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture);
                    }
                }
                else
                {
                    // The .0 branch clamps the same way; -90.4 snaps to -90.0, which is not below
                    // -90 and is kept.
                    if (Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture) > 22)
                    {
                        _slider1 = 22;
                    }
                    else if (Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture) < -90)
                    {
                        _slider1 = -90;
                    }
                    else
                    {
                        _slider1 = Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture);
                    }
                }
                // Notification goes out only after the field holds the snapped, clamped value, so
                // listeners reading Slider1 get 3.5 for an input of 3.7.
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Slider1)));
                // Sent after the store and the notification, with command 0x0B and index 0; the
                // indices run 0 and 1 for Slider1 and Slider2 and 2..5 for Slider4..Slider7.
                Method.SendPort(0x0B, 0);
            }
        }
        private double _slider2;

        /// <summary>
        /// Same snapping and -90..22 clamping as Slider1; only the backing field, the notified name
        /// and the index 1 sent with 0x0B differ.
        /// </summary>
        public double Slider2
        {
            get { return _slider2; }
            set
            {
                value = Math.Round(value, 1);
                string[] v = value.ToString("0.0", CultureInfo.InvariantCulture).Split('.');
                if (Convert.ToInt32(v[1]) >= 5)
                {
                    if (Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture) > 22)
                    {
                        _slider2 = 22;
                    }
                    else if (Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture) < -90)
                    {
                        _slider2 = -90;
                    }
                    else
                    {
                        _slider2 = Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture);
                    }
                }
                else
                {
                    if (Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture) > 22)
                    {
                        _slider2 = 22;
                    }
                    else if (Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture) < -90)
                    {
                        _slider2 = -90;
                    }
                    else
                    {
                        _slider2 = Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture);
                    }
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Slider2)));
                Method.SendPort(0x0B, 1);
            }
        }

        private double _slider3;

        /// <summary>
        /// Same snapping and clamping as Slider1; this setter ends after the notification and makes
        /// no Method.SendPort call.
        /// </summary>
        public double Slider3
        {
            get { return _slider3; }
            set
            {
                value = Math.Round(value, 1);
                string[] v = value.ToString("0.0", CultureInfo.InvariantCulture).Split('.');
                if (Convert.ToInt32(v[1]) >= 5)
                {
                    if (Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture) > 22)
                    {
                        _slider3 = 22;
                    }
                    else if (Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture) < -90)
                    {
                        _slider3 = -90;
                    }
                    else
                    {
                        _slider3 = Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture);
                    }
                }
                else
                {
                    if (Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture) > 22)
                    {
                        _slider3 = 22;
                    }
                    else if (Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture) < -90)
                    {
                        _slider3 = -90;
                    }
                    else
                    {
                        _slider3 = Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture);
                    }
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Slider3)));
            }
        }

        private double _slider4;

        /// <summary>
        /// Same snapping and clamping as Slider1, but it sends index 2 with 0x0B, so from here on
        /// the index is not the slider number minus one.
        /// </summary>
        public double Slider4
        {
            get { return _slider4; }
            set
            {
                value = Math.Round(value, 1);
                string[] v = value.ToString("0.0", CultureInfo.InvariantCulture).Split('.');
                if (Convert.ToInt32(v[1]) >= 5)
                {
                    if (Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture) > 22)
                    {
                        _slider4 = 22;
                    }
                    else if (Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture) < -90)
                    {
                        _slider4 = -90;
                    }
                    else
                    {
                        _slider4 = Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture);
                    }
                }
                else
                {
                    if (Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture) > 22)
                    {
                        _slider4 = 22;
                    }
                    else if (Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture) < -90)
                    {
                        _slider4 = -90;
                    }
                    else
                    {
                        _slider4 = Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture);
                    }
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Slider4)));
                // Index 2 with command 0x0B, sent after the notification as in Slider1.
                Method.SendPort(0x0B, 2);
            }
        }

        private double _slider5;

        /// <summary>
        /// Same snapping and clamping as Slider1; sends index 3 with 0x0B.
        /// </summary>
        public double Slider5
        {
            get { return _slider5; }
            set
            {
                value = Math.Round(value, 1);
                string[] v = value.ToString("0.0", CultureInfo.InvariantCulture).Split('.');
                if (Convert.ToInt32(v[1]) >= 5)
                {
                    if (Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture) > 22)
                    {
                        _slider5 = 22;
                    }
                    else if (Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture) < -90)
                    {
                        _slider5 = -90;
                    }
                    else
                    {
                        _slider5 = Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture);
                    }
                }
                else
                {
                    if (Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture) > 22)
                    {
                        _slider5 = 22;
                    }
                    else if (Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture) < -90)
                    {
                        _slider5 = -90;
                    }
                    else
                    {
                        _slider5 = Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture);
                    }
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Slider5)));
                Method.SendPort(0x0B, 3);
            }
        }

        private double _slider6;

        /// <summary>
        /// Same snapping and clamping as Slider1; sends index 4 with 0x0B.
        /// </summary>
        public double Slider6
        {
            get { return _slider6; }
            set
            {
                value = Math.Round(value, 1);
                string[] v = value.ToString("0.0", CultureInfo.InvariantCulture).Split('.');
                if (Convert.ToInt32(v[1]) >= 5)
                {
                    if (Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture) > 22)
                    {
                        _slider6 = 22;
                    }
                    else if (Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture) < -90)
                    {
                        _slider6 = -90;
                    }
                    else
                    {
                        _slider6 = Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture);
                    }
                }
                else
                {
                    if (Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture) > 22)
                    {
                        _slider6 = 22;
                    }
                    else if (Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture) < -90)
                    {
                        _slider6 = -90;
                    }
                    else
                    {
                        _slider6 = Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture);
                    }
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Slider6)));
                Method.SendPort(0x0B, 4);
            }
        }

        private double _slider7;

        /// <summary>
        /// Same snapping and clamping as Slider1; sends index 5 with 0x0B.
        /// </summary>
        public double Slider7
        {
            get { return _slider7; }
            set
            {
                value = Math.Round(value, 1);
                string[] v = value.ToString("0.0", CultureInfo.InvariantCulture).Split('.');
                if (Convert.ToInt32(v[1]) >= 5)
                {
                    if (Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture) > 22)
                    {
                        _slider7 = 22;
                    }
                    else if (Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture) < -90)
                    {
                        _slider7 = -90;
                    }
                    else
                    {
                        _slider7 = Convert.ToDouble(v[0] + ".5", CultureInfo.InvariantCulture);
                    }
                }
                else
                {
                    if (Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture) > 22)
                    {
                        _slider7 = 22;
                    }
                    else if (Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture) < -90)
                    {
                        _slider7 = -90;
                    }
                    else
                    {
                        _slider7 = Convert.ToDouble(v[0] + ".0", CultureInfo.InvariantCulture);
                    }
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Slider7)));
                Method.SendPort(0x0B, 5);
            }
        }
        #endregion

        #region 控制跳点开关
        /// <summary>
        /// Plain flags: setting one only stores and notifies, with no port call and no effect on
        /// the sliders or on the other flags.
        /// </summary>
        private bool _ischeck1;

        public bool Ischeck1
        {
            get { return _ischeck1; }
            set { _ischeck1 = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Ischeck1))); }
        }
        private bool _ischeck2;

        public bool Ischeck2
        {
            get { return _ischeck2; }
            set { _ischeck2 = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Ischeck2))); }
        }
        private bool _ischeck3;

        public bool Ischeck3
        {
            get { return _ischeck3; }
            set { _ischeck3 = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Ischeck3))); }
        }
        private bool _ischeck4;

        public bool Ischeck4
        {
            get { return _ischeck4; }
            set { _ischeck4 = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Ischeck4))); }
        }
        private bool _ischeck5;

        public bool Ischeck5
        {
            get { return _ischeck5; }
            set { _ischeck5 = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Ischeck5))); }
        }
        private bool _ischeck6;

        public bool Ischeck6
        {
            get { return _ischeck6; }
            set { _ischeck6 = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Ischeck6))); }
        }
        private bool _ischeck7;

        public bool Ischeck7
        {
            get { return _ischeck7; }
            set { _ischeck7 = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Ischeck7))); }
        }
        #endregion
        /// <summary>
        /// Starts false by default, so nothing is sent until true is assigned.
        /// </summary>
        private bool _iszhongzhi;

        public bool Iszhongzhi
        {
            get { return _iszhongzhi; }
            set { _iszhongzhi = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Iszhongzhi)));
                // Only a true assignment sends 0x40 with 0, after the store and the notification;
                // setting false stores and notifies but sends nothing, and setting true twice
                // sends twice.
                if (value)
                {
                    Method.SendPort(0x40, 0);
                }
            }
        }
        /// <summary>
        /// Starts true through the initializer, which does not run the setter, so the 0x40/1 send
        /// does not happen at construction; it happens only when true is assigned later.
        /// </summary>
        private bool _ishuanrao = true;

        public bool Ishuanrao
        {
            get { return _ishuanrao; }
            set
            {
                _ishuanrao = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Ishuanrao))); 
                // Works like Iszhongzhi but sends index 1; nothing in this class clears one of the
                // two flags when the other is set, so both can be true at once.
                if (value)
                {
                    Method.SendPort(0x40, 1);
                }
            }
        }
    }
}
