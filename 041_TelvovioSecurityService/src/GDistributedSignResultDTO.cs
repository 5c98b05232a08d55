using Telvovio.General;
using System;

namespace Telvovio.Security.Service
{
    /// <summary>Result of signing of file</summary>
    [Serializable]
    public class GDistributedSignResultDTO : IGDto
    {
        /// <summary> Resulted signed file</summary>
        public byte[] SignedHash;
        /// <summary>
        /// Ties the signed hash back to the FileId of the matching config.
        /// </summary>
        public string FileId;
    }
}
