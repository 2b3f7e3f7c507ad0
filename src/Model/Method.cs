/*
 * Builds fixed-layout command frames from the program's current settings and sends them over a
 * serial port, UDP, or both. The static class Method holds the shared state: connection objects,
 * transport flags, a timer, and the crossover, EQ and output models and views whose values are
 * read at send time. SendPort picks a frame layout from the command number n and the sub-index
 * count, writes it to the serial port when IsPort is set, then passes the same pair to SendNet.
 * SendNet rebuilds the frame and sends it as one datagram when IsNet is set. Each frame starts ff
 * 11 00, then a command byte equal to n, and ends in a checksum from JiaoYan or a precomputed
 * equivalent.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Windows;
using System.Net.Sockets;
using 专业数字影院音频处理器.Pages;
using System.Management;
using System.Timers;
using System.Text.RegularExpressions;
using System.Windows.Media.Animation;

namespace 专业数字影院音频处理器.Model
{
    /// <summary>
    /// All members are static, so the connection objects, flags, timer, views and models here are
    /// one shared state for the whole program. SendPort and SendNet read that state at the moment
    /// of the call instead of taking values as arguments, so callers must update the relevant model
    /// or view before asking for a send. Fields with initializers are created during type
    /// initialization, before any member of Method is first used, and every caller sees the same
    /// instances.
    /// </summary>
    class Method
    {
        public static Boolean IsChina = true;
        public static Byte[] progressname = new byte[20];
        public static Fenpinshezhi fpszzz;

        public static Fangjianjunheng fjjhhh;

        /// <summary>
        /// Starts null. Command 73 reads its lint and wint values, so it has to refer to an
        /// existing object before that command is sent; otherwise building the frame fails before
        /// anything is written.
        /// </summary>
        public static Shuchushezhi scszzz;

        //频率表    
        public static double[] frequency = new double[] { 20, 21.2, 22.4, 23.7, 25, 26.5, 28, 29.5, 31.5, 33.5, 35.5, 37.5, 40,
            42.5, 45, 47.5, 50, 53, 56, 59.5, 63, 67, 71, 75, 80, 85, 90, 95, 100, 106, 112, 118, 125, 132, 140, 150, 160, 170, 
            180,190,200,212,224,237,250,265,280,295,315,335,355,375,400,425,450,475,500,530,560,595,630,670,710,750,800,850,
            900,950,1000,1060,1120,1180,1250,1320,1400,1500,1600,1700,1800,1900,2000,2120,2240,2370,2500,2650,2800,2950,3150,3350,
            3550,3750,4000,4250,4500,4750,5000,5300,5600,5950,6300,6700,7100,7500,8000,8500,9000,9500,10000,10600,11200,11800,12500,
            13200,14000,15000,16000,17000,18000,19000,20000};

        //带宽表    
        public static double[] bandwidth = new double[] { 0.31, 0.32, 0.34, 0.36, 0.39, 0.41, 0.43, 0.46, 0.49, 0.52, 0.55, 0.58, 0.61,
            0.65, 0.69, 0.72, 0.77, 0.82, 0.86, 0.92, 0.97, 1.03, 1.09, 1.15, 1.22, 1.29, 1.37, 1.45, 1.54, 1.63, 1.73, 1.83, 1.94, 2.05, 2.17, 2.3, 2.44, 2.58, 2.73, 2.9, 3.07, 3.25, 3.44, 3.65, 3.86, 4.09, 4.33, 4.59, 4.86, 5.15, 5.46, 5.77, 6.12, 6.48, 6.86, 7.27, 7.71, 8.16, 8.64, 9.17, 9.72, 10.3, 10.9, 11.5, 12.2, 12.9, 13.7, 14.5, 15.4, 16.3, 17.3, 18.3, 19.4};

        //增益表    
        public static double[] gain = new double[] { -30, -29.5, -29, -28.5, -28, -27.5, -27, -26.5, -26, -25.5, -25, -24.5, -24, -23.5, -23,
            -22.5, -22, -21.5, -21, -20.5, -20, -19.5, -19, -18.5, -18, -17.5, -17, -16.5, -16, -15.5, -15, -14.5, -14, -13.5, -13,
            -12.5, -12, -11.5, -11, -10.5, -10, -9.5, -9, -8.5, -8, -7.5, -7, -6.5, -6, -5.5, -5, -4.5, -4, -3.5, -3, -2.5, -2, -1.5,
            -1, -0.5, 0 };

        public static int port = 46780;

        public static string ip = "";

        /// <summary>
        /// Serial link used when IsPort is set. It starts null, so the code that turns IsPort on
        /// must also assign and open it. SendPort writes each frame with a single Write call and
        /// reads no reply in this class.
        /// </summary>
        public static SerialPort sport = null;

        /// <summary>
        /// UDP client used by SendNet. The Send overload called there takes no endpoint and sends
        /// to the default remote host set through Connect, so this client must be connected before
        /// IsNet is turned on.
        /// </summary>
        public static UdpClient sudp = null;
        //是否是串口通信    
        public static Boolean IsPort = false;
        //是否是网口通信    
        public static Boolean IsNet = false;
        //是否发送    
        public static Boolean IsSend = true;

        public static Boolean IsNoType = true;

        public static Boolean IsPrintEq = true;
        //音箱型号所对应的分频数设置    
        public static FenpinshezhiView fpsz1 = new FenpinshezhiView(1);

        /// <summary>
        /// Second crossover view. Commands 8 to 10, 16 to 18, 24, 25, 28 and 33 to 35 read its fpsz
        /// model, and command 72 reads its yxtype selector. The first view, fpsz1, plays the same
        /// part for commands 5 to 7, 13 to 15, 22, 23, 27 and 30 to 32.
        /// </summary>
        public static FenpinshezhiView fpsz2 = new FenpinshezhiView(2);

        /// <summary>
        /// Third crossover view. Only commands 50 to 61 read it: gains in 50 to 52, filters in 53
        /// to 55, PEQ bands in 56 to 58 and delays in 59 to 61. Command 72 does not include it.
        /// </summary>
        public static FenpinshezhiView fpsz3 = new FenpinshezhiView(3);
        //设置输入的数据模型    
        public static ShurushezhiModel srmd = new ShurushezhiModel();

        /// <summary>
        /// Shared timer that both send paths stop while a frame is built and sent and then restart.
        /// It starts null, so it must be created before any call with IsPort or IsNet set, because
        /// both paths touch Enabled before doing anything else.
        /// </summary>
        public static System.Timers.Timer timer = null;

        public static Types type1 = null;
        //判断IP地址是否合法的正则表达式    
        public static Regex rx = new Regex(@"^((2[0-4]\d|25[0-5]|[01]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[01]?\d\d?)$");

        public static System.Timers.Timer timer1 = null;

        public static int type = 1;

        public static Boolean Is5 = true;

        /// <summary>
        /// The seven EQ views are numbered 1 to 7 through their constructor argument. Commands 36
        /// to 42 read LGain, HGain, _Lfre, _Hfre and Gain1 to Gain27 from eqdraw1 to eqdraw7 in
        /// that order. Command 48 reads each view's byPassCheck. eqdraw1 is the source of command
        /// 36 and of bypass byte 4.
        /// </summary>
        public static EQDraw eqdraw1 = new EQDraw(1);
        /// <summary>
        /// Source of command 37 frames (command byte 0x25), and of bypass byte 5 in command 48.
        /// </summary>
        public static EQDraw eqdraw2 = new EQDraw(2);
        /// <summary>
        /// Source of command 38 frames (0x26), and of bypass byte 6 in command 48.
        /// </summary>
        public static EQDraw eqdraw3 = new EQDraw(3);
        /// <summary>
        /// Source of command 39 frames (0x27), and of bypass byte 7 in command 48.
        /// </summary>
        public static EQDraw eqdraw4 = new EQDraw(4);
        /// <summary>
        /// Source of command 40 frames (0x28), and of bypass byte 8 in command 48.
        /// </summary>
        public static EQDraw eqdraw5 = new EQDraw(5);
        /// <summary>
        /// Source of command 41 frames (0x29), and of bypass byte 9 in command 48.
        /// </summary>
        public static EQDraw eqdraw6 = new EQDraw(6);
        /// <summary>
        /// Source of command 42 frames (0x2a), and of bypass byte 10 in command 48.
        /// </summary>
        public static EQDraw eqdraw7 = new EQDraw(7);
        /// <summary>
        /// A different view type from the seven above. It supplies ListIndex and FC3 for command
        /// 12, and FC1, Gain1 and Q1 or FC2, Gain2 and Q2 for command 29. Its byPassCheck fills
        /// byte 11, the last slot, of the command 48 bypass frame.
        /// </summary>
        public static EQDraw2 eqdraw8 = new EQDraw2();

        /// <summary>
        /// Flag for slot 1 of the composite command 47 frame (count 100). When set, byte 4 carries
        /// Shuchushezhi.index + 1; otherwise byte 4 stays 00. These eight flags are read only at
        /// send time, so they must be set before the call.
        /// </summary>
        public static bool zaosheng1 = false;
        /// <summary>
        /// Slot 2 flag for command 47 with count 100; when set, it controls byte 5.
        /// </summary>
        public static bool zaosheng2 = false;
        /// <summary>
        /// Slot 3 flag; when set, byte 6 of the composite command 47 frame gets index + 1.
        /// </summary>
        public static bool zaosheng3 = false;
        /// <summary>
        /// Slot 4 flag; controls byte 7 of the composite frame.
        /// </summary>
        public static bool zaosheng4 = false;
        /// <summary>
        /// Slot 5 flag; controls byte 8 of the composite frame.
        /// </summary>
        public static bool zaosheng5 = false;
        /// <summary>
        /// Slot 6 flag; controls byte 9 of the composite frame.
        /// </summary>
        public static bool zaosheng6 = false;
        /// <summary>
        /// Slot 7 flag; controls byte 10 of the composite frame.
        /// </summary>
        public static bool zaosheng7 = false;
        /// <summary>
        /// Slot 8 flag; controls byte 11, the last slot before the checksum in the 13-byte frame.
        /// </summary>
        public static bool zaosheng8 = false;
        /// <summary>
        /// Output-settings model shared by commands 19 (GainN), 20 (IsNormalN), 21 (IsMuteN) and 26
        /// (DelayN). In each of these the count argument 1 to 8 selects which numbered member is
        /// read.
        /// </summary>
        public static ShuchushezhiModel scsz=new ShuchushezhiModel();
        /// <summary>    
        /// 发送消息的方法    
        /// </summary>    
        public static void SendPort(int n,int count)
        {
            // IsSend gates both transports. When it is false, SendPort returns without building a
            // frame and SendNet is not called, so a change made while it is false is not sent by
            // this call.
            if (IsSend)
            {
                // Only the serial write depends on this flag. SendNet runs after this block
                // whether or not the serial path ran, and it checks IsNet itself. With both flags
                // set, one call sends the frame twice, once per transport.
                if (IsPort)
                {
                    // The timer is stopped before the frame is built and restarted only after
                    // Write returns. There is no try/finally, so if building or writing throws,
                    // the timer stays stopped and SendNet is not reached.
                    timer.Enabled = false;

                    // Each case below replaces this null with a new array. A value of n with no
                    // case, such as 45, 46, 62 or 65 to 71, leaves it null when Write reads
                    // arr.Length. Every command that is sent must therefore match a case.
                    byte[] arr = null;

                    // Scratch integer used by two cases only. Command 26 stores the scaled delay
                    // in it before splitting it into two bytes, and command 48 accumulates the
                    // checksum in it.
                    int dd;
                    // n is the command number. In every case the fourth byte equals n: 12 gives
                    // 0x0c, 47 gives 0x2f, 72 gives 0x48. Frame length depends on the command: 6,
                    // 7, 8, 9, 10 or 13 bytes, each laid out as header, payload, checksum.
                    switch (n)
                    {
                        case 1://联机
                            // The payload and checksum are literal. 0xff + 0x11 + 0x00 + 0x01 +
                            // 0x01 = 274, and 274 mod 256 = 18 = 0x12, which matches what JiaoYan
                            // would compute.
                            arr = new byte[] {0xff,0x11,0x00,0x01,0x01,0x12 };
                            break;
                        case 2://静音
                            // MainWindow.IsMute is read at send time, so the caller must toggle it
                            // before calling. Both checksums are written out by hand: the 01
                            // payload sums to 275 (0x13 after mod 256), the 00 payload to 274
                            // (0x12).
                            if (MainWindow.IsMute)
                            {
                                arr = new byte[] {0xff,0x11,0x00,0x02,0x01,0x13 };
                            }
                            else
                            {
                                arr = new byte[] {0xff,0x11,0x00,0x02,0x00,0x12 };
                            }
                            break;
                        // The payload byte is filled from MainWindow.IsValue after the array is
                        // created. The checksum is computed afterwards so that it covers that
                        // value.
                        case 3://音量
                            arr =new byte[]{ 0xff,0x11,0x00,0x03,0x00,0x00 };
                            // The cast to byte keeps only the low eight bits of an integer value.
                            // IsValue 30 goes out as 0x1e, and the checksum is (255 + 17 + 3 + 30)
                            // mod 256 = 49 = 0x31.
                            arr[4] = (byte)MainWindow.IsValue;
                            // JiaoYan adds up every byte except the last. The payload must
                            // therefore be in place before this call; computing the checksum first
                            // would leave it out of the sum.
                            arr[5] = JiaoYan(arr);
                            break;
                        case 4://通道
                            // The channel byte is MainWindow.Index at send time, and it goes
                            // straight into the array initializer. With Index 2 the frame is ff 11
                            // 00 04 02 and the checksum is (255 + 17 + 4 + 2) mod 256 = 22 = 0x16.
                            arr = new byte[]{ 0xff,0x11,0x00,0x04,(byte)MainWindow.Index,0x00 };
                            arr[5] = JiaoYan(arr);
                            break;
                        case 5://以下为工厂设置
                            arr = new byte[]{ 0xff, 0x11, 0x00, 0x05,0x00,0x00 };
                            // Gain_1_Index is spread in steps of two from 181: index 0 gives 181
                            // (0xb5), 10 gives 201, 37 gives 255. Convert.ToInt32 rounds any
                            // fractional result to the nearest integer, with ties to even. The
                            // byte cast then wraps values above 255, so index 38 gives 257, which
                            // is sent as 1.
                            arr[4] =(byte) Convert.ToInt32(Method.fpsz1.fpsz.Gain_1_Index * 2 + 181);
                            arr[5] = JiaoYan(arr);
                            break;
                        case 6:
                            arr = new byte[]{ 0xff, 0x11, 0x00, 0x06,0x00,0x00 };
                            // Same encoding as command 5, applied to Gain_2_Index. Index 5 gives
                            // 191 (0xbf), and the checksum is (255 + 17 + 6 + 191) mod 256 = 213.
                            arr[4] =(byte) Convert.ToInt32(Method.fpsz1.fpsz.Gain_2_Index * 2 + 181);
                            arr[5] = JiaoYan(arr);
                            break;
                        case 7:
                            arr = new byte[]{ 0xff, 0x11, 0x00, 0x07, 0x00,0x00 };
                            // Third gain of the first crossover model. Index 20 gives 221, and
                            // (255 + 17 + 7 + 221) = 500, which leaves a checksum of 244.
                            arr[4] =(byte) Convert.ToInt32(Method.fpsz1.fpsz.Gain_3_Index * 2 + 181);
                            arr[5] = JiaoYan(arr);
                            break;
                        case 8:
                            arr = new byte[]{ 0xff, 0x11, 0x00, 0x08, 0x00,0x00 };
                            // Commands 8 to 10 repeat 5 to 7 for the second crossover model;
                            // commands 50 to 52 do the same for the third. Index 0 gives 181, and
                            // the checksum is (255 + 17 + 8 + 181) mod 256 = 205.
                            arr[4] =(byte) Convert.ToInt32(Method.fpsz2.fpsz.Gain_1_Index * 2 + 181);
                            arr[5] = JiaoYan(arr);
                            break;
                        case 9:
                            arr = new byte[]{ 0xff, 0x11, 0x00, 0x09,0x00,0x00 };
                            // Gain_2_Index of fpsz2. Index 12 gives 205, and the frame sums to
                            // 486, so the checksum is 230.
                            arr[4] =(byte) Convert.ToInt32(Method.fpsz2.fpsz.Gain_2_Index * 2 + 181);
                            arr[5] = JiaoYan(arr);
                            break;
                        case 10:
                            arr = new byte[]{ 0xff, 0x11, 0x00, 0x0a,0x00,0x00 };
                            // Gain_3_Index of fpsz2. The highest index that fits, 37, gives 255,
                            // and the checksum is (255 + 17 + 10 + 255) mod 256 = 25.
                            arr[4] =(byte) Convert.ToInt32(Method.fpsz2.fpsz.Gain_3_Index * 2 + 181);
                            arr[5] = JiaoYan(arr);
                            break;
                        // Input-gain frame. count selects one of six sliders and becomes the
                        // channel byte in byte 4, and the slider value goes into byte 5 using the
                        // same ×2 + 181 encoding. Each branch builds its own 7-byte array with the
                        // channel already in the initializer.
                        case 11:
                            // Only counts 0 to 5 create the array. Any other count leaves arr
                            // null, so the checksum line after this switch cannot run.
                            switch (count)
                            {
                                case 0:
                                    arr = new byte[]{ 0xff, 0x11, 0x00, 0x0b, 0x00, 0x00, 0x00 };
                                    // Slider1 of -5 gives -10 + 181 = 171 (0xab). The frame then
                                    // sums to 255 + 17 + 11 + 0 + 171 = 454, so the checksum is
                                    // 198.
                                    arr[5] =(byte) Convert.ToInt32(Method.srmd.Slider1 * 2 + 181);
                                    break;
                                case 1:
                                    arr = new byte[]{ 0xff, 0x11, 0x00, 0x0b, 0x01, 0x00, 0x00 };
                                    arr[5] = (byte)Convert.ToInt32(Method.srmd.Slider2 * 2 + 181);
                                    break;
                                case 2:
                                    // The channel byte follows count, not the slider names. Count
                                    // 2 sends channel 02 but reads Slider4, and counts 3, 4 and 5
                                    // read Slider5, Slider6 and Slider7. Slider3 is not read by
                                    // any count.
                                    arr = new byte[]{0xff, 0x11, 0x00, 0x0b, 0x02, 0x00, 0x00 };
                                    arr[5] = (byte)Convert.ToInt32(Method.srmd.Slider4 * 2 + 181);
                                    break;
                                case 3:
                                    arr = new byte[]{0xff, 0x11, 0x00, 0x0b, 0x03, 0x00, 0x00 };
                                    arr[5] = (byte)Convert.ToInt32(Method.srmd.Slider5 * 2 + 181);
                                    break;
                                case 4:
                                    arr = new byte[]{ 0xff, 0x11, 0x00, 0x0b, 0x04, 0x00, 0x00 };
                                    arr[5] = (byte)Convert.ToInt32(Method.srmd.Slider6 * 2 + 181);
                                    break;
                                case 5:
                                    arr = new byte[]{ 0xff, 0x11, 0x00, 0x0b, 0x05, 0x00, 0x00 };
                                    arr[5] = (byte)Convert.ToInt32(Method.srmd.Slider7 * 2 + 181);
                                    break;
                            }
                            // One checksum call after the inner switch serves all six branches.
                            // Each branch leaves byte 6 at zero, and JiaoYan sums only bytes 0 to
                            // 5.
                            arr[6] = JiaoYan(arr);
                            break;
                        case 12:
                            arr = new byte[]{ 0xff, 0x11, 0x00, 0x0c, 0x00, 0x00, 0x00 };
                            // ListIndex and FC3 come from eqdraw8 and are each cast to a byte.
                            // With ListIndex 3 and FC3 40, the sum is 255 + 17 + 12 + 3 + 40 =
                            // 327, so the checksum is 71.
                            arr[4] = (byte)Method.eqdraw8.eqdraw.ListIndex;
                            arr[5] = (byte)Method.eqdraw8.eqdraw.FC3;
                            arr[6] = JiaoYan(arr);
                            break;
                        case 13:
                            arr = new byte[] { 0xff, 0x11, 0x00, 0x0d, 0x00, 0x00 };
                            // Delay_1 of the first crossover model is sent as one unscaled byte,
                            // unlike command 26, which multiplies by 48 and uses two bytes.
                            // Delay_1 25 gives a checksum of (255 + 17 + 13 + 25) mod 256 = 54.
                            arr[4] = (byte)Method.fpsz1.fpsz.Delay_1;
                            arr[5] = JiaoYan(arr);
                            break;
                        case 14:
                            arr = new byte[] { 0xff, 0x11, 0x00, 0x0e, 0x00, 0x00 };
                            // Delay_2 of fpsz1 in the same single-byte form. A value of 100 gives
                            // 386 in total, so the checksum is 130. An integer above 255 keeps
                            // only its low eight bits.
                            arr[4] = (byte)Method.fpsz1.fpsz.Delay_2;
                            arr[5] = JiaoYan(arr);
                            break;
                        case 15:
                            arr = new byte[] { 0xff, 0x11, 0x00, 0x0f, 0x00, 0x00 };
                            // Delay_3 of fpsz1. A value of 7 gives 255 + 17 + 15 + 7 = 294, so the
                            // checksum is 38.
                            arr[4] = (byte)Method.fpsz1.fpsz.Delay_3;
                            arr[5] = JiaoYan(arr);
                            break;
                        case 16:
                            arr = new byte[] { 0xff, 0x11, 0x00, 0x10, 0x00, 0x00 };
                            // Commands 16 to 18 are 13 to 15 applied to the second crossover
                            // model. Delay_1 0 sends payload 00 with checksum 288 mod 256 = 32.
                            arr[4] = (byte)Method.fpsz2.fpsz.Delay_1;
                            arr[5] = JiaoYan(arr);
                            break;
                        case 17:
                            arr = new byte[] { 0xff, 0x11, 0x00, 0x11, 0x00, 0x00 };
                            // Delay_2 of fpsz2. A value of 50 sums to 339, so the checksum is 83.
                            arr[4] = (byte)Method.fpsz2.fpsz.Delay_2;
                            arr[5] = JiaoYan(arr);
                            break;
                        case 18:
                            arr = new byte[] { 0xff, 0x11, 0x00, 0x12, 0x00, 0x00 };
                            // Delay_3 of fpsz2. The largest value that fits, 255, sums to 545, so
                            // the checksum is 545 − 512 = 33.
                            arr[4] = (byte)Method.fpsz2.fpsz.Delay_3;
                            arr[5] = JiaoYan(arr);
                            break;
                        case 19:
                            // Output-gain frame. The array exists before the inner switch, so a
                            // count outside 1 to 8 still produces a frame: channel 00, value 00,
                            // and a valid checksum. Counts 1 to 8 become channel bytes 00 to 07.
                            arr = new byte[] { 0xff, 0x11, 0x00, 0x13, 0x00, 0x00, 0x00 };
                            switch (count)
                            {
                                case 1:
                                    arr[4] = 0x00;
                                    // GainN × 10 + 160: a gain of -3 gives 130, 0 gives 160, and
                                    // 9.5 gives 255. The result fits a byte only for gains from
                                    // -16 to 9.5, so the model must stay inside that range.
                                    arr[5] = (byte)(Method.scsz.Gain1 * 10 + 160);
                                    break;
                                case 2:
                                    arr[4] = 0x01;
                                    // Count 2 reads Gain2 into channel 01. The same
                                    // count-to-channel offset of one applies to every branch of
                                    // this switch.
                                    arr[5] = (byte)(Method.scsz.Gain2 * 10 + 160);
                                    break;
                                case 3:
                                    arr[4] = 0x02;
                                    arr[5] = (byte)(Method.scsz.Gain3 * 10 + 160);
                                    break;
                                case 4:
                                    arr[4] = 0x03;
                                    arr[5] = (byte)(Method.scsz.Gain4 * 10 + 160);
                                    break;
                                case 5:
                                    arr[4] = 0x04;
                                    // Count 5 maps to channel 04 and Gain5. A gain of -16 is the
                                    // lowest value that encodes to 0.
                                    arr[5] = (byte)(Method.scsz.Gain5 * 10 + 160);
                                    break;
                                case 6:
                                    arr[4] = 0x05;
                                    arr[5] = (byte)(Method.scsz.Gain6 * 10 + 160);
                                    break;
                                case 7:
                                    arr[4] = 0x06;
                                    arr[5] = (byte)(Method.scsz.Gain7 * 10 + 160);
                                    break;
                                case 8:
                                    arr[4] = 0x07;
                                    // Count 8 is the last output, channel 07. Counts above 8 skip
                                    // this switch and send the zeroed channel and value bytes.
                                    arr[5] = (byte)(Method.scsz.Gain8 * 10 + 160);
                                    break;
                            }
                            // Example: count 1 with Gain1 0 gives ff 11 00 13 00 a0. The sum is
                            // 255 + 17 + 19 + 160 = 451, so the checksum is 195.
                            arr[6] = JiaoYan(arr);
                            break;
                        case 20:
                            // Per-output on/off frame built from scsz.IsNormal1 to IsNormal8.
                            // count 1 to 8 sets channel 00 to 07, and byte 5 is 01 when the flag
                            // is true and 00 when it is false. An unmatched count sends channel 00
                            // with flag 00.
                            arr = new byte[] { 0xff, 0x11, 0x00, 0x14, 0x00, 0x00, 0x00 };
                            switch (count)
                            {
                                case 1:
                                    arr[4] = 0x00;
                                    // The flag is written as explicit 01/00 bytes instead of a
                                    // bool conversion, so no other values can appear in byte 5.
                                    if (Method.scsz.IsNormal1)
                                    {
                                        arr[5] = 0x01;
                                    }
                                    else
                                    {
                                        arr[5] = 0x00;
                                    }
                                    break;
                                case 2:
                                    arr[4] = 0x01;
                                    if (Method.scsz.IsNormal2)
                                    {
                                        arr[5] = 0x01;
                                    }
                                    else
                                    {
                                        arr[5] = 0x00;
                                    }
                                    break;
                                case 3:
                                    arr[4] = 0x02;
                                    // Count 3 reports IsNormal3 on channel 02. The layout matches
                                    // the count 1 and count 2 branches.
                                    if (Method.scsz.IsNormal3)
                                    {
                                        arr[5] = 0x01;
                                    }
                                    else
                                    {
                                        arr[5] = 0x00;
                                    }
                                    break;
                                case 4:
                                    arr[4] = 0x03;
                                    if (Method.scsz.IsNormal4)
                                    {
                                        arr[5] = 0x01;
                                    }
                                    else
                                    {
                                        arr[5] = 0x00;
                                    }
                                    break;
                                case 5:
                                    arr[4] = 0x04;
                                    if (Method.scsz.IsNormal5)
                                    {
                                        arr[5] = 0x01;
                                    }
                                    else
                                    {
                                        arr[5] = 0x00;
                                    }
                                    break;
                                case 6:
                                    arr[4] = 0x05;
                                    if (Method.scsz.IsNormal6)
                                    {
                                        arr[5] = 0x01;
                                    }
                                    else
                                    {
                                        arr[5] = 0x00;
                                    }
                                    break;
                                case 7:
                                    arr[4] = 0x06;
                                    if (Method.scsz.IsNormal7)
                                    {
                                        arr[5] = 0x01;
                                    }
                                    else
                                    {
                                        arr[5] = 0x00;
                                    }
                                    break;
                                case 8:
                                    arr[4] = 0x07;
                                    if (Method.scsz.IsNormal8)
                                    {
                                        arr[5] = 0x01;
                                    }
                                    else
                                    {
                                        arr[5] = 0x00;
                                    }
                                    break;
                            }
                            // Example: count 3 with IsNormal3 true gives ff 11 00 14 02 01. The
                            // sum is 295, so the checksum is 39.
                            arr[6] = JiaoYan(arr);
                            break;
                        case 21:
                            // Same layout as command 20, but byte 5 reflects scsz.IsMute1 to
                            // IsMute8, again 01 for true and 00 for false, with count 1 to 8
                            // mapped to channel 00 to 07.
                            arr = new byte[] { 0xff, 0x11, 0x00, 0x15, 0x00, 0x00, 0x00 };
                            switch (count)
                            {
                                case 1:
                                    arr[4] = 0x00;
                                    // The mute state is taken from the model at send time, so it
                                    // reflects whatever the output page last stored.
                                    if (Method.scsz.IsMute1)
                                    {
                                        arr[5] = 0x01;
                                    }
                                    else
                                    {
                                        arr[5] = 0x00;
                                    }
                                    break;
                                case 2:
                                    arr[4] = 0x01;
                                    if (Method.scsz.IsMute2)
                                    {
                                        arr[5] = 0x01;
                                    }
                                    else
                                    {
                                        arr[5] = 0x00;
                                    }
                                    break;
                                case 3:
                                    arr[4] = 0x02;
                                    if (Method.scsz.IsMute3)
                                    {
                                        arr[5] = 0x01;
                                    }
                                    else
                                    {
                                        arr[5] = 0x00;
                                    }
                                    break;
                                case 4:
                                    arr[4] = 0x03;
                                    if (Method.scsz.IsMute4)
                                    {
                                        arr[5] = 0x01;
                                    }
                                    else
                                    {
                                        arr[5] = 0x00;
                                    }
                                    break;
                                case 5:
                                    arr[4] = 0x04;
                                    if (Method.scsz.IsMute5)
                                    {
                                        arr[5] = 0x01;
                                    }
                                    else
                                    {
                                        arr[5] = 0x00;
                                    }
                                    break;
                                case 6:
                                    arr[4] = 0x05;
                                    if (Method.scsz.IsMute6)
                                    {
                                        arr[5] = 0x01;
                                    }
                                    else
                                    {
                                        arr[5] = 0x00;
                                    }
                                    break;
                                case 7:
                                    arr[4] = 0x06;
                                    if (Method.scsz.IsMute7)
                                    {
                                        arr[5] = 0x01;
                                    }
                                    else
                                    {
                                        arr[5] = 0x00;
                                    }
                                    break;
                                case 8:
                                    arr[4] = 0x07;
                                    if (Method.scsz.IsMute8)
                                    {
                                        arr[5] = 0x01;
                                    }
                                    else
                                    {
                                        arr[5] = 0x00;
                                    }
                                    break;
                            }
                            // Example: count 8 with IsMute8 true gives channel 07 and flag 01. The
                            // sum is 255 + 17 + 21 + 7 + 1 = 301, so the checksum is 45.
                            arr[6] = JiaoYan(arr);
                            break;
                        case 22:
                            // Low-pass setting for the first band of fpsz1. When IsLPF_1 is false,
                            // byte 4 is 00; when it is true, byte 4 is LFP_1_Index + 1, so an
                            // enabled filter at index 0 or higher never sends 00. Byte 5,
                            // _fc_1_index, is sent in both branches.
                            if (Method.fpsz1.fpsz.IsLPF_1)
                            {
                                arr = new byte[] {0xff,0x11,0x00,0x16,(byte)(Method.fpsz1.fpsz.LFP_1_Index+1),(byte)Method.fpsz1.fpsz._fc_1_index,0x00 };
                            }
                            else
                            {
                                arr = new byte[] {0xff,0x11,0x00,0x16,0x00,(byte)Method.fpsz1.fpsz._fc_1_index,0x00 };
                            }
                            // Example: IsLPF_1 true, LFP_1_Index 2 and _fc_1_index 50 give bytes
                            // 03 and 32. The sum is 347, so the checksum is 91.
                            arr[6] = JiaoYan(arr);
                            break;
                        case 23:
                            // High-pass counterpart, using IsHPF_3, HPF_3_Index and _fc_3_indexH
                            // of fpsz1 with the same +1 rule. Example: disabled with _fc_3_indexH
                            // 80 sums to 375, so the checksum is 119.
                            if (Method.fpsz1.fpsz.IsHPF_3)
                            {
                                arr = new byte[] {0xff,0x11,0x00,0x17,(byte)(Method.fpsz1.fpsz.HPF_3_Index+1),(byte)Method.fpsz1.fpsz._fc_3_indexH,0x00 };
                            }
                            else
                            {
                                arr = new byte[] {0xff,0x11,0x00,0x17,0x00,(byte)Method.fpsz1.fpsz._fc_3_indexH,0x00 };
                            }
                            arr[6] = JiaoYan(arr);
                            break;
                        case 24:
                            // Command 22 applied to the second crossover model. Example: enabled
                            // at index 0 sends 01 in byte 4; with a cutoff index of 0 the sum is
                            // 297, so the checksum is 41.
                            if (Method.fpsz2.fpsz.IsLPF_1)
                            {
                                arr = new byte[] {0xff,0x11,0x00,0x18,(byte)(Method.fpsz2.fpsz.LFP_1_Index+1),(byte)Method.fpsz2.fpsz._fc_1_index,0x00 };
                            }
                            else
                            {
                                arr = new byte[] {0xff,0x11,0x00,0x18,0x00,(byte)Method.fpsz2.fpsz._fc_1_index,0x00 };
                            }
                            arr[6] = JiaoYan(arr);
                            break;
                        case 25:
                            // Command 23 applied to fpsz2. Example: enabled at HPF_3_Index 3 with
                            // cutoff index 100 sends 04 and 64. The sum is 401, so the checksum is
                            // 145.
                            if (Method.fpsz2.fpsz.IsHPF_3)
                            {
                                arr = new byte[] {0xff,0x11,0x00,0x19,(byte)(Method.fpsz2.fpsz.HPF_3_Index+1),(byte)Method.fpsz2.fpsz._fc_3_indexH,0x00 };
                            }
                            else
                            {
                                arr = new byte[] {0xff,0x11,0x00,0x19,0x00,(byte)Method.fpsz2.fpsz._fc_3_indexH,0x00 };
                            }
                            arr[6] = JiaoYan(arr);
                            break;
                        case 26:
                            // Output delay with a two-byte value, high byte first: DelayN × 48. As
                            // on the other output commands, count 1 to 8 selects channel 00 to 07,
                            // and any other count sends zeros. Because dd is an int, DelayN must
                            // be an integer type.
                            arr = new byte[8] { 0xff, 0x11, 0x00, 0x1a, 0x00, 0x00, 0x00, 0x00 };
                            switch (count)
                            {
                                case 1:
                                    arr[4] = 0x00;
                                    // Delay1 10 gives 480. 480 / 256 = 1 goes into byte 5 and 480
                                    // % 256 = 224 into byte 6, so the value is sent as 01 e0.
                                    dd = Method.scsz.Delay1 * 48;
                                    // Both halves go through a byte cast. A product above 65535,
                                    // from a delay of 1366 or more, has a high part above 255 that
                                    // wraps; 1366 × 48 = 65568 sends 00 20.
                                    arr[5] = (byte)(dd / 256);
                                    arr[6] = (byte)(dd % 256);
                                    break;
                                case 2:
                                    arr[4] = 0x01;
                                    // Delay2 0 sends 00 00. Integer division and remainder both
                                    // give zero.
                                    dd = Method.scsz.Delay2 * 48;
                                    arr[5] = (byte)(dd / 256);
                                    arr[6] = (byte)(dd % 256);
                                    break;
                                case 3:
                                    arr[4] = 0x02;
                                    // Delay3 100 gives 4800, sent as 18 (4800 / 256) and 192 (4800
                                    // − 18 × 256).
                                    dd = Method.scsz.Delay3 * 48;
                                    arr[5] = (byte)(dd / 256);
                                    arr[6] = (byte)(dd % 256);
                                    break;
                                case 4:
                                    arr[4] = 0x03;
                                    // Delay4 200 gives 9600, which splits into 37 and 128.
                                    dd = Method.scsz.Delay4 * 48;
                                    arr[5] = (byte)(dd / 256);
                                    arr[6] = (byte)(dd % 256);
                                    break;
                                case 5:
                                    arr[4] = 0x04;
                                    // Delay5 5 gives 240, small enough that the high byte is 00.
                                    dd = Method.scsz.Delay5 * 48;
                                    arr[5] = (byte)(dd / 256);
                                    arr[6] = (byte)(dd % 256);
                                    break;
                                case 6:
                                    arr[4] = 0x05;
                                    // Delay6 6 gives 288, which crosses into the high byte: 01 and
                                    // 32.
                                    dd = Method.scsz.Delay6 * 48;
                                    arr[5] = (byte)(dd / 256);
                                    arr[6] = (byte)(dd % 256);
                                    break;
                                case 7:
                                    arr[4] = 0x06;
                                    // Delay7 1000 gives 48000, which splits into 187 and 128.
                                    dd = Method.scsz.Delay7 * 48;
                                    arr[5] = (byte)(dd / 256);
                                    arr[6] = (byte)(dd % 256);
                                    break;
                                case 8:
                                    arr[4] = 0x07;
                                    // Delay8 500 gives 24000, which splits into 93 and 192.
                                    dd = Method.scsz.Delay8 * 48;
                                    arr[5] = (byte)(dd / 256);
                                    arr[6] = (byte)(dd % 256);
                                    break;
                            }
                            // The checksum goes in byte 7 of this 8-byte frame. Example: count 1
                            // with Delay1 10 sums to 255 + 17 + 26 + 0 + 1 + 224 = 523, so the
                            // checksum is 11.
                            arr[7] = JiaoYan(arr);
                            break;
                        case 27:
                            // Second-band filter pair of fpsz1 in one 9-byte frame. Byte 4 holds
                            // the LPF_2 type + 1 (00 when off), byte 5 _fc_2_indexL, byte 6 the
                            // HPF_2 type + 1 (00 when off), and byte 7 _fc_2_indexH. The
                            // assignments are not in byte order; only the checksum has to be
                            // computed last.
                            arr = new byte[9] { 0xff, 0x11, 0x00, 0x1b, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            // With IsHPF_2 false, byte 6 keeps the 00 from the initializer. The
                            // same holds for byte 4 when IsLPF_2 is false.
                            if (Method.fpsz1.fpsz.IsHPF_2)
                            {
                                arr[6] = (byte)(Method.fpsz1.fpsz.HPF_2_Index + 1);
                            }
                            if (Method.fpsz1.fpsz.IsLPF_2)
                            {
                                arr[4] = (byte)(Method.fpsz1.fpsz.LPF_2_Index + 1);
                            }
                            // Both cutoff indexes are sent whether or not their filter is enabled,
                            // just as commands 22 and 23 send theirs.
                            arr[7] = (byte)Method.fpsz1.fpsz._fc_2_indexH;
                            arr[5] = (byte)Method.fpsz1.fpsz._fc_2_indexL;
                            // Example: low-pass off, _fc_2_indexL 30, HPF_2_Index 1 (sent as 02)
                            // and _fc_2_indexH 60. The sum is 391, so the checksum is 135.
                            arr[8] = JiaoYan(arr);
                            break;
                        case 28:
                            // Command 27 applied to fpsz2. Example: LPF_2_Index 1 enabled (02),
                            // high-pass off, _fc_2_indexL 12 and _fc_2_indexH 0. The sum is 314,
                            // so the checksum is 58.
                            arr = new byte[9] { 0xff, 0x11, 0x00, 0x1c, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            if (Method.fpsz2.fpsz.IsHPF_2)
                            {
                                arr[6] = (byte)(Method.fpsz2.fpsz.HPF_2_Index + 1);
                            }
                            if (Method.fpsz2.fpsz.IsLPF_2)
                            {
                                arr[4] = (byte)(Method.fpsz2.fpsz.LPF_2_Index + 1);
                            }
                            arr[7] = (byte)Method.fpsz2.fpsz._fc_2_indexH;
                            arr[5] = (byte)Method.fpsz2.fpsz._fc_2_indexL;
                            arr[8] = JiaoYan(arr);
                            break;
                        case 29:
                            // Two-band frame for eqdraw8, filled field by field on a zeroed
                            // 10-byte array whose header is written explicitly. A count other than
                            // 1 or 2 sends the header, zeros and a checksum.
                            arr = new byte[10];
                            arr[0] = 0xff;
                            arr[1] = 0x11;
                            arr[2] = 0x00;
                            arr[3] = 0x1d;
                            switch (count)
                            {
                                case 1:
                                    arr[4] = 0x00;

                                    // Byte 5 is always 01 for both eqdraw8 bands. In commands 30
                                    // to 35 the same position holds an on/off flag.
                                    arr[5] = 0x01;
                                    arr[6] = (byte)Method.eqdraw8.eqdraw.FC1;
                                    // Gain1 × 10 + 120: -6 gives 60, 0 gives 120, 12 gives 240.
                                    // Only gains from -12 to 13.5 fit a byte.
                                    arr[7] = (byte)(Method.eqdraw8.eqdraw.Gain1 * 10 + 120);
                                    // Q1 is cast directly, with no offset or scaling, unlike the
                                    // gain byte next to it.
                                    arr[8] = (byte)Method.eqdraw8.eqdraw.Q1;
                                    break;
                                case 2:
                                    arr[4] = 0x01;
                                    // Count 2 selects band byte 01 and reads FC2, Gain2 and Q2 in
                                    // the same positions.
                                    arr[5] = 0x01;
                                    arr[6] = (byte)Method.eqdraw8.eqdraw.FC2;
                                    arr[7] = (byte)(Method.eqdraw8.eqdraw.Gain2 * 10 + 120);
                                    arr[8] = (byte)Method.eqdraw8.eqdraw.Q2;
                                    break;
                            }
                            // Example: count 1 with FC1 30, Gain1 -6 and Q1 10. The sum is 255 +
                            // 17 + 29 + 0 + 1 + 30 + 60 + 10 = 402, so the checksum is 146.
                            arr[9] = JiaoYan(arr);
                            break;
                        case 30:
                            // The initializer reads the first PEQ band of fpsz1 in one go: fc
                            // index into byte 6, G1_1_String × 10 + 120 into byte 7, and the Q
                            // index into byte 8. G1_1_String is used in arithmetic here, so it
                            // must be numeric.
                            arr = new byte[10] { 0xff, 0x11, 0x00, 0x1e, 0x00, 0x00, (byte)Method.fpsz1.fpsz._fc1_1_index, (byte)(Method.fpsz1.fpsz.G1_1_String * 10 + 120), (byte)Method.fpsz1.fpsz._q1_1_index, 0x00 };
                            // Byte 5 starts at 00 from the initializer and becomes 01 only when
                            // IsPEQ1_1 is set. The band values are sent either way.
                            if (Method.fpsz1.fpsz.IsPEQ1_1)
                            {
                                arr[5] = 0x01;
                            }
                            // Example: band off, fc index 60, gain 2 (140) and Q index 15. The sum
                            // is 517, so the checksum is 5.
                            arr[9] = JiaoYan(arr);
                            break;
                        case 31:
                            // count 0 sends the *1_2 members with band byte 00. Any other count
                            // sends the *2_2 members with band byte 01, so callers can pass any
                            // non-zero count for the second band.
                            arr = new byte[10] { 0xff, 0x11, 0x00, 0x1f, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            if (count == 0)
                            {
                                arr[4] = 0x00;
                                if (Method.fpsz1.fpsz.IsPEQ1_2)
                                {
                                    arr[5] = 0x01;
                                }
                                arr[6] = (byte)Method.fpsz1.fpsz._fc1_2_index;
                                // Same gain encoding as command 30. A G1_2_String of -4 sends 80.
                                arr[7] = (byte)(Method.fpsz1.fpsz.G1_2_String * 10 + 120);
                                arr[8] = (byte)Method.fpsz1.fpsz._q1_2_index;
                            }
                            else
                            {
                                // Second band of this group. Example: IsPEQ2_2 true, fc 80, gain
                                // -4 and Q 25. The sum is 490, so the checksum is 234.
                                arr[4] = 0x01;
                                if (Method.fpsz1.fpsz.IsPEQ2_2)
                                {
                                    arr[5] = 0x01;
                                }
                                arr[6] = (byte)Method.fpsz1.fpsz._fc2_2_index;
                                arr[7] = (byte)(Method.fpsz1.fpsz.G2_2_String * 10 + 120);
                                arr[8] = (byte)Method.fpsz1.fpsz._q2_2_index;
                            }
                            // One checksum call covers both branches, since each writes only bytes
                            // 4 to 8.
                            arr[9] = JiaoYan(arr);
                            break;
                        case 32:
                            // Three-band group for fpsz1. count 0 sends the *1_3 members, count 1
                            // the *2_3 members, and every other count, including 5 or -1, the *3_3
                            // members with band byte 02.
                            arr = new byte[10] { 0xff, 0x11, 0x00, 0x20, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00};
                            if (count == 0)
                            {
                                arr[4] = 0x00;
                                if (Method.fpsz1.fpsz.IsPEQ1_3)
                                {
                                    arr[5] = 0x01;
                                }
                                arr[6] = (byte)Method.fpsz1.fpsz._fc1_3_index;
                                arr[7] = (byte)(Method.fpsz1.fpsz.G1_3_String * 10 + 120);
                                arr[8] = (byte)Method.fpsz1.fpsz._q1_3_index;
                            }
                            else if (count == 1)
                            {
                                arr[4] = 0x01;
                                if (Method.fpsz1.fpsz.IsPEQ2_3)
                                {
                                    arr[5] = 0x01;
                                }
                                arr[6] = (byte)Method.fpsz1.fpsz._fc2_3_index;
                                arr[7] = (byte)(Method.fpsz1.fpsz.G2_3_String * 10 + 120);
                                arr[8] = (byte)Method.fpsz1.fpsz._q2_3_index;
                            }
                            else
                            {
                                // The final else catches every count other than 0 and 1, so this
                                // third band is also what an unexpected count sends.
                                arr[4] = 0x02;
                                if (Method.fpsz1.fpsz.IsPEQ3_3)
                                {
                                    arr[5] = 0x01;
                                }
                                arr[6] = (byte)Method.fpsz1.fpsz._fc3_3_index;
                                arr[7] = (byte)(Method.fpsz1.fpsz.G3_3_String * 10 + 120);
                                arr[8] = (byte)Method.fpsz1.fpsz._q3_3_index;
                            }
                            // The checksum covers band byte, flag, fc, gain and Q, whichever
                            // branch filled them.
                            arr[9] = JiaoYan(arr);
                            break;
                        case 33:
                            // Command 30 applied to the second crossover model: first PEQ band of
                            // fpsz2, same byte positions and gain encoding.
                            arr = new byte[10] { 0xff, 0x11, 0x00, 0x21, 0x00, 0x00, (byte)Method.fpsz2.fpsz._fc1_1_index, (byte)(Method.fpsz2.fpsz.G1_1_String * 10 + 120), (byte)Method.fpsz2.fpsz._q1_1_index, 0x00 };
                            if (Method.fpsz2.fpsz.IsPEQ1_1)
                            {
                                arr[5] = 0x01;
                            }
                            arr[9] = JiaoYan(arr);
                            break;
                        case 34:
                            // Command 31 applied to fpsz2. count 0 sends the *1_2 members and any
                            // other count the *2_2 members.
                            arr = new byte[10] { 0xff, 0x11, 0x00, 0x22, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            if (count == 0)
                            {
                                arr[4] = 0x00;
                                if (Method.fpsz2.fpsz.IsPEQ1_2)
                                {
                                    arr[5] = 0x01;
                                }
                                arr[6] = (byte)Method.fpsz2.fpsz._fc1_2_index;
                                arr[7] = (byte)(Method.fpsz2.fpsz.G1_2_String * 10 + 120);
                                arr[8] = (byte)Method.fpsz2.fpsz._q1_2_index;
                            }
                            else
                            {
                                arr[4] = 0x01;
                                if (Method.fpsz2.fpsz.IsPEQ2_2)
                                {
                                    arr[5] = 0x01;
                                }
                                arr[6] = (byte)Method.fpsz2.fpsz._fc2_2_index;
                                arr[7] = (byte)(Method.fpsz2.fpsz.G2_2_String * 10 + 120);
                                arr[8] = (byte)Method.fpsz2.fpsz._q2_2_index;
                            }
                            arr[9] = JiaoYan(arr);
                            break;
                        case 35:
                            // Command 32 applied to fpsz2, with the same three-way choice: 0, 1,
                            // or anything else for band 3.
                            arr = new byte[10] { 0xff, 0x11, 0x00, 0x23, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            if (count == 0)
                            {
                                arr[4] = 0x00;
                                if (Method.fpsz2.fpsz.IsPEQ1_3)
                                {
                                    arr[5] = 0x01;
                                }
                                arr[6] = (byte)Method.fpsz2.fpsz._fc1_3_index;
                                arr[7] = (byte)(Method.fpsz2.fpsz.G1_3_String * 10 + 120);
                                arr[8] = (byte)Method.fpsz2.fpsz._q1_3_index;
                            }
                            else if (count == 1)
                            {
                                arr[4] = 0x01;
                                if (Method.fpsz2.fpsz.IsPEQ2_3)
                                {
                                    arr[5] = 0x01;
                                }
                                arr[6] = (byte)Method.fpsz2.fpsz._fc2_3_index;
                                arr[7] = (byte)(Method.fpsz2.fpsz.G2_3_String * 10 + 120);
                                arr[8] = (byte)Method.fpsz2.fpsz._q2_3_index;
                            }
                            else
                            {
                                arr[4] = 0x02;
                                if (Method.fpsz2.fpsz.IsPEQ3_3)
                                {
                                    arr[5] = 0x01;
                                }
                                arr[6] = (byte)Method.fpsz2.fpsz._fc3_3_index;
                                arr[7] = (byte)(Method.fpsz2.fpsz.G3_3_String * 10 + 120);
                                arr[8] = (byte)Method.fpsz2.fpsz._q3_3_index;
                            }
                            arr[9] = JiaoYan(arr);
                            break;
                        case 36:
                            // EQ frame for eqdraw1 with 29 slots selected by count. Slot 0 carries
                            // _Lfre and LGain with type byte 04, slot 1 carries _Hfre and HGain
                            // with 03, and slots 2 to 28 carry Gain1 to Gain27 with type 01.
                            // Counts outside 0 to 28 send only the header, zeros and checksum.
                            arr = new byte[10] { 0xff, 0x11, 0x00, 0x24, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            // For slots 2 to 28, byte 4 is count, byte 6 is the constant 4 × count
                            // + 4 (12, 16, … 116), and the gain index is count − 1.
                            switch (count)
                            {
                                case 0:
                                    arr[4] = 0x00;
                                    arr[5] = 0x04;
                                    // Slot 0 is the only place _Lfre is sent, and slot 1 the only
                                    // place _Hfre is sent. The other slots use constants in byte
                                    // 6.
                                    arr[6] = (byte)Method.eqdraw1.eqdraw._Lfre;
                                    // LGain uses the same encoding as the band gains: 3 dB gives
                                    // 150 and -12 gives 0.
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.LGain * 10 + 120);
                                    // Byte 8 is 0x2e in every slot of commands 36 to 42. None of
                                    // these slots reads it from the view.
                                    arr[8] = 0x2e;
                                    break;
                                case 1:
                                    arr[4] = 0x01;
                                    // Type byte 03 marks the _Hfre slot, as 04 marks the _Lfre
                                    // slot and 01 the fixed-position bands.
                                    arr[5] = 0x03;
                                    arr[6] = (byte)Method.eqdraw1.eqdraw._Hfre;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.HGain * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 2:
                                    arr[4] = 0x02;
                                    arr[5] = 0x01;
                                    // Byte 6 is a literal for every band slot. The view supplies
                                    // only the gain, so changing a band position means editing
                                    // these constants.
                                    arr[6] = 12;
                                    // Gain1 0 sends 120. The full slot 2 frame is ff 11 00 24 02
                                    // 01 0c 78 2e, which sums to 489, so the checksum is 233.
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain1 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 3:
                                    arr[4] = 0x03;
                                    arr[5] = 0x01;
                                    arr[6] = 16;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain2 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 4:
                                    arr[4] = 0x04;
                                    arr[5] = 0x01;
                                    arr[6] = 20;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain3 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 5:
                                    arr[4] = 0x05;
                                    arr[5] = 0x01;
                                    arr[6] = 24;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain4 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 6:
                                    arr[4] = 0x06;
                                    arr[5] = 0x01;
                                    // Slot 6 carries Gain5 at position 28, which is 4 × 6 + 4.
                                    arr[6] = 28;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain5 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 7:
                                    arr[4] = 0x07;
                                    arr[5] = 0x01;
                                    arr[6] = 32;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain6 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 8:
                                    arr[4] = 0x08;
                                    arr[5] = 0x01;
                                    arr[6] = 36;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain7 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 9:
                                    arr[4] = 0x09;
                                    arr[5] = 0x01;
                                    arr[6] = 40;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain8 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 10:
                                    arr[4] = 0x0a;
                                    arr[5] = 0x01;
                                    arr[6] = 44;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain9 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 11:
                                    arr[4] = 0x0b;
                                    arr[5] = 0x01;
                                    arr[6] = 48;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain10 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 12:
                                    arr[4] = 0x0c;
                                    arr[5] = 0x01;
                                    // Slot 12 carries Gain11 at position 52, one step of four
                                    // above slot 11.
                                    arr[6] = 52;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain11 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 13:
                                    arr[4] = 0x0d;
                                    arr[5] = 0x01;
                                    arr[6] = 56;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain12 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 14:
                                    arr[4] = 0x0e;
                                    arr[5] = 0x01;
                                    // Slot 14 sends position 60 with Gain13.
                                    arr[6] = 60;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain13 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 15:
                                    arr[4] = 0x0f;
                                    arr[5] = 0x01;
                                    arr[6] = 64;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain14 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 16:
                                    arr[4] = 0x10;
                                    arr[5] = 0x01;
                                    arr[6] = 68;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain15 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 17:
                                    arr[4] = 0x11;
                                    arr[5] = 0x01;
                                    arr[6] = 72;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain16 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 18:
                                    arr[4] = 0x12;
                                    arr[5] = 0x01;
                                    arr[6] = 76;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain17 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 19:
                                    arr[4] = 0x13;
                                    arr[5] = 0x01;
                                    arr[6] = 80;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain18 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 20:
                                    arr[4] = 0x14;
                                    arr[5] = 0x01;
                                    arr[6] = 84;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain19 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 21:
                                    arr[4] = 0x15;
                                    arr[5] = 0x01;
                                    arr[6] = 88;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain20 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 22:
                                    arr[4] = 0x16;
                                    arr[5] = 0x01;
                                    arr[6] = 92;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain21 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 23:
                                    arr[4] = 0x17;
                                    arr[5] = 0x01;
                                    arr[6] = 96;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain22 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 24:
                                    arr[4] = 0x18;
                                    arr[5] = 0x01;
                                    // Slot 24 sends position 100 with Gain23.
                                    arr[6] = 100;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain23 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 25:
                                    arr[4] = 0x19;
                                    arr[5] = 0x01;
                                    arr[6] = 104;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain24 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 26:
                                    arr[4] = 0x1a;
                                    arr[5] = 0x01;
                                    arr[6] = 108;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain25 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 27:
                                    arr[4] = 0x1b;
                                    arr[5] = 0x01;
                                    arr[6] = 112;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain26 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 28:
                                    arr[4] = 0x1c;
                                    arr[5] = 0x01;
                                    // Slot 28 is the last: position 116 with Gain27. Count 29
                                    // would fall through and send zeros.
                                    arr[6] = 116;
                                    arr[7] = (byte)(Method.eqdraw1.eqdraw.Gain27 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                            }
                            // The checksum is computed once after the switch, so it also covers
                            // the zeroed payload of an unmatched count.
                            arr[9] = JiaoYan(arr);
                            break;
                        case 37:
                            // Same 29-slot layout as command 36, filled from eqdraw2 with command
                            // byte 0x25.
                            arr = new byte[10] { 0xff, 0x11, 0x00, 0x25, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            switch (count)
                            {
                                case 0:
                                    arr[4] = 0x00;
                                    arr[5] = 0x04;
                                    arr[6] = (byte)Method.eqdraw2.eqdraw._Lfre;
                                    // Example: slot 0 with _Lfre 20 and LGain -3 (90) gives ff 11
                                    // 00 25 00 04 14 5a 2e. The sum is 469, so the checksum is
                                    // 213.
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.LGain * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 1:
                                    arr[4] = 0x01;
                                    arr[5] = 0x03;
                                    arr[6] = (byte)Method.eqdraw2.eqdraw._Hfre;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.HGain * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 2:
                                    arr[4] = 0x02;
                                    arr[5] = 0x01;
                                    arr[6] = 12;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain1 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 3:
                                    arr[4] = 0x03;
                                    arr[5] = 0x01;
                                    arr[6] = 16;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain2 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 4:
                                    arr[4] = 0x04;
                                    arr[5] = 0x01;
                                    arr[6] = 20;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain3 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 5:
                                    arr[4] = 0x05;
                                    arr[5] = 0x01;
                                    arr[6] = 24;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain4 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 6:
                                    arr[4] = 0x06;
                                    arr[5] = 0x01;
                                    arr[6] = 28;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain5 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 7:
                                    arr[4] = 0x07;
                                    arr[5] = 0x01;
                                    arr[6] = 32;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain6 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 8:
                                    arr[4] = 0x08;
                                    arr[5] = 0x01;
                                    // Slot 8 of eqdraw2: position 36 with Gain7.
                                    arr[6] = 36;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain7 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 9:
                                    arr[4] = 0x09;
                                    arr[5] = 0x01;
                                    arr[6] = 40;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain8 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 10:
                                    arr[4] = 0x0a;
                                    arr[5] = 0x01;
                                    arr[6] = 44;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain9 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 11:
                                    arr[4] = 0x0b;
                                    arr[5] = 0x01;
                                    arr[6] = 48;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain10 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 12:
                                    arr[4] = 0x0c;
                                    arr[5] = 0x01;
                                    arr[6] = 52;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain11 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 13:
                                    arr[4] = 0x0d;
                                    arr[5] = 0x01;
                                    arr[6] = 56;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain12 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 14:
                                    arr[4] = 0x0e;
                                    arr[5] = 0x01;
                                    arr[6] = 60;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain13 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 15:
                                    arr[4] = 0x0f;
                                    arr[5] = 0x01;
                                    arr[6] = 64;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain14 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 16:
                                    arr[4] = 0x10;
                                    arr[5] = 0x01;
                                    arr[6] = 68;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain15 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 17:
                                    arr[4] = 0x11;
                                    arr[5] = 0x01;
                                    arr[6] = 72;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain16 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 18:
                                    arr[4] = 0x12;
                                    arr[5] = 0x01;
                                    arr[6] = 76;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain17 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 19:
                                    arr[4] = 0x13;
                                    arr[5] = 0x01;
                                    arr[6] = 80;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain18 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 20:
                                    arr[4] = 0x14;
                                    arr[5] = 0x01;
                                    arr[6] = 84;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain19 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 21:
                                    arr[4] = 0x15;
                                    arr[5] = 0x01;
                                    arr[6] = 88;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain20 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 22:
                                    arr[4] = 0x16;
                                    arr[5] = 0x01;
                                    arr[6] = 92;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain21 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 23:
                                    arr[4] = 0x17;
                                    arr[5] = 0x01;
                                    arr[6] = 96;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain22 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 24:
                                    arr[4] = 0x18;
                                    arr[5] = 0x01;
                                    arr[6] = 100;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain23 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 25:
                                    arr[4] = 0x19;
                                    arr[5] = 0x01;
                                    arr[6] = 104;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain24 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 26:
                                    arr[4] = 0x1a;
                                    arr[5] = 0x01;
                                    arr[6] = 108;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain25 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 27:
                                    arr[4] = 0x1b;
                                    arr[5] = 0x01;
                                    arr[6] = 112;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain26 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 28:
                                    arr[4] = 0x1c;
                                    arr[5] = 0x01;
                                    arr[6] = 116;
                                    arr[7] = (byte)(Method.eqdraw2.eqdraw.Gain27 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                            }
                            // The checksum covers whichever eqdraw2 slot the count selected.
                            arr[9] = JiaoYan(arr);
                            break;
                        case 38:
                            // Command 36 repeated for eqdraw3, command byte 0x26.
                            arr = new byte[10] { 0xff, 0x11, 0x00, 0x26, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            switch (count)
                            {
                                case 0:
                                    arr[4] = 0x00;
                                    arr[5] = 0x04;
                                    arr[6] = (byte)Method.eqdraw3.eqdraw._Lfre;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.LGain * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 1:
                                    arr[4] = 0x01;
                                    arr[5] = 0x03;
                                    arr[6] = (byte)Method.eqdraw3.eqdraw._Hfre;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.HGain * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 2:
                                    arr[4] = 0x02;
                                    arr[5] = 0x01;
                                    arr[6] = 12;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain1 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 3:
                                    arr[4] = 0x03;
                                    arr[5] = 0x01;
                                    arr[6] = 16;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain2 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 4:
                                    arr[4] = 0x04;
                                    arr[5] = 0x01;
                                    arr[6] = 20;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain3 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 5:
                                    arr[4] = 0x05;
                                    arr[5] = 0x01;
                                    arr[6] = 24;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain4 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 6:
                                    arr[4] = 0x06;
                                    arr[5] = 0x01;
                                    arr[6] = 28;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain5 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 7:
                                    arr[4] = 0x07;
                                    arr[5] = 0x01;
                                    arr[6] = 32;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain6 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 8:
                                    arr[4] = 0x08;
                                    arr[5] = 0x01;
                                    arr[6] = 36;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain7 * 10 + 120);
                                    // Slot 8 for eqdraw3: position 36 with Gain7, as in the other
                                    // EQ views.
                                    arr[8] = 0x2e;
                                    break;
                                case 9:
                                    arr[4] = 0x09;
                                    arr[5] = 0x01;
                                    arr[6] = 40;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain8 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 10:
                                    arr[4] = 0x0a;
                                    arr[5] = 0x01;
                                    arr[6] = 44;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain9 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 11:
                                    arr[4] = 0x0b;
                                    arr[5] = 0x01;
                                    arr[6] = 48;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain10 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 12:
                                    arr[4] = 0x0c;
                                    arr[5] = 0x01;
                                    arr[6] = 52;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain11 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 13:
                                    arr[4] = 0x0d;
                                    arr[5] = 0x01;
                                    arr[6] = 56;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain12 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 14:
                                    arr[4] = 0x0e;
                                    arr[5] = 0x01;
                                    arr[6] = 60;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain13 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 15:
                                    arr[4] = 0x0f;
                                    arr[5] = 0x01;
                                    arr[6] = 64;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain14 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 16:
                                    arr[4] = 0x10;
                                    arr[5] = 0x01;
                                    arr[6] = 68;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain15 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 17:
                                    arr[4] = 0x11;
                                    arr[5] = 0x01;
                                    arr[6] = 72;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain16 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 18:
                                    arr[4] = 0x12;
                                    arr[5] = 0x01;
                                    arr[6] = 76;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain17 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 19:
                                    arr[4] = 0x13;
                                    arr[5] = 0x01;
                                    arr[6] = 80;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain18 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 20:
                                    arr[4] = 0x14;
                                    arr[5] = 0x01;
                                    arr[6] = 84;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain19 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 21:
                                    arr[4] = 0x15;
                                    arr[5] = 0x01;
                                    arr[6] = 88;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain20 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 22:
                                    arr[4] = 0x16;
                                    arr[5] = 0x01;
                                    arr[6] = 92;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain21 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 23:
                                    arr[4] = 0x17;
                                    arr[5] = 0x01;
                                    arr[6] = 96;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain22 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 24:
                                    arr[4] = 0x18;
                                    arr[5] = 0x01;
                                    arr[6] = 100;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain23 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 25:
                                    arr[4] = 0x19;
                                    arr[5] = 0x01;
                                    arr[6] = 104;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain24 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 26:
                                    arr[4] = 0x1a;
                                    arr[5] = 0x01;
                                    arr[6] = 108;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain25 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 27:
                                    arr[4] = 0x1b;
                                    arr[5] = 0x01;
                                    arr[6] = 112;
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain26 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 28:
                                    arr[4] = 0x1c;
                                    arr[5] = 0x01;
                                    arr[6] = 116;
                                    // Example: slot 28 with Gain27 6 (180) gives bytes 1c 01 74 b4
                                    // 2e. The sum is 681, so the checksum is 169.
                                    arr[7] = (byte)(Method.eqdraw3.eqdraw.Gain27 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                            }
                            // Checksum for the eqdraw3 frame, placed in byte 9.
                            arr[9] = JiaoYan(arr);
                            break;
                        case 39:
                            // Command 36 repeated for eqdraw4, command byte 0x27.
                            arr = new byte[10] { 0xff, 0x11, 0x00, 0x27, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            switch (count)
                            {
                                case 0:
                                    arr[4] = 0x00;
                                    arr[5] = 0x04;
                                    arr[6] = (byte)Method.eqdraw4.eqdraw._Lfre;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.LGain * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 1:
                                    arr[4] = 0x01;
                                    arr[5] = 0x03;
                                    arr[6] = (byte)Method.eqdraw4.eqdraw._Hfre;
                                    // Example: slot 1 with _Hfre 100 and HGain 0 (120). The sum is
                                    // 581, so the checksum is 69.
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.HGain * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 2:
                                    arr[4] = 0x02;
                                    arr[5] = 0x01;
                                    arr[6] = 12;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain1 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 3:
                                    arr[4] = 0x03;
                                    arr[5] = 0x01;
                                    arr[6] = 16;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain2 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 4:
                                    arr[4] = 0x04;
                                    arr[5] = 0x01;
                                    arr[6] = 20;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain3 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 5:
                                    arr[4] = 0x05;
                                    arr[5] = 0x01;
                                    arr[6] = 24;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain4 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 6:
                                    arr[4] = 0x06;
                                    arr[5] = 0x01;
                                    arr[6] = 28;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain5 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 7:
                                    arr[4] = 0x07;
                                    arr[5] = 0x01;
                                    arr[6] = 32;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain6 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 8:
                                    arr[4] = 0x08;
                                    arr[5] = 0x01;
                                    arr[6] = 36;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain7 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 9:
                                    arr[4] = 0x09;
                                    arr[5] = 0x01;
                                    arr[6] = 40;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain8 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 10:
                                    arr[4] = 0x0a;
                                    arr[5] = 0x01;
                                    arr[6] = 44;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain9 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 11:
                                    arr[4] = 0x0b;
                                    arr[5] = 0x01;
                                    arr[6] = 48;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain10 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 12:
                                    arr[4] = 0x0c;
                                    arr[5] = 0x01;
                                    arr[6] = 52;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain11 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 13:
                                    arr[4] = 0x0d;
                                    arr[5] = 0x01;
                                    arr[6] = 56;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain12 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 14:
                                    arr[4] = 0x0e;
                                    arr[5] = 0x01;
                                    arr[6] = 60;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain13 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 15:
                                    arr[4] = 0x0f;
                                    arr[5] = 0x01;
                                    arr[6] = 64;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain14 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 16:
                                    arr[4] = 0x10;
                                    arr[5] = 0x01;
                                    arr[6] = 68;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain15 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 17:
                                    arr[4] = 0x11;
                                    arr[5] = 0x01;
                                    arr[6] = 72;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain16 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 18:
                                    arr[4] = 0x12;
                                    arr[5] = 0x01;
                                    arr[6] = 76;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain17 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 19:
                                    arr[4] = 0x13;
                                    arr[5] = 0x01;
                                    arr[6] = 80;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain18 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 20:
                                    arr[4] = 0x14;
                                    arr[5] = 0x01;
                                    arr[6] = 84;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain19 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 21:
                                    arr[4] = 0x15;
                                    arr[5] = 0x01;
                                    arr[6] = 88;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain20 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 22:
                                    arr[4] = 0x16;
                                    arr[5] = 0x01;
                                    arr[6] = 92;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain21 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 23:
                                    arr[4] = 0x17;
                                    arr[5] = 0x01;
                                    arr[6] = 96;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain22 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 24:
                                    arr[4] = 0x18;
                                    arr[5] = 0x01;
                                    arr[6] = 100;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain23 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 25:
                                    arr[4] = 0x19;
                                    arr[5] = 0x01;
                                    arr[6] = 104;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain24 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 26:
                                    arr[4] = 0x1a;
                                    arr[5] = 0x01;
                                    arr[6] = 108;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain25 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 27:
                                    arr[4] = 0x1b;
                                    arr[5] = 0x01;
                                    arr[6] = 112;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain26 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 28:
                                    arr[4] = 0x1c;
                                    arr[5] = 0x01;
                                    arr[6] = 116;
                                    arr[7] = (byte)(Method.eqdraw4.eqdraw.Gain27 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                            }
                            // Checksum for the eqdraw4 frame.
                            arr[9] = JiaoYan(arr);
                            break;
                        case 40:
                            // Command 36 repeated for eqdraw5, command byte 0x28.
                            arr = new byte[10] { 0xff, 0x11, 0x00, 0x28, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            switch (count)
                            {
                                case 0:
                                    arr[4] = 0x00;
                                    arr[5] = 0x04;
                                    arr[6] = (byte)Method.eqdraw5.eqdraw._Lfre;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.LGain * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 1:
                                    arr[4] = 0x01;
                                    arr[5] = 0x03;
                                    arr[6] = (byte)Method.eqdraw5.eqdraw._Hfre;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.HGain * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 2:
                                    arr[4] = 0x02;
                                    arr[5] = 0x01;
                                    arr[6] = 12;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain1 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 3:
                                    arr[4] = 0x03;
                                    arr[5] = 0x01;
                                    arr[6] = 16;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain2 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 4:
                                    arr[4] = 0x04;
                                    arr[5] = 0x01;
                                    arr[6] = 20;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain3 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 5:
                                    arr[4] = 0x05;
                                    arr[5] = 0x01;
                                    arr[6] = 24;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain4 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 6:
                                    arr[4] = 0x06;
                                    arr[5] = 0x01;
                                    arr[6] = 28;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain5 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 7:
                                    arr[4] = 0x07;
                                    arr[5] = 0x01;
                                    arr[6] = 32;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain6 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 8:
                                    arr[4] = 0x08;
                                    arr[5] = 0x01;
                                    arr[6] = 36;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain7 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 9:
                                    arr[4] = 0x09;
                                    arr[5] = 0x01;
                                    arr[6] = 40;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain8 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 10:
                                    arr[4] = 0x0a;
                                    arr[5] = 0x01;
                                    arr[6] = 44;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain9 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 11:
                                    arr[4] = 0x0b;
                                    arr[5] = 0x01;
                                    arr[6] = 48;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain10 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 12:
                                    arr[4] = 0x0c;
                                    arr[5] = 0x01;
                                    arr[6] = 52;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain11 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 13:
                                    arr[4] = 0x0d;
                                    arr[5] = 0x01;
                                    arr[6] = 56;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain12 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 14:
                                    arr[4] = 0x0e;
                                    arr[5] = 0x01;
                                    arr[6] = 60;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain13 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 15:
                                    arr[4] = 0x0f;
                                    arr[5] = 0x01;
                                    arr[6] = 64;
                                    // Example: slot 15 with Gain14 -12 encodes to 0, the lowest
                                    // value. The sum is 438, so the checksum is 182.
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain14 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 16:
                                    arr[4] = 0x10;
                                    arr[5] = 0x01;
                                    arr[6] = 68;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain15 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 17:
                                    arr[4] = 0x11;
                                    arr[5] = 0x01;
                                    arr[6] = 72;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain16 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 18:
                                    arr[4] = 0x12;
                                    arr[5] = 0x01;
                                    arr[6] = 76;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain17 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 19:
                                    arr[4] = 0x13;
                                    arr[5] = 0x01;
                                    arr[6] = 80;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain18 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 20:
                                    arr[4] = 0x14;
                                    arr[5] = 0x01;
                                    arr[6] = 84;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain19 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 21:
                                    arr[4] = 0x15;
                                    arr[5] = 0x01;
                                    arr[6] = 88;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain20 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 22:
                                    arr[4] = 0x16;
                                    arr[5] = 0x01;
                                    arr[6] = 92;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain21 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 23:
                                    arr[4] = 0x17;
                                    arr[5] = 0x01;
                                    arr[6] = 96;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain22 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 24:
                                    arr[4] = 0x18;
                                    arr[5] = 0x01;
                                    arr[6] = 100;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain23 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 25:
                                    arr[4] = 0x19;
                                    arr[5] = 0x01;
                                    arr[6] = 104;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain24 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 26:
                                    arr[4] = 0x1a;
                                    arr[5] = 0x01;
                                    arr[6] = 108;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain25 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 27:
                                    arr[4] = 0x1b;
                                    arr[5] = 0x01;
                                    arr[6] = 112;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain26 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 28:
                                    arr[4] = 0x1c;
                                    arr[5] = 0x01;
                                    arr[6] = 116;
                                    arr[7] = (byte)(Method.eqdraw5.eqdraw.Gain27 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                            }
                            // Checksum for the eqdraw5 frame.
                            arr[9] = JiaoYan(arr);
                            break;
                        case 41:
                            // Command 36 repeated for eqdraw6, command byte 0x29.
                            arr = new byte[10] { 0xff, 0x11, 0x00, 0x29, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            switch (count)
                            {
                                case 0:
                                    arr[4] = 0x00;
                                    arr[5] = 0x04;
                                    arr[6] = (byte)Method.eqdraw6.eqdraw._Lfre;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.LGain * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 1:
                                    arr[4] = 0x01;
                                    arr[5] = 0x03;
                                    arr[6] = (byte)Method.eqdraw6.eqdraw._Hfre;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.HGain * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 2:
                                    arr[4] = 0x02;
                                    arr[5] = 0x01;
                                    arr[6] = 12;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain1 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 3:
                                    arr[4] = 0x03;
                                    arr[5] = 0x01;
                                    arr[6] = 16;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain2 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 4:
                                    arr[4] = 0x04;
                                    arr[5] = 0x01;
                                    arr[6] = 20;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain3 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 5:
                                    arr[4] = 0x05;
                                    arr[5] = 0x01;
                                    arr[6] = 24;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain4 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 6:
                                    arr[4] = 0x06;
                                    arr[5] = 0x01;
                                    arr[6] = 28;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain5 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 7:
                                    arr[4] = 0x07;
                                    arr[5] = 0x01;
                                    arr[6] = 32;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain6 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 8:
                                    arr[4] = 0x08;
                                    arr[5] = 0x01;
                                    arr[6] = 36;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain7 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 9:
                                    arr[4] = 0x09;
                                    arr[5] = 0x01;
                                    arr[6] = 40;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain8 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 10:
                                    arr[4] = 0x0a;
                                    arr[5] = 0x01;
                                    arr[6] = 44;
                                    // Example: slot 10 with Gain9 3 gives 150 at position 44. The
                                    // sum is 564, so the checksum is 52.
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain9 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 11:
                                    arr[4] = 0x0b;
                                    arr[5] = 0x01;
                                    arr[6] = 48;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain10 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 12:
                                    arr[4] = 0x0c;
                                    arr[5] = 0x01;
                                    arr[6] = 52;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain11 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 13:
                                    arr[4] = 0x0d;
                                    arr[5] = 0x01;
                                    arr[6] = 56;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain12 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 14:
                                    arr[4] = 0x0e;
                                    arr[5] = 0x01;
                                    arr[6] = 60;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain13 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 15:
                                    arr[4] = 0x0f;
                                    arr[5] = 0x01;
                                    arr[6] = 64;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain14 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 16:
                                    arr[4] = 0x10;
                                    arr[5] = 0x01;
                                    arr[6] = 68;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain15 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 17:
                                    arr[4] = 0x11;
                                    arr[5] = 0x01;
                                    arr[6] = 72;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain16 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 18:
                                    arr[4] = 0x12;
                                    arr[5] = 0x01;
                                    arr[6] = 76;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain17 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 19:
                                    arr[4] = 0x13;
                                    arr[5] = 0x01;
                                    arr[6] = 80;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain18 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 20:
                                    arr[4] = 0x14;
                                    arr[5] = 0x01;
                                    arr[6] = 84;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain19 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 21:
                                    arr[4] = 0x15;
                                    arr[5] = 0x01;
                                    arr[6] = 88;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain20 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 22:
                                    arr[4] = 0x16;
                                    arr[5] = 0x01;
                                    arr[6] = 92;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain21 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 23:
                                    arr[4] = 0x17;
                                    arr[5] = 0x01;
                                    arr[6] = 96;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain22 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 24:
                                    arr[4] = 0x18;
                                    arr[5] = 0x01;
                                    arr[6] = 100;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain23 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 25:
                                    arr[4] = 0x19;
                                    arr[5] = 0x01;
                                    arr[6] = 104;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain24 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 26:
                                    arr[4] = 0x1a;
                                    arr[5] = 0x01;
                                    arr[6] = 108;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain25 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 27:
                                    arr[4] = 0x1b;
                                    arr[5] = 0x01;
                                    arr[6] = 112;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain26 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 28:
                                    arr[4] = 0x1c;
                                    arr[5] = 0x01;
                                    arr[6] = 116;
                                    arr[7] = (byte)(Method.eqdraw6.eqdraw.Gain27 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                            }
                            // Checksum for the eqdraw6 frame.
                            arr[9] = JiaoYan(arr);
                            break;
                        case 42:
                            // Command 36 repeated for eqdraw7, the last of the numbered EQ views,
                            // command byte 0x2a.
                            arr = new byte[10] { 0xff, 0x11, 0x00, 0x2a, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            switch (count)
                            {
                                case 0:
                                    arr[4] = 0x00;
                                    arr[5] = 0x04;
                                    arr[6] = (byte)Method.eqdraw7.eqdraw._Lfre;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.LGain * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 1:
                                    arr[4] = 0x01;
                                    arr[5] = 0x03;
                                    arr[6] = (byte)Method.eqdraw7.eqdraw._Hfre;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.HGain * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 2:
                                    arr[4] = 0x02;
                                    arr[5] = 0x01;
                                    arr[6] = 12;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain1 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 3:
                                    arr[4] = 0x03;
                                    arr[5] = 0x01;
                                    arr[6] = 16;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain2 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 4:
                                    arr[4] = 0x04;
                                    arr[5] = 0x01;
                                    arr[6] = 20;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain3 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 5:
                                    arr[4] = 0x05;
                                    arr[5] = 0x01;
                                    arr[6] = 24;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain4 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 6:
                                    arr[4] = 0x06;
                                    arr[5] = 0x01;
                                    arr[6] = 28;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain5 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 7:
                                    arr[4] = 0x07;
                                    arr[5] = 0x01;
                                    arr[6] = 32;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain6 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 8:
                                    arr[4] = 0x08;
                                    arr[5] = 0x01;
                                    arr[6] = 36;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain7 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 9:
                                    arr[4] = 0x09;
                                    arr[5] = 0x01;
                                    arr[6] = 40;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain8 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 10:
                                    arr[4] = 0x0a;
                                    arr[5] = 0x01;
                                    arr[6] = 44;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain9 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 11:
                                    arr[4] = 0x0b;
                                    arr[5] = 0x01;
                                    arr[6] = 48;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain10 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 12:
                                    arr[4] = 0x0c;
                                    arr[5] = 0x01;
                                    arr[6] = 52;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain11 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 13:
                                    arr[4] = 0x0d;
                                    arr[5] = 0x01;
                                    arr[6] = 56;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain12 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 14:
                                    arr[4] = 0x0e;
                                    arr[5] = 0x01;
                                    arr[6] = 60;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain13 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 15:
                                    arr[4] = 0x0f;
                                    arr[5] = 0x01;
                                    arr[6] = 64;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain14 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 16:
                                    arr[4] = 0x10;
                                    arr[5] = 0x01;
                                    arr[6] = 68;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain15 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 17:
                                    arr[4] = 0x11;
                                    arr[5] = 0x01;
                                    arr[6] = 72;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain16 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 18:
                                    arr[4] = 0x12;
                                    arr[5] = 0x01;
                                    arr[6] = 76;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain17 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 19:
                                    arr[4] = 0x13;
                                    arr[5] = 0x01;
                                    arr[6] = 80;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain18 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 20:
                                    arr[4] = 0x14;
                                    arr[5] = 0x01;
                                    arr[6] = 84;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain19 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 21:
                                    arr[4] = 0x15;
                                    arr[5] = 0x01;
                                    arr[6] = 88;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain20 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 22:
                                    arr[4] = 0x16;
                                    arr[5] = 0x01;
                                    arr[6] = 92;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain21 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 23:
                                    arr[4] = 0x17;
                                    arr[5] = 0x01;
                                    arr[6] = 96;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain22 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 24:
                                    arr[4] = 0x18;
                                    arr[5] = 0x01;
                                    arr[6] = 100;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain23 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 25:
                                    arr[4] = 0x19;
                                    arr[5] = 0x01;
                                    arr[6] = 104;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain24 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 26:
                                    arr[4] = 0x1a;
                                    arr[5] = 0x01;
                                    arr[6] = 108;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain25 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 27:
                                    arr[4] = 0x1b;
                                    arr[5] = 0x01;
                                    arr[6] = 112;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain26 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                                case 28:
                                    arr[4] = 0x1c;
                                    arr[5] = 0x01;
                                    arr[6] = 116;
                                    arr[7] = (byte)(Method.eqdraw7.eqdraw.Gain27 * 10 + 120);
                                    arr[8] = 0x2e;
                                    break;
                            }
                            // With an unmatched count, such as 29, only the header is non-zero:
                            // 255 + 17 + 42 = 314, so the checksum is 58.
                            arr[9] = JiaoYan(arr);
                            break;
                        case 43:
                            // Fixed frame with no variable data. The literal checksum is (255 + 17
                            // + 43) mod 256 = 59 = 0x3b, so changing the command byte also means
                            // changing the last byte by hand.
                            arr = new byte[6]{ 0xff,0x11,0x00,0x2b,0x00,0x3b };
                            break;
                        case 44:
                            // Same as command 43 with command byte 0x2c; 316 mod 256 = 60 = 0x3c.
                            arr = new byte[6]{ 0xff, 0x11, 0x00, 0x2c, 0x00, 0x3c };
                            break;
                        case 47:
                            // Slot frame of 13 bytes with eight slots in bytes 4 to 11. count 0
                            // clears every slot, counts 1 to 8 set one slot, and 100 sets the
                            // slots flagged by zaosheng1 to zaosheng8. Other counts, such as 9 or
                            // 99, build no frame.
                            switch (count)
                            {
                                case 0:
                                    // All slots are zero. 0x3f is the header sum 255 + 17 + 47 =
                                    // 319 reduced mod 256.
                                    arr = new byte[13] { 0xff, 0x11, 0x00, 0x2f, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x3f };
                                    break;
                                case 1:
                                    // Slot count, here byte 4, gets Shuchushezhi.index + 1. The
                                    // last byte 64 + index is the checksum worked out in advance:
                                    // (319 + index + 1) mod 256 = (64 + index) mod 256, which is
                                    // what the byte cast keeps.
                                    arr = new byte[13] { 0xff, 0x11, 0x00, 0x2f, (byte)(Pages.Shuchushezhi.index + 1), 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, (byte)(64 + Pages.Shuchushezhi.index) };
                                    break;
                                case 2:
                                    // Count 2 fills byte 5. With index 0 the frame carries 01
                                    // there and ends 0x40.
                                    arr = new byte[13] { 0xff, 0x11, 0x00, 0x2f, 0x00, (byte)(Pages.Shuchushezhi.index + 1), 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, (byte)(64 + Pages.Shuchushezhi.index) };
                                    break;
                                case 3:
                                    // Count 3 fills byte 6. With index 2 it carries 03 and ends
                                    // 0x42.
                                    arr = new byte[13] { 0xff, 0x11, 0x00, 0x2f, 0x00, 0x00, (byte)(Pages.Shuchushezhi.index + 1), 0x00, 0x00, 0x00, 0x00, 0x00, (byte)(64 + Pages.Shuchushezhi.index) };
                                    break;
                                case 4:
                                    // Count 4 fills byte 7. The checksum shortcut is the same,
                                    // since the other slots are zero.
                                    arr = new byte[13] { 0xff, 0x11, 0x00, 0x2f, 0x00, 0x00, 0x00, (byte)(Pages.Shuchushezhi.index + 1), 0x00, 0x00, 0x00, 0x00, (byte)(64 + Pages.Shuchushezhi.index) };
                                    break;
                                case 5:
                                    // Count 5 fills byte 8.
                                    arr = new byte[13] { 0xff, 0x11, 0x00, 0x2f, 0x00, 0x00, 0x00, 0x00, (byte)(Pages.Shuchushezhi.index + 1), 0x00, 0x00, 0x00, (byte)(64 + Pages.Shuchushezhi.index) };
                                    break;
                                case 6:
                                    // Count 6 fills byte 9.
                                    arr = new byte[13] { 0xff, 0x11, 0x00, 0x2f, 0x00, 0x00, 0x00, 0x00, 0x00, (byte)(Pages.Shuchushezhi.index + 1), 0x00, 0x00, (byte)(64 + Pages.Shuchushezhi.index) };
                                    break;
                                case 7:
                                    // Count 7 fills byte 10.
                                    arr = new byte[13] { 0xff, 0x11, 0x00, 0x2f, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, (byte)(Pages.Shuchushezhi.index + 1), 0x00, (byte)(64 + Pages.Shuchushezhi.index) };
                                    break;
                                case 8:
                                    // Count 8 fills byte 11, the last slot.
                                    arr = new byte[13] { 0xff, 0x11, 0x00, 0x2f, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, (byte)(Pages.Shuchushezhi.index + 1), (byte)(64 + Pages.Shuchushezhi.index) };
                                    break;
                                case 100:

                                    // Composite form. Any mix of slots can be set, so the checksum
                                    // is computed by JiaoYan instead of being written out.
                                    arr =new byte[13]{ 0xff, 0x11, 0x00, 0x2f, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                    // Each set flag writes the same value, index + 1, into its own
                                    // slot. Example: index 1 with flags 1 and 3 set puts 02 in
                                    // bytes 4 and 6; the sum is 319 + 4 = 323, so the checksum is
                                    // 67.
                                    if (Method.zaosheng1)
                                    {
                                        arr[4] = (byte)(Pages.Shuchushezhi.index + 1);
                                    }
                                    if (Method.zaosheng2)
                                    {
                                        arr[5] = (byte)(Pages.Shuchushezhi.index + 1);
                                    }
                                    if (Method.zaosheng3)
                                    {
                                        arr[6] = (byte)(Pages.Shuchushezhi.index + 1);
                                    }
                                    if (Method.zaosheng4)
                                    {
                                        arr[7] = (byte)(Pages.Shuchushezhi.index + 1);
                                    }
                                    if (Method.zaosheng5)
                                    {
                                        arr[8] = (byte)(Pages.Shuchushezhi.index + 1);
                                    }
                                    if (Method.zaosheng6)
                                    {
                                        arr[9] = (byte)(Pages.Shuchushezhi.index + 1);
                                    }
                                    if (Method.zaosheng7)
                                    {
                                        arr[10] = (byte)(Pages.Shuchushezhi.index + 1);
                                    }
                                    if (Method.zaosheng8)
                                    {
                                        arr[11] = (byte)(Pages.Shuchushezhi.index + 1);
                                    }
                                    // Only this branch calls JiaoYan. The single-slot branches
                                    // above already include their checksum.
                                    arr[12] = JiaoYan(arr);
                                    break;
                            }
                            // Ends the outer case. A count with no branch leaves arr null here.
                            break;
                        case 48:
                            // Bypass state of all eight EQ views in one 13-byte frame. Each byte
                            // from 4 to 11 is 01 when that view's byPassCheck is checked.
                            arr = new byte[13] { 0xff, 0x11, 0x00, 0x30, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            // dd starts at the header sum, 255 + 17 + 48 = 320 mod 256 = 0x40.
                            // Each checked view adds one, so dd ends up equal to the checksum
                            // without a JiaoYan call.
                            dd = 0x40;
                            // IsChecked is compared with true, so both false and null count as not
                            // bypassed, and neither byte nor checksum changes.
                            if (eqdraw1.byPassCheck.IsChecked == true)
                            {
                                arr[4] = 0x01;
                                dd += 1;
                            }
                            if (eqdraw2.byPassCheck.IsChecked == true)
                            {
                                arr[5] = 0x01;
                                dd += 1;
                            }
                            if (eqdraw3.byPassCheck.IsChecked == true)
                            {
                                arr[6] = 0x01;
                                dd += 1;
                            }
                            if (eqdraw4.byPassCheck.IsChecked == true)
                            {
                                arr[7] = 0x01;
                                dd += 1;
                            }
                            if (eqdraw5.byPassCheck.IsChecked == true)
                            {
                                arr[8] = 0x01;
                                dd += 1;
                            }
                            if (eqdraw6.byPassCheck.IsChecked == true)
                            {
                                arr[9] = 0x01;
                                dd += 1;
                            }
                            if (eqdraw7.byPassCheck.IsChecked == true)
                            {
                                arr[10] = 0x01;
                                dd += 1;
                            }
                            // eqdraw8 is the only view of its type here; it fills the last slot.
                            if (eqdraw8.byPassCheck.IsChecked == true)
                            {
                                arr[11] = 0x01;
                                dd += 1;
                            }
                            // Example: eqdraw1 and eqdraw8 checked put 01 in bytes 4 and 11, and
                            // dd becomes 0x42. With eight views checked the checksum is 0x48.
                            arr[12] = (byte)dd;
                            break;
                        case 49:
                            arr = new byte[6] { 0xff, 0x11, 0x00, 0x31, 0x00, 0x00 };
                            // IsTongdao is read from the Fangjianjunheng type itself, not from an
                            // instance. A value of 3 sums to 255 + 17 + 49 + 3 = 324, so the
                            // checksum is 68.
                            arr[4] = (byte)Fangjianjunheng.IsTongdao;
                            arr[5] = JiaoYan(arr);
                            break;
                        case 50:
                            arr = new byte[6] { 0xff, 0x11, 0x00, 0x32, 0x00, 0x00 };
                            // Command 5 applied to the third crossover model. Index 15 gives 211,
                            // and the frame sums to 533, so the checksum is 21.
                            arr[4] = (byte)Convert.ToInt32(Method.fpsz3.fpsz.Gain_1_Index * 2 + 181);
                            arr[5] = JiaoYan(arr);
                            break;
                        case 51:
                            arr = new byte[6] { 0xff, 0x11, 0x00, 0x33, 0x00, 0x00 };
                            // Gain_2_Index of fpsz3. Index 30 gives 241, so the checksum is 52.
                            arr[4] = (byte)Convert.ToInt32(Method.fpsz3.fpsz.Gain_2_Index * 2 + 181);
                            arr[5] = JiaoYan(arr);
                            break;
                        case 52:
                            arr = new byte[6] { 0xff, 0x11, 0x00, 0x34, 0x00, 0x00 };
                            // Gain_3_Index of fpsz3. Index 0 gives 181, and the sum is 505, so the
                            // checksum is 249.
                            arr[4] = (byte)Convert.ToInt32(Method.fpsz3.fpsz.Gain_3_Index * 2 + 181);
                            arr[5] = JiaoYan(arr);
                            break;
                        case 53:
                            // Command 22 applied to fpsz3. Example: disabled with _fc_1_index 70
                            // sums to 395, so the checksum is 139.
                            if (Method.fpsz3.fpsz.IsLPF_1)
                            {
                                arr = new byte[] { 0xff, 0x11, 0x00, 0x35, (byte)(Method.fpsz3.fpsz.LFP_1_Index + 1), (byte)Method.fpsz3.fpsz._fc_1_index, 0x00 };
                            }
                            else
                            {
                                arr = new byte[] { 0xff, 0x11, 0x00, 0x35, 0x00, (byte)Method.fpsz3.fpsz._fc_1_index, 0x00 };
                            }
                            arr[6] = JiaoYan(arr);
                            break;
                        case 54:
                            // Command 23 applied to fpsz3. Example: HPF_3_Index 1 enabled (02)
                            // with _fc_3_indexH 10 sums to 338, so the checksum is 82.
                            if (Method.fpsz3.fpsz.IsHPF_3)
                            {
                                arr = new byte[] { 0xff, 0x11, 0x00, 0x36, (byte)(Method.fpsz3.fpsz.HPF_3_Index + 1), (byte)Method.fpsz3.fpsz._fc_3_indexH, 0x00 };
                            }
                            else
                            {
                                arr = new byte[] { 0xff, 0x11, 0x00, 0x36, 0x00, (byte)Method.fpsz3.fpsz._fc_3_indexH, 0x00 };
                            }
                            arr[6] = JiaoYan(arr);
                            break;
                        case 55:
                            // Command 27 applied to fpsz3. Example: both filters off, _fc_2_indexL
                            // 5 and _fc_2_indexH 90. The sum is 422, so the checksum is 166.
                            arr = new byte[9] { 0xff, 0x11, 0x00, 0x37, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            if (Method.fpsz3.fpsz.IsHPF_2)
                            {
                                arr[6] = (byte)(Method.fpsz3.fpsz.HPF_2_Index + 1);
                            }
                            if (Method.fpsz3.fpsz.IsLPF_2)
                            {
                                arr[4] = (byte)(Method.fpsz3.fpsz.LPF_2_Index + 1);
                            }
                            arr[7] = (byte)Method.fpsz3.fpsz._fc_2_indexH;
                            arr[5] = (byte)Method.fpsz3.fpsz._fc_2_indexL;
                            arr[8] = JiaoYan(arr);
                            break;
                        case 56:
                            // Command 30 applied to fpsz3. Example: IsPEQ1_1 set, fc 40, gain 0
                            // (120) and Q 20. The sum is 509, so the checksum is 253.
                            arr = new byte[10] { 0xff, 0x11, 0x00, 0x38, 0x00, 0x00, (byte)Method.fpsz3.fpsz._fc1_1_index, (byte)(Method.fpsz3.fpsz.G1_1_String * 10 + 120), (byte)Method.fpsz3.fpsz._q1_1_index, 0x00 };
                            if (Method.fpsz3.fpsz.IsPEQ1_1)
                            {
                                arr[5] = 0x01;
                            }
                            arr[9] = JiaoYan(arr);
                            break;
                        case 57:
                            // Command 31 applied to fpsz3. count 0 sends the *1_2 band and any
                            // other count the *2_2 band.
                            arr = new byte[10] { 0xff, 0x11, 0x00, 0x39, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            if (count == 0)
                            {
                                arr[4] = 0x00;
                                if (Method.fpsz3.fpsz.IsPEQ1_2)
                                {
                                    arr[5] = 0x01;
                                }
                                arr[6] = (byte)Method.fpsz3.fpsz._fc1_2_index;
                                arr[7] = (byte)(Method.fpsz3.fpsz.G1_2_String * 10 + 120);
                                arr[8] = (byte)Method.fpsz3.fpsz._q1_2_index;
                            }
                            else
                            {
                                arr[4] = 0x01;
                                if (Method.fpsz3.fpsz.IsPEQ2_2)
                                {
                                    arr[5] = 0x01;
                                }
                                arr[6] = (byte)Method.fpsz3.fpsz._fc2_2_index;
                                arr[7] = (byte)(Method.fpsz3.fpsz.G2_2_String * 10 + 120);
                                arr[8] = (byte)Method.fpsz3.fpsz._q2_2_index;
                            }
                            arr[9] = JiaoYan(arr);
                            break;
                        case 58:
                            // Command 32 applied to fpsz3, with three bands chosen by count 0, 1,
                            // or anything else.
                            arr = new byte[10] { 0xff, 0x11, 0x00, 0x3a, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            if (count == 0)
                            {
                                arr[4] = 0x00;
                                if (Method.fpsz3.fpsz.IsPEQ1_3)
                                {
                                    arr[5] = 0x01;
                                }
                                arr[6] = (byte)Method.fpsz3.fpsz._fc1_3_index;
                                arr[7] = (byte)(Method.fpsz3.fpsz.G1_3_String * 10 + 120);
                                arr[8] = (byte)Method.fpsz3.fpsz._q1_3_index;
                            }
                            else if (count == 1)
                            {
                                arr[4] = 0x01;
                                if (Method.fpsz3.fpsz.IsPEQ2_3)
                                {
                                    arr[5] = 0x01;
                                }
                                arr[6] = (byte)Method.fpsz3.fpsz._fc2_3_index;
                                arr[7] = (byte)(Method.fpsz3.fpsz.G2_3_String * 10 + 120);
                                arr[8] = (byte)Method.fpsz3.fpsz._q2_3_index;
                            }
                            else
                            {
                                arr[4] = 0x02;
                                if (Method.fpsz3.fpsz.IsPEQ3_3)
                                {
                                    arr[5] = 0x01;
                                }
                                arr[6] = (byte)Method.fpsz3.fpsz._fc3_3_index;
                                arr[7] = (byte)(Method.fpsz3.fpsz.G3_3_String * 10 + 120);
                                arr[8] = (byte)Method.fpsz3.fpsz._q3_3_index;
                            }
                            arr[9] = JiaoYan(arr);
                            break;
                        case 59:
                            arr = new byte[] { 0xff,0x11,0x00,0x3b,0x00,0x00 };
                            // Command 13 applied to fpsz3 as a single byte. Delay_1 12 sums to
                            // 343, so the checksum is 87.
                            arr[4] = (byte)Method.fpsz3.fpsz.Delay_1;
                            arr[5] = JiaoYan(arr);
                            break;
                        case 60:
                            arr = new byte[] { 0xff, 0x11, 0x00, 0x3c, 0x00, 0x00 };
                            // Delay_2 of fpsz3. A value of 1 sums to 333, so the checksum is 77.
                            arr[4] = (byte)Method.fpsz3.fpsz.Delay_2;
                            arr[5] = JiaoYan(arr);
                            break;
                        case 61:
                            arr = new byte[] { 0xff, 0x11, 0x00, 0x3d, 0x00, 0x00 };
                            // Delay_3 of fpsz3. A value of 40 sums to 373, so the checksum is 117.
                            arr[4] = (byte)Method.fpsz3.fpsz.Delay_3;
                            arr[5] = JiaoYan(arr);
                            break;
                        case 63:
                            byte a = 0;
                            // count itself is the payload. The byte cast keeps only its low eight
                            // bits, so 300 is sent as 44. Count 1 sums to 336, so the checksum is
                            // 80.
                            a = (byte)count;
                            arr = new byte[] {0xff,0x11,0x00,0x3f,(byte)a,0x00 };
                            arr[5] = JiaoYan(arr);
                            break;
                        case 64:
                            // Same form as command 63 with command byte 0x40. Count 2 sums to 338,
                            // so the checksum is 82.
                            arr = new byte[] {0xff,0x11,0x00,0x40,(byte)count,0x00 };
                            arr[5] = JiaoYan(arr);
                            break;
                        case 72:
                            arr = new byte[] { 0xff, 0x11, 0x00, 0x48, 0x00, 0x00, 0x00 };
                            // The serial frame sends both yxtype SelectedIndex values raw. An
                            // empty selection (-1) wraps to 0xff. The network frame maps these
                            // indexes differently, so the two transports do not carry the same
                            // bytes for this command.
                            arr[4] = (byte)Method.fpsz1.yxtype.SelectedIndex;
                            // Example: both selectors at index 3 sum to 255 + 17 + 72 + 3 + 3 =
                            // 350, so the checksum is 94.
                            arr[5] = (byte)Method.fpsz2.yxtype.SelectedIndex;
                            arr[6] = JiaoYan(arr);
                            break;
                        case 73:
                            arr = new byte[] { 0xff, 0x11, 0x00, 0x49, 0x00, 0x00, 0x00 };
                            // lint and wint of the output page referenced by scszzz, each cast to
                            // a byte. With 2 and 5 the sum is 352, so the checksum is 96.
                            arr[4] = (byte)scszzz.lint;
                            arr[5] = (byte)scszzz.wint;
                            arr[6] = JiaoYan(arr);
                            break;
                    }
                    // The whole frame goes out in one call. SerialPort.Write throws if the port is
                    // not open, which here also leaves the timer stopped and skips SendNet.
                    sport.Write(arr, 0, arr.Length);

                    // Restarting the timer here makes its interval count again from the end of
                    // this write.
                    timer.Enabled = true;
                }
                // Runs whether or not IsPort was set; SendNet returns at once unless IsNet is set.
                // The frame is rebuilt there from the same state, so a value changed between the
                // two builds would differ between transports.
                SendNet(n,count);
                
            }
        }
        /// <summary>
        /// 网络设备发送消息
        /// </summary>
        private static void SendNet(int n,int count)
        {
            // Network counterpart of the serial switch. For each n it builds the same bytes as
            // SendPort, with command 72 as the one case whose mapping differs, and sends them as a
            // single UDP datagram.
            if (IsNet)
            {
                // With both transports active, the serial path has just restarted the timer, and
                // it is stopped again here for the duration of the UDP send.
                timer.Enabled = false;

                // Stays null for an unknown n or an unmatched count in commands 11 and 47, in
                // which case reading buffer1.Length for the send fails.
                byte[] buffer1 = null;
                int dd;
                // Same command numbers, byte layouts and checksum rules as the serial switch, so a
                // change to one frame layout has to be made in both places.
                switch (n)
                {
                    case 1:
                        // Literal connect frame; 274 mod 256 gives the 0x12 at the end.
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x01, 0x01, 0x12 };
                        break;
                    case 2:
                        // Mute state is read again here instead of being reused from the serial
                        // build.
                        if (MainWindow.IsMute)
                        {
                            buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x02, 0x01, 0x13 };
                        }
                        else
                        {
                            buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x02, 0x00, 0x12 };
                        }
                        break;
                    case 3:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x03, 0x00, 0x00 };
                        // Example: IsValue 100 is sent as 0x64, and the sum is 255 + 17 + 3 + 100
                        // = 375, so the checksum is 119.
                        buffer1[4] = (byte)MainWindow.IsValue;
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 4:
                        // MainWindow.Index 0 gives a frame that sums to 276, so the checksum is
                        // 20.
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x04, (byte)MainWindow.Index, 0x00 };
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 5:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x05, 0x00, 0x00 };
                        // The highest index that fits, 37, gives 255. The sum is 532, so the
                        // checksum is 20.
                        buffer1[4] = (byte)Convert.ToInt32(Method.fpsz1.fpsz.Gain_1_Index * 2 + 181);
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 6:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x06, 0x00, 0x00 };
                        // Same ×2 + 181 encoding for Gain_2_Index, with rounding by
                        // Convert.ToInt32 before the byte cast.
                        buffer1[4] = (byte)Convert.ToInt32(Method.fpsz1.fpsz.Gain_2_Index * 2 + 181);
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 7:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x07, 0x00, 0x00 };
                        buffer1[4] = (byte)Convert.ToInt32(Method.fpsz1.fpsz.Gain_3_Index * 2 + 181);
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 8:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x08, 0x00, 0x00 };
                        buffer1[4] = (byte)Convert.ToInt32(Method.fpsz2.fpsz.Gain_1_Index * 2 + 181);
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 9:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x09, 0x00, 0x00 };
                        buffer1[4] = (byte)Convert.ToInt32(Method.fpsz2.fpsz.Gain_2_Index * 2 + 181);
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 10:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x0a, 0x00, 0x00 };
                        buffer1[4] = (byte)Convert.ToInt32(Method.fpsz2.fpsz.Gain_3_Index * 2 + 181);
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 11:
                        // Counts 0 to 5 map to Slider1, Slider2, Slider4, Slider5, Slider6 and
                        // Slider7, and any other count leaves buffer1 null.
                        switch (count)
                        {
                            case 0:
                                buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x0b, 0x00, 0x00, 0x00 };
                                buffer1[5] = (byte)Convert.ToInt32(Method.srmd.Slider1 * 2 + 181);
                                break;
                            case 1:
                                buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x0b, 0x01, 0x00, 0x00 };
                                buffer1[5] = (byte)Convert.ToInt32(Method.srmd.Slider2 * 2 + 181);
                                break;
                            case 2:
                                buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x0b, 0x02, 0x00, 0x00 };
                                buffer1[5] = (byte)Convert.ToInt32(Method.srmd.Slider4 * 2 + 181);
                                break;
                            case 3:
                                buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x0b, 0x03, 0x00, 0x00 };
                                buffer1[5] = (byte)Convert.ToInt32(Method.srmd.Slider5 * 2 + 181);
                                break;
                            case 4:
                                buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x0b, 0x04, 0x00, 0x00 };
                                buffer1[5] = (byte)Convert.ToInt32(Method.srmd.Slider6 * 2 + 181);
                                break;
                            case 5:
                                buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x0b, 0x05, 0x00, 0x00 };
                                buffer1[5] = (byte)Convert.ToInt32(Method.srmd.Slider7 * 2 + 181);
                                break;
                        }
                        // One checksum call after the switch covers all six branches.
                        buffer1[6] = JiaoYan(buffer1);
                        break;
                    case 12:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x0c, 0x00, 0x00, 0x00 };
                        // eqdraw8 ListIndex and FC3, as in the serial frame.
                        buffer1[4] = (byte)Method.eqdraw8.eqdraw.ListIndex;
                        buffer1[5] = (byte)Method.eqdraw8.eqdraw.FC3;
                        buffer1[6] = JiaoYan(buffer1);
                        break;
                    case 13:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x0d, 0x00, 0x00 };
                        // Single unscaled delay byte for fpsz1, as in command 13 on the serial
                        // side.
                        buffer1[4] = (byte)Method.fpsz1.fpsz.Delay_1;
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 14:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x0e, 0x00, 0x00 };
                        buffer1[4] = (byte)Method.fpsz1.fpsz.Delay_2;
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 15:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x0f, 0x00, 0x00 };
                        buffer1[4] = (byte)Method.fpsz1.fpsz.Delay_3;
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 16:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x10, 0x00, 0x00 };
                        // Commands 16 to 18 read fpsz2 delays in the same one-byte form.
                        buffer1[4] = (byte)Method.fpsz2.fpsz.Delay_1;
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 17:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x11, 0x00, 0x00 };
                        buffer1[4] = (byte)Method.fpsz2.fpsz.Delay_2;
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 18:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x12, 0x00, 0x00 };
                        buffer1[4] = (byte)Method.fpsz2.fpsz.Delay_3;
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 19:
                        // Output-gain frame. Because the array is created before the switch, an
                        // unmatched count still sends channel 00 with value 00.
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x13, 0x00, 0x00, 0x00 };
                        switch (count)
                        {
                            case 1:
                                buffer1[4] = 0x00;
                                // Example: Gain1 -16, the lowest gain that fits, encodes to 0, and
                                // the sum is 291, so the checksum is 35.
                                buffer1[5] = (byte)(Method.scsz.Gain1 * 10 + 160);
                                break;
                            case 2:
                                buffer1[4] = 0x01;
                                buffer1[5] = (byte)(Method.scsz.Gain2 * 10 + 160);
                                break;
                            case 3:
                                buffer1[4] = 0x02;
                                buffer1[5] = (byte)(Method.scsz.Gain3 * 10 + 160);
                                break;
                            case 4:
                                buffer1[4] = 0x03;
                                buffer1[5] = (byte)(Method.scsz.Gain4 * 10 + 160);
                                break;
                            case 5:
                                buffer1[4] = 0x04;
                                buffer1[5] = (byte)(Method.scsz.Gain5 * 10 + 160);
                                break;
                            case 6:
                                buffer1[4] = 0x05;
                                buffer1[5] = (byte)(Method.scsz.Gain6 * 10 + 160);
                                break;
                            case 7:
                                buffer1[4] = 0x06;
                                buffer1[5] = (byte)(Method.scsz.Gain7 * 10 + 160);
                                break;
                            case 8:
                                buffer1[4] = 0x07;
                                buffer1[5] = (byte)(Method.scsz.Gain8 * 10 + 160);
                                break;
                        }
                        // The checksum lands in byte 6 of the 7-byte frame.
                        buffer1[6] = JiaoYan(buffer1);
                        break;
                    case 20:
                        // IsNormalN flags for outputs 1 to 8, sent as explicit 01/00 bytes.
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x14, 0x00, 0x00, 0x00 };
                        switch (count)
                        {
                            case 1:
                                buffer1[4] = 0x00;
                                if (Method.scsz.IsNormal1)
                                {
                                    buffer1[5] = 0x01;
                                }
                                else
                                {
                                    buffer1[5] = 0x00;
                                }
                                break;
                            case 2:
                                buffer1[4] = 0x01;
                                if (Method.scsz.IsNormal2)
                                {
                                    buffer1[5] = 0x01;
                                }
                                else
                                {
                                    buffer1[5] = 0x00;
                                }
                                break;
                            case 3:
                                buffer1[4] = 0x02;
                                if (Method.scsz.IsNormal3)
                                {
                                    buffer1[5] = 0x01;
                                }
                                else
                                {
                                    buffer1[5] = 0x00;
                                }
                                break;
                            case 4:
                                buffer1[4] = 0x03;
                                if (Method.scsz.IsNormal4)
                                {
                                    buffer1[5] = 0x01;
                                }
                                else
                                {
                                    buffer1[5] = 0x00;
                                }
                                break;
                            case 5:
                                buffer1[4] = 0x04;
                                if (Method.scsz.IsNormal5)
                                {
                                    buffer1[5] = 0x01;
                                }
                                else
                                {
                                    buffer1[5] = 0x00;
                                }
                                break;
                            case 6:
                                buffer1[4] = 0x05;
                                if (Method.scsz.IsNormal6)
                                {
                                    buffer1[5] = 0x01;
                                }
                                else
                                {
                                    buffer1[5] = 0x00;
                                }
                                break;
                            case 7:
                                buffer1[4] = 0x06;
                                if (Method.scsz.IsNormal7)
                                {
                                    buffer1[5] = 0x01;
                                }
                                else
                                {
                                    buffer1[5] = 0x00;
                                }
                                break;
                            case 8:
                                buffer1[4] = 0x07;
                                if (Method.scsz.IsNormal8)
                                {
                                    buffer1[5] = 0x01;
                                }
                                else
                                {
                                    buffer1[5] = 0x00;
                                }
                                break;
                        }
                        // Example: count 1 with IsNormal1 false gives channel 00 and flag 00. The
                        // sum is 291, so the checksum is 35.
                        buffer1[6] = JiaoYan(buffer1);
                        break;
                    case 21:
                        // IsMuteN flags in the same layout as command 20.
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x15, 0x00, 0x00, 0x00 };
                        switch (count)
                        {
                            case 1:
                                buffer1[4] = 0x00;
                                if (Method.scsz.IsMute1)
                                {
                                    buffer1[5] = 0x01;
                                }
                                else
                                {
                                    buffer1[5] = 0x00;
                                }
                                break;
                            case 2:
                                buffer1[4] = 0x01;
                                if (Method.scsz.IsMute2)
                                {
                                    buffer1[5] = 0x01;
                                }
                                else
                                {
                                    buffer1[5] = 0x00;
                                }
                                break;
                            case 3:
                                buffer1[4] = 0x02;
                                if (Method.scsz.IsMute3)
                                {
                                    buffer1[5] = 0x01;
                                }
                                else
                                {
                                    buffer1[5] = 0x00;
                                }
                                break;
                            case 4:
                                buffer1[4] = 0x03;
                                if (Method.scsz.IsMute4)
                                {
                                    buffer1[5] = 0x01;
                                }
                                else
                                {
                                    buffer1[5] = 0x00;
                                }
                                break;
                            case 5:
                                buffer1[4] = 0x04;
                                if (Method.scsz.IsMute5)
                                {
                                    buffer1[5] = 0x01;
                                }
                                else
                                {
                                    buffer1[5] = 0x00;
                                }
                                break;
                            case 6:
                                buffer1[4] = 0x05;
                                if (Method.scsz.IsMute6)
                                {
                                    buffer1[5] = 0x01;
                                }
                                else
                                {
                                    buffer1[5] = 0x00;
                                }
                                break;
                            case 7:
                                buffer1[4] = 0x06;
                                if (Method.scsz.IsMute7)
                                {
                                    buffer1[5] = 0x01;
                                }
                                else
                                {
                                    buffer1[5] = 0x00;
                                }
                                break;
                            case 8:
                                buffer1[4] = 0x07;
                                if (Method.scsz.IsMute8)
                                {
                                    buffer1[5] = 0x01;
                                }
                                else
                                {
                                    buffer1[5] = 0x00;
                                }
                                break;
                        }
                        // Checksum for the mute frame, covering channel and flag.
                        buffer1[6] = JiaoYan(buffer1);
                        break;
                    case 22:
                        // LFP_1_Index + 1 when the filter is enabled, 00 when disabled; the cutoff
                        // index is sent in both cases.
                        if (Method.fpsz1.fpsz.IsLPF_1)
                        {
                            buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x16, (byte)(Method.fpsz1.fpsz.LFP_1_Index + 1), (byte)Method.fpsz1.fpsz._fc_1_index, 0x00 };
                        }
                        else
                        {
                            buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x16, 0x00, (byte)Method.fpsz1.fpsz._fc_1_index, 0x00 };
                        }
                        buffer1[6] = JiaoYan(buffer1);
                        break;
                    case 23:
                        // High-pass band of fpsz1 with the same +1 rule.
                        if (Method.fpsz1.fpsz.IsHPF_3)
                        {
                            buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x17, (byte)(Method.fpsz1.fpsz.HPF_3_Index + 1), (byte)Method.fpsz1.fpsz._fc_3_indexH, 0x00 };
                        }
                        else
                        {
                            buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x17, 0x00, (byte)Method.fpsz1.fpsz._fc_3_indexH, 0x00 };
                        }
                        buffer1[6] = JiaoYan(buffer1);
                        break;
                    case 24:
                        // Low-pass band of fpsz2.
                        if (Method.fpsz2.fpsz.IsLPF_1)
                        {
                            buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x18, (byte)(Method.fpsz2.fpsz.LFP_1_Index + 1), (byte)Method.fpsz2.fpsz._fc_1_index, 0x00 };
                        }
                        else
                        {
                            buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x18, 0x00, (byte)Method.fpsz2.fpsz._fc_1_index, 0x00 };
                        }
                        buffer1[6] = JiaoYan(buffer1);
                        break;
                    case 25:
                        // High-pass band of fpsz2.
                        if (Method.fpsz2.fpsz.IsHPF_3)
                        {
                            buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x19, (byte)(Method.fpsz2.fpsz.HPF_3_Index + 1), (byte)Method.fpsz2.fpsz._fc_3_indexH, 0x00 };
                        }
                        else
                        {
                            buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x19, 0x00, (byte)Method.fpsz2.fpsz._fc_3_indexH, 0x00 };
                        }
                        buffer1[6] = JiaoYan(buffer1);
                        break;
                    case 26:
                        // Two-byte delay DelayN × 48, high byte first, for outputs 1 to 8.
                        buffer1 = new byte[8] { 0xff, 0x11, 0x00, 0x1a, 0x00, 0x00, 0x00, 0x00 };
                        switch (count)
                        {
                            case 1:
                                buffer1[4] = 0x00;
                                // Example: Delay1 20 gives 960, which splits into 3 and 192 (960 −
                                // 768).
                                dd = Method.scsz.Delay1 * 48;
                                buffer1[5] = (byte)(dd / 256);
                                buffer1[6] = (byte)(dd % 256);
                                break;
                            case 2:
                                buffer1[4] = 0x01;
                                dd = Method.scsz.Delay2 * 48;
                                buffer1[5] = (byte)(dd / 256);
                                buffer1[6] = (byte)(dd % 256);
                                break;
                            case 3:
                                buffer1[4] = 0x02;
                                dd = Method.scsz.Delay3 * 48;
                                buffer1[5] = (byte)(dd / 256);
                                buffer1[6] = (byte)(dd % 256);
                                break;
                            case 4:
                                buffer1[4] = 0x03;
                                dd = Method.scsz.Delay4 * 48;
                                buffer1[5] = (byte)(dd / 256);
                                buffer1[6] = (byte)(dd % 256);
                                break;
                            case 5:
                                buffer1[4] = 0x04;
                                dd = Method.scsz.Delay5 * 48;
                                buffer1[5] = (byte)(dd / 256);
                                buffer1[6] = (byte)(dd % 256);
                                break;
                            case 6:
                                buffer1[4] = 0x05;
                                dd = Method.scsz.Delay6 * 48;
                                buffer1[5] = (byte)(dd / 256);
                                buffer1[6] = (byte)(dd % 256);
                                break;
                            case 7:
                                buffer1[4] = 0x06;
                                dd = Method.scsz.Delay7 * 48;
                                buffer1[5] = (byte)(dd / 256);
                                buffer1[6] = (byte)(dd % 256);
                                break;
                            case 8:
                                buffer1[4] = 0x07;
                                dd = Method.scsz.Delay8 * 48;
                                buffer1[5] = (byte)(dd / 256);
                                buffer1[6] = (byte)(dd % 256);
                                break;
                        }
                        // Example: count 1 with Delay1 20 sums to 255 + 17 + 26 + 0 + 3 + 192 =
                        // 493, so the checksum is 237.
                        buffer1[7] = JiaoYan(buffer1);
                        break;
                    case 27:
                        // Second-band filter pair of fpsz1: types in bytes 4 and 6, cutoff indexes
                        // in bytes 5 and 7.
                        buffer1 = new byte[9] { 0xff, 0x11, 0x00, 0x1b, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        if (Method.fpsz1.fpsz.IsHPF_2)
                        {
                            buffer1[6] = (byte)(Method.fpsz1.fpsz.HPF_2_Index + 1);
                        }
                        if (Method.fpsz1.fpsz.IsLPF_2)
                        {
                            buffer1[4] = (byte)(Method.fpsz1.fpsz.LPF_2_Index + 1);
                        }
                        buffer1[7] = (byte)Method.fpsz1.fpsz._fc_2_indexH;
                        buffer1[5] = (byte)Method.fpsz1.fpsz._fc_2_indexL;
                        // The checksum call comes after every field is written, so the
                        // out-of-order assignments above are all included.
                        buffer1[8] = JiaoYan(buffer1);
                        break;
                    case 28:
                        // The same two-filter frame for fpsz2.
                        buffer1 = new byte[9] { 0xff, 0x11, 0x00, 0x1c, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        if (Method.fpsz2.fpsz.IsHPF_2)
                        {
                            buffer1[6] = (byte)(Method.fpsz2.fpsz.HPF_2_Index + 1);
                        }
                        if (Method.fpsz2.fpsz.IsLPF_2)
                        {
                            buffer1[4] = (byte)(Method.fpsz2.fpsz.LPF_2_Index + 1);
                        }
                        buffer1[7] = (byte)Method.fpsz2.fpsz._fc_2_indexH;
                        buffer1[5] = (byte)Method.fpsz2.fpsz._fc_2_indexL;
                        buffer1[8] = JiaoYan(buffer1);
                        break;
                    case 29:
                        // Bytes 0 to 3 are written one by one on a zeroed array. A count other
                        // than 1 or 2 sends this header with zeros.
                        buffer1 = new byte[10];
                        buffer1[0] = 0xff;
                        buffer1[1] = 0x11;
                        buffer1[2] = 0x00;
                        buffer1[3] = 0x1d;
                        switch (count)
                        {
                            case 1:
                                buffer1[4] = 0x00;

                                buffer1[5] = 0x01;
                                buffer1[6] = (byte)Method.eqdraw8.eqdraw.FC1;
                                // Gain1 12 encodes to 240. A gain above 13.5 would not fit a byte.
                                buffer1[7] = (byte)(Method.eqdraw8.eqdraw.Gain1 * 10 + 120);
                                buffer1[8] = (byte)Method.eqdraw8.eqdraw.Q1;
                                break;
                            case 2:
                                buffer1[4] = 0x01;
                                buffer1[5] = 0x01;
                                buffer1[6] = (byte)Method.eqdraw8.eqdraw.FC2;
                                buffer1[7] = (byte)(Method.eqdraw8.eqdraw.Gain2 * 10 + 120);
                                buffer1[8] = (byte)Method.eqdraw8.eqdraw.Q2;
                                break;
                        }
                        // The checksum covers band byte, fixed 01, FC, gain and Q.
                        buffer1[9] = JiaoYan(buffer1);
                        break;
                    case 30:
                        // First PEQ band of fpsz1. Enable flag in byte 5, fc index in byte 6, gain
                        // × 10 + 120 in byte 7, Q index in byte 8.
                        buffer1 = new byte[10] { 0xff, 0x11, 0x00, 0x1e, 0x00, 0x00, (byte)Method.fpsz1.fpsz._fc1_1_index, (byte)(Method.fpsz1.fpsz.G1_1_String * 10 + 120), (byte)Method.fpsz1.fpsz._q1_1_index, 0x00 };
                        if (Method.fpsz1.fpsz.IsPEQ1_1)
                        {
                            buffer1[5] = 0x01;
                        }
                        buffer1[9] = JiaoYan(buffer1);
                        break;
                    case 31:
                        buffer1 = new byte[10] { 0xff, 0x11, 0x00, 0x1f, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        // count 0 selects the *1_2 band and any other count the *2_2 band.
                        if (count == 0)
                        {
                            buffer1[4] = 0x00;
                            if (Method.fpsz1.fpsz.IsPEQ1_2)
                            {
                                buffer1[5] = 0x01;
                            }
                            buffer1[6] = (byte)Method.fpsz1.fpsz._fc1_2_index;
                            buffer1[7] = (byte)(Method.fpsz1.fpsz.G1_2_String * 10 + 120);
                            buffer1[8] = (byte)Method.fpsz1.fpsz._q1_2_index;
                        }
                        else
                        {
                            buffer1[4] = 0x01;
                            if (Method.fpsz1.fpsz.IsPEQ2_2)
                            {
                                buffer1[5] = 0x01;
                            }
                            buffer1[6] = (byte)Method.fpsz1.fpsz._fc2_2_index;
                            buffer1[7] = (byte)(Method.fpsz1.fpsz.G2_2_String * 10 + 120);
                            buffer1[8] = (byte)Method.fpsz1.fpsz._q2_2_index;
                        }
                        buffer1[9] = JiaoYan(buffer1);
                        break;
                    case 32:
                        buffer1 = new byte[10] { 0xff, 0x11, 0x00, 0x20, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        // Three-way band choice: count 0, count 1, or anything else for the *3_3
                        // band.
                        if (count == 0)
                        {
                            buffer1[4] = 0x00;
                            if (Method.fpsz1.fpsz.IsPEQ1_3)
                            {
                                buffer1[5] = 0x01;
                            }
                            buffer1[6] = (byte)Method.fpsz1.fpsz._fc1_3_index;
                            buffer1[7] = (byte)(Method.fpsz1.fpsz.G1_3_String * 10 + 120);
                            buffer1[8] = (byte)Method.fpsz1.fpsz._q1_3_index;
                        }
                        else if (count == 1)
                        {
                            buffer1[4] = 0x01;
                            if (Method.fpsz1.fpsz.IsPEQ2_3)
                            {
                                buffer1[5] = 0x01;
                            }
                            buffer1[6] = (byte)Method.fpsz1.fpsz._fc2_3_index;
                            buffer1[7] = (byte)(Method.fpsz1.fpsz.G2_3_String * 10 + 120);
                            buffer1[8] = (byte)Method.fpsz1.fpsz._q2_3_index;
                        }
                        else
                        {
                            buffer1[4] = 0x02;
                            if (Method.fpsz1.fpsz.IsPEQ3_3)
                            {
                                buffer1[5] = 0x01;
                            }
                            buffer1[6] = (byte)Method.fpsz1.fpsz._fc3_3_index;
                            buffer1[7] = (byte)(Method.fpsz1.fpsz.G3_3_String * 10 + 120);
                            buffer1[8] = (byte)Method.fpsz1.fpsz._q3_3_index;
                        }
                        buffer1[9] = JiaoYan(buffer1);
                        break;
                    case 33:
                        // First PEQ band of fpsz2.
                        buffer1 = new byte[10] { 0xff, 0x11, 0x00, 0x21, 0x00, 0x00, (byte)Method.fpsz2.fpsz._fc1_1_index, (byte)(Method.fpsz2.fpsz.G1_1_String * 10 + 120), (byte)Method.fpsz2.fpsz._q1_1_index, 0x00 };
                        if (Method.fpsz2.fpsz.IsPEQ1_1)
                        {
                            buffer1[5] = 0x01;
                        }
                        buffer1[9] = JiaoYan(buffer1);
                        break;
                    case 34:
                        // Two-band group of fpsz2, chosen by count 0 or any other count.
                        buffer1 = new byte[10] { 0xff, 0x11, 0x00, 0x22, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        if (count == 0)
                        {
                            buffer1[4] = 0x00;
                            if (Method.fpsz2.fpsz.IsPEQ1_2)
                            {
                                buffer1[5] = 0x01;
                            }
                            buffer1[6] = (byte)Method.fpsz2.fpsz._fc1_2_index;
                            buffer1[7] = (byte)(Method.fpsz2.fpsz.G1_2_String * 10 + 120);
                            buffer1[8] = (byte)Method.fpsz2.fpsz._q1_2_index;
                        }
                        else
                        {
                            buffer1[4] = 0x01;
                            if (Method.fpsz2.fpsz.IsPEQ2_2)
                            {
                                buffer1[5] = 0x01;
                            }
                            buffer1[6] = (byte)Method.fpsz2.fpsz._fc2_2_index;
                            buffer1[7] = (byte)(Method.fpsz2.fpsz.G2_2_String * 10 + 120);
                            buffer1[8] = (byte)Method.fpsz2.fpsz._q2_2_index;
                        }
                        buffer1[9] = JiaoYan(buffer1);
                        break;
                    case 35:
                        // Three-band group of fpsz2.
                        buffer1 = new byte[10] { 0xff, 0x11, 0x00, 0x23, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        if (count == 0)
                        {
                            buffer1[4] = 0x00;
                            if (Method.fpsz2.fpsz.IsPEQ1_3)
                            {
                                buffer1[5] = 0x01;
                            }
                            buffer1[6] = (byte)Method.fpsz2.fpsz._fc1_3_index;
                            buffer1[7] = (byte)(Method.fpsz2.fpsz.G1_3_String * 10 + 120);
                            buffer1[8] = (byte)Method.fpsz2.fpsz._q1_3_index;
                        }
                        else if (count == 1)
                        {
                            buffer1[4] = 0x01;
                            if (Method.fpsz2.fpsz.IsPEQ2_3)
                            {
                                buffer1[5] = 0x01;
                            }
                            buffer1[6] = (byte)Method.fpsz2.fpsz._fc2_3_index;
                            buffer1[7] = (byte)(Method.fpsz2.fpsz.G2_3_String * 10 + 120);
                            buffer1[8] = (byte)Method.fpsz2.fpsz._q2_3_index;
                        }
                        else
                        {
                            buffer1[4] = 0x02;
                            if (Method.fpsz2.fpsz.IsPEQ3_3)
                            {
                                buffer1[5] = 0x01;
                            }
                            buffer1[6] = (byte)Method.fpsz2.fpsz._fc3_3_index;
                            buffer1[7] = (byte)(Method.fpsz2.fpsz.G3_3_String * 10 + 120);
                            buffer1[8] = (byte)Method.fpsz2.fpsz._q3_3_index;
                        }
                        buffer1[9] = JiaoYan(buffer1);
                        break;
                    case 36:
                        // 29-slot EQ frame for eqdraw1. Slot 0 carries low fre/gain with type 04,
                        // slot 1 high with 03, and slots 2 to 28 band gains at position 4 × count
                        // + 4.
                        buffer1 = new byte[10] { 0xff, 0x11, 0x00, 0x24, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        switch (count)
                        {
                            case 0:
                                buffer1[4] = 0x00;
                                buffer1[5] = 0x04;
                                buffer1[6] = (byte)Method.eqdraw1.eqdraw._Lfre;
                                // Example: LGain -12 encodes to 0 and LGain 13.5 to 255, the ends
                                // of the range that fits a byte.
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.LGain * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 1:
                                buffer1[4] = 0x01;
                                buffer1[5] = 0x03;
                                buffer1[6] = (byte)Method.eqdraw1.eqdraw._Hfre;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.HGain * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 2:
                                buffer1[4] = 0x02;
                                buffer1[5] = 0x01;
                                buffer1[6] = 12;
                                // Slot 2 position 12 with Gain1, matching the serial frame byte
                                // for byte.
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain1 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 3:
                                buffer1[4] = 0x03;
                                buffer1[5] = 0x01;
                                buffer1[6] = 16;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain2 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 4:
                                buffer1[4] = 0x04;
                                buffer1[5] = 0x01;
                                buffer1[6] = 20;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain3 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 5:
                                buffer1[4] = 0x05;
                                buffer1[5] = 0x01;
                                buffer1[6] = 24;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain4 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 6:
                                buffer1[4] = 0x06;
                                buffer1[5] = 0x01;
                                buffer1[6] = 28;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain5 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 7:
                                buffer1[4] = 0x07;
                                buffer1[5] = 0x01;
                                buffer1[6] = 32;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain6 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 8:
                                buffer1[4] = 0x08;
                                buffer1[5] = 0x01;
                                buffer1[6] = 36;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain7 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 9:
                                buffer1[4] = 0x09;
                                buffer1[5] = 0x01;
                                buffer1[6] = 40;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain8 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 10:
                                buffer1[4] = 0x0a;
                                buffer1[5] = 0x01;
                                buffer1[6] = 44;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain9 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 11:
                                buffer1[4] = 0x0b;
                                buffer1[5] = 0x01;
                                buffer1[6] = 48;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain10 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 12:
                                buffer1[4] = 0x0c;
                                buffer1[5] = 0x01;
                                buffer1[6] = 52;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain11 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 13:
                                buffer1[4] = 0x0d;
                                buffer1[5] = 0x01;
                                buffer1[6] = 56;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain12 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 14:
                                buffer1[4] = 0x0e;
                                buffer1[5] = 0x01;
                                buffer1[6] = 60;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain13 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 15:
                                buffer1[4] = 0x0f;
                                buffer1[5] = 0x01;
                                buffer1[6] = 64;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain14 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 16:
                                buffer1[4] = 0x10;
                                buffer1[5] = 0x01;
                                buffer1[6] = 68;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain15 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 17:
                                buffer1[4] = 0x11;
                                buffer1[5] = 0x01;
                                buffer1[6] = 72;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain16 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 18:
                                buffer1[4] = 0x12;
                                buffer1[5] = 0x01;
                                buffer1[6] = 76;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain17 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 19:
                                buffer1[4] = 0x13;
                                buffer1[5] = 0x01;
                                buffer1[6] = 80;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain18 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 20:
                                buffer1[4] = 0x14;
                                buffer1[5] = 0x01;
                                buffer1[6] = 84;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain19 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 21:
                                buffer1[4] = 0x15;
                                buffer1[5] = 0x01;
                                buffer1[6] = 88;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain20 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 22:
                                buffer1[4] = 0x16;
                                buffer1[5] = 0x01;
                                buffer1[6] = 92;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain21 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 23:
                                buffer1[4] = 0x17;
                                buffer1[5] = 0x01;
                                buffer1[6] = 96;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain22 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 24:
                                buffer1[4] = 0x18;
                                buffer1[5] = 0x01;
                                buffer1[6] = 100;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain23 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 25:
                                buffer1[4] = 0x19;
                                buffer1[5] = 0x01;
                                buffer1[6] = 104;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain24 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 26:
                                buffer1[4] = 0x1a;
                                buffer1[5] = 0x01;
                                buffer1[6] = 108;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain25 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 27:
                                buffer1[4] = 0x1b;
                                buffer1[5] = 0x01;
                                buffer1[6] = 112;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain26 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 28:
                                buffer1[4] = 0x1c;
                                buffer1[5] = 0x01;
                                buffer1[6] = 116;
                                buffer1[7] = (byte)(Method.eqdraw1.eqdraw.Gain27 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                        }
                        // Checksum for the eqdraw1 frame in byte 9.
                        buffer1[9] = JiaoYan(buffer1);
                        break;
                    case 37:
                        // eqdraw2 slots with command byte 0x25.
                        buffer1 = new byte[10] { 0xff, 0x11, 0x00, 0x25, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        switch (count)
                        {
                            case 0:
                                buffer1[4] = 0x00;
                                buffer1[5] = 0x04;
                                buffer1[6] = (byte)Method.eqdraw2.eqdraw._Lfre;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.LGain * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 1:
                                buffer1[4] = 0x01;
                                buffer1[5] = 0x03;
                                buffer1[6] = (byte)Method.eqdraw2.eqdraw._Hfre;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.HGain * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 2:
                                buffer1[4] = 0x02;
                                buffer1[5] = 0x01;
                                buffer1[6] = 12;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain1 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 3:
                                buffer1[4] = 0x03;
                                buffer1[5] = 0x01;
                                buffer1[6] = 16;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain2 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 4:
                                buffer1[4] = 0x04;
                                buffer1[5] = 0x01;
                                buffer1[6] = 20;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain3 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 5:
                                buffer1[4] = 0x05;
                                buffer1[5] = 0x01;
                                buffer1[6] = 24;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain4 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 6:
                                buffer1[4] = 0x06;
                                buffer1[5] = 0x01;
                                buffer1[6] = 28;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain5 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 7:
                                buffer1[4] = 0x07;
                                buffer1[5] = 0x01;
                                buffer1[6] = 32;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain6 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 8:
                                buffer1[4] = 0x08;
                                buffer1[5] = 0x01;
                                buffer1[6] = 36;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain7 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 9:
                                buffer1[4] = 0x09;
                                buffer1[5] = 0x01;
                                buffer1[6] = 40;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain8 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 10:
                                buffer1[4] = 0x0a;
                                buffer1[5] = 0x01;
                                buffer1[6] = 44;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain9 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 11:
                                buffer1[4] = 0x0b;
                                buffer1[5] = 0x01;
                                buffer1[6] = 48;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain10 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 12:
                                buffer1[4] = 0x0c;
                                buffer1[5] = 0x01;
                                buffer1[6] = 52;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain11 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 13:
                                buffer1[4] = 0x0d;
                                buffer1[5] = 0x01;
                                buffer1[6] = 56;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain12 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 14:
                                buffer1[4] = 0x0e;
                                buffer1[5] = 0x01;
                                buffer1[6] = 60;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain13 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 15:
                                buffer1[4] = 0x0f;
                                buffer1[5] = 0x01;
                                buffer1[6] = 64;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain14 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 16:
                                buffer1[4] = 0x10;
                                buffer1[5] = 0x01;
                                buffer1[6] = 68;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain15 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 17:
                                buffer1[4] = 0x11;
                                buffer1[5] = 0x01;
                                buffer1[6] = 72;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain16 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 18:
                                buffer1[4] = 0x12;
                                buffer1[5] = 0x01;
                                buffer1[6] = 76;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain17 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 19:
                                buffer1[4] = 0x13;
                                buffer1[5] = 0x01;
                                buffer1[6] = 80;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain18 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 20:
                                buffer1[4] = 0x14;
                                buffer1[5] = 0x01;
                                buffer1[6] = 84;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain19 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 21:
                                buffer1[4] = 0x15;
                                buffer1[5] = 0x01;
                                buffer1[6] = 88;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain20 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 22:
                                buffer1[4] = 0x16;
                                buffer1[5] = 0x01;
                                buffer1[6] = 92;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain21 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 23:
                                buffer1[4] = 0x17;
                                buffer1[5] = 0x01;
                                buffer1[6] = 96;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain22 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 24:
                                buffer1[4] = 0x18;
                                buffer1[5] = 0x01;
                                buffer1[6] = 100;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain23 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 25:
                                buffer1[4] = 0x19;
                                buffer1[5] = 0x01;
                                buffer1[6] = 104;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain24 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 26:
                                buffer1[4] = 0x1a;
                                buffer1[5] = 0x01;
                                buffer1[6] = 108;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain25 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 27:
                                buffer1[4] = 0x1b;
                                buffer1[5] = 0x01;
                                buffer1[6] = 112;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain26 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 28:
                                buffer1[4] = 0x1c;
                                buffer1[5] = 0x01;
                                buffer1[6] = 116;
                                buffer1[7] = (byte)(Method.eqdraw2.eqdraw.Gain27 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                        }
                        // Checksum for the eqdraw2 frame.
                        buffer1[9] = JiaoYan(buffer1);
                        break;
                    case 38:
                        // eqdraw3 slots with command byte 0x26.
                        buffer1 = new byte[10] { 0xff, 0x11, 0x00, 0x26, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        switch (count)
                        {
                            case 0:
                                buffer1[4] = 0x00;
                                buffer1[5] = 0x04;
                                buffer1[6] = (byte)Method.eqdraw3.eqdraw._Lfre;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.LGain * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 1:
                                buffer1[4] = 0x01;
                                buffer1[5] = 0x03;
                                buffer1[6] = (byte)Method.eqdraw3.eqdraw._Hfre;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.HGain * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 2:
                                buffer1[4] = 0x02;
                                buffer1[5] = 0x01;
                                buffer1[6] = 12;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain1 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 3:
                                buffer1[4] = 0x03;
                                buffer1[5] = 0x01;
                                buffer1[6] = 16;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain2 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 4:
                                buffer1[4] = 0x04;
                                buffer1[5] = 0x01;
                                buffer1[6] = 20;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain3 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 5:
                                buffer1[4] = 0x05;
                                buffer1[5] = 0x01;
                                buffer1[6] = 24;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain4 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 6:
                                buffer1[4] = 0x06;
                                buffer1[5] = 0x01;
                                buffer1[6] = 28;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain5 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 7:
                                buffer1[4] = 0x07;
                                buffer1[5] = 0x01;
                                buffer1[6] = 32;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain6 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 8:
                                buffer1[4] = 0x08;
                                buffer1[5] = 0x01;
                                buffer1[6] = 36;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain7 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 9:
                                buffer1[4] = 0x09;
                                buffer1[5] = 0x01;
                                buffer1[6] = 40;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain8 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 10:
                                buffer1[4] = 0x0a;
                                buffer1[5] = 0x01;
                                buffer1[6] = 44;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain9 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 11:
                                buffer1[4] = 0x0b;
                                buffer1[5] = 0x01;
                                buffer1[6] = 48;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain10 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 12:
                                buffer1[4] = 0x0c;
                                buffer1[5] = 0x01;
                                buffer1[6] = 52;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain11 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 13:
                                buffer1[4] = 0x0d;
                                buffer1[5] = 0x01;
                                buffer1[6] = 56;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain12 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 14:
                                buffer1[4] = 0x0e;
                                buffer1[5] = 0x01;
                                buffer1[6] = 60;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain13 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 15:
                                buffer1[4] = 0x0f;
                                buffer1[5] = 0x01;
                                buffer1[6] = 64;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain14 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 16:
                                buffer1[4] = 0x10;
                                buffer1[5] = 0x01;
                                buffer1[6] = 68;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain15 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 17:
                                buffer1[4] = 0x11;
                                buffer1[5] = 0x01;
                                buffer1[6] = 72;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain16 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 18:
                                buffer1[4] = 0x12;
                                buffer1[5] = 0x01;
                                buffer1[6] = 76;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain17 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 19:
                                buffer1[4] = 0x13;
                                buffer1[5] = 0x01;
                                buffer1[6] = 80;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain18 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 20:
                                buffer1[4] = 0x14;
                                buffer1[5] = 0x01;
                                buffer1[6] = 84;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain19 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 21:
                                buffer1[4] = 0x15;
                                buffer1[5] = 0x01;
                                buffer1[6] = 88;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain20 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 22:
                                buffer1[4] = 0x16;
                                buffer1[5] = 0x01;
                                buffer1[6] = 92;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain21 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 23:
                                buffer1[4] = 0x17;
                                buffer1[5] = 0x01;
                                buffer1[6] = 96;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain22 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 24:
                                buffer1[4] = 0x18;
                                buffer1[5] = 0x01;
                                buffer1[6] = 100;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain23 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 25:
                                buffer1[4] = 0x19;
                                buffer1[5] = 0x01;
                                buffer1[6] = 104;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain24 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 26:
                                buffer1[4] = 0x1a;
                                buffer1[5] = 0x01;
                                buffer1[6] = 108;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain25 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 27:
                                buffer1[4] = 0x1b;
                                buffer1[5] = 0x01;
                                buffer1[6] = 112;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain26 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 28:
                                buffer1[4] = 0x1c;
                                buffer1[5] = 0x01;
                                buffer1[6] = 116;
                                buffer1[7] = (byte)(Method.eqdraw3.eqdraw.Gain27 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                        }
                        // Checksum for the eqdraw3 frame.
                        buffer1[9] = JiaoYan(buffer1);
                        break;
                    case 39:
                        // eqdraw4 slots with command byte 0x27.
                        buffer1 = new byte[10] { 0xff, 0x11, 0x00, 0x27, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        switch (count)
                        {
                            case 0:
                                buffer1[4] = 0x00;
                                buffer1[5] = 0x04;
                                buffer1[6] = (byte)Method.eqdraw4.eqdraw._Lfre;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.LGain * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 1:
                                buffer1[4] = 0x01;
                                buffer1[5] = 0x03;
                                buffer1[6] = (byte)Method.eqdraw4.eqdraw._Hfre;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.HGain * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 2:
                                buffer1[4] = 0x02;
                                buffer1[5] = 0x01;
                                buffer1[6] = 12;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain1 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 3:
                                buffer1[4] = 0x03;
                                buffer1[5] = 0x01;
                                buffer1[6] = 16;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain2 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 4:
                                buffer1[4] = 0x04;
                                buffer1[5] = 0x01;
                                buffer1[6] = 20;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain3 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 5:
                                buffer1[4] = 0x05;
                                buffer1[5] = 0x01;
                                buffer1[6] = 24;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain4 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 6:
                                buffer1[4] = 0x06;
                                buffer1[5] = 0x01;
                                buffer1[6] = 28;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain5 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 7:
                                buffer1[4] = 0x07;
                                buffer1[5] = 0x01;
                                buffer1[6] = 32;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain6 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 8:
                                buffer1[4] = 0x08;
                                buffer1[5] = 0x01;
                                buffer1[6] = 36;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain7 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 9:
                                buffer1[4] = 0x09;
                                buffer1[5] = 0x01;
                                buffer1[6] = 40;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain8 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 10:
                                buffer1[4] = 0x0a;
                                buffer1[5] = 0x01;
                                buffer1[6] = 44;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain9 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 11:
                                buffer1[4] = 0x0b;
                                buffer1[5] = 0x01;
                                buffer1[6] = 48;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain10 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 12:
                                buffer1[4] = 0x0c;
                                buffer1[5] = 0x01;
                                buffer1[6] = 52;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain11 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 13:
                                buffer1[4] = 0x0d;
                                buffer1[5] = 0x01;
                                buffer1[6] = 56;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain12 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 14:
                                buffer1[4] = 0x0e;
                                buffer1[5] = 0x01;
                                buffer1[6] = 60;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain13 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 15:
                                buffer1[4] = 0x0f;
                                buffer1[5] = 0x01;
                                buffer1[6] = 64;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain14 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 16:
                                buffer1[4] = 0x10;
                                buffer1[5] = 0x01;
                                buffer1[6] = 68;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain15 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 17:
                                buffer1[4] = 0x11;
                                buffer1[5] = 0x01;
                                buffer1[6] = 72;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain16 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 18:
                                buffer1[4] = 0x12;
                                buffer1[5] = 0x01;
                                buffer1[6] = 76;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain17 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 19:
                                buffer1[4] = 0x13;
                                buffer1[5] = 0x01;
                                buffer1[6] = 80;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain18 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 20:
                                buffer1[4] = 0x14;
                                buffer1[5] = 0x01;
                                buffer1[6] = 84;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain19 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 21:
                                buffer1[4] = 0x15;
                                buffer1[5] = 0x01;
                                buffer1[6] = 88;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain20 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 22:
                                buffer1[4] = 0x16;
                                buffer1[5] = 0x01;
                                buffer1[6] = 92;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain21 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 23:
                                buffer1[4] = 0x17;
                                buffer1[5] = 0x01;
                                buffer1[6] = 96;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain22 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 24:
                                buffer1[4] = 0x18;
                                buffer1[5] = 0x01;
                                buffer1[6] = 100;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain23 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 25:
                                buffer1[4] = 0x19;
                                buffer1[5] = 0x01;
                                buffer1[6] = 104;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain24 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 26:
                                buffer1[4] = 0x1a;
                                buffer1[5] = 0x01;
                                buffer1[6] = 108;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain25 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 27:
                                buffer1[4] = 0x1b;
                                buffer1[5] = 0x01;
                                buffer1[6] = 112;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain26 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 28:
                                buffer1[4] = 0x1c;
                                buffer1[5] = 0x01;
                                buffer1[6] = 116;
                                buffer1[7] = (byte)(Method.eqdraw4.eqdraw.Gain27 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                        }
                        // Checksum for the eqdraw4 frame.
                        buffer1[9] = JiaoYan(buffer1);
                        break;
                    case 40:
                        // eqdraw5 slots with command byte 0x28.
                        buffer1 = new byte[10] { 0xff, 0x11, 0x00, 0x28, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        switch (count)
                        {
                            case 0:
                                buffer1[4] = 0x00;
                                buffer1[5] = 0x04;
                                buffer1[6] = (byte)Method.eqdraw5.eqdraw._Lfre;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.LGain * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 1:
                                buffer1[4] = 0x01;
                                buffer1[5] = 0x03;
                                buffer1[6] = (byte)Method.eqdraw5.eqdraw._Hfre;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.HGain * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 2:
                                buffer1[4] = 0x02;
                                buffer1[5] = 0x01;
                                buffer1[6] = 12;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain1 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 3:
                                buffer1[4] = 0x03;
                                buffer1[5] = 0x01;
                                buffer1[6] = 16;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain2 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 4:
                                buffer1[4] = 0x04;
                                buffer1[5] = 0x01;
                                buffer1[6] = 20;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain3 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 5:
                                buffer1[4] = 0x05;
                                buffer1[5] = 0x01;
                                buffer1[6] = 24;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain4 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 6:
                                buffer1[4] = 0x06;
                                buffer1[5] = 0x01;
                                buffer1[6] = 28;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain5 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 7:
                                buffer1[4] = 0x07;
                                buffer1[5] = 0x01;
                                buffer1[6] = 32;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain6 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 8:
                                buffer1[4] = 0x08;
                                buffer1[5] = 0x01;
                                buffer1[6] = 36;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain7 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 9:
                                buffer1[4] = 0x09;
                                buffer1[5] = 0x01;
                                buffer1[6] = 40;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain8 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 10:
                                buffer1[4] = 0x0a;
                                buffer1[5] = 0x01;
                                buffer1[6] = 44;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain9 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 11:
                                buffer1[4] = 0x0b;
                                buffer1[5] = 0x01;
                                buffer1[6] = 48;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain10 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 12:
                                buffer1[4] = 0x0c;
                                buffer1[5] = 0x01;
                                buffer1[6] = 52;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain11 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 13:
                                buffer1[4] = 0x0d;
                                buffer1[5] = 0x01;
                                buffer1[6] = 56;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain12 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 14:
                                buffer1[4] = 0x0e;
                                buffer1[5] = 0x01;
                                buffer1[6] = 60;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain13 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 15:
                                buffer1[4] = 0x0f;
                                buffer1[5] = 0x01;
                                buffer1[6] = 64;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain14 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 16:
                                buffer1[4] = 0x10;
                                buffer1[5] = 0x01;
                                buffer1[6] = 68;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain15 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 17:
                                buffer1[4] = 0x11;
                                buffer1[5] = 0x01;
                                buffer1[6] = 72;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain16 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 18:
                                buffer1[4] = 0x12;
                                buffer1[5] = 0x01;
                                buffer1[6] = 76;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain17 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 19:
                                buffer1[4] = 0x13;
                                buffer1[5] = 0x01;
                                buffer1[6] = 80;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain18 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 20:
                                buffer1[4] = 0x14;
                                buffer1[5] = 0x01;
                                buffer1[6] = 84;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain19 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 21:
                                buffer1[4] = 0x15;
                                buffer1[5] = 0x01;
                                buffer1[6] = 88;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain20 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 22:
                                buffer1[4] = 0x16;
                                buffer1[5] = 0x01;
                                buffer1[6] = 92;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain21 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 23:
                                buffer1[4] = 0x17;
                                buffer1[5] = 0x01;
                                buffer1[6] = 96;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain22 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 24:
                                buffer1[4] = 0x18;
                                buffer1[5] = 0x01;
                                buffer1[6] = 100;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain23 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 25:
                                buffer1[4] = 0x19;
                                buffer1[5] = 0x01;
                                buffer1[6] = 104;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain24 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 26:
                                buffer1[4] = 0x1a;
                                buffer1[5] = 0x01;
                                buffer1[6] = 108;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain25 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 27:
                                buffer1[4] = 0x1b;
                                buffer1[5] = 0x01;
                                buffer1[6] = 112;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain26 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 28:
                                buffer1[4] = 0x1c;
                                buffer1[5] = 0x01;
                                buffer1[6] = 116;
                                buffer1[7] = (byte)(Method.eqdraw5.eqdraw.Gain27 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                        }
                        // Checksum for the eqdraw5 frame.
                        buffer1[9] = JiaoYan(buffer1);
                        break;
                    case 41:
                        // eqdraw6 slots with command byte 0x29.
                        buffer1 = new byte[10] { 0xff, 0x11, 0x00, 0x29, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        switch (count)
                        {
                            case 0:
                                buffer1[4] = 0x00;
                                buffer1[5] = 0x04;
                                buffer1[6] = (byte)Method.eqdraw6.eqdraw._Lfre;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.LGain * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 1:
                                buffer1[4] = 0x01;
                                buffer1[5] = 0x03;
                                buffer1[6] = (byte)Method.eqdraw6.eqdraw._Hfre;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.HGain * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 2:
                                buffer1[4] = 0x02;
                                buffer1[5] = 0x01;
                                buffer1[6] = 12;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain1 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 3:
                                buffer1[4] = 0x03;
                                buffer1[5] = 0x01;
                                buffer1[6] = 16;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain2 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 4:
                                buffer1[4] = 0x04;
                                buffer1[5] = 0x01;
                                buffer1[6] = 20;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain3 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 5:
                                buffer1[4] = 0x05;
                                buffer1[5] = 0x01;
                                buffer1[6] = 24;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain4 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 6:
                                buffer1[4] = 0x06;
                                buffer1[5] = 0x01;
                                buffer1[6] = 28;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain5 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 7:
                                buffer1[4] = 0x07;
                                buffer1[5] = 0x01;
                                buffer1[6] = 32;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain6 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 8:
                                buffer1[4] = 0x08;
                                buffer1[5] = 0x01;
                                buffer1[6] = 36;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain7 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 9:
                                buffer1[4] = 0x09;
                                buffer1[5] = 0x01;
                                buffer1[6] = 40;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain8 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 10:
                                buffer1[4] = 0x0a;
                                buffer1[5] = 0x01;
                                buffer1[6] = 44;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain9 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 11:
                                buffer1[4] = 0x0b;
                                buffer1[5] = 0x01;
                                buffer1[6] = 48;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain10 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 12:
                                buffer1[4] = 0x0c;
                                buffer1[5] = 0x01;
                                buffer1[6] = 52;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain11 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 13:
                                buffer1[4] = 0x0d;
                                buffer1[5] = 0x01;
                                buffer1[6] = 56;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain12 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 14:
                                buffer1[4] = 0x0e;
                                buffer1[5] = 0x01;
                                buffer1[6] = 60;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain13 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 15:
                                buffer1[4] = 0x0f;
                                buffer1[5] = 0x01;
                                buffer1[6] = 64;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain14 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 16:
                                buffer1[4] = 0x10;
                                buffer1[5] = 0x01;
                                buffer1[6] = 68;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain15 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 17:
                                buffer1[4] = 0x11;
                                buffer1[5] = 0x01;
                                buffer1[6] = 72;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain16 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 18:
                                buffer1[4] = 0x12;
                                buffer1[5] = 0x01;
                                buffer1[6] = 76;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain17 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 19:
                                buffer1[4] = 0x13;
                                buffer1[5] = 0x01;
                                buffer1[6] = 80;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain18 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 20:
                                buffer1[4] = 0x14;
                                buffer1[5] = 0x01;
                                buffer1[6] = 84;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain19 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 21:
                                buffer1[4] = 0x15;
                                buffer1[5] = 0x01;
                                buffer1[6] = 88;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain20 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 22:
                                buffer1[4] = 0x16;
                                buffer1[5] = 0x01;
                                buffer1[6] = 92;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain21 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 23:
                                buffer1[4] = 0x17;
                                buffer1[5] = 0x01;
                                buffer1[6] = 96;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain22 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 24:
                                buffer1[4] = 0x18;
                                buffer1[5] = 0x01;
                                buffer1[6] = 100;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain23 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 25:
                                buffer1[4] = 0x19;
                                buffer1[5] = 0x01;
                                buffer1[6] = 104;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain24 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 26:
                                buffer1[4] = 0x1a;
                                buffer1[5] = 0x01;
                                buffer1[6] = 108;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain25 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 27:
                                buffer1[4] = 0x1b;
                                buffer1[5] = 0x01;
                                buffer1[6] = 112;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain26 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 28:
                                buffer1[4] = 0x1c;
                                buffer1[5] = 0x01;
                                buffer1[6] = 116;
                                buffer1[7] = (byte)(Method.eqdraw6.eqdraw.Gain27 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                        }
                        // Checksum for the eqdraw6 frame.
                        buffer1[9] = JiaoYan(buffer1);
                        break;
                    case 42:
                        // eqdraw7 slots with command byte 0x2a.
                        buffer1 = new byte[10] { 0xff, 0x11, 0x00, 0x2a, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        switch (count)
                        {
                            case 0:
                                buffer1[4] = 0x00;
                                buffer1[5] = 0x04;
                                buffer1[6] = (byte)Method.eqdraw7.eqdraw._Lfre;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.LGain * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 1:
                                buffer1[4] = 0x01;
                                buffer1[5] = 0x03;
                                buffer1[6] = (byte)Method.eqdraw7.eqdraw._Hfre;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.HGain * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 2:
                                buffer1[4] = 0x02;
                                buffer1[5] = 0x01;
                                buffer1[6] = 12;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain1 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 3:
                                buffer1[4] = 0x03;
                                buffer1[5] = 0x01;
                                buffer1[6] = 16;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain2 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 4:
                                buffer1[4] = 0x04;
                                buffer1[5] = 0x01;
                                buffer1[6] = 20;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain3 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 5:
                                buffer1[4] = 0x05;
                                buffer1[5] = 0x01;
                                buffer1[6] = 24;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain4 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 6:
                                buffer1[4] = 0x06;
                                buffer1[5] = 0x01;
                                buffer1[6] = 28;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain5 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 7:
                                buffer1[4] = 0x07;
                                buffer1[5] = 0x01;
                                buffer1[6] = 32;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain6 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 8:
                                buffer1[4] = 0x08;
                                buffer1[5] = 0x01;
                                buffer1[6] = 36;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain7 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 9:
                                buffer1[4] = 0x09;
                                buffer1[5] = 0x01;
                                buffer1[6] = 40;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain8 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 10:
                                buffer1[4] = 0x0a;
                                buffer1[5] = 0x01;
                                buffer1[6] = 44;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain9 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 11:
                                buffer1[4] = 0x0b;
                                buffer1[5] = 0x01;
                                buffer1[6] = 48;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain10 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 12:
                                buffer1[4] = 0x0c;
                                buffer1[5] = 0x01;
                                buffer1[6] = 52;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain11 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 13:
                                buffer1[4] = 0x0d;
                                buffer1[5] = 0x01;
                                buffer1[6] = 56;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain12 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 14:
                                buffer1[4] = 0x0e;
                                buffer1[5] = 0x01;
                                buffer1[6] = 60;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain13 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 15:
                                buffer1[4] = 0x0f;
                                buffer1[5] = 0x01;
                                buffer1[6] = 64;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain14 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 16:
                                buffer1[4] = 0x10;
                                buffer1[5] = 0x01;
                                buffer1[6] = 68;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain15 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 17:
                                buffer1[4] = 0x11;
                                buffer1[5] = 0x01;
                                buffer1[6] = 72;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain16 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 18:
                                buffer1[4] = 0x12;
                                buffer1[5] = 0x01;
                                buffer1[6] = 76;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain17 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 19:
                                buffer1[4] = 0x13;
                                buffer1[5] = 0x01;
                                buffer1[6] = 80;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain18 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 20:
                                buffer1[4] = 0x14;
                                buffer1[5] = 0x01;
                                buffer1[6] = 84;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain19 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 21:
                                buffer1[4] = 0x15;
                                buffer1[5] = 0x01;
                                buffer1[6] = 88;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain20 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 22:
                                buffer1[4] = 0x16;
                                buffer1[5] = 0x01;
                                buffer1[6] = 92;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain21 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 23:
                                buffer1[4] = 0x17;
                                buffer1[5] = 0x01;
                                buffer1[6] = 96;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain22 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 24:
                                buffer1[4] = 0x18;
                                buffer1[5] = 0x01;
                                buffer1[6] = 100;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain23 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 25:
                                buffer1[4] = 0x19;
                                buffer1[5] = 0x01;
                                buffer1[6] = 104;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain24 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 26:
                                buffer1[4] = 0x1a;
                                buffer1[5] = 0x01;
                                buffer1[6] = 108;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain25 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 27:
                                buffer1[4] = 0x1b;
                                buffer1[5] = 0x01;
                                buffer1[6] = 112;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain26 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                            case 28:
                                buffer1[4] = 0x1c;
                                buffer1[5] = 0x01;
                                buffer1[6] = 116;
                                buffer1[7] = (byte)(Method.eqdraw7.eqdraw.Gain27 * 10 + 120);
                                buffer1[8] = 0x2e;
                                break;
                        }
                        // Checksum for the eqdraw7 frame. An unmatched count gives 58, as on the
                        // serial side.
                        buffer1[9] = JiaoYan(buffer1);
                        break;
                    case 43:
                        // Literal frame whose checksum 0x3b equals 315 mod 256.
                        buffer1 = new byte[6] { 0xff, 0x11, 0x00, 0x2b, 0x00, 0x3b };
                        break;
                    case 44:
                        // Literal frame whose checksum 0x3c equals 316 mod 256.
                        buffer1 = new byte[6] { 0xff, 0x11, 0x00, 0x2c, 0x00, 0x3c };
                        break;
                    case 47:
                        // Single-slot or composite slot frame. The last byte of the single-slot
                        // forms is the precomputed 64 + index.
                        switch (count)
                        {
                            case 0:
                                // All slots cleared, with checksum 0x3f.
                                buffer1 = new byte[13] { 0xff, 0x11, 0x00, 0x2f, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x3f };
                                break;
                            case 1:
                                // Slot 1 in byte 4. For index 5 it carries 06 and ends 0x45.
                                buffer1 = new byte[13] { 0xff, 0x11, 0x00, 0x2f, (byte)(Pages.Shuchushezhi.index + 1), 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, (byte)(64 + Pages.Shuchushezhi.index) };
                                break;
                            case 2:
                                buffer1 = new byte[13] { 0xff, 0x11, 0x00, 0x2f, 0x00, (byte)(Pages.Shuchushezhi.index + 1), 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, (byte)(64 + Pages.Shuchushezhi.index) };
                                break;
                            case 3:
                                buffer1 = new byte[13] { 0xff, 0x11, 0x00, 0x2f, 0x00, 0x00, (byte)(Pages.Shuchushezhi.index + 1), 0x00, 0x00, 0x00, 0x00, 0x00, (byte)(64 + Pages.Shuchushezhi.index) };
                                break;
                            case 4:
                                buffer1 = new byte[13] { 0xff, 0x11, 0x00, 0x2f, 0x00, 0x00, 0x00, (byte)(Pages.Shuchushezhi.index + 1), 0x00, 0x00, 0x00, 0x00, (byte)(64 + Pages.Shuchushezhi.index) };
                                break;
                            case 5:
                                buffer1 = new byte[13] { 0xff, 0x11, 0x00, 0x2f, 0x00, 0x00, 0x00, 0x00, (byte)(Pages.Shuchushezhi.index + 1), 0x00, 0x00, 0x00, (byte)(64 + Pages.Shuchushezhi.index) };
                                break;
                            case 6:
                                buffer1 = new byte[13] { 0xff, 0x11, 0x00, 0x2f, 0x00, 0x00, 0x00, 0x00, 0x00, (byte)(Pages.Shuchushezhi.index + 1), 0x00, 0x00, (byte)(64 + Pages.Shuchushezhi.index) };
                                break;
                            case 7:
                                buffer1 = new byte[13] { 0xff, 0x11, 0x00, 0x2f, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, (byte)(Pages.Shuchushezhi.index + 1), 0x00, (byte)(64 + Pages.Shuchushezhi.index) };
                                break;
                            case 8:
                                buffer1 = new byte[13] { 0xff, 0x11, 0x00, 0x2f, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, (byte)(Pages.Shuchushezhi.index + 1), (byte)(64 + Pages.Shuchushezhi.index) };
                                break;
                            case 100:

                                // Composite form. Each zaosheng flag decides whether its slot gets
                                // index + 1.
                                buffer1 =new byte[13]{ 0xff, 0x11, 0x00, 0x2f, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                if (Method.zaosheng1)
                                {
                                    buffer1[4] = (byte)(Pages.Shuchushezhi.index + 1);
                                }
                                if (Method.zaosheng2)
                                {
                                    buffer1[5] = (byte)(Pages.Shuchushezhi.index + 1);
                                }
                                if (Method.zaosheng3)
                                {
                                    buffer1[6] = (byte)(Pages.Shuchushezhi.index + 1);
                                }
                                if (Method.zaosheng4)
                                {
                                    buffer1[7] = (byte)(Pages.Shuchushezhi.index + 1);
                                }
                                if (Method.zaosheng5)
                                {
                                    buffer1[8] = (byte)(Pages.Shuchushezhi.index + 1);
                                }
                                if (Method.zaosheng6)
                                {
                                    buffer1[9] = (byte)(Pages.Shuchushezhi.index + 1);
                                }
                                if (Method.zaosheng7)
                                {
                                    buffer1[10] = (byte)(Pages.Shuchushezhi.index + 1);
                                }
                                if (Method.zaosheng8)
                                {
                                    buffer1[11] = (byte)(Pages.Shuchushezhi.index + 1);
                                }
                                // JiaoYan is required here because any combination of slots can be
                                // set.
                                buffer1[12] = JiaoYan(buffer1);
                                break;
                        }
                        break;
                    case 48:
                        // Bypass flags of the eight EQ views in bytes 4 to 11.
                        buffer1 = new byte[13] { 0xff, 0x11, 0x00, 0x30, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        // The checksum starts at 0x40, the header sum, and grows by one per
                        // checked view.
                        dd = 0x40;
                        if (eqdraw1.byPassCheck.IsChecked == true)
                        {
                            buffer1[4] = 0x01;
                            dd += 1;
                        }
                        if (eqdraw2.byPassCheck.IsChecked == true)
                        {
                            buffer1[5] = 0x01;
                            dd += 1;
                        }
                        if (eqdraw3.byPassCheck.IsChecked == true)
                        {
                            buffer1[6] = 0x01;
                            dd += 1;
                        }
                        if (eqdraw4.byPassCheck.IsChecked == true)
                        {
                            buffer1[7] = 0x01;
                            dd += 1;
                        }
                        if (eqdraw5.byPassCheck.IsChecked == true)
                        {
                            buffer1[8] = 0x01;
                            dd += 1;
                        }
                        if (eqdraw6.byPassCheck.IsChecked == true)
                        {
                            buffer1[9] = 0x01;
                            dd += 1;
                        }
                        if (eqdraw7.byPassCheck.IsChecked == true)
                        {
                            buffer1[10] = 0x01;
                            dd += 1;
                        }
                        if (eqdraw8.byPassCheck.IsChecked == true)
                        {
                            buffer1[11] = 0x01;
                            dd += 1;
                        }
                        // Example: no view checked leaves dd at 0x40. All eight checked gives
                        // 0x48.
                        buffer1[12] = (byte)dd;
                        break;
                    case 49:
                        buffer1 = new byte[6] { 0xff, 0x11, 0x00, 0x31, 0x00, 0x00 };
                        // IsTongdao 0 sums to 321, so the checksum is 65.
                        buffer1[4] = (byte)Fangjianjunheng.IsTongdao;
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 50:
                        buffer1 = new byte[6] { 0xff, 0x11, 0x00, 0x32, 0x00, 0x00 };
                        // Gain_1_Index of fpsz3 with the ×2 + 181 encoding.
                        buffer1[4] = (byte)Convert.ToInt32(Method.fpsz3.fpsz.Gain_1_Index * 2 + 181);
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 51:
                        buffer1 = new byte[6] { 0xff, 0x11, 0x00, 0x33, 0x00, 0x00 };
                        buffer1[4] = (byte)Convert.ToInt32(Method.fpsz3.fpsz.Gain_2_Index * 2 + 181);
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 52:
                        buffer1 = new byte[6] { 0xff, 0x11, 0x00, 0x34, 0x00, 0x00 };
                        buffer1[4] = (byte)Convert.ToInt32(Method.fpsz3.fpsz.Gain_3_Index * 2 + 181);
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 53:
                        // Low-pass band of fpsz3.
                        if (Method.fpsz3.fpsz.IsLPF_1)
                        {
                            buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x35, (byte)(Method.fpsz3.fpsz.LFP_1_Index + 1), (byte)Method.fpsz3.fpsz._fc_1_index, 0x00 };
                        }
                        else
                        {
                            buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x35, 0x00, (byte)Method.fpsz3.fpsz._fc_1_index, 0x00 };
                        }
                        buffer1[6] = JiaoYan(buffer1);
                        break;
                    case 54:
                        // High-pass band of fpsz3.
                        if (Method.fpsz3.fpsz.IsHPF_3)
                        {
                            buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x36, (byte)(Method.fpsz3.fpsz.HPF_3_Index + 1), (byte)Method.fpsz3.fpsz._fc_3_indexH, 0x00 };
                        }
                        else
                        {
                            buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x36, 0x00, (byte)Method.fpsz3.fpsz._fc_3_indexH, 0x00 };
                        }
                        buffer1[6] = JiaoYan(buffer1);
                        break;
                    case 55:
                        // Second-band filter pair of fpsz3.
                        buffer1 = new byte[9] { 0xff, 0x11, 0x00, 0x37, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        if (Method.fpsz3.fpsz.IsHPF_2)
                        {
                            buffer1[6] = (byte)(Method.fpsz3.fpsz.HPF_2_Index + 1);
                        }
                        if (Method.fpsz3.fpsz.IsLPF_2)
                        {
                            buffer1[4] = (byte)(Method.fpsz3.fpsz.LPF_2_Index + 1);
                        }
                        buffer1[7] = (byte)Method.fpsz3.fpsz._fc_2_indexH;
                        buffer1[5] = (byte)Method.fpsz3.fpsz._fc_2_indexL;
                        buffer1[8] = JiaoYan(buffer1);
                        break;
                    case 56:
                        // First PEQ band of fpsz3.
                        buffer1 = new byte[10] { 0xff, 0x11, 0x00, 0x38, 0x00, 0x00, (byte)Method.fpsz3.fpsz._fc1_1_index, (byte)(Method.fpsz3.fpsz.G1_1_String * 10 + 120), (byte)Method.fpsz3.fpsz._q1_1_index, 0x00 };
                        if (Method.fpsz3.fpsz.IsPEQ1_1)
                        {
                            buffer1[5] = 0x01;
                        }
                        buffer1[9] = JiaoYan(buffer1);
                        break;
                    case 57:
                        // Two-band group of fpsz3.
                        buffer1 = new byte[10] { 0xff, 0x11, 0x00, 0x39, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        if (count == 0)
                        {
                            buffer1[4] = 0x00;
                            if (Method.fpsz3.fpsz.IsPEQ1_2)
                            {
                                buffer1[5] = 0x01;
                            }
                            buffer1[6] = (byte)Method.fpsz3.fpsz._fc1_2_index;
                            buffer1[7] = (byte)(Method.fpsz3.fpsz.G1_2_String * 10 + 120);
                            buffer1[8] = (byte)Method.fpsz3.fpsz._q1_2_index;
                        }
                        else
                        {
                            buffer1[4] = 0x01;
                            if (Method.fpsz3.fpsz.IsPEQ2_2)
                            {
                                buffer1[5] = 0x01;
                            }
                            buffer1[6] = (byte)Method.fpsz3.fpsz._fc2_2_index;
                            buffer1[7] = (byte)(Method.fpsz3.fpsz.G2_2_String * 10 + 120);
                            buffer1[8] = (byte)Method.fpsz3.fpsz._q2_2_index;
                        }
                        buffer1[9] = JiaoYan(buffer1);
                        break;
                    case 58:
                        // Three-band group of fpsz3.
                        buffer1 = new byte[10] { 0xff, 0x11, 0x00, 0x3a, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        if (count == 0)
                        {
                            buffer1[4] = 0x00;
                            if (Method.fpsz3.fpsz.IsPEQ1_3)
                            {
                                buffer1[5] = 0x01;
                            }
                            buffer1[6] = (byte)Method.fpsz3.fpsz._fc1_3_index;
                            buffer1[7] = (byte)(Method.fpsz3.fpsz.G1_3_String * 10 + 120);
                            buffer1[8] = (byte)Method.fpsz3.fpsz._q1_3_index;
                        }
                        else if (count == 1)
                        {
                            buffer1[4] = 0x01;
                            if (Method.fpsz3.fpsz.IsPEQ2_3)
                            {
                                buffer1[5] = 0x01;
                            }
                            buffer1[6] = (byte)Method.fpsz3.fpsz._fc2_3_index;
                            buffer1[7] = (byte)(Method.fpsz3.fpsz.G2_3_String * 10 + 120);
                            buffer1[8] = (byte)Method.fpsz3.fpsz._q2_3_index;
                        }
                        else
                        {
                            buffer1[4] = 0x02;
                            if (Method.fpsz3.fpsz.IsPEQ3_3)
                            {
                                buffer1[5] = 0x01;
                            }
                            buffer1[6] = (byte)Method.fpsz3.fpsz._fc3_3_index;
                            buffer1[7] = (byte)(Method.fpsz3.fpsz.G3_3_String * 10 + 120);
                            buffer1[8] = (byte)Method.fpsz3.fpsz._q3_3_index;
                        }
                        buffer1[9] = JiaoYan(buffer1);
                        break;
                    case 59:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x3b, 0x00, 0x00 };
                        // Single-byte delays of fpsz3, as in commands 59 to 61 on the serial side.
                        buffer1[4] = (byte)Method.fpsz3.fpsz.Delay_1;
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 60:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x3c, 0x00, 0x00 };
                        buffer1[4] = (byte)Method.fpsz3.fpsz.Delay_2;
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 61:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x3d, 0x00, 0x00 };
                        buffer1[4] = (byte)Method.fpsz3.fpsz.Delay_3;
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                        
                    case 63:
                        byte a = 0;
                        // The payload is count cast to a byte, as in the serial command 63.
                        a =(byte)count;
                        buffer1 = new byte[6]{0xff,0x11,0x00,0x3f,a,0x00 };
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 64:
                        // Command 64 carries count as its payload byte.
                        buffer1 = new byte[6] {0xff,0x11,0x00,0x40,(byte)count,0x00 };
                        buffer1[5] = JiaoYan(buffer1);
                        break;
                    case 72:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x48, 0x00, 0x00, 0x00 };
                        // a1 and a2 are the two yxtype selections read at send time.
                        int a1 = Method.fpsz1.yxtype.SelectedIndex;
                        int a2 = Method.fpsz2.yxtype.SelectedIndex;
                        // Index 9 maps to 00 and every other index to index + 1, so selections 0
                        // to 8 go out as 1 to 9. No selection (-1) also gives 0, because -1 + 1 =
                        // 0.
                        if (a1 != 9)
                        {
                            buffer1[4] = (byte)(a1 + 1);
                        }
                        else
                        {
                            buffer1[4] = (byte)0x00;
                        }
                        if (a2 != 9)
                        {
                            buffer1[5] = (byte)(a2 + 1);
                        }
                        else
                        {
                            buffer1[5] = (byte)0x00;
                        }
                        // Example: a1 0 and a2 9 give bytes 01 and 00. The sum is 255 + 17 + 72 +
                        // 1 = 345, so the checksum is 89.
                        buffer1[6] = JiaoYan(buffer1);
                        break;
                    case 73:
                        buffer1 = new byte[] { 0xff, 0x11, 0x00, 0x49, 0x00, 0x00, 0x00 };
                        // lint and wint of the output page, cast to bytes as on the serial side.
                        buffer1[4] = (byte)scszzz.lint;
                        buffer1[5] = (byte)scszzz.wint;


                        buffer1[6] = JiaoYan(buffer1);
                        break;
                }

                // This Send overload targets the default remote host set through Connect, so sudp
                // must already be connected. One datagram is sent per frame, and no reply is read
                // here.
                sudp.Send(buffer1, buffer1.Length);

                // The timer restarts after the datagram is handed to the socket.
                timer.Enabled = true;
                
            }
        }
        /// <summary>
        /// 校验码    
        /// </summary>
        public static Byte JiaoYan(Byte[] b)
        {
            // Adds bytes 0 through Length − 2 and keeps the low eight bits. The last element is
            // where callers store the result, so whatever it holds is left out. Example: ff 11 00
            // 04 02 ?? gives 278, and 278 % 256 = 22. A one-element array returns b[0]; an empty
            // array throws.
            int zh=b[0];
            // The loop stops before the last index, so the checksum slot is never added.
            for (int i = 1; i < b.Length-1; i++)
            {
                // zh is an int, so even a 13-byte frame of 0xff bytes, at most 3315, stays far
                // from overflow.
                zh += b[i];
            }
            // zh is never negative, so % 256 gives the low byte directly and the cast cannot wrap.
            return (Byte)(zh % 256);
        }
    }
}
