/*
 * Remote-signing client built on the base client, constructed with a logger and a fixed false
 * flag, and overriding the base class's remote-sign hook.
 */
using Telvovio.DocConv.Common;

namespace Telvovio.Security.Service
{
    public partial class GMonetPlus : GRemoteSigningServiceClientBase
    {
        public GMonetPlus(IGDocConvLog logger) : base(logger, false)
        {        
        }

        /// <summary>
        /// signedHash is passed by ref, so an override can hand the caller a new array.
        /// </summary>
        protected override void OnRemoteSign(string filename, byte[] hash, ref byte[] signedHash, int hashAlg, int timeoutMs, GCertificateInfoDTO certificateInfo, string pin, string transactionId, string operationId)
        {

        }
    }
}
