/*
 * Holds the address, login, working directory and seal-user settings for a remote signing service.
 * Both password secrets are kept out of binary, XML and JSON serialization, so after deserializing
 * they are null and must be set separately.
 */
using Telvovio.General;
using System;
using Newtonsoft.Json;
using System.Text;
using System.Xml.Serialization;

namespace Telvovio.Security.Service
{
    [Serializable]
    public class GRemSigConfiguration : IGDto
    {
        public string Url { get; set; } = "";
        public string Login { get; set; } = "";
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public IPasswordSecret Password;

        public string WorkingDirectory { get; set; } = "";

        public string RedirectBaseUrl { get; set; } = "";
        
        /// <summary>Whether the whole file is sent to RemSig service</summary>
        public bool SendWholeFile { get; set; } = false;

        /// <summary>
        /// Kept as an int of milliseconds: 1000 * 60 * 60 gives 3,600,000.
        /// </summary>
        public int CachedSealCertificateRefreshRateMs = (int)(1000 * 60 * 60); // 1 hour

		public string SealUser;
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public IPasswordSecret SealPassword;
        public int TimeoutMs;

        /// <summary>
        /// Prints only Url and WorkingDirectory, one per line, and leaves out the login, seal user
        /// and both secrets.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"Url: {Url}");
            sb.AppendLine($"WorkingDirectory: {WorkingDirectory}");
            return sb.ToString();
        }
    }
}
