/*
 * Signals a failed authorization of a user or session, as a GException, and adds nothing beyond
 * its constructors. The plain ones take a message and an optional inner exception. The code-based
 * ones hand the base a code, a resource code (the code itself if only one is given), the assembly
 * for message texts, an optional inner exception and format parameters. When no assembly is
 * passed, Assembly.GetCallingAssembly supplies it.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// Authorization of the user or the session failed.
    /// </summary>
    [Serializable]
    public class GAuthorizationException : GException {
        public GAuthorizationException()
            : base() {
        }

        public GAuthorizationException(string message)
            : base(message) {
        }

        public GAuthorizationException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>Code that is its own message code; the text comes from the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GAuthorizationException(int code)
            : base(code, code, Assembly.GetCallingAssembly(), null, null) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GAuthorizationException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
        }

        /// <summary>
        /// NoInlining matters here: if the constructor were inlined, GetCallingAssembly could
        /// return the wrong assembly and the text lookup would use the wrong resources.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GAuthorizationException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
        }

        public GAuthorizationException(int code, Assembly assembly, params object[] parameters)
            : base(code, code, assembly, null, parameters) {
        }

        public GAuthorizationException(int code, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, code, assembly, innerException, parameters) {
        }

        public GAuthorizationException(int code, int resourceCode, Assembly assembly, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        public GAuthorizationException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) {
        }

        protected GAuthorizationException(int code, Assembly assembly, string message, Exception innerException)
            : base(code, assembly, message, innerException) {
        }

        protected GAuthorizationException(GException exception)
            : base(exception) {
        }

        /// <summary>
        /// The class is [Serializable], and runtime serialization rebuilds the exception through
        /// this constructor when it is deserialized. The constructor only hands the stored data to
        /// the base.
        /// </summary>
        protected GAuthorizationException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) {
        }


    }
}
