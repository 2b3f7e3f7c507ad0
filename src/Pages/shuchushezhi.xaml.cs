/*
 * Drives a settings page whose sliders and text boxes are tagged "1" to "16", plus eight check
 * boxes, all working on shared state in Model.Method. Left and Right walk keyboard focus around
 * one ring through the sliders and then the text boxes. Up, Down and Return in a text box step or
 * parse the matching Gain or Delay property of Model.Method.scsz, which is also the page's
 * DataContext. The eight check boxes map to the zaosheng1 to zaosheng8 flags, and each change is
 * sent with Model.Method.SendPort(47, n); every non-zero send of code 47 first brings the main
 * window slider to 70. A timer kept in Model.Method.timer1 can step through the boxes by itself,
 * and a small length and width calculator fills a delay box that writes Delay4 and Delay5 and then
 * sends code 73.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace 专业数字影院音频处理器.Pages
{
    /// <summary>
    /// shuchushezhi.xaml 的交互逻辑
    /// </summary>
    public partial class Shuchushezhi : Page
    {
        /// <summary>
        /// Builds the page from its XAML and then binds it to Model.Method.scsz. The XAML bindings
        /// therefore resolve against the same object whose Gain and Delay properties the key
        /// handlers below change.
        /// </summary>
        public Shuchushezhi()
        {
            InitializeComponent();
            this.DataContext = 专业数字影院音频处理器.Model.Method.scsz;
        }

        /// <summary>
        /// Shows the input error message after a failed parse in the Return handler. The text is
        /// Chinese when Model.Method.IsChina is true and English otherwise. It only informs the
        /// user: the property and the text box content stay as they were.
        /// </summary>
        private void Error()
        {
            if (Model.Method.IsChina)
            {
                MessageBox.Show("输入的值错误");
            }
            else
            {
                MessageBox.Show("Input value error");
            }
        }

        /// <summary>
        /// Puts keyboard focus on slider1 when the page loads, so the arrow key navigation below
        /// has a starting point.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            slider1.Focus();
        }

        /// <summary>
        /// Handles Left and Right on the sliders and uses each slider's Tag to decide where focus
        /// goes next. Odd tags step along a fixed route through the odd numbered sliders and on
        /// into the text boxes. Most even tags have no target, so on those sliders the key is
        /// swallowed and focus stays put. Every other key passes through.
        /// </summary>
        private void slider1_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Left:
                    // Left is marked handled before the switch so the slider does not also react
                    // to it; a WPF Slider otherwise uses Left and Right to change its value.
                    e.Handled = true;
                    // The Tag is read as a string. A slider whose Tag is missing, or is not one of
                    // "1" to "16", matches no case and keeps focus, although the key is still
                    // marked handled.
                    switch ((sender as Slider).Tag as string)
                    {
                        // Left from the slider tagged "1" wraps to txt15, the last text box on the
                        // route. Going left from the first slider therefore leaves the slider row
                        // at the far end of the text box row.
                        case "1":
                            Keyboard.Focus(txt15);
                            break;
                        // Even tags have empty cases: the key is consumed and nothing moves. The
                        // same holds for the other even tags in this switch.
                        case "2":

                            break;
                        case "3":
                            // Odd tags step back by two: tag "3" goes to slider1, tag "5" goes to
                            // slider3, and so on. This is the Right route in reverse.
                            Keyboard.Focus(slider1);
                            break;
                        case "4":

                            break;
                        case "5":
                            Keyboard.Focus(slider3);
                            break;
                        case "6":

                            break;
                        case "7":
                            Keyboard.Focus(slider5);
                            break;
                        case "8":

                            break;
                        case "9":
                            Keyboard.Focus(slider7);
                            break;
                        case "10":

                            break;
                        case "11":
                            Keyboard.Focus(slider9);
                            break;
                        case "12":

                            break;
                        case "13":
                            // When Model.Method.scsz.Iszengqiang2 is true the route bypasses
                            // slider11 and slider13, so Left from tag "13" lands on slider9
                            // instead of slider11. The flag is read on every key press, so
                            // changing it changes the route at once.
                            if (Model.Method.scsz.Iszengqiang2)
                            {
                                Keyboard.Focus(slider9);
                            }
                            else
                            {
                                Keyboard.Focus(slider11);
                            }
                            break;
                        case "14":

                            break;
                        case "15":
                            // Left from tag "15" follows the same rule: slider9 when Iszengqiang2
                            // is true, otherwise slider13. This mirrors the Right cases for tags
                            // "9" and "11".
                            if (Model.Method.scsz.Iszengqiang2)
                            {
                                Keyboard.Focus(slider9);
                            }
                            else
                            {
                                Keyboard.Focus(slider13);
                            }
                            break;
                        case "16":

                            break;
                    }
                    break;
                // Right walks forward by two tags: "1" to slider3, "3" to slider5, and on up to
                // "13" to slider15. Handled is set after the switch rather than before it, with
                // the same effect, because nothing in the switch reads it.
                case Key.Right:
                    switch ((sender as Slider).Tag as string)
                    {
                        case "1":
                            Keyboard.Focus(slider3);
                            break;
                        case "2":

                            break;
                        case "3":
                            Keyboard.Focus(slider5);
                            break;
                        case "4":

                            break;
                        case "5":
                            Keyboard.Focus(slider7);
                            break;
                        case "6":

                            break;
                        case "7":
                            Keyboard.Focus(slider9);
                            break;
                        case "8":

                            break;
                        case "9":
                            // With Iszengqiang2 true, Right from tag "9" jumps straight to
                            // slider15, and tag "11" does the same, so slider11 and slider13 are
                            // skipped in both directions. With the flag false the route steps 9,
                            // 11, 13, 15.
                            if (Model.Method.scsz.Iszengqiang2)
                            {
                                Keyboard.Focus(slider15);
                            }
                            else
                            {
                                Keyboard.Focus(slider11);
                            }
                            break;
                        case "10":

                            break;
                        case "11":
                            if (Model.Method.scsz.Iszengqiang2)
                            {
                                Keyboard.Focus(slider15);
                            }
                            else
                            {
                                Keyboard.Focus(slider13);
                            }
                            break;
                        case "12":

                            break;
                        case "13":
                            Keyboard.Focus(slider15);
                            break;
                        case "14":

                            break;
                        // Right from slider tags "15" and "16" continues into the text box row at
                        // txt1. Together with the text box handler this makes one ring: the
                        // sliders in tag order, then the text boxes, then back to slider1.
                        case "15":
                            Keyboard.Focus(txt1);
                            break;
                        case "16":
                            Keyboard.Focus(txt1);
                            break;
                    }
                    e.Handled = true;
                    break;
                // Keys other than Left and Right, Up and Down among them, are left unhandled so
                // they reach the slider itself.
                default:
                    e.Handled = false;
                    break;
            }
        }

        /// <summary>
        /// Handles keys in the tagged text boxes. Left and Right continue the focus ring begun in
        /// the slider handler, Up and Down step the bound value, and Return parses the typed text.
        /// Odd tags address Gain1 to Gain8 and even tags address Delay1 to Delay8, so tags 2n-1 and
        /// 2n both belong to index n; for example tag "5" is Gain3 and tag "6" is Delay3.
        /// </summary>
        private void txt1_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)//焦点跳转
            {
                case Key.Left:
                    // Each handled key sets Handled before acting, so arrows and Return never
                    // reach the TextBox, which would otherwise use Left and Right to move its
                    // caret.
                    e.Handled = true;
                    TextBox textBox4 = sender as TextBox;
                    switch (textBox4.Tag as string)
                    {
                        // Left from txt1 leaves the text box row and goes back to slider15, the
                        // last slider on the route.
                        case "1":
                            Keyboard.Focus(slider15);
                            break;
                        case "2":

                            break;
                        case "3":
                            Keyboard.Focus(txt1);
                            break;
                        case "4":

                            break;
                        case "5":
                            Keyboard.Focus(txt3);
                            break;
                        case "6":

                            break;
                        case "7":
                            Keyboard.Focus(txt5);
                            break;
                        case "8":

                            break;
                        case "9":
                            Keyboard.Focus(txt7);
                            break;
                        case "10":

                            break;
                        case "11":
                            Keyboard.Focus(txt9);
                            break;
                        case "12":

                            break;
                        // Tag "13" goes to txt11 whatever Iszengqiang2 holds; in this Left switch
                        // only tag "15" consults the flag.
                        case "13":
                            Keyboard.Focus(txt11);
                            break;
                        case "14":

                            break;
                        // Left from txt15 goes back to txt9 when Iszengqiang2 is true and to txt13
                        // otherwise, which is the same choice slider tag "15" makes.
                        case "15":
                            if (Model.Method.scsz.Iszengqiang2)
                            {
                                Keyboard.Focus(txt9);
                            }
                            else
                            {
                                Keyboard.Focus(txt13);
                            }
                            break;
                        case "16":

                            break;
                    }
                    break;
                case Key.Right:
                    e.Handled = true;
                    TextBox textBox3 = sender as TextBox;
                    switch (textBox3.Tag as string)
                    {
                        case "1":
                            Keyboard.Focus(txt3);
                            break;
                        case "2":

                            break;
                        case "3":
                            Keyboard.Focus(txt5);
                            break;
                        case "4":

                            break;
                        case "5":
                            Keyboard.Focus(txt7);
                            break;
                        case "6":

                            break;
                        case "7":
                            Keyboard.Focus(txt9);
                            break;
                        case "8":

                            break;
                        // Right from tags "9" and "11" jumps to txt15 when Iszengqiang2 is true,
                        // bypassing txt11 and txt13. Otherwise each one steps forward by two tags.
                        case "9":
                            if (Model.Method.scsz.Iszengqiang2)
                            {
                                Keyboard.Focus(txt15);
                            }
                            else
                            {
                                Keyboard.Focus(txt11);
                            }
                            break;
                        case "10":

                            break;
                        case "11":
                            if (Model.Method.scsz.Iszengqiang2)
                            {
                                Keyboard.Focus(txt15);
                            }
                            else
                            {
                                Keyboard.Focus(txt13);
                            }
                            break;
                        case "12":

                            break;
                        case "13":
                            Keyboard.Focus(txt15);
                            break;
                        case "14":

                            break;
                        // Right from txt15 closes the ring by going back to slider1. Tag "16" does
                        // nothing here, whereas the slider handler sends slider tag "16" on to
                        // txt1.
                        case "15":
                            Keyboard.Focus(slider1);
                            break;
                        case "16":

                            break;
                    }
                    break;
                // Up raises the value bound to the tag: a gain by 0.1 and a delay by 1. A step
                // runs only while the value is not equal to its limit, which is 8 for a gain and
                // 200 for a delay. For example, a delay typed in as 198 rises to 199, then 200,
                // and then stays at 200.
                case Key.Up:
                    e.Handled = true;
                    TextBox textBox2 = sender as TextBox;
                    switch (textBox2.Tag as string)
                    {
                        case "1":
                            // The 0.1 is added to whatever the current value is. A gain set to
                            // 3.25 through Return therefore moves to 3.35, not to a multiple of
                            // 0.1.
                            if (Model.Method.scsz.Gain1 != 8)
                            {
                                Model.Method.scsz.Gain1 += 0.1;
                            }
                            break;
                        case "2":
                            // Tag "2" is Delay1 and is stepped as a whole number; the even tags
                            // below repeat this pattern for Delay2 to Delay8.
                            if (Model.Method.scsz.Delay1 != 200)
                            {
                                Model.Method.scsz.Delay1++;
                            }
                            break;
                        case "3":
                            if (Model.Method.scsz.Gain2 != 8)
                            {
                                Model.Method.scsz.Gain2 += 0.1;
                            }
                            break;
                        case "4":
                            if (Model.Method.scsz.Delay2 != 200)
                            {
                                Model.Method.scsz.Delay2++;
                            }
                            break;
                        case "5":
                            if (Model.Method.scsz.Gain3 != 8)
                            {
                                Model.Method.scsz.Gain3 += 0.1;
                            }
                            break;
                        case "6":
                            if (Model.Method.scsz.Delay3 != 200)
                            {
                                Model.Method.scsz.Delay3++;
                            }
                            break;
                        case "7":
                            if (Model.Method.scsz.Gain4 != 8)
                            {
                                Model.Method.scsz.Gain4 += 0.1;
                            }
                            break;
                        case "8":
                            if (Model.Method.scsz.Delay4 != 200)
                            {
                                Model.Method.scsz.Delay4++;
                            }
                            break;
                        case "9":
                            if (Model.Method.scsz.Gain5 != 8)
                            {
                                Model.Method.scsz.Gain5 += 0.1;
                            }
                            break;
                        case "10":
                            if (Model.Method.scsz.Delay5 != 200)
                            {
                                Model.Method.scsz.Delay5++;
                            }
                            break;
                        case "11":
                            if (Model.Method.scsz.Gain6 != 8)
                            {
                                Model.Method.scsz.Gain6 += 0.1;
                            }
                            break;
                        case "12":
                            if (Model.Method.scsz.Delay6 != 200)
                            {
                                Model.Method.scsz.Delay6++;
                            }
                            break;
                        case "13":
                            if (Model.Method.scsz.Gain7 != 8)
                            {
                                Model.Method.scsz.Gain7 += 0.1;
                            }
                            break;
                        case "14":
                            if (Model.Method.scsz.Delay7 != 200)
                            {
                                Model.Method.scsz.Delay7++;
                            }
                            break;
                        case "15":
                            if (Model.Method.scsz.Gain8 != 8)
                            {
                                Model.Method.scsz.Gain8 += 0.1;
                            }
                            break;
                        case "16":
                            if (Model.Method.scsz.Delay8 != 200)
                            {
                                Model.Method.scsz.Delay8++;
                            }
                            break;
                    }
                    break;
                // Down mirrors Up. A gain falls by 0.1 unless it equals -22, and a delay falls by
                // 1 unless it equals 0. A delay of 3 pressed four times reads 2, 1, 0, 0.
                case Key.Down:
                    e.Handled = true;
                    TextBox textBox1 = sender as TextBox;
                    switch (textBox1.Tag as string)
                    {
                        case "1":
                            if (Model.Method.scsz.Gain1 != -22)
                            {
                                Model.Method.scsz.Gain1 -= 0.1;
                            }
                            break;
                        case "2":
                            if (Model.Method.scsz.Delay1 != 0)
                            {
                                Model.Method.scsz.Delay1--;
                            }
                            break;
                        case "3":
                            if (Model.Method.scsz.Gain2 != -22)
                            {
                                Model.Method.scsz.Gain2 -= 0.1;
                            }
                            break;
                        case "4":
                            if (Model.Method.scsz.Delay2 != 0)
                            {
                                Model.Method.scsz.Delay2--;
                            }
                            break;
                        case "5":
                            if (Model.Method.scsz.Gain3 != -22)
                            {
                                Model.Method.scsz.Gain3 -= 0.1;
                            }
                            break;
                        case "6":
                            if (Model.Method.scsz.Delay3 != 0)
                            {
                                Model.Method.scsz.Delay3--;
                            }
                            break;
                        case "7":
                            if (Model.Method.scsz.Gain4 != -22)
                            {
                                Model.Method.scsz.Gain4 -= 0.1;
                            }
                            break;
                        case "8":
                            if (Model.Method.scsz.Delay4 != 0)
                            {
                                Model.Method.scsz.Delay4--;
                            }
                            break;
                        case "9":
                            if (Model.Method.scsz.Gain5 != -22)
                            {
                                Model.Method.scsz.Gain5 -= 0.1;
                            }
                            break;
                        case "10":
                            if (Model.Method.scsz.Delay5 != 0)
                            {
                                Model.Method.scsz.Delay5--;
                            }
                            break;
                        case "11":
                            if (Model.Method.scsz.Gain6 != -22)
                            {
                                Model.Method.scsz.Gain6 -= 0.1;
                            }
                            break;
                        case "12":
                            if (Model.Method.scsz.Delay6 != 0)
                            {
                                Model.Method.scsz.Delay6--;
                            }
                            break;
                        case "13":
                            if (Model.Method.scsz.Gain7 != -22)
                            {
                                Model.Method.scsz.Gain7 -= 0.1;
                            }
                            break;
                        case "14":
                            if (Model.Method.scsz.Delay7 != 0)
                            {
                                Model.Method.scsz.Delay7--;
                            }
                            break;
                        case "15":
                            if (Model.Method.scsz.Gain8 != -22)
                            {
                                Model.Method.scsz.Gain8 -= 0.1;
                            }
                            break;
                        case "16":
                            if (Model.Method.scsz.Delay8 != 0)
                            {
                                Model.Method.scsz.Delay8--;
                            }
                            break;
                    }
                    break;
                // Return parses the whole text of the box and writes it to the property for the
                // tag. Out of range numbers are clamped rather than refused. For a gain, "12"
                // becomes 8 and "-30" becomes -22; for a delay, "250" becomes 200 and "-5" becomes
                // 0. Text that does not parse goes to the catch and shows Error, and the property
                // keeps its old value.
                case Key.Return:
                    e.Handled = true;
                    TextBox textBox = sender as TextBox;
                    switch (textBox.Tag as string)
                    {
                        case "1":
                            try
                            {
                                // Double.Parse follows the current culture and throws on empty or
                                // non-numeric text, which is what sends bad input to the catch
                                // below.
                                Double db = Double.Parse(textBox.Text);
                                if (db > 8)
                                {
                                    db = 8;
                                }
                                if (db < -22)
                                {
                                    db = -22;
                                }
                                Model.Method.scsz.Gain1 = db;
                            }
                            catch
                            {
                                // The bare catch takes any exception from parsing, so empty text
                                // and letters both end in the same message.
                                this.Error();
                            }
                            break;
                        case "2":
                            try
                            {
                                // Delays are parsed with Int32.Parse, so a fraction such as "12.5"
                                // throws and shows Error instead of being rounded. A number beyond
                                // the int range also throws and is reported the same way.
                                int ini = Int32.Parse(textBox.Text);
                                if (ini > 200)
                                {
                                    ini = 200;
                                }
                                if (ini < 0)
                                {
                                    ini = 0;
                                }
                                Model.Method.scsz.Delay1 = ini;
                            }
                            catch
                            {
                                this.Error();
                            }
                            break;
                        case "3":
                            try
                            {
                                Double db1 = Double.Parse(textBox.Text);
                                if (db1 > 8)
                                {
                                    db1 = 8;
                                }
                                if (db1 < -22)
                                {
                                    db1 = -22;
                                }
                                Model.Method.scsz.Gain2 = db1;
                            }
                            catch
                            {
                                this.Error();
                            }
                            break;
                        case "4":
                            try
                            {
                                int ini1 = Int32.Parse(textBox.Text);
                                if (ini1 > 200)
                                {
                                    ini1 = 200;
                                }
                                if (ini1 < 0)
                                {
                                    ini1 = 0;
                                }
                                Model.Method.scsz.Delay2 = ini1;
                            }
                            catch
                            {
                                this.Error();
                            }
                            break;
                        case "5":
                            try
                            {
                                Double db2 = Double.Parse(textBox.Text);
                                if (db2 > 8)
                                {
                                    db2 = 8;
                                }
                                if (db2 < -22)
                                {
                                    db2 = -22;
                                }
                                Model.Method.scsz.Gain3 = db2;
                            }
                            catch
                            {
                                this.Error();
                            }
                            break;
                        case "6":
                            try
                            {
                                int ini2 = Int32.Parse(textBox.Text);
                                if (ini2 > 200)
                                {
                                    ini2 = 200;
                                }
                                if (ini2 < 0)
                                {
                                    ini2 = 0;
                                }
                                Model.Method.scsz.Delay3 = ini2;
                            }
                            catch
                            {
                                this.Error();
                            }
                            break;
                        case "7":
                            try
                            {
                                Double db3 = Double.Parse(textBox.Text);
                                if (db3 > 8)
                                {
                                    db3 = 8;
                                }
                                if (db3 < -22)
                                {
                                    db3 = -22;
                                }
                                Model.Method.scsz.Gain4 = db3;
                            }
                            catch
                            {
                                this.Error();
                            }
                            break;
                        case "8":
                            try
                            {
                                int ini3 = Int32.Parse(textBox.Text);
                                if (ini3 > 200)
                                {
                                    ini3 = 200;
                                }
                                if (ini3 < 0)
                                {
                                    ini3 = 0;
                                }
                                Model.Method.scsz.Delay4 = ini3;
                            }
                            catch
                            {
                                this.Error();
                            }
                            break;
                        case "9":
                            try
                            {
                                Double db4 = Double.Parse(textBox.Text);
                                if (db4 > 8)
                                {
                                    db4 = 8;
                                }
                                if (db4 < -22)
                                {
                                    db4 = -22;
                                }
                                Model.Method.scsz.Gain5 = db4;
                            }
                            catch
                            {
                                this.Error();
                            }
                            break;
                        case "10":
                            try
                            {
                                int ini4 = Int32.Parse(textBox.Text);
                                if (ini4 > 200)
                                {
                                    ini4 = 200;
                                }
                                if (ini4 < 0)
                                {
                                    ini4 = 0;
                                }
                                Model.Method.scsz.Delay5 = ini4;
                            }
                            catch
                            {
                                this.Error();
                            }
                            break;
                        case "11":
                            try
                            {
                                Double db5 = Double.Parse(textBox.Text);
                                if (db5 > 8)
                                {
                                    db5 = 8;
                                }
                                if (db5 < -22)
                                {
                                    db5 = -22;
                                }
                                Model.Method.scsz.Gain6 = db5;
                            }
                            catch
                            {
                                this.Error();
                            }
                            break;
                        case "12":
                            try
                            {
                                int ini5 = Int32.Parse(textBox.Text);
                                if (ini5 > 200)
                                {
                                    ini5 = 200;
                                }
                                if (ini5 < 0)
                                {
                                    ini5 = 0;
                                }
                                Model.Method.scsz.Delay6 = ini5;
                            }
                            catch
                            {
                                this.Error();
                            }
                            break;
                        case "13":
                            try
                            {
                                Double db6 = Double.Parse(textBox.Text);
                                if (db6 > 8)
                                {
                                    db6 = 8;
                                }
                                if (db6 < -22)
                                {
                                    db6 = -22;
                                }
                                Model.Method.scsz.Gain7 = db6;
                            }
                            catch
                            {
                                this.Error();
                            }
                            break;
                        case "14":
                            try
                            {
                                int ini6 = Int32.Parse(textBox.Text);
                                if (ini6 > 200)
                                {
                                    ini6 = 200;
                                }
                                if (ini6 < 0)
                                {
                                    ini6 = 0;
                                }
                                Model.Method.scsz.Delay7 = ini6;
                            }
                            catch
                            {
                                this.Error();
                            }
                            break;
                        case "15":
                            try
                            {
                                Double db7 = Double.Parse(textBox.Text);
                                if (db7 > 8)
                                {
                                    db7 = 8;
                                }
                                if (db7 < -22)
                                {
                                    db7 = -22;
                                }
                                Model.Method.scsz.Gain8 = db7;
                            }
                            catch
                            {
                                this.Error();
                            }
                            break;
                        case "16":
                            try
                            {
                                int ini7 = Int32.Parse(textBox.Text);
                                if (ini7 > 200)
                                {
                                    ini7 = 200;
                                }
                                if (ini7 < 0)
                                {
                                    ini7 = 0;
                                }
                                Model.Method.scsz.Delay8 = ini7;
                            }
                            catch
                            {
                                this.Error();
                            }
                            break;
                    }
                    break;
                default:
                    e.Handled = false;
                    break;
            }
        }

        /// <summary>
        /// Undoes the focus highlight when a text box loses focus, setting normal weight and the
        /// EQDraw.black brush. SelectAll also runs on the way out, so the selection spans the whole
        /// text.
        /// </summary>
        private void txt1_LostFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).FontWeight = FontWeights.Normal;
            (sender as TextBox).Foreground = EQDraw.black;
            (sender as TextBox).SelectAll();
            // Handled stays false so LostFocus keeps routing to any other listeners.
            e.Handled = false;
        }

        /// <summary>
        /// Marks the focused text box in bold with the EQDraw.yellow brush and selects all of its
        /// text, so typing a new value replaces the old one before Return is pressed.
        /// </summary>
        private void txt1_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).FontWeight = FontWeights.Bold;
            (sender as TextBox).Foreground = EQDraw.yellow;
            (sender as TextBox).SelectAll();
            e.Handled = false;
        }

        /// <summary>
        /// When a slider loses focus, its partner text box goes back to normal weight and black.
        /// The partner is the text box whose name carries the same number as the slider's Tag: tag
        /// "n" maps to txtN in each of the sixteen cases, even tags included.
        /// </summary>
        private void slider1_LostFocus(object sender, RoutedEventArgs e)
        {
            switch ((sender as Slider).Tag as string)
            {
                case "1":
                    txt1.FontWeight = FontWeights.Normal;
                    txt1.Foreground = EQDraw.black;
                    break;
                case "2":
                    txt2.FontWeight = FontWeights.Normal;
                    txt2.Foreground = EQDraw.black;
                    break;
                case "3":
                    txt3.FontWeight = FontWeights.Normal;
                    txt3.Foreground = EQDraw.black;
                    break;
                case "4":
                    txt4.FontWeight = FontWeights.Normal;
                    txt4.Foreground = EQDraw.black;
                    break;
                case "5":
                    txt5.FontWeight = FontWeights.Normal;
                    txt5.Foreground = EQDraw.black;
                    break;
                case "6":
                    txt6.FontWeight = FontWeights.Normal;
                    txt6.Foreground = EQDraw.black;
                    break;
                case "7":
                    txt7.FontWeight = FontWeights.Normal;
                    txt7.Foreground = EQDraw.black;
                    break;
                case "8":
                    txt8.FontWeight = FontWeights.Normal;
                    txt8.Foreground = EQDraw.black;
                    break;
                case "9":
                    txt9.FontWeight = FontWeights.Normal;
                    txt9.Foreground = EQDraw.black;
                    break;
                case "10":
                    txt10.FontWeight = FontWeights.Normal;
                    txt10.Foreground = EQDraw.black;
                    break;
                case "11":
                    txt11.FontWeight = FontWeights.Normal;
                    txt11.Foreground = EQDraw.black;
                    break;
                case "12":
                    txt12.FontWeight = FontWeights.Normal;
                    txt12.Foreground = EQDraw.black;
                    break;
                case "13":
                    txt13.FontWeight = FontWeights.Normal;
                    txt13.Foreground = EQDraw.black;
                    break;
                case "14":
                    txt14.FontWeight = FontWeights.Normal;
                    txt14.Foreground = EQDraw.black;
                    break;
                case "15":
                    txt15.FontWeight = FontWeights.Normal;
                    txt15.Foreground = EQDraw.black;
                    break;
                case "16":
                    txt16.FontWeight = FontWeights.Normal;
                    txt16.Foreground = EQDraw.black;
                    break;
            }
            e.Handled = false;
        }

        /// <summary>
        /// Highlights the partner text box of a focused slider, so the value that belongs to the
        /// slider stands out while focus sits on the slider itself. The LostFocus handler above
        /// reverses exactly these two settings.
        /// </summary>
        private void slider1_GotFocus(object sender, RoutedEventArgs e)
        {
            switch ((sender as Slider).Tag as string)
            {
                case "1":
                    txt1.FontWeight = FontWeights.Bold;
                    txt1.Foreground = EQDraw.yellow;
                    break;
                case "2":
                    txt2.FontWeight = FontWeights.Bold;
                    txt2.Foreground = EQDraw.yellow;
                    break;
                case "3":
                    txt3.FontWeight = FontWeights.Bold;
                    txt3.Foreground = EQDraw.yellow;
                    break;
                case "4":
                    txt4.FontWeight = FontWeights.Bold;
                    txt4.Foreground = EQDraw.yellow;
                    break;
                case "5":
                    txt5.FontWeight = FontWeights.Bold;
                    txt5.Foreground = EQDraw.yellow;
                    break;
                case "6":
                    txt6.FontWeight = FontWeights.Bold;
                    txt6.Foreground = EQDraw.yellow;
                    break;
                case "7":
                    txt7.FontWeight = FontWeights.Bold;
                    txt7.Foreground = EQDraw.yellow;
                    break;
                case "8":
                    txt8.FontWeight = FontWeights.Bold;
                    txt8.Foreground = EQDraw.yellow;
                    break;
                case "9":
                    txt9.FontWeight = FontWeights.Bold;
                    txt9.Foreground = EQDraw.yellow;
                    break;
                case "10":
                    txt10.FontWeight = FontWeights.Bold;
                    txt10.Foreground = EQDraw.yellow;
                    break;
                case "11":
                    txt11.FontWeight = FontWeights.Bold;
                    txt11.Foreground = EQDraw.yellow;
                    break;
                case "12":
                    txt12.FontWeight = FontWeights.Bold;
                    txt12.Foreground = EQDraw.yellow;
                    break;
                case "13":
                    txt13.FontWeight = FontWeights.Bold;
                    txt13.Foreground = EQDraw.yellow;
                    break;
                case "14":
                    txt14.FontWeight = FontWeights.Bold;
                    txt14.Foreground = EQDraw.yellow;
                    break;
                case "15":
                    txt15.FontWeight = FontWeights.Bold;
                    txt15.Foreground = EQDraw.yellow;
                    break;
                case "16":
                    txt16.FontWeight = FontWeights.Bold;
                    txt16.Foreground = EQDraw.yellow;
                    break;
            }
            e.Handled = false;
        }

        /// <summary>
        /// A mouse press on a text box applies the same bold yellow highlight and whole-text
        /// selection as GotFocus. Handled stays false so the press still reaches the box.
        /// </summary>
        private void txt1_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            (sender as TextBox).FontWeight = FontWeights.Bold;
            (sender as TextBox).Foreground = EQDraw.yellow;
            (sender as TextBox).SelectAll();
            e.Handled = false;
        }

        /// <summary>
        /// Handles a click on any of the eight zaosheng check boxes, telling them apart by Name.
        /// With check_duoxuan unchecked the boxes act as a single choice: checking one clears the
        /// rest and sends its number, and unchecking sends 0. With check_duoxuan checked each box
        /// toggles only its own flag, and code 47 is sent with 100.
        /// </summary>
        private void zaoshengcheck1_Click(object sender, RoutedEventArgs e)
        {

            CheckBox checkBox1 = sender as CheckBox;
            // A nullable comparison with false is true only for a definite false, so a null
            // check_duoxuan state takes the else branch.
            if (check_duoxuan.IsChecked == false)
            {
                // c carries the number to send: 1 to 8 for the box just checked, or 0 after a box
                // is unchecked. For example, checking zaoshengcheck3 sets c to 3, clears boxes 1,
                // 2 and 4 to 8 along with their flags, and ends in SendPort(47, 3).
                int c = 1;
                switch (checkBox1.Name)
                {
                    case "zaoshengcheck1":
                        // Checking a box makes it the only choice: the other seven boxes and flags
                        // are cleared, so afterwards only this box's flag is true.
                        if (checkBox1.IsChecked == true)
                        {
                            // The other boxes are reached through Model.Method.scszzz rather than
                            // this page's own fields, while the flags are cleared in Model.Method
                            // alongside them.
                            Model.Method.scszzz.zaoshengcheck2.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck3.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck4.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck5.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck6.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck7.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck8.IsChecked = false;
                            Model.Method.zaosheng1 = true;
                            Model.Method.zaosheng2 = false;
                            Model.Method.zaosheng3 = false;
                            Model.Method.zaosheng4 = false;
                            Model.Method.zaosheng5 = false;
                            Model.Method.zaosheng6 = false;
                            Model.Method.zaosheng7 = false;
                            Model.Method.zaosheng8 = false;

                            c = 1;
                        }
                        else
                        {
                            // Unchecking clears only this box and its own flag, and c = 0 leads to
                            // SendPort(47, 0).
                            Model.Method.scszzz.zaoshengcheck1.IsChecked = false;
                            Model.Method.zaosheng1 = false;
                            c = 0;
                        }
                        break;
                    case "zaoshengcheck2":
                        if (checkBox1.IsChecked == true)
                        {
                            Model.Method.scszzz.zaoshengcheck1.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck3.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck4.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck5.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck6.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck7.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck8.IsChecked = false;
                            Model.Method.zaosheng2 = true;
                            Model.Method.zaosheng1 = false;
                            Model.Method.zaosheng3 = false;
                            Model.Method.zaosheng4 = false;
                            Model.Method.zaosheng5 = false;
                            Model.Method.zaosheng6 = false;
                            Model.Method.zaosheng7 = false;
                            Model.Method.zaosheng8 = false;
                            c = 2;
                        }
                        else
                        {
                            Model.Method.scszzz.zaoshengcheck2.IsChecked = false;
                            Model.Method.zaosheng2 = false;
                            c = 0;
                        }
                        break;
                    case "zaoshengcheck3":
                        if (checkBox1.IsChecked == true)
                        {
                            Model.Method.scszzz.zaoshengcheck2.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck1.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck4.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck5.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck6.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck7.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck8.IsChecked = false;
                            Model.Method.zaosheng3 = true;
                            Model.Method.zaosheng2 = false;
                            Model.Method.zaosheng1 = false;
                            Model.Method.zaosheng4 = false;
                            Model.Method.zaosheng5 = false;
                            Model.Method.zaosheng6 = false;
                            Model.Method.zaosheng7 = false;
                            Model.Method.zaosheng8 = false;
                            c = 3;
                        }
                        else
                        {
                            Model.Method.scszzz.zaoshengcheck3.IsChecked = false;
                            Model.Method.zaosheng3 = false;
                            c = 0;
                        }
                        break;
                    case "zaoshengcheck4":
                        if (checkBox1.IsChecked == true)
                        {
                            Model.Method.scszzz.zaoshengcheck2.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck3.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck1.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck5.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck6.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck7.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck8.IsChecked = false;
                            Model.Method.zaosheng4 = true;
                            Model.Method.zaosheng2 = false;
                            Model.Method.zaosheng3 = false;
                            Model.Method.zaosheng1 = false;
                            Model.Method.zaosheng5 = false;
                            Model.Method.zaosheng6 = false;
                            Model.Method.zaosheng7 = false;
                            Model.Method.zaosheng8 = false;
                            c = 4;
                        }
                        else
                        {
                            Model.Method.scszzz.zaoshengcheck4.IsChecked = false;
                            Model.Method.zaosheng4 = false;
                            c = 0;
                        }
                        break;
                    case "zaoshengcheck5":
                        if (checkBox1.IsChecked == true)
                        {
                            Model.Method.scszzz.zaoshengcheck2.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck3.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck4.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck1.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck6.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck7.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck8.IsChecked = false;
                            Model.Method.zaosheng5 = true;
                            Model.Method.zaosheng2 = false;
                            Model.Method.zaosheng3 = false;
                            Model.Method.zaosheng4 = false;
                            Model.Method.zaosheng1 = false;
                            Model.Method.zaosheng6 = false;
                            Model.Method.zaosheng7 = false;
                            Model.Method.zaosheng8 = false;
                            c = 5;
                        }
                        else
                        {
                            Model.Method.scszzz.zaoshengcheck5.IsChecked = false;
                            Model.Method.zaosheng5 = false;
                            c = 0;
                        }
                        break;
                    case "zaoshengcheck6":
                        if (checkBox1.IsChecked == true)
                        {
                            Model.Method.scszzz.zaoshengcheck2.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck3.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck4.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck5.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck1.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck7.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck8.IsChecked = false;
                            Model.Method.zaosheng6 = true;
                            Model.Method.zaosheng2 = false;
                            Model.Method.zaosheng3 = false;
                            Model.Method.zaosheng4 = false;
                            Model.Method.zaosheng5 = false;
                            Model.Method.zaosheng1 = false;
                            Model.Method.zaosheng7 = false;
                            Model.Method.zaosheng8 = false;
                            c = 6;
                        }
                        else
                        {
                            Model.Method.scszzz.zaoshengcheck6.IsChecked = false;
                            Model.Method.zaosheng6 = false;
                            c = 0;
                        }
                        break;
                    case "zaoshengcheck7":
                        if (checkBox1.IsChecked == true)
                        {
                            Model.Method.scszzz.zaoshengcheck2.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck3.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck4.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck5.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck6.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck1.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck8.IsChecked = false;
                            Model.Method.zaosheng7 = true;
                            Model.Method.zaosheng2 = false;
                            Model.Method.zaosheng3 = false;
                            Model.Method.zaosheng4 = false;
                            Model.Method.zaosheng5 = false;
                            Model.Method.zaosheng6 = false;
                            Model.Method.zaosheng1 = false;
                            Model.Method.zaosheng8 = false;
                            c = 7;
                        }
                        else
                        {
                            Model.Method.scszzz.zaoshengcheck7.IsChecked = false;
                            Model.Method.zaosheng7 = false;
                            c = 0;
                        }
                        break;
                    case "zaoshengcheck8":
                        if (checkBox1.IsChecked == true)
                        {
                            Model.Method.scszzz.zaoshengcheck2.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck3.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck4.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck5.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck6.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck7.IsChecked = false;
                            Model.Method.scszzz.zaoshengcheck1.IsChecked = false;
                            Model.Method.zaosheng8 = true;
                            Model.Method.zaosheng2 = false;
                            Model.Method.zaosheng3 = false;
                            Model.Method.zaosheng4 = false;
                            Model.Method.zaosheng5 = false;
                            Model.Method.zaosheng6 = false;
                            Model.Method.zaosheng7 = false;
                            Model.Method.zaosheng1 = false;
                            c = 8;
                        }
                        else
                        {
                            Model.Method.scszzz.zaoshengcheck8.IsChecked = false;
                            Model.Method.zaosheng8 = false;
                            c = 0;
                        }
                        break;
                }
                // With nothing selected, code 47 is sent with 0 straight away. Any other value
                // first needs the main window slider at 70.
                if (c == 0)
                {
                    Model.Method.SendPort(47, 0);
                }
                else
                {
                    // If the slider is not at 70 it is moved there and the UI thread waits 80 ms,
                    // so the slider change lands before the send. If it already reads 70, the send
                    // goes out with no pause. The same move, wait and send sequence recurs
                    // throughout this file.
                    if (MainWindow.main.slider.Value != 70 && MainWindow.main.slider.Value != 70)
                    {
                        MainWindow.main.slider.Value = 70;
                        System.Threading.Thread.Sleep(80);
                    }
                    Model.Method.SendPort(47, c);
                }
            }
            else
            {
                // In independent mode each box only records its own state in the matching flag.
                // Other boxes and flags are left alone, so any mix of the eight flags can be true
                // at once.
                switch (checkBox1.Name)
                {
                    case "zaoshengcheck1":
                        Model.Method.zaosheng1 = (Boolean)checkBox1.IsChecked;
                        break;
                    case "zaoshengcheck2":
                        Model.Method.zaosheng2 = (Boolean)checkBox1.IsChecked;
                        break;
                    case "zaoshengcheck3":
                        Model.Method.zaosheng3 = (Boolean)checkBox1.IsChecked;
                        break;
                    case "zaoshengcheck4":
                        Model.Method.zaosheng4 = (Boolean)checkBox1.IsChecked;
                        break;
                    case "zaoshengcheck5":
                        Model.Method.zaosheng5 = (Boolean)checkBox1.IsChecked;
                        break;
                    case "zaoshengcheck6":
                        Model.Method.zaosheng6 = (Boolean)checkBox1.IsChecked;
                        break;
                    case "zaoshengcheck7":
                        Model.Method.zaosheng7 = (Boolean)checkBox1.IsChecked;
                        break;
                    case "zaoshengcheck8":
                        Model.Method.zaosheng8 = (Boolean)checkBox1.IsChecked;
                        break;
                }
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;
                    System.Threading.Thread.Sleep(80);
                }
                // Independent mode sends 100 rather than a box number, whatever combination is now
                // checked, after the same move to 70 and 80 ms wait.
                Model.Method.SendPort(47, 100);
            }
        }


        /// <summary>
        /// Holds the last choice made through the ComboBox or the RadioButtons on this page. Being
        /// static, the value is shared by every instance of this page.
        /// </summary>
        public static int index = 0;
        /// <summary>
        /// Stores the ComboBox SelectedIndex in index, which is -1 when the ComboBox has nothing
        /// selected, and then sends code 47 again for the current selection. The first zaosheng
        /// flag found true, checked in order from 1 to 8, decides the value; with flags 3 and 6
        /// both set, the send is 3.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            index = (sender as ComboBox).SelectedIndex;
            if (Model.Method.zaosheng1)
            {
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;//回到70调节
                    System.Threading.Thread.Sleep(80);
                }
                Model.Method.SendPort(47, 1);
            }
            else if (Model.Method.zaosheng2)
            {
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;//回到70调节
                    System.Threading.Thread.Sleep(80);
                }
                Model.Method.SendPort(47, 2);
            }
            else if (Model.Method.zaosheng3)
            {
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;//回到70调节
                    System.Threading.Thread.Sleep(80);
                }
                Model.Method.SendPort(47, 3);
            }
            else if (Model.Method.zaosheng4)
            {
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;//回到70调节
                    System.Threading.Thread.Sleep(80);
                }
                Model.Method.SendPort(47, 4);
            }
            else if (Model.Method.zaosheng5)
            {
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;//回到70调节
                    System.Threading.Thread.Sleep(80);
                }
                Model.Method.SendPort(47, 5);
            }
            else if (Model.Method.zaosheng6)
            {
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;//回到70调节
                    System.Threading.Thread.Sleep(80);
                }
                Model.Method.SendPort(47, 6);
            }
            else if (Model.Method.zaosheng7)
            {
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;//回到70调节
                    System.Threading.Thread.Sleep(80);
                }
                Model.Method.SendPort(47, 7);
            }
            else if (Model.Method.zaosheng8)
            {
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;//回到70调节
                    System.Threading.Thread.Sleep(80);
                }
                Model.Method.SendPort(47, 8);
            }
            else
            {
                // With no flag set, code 47 with 0 goes out directly, with no slider move or
                // pause.
                Model.Method.SendPort(47, 0);
            }
        }

        /// <summary>
        /// Performs the same resend as the ComboBox handler, but takes the index from the
        /// RadioButton's Tag. Tags "0" to "5" map to 0 to 5; any other Tag leaves index unchanged,
        /// and the send still happens. It runs on Checked, so only a button becoming checked
        /// triggers it.
        /// </summary>
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            switch ((sender as RadioButton).Tag as string)
            {
                case "0":
                    index = 0;
                    break;
                case "1":
                    index = 1;
                    break;
                case "2":
                    index = 2;
                    break;
                case "3":
                    index = 3;
                    break;
                case "4":
                    index = 4;
                    break;
                case "5":
                    index = 5;
                    break;
            }
            // The flags are again tested from 1 to 8 and the first true one is sent; with none
            // true the final else sends 0.
            if (Model.Method.zaosheng1)
            {
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;//回到70调节
                    System.Threading.Thread.Sleep(80);
                }
                Model.Method.SendPort(47, 1);
            }
            else if (Model.Method.zaosheng2)
            {
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;//回到70调节
                    System.Threading.Thread.Sleep(80);
                }
                Model.Method.SendPort(47, 2);
            }
            else if (Model.Method.zaosheng3)
            {
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;//回到70调节
                    System.Threading.Thread.Sleep(80);
                }
                Model.Method.SendPort(47, 3);
            }
            else if (Model.Method.zaosheng4)
            {
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;//回到70调节
                    System.Threading.Thread.Sleep(80);
                }
                Model.Method.SendPort(47, 4);
            }
            else if (Model.Method.zaosheng5)
            {
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;//回到70调节
                    System.Threading.Thread.Sleep(80);
                }
                Model.Method.SendPort(47, 5);
            }
            else if (Model.Method.zaosheng6)
            {
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;//回到70调节
                    System.Threading.Thread.Sleep(80);
                }
                Model.Method.SendPort(47, 6);
            }
            else if (Model.Method.zaosheng7)
            {
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;//回到70调节
                    System.Threading.Thread.Sleep(80);
                }
                Model.Method.SendPort(47, 7);
            }
            else if (Model.Method.zaosheng8)
            {
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;//回到70调节
                    System.Threading.Thread.Sleep(80);
                }
                Model.Method.SendPort(47, 8);
            }
            else
            {
                Model.Method.SendPort(47, 0);
            }
        }

        /// <summary>
        /// Starts or stops the automatic stepping through the eight boxes. Checking creates
        /// Model.Method.timer1 if it does not exist, selects box 1, sends 1 and enables the timer;
        /// Timer1_Elapsed then moves on one box per tick. While the cycle runs, boxes 1, 6 and 7,
        /// check_duoxuan and the main window slider are disabled. Unchecking tears the timer down
        /// and restores the page.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as CheckBox).IsChecked == true)
            {
                // This is the first move of the slider to 70. A second check before the first send
                // repeats the move only if the slider still does not read 70.
                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;
                }
                // Unlike elsewhere in the file, this 80 ms wait runs whether or not the slider
                // moved, so starting the cycle always pauses the UI thread briefly.
                System.Threading.Thread.Sleep(80);
                // An existing timer is reused with its old interval and handler. Only a newly
                // created timer takes its interval from the time ComboBox and gets Timer1_Elapsed
                // attached, so each timer carries the handler once.
                if (Model.Method.timer1 == null)
                {
                    Model.Method.timer1 = new System.Timers.Timer();
                    // The interval grows by one second per list position: SelectedIndex 0 gives
                    // 1000 ms and SelectedIndex 2 gives 3000 ms.
                    Model.Method.timer1.Interval = (time.SelectedIndex + 1) * 1000;
                    Model.Method.timer1.Elapsed += new System.Timers.ElapsedEventHandler(Timer1_Elapsed);
                }
                // Box 1 is checked through the page's own fields, not through Model.Method.scszzz,
                // and all eight flags are reset so that only zaosheng1 is true at the start.
                zaoshengcheck1.IsChecked = true;
                zaoshengcheck2.IsChecked = false;
                zaoshengcheck3.IsChecked = false;
                zaoshengcheck4.IsChecked = false;
                zaoshengcheck5.IsChecked = false;
                zaoshengcheck6.IsChecked = false;
                zaoshengcheck7.IsChecked = false;
                zaoshengcheck8.IsChecked = false;

                Model.Method.zaosheng1 = true;
                Model.Method.zaosheng2 = false;
                Model.Method.zaosheng3 = false;
                Model.Method.zaosheng4 = false;
                Model.Method.zaosheng5 = false;
                Model.Method.zaosheng6 = false;
                Model.Method.zaosheng7 = false;
                Model.Method.zaosheng8 = false;
                // number names the step the next tick will perform; 1 means the next tick moves
                // from box 1 to box 2.
                number = 1;

                if (MainWindow.main.slider.Value != 70)
                {
                    MainWindow.main.slider.Value = 70;
                    System.Threading.Thread.Sleep(80);
                }
                Model.Method.SendPort(47, 1);

                // The timer is enabled only after the first send, so the first tick comes one full
                // interval after box 1 was sent. A System.Timers.Timer repeats by default, so
                // ticks keep coming until Enabled is set to false.
                Model.Method.timer1.Enabled = true;

                // Boxes 1, 6 and 7 cannot be clicked during the cycle, although the cycle itself
                // still checks and unchecks them in code.
                zaoshengcheck1.IsEnabled = false;
                zaoshengcheck6.IsEnabled = false;
                zaoshengcheck7.IsEnabled = false;

                check_duoxuan.IsEnabled = false;

                // The main window slider is locked while the cycle runs, so it stays at 70 between
                // the sends.
                MainWindow.main.slider.IsEnabled = false;

            }
            else
            {
                // The teardown runs only when a timer exists. Unchecking while timer1 is null does
                // nothing at all, not even a send.
                if (Model.Method.timer1 != null)
                {
                    Model.Method.timer1.Enabled = false;
                    // Removing a new delegate built from Timer1_Elapsed works because delegates
                    // compare equal by target and method, so the handler added at creation is
                    // detached before Dispose.
                    Model.Method.timer1.Elapsed -= new System.Timers.ElapsedEventHandler(Timer1_Elapsed);
                    Model.Method.timer1.Dispose();
                    // timer1 goes back to null so the next start builds a fresh timer with the
                    // interval selected at that time. The null tests in zaoshengcheck1_Checked and
                    // zaoshengcheck8_Unchecked then also see that no cycle is running.
                    Model.Method.timer1 = null;

                    zaoshengcheck1.IsChecked = false;
                    zaoshengcheck2.IsChecked = false;
                    zaoshengcheck3.IsChecked = false;
                    zaoshengcheck4.IsChecked = false;
                    zaoshengcheck5.IsChecked = false;
                    zaoshengcheck6.IsChecked = false;
                    zaoshengcheck7.IsChecked = false;
                    zaoshengcheck8.IsChecked = false;

                    Model.Method.zaosheng1 = false;
                    Model.Method.zaosheng2 = false;
                    Model.Method.zaosheng3 = false;
                    Model.Method.zaosheng4 = false;
                    Model.Method.zaosheng5 = false;
                    Model.Method.zaosheng6 = false;
                    Model.Method.zaosheng7 = false;
                    Model.Method.zaosheng8 = false;
                    // number returns to 0, and with every box and flag cleared, the page and
                    // Model.Method agree on an empty selection.
                    number = 0;
                    zaoshengcheck1.IsEnabled = true;
                    // Box 1 is always re-enabled, but boxes 6 and 7 come back only when
                    // Model.Method.Is5 is false. With Is5 true they stay disabled, matching the
                    // cycle, which skips them in that case.
                    if (Model.Method.Is5 == false)
                    {
                        zaoshengcheck6.IsEnabled = true;
                        zaoshengcheck7.IsEnabled = true;
                    }
                    else
                    {
                        zaoshengcheck6.IsEnabled = false;
                        zaoshengcheck7.IsEnabled = false;
                    }

                    check_duoxuan.IsEnabled = true;

                    // Unlike the non-zero sends, this send of 0 goes out without moving the slider
                    // to 70.
                    Model.Method.SendPort(47, 0);

                    MainWindow.main.slider.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Step counter for the automatic cycle, written only by CheckBox_Click and inside the
        /// Dispatcher call below, both on the UI thread. Its value, 0 to 7, names the case the next
        /// tick runs.
        /// </summary>
        int number = 0;
        /// <summary>
        /// A delegate with no parameters and no result, used to wrap lambdas for Dispatcher.Invoke,
        /// which takes a Delegate.
        /// </summary>
        private delegate void UI();
        /// <summary>
        /// Runs on a thread-pool thread at each timer tick and hands the whole step to the UI
        /// thread with Dispatcher.Invoke, because the step changes check boxes and the main window
        /// slider. Invoke waits until the step has finished, including any 80 ms pause inside it.
        /// </summary>
        public void Timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.Dispatcher.Invoke(new UI(() =>
           {
               // Each case clears the previous box and flag, checks the next one, sends its number
               // and sets number for the following tick. With Is5 false the sends after the
               // initial 1 run 2, 3, 4, 5, 6, 7, 8, 1 and repeat. With Is5 true, cases 5 and 6 are
               // never reached and the sends run 2, 3, 4, 5, 8, 1.
               switch (number)
               {
                   // Case 0 follows box 8 and wraps the cycle back to box 1, sending 1.
                   case 0:
                       zaoshengcheck8.IsChecked = false;
                       Model.Method.zaosheng8 = false;
                       zaoshengcheck1.IsChecked = true;
                       Model.Method.zaosheng1 = true;
                       number = 1;
                       if (MainWindow.main.slider.Value != 70)
                       {
                           MainWindow.main.slider.Value = 70;
                           System.Threading.Thread.Sleep(80);
                       }
                       Model.Method.SendPort(47, 1);
                       break;
                   case 1:
                       zaoshengcheck1.IsChecked = false;
                       Model.Method.zaosheng1 = false;
                       zaoshengcheck2.IsChecked = true;
                       Model.Method.zaosheng2 = true;
                       number = 2;
                       if (MainWindow.main.slider.Value != 70)
                       {
                           MainWindow.main.slider.Value = 70;
                           System.Threading.Thread.Sleep(80);
                       }
                       Model.Method.SendPort(47, 2);
                       break;
                   case 2:
                       zaoshengcheck2.IsChecked = false;
                       Model.Method.zaosheng2 = false;
                       zaoshengcheck3.IsChecked = true;
                       Model.Method.zaosheng3 = true;
                       number = 3;
                       if (MainWindow.main.slider.Value != 70)
                       {
                           MainWindow.main.slider.Value = 70;
                           System.Threading.Thread.Sleep(80);
                       }
                       Model.Method.SendPort(47, 3);
                       break;
                   case 3:
                       zaoshengcheck3.IsChecked = false;
                       Model.Method.zaosheng3 = false;
                       zaoshengcheck4.IsChecked = true;
                       Model.Method.zaosheng4 = true;
                       number = 4;
                       if (MainWindow.main.slider.Value != 70)
                       {
                           MainWindow.main.slider.Value = 70;
                           System.Threading.Thread.Sleep(80);
                       }
                       Model.Method.SendPort(47, 4);
                       break;
                   case 4:
                       zaoshengcheck4.IsChecked = false;
                       Model.Method.zaosheng4 = false;
                       zaoshengcheck5.IsChecked = true;
                       Model.Method.zaosheng5 = true;
                       // With Model.Method.Is5 true the next step is case 7, so after box 5 the
                       // cycle goes straight to box 8 and skips boxes 6 and 7. Box 5 stays checked
                       // on screen until case 7 clears it.
                       if (Model.Method.Is5 == true)
                       {
                           number = 7;
                       }
                       else
                       {
                           number = 5;
                       }

                       if (MainWindow.main.slider.Value != 70)
                       {
                           MainWindow.main.slider.Value = 70;
                           System.Threading.Thread.Sleep(80);
                       }
                       Model.Method.SendPort(47, 5);
                       break;
                   case 5:
                       zaoshengcheck5.IsChecked = false;
                       Model.Method.zaosheng5 = false;
                       zaoshengcheck6.IsChecked = true;
                       Model.Method.zaosheng6 = true;
                       // If Is5 has become true since the previous tick, this case skips case 6
                       // and moves on to case 7.
                       if (Model.Method.Is5 == true)
                       {
                           number = 7;
                       }
                       else
                       {
                           number = 6;
                       }

                       if (MainWindow.main.slider.Value != 70)
                       {
                           MainWindow.main.slider.Value = 70;
                           System.Threading.Thread.Sleep(80);
                       }
                       Model.Method.SendPort(47, 6);
                       break;
                   case 6:
                       zaoshengcheck6.IsChecked = false;
                       Model.Method.zaosheng6 = false;
                       zaoshengcheck7.IsChecked = true;
                       Model.Method.zaosheng7 = true;
                       number = 7;
                       if (MainWindow.main.slider.Value != 70)
                       {
                           MainWindow.main.slider.Value = 70;
                           System.Threading.Thread.Sleep(80);
                       }
                       Model.Method.SendPort(47, 7);
                       break;
                   // Case 7 also clears boxes 5 and 6 because the Is5 shortcut reaches it from
                   // case 4 with box 5 still checked. Only the flags for box 7 and box 8 are
                   // changed here.
                   case 7:
                       zaoshengcheck7.IsChecked = false;
                       zaoshengcheck5.IsChecked = false;
                       zaoshengcheck6.IsChecked = false;
                       Model.Method.zaosheng7 = false;
                       zaoshengcheck8.IsChecked = true;
                       Model.Method.zaosheng8 = true;
                       // number 0 sends the next tick to case 0, which moves from box 8 back to
                       // box 1.
                       number = 0;
                       if (MainWindow.main.slider.Value != 70)
                       {
                           MainWindow.main.slider.Value = 70;
                           System.Threading.Thread.Sleep(80);
                       }
                       Model.Method.SendPort(47, 8);
                       break;
               }
           }));
        }

        /// <summary>
        /// While check_ceshi is checked, a new time choice is applied to the running timer at once,
        /// using the same rule as at creation; index 1 gives 2000 ms.
        /// </summary>
        private void time_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (check_ceshi.IsChecked == true)
            {
                Model.Method.timer1.Interval = (time.SelectedIndex + 1) * 1000;
            }
        }

        /// <summary>
        /// Acts only when check_duoxuan reads unchecked. Leaving independent mode therefore clears
        /// all eight boxes and flags and sends 0, and from then on the click handler treats the
        /// boxes as a single choice.
        /// </summary>
        private void check_duoxuan_Checked(object sender, RoutedEventArgs e)
        {
            if (check_duoxuan.IsChecked == false)
            {
                zaoshengcheck1.IsChecked = false;
                zaoshengcheck2.IsChecked = false;
                zaoshengcheck3.IsChecked = false;
                zaoshengcheck4.IsChecked = false;
                zaoshengcheck5.IsChecked = false;
                zaoshengcheck6.IsChecked = false;
                zaoshengcheck7.IsChecked = false;
                zaoshengcheck8.IsChecked = false;
                Model.Method.zaosheng8 = false;
                Model.Method.zaosheng7 = false;
                Model.Method.zaosheng6 = false;
                Model.Method.zaosheng5 = false;
                Model.Method.zaosheng4 = false;
                Model.Method.zaosheng3 = false;
                Model.Method.zaosheng2 = false;
                Model.Method.zaosheng1 = false;
                Model.Method.SendPort(47, 0);
            }
        }

        //时间对齐距离计算
        public int lint = 0;
        /// <summary>
        /// lint and wint keep the length and width, truncated to whole numbers, from the last pair
        /// that produced a delay in dtxt. A pair with the length below the width, or text that does
        /// not parse, leaves them unchanged.
        /// </summary>
        public int wint = 0;

        /// <summary>
        /// Turns a length L and a width W into a whole number for the delay box: floor of (0.75*L -
        /// 0.5*W) * 3 * 0.8. For example, L = 20 and W = 10 give (15 - 5) * 2.4 = 24, and L = 10
        /// and W = 8 give 3.5 * 2.4 = 8.4, floored to 8. The callers pass whole numbers with L not
        /// below W, which keeps the bracket at 0.25*L or more.
        /// </summary>
        private int GouGuJiSuan(double L, double W)
        {
            // Math.Floor runs before Convert.ToInt32, so the result is rounded down;
            // Convert.ToInt32 on its own would round to the nearest even number. Large inputs can
            // exceed 200: L = 120 and W = 0 give 216, which Button_Click then refuses.
            return Convert.ToInt32(Math.Floor((L * 0.75 - 0.5 * W) * 3 * 0.8));
        }

        /// <summary>
        /// Applies the number in dtxt as a delay. It must parse as an int and lie between 0 and 200
        /// inclusive. On success it writes Delay4 and then Delay5, sends code 73 with 0, and shows
        /// the main window tip for about 1.5 seconds. Otherwise it shows an error in Chinese or
        /// English and writes nothing.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            int ini;
            try
            {
                // Convert.ToInt32 on a string throws for empty or non-numeric text and for numbers
                // with a fraction, so a hand-edited "24.5" is refused rather than rounded.
                ini = Convert.ToInt32(dtxt.Text);
            }
            catch
            {
                if (Model.Method.IsChina)
                {
                    MessageBox.Show("延时值有问题！", "错误", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else
                {
                    MessageBox.Show("Delay value error", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                return;
            }
            // Range check on the parsed delay: 0 and 200 pass, while -1 and 201 do not.
            if (ini <= 200 && ini >= 0)
            {
                // Delay4 and Delay5, the properties behind tags "8" and "10", get the same value.
                // An 80 ms wait follows each write, so the two writes and the send of code 73
                // happen one after another with a gap between them.
                Model.Method.scsz.Delay4 = ini;
                System.Threading.Thread.Sleep(80);
                Model.Method.scsz.Delay5 = ini;
                System.Threading.Thread.Sleep(80);
                Model.Method.SendPort(73, 0);

                if (Model.Method.IsChina)
                {
                    MainWindow.main.tiptxt.Text = "延时值设置完成";
                }
                else
                {
                    MainWindow.main.tiptxt.Text = "Delay Success";
                }

                // TipOpen shows the tip, and a one-off 1500 ms timer closes it. That timer fires
                // on a thread-pool thread, so TipClose is passed back to the UI thread with
                // Dispatcher.Invoke.
                MainWindow.main.TipOpen();
                System.Timers.Timer ti = new System.Timers.Timer(1500);
                ti.Elapsed += (object s1, System.Timers.ElapsedEventArgs e1) =>
                {
                    // The timer disposes itself on its first tick, which stops it from repeating.
                    // Each successful click creates its own timer, and each one calls TipClose
                    // once.
                    ti.Dispose();
                    this.Dispatcher.Invoke(new UI(() =>
                   {

                        MainWindow.main.TipClose();
                   }));
                };
                ti.Start();
            }
            else
            {
                // Out of range values only show a message; nothing is written or sent.
                if (Model.Method.IsChina)
                {
                    MessageBox.Show("延时值超出范围！", "错误", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else
                {
                    MessageBox.Show("Delay out-of-rang!", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        /// <summary>
        /// Recomputes dtxt whenever the length or width text changes, once both boxes hold text.
        /// Each value is parsed as a double and truncated toward zero, so "12.9" counts as 12. Text
        /// that does not parse empties dtxt, and a length below the width shows "0". Otherwise lint
        /// and wint are stored and dtxt receives the GouGuJiSuan result.
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (ltxt.Text.Length != 0 && wtxt.Text.Length != 0)
            {
                // The locals ltxt and wtxt shadow the text box fields of the same name, which is
                // why the boxes are reached through this.ltxt and this.wtxt on the next lines.
                int ltxt, wtxt;
                try
                {
                    // The int cast truncates toward zero, so 9.6 becomes 9 and -0.5 becomes 0
                    // before any comparison.
                    ltxt = (int)Convert.ToDouble(this.ltxt.Text);//长
                    wtxt = (int)Convert.ToDouble(this.wtxt.Text);//宽
                }
                catch
                {
                    dtxt.Text = "";
                    return;
                }
                // The comparison uses the truncated whole numbers, and a length equal to the width
                // is allowed: 10 and 10 give (7.5 - 5) * 2.4 = 6.
                if (ltxt < wtxt)
                {
                    dtxt.Text = "0";
                    return;
                }

                this.wint = wtxt;
                this.lint = ltxt;
                // Writing dtxt sends nothing. The value reaches Delay4 and Delay5 only when
                // Button_Click runs.
                dtxt.Text = GouGuJiSuan(ltxt, wtxt).ToString();
            }
        }

        /// <summary>
        /// Identical to TextBox_TextChanged. Both handlers read both boxes, so the result is the
        /// same whichever box changed.
        /// </summary>
        private void TextBox_TextChanged_1(object sender, TextChangedEventArgs e)
        {
            if (ltxt.Text.Length != 0 && wtxt.Text.Length != 0)
            {
                int ltxt, wtxt;
                try
                {
                    ltxt = (int)Convert.ToDouble(this.ltxt.Text);//长
                    wtxt = (int)Convert.ToDouble(this.wtxt.Text);//宽
                }
                catch
                {
                    dtxt.Text = "";
                    return;
                }
                if (ltxt < wtxt)
                {
                    dtxt.Text = "0";
                    return;
                }
                this.wint = wtxt;
                this.lint = ltxt;
                dtxt.Text = GouGuJiSuan(ltxt, wtxt).ToString();
            }
        }

        /// <summary>
        /// Locks the main window slider when a box becomes checked outside the automatic cycle.
        /// While timer1 exists, CheckBox_Click manages the slider itself.
        /// </summary>
        private void zaoshengcheck1_Checked(object sender, RoutedEventArgs e)
        {
            if (Model.Method.timer1 == null)
            {
                MainWindow.main.slider.IsEnabled = false;
            }
        }

        /// <summary>
        /// Outside the automatic cycle, unlocks the main window slider when a box is unchecked and
        /// none of the eight remains checked. If any box is still checked, the slider stays locked.
        /// </summary>
        private void zaoshengcheck8_Unchecked(object sender, RoutedEventArgs e)
        {
            if (Model.Method.timer1 == null)
            {
                // A test of != true also counts a null, indeterminate state as not checked.
                if (zaoshengcheck1.IsChecked != true
                    && zaoshengcheck2.IsChecked != true
                    && zaoshengcheck3.IsChecked != true
                    && zaoshengcheck4.IsChecked != true
                    && zaoshengcheck5.IsChecked != true
                    && zaoshengcheck6.IsChecked != true
                    && zaoshengcheck7.IsChecked != true
                    && zaoshengcheck8.IsChecked != true)
                {
                    MainWindow.main.slider.IsEnabled = true;
                }
                else
                {
                    MainWindow.main.slider.IsEnabled = false;
                }
            }
        }
    }
}
