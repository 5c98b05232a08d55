/*
 * Signals an argument value a call cannot take, as a GException. The constructors pass to the base
 * a code, a resource code, the assembly for texts, an optional inner exception and parameters.
 * Those without an explicit assembly capture Assembly.GetCallingAssembly under NoInlining. The
 * Enum constructor turns the member into an int with Convert.ToInt32 and uses it as both codes: a
 * member valued 21300019 gives code 21300019 and resource code 21300019. A null enum gives 0. An
 * underlying value outside the int range throws OverflowException before this exception is built.
 * Only the paramName constructor fills ParamName.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// An argument of a call has a value the call cannot take.
    /// </summary>
    [Serializable]
    public class GArgumentException : GException {
        public GArgumentException()
            : base() {
        }

        public GArgumentException(string message)
            : base(message) {
        }

        public GArgumentException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>Code that is its own message code; the text comes from the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GArgumentException(int code)
            : base(code, code, Assembly.GetCallingAssembly(), null, null) {
        }

        /// <summary>Code of an error-code enum (its value is also the message code).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GArgumentException(Enum code, params object[] parameters)
            : base(Convert.ToInt32(code), Convert.ToInt32(code), Assembly.GetCallingAssembly(), null, parameters) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GArgumentException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
        }

        /// <summary>
        /// Passing an Exception third binds here rather than to the params overload above, because
        /// Exception is a closer match than object. It becomes the inner exception, not a format
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GArgumentException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
        }

        // The calling assembly first (043 GBalikService: GSpiGlobal.ThisAssembly, code[, resource code]).
        public GArgumentException(Assembly assembly, int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        /// <summary>
        /// Code first, then the assembly, with the code doubling as its own resource code. Compare
        /// the assembly-first form above, which takes both codes separately.
        /// </summary>
        public GArgumentException(int code, Assembly assembly, params object[] parameters)
            : base(code, code, assembly, null, parameters) {
        }

        public GArgumentException(int code, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, code, assembly, innerException, parameters) {
        }

        public GArgumentException(int code, int resourceCode, Assembly assembly, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        public GArgumentException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) {
        }

        protected GArgumentException(int code, Assembly assembly, string message, Exception innerException)
            : base(code, assembly, message, innerException) {
        }

        protected GArgumentException(GException exception)
            : base(exception) {
        }

        protected GArgumentException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) {
        }

        /// <summary>Exception for the argument named.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GArgumentException(int code, string paramName)
            : base(code, code, Assembly.GetCallingAssembly(), null, paramName) {
            // Assigned only after the base constructor has run with paramName as the sole message
            // parameter, so ParamName is still null while the base is building the exception.
            ParamName = paramName;
        }

        /// <summary>Name of the argument at fault.</summary>
        public string ParamName { get; set; }


    }
}
