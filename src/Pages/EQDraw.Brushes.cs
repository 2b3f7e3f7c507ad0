/*
 * Holds three static solid-colour brushes, yellow, white smoke and black, shared through the class
 * rather than created per EQDraw page.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace 专业数字影院音频处理器.Pages
{
    public partial class EQDraw : Page
    {
        public static Brush yellow = new SolidColorBrush(Colors.Yellow);
        public static Brush whitesmoke = new SolidColorBrush(Colors.WhiteSmoke);
        public static Brush black = new SolidColorBrush(Colors.Black);
    }
}
