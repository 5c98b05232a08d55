using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Used primarily on error cause on client side. Provide more info about the error.
    /// </summary>
    public class GErrorDto : IGDto
    {
        /// <summary>
        /// URL pointing to human-readable detailed information about this particular
        /// problem. 
        /// Used as unique identifier of the problem and can be used for client-error detection.
        /// </summary>
        [JsonProperty("type")]
        public Uri Type;

        /// <summary>
        /// Detailed, human-readable explanation of the error.
        /// In Czech prolouge.
        /// </summary>
        [JsonProperty("title")]
        public string Title;

        /// <summary>
        /// Detailed, human-readable explanation of the error.
        /// </summary>
        [JsonProperty("detail")]
        public string Detail;
        /// <summary>
        /// Additional error data - types depends up the error type
        /// </summary>
        [JsonProperty("data")]
        public IDictionary<string, object> Data;

        // Provides additional security by masking the debug info on certain
        // environments. Do not use to hide the error type or to avoid exception.
        // Otherwise you'll break client-error detection.
        /// <summary>
        /// This explains the error reason if present.
        /// </summary>
        [JsonProperty("debugDetail")]
        public string DebugDetail;
        /// <summary>
        /// Validation errors (present only for GProblemType.Validation)
        /// </summary>
        [JsonProperty("errors")]
        public IEnumerable<GValidationResult> Errors;
    }

    /// <summary>
    /// RFC-7807 compatible problem description message
    /// </summary>
    public class GProblemDto : GErrorDto
    {
        /// <summary>
        /// HTTP status code.
        /// </summary>
        [JsonProperty("status", Order = 99)]
        public int Status;

        /// <summary>
        /// URI of specific problem occurance.
        /// </summary>
        [JsonProperty("instance", Order = 100)]
        public Uri Instance;
        /// <summary>
        /// Local time stamp in UTC format.
        /// </summary>
        [JsonProperty("timestamp", Order = 101)]
        public DateTimeOffset Timestamp;
        /// <summary>
        /// Collerates with "RequestId" on the server (formerly strSres)
        /// </summary>
        [JsonProperty("requestid", Order = 102)]
        public string RequestId;

        /// <summary>
        /// Correlation established between multiple servers with client gui should
        /// provide valid correlation ID (formerly strSordic).
        /// </summary>
        [JsonProperty("correlationid", Order = 103)]
        public string CorrelationId;

        /// <summary>
        /// Time in second from time of request that needs passed before next request can be made.
        /// </summary>
        [JsonProperty("retryAfter", Order = 104, DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(0)]
        public int RetryAfter;
    }
}
