namespace Telvovio.Security.Service
{
    // The members GRemoteSigningServiceClientBase requires and the first commit's GMonetPlus lacks: the Monet+
    // service has no client in the code, so neither a whole-file signature nor a transaction is sent.
    public partial class GMonetPlus
    {
        public override byte[] Sign_SendWholeFile(IGSignCreateConfig signConfig, out string signedFileExtension, out byte[] externalSignature, out byte[] externalTimestamp)
        {
            throw new System.NotSupportedException("GMonetPlus: whole-file signing");
        }

        public override string StartTransaction(string transId, int timeoutMs, GCertificateInfoDTO certInfo)
        {
            throw new System.NotSupportedException("GMonetPlus: transactions");
        }
    }
}
