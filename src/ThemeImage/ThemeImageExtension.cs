using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using Axis.Core.Logging;
using Axis.Themes.Private;

namespace Axis.Themes.ThemeImage {
    [MarkupExtensionReturnType(typeof(ImageSource))]
    public class ThemeImageExtension : MarkupExtension, IWeakEventListener {
        public const string DefaultAssembly = "Axis.Themes";

        private const string ImageUriFormat = "pack://application:,,,/{0};component/Themes/{1}/Resources/{2}";
        private const string ExceptionImage = "pack://application:,,,/Axis.Themes;component/Themes/Warning.png";
        private const string CurrentTheme   = "CurrentTheme";

        private string assembly = DefaultAssembly;
        /// <summary>
        /// A single static converter is shared by every instance for the fallback warning image.
        /// </summary>
        private static readonly ImageSourceConverter Converter = new ImageSourceConverter();
        private readonly IThemeService themeService;
        private readonly IThemeImageCache imageCache;
        private DependencyObject targetObject;
        private DependencyProperty imageSourceProperty;

        // Use this attached property to reference something to keep it from being GC'd
        // This is necessary because the IWeakEventListener pattern only holds a weak reference
        private static readonly DependencyProperty ThemeImageExtensionProperty
            = DependencyProperty.RegisterAttached(
                        "ThemeImageExtension", 
                        typeof(ThemeImageExtension),
                        typeof(System.Windows.Controls.Image));

        public ThemeImageExtension ( IThemeService themeService ) {
            this.themeService = themeService;
            // The theme is captured at construction; afterwards it changes only when a theme
            // change notification arrives.
            Theme = this.themeService.CurrentTheme;
        }

        public ThemeImageExtension ( IThemeService themeService, string image ) : this(themeService) {
            Image = image;
        }

        public ThemeImageExtension (
            IThemeService themeService, IThemeImageCache imageCache, string image, string assembly) : this(themeService, image) {
            // Only this constructor sets the cache; the others leave it null, so CreateImageSource
            // returns the warning image when they are used.
            this.imageCache = imageCache;

            // A blank assembly argument keeps DefaultAssembly instead of overwriting it.
            if (!string.IsNullOrWhiteSpace(assembly))
                Assembly = assembly;
        }

        [ConstructorArgument("image")]
        public string Image { get; set; }

        [ConstructorArgument("assembly")]
        public string Assembly
        {
            get { return assembly; }
            set { assembly = value; }
        }

        [ConstructorArgument("theme")]
        public string Theme { get; set; }

        public bool ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            Theme = themeService.CurrentTheme;
            // Theme notifications can arrive on another thread; the target element must be updated
            // on its own dispatcher.
            if (targetObject.CheckAccess())
                UpdateImage();
            else
                targetObject.Dispatcher.Invoke(new Action(UpdateImage));

            return true;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            var target = (IProvideValueTarget)serviceProvider.GetService(typeof(IProvideValueTarget));
            // Inside a Style there is no element to update later, so a one-time image is returned
            // with no listener.
            if (target.TargetObject is Setter)
            {
                // This is within a Style so just return the image source
                return CreateImageSource();
            }

            if (target.TargetObject is DependencyObject dependencyObject)
            {
                // This is the normal case
                // Set and event, so we can update the theme
                PropertyChangedEventManager.AddListener(themeService, this, CurrentTheme);
                // Setup so we can update the image
                imageSourceProperty = (DependencyProperty)target.TargetProperty;
                // Storing this instance on the target ties its lifetime to the element, so theme
                // updates keep arriving while the element exists.
                ConnectToPreventGarbageCollection(dependencyObject);
                targetObject = dependencyObject;
                return CreateImageSource();
            }

            // We are not being bound to anything, 
            // but still want something to reference
            return this;
        }

        private static void SetThemeImageExtension(DependencyObject dependencyObject, ThemeImageExtension themeImageExtension)
        {
            dependencyObject.SetValue(ThemeImageExtensionProperty, themeImageExtension);
        }

        private void ConnectToPreventGarbageCollection(DependencyObject target)
        {
            SetThemeImageExtension(target, this);
        }

        private ImageSource CreateImageSource()
        {
            ImageSource imageSource;
            try
            {
                var imageUri = string.Format(
                                    CultureInfo.InvariantCulture,
                                    ImageUriFormat,
                                    Assembly,
                                    Theme,
                                    Image);
                var uri = new Uri(imageUri);
                imageSource = imageCache?.GetCachedImage(uri);
            }
            catch (UriFormatException)
            {
                return CreateExceptionImageSource();
            }
            catch (KeyNotFoundException)
            {
                return CreateExceptionImageSource();
            }

            // A null from the cache, or no cache, is replaced by the bundled warning image.
            return imageSource ?? CreateExceptionImageSource();
        }

        private static ImageSource CreateExceptionImageSource()
        {
            var exceptionUri = new Uri(ExceptionImage);
            return (ImageSource)Converter.ConvertFrom(exceptionUri);
        }

        private void UpdateImage()
        {
            targetObject.SetValue(imageSourceProperty, CreateImageSource());
        }
    }
}
