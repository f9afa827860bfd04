using System;
using System.Drawing;
using System.IO;

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Services of the running control panel application.
    /// </summary>
    public static class Application
    {
        /// <summary>
        /// Folder the application's images are read from (relative paths such as "Base/GlobalHelp.39x39.0.png").
        /// </summary>
        public static string ImageFolder { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images");

        /// <summary>
        /// Loads an image of the application.
        /// </summary>
        /// <param name="name">Path of the image below the image folder.</param>
        /// <returns>The image, or null when the application has no such image.</returns>
        public static Image GetImage(string name)
        {
            string path = Path.Combine(ImageFolder, name);
            return File.Exists(path) ? Image.FromFile(path) : null;
        }
    }
}
