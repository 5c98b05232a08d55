/*
 * Serializable non-fatal exception whose two public constructors forward unchanged to the base;
 * with no category override it keeps whatever the base reports.
 */
using Telvovio.General;
using System;
using System.Runtime.Serialization;

namespace Telvovio.Eko.Interface
{
    [Serializable]
    public class GNotFoundIxsRozException : GNonFatalException
    {
        /// <summary>
        /// Takes serialization data, as used on deserialization.
        /// </summary>
        public GNotFoundIxsRozException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Callers must pass the assembly themselves, and no overload takes an inner exception.
        /// </summary>
        public GNotFoundIxsRozException(int code, int resourceCode, System.Reflection.Assembly assembly, params object[] parameters)
            : base(code, resourceCode, assembly, parameters) { }
    }
}
