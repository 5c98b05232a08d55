/*
 * Minimal signing options exchanged as JSON, with each member mapped to a camel-case name by its
 * JsonProperty attribute. The members tagged with GTypeScript set AllowNull to false. The boolean
 * flags start as false.
 */
using Telvovio.General;
//using Telvovio.Security.Service.DataProvider;
using Newtonsoft.Json;

namespace Telvovio.Security.Service
{
    public class GSignMinimumConfig
    {
        /// <summary>
        /// Nullable, so an absent or null signatureType in JSON stays null rather than taking the
        /// enum's default value.
        /// </summary>
        [JsonProperty(PropertyName = "signatureType")]
        public SignatureType? SignatureType { get; set; }

        [JsonProperty(PropertyName = "signWithServerCert")]
        public bool SignWithServerCert { get; set; }

        [GTypeScript(AllowNull = false)]
        [JsonProperty(PropertyName = "signWithTimeStamp")]
        public bool SignWithTimeStamp { get; set; } = false;

        /// <summary>
        /// The setter is private, but Newtonsoft.Json still fills it because the property has
        /// JsonProperty. Code outside this class cannot assign it.
        /// </summary>
        [JsonProperty(PropertyName = "filePath")]
        public string FilePath { get; private set; }

        [GTypeScript(AllowNull = false)]
        [JsonProperty(PropertyName = "thumbprint")]
        public string Thumbprint { get; set; }

        [JsonProperty(PropertyName = "fileName")]
        public string FileName { get; set; }

        [GTypeScript(AllowNull = false)]
        [JsonProperty(PropertyName = "saveOnClient")]
        public bool SaveOnClient { get; set; } = false;

        [JsonProperty(PropertyName = "certChain")]
        public GCertificateChain CertChain { get; set; }

        [JsonProperty(PropertyName = "showPswdDlg")]
        public bool ShowPswdDlg { get; set; } = false;

        [JsonProperty(PropertyName = "otherPswd")]
        public string OtherPswd { get; set; }

        [JsonProperty(PropertyName = "certMoreInfo")]
        public GCertificateInfoDTO CertMoreInfo { get; set; }

        /// <summary>Only for Fiction, needed for additional verificatios (such as CRL check)</summary>
        [JsonProperty(PropertyName = "isFiction")]
        public bool IsFiction { get; set; } = false;
    }
}
