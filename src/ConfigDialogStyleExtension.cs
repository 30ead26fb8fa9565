/*
 * Supplies the configuration dialog window style to XAML by resolving its style key as a dynamic
 * resource on the target element.
 */
using System;
using System.Windows;
using System.Windows.Markup;

namespace Axis.Themes {

    /// <summary>
    /// Provides a style for the configuration dialog.
    /// </summary>
    [MarkupExtensionReturnType(typeof(Style))]
    public class ConfigDialogStyleExtension : MarkupExtension {

        /// <inheritdoc/>
        public override object ProvideValue(IServiceProvider serviceProvider) {
            // A dynamic lookup lets the style follow later changes to the resource under this key.
            var provider = new DynamicResourceExtension(AxisStyles.ConfigDialogWindowStyleKey);
            return provider.ProvideValue(serviceProvider);
        }
    }
}
