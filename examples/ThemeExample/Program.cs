using System;
using System.Windows;
using Axis.Themes;
using Axis.Themes.ThemeImage;

namespace ThemeExample {
    /// <summary>
    /// Starts the example and holds the theme service and the image cache for the window and
    /// for <see cref="SaveImage"/>.
    /// </summary>
    public static class Program {

        public static ThemeImageCache ImageCache { get; private set; }
        public static ThemeService ThemeService { get; private set; }

        [STAThread]
        public static void Main() {
            // The Application comes first: the pack URIs of the cache and the dictionary need it.
            var application = new Application();
            ImageCache = new ThemeImageCache("ThemeExample");
            ThemeService = new ThemeService(ImageCache);
            ThemeService.Init(new[] { "Blue", "Gray" });
            application.Run(new MainWindow());
        }
    }
}
