/*
 * Creates a throwaway CA and a leaf it issues with BouncyCastle, and puts the CA in the current
 * user's Root store. A background HttpListener thread serves revocation data for the leaf. GET
 * requests get the CRL held in Crl; POST requests get an OCSP response built from OcspStatus and
 * OcspKey. Tests change those fields between calls to make the answers good, revoked or signed by
 * another key. Dispose stops the listener, which ends the thread. NewKey and FillsItsLength
 * produce keys whose PKCS#12 form Mono loads.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace Telvovio.Security.Service.Tests
{
    /// <summary>A test CA with a leaf certificate whose CRL distribution point and OCSP responder are one local HTTP endpoint.</summary>
    internal sealed class LocalCa : IDisposable
    {
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly Thread m_Thread;
        /// <summary>
        /// Field initializers run before the constructor body, so both key pairs exist when the
        /// certificates are generated.
        /// </summary>
        public readonly AsymmetricCipherKeyPair Key = NewKey();
        public readonly X509Certificate Ca;
        public readonly X509Certificate Leaf;
        public readonly AsymmetricCipherKeyPair LeafKey = NewKey();
        public readonly string Url;
        public byte[] Crl;                      // the answer to GET
        public CertificateStatus OcspStatus;    // the answer to POST (null: good)
        public AsymmetricKeyParameter OcspKey;  // the key signing it (null: the CA's)

        public LocalCa(string name)
        {
            int port = StandInProcess.FreePort();
            // The CRL address (Url + "ca.crl") and the OCSP address (Url + "ocsp") share this one
            // prefix, so Serve tells them apart only by HTTP method.
            Url = "http://127.0.0.1:" + port + "/" + name + "/";

            // The CA must be made before the leaf generator, because that generator reads
            // Ca.SubjectDN as its issuer.
            Ca = NewCertGenerator(new X509Name("CN=" + name + " CA"), Key.Public, true).Generate(new Asn1SignatureFactory("SHA256WITHRSA", Key.Private));
            X509V3CertificateGenerator g = NewCertGenerator(new X509Name("CN=" + name + " signer"), LeafKey.Public, false);
            g.AddExtension(X509Extensions.CrlDistributionPoints, false, new CrlDistPoint(new[] { new DistributionPoint(
                new DistributionPointName(new GeneralNames(new GeneralName(GeneralName.UniformResourceIdentifier, Url + "ca.crl"))), null, null) }));
            g.AddExtension(X509Extensions.AuthorityInfoAccess, false, new AuthorityInformationAccess(
                new AccessDescription(AccessDescription.IdADOcsp, new GeneralName(GeneralName.UniformResourceIdentifier, Url + "ocsp"))));
            // The leaf is signed with the CA key, so it chains to Ca.
            Leaf = g.Generate(new Asn1SignatureFactory("SHA256WITHRSA", Key.Private));
            // Puts the CA in the current user's Root store, where chain building can find it as
            // trusted.
            AddToRoot(new X509Certificate2(Ca.GetEncoded()));

            m_Listener.Prefixes.Add(Url);
            m_Listener.Start();
            m_Thread = new Thread(Serve) { IsBackground = true };
            m_Thread.Start();
        }

        /// <summary>
        /// Settings shared by both certificates. The serial is a random 64-bit probable prime. The
        /// issuer equals the subject for the CA and is Ca's subject otherwise. Validity starts two
        /// days back for the CA and one day back for the leaf, and ends two years or one year
        /// ahead, so the CA's period covers the leaf's.
        /// </summary>
        private X509V3CertificateGenerator NewCertGenerator(X509Name subject, AsymmetricKeyParameter publicKey, bool ca)
        {
            X509V3CertificateGenerator g = new X509V3CertificateGenerator();
            g.SetSerialNumber(BigInteger.ProbablePrime(64, new Random()));
            g.SetIssuerDN(ca ? subject : Ca.SubjectDN);
            g.SetSubjectDN(subject);
            g.SetNotBefore(DateTime.UtcNow.AddDays(ca ? -2 : -1));
            g.SetNotAfter(DateTime.UtcNow.AddYears(ca ? 2 : 1));
            g.SetPublicKey(publicKey);
            g.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(ca));
            // Both certificates name the CA key as the authority key; only the CA also carries it
            // as its subject key identifier.
            g.AddExtension(X509Extensions.AuthorityKeyIdentifier, false, new AuthorityKeyIdentifierStructure(Key.Public));
            if (ca)
                g.AddExtension(X509Extensions.SubjectKeyIdentifier, false, new SubjectKeyIdentifierStructure(Key.Public));
            return g;
        }

        /// <summary>A CRL of the CA issued at thisUpdate (signed with signKey, the CA's own when null) listing the serials given.</summary>
        public byte[] MakeCrl(DateTime thisUpdate, AsymmetricKeyParameter signKey, params BigInteger[] revoked)
        {
            X509V2CrlGenerator g = new X509V2CrlGenerator();
            g.SetIssuerDN(Ca.SubjectDN);
            g.SetThisUpdate(thisUpdate);
            g.SetNextUpdate(DateTime.UtcNow.AddDays(1));
            foreach (BigInteger serial in revoked)
                g.AddCrlEntry(serial, DateTime.UtcNow.AddHours(-3), CrlReason.KeyCompromise);
            g.AddExtension(X509Extensions.CrlNumber, false, new CrlNumber(BigInteger.ValueOf(7)));
            g.AddExtension(X509Extensions.AuthorityKeyIdentifier, false, new AuthorityKeyIdentifierStructure(Key.Public));
            return g.Generate(new Asn1SignatureFactory("SHA256WITHRSA", signKey ?? Key.Private)).GetEncoded();
        }

        /// <summary>The responder's answer about the certificate.</summary>
        public byte[] Ocsp(CertificateID id)
        {
            // Answers with a single response for the certificate ID asked about, valid from a
            // minute ago for an hour. The responder is identified by the CA's name and the
            // response carries the CA certificate.
            BasicOcspRespGenerator gen = new BasicOcspRespGenerator(new RespID(Ca.SubjectDN));
            gen.AddResponse(id, OcspStatus, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddHours(1), null);
            BasicOcspResp basic = gen.Generate(new Asn1SignatureFactory("SHA256WITHRSA", OcspKey ?? Key.Private), new[] { Ca }, DateTime.UtcNow);
            return new OCSPRespGenerator().Generate(OCSPRespGenerator.Successful, basic).GetEncoded();
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext ctx = m_Listener.GetContext();
                    byte[] reply;
                    if (ctx.Request.HttpMethod == "POST")
                    {
                        MemoryStream body = new MemoryStream();
                        ctx.Request.InputStream.CopyTo(body);
                        // Only the first certificate ID in the request is answered.
                        reply = Ocsp(new OcspReq(body.ToArray()).GetRequestList()[0].GetCertID());
                        ctx.Response.ContentType = "application/ocsp-response";
                    }
                    else if (Crl != null)
                    {
                        reply = Crl;
                        ctx.Response.ContentType = "application/pkix-crl";
                    }
                    else
                    {
                        reply = new byte[0];
                        ctx.Response.StatusCode = 404;
                    }
                    ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                    ctx.Response.Close();
                }
            }
            catch (Exception)
            {
                // the listener was stopped
            }
        }

        public void Dispose()
        {
            // Stopping the listener makes the blocked GetContext throw, which ends Serve's loop.
            // The CA stays in the Root store.
            m_Listener.Stop();
        }

        internal static void AddToRoot(X509Certificate2 cert)
        {
            // Opens the current user's Root store read-write, adds the certificate and closes the
            // store again on each call.
            X509Store store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(cert);
            store.Close();
        }

        /// <summary>
        /// A key made by Mono whose private values fill their lengths (Mono's PKCS#12 reader takes the key size from the
        /// length of D and does not load a key with a shorter D or CRT value).
        /// </summary>
        internal static AsymmetricCipherKeyPair NewKey()
        {
            // Makes 2048-bit keys with RSACryptoServiceProvider until one passes FillsItsLength,
            // disposing each rejected provider before the next try.
            for (;;)
                using (System.Security.Cryptography.RSACryptoServiceProvider rsa = new System.Security.Cryptography.RSACryptoServiceProvider(2048))
                {
                    AsymmetricCipherKeyPair key = DotNetUtilities.GetRsaKeyPair(rsa.ExportParameters(true));
                    if (FillsItsLength((Org.BouncyCastle.Crypto.Parameters.RsaPrivateCrtKeyParameters)key.Private))
                        return key;
                }
        }

        internal static bool FillsItsLength(Org.BouncyCastle.Crypto.Parameters.RsaPrivateCrtKeyParameters k)
        {
            // Byte lengths are (bits + 7) / 8, and half is half the modulus length in bytes. For a
            // 2048-bit modulus half is 128, so the private exponent must take 256 bytes and P, Q,
            // DP, DQ and QInv 128 bytes each. A P of 1016 bits gives 127 bytes, and the key is
            // rejected.
            int half = k.Modulus.BitLength / 16;
            return (k.Exponent.BitLength + 7) / 8 == 2 * half && Array.TrueForAll(new[] { k.P, k.Q, k.DP, k.DQ, k.QInv }, v => (v.BitLength + 7) / 8 == half);
        }
    }
}
