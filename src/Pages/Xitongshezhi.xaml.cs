/*
 * Backs a settings page that uploads update files to a connected device, sends it a new network
 * address, keeps a saved list of addresses and sends eight fixed-width text fields. An upload
 * reads a file, reorders it into 4-byte groups with jsbc, then sends 512-byte chunks one frame at
 * a time. Over serial, each device reply read by Sport_DataReceived or Sport_DataReceived1
 * triggers the next Send or Send2 call, and those calls track their position in shared counter
 * fields. The last call closes the link and runs SuccessUI; a bad reply or an exception runs
 * UploadFailed instead. The serial port, UDP client, polling timer and language flag come from the
 * static Method class, and the progress and connect controls belong to MainWindow.main.
 */
using 专业数字影院音频处理器.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace 专业数字影院音频处理器.Pages
{
    /// <summary>
    /// Xitongshezhi.xaml 的交互逻辑
    /// </summary>
    public partial class Xitongshezhi : Page
    {
        /// <summary>
        /// Set to the most recently constructed page, giving other code a static handle to it.
        /// </summary>
        public static Xitongshezhi xtsz;
        /// <summary>
        /// LDR payload after jsbc; Send slices it into 512-byte chunks at offset count * 512.
        /// </summary>
        byte[] by;
        /// <summary>
        /// t1 to t8 hold the last accepted values of txt1 to txt8 as 20-byte GB2312 fields,
        /// zero-padded. Button_Click_4 replaces them, with the encoder's own array when a field is
        /// exactly 20 bytes.
        /// </summary>
        public byte[] t1 = new byte[20];
        public byte[] t2 = new byte[20];
        public byte[] t3 = new byte[20];
        public byte[] t4 = new byte[20];
        public byte[] t5 = new byte[20];
        public byte[] t6 = new byte[20];
        public byte[] t7 = new byte[20];
        public byte[] t8 = new byte[20];

        /// <summary>
        /// Saved addresses joined with '#'. It mirrors Properties.Settings.Default.IpStr and is
        /// split into list1 on load.
        /// </summary>
        string ipstr = "";
        public string ip1;
        public string ip2;
        public string ip3;
        /// <summary>
        /// Sector and page numbers written into the next LDR frame. The page runs from 0 to 7, then
        /// wraps to 0 and the sector goes up by one.
        /// </summary>
        int shanquhao;int yema;
        /// <summary>
        /// num is the number of full 512-byte chunks in by, yu the bytes left over and count the
        /// frames already sent; Send reads and advances all three.
        /// </summary>
        int num;
        int yu;
        int count;
        /// <summary>
        /// Same roles as num, yu and count, for the bin upload that Send2 drives over bb1.
        /// </summary>
        int num2;
        int yu2;
        int count2;
        byte[] bb1;

        /// <summary>
        /// Parameterless delegate that wraps lambdas for Dispatcher.Invoke, because Send, Send2 and
        /// the reply handlers run off the UI thread.
        /// </summary>
        private delegate void UI();

        public Xitongshezhi()
        {
            InitializeComponent();
            xtsz = this;
        }
        /// <summary>
        /// Ends a finished upload on the UI thread. It reports success, removes the blur and
        /// progress overlay, stops polling, closes whichever link is still flagged open and resets
        /// the connect button. Send and Send2 clear the flag of the link they used before invoking
        /// it, so only a link still flagged is closed here.
        /// </summary>
        void SuccessUI()
        {
            if (Method.IsChina)
            {
                MessageBox.Show("更新成功!,连接断开！");
            }
            else
            {
                MessageBox.Show("Update success!, disconnect!");
            }
            grid1.Effect = null;
            MainWindow.main.engrid.Effect = null;
            MainWindow.main.engrid.IsEnabled = true;
            MainWindow.main.engrid2.Visibility = Visibility.Hidden;
            MainWindow.main.progressbar.Value = 0;
            // Polling stays off after a successful upload; the connect button is re-enabled so the
            // user can start a new connection.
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
            MainWindow.main.button5_txt.Text = "开始连接";
            MainWindow.main.openBT.IsEnabled = true;
            MainWindow.main.button5_txt.Foreground = new SolidColorBrush(Colors.WhiteSmoke);
        }

        /// <summary>
        /// Ends an LDR upload that did not complete: the main window's serial handler is restored
        /// and the blur and disabled state are removed. The link stays open, so polling resumes.
        /// </summary>
        private void UploadFailed()
        {
            // Only the serial path swaps handlers when an upload starts, so only that path is
            // swapped back here; for the network path this block does nothing.
            if (Method.IsPort)
            {
                Method.sport.DataReceived -= Sport_DataReceived;
                Method.sport.DataReceived += MainWindow.main.Sport_DataReceived;
            }
            // Called from the background upload task or the serial event thread, so the UI changes
            // are marshalled to the dispatcher.
            Dispatcher.Invoke(new UI(() =>
            {
                grid1.Effect = null;
                MainWindow.main.engrid.Effect = null;
                MainWindow.main.engrid.IsEnabled = true;
                MainWindow.main.engrid2.Visibility = Visibility.Hidden;
                MainWindow.main.progressbar.Value = 0;
            }));
            Method.timer.Enabled = true;
        }

    /// <summary>
    /// Starts an LDR upload. After the user picks a file, the parsing and the first Send run on a
    /// background task; over serial, every later frame is sent from Sport_DataReceived. Nothing
    /// happens unless a serial or network link is open.
    /// </summary>
    private void Button_Click(object sender, RoutedEventArgs e)
    {
        if (Method.IsPort || Method.IsNet)
        {
            Microsoft.Win32.OpenFileDialog opfiledialog = new Microsoft.Win32.OpenFileDialog();
            opfiledialog.Multiselect = false;
            if (Method.IsChina)
            {
                opfiledialog.Filter = "更新文件|*.ldr*"; 
            }
                else
            {
                opfiledialog.Filter = "Update file|*.ldr*";
            }
            if (opfiledialog.ShowDialog() == false)
            {
                return;
            }
            string path = opfiledialog.FileName;
            // The main window's timer is stopped for the upload. UploadFailed restarts it, and
            // SuccessUI leaves it off.
            Method.timer.Enabled = false;
            byte[] b = null;
            string s = "";
            // UploadFailed does not reset these counters, so this reset keeps a retry after a
            // failure from resuming partway through the file.
            shanquhao = 0;
            yema = 0;
            num = 0;
            yu = 0;
            count = 0;
                if (Method.IsPort)
                {
                    // Blurring and disabling the main grid blocks input during the upload; SuccessUI
                    // or UploadFailed undoes it.
                    grid1.Effect = new BlurEffect() { Radius = 60, RenderingBias = RenderingBias.Performance };
                    MainWindow.main.engrid.Effect = new BlurEffect() { Radius = 60, RenderingBias = RenderingBias.Performance };
                                    MainWindow.main.engrid.IsEnabled = false;
                    MainWindow.main.engrid2.Visibility = Visibility.Visible;
                    // The main window's reply handler is detached and this page's handler
                    // attached, with both buffers emptied in between. This way the first four
                    // bytes Sport_DataReceived reads are the reply to the first frame.
                    Method.sport.DataReceived -= MainWindow.main.Sport_DataReceived;
                    Method.sport.DiscardOutBuffer();
            Method.sport.DiscardInBuffer();
            Method.sport.DataReceived += Sport_DataReceived;
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
              try
              {
                // The file is read as text of hex pairs: '0x' prefixes, runs of eight spaces and
                // CRLF breaks are removed, then each two characters become one byte. For example
                // "0x12\r\n0x3A" becomes "123A", then bytes 12 3A. An odd trailing character is
                // dropped, and any other separator left in makes byte.Parse throw, which lands in
                // the catch.
                s = System.IO.File.ReadAllText(path);
                s = s.Replace("0x", "");
                s = s.Replace("        ", "");
                s = s.Replace("\r\n", "");
                b = new byte[s.Length / 2];
                for (int i = 0; i < s.Length / 2; i++)
                {
                    b[i] = byte.Parse(s.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                }
                        by = jsbc(b);

                        // For a 1300-byte by, num is 2 full chunks and yu is 276 leftover bytes,
                        // so Send sends three frames.
                        num = by.Length / 512;
                        yu = by.Length % 512;
                        Dispatcher.Invoke(new UI(() =>
                        {
                    MainWindow.main.progressbar.Value = 0;
                }));
                // Only the first frame is sent here; over serial, each later frame follows a
                // device reply.
                Send();
              }
              catch
              {
                // Read, parse or send exceptions end the upload through UploadFailed, and the link
                // stays open.
                UploadFailed();
                MessageBox.Show(Method.IsChina ? "更新失败" : "Update failed");
              }
            });
            }
                // Network path: same parsing and first Send as the serial path, with no reply
                // handler attached here.
                if (Method.IsNet)
                {
                    grid1.Effect = new BlurEffect() { Radius = 60, RenderingBias = RenderingBias.Performance };
                    MainWindow.main.engrid.Effect = new BlurEffect() { Radius = 60, RenderingBias = RenderingBias.Performance };
                    MainWindow.main.engrid.IsEnabled = false;
                    MainWindow.main.engrid2.Visibility = Visibility.Visible;
                    System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                      try
                      {
                        s = System.IO.File.ReadAllText(path);
                        s = s.Replace("0x", "");
                        s = s.Replace("        ", "");
                        s = s.Replace("\r\n", "");
                        b = new byte[s.Length / 2];
                        for (int i = 0; i < s.Length / 2; i++)
                        {
                            b[i] = byte.Parse(s.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                        }
                        by = jsbc(b);

                        num = by.Length / 512;
                        yu = by.Length % 512;
                        Dispatcher.Invoke(new UI(() =>
                        {
                            MainWindow.main.progressbar.Value = 0;
                        }));

                        Send();
                      }
                      catch
                      {
                        UploadFailed();
                        MessageBox.Show(Method.IsChina ? "更新失败" : "Update failed");
                      }
                    });
                }
        }
        else
        {
            if (Method.IsChina)
            {
                MessageBox.Show("未连接,无法更新");
            }
            else
            {
                MessageBox.Show("Unconnected, unable to update");
            }
        }

        }
        /// <summary>
        /// Serial reply handler during an LDR upload, run on the port's event thread. Once at least
        /// four bytes are buffered, it reads exactly four. If the first two are 6F 6B it sends the
        /// next frame; any other reply ends the upload through UploadFailed. Bytes beyond the first
        /// four stay buffered for the next event.
        /// </summary>
        private void Sport_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // With fewer than four bytes nothing is read, and a later DataReceived event tries
            // again.
            if (Method.sport.BytesToRead >= 4)
            {
                byte[] zj = new byte[4];
                Method.sport.Read(zj, 0, 4);
                if (zj[0] == 0x6f && zj[1] == 0x6b)
                {
                    Send();
                }
                else
                {
                    UploadFailed();
                    if (Method.IsChina)
                    {
                        MessageBox.Show("更新失败");
                    }
                    else
                    {
                        MessageBox.Show("Update failed");
                    }
                }
            }
        }

        /// <summary>
        /// Sends the next LDR frame, or ends the upload when all data is out. A frame is 519 bytes:
        /// FF 11 00 2E, sector, page, 512 data bytes and a check byte from Method.JiaoYan. With num
        /// 2 and yu 276, the first two calls send chunks 0 and 1 in full and the third sends the
        /// 276-byte tail padded with FF. The fourth call finds count 3 above num and finishes.
        /// </summary>
        public void Send()
        {
            byte[] b = null;
            if (num==count)
            {
                // The last chunk is partial. The frame is prefilled with FF, so the data bytes
                // after the yu copied ones stay FF; the header is then written over the start.
                if (yu != 0)
                {
                    b = new byte[512 + 7];
                    for (int i = 0; i < 519; i++)
                    {
                        b[i] = 0xff;
                    }
                    b[0] = 0xff;
                    b[1] = 0x11;
                    b[2] = 0x00;
                    b[3] = 0x2e;
                    // The (byte) casts keep only the low byte, so a sector number of 256 would be
                    // written as 0.
                    b[4] = (byte)shanquhao;
                    b[5] = (byte)yema;
                    Buffer.BlockCopy(by, count * 512, b, 6, yu);
                }
                else
                {
                    // Finishing resets every counter so the next upload starts at sector 0, page
                    // 0. The link flag is cleared before SuccessUI runs, so SuccessUI does not close
                    // the link a second time.
                    b = null;
                    shanquhao = 0;
                    yema = 0;
                    num = 0;
                    yu = 0;
                    count = 0;
                    if (Method.IsPort)
                    {
                        Method.sport.DataReceived -= Sport_DataReceived;
                        Method.IsPort = false;
                        Method.sport.Dispose();
                        Dispatcher.Invoke(new UI(SuccessUI));
                    }
                    if (Method.IsNet)
                    {
                        Method.IsNet = false;
                        Method.sudp.Close();
                        Dispatcher.Invoke(new UI(SuccessUI));
                    }
                    return;
                }
            }
            else
            {
                // count passes num only after a partial tail was sent, when count goes from num to
                // num + 1. This branch is the finish after a tail and repeats the reset and close
                // done when yu is 0.
                if (num<count)
                {
                    b = null;
                    shanquhao = 0;
                    yema = 0;
                    num = 0;
                    yu = 0;
                    count = 0;
                    if (Method.IsPort)
                    {
                        Method.sport.DataReceived -= Sport_DataReceived;
                        Method.IsPort = false;
                        Method.sport.Dispose();
                        Dispatcher.Invoke(new UI(SuccessUI));
                    }
                    if (Method.IsNet)
                    {
                        Method.IsNet = false;
                        Method.sudp.Close();
                        Dispatcher.Invoke(new UI(SuccessUI));
                    }
                    return;
                }
                else
                {
                    // A full 512-byte chunk, taken from offset count * 512.
                    b = new byte[512 + 7];
                    b[0] = 0xff;
                    b[1] = 0x11;
                    b[2] = 0x00;
                    b[3] = 0x2e;
                    b[4] = (byte)shanquhao;
                    b[5] = (byte)yema;
                    Buffer.BlockCopy(by, count * 512, b, 6, 512);
                }

            }
            
            // JiaoYan is passed the whole frame while its last byte still holds the fill value (0
            // for a full frame, FF for the tail), and its result replaces that byte.
            b[b.Length-1]= Method.JiaoYan(b);
            // If both link flags are set, the frame goes out on both links.
            if (Method.IsPort)
            {
                Method.sport.Write(b, 0, b.Length);
            }
            if (Method.IsNet)
            {
                Method.sudp.Send(b, b.Length);
            }
            // The position advances after each send, 8 pages per sector. Frames with count 0 to 7
            // use sector 0, count 8 uses sector 1 page 0, and count 9 uses sector 1 page 1.
            count++;
            if (yema == 7)
            {
                    yema = 0;shanquhao++;
            }
            else
            {
               yema++; 
            }
            // The text shows the counters after the increment, so it names the next frame's sector
            // and page. The bar is count * 100 / num in integer math, for example 25 after the
            // first of four full frames.
            Dispatcher.Invoke(new UI(() =>
            {
                MainWindow.main.progressbar.Value = count * 100 / num;
                if (Method.IsChina)
                {
                    MainWindow.main.bartxt.Text = string.Format("正在更新：扇区{0}/页数{1}", shanquhao, yema);
                }
                else
                {
                    MainWindow.main.bartxt.Text = string.Format("Updating：sector{0}/pages{1}", shanquhao, yema);
                }
            }));
        }  
        /// <summary>
        /// Starts a bin upload. The file is read as raw bytes, then a background task reorders it
        /// with jsbc, counts it into 512-byte chunks and sends the start command FF 11 00 82 00 92.
        /// No data frame is sent here; over serial, the first Send2 waits for the device reply
        /// handled by Sport_DataReceived1.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            if (Method.IsPort || Method.IsNet)
            {
                Microsoft.Win32.OpenFileDialog opfiledialog = new Microsoft.Win32.OpenFileDialog();
                opfiledialog.DefaultExt = ".*";
                
                if (Method.IsChina)
                {
                    opfiledialog.Filter = "更新文件|*.bin*";
                }
                else
                {
                    opfiledialog.Filter = "Update file| *.bin*";
                }
                opfiledialog.Multiselect = false;
                if (opfiledialog.ShowDialog() == true)
                {
                    string path = opfiledialog.FileName;
                    // The file is read synchronously here, before polling stops or the overlay
                    // appears.
                    byte[] a = System.IO.File.ReadAllBytes(path);
                    Method.timer.Enabled = false;
                    // Unlike the LDR path, there are no sector or page counters here; Send2 frames
                    // carry only a header and data.
                    num2 = 0;
                    yu2 = 0;
                    count2 = 0;
                    if (Method.IsPort)
                    {
                        Method.sport.DiscardOutBuffer();
                        Method.sport.DiscardInBuffer();
                        grid1.Effect = new BlurEffect() { Radius = 60, RenderingBias = RenderingBias.Performance };
                        MainWindow.main.engrid.Effect = new BlurEffect() { Radius = 60, RenderingBias = RenderingBias.Performance };
                        MainWindow.main.engrid.IsEnabled = false;
                        MainWindow.main.engrid2.Visibility = Visibility.Visible;
                        // The handler swap mirrors the LDR path but attaches Sport_DataReceived1,
                        // which expects a six-byte reply.
                        Method.sport.DataReceived -= MainWindow.main.Sport_DataReceived;
                        Method.sport.DiscardOutBuffer();
                    Method.sport.DiscardInBuffer();
                    Method.sport.DataReceived += Sport_DataReceived1;
                    System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                        bb1 = jsbc(a);
                        num2 = bb1.Length / 512;
                        yu2 = bb1.Length % 512;
                        Dispatcher.Invoke(new UI(() =>
                            {
                        MainWindow.main.progressbar.Value = 0;
                    }));
                    // The start command is written as six fixed bytes rather than built through
                    // Method.JiaoYan.
                    Method.sport.Write(new byte[] { 0xff, 0x11, 0x00, 0x82, 0x00 ,0x92} , 0, 6);
                    });
                    }
                    if (Method.IsNet)
                    {
                        grid1.Effect = new BlurEffect() { Radius = 60, RenderingBias = RenderingBias.Performance };
                        MainWindow.main.engrid.Effect = new BlurEffect() { Radius = 60, RenderingBias = RenderingBias.Performance };
                        MainWindow.main.engrid.IsEnabled = false;
                        MainWindow.main.engrid2.Visibility = Visibility.Visible;
                        System.Threading.Tasks.Task.Factory.StartNew(() =>
                        {
                            bb1 = jsbc(a);
                            num2 = bb1.Length / 512;
                            yu2 = bb1.Length % 512;
                            Dispatcher.Invoke(new UI(() =>
                            {
                                MainWindow.main.progressbar.Value = 0;
                            }));
                            Method.sudp.Send(new byte[] { 0xff, 0x11, 0x00, 0x82, 0x00, 0x92 }, 6);
                        });
                    }
                }
            }
            else
            {
                if (Method.IsChina)
                {
                    MessageBox.Show("未连接,无法更新");
                }
                else
                {
                    MessageBox.Show("Unconnected, unable to update");
                }
            }
        }
        /// <summary>
        /// Serial reply handler for the bin upload. Once six bytes are buffered, it reads them and
        /// calls Send2 only for the exact reply FF 00 00 80 00 7F. Any other six bytes are consumed
        /// and ignored, so the upload neither advances nor ends until a matching reply arrives.
        /// </summary>
        private void Sport_DataReceived1(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if (Method.sport.BytesToRead >= 6)
            {
                byte[] zj = new byte[6];
                Method.sport.Read(zj, 0, 6);
                if (zj[0] == 0xff && zj[1] == 0x00 && zj[2] == 0x00 && zj[4] == 0x00 && zj[5] == 0x7f && zj[3] == 0x80)
                {
                    Send2();
                }
            }
        }
       /// <summary>
       /// Sends the next bin frame or finishes. Full frames are 517 bytes: FF 11 00 80, 512 data
       /// bytes and a check byte; the tail frame is 4 + yu2 + 1 bytes with no padding. For a
       /// 1000-byte bb1, num2 is 1 and yu2 is 488. The first call sends a full frame, the second a
       /// 493-byte tail, and the third finishes.
       /// </summary>
       public void Send2()
        {

            byte[] b = null;
            if (num2 == count2)
            {
                if (yu2 != 0)
                {
                    b = new byte[4 + yu2 + 1];
                    b[0] = 0xff;
                    b[1] = 0x11;
                    b[2] = 0x00;
                    b[3] = 0x80;
                    Buffer.BlockCopy(bb1, count2 * 512, b, 4, yu2);
                }
                else
                {
                    // The fixed end command FF 11 00 81 00 91 goes out before the link closes.
                    // num2, yu2 and count2 are not reset here; Button_Click_1 resets them when the
                    // next upload starts.
                    b = new byte[6] { 0xff, 0x11, 0x00,0x81,0x00,0x91  };
                    if (Method.IsPort)
                    {
                        Method.sport.Write(b, 0, 6);
                        Method.sport.DataReceived -= Sport_DataReceived1;
                        Method.IsPort = false;
                        Method.sport.Dispose();

                    }
                    if (Method.IsNet)
                    {
                        Method.sudp.Send(b, 6);
                        Method.IsNet = false;
                        Method.sudp.Close();

                    }
                    // SuccessUI is invoked once, after both link branches, and finds the used
                    // link's flag already cleared.
                    Dispatcher.Invoke(new UI(SuccessUI));
                    return;
                }
            }
            else
            {
                // count2 exceeds num2 only after a tail frame was sent, so this finishes in the
                // same way as the yu2 == 0 case.
                if (num2 < count2)
                {
                    b = new byte[6] { 0xff, 0x11, 0x00, 0x81, 0x00, 0x91 };
                    if (Method.IsPort)
                    {
                        Method.sport.Write(b, 0, 6);
                        Method.sport.DataReceived -= Sport_DataReceived1;
                        Method.IsPort = false;
                        Method.sport.Dispose();

                    }
                    if (Method.IsNet)
                    {
                        Method.sudp.Send(b, 6);
                        Method.IsNet = false;
                        Method.sudp.Close();

                    }
                    Dispatcher.Invoke(new UI(SuccessUI));
                    return;
                }
                else
                {
                    b = new byte[512 + 4 + 1];
                    b[0] = 0xff;
                    b[1] = 0x11;
                    b[2] = 0x00;
                    b[3] = 0x80;
                    Buffer.BlockCopy(bb1, count2 * 512, b, 4, 512);
                }
            }
           
            // The last byte is still 0 when JiaoYan runs, because both frame sizes are newly
            // allocated and that slot is never filled before this line.
            b[b.Length - 1] = Method.JiaoYan(b);
            if (Method.IsPort)
            {
                Method.sport.Write(b, 0, b.Length);
            }
            if (Method.IsNet)
            {
                Method.sudp.Send(b, b.Length);
            }
            count2++;
            Dispatcher.Invoke(new UI(() =>
            {
                // Integer progress, for example 50 after the second of four full frames.
                MainWindow.main.progressbar.Value = count2 * 100 / num2;

            }));

        }


        /// <summary>
        /// Pads the data with FF to a multiple of 4 bytes and reverses the byte order inside every
        /// 4-byte group, returning a new array. For 01 02 03 04 05, the padded form is 01 02 03 04
        /// 05 FF FF FF and the result is 04 03 02 01 FF FF FF 05. Empty input returns an empty
        /// array.
        /// </summary>
        private byte[] jsbc(byte[] bb)
        {
            int a = bb.Length % 4;
            byte[] b=null;
            if (a == 0)
            {
                b = new byte[bb.Length];
                Buffer.BlockCopy(bb, 0, b, 0, bb.Length);
            }
            else
            {
                b = new byte[bb.Length + (4 - a)];
                Buffer.BlockCopy(bb, 0, b, 0, bb.Length);
                b[bb.Length] = 0xff;
                for (int i = bb.Length; i < b.Length; i++)
                {
                    b[i] = 0xff;
                }
            }
            byte[] c = new byte[b.Length];
            // The loop reads b[i + 3] on each pass, which depends on b.Length being a multiple of
            // 4, as the padding above ensures.
            for (int i = 0; i < b.Length; i += 4)
            {
                c[i] = b[i + 3];
                c[i + 1] = b[i + 2];
                c[i + 2] = b[i + 1];
                c[i + 3] = b[i];
            }
            return c;
        }

        /// <summary>
        /// Fills list1 from the saved '#'-joined string and binds it to the list. An empty setting
        /// leaves list1 as it is; because list1 is static, entries from an earlier page instance
        /// remain in that case.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ipstr = Properties.Settings.Default.IpStr;
            if (ipstr != "")
            {
                list1 = ipstr.Split('#').ToList();
            }
            list.ItemsSource = list1;
        }

        /// <summary>
        /// Adds one address through the MyMessage dialog. On OK, MyMessage.IP is appended to ipstr
        /// with a '#' separator (none when ipstr is empty), saved to settings and added to list1.
        /// Nothing checks for an address that is already listed.
        /// </summary>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            MyMessage mm = new MyMessage();
            mm.ShowDialog();
            if (mm.DialogResult == true)
            {
                if (ipstr == "")
                {
                    ipstr = MyMessage.IP;
                }
                else
                {
                    ipstr =   ipstr + "#" + MyMessage.IP;
                }
                Properties.Settings.Default.IpStr = ipstr;
                Properties.Settings.Default.Save();
                list1.Add(MyMessage.IP);
                // list1 is a plain List that raises no change notifications, so the list must be
                // refreshed by hand.
                list.Items.Refresh();
            }
        }

        /// <summary>
        /// Static, so it is shared by every page instance. It is the list's ItemsSource and has to
        /// stay in step with ipstr.
        /// </summary>
        static public List<string> list1 = new List<string>();

        /// <summary>
        /// Leaving txt1 re-encodes, and when Method.IsSend is set re-sends, all eight fields
        /// through Button_Click_4.
        /// </summary>
        private void txt1_LostFocus(object sender, RoutedEventArgs e)
        {
            Button_Click_4();
        }
        /// <summary>
        /// Pressing Return in txt8 runs the same encode-and-send as leaving txt1.
        /// </summary>
        private void txt8_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                Button_Click_4();
            }
        }
        /// <summary>
        /// Selecting an item enables the delete button, and shanchu_Click disables it again.
        /// </summary>
        private void list_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (list.SelectedIndex >= 0)
            {
                shanchu.IsEnabled = true;
            }
        }

        /// <summary>
        /// Removes the selected addresses from list1, rebuilds the '#'-joined string from the
        /// whole entries left, then saves the string.
        /// </summary>
        private void shanchu_Click(object sender, RoutedEventArgs e)
        {
            IList a = list.SelectedItems;
            shanchu.IsEnabled = false;
            foreach (string s in a)
            {
                // Remove drops only the first equal entry, so a duplicated address loses one copy
                // per selected item.
                list1.Remove(s);
            }
            // An empty list1 gives an empty string, which Page_Loaded treats as no saved
            // addresses.
            ipstr = string.Join("#", list1);
                list.Items.Refresh();

            Properties.Settings.Default.IpStr = ipstr;
            Properties.Settings.Default.Save();
            list.SelectedIndex = -1;
        }

        /// <summary>
        /// Clicking an empty text box fills in a sample value chosen by its Tag: 1 gives an
        /// address, 2 a mask and 3 a gateway. Other tags and non-empty boxes are left alone. The
        /// sender must be a TextBox.
        /// </summary>
        private void TextBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            TextBox t = sender as TextBox;
            if (t.Text == "")
            {
                switch (t.Tag as string)
                {
                    case "1":
                        t.Text = "192.168.0.0";
                        break;
                    case "2":
                        t.Text = "255.255.255.0";
                        break;
                    case "3":
                        t.Text = "192.168.1.1";
                        break;
                }
            }
        }
        /// <summary>
        /// Sends a new address, mask and gateway to the device, then closes the link, so the user has to
        /// connect again. The frame is 17 bytes: FF 11 00 46, four address bytes, four mask bytes,
        /// four gateway bytes, then the check byte.
        /// </summary>
        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            if (Method.IsPort || Method.IsNet)
            {
                // Each field is checked with Method.rx in turn. On the first failure, that field
                // is cleared and focused and nothing is sent.
                if (!Method.rx.IsMatch(txt_ip.Text))
                {
                    if (Method.IsChina)
                    {
                        MessageBox.Show("Ip输入错误");
                    }
                    else
                    {
                        MessageBox.Show("Ip input error");
                    }
                    txt_ip.Text = "";
                    txt_ip.Focus();
                    return;
                }
                if (!Method.rx.IsMatch(txt_mask.Text))
                {
                    if (Method.IsChina)
                    {
                        MessageBox.Show("子网掩码输入错误");
                    }
                    else
                    {
                        MessageBox.Show("Subnet mask input error");
                    }
                    txt_mask.Text = "";
                    txt_mask.Focus();
                    return;
                }
                if (!Method.rx.IsMatch(txt_way.Text))
                {
                    if (Method.IsChina)
                    {
                        MessageBox.Show("网关输入错误");
                    }
                    else
                    {
                        MessageBox.Show("Gateway input error");
                    }
                    txt_way.Text = "";
                    txt_way.Focus();
                    return;
                }
                try
                {
                    // Each part goes through Convert.ToInt32 and is then cast to byte, so a value
                    // above 255 keeps only its low byte. A split with fewer than four parts, or an
                    // empty part, throws and lands in the catch.
                    string[] ip = txt_ip.Text.Split('.');
                    int ip1 = Convert.ToInt32(ip[0]);
                    int ip2 = Convert.ToInt32(ip[1]);
                    int ip3 = Convert.ToInt32(ip[2]);
                    int ip4 = Convert.ToInt32(ip[3]);
                    string[] ipmanks = txt_mask.Text.Split('.');
                    int ipmank1 = Convert.ToInt32(ipmanks[0]);
                    int ipmank2 = Convert.ToInt32(ipmanks[1]);
                    int ipmank3 = Convert.ToInt32(ipmanks[2]);
                    int ipmank4 = Convert.ToInt32(ipmanks[3]);
                    string[] ipmds = txt_way.Text.Split('.');
                    int ipmd1 = Convert.ToInt32(ipmds[0]);
                    int ipmd2 = Convert.ToInt32(ipmds[1]);
                    int ipmd3 = Convert.ToInt32(ipmds[2]);
                    int ipmd4 = Convert.ToInt32(ipmds[3]);
                    if (Method.IsPort)
                    {
                        // Byte 16 is a 0 placeholder until JiaoYan's result replaces it.
                        byte[] bb = new byte[] { 0xff, 0x11, 0x00, 0x46, (byte)ip1, (byte)ip2, (byte)ip3, (byte)ip4, (byte)ipmank1, (byte)ipmank2, (byte)ipmank3, (byte)ipmank4, (byte)ipmd1, (byte)ipmd2, (byte)ipmd3, (byte)ipmd4, 0X00 };
                        bb[16] = Method.JiaoYan(bb);
                        Method.sport.Write(bb, 0, 17);
                        txt_ip.Text = "";
                        txt_mask.Text = "";
                        txt_way.Text = "";
                        // Polling stops and the link closes right after the write, without waiting
                        // for any reply from the device.
                        Method.timer.Enabled = false;

                        // When both flags were set, this block also clears IsNet, so the network
                        // block below is skipped and only the serial frame is sent.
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
                        if (Method.IsChina)
                        {
                            MainWindow.main.button5_txt.Text = "开始连接";
                        }
                        else
                        {
                            MainWindow.main.button5_txt.Text = "connect";
                        }
                        MainWindow.main.openBT.IsEnabled = true;
                        MainWindow.main.button5_txt.Foreground = new SolidColorBrush(Colors.WhiteSmoke);
                    }
                    if (Method.IsNet)
                    {
                        byte[] b = new byte[] { 0xff, 0x11, 0x00, 0x46, (byte)ip1, (byte)ip2, (byte)ip3, (byte)ip4, (byte)ipmank1, (byte)ipmank2, (byte)ipmank3, (byte)ipmank4, (byte)ipmd1, (byte)ipmd2, (byte)ipmd3, (byte)ipmd4, 0X00 };
                        b[16] = Method.JiaoYan(b);
                        Method.sudp.Send(b, 17);
                        txt_ip.Text = "";
                        txt_mask.Text = "";
                        txt_way.Text = "";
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
                        if (Method.IsChina)
                        {
                            MainWindow.main.button5_txt.Text = "开始连接";
                        }
                        else
                        {
                            MainWindow.main.button5_txt.Text = "connect";
                        }
                        MainWindow.main.openBT.IsEnabled = true;
                        MainWindow.main.button5_txt.Foreground = new SolidColorBrush(Colors.WhiteSmoke);
                    }
                }
                catch
                {
                    if (Method.IsChina)
                    {
                        MessageBox.Show("出现错误");
                    }
                    else
                    {
                        MessageBox.Show("error");
                    }
                }
            }
            else
            {
                if (Method.IsChina)
                {
                    MessageBox.Show("未连接");
                }
                else
                {
                    MessageBox.Show("Unconnected");
                }
            }
        }

        private void TextBox_PreviewMouseLeftButtonDown(object sender, RoutedEventArgs e)
        {

        }

        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {

        }

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Encodes txt1 to txt8 as GB2312 and fits each into exactly 20 bytes. Shorter text is
        /// zero-padded; longer text stops the method at the first such field with an error naming
        /// it, and nothing is stored or sent. A GB2312 Chinese character takes two bytes, so at
        /// most ten fit. Valid fields replace t1 to t8 even when Method.IsSend is false, and only
        /// when it is true is a frame built and sent.
        /// </summary>
        private void Button_Click_4()
        {
            System.Text.Encoding code = System.Text.Encoding.GetEncoding("GB2312");
            byte[] a = code.GetBytes(txt1.Text);
            byte[] b = code.GetBytes(txt2.Text);
            byte[] c = code.GetBytes(txt3.Text);
            byte[] d = code.GetBytes(txt4.Text);
            byte[] e1 = code.GetBytes(txt5.Text);
            byte[] f = code.GetBytes(txt6.Text);
            byte[] g = code.GetBytes(txt7.Text);
            byte[] h = code.GetBytes(txt8.Text);
            byte[] an = null;
            byte[] bn = null;
            byte[] cn = null;
            byte[] dn = null;
            byte[] en = null;
            byte[] fn = null;
            byte[] gn = null;
            byte[] hn = null;
            if (a.Length != 20)
            {
                if (a.Length > 20)
                {
                    if (Method.IsChina)
                    {
                        MessageBox.Show("数字播放器1的长度超过限制", "错误", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show("Length of the digital player 1 exceeds the maximum limit ", "error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    return;
                }
                else
                {
                    // Example: "Hall 3" encodes to 6 bytes, copied to the start of a 20-byte array
                    // followed by 14 zero bytes.
                    an = new byte[20];
                    Buffer.BlockCopy(a, 0, an, 0, a.Length);
                }
            }
            else
            {
                // At exactly 20 bytes, the encoded array is used as is, with no copy.
                an = a;
            }
            if (b.Length != 20)
            {
                if (b.Length > 20)
                {
                    if (Method.IsChina)
                    {
                        MessageBox.Show("数字播放器2的长度超过限制", "错误", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show("Length of the digital player 2 exceeds the maximum limit ", "error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    return;
                }
                else
                {
                    bn = new byte[20];
                    Buffer.BlockCopy(b, 0, bn, 0, b.Length);
                }
            }
            else
            {
                bn = b;
            }
            if (c.Length != 20)
            {
                if (c.Length > 20)
                {
                    if (Method.IsChina)
                    {
                        MessageBox.Show("电影院名称长度超过限制", "错误", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show("Length of the cinema name exceeds the maximum limit ", "error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    return;
                }
                else
                {
                    cn = new byte[20];
                    Buffer.BlockCopy(c, 0, cn, 0, c.Length);
                }
            }
            else
            {
                cn = c;
            }
            if (d.Length != 20)
            {
                if (d.Length > 20)
                {
                    if (Method.IsChina)
                    {
                        MessageBox.Show("电影厅名称长度超过限制", "错误", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show("Length of the movie house name exceeds the maximum limit ", "error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }

                    return;
                }
                else
                {
                    dn = new byte[20];
                    Buffer.BlockCopy(d, 0, dn, 0, d.Length);
                }
            }
            else
            {
                dn = d;
            }
            if (e1.Length != 20)
            {
                if (e1.Length > 20)
                {
                    if (Method.IsChina)
                    {
                        MessageBox.Show("银幕规格长度超过限制", "错误", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show("Length of the screen size exceeds the maximum limit ", "error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    return;
                }
                else
                {
                    en = new byte[20];
                    Buffer.BlockCopy(e1, 0, en, 0, e1.Length);
                }
            }
            else
            {
                en = e1;
            }
            if (f.Length != 20)
            {
                if (f.Length > 20)
                {
                    if (Method.IsChina)
                    {
                        MessageBox.Show("放映机型号长度超过限制", "错误", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show("Length of the model exceeds the maximum limit ", "error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    return;
                }
                else
                {
                    fn = new byte[20];
                    Buffer.BlockCopy(f, 0, fn, 0, f.Length);
                }
            }
            else
            {
                fn = f;
            }
            if (g.Length != 20)
            {
                if (g.Length > 20)
                {
                    if (Method.IsChina)
                    {
                        MessageBox.Show("自动化系统长度超过限制", "错误", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show("Length of the automatic system exceeds the maximum limit ", "error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    return;
                }
                else
                {
                    gn = new byte[20];
                    Buffer.BlockCopy(g, 0, gn, 0, g.Length);
                }
            }
            else
            {
                gn = g;
            }
            if (h.Length != 20)
            {
                if (h.Length > 20)
                {
                    if (Method.IsChina)
                    {
                        MessageBox.Show("备注长度超过限制", "错误", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show("Length of the remarks exceeds the maximum limit ", "error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    return;
                }
                else
                {
                    hn = new byte[20];
                    Buffer.BlockCopy(h, 0, hn, 0, h.Length);
                }
            }
            else
            {
                hn = h;
            }
            t1 = an;
            t2 = bn;
            t3 = cn;
            t4 = dn;
            t5 = en;
            t6 = fn;
            t7 = gn;
            t8 = hn;
            if (Method.IsSend)
            {
                // Frame layout: FF 11 00 47, then the eight 20-byte fields at offsets 4, 24, 44
                // through 144, then the check byte at 164, for 20 * 8 + 5 = 165 bytes in all.
                byte[] b1 = new byte[20 * 8 + 5];
                b1[0] = 0xff;
                b1[1] = 0x11;
                b1[2] = 0x00;
                b1[3] = 0x47;
                Buffer.BlockCopy(an, 0, b1, 4, 20);
                Buffer.BlockCopy(bn, 0, b1, 4 + 20, 20);
                Buffer.BlockCopy(cn, 0, b1, 4 + 40, 20);
                Buffer.BlockCopy(dn, 0, b1, 4 + 60, 20);
                Buffer.BlockCopy(en, 0, b1, 4 + 80, 20);
                Buffer.BlockCopy(fn, 0, b1, 4 + 100, 20);
                Buffer.BlockCopy(gn, 0, b1, 4 + 120, 20);
                Buffer.BlockCopy(hn, 0, b1, 4 + 140, 20);
                // The check-byte slot is still 0 when JiaoYan runs.
                b1[b1.Length - 1] = Method.JiaoYan(b1);
                if (Method.IsPort)
                {
                    Method.sport.Write(b1, 0, 20 * 8 + 5);
                    if (Method.IsChina)
                    {
                        MainWindow.main.tiptxt.Text = "影院属性修改成功";
                    }
                    else
                    {
                        MainWindow.main.tiptxt.Text = "Property to modify success";
                    }
                    // The success tip is shown right after the write, without any reply from the
                    // device.
                    MainWindow.main.TipOpen();
                    // A 1.5-second timer closes the tip. Its handler disposes the timer so it does
                    // not tick again, and marshals TipClose to the UI thread because
                    // System.Timers.Timer raises Elapsed on a pool thread.
                    System.Timers.Timer ti = new System.Timers.Timer(1500);
                    ti.Elapsed += new System.Timers.ElapsedEventHandler((object s, System.Timers.ElapsedEventArgs ea) =>
                    {
                        ti.Dispose();
                        Dispatcher.Invoke(new UI(() =>
                        {
                            MainWindow.main.TipClose();
                        }));
                    });
                    ti.Start();
                }
                // If both links are open, the frame is sent on both, and the tip is shown again
                // with a second timer.
                if (Method.IsNet)
                {

                    Method.sudp.Send(b1, 20 * 8 + 5);
                    if (Method.IsChina)
                    {
                        MainWindow.main.tiptxt.Text = "影院属性修改成功";
                    }
                    else
                    {
                        MainWindow.main.tiptxt.Text = "Property to modify success";
                    }
                    MainWindow.main.TipOpen();
                    System.Timers.Timer ti = new System.Timers.Timer(1500);
                    ti.Elapsed += new System.Timers.ElapsedEventHandler((object s, System.Timers.ElapsedEventArgs ea) =>
                    {
                        ti.Dispose();
                        Dispatcher.Invoke(new UI(() =>
                        {
                            MainWindow.main.TipClose();
                        }));
                    });
                    ti.Start();
                }
            }
        }
    }

}
