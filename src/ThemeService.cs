using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Axis.Core.DependencyInjection;
using Axis.Themes.ThemeImage;

namespace Axis.Themes {
    /// <summary>
    /// Keeps the themes and the current one. Setting CurrentTheme has the image cache built for
    /// it; PropertyChanged and ThemeChanged are raised once the cache is built, so the images of
    /// the new theme are cached by the time ThemeImageExtension reloads.
    /// </summary>
    [SingleInstance]
    public class ThemeService : IThemeService {

        private readonly IThemeImageCache imageCache;
        private List<string> themes = new List<string>();
        private string currentTheme;

        /// <inheritdoc/>
        public event EventHandler ThemeChanged;
        /// <inheritdoc/>
        public event PropertyChangedEventHandler PropertyChanged;

        public ThemeService(IThemeImageCache imageCache) {
            this.imageCache = imageCache;
            imageCache.CacheBuilt += (sender, e) => {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CurrentTheme)));
                ThemeChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        /// <inheritdoc/>
        public string CurrentTheme {
            get => currentTheme;
            set {
                currentTheme = value;
                imageCache.BuildCache(value);
            }
        }

        /// <inheritdoc/>
        public void Init(IEnumerable<string> themes) {
            this.themes = themes.ToList();
            CurrentTheme = this.themes[0];
        }

        /// <inheritdoc/>
        public void SwitchTheme()
            => CurrentTheme = themes[(themes.IndexOf(currentTheme) + 1) % themes.Count];
    }
}
