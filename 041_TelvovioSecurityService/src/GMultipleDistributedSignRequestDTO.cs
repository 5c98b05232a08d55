using System;
using Telvovio.General;

namespace Telvovio.Security.Service
{
    /// <summary>Request for signing of file</summary>
    [Serializable]
    public class GMultipleDistributedSignRequestDTO : IGDto
    {
        /// <summary> Array of hashes, which client wants to sign</summary>
        public GDistributedSignConfigDTO[] HashSignConfigs;

        /// <summary>Certificate with whitch client wants to sign</summary>
        public GCertificateInfoDTO SigningCertificate;

        /// <summary> Id of request - double clicks should result in the same Id </summary>
        public string RequestId;

    }
}
