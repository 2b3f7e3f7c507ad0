/*
 * Hosts the eight pages held in Method.eqdraw1 to eqdraw8, one per frame, and lets radio buttons
 * tagged "1" to "8" pick which frame is visible. The static IsTongdao records the zero-based index
 * of the visible view, and RadioButton_Checked reads it before changing it, so each switch knows
 * which view is being left. On a switch, the zaosheng check state of the view being left is copied
 * onto the new view in three places: its own zaoshengcheck, the matching check box on
 * Method.scszzz, and the Method.zaoshengN flag. Method.SendPort(47, n) is called with the
 * one-based view number only when that copied state is on.
 */
using System.Windows;
using System.Windows.Controls;
using 专业数字影院音频处理器.Model;

namespace 专业数字影院音频处理器.Pages
{
    /// <summary>
    /// Interaction logic for Fangjianjunheng.xaml
    /// </summary>
    public partial class Fangjianjunheng : Page
    {
        /// <summary>
        /// Zero-based index (0 to 7) of the frame currently shown. It is static, so it outlives any
        /// one page instance, and its default of 0 matches frame1. RadioButton_Checked reads it
        /// before overwriting it, so at that moment it still names the view being left.
        /// </summary>
        public static int IsTongdao;

        public static bool Isbool = false;

        public static bool isbool2 = false;
        /// <summary>
        /// The eight frames share one grid cell. The markup checks L (zbt) after the frames, so
        /// RadioButton_Checked runs during InitializeComponent and shows frame1 alone.
        /// </summary>
        public Fangjianjunheng()
        {

            this.InitializeComponent();
            // Insert code required on object creation below this point.
            this.frame1.Content = Method.eqdraw1;
            this.frame2.Content = Method.eqdraw2;
            this.frame3.Content = Method.eqdraw3;
            this.frame4.Content = Method.eqdraw4;
            this.frame5.Content = Method.eqdraw5;
            this.frame6.Content = Method.eqdraw6;
            this.frame7.Content = Method.eqdraw7;
            this.frame8.Content = Method.eqdraw8;
        }

        /// <summary>
        /// Copies the zaosheng check state from the view being left to the view picked, then shows
        /// only the picked frame. Example: view 3 is shown (IsTongdao 2) with its check on, and the
        /// button tagged "5" is checked. TestZaosheng becomes true, eqdraw5 and
        /// scszzz.zaoshengcheck5 are checked, zaosheng5 is set and SendPort(47, 5) is called.
        /// IsTongdao then becomes 4 and frame5 alone is visible.
        /// </summary>
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // This must be read before the switch further down writes IsTongdao. Comparing
            // IsChecked with true treats an unset (null) check as off. An IsTongdao outside 0 to 7
            // matches no case and leaves this false.
            bool TestZaosheng = false;
            switch (Fangjianjunheng.IsTongdao)
            {
                case 0:
                    if (Method.eqdraw1.zaoshengcheck.IsChecked == true) TestZaosheng = true;
                    break;
                case 1:
                    if (Method.eqdraw2.zaoshengcheck.IsChecked == true) TestZaosheng = true;
                    break;
                case 2:
                    if (Method.eqdraw3.zaoshengcheck.IsChecked == true) TestZaosheng = true;
                    break;
                case 3:
                    if (Method.eqdraw4.zaoshengcheck.IsChecked == true) TestZaosheng = true;
                    break;
                case 4:
                    if (Method.eqdraw5.zaoshengcheck.IsChecked == true) TestZaosheng = true;
                    break;
                case 5:
                    if (Method.eqdraw6.zaoshengcheck.IsChecked == true) TestZaosheng = true;
                    break;
                case 6:
                    if (Method.eqdraw7.zaoshengcheck.IsChecked == true) TestZaosheng = true;
                    break;
                case 7:
                    if (Method.eqdraw8.zaoshengcheck.IsChecked == true) TestZaosheng = true;
                    break;
            }

