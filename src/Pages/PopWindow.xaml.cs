/*
 * Finds devices that answer a fixed probe frame with a fixed 13-byte reply, lists them, and
 * connects to the one the user picks. Window_Loaded scans on a background task in three phases:
 * every serial port, then a broadcast per local address, then each address in Xitongshezhi.list1.
 * Each finished target advances the progress bar through the Dispatcher, and Begin shows the
 * results at the end. The two selection handlers keep only one list selected and record its kind
 * in Isport/Isnet. button1_Click or a double-click then connects. A serial link is finished later
 * in Port_DataReceived1 and a UDP link is finished at once; either stores the link in Method and
 * calls MainWindow.main.Start.
 */
using 专业数字影院音频处理器.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Management;
using System.Net;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Threading;
using System.Threading.Tasks;

namespace 专业数字影院音频处理器.Pages
{
    /// <summary>
    /// PopWindow.xaml 的交互逻辑
    /// </summary>
    public partial class PopWindow : UserControl
    {
        public PopWindow()
        {
            InitializeComponent();
            // The static pop field points at the most recently constructed instance.
            pop = this;
        }
        public static PopWindow pop;
        #region 连接设备
        /// <summary>
        /// Progress step per probed target, so that all targets together add up to 100. Example: 2
        /// serial ports, 1 local address and 2 configured addresses give 100/5 = 20 per step. With
        /// no targets at all the division yields infinity, but no step ever adds it.
        /// </summary>
        private double bili;
        public delegate void UIdata();
        private delegate void UI();
        /// <summary>
        /// Probe frame written to every serial port and UDP target.
        /// </summary>
        byte[] by = new byte[] { 0xff, 0x11, 0x00, 0x01, 0x01, 0x12 };
        /// <summary>
        /// Copied from Method.port when the control is constructed, so later changes to Method.port
        /// are not seen here.
        /// </summary>
        int port = Method.port;
        /// <summary>
        /// list holds the serial-port hits for list1, and list_1 holds the network hits for list2.
        /// </summary>
        List<Message> list = new List<Message>();
        List<Message> list_1 = new List<Message>();
        /// <summary>
        /// Expected reply: a response counts as a device only when its first 13 bytes equal these,
        /// compared byte by byte.
        /// </summary>
        byte[] b13 = new byte[] { 0xff, 0x00, 0x00, 0x01, 0x01, 0x33, 0x47, 0x41, 0x75, 0x64, 0x69, 0x6f, 0x6d };
        ImageSource portimg = new BitmapImage(new Uri("pack://application:,,,/image/usb.png"));
        ImageSource netimg = new BitmapImage(new Uri("pack://application:,,,/image/net.png"));
        /// <summary>
        /// List entry: port is set for serial hits, ip for network hits, and img chooses the icon.
        /// </summary>
        class Message
        {
            public string port { set; get; }
            public string ip { set; get; }
            public ImageSource img { set; get; }
        }
        /// <summary>
        /// Closes without connecting: it removes the effect from MainWindow.main.engrid, re-enables
        /// it and hides engrid3.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            MainWindow.main.engrid.Effect = null;
            MainWindow.main.engrid.IsEnabled = true;
            MainWindow.main.engrid3.Visibility = Visibility.Hidden;
        }
        /// <summary>
        /// Invoked on the UI thread by the scan task after each target.
        /// </summary>
        public void Data()
        {
            progressbar.Value += bili;
        }
        /// <summary>
        /// Runs on the UI thread after the scan. Items.Refresh is needed because List&lt;T&gt;
        /// raises no change notifications, so items added during the scan would not otherwise
        /// appear.
        /// </summary>
        public void Begin()
        {
            list1.ItemsSource = list;
            list2.ItemsSource = list_1;
            list1.Items.Refresh();
            list2.Items.Refresh();
            grid3.Visibility = Visibility.Hidden;
            grid1.Visibility = Visibility.Visible;
        }
        public void Window_Loaded()
        {
            // The lists are emptied and the progress grid replaces the list grid before a new scan
            // starts.
            list.Clear();
            list_1.Clear();
            grid3.Visibility = Visibility.Visible;
            grid1.Visibility = Visibility.Hidden;
            progressbar.Value = 0;
            // Port names are read here, before the task starts, and the task body captures this
            // array.
            string[] strs = SerialPort.GetPortNames();
            

            // The task is started and not awaited, so this method returns at once. The lists are
            // filled from the worker thread and from serial event threads.
            Task task = new Task(() =>
            {

                List<string[]> iplist = MainWindow.GetIp();
                // The three counts are the sizes of the three scan phases below.
                bili = 100d / (strs.Length + iplist.Count + Xitongshezhi.list1.Count);
                for (int i = 0; i < strs.Length; i++)
                {
                    // A port that fails to open is skipped without a progress step.
                    SerialPort p = new SerialPort(strs[i],115200);
                    try
                    {
                        p.Open();
                    }
                    catch
                    {
                        p.Dispose();
                        continue;
                    }
                    p.ReadTimeout = 500;
                    // Port_DataReceived must see the reply within the 300 ms sleep. After that the
                    // handler is detached and the port is disposed, so later replies are lost.
                    p.DataReceived +=Port_DataReceived; 
                    p.Write(by, 0, 6);
                    this.Dispatcher.Invoke(new UIdata(this.Data));
                    Thread.Sleep(300);
                    p.DataReceived -= Port_DataReceived;
                    p.Dispose();
                }
                // Broadcast phase: sends the probe to the address GetBroadcast builds from
                // elements 1 and 2 of each entry. Replies are read until the first match or until
                // the 500 ms receive timeout throws, so only the first matching responder per
                // address is added.
                for (int i = 0; i < iplist.Count; i++)
                {
                    UdpClient u = new UdpClient();
                    u.Client.ReceiveTimeout = 500;
                    u.EnableBroadcast = true;
                    try
                    {
                        string ip = MainWindow.GetBroadcast(iplist[i][1], iplist[i][2]);
                        u.Send(by, by.Length, ip, port);
                    }
                    catch
                    {
                        u.Close();
                        continue;
                    }
                    while (true)
                    {
                        // Reset before each receive; Receive overwrites it with the sender's
                        // address.
                        IPEndPoint iepoint = new IPEndPoint(IPAddress.Any, port);
                        try
                        {
                            byte[] cp13 = u.Receive(ref iepoint);
                            // A datagram shorter than 13 bytes throws on indexing and, being
                            // caught, ends the loop just like a timeout.
                            if (cp13[0] == b13[0] && cp13[1] == b13[1] && cp13[2] == b13[2] && cp13[3] == b13[3] && cp13[4] == b13[4] && cp13[5] == b13[5] && cp13[6] == b13[6] && cp13[7] == b13[7] && cp13[8] == b13[8] && cp13[9] == b13[9] && cp13[10] == b13[10] && cp13[11] == b13[11] && cp13[12] == b13[12])
                            {
                                list_1.Add(new Message { ip = iepoint.Address.ToString(), img = netimg });
                                break;
                            }
                        }
                        catch
                        {
                            break;
                        }
                    }
                    u.Close();
                    this.Dispatcher.Invoke(new UIdata(this.Data));
                }
                // Unicast phase to each configured address. A responder already found by broadcast
                // is not added twice: its address is looked up in list_1 first.
                for (int i = 0; i < Xitongshezhi.list1.Count; i++)
                {
                    UdpClient u = new UdpClient();
                    u.Client.ReceiveTimeout = 500;
                    try
                    {
                        u.Send(by, by.Length, Xitongshezhi.list1[i], port);
                    }
                    catch
                    {
                        u.Close();
                        continue;
                    }
                    while (true)
                    {
                        IPEndPoint iepoint = new IPEndPoint(IPAddress.Any, port);
                        try
                        {
                            byte[] cp13 = u.Receive(ref iepoint);
                            if (cp13[0] == b13[0] && cp13[1] == b13[1] && cp13[2] == b13[2] && cp13[3] == b13[3] && cp13[4] == b13[4] && cp13[5] == b13[5] && cp13[6] == b13[6] && cp13[7] == b13[7] && cp13[8] == b13[8] && cp13[9] == b13[9] && cp13[10] == b13[10] && cp13[11] == b13[11] && cp13[12] == b13[12])
                            {
                                // b counts matching entries; the break limits it to 0 or 1.
                                int b = 0;
                                foreach (Message m in list_1)
                                {
                                    if (m.ip == iepoint.Address.ToString())
                                    {
                                        b++;
                                        break;
                                    }
                                }
                                if(b==0)
                                {
                                    list_1.Add(new Message { ip = iepoint.Address.ToString(), img = netimg });
                                }
                                break;
                            }
                        }
                        catch
                        {
                            break;
                        }
                    }
                    u.Close();
                    this.Dispatcher.Invoke(new UIdata(this.Data));
                }
                // Swaps the progress view for the lists only after all three phases.
                this.Dispatcher.Invoke(new UIdata(this.Begin));
            });
            task.Start();
        }
        /// <summary>
        /// Isport and Isnet record which list last got a selection; both false means nothing is
        /// selected yet.
        /// </summary>
        bool Isport=false;
        bool Isnet=false;
        /// <summary>
        /// The serial port of the latest connection attempt, kept so the next attempt can close it
        /// first.
        /// </summary>
        SerialPort pendingport;
        /// <summary>
        /// Re-entry guards. Clearing one list's selection from the other list's handler raises that
        /// list's SelectionChanged. The flag makes that nested call only reset the flag. Example:
        /// with list2 at index 0, the user picks in list1. list1's handler sets b2 and sets list2
        /// to -1. list2's handler then sees b2, clears it, and leaves Isport/Isnet as list1 set
        /// them.
        /// </summary>
        bool b1=false,b2=false;
        private void Port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort sp = sender as SerialPort;
            // Acts only when exactly 13 bytes are buffered. Any other count is ignored and the
            // bytes stay in the buffer.
            if (sp.BytesToRead == 13)
            {
                byte[] b = new byte[13];
                try
                {
                    // A failed read is swallowed. b stays all zeros, which fails the comparison
                    // because b13 starts with 0xff.
                    sp.Read(b, 0, 13);
                }
                catch
                {
                    
                }
                if (b[0] == b13[0] && b[1] == b13[1] && b[2] == b13[2] && b[3] == b13[3] && b[4] == b13[4] && b[5] == b13[5] && b[6] == b13[6] && b[7] == b13[7] && b[8] == b13[8] && b[9] == b13[9] && b[10] == b13[10] && b[11] == b13[11] && b[12] == b13[12])
                {
                    list.Add(new Message { port = sp.PortName, img = portimg });
                }
            }
        }
        /// <summary>
        /// A selection made here clears any selection in list2 and marks the choice as serial.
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

        /// <summary>
        /// Mirror of list1_SelectionChanged: clears list1 and marks the choice as network.
        /// </summary>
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
       

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            if (!Isport && !Isnet)
            {
                MessageBox.Show("没有选择要连接的设备！");
                return;
            }
            // Method.type is 1 when rb1 is checked, otherwise 2. It is set before either
            // connection path.
            if (rb1.IsChecked.Value)
            {
                Method.type = 1;
            }
            else
            {
                Method.type = 2;
            }
            if (Isport)
            {
                Message m = list1.SelectedItem as Message;
                if (m != null)
                {
                    // Any open serial link and any earlier pending attempt are closed before the
                    // new port is opened.
                    if (Method.sport != null)
                    {
                        if (Method.sport.IsOpen)
                        {
                            Method.sport.Close();
                        }
                    }
                        if (pendingport != null && pendingport.IsOpen)
                        {
                            pendingport.Close();
                        }
                        SerialPort p = new SerialPort(m.port, 115200);
                        pendingport = p;
                        try
                        {
                            p.Open();
                            // The handler is attached after Open and before the probe is written.
                            // The connection completes in Port_DataReceived1, and if no matching
                            // reply arrives nothing further happens.
                            p.DataReceived += Port_DataReceived1;
                            p.Write(by, 0, by.Length);
                        }
                        catch
                        {
                            if (Method.IsChina)
                            {
                                MessageBox.Show("连接错误");
                            }
                            else
                            {
                                MessageBox.Show("Connection error");
                            }
                            p.DataReceived -= Port_DataReceived1;
                            p.Close();
                        }
                    }
                else
                {
                    MessageBox.Show("串口设备选择出现错误！");
                    return;
                }
            }
            else
            {
                // Network path, done synchronously: send the probe, then wait up to 1000 ms for
                // one reply. A reply that does not match leaves the dialog open with no message.
                Message m = list2.SelectedItem as Message;
                if (m != null)
                {
                    UdpClient u = new UdpClient();
                    IPEndPoint iepoint = new IPEndPoint(IPAddress.Any, 0);
                    u.Client.ReceiveTimeout = 1000;
                    u.Send(by, by.Length, m.ip, port);
                    try
                    {
                        byte[] cp13 = u.Receive(ref iepoint);
                        if (cp13[0] == b13[0] && cp13[1] == b13[1] && cp13[2] == b13[2] && cp13[3] == b13[3] && cp13[4] == b13[4] && cp13[5] == b13[5] && cp13[6] == b13[6] && cp13[7] == b13[7] && cp13[8] == b13[8] && cp13[9] == b13[9] && cp13[10] == b13[10] && cp13[11] == b13[11] && cp13[12] == b13[12])
                        {
                            // Connect fixes the default remote endpoint to the responder, so the
                            // client stored in Method.sudp can send and receive without an
                            // address.
                            u.Connect(iepoint);
                            Method.sudp = u;
                            Method.ip = m.ip;
                            Method.IsPort = false;
                            Method.IsNet = true;
                            MainWindow.main.engrid3.Visibility = Visibility.Hidden;
                            MainWindow.main.Start();
                        }
                    }
                    catch
                    {
                        if (Method.IsChina)
                        {
                            MessageBox.Show("连接错误");
                        }
                        else
                        {
                            MessageBox.Show("Connection error");
                        }
                    }
                }

            }
        }
        

        /// <summary>
        /// Reruns the whole scan.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            Window_Loaded();
        }

        /// <summary>
        /// Same connection steps as button1_Click, with English messages when Method.IsChina is
        /// false and a 500 ms UDP timeout instead of 1000 ms.
        /// </summary>
        private void list1_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (!Isport && !Isnet)
            {
                if (Method.IsChina)
                {
                    MessageBox.Show("没有选择要连接的设备！");
                    return;
                }
                else
                {
                    MessageBox.Show("No device to connect was selected");
                    return;
                }
            }
            if (rb1.IsChecked.Value)
            {
                Method.type = 1;
            }
            else
            {
                Method.type = 2;
            }
            if (Isport)
            {
                Message m = list1.SelectedItem as Message;
                if (m != null)
                {
                    if (Method.sport != null)
                    {
                        if (Method.sport.IsOpen)
                        {
                            Method.sport.Close();
                        }
                    }
                    if (pendingport != null && pendingport.IsOpen)
                    {
                        pendingport.Close();
                    }
                    SerialPort p = new SerialPort(m.port, 115200);
                    pendingport = p;
                    try
                    {
                        p.Open();
                        p.DataReceived += Port_DataReceived1;
                        p.Write(by, 0, by.Length);
                    }
                    catch
                    {
                        if (Method.IsChina)
                        {
                            MessageBox.Show("连接错误");
                        }
                        else
                        {
                            MessageBox.Show("Connection error");
                        }
                        p.DataReceived -= Port_DataReceived1;
                        p.Close();
                    }
                }
                else
                {
                    if (Method.IsChina)
                    {
                        MessageBox.Show("串口设备选择出现错误！");
                        return;
                    }
                    else
                    {
                        MessageBox.Show("Serial Port Device Selection Error！");
                        return;
                    }

                }
            }
            else
            {
                Message m = list2.SelectedItem as Message;
                if (m != null)
                {
                    UdpClient u = new UdpClient();
                    IPEndPoint iepoint = new IPEndPoint(IPAddress.Any, 0);
                    u.Client.ReceiveTimeout = 500;
                    u.Send(by, by.Length, m.ip, port);
                    try
                    {
                        byte[] cp13 = u.Receive(ref iepoint);
                        if (cp13[0] == b13[0] && cp13[1] == b13[1] && cp13[2] == b13[2] && cp13[3] == b13[3] && cp13[4] == b13[4] && cp13[5] == b13[5] && cp13[6] == b13[6] && cp13[7] == b13[7] && cp13[8] == b13[8] && cp13[9] == b13[9] && cp13[10] == b13[10] && cp13[11] == b13[11] && cp13[12] == b13[12])
                        {
                            u.Connect(iepoint);
                            Method.sudp = u;
                            Method.ip = m.ip;
                            Method.IsPort = false;
                            Method.IsNet = true;
                            MainWindow.main.engrid3.Visibility = Visibility.Hidden;
                            MainWindow.main.Start();
                        }
                    }
                    catch
                    {
                        if (Method.IsChina)
                        {
                            MessageBox.Show("连接错误");
                        }
                        else
                        {
                            MessageBox.Show("Connection error");
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Runs on a serial-port thread. On a matching 13-byte reply it hands the port to
        /// Method.sport and detaches itself, so later data is no longer checked here. The
        /// MainWindow changes are marshalled through the Dispatcher because they touch UI elements.
        /// </summary>
        private void Port_DataReceived1(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort sp = sender as SerialPort;
            if (sp.BytesToRead == 13)
            {
                byte[] b = new byte[13];
                sp.Read(b, 0, 13);
                if (b[0] == b13[0] && b[1] == b13[1] && b[2] == b13[2] && b[3] == b13[3] && b[4] == b13[4] && b[5] == b13[5] && b[6] == b13[6] && b[7] == b13[7] && b[8] == b13[8] && b[9] == b13[9] && b[10] == b13[10] && b[11] == b13[11] && b[12] == b13[12])
                {
                    Method.sport = sp;
                    sp.DataReceived -= Port_DataReceived1;
                    Method.IsPort = true;
                    Method.IsNet = false;
                    this.Dispatcher.Invoke(new UI(() =>
                    {
                        MainWindow.main.engrid3.Visibility = Visibility.Hidden;
                        MainWindow.main.Start();
                    }));
                }
            }
        }
        #endregion
    }
}
