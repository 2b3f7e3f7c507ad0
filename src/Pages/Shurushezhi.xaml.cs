/*
 * Handles keyboard input for a page of seven numeric values held on the shared Method.srmd object,
 * which is also the page's binding source. Pressing Enter in a text box parses its text into the
 * matching SliderN property. Up and Down nudge that property by 0.5. Left and Right move focus
 * along a fixed order of sliders and text boxes, chosen by each control's Tag. Key presses on the
 * sliders switch Method.timer off until a key is released, and parse failures show a message in
 * Chinese or English.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using 专业数字影院音频处理器.Model;

namespace 专业数字影院音频处理器.Pages
{
    /// <summary>
    /// Shurushezhi.xaml 的交互逻辑
    /// </summary>
    public partial class Shurushezhi : Page
    {
        public Shurushezhi()
        {
            InitializeComponent();
            // Bindings in the XAML resolve against the same shared object that the key handlers
            // below write to, so a typed or nudged value and the bound controls act on one
            // instance.
            this.DataContext = Method.srmd;
        }

        /// <summary>
        /// Reports a bad entry in the language chosen by Method.IsChina; only the Enter branch's
        /// catch blocks call it, and the box's text is left as typed.
        /// </summary>
        private void Error()
        {
            if (Method.IsChina)
            {
                MessageBox.Show("输入的值错误");

            }
            else
            {
                MessageBox.Show("Input value error");

            }
        }

        /// <summary>
        /// Each text box's Tag is a string from "1" to "7" naming which SliderN property it edits;
        /// the same tag also decides where Left and Right send focus.
        /// </summary>
        private void TextBox_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            //按下回车键
            if (e.Key == System.Windows.Input.Key.Return)
            {
                TextBox txt = sender as TextBox;
                // Tag is turned into a string to pick the target property; a tag outside "1" to
                // "7" falls to default and nothing changes.
                switch (txt.Tag.ToString())
                {
                    case "1":
                        try
                        {
                            double v = Convert.ToDouble(txt.Text);
                            Method.srmd.Slider1 = v;
                        }
                        catch
                        {
                            Error();
                        }
                        break;
                    case "2":
                        try
                        {
                            double v = Convert.ToDouble(txt.Text);
                            Method.srmd.Slider2 = v;
                        }
                        catch
                        {
                            Error();
                        }
                        break;
                    case "3":
                        try
                        {
                            double v = Convert.ToDouble(txt.Text);
                            Method.srmd.Slider3 = v;
                        }
                        catch
                        {

                            Error();
                        }
                        break;
                    case "4":
                        try
                        {
                            double v = Convert.ToDouble(txt.Text);
                            Method.srmd.Slider4 = v;
                        }
                        catch
                        {
                            Error();
                        }
                        break;
                    case "5":
                        try
                        {
                            double v = Convert.ToDouble(txt.Text);
                            Method.srmd.Slider5 = v;
                        }
                        catch
                        {
                            Error();
                        }
                        break;
                    case "6":
                        try
                        {
                            double v = Convert.ToDouble(txt.Text);
                            Method.srmd.Slider6 = v;
                        }
                        catch
                        {
                            Error();
                        }
                        break;
                    case "7":
                        try
                        {
                            double v = Convert.ToDouble(txt.Text);
                            Method.srmd.Slider7 = v;
                        }
                        catch
                        {
                            Error();
                        }
                        break;
                    default:
                        break;
                }
            }
            else if (e.Key == Key.Up)
            {
                // Up adds a fixed step of 0.5 to the property matching the tag, so 3.0 becomes
                // 3.5; this handler applies no range check of its own.
                TextBox txt = sender as TextBox;
                switch (txt.Tag.ToString())
                {
                    case "1":
                        Method.srmd.Slider1 += 0.5;
                        break;
                    case "2":
                        Method.srmd.Slider2 += 0.5;
                        break;
                    case "3":
                        Method.srmd.Slider3 += 0.5;
                        break;
                    case "4":
                        Method.srmd.Slider4 += 0.5;
                        break;
                    case "5":
                        Method.srmd.Slider5 += 0.5;
                        break;
                    case "6":
                        Method.srmd.Slider6 += 0.5;
                        break;
                    case "7":
                        Method.srmd.Slider7 += 0.5;
                        break;
                    default:
                        break;
                }


            }
            else if (e.Key == Key.Down)
            {
                // Down mirrors Up with a 0.5 decrease, so 3.0 becomes 2.5.
                TextBox txt = sender as TextBox;
                switch (txt.Tag.ToString())
                {
                    case "1":
                        Method.srmd.Slider1 -= 0.5;
                        break;
                    case "2":
                        Method.srmd.Slider2 -= 0.5;
                        break;
                    case "3":
                        Method.srmd.Slider3 -= 0.5;
                        break;
                    case "4":
                        Method.srmd.Slider4 -= 0.5;
                        break;
                    case "5":
                        Method.srmd.Slider5 -= 0.5;
                        break;
                    case "6":
                        Method.srmd.Slider6 -= 0.5;
                        break;
                    case "7":
                        Method.srmd.Slider7 -= 0.5;
                        break;
                    default:
                        break;
                }
            }
            else if (e.Key == Key.Left)
            {
                // Left walks the text boxes backwards through the order 1, 2, 4, 5, 6, 7; from
                // txt1 it jumps to slider7, the last slider, so focus crosses from the text row to
                // the slider row.
                TextBox txt = sender as TextBox;
                if (txt.Tag is string tag)
                {
                    switch (tag)
                    {
                        case "1":
                            Keyboard.Focus(slider7);
                            break;
                        case "2":
                            Keyboard.Focus(txt1);
                            break;
                        case "4":
                            Keyboard.Focus(txt2);
                            break;
                        case "5":
                            Keyboard.Focus(txt4);
                            break;
                        case "6":
                            Keyboard.Focus(txt5);
                            break;
                        case "7":
                            Keyboard.Focus(txt6);
                            break;
                        default:
                            // 可以选择不做任何操作
                            break;
                    }
                }
                // Handled is set even when the tag has no case, such as "3", so the arrow press
                // stops here and does not also move the text caret.
                e.Handled = true;

            }
            else if (e.Key == Key.Right)
            {
                // Right walks the same order forwards, txt1 to txt2 to txt4 and on up to txt7, and
                // wraps from txt7 back to txt1.
                TextBox txt = sender as TextBox;
                if (txt.Tag is string tag)
                {
                    switch (tag)
                    {
                        case "1":
                            Keyboard.Focus(txt2);
                            break;
                        case "2":
                            Keyboard.Focus(txt4);
                            break;
                        case "4":
                            Keyboard.Focus(txt5);
                            break;
                        case "5":
                            Keyboard.Focus(txt6);
                            break;
                        case "6":
                            Keyboard.Focus(txt7);
                            break;
                        case "7":
                            Keyboard.Focus(txt1);
                            break;
                        default:
                            // 可以选择不做任何操作
                            break;
                    }
                }
                e.Handled = true;
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }


        /// <summary>
        /// Uses WPF directional navigation from the page itself rather than the tag tables; because
        /// it marks the press handled, later handlers for this Left press that skip handled events
        /// do not run.
        /// </summary>
        private void Page_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Left)
            {
                // 移动焦点到左侧的默认元素
                System.Windows.Input.TraversalRequest request = new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.Left);
                this.MoveFocus(request);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shared by the sliders, whose Tag strings pick the neighbour. The timer is switched off
        /// on every key press, not only on arrows, so it stays off while a key is held and
        /// auto-repeats.
        /// </summary>
        private void slider1_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            //当定时器开启状态下松开方向键时才开启
            Method.timer.Enabled = false;
            switch (e.Key)
            {
                case Key.Left:
                    //自定义左方向键指向的控件
                    if ((sender as Slider).Tag is string tag)
                    {
                        switch (tag)
                        {
                            case "1":
                                // Left from slider1 wraps to slider7; the other sliders step back
                                // through the order 1, 2, 4, 5, 6, 7.
                                Keyboard.Focus(slider7);
                                break;
                            case "2":
                                Keyboard.Focus(slider1);
                                break;
                            case "4":
                                Keyboard.Focus(slider2);
                                break;
                            case "5":
                                Keyboard.Focus(slider4);
                                break;
                            case "6":
                                Keyboard.Focus(slider5);
                                break;
                            case "7":
                                Keyboard.Focus(slider6);
                                break;
                            default:
                                // 可以选择不做任何操作
                                break;

                        }
                    }
                    e.Handled = true;
                    break;
                case Key.Right:
                    if ((sender as Slider).Tag is string tag1)
                    {
                        switch (tag1)
                        {
                            case "1":
                                Keyboard.Focus(slider2);
                                break;
                            case "2":
                                Keyboard.Focus(slider4);    
                                break;
                            case "4":
                                Keyboard.Focus(slider5);
                                break;
                            case "5":
                                Keyboard.Focus(slider6);
                                break;
                            case "6":
                                Keyboard.Focus(slider7);
                                break;
                            case "7":
                                // Right from the last slider moves to txt1, linking the slider row
                                // to the text-box row; Left from txt1 goes back to slider7.
                                Keyboard.Focus(txt1);
                                break;
                            default:
                                // 可以选择不做任何操作
                                break;

                        }
                    }
                    e.Handled = true;
                    break;
                default:
                    // Other keys are left unhandled, so the Slider's own key handling still runs
                    // for them.
                    e.Handled = false;
                    break;
            }

        }

        private void slider1_PreviewKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Turns the timer back on after any key release, pairing with the disable in
            // slider1_PreviewKeyDown; if no key-up arrives, the timer stays off.
            Method.timer.Enabled = true;
        }

        private void txt1_PreviewKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Text boxes also re-enable the timer on release, although their key-down handler in
            // this page never turns it off.
            Method.timer.Enabled = true;
        }
    }
}
