/*
 * An exception that adds nothing of its own: every constructor hands its arguments straight to
 * GException, and the one override fixes the category to Session for all instances.
 */
namespace Telvovio.Wfl.Interface {
    using System;
    using System.Reflection;
    using System.Runtime.Serialization;
    using Telvovio.General;

    // System.Runtime.Serialization.ISerializable is necessary for remoting ability  
    [Serializable]
    public class GTypSgnException : GException {
        public GTypSgnException() {
        }

        public GTypSgnException(string message) : base(message) {
        }

        public GTypSgnException(string message, Exception innerException) : base(message, innerException) {
        }

        /// <summary>
        /// The runtime calls this when it rebuilds an instance from a SerializationInfo stream, and
        /// the base restores its own fields from it.
        /// </summary>
        protected GTypSgnException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext) {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GTypSgnException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters) : 
                base(code, resourceCode, assembly, innerException, parameters)
        {
        }

        public GTypSgnException(int code, int resourceCode, Assembly assembly, params object[] parameters) :
                base(code, resourceCode, assembly, parameters)
        {
        }

        /// <summary>
        /// The result does not depend on the code or parameters given at construction.
        /// </summary>
        protected override ExceptionCategory OnGetCategory() {
            return ExceptionCategory.Session;
        }
    }
}
