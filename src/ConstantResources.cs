/*
 * Exposes resource key names for shared margins, easing and animation timings. Each property
 * returns its own name via nameof, so a key always equals the property's spelling.
 */
namespace Axis.Themes {
    public static class ConstantResources {
        /// <summary>
        /// Renaming one of these properties changes the key it returns, so a resource defined under
        /// the old name would no longer be found through it.
        /// </summary>
        public static string DefaultMargin          { get { return nameof(DefaultMargin);            } }
        public static string IndentedMargin         { get { return nameof(IndentedMargin);           } }
        public static string StandardEasingFunction { get { return nameof(StandardEasingFunction);   } }
        public static string StandardAnimationDuration { get { return nameof(StandardAnimationDuration);} }
        public static string QuickAnimationDuration { get { return nameof(QuickAnimationDuration);   } }
        public static string StandardAnimationCompletedKeyTime { get { return nameof(StandardAnimationCompletedKeyTime);   } }
        public static string QuickAnimationCompletedKeyTime { get { return nameof(QuickAnimationCompletedKeyTime);   } }
        public static string StandardAnimationCompletedTime { get { return nameof(StandardAnimationCompletedTime);   } }
    }
}
