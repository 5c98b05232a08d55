/*
 * Declares the contracts for finding certificates. A certificate record carries identity, validity
 * and revocation fields, and a chain exposes its root. The store finds certificate info by
 * thumbprint, or by subject, serial number and key ID, builds chains and looks up an issuer. A
 * delegate type carries raw certificate bytes, and an enum lists where a certificate came from.
 */
using Telvovio.DocConv.Common;
using Telvovio.General.ApplicationInterface;
using System;
using System.Net;
using System.Net.Http;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Takes the raw bytes of an issuer certificate; what happens to them is up to the method bound
    /// to the delegate.
    /// </summary>
    public delegate void GSaveDownloadedIssuerCert(byte[] data);

    public enum GCertificateOrigin
    {
        Monet_RemoteSeal,
        S602_SecuSign,
        Cesyp,
        Ica_RemoteSeal_v2,
        Ica_Rest_ESeal,
        RemSig_Seal,
        RemSig_Personal,
    }

    public interface IGCertificate
    {
        string Thumbprint { get; set; }
        string Issuer { get; set; }
        string Subject { get; set; }
        string IssuerSerialNumber { get; set; }
        string SerialNumber { get; set; }
        string SubjectKeyIdentifier { get; set; }
        string AuthorityKeyID { get; set; }
        byte[] RawData { get; set; }
        bool Signing { get; set; }
        string IssuerCertificateUrl { get; set; }
        DateTime ValidFrom { get; set; }
        DateTime ValidTo { get; set; }
        DateTime? RevokedFrom { get; set; }
        string RevocationReason { get; set; }
    }

    public interface IGCertificateChain
    {
        IGCertificate Root { get; set; }
    }

    public interface IGCertificateStore : IDisposable
    {
        IGDocConvLog Logger { get; set; }
        bool UseCachedCertificates { get; set; }
        bool AllowDownloadIssuerCert { get; set; }
        IWebProxy Proxy { get; set; }

        /// <summary>
        /// storeIds is a params array, so a caller may pass no store identifier, one, or several.
        /// </summary>
        GCertificateInfoDTO GetCertificateInfo(string thumbprint, params GCertStoreIdEnum[] storeIds);
        GCertificate GetCertificateForSign(string thumbprint);
        GCertificateInfoDTO GetCertificateInfo(string subject, string serialNumber, string keyID, params GCertStoreIdEnum[] storeIds);
        /// <summary>
        /// includeSelf decides whether the starting certificate is part of the returned chain; only
        /// this thumbprint overload defaults it to true.
        /// </summary>
        GCertificateChain GetCertificateChain(string thumbprint, bool includeSelf = true);
        GCertificateChain GetCertificateChain(IGCertificate topCert, bool includeSelf);
        GCertificateInfoDTO GetIssuerCertificate(IGCertificate cert);
        GCertificateInfoDTO[] GetAllCerts(params GCertStoreIdEnum[] storeIds);
    }
}
