namespace Telvovio.Security.Service
{
    public partial class GCertificateInfoDTO
    {
        /// <summary>
        /// The signing service that holds the certificate's key: its RSSP service type, else the one
        /// its provider flags name; null for a certificate whose key the signer holds (card, store).
        /// </summary>
        public GSgnWebserviceType? CertificateProvider
        {
            get
            {
                if (SgnWebServiceType.HasValue)
                    return SgnWebServiceType;
                if (IcaRemoteSeal == true)
                    return GSgnWebserviceType.Ica_RemoteSeal;
                if (IcaRestEsel == true)
                    return GSgnWebserviceType.Ica_RemoteSeal_v2;
                if (IsCesypSeal == true)
                    return GSgnWebserviceType.Cesyp;
                if (IsRemsigSeal == true || IsRemsigPersonal == true)
                    return GSgnWebserviceType.RemSig;
                if (IsSecuSignSeal == true || IsSecuSignPersonal == true)
                    return GSgnWebserviceType.S602_SecuSign_NET;
                return null;
            }
        }
    }
}
