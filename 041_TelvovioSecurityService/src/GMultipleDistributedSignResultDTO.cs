using System;

namespace Telvovio.Security.Service
{
    /// <summary>Result of signing of file</summary>
    [Serializable]
    public class GMultipleDistributedSignResultDTO
    {
        /// <summary>
        /// State of the whole multi-file request, not of each result.
        /// </summary>
        public MultipleSignState State;
        /// <summary>Url to enter a pin and do windows named pipe call</summary>
        public string PinUrl;
        /// <summary>
        /// Echoes the request's RequestId so a repeated request can be matched to it.
        /// </summary>
        public string RequestId;

        /// <summary>Result of signing of file</summary>
        public GDistributedSignResultDTO[] Results;
    }
}
