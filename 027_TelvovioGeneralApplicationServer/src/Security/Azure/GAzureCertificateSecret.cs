/*
 * Resolves a certificate stored as an Azure Key Vault secret. LazyProxy looks up the latest
 * enabled version through the password-secret proxy, accepting it only when its content type is
 * PKCS#12, and otherwise returns a Null certificate secret. The password secret it finds is
 * wrapped here. The X509Certificate2 is built from the secret's base64 text only when the value is
 * first requested, and is then kept for later calls.
 */
using System;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.General.ApplicationServer.Security.Azure;

internal sealed class GAzureCertificateSecret : GAbstractVault.GCertificateSecret {
    private static readonly IGLogger         LOG = GLogManager.CurrentClassLogger();
    /// <summary>
    /// Holds the certificate after the first successful load; it stays null until then.
    /// </summary>
    private                 X509Certificate2 Certificate2_Cached;
    private readonly        IPasswordSecret  CertificateSecret;

    /// <summary>
    /// The base receives a null certificate because the real one is decoded lazily from the wrapped
    /// secret.
    /// </summary>
    private GAzureCertificateSecret(IPasswordSecret certificateSecret, string path, GAzureSecuredVault vault) :
        base(path, (X509Certificate2)null, vault) {
        CertificateSecret = certificateSecret ??
                            throw new ArgumentNullException(nameof(certificateSecret),
                                                            $"{nameof(certificateSecret)} cannot be NULL");
    }

    protected override X509Certificate2 GetSecretValue() {
        // Only the first call decodes; a failed load throws and leaves the cache empty, so the
        // next call tries again.
        return Certificate2_Cached ??= LoadCertificate();
    }

    private X509Certificate2 LoadCertificate() {
        if (!((IExistable)CertificateSecret).Exists) {
            throw new Exception($"Certificate-secret for: {Path} does not exists");
        }

        // The secret text must be base64; malformed input makes Convert throw a FormatException.
        var certificateBytes = Convert.FromBase64String(CertificateSecret.Secret);
        LOG.Debug("Loading: {certificateBase64} as X509Certificate2, byte(s): {bytes}", CertificateSecret,
                  certificateBytes.Length);
        return new X509Certificate2(certificateBytes);
    }

    internal static ICertificateSecret LazyProxy(HttpClient client, string path, GAzureSecuredVault vault) {
        return Return<ICertificateSecret>.WhenExists(() => GAzurePasswordSecret.LazyProxy(vault, client, path,
                                                                                          secretVersion => CheckContentType(secretVersion)),
                                                     secret => new GAzureCertificateSecret(secret, path, vault),
                                                     () => GAbstractVault.GCertificateSecret.Null(path, vault));
    }

    private static bool CheckContentType(GAzureDTO.SecretVersionDTO secretVersion) {
        var correctContentType = secretVersion.ContentType == "application/x-pkcs12";
        if (!correctContentType) {
            LOG.Warn("Azure-Certificate-Content type: {contentType} is not supported", secretVersion.ContentType);
        }

        return correctContentType;
    }
}
