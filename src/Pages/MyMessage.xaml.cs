/*
 * Modal dialog that asks for an address. Confirming stores the text in the static IP field and
 * closes with DialogResult true, but only when Method.rx matches it. Otherwise it shows an error
 * in Chinese or English, chosen by Method.IsChina. On load, Window_Loaded switches the captions to
 * English when Method.IsChina is false, then focuses the text box.
 */
using 专业数字影院音频处理器.Model;
using System.Windows;
using System.Windows.Controls;

namespace 专业数字影院音频处理器.Pages
{
    /// <summary>
    /// MyMessage.xaml 的交互逻辑
    /// </summary>
    public partial class MyMessage : Window
    {
        public MyMessage()
        {
            InitializeComponent();
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }
        /// <summary>
        /// Static, so it can be read after the dialog closes. It keeps the last accepted value
        /// across instances.
        /// </summary>
        public static string IP = "";
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (Method.rx.IsMatch(txt.Text))
            {
                MyMessage.IP = txt.Text;
                this.DialogResult = true;
                this.Close();
            }
            else if (Method.IsChina)
            {
                error.Text = "IP地址输入不正确";
            }
            else
            {
                error.Text = "IP address input error";
            }

        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Closes without setting DialogResult, and IP keeps its previous value.
            this.Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (!Method.IsChina)
            {
                this.Title = "Please enter IP address";
                this.button1.Content="Yes";
                this.button2.Content = "Cancel";
            }
            txt.Focus();
        }
    }
}
