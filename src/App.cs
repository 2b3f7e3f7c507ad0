/*
 * Allows one running copy of the app, via a named system mutex. At startup it picks a splash image
 * and sets Method.IsChina from the thread culture; a second copy shows a notice and exits.
 */
using System;
using System.Windows;
using System.Threading;

using 专业数字影院音频处理器.Model;

namespace 专业数字影院音频处理器
{
    public partial class App : Application
    {
        /// <summary>
        /// Held in a field so the mutex stays alive while the app runs.
        /// </summary>
        private Mutex mutex;

        public App()
        {
            // GB2312 (影院信息) needs the code-page encodings, which .NET registers on request.
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            mutex = new Mutex(true, "专业数字影院音频处理器");
            // A zero timeout returns at once; it succeeds only if no other process owns the mutex.
            if (mutex.WaitOne(0, false))//等待互斥体信号
            {
                string str = Thread.CurrentThread.CurrentCulture.Name.ToLower();//获取操作线程语言
                SplashScreen screen = null;
                // For example, "zh-CN" lowercases to "zh-cn" and matches, while "zh-SG" does not.
                if (str == "zh-cn" || str == "zh-tw" || str == "zh-hk")
                {
                    screen = new SplashScreen(@"image/begin.png");
                    Method.IsChina = true;
                }
                else
                {
                    screen = new SplashScreen(@"image/begin1.png");
                    Method.IsChina = false;
                }
                // With true, the splash closes by itself once the main window has loaded.
                screen.Show(true);//启动界面已显示
                base.OnStartup(e);
            }
            else
            {
                MessageBox.Show("程序已经在运行！", "提示");
                this.Shutdown();//退出应用程序
            }
        }
    }
}
