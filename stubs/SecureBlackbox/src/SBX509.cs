// Stand-in for SecureBlackbox (SecureBlackbox.dll), namespace SBX509: the X.509 certificate class
// TElX509Certificate, built on System.Security.Cryptography.X509Certificates.X509Certificate2.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using SBX509Ext;
using SBRDN;

namespace SBX509
{
    /// <summary>The reasons a certificate validation reports (bits of the validator's reason).</summary>
    [Flags]
    public enum TSBCertificateValidityReason
    {
        vrBadData = 1,
        vrRevoked = 2,
        vrNotYetValid = 4,
        vrExpired = 8,
        vrInvalidSignature = 16,
        vrUnknownCA = 32,
        vrCAUnauthorized = 64,
        vrCRLNotVerified = 128,
        vrOCSPNotVerified = 256,
        vrIdentityMismatch = 512,
        vrNoKeyUsage = 1024,
        vrBlocked = 2048
    }

    /// <summary>Parts of a distinguished name as SecureBlackbox's TName gives them.</summary>
    public struct TName
    {
        public string Country;
        public string StateOrProvince;
        public string Locality;
        public string Organization;
        public string OrganizationUnit;
        public string CommonName;
        public string EMailAddress;

        internal static TName From(X500DistinguishedName dn)
        {
            TName n = new TName();
            n.Country = Part(dn, "2.5.4.6");
            n.StateOrProvince = Part(dn, "2.5.4.8");
            n.Locality = Part(dn, "2.5.4.7");
            n.Organization = Part(dn, "2.5.4.10");
            n.OrganizationUnit = Part(dn, "2.5.4.11");
            n.CommonName = Part(dn, "2.5.4.3");
            n.EMailAddress = Part(dn, "1.2.840.113549.1.9.1");
            return n;
        }

        /// <summary>The first value of the attribute with the OID in the name (RDNSequence of SETs of AttributeTypeAndValue).</summary>
        private static string Part(X500DistinguishedName dn, string oid)
        {
            foreach (SBStandIn.DerNode set in SBStandIn.DerNode.ReadAll(dn.RawData)[0].Children)
            {
                foreach (SBStandIn.DerNode atv in set.Children)
                {
                    var parts = atv.Children;
                    if (parts.Count == 2 && SBStandIn.DerNode.OidToString(parts[0].Content) == oid)
                    {
                        return parts[1].AsString();
                    }
                }
            }
            return "";
        }
    }

    /// <summary>The key of a certificate: its identifier and, where the certificate has one, the private key.</summary>
    public class TElPublicKeyMaterial
    {
        private readonly X509Certificate2 m_oCert;

        internal TElPublicKeyMaterial(X509Certificate2 cert)
        {
            m_oCert = cert;
        }

        internal TElPublicKeyMaterial()
        {
        }

        /// <summary>The certificate's RSA keys (the private one null when the certificate has none).</summary>
        internal virtual RSA PublicRsa
        {
            get { return m_oCert.GetRSAPublicKey(); }
        }

        internal virtual RSA PrivateRsa
        {
            get { return m_oCert.HasPrivateKey ? m_oCert.GetRSAPrivateKey() : null; }
        }

        public string KeyExchangePIN { get; set; }

        public string SignaturePIN { get; set; }

        /// <summary>SHA-1 of the subject public key (as the subject key identifier is usually formed).</summary>
        public byte[] KeyID
        {
            get
            {
                using (SHA1 sha = SHA1.Create())
                {
                    return sha.ComputeHash(m_oCert.GetPublicKey());
                }
            }
        }

        /// <summary>Writes the private key (PKCS#8 DER of an RSA key; CSP blob on .NET Framework) to the stream.</summary>
        public void SaveSecret(Stream stream)
        {
            RSA rsa = m_oCert.GetRSAPrivateKey();
            if (rsa == null)
            {
                throw new CryptographicException("The certificate has no private key");
            }
            RSACryptoServiceProvider csp = rsa as RSACryptoServiceProvider;
            byte[] blob = csp != null ? csp.ExportCspBlob(true) : ExportParameters(rsa.ExportParameters(true));
            stream.Write(blob, 0, blob.Length);
        }

        /// <summary>Writes the subject public key (its DER bytes) to the stream.</summary>
        public void SavePublic(Stream stream)
        {
            byte[] key = m_oCert.GetPublicKey();
            stream.Write(key, 0, key.Length);
        }

        private static byte[] ExportParameters(RSAParameters p)
        {
            using (RSACryptoServiceProvider csp = new RSACryptoServiceProvider())
            {
                csp.ImportParameters(p);
                return csp.ExportCspBlob(true);
            }
        }
    }

    public class TElX509Certificate : SBBaseClasses.TSBControlBase
    {

        private X509Certificate2 m_oCert;
        private TElCertificateExtensions m_oExtensions;

