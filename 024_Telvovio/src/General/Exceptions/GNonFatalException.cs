using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// An error the user can act on (a rule of the application refused the operation). The one exception the application server hands to the client as it is; the client shows its message without treating it as a failure.
    /// </summary>
    [Serializable]
    public partial class GNonFatalException : GException {
        public GNonFatalException()
            : base() {
        }

        public GNonFatalException(string message)
            : base(message) {
        }

        public GNonFatalException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>Code that is its own message code; the text comes from the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GNonFatalException(int code)
            : base(code, code, Assembly.GetCallingAssembly(), null, null) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GNonFatalException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GNonFatalException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
        }

        // The calling assembly first (043 GBalikService: GSpiGlobal.ThisAssembly, code[, resource code]).
        public GNonFatalException(Assembly assembly, int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        public GNonFatalException(int code, Assembly assembly, params object[] parameters)
            : base(code, code, assembly, null, parameters) {
        }

        public GNonFatalException(int code, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, code, assembly, innerException, parameters) {
        }

        public GNonFatalException(int code, int resourceCode, Assembly assembly, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        public GNonFatalException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) {
        }

        protected GNonFatalException(int code, Assembly assembly, string message, Exception innerException)
            : base(code, assembly, message, innerException) {
        }

        protected GNonFatalException(GException exception)
            : base(exception) {
        }

        protected GNonFatalException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) {
        }

        /// <summary>Raises a non-fatal exception with the message of the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DoThrow(int code, int resourceCode, params object[] parameters) {
            throw new GNonFatalException(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters);
        }

    }
}
