using System;
using System.Security.Cryptography;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;

namespace Telvovio.General
{
    /// <summary>
    /// Hash of a buffer by the algorithm of GHashAlgEnum; the hexadecimal form is upper case, two
    /// digits a byte (as GSecServiceCommon.BytesToHexaString writes it).
    /// </summary>
    public class GHash
    {
        private IGSecServiceLog m_oLogger;

        public GHash()
        {
        }

        public GHash(IGSecServiceLog logger)
        {
            m_oLogger = logger;
        }

        public byte[] ComputeToBytes(byte[] data, GHashAlgEnum alg)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            using (HashAlgorithm hash = CreateAlgorithm(alg))
            {
                return hash.ComputeHash(data);
            }
        }

        public string ComputeToHexa(byte[] data, GHashAlgEnum alg)
        {
            byte[] hash = ComputeToBytes(data, alg);
            System.Text.StringBuilder sb = new System.Text.StringBuilder(hash.Length * 2);
            foreach (byte b in hash)
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        private HashAlgorithm CreateAlgorithm(GHashAlgEnum alg)
        {
            switch (alg)
            {
                case GHashAlgEnum.SHA1:
                    return SHA1.Create();
                case GHashAlgEnum.SHA256:
                    return SHA256.Create();
                case GHashAlgEnum.SHA384:
                    return SHA384.Create();
                case GHashAlgEnum.SHA512:
                    return SHA512.Create();
                case GHashAlgEnum.MD5:
                    return MD5.Create();
                case GHashAlgEnum.RIPEMD160:
                    return RIPEMD160.Create();
                default:
                    if (m_oLogger != null)
                    {
                        m_oLogger.WriteLn("Hash algorithm {0} is not supported", alg);
                    }
                    throw new NotSupportedException(string.Format("Hash algorithm {0} is not supported", alg));
            }
        }
    }
}
