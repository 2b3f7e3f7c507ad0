/*
 * Serves the help window's page images and PDF from resources embedded in the assembly. Each image
 * property opens its stream through Open on every access and returns a new Bitmap, so callers own
 * and should dispose each one. _20 reads the whole PDF into a byte array.
 */
using System.Drawing;
using System.IO;

namespace 专业数字影院音频处理器.Properties
{
    /// <summary>
    /// 帮助窗口的资源: _3 至 _14 为说明书各页图片, _20 为说明书PDF。
    /// Resources 文件夹中的文件现为空白占位 (见 README)。
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// A fresh Bitmap is built on each read, so cache the result rather than reading the
        /// property repeatedly.
        /// </summary>
        internal static Bitmap _3 => new Bitmap(Open("3.png"));
        internal static Bitmap _4 => new Bitmap(Open("4.png"));
        internal static Bitmap _5 => new Bitmap(Open("5.png"));
        internal static Bitmap _6 => new Bitmap(Open("6.png"));
        internal static Bitmap _7 => new Bitmap(Open("7.png"));
        internal static Bitmap _8 => new Bitmap(Open("8.png"));
        internal static Bitmap _9 => new Bitmap(Open("9.png"));
        internal static Bitmap _10 => new Bitmap(Open("10.png"));
        internal static Bitmap _11 => new Bitmap(Open("11.png"));
        internal static Bitmap _12 => new Bitmap(Open("12.png"));
        internal static Bitmap _13 => new Bitmap(Open("13.png"));
        internal static Bitmap _14 => new Bitmap(Open("14.png"));

        internal static byte[] _20
        {
            get
            {
                // Both streams are disposed once the copy finishes, so the returned array is
                // independent of them.
                using (Stream s = Open("20.pdf"))
                using (MemoryStream m = new MemoryStream())
                {
                    s.CopyTo(m);
                    return m.ToArray();
                }
            }
        }

        private static Stream Open(string name)
        {
            // The name is looked up exactly as given, so each embedded resource must carry this
            // bare file name with no namespace prefix.
            return typeof(Resources).Assembly.GetManifestResourceStream(name);
        }
    }
}
