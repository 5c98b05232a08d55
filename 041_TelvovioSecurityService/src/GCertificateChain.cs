/*
 * Builds and checks a certificate chain made of a signing certificate, an unordered list of
 * intermediate issuers (Publishers) and a self-issued Root, all held as GCertificate objects. The
 * static Load methods pick a signing certificate, with GetTopMostCertificate when none is given.
 * ConstructChain then climbs from it through the supplied certificates, and through issuers
 * downloaded from a store when one allows it, filling Root and Publishers. IsIssuer decides each
 * child-to-issuer link that ConstructChain, SortPublishers and GetTopMostCertificate follow.
 * IsChainComplete and TryCompleteChain check the result and top it up from the store, and Dispose
 * releases what the chain holds.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Telvovio.Security.Service {
    [Serializable]
    public class GCertificateChain : GCertStoreBasedObject {
        /// <summary>
        /// Highest certificate in chain (root)
        /// </summary>
        public GCertificate Root { get; set; }

        /// <summary>
        /// Entity certificate (signing certificate)
        /// </summary>
        public GCertificate SigningCert;

        /// <summary>
        /// Dispose disposes SigningCert only when this is true; Publishers and Root are disposed
        /// regardless.
        /// </summary>
        private bool m_AllowDisposeSigningCert;
        /// <summary>
        /// Top certificate of chain
        /// </summary>
        public GCertificate TopCertificate {
            // Sorts the chain as signing certificate, publishers, root and returns the first entry
            // that issued none of the others, which for a linked chain is SigningCert; an empty
            // chain gives null.
            get { return GetTopMostCertificate(GetSortedChain().ToArray()); }
        }


        /// <summary>
        /// Certificate Authorities that issues certificate in the chain
        /// </summary>
        public GThreadSafeList<GCertificate> Publishers = new GThreadSafeList<GCertificate>();


        public GCertificateChain(IGCertificateStore store, IGDocConvLog logger = null) : base(store, logger) {
        }

        public GCertificateChain(IGDocConvLog logger = null) : base(null, logger) {
        }

        /// <summary>
        /// Newtonsoft.Json uses this when deserializing; it chains to the logger constructor, so
        /// both store and logger start null.
        /// </summary>
        [JsonConstructor]
        public GCertificateChain() : this((IGDocConvLog)null) {
        }

        /// <summary>
        /// Disposes each publisher and the root, then nulls Publishers and Root, so a second call
        /// skips those steps. When ConstructChain made a self-issued signing certificate the Root,
        /// both fields hold the same object, and disposing Root disposes the signing certificate
        /// whatever m_AllowDisposeSigningCert says.
        /// </summary>
        public override void Dispose() {
            if (m_AllowDisposeSigningCert)
                SigningCert.Dispose();
            if (Publishers != null) {
                foreach (var item in Publishers) {
                    item.Dispose();
                }
                Publishers.Clear();
            }
            Publishers = null;
            if (Root != null) {
                Root.Dispose();
                Root = null;
            }
        }

        /// <summary>
        /// Compares thumbprints case-insensitively through ToUpper, checking the signing
        /// certificate, then Root, then Publishers. "ab12" still matches "AB12". GetGCertificate
        /// returns Root itself, since it is already a GCertificate.
        /// </summary>
        public GCertificate Find(string thumbprint) {
            if (SigningCert != null && SigningCert.Thumbprint.ToUpper() == thumbprint.ToUpper()) {
                return SigningCert;
            }
            if (Root != null && Root.Thumbprint.ToUpper() == thumbprint.ToUpper()) {
                return GetGCertificate(Root);
            }
            if (Publishers != null) {
                return Publishers.Find(item => item.Thumbprint.ToUpper() == thumbprint.ToUpper());
            }
            return null;
        }


        /// <summary>
        /// Determines top most certificate of a given certificate chain
        /// </summary>
        /// <param name="certs">Certificate chain</param>
        /// <returns>Top most certificate</returns>
        internal static IGCertificate GetTopMostCertificate(IList<IGCertificate> certs) {
            // Returns the first certificate, in list order, that issued none of the listed
            // certificates, which is the signing end of a linked set.
            if (certs == null || certs.Count == 0)
                return null;

            // The inner loop includes the candidate itself, so a self-issued certificate counts as
            // an issuer. For [root, intermediate, leaf], root issues itself and intermediate
            // issued leaf, so leaf is returned at index 2. If every entry issued something, as a
            // lone self-issued root does, the loop runs out and certs[0] is returned.
            int index = 0;
            bool hasIssuer = false;
            IGCertificate cert = certs[0];
            do {
                IGCertificate potential = certs[index];
                hasIssuer = false;
                for (int j = 0; j < certs.Count; j++) {
                    if (IsIssuer(certs[j], potential)) {
                        hasIssuer = true;
                        break;
                    }
                }
                if (!hasIssuer) {
                    cert = potential;
                }
                index++;
            } while (hasIssuer && index < certs.Count);
            return cert;
        }

        /// <summary>
        /// Determines top most certificate of a given certificate chain
        /// </summary>
        /// <param name="certs">Certificate chain</param>
        /// <returns>Top most certificate</returns>
        internal static GCertificate GetTopMostCertificate(GCertificate[] certs) {
            // This is the same search over a GCertificate array. Its IsIssuer calls resolve to the
            // GCertificate overload, which wraps both arguments in GCertificateInfoDTO.
            if (certs == null || certs.Length == 0)
                return null;

            int index = 0;
            GCertificate cert = certs[0];
            bool hasIssuer = false;
            do {
                GCertificate potential = certs[index];
                hasIssuer = false;
                for (int j = 0; j < certs.Length; j++) {
                    if (IsIssuer(certs[j], potential)) {
                        hasIssuer = true;
                        break;
                    }
                }
                if (!hasIssuer) {
                    cert = potential;
                }
                index++;
            } while (hasIssuer && index < certs.Length);
            return cert;
        }

        /// <summary>
        /// Adds the SBBCert of each publisher in list order, then the root's, to a new in-memory
        /// storage; the signing certificate is not added.
        /// </summary>
        internal SBCustomCertStorage.TElMemoryCertStorage GetSbbCertStorage() {
            var sbbStore = new SBCustomCertStorage.TElMemoryCertStorage();
            foreach (var item in Publishers) {
                sbbStore.Add(item.SBBCert, true);
            }
            if (Root != null) {
                sbbStore.Add(Root.SBBCert, true);
            }
            return sbbStore;
        }

        /// <summary>
        /// topMostCertificate, or the computed top-most certificate when it is null, is passed to
        /// ConstructChain. When neither exists, no chain is constructed.
        /// </summary>
        public static GCertificateChain Load(IGCertificateStore store, GCertificateInfoDTO topMostCertificate, params GCertificateInfoDTO[] allCertificates) {
            // The chain itself gets no store; the store argument goes only to ConstructChain,
            // where it drives issuer downloads.
            GCertificateChain chain = new GCertificateChain();
            IGCertificate top = topMostCertificate ?? GetTopMostCertificate(allCertificates);
            if (top != null) {
                // ConstructChain reassigns SigningCert from top through GetGCertificate, replacing
                // the object created here.
                chain.SigningCert = new GCertificate(top);
                ConstructChain(chain, top, out _, store, allCertificates);
            }
            return chain;
        }



        public static GCertificateChain Load(GCertificateInfoDTO signingCertificate, GCertificateInfoDTO[] allCertificates, out List<GCertificateInfoDTO> addedCerts) {
            addedCerts = new List<GCertificateInfoDTO>();
            GCertificateChain chain = new GCertificateChain();
            IGCertificate top = signingCertificate ?? GetTopMostCertificate(allCertificates);
            if (top != null) {
                chain.SigningCert = new GCertificate(top);
                ConstructChain(chain, top, out var added, null, allCertificates);
                // With a null store ConstructChain downloads nothing, so every reported
                // certificate is an element of allCertificates, and the as cast keeps each one as
                // the GCertificateInfoDTO it was.
                foreach (var item in added) {
                    addedCerts.Add(item as GCertificateInfoDTO);
                }
            }
            return chain;
        }

        public static GCertificateChain Load(GCertificateInfoDTO[] certificates, IGCertificateStore store = null) {
            GCertificateChain chain = new GCertificateChain(store);

            if (certificates != null && certificates.Length > 0) {
                // ConstructChain keeps this new GCertificate as SigningCert, because
                // GetGCertificate returns GCertificate inputs unchanged.
                chain.SigningCert = new GCertificate(GetTopMostCertificate(certificates));

                if (chain.SigningCert != null) {
                    ConstructChain(chain, chain.SigningCert, out _, store, certificates);
                }
            }

            return chain;
        }

        public static GCertificateChain Load(GCertificate[] certificates, IGCertificateStore store = null) {
            GCertificateChain chain = new GCertificateChain(store);

            if (certificates != null && certificates.Length > 0) {
                // Here SigningCert is the array element itself, which ConstructChain then filters
                // out of its working list by thumbprint.
                chain.SigningCert = GetTopMostCertificate(certificates);

                if (chain.SigningCert != null) {
                    ConstructChain(chain, chain.SigningCert, out _, store, certificates);
                }
            }

            return chain;
        }

        /// <summary>
        /// Walks upward from the signing certificate. Each pass scans the remaining inputs for the
        /// issuer of the current parent, records it as Root when self-issued or as a new publisher
        /// otherwise, and moves parent up to it. addedCerts lists the recorded certificates in the
        /// order found, never the signing certificate itself. With a null or empty certificates
        /// array only SigningCert is set, and no download is tried.
        /// </summary>
        private static void ConstructChain(GCertificateChain chain, IGCertificate signingCert, out List<IGCertificate> addedCerts, IGCertificateStore store, params IGCertificate[] certificates) {
            addedCerts = new List<IGCertificate>();
            IGCertificate parent = chain.SigningCert = GetGCertificate(signingCert);

            if (certificates != null && certificates.Length != 0) {
                var remaining = new List<IGCertificate>(certificates);
                // Drops every input whose thumbprint equals the signing certificate's, exact and
                // case-sensitive. The loop iterates the separate list that FindAll returns, which
                // is why remaining may change inside it.
                foreach (var certificate in remaining.FindAll(item => item.Thumbprint == signingCert.Thumbprint)) {
                    remaining.Remove(certificate);
                }


                // A self-issued signing certificate is its own root, so Root and SigningCert then
                // refer to the same object.
                if (IsIssuer(chain.SigningCert, chain.SigningCert)) {
                    chain.Root = chain.SigningCert;
                }
                // With 4 inputs MaxAttempts is 16. The cap is checked after the increment, so the
                // loop can run 17 passes. Inputs that never link to the chain stay in remaining
                // and keep the loop going until that cap.
                double MaxAttempts = Math.Pow(certificates.Length, 2);
                double attempts = 0;
                do {
                    attempts++;
                    var found = new List<IGCertificate>();
                    bool addedCert = false;
                    foreach (var cert in remaining) {
                        // Parent advances within the pass, so issuers listed child-first are
                        // climbed together. With remaining [intermediate, root] and a leaf parent,
                        // one pass takes both, while [root, intermediate] needs two passes.
                        if (IsIssuer(parent, cert)) {
                            if (IsIssuer(cert, cert)) {
                                addedCerts.Add(cert);
                                chain.Root = GetGCertificate(cert);
                            }
                            else {
                                if (chain.Publishers != null) {
                                    // A publisher whose thumbprint, compared case-insensitively,
                                    // is already listed is not added again. It still becomes
                                    // parent and is still removed from remaining.
                                    if (chain.Publishers.Find(item => item.Thumbprint.ToUpper() == cert.Thumbprint.ToUpper()) == null) {
                                        addedCerts.Add(cert);
                                        chain.Publishers.Add(GetGCertificate(cert));
                                    }
                                }
                            }
                            parent = GetGCertificate(cert);
                            found.Add(cert);
                            addedCert = true;
                        }
                    }

                    // The store is asked only after a pass found no local issuer, and only when it
                    // allows downloads. A downloaded certificate never enters remaining; the walk
                    // just continues from it.
                    if (!addedCert && store != null && store.AllowDownloadIssuerCert) {
                        // The downloaded certificate is disposed when this block ends. For that
                        // reason Root, Publishers, addedCerts and parent get new GCertificate
                        // copies.
                        using (var l_Cert = store.GetIssuerCertificate(parent)) {
                            if (l_Cert != null) {
                                if (IsIssuer(l_Cert, l_Cert)) {
                                    addedCerts.Add(new GCertificate(l_Cert));
                                    chain.Root = new GCertificate(l_Cert);
                                }
                                else {
                                    if (chain.Publishers != null) {
                                        if (chain.Publishers.Find(item => item.Thumbprint.ToUpper() == l_Cert.Thumbprint.ToUpper()) == null) {
                                            addedCerts.Add(new GCertificate(l_Cert));
                                            chain.Publishers.Add(new GCertificate(l_Cert));
                                        }
                                    }
                                }
                                parent = new GCertificate(l_Cert);
                                addedCert = true;
                            }
                        }
                    }

                    // Removal waits until the foreach ends, since changing a List during
                    // enumeration throws InvalidOperationException.
                    foreach (var item in found) {
                        remaining.Remove(item);
                    }

                } while (remaining.Count > 0 && attempts <= MaxAttempts);
            }
        }

        /// <summary>
        /// Keeps object identity for GCertificate inputs and builds a new GCertificate from RawData
        /// for any other IGCertificate.
        /// </summary>
        private static GCertificate GetGCertificate(IGCertificate cert) {
            if (cert is GCertificate typed)
                return typed;
            else return new GCertificate(cert.RawData);
        }

        /// <summary>
        /// Builds onto this instance: existing Root and Publishers are kept, ConstructChain adds
        /// only publishers with new thumbprints, and it may replace Root. Because certificates is a
        /// params array, Load(cert, store) with no further arguments passes an empty array, so
        /// ConstructChain still runs and sets SigningCert. Only an explicit null reaches the else
        /// branch.
        /// </summary>
        public void Load(GCertificate signingCert, IGCertificateStore store, params GCertificate[] certificates) {
            // Build chain
            if (certificates != null) {
                ConstructChain(this, signingCert, out _, store, certificates);
            }
            else if (signingCert != null) {
                SigningCert = signingCert;
            }
        }

        /// <summary>
        /// With no store, no issuer can be downloaded.
        /// </summary>
        public void Load(GCertificate signingCert, params GCertificate[] certificates) {
            // Build chain
            if (certificates != null) {
                ConstructChain(this, signingCert, out _, null, certificates);
            }
            else if (signingCert != null) {
                SigningCert = signingCert;
            }
        }





        /// <summary>
        /// Gets certificate chain from certificate store
        /// </summary>
        /// <param name="topCertificateThumbprint">Top certificate thumbprint (signing certificate thumbprint)</param>
        /// <param name="logger">Logger</param>
        /// <param name="store">Certificate store</param>
        /// <returns>Chain or null</returns>
        public static GCertificateChain LoadByThumbprint(string topCertificateThumbprint, IGDocConvLog logger = null, IGCertificateStore store = null) {
            // Both lookups use the same store and thumbprint, and the chain's SigningCert is
            // replaced by the store's signing certificate. The cast throws InvalidCastException
            // for a non-null certificate of another type. A null chain is returned as null.
            IGCertificateStore l_Store = store ?? new GCertStore(logger);
            var SigningCert = l_Store.GetCertificateForSign(topCertificateThumbprint);
            GCertificateChain chain = l_Store.GetCertificateChain(topCertificateThumbprint);
            if (chain != null) chain.SigningCert = (GCertificate)SigningCert;
            return chain;
        }


        /// <summary>
        /// Tests if a chain is complete
        /// </summary>
        /// <param name="err">Error message if failed</param>
        /// <returns>True if chain is complete</returns>
        public bool IsChainComplete(out string err) {
            bool bRet = true;
            err = "";

            if (SigningCert == null) {
                err += GResources.GetResourceText(29550058); //Certificate for signing not set;
                return false;
            }
            // A missing Root is tolerated only when the signing certificate's Issuer and Subject
            // are equal as exact strings.
            if (Root == null) {
                // Missing root
                if (SigningCert.Issuer != SigningCert.Subject) {
                    err += GResources.GetResourceText(29550059); //  Root certificate is not set;
                    bRet = false;
                }
            }
            // As in the Dto version, an empty Publishers list also counts as missing. Such a chain
            // is complete only when the root issued the signing certificate directly.
            if (Publishers == null || Publishers.Count == 0) {
                // Missing publisher(s)
                if (Root == null || !IsIssuer(SigningCert, Root)) {
                    // Added when there are no publishers and Root did not directly issue the
                    // signing certificate. A self-named signing certificate with Root null passes
                    // the root check above but fails here. A non-empty Publishers list passes
                    // without any check on how its members link.
                    err += GResources.GetResourceText(29550060);// "Missing at least one certificate authority that issued the certificate in this chain! The chain is probably corrupt.";
                    bRet = false;
                }
            }
            return bRet;
        }


        /// <summary>
        /// Tries to complete an incomplete chain from the cert store
        /// </summary>
        /// <param name="err">Error message if unsuccessful</param>
        /// <returns>True if successful</returns>
        public bool TryCompleteChain(out string err) {
            return TryCompleteChain(out err, out _);
        }

        /// <summary>
        /// Tries to complete an incomplete chain from the cert store
        /// </summary>
        /// <param name="err">Error message if unsuccessful</param>
        /// <param name="addedCerts">List of certificates added to chain</param>
        /// <returns>True if successful</returns>
        public bool TryCompleteChain(out string err, out List<GCertificate> addedCerts) {
            addedCerts = new List<GCertificate>();
            err = "";
            try {

                // A complete chain returns true at once, with err empty and the store not asked.
                if (IsChainComplete(out _)) {
                    return true;
                }

                Logger.WriteLn("Getting certificate chain form certificate store");
                // The store gets a GCertificateInfoDTO built from the raw bytes when present,
                // otherwise from the GCertificate. With SigningCert null this line throws, and the
                // catch returns false with err still empty.
                IGCertificate cert = (SigningCert.RawData != null) ? new GCertificateInfoDTO(SigningCert.RawData) : new GCertificateInfoDTO(SigningCert);
                var chain = GetCertificateStore(logger: Logger).GetCertificateChain(cert, true);
                if (chain != null) {
                    foreach (var item in chain.Publishers) {
                        // Store publishers are merged by exact, case-sensitive thumbprint, unlike
                        // Find and ConstructChain, and the store chain's own objects are added. An
                        // existing Root is kept.
                        if (Publishers.Find(a => a.Thumbprint == item.Thumbprint) == null) {
                            Publishers.Add(item);
                        }
                    }
                    if (Root == null) {
                        Root = chain.Root;
                    }
                }

                return IsChainComplete(out err);
            }
            catch {
                // Any exception yields false; err stays empty when the throw came before the final
                // check.
                return false;
            }
        }

        /// <summary>
        /// Gets certificates in chain sorted by order of issuance.
        /// <para>Bottom to top -or- top to bottom if <paramref name="rootFirst"/> is true</para>
        /// </summary>
        /// <param name="rootFirst">Order is reversed (root first, signing last)</param>
        /// <returns>Certificates in chain</returns>
        public List<GCertificate> GetSortedChain(bool rootFirst = false) {
            // Take publishers B and A, where B issued the signing certificate S and A issued B.
            // The default order is S, B, A, Root, and rootFirst gives Root, A, B, S. Publishers
            // not reachable from S are left out, and Root is added whether or not it links to
            // them.
            List<GCertificate> certs = new List<GCertificate>();
            if (rootFirst) {
                if (Root != null) {
                    certs.Add(GetGCertificate(Root));
                }
                if (Publishers != null && Publishers.Count > 0) {
                    certs.AddRange(SortPublishers(SigningCert, Publishers, rootFirst));
                }
                if (SigningCert != null) {
                    certs.Add(SigningCert);
                }
            }
            else {
                if (SigningCert != null) {
                    certs.Add(SigningCert);
                }
                if (Publishers != null && Publishers.Count > 0) {
                    certs.AddRange(SortPublishers(SigningCert, Publishers, rootFirst));
                }
                if (Root != null) {
                    certs.Add(GetGCertificate(Root));
                }
            }


            return certs;
        }


        /// <summary>
        /// Sort certificate of a publishers
        /// </summary>
        /// <param name="signingCert">Signing certificate</param>
        /// <param name="issuers">List of Publisher's certificates</param>
        /// <param name="rootFirst">Flag indicating if sorting order should be reversed</param>
        /// <returns>List of sorted certificates</returns>
        private static List<GCertificate> SortPublishers(GCertificate signingCert, IList<GCertificate> issuers, bool rootFirst = false) {
            // Follows issuer links from the signing certificate through the publishers, taking
            // GetIssuer's first match each step until none is found. It relies on no publisher
            // being its own issuer, since ConstructChain stores self-issued certificates as Root.
            List<GCertificate> sortedIssuers = new List<GCertificate>();
            var parent = signingCert;
            List<IGCertificate> attempt = new List<IGCertificate>();
            attempt.AddRange(issuers);
            IGCertificate issuer = null;
            do {
                issuer = GetIssuer(parent, attempt);
                // The candidates are GCertificate objects, so this cast is null only when no
                // issuer was found, which ends the loop.
                parent = issuer as GCertificate;
                if (issuer != null) {
                    sortedIssuers.Add((GCertificate)issuer);
                }
            } while (parent != null);
            // Reverses the bottom-up list, e.g. [B, A] becomes [A, B].
            if (rootFirst) {
                List<GCertificate> list = new List<GCertificate>();
                for (int i = sortedIssuers.Count - 1; i >= 0; i--) {
                    list.Add(sortedIssuers[i]);
                }
                return list;
            }
            else {
                return sortedIssuers;
            }
        }

        /// <summary>
        /// Gets the issuer of a certificate from the provided list of certificates
        /// </summary>
        /// <param name="child">Child certificate</param>
        /// <param name="possibleIssuers">Possible issuers</param>
        /// <returns>Actual Parent or Null</returns>
        public static IGCertificate GetIssuer(IGCertificate child, IList<IGCertificate> possibleIssuers) {
            // Returns the first candidate in list order that IsIssuer accepts, or null.
            if (possibleIssuers != null) {
                foreach (var item in possibleIssuers) {
                    if (IsIssuer(child, item)) {
                        return item;
                    }
                }
            }
            else return null;
            return null;
        }

        public static bool IsIssuer(IGCertificate child, IGCertificate possibleIssuer) {
            // A child with neither issuer name nor issuer serial needs an authority key identifier
            // equal, exactly and untrimmed, to the candidate's subject key identifier. It then
            // still faces the name test below, which needs the candidate's Subject to equal that
            // empty or null Issuer.
            if (child.Issuer.IsNullOrEmpty() && child.IssuerSerialNumber.IsNullOrEmpty()) {
                if (child.AuthorityKeyID.IsNullOrEmpty() || child.AuthorityKeyID != possibleIssuer.SubjectKeyIdentifier) {
                    return false;
                }
            }

            // The child's validity must lie within the issuer's. A child starting before the
            // issuer's ValidFrom or ending after its ValidTo is rejected even when names and keys
            // match.
            if (child.ValidFrom > possibleIssuer.ValidTo || child.ValidFrom < possibleIssuer.ValidFrom || child.ValidTo > possibleIssuer.ValidTo) {
                return false;
            }

            if (possibleIssuer.Subject == child.Issuer) {
                // When the child names an issuer serial number, that number alone decides, trimmed
                // and case-insensitive, with no key fallback. Otherwise matching key identifiers
                // decide when both are present; when either is missing, the name match alone is
                // accepted.
                if (child.IssuerSerialNumber != null && child.IssuerSerialNumber.Trim().Length > 0) {
                    //[G4] se takze musi shodovat SerialNumber
                    if (child.IssuerSerialNumber.Trim().ToUpper() == possibleIssuer.SerialNumber.Trim().ToUpper()) {
                        return true;
                    }
                }
                else if (child.AuthorityKeyID != null && child.AuthorityKeyID.Trim().Length > 0
                      && !string.IsNullOrEmpty(possibleIssuer.SubjectKeyIdentifier)) {
                    if (child.AuthorityKeyID.Trim().ToUpper() == possibleIssuer.SubjectKeyIdentifier.Trim().ToUpper()) {
                        return true;
                    }
                }
                else {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Calls with two GCertificate arguments resolve here and are tested through
        /// GCertificateInfoDTO views of both.
        /// </summary>
        public static bool IsIssuer(GCertificate child, GCertificate possibleIssuer) {
            return IsIssuer(new GCertificateInfoDTO(child), new GCertificateInfoDTO(possibleIssuer));
        }

        public override string ToString() {
            return base.ToString();
        }
    }
}
