// Stand-in for SecureBlackbox (SecureBlackbox.dll), namespace SBTSPServer: TElFileTSPServer, a time-stamp authority
// on streams. It reads an RFC 3161 request, and writes a TimeStampResp whose token (CMS SignedData over a TSTInfo with
// the request's imprint and nonce, the serial number and time of TSPInfo) is signed on BouncyCastle with the key of the
// first of its certificates that has one (its own, or from the personal store as the CMS signer finds it) (RSA, the request's hash algorithm, ESS signing-certificate-v2).
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Tsp;
using Org.BouncyCastle.Asn1.X509;

namespace SBTSPServer
{
    public class TElServerTSPInfo
    {
        public byte[] SerialNumber { get; set; }
        public DateTime Time { get; set; }
    }

    public class TElFileTSPServer : SBBaseClasses.TSBComponentBase
    {
        private TimeStampReq m_Request;

        public TElServerTSPInfo TSPInfo { get; } = new TElServerTSPInfo();

        public SBCustomCertStorage.TElMemoryCertStorage Certificates { get; set; }

        /// <summary>Reads the request; 0 when it is a TimeStampReq, else SB_TSP_ERROR_WRONG_DATA.</summary>
        public int LoadRequestFromStream(Stream stream)
        {
            try
            {
                m_Request = TimeStampReq.GetInstance(Asn1Object.FromStream(stream));
                return 0;
            }
            catch (Exception)
            {
                m_Request = null;
                return SBTSPClient.SbbTspErrors.SB_TSP_ERROR_WRONG_DATA;
            }
        }

        /// <summary>
        /// Writes the reply: with serverResult 0 (granted) the signed token, otherwise the status and failure bits
        /// alone. A granted reply needs a read request and a certificate with its private key.
        /// </summary>
        public int SaveReplyToStream(int serverResult, int failureInfo, Stream stream)
        {
            Asn1EncodableVector status = new Asn1EncodableVector(new DerInteger(serverResult));
            if (failureInfo != 0)
                status.Add(new DerBitString(BitConverter.GetBytes(failureInfo)[0]));
            Asn1EncodableVector resp = new Asn1EncodableVector(new DerSequence(status));
            if (serverResult == 0)
            {
                if (m_Request == null)
                    return SBTSPClient.SbbTspErrors.SB_TSP_ERROR_NO_PARAMETERS;
                resp.Add(CreateToken());
            }
            byte[] data = new DerSequence(resp).GetEncoded();
            stream.Write(data, 0, data.Length);
            return 0;
        }

        private Asn1Encodable CreateToken()
        {
            System.Security.Cryptography.X509Certificates.X509Certificate2 signer = null;
            List<Org.BouncyCastle.X509.X509Certificate> certs = new List<Org.BouncyCastle.X509.X509Certificate>();
            for (int i = 0; Certificates != null && i < Certificates.Count; i++)
            {
                System.Security.Cryptography.X509Certificates.X509Certificate2 x = Certificates.get_Certificates(i).Certificate;
                if (signer == null)
                    signer = x.HasPrivateKey ? x : SBCMS.TElCMSSignature.FindWithPrivateKey(x.Thumbprint);
                certs.Add(Org.BouncyCastle.Security.DotNetUtilities.FromX509Certificate(x));
            }
            if (signer == null)
                throw new CryptographicException("No time-stamp certificate with a private key");
            Org.BouncyCastle.X509.X509Certificate bcSigner = Org.BouncyCastle.Security.DotNetUtilities.FromX509Certificate(signer);

            MessageImprint imprint = m_Request.MessageImprint;
            TstInfo tst = new TstInfo(new DerObjectIdentifier("1.2.3.4.1"), imprint,
                new DerInteger(new Org.BouncyCastle.Math.BigInteger(1, TSPInfo.SerialNumber ?? Guid.NewGuid().ToByteArray())),
                new DerGeneralizedTime(TSPInfo.Time == DateTime.MinValue ? DateTime.UtcNow : TSPInfo.Time.ToUniversalTime()),
                null, null, m_Request.Nonce, null, null);

            byte[] certHash = SHA256.Create().ComputeHash(signer.RawData);
            IssuerSerial issuerSerial = new IssuerSerial(new GeneralNames(new GeneralName(bcSigner.IssuerDN)), new DerInteger(bcSigner.SerialNumber));
            Asn1EncodableVector attrs = new Asn1EncodableVector(new Org.BouncyCastle.Asn1.Cms.Attribute(
                Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers.IdAASigningCertificateV2,
                new DerSet(new Org.BouncyCastle.Asn1.Ess.SigningCertificateV2(new[] { new Org.BouncyCastle.Asn1.Ess.EssCertIDv2(certHash, issuerSerial) }))));

            Org.BouncyCastle.Cms.CmsSignedDataGenerator gen = new Org.BouncyCastle.Cms.CmsSignedDataGenerator();
            gen.AddSigner(Org.BouncyCastle.Security.DotNetUtilities.GetKeyPair((RSA)signer.PrivateKey).Private, bcSigner,
                Org.BouncyCastle.Cms.CmsSignedGenerator.EncryptionRsa, imprint.HashAlgorithm.Algorithm.Id,
                new Org.BouncyCastle.Asn1.Cms.AttributeTable(attrs), null);
            if (m_Request.CertReq == null || m_Request.CertReq.IsTrue)
                gen.AddCertificates(Org.BouncyCastle.X509.Store.X509StoreFactory.Create("Certificate/Collection",
                    new Org.BouncyCastle.X509.Store.X509CollectionStoreParameters(certs)));
            Org.BouncyCastle.Cms.CmsSignedData token = gen.Generate(Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers.IdCTTstInfo.Id,
                new Org.BouncyCastle.Cms.CmsProcessableByteArray(tst.GetEncoded()), true);
            return token.ContentInfo;
        }
    }
}
