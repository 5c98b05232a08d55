/*
 * Finds X509 certificates by thumbprint in the personal (My) store, first for the current user and
 * then for the local machine, and rejects certificates outside their validity dates. It also turns
 * a certificate secret into ping status items: existence, date validity and, when requested,
 * private-key details. It can log the same details for a client certificate. Private-key reads are
 * wrapped, so a key that cannot be read reports "Error" instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Telvovio.App.Server;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
  public static class GWinCertStorage
  {
    public static X509Certificate2 FindX509Certificate2(string certHash)
    {
      // The search stops at the first location that holds a match. If that match is out of date,
      // null is returned with a warning and the later location is not searched.
      return Return<X509Certificate2>.WhenNotNull(() => StorageLocations
                                                         .Select(storageLocation => new {Certificate = FindCertificate2(certHash, storageLocation), Storage = storageLocation})
                                                         .FirstOrDefault(result => result.Certificate != null),
                                                  result =>
                                                  {
                                                    if (!IsDateValid(result.Certificate))
                                                    {
                                                      Logger.Warn("Certificate: {CertHash}.{Storage} is not valid [{NotBefore} - {NotAfter}]", certHash, result.Storage, result.Certificate.NotBefore, result.Certificate.NotAfter);
                                                      return null;
                                                    }

                                                    Logger.Trace("Certificate: {CertHash} found in storage: {Storage}", certHash, result.Storage);
                                                    return result.Certificate;
                                                  }, () =>
                                                     {
                                                       Logger.Warn("Certificate {CertHash} not found", certHash);
                                                       return null;
                                                     });
    }

    private static X509Certificate2 FindCertificate2(string certHash, StoreLocation storeLocation)
    {
      using (var store = new X509Store(StoreName.My, storeLocation))
      {
        // Only the My store of the given location is opened, read-only, and it is disposed when
        // the search ends.
        store.Open(OpenFlags.ReadOnly);
        return
          store.Certificates.OfType<X509Certificate2>().FirstOrDefault(cert => IsMatchingCertificateHash(cert, certHash));
      }
    }

    public static bool IsDateValid(X509Certificate2 x509certificate)
    {
      var now = DateTime.Now;
      // Both bounds are inclusive. DateTime.Now is compared with NotBefore and NotAfter, which the
      // framework gives in local time.
      return now >= x509certificate.NotBefore && now <= x509certificate.NotAfter;
    }

    private static bool IsMatchingCertificateHash(X509Certificate2 cert, string certHash)
    {
      // The comparison ignores case, so a thumbprint given in lowercase hex matches the uppercase
      // string from GetCertHashString.
      return string.Compare(cert.GetCertHashString(), certHash, ignoreCase: true) == 0;
    }

    public static IEnumerable<GAibPingResponse.StatusItem> GetConnectorCertificateInfo(string prefix,
                                                                                     bool withPrivateKey,
                                                                                     Func<ICertificateSecret> getCertificate)
    {
      // This is an iterator, so getCertificate runs only when the sequence is enumerated, and
      // again on each new enumeration.
      var certificateSecret = getCertificate();
      yield return new GAibPingResponse.StatusItem(prefix + ".Exists"            , certificateSecret.Exists);
      // Exists is checked first, so a missing certificate reports false without reading its date.
      yield return new GAibPingResponse.StatusItem(prefix + ".DateIsValid"       , certificateSecret.Exists && certificateSecret.IsCertificateDateValid);
      if (withPrivateKey)
      {
        var privateKeyInfo = "Error";
        // PrivateKeyInfo stays "Error" when the certificate is missing or has no private key.
        if (certificateSecret.Exists && certificateSecret.Certificate.HasPrivateKey)
        {
          privateKeyInfo = GetPrivateKeyInfo(certificateSecret.Certificate, prefix);
        }
                                                                
        yield return new GAibPingResponse.StatusItem(prefix + ".HasPrivateKey"     , certificateSecret.Exists && certificateSecret.Certificate.HasPrivateKey);
        yield return new GAibPingResponse.StatusItem(prefix + ".PrivateKeyInfo"    , privateKeyInfo);

      }
    }

    /// <summary>
    /// Reading KeySize and SignatureAlgorithm through PrivateKey can throw for some keys. The
    /// exception is logged at trace under the prefix, and "Error" is returned.
    /// </summary>
    private static string GetPrivateKeyInfo(X509Certificate2 certificate, string prefix)
    {
      try
      {
        return $"Length: {certificate.PrivateKey.KeySize}, Sig: {certificate.PrivateKey.SignatureAlgorithm}";
      }
      catch (Exception ex)
      {
        GLogManager.CurrentClassLogger().Trace(ex, "Private key-{Name} is not valid", prefix);
      }

      return "Error";
    }
    
    /// <summary>
    /// Only logs diagnostics. A null certificate is logged as an error, and any exception is
    /// caught, so callers never see a failure.
    /// </summary>
    public static void CheckCertificate(X509Certificate2 cert)
    {
      try
      {
        if (cert == null)
        {
          Logger.Error("Certificate is NULL - no print info");
          return;
        }

        var pk = "Error";
        if (cert.HasPrivateKey)
        {
          pk = GetPrivateKeyInfo(cert, "ClientCertificate");
        }

        Logger.Info("ClientCertificate.HasPrivateKey={HasPrivateKey}", cert.HasPrivateKey);
        Logger.Info("ClientCertificate.PrivateKeyInfo={PrivateKeyInfo}", pk);
        Logger.Info("ClientCertificate.DateIsValid={IsDateValid}", IsDateValid(cert));
      }
      catch (Exception e)
      {
        Logger.Error(e, "Cannot print certificate info");
      }
    }

    private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
    /// <summary>
    /// The order sets the search priority: current user before local machine.
    /// </summary>
    private static readonly StoreLocation[] StorageLocations =
    {
      StoreLocation.CurrentUser,
      StoreLocation.LocalMachine
    };
  }
}
