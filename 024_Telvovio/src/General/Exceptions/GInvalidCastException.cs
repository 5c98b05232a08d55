/*
 * Signals a value that cannot be converted to the requested type, as a GException adding nothing
 * of its own. The message constructors take text and an optional inner exception. The code
 * constructors hand the base a code, a resource code (the code again if omitted), the assembly
 * holding message texts, an optional inner exception and parameters. They capture the calling
 * assembly under NoInlining when none is given.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// A value cannot be converted to the type asked for.
    /// </summary>
    [Serializable]
    public class GInvalidCastException : GException {
        public GInvalidCastException()
            : base() {
        }

        public GInvalidCastException(string message)
            : base(message) {
        }

        public GInvalidCastException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>Code that is its own message code; the text comes from the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GInvalidCastException(int code)
            : base(code, code, Assembly.GetCallingAssembly(), null, null) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GInvalidCastException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
        }

        /// <summary>
        /// A call like (code, resourceCode, someException) resolves here instead of to the params
        /// overload, because Exception matches better than object. The exception becomes the inner
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GInvalidCastException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
        }

        public GInvalidCastException(int code, Assembly assembly, params object[] parameters)
            : base(code, code, assembly, null, parameters) {
        }

        public GInvalidCastException(int code, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, code, assembly, innerException, parameters) {
        }

        public GInvalidCastException(int code, int resourceCode, Assembly assembly, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        public GInvalidCastException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) {
        }

        protected GInvalidCastException(int code, Assembly assembly, string message, Exception innerException)
            : base(code, assembly, message, innerException) {
        }

        protected GInvalidCastException(GException exception)
            : base(exception) {
        }

        /// <summary>
        /// The class is [Serializable], so deserialization constructs the exception through this
        /// constructor. The constructor only passes the data on to the base.
        /// </summary>
        protected GInvalidCastException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) {
        }


    }
}
