/*
 * Preloads themed images into a map keyed by pack URI and serves them by URI or by file name. The
 * constructor gathers file names from each loaded subclass of ThemeImageExtension. BuildCache must
 * then be called with a theme, because the theme fills the folder part of every URI; it replaces
 * the map, loads each file and raises CacheBuilt. The static GetImage goes through the most
 * recently constructed instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Axis.Core.Contracts;
using Axis.Core.DependencyInjection;
using Axis.Core.Logging;

namespace Axis.Themes.ThemeImage {
    [SingleInstance]
    public class ThemeImageCache : IThemeImageCache {

        /// <summary>
        /// The placeholders are assembly, theme folder and file name, the same layout
        /// ThemeImageExtension formats, so its lookup URIs match the keys stored here.
        /// </summary>
        private const string ImageUriFormat = "pack://application:,,,/{0};component/Themes/{1}/Resources/{2}";
        private readonly string assembly;
        private readonly IEnumerable<string> imageFileNames;
        private string currentTheme;

        /// <summary>
        /// Replaced as a whole on each BuildCache, so images from the previous theme are dropped.
        /// </summary>
        private Dictionary<Uri, ImageSource> imageCache;
        public event EventHandler CacheBuilt;

        private static ThemeImageCache instance;

        public ThemeImageCache(string assembly)
        {
            this.assembly = assembly;
            imageCache = new Dictionary<Uri, ImageSource>();
            // This is a deferred query: the assembly list is fixed now, but types are scanned
            // again each time BuildCache enumerates it.
            imageFileNames = GetImageFileNames();
            instance = this;
        }

        public void BuildCache(string currentTheme)
        {
            // Must be set before BuildUri runs below, since BuildUri reads it for the theme
            // folder.
            this.currentTheme = currentTheme;
            imageCache = new Dictionary<Uri, ImageSource>();
            foreach (var file in imageFileNames)
            {
                var uri = BuildUri(file);
                // ConvertToImageSource returns null for a file that is missing or can't be decoded,
                // so that file is skipped and the others still load.
                var imageSource = ConvertToImageSource(uri);
                // Dictionary.Add throws on a repeated key, so two subclasses yielding the same
                // file name would stop the build.
                if (imageSource != null)
                    imageCache.Add(uri, imageSource);
            }
            // Raised only after the loop, so handlers see the complete map.
            OnCacheBuilt();
        }

        public ImageSource GetCachedImage(Uri uri)
        {
            Parameter.RequiresNotNull(uri);
            // The indexer throws KeyNotFoundException for an uncached URI; ThemeImageExtension
            // catches it and shows its warning image.
            return imageCache[uri];
        }

        public ImageSource GetCachedImage(string name)
        {
            // A name without a dot gets ".png" appended, so "Save" becomes "Save.png", while
            // "Save.gif" is used as is.
            return GetCachedImage(name.Contains(".") ? BuildUri(name) : BuildUri(name + ".png") );
        }

        public static ImageSource GetImage(string name)
            => instance.GetCachedImage(name);

        protected virtual void OnCacheBuilt()
            => CacheBuilt?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Queries and returns the image file names to be pre-loaded into the cache.
        /// Every type in the loaded assemblies that extends <see cref="ThemeImageExtension"/>
        /// provides one file name: the value of its first public static field.
        /// </summary>
        /// <returns></returns>
        private static IEnumerable<string> GetImageFileNames()
            => AppDomain.CurrentDomain.GetAssemblies()
                                      .SelectMany(assembly => GetLoadableTypes(assembly))
                                      .Where(type => type.IsSubclassOf(typeof(ThemeImageExtension)))
                                      .Select(imageExtension => imageExtension.GetFields()[0].GetValue(null).ToString());
            

        /// <summary>
        /// Returns the types of the assembly that could be loaded.
        /// </summary>
        /// <param name="assembly"></param>
        /// <returns></returns>
        private static IEnumerable<Type> GetLoadableTypes(Assembly assembly)
        {
            // For an assembly with types that fail to load, the catch still yields the loadable
            // ones; the null entries stand for the failures.
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(type => type != null);
            }
        }

        private static ImageSource ConvertToImageSource(Uri uri)
        {
            try
            {
                // Freezing makes the image read-only, so one instance can be shared across
                // elements and threads.
                ImageSource image = new BitmapImage(uri);
                image.Freeze();
                return image;
            }
            catch (IOException)
            {
                Log.Warn("Error while decoding icon: {0}", uri);
                return null;
            }
            catch (UriFormatException)
            {
                Log.Warn("Error while decoding icon: {0}. The provided uri is not correct", uri);
                return null;
            }
            catch (NotSupportedException)
            {
                Log.Warn("Error while decoding icon: {0}", uri);
                return null;
            }
            catch (FileFormatException)
            {
                Log.Warn("Error while decoding icon: {0}", uri);
                return null;
            }
        }

        private Uri BuildUri(string name)
        {
            var imageUri = string.Format(
                                CultureInfo.InvariantCulture,
                                ImageUriFormat,
                                assembly,
                                currentTheme,
                                name);
            try
            {
                return new Uri(imageUri);
            }
            catch (UriFormatException)
            {
                Log.Warn("Error while decoding icon: {0}. The provided uri is not correct", imageUri);
            }

            // Reached only after the formatted string fails to parse and has been logged.
            return null;
        }
    }
}
