using System;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Wfl.Server
{
    [Serializable]
    public class GWflServerException : GException
    {
        /// <summary>
        /// Deserialization calls this constructor; the base restores the inherited state.
        /// </summary>
        protected GWflServerException(SerializationInfo info, StreamingContext context) : base(info, context) { }

    }
}