        public TElX509Certificate()
        {
        }

        internal X509Certificate2 Certificate
        {
            get { return m_oCert; }
        }

        private void Assign(X509Certificate2 cert)
        {
            m_oCert = cert;
            m_oExtensions = cert == null ? null : new TElCertificateExtensions(cert);
        }

        public void FromX509Certificate2(X509Certificate2 cert)
        {
            Assign(cert);
        }

        /// <summary>Loads a DER certificate.</summary>
        public void LoadFromBuffer(byte[] buffer)
        {
            Assign(new X509Certificate2(buffer));
        }

        /// <summary>Loads DER, PEM or PFX (with the password); 0 when loaded, otherwise an error code.</summary>
        public int LoadFromBufferAuto(byte[] buffer, int startIndex, int count, string password)
        {
            byte[] data = new byte[count];
            Buffer.BlockCopy(buffer, startIndex, data, 0, count);
            if (LooksLikePem(data))
            {
                return LoadFromBufferPEM(data, password);
            }
            try
            {
                Assign(new X509Certificate2(data, password, X509KeyStorageFlags.Exportable));
                return 0;
            }
            catch (CryptographicException)
            {
                return 1;
            }
        }

        public int LoadFromBufferPFX(byte[] buffer, string password)
        {
            try
            {
                Assign(new X509Certificate2(buffer, password, X509KeyStorageFlags.Exportable));
                return 0;
            }
            catch (CryptographicException)
            {
                return 1;
            }
        }

        /// <summary>The format of the certificate file: 1 DER, 2 PEM, 3 PFX, 0 unknown (the stream is read from its position).</summary>
        public static int DetectCertFileFormat(System.IO.Stream stream)
        {
            byte[] data = ReadStream(stream, 0);
            if (LooksLikePem(data))
                return 2;
            try
            {
                // a certificate is a SEQUENCE of SEQUENCEs (tbsCertificate …), a PFX starts with its version INTEGER
                Org.BouncyCastle.Asn1.Asn1Sequence seq = Org.BouncyCastle.Asn1.Asn1Sequence.GetInstance(Org.BouncyCastle.Asn1.Asn1Object.FromByteArray(data));
                if (seq[0] is Org.BouncyCastle.Asn1.DerInteger)
                    return 3;
                return seq[0] is Org.BouncyCastle.Asn1.Asn1Sequence ? 1 : 0;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        private static byte[] ReadStream(System.IO.Stream stream, int count)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            if (count <= 0)
                stream.CopyTo(ms);
            else
            {
                byte[] buffer = new byte[count];
                int read, total = 0;
                while (total < count && (read = stream.Read(buffer, total, count - total)) > 0)
                    total += read;
                ms.Write(buffer, 0, total);
            }
            return ms.ToArray();
        }

        /// <summary>Loads a DER certificate from the stream (count 0: to its end).</summary>
        public void LoadFromStream(System.IO.Stream stream, int count)
        {
            LoadFromBuffer(ReadStream(stream, count));
        }

        public int LoadFromStreamPEM(System.IO.Stream stream, string password, int count)
        {
            return LoadFromBufferPEM(ReadStream(stream, count), password);
        }

        public int LoadFromStreamPFX(System.IO.Stream stream, string password, int count)
        {
            return LoadFromBufferPFX(ReadStream(stream, count), password);
        }

        /// <summary>True for a self-signed certificate whose signature verifies with its own key.</summary>
        public bool Validate()
        {
            return SelfSigned;
        }

        /// <summary>Loads the first CERTIFICATE block of a PEM text (without its private key).</summary>
        public int LoadFromBufferPEM(byte[] buffer, string password)
        {
            string text = Encoding.ASCII.GetString(buffer);
            const string begin = "-----BEGIN CERTIFICATE-----";
            const string end = "-----END CERTIFICATE-----";
            int b = text.IndexOf(begin, StringComparison.Ordinal);
            int e = b < 0 ? -1 : text.IndexOf(end, b, StringComparison.Ordinal);
            if (b < 0 || e < 0)
            {
                return 1;
            }
            string base64 = text.Substring(b + begin.Length, e - b - begin.Length);
            Assign(new X509Certificate2(Convert.FromBase64String(base64)));
            return 0;
        }

        public void SaveToBufferPEM(out byte[] buffer, string password)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("-----BEGIN CERTIFICATE-----\n");
            sb.Append(Convert.ToBase64String(m_oCert.RawData, Base64FormattingOptions.InsertLineBreaks).Replace("\r\n", "\n"));
            sb.Append("\n-----END CERTIFICATE-----\n");
            buffer = Encoding.ASCII.GetBytes(sb.ToString());
        }

