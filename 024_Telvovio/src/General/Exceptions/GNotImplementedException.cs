/*
 * Exception for an operation or variant that is not implemented, built the same way as the other
 * GException types. Every constructor only forwards to a GException constructor. There are
 * overloads with a plain message, overloads with numeric codes whose message text comes from an
 * assembly with optional parameters, an overload with a message already made, and the copy and
 * serialization constructors. Where no assembly is given, the constructor takes
 * Assembly.GetCallingAssembly(), so the assembly that throws supplies the text.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telvovio.General {
    /// <summary>
    /// The operation or the variant asked for is not implemented.
    /// </summary>
    [Serializable]
    public class GNotImplementedException : GException {
        public GNotImplementedException()
            : base() {
        }

        public GNotImplementedException(string message)
            : base(message) {
        }

        public GNotImplementedException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>Code that is its own message code; the text comes from the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GNotImplementedException(int code)
            : base(code, code, Assembly.GetCallingAssembly(), null, null) {
        }

        /// <summary>Code that is its own message code, with the message's one parameter.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GNotImplementedException(int code, string parameter)
            : base(code, code, Assembly.GetCallingAssembly(), null, new object[] { parameter }) {
        }

        /// <summary>Code of an error-code enum (its value is also the message code).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GNotImplementedException(Enum code, params object[] parameters)
            : base(Convert.ToInt32(code), Convert.ToInt32(code), Assembly.GetCallingAssembly(), null, parameters) {
        }

        /// <summary>
        /// The error code and the code of its message text may differ here. NoInlining keeps this
        /// constructor as its own stack frame, so GetCallingAssembly returns the throwing assembly
        /// and not one further up the stack.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GNotImplementedException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GNotImplementedException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
        }

        /// <summary>
        /// The caller names the assembly, so no stack lookup is made and these overloads need no
        /// NoInlining. The code doubles as the message code.
        /// </summary>
        public GNotImplementedException(int code, Assembly assembly, params object[] parameters)
            : base(code, code, assembly, null, parameters) {
        }

        public GNotImplementedException(int code, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, code, assembly, innerException, parameters) {
        }

        public GNotImplementedException(int code, int resourceCode, Assembly assembly, params object[] parameters)
            : base(code, resourceCode, assembly, null, parameters) {
        }

        public GNotImplementedException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
            : base(code, resourceCode, assembly, innerException, parameters) {
        }

        /// <summary>
        /// For subclasses that already hold the finished message text. The code and assembly are
        /// passed along with it.
        /// </summary>
        protected GNotImplementedException(int code, Assembly assembly, string message, Exception innerException)
            : base(code, assembly, message, innerException) {
        }

        /// <summary>
        /// Builds the exception from the state of an existing GException, as the base constructor
        /// does.
        /// </summary>
        protected GNotImplementedException(GException exception)
            : base(exception) {
        }

        /// <summary>
        /// Needed so that the [Serializable] type can be rebuilt from serialized data.
        /// </summary>
        protected GNotImplementedException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) {
        }


    }
}
