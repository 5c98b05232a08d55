/*
 * Declares a serializable exception derived from GNonFatalException that adds no state and
 * forwards each constructor's arguments to the base class.
 */
using System;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [Serializable]
    public class GWflDataException : GNonFatalException
    {
        /// <summary>
        ///		deserializace
        /// </summary>
        protected GWflDataException(SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info,context)
        {
        }

        /// <summary>
        /// Code, resource code and parameters pass unchanged to the base constructor; with params,
        /// callers may give any number of parameters, including none.
        /// </summary>
        public GWflDataException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, parameters)
        {
        }
    }
}
