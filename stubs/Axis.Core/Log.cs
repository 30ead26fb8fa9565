// Stands in for the framework's core library (Axis.Core), which can't be had.
using System.Diagnostics;

namespace Axis.Core.Logging {
    /// <summary>
    /// Writes log messages through <see cref="Trace"/>.
    /// </summary>
    public static class Log {

        /// <summary>
        /// Writes the formatted warning.
        /// </summary>
        public static void Warn(string format, params object[] args)
            => Trace.TraceWarning(format, args);
    }
}
