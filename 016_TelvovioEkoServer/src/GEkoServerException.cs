using System;

namespace Telvovio.Eko.Server
{
    [Serializable]
    public class GEkoServerException : General.GException
    {
        /// <summary>
        /// Used by the formatter to rebuild this exception during deserialization.
        /// </summary>
        protected GEkoServerException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {

        }
    }
}
