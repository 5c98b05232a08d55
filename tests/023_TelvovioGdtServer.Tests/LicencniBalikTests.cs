/*
 * Checks that a licence package signed by a certificate other than the expected supplier's is
 * refused. It serializes a GLicencniBalikDto with DataContractSerializer and signs the XML bytes
 * with GLicencniBalik.SignMsg using a certificate loaded from the test PFX. It writes the result
 * to a uniquely named temp file and expects ReadContent to throw GDataInvalidException carrying
 * the asserted code.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using Telvovio.Gdt.Interface;
using Telvovio.Gdt.Server;
using Telvovio.General;
using Xunit;

namespace Telvovio.Gdt.Server.Tests
{
    /// <summary>A licence package (.p7s) is read only when the supplier's certificate signed it.</summary>
    public class LicencniBalikTests
    {
        private const string SignerPfx = TestSignerPfx.Base64;

        [Fact]
        public void LicencePackageSignedByAnotherCertificateIsRefused()
        {
            byte[] xml;
            using (MemoryStream ms = new MemoryStream())
            {
                new DataContractSerializer(typeof(GLicencniBalikDto)).WriteObject(ms, new GLicencniBalikDto { ixs_lip = "0000LP000001", nazev = "Test" });
                xml = ms.ToArray();
            }
            string path = Path.Combine(Path.GetTempPath(), "t023_" + Guid.NewGuid().ToString("N") + ".p7s");
            try
            {
                // The certificate lives only for the signing call; the later read sees nothing but
                // the written file.
                using (X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(SignerPfx), "", X509KeyStorageFlags.Exportable))
                    File.WriteAllBytes(path, GLicencniBalik.SignMsg(xml, cert));

                GDataInvalidException ex = Assert.Throws<GDataInvalidException>(() => GLicencniBalik.ReadContent(path));
                Assert.Equal(21370058, ex.Code);
            }
            finally
            {
                // The temp file is removed whether or not the assertions passed; the Guid in its
                // name keeps parallel runs apart.
                File.Delete(path);
            }
        }
    }
}
