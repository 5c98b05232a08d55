// Stand-in for SecureBlackbox (SecureBlackbox.dll), namespaces SBTSPClient and SBCMS: an RFC 3161
// time-stamp token (CMS SignedData holding a TSTInfo) read with System.Security.Cryptography.Pkcs.SignedCms, the
// authority's signature checked, and its imprint compared with the data it stamps.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography.Pkcs;
using SBCustomCertStorage;
using SBStandIn;
using SBX509;
using SBX509Ext;

namespace SBTSPCommon
{
    /// <summary>Base of the time-stamp infos: the token's generation time and the nonce the client expects.</summary>
    public class TElTSPInfo : SBBaseClasses.TSBControlBase
    {
        /// <summary>Generation time of the token (UTC).</summary>
        public DateTime Time { get; protected set; }

        /// <summary>The nonce the token is to repeat (content bytes), as the client sets it.</summary>
        public byte[] Nonce { get; set; }
    }
}

namespace SBTSPClient
{
    public class TElClientTSPInfo : SBTSPCommon.TElTSPInfo
    {
        private SignedCms m_oCms;
        private readonly TElMemoryCertStorage m_oCertificates = new TElMemoryCertStorage();

        /// <summary>The message imprint (DER of the SEQUENCE of hash AlgorithmIdentifier and hash of the time-stamped data).</summary>
        public byte[] MessageImprint { get; private set; }

        /// <summary>Hash of the time-stamped data (the hashedMessage of the message imprint).</summary>
        internal byte[] HashedMessage { get; private set; }

        /// <summary>Content bytes of the nonce of the token (null when it has none).</summary>
        public byte[] ResponseNonce { get; private set; }

        /// <summary>DER content bytes of the OID of the imprint's hash algorithm.</summary>
        public byte[] HashAlgorithm { get; private set; }

        public byte[] SerialNumber { get; private set; }

        public bool TSANameSet { get; private set; }

        public TElGeneralName TSAName { get; private set; }

        public TElCustomCertStorage Certificates
        {
            get { return m_oCertificates; }
        }

        /// <summary>
        /// Reads the token (DER of the ContentInfo); 0 when it is a time-stamp token whose authority's signature
        /// verifies with the certificate it carries (SB_TSP_ERROR_INVALID_SIGNATURE when not, NO_CERTIFICATES without one).
        /// </summary>
        public int ParseCMS(byte[] token)
        {
            SignedCms cms = new SignedCms();
            try
            {
                cms.Decode(token);
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return SbbTspErrors.SB_TSP_ERROR_UNRECOGNIZED_FORMAT;
            }
            if (cms.ContentInfo.ContentType.Value != "1.2.840.113549.1.9.16.1.4")
            {
                return 1;
            }
            try
            {
                cms.CheckSignature(true);
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return cms.SignerInfos.Count > 0 && cms.SignerInfos[0].Certificate != null ? SbbTspErrors.SB_TSP_ERROR_INVALID_SIGNATURE : SbbTspErrors.SB_TSP_ERROR_NO_CERTIFICATES;
            }
            m_oCms = cms;
            foreach (var c in cms.Certificates)
            {
                TElX509Certificate cert = new TElX509Certificate();
                cert.FromX509Certificate2(c);
                m_oCertificates.Add(cert, false);
            }
            ParseTstInfo(cms.ContentInfo.Content);
            return 0;
        }

        /// <summary>TSTInfo: version, policy, messageImprint, serialNumber, genTime, accuracy?, ordering?, nonce?, tsa [0]?, extensions [1]?</summary>
        private void ParseTstInfo(byte[] der)
        {
            List<DerNode> f = DerNode.ReadAll(der)[0].Children;
            List<DerNode> imprint = f[2].Children;
            HashAlgorithm = imprint[0].Children[0].Content;
            MessageImprint = f[2].Encoded;
            HashedMessage = imprint[1].Content;
            ResponseNonce = null;
            SerialNumber = f[3].Content;
            Time = ParseGeneralizedTime(System.Text.Encoding.ASCII.GetString(f[4].Content));
            TSANameSet = false;
            TSAName = new TElGeneralName();
            for (int i = 5; i < f.Count; i++)
            {
                if (f[i].Tag == 0x02)
                {
                    ResponseNonce = f[i].Content;
                }
                if (f[i].ContextSpecific && f[i].TagNumber == 0)
                {
                    List<DerNode> name = f[i].Children;
                    if (name.Count > 0)
                    {
                        TSAName = TElGeneralName.From(name[0]);
                        TSANameSet = true;
                    }
                }
            }
        }

        private static DateTime ParseGeneralizedTime(string s)
        {
            s = s.TrimEnd('Z');
            string[] formats = { "yyyyMMddHHmmss", "yyyyMMddHHmmss.FFFFFFF" };
            return DateTime.SpecifyKind(DateTime.ParseExact(s, formats, CultureInfo.InvariantCulture, DateTimeStyles.None), DateTimeKind.Utc);
        }

        /// <summary>The certificate of the signer of the token (null when the token does not carry it).</summary>
        public TElX509Certificate GetSignerCertificate()
        {
            if (m_oCms == null || m_oCms.SignerInfos.Count == 0 || m_oCms.SignerInfos[0].Certificate == null)
            {
                return null;
            }
            TElX509Certificate cert = new TElX509Certificate();
            cert.FromX509Certificate2(m_oCms.SignerInfos[0].Certificate);
            return cert;
        }

        public override void Dispose()
        {
            m_oCms = null;
        }
    }
}

namespace SBCMS
{
    /// <summary>A time-stamp token as a CMS signature carries it (its parsed info and certificates).</summary>
    public class TElCMSTimestamp : System.IDisposable
    {
        private readonly SBTSPClient.TElClientTSPInfo m_oInfo = new SBTSPClient.TElClientTSPInfo();
        private readonly byte[] m_oToken;
        private readonly byte[] m_oStampedData;
        private readonly int m_nParseResult;

        public TElCMSTimestamp(byte[] token) : this(token, null)
        {
        }

        /// <summary>A token over stampedData: the signer's signature value (signature time-stamp) or the content.</summary>
        internal TElCMSTimestamp(byte[] token, byte[] stampedData)
        {
            m_oToken = token;
            m_oStampedData = stampedData;
            m_nParseResult = m_oInfo.ParseCMS(token);
        }

        /// <summary>The signers of the token (a signed CMS message).</summary>
        public TElCMSSignature get_Signatures(int index)
        {
            TElSignedCMSMessage cms = new TElSignedCMSMessage();
            cms.Open(new System.IO.MemoryStream(m_oToken), null, 0, 0);
            return cms.get_Signatures(index);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// True when the authority's signature over the token checks out against the TSA certificate it carries and
        /// the token's imprint is the hash of the data it stamps (for a signature time-stamp the signer's signature value).
        /// </summary>
        public bool Validate()
        {
            if (m_nParseResult != 0 || m_oStampedData == null)
                return false;
            using (System.Security.Cryptography.HashAlgorithm hash = SBHashFunction.TElHashFunction.Create(SBConstants.__Global.GetHashAlgorithmByOID(m_oInfo.HashAlgorithm)))
                return hash != null && System.Linq.Enumerable.SequenceEqual(hash.ComputeHash(m_oStampedData), m_oInfo.HashedMessage);
        }

        public SBTSPClient.TElClientTSPInfo Info
        {
            get { return m_oInfo; }
        }

        public TElCustomCertStorage Certificates
        {
            get { return m_oInfo.Certificates; }
        }
    }
}
