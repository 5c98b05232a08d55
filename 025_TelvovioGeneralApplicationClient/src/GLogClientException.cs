/*
 * Defines a serializable exception type derived from GException that can be rebuilt from
 * serialized data.
 */
using System;
using System.Runtime.Serialization;

namespace Telvovio.General.ApplicationClient
{
    [Serializable]
    public partial class GLogClientException : GException
    {
        #region << Constructors >>
        /// <summary>
        /// Passes the serialized state unchanged to the GException constructor, so this type
        /// restores no fields of its own.
        /// </summary>
        protected GLogClientException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }

        #endregion
    }
}
