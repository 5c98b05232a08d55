using System;
using Telvovio.General;

namespace Telvovio.Ele.Interface
{
    /// <summary>
    /// One hash of a stored file: the value in hex and the algorithm text, as the columns
    /// soubor_h/alg_h (soubor_h2/alg_h2, soubor_h3/alg_h3) of vas.wflsulo and vas.wflhixb keep them.
    /// A new instance holds null values, which are written as database nulls.
    /// </summary>
    [Serializable]
    public class GOneHashInfo
    {
        public GString Hash = new GString();
        public GString HashAlg = new GString();

        public GOneHashInfo()
        {
        }

        public GOneHashInfo(GString hash, GString hashAlg)
        {
            Hash = hash ?? new GString();
            HashAlg = hashAlg ?? new GString();
        }

        /// <summary>A hash with the object identifier of its algorithm.</summary>
        public GOneHashInfo(string hash, Telvovio.Security.Service.GSecServiceCommon.HashAlgEnum alg)
            : this(new GString(hash), new GString(Telvovio.Security.Service.GSecServiceCommon.HashAlgToOid((Telvovio.General.ApplicationInterface.GHashAlgEnum)alg)))
        {
        }

        /// <summary>
        /// Whether both hashes are of one algorithm and have one value (trimmed, ignoring case);
        /// a missing hash equals nothing.
        /// </summary>
        public bool Compare(GOneHashInfo other)
        {
            if (other == null || IsEmpty(Hash) || IsEmpty(other.Hash))
                return false;
            if (!string.Equals(Text(HashAlg), Text(other.HashAlg), StringComparison.OrdinalIgnoreCase))
                return false;
            return string.Equals(Text(Hash), Text(other.Hash), StringComparison.OrdinalIgnoreCase);
        }

        public override string ToString()
        {
            return Text(HashAlg) + ": " + Text(Hash);
        }

        private static bool IsEmpty(GString value)
        {
            return value == null || value.IsNullOrEmpty;
        }

        private static string Text(GString value)
        {
            return IsEmpty(value) ? "" : value.Value.Trim();
        }
    }

    /// <summary>
    /// The three hashes kept of a stored file: SHA-1, SHA-2 (SHA-256) and MD5; a hash that was
    /// not computed stays empty.
    /// </summary>
    [Serializable]
    public class GAllHashesInfo
    {
        public GOneHashInfo Sha1 = new GOneHashInfo();
        public GOneHashInfo Sha2 = new GOneHashInfo();
        public GOneHashInfo MD5 = new GOneHashInfo();
    }
}
