/*
 * Finds audio processors on serial ports and on the network, then uploads a DSP image (hex-text
 * .ldr) or an STM image (.bin) to the selected one. Window_Loaded runs the discovery on a
 * background task. It probes each serial port, each local network's broadcast address and each
 * address in Xitongshezhi.list1, and fills list_1 and list_2 for Begin to bind. The selection
 * handlers set Isport or Isnet, and the DSP and STM buttons open sp or uc before calling the
 * matching upload routine. Each upload sends one 512-byte packet, and each valid device reply
 * calls Send or Send2 again, advancing shared counters until the image is exhausted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using System.IO.Ports;
using 专业数字影院音频处理器.Model;
using Microsoft.Win32;
using System.Timers;

namespace 专业数字影院音频处理器.Pages
{
    /// <summary>
    /// update.xaml 的交互逻辑
    /// </summary>
    public partial class Update : Window
    {
        /// <summary>
        /// Stopped and disposed by Close_Click if it has been assigned.
        /// </summary>
        System.Timers.Timer time;
        /// <summary>
        /// Serial port of the current operation. Discovery reuses it for each probe; dspbt_Click or
        /// stmbt_Click then open it for an upload, and it is disposed when the upload ends or the
        /// file dialog is cancelled.
        /// </summary>
        SerialPort sp;
        /// <summary>
        /// UDP client for a network upload, connected to the selected device. SuccessUI closes it
        /// and sets it to null, and the receive loops in bt2_Click and Button_Click2 check for that
        /// null to end quietly. Discovery uses locals of the same name, so it never touches this
        /// field.
        /// </summary>
        UdpClient uc;
        /// <summary>
        /// Devices that answered on a serial port; each Message carries the port name.
        /// </summary>
        private List<Message> list_1 = new List<Message>();
        /// <summary>
        /// Devices that answered over UDP, one Message per responding address; the
        /// configured-address pass skips addresses already listed here.
        /// </summary>
        private List<Message> list_2 = new List<Message>();
        /// <summary>
        /// Copied from Method.port when the window is constructed; discovery uses it as both the
        /// destination port and the local receive port.
        /// </summary>
        int port = Method.port;                //端口
        /// <summary>
        /// Reply expected to the discovery probe; a serial or UDP answer counts only when its first
        /// 13 bytes equal these.
        /// </summary>
        byte[] b13 = new byte[13] { 0xff, 0x00, 0x00, 0x01, 0x01, 0x33, 0x47, 0x41, 0x75, 0x64, 0x69, 0x6f, 0x6d };
        /// <summary>
        /// Six-byte probe written to each serial port and sent to each broadcast and configured
        /// address during discovery.
        /// </summary>
        byte[] by1 = new byte[6] { 0xff, 0x11, 0x00, 0x01, 0x01, 0x12 };
        /// <summary>
        /// The two icons let list entries show whether a device was found on a serial port or on
        /// the network.
        /// </summary>
        System.Windows.Media.ImageSource portimg = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/image/usb.png"));
        System.Windows.Media.ImageSource netimg = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/image/net.png"));
        /// <summary>
        /// Progress added per probe by Data: 100 divided by the number of probes planned. Example:
        /// two ports, one local network and one configured address give 100 / 4 = 25 per step.
        /// </summary>
        double bili;
        /// <summary>
        /// Replaces the captions with English text when Method.IsChina is false; otherwise the
        /// captions from the XAML stay.
        /// </summary>
        public Update()
        {
            InitializeComponent();
            if (!Model.Method.IsChina)
            {
                txt1.Text = "Update DSP/STM32";
                txt2.Header = "Serial port update";
                txt3.Header = "network updates";
                cxbt.Content = "Search again";
                dspbt.Content = "Update DSP";
                stmbt.Content = "Update STM";
                txt4.Content = "Cancel";
               
            }
           
        }
        /// <summary>
        /// Delegate used to pass UI work to Dispatcher.Invoke from the discovery task, the serial
        /// events and the upload tasks.
        /// </summary>
        private delegate void Ui();
        /// <summary>
        /// Runs on the UI thread when discovery ends. The lists are plain List&lt;T&gt;, which
        /// raise no change notifications, so they are rebound and refreshed explicitly. The overlay
        /// and blur are then removed and the buttons enabled.
        /// </summary>
        public void Begin()   //搜索完成
        {
            list1.ItemsSource = list_1;
            list2.ItemsSource = list_2;
            list1.Items.Refresh();
            list2.Items.Refresh();
            grid2.Visibility = System.Windows.Visibility.Hidden;
            grid1.Effect = null;
            cxbt.IsEnabled = true;
            dspbt.IsEnabled = true;
            stmbt.IsEnabled = true;
        }
        /// <summary>
        /// Load event handler; it goes through Window_Loaded so the search button can repeat
        /// exactly the same search.
        /// </summary>
        private void Window_Loaded_1(object sender, RoutedEventArgs e)
        {
            Window_Loaded();

        }
        /// <summary>
        /// Resets the selection, flags and lists and covers the window with the overlay and a blur.
        /// It then starts one task that runs three probe passes in order: serial ports, one
        /// broadcast per local network, then the configured addresses. The buttons stay disabled
        /// until that task invokes Begin.
        /// </summary>
        public void Window_Loaded()
        {
            cxbt.IsEnabled = false;
            dspbt.IsEnabled = false;
            stmbt.IsEnabled = false;
            // Cleared here and set again only by the selection handlers, so an upload cannot
            // target a device from a previous search.
            Isport = false;
            Isnet = false;
            list2.SelectedIndex = -1;
            list1.SelectedIndex = -1;
            list_1.Clear();           //设备清除
            list_2.Clear();           //设备清除
            grid2.Visibility = System.Windows.Visibility.Visible;
            grid1.Effect = new System.Windows.Media.Effects.BlurEffect() { Radius = 60, RenderingBias = System.Windows.Media.Effects.RenderingBias.Performance };
            progressbar.Value = 0;

            // Read on the UI thread before the task starts; the task works from this snapshot.
            string[] portName = SerialPort.GetPortNames();     //串口名称


            Task t = new Task(() =>
            {
                List<string[]> ipxx = MainWindow.GetIp();            //以太网 地址
                // Data runs only after a port opens or a UDP send succeeds, so failed probes skip
                // their step and the bar can stop short of 100.
                bili = 100.0 / (portName.Length + ipxx.Count + Xitongshezhi.list1.Count);
                for (int i = 0; i < portName.Length; i++)
                {
                    // Assigns the shared field, at the same 115200 baud that dspbt_Click and
                    // stmbt_Click use for uploads.
                    sp = new SerialPort(portName[i], 115200);       //初始化

                    try
                    {
                        sp.Open();
                    }
                    catch
                    {
                        // A port that cannot be opened is disposed and skipped without a progress
                        // step.
                        sp.Dispose();
                        sp = null;
                        continue;
                    }
                    // The handler is attached before the probe is written so a fast reply is
                    // caught; anything arriving after the 200 ms sleep and the detach below is
                    // ignored.
                    sp.DataReceived += Port_DataReceived_begin;
                    sp.Write(by1, 0, 6);                           //心跳
                    this.Dispatcher.Invoke(new Ui(Data), null);      //进度条
                    // This sleep is the whole reply window for a serial device.
                    Thread.Sleep(200);                              //休眠
                    sp.DataReceived -= Port_DataReceived_begin;      //移除事件
                    sp.Dispose();
                    sp = null;
                }
                for (int i = 0; i < ipxx.Count; i++)
                {
                    // Local client that shadows the field uc, so discovery leaves the upload
                    // client alone.
                    UdpClient uc = new UdpClient();          //初始化   
                    // Receive throws after 500 ms of silence, and the catch below then ends the
                    // wait for this network.
                    uc.Client.ReceiveTimeout = 500;          // 设置500ms的超时,这样while循环就能够跳出去了
                    uc.EnableBroadcast = true;

                    string broadcast = MainWindow.GetBroadcast(ipxx[i][1], ipxx[i][2]);//广播地址
                     
                    try
                    {
                        // A failed send skips this network without a progress step.
                        uc.Send(by1, by1.Length, broadcast, port);//广播,不想计算广播地址可以发送到0xffffffff,那就是255.255.255.255(全为1就是广播) //发现目标
                    }
                    catch
                    {
                        uc.Close();
                        continue;
                    }

                    // Reads until a matching reply or a timeout. Non-matching datagrams are read
                    // and ignored, and each read starts a fresh 500 ms timeout.
                    while (true)
                    {
                        // Receive replaces this endpoint with the sender's, so ip.Address
                        // afterwards is the answering device.
                        IPEndPoint ip = new IPEndPoint(IPAddress.Any, port);//.............................配置接收广播的本机端口
                        try
                        {
                            byte[] dataFromServer = uc.Receive(ref ip);//一旦有数据我就立刻读取
                            // A datagram shorter than 13 bytes throws IndexOutOfRangeException
                            // here, which the catch treats like a timeout. Bytes after the
                            // thirteenth are not checked.
                            if (dataFromServer[0] == b13[0] && dataFromServer[1] == b13[1] && dataFromServer[2] == b13[2] && dataFromServer[3] == b13[3] && dataFromServer[4] == b13[4] && dataFromServer[5] == b13[5] && dataFromServer[6] == b13[6] && dataFromServer[7] == b13[7] && dataFromServer[8] == b13[8] && dataFromServer[9] == b13[9] && dataFromServer[10] == b13[10] && dataFromServer[11] == b13[11] && dataFromServer[12] == b13[12])//数据处理
                            {
                                // Only the first matching reply per network is recorded, because
                                // the loop ends and the client is closed right after it.
                                list_2.Add(new Message { ip = ip.Address.ToString(), img = netimg });
                                break;
                            }
                        }
                        catch
                        {
                            break;
                        }
                    }
                    uc.Close();
                    uc = null;
                    this.Dispatcher.Invoke(new Ui(Data), null);      //.....刷新进度条

                }
                for (int i = 0; i < Xitongshezhi.list1.Count; i++)
                {
                    UdpClient uc = new UdpClient();            //初始化   
                    uc.Client.ReceiveTimeout = 500;            // 设置500ms的超时,这样while循环就能够跳出去了


                    try
                    {
                        uc.Send(by1, by1.Length, Xitongshezhi.list1[i], port);  //.............发送到对方的端口. ...............................//发现目标
                    }
                    catch
                    {
                        uc.Close();
                        continue;
                    }

                    while (true)
                    {
                        IPEndPoint ip = new IPEndPoint(IPAddress.Any, port);   //接收广播返回端口设置
                        try
                        {
                            byte[] dataFromServer = uc.Receive(ref ip);             //一旦有数据我就立刻读取
                            if (dataFromServer[0] == b13[0] && dataFromServer[1] == b13[1] && dataFromServer[2] == b13[2] && dataFromServer[3] == b13[3] && dataFromServer[4] == b13[4] && dataFromServer[5] == b13[5] && dataFromServer[6] == b13[6] && dataFromServer[7] == b13[7] && dataFromServer[8] == b13[8] && dataFromServer[9] == b13[9] && dataFromServer[10] == b13[10] && dataFromServer[11] == b13[11] && dataFromServer[12] == b13[12])//数据处理
                            {
                                int result = 0;
                                foreach (Message m in list_2)
                                {
                                    if (m.ip == ip.Address.ToString())
                                    {
                                        result++; break;
                                    }
                                }
                                if (result == 0)
                                {
                                    list_2.Add(new Message { ip = ip.Address.ToString(), img = netimg });
                                }

                                break;
                            }
                        }
                        catch
                        {
                            break;
                        }
                    }
                    uc.Close();
                    this.Dispatcher.Invoke(new Ui(Data), null);
                }


                // Runs after all three passes, whatever they found, and re-enables the buttons.
                this.Dispatcher.Invoke(new Ui(Begin), null);               //搜索完成
            });
            t.Start();


       }
        /// <summary>
        /// Runs on a serial-port thread. It acts only when an event finds exactly 13 bytes
        /// buffered. A reply split across events still matches once the count reaches 13, but any
        /// extra byte makes every later check fail.
        /// </summary>
        private void Port_DataReceived_begin(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort s = sender as SerialPort;
            if (s.BytesToRead == 13)
            {
                byte[] by = new byte[13];                     //定义数据缓存区
                s.Read(by, 0, 13);
                if (by[0] == b13[0] && by[1] == b13[1] && by[2] == b13[2] && by[3] == b13[3] && by[4] == b13[4] && by[5] == b13[5] && by[6] == b13[6] && by[7] == b13[7] && by[8] == b13[8] && by[9] == b13[9] && by[10] == b13[10] && by[11] == b13[11] && by[12] == b13[12])
                {
                    // list_1 is changed from the serial thread; the change appears once Begin
                    // refreshes the list.
                    list_1.Add(new Message { port = s.PortName, img = portimg });
                }

            }
        }
        private void Min_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }
        /// <summary>
        /// Releases any serial port still open before the window closes.
        /// </summary>
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            if (sp != null)
            {
                sp.Dispose();
            }
            if (time != null)
            {
                time.Stop();
                time.Dispose();
            }
            this.Close();
        }
        #region 更新
        /// <summary>
        /// DSP upload over serial, called by dspbt_Click with sp already open. It resets Send's
        /// counters, attaches Sport_DataReceived and starts a task that parses the file, transforms
        /// it with Trans and sends the first packet. Every further packet is sent from the
        /// acknowledgement handler.
        /// </summary>
        private void bt1_Click()
        {
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
            openFileDialog.Multiselect = false;
            if (Method.IsChina)
            {
                openFileDialog.Filter = "更新文件|*.ldr*";
            }
            else
            {
                openFileDialog.Filter = "Update file|*.ldr*";
            }
            // ShowDialog returns bool?, so only an explicit cancel lands here. That path disposes
            // the port dspbt_Click opened, and the next attempt reopens it.
            if (openFileDialog.ShowDialog() == false)
            {
                sp.Dispose();
                sp = null;
                return;
            }
            cxbt.IsEnabled = false;
            dspbt.IsEnabled = false;
            stmbt.IsEnabled = false;



            String filename = openFileDialog.FileName;
            byte[] byteArray = null;

            String strFileText = "";
            // The counters shared with Send must start at zero for each upload.
            column1 = 0;
            page1 = 0;
            num = 0;
            yu = 0;
            count = 0;
            grid1.Effect = new System.Windows.Media.Effects.BlurEffect() { Radius = 60, RenderingBias = System.Windows.Media.Effects.RenderingBias.Performance };
            grid2.Visibility = System.Windows.Visibility.Visible;
            // Removing before adding keeps exactly one subscription. Flushing both buffers in
            // between stops stale bytes from passing as an acknowledgement.
            sp.DataReceived -= Sport_DataReceived;
            sp.DiscardOutBuffer();
            sp.DiscardInBuffer();
            sp.DataReceived += Sport_DataReceived;
            Task t = Task.Factory.StartNew(() =>
            {
              try
              {
                // The file is text of hex digits. The "0x" prefixes, runs of eight spaces and CRLF
                // are removed, as on the system page, then the rest is read two characters per
                // byte. Any other character left makes byte.Parse throw inside the task.
                strFileText = System.IO.File.ReadAllText(filename);
                strFileText = strFileText.Replace("0x", "");
                strFileText = strFileText.Replace("        ", "");
                strFileText = strFileText.Replace("\r\n", "");
                // The integer halving drops a trailing odd character. Example: the cleaned text
                // "0A1B2" gives the two bytes 0x0A and 0x1B.
                byteArray = new byte[strFileText.Length / 2];
                for (int j = 0; j < (strFileText.Length / 2); j++)
                {
                    byteArray[j] = byte.Parse(strFileText.Substring(j * 2, 2), System.Globalization.NumberStyles.HexNumber);
                }
                by = Trans(byteArray);
                // Example: 1300 bytes after Trans give num = 2 full packets and yu = 276 bytes for
                // a third, shorter packet.
                num = by.Length / 512;
                yu = by.Length % 512;
                this.Dispatcher.Invoke(new Ui(() =>
                {
                    progressbar.Value = 0;
                }), null);
                // Only the first packet goes out here; Sport_DataReceived sends the rest, one per
                // acknowledgement.
                Send();
              }
              catch
              {
                // Any exception in reading, parsing or the first send reports failure and restores
                // the buttons and overlay.
                MessageBox.Show(Method.IsChina ? "更新失败" : "update error");
                this.Dispatcher.Invoke(new Ui(FailUI), null);
              }
            });

        }
        /// <summary>
        /// DSP upload over UDP, called by dspbt_Click with uc already connected. Two tasks run at
        /// once. t1 reads replies and calls Send for each acknowledgement, while t2 parses the file
        /// and sends the first packet.
        /// </summary>
        private void bt2_Click()
        {
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
            openFileDialog.Multiselect = false;
            if (Method.IsChina)
            {
                openFileDialog.Filter = "更新文件|*.ldr*";
            }
            else
            {
                openFileDialog.Filter = "Update file|*.ldr*";
            }
            if (openFileDialog.ShowDialog() == false)
            {
                if (sp != null)
                {
                    sp.Dispose();
                    sp = null;
                }
                return;
            }
            cxbt.IsEnabled = false;
            dspbt.IsEnabled = false;
            stmbt.IsEnabled = false;




            String filename = openFileDialog.FileName;
            byte[] byteArray = null;

            String strFileText = "";
            column1 = 0;
            page1 = 0;
            num = 0;
            yu = 0;
            count = 0;
            grid1.Effect = new System.Windows.Media.Effects.BlurEffect() { Radius = 60, RenderingBias = System.Windows.Media.Effects.RenderingBias.Performance };
            grid2.Visibility = System.Windows.Visibility.Visible;
            // Each Receive overwrites this endpoint. Because uc is connected, only datagrams from
            // the selected device arrive.
            var ip = new IPEndPoint(IPAddress.Any, Method.port);

            Task t1 = Task.Factory.StartNew(() =>
            {
                while (true)
                {
                    byte[] by;
                    try
                    {
                        by = uc.Receive(ref ip);
                    }
                    catch
                    {
                        // After a finished upload SuccessUI has closed uc and set it to null, so
                        // the resulting exception ends the loop silently. Any other failure,
                        // including 2000 ms without a reply, falls through to the error message.
                        if (uc == null)
                        {
                            return;
                        }
                        break;
                    }
                    // Only four-byte datagrams count as acknowledgements; other lengths are
                    // ignored and reading continues.
                    if (by.Length == 4)
                    {
                        if (by[0] != 0x6f || by[1] != 0x6b)//!=ok字符
                        {
                            break;
                        }
                        // Send runs on this task. When the image is finished it invokes SuccessUI,
                        // after which the next Receive fails and the loop returns as described
                        // above.
                        Send();
                    }
                }
                if (Method.IsChina)
                {
                    MessageBox.Show("更新失败");
                }
                else
                {
                    MessageBox.Show("update error");
                }
                this.Dispatcher.Invoke(new Ui(FailUI), null);

                return;
            });
            Task t2 = Task.Factory.StartNew(() =>
            {
                // Same hex-text parsing as bt1_Click. The first Send goes out from this task while
                // t1 is already waiting for the reply.
                strFileText = System.IO.File.ReadAllText(filename);
                strFileText = strFileText.Replace("0x", "");
                strFileText = strFileText.Replace("        ", "");
                strFileText = strFileText.Replace("\r\n", "");
                byteArray = new byte[strFileText.Length / 2];
                for (int j = 0; j < (strFileText.Length / 2); j++)
                {
                    byteArray[j] = byte.Parse(strFileText.Substring(j * 2, 2), System.Globalization.NumberStyles.HexNumber);
                }
                by = Trans(byteArray);
                num = by.Length / 512;
                yu = by.Length % 512;
                this.Dispatcher.Invoke(new Ui(() =>
                {
                    progressbar.Value = 0;
                }), null);
                Send();
            });
            
        }
        /// <summary>
        /// Acknowledgement handler for serial DSP uploads, running on the serial thread. It waits
        /// until at least four bytes are buffered and consumes exactly four. An "ok" prefix sends
        /// the next packet; anything else reports failure. The last two of the four bytes are not
        /// checked, and any bytes beyond four wait for the next event.
        /// </summary>
        private void Sport_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (sp.BytesToRead >= 4)
            {
                byte[] by = new byte[4];
                sp.Read(by, 0, 4);
                if (by[0] == 0x6f && by[1] == 0x6b)
                {
                    Send();
                }
                else
                {
                    if (Method.IsChina)
                    {
                        MessageBox.Show("更新失败");
                    }
                    else
                    {
                        MessageBox.Show("update error");
                    }
                    this.Dispatcher.Invoke(new Ui(FailUI), null);
                }
            }
        }
        /// <summary>
        /// Set only by the selection handlers and cleared by Window_Loaded; they decide whether
        /// Send and Send2 write to sp or to uc.
        /// </summary>
        bool Isport, Isnet;
        /// <summary>
        /// Builds and sends the next DSP packet: four fixed header bytes, sector column1, page
        /// page1, 512 data bytes taken from by at count * 512, and a final checksum byte from
        /// Method.JiaoYan. Below num, count gives a full packet. At num, count gives the tail of yu
        /// bytes or the finish. Above num, it finishes.
        /// </summary>
        public void Send()
        {
            byte[] bytes = null;
            if (num == count)   //结束了 
            {
                // The buffer is prefilled with 0xFF, so data positions after the yu copied bytes
                // keep 0xFF. Example: with yu = 276, bytes 6–281 hold data and 282–517 stay 0xFF.
                if (yu != 0)
                {
                    bytes = new byte[519];
                    for (int i = 0; i < 519; i++)
                    {
                        bytes[i] = 0xff;
                    }
                    bytes[0] = 0xff;
                    bytes[1] = 0x11;
                    bytes[2] = 0x00;
                    bytes[3] = 0x2E;
                    bytes[4] = (byte)column1;
                    bytes[5] = (byte)page1;
                    Buffer.BlockCopy(by, count * 512, bytes, 6, yu);
                }
                else
                {
                    // The image ended on a 512-byte boundary: the counters are reset, the serial
                    // port is released and success is shown, with no further packet sent.
                    bytes = null;
                    column1 = 0;
                    page1 = 0;
                    num = 0;
                    yu = 0;
                    count = 0;
                    if (sp != null)
                    {
                        sp.DataReceived -= Sport_DataReceived;
                        sp.Dispose();
                        sp = null;
                    }
                    this.Dispatcher.Invoke(new Ui(SuccessUI), null);
                    return;
                }
            }
            else if (num < count)     //出现严重错误
            {
                // Reached on the acknowledgement that follows a tail packet, because sending the
                // tail raised count to num + 1; it finishes exactly like the branch above.
                bytes = null;
                column1 = 0;
                page1 = 0;
                num = 0;
                yu = 0;
                count = 0;
                if (sp != null)
                {
                    sp.DataReceived -= Sport_DataReceived;
                    sp.Dispose();
                    sp = null;
                }
                this.Dispatcher.Invoke(new Ui(SuccessUI), null);
                return;
            }
            else   //正确
            {
                bytes = new byte[519];
                bytes[0] = 0xff;
                bytes[1] = 0x11;
                bytes[2] = 0x00;
                bytes[3] = 0x2E;
                bytes[4] = (byte)column1;
                bytes[5] = (byte)page1;
                // Full packet: bytes 6–517 carry data and byte 518 gets the checksum, 519 bytes in
                // all.
                Buffer.BlockCopy(by, count * 512, bytes, 6, 512);
            }
            // The array passed to JiaoYan includes this last position, which is still 0 for a full
            // packet and 0xFF for the tail.
            bytes[bytes.Length - 1] = Method.JiaoYan(bytes);
            if (Isport)
            {
                sp.Write(bytes, 0, bytes.Length);
            }

            if (Isnet)
            {
                uc.Send(bytes, bytes.Length);


            }
            // Advanced before the progress text is built, so the sector and page shown are where
            // the next packet will go.
            count++;
            // Eight pages per sector: page1 runs 0–7, then column1 goes up by one. Example: after
            // 10 packets page1 is 2 and column1 is 1. column1 is sent as a byte, so it wraps after
            // 255.
            if (page1 == 7)
            {
                page1 = 0;
                column1++;
            }
            else
            {
                page1++;
            }
            this.Dispatcher.Invoke(new Ui(() =>
            {

                // Integer percentage. After a tail packet count exceeds num, and the ProgressBar
                // coerces the result to its Maximum. Example: num = 2 with a tail gives 3 * 100 /
                // 2 = 150.
                progressbar.Value = count * 100 / num;
                if (Model.Method.IsChina)
                {
                    bartxt.Text = string.Format("正在更新：扇区{0}/页数{1}", column1, page1);
                }
                else
                {
                    bartxt.Text = string.Format("Updating：sector{0}/pages{1}", column1, page1);
                }
                
            }), null);
        }
        /// <summary>
        /// Pads the input with 0xFF to a multiple of four bytes, then reverses the byte order
        /// within each four-byte word. Example: 01 02 03 04 05 06 is padded to 01 02 03 04 05 06 FF
        /// FF and becomes 04 03 02 01 FF FF 06 05. An empty input gives an empty array.
        /// </summary>
        private byte[] Trans(byte[] b)
        {
            int i = b.Length % 4;
            byte[] byte1 = null;
            if (i == 0)
            {
                byte1 = new byte[b.Length];
                Buffer.BlockCopy(b, 0, byte1, 0, b.Length);
            }
            else
            {
                byte1 = new byte[b.Length + (4 - i)];
                Buffer.BlockCopy(b, 0, byte1, 0, b.Length);
                byte1[b.Length] = 0xff;
                for (int j = b.Length; j < byte1.Length; j++)
                {
                    byte1[j] = 0xff;
                }
            }
            byte[] byte2 = new byte[byte1.Length];
            for (int j = 0; j < byte1.Length; j += 4)
            {
                byte2[j] = byte1[j + 3];
                byte2[j + 1] = byte1[j + 2];
                byte2[j + 2] = byte1[j + 1];
                byte2[j + 3] = byte1[j + 0];
            }
            return byte2;
        }
        /// <summary>
        /// Transformed DSP image read by Send, one 512-byte slice per packet.
        /// </summary>
        byte[] by;
        /// <summary>
        /// Send's shared state. column1 and page1 address the next packet, num and yu are the
        /// full-packet count and remainder, and count is the number of packets sent so far. Each
        /// upload zeroes them before its first Send.
        /// </summary>
        int column1, page1, num, yu, count;
        /// <summary>
        /// Runs on the UI thread at the end of an upload. It re-enables the buttons and removes the
        /// overlay. For network uploads it closes uc and sets it to null, which lets the pending
        /// receive loop end without an error message.
        /// </summary>
        private void SuccessUI()
        {
            if (Method.IsChina)
            {
                MessageBox.Show("更新成功!  ");
            }
            else
            {
                MessageBox.Show("Update success!");
            }
            cxbt.IsEnabled = true;
            dspbt.IsEnabled = true;
            stmbt.IsEnabled = true;
            if (Isnet)
            {
                uc.Close();
                uc = null;
            }
            grid2.Visibility = System.Windows.Visibility.Hidden;
            grid1.Effect = null;
        }
        /// <summary>
        /// Restores the buttons and removes the overlay after an update that did not finish.
        /// </summary>
        private void FailUI()
        {
            cxbt.IsEnabled = true;
            dspbt.IsEnabled = true;
            stmbt.IsEnabled = true;
            grid2.Visibility = System.Windows.Visibility.Hidden;
            grid1.Effect = null;
        }
        #endregion

        #region MCU更新

        /// <summary>
        /// STM counterparts of num, yu and count, used by Send2.
        /// </summary>
        int num2, yu2, count2;
        /// <summary>
        /// STM image after Trans, read by Send2 one 512-byte slice at a time.
        /// </summary>
        byte[] bb1;
        /// <summary>
        /// Set to 1 once Button_Click2 has sent its extra leading packet; cleared at the start of
        /// each network STM upload.
        /// </summary>
        int cccc;
        //串口更新
        private void Button_Click()
        {
            // STM upload over serial, called by stmbt_Click with sp open. It reads the file as raw
            // bytes and attaches Sport_DataReceived1. A task then transforms the image and writes
            // a six-byte command; no data packet is sent until the device answers that command.
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
            //打开文件
            openFileDialog.DefaultExt = ".*";
            if (Method.IsChina)
            {
                openFileDialog.Filter = "更新文件|*.bin*";
            }
            else
            {
                openFileDialog.Filter = "Update file|*.bin*";
            }
            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog() == true)
            {
                cxbt.IsEnabled = false;
                dspbt.IsEnabled = false;
                stmbt.IsEnabled = false;
                grid1.Effect = new System.Windows.Media.Effects.BlurEffect() { Radius = 60, RenderingBias = System.Windows.Media.Effects.RenderingBias.Performance };
                grid2.Visibility = System.Windows.Visibility.Visible;
                var fileName = openFileDialog.FileName;
                byte[] imgBytes = System.IO.File.ReadAllBytes(fileName);
                num2 = 0;
                yu2 = 0;
                count2 = 0;
                // Flushed both before and after swapping the handler, so nothing left from earlier
                // traffic reaches Sport_DataReceived1.
                sp.DiscardOutBuffer();
                sp.DiscardInBuffer();
                sp.DataReceived -= Sport_DataReceived1;
                sp.DiscardOutBuffer();
                sp.DiscardInBuffer();
                sp.DataReceived += Sport_DataReceived1;
                System.Threading.Tasks.Task t = System.Threading.Tasks.Task.Factory.StartNew(() =>
                {


                    bb1 = Trans(imgBytes);
                    num2 = bb1.Length / 512;
                    yu2 = bb1.Length % 512;
                    this.Dispatcher.Invoke(new Ui(() =>
                    {
                        progressbar.Value = 0;
                    }), null);
                    // From here on the transfer is driven by Sport_DataReceived1 and Send2.
                    sp.Write(new byte[6] { 0xff, 0x11, 0x00, 0x82, 00, 0x92 }, 0, 6);
                });

            }
            else if (sp != null)
            {
                // Cancelling releases the port that stmbt_Click opened.
                sp.Dispose();
                sp = null;
            }

        }
        //以太网更新
        private void Button_Click2()
        {
            // STM upload over UDP, called by stmbt_Click with uc connected. A task reads replies
            // and calls Send2 for each six-byte datagram equal to FF 00 00 80 00 7F. This method,
            // still on the UI thread, transforms the image and sends two six-byte packets, the
            // first identical to by1.
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
            //打开文件
            openFileDialog.DefaultExt = ".*";
            if (Method.IsChina)
            {
                openFileDialog.Filter = "更新文件|*.bin*";
            }
            else
            {
                openFileDialog.Filter = "Update file|*.bin*";
            }
            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog() == true)
            {
                cxbt.IsEnabled = false;
                dspbt.IsEnabled = false;
                stmbt.IsEnabled = false;
                grid1.Effect = new System.Windows.Media.Effects.BlurEffect() { Radius = 60, RenderingBias = System.Windows.Media.Effects.RenderingBias.Performance };
                grid2.Visibility = System.Windows.Visibility.Visible;
                Message m = list2.SelectedItem as Message;
                var filename = openFileDialog.FileName;
                byte[] imgBytes = System.IO.File.ReadAllBytes(filename);

                num2 = 0;
                yu2 = 0;
                count2 = 0;
                cccc = 0;
                System.Threading.Tasks.Task t = System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    var ip = new IPEndPoint(IPAddress.Any, Method.port);
                    while (true)
                    {
                        byte[] by;
                        try
                        {
                            by = uc.Receive(ref ip);
                        }
                        catch
                        {
                            // A non-null uc means a timeout or socket error during the upload;
                            // null means SuccessUI ended it, so no error is shown.
                            if (uc != null)
                            {
                                MessageBox.Show(Method.IsChina ? "更新失败" : "update error");
                                this.Dispatcher.Invoke(new Ui(FailUI), null);
                            }
                            break;
                        }

                        // These nested checks form the same exact six-byte match as in
                        // Sport_DataReceived1; anything else is ignored and reading continues.
                        if (by.Length == 6)
                        {
                            if (by[0] == 0xff)
                            {
                                if (by[1] == 0x00)
                                {
                                    if (by[2] == 0x00)
                                    {
                                        if (by[4] == 0x00)
                                        {
                                            if (by[5] == 0x7f)
                                            {
                                                if (by[3] == 0x80)
                                                {
                                                    Send2();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                });
                // The counters are set before the command below, so Send2 sees them when the first
                // reply arrives on the task.
                bb1 = Trans(imgBytes);
                num2 = bb1.Length / 512;
                yu2 = bb1.Length % 512;
                this.Dispatcher.Invoke(new Ui(() =>
                {
                    progressbar.Value = 0;
                }), null);
                if (cccc == 0)
                {
                    cccc = 1;
                    // These sleeps block the UI thread for 300 ms in total.
                    System.Threading.Thread.Sleep(200);
                    uc.Send(new byte[6] { 0xff, 0x11, 0x00, 0x01, 01, 0x12 }, 6);
                    System.Threading.Thread.Sleep(100);
                }
                uc.Send(new byte[6] { 0xff, 0x11, 0x00, 0x82, 00, 0x92 }, 6);




            }
        }
        /// <summary>
        /// Serial reply handler for STM uploads; it consumes six bytes once at least six are
        /// buffered. A reply of FF 00 00 X 00 7F calls Send2 only when X is 0x80; other X values
        /// are dropped. Any other six bytes trigger a 200 ms pause, a flush and a resend of the
        /// command. num2 and yu2 are recomputed but count2 is kept, so the next accepted reply
        /// continues from the same packet.
        /// </summary>
        private void Sport_DataReceived1(object sender, SerialDataReceivedEventArgs e)
        {
            if (sp.BytesToRead >= 6)
            {
                byte[] by = new byte[6];
                sp.Read(by, 0, 6);
                if (by[0] == 0xff && by[1] == 0x00 && by[2] == 0x00 && by[4] == 0x00 && by[5] == 0x7f)
                {
                    if (by[3] == 0x80)
                    {
                        Send2();
                    }
                }
                else
                {
                    System.Threading.Thread.Sleep(200);
                    sp.DiscardInBuffer();
                    sp.DiscardOutBuffer();
                    num2 = bb1.Length / 512;
                    yu2 = bb1.Length % 512;
                    sp.Write(new byte[6] { 0xff, 0x11, 0x00, 0x82, 00, 0x92 }, 0, 6);
                }
            }
        }
        /// <summary>
        /// STM packet builder, driven by count2 the way Send is driven by count. Packets carry the
        /// header FF 11 00 80, then data, then a checksum, with no sector or page bytes. Full
        /// packets are 517 bytes (data 4–515, checksum 516); the tail is 5 + yu2 bytes with no
        /// padding. When data runs out, it sends a six-byte packet on the active link and shows
        /// success.
        /// </summary>
        public void Send2()
        {
            byte[] bytes = null;
            if (num2 == count2)   //结束了 
            {
                if (yu2 != 0)
                {
                    bytes = new byte[5 + yu2];
                    bytes[0] = 0xff;
                    bytes[1] = 0x11;
                    bytes[2] = 0x00;
                    bytes[3] = 0x80;
                    Buffer.BlockCopy(bb1, count2 * 512, bytes, 4, yu2);
                }
                else
                {
                    // The image ended on a 512-byte boundary; this closing packet is written
                    // before the serial port is released.
                    bytes = new byte[6] { 0xff, 0x11, 0x00, 0x81, 00, 0x91 };
                    if (Isport)
                    {
                        sp.Write(bytes, 0, 6);
                        sp.DataReceived -= Sport_DataReceived1;
                        sp.Dispose();
                        sp = null;

                    }
                    if (Isnet)
                    {
                        uc.Send(bytes, 6);
                    }
                    this.Dispatcher.Invoke(new Ui(SuccessUI), null);
                    return;
                }
            }
            else if (num2 < count2)     //出现严重错误
            {
                // Reached after a tail packet has pushed count2 to num2 + 1; it finishes like the
                // branch above.
                bytes = new byte[6] { 0xff, 0x11, 0x00, 0x81, 00, 0x91 };
                if (Isport)
                {
                    sp.Write(bytes, 0, 6);
                    sp.DataReceived -= Sport_DataReceived1;
                    sp.Dispose();
                    sp = null;
                }
                if (Isnet)
                {
                    uc.Send(bytes, 6);
                }
                this.Dispatcher.Invoke(new Ui(SuccessUI), null);
                return;
            }
            else   //正确
            {
                bytes = new byte[517];
                bytes[0] = 0xff;
                bytes[1] = 0x11;
                bytes[2] = 0x00;
                bytes[3] = 0x80;
                Buffer.BlockCopy(bb1, count2 * 512, bytes, 4, 512);
            }
            bytes[bytes.Length - 1] = Method.JiaoYan(bytes);
            if (Isport)
            {
                // A failed serial write returns before count2 advances, so this call sends nothing
                // further.
                try
                {
                    sp.Write(bytes, 0, bytes.Length);
                }
                catch
                {
                    return;
                }
            }

            if (Isnet)
            {
                uc.Send(bytes, bytes.Length);


            }
            count2++;
            this.Dispatcher.Invoke(new Ui(() =>
            {

                // Integer percentage as in Send; above 100 after a tail, where the ProgressBar
                // coerces it to its Maximum.
                progressbar.Value = count2 * 100 / num2;

            }), null);
        }



        #endregion

        #region xiao ToolBar
        /// <summary>
        /// Repeats the whole search; the buttons stay disabled until it completes.
        /// </summary>
        private void cxbt_Click(object sender, RoutedEventArgs e)
        {
            Window_Loaded();
        }

        /// <summary>
        /// Needs a selected device. For a serial device it opens the selected port at 115200 and
        /// hands over to bt1_Click. For a network device it creates uc with a 2000 ms receive
        /// timeout and connects it to the selected address on Method.port before calling bt2_Click.
        /// Connect makes uc.Send go to that address and Receive accept only its datagrams.
        /// </summary>
        private void dspbt_Click(object sender, RoutedEventArgs e)
        {
            if (!Isport && !Isnet)
            {
                if (Method.IsChina)
                {
                    MessageBox.Show("没有选择要连接的设备！");
                }
                else
                {
                    MessageBox.Show("No device to connect was selected！");
                }
                return;
            }
            if (Isport)
            {
                // bt1_Click disables these again once a file is chosen.
                cxbt.IsEnabled = true;
                dspbt.IsEnabled = true;
                stmbt.IsEnabled = true;
                Message m = list1.SelectedItem as Message;
                 sp = new SerialPort(m.port, 115200);
                try { sp.Open(); }
                catch 
                {
                    if (Method.IsChina)
                    {
                        System.Windows.MessageBox.Show("连接错误");
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("connect error");
                    }
                    sp.Dispose();
                    sp = null; return; }
                bt1_Click();
            }
            if (Isnet)
            {
                Message m = list2.SelectedItem as Message;

                uc = new UdpClient();
                uc.Client.ReceiveTimeout = 2000;
                IPEndPoint iep = new IPEndPoint(IPAddress.Parse(m.ip), Method.port);
                uc.Connect(iep);
                bt2_Click();



            }
        }

        /// <summary>
        /// Same pattern as dspbt_Click, but leads to the STM routines Button_Click and
        /// Button_Click2. The serial port is configured with no parity and one stop bit at 115200
        /// baud.
        /// </summary>
        private void stmbt_Click(object sender, RoutedEventArgs e)
        {
            if (!Isport && !Isnet)
            {
                if (Method.IsChina)
                {
                    MessageBox.Show("没有选择要连接的设备！");
                }
                else
                {
                    MessageBox.Show("No device to connect was selected！");
                }
                return;
            }
            if (Isport)
            {
                cxbt.IsEnabled = true;
                dspbt.IsEnabled = true;
                stmbt.IsEnabled = true;
                Message m = list1.SelectedItem as Message;
                 sp = new SerialPort();
                sp.PortName = m.port;
                sp.Parity = Parity.None;
                sp.StopBits = StopBits.One;
                sp.BaudRate = 115200;
                 
                try { sp.Open(); }
                catch
                {
                    if (Method.IsChina)
                    {
                        System.Windows.MessageBox.Show("连接错误");
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("connect error");
                    }
                    sp.Dispose();
                    sp = null; return; }
                Button_Click();
            }
            if (Isnet)
            {
                Message m = list2.SelectedItem as Message;

                uc = new UdpClient();
                uc.Client.ReceiveTimeout = 2000;
                IPEndPoint iep = new IPEndPoint(IPAddress.Parse(m.ip), Method.port);
                uc.Connect(iep);
                Button_Click2();



            }
        }

        /// <summary>
        /// Each flag marks that the other list's handler has just cleared this list, so the change
        /// event that clearing raises is ignored once.
        /// </summary>
        bool b1, b2;
        /// <summary>
        /// Keeps at most one list selected and sets Isport for a serial choice. Example: list2 has
        /// a selection and the user picks in list1. b2 is set and list2 is cleared; list2's handler
        /// sees b2, resets it and does nothing; then Isport becomes true.
        /// </summary>
        private void list1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!b1)
            {
                if (list2.SelectedIndex != -1)
                {
                    b2 = true;
                    list2.SelectedIndex = -1;
                }
                // Clearing to -1 leaves Isport and Isnet as they were.
                if (list1.SelectedIndex >= 0)
                {
                    Isport = true;
                    Isnet = false;
                }

            }
            else
            {
                b1 = false;
            }

        }

        private void list2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!b2)
            {
                if (list1.SelectedIndex != -1)
                {
                    b1 = true;
                    list1.SelectedIndex = -1;
                }
                if (list2.SelectedIndex >= 0)
                {
                    Isport = false;
                    Isnet = true;
                }

            }
            else
            {
                b2 = false;
            }
        }
        #endregion

        /// <summary>
        /// Starts a window drag on a left press whose position, measured from the title element's
        /// origin, is below the window's own width and height.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)   //拖动窗口
        {
            base.OnMouseLeftButtonDown(e);
            Point temppoint = e.GetPosition(title);

            if (e.LeftButton == MouseButtonState.Pressed && temppoint.X < ActualWidth && temppoint.Y < ActualHeight)
                DragMove();
        }
        /// <summary>
        /// One list entry: port is set for serial devices and ip for network devices, and img
        /// chooses the icon.
        /// </summary>
        private class Message
        {
            public string port { get; set; }
            public string ip { get; set; }
            public ImageSource img { get; set; }


        }
        /// <summary>
        /// Advances the discovery bar by one probe's share; it is invoked through the Dispatcher
        /// after each probe.
        /// </summary>
        public void Data()
        {
            progressbar.Value += bili;
        }

    }
}
