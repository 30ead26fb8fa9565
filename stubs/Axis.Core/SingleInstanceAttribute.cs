// Stands in for the framework's core library (Axis.Core), which can't be had.
using System;

namespace Axis.Core.DependencyInjection {
    /// <summary>
    /// Marks a class of which a container keeps one instance only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class SingleInstanceAttribute : Attribute {
    }
}
