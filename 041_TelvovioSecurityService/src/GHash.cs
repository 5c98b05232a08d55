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
    public class GHash : IDisposable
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

        public string ComputeToHexa(byte[] data, GHashAlgEnum alg = GHashAlgEnum.SHA256)
        {
            byte[] hash = ComputeToBytes(data, alg);
            System.Text.StringBuilder sb = new System.Text.StringBuilder(hash.Length * 2);
            foreach (byte b in hash)
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Hash of the whole stream in hexadecimal form: a seekable stream is read from its start and left
        /// at the position it had.
        /// </summary>
        public string ComputeToHexa(System.IO.Stream data, GHashAlgEnum alg = GHashAlgEnum.SHA256)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            long position = data.CanSeek ? data.Position : 0;
            try
            {
                if (data.CanSeek)
                {
                    data.Seek(0, System.IO.SeekOrigin.Begin);
                }
                byte[] hash;
                using (HashAlgorithm h = CreateAlgorithm(alg))
                {
                    hash = h.ComputeHash(data);
                }
                System.Text.StringBuilder sb = new System.Text.StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
            finally
            {
                if (data.CanSeek)
                {
                    data.Seek(position, System.IO.SeekOrigin.Begin);
                }
            }
        }

        /// <summary>The same as ComputeToHexa of the stream (the name the trace lines use).</summary>
        public string HashOfStreamToHexa(System.IO.Stream data, GHashAlgEnum alg)
        {
            return ComputeToHexa(data, alg);
        }

        /// <summary>ComputeToHexa of the file's content.</summary>
        public string HashOfFileToHexa(string path, GHashAlgEnum alg)
        {
            using (System.IO.Stream data = System.IO.File.OpenRead(path))
                return ComputeToHexa(data, alg);
        }

        /// <summary>ComputeToBytes of the file's content.</summary>
        public byte[] HashOfFileToBytes(string path, GHashAlgEnum alg)
        {
            using (HashAlgorithm h = CreateAlgorithm(alg))
            using (System.IO.Stream data = System.IO.File.OpenRead(path))
                return h.ComputeHash(data);
        }

        /// <summary>The object identifier of the algorithm (GSecServiceCommon.HashAlgToOid).</summary>
        public static string GetHashOIDStatic(GHashAlgEnum alg)
        {
            return GSecServiceCommon.HashAlgToOid(alg);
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

        /// <summary>Holds nothing between calls; each hash object is released where it is used.</summary>
        public void Dispose()
        {
        }
    }
}
