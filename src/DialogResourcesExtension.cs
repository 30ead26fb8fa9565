using System;
using System.Globalization;
using System.Windows;
using System.Windows.Markup;
using Axis.Themes.Private;

namespace Axis.Themes {

    /// <summary>
    /// Provides access to the Resource dictionary to be used as Style repository for
    /// dialogs in this assembly. This dictionary is unique across the entire domain in which it
    /// gets awaken.
    /// </summary>
    [MarkupExtensionReturnType(typeof(ResourceDictionary))]
    public class DialogResourcesExtension : MarkupExtension {

        /// <summary>
        /// Stays false until SetTheme or the first ProvideValue call assigns the shared dictionary.
        /// </summary>
        public static bool IsDialogResourceDictionarySet => DialogResourceDictionary != null;
        public string     DesignerTheme    { get; set;  }
        public string     DesignerAssembly { get; set; }
        /// <summary>
        /// Static, so one dictionary is shared by every dialog in the domain, and the last SetTheme
        /// call wins.
        /// </summary>
        private static ResourceDictionary DialogResourceDictionary { get; set; }

        /// <summary>
        /// Sets the ResourceDictionary that dialogs will use as style base.
        /// </summary>
        /// <param name="themeUri"></param>
        public static void SetTheme(Uri themeUri)
            => DialogResourceDictionary = new ResourceDictionary { Source = themeUri };

        /// <inheritdoc/>
        public override object ProvideValue(IServiceProvider serviceProvider) {
            // In the designer the dictionary is rebuilt on every call from DesignerAssembly and
            // DesignerTheme, replacing any theme set earlier.
            if (serviceProvider.IsInDesignMode())
                DialogResourceDictionary = new ResourceDictionary { Source = GetDesignerResources() };

            // Outside the designer it falls back to the assembly's Generic.xaml only when no theme
            // has been set yet.
            return DialogResourceDictionary ??
                   (DialogResourceDictionary = new ResourceDictionary {
                        Source = new Uri("pack://application:,,,/Axis.Themes;component/Themes/Generic.xaml")
                    });
        }

        private Uri GetDesignerResources() {
            var path = string.Format(
               CultureInfo.InvariantCulture,
               "pack://application:,,,/{0};component/Themes/{1}.xaml",
               DesignerAssembly,
               DesignerTheme
            );
            return new Uri(path);
        }
    }
}
