using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;

namespace Axis.Themes.Private {

    /// <summary>
    /// Extension methods for the instances passed-on to markup extensions' <see cref="MarkupExtension.ProvideValue(IServiceProvider)"/>
    /// methods.
    /// </summary>
    public static class ServiceProviderExtensions {

        /// <summary>
        /// Queries to whether the extension was provided to a Dependency object
        /// being accessed from a VisualStudio Designer. I.e. The Visualstudio Designer's state.
        /// </summary>
        /// <param name="serviceProvider"></param>
        /// <returns></returns>
        public static bool IsInDesignMode(this IServiceProvider serviceProvider) {
            // Assumes the provider always supplies IProvideValueTarget; the cast would throw on a
            // null provider result.
            var provider = (IProvideValueTarget)serviceProvider.GetService(typeof(IProvideValueTarget));
            // Only UIElement targets are checked; a non-element target, such as a Setter or a
            // freezable, always reports false even inside the designer.
            if (provider.TargetObject is UIElement element &&
                DesignerProperties.GetIsInDesignMode(element))
                return true;

            return false;
        }
    }
}
