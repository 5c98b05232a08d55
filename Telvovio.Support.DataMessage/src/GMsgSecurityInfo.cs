using System;
using Telvovio.Security.Service;

namespace Telvovio.Support.DataMessage
{
    /// <summary>
    /// The result of checking the signature of a signed data message (ZFO): whether the signature
    /// is valid, the error number when it is not (the HRESULT of the check) and the signing time.
    /// </summary>
    [Serializable]
    public class GMsgSecurityInfo
    {
        public bool VerifyStatus { get; set; }
        public int ErrorNum { get; set; }
        public DateTime SigningTime { get; set; }
        /// <summary>The signer's certificates, and the time-stamps held in the signature (none in a data message's own CMS).</summary>
        public GCertificate[] Certificates { get; set; } = new GCertificate[0];
        public GTimeStampInfo[] Timestamps { get; set; } = new GTimeStampInfo[0];
    }
}
