/*
 * Sets up the main window once it has loaded, switches every caption it reaches between Chinese
 * and English, and provides two static helpers: one lists this machine's active IPv4 addresses and
 * one computes a subnet broadcast address. Window_Loaded presets three yxtype selectors and runs
 * Begin, then attaches a SelectionChanged handler to the language combo box. In that handler,
 * index 0 writes Chinese text and any other index writes English text, into the window's own
 * controls, the shared page objects held in Method, the xtsz page and the pop object. The shared
 * flag Method.IsChina records the choice, and because the handler is attached before the final
 * check, a false flag selects index 1 and runs the English branch at once. GetIp and GetBroadcast
 * share no state with the handler, but the address and mask strings GetIp returns are in the
 * dotted form GetBroadcast parses.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Web;
using 专业数字影院音频处理器.Model;
using static 专业数字影院音频处理器.Pages.Xitongshezhi;
using System.Windows.Controls.Primitives;
using System.Net.NetworkInformation;
using System.Management;
using static 专业数字影院音频处理器.Pages.PopWindow;
using System.Windows.Threading;
using System.Windows.Media.Imaging;

namespace 专业数字影院音频处理器
{
    public partial class MainWindow : Window
    {
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Index 9 is chosen on all three yxtype selectors before Begin runs, so Begin already
            // sees these selections.
            Method.fpsz1.yxtype.SelectedIndex = 9;
            Method.fpsz2.yxtype.SelectedIndex = 9;
            Method.fpsz3.yxtype.SelectedIndex = 9;
            // Begin runs before the language handler is attached, so any change it makes to
            // language.SelectedIndex does not trigger the caption switch below.
            Begin();
            // The handler is an anonymous lambda with no reference kept for removal, so each run
            // of Window_Loaded adds another subscription to language.SelectionChanged.
            language.SelectionChanged += (s,e1)=>
            {
                // Only index 0 selects Chinese; every other index, including -1 when nothing is
                // selected, falls to the English branch.
                if (language.SelectedIndex == 0)
                {
                    // The shared Method.IsChina flag is set first in each branch, and it is the
                    // same flag the check at the end of Window_Loaded reads to pick the starting
                    // language.
                    Method.IsChina = true;
                    tb1.Content = "输入设置";
                    tb2.Content = "房间均衡";
                    tb3.Content = "分频设置";
                    tb4.Content = "输出设置";
                    tb5.Content = "系统设置";
                    level.Text = "电平指示";
                    shuru2.Content = "同轴";
                    shuru3.Content = "光纤";
                    shuru4.Content = "模拟通道";
                    shuru5.Content = "非同步模拟";
                    shuru6.Content = "麦克风输入";
                    srtd.Text = "输入通道";
                    file.Text = "打开文件";
                    // The connect button's text depends on the link state at the moment of
                    // switching: if either Method.IsPort or Method.IsNet is true the disconnect
                    // wording is shown, otherwise the connect wording; this method does not
                    // refresh it when the link state later changes.
                    if (Method.IsPort || Method.IsNet)
                    {
                        button5_txt.Text = "断开连接";
                    }
                    else
                    {
                        button5_txt.Text = "开始连接";
                    }
                    save.Text = "另存为";
                    parameters.Text = "保存参数";
                    about.Text = "关于";
                    languagetxt.Text = "语言:";
                    // Method.srmd takes its strings through properties, unlike the tb and shuru
                    // controls above, whose Content or Text is set directly.
                    Method.srmd.Tz = "同轴";
                    Method.srmd.Gx = "光纤";
                    Method.srmd.Mntd = "模拟通道";
                    Method.srmd.Fmntb = "非模拟同步";
                    Method.srmd.Mkf = "麦克风";

                    Method.srmd.Zy = "  左  右";
                    Method.srmd.Hr = "  环  绕";
                    // The pages eqdraw1 through eqdraw7 each get the same seven strings, one page
                    // at a time; adding a page means adding a block here and a matching one in the
                    // English branch.
                    Method.eqdraw1.eqdraw.Copyto = "此通道参数拷贝到:";
                    Method.eqdraw1.eqdraw.Ok = "确定";
                    Method.eqdraw1.eqdraw.Df = "低音频率:";
                    Method.eqdraw1.eqdraw.Hf = "高音频率:";

                    Method.eqdraw1.eqdraw.Zs = "  噪  声";
                    Method.eqdraw1.eqdraw.Zt = "  直  通";
                    Method.eqdraw1.eqdraw.Fw = "复  位";

                    Method.eqdraw2.eqdraw.Copyto = "此通道参数拷贝到:";
                    Method.eqdraw2.eqdraw.Ok = "确定";
                    Method.eqdraw2.eqdraw.Df = "低音频率:";
                    Method.eqdraw2.eqdraw.Hf = "高音频率:";

                    Method.eqdraw2.eqdraw.Zs = "  噪  声";
                    Method.eqdraw2.eqdraw.Zt = "  直  通";
                    Method.eqdraw2.eqdraw.Fw = "复  位";

                    Method.eqdraw3.eqdraw.Copyto = "此通道参数拷贝到:";
                    Method.eqdraw3.eqdraw.Ok = "确定";
                    Method.eqdraw3.eqdraw.Df = "低音频率:";
                    Method.eqdraw3.eqdraw.Hf = "高音频率:";

                    Method.eqdraw3.eqdraw.Zs = "  噪  声";
                    Method.eqdraw3.eqdraw.Zt = "  直  通";
                    Method.eqdraw3.eqdraw.Fw = "复  位";

                    Method.eqdraw4.eqdraw.Copyto = "此通道参数拷贝到:";
                    Method.eqdraw4.eqdraw.Ok = "确定";
                    Method.eqdraw4.eqdraw.Df = "低音频率:";
                    Method.eqdraw4.eqdraw.Hf = "高音频率:";

                    Method.eqdraw4.eqdraw.Zs = "  噪  声";
                    Method.eqdraw4.eqdraw.Zt = "  直  通";
                    Method.eqdraw4.eqdraw.Fw = "复  位";

                    Method.eqdraw5.eqdraw.Copyto = "此通道参数拷贝到:";
                    Method.eqdraw5.eqdraw.Ok = "确定";
                    Method.eqdraw5.eqdraw.Df = "低音频率:";
                    Method.eqdraw5.eqdraw.Hf = "高音频率:";

                    Method.eqdraw5.eqdraw.Zs = "  噪  声";
                    Method.eqdraw5.eqdraw.Zt = "  直  通";
                    Method.eqdraw5.eqdraw.Fw = "复  位";

                    Method.eqdraw6.eqdraw.Copyto = "此通道参数拷贝到:";
                    Method.eqdraw6.eqdraw.Ok = "确定";
                    Method.eqdraw6.eqdraw.Df = "低音频率:";
                    Method.eqdraw6.eqdraw.Hf = "高音频率:";

                    Method.eqdraw6.eqdraw.Zs = "  噪  声";
                    Method.eqdraw6.eqdraw.Zt = "  直  通";
                    Method.eqdraw6.eqdraw.Fw = "复  位";

                    Method.eqdraw7.eqdraw.Copyto = "此通道参数拷贝到:";
                    Method.eqdraw7.eqdraw.Ok = "确定";
                    Method.eqdraw7.eqdraw.Df = "低音频率:";
                    Method.eqdraw7.eqdraw.Hf = "高音频率:";

                    Method.eqdraw7.eqdraw.Zs = "  噪  声";
                    Method.eqdraw7.eqdraw.Zt = "  直  通";
                    Method.eqdraw7.eqdraw.Fw = "复  位";
                    // eqdraw8 receives a different set of properties from the first seven pages:
                    // Dtlb and Dtxl, with no Copyto, Ok, Df, Hf or Zt.
                    Method.eqdraw8.eqdraw.Dtlb = "低通滤波FC(Hz)";
                    Method.eqdraw8.eqdraw.Dtxl = "低通斜率:";
                    Method.eqdraw8.eqdraw.Zs = "  噪  声";
                    Method.eqdraw8.eqdraw.Fw = "复  位";

                    // Gy and Dy are set for all eight eqdraw pages, eqdraw8 included.
                    Method.eqdraw1.eqdraw.Gy = "高音";
                    Method.eqdraw1.eqdraw.Dy = "低音";

                    Method.eqdraw2.eqdraw.Gy = "高音";
                    Method.eqdraw2.eqdraw.Dy = "低音";

                    Method.eqdraw3.eqdraw.Gy = "高音";
                    Method.eqdraw3.eqdraw.Dy = "低音";

                    Method.eqdraw4.eqdraw.Gy = "高音";
                    Method.eqdraw4.eqdraw.Dy = "低音";

                    Method.eqdraw5.eqdraw.Gy = "高音";
                    Method.eqdraw5.eqdraw.Dy = "低音";

                    Method.eqdraw6.eqdraw.Gy = "高音";
                    Method.eqdraw6.eqdraw.Dy = "低音";

                    Method.eqdraw7.eqdraw.Gy = "高音";
                    Method.eqdraw7.eqdraw.Dy = "低音";
                    Method.eqdraw8.eqdraw.Gy = "高音";
                    Method.eqdraw8.eqdraw.Dy = "低音";
                    // All three fpsz pages take the same Yxlx text.
                    Method.fpsz1.fpsz.Yxlx = "音响类型";
                    Method.fpsz2.fpsz.Yxlx = "音响类型";
                    Method.fpsz3.fpsz.Yxlx = "音响类型";

                    // fpszzz and fjjhhh are relabelled through their controls' Content directly,
                    // while scsz and the eqdraw pages take strings through properties.
                    Method.fpszzz.rb1.Content = "左声道  ";
                    Method.fpszzz.rb2.Content = "中置声道";
                    Method.fpszzz.rb3.Content = "右声道  ";

                    Method.fjjhhh.zbt.Content = "左";
                    Method.fjjhhh.c.Content = "中";
                    Method.fjjhhh.r.Content = "右";
                    Method.fjjhhh.ls.Content = "左环绕";
                    Method.fjjhhh.rs.Content = "右环绕";
                    Method.fjjhhh.zhbt.Content = "左后环绕";
                    Method.fjjhhh.yhbt.Content = "右后环绕";
                    Method.fjjhhh.sw.Content = "低次频";



                    // EtoC is called on eqdraw1 through eqdraw7 only after their strings have been
                    // assigned; eqdraw8 gets no such call.
                    Method.eqdraw1.EtoC();
                    Method.eqdraw2.EtoC();
                    Method.eqdraw3.EtoC();
                    Method.eqdraw4.EtoC();
                    Method.eqdraw5.EtoC();
                    Method.eqdraw6.EtoC();
                    Method.eqdraw7.EtoC();


                    // For each fpsz page, the text is chosen from the current check state with a
                    // crossed mapping: Xw1 follows IsZhengCheck3, Xw2 follows IsZhengCheck2 and
                    // Xw3 follows IsZhengCheck1. A true flag gives 反相 and a false flag gives 正相.
                    // For example, with only IsZhengCheck1 true, Xw3 gets 反相 while Xw1 and Xw2 get
                    // 正相.
                    if (Method.fpsz1.fpsz.IsZhengCheck3)
                    {
                        Method.fpsz1.fpsz.Xw1 = "反相";
                    }
                    else
                    {
                        Method.fpsz1.fpsz.Xw1 = "正相";
                    }
                    if (Method.fpsz1.fpsz.IsZhengCheck2)
                    {
                        Method.fpsz1.fpsz.Xw2 = "反相";
                    }
                    else
                    {
                        Method.fpsz1.fpsz.Xw2 = "正相";
                    }
                    if (Method.fpsz1.fpsz.IsZhengCheck1)
                    {
                        Method.fpsz1.fpsz.Xw3 = "反相";
                    }
                    else
                    {
                        Method.fpsz1.fpsz.Xw3 = "正相";
                    }


                    // Same crossed mapping as for fpsz1, applied to fpsz2.
                    if (Method.fpsz2.fpsz.IsZhengCheck3)
                    {
                        Method.fpsz2.fpsz.Xw1 = "反相";
                    }
                    else
                    {
                        Method.fpsz2.fpsz.Xw1 = "正相";
                    }
                    if (Method.fpsz2.fpsz.IsZhengCheck2)
                    {
                        Method.fpsz2.fpsz.Xw2 = "反相";
                    }
                    else
                    {
                        Method.fpsz2.fpsz.Xw2 = "正相";
                    }
                    if (Method.fpsz2.fpsz.IsZhengCheck1)
                    {
                        Method.fpsz2.fpsz.Xw3 = "反相";
                    }
                    else
                    {
                        Method.fpsz2.fpsz.Xw3 = "正相";
                    }


                    // Same crossed mapping again, applied to fpsz3.
                    if (Method.fpsz3.fpsz.IsZhengCheck3)
                    {
                        Method.fpsz3.fpsz.Xw1 = "反相";
                    }
                    else
                    {
                        Method.fpsz3.fpsz.Xw1 = "正相";
                    }
                    if (Method.fpsz3.fpsz.IsZhengCheck2)
                    {
                        Method.fpsz3.fpsz.Xw2 = "反相";
                    }
                    else
                    {
                        Method.fpsz3.fpsz.Xw2 = "正相";
                    }
                    if (Method.fpsz3.fpsz.IsZhengCheck1)
                    {
                        Method.fpsz3.fpsz.Xw3 = "反相";
                    }
                    else
                    {
                        Method.fpsz3.fpsz.Xw3 = "正相";
                    }

                    // A new ImageBrush over a pack URI resource is built on every switch, and in
                    // this branch fpszzz gets the Chinese crossover image.
                    Method.fpszzz.Background = new ImageBrush(new BitmapImage(new Uri("pack://application:,,,/image/分频设置.png")));

                    // Method.scsz takes its channel names and other strings through properties, in
                    // the same order as the English branch.
                    Method.scsz.L = "左";
                    Method.scsz.C = "中";
                    Method.scsz.R = "右";
                    Method.scsz.LS = "左环绕";
                    Method.scsz.RS = "右环绕";
                    Method.scsz.LE = "左后环绕";
                    Method.scsz.RE = "右后环绕";
                    Method.scsz.SW = "次低频";
                    Method.scsz.Hrys = "环绕延时";
                    Method.scsz.Ytc = "影厅长";
                    Method.scsz.Ytk = "影厅宽";
                    Method.scsz.Dw = "(单位:米)";
                    Method.scsz.Ys = "延时(单位:毫秒):";
                    Method.scsz.Yy = "应用";
                    Method.scsz.Dx = "  多      选";
                    Method.scsz.Hrzq = "环绕增强";
                    Method.scsz.Hrcs = "环绕测试 时间";
                    Method.scsz.Zs = "  噪    声";
                    // Zf follows IsNormal8 as it stands at switch time: true gives 反  相 and false
                    // gives 正  相, matching the Inverse and Normal choice in the English branch.
                    if (Method.scsz.IsNormal8)
                    {
                        Method.scsz.Zf = "反  相";
                    }
                    else
                    {
                        Method.scsz.Zf = "正  相";
                    }

                    Method.scsz.IsMute = "静  音";



                    // The three fpsz pages get the same Chinese image as fpszzz; the English
                    // branch swaps them to fen.png.
                    Method.fpsz1.Background = new ImageBrush(new BitmapImage(new Uri("pack://application:,,,/image/分频设置.png")));
                    Method.fpsz2.Background = new ImageBrush(new BitmapImage(new Uri("pack://application:,,,/image/分频设置.png")));
                    Method.fpsz3.Background = new ImageBrush(new BitmapImage(new Uri("pack://application:,,,/image/分频设置.png")));

                    // xtsz is reached through the window's own field rather than through Method,
                    // and its labels are set through the Text or Content of its controls.
                    xtsz.text1.Text = "数字播放器1:";
                    xtsz.text2.Text = "数字播放器2:";
                    xtsz.text3.Text = "电影院名称:";
                    xtsz.text4.Text = "电影厅名称:";
                    xtsz.text5.Text = "银幕规格:";
                    xtsz.text6.Text = "放映机型号:";
                    xtsz.text7.Text = "自动化系统:";
                    xtsz.text8.Text = "备注:";
                    xtsz.text9.Content = "更新DSP";
                    xtsz.text10.Content = "更新stm32";
                    xtsz.text11.Text = "搜索设备的IP列表";
                    xtsz.text12.Text = "(如果搜索不到设备，请添加设备IP地址再次搜索)";
                    xtsz.iptxt.Text = "IP地址";
                    xtsz.masktxt.Text = "子网掩码";
                    xtsz.ipbt.Content = "修改IP地址";

                    Method.fjjhhh.header.Text = "通道选择";

                    // Captions on the pop object are set in both branches through Header, Content
                    // and Text.
                    pop.txt1.Header = "串口设备";
                    pop.txt2.Header = "网络设备";
                    pop.dataGroup.Header = "数据配置:";
                    pop.rb1.Content = "读取设备参数到程序";
                    pop.rb2.Content = "程序参数写入设备";
                    pop.txt3.Content = "刷新";
                    pop.button1.Content = "连接";
                    pop.button2.Content = "取消";
                    pop.sousuo.Text = "搜索设备";

                    // The window's title text, bartitle and the chrome button tooltips are
                    // relabelled last.
                    ttt1.Text = "专业数字影院音频处理器";
                    bartitle.Text = "正在更新";
                    zuijiabt.ToolTip = "最佳比例";
                    zuixiaobt.ToolTip = "最小化";
                    closebt.ToolTip = "关闭";
                    helpbt.ToolTip = "帮助";
                    // The zuiBt tooltip reflects WindowState only at the moment of switching:
                    // Normal gives the maximize wording, and any other state, Maximized or
                    // Minimized, gives the restore wording.
                    if (WindowState == WindowState.Normal)
                    {
                        zuiBt.ToolTip = "最大化";
                    }
                    else
                    {
                        zuiBt.ToolTip = "还原";
                    }
                    

                }
                else
                {
                    // The English branch runs for any index other than 0. It sets IsChina to false
                    // first and then writes English text into largely the same targets as the
                    // Chinese branch.
                    Method.IsChina = false;
                    tb1.Content = "Input Settings";
                    tb2.Content = "Room EQ";
                    tb3.Content = "Xover";
                    tb4.Content = "Output Settings";
                    tb5.Content = "System Settings";
                    level.Text = "Level";
                    shuru2.Content = "Coaxial";
                    shuru3.Content = "Optical";
                    shuru4.Content = "Analog";
                    shuru5.Content = "NonSync";
                    shuru6.Content = "Mic";
                    srtd.Text = "Input";
                    file.Text = "open file";
                    // Same link-state test as in the Chinese branch, with English wording.
                    if (Method.IsPort || Method.IsNet)
                    {
                        button5_txt.Text = "disconnect";
                    }
                    else
                    {
                        button5_txt.Text = "connect";
                    }
                    save.Text = "save as";
                    parameters.Text = "parameters";
                    about.Text = "about";
                    languagetxt.Text = "language:";
                    // The srmd strings use the same short forms as the shuru controls above, so
                    // both places show identical names.
                    Method.srmd.Tz = "Coaxial";
                    Method.srmd.Gx = "Optical";
                    Method.srmd.Mntd = "Analog";
                    Method.srmd.Fmntb = "NonSync";
                    Method.srmd.Mkf = "Mic";

                    Method.srmd.Zy = "left right";
                    Method.srmd.Hr = "Surround";
                    // The English strings are not uniform across the eqdraw pages: eqdraw1 uses
                    // shorter Df, Hf and Zt text than eqdraw3 to eqdraw7, and eqdraw2 has its own
                    // Df spacing and the Zt text of the later pages.
                    Method.eqdraw1.eqdraw.Copyto = "Copy this channel parameter to:";
                    Method.eqdraw1.eqdraw.Ok = "Ok";
                    Method.eqdraw1.eqdraw.Df = "Low:";
                    Method.eqdraw1.eqdraw.Hf = "High:";

                    Method.eqdraw1.eqdraw.Zs = "Noise";
                    Method.eqdraw1.eqdraw.Zt = "By pass";
                    Method.eqdraw1.eqdraw.Fw = "Reset";

                    Method.eqdraw2.eqdraw.Copyto = "Copy this channel parameter to:";
                    Method.eqdraw2.eqdraw.Ok = "Ok";
                    Method.eqdraw2.eqdraw.Df = "Low :";
                    Method.eqdraw2.eqdraw.Hf = "High:";
                    
                    Method.eqdraw2.eqdraw.Zs = "Noise";
                    Method.eqdraw2.eqdraw.Zt = "Straight in";
                    Method.eqdraw2.eqdraw.Fw = "Reset";

                    Method.eqdraw3.eqdraw.Copyto = "Copy this channel parameter to:";
                    Method.eqdraw3.eqdraw.Ok = "Ok";
                    Method.eqdraw3.eqdraw.Df = "Low frequency:";
                    Method.eqdraw3.eqdraw.Hf = "Height frequency:";

                    Method.eqdraw3.eqdraw.Zs = "Noise";
                    Method.eqdraw3.eqdraw.Zt = "Straight in";
                    Method.eqdraw3.eqdraw.Fw = "Reset";

                    Method.eqdraw4.eqdraw.Copyto = "Copy this channel parameter to:";
                    Method.eqdraw4.eqdraw.Ok = "Ok";
                    Method.eqdraw4.eqdraw.Df = "Low frequency:";
                    Method.eqdraw4.eqdraw.Hf = "Height frequency:";

                    Method.eqdraw4.eqdraw.Zs = "Noise";
                    Method.eqdraw4.eqdraw.Zt = "Straight in";
                    Method.eqdraw4.eqdraw.Fw = "Reset";

                    Method.eqdraw5.eqdraw.Copyto = "Copy this channel parameter to:";
                    Method.eqdraw5.eqdraw.Ok = "Ok";
                    Method.eqdraw5.eqdraw.Df = "Low frequency:";
                    Method.eqdraw5.eqdraw.Hf = "Height frequency:";

                    Method.eqdraw5.eqdraw.Zs = "Noise";
                    Method.eqdraw5.eqdraw.Zt = "Straight in";
                    Method.eqdraw5.eqdraw.Fw = "Reset";

                    Method.eqdraw6.eqdraw.Copyto = "Copy this channel parameter to:";
                    Method.eqdraw6.eqdraw.Ok = "Ok";
                    Method.eqdraw6.eqdraw.Df = "Low frequency:";
                    Method.eqdraw6.eqdraw.Hf = "Height frequency:";

                    Method.eqdraw6.eqdraw.Zs = "Noise";
                    Method.eqdraw6.eqdraw.Zt = "Straight in";
                    Method.eqdraw6.eqdraw.Fw = "Reset";

                    Method.eqdraw7.eqdraw.Copyto = "Copy this channel parameter to:";
                    Method.eqdraw7.eqdraw.Ok = "Ok";
                    Method.eqdraw7.eqdraw.Df = "Low frequency:";
                    Method.eqdraw7.eqdraw.Hf = "Height frequency:";

                    Method.eqdraw7.eqdraw.Zs = "Noise";
                    Method.eqdraw7.eqdraw.Zt = "Straight in";
                    Method.eqdraw7.eqdraw.Fw = "Reset";
                    // eqdraw8's Zs text keeps two leading spaces, unlike the other English Zs
                    // strings.
                    Method.eqdraw8.eqdraw.Dtlb = "Low pass filterFC(Hz)";
                    Method.eqdraw8.eqdraw.Dtxl = "Low pass slope:";
                    Method.eqdraw8.eqdraw.Zs = "  Noise";
                    Method.eqdraw8.eqdraw.Fw = "Reset";

                    Method.eqdraw1.eqdraw.Gy = "high";
                    Method.eqdraw1.eqdraw.Dy = "low";

                    Method.eqdraw2.eqdraw.Gy = "high";
                    Method.eqdraw2.eqdraw.Dy = "low";

                    Method.eqdraw3.eqdraw.Gy = "high";
                    Method.eqdraw3.eqdraw.Dy = "low";

                    Method.eqdraw4.eqdraw.Gy = "high";
                    Method.eqdraw4.eqdraw.Dy = "low";

                    Method.eqdraw5.eqdraw.Gy = "high";
                    Method.eqdraw5.eqdraw.Dy = "low";

                    Method.eqdraw6.eqdraw.Gy = "high";
                    Method.eqdraw6.eqdraw.Dy = "low";

                    Method.eqdraw7.eqdraw.Gy = "high";
                    Method.eqdraw7.eqdraw.Dy = "low";
                    Method.eqdraw8.eqdraw.Gy = "high";
                    Method.eqdraw8.eqdraw.Dy = "low";
                    // All three fpsz pages again share one Yxlx string.
                    Method.fpsz1.fpsz.Yxlx = "preset for loundspeaker";
                    Method.fpsz2.fpsz.Yxlx = "preset for loundspeaker";
                    Method.fpsz3.fpsz.Yxlx = "preset for loundspeaker";

                    Method.fpszzz.rb1.Content = "Left channel";
                    Method.fpszzz.rb2.Content = "center channel";
                    Method.fpszzz.rb3.Content = "right channel";

                    // The fjjhhh buttons get the short channel codes L, C, R, LS, RS, LE, RE and
                    // SW; the same codes go to Method.scsz below.
                    Method.fjjhhh.zbt.Content = "L";
                    Method.fjjhhh.c.Content = "C";
                    Method.fjjhhh.r.Content = "R";
                    Method.fjjhhh.ls.Content = "LS";
                    Method.fjjhhh.rs.Content = "RS";
                    Method.fjjhhh.zhbt.Content = "LE";
                    Method.fjjhhh.yhbt.Content = "RE";
                    Method.fjjhhh.sw.Content = "SW";


                    // CtoE mirrors the EtoC calls of the Chinese branch, again for eqdraw1 through
                    // eqdraw7 and only after their strings are set.
                    Method.eqdraw1.CtoE();
                    Method.eqdraw2.CtoE();
                    Method.eqdraw3.CtoE();
                    Method.eqdraw4.CtoE();
                    Method.eqdraw5.CtoE();
                    Method.eqdraw6.CtoE();
                    Method.eqdraw7.CtoE();

                    // Same crossed mapping as in the Chinese branch, Xw1 from IsZhengCheck3 and
                    // Xw3 from IsZhengCheck1, with Inverse for true and Normal for false.
                    if (Method.fpsz1.fpsz.IsZhengCheck3)
                    {
                        Method.fpsz1.fpsz.Xw1 = "Inverse";
                    }
                    else
                    {
                        Method.fpsz1.fpsz.Xw1 = "Normal";
                    }
                    if (Method.fpsz1.fpsz.IsZhengCheck2)
                    {
                        Method.fpsz1.fpsz.Xw2 = "Inverse";
                    }
                    else
                    {
                        Method.fpsz1.fpsz.Xw2 = "Normal";
                    }
                    if (Method.fpsz1.fpsz.IsZhengCheck1)
                    {
                        Method.fpsz1.fpsz.Xw3 = "Inverse";
                    }
                    else
                    {
                        Method.fpsz1.fpsz.Xw3 = "Normal";
                    }


                    if (Method.fpsz2.fpsz.IsZhengCheck3)
                    {
                        Method.fpsz2.fpsz.Xw1 = "Inverse";
                    }
                    else
                    {
                        Method.fpsz2.fpsz.Xw1 = "Normal";
                    }
                    if (Method.fpsz2.fpsz.IsZhengCheck2)
                    {
                        Method.fpsz2.fpsz.Xw2 = "Inverse";
                    }
                    else
                    {
                        Method.fpsz2.fpsz.Xw2 = "Normal";
                    }
                    if (Method.fpsz2.fpsz.IsZhengCheck1)
                    {
                        Method.fpsz2.fpsz.Xw3 = "Inverse";
                    }
                    else
                    {
                        Method.fpsz2.fpsz.Xw3 = "Normal";
                    }


                    if (Method.fpsz3.fpsz.IsZhengCheck3)
                    {
                        Method.fpsz3.fpsz.Xw1 = "Inverse";
                    }
                    else
                    {
                        Method.fpsz3.fpsz.Xw1 = "Normal";
                    }
                    if (Method.fpsz3.fpsz.IsZhengCheck2)
                    {
                        Method.fpsz3.fpsz.Xw2 = "Inverse";
                    }
                    else
                    {
                        Method.fpsz3.fpsz.Xw2 = "Normal";
                    }
                    if (Method.fpsz3.fpsz.IsZhengCheck1)
                    {
                        Method.fpsz3.fpsz.Xw3 = "Inverse";
                    }
                    else
                    {
                        Method.fpsz3.fpsz.Xw3 = "Normal";
                    }


                    // The three fpsz pages switch to fen.png; fpszzz's background is not changed
                    // in this branch.
                    Method.fpsz1.Background = new ImageBrush(new BitmapImage(new Uri("pack://application:,,,/image/fen.png")));
                    Method.fpsz2.Background = new ImageBrush(new BitmapImage(new Uri("pack://application:,,,/image/fen.png")));
                    Method.fpsz3.Background = new ImageBrush(new BitmapImage(new Uri("pack://application:,,,/image/fen.png")));

                    Method.scsz.L = "L";
                    Method.scsz.C = "C";
                    Method.scsz.R = "R";
                    Method.scsz.LS = "LS";
                    Method.scsz.RS = "RS";
                    Method.scsz.LE = "LE";
                    Method.scsz.RE = "RE";
                    Method.scsz.SW = "SW";
                    Method.scsz.Hrys = "Surround delay"; 
                    Method.scsz.Ytc = "Shadow height";
                    Method.scsz.Ytk = "Shadow width";
                    Method.scsz.Dw = "(unit: m)";
                    Method.scsz.Ys = "Delay:";
                    Method.scsz.Yy = "Application";
                    Method.scsz.Dx = "Multiple";
                    Method.scsz.Hrzq = "Surround enhancement";
                    Method.scsz.Hrcs = "cycle test";
                    Method.scsz.Zs = "Noise";
                    // Zf follows IsNormal8 as in the Chinese branch: true gives Inverse and false
                    // gives Normal.
                    if (Method.scsz.IsNormal8)
                    {
                        Method.scsz.Zf = "Inverse";
                    }
                    else
                    {
                        Method.scsz.Zf = "Normal";
                    }

                    Method.scsz.IsMute = "Mute";

                    // scszzz receives output.png here, while the Chinese branch leaves
                    // scszzz.Background as it is.
                    Method.scszzz.Background = new ImageBrush(new BitmapImage(new Uri("pack://application:,,,/image/output.png")));

                    // Same xtsz controls as in the Chinese branch, with English text.
                    xtsz.text1.Text = "Digital Player 1:";
                    xtsz.text2.Text = "Digital Player 2:";
                    xtsz.text3.Text = "Name of cinema:";
                    xtsz.text4.Text = "Name of movie house:";
                    xtsz.text5.Text = "Screen size:";
                    xtsz.text6.Text = "Model of projector:";
                    xtsz.text7.Text = "automatic system:";
                    xtsz.text8.Text = "Remarks:";
                    xtsz.text9.Content = "Update DSP";
                    xtsz.text10.Content = "Update stm32";
                    xtsz.text11.Text = "IP address of search device";
                    xtsz.text12.Text = "(If the device cannot be searched, Please add the device IP address and search again)";
                    xtsz.iptxt.Text = "IP address";
                    xtsz.masktxt.Text = "Subnet mask";
                    xtsz.ipbt.Content = "Modify IP Address";

                    Method.fjjhhh.header.Text = "channel selection";

                    pop.txt1.Header = "Serial device";
                    pop.txt2.Header = "Network device";
                    pop.dataGroup.Header = "Data configuration:";
                    pop.rb1.Content = "Read device parameters to program";
                    pop.rb2.Content = "Program parameter writing device";
                    pop.txt3.Content = "Refresh";
                    pop.button1.Content = "Connect";
                    pop.button2.Content = "Cancel";
                    pop.sousuo.Text = "Search device";

                    ttt1.Text = "Professional Digital Cinema Audio Processor";
                    bartitle.Text = "Updating";
                    zuijiabt.ToolTip = "Base proportion";
                    zuixiaobt.ToolTip = "Minimize";
                    closebt.ToolTip = "Close";
                    helpbt.ToolTip = "Help";
                    // The tooltip is chosen from WindowState at switch time, as in the Chinese
                    // branch.
                    if (WindowState == WindowState.Normal)
                    {
                        zuiBt.ToolTip = "Maximize";
                    }
                    else
                    {
                        zuiBt.ToolTip = "Normal";
                    }
                }
            };
            // Runs after the handler is attached. When Method.IsChina is false, setting index 1
            // raises SelectionChanged if the index was not already 1, and the English branch runs
            // and sets IsChina to false again. When IsChina is true, nothing is selected here, so
            // this method rewrites no captions.
            if (!Method.IsChina)
            {
                language.SelectedIndex = 1;
            }
        }

        //本机各个已连接网卡的IPv4地址: [1] 地址, [2] 子网掩码
        public static List<string[]> GetIp()
        {
            // Each entry is a three-element array, [0] interface name, [1] IPv4 address and [2]
            // subnet mask, all as strings; an empty list means no interface qualified.
            List<string[]> list = new List<string[]>();
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Interfaces that are not Up are skipped, and so is the loopback interface, so its
                // address never appears.
                if (ni.OperationalStatus != OperationalStatus.Up || ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;
                // An interface with several unicast addresses contributes one entry per IPv4
                // address, so the same name can occur more than once in the list.
                foreach (UnicastIPAddressInformation ua in ni.GetIPProperties().UnicastAddresses)
                {
                    // Only InterNetwork, that is IPv4, addresses are kept, so IPv6 addresses never
                    // reach the list and IPv4Mask is read only for IPv4 entries.
                    if (ua.Address.AddressFamily == AddressFamily.InterNetwork)
                        list.Add(new string[] { ni.Name, ua.Address.ToString(), ua.IPv4Mask.ToString() });
                }
            }
            return list;
        }

        //由地址和子网掩码求出广播地址
        public static string GetBroadcast(string ip, string mask)
        {
            // IPAddress.Parse throws on text that is not an address, so callers must pass address
            // strings such as those GetIp returns; an IPv4 address yields 4 bytes.
            byte[] a = IPAddress.Parse(ip).GetAddressBytes();
            byte[] m = IPAddress.Parse(mask).GetAddressBytes();
            for (int i = 0; i < a.Length; i++)
                a[i] = (byte)(a[i] | ~m[i]);
            return new IPAddress(a).ToString();
        }
    }
}
