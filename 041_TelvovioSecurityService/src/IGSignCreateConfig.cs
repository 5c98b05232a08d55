/*
 * Declares what one signing operation needs: the file to sign (also in an unchanged form), the
 * signing certificate and chain, signature type, hash, visual appearance and timestamp. It also
 * carries remote service parameters and byte fields for external or distributed signing data.
 * Apart from the two file getters every member is a read-write property, and the service
 * contract's SignFile takes this type and returns it.
 */
using Telvovio.DocConv.Common;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;

namespace Telvovio.Security.Service
{
    public interface IGSignCreateConfig
    {
        GCachedFile GetFileToSign();
        GCachedFile GetUnchangedFileToSign();

        byte[] ExternalSignatureData { get; set; }
        GCertificateInfoDTO SigningCertificateInfo { get; set; }
        /// <summary>
        /// Nullable, so null means no signature type was chosen.
        /// </summary>
        SignatureType? SignatureType { get; set; }
        GHashAlgEnum SgnHash { get; set; }
        GPdfVisualSignConfig VisualSignConfig { get; set; }
        GVisualSgnText VisualSignText { get; set; }
        GTimeStampInfo TimestampConfig { get; set; }
        string SignReason { get; set; }
        string SignatureName { get; set; }
        string AuthorName { get; set; }
        bool IsFiction { get; set; }
        /// <summary>
        /// A plain DateTime, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        DateTime SigningTime { get; set; }
        string SecuSignUrl { get; set; }
        string SecuSignUserId { get; set; }
        string SgnWebServiceAuthCertThumbprint { get; set; }
        int SgnWebServiceTimeout { get; set; }
        string TransactionId { get; set; }
        string FileId { get; set; }
        string KeyExchange { get; set; }
        GCertificateChain SigningCertChain { get; set; }
        List<GSignatureAttemptLogItem> SgnAttemptLogItems { get; set; }
        bool AddTimestamp { get; set; }
        byte[] RemoteSealActivationFile { get; set; }
        byte[] DistributivelySignedPreparedData { get; set; }
        byte[] DistributivelySignedHash { get; set; }
    }
}
