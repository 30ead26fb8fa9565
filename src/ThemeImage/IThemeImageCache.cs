/*
 * Contract for an image cache that is built for one theme and then queried.
 */
using System;
using System.Windows.Media;

namespace Axis.Themes.ThemeImage {
    public interface IThemeImageCache
    {
        event System.EventHandler CacheBuilt;
        void BuildCache(string currentTheme);
        ImageSource GetCachedImage(Uri uri);
        ImageSource GetCachedImage(string name);
    }
}
