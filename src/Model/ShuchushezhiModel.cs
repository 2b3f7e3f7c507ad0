/*
 * Holds the output settings for eight numbered channels (display names, gains, delays, polarity
 * and mute flags), a three-way surround mode, and the label strings shown on the room page. Each
 * setter first brings its input into range, then raises PropertyChanged under the property's own
 * name. Setters tied to the device then call Method.SendPort with a code shared by the whole group
 * and the channel index: 19 for gains, 26 for delays, 20 for polarity, 21 for mute and 63 for the
 * surround mode. Gain setters also copy their value into the matching Method.eqdraw object unless
 * Pages.Fangjianjunheng.Isbool is set. The surround setters also change controls on Method.fjjhhh
 * and Method.scszzz. Field initializers do not run setters, so default values send nothing.
 */
#region using

using System;
using System.ComponentModel;
using System.Globalization;

#endregion

namespace 专业数字影院音频处理器.Model
{
    /// <summary>
    /// 输出设置
    /// </summary>
    public class ShuchushezhiModel : INotifyPropertyChanged
    {
        #region 数据模块

        #region 声道名称
        /// <summary>
        /// Display names, one per channel. Each setter stores the text and raises PropertyChanged
        /// with no device call, so changing a name affects only bindings.
        /// </summary>
        private string _L = "左";
        public string L
        {
            get { return _L; }
            set
            {
                _L = value;
                // The name passed to PropertyChangedEventArgs must match the property name
                // exactly, or bound views will not refresh. This holds for every setter in this
                // class.
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("L"));
            }
        }

