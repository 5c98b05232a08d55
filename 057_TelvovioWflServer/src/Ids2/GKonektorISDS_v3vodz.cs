/*
 * Every public method checks its input, builds a fresh IsdsVodzWs with CreateClient from the
 * request's configuration, and returns the service's tStatus in the output. No client or other
 * state is kept between calls. Download methods pack the returned bytes into a new transport
 * stream set named after the message. Upload and create methods pass the service's out values
 * straight into the output object's fields.
 */
using System;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Ids2.Client;
using Telvovio.Ids2.Interface;
using Telvovio.Ids2.Interface.Common;
using Telvovio.Ids2.Interface.v3;
using Telvovio.Ids2.Interface.v3xsd_vodz;

namespace Telvovio.Ids2.Server
{
    /// <summary>
    /// The data-box connector for big messages (IGKonektorISDS_v3vodz): each request signs in as its
    /// ISDSRequestConfiguration says (name and password, the mailbox certificate from the vault, or
    /// both) and calls the ISDS VoDZ web service through IsdsVodzWs. Downloaded messages come back as
    /// a transport stream; an uploaded attachment is read from the request's first stream.
    /// </summary>
    public class GKonektorISDS_v3vodz : GAppLogic, IGKonektorISDS_v3vodz
    {
        public SignedBigMessageDownloadResponse SignedBigMessageDownload(SignedBigMessageDownloadRequest request)
        {
            // A null request makes GetDmID throw first, so the request.Configuration read on the
            // next line always has a request.
            string dmID = GetDmID(request?.Input?.dmID);
            tStatus status = CreateClient(request.Configuration).SignedBigMessageDownload(dmID, out byte[] content);
            return new SignedBigMessageDownloadResponse
            {
                Output = new SignedBigMessageDownloadOutput { dmStatus = status },
                Streams = ToStreams(dmID, content)
            };
        }

        /// <summary>
        /// Same flow as the received-message download, for a sent message. The response reuses
        /// SignedBigMessageDownloadOutput.
        /// </summary>
        public SignedSentBigMessageDownloadResponse SignedSentBigMessageDownload(SignedSentBigMessageDownloadRequest request)
        {
            string dmID = GetDmID(request?.Input?.dmID);
            tStatus status = CreateClient(request.Configuration).SignedSentBigMessageDownload(dmID, out byte[] content);
            return new SignedSentBigMessageDownloadResponse
            {
                Output = new SignedBigMessageDownloadOutput { dmStatus = status },
                Streams = ToStreams(dmID, content)
            };
        }

        public UploadAttachmentResponse UploadAttachment(UploadAttachmentRequest request)
        {
            // A file description and at least one stream are both required. Only the first stream
            // is read, and any further streams are ignored.
            if (request?.Input?.dmFile == null || request.Streams == null || request.Streams.Count == 0)
                throw new GArgumentNullException(23990602, 23990603, "UploadAttachmentRequest");
            // The whole attachment is read into memory before upload.
            byte[] content = File.ReadAllBytes(request.Streams[0].Path);
            UploadAttachmentOutput output = new UploadAttachmentOutput();
            // The attachment id and both hashes are written straight into the output fields
            // through out parameters.
            output.dmStatus = CreateClient(request.Configuration).UploadAttachment(request.Input.dmFile.dmFileDescr, request.Input.dmFile.dmMimeType, content,
                out output.dmAttID, out output.dmAttHash1, out output.dmAttHash2);
            return new UploadAttachmentResponse { Output = output };
        }

        public CreateBigMessageResponse CreateBigMessage(CreateBigMessageRequest request)
        {
            // Only Input is checked here. The envelope and file list are passed to the service as
            // they are.
            if (request?.Input == null)
                throw new GArgumentNullException(23990602, 23990603, "CreateBigMessageRequest");
            CreateBigMessageOutput output = new CreateBigMessageOutput();
            output.dmStatus = CreateClient(request.Configuration).CreateBigMessage(request.Input.dmEnvelope, request.Input.dmFiles, out output.dmID);
            return new CreateBigMessageResponse { Output = output };
        }

        private static string GetDmID(string dmID)
        {
            // Null and empty are rejected alike, so each download has a message id to request and
            // to name its stream.
            if (string.IsNullOrEmpty(dmID))
                throw new GArgumentNullException(23990602, 23990603, "dmID");
            return dmID;
        }

        /// <summary>
        /// Name and password sign in by Basic; a certificate (taken from the vault by its name) signs in
        /// alone, or with name and password.
        /// </summary>
        private IsdsVodzWs CreateClient(ISDSRequestConfiguration configuration)
        {
            // A URL is required for every way of signing in.
            if (configuration == null || string.IsNullOrEmpty(configuration.Url))
                throw new GArgumentNullException(23990601, 23990603, "ISDSRequestConfiguration.Url");
            IsdsVodzWs ws = new IsdsVodzWs();
            // A password that is missing, or whose Exists is false, becomes null.
            string password = configuration.Password != null && configuration.Password.Exists ? configuration.Password.Secret : null;
            if (string.IsNullOrEmpty(configuration.CertificateName))
            {
                ws.SetConfig(configuration.Url, configuration.UserName, password, IsdsAuthenticatonType.Basic, null);
                return ws;
            }
            ICertificateSecret certificate = Vault.GetCertificateSecret(configuration.CertificateName);
            // A certificate name that the vault cannot resolve, or whose Exists is false, fails
            // with that name in the error.
            if (certificate == null || !certificate.Exists)
                throw new GException(23990604, 23990605, configuration.CertificateName);
            ws.SetClientCertificate(certificate.Certificate);
            // Without a user name the certificate alone is used. With one, the thumbprint and name
            // and password go together under the dot_heslem type.
            if (string.IsNullOrEmpty(configuration.UserName))
                ws.SetConfig(configuration.Url, certificate.Certificate.Thumbprint, IsdsAuthenticatonType.Certificate, null);
            else
                ws.SetConfig(configuration.Url, certificate.Certificate.Thumbprint, configuration.UserName, password, IsdsAuthenticatonType.dot_heslem, null);
            return ws;
        }

        /// <summary>The downloaded message as one transport stream (none when ISDS sent no content).</summary>
        private static GTransportStreams ToStreams(string dmID, byte[] content)
        {
            // The GUID in "N" format (32 hex digits, no hyphens) makes each stream set name
            // unique. For example, dmID 123 gives "123_" followed by 32 hex digits, so repeated
            // downloads of one message never share a name.
            GTransportStreams streams = GTransportStreams.BeginWrite("vodz", dmID + "_" + Guid.NewGuid().ToString("N"));
            // When content is null the set is returned with no file. Otherwise it holds one file
            // named after the message, such as "123.zfo".
            if (content != null)
                streams.WriteBuffer(dmID + ".zfo", content, content.Length);
            return streams;
        }
    }
}
