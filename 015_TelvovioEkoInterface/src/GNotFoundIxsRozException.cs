using Telvovio.General;
using System;
using System.Runtime.Serialization;

namespace Telvovio.Eko.Interface
{
    [Serializable]
    public class GNotFoundIxsRozException : GNonFatalException
    {
        /// <summary>
        /// The only constructor takes serialization data, as used on deserialization.
        /// </summary>
        public GNotFoundIxsRozException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}
