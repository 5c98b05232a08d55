// Stand-in for SecureBlackbox (SecureBlackbox.dll): namespaces SBASN1Tree (a DER tree of tags),
// SBConstants (hash algorithm constants by OID), SBPKCS7Utils (AlgorithmIdentifier), SBCryptoProv and
// SBHashFunction (a hash over .NET's System.Security.Cryptography).
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using SBStandIn;

namespace SBASN1Tree
{
    public abstract class TElASN1CustomTag
    {
        public byte TagId;

        public abstract bool IsConstrained { get; }

        /// <summary>True when the tag byte is tagId and the tag is constructed as asked.</summary>
        public bool CheckType(byte tagId, bool constrained)
        {
            return TagId == tagId && IsConstrained == constrained;
        }

        internal static TElASN1CustomTag From(DerNode node)
        {
            TElASN1CustomTag tag;
            if (node.Constructed)
            {
                TElASN1ConstrainedTag c = new TElASN1ConstrainedTag();
                foreach (DerNode child in node.Children)
                    c.m_Fields.Add(From(child));
                tag = c;
            }
            else
            {
                tag = new TElASN1SimpleTag { Content = node.Content };
            }
            tag.TagId = (byte)node.Tag;
            return tag;
        }
    }

    public class TElASN1SimpleTag : TElASN1CustomTag
    {
        public byte[] Content;

        public override bool IsConstrained
        {
            get { return false; }
        }
    }

    public class TElASN1ConstrainedTag : TElASN1CustomTag
    {
        internal readonly List<TElASN1CustomTag> m_Fields = new List<TElASN1CustomTag>();

        public override bool IsConstrained
        {
            get { return true; }
        }

        public int Count
        {
            get { return m_Fields.Count; }
        }

        public TElASN1CustomTag GetField(int index)
        {
            return index >= 0 && index < m_Fields.Count ? m_Fields[index] : null;
        }

        /// <summary>Reads the DER elements of the buffer as the fields of this tag; false when it is no DER.</summary>
        public bool LoadFromBuffer(byte[] buffer)
        {
            m_Fields.Clear();
            try
            {
                foreach (DerNode node in DerNode.ReadAll(buffer))
                    m_Fields.Add(From(node));
                return true;
            }
            catch (Exception)
            {
                m_Fields.Clear();
                return false;
            }
        }
    }

    public static class __Global
    {
        /// <summary>The content of the first DER value in data; tagId gets its tag.</summary>
        public static byte[] ASN1ReadSimpleValue(byte[] data, ref int tagId)
        {
            DerNode node = DerNode.ReadAll(data)[0];
            tagId = node.Tag;
            return node.Content;
        }

        public static bool G_ASN1UseGlobalTagCache;
    }
}

namespace SBConstants
{
    public static class __Global
    {
        public const int SB_ALGORITHM_UNKNOWN = 0x7FFF;

        /// <summary>id-data (1.2.840.113549.1.7.1) as OID content bytes.</summary>
        public static readonly byte[] SB_OID_PKCS7_DATA = DerNode.OidFromString("1.2.840.113549.1.7.1");

        /// <summary>Name attribute OIDs as content bytes (organizational unit as a Latin-1 string of them).</summary>
        public static readonly byte[] SB_CERT_OID_COUNTRY = DerNode.OidFromString("2.5.4.6");
        public static readonly byte[] SB_CERT_OID_STATE_OR_PROVINCE = DerNode.OidFromString("2.5.4.8");
        public static readonly byte[] SB_CERT_OID_LOCALITY = DerNode.OidFromString("2.5.4.7");
        public static readonly byte[] SB_CERT_OID_ORGANIZATION = DerNode.OidFromString("2.5.4.10");
        public const string SB_CERT_OID_ORGANIZATION_UNIT = "\x55\x04\x0B";
        public static readonly byte[] SB_CERT_OID_COMMON_NAME = DerNode.OidFromString("2.5.4.3");
        public static readonly byte[] SB_CMC_OID_ADD_EXTENSIONS = DerNode.OidFromString("1.3.6.1.5.5.7.7.2");

