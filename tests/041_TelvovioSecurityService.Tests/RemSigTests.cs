/*
 * Exercises the remote-seal client GRemSig in three settings: refusals raised for a transaction or
 * file the client cannot find, reading back a transaction held in the static registry of
 * GRemoteSigningServiceClientBase, and a full round trip against a local RemSig process. Every
 * client comes from Client with the same URL scheme, login and seal user; only the port and the
 * seal password vary. Tests that add to the static registry remove their entry in finally, so it
 * stays free of their ids even when an assertion fails. The round trip borrows the key and
 * certificate helpers of SigningGroupTests, hands the process a PFX file, follows its stdout line
 * by line to stay in step with it, and checks the returned signature with SignedCms.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Org.BouncyCastle.Crypto;
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    // Remote seals through GRemSig against the RemSig service's stand-in (stubs/RemSigStandIn on 127.0.0.1, its seal
    // certificate a PFX file made here): the seal certificates of the seal user, then a CMS signature whose hash the
    // service seals (GRemoteSigningServiceClientBase.SignFile -> GCAdES -> GRemSig.OnRemoteSign -> seal/pkcs1).
    public class RemSigTests
    {
        /// <summary>
        /// A plain configuration object for one sealing call. Both file getters return the same
        /// FileToSign, so the client sees identical bytes whichever one it asks for.
        /// </summary>
        private class SealConfig : IGSignCreateConfig
        {
            public GCachedFile FileToSign;
            public GCachedFile GetFileToSign() { return FileToSign; }
            public GCachedFile GetUnchangedFileToSign() { return FileToSign; }
            public byte[] ExternalSignatureData { get; set; }
            public GCertificateInfoDTO SigningCertificateInfo { get; set; }
            public SignatureType? SignatureType { get; set; }
            public GHashAlgEnum SgnHash { get; set; }
            public GPdfVisualSignConfig VisualSignConfig { get; set; }
            public GVisualSgnText VisualSignText { get; set; }
            public GTimeStampInfo TimestampConfig { get; set; }
            public string SignReason { get; set; }
            public string SignatureName { get; set; }
            public string AuthorName { get; set; }
            public bool IsFiction { get; set; }
            public DateTime SigningTime { get; set; }
            public string SecuSignUrl { get; set; }
            public string SecuSignUserId { get; set; }
            public string SgnWebServiceAuthCertThumbprint { get; set; }
            public int SgnWebServiceTimeout { get; set; }
            public string TransactionId { get; set; }
            public string FileId { get; set; }
            public string KeyExchange { get; set; }
            public GCertificateChain SigningCertChain { get; set; }
            /// <summary>
            /// Starts as an empty list rather than null.
            /// </summary>
            public List<GSignatureAttemptLogItem> SgnAttemptLogItems { get; set; } = new List<GSignatureAttemptLogItem>();
            public bool AddTimestamp { get; set; }
            public byte[] RemoteSealActivationFile { get; set; }
            public byte[] DistributivelySignedPreparedData { get; set; }
            public byte[] DistributivelySignedHash { get; set; }
        }

        /// <summary>
        /// Login, Password and SealUser must match the --user, --password and --seal arguments that
        /// the round-trip test passes to the RemSig process. Only the port and the seal password
        /// change between calls.
        /// </summary>
        private static GRemSig Client(int port, string sealPassword)
        {
            return new GRemSig(new GRemSigConfiguration
            {
                Url = "http://127.0.0.1:" + port,
                Login = "remsig",
                Password = new GStringBasedPasswordSecret("heslo"),
                SealUser = "urad",
                SealPassword = new GStringBasedPasswordSecret(sealPassword),
                TimeoutMs = 30000
            }, null);
        }

        /// <summary>
        /// Walks the exception and its InnerException chain from the outside inwards. It returns
        /// the first GException code that is neither 29500131 nor 29500136, or 0 if none is found.
        /// For example, a GException 29500131 wrapping a GException 29500159 yields 29500159.
        /// </summary>
        private static int Code(Exception e)
        {
            for (; e != null; e = e.InnerException)
                if (e is GException g && g.Code != 29500131 && g.Code != 29500136)
                    return g.Code;
            return 0;
        }

        [Fact]
        public void SigningInATransactionThatIsNotStored_OrWithoutTheFile_IsRefused()
        {
            // A fresh GUID as TransactionId guarantees that no stored transaction matches at
            // first.
            SealConfig config = new SealConfig
            {
                FileToSign = new GCachedFile { FileName = "rozhodnuti.txt", FileData = Encoding.UTF8.GetBytes("Rozhodnutí č. 23") },
                SignatureType = SignatureType.P7S,
                SgnHash = GHashAlgEnum.SHA256,
                TransactionId = Guid.NewGuid().ToString("N"),
                FileId = "rozhodnuti"
            };
            // First case: the transaction id is not in the registry at all.
            Assert.Equal(29500169, Assert.Throws<GException>(() => Client(1, "seal-pin").SignFile(config, out _, out _, out _)).Code);

            // Second case: the id is now registered, but no file was ever added to the
            // transaction.
            GRemoteSigningServiceClientBase.AddTransaction(new GSigningTransactionBase(GSigningTransactionBase.RemoteSigningTransactionType.RemSig, config.TransactionId, 1));
            try
            {
                // Both SignFile and CompleteTransactionFileSignature are expected to refuse with
                // the same code.
                Assert.Equal(29500169, Assert.Throws<GException>(() => Client(1, "seal-pin").SignFile(config, out _, out _, out _)).Code);
                Assert.Equal(29500169, Assert.Throws<GException>(() => Client(1, "seal-pin").CompleteTransactionFileSignature(config.TransactionId, config)).Code);
            }
            finally
            {
                // Runs even when an assertion fails, so the static registry never keeps this id.
                GRemoteSigningServiceClientBase.RemoveTransaction(config.TransactionId);
            }
        }

        [Fact]
        public void AStoredTransactionIsReadBackInItsState_ItsFileWithItsNameInTheBatch()
        {
            // FileId is left unset here, and the same config.FileId is used for the lookup further
            // down.
            SealConfig config = new SealConfig { FileToSign = new GCachedFile { FileName = "rozhodnuti.txt", FileData = new byte[] { 1 } } };
            GSigningTransactionBase transaction = new GSigningTransactionBase(GSigningTransactionBase.RemoteSigningTransactionType.RemSig, Guid.NewGuid().ToString("N"), 1);
            transaction.AddFile(config, new byte[] { 2 }, config.FileToSign.FileData, null);
            // as the provider marks the batch it has built and seen finish (the members are the assembly's own)
            FieldInfo idInBatch = typeof(GSigningTransactionFile).GetField("IdInBatch", BindingFlags.NonPublic | BindingFlags.Instance);
            // Files[0] is the single file added just above.
            idInBatch.SetValue(transaction.Files[0], "rozhodnuti_1.txt");
            // The state is set through reflection rather than by running a batch.
            typeof(GSigningTransactionBase).GetProperty("State").SetValue(transaction, GSigningTransactionBase.RemoteSigningTransactionState.Finished);
            GRemoteSigningServiceClientBase.AddTransaction(transaction);
            try
            {
                // The registry returns the very transaction it was given, state included, found by
                // its ID.
                Assert.Equal(GSigningTransactionBase.RemoteSigningTransactionState.Finished, GRemoteSigningServiceClientBase.GetTransaction(transaction.ID).State);
                // The file is looked up by transaction id and the config's FileId, and its
                // IdInBatch must still hold the name set above.
                Assert.Equal("rozhodnuti_1.txt", idInBatch.GetValue(GRemoteSigningServiceClientBase.GetTransactionFile(transaction.ID, config.FileId)));
            }
            finally
            {
                GRemoteSigningServiceClientBase.RemoveTransaction(transaction.ID);
            }
        }

        [Fact]
        public void SealThroughRemSig_SignatureOfTheSealCertificate_WrongSealPasswordAndUnknownPersonRefused()
        {
            // Key, certificate and PFX are made again until the PFX, reloaded with password pwd,
            // reports a private key. Only such a file is handed to the process.
            AsymmetricCipherKeyPair key;
            Org.BouncyCastle.X509.X509Certificate cert;
            byte[] pfxData;
            do
            {
                key = SigningGroupTests.NewKey();
                cert = SigningGroupTests.NewCert("CN=RemSig seal test, O=Urad test", key, "CN=RemSig seal test, O=Urad test", key.Private, false, false);
                // The export password pwd must equal the --key-password argument given to the
                // process.
                pfxData = SigningGroupTests.WithKey(cert, key).Export(X509ContentType.Pfx, "pwd");
            }
            while (!new X509Certificate2(pfxData, "pwd", X509KeyStorageFlags.Exportable).HasPrivateKey);
            // A unique temp file name per run; the finally block deletes it.
            string pfx = Path.Combine(Path.GetTempPath(), "remsig-" + Guid.NewGuid().ToString("N") + ".pfx");
            File.WriteAllBytes(pfx, pfxData);
            // The thumbprint is taken from the DER encoding, so it can be compared both with what
            // the service reports and with the CMS signer.
            string thumbprint = new X509Certificate2(cert.GetEncoded()).Thumbprint;

            int port = StandInProcess.FreePort();
            // RemSigStandIn.exe is expected beside the test assembly and is run through mono.
            string standIn = Path.Combine(Path.GetDirectoryName(typeof(RemSigTests).Assembly.Location), "RemSigStandIn.exe");
            using (Process remsig = Process.Start(new ProcessStartInfo("mono", $"\"{standIn}\" --port {port} --user remsig --password heslo --seal-password seal-pin --key-password pwd --seal urad={pfx}")
                { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    // ReadLine blocks until the process prints its start line, so no request is
                    // sent before that line appears.
                    Assert.StartsWith("RemSig on", remsig.StandardOutput.ReadLine());
                    // Exactly one seal certificate must be listed for seal user urad.
                    GCertificateInfoDTO seal = Assert.Single(Client(port, "seal-pin").GetSealCertificates("urad"));
                    Assert.Equal(thumbprint, seal.Thumbprint, true);
                    Assert.True(seal.IsRemsigSeal);

                    byte[] data = Encoding.UTF8.GetBytes("Rozhodnutí č. 22");
                    SealConfig config = new SealConfig
                    {
                        FileToSign = new GCachedFile { FileName = "rozhodnuti.txt", FileData = data },
                        SigningCertificateInfo = seal,
                        SignatureType = SignatureType.P7S,
                        SgnHash = GHashAlgEnum.SHA256,
                        SgnWebServiceTimeout = 30
                    };
                    // The extension and timestamp outputs are not checked here.
                    Client(port, "seal-pin").SignFile(config, out string extension, out byte[] signature, out byte[] timestamp);
                    // The process writes one stdout line per seal call. This checks that the
                    // request reached it with seal user urad and SHA256withRSA.
                    Assert.Equal("urad 1 SHA256withRSA", remsig.StandardOutput.ReadLine());

                    // The signature is detached: the original data is supplied as content, and
                    // Decode attaches the signature to it.
                    SignedCms cms = new SignedCms(new ContentInfo(data), true);
                    cms.Decode(signature);
                    // true checks only the signature value, so the self-signed seal certificate is
                    // not validated against trusted roots.
                    cms.CheckSignature(true);
                    Assert.Equal(thumbprint, cms.SignerInfos[0].Certificate.Thumbprint, true);

                    // the service refuses a wrong seal password (403); a person without certificates (404)
                    Exception refused = Assert.ThrowsAny<Exception>(() => Client(port, "jiny").SignFile(config, out extension, out signature, out timestamp));
                    // Code skips the wrapping codes and finds 29500159, and the HTTP 403 must
                    // appear somewhere in the exception text.
                    Assert.Equal(29500159, Code(refused));
                    Assert.Contains("403", refused.ToString());
                    // Here the thrown exception itself must be a GException with code 29500136.
                    // Code() would skip that value, so the code is read directly.
                    Assert.Equal(29500136, Assert.IsType<GException>(Assert.ThrowsAny<Exception>(() => Client(port, "seal-pin").GetSealCertificates("nikdo"))).Code);
                }
                finally
                {
                    // Killing the process in finally means failed assertions do not leave it
                    // running.
                    remsig.Kill();
                    File.Delete(pfx);
                }
            }
        }
    }
}
