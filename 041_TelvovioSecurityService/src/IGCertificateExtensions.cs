/*
 * Adds a helper that parses a certificate DTO's raw bytes into an SBX509 certificate and caches it
 * on the DTO. A successful parse is stored in m_SbbCert and reused on later calls. A failed parse
 * returns null and is not cached, so the next call tries again.
 */
namespace Telvovio.Security.Service
{
    internal static class IGCertificateExtensions
    {
        /// <summary>
        /// Vrati TElX509Certificate z podkladoveho zdorje.
        /// Neni zarucene ze se pri kazdem volani vrati stejna instance TElX509Certificate.
        /// </summary>
        internal static SBX509.TElX509Certificate GetSbbCert(this GCertificateInfoDTO cert)
        {
            if (cert.m_SbbCert != null)
                return cert.m_SbbCert;

            try
            {
                SBX509.TElX509Certificate res = new SBX509.TElX509Certificate();
                GSecServiceCommon.SetSBBLicenseKey(res);
                // Loads the whole RawData buffer from offset 0; any exception falls to the catch
                // and yields null.
                res.LoadFromBufferAuto(cert.RawData, 0, cert.RawData.Length, "");
                cert.m_SbbCert = res;
                return res;
            }
            catch
            {
                return null;
            }
        }
    }
}
