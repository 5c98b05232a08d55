/*
 * Verifies signed documents through the remote ICAVerify service and turns its XML protocols into
 * result objects. VerifyDoc builds the connection settings and sends one request per external
 * signature, or a single request when there are none. It then loads each returned protocol, picks
 * out every Signature element whatever its namespace, and lets ToResult map it, with Text doing
 * the path lookups. IsSupportedFileType is a separate static check by extension that VerifyDoc
 * does not call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using SelroLix;
using SelroLix.Utilities;
using Telvovio.DocConv.Common;
using Telvovio.Security.Service;

namespace Telvovio.Support.SignVerify
{
    /// <summary>
    /// Trusted verification by the I.CA verification service (060's ICAVerify): the document (and its external
    /// signatures) go to the service, whose protocol (GICAVerify.Report's ICAQverifyValidationReport) gives one result for
    /// each Signature it holds.
    /// </summary>
    public class GICASignatureVerifier : GCertStoreBasedObject
    {
        /// <summary>
        /// Stored lowercase with a leading dot, the form IsSupportedFileType normalizes its input
        /// to before the lookup.
        /// </summary>
        private static readonly string[] s_SupportedTypes = { ".pdf", ".p7m", ".p7s", ".xml", ".asice", ".asics", ".sce", ".scs" };

        /// <summary>
        /// The logger goes to the base class; VerifyDoc writes only through the separate Log
        /// property, which stays null until a caller sets it.
        /// </summary>
        public GICASignatureVerifier(IGCertificateStore store = null, IGDocConvLog logger = null) : base(store, logger) { }

        public IGDocConvLog Log { get; set; }

        /// <summary>PDF, CMS, XML and ASiC files, by their extension (with or without the dot, any case).</summary>
        public static bool IsSupportedFileType(string extension)
        {
            // Strips every leading dot, lowercases and adds one dot back: "PDF" and "..Pdf" both
            // become ".pdf" and match, while null or "" become "." and match nothing.
            string ext = "." + (extension ?? "").TrimStart('.').ToLowerInvariant();
            return s_SupportedTypes.Contains(ext);
        }

        public GFileSignatureVerificationInfo VerifyDoc(byte[] file, List<byte[]> externalSignatures, List<byte[]> externalTimestamps, string filename,
            string xmlSchemasPath, string url, int? port, string proxyHost, int? proxyPort, string user, string password,
            GCertificate authCertificate, DateTime? verifyToTimeUtc, bool keepReport)
        {
            // A non-null authentication certificate selects certificate authentication with its
            // X509Cert, otherwise basic authentication with user and password; an empty proxy host
            // becomes null, as does an empty schema path below.
            ConnectionParameters parameters = new ConnectionParameters
            {
                ServerURI = url,
                ServerPort = port,
                ProxyHost = string.IsNullOrEmpty(proxyHost) ? null : proxyHost,
                ProxyPort = proxyPort,
                AuthenticationMethod = authCertificate != null ? AuthenticationMethod.Certificate : AuthenticationMethod.BasicAuthentication,
                ClientCertificate = authCertificate?.X509Cert,
                UserName = user,
                Password = password
            };
            ICAVerify verify = new ICAVerify(parameters, string.IsNullOrEmpty(xmlSchemasPath) ? null : xmlSchemasPath);
            Log?.WriteLn("ICA verification of {0} at {1}", filename, url);

            List<VerificationReport> reports = new List<VerificationReport>();
            // Each external signature is checked in its own call against the same file, giving one
            // report per signature; a null or empty list means the signatures sit inside the file
            // and one call covers them.
            if (externalSignatures != null && externalSignatures.Count > 0)
            {
                foreach (byte[] signature in externalSignatures)
                    reports.Add(verify.VerifyCadesExternal(file, signature, filename, verifyToTimeUtc));
            }
            else
            {
                reports.Add(verify.Verify(file, filename, verifyToTimeUtc));
            }

            GFileSignatureVerificationInfo info = new GFileSignatureVerificationInfo();
            foreach (VerificationReport report in reports)
            {
                // A report without a protocol adds no results, so the returned info can end up
                // with no signatures at all.
                if (report.Protocol == null)
                    continue;
                XmlDocument protocol = new XmlDocument();
                using (MemoryStream ms = new MemoryStream(report.Protocol))
                    protocol.Load(ms);
                // local-name() matches Signatures/Signature in any namespace and at any depth, so
                // every Signature of every report is appended in document order.
                foreach (XmlElement sig in protocol.SelectNodes("//*[local-name()='Signatures']/*[local-name()='Signature']"))
                    info.Signatures.Add(ToResult(sig, verifyToTimeUtc));
                // Each report with a protocol overwrites Report, so with several external
                // signatures only the last protocol is kept.
                if (keepReport)
                    info.Report = report.Protocol;
            }
            return info;
        }

        /// <summary>One signature's report: the indication of its ValidationStatus (TOTAL_PASSED valid, TOTAL_FAILED not,
        /// else undecided), sub-indication as the reason, signing time and the signer certificate's subject.</summary>
        private static GSignatureVerifyResultDto ToResult(XmlElement sig, DateTime? verifyToTimeUtc)
        {
            // A missing Indication becomes "", which ends in neither PASSED nor FAILED and so
            // gives an undecided result.
            string indication = Text(sig, "ValidationStatus/Indication") ?? "";
            GSignatureVerifyResultDto result = new GSignatureVerifyResultDto();
            result.VerificationPlugin = SignatureVerifyPluginType.Mica;
            // Only the suffix is tested: "TOTAL_PASSED" gives true, "TOTAL_FAILED" false, and
            // something like "INDETERMINATE" null; the status below follows the same three cases.
            result.SignatureValid = indication.EndsWith("PASSED") ? true : indication.EndsWith("FAILED") ? (bool?)false : null;
            result.VerificationStatus = result.SignatureValid == true ? GSignatureVerificationStatus.OK
                : result.SignatureValid == false ? GSignatureVerificationStatus.ChybnyPodpis : GSignatureVerificationStatus.Neurceno;
            result.Reason = Text(sig, "ValidationStatus/SubIndication") ?? "";
            result.Name = Text(sig, "SignerCertificate/Subject") ?? "";
            string time = Text(sig, "SignedData/SigningTime");
            // Read as xs:dateTime and converted to UTC; without a SigningTime element
            // SigningTimeUtc keeps its default, and text that is not a valid date makes XmlConvert
            // throw.
            if (time != null)
                result.SigningTimeUtc = XmlConvert.ToDateTime(time, XmlDateTimeSerializationMode.Utc);
            result.VerifiedToDateType = verifyToTimeUtc.HasValue ? GVerifiedToTimeType.UserDefined : GVerifiedToTimeType.VerificationTime;
            return result;
        }

        /// <summary>The text of the element at a path of local names ("ValidationStatus/Indication") below the parent.</summary>
        private static string Text(XmlElement parent, string path)
        {
            XmlNode node = parent.SelectSingleNode(".//*[local-name()='" + path.Replace("/", "']/*[local-name()='") + "']");
            return node == null ? null : node.InnerText.Trim();
        }
    }
}
