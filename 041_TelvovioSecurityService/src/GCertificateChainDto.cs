/*
 * Models the same chain as GCertificateChain, a signing certificate plus Publishers and Root. It
 * keeps each IGCertificate as given instead of converting it to GCertificate and defines no
 * Dispose. The Load methods pick a signing certificate, with a forward-only GetTopMostCertificate
 * when none is given. ConstructChain then climbs from it through the supplied and optionally
 * downloaded issuers. IsChainComplete, TryCompleteChain and GetSortedChain check, top up and order
 * the result. IsIssuer decides each link and compares no validity dates.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Telvovio.Security.Service {
    [Serializable]
    public class GCertificateChainDto : GCertStoreBasedObject, IGCertificateChain {
        /// <summary>
        /// Highest certificate in chain (root)
        /// </summary>
        public IGCertificate Root { get; set; }

        /// <summary>
        /// Entity certificate (signing certificate)
        /// </summary>
        public IGCertificate SigningCert;

        /// <summary>
        /// Top certificate of chain
        /// </summary>
        public IGCertificate TopCertificate {
            // Orders the chain as signing certificate, publishers, root and returns the first
            // entry issuing none after it, normally SigningCert; an empty chain gives null.
            get { return GetTopMostCertificate(GetSortedChain().ToArray()); }
        }


        /// <summary>
        /// Certificate Authorities that issues certificate in the chain
        /// </summary>
        public GThreadSafeList<IGCertificate> Publishers = new GThreadSafeList<IGCertificate>();


        public GCertificateChainDto(IGCertificateStore store, IGDocConvLog logger = null) : base(store, logger) {
        }

        public GCertificateChainDto(IGDocConvLog logger = null) : base(null, logger) {
        }

        [JsonConstructor]
        public GCertificateChainDto() : this((IGDocConvLog)null) {
        }

        /// <summary>
        /// Case-insensitive thumbprint lookup in the order signing certificate, Root, Publishers,
        /// returning stored objects unchanged; a null Publishers gives null.
        /// </summary>
        public IGCertificate Find(string thumbprint) {
            if (SigningCert != null && SigningCert.Thumbprint.ToUpper() == thumbprint.ToUpper()) {
                return SigningCert;
            }
            if (Root != null && Root.Thumbprint.ToUpper() == thumbprint.ToUpper()) {
                return Root;
            }
            return Publishers?.Find(item => item.Thumbprint.ToUpper() == thumbprint.ToUpper());
        }


        /// <summary>
        /// Determines top most certificate of a given certificate chain
        /// </summary>
        /// <param name="certs">Certificate chain</param>
        /// <returns>Top most certificate</returns>
        internal static IGCertificate GetTopMostCertificate(IGCertificate[] certs) {
            if (certs == null || certs.Length == 0)
                return null;

            // Each candidate is tested only against the entries after it, so self-issue never
            // counts. The first certificate that issued no later entry is returned: leaf at index
            // 2 for [root, intermediate, leaf], and leaf at index 0 for [leaf, intermediate,
            // root]. Otherwise the last entry comes back, since nothing follows it.
            int index = 0;
            IGCertificate cert;
            bool hasIssuer = false;
            do {
                cert = certs[index];
                hasIssuer = false;
                for (int j = (index + 1); j < certs.Length; j++) {
                    if (IsIssuer(certs[j], cert))
                        hasIssuer = true;
                }
                index++;
            } while (hasIssuer && index < certs.Length);

            return cert;
        }

        /// <summary>
        /// When signingCertificate is null, the top-most certificate becomes SigningCert and is
        /// passed on to ConstructChain as the signing certificate.
        /// </summary>
        public static GCertificateChainDto Load(IGCertificate signingCertificate, IGCertificate[] allCertificates, out List<IGCertificate> addedCerts) {
            addedCerts = new List<IGCertificate>();
            GCertificateChainDto chain = new GCertificateChainDto();

            IGCertificate top = signingCertificate ?? GetTopMostCertificate(allCertificates);

            if (top != null) {
                // ConstructChain sets SigningCert back to top itself, so this GCertificate does
                // not remain.
                chain.SigningCert = new GCertificate(top);

                ConstructChain(chain, top, out var added, null, allCertificates);
                // With a null store these are input certificates that ConstructChain placed as
                // Root or as new publishers. The signing certificate is not among them, even when
                // it became Root as a self-issued certificate.
                foreach (var item in added) {
                    // Every certificate placed in the chain is reported in addedCerts.
                    addedCerts.Add(item);
                }
            }
            return chain;
        }

        public static GCertificateChainDto Load(IGCertificate[] certificates, IGCertificateStore store = null) {
            GCertificateChainDto chain = new GCertificateChainDto(store);

            if (certificates != null && certificates.Length > 0) {
                // SigningCert is the array element itself, which ConstructChain then removes from
                // its working list.
                chain.SigningCert = GetTopMostCertificate(certificates);

                if (chain.SigningCert != null) {
                    ConstructChain(chain, chain.SigningCert, out _, store, certificates);
                }
            }

            return chain;
        }

        /// <summary>
        /// Same upward walk as GCertificateChain's, but certificates, downloaded ones included, are
        /// stored without conversion. The chain fields therefore refer to the caller's objects and
        /// to those the store returned.
        /// </summary>
        private static void ConstructChain(GCertificateChainDto chain, IGCertificate signingCert, out List<IGCertificate> addedCerts, IGCertificateStore store, params IGCertificate[] certificates) {
            addedCerts = new List<IGCertificate>();
            IGCertificate parent = chain.SigningCert = signingCert;
            if (certificates != null && certificates.Length > 0) {
                var remaining = new List<IGCertificate>(certificates);
                // List.Remove drops only the first element equal to SigningCert under its Equals;
                // another object for the same certificate stays unless Equals treats it as equal.
                remaining.Remove(chain.SigningCert);

                // A self-issued signing certificate also becomes Root, with both fields holding
                // the same object.
                if (IsIssuer(chain.SigningCert, chain.SigningCert)) {
                    chain.Root = chain.SigningCert;
                }
                // With 3 inputs MaxAttempts is 9, and since the check follows the increment the
                // tenth pass is the last. Inputs that never link keep the loop running until then.
                double MaxAttempts = Math.Pow(certificates.Length, 2);
                double attempts = 0;
                bool returnThis = true;
                do {
                    attempts++;
                    var found = new List<IGCertificate>();
                    bool addedCert = false;
                    foreach (var cert in remaining) {
                        // Parent advances within the pass, so issuers listed child-first are
                        // climbed in one pass. An already listed thumbprint is not re-added, but
                        // that certificate still becomes parent.
                        if (IsIssuer(parent, cert)) {
                            if (IsIssuer(cert, cert)) {
                                addedCerts.Add(cert);
                                chain.Root = cert;
                            }
                            else {
                                if (chain.Publishers != null) {
                                    if (chain.Publishers.Find(item => item.Thumbprint.ToUpper() == cert.Thumbprint.ToUpper()) == null) {
                                        addedCerts.Add(cert);
                                        chain.Publishers.Add(cert);
                                    }
                                }
                            }
                            parent = cert;
                            found.Add(cert);
                            addedCert = true;
                        }
                    }
                    // The store is asked only when this pass found no local issuer. The result is
                    // kept as returned and never enters remaining.
                    if (!addedCert && store != null && store.AllowDownloadIssuerCert) {
                        var l_GCert = store.GetIssuerCertificate(parent);
                        if (l_GCert != null) {
                            if (IsIssuer(l_GCert, l_GCert)) {
                                addedCerts.Add(l_GCert);
                                chain.Root = l_GCert;
                            }
                            else {
                                if (chain.Publishers != null) {
                                    if (chain.Publishers.Find(item => item.Thumbprint.ToUpper() == l_GCert.Thumbprint.ToUpper()) == null) {
                                        addedCerts.Add(l_GCert);
                                        chain.Publishers.Add(l_GCert);
                                    }
                                }
                            }
                            parent = l_GCert;
                            addedCert = true;
                        }
                    }
                    // Removal waits until enumeration ends, since a List cannot change during
                    // foreach.
                    foreach (var item in found) {
                        remaining.Remove(item);
                    }
                    returnThis = remaining.Count > 0;
                } while (returnThis && attempts <= MaxAttempts);
            }
        }

        /// <summary>
        /// Adds to the existing Root and Publishers. A call without extra certificates passes an
        /// empty params array, so ConstructChain still runs, and only an explicit null takes the
        /// else branch.
        /// </summary>
        public void Load(IGCertificate signingCert, IGCertificateStore store, params IGCertificate[] certificates) {
            // Build chain
            if (certificates != null) {
                ConstructChain(this, signingCert, out _, store, certificates);
            }
            else if (signingCert != null) {
                SigningCert = signingCert;
            }
        }

        public void Load(IGCertificate signingCert, params IGCertificate[] certificates) {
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
            // Returns the store's GCertificateChain, not a GCertificateChainDto, with SigningCert
            // replaced by the store's signing certificate. The cast throws InvalidCastException
            // for a non-null certificate of another type.
            IGCertificateStore l_Store = store ?? new GCertStore(logger);
            var SigningCert = l_Store.GetCertificateForSign(topCertificateThumbprint);
            GCertificateChain chain = l_Store.GetCertificateChain(topCertificateThumbprint);
            chain.SigningCert = (GCertificate)SigningCert;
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
            if (Root == null) {
                // Missing root
                if (SigningCert.Issuer != SigningCert.Subject) {
                    err += GResources.GetResourceText(29550059); //  Root certificate is not set;
                    bRet = false;
                }
            }
            // A null or empty Publishers list counts as missing here.
            if (Publishers == null || Publishers.Count == 0) {
                // Missing publisher(s)
                if (Root == null ? SigningCert.Issuer != SigningCert.Subject : !IsIssuer(SigningCert, Root)) {
                    // Added when there are no publishers and either Root is null while Issuer and
                    // Subject differ, or Root did not issue the signing certificate. A self-named
                    // signing certificate with no Root and no publishers therefore counts as
                    // complete.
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
        public bool TryCompleteChain(out string err, out List<IGCertificate> addedCerts) {
            addedCerts = new List<IGCertificate>();
            err = "";
            try {

                // A complete chain returns true at once with err empty.
                if (IsChainComplete(out _)) {
                    return true;
                }

                Logger.WriteLn("Getting certificate chain form certificate store");
                IGCertificate cert;
                // The store is asked with a DTO from the raw bytes, else a DTO of a GCertificate,
                // else the signing certificate object itself. A null SigningCert throws here, and
                // the catch returns false with err empty.
                if (SigningCert.RawData != null) {
                    cert = new GCertificateInfoDTO(SigningCert.RawData);
                }
                else if (SigningCert is GCertificate gCert) {
                    cert = new GCertificateInfoDTO(gCert);
                }
                else {
                    cert = SigningCert;
                }
                var chain = GetCertificateStore(logger: Logger).GetCertificateChain(cert, true);
                if (chain != null) {
                    foreach (var item in chain.Publishers) {
                        // Merges store publishers by exact, case-sensitive thumbprint, adding the
                        // store chain's objects; Root is filled only when empty.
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
                // Any exception yields false, with err empty when the throw came before the final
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
        public List<IGCertificate> GetSortedChain(bool rootFirst = false) {
            // With rootFirst set the order is Root, publishers root-first, then SigningCert;
            // otherwise it is reversed. Publishers not reachable from SigningCert by issuer links
            // are omitted.
            List<IGCertificate> certs = new List<IGCertificate>();
            if (rootFirst) {
                if (Root != null) {
                    certs.Add(Root);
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
                    certs.Add(Root);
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
        private static List<IGCertificate> SortPublishers(IGCertificate signingCert, IList<IGCertificate> issuers, bool rootFirst = false) {
            // Climbs from the signing certificate through the publishers, taking the first issuer
            // match each step until none is found. It relies on no publisher issuing itself. With
            // S issued by B and B by A, the result is [B, A], or [A, B] for rootFirst.
            List<IGCertificate> sortedIssuers = new List<IGCertificate>();
            var parent = signingCert;
            IGCertificate issuer = null;
            do {
                issuer = GetIssuer(parent, issuers);
                parent = issuer;
                if (issuer != null) {
                    sortedIssuers.Add(issuer);
                }
            } while (parent != null);
            if (rootFirst) {
                List<IGCertificate> list = new List<IGCertificate>();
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
        private static IGCertificate GetIssuer(IGCertificate child, IList<IGCertificate> possibleIssuers) {
            // Returns the first candidate in list order that IsIssuer accepts, or null.
            foreach (var item in possibleIssuers) {
                if (IsIssuer(child, item)) {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// First comes a key-identifier gate for a child with no issuer name or serial, then an
        /// exact Subject-to-Issuer match. After that the issuer serial decides, else the key
        /// identifiers, else the name alone; validity periods are not compared here.
        /// </summary>
        public static bool IsIssuer(IGCertificate child, IGCertificate possibleIssuer) {
            if (child.Issuer.IsNullOrEmpty() && child.IssuerSerialNumber.IsNullOrEmpty()) {
                if (child.AuthorityKeyID.IsNullOrEmpty() || child.AuthorityKeyID != possibleIssuer.SubjectKeyIdentifier) {
                    return false;
                }
            }
            if (possibleIssuer.Subject == child.Issuer) {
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

        public override string ToString() {
            return base.ToString();
        }
    }
}
