namespace Axis.Themes {
    /// <summary>
    /// Defines the names of Styles as predefined by this framework.
    /// </summary>
    public static class AxisStyles {

        /// <summary>
        /// Name of the default Button style
        /// </summary>
        public static string ButtonDefaultStyleKey          => "ButtonDefaultStyleKey";
        /// <summary>
        /// Name of the default dialog Window style.
        /// </summary>
        public static string DialogWindowStyleKey           => "DialogWindow";
        /// <summary>
        /// Name of the default configuration dialog Window style.
        /// </summary>
        public static string ConfigDialogWindowStyleKey     => "ConfigurationDialogWindow";
        /// <summary>
        /// Name of the default ListViewItem style key.
        /// </summary>
        public static string ListViewItemDefaultStyleKey       => "ListViewItemDefaultStyleKey";
        /// <summary>
        /// Name of the default ListViewGroup style key.
        /// </summary>
        public static string ListViewGroupDefaultStyleKey   => "ListViewGroupDefaultStyleKey";

        /// <summary>
        /// Name of the default Checkbox style key.
        /// </summary>
        public static string CheckBoxDefaultStyleKey        => "CheckBoxDefaultStyleKey";

        /// <summary>
        /// Name of the default Combobox style key.
        /// </summary>
        public static string ComboBoxDefaultStyleKey        => "ComboBoxDefaultStyleKey";

        /// <summary>
        /// Name of the default ComboboxItem style key.
        /// </summary>
        public static string ComboBoxItemDefaultStyleKey    => "ComboBoxItemDefaultStyleKey";

        /// <summary>
        /// Name of the default Hyperlink style key.
        /// </summary>
        public static string HyperlinkDefaultStyleKey    => "HyperlinkDefaultStyleKey";

        /// <summary>
        /// Name of the default GridViewColumnHeader style key.
        /// </summary>
        public static string GridViewColumnHeaderDefaultStyleKey     => "GridViewColumnHeaderDefaultStyleKey";

        /// <summary>
        /// Name of the default GroupBox style key.
        /// </summary>
        public static string GroupBoxDefaultStyleKey   => "GroupBoxDefaultStyleKey";

        /// <summary>
        /// Name of the default Image style key.
        /// </summary>
        public static string ImageDefaultStyleKey           => "ImageDefaultStyleKey";

        /// <summary>
        /// Name of the default Label style key.
        /// </summary>
        public static string LabelDefaultStyleKey           => "LabelDefaultStyleKey";

        /// <summary>
        /// Name of the default Listbox style key.
        /// </summary>
        public static string ListBoxDefaultStyleKey         => "ListBoxDefaultStyleKey";

        /// <summary>
        /// Name of the default ListboxItem style key.
        /// </summary>
        public static string ListBoxItemDefaultStyleKey       => "ListBoxItemDefaultStyleKey";

        /// <summary>
        /// Name of the default Listview style key.
        /// </summary>
        public static string ListViewDefaultStyleKey        => "ListViewDefaultStyleKey";

        /// <summary>
        /// Name of the default Passwordbox style key.
        /// </summary>
        public static string PasswordBoxDefaultStyleKey     => "PasswordDefaultStyleKey";

        /// <summary>
        /// Name of the default Progressbar style key.
        /// </summary>
        public static string ProgressBarDefaultStyleKey     => "ProgressBarDefaultStyleKey";

        /// <summary>
        /// Name of the default Radiobutton style key.
        /// </summary>
        public static string RadioButtonDefaultStyleKey     => "RadioButtonDefaultStyleKey";

        /// <summary>
        /// Name of the default RepeatButton style key.
        /// </summary>
        public static string RepeatButtonDefaultStyleKey    => "RepeatButtonDefaultStyleKey";

        /// <summary>
        /// Name of the default ScrollViewer style key.
        /// </summary>
        public static string ScrollViewerDefaultStyleKey    => "ScrollViewerDefaultStyleKey";

        /// <summary>
        /// Name of the default Slider style key.
        /// </summary>
        public static string SliderDefaultStyleKey          => "SliderDefaultStyleKey";

        /// <summary>
        /// Name of the default TabControl style key.
        /// </summary>
        public static string TabControlDefaultStyleKey      => "TabControlDefaultStyleKey";

        /// <summary>
        /// Name of the default TabItem style key.
        /// </summary>
        public static string TabItemDefaultStyleKey         => "TabItemDefaultStyleKey";

        /// <summary>
        /// Name of the default Textblock style key.
        /// </summary>
        public static string TextBlockDefaultStyleKey       => "TextBlockDefaultStyleKey";

        /// <summary>
        /// Name of the default Textbox style key.
        /// </summary>
        public static string TextBoxDefaultStyleKey         => "TextBoxDefaultStyleKey";

        /// <summary>
        /// Name of the default ToggleButton style key.
        /// </summary>
        public static string ToggleButtonDefaultStyleKey    => "ToggleButtonDefaultStyleKey";

        /// <summary>
        /// Name of the default ToolBar style key.
        /// </summary>
        public static string ToolBarDefaultStyleKey         => "ToolBarDefaultStyleKey";

        /// <summary>
        /// Name of the default TreeView style key.
        /// </summary>
        public static string TreeViewDefaultStyleKey        => "TreeViewDefaultStyleKey";

        /// <summary>
        /// Name of the default TreeViewItem style key.
        /// </summary>
        public static string TreeViewItemDefaultStyleKey    => "TreeViewItemDefaultStyleKey";
    }
}
