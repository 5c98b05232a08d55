using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Telvovio.Diagnostics {
    /// <summary>
    /// Tracers of the application: one ActivitySource per class name, all of them under the
    /// prefix "Telvovio", so that a listener (an OpenTelemetry exporter) can pick them up.
    /// </summary>
    public static class GTelemetry {
        private static readonly ConcurrentDictionary<string, IGTracer> s_tracers = new ConcurrentDictionary<string, IGTracer>(StringComparer.Ordinal);

        /// <summary>Tracer named after the class that calls.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IGTracer CurrentClassTracer() {
            StackFrame frame = new StackFrame(1, false);
            Type type = frame.GetMethod() == null ? null : frame.GetMethod().DeclaringType;
            while (type != null && type.DeclaringType != null && type.Name.IndexOf('<') >= 0) {
                type = type.DeclaringType;
            }
            return GetTracer(type == null ? "Telvovio" : type.FullName);
        }

        public static IGTracer GetTracer(string name) {
            return s_tracers.GetOrAdd(name ?? "Telvovio", n => new GTracer(n));
        }

        private sealed class GTracer : IGTracer {
            private readonly ActivitySource m_oSource;

            public GTracer(string name) {
                m_oSource = new ActivitySource(name);
            }

            public string Name {
                get { return m_oSource.Name; }
            }

            public Activity StartActivity(string name, ActivityKind kind = ActivityKind.Internal) {
                return m_oSource.StartActivity(name, kind);
            }
        }
    }
}
