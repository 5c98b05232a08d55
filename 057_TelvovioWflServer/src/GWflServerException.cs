/*
 * An exception type for the workflow server that adds no state of its own and passes every
 * constructor argument to GException. The uint overloads reinterpret their codes as int and chain
 * to the matching int constructors, so both forms end in the same base call.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Wfl.Server
{
    [Serializable]
    public class GWflServerException : GException
    {
        /// <summary>
        /// Used during deserialization, which [Serializable] allows, to hand the stored state
        /// straight to the base.
        /// </summary>
        protected GWflServerException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public GWflServerException(int code) : base(code) { }
        public GWflServerException(int code, Exception innerException) : base(code, innerException) { }
        public GWflServerException(int code, int resourceCode, params object[] parameters) : base(code, resourceCode, parameters) { }
        public GWflServerException(int code, int resourceCode, Exception innerException, params object[] parameters) : base(code, resourceCode, innerException, parameters) { }
        public GWflServerException(int code, int resourceCode, Assembly assembly, params object[] parameters) : base(code, resourceCode, assembly, parameters) { }
        public GWflServerException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters) : base(code, resourceCode, assembly, innerException, parameters) { }
        /// <summary>Codes given as uint error numbers (uint.Parse("…")).</summary>
        public GWflServerException(uint code, uint resourceCode, params object[] parameters) : this(unchecked((int)code), unchecked((int)resourceCode), parameters) { }
        /// <summary>
        /// The unchecked casts keep the bit pattern, so a code of 0x80000001 (2147483649) becomes
        /// -2147483647 without overflow, even in a checked build.
        /// </summary>
        public GWflServerException(uint code, uint resourceCode, Exception innerException, params object[] parameters) : this(unchecked((int)code), unchecked((int)resourceCode), innerException, parameters) { }

    }
}
