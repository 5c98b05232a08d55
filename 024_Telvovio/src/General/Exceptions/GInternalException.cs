/*
 * Signals an internal program error, as a GException with no added members. Its constructors
 * forward either a message with an optional inner exception, or a code with a resource code, an
 * assembly for texts, an optional inner exception and parameters. When only one code is given, it
 * is also the resource code. When no assembly is given, Assembly.GetCallingAssembly supplies it.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// An internal error of the program.
    /// </summary>
    [Serializable]
    public class GInternalException : GException {
        public GInternalException()
            : base() {
        }

        public GInternalException(string message)
            : base(message) {
        }

        public GInternalException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>Code that is its own message code; the text comes from the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GInternalException(int code)
            : base(code, code, Assembly.GetCallingAssembly(), null, null) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GInternalException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GInternalException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
        }

        /// <summary>
        /// Passing an Assembly second selects this form, and the code doubles as the resource code.
        /// For example, (21300019, asm) sends 21300019 twice.
        /// </summary>
        public GInternalException(int code, Assembly assembly, params object[] parameters)
            : base(code, code, assembly, null, parameters) {
        }

        public GInternalException(int code, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, code, assembly, innerException, parameters) {
        }

        public GInternalException(int code, int resourceCode, Assembly assembly, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        public GInternalException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) {
        }

        protected GInternalException(int code, Assembly assembly, string message, Exception innerException)
            : base(code, assembly, message, innerException) {
        }

        /// <summary>
        /// Only derived types can call this. It builds the exception from an existing GException,
        /// and the base decides what is taken over from it.
        /// </summary>
        protected GInternalException(GException exception)
            : base(exception) {
        }

        protected GInternalException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) {
        }


    }
}
