/*
 * Exception for a missing object that must be set. It uses the same GException construction paths:
 * plain messages, codes whose text comes from the calling assembly or a given one, ready messages,
 * copying and serialization. It has no overload that takes a code with one string parameter,
 * unlike GNotImplementedException. Callers pass parameters through the params overloads.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// An object that must be set is missing.
    /// </summary>
    [Serializable]
    public class GNullReferenceException : GException {
        public GNullReferenceException()
            : base() {
        }

        public GNullReferenceException(string message)
            : base(message) {
        }

        public GNullReferenceException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>Code that is its own message code; the text comes from the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GNullReferenceException(int code)
            : base(code, code, Assembly.GetCallingAssembly(), null, null) {
        }

        /// <summary>
        /// Passes null as the inner exception, and the parameters fill the message found by
        /// resourceCode. NoInlining keeps the calling-assembly lookup on the thrower's assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GNullReferenceException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GNullReferenceException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
        }

        /// <summary>
        /// With an explicit assembly, the message lookup no longer depends on which assembly runs
        /// the constructor.
        /// </summary>
        public GNullReferenceException(int code, Assembly assembly, params object[] parameters)
            : base(code, code, assembly, null, parameters) {
        }

        public GNullReferenceException(int code, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, code, assembly, innerException, parameters) {
        }

        public GNullReferenceException(int code, int resourceCode, Assembly assembly, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        public GNullReferenceException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) {
        }

        /// <summary>
        /// Takes the message text as it is, with no lookup by code.
        /// </summary>
        protected GNullReferenceException(int code, Assembly assembly, string message, Exception innerException)
            : base(code, assembly, message, innerException) {
        }

        protected GNullReferenceException(GException exception)
            : base(exception) {
        }

        /// <summary>
        /// Deserialization constructor required by the [Serializable] type.
        /// </summary>
        protected GNullReferenceException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) {
        }


    }
}
