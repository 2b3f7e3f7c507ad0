/*
 * Runs the application's main window. It hosts five settings pages in frames and switches between
 * them from a row of toggle buttons. It drives a volume slider and mute button with a blinking
 * icon, and it imports and exports parameter files. It also asks the connected device to save, and
 * it opens or closes the serial and UDP links. The static Method class holds the state these parts
 * share: the page instances, the link flags and the channel flags. Method.SendPort passes numeric
 * codes to the device after each user action.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using 专业数字影院音频处理器.Model;
using 专业数字影院音频处理器.Pages;


namespace 专业数字影院音频处理器
{
    /// <summary>Interaction logic for MainWindow.xaml</summary>
    public partial class MainWindow : Window
    {
        //音量
        private BitmapImage yin0 = new BitmapImage(new Uri("image/yinliang0.png", UriKind.Relative));
        /// <summary>
        /// yin1 to yin3 are chosen by volume range (below 33, below 66, otherwise), and yin0 marks
        /// mute or zero volume.
        /// </summary>
        private BitmapImage yin1 = new BitmapImage(new Uri("image/yinliang1.png", UriKind.Relative));
        private BitmapImage yin2 = new BitmapImage(new Uri("image/yinliang2.png", UriKind.Relative));
        private BitmapImage yin3 = new BitmapImage(new Uri("image/yinliang3.png", UriKind.Relative));
        //0.3秒定时器
        public System.Timers.Timer muteTime; 
        //0.4秒定时器
        private System.Timers.Timer time; 
        /// <summary>
        /// Holds the single window instance so that the Task and timer callbacks, and code outside
        /// this class, can reach its controls through MainWindow.main.
        /// </summary>
        public static MainWindow main;
        /// <summary>
        /// Data, NoUI and UI are delegate types passed to Dispatcher.Invoke so that work started on
        /// background threads runs on the UI thread.
        /// </summary>
        public delegate void Data(byte[] by);
        public delegate void NoUI();
        public delegate void UI(int a);
        /// <summary>
        /// Holds the selected input channel. shuru_Click sets it from the chosen radio button's
        /// Tag.
        /// </summary>
        public static int Index;

        Duration dur = new Duration(new TimeSpan(0, 0, 0, 0, 400));
		//是否静音
        public static bool IsMute = false;
		//是否存在时间计数
        private bool iscount;
		//音量值
        public static int IsValue = 0;
        //波特率序列
        private List<string> sportList = new List<string>();
        
		//构造函数
		public MainWindow()
        {
            // The named controls used below exist only after InitializeComponent has run.
            InitializeComponent();
            zuiBt.Background = zuidahua;
            frame1.Content = new Shurushezhi();
            frame5.Content = new Xitongshezhi();
            // The output, crossover and room-EQ pages are also kept in static Method fields, so
            // that CloseZaosheng and other code can reach their controls after construction.
            Method.scszzz = new Shuchushezhi();
            frame4.Content = Method.scszzz;
            Method.fpszzz = new Fenpinshezhi();
            frame3.Content = Method.fpszzz;
            Method.fjjhhh = new Fangjianjunheng();
            frame2.Content = Method.fjjhhh;

            // Other code can reach this window through main only once the constructor has got this
            // far.
            main = this;
            // The 400 ms timer starts disabled and Duankai disables it again, so no frames are
            // sent until it is enabled.
            Method.timer = new System.Timers.Timer(400);
            Method.timer.Elapsed += Timer_Elapsed;
            Method.timer.Enabled = false;
        }

		//返回最大化小图标   
        Brush zuidahua = new ImageBrush { ImageSource = new BitmapImage(new Uri("pack://application:,,,/Img/最大化.png")) };
        /// <summary>
        /// huanyuan is shown on zuiBt while the window is maximized and zuidahua while it is
        /// normal, so the button always shows the action a click will take.
        /// </summary>
        Brush huanyuan = new ImageBrush { ImageSource = new BitmapImage(new Uri("pack://application:,,,/Img/还原.png")) };

		//按钮双击事件
        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            Point p = e.GetPosition(biaotilan);
            // Only a left double-click inside the title bar's width and no lower than 40 px from
            // its top counts. For example, with a 60 px title bar, a double-click at Y=50 is
            // ignored. The click is raised on zuiBt, so a double-click goes through the same
            // maximize/restore path as the button.
            if (e.LeftButton == MouseButtonState.Pressed && (p.X >= 0 && p.X < biaotilan.ActualWidth) && p.Y <= 40 && p.Y < biaotilan.ActualHeight)
                zuiBt.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, zuiBt));
        }
        
		//定时器事件模拟
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // System.Timers.Timer raises this on a thread-pool thread. The fixed six-byte frame is
            // written to every link whose flag is set, so it goes out twice if both the serial and
            // UDP links are open.
            if (Method.IsPort)
                Method.sport.Write(new byte[] { 0xFF, 17, 0, 45, 0, 61 }, 0, 6);
            if (Method.IsNet)
                Method.sudp.Send(new byte[] { 0xFF, 17, 0, 45, 0, 61 }, 6);
        }


		//窗口按住鼠标左键拖动事件
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // Any left press that reaches the window starts a drag, except where a child control
            // has already handled the event.
            base.OnMouseLeftButtonDown(e);
            //窗口按住鼠标左键拖动窗口
            if (e.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }

		//窗口最小化见钮
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

		//窗口关闭按钮
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

		//菜单大按钮点击事件
        private void ToggleButton_Click(object sender, RoutedEventArgs e)
        {
            // The Tag string "1" to "5" picks both the page frame and the button. A Tag outside
            // that range changes nothing in the switch, but the channels are still closed and code
            // 47 is still sent.
            if (sender is ToggleButton tb)
            {
                switch (tb.Tag.ToString())
                {
                    case "1":
                        // The active button is disabled so it can't be clicked again. Each other
                        // disabled button is re-enabled and unchecked, so exactly one page button
                        // stays selected.
                        tb1.IsEnabled = false;
                        if (tb2.IsEnabled != true) { tb2.IsEnabled = true; tb2.IsChecked = false; }
                        if (tb3.IsEnabled != true) { tb3.IsEnabled = true; tb3.IsChecked = false; }
                        if (tb4.IsEnabled != true) { tb4.IsEnabled = true; tb4.IsChecked = false; }
                        if (tb5.IsEnabled != true) { tb5.IsEnabled = true; tb5.IsChecked = false; }
                        frame1.Visibility = Visibility.Visible;
                        frame2.Visibility = Visibility.Hidden;
                        frame3.Visibility = Visibility.Hidden;
                        frame4.Visibility = Visibility.Hidden;
                        frame5.Visibility = Visibility.Hidden;
                        break;
                    case "2":
                        tb2.IsEnabled = false;
                        if (tb1.IsEnabled != true) { tb1.IsEnabled = true; tb1.IsChecked = false; }
                        if (tb3.IsEnabled != true) { tb3.IsEnabled = true; tb3.IsChecked = false; }
                        if (tb4.IsEnabled != true) { tb4.IsEnabled = true; tb4.IsChecked = false; }
                        if (tb5.IsEnabled != true) { tb5.IsEnabled = true; tb5.IsChecked = false; }
                        frame2.Visibility = Visibility.Visible;
                        frame1.Visibility = Visibility.Hidden;
                        frame3.Visibility = Visibility.Hidden;
                        frame4.Visibility = Visibility.Hidden;
                        frame5.Visibility = Visibility.Hidden;
                        break;
                    case "3":
                        tb3.IsEnabled = false;
                        if (tb2.IsEnabled != true) { tb2.IsEnabled = true; tb2.IsChecked = false; }
                        if (tb1.IsEnabled != true) { tb1.IsEnabled = true; tb1.IsChecked = false; }
                        if (tb4.IsEnabled != true) { tb4.IsEnabled = true; tb4.IsChecked = false; }
                        if (tb5.IsEnabled != true) { tb5.IsEnabled = true; tb5.IsChecked = false; }
                        frame3.Visibility = Visibility.Visible;
                        frame2.Visibility = Visibility.Hidden;
                        frame1.Visibility = Visibility.Hidden;
                        frame4.Visibility = Visibility.Hidden;
                        frame5.Visibility = Visibility.Hidden;
                        break;
                    case "4":
                        tb4.IsEnabled = false;
                        if (tb2.IsEnabled != true) { tb2.IsEnabled = true; tb2.IsChecked = false; }
                        if (tb3.IsEnabled != true) { tb3.IsEnabled = true; tb3.IsChecked = false; }
                        if (tb1.IsEnabled != true) { tb1.IsEnabled = true; tb1.IsChecked = false; }
                        if (tb5.IsEnabled != true) { tb5.IsEnabled = true; tb5.IsChecked = false; }
                        frame4.Visibility = Visibility.Visible;
                        frame2.Visibility = Visibility.Hidden;
                        frame3.Visibility = Visibility.Hidden;
                        frame1.Visibility = Visibility.Hidden;
                        frame5.Visibility = Visibility.Hidden;
                        break;
                    case "5":
                        tb5.IsEnabled = false;
                        if (tb2.IsEnabled != true) { tb2.IsEnabled = true; tb2.IsChecked = false; }
                        if (tb3.IsEnabled != true) { tb3.IsEnabled = true; tb3.IsChecked = false; }
                        if (tb4.IsEnabled != true) { tb4.IsEnabled = true; tb4.IsChecked = false; }
                        if (tb1.IsEnabled != true) { tb1.IsEnabled = true; tb1.IsChecked = false; }
                        frame5.Visibility = Visibility.Visible;
                        frame2.Visibility = Visibility.Hidden;
                        frame3.Visibility = Visibility.Hidden;
                        frame4.Visibility = Visibility.Hidden;
                        frame1.Visibility = Visibility.Hidden;
                        break;
                }
                // Every page switch first clears all active channel states and then sends code 47,
                // so the device and the UI begin each page from the same state.
                CloseZaosheng();
                Method.SendPort(47, 0);
            }
        }

		//静噪时关闭所有的噪音通道，因为操作太繁琐
        public void CloseZaosheng()
        {
            // Each of the eight channels repeats the same steps. If the channel flag in Method is
            // set, its checkbox on the output page and its checkbox on the matching eqdraw view
            // are both cleared, and then the flag is reset. Channels that are already off are
            // skipped.
            if (Method.zaosheng1)
            {
                Method.scszzz.zaoshengcheck1.IsChecked = false;
                Method.eqdraw1.zaoshengcheck.IsChecked = false;
                Method.zaosheng1 = false;
            }
            if (Method.zaosheng2)
            {
                Method.scszzz.zaoshengcheck2.IsChecked = false;
                Method.eqdraw2.zaoshengcheck.IsChecked = false;
                Method.zaosheng2 = false;
            }
            if (Method.zaosheng3)
            {
                Method.scszzz.zaoshengcheck3.IsChecked = false;
                Method.eqdraw3.zaoshengcheck.IsChecked = false;
                Method.zaosheng3 = false;
            }
            if (Method.zaosheng4)
            {
                Method.scszzz.zaoshengcheck4.IsChecked = false;
                Method.eqdraw4.zaoshengcheck.IsChecked = false;
                Method.zaosheng4 = false;
            }
            if (Method.zaosheng5)
            {
                Method.scszzz.zaoshengcheck5.IsChecked = false;
                Method.eqdraw5.zaoshengcheck.IsChecked = false;
                Method.zaosheng5 = false;
            }
            if (Method.zaosheng6)
            {
                Method.scszzz.zaoshengcheck6.IsChecked = false;
                Method.eqdraw6.zaoshengcheck.IsChecked = false;
                Method.zaosheng6 = false;
            }
            if (Method.zaosheng7)
            {
                Method.scszzz.zaoshengcheck7.IsChecked = false;
                Method.eqdraw7.zaoshengcheck.IsChecked = false;
                Method.zaosheng7 = false;
            }
            if (Method.zaosheng8)
            {
                Method.scszzz.zaoshengcheck8.IsChecked = false;
                Method.eqdraw8.zaoshengcheck.IsChecked = false;
                Method.zaosheng8 = false;
            }
            // After the channels are off, the multi-select checkbox is cleared and re-enabled, and
            // the first channel checkbox is enabled again.
            if (Method.scszzz.check_duoxuan.IsChecked == true)
                Method.scszzz.check_duoxuan.IsChecked = false;
            if (Method.scszzz.check_duoxuan.IsEnabled == false)
                Method.scszzz.check_duoxuan.IsEnabled = true;
            if (Method.scszzz.zaoshengcheck1.IsEnabled == false)
                Method.scszzz.zaoshengcheck1.IsEnabled = true;
            // When check_ceshi is checked, this step expects Method.timer1 to exist. The handler
            // is detached before Dispose, and the field is set to null so that later code can see
            // there is no running timer.
            if (Method.scszzz.check_ceshi.IsChecked == true)
            {
                Method.scszzz.check_ceshi.IsChecked = false;
                Method.timer1.Enabled = false;
                Method.timer1.Elapsed -= Method.scszzz.Timer1_Elapsed;
                Method.timer1.Dispose();
                Method.timer1 = null;
            }
            // All eight rectangles return to a height of 90, and the volume slider is enabled
            // again.
            rec1_1.Height = 90;
            rec1_2.Height = 90;
            rec1_3.Height = 90;
            rec1_4.Height = 90;
            rec1_5.Height = 90;
            rec1_6.Height = 90;
            rec1_7.Height = 90;
            rec1_8.Height = 90;
            slider.IsEnabled = true;
        }

		//音量静音按钮
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // IsMute flips on every click and code 2 is sent before the icon is updated.
            IsMute = !IsMute;
            Method.SendPort(2, 0);
            // When the result is muted, or the volume is already 0, yin0 is shown and the 300 ms
            // blink timer is created on first use and started.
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
            else
            {
                // Otherwise the icon follows the volume. For example, IsValue 50 is not below 33
                // but is below 66, so yin2 is shown.
                if (IsValue < 33)
                    img.Source = yin1;
                else if (IsValue < 66)
                    img.Source = yin2;
                else
                    img.Source = yin3;
                if (muteTime == null)
                {
                    muteTime = new System.Timers.Timer(300);
                    muteTime.Elapsed += MuteTime_Elapsed;
                }
                // Stopping the blink timer may leave the icon hidden mid-blink, so its visibility
                // is set back to Visible.
                muteTime.Stop();
                img.Visibility = Visibility.Visible;
            }
        }

		//闪烁动画
        private void MuteTime_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer callback runs off the UI thread, so it toggles img through the Dispatcher.
            // Each 300 ms tick flips the icon between Visible and Hidden.
            this.Dispatcher.Invoke(new NoUI(() =>
            {
                if (img.Visibility == Visibility.Visible)
                    img.Visibility = Visibility.Hidden;
                else
                    img.Visibility = Visibility.Visible;
            }));
        }

		//音量滑动条事件
        private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The slider value is truncated to an int and shown divided by 10. For example, 45.7
            // becomes 45 and displays as "4.5  dB".
            IsValue = (int)slider.Value;
            // If setting the text throws, the handler returns before it changes the icon, the mute
            // state or the timer, and before it sends anything.
            try { txt.Text = ((double)IsValue / 10).ToString() + "  dB"; }
            catch { return; }

            // A value of 0 sets IsMute and starts blinking, just like the mute button. Any other
            // value clears IsMute, stops blinking and picks yin1, yin2 or yin3 using the same
            // thresholds as the mute button. Every branch sends code 3.
            if (IsValue == 0)
            {
                img.Source = yin0;
                IsMute = true;
                if (muteTime == null)
                {
                    muteTime = new System.Timers.Timer(300);
                    muteTime.Elapsed += MuteTime_Elapsed;
                }
                muteTime.Start();
                Method.SendPort(3, 0);
            }
            else
            {
                if (IsValue < 33)
                {
                    img.Source = yin1;
                    IsMute = false;
                    if (muteTime == null)
                    {
                        muteTime = new System.Timers.Timer(300);
                        muteTime.Elapsed += MuteTime_Elapsed;
                    }
                    muteTime.Stop();
                    img.Visibility = Visibility.Visible;
                    Method.SendPort(3, 0);
                }
                else if (IsValue < 66)
                {
                    img.Source = yin2;
                    IsMute = false;
                    if (muteTime == null)
                    {
                        muteTime = new System.Timers.Timer(300);
                        muteTime.Elapsed += MuteTime_Elapsed;
                    }
                    muteTime.Stop();
                    img.Visibility = Visibility.Visible;
                    Method.SendPort(3, 0);
                }
                else
                {
                    img.Source = yin3;
                    IsMute = false;
                    if (muteTime == null)
                    {
                        muteTime = new System.Timers.Timer(300);
                        muteTime.Elapsed += MuteTime_Elapsed;
                    }
                    muteTime.Stop();
                    img.Visibility = Visibility.Visible;
                    Method.SendPort(3, 0);
                }
            }
            // Writes the same dB text again once the icon and device update are done.
            txt.Text = ((double)IsValue / 10).ToString() + "  dB";
        }

		//电平表
        private byte[] b6 = new byte[6];

		//搬家配置参数按钮
        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            // The button's Tag picks the action: "1" imports a file, "2" exports one, "3" opens
            // Update, "4" asks the device to save, and "5" connects or disconnects.
            switch ((sender as Button).Tag as string)
            {
                case "1":
                    // The main grid is blurred and disabled during the import. Both end paths
                    // (dialog cancelled, or the Task's finally block) clear the blur and enable
                    // the grid again.
                    engrid.Effect = new BlurEffect { Radius = 60, RenderingBias = RenderingBias.Performance };
                    var open = new Microsoft.Win32.OpenFileDialog
                    {
                        Multiselect = false,
                        RestoreDirectory = true,
                        Filter = Method.IsChina ? "音频参数文件|*.btt" : "Parameter file|*.btt",
                    };
                    bool? result = open.ShowDialog();
                    if (result.Value) //如果选择文件,文本框赋值
                    {
                        // Method.type is set to 3 before reading. The file is read whole into a
                        // buffer on a background Task, and the bytes are then passed to ReadData2
                        // on the UI thread.
                        Method.type = 3;
                        main.engrid.IsEnabled = false;
                        System.Threading.Tasks.Task hp = new Task(() =>
                        {
                            try
                            {
                                Stream sa = open.OpenFile();
                                byte[] readBytes = new byte[sa.Length];
                                sa.Read(readBytes, 0, readBytes.Length);
                                sa.Dispose();
                                this.Dispatcher.Invoke(new Data(ReadData2), readBytes);
                            }
                            catch (Exception ex)
                            {
                                // A read failure is shown as a message box on the UI thread. The
                                // finally block still restores the grid afterwards.
                                this.Dispatcher.Invoke(new NoUI(() =>
                                {
                                    MessageBox.Show(ex.Message);
                                }));
                            }
                            finally
                            {
                                this.Dispatcher.Invoke(new NoUI(() =>
                                {
                                    main.engrid.Effect = null;
                                    main.engrid.IsEnabled = true;
                                }));
                            }
                        });
                        hp.Start();
                    }
                    else
                    {
                        main.engrid.Effect = null;
                        main.engrid.IsEnabled = true;
                    }
                    break;
                case "2":
                    var save = new Microsoft.Win32.SaveFileDialog
                    {
                        Filter = Method.IsChina ? "音频参数文件|*.btt" : "Parameter file|*.btt",
                        RestoreDirectory = true,
                        FileName = "",
                    };
                    bool? result2 = save.ShowDialog();
                    if (result2.Value)
                    {
                        // Before saving, all channel states are closed and code 47 is sent. Then
                        // WriteData builds the bytes, which are written to the chosen file.
                        CloseZaosheng();
                        Method.SendPort(47, 0);
                        Stream s = save.OpenFile();
                        byte[] bytes = WriteData();
                        s.Write(bytes, 0, bytes.Length);
                        s.Dispose();
                    }
                    break;
                case "4":
                    // The save prompt appears only while a serial or UDP link is open, and its
                    // texts follow Method.IsChina.
                    if (Method.IsNet || Method.IsPort)
                    {
                        string content, caption, sucess;
                        if (Method.IsChina)
                        {
                            content = "是否要保存参数?";
                            caption = "参数保存";
                            sucess = "参数保存完毕";
                        }
                        else
                        {
                            content = "Do you want to save parameters?";
                            caption = "Parameter preservation";
                            sucess = "The parameters are saved";
                        }
                        if (MessageBoxResult.OK == MessageBox.Show(content, caption, MessageBoxButton.OKCancel, MessageBoxImage.Question))
                        {
                            // On OK, code 44 is sent and a tip is shown. A 1.5 s timer disposes
                            // itself on its first Elapsed and closes the tip through the
                            // Dispatcher, so the tip closes once.
                            Method.SendPort(44, 0);
                            main.tiptxt.Text = sucess;
                            main.TipOpen();
                            System.Timers.Timer ti = new System.Timers.Timer(1500);
                            ti.Elapsed += (e1, s1) =>
                            {
                                ti.Dispose();
                                this.Dispatcher.Invoke(new NoUI(() =>
                                {
                                    main.TipClose();
                                }));
                            };
                            ti.Start();
                        }
                    }
                    break;
                case "3":
                    new Update { Owner = this }.ShowDialog();
                    break;
                case "5":
                    // Connection state is read from the button caption. If the caption equals the
                    // connect label in the current language, the link popup opens. Otherwise the
                    // links are closed and the caption, its colour and openBT are reset.
                    string connect = "";
                    if (Method.IsChina)
                        connect = "开始连接";
                    else
                        connect = "connect";
                    if (button5_txt.Text == connect)
                    {
                        Begin();
                    }
                    else
                    {
                        // In the disconnect branch, iscount is set and the channels are closed,
                        // and code 47 is sent before Duankai clears the link flags.
                        iscount = true;
                        CloseZaosheng();
                        Method.SendPort(47, 0);
                        Duankai();
                        button5_txt.Text = connect;
                        openBT.IsEnabled = true;
                        button5_txt.Foreground = new SolidColorBrush(Colors.WhiteSmoke);
                    }
                    // These two calls run after both branches, so they also follow Begin.
                    CloseZaosheng();
                    Method.SendPort(47, 0);
                    break;
            }
        }

        //弹出连接窗口
        public void Begin()
        {
            // The main grid is blurred and disabled while the engrid3 overlay with the connection
            // popup is shown. PopWindow.pop.Window_Loaded is called directly to prepare that
            // popup.
            engrid.Effect = new BlurEffect { Radius = 60, RenderingBias = RenderingBias.Performance };
            engrid.IsEnabled = false;
            engrid3.Visibility = Visibility.Visible;
            PopWindow.pop.Window_Loaded();
        }

        //断开串口与网络
        private void Duankai()
        {
            // The send timer is disabled first. Each link flag is then cleared before its link is
            // closed, so Timer_Elapsed, which checks the flags, stops writing to that link.
            Method.timer.Enabled = false;
            if (Method.IsPort)
            {
                Method.IsPort = false;
                Method.sport.Close();
            }
            if (Method.IsNet)
            {
                Method.IsNet = false;
                Method.sudp.Close(); 
            }
        }

        //重新连接: 设备5秒未应答时显示
        private void chongxinbutton_Click(object sender, RoutedEventArgs e)
        {
            // The reconnect button hides itself, then closes any open links and reopens the
            // connection popup.
            chongxinbutton.Visibility = Visibility.Collapsed;
            Duankai();
            Begin();
        }

        //输入通道选择
        private void shuru_Click(object sender, RoutedEventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            // The Tag is converted to the channel number stored in Index. Only the clicked radio
            // button is left checked and disabled, and all six others are enabled again.
            Index = Convert.ToInt32(rb.Tag);
            foreach (RadioButton r in new RadioButton[] { shuru1, shuru2, shuru3, shuru4, shuru5, shuru6 })
            {
                r.IsChecked = r == rb;
                r.IsEnabled = r != rb;
            }
            // The channel caption is shown, then code 4 is sent.
            tongdaotxt.Text = rb.Content.ToString();
            Method.SendPort(4, 0);
        }

        //最大化/还原按钮
        private void zuiBt_Click(object sender, RoutedEventArgs e)
        {
            // Switches between normal and maximized. The icon and tooltip are kept matched to the
            // next action in the current language.
            if (WindowState == WindowState.Normal)
            {
                WindowState = WindowState.Maximized;
                zuiBt.Background = huanyuan;
                zuiBt.ToolTip = Method.IsChina ? "还原" : "Normal";
            }
            else
            {
                WindowState = WindowState.Normal;
                zuiBt.Background = zuidahua;
                zuiBt.ToolTip = Method.IsChina ? "最大化" : "Maximize";
            }
        }

        //最佳比例: 还原为设计尺寸
        private void zuijiabt_Click(object sender, RoutedEventArgs e)
        {
            // A maximized or minimized window is first restored through zuiBt_Click, so the icon
            // and tooltip stay in step. The size is then set to 1280 × 800.
            if (WindowState != WindowState.Normal)
                zuiBt_Click(zuiBt, e);
            Width = 1280;
            Height = 800;
        }

        //帮助
        private void helpbt_Click(object sender, RoutedEventArgs e)
        {
            // Description is opened modeless with Show, so each click opens another window, unlike
            // Update, which opens modal with this window as its owner.
            new Description().Show();
        }
    }
}
