/*
 * Plugs an external CRL provider into certificate validation. The validator calls GetCRL, which
 * wraps both certificates and forwards them to the delegate set by SetExtCrlProvider.
 */
using SBCertValidator;
using SBCRL;
using SBCRLStorage;
using SBX509;
using SBX509Ext;
namespace Telvovio.Security.Service
{
    public class GLoacalCachCRLRetriever:TElCustomCRLRetriever
    {
        private GVerifyCertConfig.ExtCRLProviderDelegate moExtCRLProviderDelegate = null;

        public void SetExtCrlProvider(GVerifyCertConfig.ExtCRLProviderDelegate moExtCRLProviderDlg)
        {
            this.moExtCRLProviderDelegate = moExtCRLProviderDlg;
        }
        /// <summary>
        /// Returns null when no delegate is set, when the delegate returns false, or when it
        /// reports success but leaves crl null; otherwise it returns the provider's CRL converted
        /// to the library type.
        /// </summary>
        public override TElAbstractCRL GetCRL(TElX509Certificate ACertificate,
                                              TElX509Certificate CACertificate,
                                              TSBGeneralName NameType,
                                              string Location)
        {
            TElCertificateRevocationList result = null;

            GCRL crl = null;
            GCertificate cert = new GCertificate();
            GCertificate cacert = new GCertificate();
            cert.SBBCert = ACertificate;
            cacert.SBBCert = CACertificate;

            
            if (moExtCRLProviderDelegate == null) return null;
            // NameType is passed as its enum name string.
            bool bProvided = moExtCRLProviderDelegate(cert, cacert, NameType.ToString(), Location, ref crl);
            if (bProvided)
            {
                if (crl == null) result = null;
                else
                {
                    result = crl.GetSbbCrl(true);
                }                
            }
            else result = null;


            return result;
        }

        /// <summary>
        /// Claims support for every name type and location, so every CRL request reaches GetCRL.
        /// </summary>
        public override bool Supports(TSBGeneralName NameType, string Location)
        {
            return true;
        }

    }
}