        private static readonly Dictionary<string, int> s_HashByOid = new Dictionary<string, int>
        {
            { "1.3.14.3.2.26", 0x7101 },            // SHA1
            { "1.2.840.113549.2.5", 0x7102 },       // MD5
            { "1.2.840.113549.2.2", 0x7103 },       // MD2
            { "2.16.840.1.101.3.4.2.1", 0x7104 },   // SHA256
            { "2.16.840.1.101.3.4.2.2", 0x7105 },   // SHA384
            { "2.16.840.1.101.3.4.2.3", 0x7106 },   // SHA512
            { "2.16.840.1.101.3.4.2.4", 0x7107 },   // SHA224
            { "1.2.840.113549.2.4", 0x7108 },       // MD4
            { "1.3.36.3.2.1", 0x7109 },             // RIPEMD160
        };

        /// <summary>The hash algorithm constant (SB_ALGORITHM_DGST_*) of an OID given as its DER content bytes.</summary>
        public static int GetHashAlgorithmByOID(byte[] oid)
        {
            int alg;
            return s_HashByOid.TryGetValue(DerNode.OidToString(oid), out alg) ? alg : SB_ALGORITHM_UNKNOWN;
        }

        internal static string GetOidByHashAlgorithm(int alg)
        {
            foreach (KeyValuePair<string, int> p in s_HashByOid)
                if (p.Value == alg)
                    return p.Key;
            return null;
        }
    }
}

namespace SBConstants
{
    /// <summary>The hash algorithm constants (SB_ALGORITHM_DGST_*) of __Global's OID table.</summary>
    public static class Unit
    {
        public const int SB_ALGORITHM_DGST_SHA1 = 0x7101;
        public const int SB_ALGORITHM_DGST_SHA256 = 0x7104;
    }
}

namespace SBPKCS7Utils
{
    /// <summary>IssuerAndSerialNumber of a signer's certificate.</summary>
    public class TElPKCS7Issuer
    {
        public byte[] SerialNumber;
    }

    public static class __Global
    {
        /// <summary>AlgorithmIdentifier ::= SEQUENCE { algorithm OID, parameters ANY OPTIONAL }; 0 when read.</summary>
        public static int ProcessAlgorithmIdentifier(SBASN1Tree.TElASN1CustomTag tag, ref byte[] algorithm, ref byte[] parameters, bool implicitTagging)
        {
            SBASN1Tree.TElASN1ConstrainedTag seq = tag as SBASN1Tree.TElASN1ConstrainedTag;
            if (seq == null || seq.Count < 1 || (!implicitTagging && seq.TagId != 0x30))
                return 1;
            SBASN1Tree.TElASN1SimpleTag oid = seq.GetField(0) as SBASN1Tree.TElASN1SimpleTag;
            if (oid == null || oid.TagId != 0x06)
                return 1;
            algorithm = oid.Content;
            SBASN1Tree.TElASN1SimpleTag par = seq.GetField(1) as SBASN1Tree.TElASN1SimpleTag;
            parameters = par != null ? par.Content : new byte[0];
            return 0;
        }
    }
}

namespace SBCryptoProv
{
    public class TElCustomCryptoProvider
    {
    }
}

namespace SBHashFunction
{
    public class TElHashFunction : IDisposable
    {
        private readonly HashAlgorithm m_Hash;

        public TElHashFunction(int algorithm, SBCryptoProv.TElCustomCryptoProvider provider)
        {
            m_Hash = Create(algorithm);
            if (m_Hash == null)
                throw new NotSupportedException("Unsupported hash algorithm " + algorithm);
        }

        internal static HashAlgorithm Create(int algorithm)
        {
            switch (algorithm)
            {
                case 0x7101: return SHA1.Create();
                case 0x7102: return MD5.Create();
                case 0x7104: return SHA256.Create();
                case 0x7105: return SHA384.Create();
                case 0x7106: return SHA512.Create();
                case 0x7109: return RIPEMD160.Create();
                default: return null;
            }
        }

        public void Update(byte[] buffer, int start, int count)
        {
            m_Hash.TransformBlock(buffer, start, count, null, 0);
        }

        public byte[] Finish()
        {
            m_Hash.TransformFinalBlock(new byte[0], 0, 0);
            return m_Hash.Hash;
        }

        public void Dispose()
        {
            m_Hash.Dispose();
        }
    }
}
