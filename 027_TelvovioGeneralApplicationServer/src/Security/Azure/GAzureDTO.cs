/*
 * Wraps JSON from Azure secret responses in small read-only objects. AzureResult pairs a raw
 * JObject with an existence flag. SecretVersionDTO reads version metadata from a token, and
 * SecretDTO reads a secret's enabled flag and value. Each property reads the JSON again on every
 * access, so nothing is checked when an object is built.
 */
using Newtonsoft.Json.Linq;
using System;

namespace Telvovio.General.ApplicationServer.Security.Azure
{
    internal static class GAzureDTO
    {
        internal sealed class AzureResult : IExistable
        {
            internal JObject JResult;
            public AzureResult(JObject jResult, bool exists)
            {
                JResult = jResult;
                Exists = exists;
            }

            #region IExistable

            public bool Exists { get; }

            #endregion IExistable
        }

        internal sealed class SecretVersionDTO : IExistable
        {
            private readonly JToken AzVersion;

            public SecretVersionDTO(JToken azVersion)
            {
                AzVersion = azVersion;
                Exists = true;
            }

            /// <summary>
            /// Stands for a missing version: AzVersion is null, so only Exists may be read, since
            /// any other property would index into null.
            /// </summary>
            public SecretVersionDTO()
            {
                AzVersion = null;
                Exists = false;
            }

            internal bool Enabled => (bool)AzVersion["attributes"]["enabled"];
            internal string ContentType => (string)AzVersion["contentType"];
            /// <summary>
            /// Treats the value as Unix seconds and converts it to UTC, so 86400 gives midnight one
            /// day after the epoch. It is read as an int first.
            /// </summary>
            internal DateTime Created => DateTimeOffset.FromUnixTimeSeconds((int)AzVersion["attributes"]["created"]).UtcDateTime;
            internal DateTime Updated => DateTimeOffset.FromUnixTimeSeconds((int)AzVersion["attributes"]["updated"]).UtcDateTime;
            internal string Id => (string)AzVersion["id"];

            #region IExistable

            public bool Exists { get; }

            #endregion IExistable
        }

        /// <summary>
        /// Has no Exists flag, so its properties need a non-null token.
        /// </summary>
        internal sealed class SecretDTO
        {
            private readonly JToken AzVersion;

            public SecretDTO(JToken azVersion)
            {
                AzVersion = azVersion;
            }

            internal bool Enabled => (bool)AzVersion["attributes"]["enabled"];
            internal string Value => (string)AzVersion["value"];
        }
    }
}
