/*
 * Shows a borderless window of page images taken from embedded bitmap resources, with a contents
 * panel that slides in and out and a button that saves the byte resource _20 to a user-chosen .pdf
 * file. On load, twelve bitmaps are turned into GDI handles, converted to WPF bitmap sources and
 * shown, and only then are the handles freed. Clicking a contents entry scrolls the viewer to the
 * matching page. Custom title-bar code handles dragging, double-click, minimize, maximize/restore
 * and close. While loading or saving, grid1 is hidden and grid2 is shown with the bar indicator
 * active, then the two are swapped back.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using 专业数字影院音频处理器.Model;
using 专业数字影院音频处理器.Properties;

using Microsoft.Win32;
namespace 专业数字影院音频处理器.Pages
{
    public partial class Description : Window
    {
        /// <summary>
        /// True while the mulu panel is slid in. Button_Click flips it on each press to pick which
        /// animation runs next.
        /// </summary>
        private bool Ismulu = false;
        /// <summary>
        /// Slide-in animation to a zero margin, built on the first use and reused after that.
        /// </summary>
        private System.Windows.Media.Animation.ThicknessAnimation ta;
        /// <summary>
        /// Delegate type that wraps the lambda passed to Dispatcher.Invoke in the save handler.
        /// </summary>
        private delegate void Ui();
        private System.Windows.Media.Animation.ThicknessAnimation ta4;

        /// <summary>
        /// Frees a GDI object. It is needed because each Bitmap.GetHbitmap call creates a GDI
        /// bitmap that has to be released with DeleteObject.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// HBITMAPs created while loading the pages, deleted once they are converted.
        /// </summary>
        private readonly System.Collections.Generic.List<IntPtr> hbitmaps = new System.Collections.Generic.List<IntPtr>();

        /// <summary>
        /// Records a GDI handle so Window_Loaded can delete it once every conversion has run, then
        /// returns the handle unchanged so it can sit inline in the conversion call.
        /// </summary>
        private IntPtr Track(IntPtr h)
        {
            hbitmaps.Add(h);
            return h;
        }

        public Description()
        {
            InitializeComponent();
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // Only a press whose Y is less than 35 relative to the title element starts a
                // drag, which lets that strip act as the title bar of the borderless window.
                if (e.GetPosition(this.title).X < this.ActualWidth && e.GetPosition(this.title).Y < 35)
                {
                    this.DragMove();
                }
            }
        }

        /// <summary>
        /// Toggles the mulu panel between a left margin of 0 (shown) and -300 (pushed off to the
        /// left) with a 100 ms margin animation. Compose hands off from any animation still
        /// running.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (!Ismulu)
            {
                Ismulu = true;
                // The from-value is the margin read when the animation is first created. Later
                // presses reuse the same object.
                if (ta == null)
                {
                    ta = new System.Windows.Media.Animation.ThicknessAnimation(mulu.Margin, new Thickness(0, 0, 0, 0), new Duration(new TimeSpan(0, 0, 0, 0, 100)));
                }
                mulu.BeginAnimation(Grid.MarginProperty, ta, System.Windows.Media.Animation.HandoffBehavior.Compose);
            }
            else
            {
                Ismulu = false;
                if (ta4 == null)
                {
                    ta4 = new System.Windows.Media.Animation.ThicknessAnimation(mulu.Margin, new Thickness(-300, 0, 0, 0), new Duration(new TimeSpan(0, 0, 0, 0, 100)));
                }
                mulu.BeginAnimation(Grid.MarginProperty, ta4, System.Windows.Media.Animation.HandoffBehavior.Compose);
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // Fires only when the double-click falls within the title element's width and
                // height and its Y is at most 40. The click is then forwarded to zuiBt as if that
                // button had been pressed.
                if (e.GetPosition(this.title).X >= 0 && e.GetPosition(this.title).X < this.title.ActualWidth && e.GetPosition(this.title).Y <= 40 && e.GetPosition(this.title).Y < this.title.ActualHeight)
                {
                    this.zuiBt.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, (Button)this.zuiBt));
                }
            }
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            Button bt = sender as Button;
            // The tooltip text stores the current state: "最大化" means the window is normal, so this
            // press maximizes it. The tooltip, icon, backgrid margin and WindowState are all
            // switched together.
            if (bt.ToolTip.ToString() == "最大化")
            {
                bt.ToolTip = "还原";
                this.img.ImageSource = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Img/最大化.png"));
                this.backgrid.Margin = new Thickness(0, 7, 0, 0);
                this.WindowState = System.Windows.WindowState.Maximized;
            }
            else
            {
                this.backgrid.Margin = new Thickness(0);
                bt.ToolTip = "最大化";
                this.img.ImageSource = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Img/还原.png"));
                this.WindowState = System.Windows.WindowState.Normal;
            }
        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            this.WindowState = System.Windows.WindowState.Minimized;

        }
      

        /// <summary>
        /// Shows the busy view, converts resources _3 to _14 into image sources, frees their GDI
        /// handles, then shows the pages again. All of this runs on the UI thread inside the Loaded
        /// event.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            grid1.Visibility = Visibility.Hidden;
            grid2.Visibility = Visibility.Visible;
            bar.IsActive = true;

            // Each conversion takes the whole bitmap (Int32Rect.Empty), no palette (IntPtr.Zero)
            // and default size options. Track keeps the handle for deleting later.
            System.Windows.Media.Imaging.BitmapSource bit3 = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
           Track(Properties.Resources._3.GetHbitmap()),
            IntPtr.Zero,
            Int32Rect.Empty,
            System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            System.Windows.Media.Imaging.BitmapSource bit4 = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
         Track(Properties.Resources._4.GetHbitmap()),
          IntPtr.Zero,
          Int32Rect.Empty,
          System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            System.Windows.Media.Imaging.BitmapSource bit5 = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
         Track(Properties.Resources._5.GetHbitmap()),
          IntPtr.Zero,
          Int32Rect.Empty,
          System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            System.Windows.Media.Imaging.BitmapSource bit6 = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
         Track(Properties.Resources._6.GetHbitmap()),
          IntPtr.Zero,
          Int32Rect.Empty,
          System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            System.Windows.Media.Imaging.BitmapSource bit7 = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
         Track(Properties.Resources._7.GetHbitmap()),
          IntPtr.Zero,
          Int32Rect.Empty,
          System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            System.Windows.Media.Imaging.BitmapSource bit8 = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
         Track(Properties.Resources._8.GetHbitmap()),
          IntPtr.Zero,
          Int32Rect.Empty,
          System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            System.Windows.Media.Imaging.BitmapSource bit9 = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
         Track(Properties.Resources._9.GetHbitmap()),
          IntPtr.Zero,
          Int32Rect.Empty,
          System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            System.Windows.Media.Imaging.BitmapSource bit10 = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
         Track(Properties.Resources._10.GetHbitmap()),
          IntPtr.Zero,
          Int32Rect.Empty,
          System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            System.Windows.Media.Imaging.BitmapSource bit11 = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
         Track(Properties.Resources._11.GetHbitmap()),
          IntPtr.Zero,
          Int32Rect.Empty,
          System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            System.Windows.Media.Imaging.BitmapSource bit12 = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
         Track(Properties.Resources._12.GetHbitmap()),
          IntPtr.Zero,
          Int32Rect.Empty,
          System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            System.Windows.Media.Imaging.BitmapSource bit13 = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
         Track(Properties.Resources._13.GetHbitmap()),
          IntPtr.Zero,
          Int32Rect.Empty,
          System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            System.Windows.Media.Imaging.BitmapSource bit14 = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
         Track(Properties.Resources._14.GetHbitmap()),
          IntPtr.Zero,
          Int32Rect.Empty,
          System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());

            // Image controls image3 to image14 take bit3 to bit14 in the same order. The contents
            // scrolling relies on this numbering.
            image3.Source = bit3;
            image4.Source = bit4;
            image5.Source = bit5;
            image6.Source = bit6;
            image7.Source = bit7;
            image8.Source = bit8;
            image9.Source = bit9;
            image10.Source = bit10;
            image11.Source = bit11;
            image12.Source = bit12;
            image13.Source = bit13;
            image14.Source = bit14;

            // The handles are deleted only after all twelve sources exist. Clearing the list
            // afterwards means a second run of this handler will not delete the same handles
            // again.
            foreach (IntPtr h in hbitmaps)
            {
                DeleteObject(h);
            }
            hbitmaps.Clear();

            grid1.Visibility = Visibility.Visible;
            grid2.Visibility = Visibility.Hidden;
            bar.IsActive = false;
        }

        private void mulu_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }

        /// <summary>
        /// Widens image3 by 100 units. No other page image is resized.
        /// </summary>
        private void Button_Click_4(object sender, RoutedEventArgs e)
        {      image3.Width += 100;
        }

        private void Button_Click_5(object sender, RoutedEventArgs e)
        {
            try
            {
                // Narrows image3 by 100 units. Any exception raised here is swallowed.
                image3.Width -= 100;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The TextBlock's Tag holds a page number that matches the imageN names. Because the
        /// offset is (number - 3) times image3's height, every page is taken to be as tall as
        /// image3. For example, with Tag 5 and a height of 1000, the viewer scrolls to 2000, which
        /// is the top of image5. Tag 3 scrolls to 0.
        /// </summary>
        private void TextBlock_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            int bh = Convert.ToInt32((sender as TextBlock).Tag);
            scro.ScrollToVerticalOffset((bh - 3) * image3.ActualHeight);
        }

        private void Button_Click_6(object sender, RoutedEventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog()
            {
                RestoreDirectory = true,
            };
            // Method.IsChina picks the filter text and the default file name, so both follow the
            // UI language.
            if (Method.IsChina)
            {
                sfd.Filter = "pdf文档|*.pdf";
                sfd.FileName = "calberex β3 CSP890A电子周边中文说明书";
            }
            else
            {
                sfd.Filter = "pdf document|*.pdf";
                sfd.FileName = "Instructions";

            }
            // ShowDialog returns a nullable bool. The save only goes ahead when it returned true.
            if (sfd.ShowDialog().Value == true)
            {
                FileStream fs;
                try
                {
                    // The file is opened on the UI thread before the busy view appears. If opening
                    // fails, only the message is shown and the handler returns with the page view
                    // untouched.
                    fs = new FileStream(sfd.FileName, FileMode.Create, FileAccess.Write);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                this.grid1.Visibility = Visibility.Hidden;
                this.grid2.Visibility = Visibility.Visible;
                this.bar.IsActive = true;

                // The resource bytes are written on a worker task so the window keeps responding.
                // The stream is disposed there once the write finishes.
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    fs.Write(Properties.Resources._20, 0, Properties.Resources._20.Length);
                    fs.Dispose();
                    // UI elements may only be changed on their own thread, so restoring the page
                    // view is marshalled back through the Dispatcher.
                    this.Dispatcher.Invoke(new Ui(() =>
                    {
                        this.grid1.Visibility = Visibility.Visible;
                        this.grid2.Visibility = Visibility.Hidden;
                        this.bar.IsActive = false;
                    }));
                });

            }
        }



        #region 边框的颜色


        /// <summary>
        /// Border22 turns yellow while the window is active and dim gray when it loses focus.
        /// </summary>
        private void Window_Activated(object sender, EventArgs e)
        {
            this.border22.BorderBrush = new SolidColorBrush(Colors.Yellow);
        }

        private void Window_Deactivated(object sender, EventArgs e)
        {
            this.border22.BorderBrush = new SolidColorBrush(Colors.DimGray);

        }

        #endregion


    }
}
