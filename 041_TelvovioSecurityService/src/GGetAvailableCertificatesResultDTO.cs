using Telvovio.General;
using System;

namespace Telvovio.Security.Service
{
    /// <summary>Result of Get available certificates</summary>
    [Serializable]
    public class GGetAvailableCertificatesResultDTO : IGDto
    {
        /// <summary> Available certificates</summary>
        public GCertificateInfoDTO[] Certificates;
    }
}
