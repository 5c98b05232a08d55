/*
 * Signs one text with GCAdES and writes a different text plus that signature side by side in the
 * temp folder. SgnSupportClass must then report the signature as not valid for that file.
 */
using System;
using System.IO;
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    // SgnSupportClass.VerifySignature: the summary of a detached signature checked against a file.
    public class SgnSupportClassTests
    {
        [Fact]
        public void VerifySignature_DetachedSignatureOfOtherData_SummaryInvalid()
        {
            byte[] p7s;
            using (GCAdES cades = new GCAdES(null, null))
            using (Stream signed = cades.CreateNewCAdES(new MemoryStream(Encoding.UTF8.GetBytes("Rozhodnutí č. 7")), out Stream _,
                CadesAsicTests.Signer("Detached signer", true), null, GHashAlgEnum.SHA256, false, true))
                p7s = signed.StreamToBytes();
            // The signature file takes the source's unique name with the .p7s extension.
            string source = Path.Combine(Path.GetTempPath(), "sgn-source-" + Guid.NewGuid().ToString("N") + ".txt");
            string signature = Path.ChangeExtension(source, ".p7s");
            File.WriteAllBytes(source, Encoding.UTF8.GetBytes("Rozhodnutí č. 8"));
            File.WriteAllBytes(signature, p7s);
            try
            {
                // Only result.info.IsValid is checked; the out text is discarded.
                new SgnSupportClass().VerifySignature(source, signature, false, null, null, out VSignatureVerifyInfoSet result, out string _);
                Assert.False(result.info.IsValid);
            }
            finally
            {
                // Both files are removed even when the assertion fails.
                File.Delete(source);
                File.Delete(signature);
            }
        }
    }
}
