/*
 * Shows one of three pages held in Method.fpsz1 to fpsz3, each in its own frame, chosen by radio
 * buttons tagged "1" to "3". The choice is recorded as a zero-based index in the static Index.
 * Page_Loaded checks rb1, which runs the handler and starts each load on the first page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using 专业数字影院音频处理器.Model;

namespace 专业数字影院音频处理器.Pages
{
    /// <summary>
    /// Fenpinshezhi.xaml 的交互逻辑
    /// </summary>
    public partial class Fenpinshezhi : Page
    {
        /// <summary>
        /// Zero-based index (0 to 2) of the visible frame. It is static, so it lasts beyond this
        /// page instance.
        /// </summary>
        public static int Index;
        public Fenpinshezhi()
        {
            InitializeComponent();

            this.frame1.Content = Method.fpsz1;
            this.frame2.Content = Method.fpsz2;
            this.frame3.Content = Method.fpsz3;
        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            var tag = (sender as RadioButton).Tag as string;
            switch (tag)
            {
                case "1":
                    this.frame1.Visibility = Visibility.Visible;
                    this.frame2.Visibility = Visibility.Hidden;
                    this.frame3.Visibility = Visibility.Hidden;
                    Fenpinshezhi.Index = 0;
                    break;
                case "2":
                    this.frame2.Visibility = Visibility.Visible;
                    this.frame1.Visibility = Visibility.Hidden;
                    this.frame3.Visibility = Visibility.Hidden;
                    Fenpinshezhi.Index = 1;
                    break;
                case "3":
                    this.frame3.Visibility = Visibility.Visible;
                    this.frame2.Visibility = Visibility.Hidden;
                    this.frame1.Visibility = Visibility.Hidden;
                    Fenpinshezhi.Index = 2;
                    break;
            }
        }

        /// <summary>
        /// WPF raises Checked only when IsChecked changes. If rb1 is already checked, this does not
        /// rerun the handler, and the current frame stays shown.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            this.rb1.IsChecked = true;
        }
    }
}