        /// <summary>PKCS#12 with the private key; the two algorithm identifiers (key and certificate encryption) are those of .NET's export.</summary>
        public int SaveToBufferPFX(out byte[] buffer, string password, int keyAlgorithm, int certAlgorithm)
        {
            buffer = m_oCert.Export(X509ContentType.Pkcs12, password);
            return 0;
        }

        /// <summary>Writes the certificate in the format: 1 DER, 2 PEM, 3 PFX (SecureBlackbox's TSBCertFileFormat).</summary>
        public void SaveToFile(string fileName, string password, int format)
        {
            byte[] data;
            switch (format)
            {
                case 2:
                    SaveToBufferPEM(out data, password);
                    break;
                case 3:
                    SaveToBufferPFX(out data, password, 0, 0);
                    break;
                default:
                    data = m_oCert.RawData;
                    break;
            }
            File.WriteAllBytes(fileName, data);
        }

        public byte[] CertificateBinary
        {
            get { return m_oCert == null ? null : m_oCert.RawData; }
        }

        public TName SubjectName
        {
            get { return TName.From(m_oCert.SubjectName); }
        }

        public TName IssuerName
        {
            get { return TName.From(m_oCert.IssuerName); }
        }

        public TElRelativeDistinguishedName SubjectRDN
        {
            get { return m_oCert == null ? null : new TElRelativeDistinguishedName(m_oCert.SubjectName); }
        }

        public TElRelativeDistinguishedName IssuerRDN
        {
            get { return m_oCert == null ? null : new TElRelativeDistinguishedName(m_oCert.IssuerName); }
        }

        public bool PrivateKeyExists
        {
            get { return m_oCert.HasPrivateKey; }
        }

        /// <summary>The private key can be exported (the key was loaded exportable, e.g. from a PFX).</summary>
        public bool PrivateKeyExtractable
        {
            get
            {
                if (!m_oCert.HasPrivateKey)
                {
                    return false;
                }
                try
                {
                    RSA rsa = m_oCert.GetRSAPrivateKey();
                    return rsa != null && rsa.ExportParameters(true).D != null;
                }
                catch (CryptographicException)
                {
                    return false;
                }
            }
        }

        /// <summary>A private key is at hand and the key usage (if any) allows signatures.</summary>
        public bool CanSign
        {
            get
            {
                if (!m_oCert.HasPrivateKey)
                {
                    return false;
                }
                X509KeyUsageExtension ku = m_oCert.Extensions["2.5.29.15"] as X509KeyUsageExtension;
                return ku == null || (ku.KeyUsages & (X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.NonRepudiation)) != 0;
            }
        }

        public TElPublicKeyMaterial KeyMaterial
        {
            get { return m_oCert == null ? null : new TElPublicKeyMaterial(m_oCert); }
        }

        public TElCertificateExtensions Extensions
        {
            get { return m_oExtensions; }
        }

        public DateTime ValidFrom
        {
            get { return m_oCert.NotBefore.ToUniversalTime(); }
        }

        public DateTime ValidTo
        {
            get { return m_oCert.NotAfter.ToUniversalTime(); }
        }

