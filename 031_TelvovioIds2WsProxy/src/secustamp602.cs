/*
 * Verifies a certificate through the Secustamp602 service. The raw certificate bytes are parsed, a
 * login certificate is found by a configured thumbprint, and the validator gets the service URL,
 * the credentials, that login certificate and the CRL proxy. Access is gated by IsAllowed, and
 * each failure inside the main block is logged and rethrown as one wrapped GException.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using Telvovio.Aib.Server;
using System;
using System.ComponentModel;
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy
{
    /// <summary>
    /// secustamp602
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.cz")]
    [ToolboxItem(false)]
    public class Secustamp602 : BaseSecustamp602WebService
    {
        /// <summary>
        /// Verifikace certifikátu proti serveru s602
        /// </summary>
        /// <param name="cerForValidationRAW">stream s certifikatem binarně zakódovaný</param>
        /// <returns>verifikační odpověd</returns>
        [WebMethod()]
        public GVerifyCertResult VerifyByS602WS(byte[] cerForValidationRAW)
        {
            // setting web config:
            SetSecustamp602WebConfigValue();

            // This runs before the try block, so a failure here or in the config step above
            // propagates unwrapped.
            if (AibConfigNET48.SaveAllIncomingRequests)
                Logger.PrepareLogFolder("Secustamp602 - VerifyByS602WS");

            // Any exception thrown below, including the empty-hash GException, is logged and
            // rethrown as GException 23800135 with the original exception passed along.
            try
            {
                if (IsAllowed())
                {
                    Logger.Info("Uživateli byl povolen přístup do AIB pro volání: Secustamp602 - VerifyByS602WS");

                    var certificateValidator = new GCertificateValidator();

                    using (var certStore = new GCertStore())
                    {
                        using (var cert = certStore.GetCertFromBuffer(cerForValidationRAW))
                        {
                            // The login certificate thumbprint comes from configuration, and a
                            // blank value stops the call before any store lookup.
                            var hash = getLoginCertificateHash(Logger);

                            if (string.IsNullOrWhiteSpace(hash))
                            {
                                Logger.Info("Hash certifikátu secustamp602LoginCert je prázdný");
                                throw new GException(23800134, 23850129);
                            }

                            var access = GCertStore.StorageAccessType.AccessOnly_COM;

                            // The lookup uses COM access in the ROOT store only. A missing
                            // certificate is just logged, and the null is still passed into the
                            // verification config.
                            using (var loginCert = certStore.GetCertByTPrintFrom(hash, (GCertStoreStorageAccessType)access, GCertStoreIdEnum.ROOT))
                            {
                                if (loginCert == null)
                                {
                                    Logger.Info($"Certifikát s hash \"{hash}\" nebyl v úložišti nalezen");
                                }
                                else
                                {
                                    Logger.Info($"Certifikát s hash \"{hash}\" nalezen v úložišti");
                                }

                                var base602Url = getSecustamp602BaseUrl(Logger);
                                var login602Name = getSecustamp602UserName(Logger);
                                var login602Password = getSecustamp602Password(Logger);
                                var proxy = Sign.getProxyForCRL();

                                using (var verifyConfig = GVerifyCertConfig.UseS602WSbyNet(base602Url, login602Name, login602Password, loginCert, proxy, false))
                                {
                                    Logger.Info("Zavolána výkonná část aplikační logiky.");
                                    // The certificate is checked as of the current local time.
                                    // Returning from inside the using blocks disposes the config,
                                    // both certificates and the store.
                                    var result = certificateValidator.VerifyByPKI(new GCertificateInfoDTO(cert), DateTime.Now, verifyConfig);
                                    Logger.Info("Odpověď odeslána na klienta.");

                                    return result;
                                }
                            }
                        }
                    }
                }
                else
                {
                    Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: Secustamp602 - VerifyByS602WS");
                    // If CreateHttpExc returns instead of throwing, control falls through to the
                    // null return below.
                    CreateHttpExc();
                }
            }
            catch (Exception e)
            {
                Logger.Error(e);
                throw new GException(23800135, 23850130, e);
            }

            // Reached only through the denied branch, because the allowed branch either returns or
            // throws.
            return null;
        }
    }
}
