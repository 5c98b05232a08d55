/*
 * Signals that a record which must exist was not found, as a GException with no state of its own.
 * The message constructors carry text and an optional inner exception. The code constructors carry
 * a code, a resource code that defaults to the code, the assembly for texts, an optional inner
 * exception and format parameters. Assembly.GetCallingAssembly fills in the assembly when the
 * caller omits it.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// A record that must exist was not found.
    /// </summary>
    [Serializable]
    public class GNoDataFoundException : GException {
        public GNoDataFoundException()
            : base() {
        }

        public GNoDataFoundException(string message)
            : base(message) {
        }

        public GNoDataFoundException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>Code that is its own message code; the text comes from the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GNoDataFoundException(int code)
            : base(code, code, Assembly.GetCallingAssembly(), null, null) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GNoDataFoundException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
        }

        /// <summary>
        /// Passing an Exception third binds here, not to the params overload above, so the
        /// exception is kept as the inner exception and not used as a parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GNoDataFoundException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
        }

        public GNoDataFoundException(int code, Assembly assembly, params object[] parameters)
            : base(code, code, assembly, null, parameters) {
        }

        public GNoDataFoundException(int code, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, code, assembly, innerException, parameters) {
        }

        public GNoDataFoundException(int code, int resourceCode, Assembly assembly, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        public GNoDataFoundException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) {
        }

        protected GNoDataFoundException(int code, Assembly assembly, string message, Exception innerException)
            : base(code, assembly, message, innerException) {
        }

        /// <summary>
        /// Only derived types can call this. It forwards an existing GException to the base, which
        /// decides what is taken from it.
        /// </summary>
        protected GNoDataFoundException(GException exception)
            : base(exception) {
        }

        protected GNoDataFoundException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) {
        }


    }
}
