/*
 * Response to a statement call, returning the produced files as a GTransportStreams collection
 * held in a settable property.
 */
using Telvovio.App.Core;
using Telvovio.General;

namespace Telvovio.Support.ExtData
{
    public class GBankGatewayStatementResponse : GAibMethodResponse
    {
        /// <summary>
        /// seznam pdf souborů
        /// </summary>
        public GTransportStreams Streams { get; set; }
    }
}
