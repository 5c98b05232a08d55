/*
 * Declares a serializable PDU metadata exception derived from GNonFatalException, exposing only
 * the protected deserialization constructor.
 */
using Telvovio.General;
using System;
using System.Runtime.Serialization;

namespace Telvovio.Pdu.Server
{
    [Serializable()]
    public partial class GPduMetadataException : GNonFatalException
    {
        protected GPduMetadataException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
