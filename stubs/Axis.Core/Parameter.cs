// Stands in for the framework's core library (Axis.Core), which can't be had.
using System;

namespace Axis.Core.Contracts {
    /// <summary>
    /// Argument checks.
    /// </summary>
    public static class Parameter {

        /// <summary>
        /// Throws <see cref="ArgumentNullException"/> when the value is null.
        /// </summary>
        public static void RequiresNotNull(object value) {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
        }
    }
}
