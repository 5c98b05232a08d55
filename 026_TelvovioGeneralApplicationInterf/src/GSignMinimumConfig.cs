using Newtonsoft.Json;
using Telvovio.Security.Service;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Configuration for GGINISTeamSignEnvelope Interaction
    /// </summary>
    public class GSignMinimumConfig
    {
        /// <summary>
        /// Indicates type of Signature.
        /// </summary>
        [JsonProperty("signatureType")]
        public SignatureType? SignatureType { get; set; }

        /// <summary>
        /// Indicates whether sign with cert from server or not.
        /// </summary>
        [JsonProperty("signWithServerCert")]
        public bool SignWithServerCert { get; set; }

        /// <summary>
        /// Indicates whether file should be signed with timestamp or not.
        /// </summary>
        [JsonProperty("signWithTimeStamp"), GTypeScript(AllowNull = false)]
        public bool SignWithTimeStamp { get; set; }

        /// <summary>
        /// Path of certificate store.
        /// </summary>
        [JsonProperty("filePath")]
        public string FilePath { get; private set; }

        /// <summary>
        /// Thumbprint of selected cert with registered certificate on AIM.
        /// </summary>
        [JsonProperty("thumbprint"), GTypeScript(AllowNull = false)]
        public string Thumbprint { get; set; }

        /// <summary>
        /// Cert file name.
        /// </summary>
        [JsonProperty("fileName")]
        public string FileName { get; set; }

        /// <summary>
        /// DDP0001916 Konfigurace GINIS a signáčů a podpis na straně serveru
        /// Indicates whether signed file should be saved on client machine or not.
        /// </summary>
        [JsonProperty("saveOnClient"), GTypeScript(AllowNull = false)]
        public bool SaveOnClient { get; set; }

        /// <summary>
        /// Certificate chain (list of own, supervisor and root certificates) used by STS Validation.
        /// </summary>
        [JsonProperty("certChain")]
        public GCertificateChain CertChain { get; set; }

        /// <summary>
        /// Indicated wether Password Dialog should be shown.
        /// </summary>
        [JsonProperty("showPswdDlg")]
        public bool ShowPswdDlg { get; set; }

        /// <summary>
        /// Parsed information from certificate, including OCSP revocation status if OCSP responder is available.
        /// </summary>
        [JsonProperty("certMoreInfo")]
        public GCertificateInfoDTO CertMoreInfo { get; set; }
    }
}
