/*
 * Defines a serializable exception type whose four constructors pass their arguments unchanged to
 * System.Exception and add no state of their own.
 */
using System;
using System.Runtime.Serialization;

namespace Telvovio.Gdt.Server
{
    [Serializable()]
    public class GGdtExtSupportServerException : System.Exception
    {
        public GGdtExtSupportServerException() : base() { }
        public GGdtExtSupportServerException(string message) : base(message) { }
        public GGdtExtSupportServerException(string message, System.Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Together with the Serializable attribute, this protected overload lets binary
        /// serialization rebuild the exception from its SerializationInfo.
        /// </summary>
        protected GGdtExtSupportServerException(System.Runtime.Serialization.SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext) { }
    }
}