        /// <summary>Issuer and subject are the same and the certificate's signature verifies with its own key.</summary>
        public bool SelfSigned
        {
            get
            {
                if (!m_oCert.SubjectName.RawData.AsSpanEquals(m_oCert.IssuerName.RawData))
                {
                    return false;
                }
                X509Chain chain = new X509Chain();
                chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                chain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority | X509VerificationFlags.IgnoreNotTimeValid;
                chain.Build(m_oCert);
                foreach (X509ChainStatus s in chain.ChainStatus)
                {
                    if (s.Status == X509ChainStatusFlags.NotSignatureValid)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>Serial number, big-endian as in the certificate.</summary>
        public byte[] SerialNumber
        {
            get
            {
                byte[] serial = m_oCert.GetSerialNumber();
                Array.Reverse(serial);
                return serial;
            }
        }

        /// <summary>The signature algorithm as SecureBlackbox's SB_CERT_ALGORITHM_* number (as GSecServiceCommon.GetEncryptionAlghorithm reads them; 0 is plain RSA).</summary>
        public int SignatureAlgorithm
        {
            get
            {
                switch (m_oCert.SignatureAlgorithm.Value)
                {
                    case "1.2.840.113549.1.1.2": return 1;    // md2WithRSAEncryption
                    case "1.2.840.113549.1.1.4": return 2;    // md5WithRSAEncryption
                    case "1.2.840.113549.1.1.5": return 3;    // sha1WithRSAEncryption
                    case "1.2.840.10040.4.1": return 4;       // dsa
                    case "1.2.840.10040.4.3": return 5;       // dsa-with-sha1
                    case "1.2.840.113549.1.1.14": return 7;   // sha224WithRSAEncryption
                    case "1.2.840.113549.1.1.11": return 8;   // sha256WithRSAEncryption
                    case "1.2.840.113549.1.1.12": return 9;   // sha384WithRSAEncryption
                    case "1.2.840.113549.1.1.13": return 10;  // sha512WithRSAEncryption
                    case "1.2.840.113549.1.1.10": return 11;  // RSASSA-PSS
                    case "1.2.840.10045.4.1": return 15;      // ecdsa-with-SHA1
                    case "1.2.840.10045.4.3.1": return 17;    // ecdsa-with-SHA224
                    case "1.2.840.10045.4.3.2": return 18;    // ecdsa-with-SHA256
                    case "1.2.840.10045.4.3.3": return 19;    // ecdsa-with-SHA384
                    case "1.2.840.10045.4.3.4": return 20;    // ecdsa-with-SHA512
                    default: return 0;
                }
            }
        }

        /// <summary>The provider of the private key (its .NET key object), or null without one.</summary>
        public object CryptoProvider
        {
            get { return m_oCert != null && m_oCert.HasPrivateKey ? (object)m_oCert.GetRSAPrivateKey() : null; }
        }

        public int Version
        {
            get { return m_oCert.Version; }
        }

        public override void Dispose()
        {
            m_oCert = null;
            m_oExtensions = null;
        }

        private static bool LooksLikePem(byte[] data)
        {
            return data.Length > 10 && Encoding.ASCII.GetString(data, 0, Math.Min(data.Length, 64)).Contains("-----BEGIN");
        }
    }

    internal static class ByteArrayExtensions
    {
        public static bool AsSpanEquals(this byte[] a, byte[] b)
        {
            if (a.Length != b.Length)
            {
                return false;
            }
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}

namespace SBRDN
{
    /// <summary>A distinguished name (subject or issuer): its attributes as OID/value pairs in the order of the name.</summary>
    public class TElRelativeDistinguishedName
    {
        private X500DistinguishedName m_oName;
        private readonly System.Collections.Generic.List<byte[]> m_oOids = new System.Collections.Generic.List<byte[]>();
        private readonly System.Collections.Generic.List<byte[]> m_oValues = new System.Collections.Generic.List<byte[]>();

        public TElRelativeDistinguishedName()
        {
            m_oName = new X500DistinguishedName("");
        }

        /// <summary>Takes over the other name.</summary>
        public void Assign(TElRelativeDistinguishedName source)
        {
            m_oName = source.m_oName;
            m_oOids.Clear();
            m_oValues.Clear();
            m_oOids.AddRange(source.m_oOids);
            m_oValues.AddRange(source.m_oValues);
        }

        /// <summary>The name as .NET writes it.</summary>
        internal string NameText { get { return m_oName.Name; } }

        internal TElRelativeDistinguishedName(X500DistinguishedName name)
        {
            m_oName = name;
            foreach (SBStandIn.DerNode set in SBStandIn.DerNode.ReadAll(name.RawData)[0].Children)
            {
                foreach (SBStandIn.DerNode atv in set.Children)
                {
                    var parts = atv.Children;
                    if (parts.Count == 2)
                    {
                        m_oOids.Add(parts[0].Content);
                        m_oValues.Add(parts[1].Content);
                    }
                }
            }
        }

/// <summary>The value of the first attribute with the OID (DER content bytes), or null.</summary>
        public byte[] GetFirstValueByOID(byte[] oid)
        {
            for (int i = 0; i < m_oOids.Count; i++)
                if (System.Linq.Enumerable.SequenceEqual(m_oOids[i], oid))
                    return m_oValues[i];
            return null;
        }

        public int Count
        {
            get { return m_oOids.Count; }
            set
            {
                while (m_oOids.Count < value) { m_oOids.Add(new byte[0]); m_oValues.Add(new byte[0]); m_oTags.Add(0x0C); }
                if (m_oOids.Count > value) { m_oOids.RemoveRange(value, m_oOids.Count - value); m_oValues.RemoveRange(value, m_oValues.Count - value); }
            }
        }

        private readonly System.Collections.Generic.List<int> m_oTags = new System.Collections.Generic.List<int>();
        public void set_Tags(int index, int tag) { while (m_oTags.Count <= index) m_oTags.Add(0x0C); m_oTags[index] = tag; }
        public void set_OIDs(int index, byte[] oid) { m_oOids[index] = oid; }
        public void set_Values(int index, byte[] value) { m_oValues[index] = value; }

        /// <summary>DER content bytes of the OID of the attribute.</summary>
        public byte[] get_OIDs(int index)
        {
            return m_oOids[index];
        }

        /// <summary>Content bytes of the value of the attribute.</summary>
        public byte[] get_Values(int index)
        {
            return m_oValues[index];
        }

        /// <summary>The name in its string form, e.g. "CN=Test, O=Org, C=CZ".</summary>
        public string SaveToDNString()
        {
            return m_oName.Name;
        }
    }
}
