using System;

namespace Telvovio.Security.Service
{
    public partial class GCertificateInfoDTO
    {
        /// <summary>The certificate in the library form, read from RawData; null without data.</summary>
        public SBX509.TElX509Certificate GetSbbCert()
        {
            if (RawData == null || RawData.Length == 0)
                return null;
            SBX509.TElX509Certificate cert = new SBX509.TElX509Certificate();
            GSecServiceCommon.SetSBBLicenseKey(cert);
            cert.LoadFromBuffer(RawData);
            return cert;
        }
    }
}
