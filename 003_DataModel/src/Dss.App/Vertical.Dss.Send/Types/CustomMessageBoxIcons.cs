using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Icons that can be displayed on the message box
    /// </summary>
    public partial class CustomMessageBoxIcons
    {
        /// <summary>
        /// Message Box Asterisk Icon (Tri-Animated)
        /// </summary>
        public static BitmapSource Asterisk { get; } = HighResIcon(WinFormsIconName.Asterisk);

        /// <summary>
        /// Message Box Info Icon (Tri-Animated)
        /// </summary>
        public static BitmapSource Information { get; } = HighResIcon(WinFormsIconName.Information);

        /// <summary>
        /// Message Box Error Icon (Tri-Animated)
        /// </summary>
        public static BitmapSource Error { get; } = HighResIcon(WinFormsIconName.Error);

        /// <summary>
        /// Message Box Hand Icon (Tri-Animated)
        /// </summary>
        public static BitmapSource Hand { get; } = HighResIcon(WinFormsIconName.Hand);

        /// <summary>
        /// Message Box Stop Icon (Tri-Animated)
        /// </summary>
        public static BitmapSource Stop { get; } = HighResIcon(WinFormsIconName.Stop);

        /// <summary>
        /// Message Box Question Icon (Tri-Animated)
        /// </summary>
        public static BitmapSource Question { get; } = HighResIcon(WinFormsIconName.Question);

        /// <summary>
        /// Message Box Exclamation Icon (Tri-Animated)
        /// </summary>
        public static BitmapSource Exclamation { get; } = HighResIcon(WinFormsIconName.Exclamation);

        /// <summary>
        /// Message Box Warning Icon (Tri-Animated)
        /// </summary>
        public static BitmapSource Warning { get; } = HighResIcon(WinFormsIconName.Warning);

        /// <summary>
        /// Makes a bitmap of the Windows system icon of that name, at its full resolution.
        /// </summary>
        private static BitmapSource HighResIcon(WinFormsIconName iconName)
        {
            // Each static icon property is built once during type initialization, so a failure
            // here surfaces as a TypeInitializationException on first access.
            System.Drawing.Icon icon;
            switch (iconName)
            {
                case WinFormsIconName.Asterisk: icon = System.Drawing.SystemIcons.Asterisk; break;
                case WinFormsIconName.Information: icon = System.Drawing.SystemIcons.Information; break;
                case WinFormsIconName.Error: icon = System.Drawing.SystemIcons.Error; break;
                case WinFormsIconName.Question: icon = System.Drawing.SystemIcons.Question; break;
                case WinFormsIconName.Exclamation: icon = System.Drawing.SystemIcons.Exclamation; break;
                case WinFormsIconName.Warning: icon = System.Drawing.SystemIcons.Warning; break;
                // Any other name falls back to Hand, so Stop gets the same bitmap as Hand.
                default: icon = System.Drawing.SystemIcons.Hand; break;
            }
            // Int32Rect.Empty converts the whole icon rather than a crop, and FromEmptyOptions
            // keeps the icon's own pixel size instead of rescaling it.
            return Imaging.CreateBitmapSourceFromHIcon(icon.Handle, System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
        }
    }
}
