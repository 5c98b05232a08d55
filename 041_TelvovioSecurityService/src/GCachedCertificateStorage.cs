/*
 * Copies the certificates of the Windows system stores named by each GCertStoreIdEnum value into
 * one in-memory TElMemoryCertStorage and answers lookups against that copy. The storage and the
 * index-to-store dictionary are only read through properties that first call RefreshCache.
 * RefreshCache rebuilds both when the storage is empty, has never been filled, or was filled more
 * than 30 minutes away from now. RefreshCertStorage appends only certificates not yet present and
 * records each new position in the dictionary, so store-filtered lookups walk the dictionary and
 * fetch certificates by index. Issuer and chain lookups are delegated to the memory storage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Security.Service
{
    public class GCachedCertificateStorage : GSBBObject
    {
        /// <summary>
        /// Null until the first rebuild, which forces the first property access to fill the cache.
        /// </summary>
        private DateTime? m_LastRefreshTime;
        /// <summary>
        /// Minutes; compared with the absolute difference between now and m_LastRefreshTime.
        /// </summary>
        private readonly int RefreshIntervalMin = 30;
        private SBCustomCertStorage.TElMemoryCertStorage m_CachedStoragePrivate = new SBCustomCertStorage.TElMemoryCertStorage();

        /// <summary>
        /// Key is a certificate's position in m_CachedStoragePrivate, value is the store it was
        /// read from. Duplicates are skipped while filling, so a certificate present in several
        /// stores keeps only the first store read, in enum order.
        /// </summary>
        private Dictionary<int, GCertStoreIdEnum> m_CertsBelongingsPrivate = new Dictionary<int, GCertStoreIdEnum>();

        public GCachedCertificateStorage(IGSecServiceLog logger = null) : base(logger)
        {
            // The license key is applied to the storage before any certificate is added to it.
            GSecServiceCommon.SetSBBLicenseKey(m_CachedStoragePrivate);
        }

        /// <summary>
        /// Get cached storages. If needed, refresh them before
        /// </summary>
        /// <returns></returns>
        private SBCustomCertStorage.TElMemoryCertStorage CachedStorage
        {
            get
            {
                // Each read runs the refresh check, so a full rebuild can happen on any access.
                RefreshCache(m_CachedStoragePrivate);
                return m_CachedStoragePrivate;
            }
        }

        /// <summary>
        /// Contains a mapping between indexes off certs in cached storage and GCertStoreIdEnum
        /// </summary>
        private Dictionary<int, GCertStoreIdEnum> CertsBelongings
        {
            get
            {
                // The storage is passed rather than the dictionary because one rebuild clears and
                // refills both together, which keeps the dictionary indexes matching storage
                // positions.
                RefreshCache(m_CachedStoragePrivate);
                return m_CertsBelongingsPrivate;
            }
        }

        /// <summary>
        /// After the base cleanup, both the storage and the dictionary are emptied and set to null,
        /// so later lookups through the properties cannot use the cache.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            m_CachedStoragePrivate.Clear();
            m_CachedStoragePrivate.Dispose();
            m_CachedStoragePrivate = null;

            m_CertsBelongingsPrivate.Clear();
            m_CertsBelongingsPrivate = null;
        }

        /// <summary>
        /// Read certificate storage with the given access type
        /// </summary>
        /// <param name="AccessType"></param>
        private void RefreshCertStorage(GCertStoreStorageAccessType AccessType, GCertStoreIdEnum storeId)
        {
            // Temporary Windows storage, used only to copy certificates and disposed when the
            // block ends.
            using (SBWinCertStorage.TElWinCertStorage tempWinStorage = new SBWinCertStorage.TElWinCertStorage())
            {
                GSecServiceCommon.SetSBBLicenseKey(tempWinStorage);

                tempWinStorage.SystemStores.BeginUpdate();
                tempWinStorage.SystemStores.Add(GCertStore.StoreIdToStoreName(storeId));
                tempWinStorage.SystemStores.EndUpdate();

                for (int i = 0; i < tempWinStorage.Count; i++)
                {
                    var curCert = tempWinStorage.get_Certificates(i);
                    // This check keeps a certificate found under several access types or stores
                    // from being added twice.
                    if (!m_CachedStoragePrivate.Contains(curCert))
                    {
                        m_CachedStoragePrivate.Add(curCert, false);
                        // Add appends, so the new certificate sits at Count - 1. Example: with 5
                        // certificates cached, the new one is at index 5 and is recorded as 5 ->
                        // storeId.
                        m_CertsBelongingsPrivate.Add(m_CachedStoragePrivate.Count - 1, storeId);
                    }
                }
            }
        }

        /// <summary>
        /// Read certificates into the given cache
        /// </summary>
        /// <param name="certStorage">Cache</param>
        internal void RefreshCache(SBCustomCertStorage.TElMemoryCertStorage certStorage)
        {
            // Example: last refresh at 10:00; a call at 10:20 (20 <= 30) reuses the cache, and a
            // call at 10:31 rebuilds it. An empty storage always rebuilds, so if no certificates
            // are found, every access re-reads the stores.
            if (certStorage == null || certStorage.Count == 0 || m_LastRefreshTime == null || Math.Abs(DateTime.Now.Subtract((DateTime)m_LastRefreshTime).TotalMinutes) > RefreshIntervalMin)
            {
                if (certStorage == null)
                {
                    certStorage = new SBCustomCertStorage.TElMemoryCertStorage();
                    GSecServiceCommon.SetSBBLicenseKey(certStorage);
                }

                // Storage and dictionary are cleared together so indexes restart at 0 in both. The
                // timestamp is set before reading.
                certStorage.Clear();
                m_LastRefreshTime = DateTime.Now;
                m_CertsBelongingsPrivate.Clear();
                // Each store id is read once per access type; RefreshCertStorage drops
                // certificates already cached.
                foreach (GCertStoreIdEnum storeId in Enum.GetValues(typeof(GCertStoreIdEnum)))
                {
                    RefreshCertStorage(GCertStoreStorageAccessType.CurrentUser, storeId);
                    RefreshCertStorage(GCertStoreStorageAccessType.LocalMachine, storeId);
                    RefreshCertStorage(GCertStoreStorageAccessType.CurrentService, storeId);
                }
            }
        }
        /// <summary>
        /// Get issuer certificate using cached data
        /// </summary>
        /// <param name="thumbprint"></param>
        /// <returns></returns>
        public GCertificate GetIssuerCertificate(string thumbprint)
        {
            // With a single argument, C# picks the non-params GetCertificate(string), which does
            // the hash lookup below. It returns null when the thumbprint is not cached.
            var cert = GetCertificate(thumbprint);
            if (cert != null)
            {
                return GetIssuerCertificate(cert);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Get issuer certificate using cached data
        /// </summary>
        /// <param name="cert"></param>
        /// <returns></returns>
        public GCertificate GetIssuerCertificate(GCertificate cert)
        {
            // The result is an index into the cached storage; a negative value means no issuer was
            // found.
            int issuerCertIndex = CachedStorage.GetIssuerCertificate(cert.SBBCert);

            if (issuerCertIndex >= 0)
            {
                return new GCertificate(CachedStorage.get_Certificates(issuerCertIndex));
            }

            return null;
        }
        /// <summary>
        /// Get certificate chain using cached data
        /// </summary>
        /// <param name="cert"></param>
        /// <returns></returns>
        public GCertificateChain GetCertificateChain(GCertificate cert, bool includeSelf)
        {
            // The chain comes from the cached storage, and the loop below can drop the certificate
            // itself.
            var buildedChain = CachedStorage.BuildChain(cert.SBBCert);
            List<GCertificate> chain = new List<GCertificate>();
            for (int i = 0; i < buildedChain.Count; i++)
            {
                var chainCert = new GCertificate(buildedChain.get_Certificates(i));
                // The certificate itself is recognised by thumbprint and skipped unless
                // includeSelf is true.
                if (!includeSelf && chainCert.Thumbprint == cert.Thumbprint)
                {
                    continue;
                }
                chain.Add(chainCert);
            }


            return GCertificateChain.Load(chain.ToArray(), null);
        }
        /// <summary>
        /// Get certificate chain using cached data
        /// </summary>
        /// <param name="thumbprint"></param>
        /// <returns></returns>
        public GCertificateChain GetCertificateChain(string thumbprint, bool includeSelf)
        {
            var cert = GetCertificate(thumbprint);
            if (cert != null)
            {
                return GetCertificateChain(cert, includeSelf);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Get all certificates from specified store
        /// </summary>
        /// <param name="storeIds"></param>
        /// <returns></returns>
        public GCertificate[] GetAllCertificates(params GCertStoreIdEnum[] storeIds)
        {
            // A null storeIds means every store. Calling with no store arguments passes an empty
            // array, which matches nothing and returns an empty result.
            List<GCertificate> result = new List<GCertificate>();

            foreach (var certs in CertsBelongings)
            {
                if (storeIds == null || storeIds.Contains(certs.Value))
                {
                    result.Add(new GCertificate(CachedStorage.get_Certificates(certs.Key)));
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Get certificate by thumbprint
        /// </summary>
        /// <param name="thumbprint"></param>
        /// <returns></returns>
        public GCertificate GetCertificate(string thumbprint, params GCertStoreIdEnum[] storeIds)
        {
            // This overload compares thumbprint strings with ==, so case must match. It returns
            // the first match in dictionary order.
            foreach (var certs in CertsBelongings)
            {
                if (storeIds == null || storeIds.Contains(certs.Value))
                {
                    if (new GCertificate(CachedStorage.get_Certificates(certs.Key)).Thumbprint == thumbprint)
                    {
                        return new GCertificate(CachedStorage.get_Certificates(certs.Key));
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Example: "ABC" has 3 digits, so length becomes 4 and 2 bytes are allocated. The first
        /// digit alone gives 0x0A, then "BC" gives 0xBC. "0x1F" skips the prefix and yields one
        /// byte, 0x1F.
        /// </summary>
        private static byte[] HexStringToByteArray(String value)
        {
            byte[] bytes = null;
            int actualLength = value.Length;
            // The prefix check is ordinal, so only a lowercase "0x" is skipped.
            int prefixLength = (value.StartsWith("0x", StringComparison.Ordinal)) ? 2 : 0;
            int length = actualLength - prefixLength;
            bool hasEvenLength = false;

            // hasEvenLength is set true when the digit count is odd; length is rounded up so the
            // lone leading digit gets its own byte.
            if (length % 2 != 0)
            {
                hasEvenLength = true;
                length = length + 1;
            }

            bytes = new byte[length / 2];
            int byteIndex = 0;

            if (hasEvenLength)
            {
                // The lone leading digit is stored unshifted, as the low half of byte 0, and the
                // pair loop then starts one character later.
                bytes[byteIndex++] = FromCharacterToByte(value[prefixLength], prefixLength);
                prefixLength++;
            }

            // Each pair forms one byte: the first digit is shifted into the high four bits and
            // OR-ed with the second.
            for (int i = prefixLength; i < value.Length; i += 2)
            {
                byte first_4_bit = FromCharacterToByte(value[i], i, 4);
                byte second_4_bit = FromCharacterToByte(value[i + 1], i + 1);

                bytes[byteIndex++] = (byte)(first_4_bit | second_4_bit);
            }

            return bytes;
        }

        /// <summary>
        /// Turns one hex character into its value, shifted left by shift bits. Example: 'b' (0x62)
        /// has the 0x20 bit set, so 0x62 + 10 - 0x61 = 11. With shift 4 this gives 0xB0. Other
        /// characters throw InvalidOperationException, naming the character and its index.
        /// </summary>
        private static byte FromCharacterToByte(char character, int index, int shift = 0)
        {
            byte value = (byte)character;

            if (((0x40 < value && 0x47 > value) || (0x60 < value && 0x67 > value)))
            {
                if (0x40 == (0x40 & value))
                {
                    if (0x20 == (0x20 & value))
                        value = (byte)(((value + 10) - 0x61) << shift);
                    else
                        value = (byte)(((value + 10) - 0x41) << shift);
                }
            }
            else if (0x29 < value && 0x40 > value)
                value = (byte)((value - 0x30) << shift);
            else
                throw new InvalidOperationException(string.Format("Character '{0}' at index '{1}' is not valid alphanumeric character.", character, index));

            return value;
        }

        /// <summary>
        /// Get Certificate by its thumbprint. If not found, null is returned
        /// </summary>
        /// <param name="thumbprint">Thumbprint</param>
        /// <returns></returns>
        public GCertificate GetCertificate(string thumbprint)
        {
            // Malformed hex makes FromCharacterToByte throw before any lookup is made.
            var certThumprint = HexStringToByteArray(thumbprint);
            // The lookup searches by the SHA-1 hash of the certificate, using the converted
            // thumbprint bytes.
            var lookupParams = new SBCustomCertStorage.TElCertificateLookup
            {
                Criteria = 4096,
                CertificateHash = certThumprint,
                CertificateHashAlgorithm = SBConstants.Unit.SB_ALGORITHM_DGST_SHA1
            };

            GSecServiceCommon.SetSBBLicenseKey(lookupParams);
            // FindFirst returns the index of the first match, or a negative value when there is
            // none.
            int index = CachedStorage.FindFirst(lookupParams);

            if (index >= 0)
            {
                return new GCertificate(CachedStorage.get_Certificates(index));
            }
            else
            {
                return null;
            }
        }
    }
}
