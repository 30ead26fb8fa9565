using System.Windows;

namespace ThemeExample {
    /// <summary>
    /// A dialog styled by the library, with a toolbar, the themed save image and a button that
    /// switches the theme.
    /// </summary>
    public partial class MainWindow : Window {

        public MainWindow() {
            InitializeComponent();
        }

        private void OnSwitchTheme(object sender, RoutedEventArgs e)
            => Program.ThemeService.SwitchTheme();
    }
}
