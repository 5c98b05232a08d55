using System;
using System.Collections.Generic;

namespace Telvovio.Support.Tools
{
    /// <summary>
    /// One node of a DER encoded ASN.1 structure (tag, content and, for a constructed tag, its child nodes).
    /// Callers load the value of a certificate extension and walk its children (key identifiers, OIDs of
    /// qualified statements).
    /// </summary>
    public class Asn1Node
    {
        private const byte TagOid = 0x06;
        private const byte ConstructedFlag = 0x20;

        private byte m_Tag;
        private byte[] m_Data = new byte[0];
        private readonly List<Asn1Node> m_Children = new List<Asn1Node>();

        /// <summary>
        /// Tag byte of the node (for example 0x30 SEQUENCE, 0x06 OBJECT IDENTIFIER, 0x80 context tag [0]).
        /// </summary>
        public byte Tag
        {
            get { return m_Tag; }
        }

        /// <summary>
        /// Name of the universal tag (SEQUENCE, SET, OBJECT IDENTIFIER, INTEGER ...); a context or
        /// application tag is named by its class and number (e.g. "[0]").
        /// </summary>
        public string TagName
        {
            get
            {
                switch (m_Tag & 0xDF)
                {
                    case 0x01: return "BOOLEAN";
                    case 0x02: return "INTEGER";
                    case 0x03: return "BIT STRING";
                    case 0x04: return "OCTET STRING";
                    case 0x05: return "NULL";
                    case 0x06: return "OBJECT IDENTIFIER";
                    case 0x0A: return "ENUMERATED";
                    case 0x0C: return "UTF8String";
                    case 0x10: return "SEQUENCE";
                    case 0x11: return "SET";
                    case 0x13: return "PrintableString";
                    case 0x14: return "T61String";
                    case 0x16: return "IA5String";
                    case 0x17: return "UTCTime";
                    case 0x18: return "GeneralizedTime";
                    case 0x1E: return "BMPString";
                }
                if ((m_Tag & 0xC0) == 0x80)
                    return "[" + (m_Tag & 0x1F) + "]";
                return "0x" + m_Tag.ToString("X2");
            }
        }

        /// <summary>
        /// Content bytes of the node, without tag and length.
        /// </summary>
        public byte[] Data
        {
            get { return m_Data; }
        }

        public int ChildNodeCount
        {
            get { return m_Children.Count; }
        }

        public Asn1Node GetChildNode(int index)
        {
            return m_Children[index];
        }

        /// <summary>
        /// Loads the first DER element of data. Bytes after it are ignored.
        /// </summary>
        public void LoadData(byte[] data)
        {
            if (data == null)
                throw new ArgumentNullException("data");
            int offset = 0;
            Load(data, ref offset, data.Length);
        }

        /// <summary>
        /// Dotted form of the OID held by this node (e.g. "0.4.0.1862.1.1"); empty when the node is no OBJECT IDENTIFIER.
        /// </summary>
        public string GetOid()
        {
            if (m_Tag != TagOid || m_Data.Length == 0)
                return "";
            List<string> parts = new List<string>();
            ulong value = 0;
            bool first = true;
            foreach (byte b in m_Data)
            {
                value = (value << 7) | (ulong)(b & 0x7F);
                if ((b & 0x80) != 0)
                    continue;
                if (first)
                {
                    // the first subidentifier holds the first two arcs: 40 * X + Y (X is at most 2)
                    ulong x = value < 40 ? 0UL : (value < 80 ? 1UL : 2UL);
                    parts.Add(x.ToString());
                    parts.Add((value - 40 * x).ToString());
                    first = false;
                }
                else
                {
                    parts.Add(value.ToString());
                }
                value = 0;
            }
            return string.Join(".", parts.ToArray());
        }

        private void Load(byte[] data, ref int offset, int end)
        {
            if (offset + 2 > end)
                throw new FormatException("ASN.1 data too short");
            m_Tag = data[offset++];
            if ((m_Tag & 0x1F) == 0x1F)
                throw new FormatException("ASN.1 multi-byte tags are not supported");
            int length = data[offset++];
            if ((length & 0x80) != 0)
            {
                int count = length & 0x7F;
                if (count == 0 || count > 4 || offset + count > end)
                    throw new FormatException("ASN.1 length is not DER");
                length = 0;
                for (int i = 0; i < count; i++)
                    length = (length << 8) | data[offset++];
            }
            if (length < 0 || offset + length > end)
                throw new FormatException("ASN.1 length exceeds the data");
            m_Data = new byte[length];
            Buffer.BlockCopy(data, offset, m_Data, 0, length);
            int contentEnd = offset + length;
            m_Children.Clear();
            if ((m_Tag & ConstructedFlag) != 0)
            {
                while (offset < contentEnd)
                {
                    Asn1Node child = new Asn1Node();
                    child.Load(data, ref offset, contentEnd);
                    m_Children.Add(child);
                }
            }
            offset = contentEnd;
        }
    }

    public static class Asn1Util
    {
        /// <summary>
        /// Bytes as upper-case hex digits without separators (e.g. {0x0A, 0xBC} gives "0ABC").
        /// </summary>
        public static string ToHexString(byte[] data)
        {
            if (data == null)
                return "";
            return BitConverter.ToString(data).Replace("-", "");
        }
    }
}
