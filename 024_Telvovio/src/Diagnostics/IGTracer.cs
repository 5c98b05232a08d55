using System.Diagnostics;

namespace Telvovio.Diagnostics {
    /// <summary>
    /// Source of trace spans (System.Diagnostics.Activity) of one class. StartActivity gives
    /// null while nobody listens to the source, so callers write "using (var a = ...)" and may
    /// get no span.
    /// </summary>
    public interface IGTracer {
        string Name { get; }
        Activity StartActivity(string name, ActivityKind kind = ActivityKind.Internal);
    }
}
