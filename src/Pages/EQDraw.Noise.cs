/*
 * Handles two checkbox clicks on one of several EQ drawing pages and turns each into a command
 * through Method.SendPort. The first click handler keeps one page's zaosheng checkbox exclusive
 * across the shared Method.eqdraw1 to eqdraw8 pages, together with the static Method.zaosheng1 to
 * zaosheng8 flags. This page's count field picks which flag and controls are touched, and it is
 * also the value sent. Turning the option on first forces the main window slider to 70, while
 * turning it off sends 0 at once. The second handler swaps which of two canvases is shown and
 * locks sliderL while canvas3 is up.
 */
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Threading;
using System.Management;
using 专业数字影院音频处理器.Model;

namespace 专业数字影院音频处理器.Pages
{
    /// <summary>
    /// EQDraw.xaml 的交互逻辑
    /// </summary>
    public partial class EQDraw : Page
    {
        /// <summary>
        /// WPF has already flipped IsChecked when Click fires, so the handler reads the new state.
        /// For example, checking on the page whose count is 3 clears the checkboxes on pages 1, 2
        /// and 4 to 8 and leaves zaosheng3 as the single true flag. It then ends with SendPort(47,
        /// 3), while unchecking there ends with SendPort(47, 0).
        /// </summary>
        private void zaoshengcheck_Click(object sender, RoutedEventArgs e)
        {
            // flag stays 1 for a check and drops to 0 for an uncheck; a count that matches no case
            // also leaves it at 1, so that page sends its count without clearing any other page.
            int flag = 1;
            switch (count)
            {
                case 1:
                    // IsChecked is a nullable bool, so comparing with true treats an indeterminate
                    // null the same as unchecked.
                    if (zaoshengcheck.IsChecked == true)
                    {
                        // Setting IsChecked in code does not raise Click, so clearing the other
                        // pages neither re-enters their handlers nor sends extra commands; eqdraw1
                        // is the one page left out of this case.
                        Method.eqdraw2.zaoshengcheck.IsChecked = false;
                        Method.eqdraw3.zaoshengcheck.IsChecked = false;
                        Method.eqdraw4.zaoshengcheck.IsChecked = false;
                        Method.eqdraw5.zaoshengcheck.IsChecked = false;
                        Method.eqdraw6.zaoshengcheck.IsChecked = false;
                        Method.eqdraw7.zaoshengcheck.IsChecked = false;
                        Method.eqdraw8.zaoshengcheck.IsChecked = false;
                        // All eight flags are rewritten rather than only the previous owner, so
                        // this page's flag is the single true one afterward whatever state the
                        // flags held before.
                        Method.zaosheng1 = true;
                        Method.zaosheng2= false;   
                        Method.zaosheng3 = false;
                        Method.zaosheng4 = false;
                        Method.zaosheng5 = false;
                        Method.zaosheng6= false;
                        Method.zaosheng7 = false;
                        Method.zaosheng8 = false;
                    }
                    else
                    {
                        // Unchecking also clears the matching checkbox on scszzz so that view
                        // stays in step; the other pages' flags are left untouched.
                        Method.scszzz.zaoshengcheck1.IsChecked = false;
                        Method.zaosheng1 = false;
                        flag = 0;
                    }
                    break;
                case 2:
                    // Cases 2 to 7 repeat case 1 with the page number swapped: a check clears
                    // every other page's checkbox and sets this page's flag alone, and an uncheck
                    // clears this page's flag and the scszzz checkbox with the same number.
                    if (zaoshengcheck.IsChecked == true)
                    {
                        Method.eqdraw1.zaoshengcheck.IsChecked = false;
                        Method.eqdraw3.zaoshengcheck.IsChecked = false;
                        Method.eqdraw4.zaoshengcheck.IsChecked = false;
                        Method.eqdraw5.zaoshengcheck.IsChecked = false;
                        Method.eqdraw6.zaoshengcheck.IsChecked = false;
                        Method.eqdraw7.zaoshengcheck.IsChecked = false;
                        Method.eqdraw8.zaoshengcheck.IsChecked = false;
                        Method.zaosheng2 = true;
                        Method.zaosheng1 = false;
                        Method.zaosheng3 = false;
                        Method.zaosheng4 = false;
                        Method.zaosheng5 = false;
                        Method.zaosheng6 = false;
                        Method.zaosheng7 = false;
                        Method.zaosheng8 = false;
                    }
                    else
                    {
                        Method.scszzz.zaoshengcheck2.IsChecked = false;
                        Method.zaosheng2 = false;
                        flag = 0;
                    }
                    break;
                case 3:
                    if (zaoshengcheck.IsChecked == true)
                    {
                        Method.eqdraw2.zaoshengcheck.IsChecked = false;
                        Method.eqdraw1.zaoshengcheck.IsChecked = false;
                        Method.eqdraw4.zaoshengcheck.IsChecked = false;
                        Method.eqdraw5.zaoshengcheck.IsChecked = false;
                        Method.eqdraw6.zaoshengcheck.IsChecked = false;
                        Method.eqdraw7.zaoshengcheck.IsChecked = false;
                        Method.eqdraw8.zaoshengcheck.IsChecked = false;
                        Method.zaosheng3 = true;
                        Method.zaosheng2 = false;
                        Method.zaosheng1 = false;
                        Method.zaosheng4 = false;
                        Method.zaosheng5 = false;
                        Method.zaosheng6 = false;
                        Method.zaosheng7 = false;
                        Method.zaosheng8 = false;
                    }
                    else
                    {
                        Method.scszzz.zaoshengcheck3.IsChecked = false;
                        Method.zaosheng3 = false;
                        flag = 0;
                    }
                    break;
                case 4:
                    if (zaoshengcheck.IsChecked == true)
                    {
                        Method.eqdraw2.zaoshengcheck.IsChecked = false;
                        Method.eqdraw3.zaoshengcheck.IsChecked = false;
                        Method.eqdraw1.zaoshengcheck.IsChecked = false;
                        Method.eqdraw5.zaoshengcheck.IsChecked = false;
                        Method.eqdraw6.zaoshengcheck.IsChecked = false;
                        Method.eqdraw7.zaoshengcheck.IsChecked = false;
                        Method.eqdraw8.zaoshengcheck.IsChecked = false;
                        Method.zaosheng4 = true;
                        Method.zaosheng2 = false;
                        Method.zaosheng3 = false;
                        Method.zaosheng1 = false;
                        Method.zaosheng5 = false;
                        Method.zaosheng6 = false;
                        Method.zaosheng7 = false;
                        Method.zaosheng8 = false;
                    }
                    else
                    {
                        Method.scszzz.zaoshengcheck4.IsChecked = false;
                        Method.zaosheng4 = false;
                        flag = 0;
                    }
                    break;
                case 5:
                    if (zaoshengcheck.IsChecked == true)
                    {
                        Method.eqdraw2.zaoshengcheck.IsChecked = false;
                        Method.eqdraw3.zaoshengcheck.IsChecked = false;
                        Method.eqdraw4.zaoshengcheck.IsChecked = false;
                        Method.eqdraw1.zaoshengcheck.IsChecked = false;
                        Method.eqdraw6.zaoshengcheck.IsChecked = false;
                        Method.eqdraw7.zaoshengcheck.IsChecked = false;
                        Method.eqdraw8.zaoshengcheck.IsChecked = false;
                        Method.zaosheng5 = true;
                        Method.zaosheng2 = false;
                        Method.zaosheng3 = false;
                        Method.zaosheng4 = false;
                        Method.zaosheng1 = false;
                        Method.zaosheng6 = false;
                        Method.zaosheng7 = false;
                        Method.zaosheng8 = false;
                    }
                    else
                    {
                        Method.scszzz.zaoshengcheck5.IsChecked = false;
                        Method.zaosheng5 = false;
                        flag = 0;
                    }
                    break;
                case 6:
                    if (zaoshengcheck.IsChecked == true)
                    {
                        Method.eqdraw2.zaoshengcheck.IsChecked = false;
                        Method.eqdraw3.zaoshengcheck.IsChecked = false;
                        Method.eqdraw4.zaoshengcheck.IsChecked = false;
                        Method.eqdraw5.zaoshengcheck.IsChecked = false;
                        Method.eqdraw1.zaoshengcheck.IsChecked = false;
                        Method.eqdraw7.zaoshengcheck.IsChecked = false;
                        Method.eqdraw8.zaoshengcheck.IsChecked = false;
                        Method.zaosheng6 = true;
                        Method.zaosheng2 = false;
                        Method.zaosheng3 = false;
                        Method.zaosheng4 = false;
                        Method.zaosheng5 = false;
                        Method.zaosheng1 = false;
                        Method.zaosheng7 = false;
                        Method.zaosheng8 = false;
                    }
                    else
                    {
                        Method.scszzz.zaoshengcheck6.IsChecked = false;
                        Method.zaosheng6 = false;
                        flag = 0;
                    }
                    break;
                case 7:
                    if (zaoshengcheck.IsChecked == true)
                    {
                        Method.eqdraw2.zaoshengcheck.IsChecked = false;
                        Method.eqdraw3.zaoshengcheck.IsChecked = false;
                        Method.eqdraw4.zaoshengcheck.IsChecked = false;
                        Method.eqdraw5.zaoshengcheck.IsChecked = false;
                        Method.eqdraw6.zaoshengcheck.IsChecked = false;
                        Method.eqdraw1.zaoshengcheck.IsChecked = false;
                        Method.eqdraw8.zaoshengcheck.IsChecked = false;
                        Method.zaosheng7 = true;
                        Method.zaosheng2 = false;
                        Method.zaosheng3 = false;
                        Method.zaosheng4 = false;
                        Method.zaosheng5 = false;
                        Method.zaosheng6 = false;
                        Method.zaosheng8 = false;
                        Method.zaosheng1 = false;
                    }
                    else
                    {
                        Method.scszzz.zaoshengcheck7.IsChecked = false;
                        Method.zaosheng7 = false;
                        flag = 0;
                    }
                    break;
            }
            // An uncheck sends command 47 with 0 and returns before the slider is reached, so
            // turning the option off leaves the main slider where it is.
            if (flag == 0)
            {
                Method.SendPort(47, 0);
                return;
            }
            // Before turning the option on, the main window slider is set to 70; when it already
            // reads 70 nothing is set and no wait happens.
            if (MainWindow.main.slider.Value != 70)
            {
                MainWindow.main.slider.Value = 70;
                // The sleep blocks the UI thread for 80 ms, putting a gap between the slider
                // change and the command that follows.
                Thread.Sleep(80);
            }
            // The page's own count goes out as the value, so a nonzero value for command 47 names
            // the page that turned the option on, while 0 means off.
            Method.SendPort(47, count);
        }

        /// <summary>
        /// sender is cast to CheckBox, so a non-CheckBox sender yields null and the IsChecked read
        /// throws. Checked shows canvas3 and disables sliderL, and unchecked restores canvas2 and
        /// re-enables it.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as CheckBox).IsChecked == true)
            {
                // Collapsed, unlike Hidden, also frees canvas2's layout space, so canvas3 can take
                // its place.
                canvas2.Visibility = Visibility.Collapsed;
                canvas3.Visibility = Visibility.Visible;
                sliderL.IsEnabled = false;
            }

            else
            {
                // Restoring canvas2 and re-enabling sliderL undoes exactly what the checked branch
                // did, so repeated clicks alternate cleanly between the two views.
                canvas3.Visibility = Visibility.Collapsed;
                canvas2.Visibility = Visibility.Visible;
                sliderL.IsEnabled = true;
            }
            // Command 48 goes out with 0 in both states, so the value alone carries no on or off
            // state.
            Method.SendPort(48, 0);
        }
    }
}
