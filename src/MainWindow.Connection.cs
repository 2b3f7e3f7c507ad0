/*
 * Connects the main window to the processor over either a serial port or UDP and turns the frames
 * it receives into control updates. Start arms a five-second watchdog, then either hooks
 * Sport_DataReceived or starts a background UDP receive loop, and sends one opening frame. Both
 * receive paths decode largely the same frames: six-byte commands, 1197-byte data blocks passed to
 * ReadData and 21-byte level frames passed to DianPing, with control changes applied on the UI
 * thread through Dispatcher.Invoke. The shared iscount flag is cleared by Start, set when the
 * processor answers, and read by Time_Elapsed to show or hide chongxinbutton. TipOpen and TipClose
 * slide the tiptxt banner.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Timers;
using System.IO.Ports;
using 专业数字影院音频处理器.Model;
using 专业数字影院音频处理器.Pages;
using System.Windows.Media.Animation;
using System.Threading.Tasks;
using System.Net;

namespace 专业数字影院音频处理器
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Starts a session with the processor. The watchdog timer is armed first. Then, depending
        /// on Method.IsPort or Method.IsNet, either the serial receive event is hooked or a UDP
        /// receive loop is started, and one opening frame is sent. If neither flag is set, only the
        /// watchdog runs. Five seconds later Time_Elapsed finds iscount still false and shows
        /// chongxinbutton.
        /// </summary>
        public void Start()
        {
            #region 联网

            // Five-second watchdog. Time_Elapsed reads iscount, which the receive paths set to
            // true only when the processor answers with an accepted power reply or a full
            // 1197-byte data block.
            time = new System.Timers.Timer(5000);
            time.Elapsed += Time_Elapsed;
            time.Start();
            // IsPort is tested first, so if both flags are set only the serial path runs.
            if (Method.IsPort)
            {
                Method.sport.DataReceived += Sport_DataReceived;
                // iscount is cleared before anything is written, so only a reply to this attempt
                // can set it. The handler is subscribed before the write, so it is already in
                // place when the device answers.
                iscount = false;
                // The rb1 radio button on PopWindow.pop chooses the opening frame. When it is
                // checked, a fixed six-byte request is written. Otherwise the frame built by
                // WriteData is sent whole, using its own length.
                if (PopWindow.pop.rb1.IsChecked == true)
                    Method.sport.Write(new byte[] { 0xff, 0x11, 0x00, 0x2b, 0x00, 0x3b }, 0, 6);
                else
                {
                    byte[] b = WriteData();
                    Method.sport.Write(b, 0, b.Length);
                }
            }
            else if (Method.IsNet)
            {
                iscount = false;
                // A ReceiveTimeout of -1 makes Receive block with no time limit. The loop below
                // therefore waits between datagrams, rather than throwing on a timeout and falling
                // into the catch that ends it.
                Method.sudp.Client.ReceiveTimeout = -1;
                // IPAddress.Any with Method.port is only a starting value. Receive overwrites ip
                // with the sender of each datagram, and the loop reuses the captured variable
                // every time.
                IPEndPoint ip = new IPEndPoint(IPAddress.Any, Method.port);
                // The loop runs on a thread-pool task and never returns on its own. Control
                // changes go through Dispatcher.Invoke, which blocks the loop until the UI thread
                // has applied them, so frames are handled strictly in arrival order.
                Task.Factory.StartNew(() =>
                {
                    while (true)
                    {
                        // Any exception, including Receive failing after Method.sudp is closed,
                        // breaks out of the loop for good. UDP receiving does not resume until
                        // Start runs again.
                        try
                        {
                            // Each datagram is treated as one whole frame, and its length alone
                            // decides the kind: 6 bytes is a command, 1197 a data block, 21 a
                            // level frame and 4 an acknowledgement. Datagrams of any other length
                            // are dropped without effect.
                            byte[] Buffer = Method.sudp.Receive(ref ip);

                            if (Buffer.Length == 6)
                            {
                                // A command frame must start with 0xff, and its last byte must
                                // equal what Method.JiaoYan returns for the buffer. Frames failing
                                // either test are skipped. Byte 3 selects the command and byte 4
                                // carries its value.
                                if (Buffer[0] != 0xff || Method.JiaoYan(Buffer) != Buffer[5])
                                    continue;

                                // A command code with no matching case falls out of the switch,
                                // and the loop goes on to the next Receive.
                                switch (Buffer[3])
                                {
                                    case 0x81://PC发送给D501 发送串口指令
                                        continue;//这条指令是本机发送到D501

                                    case 0x82://脚本发送指令
                                        continue;

                                    case 0x04://电源指令
                                        // Set before the UI work, so the watchdog counts the
                                        // connection as confirmed even if it fires while the
                                        // dispatcher call is still pending.
                                        iscount = true;
                                        // Puts the window into its connected state on the UI
                                        // thread. engrid loses its effect and is enabled, the
                                        // connect button text turns red and shows the disconnect
                                        // label in the chosen language, and openBT is disabled.
                                        // Method.IsSend, Method.IsPrintEq and Method.timer are
                                        // switched on. Only after those flags are set do
                                        // CloseZaosheng and Method.SendPort(0x2f, 0x00) run,
                                        // inside the same dispatcher call.
                                        this.Dispatcher.Invoke(new NoUI(() =>
                                        {
                                            main.engrid.Effect = null;
                                            main.engrid.IsEnabled = true;
                                            if (Method.IsChina)
                                                main.button5_txt.Text = "断开连接";
                                            else
                                                main.button5_txt.Text = "disconnect";
                                            openBT.IsEnabled = false;
                                            main.button5_txt.Foreground = new SolidColorBrush(Colors.Red);
                                            Method.IsSend = true;
                                            Method.IsPrintEq = true;
                                            Method.timer.Enabled = true;
                                            CloseZaosheng();

                                            Method.SendPort(0x2f, 0x00);

                                        }));
                                        continue;

                                    case 0x83://静音
                                        // Byte 4 is the mute state: 1 means muted and any other
                                        // value unmuted. Method.IsSend and Method.IsPrintEq are
                                        // cleared for the whole synchronous Dispatcher.Invoke and
                                        // set again afterwards. Any code that reads them while the
                                        // icon and IsMute change therefore sees them off.
                                        int x1 = Buffer[4];
                                        Method.IsSend = false;
                                        Method.IsPrintEq = false;
                                        this.Dispatcher.Invoke(new UI((a) =>
                                        {
                                            if (a == 1)
                                                IsMute = true;
                                            else
                                                IsMute = false;
                                            // The icon reflects both mute and the volume held in
                                            // IsValue. Muted or zero volume shows yin0 and starts
                                            // the 300 ms muteTime. Otherwise the range picks the
                                            // picture: IsValue 20 gives yin1, 50 gives yin2, and
                                            // 66 or more gives yin3.
                                            if (IsMute || IsValue == 0)
                                            {
                                                img.Source = yin0;
                                                // muteTime is created on first use and then kept, so
                                                // MuteTime_Elapsed is attached only once however
                                                // often mute frames arrive. The return that follows
                                                // skips the stop-and-show code below.
                                                if (muteTime == null)
                                                {
                                                    muteTime = new System.Timers.Timer(300);
                                                    muteTime.Elapsed += MuteTime_Elapsed;
                                                }
                                                muteTime.Start();
                                                return;
                                            }
                                            else if (IsValue < 33)
                                            {
                                                img.Source = yin1;
                                            }
                                            else if (IsValue < 66)
                                            {
                                                img.Source = yin2;
                                            }
                                            else
                                            {
                                                img.Source = yin3;
                                            }
                                            // Audible with nonzero volume: the same lazy creation
                                            // guards against a null timer, then the timer started
                                            // in the muted branch is stopped and img is set
                                            // visible.
                                            if (muteTime == null)
                                            {
                                                muteTime = new System.Timers.Timer(300);
                                                muteTime.Elapsed += MuteTime_Elapsed;
                                            }
                                            muteTime.Stop();
                                            img.Visibility = Visibility.Visible;
                                        }), x1);
                                        Method.IsSend = true;
                                        Method.IsPrintEq = true;
                                        if (x1 == 1)
                                            IsMute = true;
                                        continue;

                                    case 0x84://音量控制
                                        // Byte 4 becomes the slider value directly, so the
                                        // received value lies between 0 and 255; a byte of 0x32,
                                        // for example, sets the slider to 50. The flags are
                                        // cleared around the blocking dispatcher call for the same
                                        // reason as in the mute case.
                                        int x2 = Buffer[4];
                                        Method.IsSend = false;
                                        Method.IsPrintEq = false;
                                        this.Dispatcher.Invoke(new UI((a) =>
                                        {
                                            slider.Value = a;
                                        }), x2);
                                        Method.IsSend = true;
                                        Method.IsPrintEq = true;
                                        continue;
                                    case 0x80://获取版本号
                                        // The version request is answered by calling
                                        // Xitongshezhi.xtsz.Send2() directly from the receive
                                        // thread, not through the dispatcher.
                                        Xitongshezhi.xtsz.Send2();
                                        continue;
                                    case 0x85://输入通道选择
                                        if (Buffer[5] != Method.JiaoYan(Buffer))
                                            continue;
                                        // Byte 4 selects one of six inputs, numbered 0 to 5. A
                                        // value above 5 matches no case and changes no control,
                                        // though the flags are still cleared and restored.
                                        int x3 = Buffer[4];
                                        Method.IsSend = false;
                                        Method.IsPrintEq = false;
                                        this.Dispatcher.Invoke(new UI((a) =>
                                        {
                                            // Every case follows one pattern. The selected shuru
                                            // button is checked and disabled so it cannot be
                                            // clicked again, and the other five are unchecked and
                                            // enabled. tongdaotxt gets the input's label in the
                                            // chosen language; case 0 uses one fixed label. Index
                                            // is assigned the case number only when it differs.
                                            switch (a)
                                            {
                                                case 0:
                                                    shuru1.IsChecked = true;
                                                    shuru2.IsChecked = false;
                                                    shuru3.IsChecked = false;
                                                    shuru4.IsChecked = false;
                                                    shuru5.IsChecked = false;
                                                    shuru6.IsChecked = false;
                                                    shuru1.IsEnabled = false;
                                                    shuru2.IsEnabled = true;
                                                    shuru3.IsEnabled = true;
                                                    shuru4.IsEnabled = true;
                                                    shuru5.IsEnabled = true;
                                                    shuru6.IsEnabled = true;
                                                    tongdaotxt.Text = "4XAES";
                                                    if (Index != 0)
                                                    {
                                                        Index = 0;
                                                    }
                                                    break;
                                                case 1:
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
                                                    if (Method.IsChina)
                                                        tongdaotxt.Text = "同轴";
                                                    else
                                                        tongdaotxt.Text = "Coaxial";
                                                    if (Index != 1)
                                                    {
                                                        Index = 1;
                                                    }
                                                    break;
                                                case 2:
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
                                                    if (Method.IsChina)
                                                        tongdaotxt.Text = "光纤";
                                                    else
                                                        tongdaotxt.Text = "Optical";
                                                    if (Index != 2)
                                                    {
                                                        Index = 2;
                                                    }
                                                    break;
                                                case 3:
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
                                                    if (Method.IsChina)
                                                        tongdaotxt.Text = "模拟通道";
                                                    else
                                                        tongdaotxt.Text = "Analog";
                                                    if (Index != 3)
                                                    {
                                                        Index = 3;
                                                    }
                                                    break;
                                                case 4:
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
                                                    if (Method.IsChina)
                                                        tongdaotxt.Text = "非同步模拟";
                                                    else
                                                        tongdaotxt.Text = "NonSync";
                                                    if (Index != 4)
                                                    {
                                                        Index = 4;
                                                    }
                                                    break;
                                                case 5:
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

                                                    if (Method.IsChina)
                                                        tongdaotxt.Text = "麦克风输入";//麦克输入
                                                    else
                                                        tongdaotxt.Text = "Mirophone";
                                                    if (Index != 5)
                                                    {
                                                        Index = 5;
                                                    }
                                                    break;
                                            }
                                        }), x3);
                                        Method.IsSend = true;
                                        Method.IsPrintEq = true;
                                        continue;
                                }
                            }
                            else if (Buffer.Length == 1197)
                            {
                                // A 1197-byte datagram counts as a reply for the watchdog, and the
                                // whole buffer is handed to ReadData on the UI thread.
                                iscount = true;
                                this.Dispatcher.Invoke(new Data(ReadData), Buffer);
                            }
                            else if (Buffer.Length == 21)
                            {
                                // Level frame: the check value must match byte 20, the last byte.
                                // DianPing then uses bytes 12 to 19.
                                if (Method.JiaoYan(Buffer) != Buffer[20])
                                    continue;
                                this.Dispatcher.Invoke(new Data(DianPing), Buffer);
                            }
                            else if (Buffer.Length == 4)
                            {
                                // A four-byte datagram whose first two bytes are the characters o
                                // and k triggers Xitongshezhi.xtsz.Send() after a 50 ms pause. The
                                // remaining two bytes are not examined.
                                if (Buffer[0] == 'o' && Buffer[1] == 'k')
                                {
                                    System.Threading.Thread.Sleep(50); //这里time 必须大于等于0
                                    Xitongshezhi.xtsz.Send();
                                }
                            }
                        }
                        catch { break; }
                    }
                });
                // The same choice of opening frame as on the serial path, sent as one datagram. It
                // is sent after the receive task has been started, so the loop is already waiting
                // when the answer comes back.
                if (PopWindow.pop.rb1.IsChecked == true)
                    Method.sudp.Send(new byte[] { 0xff, 0x11, 0x00, 0x2b, 0x00, 0x3b }, 6);
                else
                {
                    byte[] b = WriteData();
                    Method.sudp.Send(b, b.Length);
                }
            }
            #endregion


        }

        /// <summary>
        /// 当一段时间内没有收到消息时执行此函数
        /// </summary>
        private void Time_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Disabling first makes the watchdog fire only once. When no reply has arrived, the
            // timer is kept but stays off, and chongxinbutton is shown. The Elapsed event of
            // System.Timers.Timer runs on a thread-pool thread, so the change goes through the
            // dispatcher.
            time.Enabled = false;
            if (!iscount)
            {
                this.Dispatcher.Invoke(new UI((a) =>
                {
                    chongxinbutton.Visibility = Visibility.Visible;

                }), 1);
            }
            else
            {
                // When a reply did arrive, the handler is detached and the timer disposed and
                // cleared, and the next Start builds a fresh one. chongxinbutton is then
                // collapsed.
                time.Elapsed -= Time_Elapsed;
                time.Dispose();
                time = null;

                this.Dispatcher.Invoke(new UI((a) =>
                {
                    chongxinbutton.Visibility = Visibility.Collapsed;

                }), 1);
            }

        }
        /// <summary>
        /// Runs on the port's event thread each time serial data arrives. Longer frames read their
        /// remaining bytes by polling BytesToRead in a loop, so this handler stays busy until the
        /// rest of the frame is buffered.
        /// </summary>
        public void Sport_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // A frame is looked at only once six bytes are buffered. With fewer bytes the call
            // returns and waits for the next event.
            if (Method.sport.BytesToRead >= 6)
            {
                Method.sport.Read(b6, 0, 6);
                // The six bytes read into b6 must start with 0xff, 0x00, 0x00. Byte 3 then selects
                // the command.
                if (b6[0] == 0xff && b6[1] == 0x00 && b6[2] == 0x00)
                {
                    switch (b6[3])
                    {
                        // Codes 0x01, 0x80 and 0x82 are read and dropped. On this path 0x80 does
                        // not call Send2 as the UDP path does.
                        case 0x01://PC发送给D501 发送串口指令
                        case 0x80://获取版本号
                        case 0x82://脚本发送指令
                            break;

                        case 0x02://获取D501发送指令
                            {
                                // The six header bytes plus 1191 more give the same 1197-byte
                                // layout as the UDP data block, with the check byte at index 1196.
                                // ReadData gets the whole array once the check matches, and
                                // iscount is set first.
                                byte[] b = new byte[1197];

                                Buffer.BlockCopy(b6, 0, b, 0, 6);
                                while (true)
                                {
                                    try
                                    {
                                        // Waits until all 1191 remaining bytes are buffered before
                                        // reading them, so one Read fills the rest of the array.
                                        if (Method.sport.BytesToRead >= 1191)
                                        {
                                            Method.sport.Read(b, 6, 1191);
                                            if (Method.JiaoYan(b) == b[1196])
                                            {
                                                iscount = true;
                                                this.Dispatcher.Invoke(new Data(ReadData), b);
                                                break;
                                            }
                                        }
                                    }
                                    catch (Exception c)
                                    {
                                        // A port error is shown to the user in a message box and
                                        // abandons this frame.
                                        MessageBox.Show(c.Message);
                                        break;
                                    }
                                }
                            }
                            break;

                        case 0x03://电平值
                            {
                                // 6 + 15 = 21 bytes with the check at index 20, the same layout
                                // DianPing gets from UDP. Read errors end the wait without a
                                // message.
                                byte[] b1 = new byte[21];
                                Buffer.BlockCopy(b6, 0, b1, 0, 6);
                                while (true)
                                {
                                    try
                                    {
                                        if (Method.sport.BytesToRead >= 15)
                                        {
                                            Method.sport.Read(b1, 6, 15);
                                            if (Method.JiaoYan(b1) == b1[20])
                                            {
                                                this.Dispatcher.Invoke(new Data(DianPing), b1);
                                                break;
                                            }
                                        }
                                    }
                                    catch { break; }
                                }
                            }
                            break;

                        case 0x04://电源开关返回值
                            // The serial power reply is accepted only when bytes 4 and 5 are
                            // exactly 0x00 and 0x03; any other values return at once. The
                            // connected-state change otherwise matches the UDP path, except that
                            // CloseZaosheng and Method.SendPort are not called here.
                            if (b6[4] != 0x00 || b6[5] != 0x03)
                                return;
                            iscount = true;
                            this.Dispatcher.Invoke(new NoUI(() =>
                            {
                                main.engrid.Effect = null;
                                main.engrid.IsEnabled = true;
                                if (Method.IsChina)
                                    main.button5_txt.Text = "断开连接";
                                else
                                    main.button5_txt.Text = "disconnect";
                                openBT.IsEnabled = false;
                                main.button5_txt.Foreground = new SolidColorBrush(Colors.Red);
                                Method.IsSend = true;
                                Method.IsPrintEq = true;
                                Method.timer.Enabled = true;
                            }));
                            break;

                        case 0x83://静音
                            // Mute, volume and input frames test only the check byte here, because
                            // the 0xff 0x00 0x00 header was already required above.
                            if (b6[5] != Method.JiaoYan(b6))
                                return;
                            // Same icon choice as on the UDP path, but for an audible state only
                            // the picture is swapped: muteTime is not stopped, and the visibility
                            // of img is left as it is.
                            int x1 = b6[4];
                            Method.IsSend = false;
                            Method.IsPrintEq = false;
                            this.Dispatcher.Invoke(new UI((a) =>
                            {
                                if (a == 1)
                                    IsMute = true;
                                else
                                    IsMute = false;
                                if (IsMute || IsValue == 0)
                                {
                                    img.Source = yin0;
                                    if (muteTime == null)
                                    {
                                        muteTime = new System.Timers.Timer(300);
                                        muteTime.Elapsed += MuteTime_Elapsed;
                                    }
                                    muteTime.Start();
                                }
                                else if (IsValue < 33)
                                {
                                    img.Source = yin1;
                                }
                                else if (IsValue < 66)
                                {
                                    img.Source = yin2;
                                }
                                else
                                {
                                    img.Source = yin3;
                                }
                            }), x1);
                            Method.IsSend = true;
                            Method.IsPrintEq = true;
                            if (x1 == 1)
                                IsMute = true;
                            break;

                        case 0x84:
                            if (b6[5] != Method.JiaoYan(b6))
                                return;
                            int x2 = b6[4];
                            // Only Method.IsSend is cleared around the slider update on this path.
                            // Method.IsPrintEq keeps its value.
                            Method.IsSend = false;
                            this.Dispatcher.Invoke(new UI((a) =>
                            {
                                slider.Value = a;
                            }), x2);
                            Method.IsSend = true;
                            break;

                        case 0x85:
                            if (b6[5] != Method.JiaoYan(b6))
                                return;
                            int x3 = b6[4];
                            Method.IsSend = false;
                            // Same six-way input selection as on the UDP path. The only difference
                            // is the English label Mic for input 5.
                            this.Dispatcher.Invoke(new UI((a) =>
                            {
                                switch (a)
                                {
                                    case 0:
                                        shuru1.IsChecked = true;
                                        shuru2.IsChecked = false;
                                        shuru3.IsChecked = false;
                                        shuru4.IsChecked = false;
                                        shuru5.IsChecked = false;
                                        shuru6.IsChecked = false;
                                        shuru1.IsEnabled = false;
                                        shuru2.IsEnabled = true;
                                        shuru3.IsEnabled = true;
                                        shuru4.IsEnabled = true;
                                        shuru5.IsEnabled = true;
                                        shuru6.IsEnabled = true;
                                        tongdaotxt.Text = "4XAES";
                                        if (Index != 0)
                                        {
                                            Index = 0;
                                        }
                                        break;
                                    case 1:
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
                                        if (Method.IsChina)
                                            tongdaotxt.Text = "同轴";
                                        else
                                            tongdaotxt.Text = "Coaxial";
                                        if (Index != 1)
                                        {
                                            Index = 1;
                                        }
                                        break;
                                    case 2:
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
                                        if (Method.IsChina)
                                            tongdaotxt.Text = "光纤";
                                        else
                                            tongdaotxt.Text = "Optical";
                                        if (Index != 2)
                                        {
                                            Index = 2;
                                        }
                                        break;
                                    case 3:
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
                                        if (Method.IsChina)
                                            tongdaotxt.Text = "模拟通道";
                                        else
                                            tongdaotxt.Text = "Analog";
                                        if (Index != 3)
                                        {
                                            Index = 3;
                                        }
                                        break;
                                    case 4:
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
                                        if (Method.IsChina)
                                            tongdaotxt.Text = "非同步模拟";
                                        else
                                            tongdaotxt.Text = "NonSync";
                                        if (Index != 4)
                                        {
                                            Index = 4;
                                        }
                                        break;
                                    case 5:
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
                                        if (Method.IsChina)
                                            tongdaotxt.Text = "麦克风输入";//麦克输入
                                        else
                                            tongdaotxt.Text = "Mic";
                                        if (Index != 5)
                                        {
                                            Index = 5;
                                        }
                                        break;
                                }
                            }), x3);
                            Method.IsSend = true;
                            break;

                        default:
                            // Unknown command under a valid header. After a 200 ms pause, both the
                            // input and output buffers are discarded, so anything queued behind
                            // this frame is dropped.
                            System.Threading.Thread.Sleep(200);
                            Method.sport.DiscardInBuffer();
                            Method.sport.DiscardOutBuffer();
                            break;
                    }
                }
                else
                {
                    // A header mismatch means the stream is out of step. After 100 ms the input
                    // buffer is emptied, so later reads start from newly arrived bytes.
                    System.Threading.Thread.Sleep(100);
                    Method.sport.DiscardInBuffer();
                }
            }
            return;

        }
        /// <summary>
        /// 电平值
        /// </summary>
        /// <param name="b13"></param>
        private void DianPing(byte[] b13)
        {
            // Bytes 12 to 19 of the 21-byte level frame are the eight meter values for rec1_1 to
            // rec1_8, in order. Each byte from 0 to 255 becomes a target height in
            // device-independent units. For example, b13[12] = 120 animates rec1_1 from its
            // current height to 120 over dur.
            DoubleAnimation d1 = new DoubleAnimation(rec1_1.Height, b13[12], dur);
            DoubleAnimation d2 = new DoubleAnimation(rec1_2.Height, b13[13], dur);
            DoubleAnimation d3 = new DoubleAnimation(rec1_3.Height, b13[14], dur);
            DoubleAnimation d4 = new DoubleAnimation(rec1_4.Height, b13[15], dur);
            DoubleAnimation d5 = new DoubleAnimation(rec1_5.Height, b13[16], dur);
            DoubleAnimation d6 = new DoubleAnimation(rec1_6.Height, b13[17], dur);
            DoubleAnimation d7 = new DoubleAnimation(rec1_7.Height, b13[18], dur);
            DoubleAnimation d8 = new DoubleAnimation(rec1_8.Height, b13[19], dur);
            // SnapshotAndReplace stops any running height animation at its current value and
            // starts the new one from there. Frequent level frames therefore replace each other
            // instead of queuing up.
            rec1_1.BeginAnimation(Rectangle.HeightProperty, d1, HandoffBehavior.SnapshotAndReplace);
            rec1_2.BeginAnimation(Rectangle.HeightProperty, d2, HandoffBehavior.SnapshotAndReplace);
            rec1_3.BeginAnimation(Rectangle.HeightProperty, d3, HandoffBehavior.SnapshotAndReplace);
            rec1_4.BeginAnimation(Rectangle.HeightProperty, d4, HandoffBehavior.SnapshotAndReplace);
            rec1_5.BeginAnimation(Rectangle.HeightProperty, d5, HandoffBehavior.SnapshotAndReplace);
            rec1_6.BeginAnimation(Rectangle.HeightProperty, d6, HandoffBehavior.SnapshotAndReplace);
            rec1_7.BeginAnimation(Rectangle.HeightProperty, d7, HandoffBehavior.SnapshotAndReplace);
            rec1_8.BeginAnimation(Rectangle.HeightProperty, d8, HandoffBehavior.SnapshotAndReplace);
        }

        /// <summary>
        /// Slides tiptxt to a zero margin over 300 ms. TipClose moves the top margin back to -20,
        /// so the pair shows and hides the text by position.
        /// </summary>
        public void TipOpen()
        {
            ThicknessAnimation tha5 = new ThicknessAnimation(tiptxt.Margin, new Thickness(0, 0, 0, 0), new Duration(new TimeSpan(0, 0, 0, 0, 300)));
            // Compose adds this animation to any animation still running on Margin instead of
            // replacing it, unlike the SnapshotAndReplace used for the meter bars.
            tiptxt.BeginAnimation(TextBlock.MarginProperty, tha5, HandoffBehavior.Compose);
        }
        public void TipClose()
        {
            // The TimeSpan converts implicitly to the same 300 ms Duration that TipOpen builds
            // explicitly.
            ThicknessAnimation tha5 = new ThicknessAnimation(tiptxt.Margin, new Thickness(0, -20, 0, 0), new TimeSpan(0, 0, 0, 0, 300));
            tiptxt.BeginAnimation(TextBlock.MarginProperty, tha5, HandoffBehavior.Compose);
        }
    }


}
