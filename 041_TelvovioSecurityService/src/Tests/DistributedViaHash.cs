/*
 * Signs files with a certificate from the local store, letting a signing library build the
 * signature format while a local RSA helper signs the hash. CreateP7s builds a CAdES signature
 * through Cadessigner's external-sign event, and SignPdf adds a PDF signature through the
 * OnRemoteSign callback. Both first store the thumbprint and hash algorithm in fields, which
 * L_Signer_OnExternalSign reads, so that handler relies on CreateP7s having set them on the same
 * instance. CreateAsyncState starts an asynchronous PDF signing and returns its state string,
 * which GetHashFromAsyncState feeds to Dcauth before returning Dcauth's output.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using nsoftware.SecureBlackbox;
using System;
using System.IO;

namespace Telvovio.Security.Service.Tests
{
    public class DistributedViaHash : GSBBObject
    {
        /// <summary>
        /// Written by CreateP7s and SignPdf before any signing starts and read later inside the
        /// event handler, so one instance should run only one signing call at a time.
        /// </summary>
        private GHashAlgEnum m_HashAlg;
        private string m_SigningCertThumbprint;

        public DistributedViaHash() : base(null)
        {
        }

        public void CreateP7s(string fileToSign, string outFilePath, string certThumbprint, GHashAlgEnum hashAlg)
        {
            m_SigningCertThumbprint = certThumbprint;
            m_HashAlg = hashAlg;

            using (GCertStore certStore = new GCertStore())
            {
                var cert = certStore.GetMyCertByTPrint(certThumbprint);
                try
                {
                    var certManager = new Certificatemanager();
                    // Only the certificate's raw bytes are imported, with an empty password, so
                    // the signer can place the certificate in the signature while the signature
                    // value itself comes from L_Signer_OnExternalSign.
                    certManager.ImportCert(cert.RawData, "");

                    var p7sSigner = new Cadessigner()
                    {
                        InputFile = fileToSign,
                        SigningCertificate = certManager.Certificate,
                        ClaimedSigningTime = DateTime.Now.ToString(),
                        HashAlgorithm = GSecServiceCommon.HashAlgToOid(hashAlg)
                    };

                    p7sSigner.OnExternalSign += L_Signer_OnExternalSign;
                    // This call raises OnExternalSign to get the signature value, so the handler
                    // must already be attached, and only after it returns does OutputBytes hold
                    // the finished signature.
                    p7sSigner.SignExternal(1, true);
                    GIOSupport.BytesToFile(p7sSigner.OutputBytes, outFilePath);
                }
                finally
                {
                    cert?.Dispose();
                }
            }
        }

        private void L_Signer_OnExternalSign(object sender, CadessignerExternalSignEventArgs e)
        {
            using (GCertStore certStore = new GCertStore())
            {
                var cert = certStore.GetMyCertByTPrint(m_SigningCertThumbprint);
                try
                {
                    var rsaSupport = new GRSASupport();
                    // The event passes the data as a hex string, so it is converted to bytes,
                    // signed with PKCS#1 using the stored algorithm, and handed back as hex in
                    // SignedData.
                    var signedData = rsaSupport.SignDataOrHash(GSecServiceCommon.HexaStringToBytes(e.Data), cert, GSecServiceCommon.RSAdSubalgorithmEnum.PKCS1, m_HashAlg, true);
                    e.SignedData = GSecServiceCommon.BytesToHexaString(signedData);
                }
                finally
                {
                    cert?.Dispose();
                }
            }
        }

        public void SignPdf(string fileToSign, string outFilePath, string certThumbprint, GHashAlgEnum hashAlg, GTimeStampInfo tsConfig, GPdfVisualSignConfig visualSignCfg, GVisualSgnText visualSignText)
        {
            m_SigningCertThumbprint = certThumbprint;
            m_HashAlg = hashAlg;

            using (GCertStore certStore = new GCertStore())
            {
                var cert = certStore.GetMyCertByTPrint(certThumbprint);
                try
                {
                    using (var fs = GIOSupport.FileToStream(fileToSign))
                    {
                        using (var document = new GTElPDFDocument(fs, Logger))
                        {
                            // OnRemoteSign is passed as the callback that turns the hash into a
                            // signed hash with the certificate described by the
                            // GCertificateInfoDTO built here.
                            GPdfSignSupport.AddPdfSignature(
                                    Path.GetFileName(fileToSign),
                                    document.PdfDocument,
                                    new GCertificateInfoDTO(cert),
                                    DateTime.Now,
                                    hashAlg,
                                    tsConfig,
                                    visualSignCfg,
                                    visualSignText,
                                    "",
                                    "",
                                    false,
                                    "",
                                    10000,
                                    "",
                                    OnRemoteSign,
                                    "",
                                    "",
                                    Logger,
                                    false
                                );
                        }
                        // Copies fs, the stream the document was opened on, to outFilePath once
                        // the document's using block has ended.
                        GIOSupport.StreamToFile(fs, outFilePath);
                    }
                }
                finally
                {
                    cert?.Dispose();
                }
            }
        }

        private void OnRemoteSign(string filename, byte[] hash, ref byte[] signedHash, int hashAlg, int timeoutMs, GCertificateInfoDTO certificateInfo,
            string pin, string transactionId, string operationId)
        {
            using (GCertStore certStore = new GCertStore())
            {
                // The certificate is looked up from certificateInfo rather than from
                // m_SigningCertThumbprint, and the integer hashAlg is cast back to GHashAlgEnum
                // for signing.
                var cert = certStore.GetMyCertByTPrint(certificateInfo.Thumbprint);
                try
                {
                    var rsaSupport = new GRSASupport();
                    // The result reaches the caller only through the ref parameter signedHash.
                    signedHash = rsaSupport.SignDataOrHash(hash, cert, GSecServiceCommon.RSAdSubalgorithmEnum.PKCS1, (GHashAlgEnum)hashAlg, true);
                }
                finally
                {
                    cert?.Dispose();
                }
            }
        }

        public string CreateAsyncState(string file)
        {
            // ExternalCrypto is set up with a key ID, key secret, RSA and SHA256, and the file
            // value is also placed in ExternalCrypto.Data.
            var sign = new Pdfsigner()
            {
                ExternalCrypto =
                {
                    KeyID = "key_id",
                    KeySecret = "key_secret",
                    PublicKeyAlgorithm = "rsaEncryption",
                    HashAlgorithm = "SHA256",
                    Data = file
                }
            };

            var pdfSignature = sign.NewSignature;
            pdfSignature.AuthorName = "author";
            pdfSignature.Reason = "reason";

            // The license key is set before SignAsyncBegin is called on this signer.
            GSecServiceCommon.SetSBBLicenseKey(sign);

            sign.InputFile = file;
            var asyncState = sign.SignAsyncBegin();

            return asyncState;
        }

        public string GetHashFromAsyncState(string asyncState)
        {
            var auth = new Dcauth();
            GSecServiceCommon.SetSBBLicenseKey(auth);

            // This uses "SHA256", the same value CreateAsyncState sets for the same algorithm.
            auth.ExternalCrypto.HashAlgorithm = "SHA256";
            // These key values match those in CreateAsyncState, so both steps use the same key
            // settings.
            auth.ExternalCrypto.KeyID = "key_id";
            auth.ExternalCrypto.KeySecret = "key_secret";
            // The claimed signing time is a fixed value, not the current time used in CreateP7s,
            // so repeated runs use the same claimed time.
            auth.ClaimedSigningTime = new DateTime(2023, 4, 4, 12, 12, 12).ToString();
            auth.Input = asyncState;
            auth.ProcessRequest();

            return auth.Output;
        }
    }
}
