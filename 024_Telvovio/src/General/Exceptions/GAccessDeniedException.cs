/*
 * An exception for denied access to an object, which passes every constructor straight to
 * GNonFatalException. The integer-code constructors name the assembly whose resources give the
 * message text, either passed in or taken from the caller. With only one code, that code also
 * serves as the resource code.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// Access to the object asked for is denied.
    /// </summary>
    [Serializable]
    public class GAccessDeniedException : GNonFatalException {
        public GAccessDeniedException()
            : base() {
        }

        public GAccessDeniedException(string message)
            : base(message) {
        }

        public GAccessDeniedException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>Code that is its own message code; the text comes from the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GAccessDeniedException(int code)
            : base(code, code, Assembly.GetCallingAssembly(), null, null) {
        }

        /// <summary>
        /// NoInlining keeps this constructor as a frame of its own, so Assembly.GetCallingAssembly
        /// returns the assembly of the throwing code and not that of a method it was inlined into.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GAccessDeniedException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
        }

        /// <summary>
        /// As above, with the cause kept as the inner exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GAccessDeniedException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
        }

        /// <summary>
        /// The assembly is given, so no calling-assembly lookup is needed; code also serves as the
        /// resource code.
        /// </summary>
        public GAccessDeniedException(int code, Assembly assembly, params object[] parameters)
            : base(code, code, assembly, null, parameters) {
        }

        public GAccessDeniedException(int code, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, code, assembly, innerException, parameters) {
        }

        public GAccessDeniedException(int code, int resourceCode, Assembly assembly, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        public GAccessDeniedException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) {
        }

        /// <summary>
        /// For subclasses that already have a message text together with a code and assembly.
        /// </summary>
        protected GAccessDeniedException(int code, Assembly assembly, string message, Exception innerException)
            : base(code, assembly, message, innerException) {
        }

        /// <summary>
        /// For subclasses that build on an existing GException, which is handed to the base
        /// constructor.
        /// </summary>
        protected GAccessDeniedException(GException exception)
            : base(exception) {
        }

        /// <summary>
        /// Lets serialization of this [Serializable] type rebuild the exception through the base
        /// constructor.
        /// </summary>
        protected GAccessDeniedException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) {
        }


    }
}
