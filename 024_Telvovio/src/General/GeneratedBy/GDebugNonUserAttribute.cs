using System;

namespace Telvovio.General {
    /// <summary>
    /// Marks generated pass-through code (a server method's transaction wrapper) that the debugger steps over,
    /// like DebuggerNonUserCode.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Property |
        AttributeTargets.Constructor, Inherited = false)]
    public sealed class GDebugNonUserAttribute : Attribute {
    }

    /// <summary>
    /// Marks a member that the code generator writes again on each generation (its hand-written part lives elsewhere).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, Inherited = false)]
    public sealed class GAutoGenAttribute : Attribute {
    }

    /// <summary>
    /// Marks a public server method that is not offered as a web-service method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    public sealed class GIgnoreWebMethodAttribute : Attribute {
    }
}
