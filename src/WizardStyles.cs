namespace Axis.Themes {
    /// <summary>
    /// Defines the names of Styles as predefined by this framework.
    /// </summary>
    public static class WizardStyles {

        /// <summary>
        /// Name of the main instructions style.
        /// </summary>
        public static string MainInstructionsStyleKey => "MainInstructionsStyleKey";
    }
}