            // Only tags "1" to "8" act. Any other tag matches no case, so nothing changes and
            // IsTongdao keeps its old value.
            var tag = (sender as RadioButton).Tag as string;
            switch (tag)
            {
                case "1":
                    // The new view's own earlier check state is always replaced by the copied one.
                    // When it is on, all three places are set and the port call passes the
                    // one-based view number. When it is off, they are cleared and no port call is
                    // made.
                    if (TestZaosheng)
                    {
                        Method.eqdraw1.zaoshengcheck.IsChecked = true;
                        Method.scszzz.zaoshengcheck1.IsChecked = true;
                        Method.zaosheng1 = true;
                        Method.SendPort(47, 1);
                    }
                    else
                    {
                        Method.eqdraw1.zaoshengcheck.IsChecked = false;
                        Method.scszzz.zaoshengcheck1.IsChecked = false;
                        Method.zaosheng1 = false;
                    }
                    // This is set after the copy so the next switch reads this view's check. It is
                    // the tag value minus one.
                    Fangjianjunheng.IsTongdao = 0;
                    // The frames share one cell, so only the chosen one is made Visible. Hidden
                    // frames still take part in layout, unlike Collapsed ones.
                    this.frame1.Visibility = Visibility.Visible;
                    this.frame2.Visibility = Visibility.Hidden;
                    this.frame3.Visibility = Visibility.Hidden;
                    this.frame4.Visibility = Visibility.Hidden;
                    this.frame5.Visibility = Visibility.Hidden;
                    this.frame6.Visibility = Visibility.Hidden;
                    this.frame7.Visibility = Visibility.Hidden;
                    this.frame8.Visibility = Visibility.Hidden;
                    break;
                // Same steps for view 2: the index becomes 1 and the port call passes 2.
                case "2":
                    if (TestZaosheng)
                    {
                        Method.eqdraw2.zaoshengcheck.IsChecked = true;
                        Method.scszzz.zaoshengcheck2.IsChecked = true;
                        Method.zaosheng2 = true;
                        Method.SendPort(47, 2);
                    }
                    else
                    {
                        Method.eqdraw2.zaoshengcheck.IsChecked = false;
                        Method.scszzz.zaoshengcheck2.IsChecked = false;
                        Method.zaosheng2 = false;
                    }
                    Fangjianjunheng.IsTongdao = 1;
                    this.frame2.Visibility = Visibility.Visible;
                    this.frame1.Visibility = Visibility.Hidden;
                    this.frame3.Visibility = Visibility.Hidden;
                    this.frame4.Visibility = Visibility.Hidden;
                    this.frame5.Visibility = Visibility.Hidden;
                    this.frame6.Visibility = Visibility.Hidden;
                    this.frame7.Visibility = Visibility.Hidden;
                    this.frame8.Visibility = Visibility.Hidden;
                    break;
                case "3":
                    if (TestZaosheng)
                    {
                        Method.eqdraw3.zaoshengcheck.IsChecked = true;
                        Method.scszzz.zaoshengcheck3.IsChecked = true;
                        Method.zaosheng3 = true;
                        Method.SendPort(47, 3);
                    }
                    else
                    {
                        Method.eqdraw3.zaoshengcheck.IsChecked = false;
                        Method.scszzz.zaoshengcheck3.IsChecked = false;
                        Method.zaosheng3 = false;
                    }
                    Fangjianjunheng.IsTongdao = 2;
                    this.frame3.Visibility = Visibility.Visible;
                    this.frame2.Visibility = Visibility.Hidden;
                    this.frame1.Visibility = Visibility.Hidden;
                    this.frame4.Visibility = Visibility.Hidden;
                    this.frame5.Visibility = Visibility.Hidden;
                    this.frame6.Visibility = Visibility.Hidden;
                    this.frame7.Visibility = Visibility.Hidden;
                    this.frame8.Visibility = Visibility.Hidden;
                    break;
                case "4":
                    if (TestZaosheng)
                    {
                        Method.eqdraw4.zaoshengcheck.IsChecked = true;
                        Method.scszzz.zaoshengcheck4.IsChecked = true;
                        Method.zaosheng4 = true;
                        Method.SendPort(47, 4);
                    }
                    else
                    {
                        Method.eqdraw4.zaoshengcheck.IsChecked = false;
                        Method.scszzz.zaoshengcheck4.IsChecked = false;
                        Method.zaosheng4 = false;
                    }
                    Fangjianjunheng.IsTongdao = 3;
                    this.frame4.Visibility = Visibility.Visible;
                    this.frame2.Visibility = Visibility.Hidden;
                    this.frame3.Visibility = Visibility.Hidden;
                    this.frame1.Visibility = Visibility.Hidden;
                    this.frame5.Visibility = Visibility.Hidden;
                    this.frame6.Visibility = Visibility.Hidden;
                    this.frame7.Visibility = Visibility.Hidden;
                    this.frame8.Visibility = Visibility.Hidden;
                    break;
                // Same steps for view 5: the index becomes 4 and the port call passes 5.
                case "5":
                    if (TestZaosheng)
                    {
                        Method.eqdraw5.zaoshengcheck.IsChecked = true;
                        Method.scszzz.zaoshengcheck5.IsChecked = true;
                        Method.zaosheng5 = true;
                        Method.SendPort(47, 5);
                    }
                    else
                    {
                        Method.eqdraw5.zaoshengcheck.IsChecked = false;
                        Method.scszzz.zaoshengcheck5.IsChecked = false;
                        Method.zaosheng5 = false;
                    }
                    Fangjianjunheng.IsTongdao = 4;
                    this.frame5.Visibility = Visibility.Visible;
                    this.frame2.Visibility = Visibility.Hidden;
                    this.frame3.Visibility = Visibility.Hidden;
                    this.frame4.Visibility = Visibility.Hidden;
                    this.frame1.Visibility = Visibility.Hidden;
                    this.frame6.Visibility = Visibility.Hidden;
                    this.frame7.Visibility = Visibility.Hidden;
                    this.frame8.Visibility = Visibility.Hidden;
                    break;
                case "6":
                    if (TestZaosheng)
                    {
                        Method.eqdraw6.zaoshengcheck.IsChecked = true;
                        Method.scszzz.zaoshengcheck6.IsChecked = true;
                        Method.zaosheng6 = true;
                        Method.SendPort(47, 6);
                    }
                    else
                    {
                        Method.eqdraw6.zaoshengcheck.IsChecked = false;
                        Method.scszzz.zaoshengcheck6.IsChecked = false;
                        Method.zaosheng6 = false;
                    }
                    Fangjianjunheng.IsTongdao = 5;
                    this.frame6.Visibility = Visibility.Visible;
                    this.frame2.Visibility = Visibility.Hidden;
                    this.frame3.Visibility = Visibility.Hidden;
                    this.frame4.Visibility = Visibility.Hidden;
                    this.frame5.Visibility = Visibility.Hidden;
                    this.frame1.Visibility = Visibility.Hidden;
                    this.frame7.Visibility = Visibility.Hidden;
                    this.frame8.Visibility = Visibility.Hidden;
                    break;
                case "7":
                    if (TestZaosheng)
                    {
                        Method.eqdraw7.zaoshengcheck.IsChecked = true;
                        Method.scszzz.zaoshengcheck7.IsChecked = true;
                        Method.zaosheng7 = true;
                        Method.SendPort(47, 7);
                    }
                    else
                    {
                        Method.eqdraw7.zaoshengcheck.IsChecked = false;
                        Method.scszzz.zaoshengcheck7.IsChecked = false;
                        Method.zaosheng7 = false;
                    }
                    Fangjianjunheng.IsTongdao = 6;
                    this.frame7.Visibility = Visibility.Visible;
                    this.frame2.Visibility = Visibility.Hidden;
                    this.frame3.Visibility = Visibility.Hidden;
                    this.frame4.Visibility = Visibility.Hidden;
                    this.frame5.Visibility = Visibility.Hidden;
                    this.frame6.Visibility = Visibility.Hidden;
                    this.frame1.Visibility = Visibility.Hidden;
                    this.frame8.Visibility = Visibility.Hidden;
                    break;
                // Last view: the index becomes 7 and the port call passes 8. Here frame1 is listed
                // among the hidden frames, since only frame8 stays visible.
                case "8":
                    if (TestZaosheng)
                    {
                        Method.eqdraw8.zaoshengcheck.IsChecked = true;
                        Method.scszzz.zaoshengcheck8.IsChecked = true;
                        Method.zaosheng8 = true;
                        Method.SendPort(47, 8);
                    }
                    else
                    {
                        Method.eqdraw8.zaoshengcheck.IsChecked = false;
                        Method.scszzz.zaoshengcheck8.IsChecked = false;
                        Method.zaosheng8 = false;
                    }
                    Fangjianjunheng.IsTongdao = 7;
                    this.frame8.Visibility = Visibility.Visible;
                    this.frame2.Visibility = Visibility.Hidden;
                    this.frame3.Visibility = Visibility.Hidden;
                    this.frame4.Visibility = Visibility.Hidden;
                    this.frame5.Visibility = Visibility.Hidden;
                    this.frame6.Visibility = Visibility.Hidden;
                    this.frame7.Visibility = Visibility.Hidden;
                    this.frame1.Visibility = Visibility.Hidden;
                    break;
            }
        }
    }
}
