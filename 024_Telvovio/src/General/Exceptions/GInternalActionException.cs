/*
 * Signals a failed internal operation, as a GException with no state of its own. The message
 * constructors take text and an optional inner exception. The code constructors give the base a
 * code, a resource code that defaults to the code, the assembly holding texts, an optional inner
 * exception and parameters. Constructors without an explicit assembly read it with
 * Assembly.GetCallingAssembly, under NoInlining.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// An internal operation failed (an inconsistency of the program, not of the user data).
    /// </summary>
    [Serializable]
    public class GInternalActionException : GException {
        public GInternalActionException()
            : base() {
        }

        public GInternalActionException(string message)
            : base(message) {
        }

        public GInternalActionException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>Code that is its own message code; the text comes from the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GInternalActionException(int code)
            : base(code, code, Assembly.GetCallingAssembly(), null, null) {
        }

        /// <summary>
        /// Without NoInlining, the JIT could inline this constructor, and GetCallingAssembly would
        /// then name the wrong assembly for the text lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GInternalActionException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GInternalActionException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
        }

        public GInternalActionException(int code, Assembly assembly, params object[] parameters)
            : base(code, code, assembly, null, parameters) {
        }

        public GInternalActionException(int code, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, code, assembly, innerException, parameters) {
        }

        public GInternalActionException(int code, int resourceCode, Assembly assembly, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        public GInternalActionException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) {
        }

        /// <summary>
        /// Only derived types can call this. It takes a ready message instead of a resource code
        /// and passes it, with the code, assembly and inner exception, straight to the base.
        /// </summary>
        protected GInternalActionException(int code, Assembly assembly, string message, Exception innerException)
            : base(code, assembly, message, innerException) {
        }

        protected GInternalActionException(GException exception)
            : base(exception) {
        }

        protected GInternalActionException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) {
        }


    }
}
