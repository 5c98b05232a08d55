// Stand-in for SecureBlackbox (SecureBlackbox.dll), namespaces SBCustomCertStorage and SBX509
// (TElX509CertificateChain): certificate lists in memory and chain building over them with
// System.Security.Cryptography.X509Certificates.X509Chain.
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using SBX509;

namespace SBCustomCertStorage
{
    public class TElCustomCertStorage : SBBaseClasses.TSBControlBase
    {
        protected readonly List<TElX509Certificate> m_oCerts = new List<TElX509Certificate>();

        public int Count
        {
            get { return m_oCerts.Count; }
        }

        public TElX509Certificate get_Certificates(int index)
        {
            return m_oCerts[index];
        }

        public TElX509Certificate[] Certificates
        {
            get { return m_oCerts.ToArray(); }
        }

        /// <summary>Index of the held certificate that issued the certificate (its subject is the issuer and its key verifies the signature); -1 when none.</summary>
        public int GetIssuerCertificate(TElX509Certificate cert)
        {
            Org.BouncyCastle.X509.X509Certificate child = new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(cert.CertificateBinary);
            for (int i = 0; i < m_oCerts.Count; i++)
            {
                Org.BouncyCastle.X509.X509Certificate issuer = new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(m_oCerts[i].CertificateBinary);
                if (!issuer.SubjectDN.Equivalent(child.IssuerDN))
                    continue;
                try
                {
                    child.Verify(issuer.GetPublicKey());
                    return i;
                }
                catch (System.Exception)
                {
                }
            }
            return -1;
        }

        /// <summary>Adds the certificate; a certificate already held (same DER) is not added twice.</summary>
        public void Add(TElX509Certificate cert)
        {
            Add(cert, true);
        }

        public virtual void Add(TElX509Certificate cert, bool copyPrivateKey)
        {
            foreach (TElX509Certificate c in m_oCerts)
            {
                if (c.Certificate.Thumbprint == cert.Certificate.Thumbprint)
                {
                    return;
                }
            }
            m_oCerts.Add(cert);
        }

        /// <summary>
        /// The chain of the certificate from itself up to the last issuer found among the held
        /// certificates (signatures checked by X509Chain; trust and time are not judged here).
        /// </summary>
        public TElX509CertificateChain BuildChain(TElX509Certificate cert)
        {
            TElX509CertificateChain result = new TElX509CertificateChain();
            if (cert == null)
            {
                return result;
            }
            X509Chain chain = new X509Chain();
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            chain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllFlags;
            foreach (TElX509Certificate c in m_oCerts)
            {
                chain.ChainPolicy.ExtraStore.Add(c.Certificate);
            }
            chain.Build(cert.Certificate);
            foreach (X509ChainElement e in chain.ChainElements)
            {
                TElX509Certificate held = Find(e.Certificate.Thumbprint);
                if (held == null)
                {
                    held = new TElX509Certificate();
                    held.FromX509Certificate2(e.Certificate);
                }
                result.Add(held);
            }
            return result;
        }

        /// <summary>
        /// Validates the certificate against the held certificates as the trusted ones (no system stores,
        /// no revocation check).
        /// </summary>
        public TSBCertificateValidity Validate(TElX509Certificate cert, ref int reason, bool completeChain, System.DateTime validityMoment)
        {
            SBCertValidator.TElX509CertificateValidator validator = new SBCertValidator.TElX509CertificateValidator();
            validator.UseSystemStorages = false;
            validator.OfflineMode = true;
            validator.AddTrustedCertificates(this);
            TSBCertificateValidity validity = TSBCertificateValidity.cvInvalid;
            validator.Validate(cert, null, completeChain, validityMoment, ref validity, ref reason);
            return validity;
        }

        /// <summary>True when the storage holds the certificate (same DER).</summary>
        public bool Contains(TElX509Certificate cert)
        {
            return cert != null && Find(cert.Certificate.Thumbprint) != null;
        }

        /// <summary>Index of the first certificate the lookup matches (serial number, issuer), -1 when none does.</summary>
        public int FindFirst(TElCertificateLookup lookup)
        {
            for (int i = 0; i < m_oCerts.Count; i++)
                if (lookup.Matches(m_oCerts[i]))
                    return i;
            return -1;
        }

        private TElX509Certificate Find(string thumbprint)
        {
            foreach (TElX509Certificate c in m_oCerts)
            {
                if (c.Certificate.Thumbprint == thumbprint)
                {
                    return c;
                }
            }
            return null;
        }
    }

    /// <summary>Criteria of a certificate search: Criteria bits 1 (issuer) and 1024 (serial number) are read.</summary>
    public class TElCertificateLookup : SBBaseClasses.TSBControlBase
    {
        public int Criteria { get; set; }
        public int Options { get; set; }
        public byte[] SerialNumber { get; set; }
        public SBRDN.TElRelativeDistinguishedName IssuerRDN { get; } = new SBRDN.TElRelativeDistinguishedName();
        /// <summary>Criteria 4096: the certificate's hash (SHA-1 only, SBConstants.Unit.SB_ALGORITHM_DGST_SHA1).</summary>
        public byte[] CertificateHash { get; set; }
        public int CertificateHashAlgorithm { get; set; }

        internal bool Matches(TElX509Certificate cert)
        {
            if ((Criteria & 1024) != 0 && SerialNumber != null)
            {
                byte[] a = System.Numerics.BigInteger.Parse("0" + cert.Certificate.SerialNumber, System.Globalization.NumberStyles.HexNumber).ToByteArray();
                byte[] b = new System.Numerics.BigInteger(Reverse(SerialNumber)).ToByteArray();
                if (System.Convert.ToBase64String(a) != System.Convert.ToBase64String(b))
                    return false;
            }
            if ((Criteria & 4096) != 0 && CertificateHash != null)
            {
                if (CertificateHashAlgorithm != SBConstants.Unit.SB_ALGORITHM_DGST_SHA1)
                    throw new System.NotSupportedException("not in the SecureBlackbox stand-in");
                if (!System.Linq.Enumerable.SequenceEqual(cert.Certificate.GetCertHash(), CertificateHash))
                    return false;
            }
            if ((Criteria & 1) != 0 && !string.IsNullOrEmpty(IssuerRDN.NameText)
                && !string.Equals(cert.Certificate.IssuerName.Name, IssuerRDN.NameText, System.StringComparison.OrdinalIgnoreCase))
                return false;
            return true;
        }

        private static byte[] Reverse(byte[] bigEndian)
        {
            byte[] r = new byte[bigEndian.Length + 1];
            for (int i = 0; i < bigEndian.Length; i++) r[i] = bigEndian[bigEndian.Length - 1 - i];
            return r;
        }
    }

    public class TElMemoryCertStorage : TElCustomCertStorage
    {
        public void Clear()
        {
            m_oCerts.Clear();
        }
    }
}

namespace SBX509
{
    /// <summary>A certificate chain, the certificate itself first.</summary>
    public class TElX509CertificateChain
    {
        private readonly List<TElX509Certificate> m_oCerts = new List<TElX509Certificate>();

        internal void Add(TElX509Certificate cert)
        {
            m_oCerts.Add(cert);
        }

        public int Count
        {
            get { return m_oCerts.Count; }
        }

        public TElX509Certificate get_Certificates(int index)
        {
            return m_oCerts[index];
        }

        public TElX509Certificate[] Certificates
        {
            get { return m_oCerts.ToArray(); }
        }
    }
}