        private string _C = "中";
        public string C
        {
            get { return _C; }
            set
            {
                _C = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("C"));
            }
        }

        private string _R = "右";
        public string R
        {
            get { return _R; }
            set
            {
                _R = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("R"));
            }
        }

        private string _LS = "左环绕";
        public string LS
        {
            get { return _LS; }
            set
            {
                _LS = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("LS"));
            }
        }

        private string _RS = "右环绕";
         public string RS
        {
            get { return _RS; }
            set
            {
                _RS = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("RS"));
            }
        }

        private string _LE = "左后环绕";
        public string LE
        {
            get { return _LE; }
            set
            {
                _LE = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("LE"));
            }
        }

        private string _RE = "右后环绕";
        public string RE
        {
            get { return _RE; }
            set
            {
                _RE = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("RE"));
            }
        }

        private string _SW = "次低频";
        public string SW
        {
            get { return _SW; }
            set
            {
                _SW = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SW"));
            }
        }
        #endregion

        #region 增益
        /// <summary>
        /// Backing value for a slider that is kept on a half-step grid between -90 and 22. Unlike
        /// the Gain properties, it is not sent to any port and not copied into a drawing object.
        /// </summary>
        private double _slider1;
        public double Slider1
        {
            get { return _slider1; }
            set
            {
                // Rounding to one decimal first means only the tenths digit decides the snap that
                // follows. For example, 3.46 becomes 3.5 here and 3.44 becomes 3.4.
                value = Math.Round(value, 1);

                // Invariant culture guarantees '.' as the separator whatever the machine's locale.
                // The "0.0" format always produces exactly one tenths digit, so s[0] holds the
                // signed integer part and s[1] always exists.
                string[] s = value.ToString("0.0", CultureInfo.InvariantCulture).Split('.');
                // Tenths of 5 or more snap to x.5 and tenths below 5 snap to x.0, by rebuilding
                // the number from the integer text. So 3.7 becomes "3.5" and 3.2 becomes "3.0".
                // The sign stays in s[0], so -3.7 becomes -3.5 and -3.2 becomes -3.0, both moving
                // toward zero.
                if (Convert.ToInt32(s[1]) >= 5)
                {
                    // The clamp is applied after snapping. For example, 22.7 snaps to 22.5 and is
                    // then held at 22, and -90.6 snaps to -90.5 and is held at -90.
                    if (Convert.ToDouble(s[0] + ".5", CultureInfo.InvariantCulture) > 22)
                    {
                        _slider1 = 22;
                    }
                    else if (Convert.ToDouble(s[0] + ".5", CultureInfo.InvariantCulture) < -90)
                    {
                        _slider1 = -90;
                    }
                    else
                    {
                        _slider1 = Convert.ToDouble(s[0] + ".5", CultureInfo.InvariantCulture);
                    }
                }
                else
                {
                    // Same clamp for the x.0 branch. An input of -0.3 formats as "-0.3", so s[0]
                    // is "-0" and the result is -0.0, which compares equal to zero.
                    if (Convert.ToDouble(s[0] + ".0", CultureInfo.InvariantCulture) > 22)
                    {
                        _slider1 = 22;
                    }
                    else if (Convert.ToDouble(s[0] + ".0", CultureInfo.InvariantCulture) < -90)
                    {
                        _slider1 = -90;
                    }
                    else
                    {
                        _slider1 = Convert.ToDouble(s[0] + ".0", CultureInfo.InvariantCulture);

                    }
                }
                // Raised after snapping and clamping, so any listener that reads Slider1 in
                // response gets the stored grid value, not the raw assigned one.
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Slider1"));

            }
        }

        /// <summary>
        /// Gain for channel 1, kept within -16 to 8. The setter stores the normalized value, copies
        /// it into Method.eqdraw1 when allowed, notifies, and then calls Method.SendPort(19, 1).
        /// Gain2 to Gain8 repeat this sequence with their own index and eqdraw object.
        /// </summary>
        private double _Gain1;
        public double Gain1
        {
            get { return _Gain1; }
            set
            {
                // The limits are inclusive and take priority over rounding: 9.3 and 8 both store
                // 8, -20 stores -16, and 3.14 stores 3.1. The clamped values are whole numbers, so
                // skipping the rounding for them changes nothing.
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
                _Gain1 = value;
                // The copy into the drawing is skipped while Pages.Fangjianjunheng.Isbool is true.
                // Otherwise isbool2 is true only for the duration of the YLGain assignment and is
                // cleared right after. Any code that checks isbool2 while YLGain changes therefore
                // sees the change as coming from this setter.
                if (!Pages.Fangjianjunheng.Isbool)
                {
                    Pages.Fangjianjunheng.isbool2 = true;
                    Method.eqdraw1.eqdraw.YLGain = _Gain1;
                    Pages.Fangjianjunheng.isbool2 = false;
                }
                // The order is store, copy, notify, send. A PropertyChanged handler, or the
                // SendPort call, that reads Gain1 sees the normalized value.
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain1"));
                // Runs on every assignment, including one that stores the same value again. Code
                // 19 is shared by all eight gain setters, and the second argument is the channel
                // index.
                Method.SendPort(19, 1);

            }
        }

        /// <summary>
        /// Same clamp, copy, notify and send sequence as Gain1, using Method.eqdraw2 and channel
        /// index 2.
        /// </summary>
        private double _Gain2;
        public double Gain2
        {
            get { return _Gain2; }
            set
            {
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
                _Gain2 = value;
                if (!Pages.Fangjianjunheng.Isbool)
                {
                    Pages.Fangjianjunheng.isbool2 = true;
                    // Copies into the second drawing object only. Each gain updates exactly one
                    // eqdrawN object, whose number matches the property's number.
                    Method.eqdraw2.eqdraw.YLGain = _Gain2;
                    Pages.Fangjianjunheng.isbool2 = false;
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain2"));
                Method.SendPort(19, 2);
            }
        }

        /// <summary>
        /// Channel 3 gain: clamped to -16..8, otherwise rounded to one decimal, then copied into
        /// Method.eqdraw3 and sent with index 3.
        /// </summary>
        private double _Gain3;
        public double Gain3
        {
            get { return _Gain3; }
            set
            {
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
                _Gain3 = value;
                if (!Pages.Fangjianjunheng.Isbool)
                {
                    Pages.Fangjianjunheng.isbool2 = true;
                    Method.eqdraw3.eqdraw.YLGain = _Gain3;
                    Pages.Fangjianjunheng.isbool2 = false;
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain3"));
                Method.SendPort(19, 3);
            }
        }

        /// <summary>
        /// Channel 4 gain, following the Gain1 pattern with Method.eqdraw4 and SendPort(19, 4).
        /// </summary>
        private double _Gain4;
        public double Gain4
        {
            get { return _Gain4; }
            set
            {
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
                _Gain4 = value;
                if (!Pages.Fangjianjunheng.Isbool)
                {
                    Pages.Fangjianjunheng.isbool2 = true;
                    Method.eqdraw4.eqdraw.YLGain = _Gain4;
                    Pages.Fangjianjunheng.isbool2 = false;
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain4"));
                Method.SendPort(19, 4);
            }
        }

        /// <summary>
        /// Channel 5 gain, with the same -16 to 8 range and rounding, using Method.eqdraw5 and
        /// index 5.
        /// </summary>
        private double _Gain5;
        public double Gain5
        {
            get { return _Gain5; }
            set
            {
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
                _Gain5 = value;
                if (!Pages.Fangjianjunheng.Isbool)
                {
                    Pages.Fangjianjunheng.isbool2 = true;
                    Method.eqdraw5.eqdraw.YLGain = _Gain5;
                    Pages.Fangjianjunheng.isbool2 = false;
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain5"));
                Method.SendPort(19, 5);
            }
        }

        /// <summary>
        /// Channel 6 gain, using Method.eqdraw6 and index 6. The Isbool check and the isbool2
        /// bracketing are the same as in Gain1.
        /// </summary>
        private double _Gain6;
        public double Gain6
        {
            get { return _Gain6; }
            set
            {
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
                _Gain6 = value;
                if (!Pages.Fangjianjunheng.Isbool)
                {
                    Pages.Fangjianjunheng.isbool2 = true;
                    Method.eqdraw6.eqdraw.YLGain = _Gain6;
                    Pages.Fangjianjunheng.isbool2 = false;
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain6"));
                Method.SendPort(19, 6);
            }
        }

        /// <summary>
        /// Channel 7 gain, using Method.eqdraw7 and SendPort(19, 7).
        /// </summary>
        private double _Gain7;
        public double Gain7
        {
            get { return _Gain7; }
            set
            {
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
                _Gain7 = value;
                if (!Pages.Fangjianjunheng.Isbool)
                {
                    Pages.Fangjianjunheng.isbool2 = true;
                    Method.eqdraw7.eqdraw.YLGain = _Gain7;
                    Pages.Fangjianjunheng.isbool2 = false;
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain7"));
                Method.SendPort(19, 7);
            }
        }

        /// <summary>
        /// Channel 8 gain, the last of the group, using Method.eqdraw8 and index 8.
        /// </summary>
        private double _Gain8;
        public double Gain8
        {
            get { return _Gain8; }
            set
            {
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
                _Gain8 = value;
                if (!Pages.Fangjianjunheng.Isbool)
                {
                    Pages.Fangjianjunheng.isbool2 = true;
                    Method.eqdraw8.eqdraw.YLGain = _Gain8;
                    Pages.Fangjianjunheng.isbool2 = false;
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain8"));
                Method.SendPort(19, 8);
            }
        }

        #endregion

        #region 延时
       
        /// <summary>
        /// 左
        /// </summary>
        private int _Delay1;
        /// <summary>
        /// Delay for channel 1, a whole number kept within 0 to 200. For example, 250 stores 200,
        /// -5 stores 0 and 120 stores 120. Each assignment notifies and then calls
        /// Method.SendPort(26, 1). Delay2 to Delay8 follow the same pattern with indices 2 to 8.
        /// </summary>
        public int Delay1
        {
            get { return _Delay1; }
            set
            {
                // Unlike the gains, the clamp writes straight to the field in each branch, and no
                // rounding is needed because the type is int.
                if (value > 200)
                {
                    _Delay1 = 200;
                }
                else if (value < 0)
                {
                    _Delay1 = 0;
                }
                else
                {
                    _Delay1 = value;
                }

                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Delay1"));
                // Code 26 is shared by all delay setters. The call runs after the clamped value is
                // already stored, so an out-of-range request never reaches this point as itself.
                Method.SendPort(26, 1);

            }
        }

        /// <summary>
        /// 中
        /// </summary>
        private int _Delay2;
        /// <summary>
        /// Channel 2 delay, with the same 0 to 200 clamp and index 2 in the SendPort call.
        /// </summary>
        public int Delay2
        {
            get { return _Delay2; }
            set
            {
                if (value > 200)
                {
                    _Delay2 = 200;
                }
                else if (value < 0)
                {
                    _Delay2 = 0;
                }
                else
                {
                    _Delay2 = value;
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Delay2"));
                Method.SendPort(26, 2);
            }
        }

        /// <summary>
        /// Channel 3 delay, same clamp, sent with index 3.
        /// </summary>
        private int _Delay3;
        public int Delay3
        {
            get { return _Delay3; }
            set
            {

                if (value > 200)
                {
                    _Delay3 = 200;
                }
                else if (value < 0)
                {
                    _Delay3 = 0;
                }
                else
                {
                    _Delay3 = value;
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Delay3"));
                Method.SendPort(26, 3);
            }
        }

        /// <summary>
        /// Channel 4 delay, same clamp, sent with index 4.
        /// </summary>
        private int _Delay4;
        public int Delay4
        {
            get { return _Delay4; }
            set
            {

                if (value > 200)
                {
                    _Delay4 = 200;
                }
                else if (value < 0)
                {
                    _Delay4 = 0;
                }
                else
                {
                    _Delay4 = value;
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Delay4"));
                Method.SendPort(26, 4);
            }
        }

        /// <summary>
        /// Channel 5 delay. The bounds are 200 and 0, as in the other delays.
        /// </summary>
        private int _Delay5;
        public int Delay5
        {
            get { return _Delay5; }
            set
            {
                if (value > 200)
                {
                    _Delay5 = 200;
                }
                else if (value <0)
                {
                    _Delay5 = 0;
                }
                else
                {
                    _Delay5 = value;
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Delay5"));
                Method.SendPort(26, 5);

            }
        }

        /// <summary>
        /// Channel 6 delay, same clamp, sent with index 6.
        /// </summary>
        private int _Delay6;
        public int Delay6
        {
            get { return _Delay6; }
            set
            {
                if (value > 200)
                {
                    _Delay6 = 200;
                }
                else if (value < 0)
                {
                    _Delay6 = 0;
                }
                else
                {
                    _Delay6 = value;
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Delay6"));
                Method.SendPort(26, 6);

            }
        }

        /// <summary>
        /// Channel 7 delay, same clamp, sent with index 7.
        /// </summary>
        private int _Delay7;
        public int Delay7
        {
            get { return _Delay7; }
            set
            {
                if (value > 200)
                {
                    _Delay7 = 200;
                }
                else if (value < 0)
                {
                    _Delay7 = 0;
                }
                else
                {
                    _Delay7 = value;
                }
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Delay7"));
                Method.SendPort(26, 7);

            }
        }

        /// <summary>
        /// Channel 8 delay, the last of the group, sent with index 8.
        /// </summary>
        private int _Delay8;
        public int Delay8
        {
            get { return _Delay8; }
            set
            {
                if (value > 200)
                {
                    _Delay8 = 200;
                }
                else if (value < 0)
                {
                    _Delay8 = 0;
                }
                else
                {
                    _Delay8 = value;
                }

                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Delay8"));
                Method.SendPort(26, 8);
            }
        }

      

        #endregion

        #region 功能
        /// <summary>
        /// Polarity flag for channel 1. It is stored, notified, and then passed to
        /// Method.SendPort(20, 1). IsNormal2 to IsNormal7 do only this with their own index, while
        /// IsNormal8 also updates the Zf label.
        /// </summary>
        private bool _IsNormal1;
        public bool IsNormal1
        {
            get { return _IsNormal1; }
            set
            {
                _IsNormal1 = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsNormal1"));
                Method.SendPort(20, 1);
            }
        }

        /// <summary>
        /// Channel 2 polarity: store, notify, then send with index 2.
        /// </summary>
        private bool _IsNormal2;
        public bool IsNormal2
        {
            get { return _IsNormal2; }
            set
            {
                _IsNormal2 = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsNormal2"));
                Method.SendPort(20, 2);
            }
        }

        private bool _IsNormal3;
        public bool IsNormal3
        {
            get { return _IsNormal3; }
            set
            {
                _IsNormal3 = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsNormal3"));
                Method.SendPort(20, 3);
            }
        }

        private bool _IsNormal4;
        public bool IsNormal4
        {
            get { return _IsNormal4; }
            set
            {
                _IsNormal4 = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsNormal4"));
                Method.SendPort(20, 4);
            }
        }

        /// <summary>
        /// Channel 5 polarity, following the same pattern with index 5.
        /// </summary>
        private bool _IsNormal5;
        public bool IsNormal5
        {
            get { return _IsNormal5; }
            set
            {
                _IsNormal5 = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsNormal5"));
                Method.SendPort(20, 5);
            }
        }

        private bool _IsNormal6;
        public bool IsNormal6
        {
            get { return _IsNormal6; }
            set
            {
                _IsNormal6 = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsNormal6"));
                Method.SendPort(20, 6);
            }
        }

        private bool _IsNormal7;
        public bool IsNormal7
        {
            get { return _IsNormal7; }
            set
            {
                _IsNormal7 = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsNormal7"));
                Method.SendPort(20, 7);
            }
        }

        /// <summary>
        /// Channel 8 polarity. It is the only polarity flag that changes the shared Zf text.
        /// </summary>
        private bool _IsNormal8;
        public bool IsNormal8
        {
            get { return _IsNormal8; }
            set
            {
                _IsNormal8 = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsNormal8"));
                // Method.IsChina selects Chinese or English wording. True maps to the inverse
                // label and false to the normal one. Zf is set before SendPort, so its own
                // PropertyChanged fires between this property's notification and the send.
                if (Method.IsChina)
                {
                    if (value)
                    {
                        Zf = "反  相";
                    }
                    else
                    {
                        Zf = "正  相";
                    }
                }
                else
                {
                    if (value)
                    {
                        Zf = "Inverse";
                    }
                    else
                    {
                        Zf = "Normal";
                    }
                }
                // The send comes after the label update, keeping the same store, notify, send
                // order as the other polarity flags.
                Method.SendPort(20, 8);
            }

        }

        /// <summary>
        /// Mute flag for channel 1. The mute flags follow the same store, notify, send order with
        /// code 21 and the channel index. None of them touches the IsMute label string.
        /// </summary>
        private bool _IsMute1;
        public bool IsMute1
        {
            get { return _IsMute1; }
            set
            {
                _IsMute1 = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsMute1"));
                Method.SendPort(21, 1);
            }
        }

        private bool _IsMute2;
        public bool IsMute2
        {
            get { return _IsMute2; }
            set
            {
                _IsMute2 = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsMute2"));
                Method.SendPort(21, 2);
            }
        }

        private bool _IsMute3;
        public bool IsMute3
        {
            get { return _IsMute3; }
            set
            {
                _IsMute3 = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsMute3"));
                Method.SendPort(21, 3);
            }
        }

        /// <summary>
        /// Channel 4 mute, sent with index 4.
        /// </summary>
        private bool _IsMute4;
        public bool IsMute4
        {
            get { return _IsMute4; }
            set
            {
                _IsMute4 = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsMute4"));
                Method.SendPort(21, 4);
            }
        }

        private bool _IsMute5;
        public bool IsMute5
        {
            get { return _IsMute5; }
            set
            {
                _IsMute5 = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsMute5"));
                Method.SendPort(21, 5);
            }
        }

        private bool _IsMute6;
        public bool IsMute6
        {
            get { return _IsMute6; }
            set
            {
                _IsMute6 = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsMute6"));
                Method.SendPort(21, 6);
            }
        }

        private bool _IsMute7;
        public bool IsMute7
        {
            get { return _IsMute7; }
            set
            {
                _IsMute7 = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsMute7"));
                Method.SendPort(21, 7);
            }
        }

        /// <summary>
        /// Channel 8 mute, sent with index 8.
        /// </summary>
        private bool _IsMute8;
        public bool IsMute8
        {
            get { return _IsMute8; }
            set
            {
                _IsMute8 = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsMute8"));
                Method.SendPort(21, 8);
            }
        }

        //环绕增强切换
        public bool _iszengqiang;
        /// <summary>
        /// First of three surround-mode setters that share code 63, sending 1, 0 and 2
        /// respectively. Assigning false only stores and notifies. All control changes and the send
        /// happen on true, so switching modes depends on setting the new mode's property to true.
        /// </summary>
        public bool Iszengqiang
        {
            get { return _iszengqiang; }
            set 
            {
                _iszengqiang = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Iszengqiang"));
                if (value)
                {
                    // Enables the zhbt and yhbt buttons on Method.fjjhhh and clears Method.Is5,
                    // the reverse of what Iszengqiang2 does.
                    Method.fjjhhh.zhbt.IsEnabled = true;
                    Method.fjjhhh.yhbt.IsEnabled = true;
                    Method.Is5 = false;
                    // The zaoshengcheck6 and zaoshengcheck7 controls are re-enabled only when
                    // Method.timer1 is null. While a timer exists, their enabled state is left as
                    // it was.
                    if (Method.timer1 == null)
                    {
                        Method.scszzz.zaoshengcheck6.IsEnabled = true;
                        Method.scszzz.zaoshengcheck7.IsEnabled = true;
                    }
                    // Sent last, after the control state above is in place.
                    Method.SendPort(63,1);
            }
            }
        }

        //环绕增强切换1<-->0
        public bool _iszengqiang2 = true;
        /// <summary>
        /// Its field starts true, but initializers do not run the setter. So at startup the buttons
        /// are not disabled and code 63 is not sent until true is assigned through this property.
        /// </summary>
        public bool Iszengqiang2
       {
            get { return _iszengqiang2; }
            set 
            {
                _iszengqiang2 = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Iszengqiang2"));
                if (value)
                {
                    // Disables the same two buttons that Iszengqiang and Iszengqiang3 enable.
                    Method.fjjhhh.zhbt.IsEnabled = false;
                    Method.fjjhhh.yhbt.IsEnabled = false;
                    // If either button being disabled is checked, the check moves to zbt, so
                    // neither disabled button stays selected. IsChecked is nullable, hence the
                    // comparison with true.
                    if (Method.fjjhhh.zhbt.IsChecked == true || Method.fjjhhh.yhbt.IsChecked == true)
                    {
                        Method.fjjhhh.zbt.IsChecked = true;
                    }
                    // Sets Is5 true, then disables zaoshengcheck6 and zaoshengcheck7 under the
                    // same timer1 condition used by the enable path.
                    Method.Is5 = true;
                    if (Method.timer1 == null)
                    {
                        Method.scszzz.zaoshengcheck6.IsEnabled = false;
                        Method.scszzz.zaoshengcheck7.IsEnabled = false;
                    }
                    // Sends 0, the value that distinguishes this mode from the other two.
                    Method.SendPort(63, 0);
                }
            }
        }

        //环绕增强切换3
        public bool _iszengqiang3;
        /// <summary>
        /// Same enable path as Iszengqiang, differing only in sending 63 with 2. Like Iszengqiang,
        /// it moves no button check.
        /// </summary>
        public bool Iszengqiang3
        {
            get { return _iszengqiang3; }
            set
            {
                _iszengqiang3 = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Iszengqiang3"));
                if (value)
                {
                    Method.fjjhhh.zhbt.IsEnabled = true;
                    Method.fjjhhh.yhbt.IsEnabled = true;
                    Method.Is5 = false;
                    // The same timer1 condition as in the other surround setters decides whether
                    // the two checkboxes are enabled.
                    if (Method.timer1 == null)
                    {
                        Method.scszzz.zaoshengcheck6.IsEnabled = true;
                        Method.scszzz.zaoshengcheck7.IsEnabled = true;
                    }
                    Method.SendPort(63, 2);
                }
            }
        }
       
       
        #endregion

        #region 房间功能

        /// <summary>
        /// Label text for the room section. Like the channel names, these setters only notify
        /// bindings and never call SendPort. The padding spaces inside some defaults are part of
        /// the displayed text.
        /// </summary>
        private string _Ytc = "影厅长:";
        public string Ytc
        {
            get { return _Ytc; }
            set
            {
                _Ytc = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Ytc"));
            }
        }

        private string _Ytk = "影厅宽:";
        public string Ytk
        {
            get { return _Ytk; }
            set
            {
                _Ytk = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Ytk"));
            }
        }

        private string _Dw = "(单位:米)";
        public string Dw
        {
            get { return _Dw; }
            set
            {
                _Dw = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Dw"));
            }
        }

        private string _Ys = "延时(单位:毫秒):";
        public string Ys
        {
            get { return _Ys; }
            set
            {
                _Ys = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Ys"));
            }
        }

        /// <summary>
        /// Button caption text, replaceable at runtime, with a notification so bound views refresh.
        /// </summary>
        private string _Yy = "应用";
        public string Yy
        {
            get { return _Yy; }
            set
            {
                _Yy = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Yy"));
            }
        }

        private string _Dx = "  多      选";
        public string Dx
        {
            get { return _Dx; }
            set
            {
                _Dx = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Dx"));
            }
        }

        private string _Hrys = "环绕延时";
        public string Hrys
        {
            get { return _Hrys; }
            set
            {
                _Hrys = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Hrys"));
            }
        }

        private string _Hrzq = "环绕增强";
        public string Hrzq
        {
            get { return _Hrzq; }
            set
            {
                _Hrzq = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Hrzq"));
            }
        }

        /// <summary>
        /// Label text that includes an inner space, kept as part of the caption.
        /// </summary>
        private string _Hrcs = "环绕测试 时间";
        public string Hrcs
        {
            get { return _Hrcs; }
            set
            {
                _Hrcs = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Hrcs"));
            }
        }

        private string _Zs = "  噪    声";
        public string Zs
        {
            get { return _Zs; }
            set
            {
                _Zs = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Zs"));
            }
        }

        /// <summary>
        /// The initial text matches the false, Chinese-mode branch that IsNormal8 would choose,
        /// consistent with _IsNormal8 starting false. It is replaced whenever IsNormal8 is
        /// assigned.
        /// </summary>
        private string _Zf = "正  相";
        public string Zf
        {
            get { return _Zf; }
            set
            {
                _Zf = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Zf"));
            }
        }

        /// <summary>
        /// A label string, separate from the IsMute1 to IsMute8 flags despite the similar name.
        /// Nothing in this class assigns it.
        /// </summary>
        private string _IsMute = "静  音";
        public string IsMute
        {
            get { return _IsMute; }
            set
            {
                _IsMute = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsMute"));
            }
        }


        #endregion

        #region 事件

        /// <summary>
        /// Null while nothing subscribes. Every setter uses ?.Invoke, so assignments made before
        /// any binding exists still store values and, where applicable, still call SendPort.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #endregion
    }
}
