/*
 * Serializable exception that adds no state of its own and hands its error code, resource code,
 * optional inner exception and format parameters unchanged to the General.GException constructors.
 */
using System;

namespace Telvovio.Eko.Server
{
    [Serializable]
    public class GEkoServerException : General.GException
    {
        public GEkoServerException(int code, int resourceCode, params object[] parameters) : base(code, resourceCode, parameters)
        {
        }

        public GEkoServerException(int code, int resourceCode, Exception innerException, params object[] parameters) : base(code, resourceCode, innerException, parameters)
        {
        }

        /// <summary>
        /// Deserialization constructor required by the [Serializable] pattern; this class declares
        /// no fields, so the base constructor restores everything.
        /// </summary>
        protected GEkoServerException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {

        }
    }
}
