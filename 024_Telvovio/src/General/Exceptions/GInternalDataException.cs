/*
 * Signals inconsistent internal program data, as a GException that only forwards to its base. One
 * group of constructors takes message text. The other takes a code with an optional separate
 * resource code, the assembly whose texts are used, an optional inner exception and format
 * parameters. The calling assembly is captured automatically under NoInlining when none is passed.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// Internal data of the program are inconsistent.
    /// </summary>
    [Serializable]
    public class GInternalDataException : GException {
        public GInternalDataException()
            : base() {
        }

        public GInternalDataException(string message)
            : base(message) {
        }

        public GInternalDataException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>Code that is its own message code; the text comes from the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GInternalDataException(int code)
            : base(code, code, Assembly.GetCallingAssembly(), null, null) {
        }

        /// <summary>
        /// NoInlining makes Assembly.GetCallingAssembly return the assembly of the code that
        /// throws, not one further up the stack.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GInternalDataException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GInternalDataException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
        }

        public GInternalDataException(int code, Assembly assembly, params object[] parameters)
            : base(code, code, assembly, null, parameters) {
        }

        public GInternalDataException(int code, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, code, assembly, innerException, parameters) {
        }

        public GInternalDataException(int code, int resourceCode, Assembly assembly, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        public GInternalDataException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) {
        }

        protected GInternalDataException(int code, Assembly assembly, string message, Exception innerException)
            : base(code, assembly, message, innerException) {
        }

        protected GInternalDataException(GException exception)
            : base(exception) {
        }

        /// <summary>
        /// This constructor lets runtime serialization rebuild the [Serializable] exception. It
        /// only hands the serialized data to the base.
        /// </summary>
        protected GInternalDataException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) {
        }


    }
}
