using System;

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
    }
}
