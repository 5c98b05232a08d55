using Telvovio.General;

/// <summary>
/// Represent caching of Sealing certificate, because with each request for file signing we need to ask for sealing certificate
/// </summary>
namespace Telvovio.Security.Service
{
    /// <summary>
    /// raw data - cached sealing certificate found for given uid from SecuSign
    /// cert index - cached index of the sealing certificate in array of sealing certificates
    /// person Id - cached Id of person who has sealing certificate
    /// </summary>
    public class GCachedRemsigCertificateInfoDTO : IGDto
    {
        /// <summary>cached sealing certificate</summary>
        public byte[] RawData;
        /// <summary>index in list of certificates (IdTelvovio property of GCertificateInfo)</summary>
        public int CertIndex;
        /// <summary>Id of person who has sealing certificate</summary>
        public string PersonId;
    }
}
