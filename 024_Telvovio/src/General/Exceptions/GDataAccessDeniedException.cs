/*
 * Reports that the user has no right to the requested data. It derives from GNonFatalException, so
 * a handler for that type receives it as well. All constructors forward to the base without adding
 * state: the message forms take text and an optional inner exception, and the code forms take a
 * code, a resource code, the assembly holding texts, an optional inner exception and parameters.
 * Where no assembly is passed, the caller's assembly is used.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// The user has no right to the data asked for.
    /// </summary>
    [Serializable]
    public class GDataAccessDeniedException : GNonFatalException {
        public GDataAccessDeniedException()
            : base() {
        }

        public GDataAccessDeniedException(string message)
            : base(message) {
        }

        public GDataAccessDeniedException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>Code that is its own message code; the text comes from the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GDataAccessDeniedException(int code)
            : base(code, code, Assembly.GetCallingAssembly(), null, null) {
        }

        /// <summary>
        /// NoInlining keeps GetCallingAssembly pointing at the assembly that threw, not at a caller
        /// further up the stack after inlining.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GDataAccessDeniedException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GDataAccessDeniedException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
        }

        public GDataAccessDeniedException(int code, Assembly assembly, params object[] parameters)
            : base(code, code, assembly, null, parameters) {
        }

        public GDataAccessDeniedException(int code, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, code, assembly, innerException, parameters) {
        }

        public GDataAccessDeniedException(int code, int resourceCode, Assembly assembly, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        public GDataAccessDeniedException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) {
        }

        protected GDataAccessDeniedException(int code, Assembly assembly, string message, Exception innerException)
            : base(code, assembly, message, innerException) {
        }

        /// <summary>
        /// Only derived types can call this constructor. It builds the exception from an existing
        /// GException, and the base decides what is taken over from it.
        /// </summary>
        protected GDataAccessDeniedException(GException exception)
            : base(exception) {
        }

        protected GDataAccessDeniedException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) {
        }


    }
}
