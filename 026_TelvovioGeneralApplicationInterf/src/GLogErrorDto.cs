/*
 * Error details carried with a log message. JsonProperty fixes the camel-case JSON names, and
 * Inner nests a further error so that a chain of causes serializes recursively.
 */
using Telvovio.General;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
    public class GLogErrorDto : IGDto
    {
        /// <summary>
        /// Stays -1 when no value is set or deserialized, as Column does.
        /// </summary>
        [JsonProperty("lineNumber")]
        public int LineNumber { get; set; } = -1;

        [JsonProperty("column")]
        public int Column { get; set; } = -1;

        [JsonProperty("stack")]
        public string Stack { get; set; }

        [JsonProperty("errorCode")]
        public int ErrorCode { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("inner")]
        public GLogErrorDto Inner { get; set; }

        [JsonProperty("source")]
        public string Source { get; set; }

    }
}
