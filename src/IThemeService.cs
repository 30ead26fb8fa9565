using System.Collections.Generic;
using System.ComponentModel;

namespace Axis.Themes {
    /// <summary>
    /// Implementers raise PropertyChanged for CurrentTheme; ThemeImageExtension listens for that
    /// property name to reload images.
    /// </summary>
    public interface IThemeService : INotifyPropertyChanged {

        /// <summary>
        /// Event raised when the current theme is changed.
        /// </summary>
        event System.EventHandler ThemeChanged;

        /// <summary>
        /// The currently active theme.
        /// </summary>
        string CurrentTheme { get; set; }

        /// <summary>
        /// Initialiazes the service with a list of themes.
        /// </summary>
        /// <param name="themes">Themes to use</param>
        void Init ( IEnumerable<string> themes );

        /// <summary>
        /// Switches to the next theme.
        /// </summary>
        void SwitchTheme ();
    }
}
