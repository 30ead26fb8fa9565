/*
 * Supplies the dialog window style to XAML by resolving its style key as a dynamic resource on the
 * target element.
 */
using System;
using System.Windows;
using System.Windows.Markup;

namespace Axis.Themes {
    
    /// <summary>
    /// Provides a style for a dialog window.
    /// </summary>
    [MarkupExtensionReturnType(typeof(Style))]
    public class DialogStyleExtension : MarkupExtension {

        /// <inheritdoc/>
        public override object ProvideValue(IServiceProvider serviceProvider) {
            // Because the lookup is dynamic, the style can change after the element is loaded.
            var provider = new DynamicResourceExtension(AxisStyles.DialogWindowStyleKey);
            return provider.ProvideValue(serviceProvider);
        }
    }
}
