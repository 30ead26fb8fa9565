using Axis.Themes.ThemeImage;

namespace ThemeExample {
    /// <summary>
    /// The save image of the current theme. Its first public static field names its file: that
    /// field is how ThemeImageCache finds the files to cache.
    /// </summary>
    public class SaveImage : ThemeImageExtension {

        public static readonly string FileName = "Save.png";

        public SaveImage()
            : base(Program.ThemeService, Program.ImageCache, FileName, "ThemeExample") {
        }
    }
}
