/*
 * A 60×60 dashed white ring that spins while it is shown. Setting IsActive both shows or collapses
 * the control and starts or removes an endless one-second rotation on the shared transform.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace 专业数字影院音频处理器.Zhuanhuanqi
{
    /// <summary>
    /// 等待转圈控件: IsActive 为真时显示并旋转
    /// </summary>
    public class ProgressRing : UserControl
    {
        private readonly RotateTransform rotate = new RotateTransform();

        public ProgressRing()
        {
            Width = 60;
            Height = 60;
            Content = new Ellipse
            {
                Stroke = Brushes.WhiteSmoke,
                StrokeThickness = 6,
                StrokeDashArray = new DoubleCollection { 6, 3 },
                RenderTransformOrigin = new Point(0.5, 0.5),
                RenderTransform = rotate,
            };
            // Starts collapsed, so IsActive reads false until it is set.
            Visibility = Visibility.Collapsed;
        }

        public bool IsActive
        {
            // IsActive is read back from Visibility, so changing Visibility directly changes this
            // value without starting or stopping the spin.
            get { return Visibility == Visibility.Visible; }
            set
            {
                Visibility = value ? Visibility.Visible : Visibility.Collapsed;
                // True installs a new 0→360 loop that replaces any running one. False passes null,
                // which removes the animation.
                rotate.BeginAnimation(RotateTransform.AngleProperty, value ? new DoubleAnimation(0, 360, TimeSpan.FromSeconds(1)) { RepeatBehavior = RepeatBehavior.Forever } : null);
            }
        }
    }
}
