/*
 * Gathers revocation data (CRLs and OCSP responses) for the certificates of a PAdES signature in a
 * PDF and writes it into that signature's custom revocation info. The stream-based entry points
 * open the document with OpenPdfAndSignature and pick one signature by index. They then either
 * take caller-supplied data or collect it with DownloadRevocationInfoOfSignature, write it with
 * the private AddRevocationInfoToSignature, and close and dispose everything in a finally block.
 * Collection works per certificate: certificates already covered by the signature's own data are
 * skipped, then GetCrlForCompletitionDel is asked for a stored CRL, and only then does
 * DownloadRevInfoForCertificate fetch by the chosen RevocInfoDownloadMethodEnum. Results are
 * de-duplicated by content hash before being returned as arrays.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using SBBaseClasses;
using SBCRL;
using SBHashFunction;
using SBPAdES;
using SBPDF;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Inherits certificate store access and Logger from GCertStoreBasedObject. The optional AIB
    /// connection and proxy given at construction decide how every download in this class reaches
    /// the network.
    /// </summary>
    public class GPAdESNT : GCertStoreBasedObject
    {
        /// <summary>
        /// Lets the host supply a stored CRL before anything is downloaded: it receives the
        /// issuer's thumbprint, the signing time and the checked certificate's expiry. A null or
        /// empty result means nothing was found, and any exception it throws is swallowed by the
        /// callers.
        /// </summary>
        public delegate byte[] GGetCrlForCompletitionDelegate(string issuerThumbprint, DateTime signingTime, DateTime certNotAfter);
        /// <summary>
        /// Called in the signer-certificate pass of DownloadRevocationInfoOfSignature after a CRL
        /// was actually downloaded (not taken from the other delegate) and an issuer is known, with
        /// the issuer thumbprint and the raw CRL bytes.
        /// </summary>
        public delegate void GSaveDownloadedCrl(string issuerThumbprint, byte[] data);

        /// <summary>
        /// Read by DownloadRevInfoForCertificate: the use* values fetch only one kind, useBOTH
        /// fetches OCSP then CRL, and the prefer* values fetch the second kind only when the first
        /// gives nothing usable.
        /// </summary>
        public enum RevocInfoDownloadMethodEnum
        {
            useOCSP = 0,
            useCRL = 1,
            preferOCSP = 2,
            preferCRL = 3,
            useBOTH = 4,
            // 057 GWflSignSupport: the signature's own revocation data only (DownloadRevInfoForCertificate fetches nothing)
            NoDownload = 5
        }

        /// <summary>
        /// Optional hook; when null, downloaded CRLs are simply not persisted.
        /// </summary>
        public GSaveDownloadedCrl SaveDownloadedCrlDel;
        /// <summary>
        /// Optional hook; when null, every CRL comes from DownloadRevInfoForCertificate.
        /// </summary>
        public GGetCrlForCompletitionDelegate GetCrlForCompletitionDel;

        /// <summary>
        /// When set, DownloadCrl uses its URL, credentials and proxy instead of the certificate's
        /// distribution points, and it is also handed to every OCSP request.
        /// </summary>
        private GAIBConnection moAIB;
        /// <summary>
        /// Proxy for OCSP requests and for plain distribution-point CRL downloads; only the second
        /// constructor sets it.
        /// </summary>
        private GHTTPProxy moWebproxy;

        /// <summary>
        /// Leaves moAIB and moWebproxy null, so CRLs are fetched from distribution points and
        /// requests get a null proxy.
        /// </summary>
        public GPAdESNT(IGCertificateStore store = null, IGDocConvLog logger = null)
            :base(store, logger)
        {
        }

        public GPAdESNT(GAIBConnection AIB, GHTTPProxy webproxy, IGCertificateStore store = null, IGDocConvLog logger = null)
            :base(store, logger)
        {
            moAIB = AIB;
            moWebproxy = webproxy;
        }

        ///<summary>
        ///Adds revocation info to PAdES signature.
        ///If this method throws exception, PDFStream may contain damaged PDF document!!!
        ///</summary>
        public void AddRevocationInfoToSignature(Stream PDFStream, int SignatureIndex, GCRL[] crlset, GOCSP[] ocspset)
        {
            // Opens the PDF with validation disabled and without decryption credentials.
            AddRevocationInfoToSignature(PDFStream, SignatureIndex, true, null, null, crlset, ocspset);
        }

        public void AddRevocationInfoToSignature(Stream PDFStream, int SignatureIndex, bool DisableValidation, string DecriptionPass, GCertificate DecriptCert, GCRL[] crlset, GOCSP[] ocspset)
        {
            // The four out objects belong to this method from here on and are released in the
            // finally block below.
            OpenPdfAndSignature(PDFStream, SignatureIndex, DisableValidation, DecriptionPass, DecriptCert, out var pdfdoc, out var sgnInfo, out var Sign, out var SBBsignature);

            try
            {
                // Writing happens through the library signature object, not the GPdfSign wrapper.
                AddRevocationInfoToSignature(SBBsignature, crlset, ocspset);
            }
            finally
            {
                // The document is closed with true before the wrappers are disposed; per the
                // summary above, an exception on this path can leave PDFStream partly rewritten.
                ClosePdfDoc(pdfdoc);
                pdfdoc.Dispose();
                sgnInfo.Dispose();
                Sign.Dispose();
                SBBsignature.Dispose();
            }
        }

        /// <summary>
        /// Disposes both the CRL and the certificate of each entry (they are clones made in
        /// TryAddCrl) and empties the list; a null list is ignored.
        /// </summary>
        public void ReleaseOldCRLList(List<GOldCRL> oldcrlset)
        {
            if (oldcrlset != null)
            {
                foreach (GOldCRL crop in oldcrlset)
                {
                    crop.crl.Dispose();
                    crop.certificate.Dispose();
                }
                oldcrlset.Clear();
                oldcrlset = null;
            }
        }

        /// <summary>
        /// Pairs a certificate with a CRL whose issue date lies after that certificate's expiry.
        /// Such CRLs are kept apart from the ones written into the signature.
        /// </summary>
        public class GOldCRL
        {
            public GCertificate certificate;
            public GCRL crl;

            public GOldCRL() { }

            public GOldCRL(GCertificate aCertificate, GCRL aCrl)
            {
                certificate = aCertificate;
                crl = aCrl;
            }
        }

        /// <summary>
        /// Opens the PDF, reads every signature and asks each one to complete its certificate
        /// chain. It returns false if any signature fails or anything throws. err holds whatever
        /// the last TryCompleteCertificateChain call wrote, or the exception message when opening
        /// the document fails.
        /// </summary>
        public bool TryCompleteCertificateChains(Stream PDFStream, out string err)
        {
            try
            {
                err = "";

                bool success = true;

                // The using blocks dispose in reverse order: signature info, then document, then
                // support object.
                using (GPdfSignSupport gps = new GPdfSignSupport(GetCertificateStore(), Logger))
                using (GTElPDFDocument doc = new GTElPDFDocument(PDFStream, Logger))
                using (GPdfSgnInfo sgnInfo = gps.GetPdfSgnInfo(doc, true, true, "", null, false))
                {
                    try
                    {
                        if (sgnInfo != null)
                        {
                            // Every signature is tried even after one fails, because success is
                            // only ever cleared.
                            foreach (var sgns in sgnInfo.Signatures)
                            {
                                if (!sgns.Value.TryCompleteCertificateChain(out err))
                                    success = false;
                            }
                        }
                    }
                    catch {
                        // Errors while walking the signatures only flip the result; err keeps its
                        // last value.
                        success = false;
                    }
                }

                return success;
            }
            catch (Exception e)
            {
                err = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Works on an already opened GPdfSign. The stream is neither opened nor closed here, so
        /// the caller is responsible for saving.
        /// </summary>
        public void AutoCompleteRevocationInfoToSignature(GPdfSign signature, bool allowAddCurrentInfo, RevocInfoDownloadMethodEnum RevMeth, GCertificate cacert, string[] OcspUrlS, bool sbbDnsEnabled)
        {
            // Only signatures with the advanced public-key (PAdES) handler get revocation data;
            // any other handler is just logged.
            if (signature.m_Signature.Handler is TElPDFAdvancedPublicKeySecurityHandler)
            {
                DownloadRevocationInfoOfSignature(signature, RevMeth, allowAddCurrentInfo, cacert, OcspUrlS, sbbDnsEnabled, out var crlset, out var ocspset);
                signature.AddRevocationInfoToSignature(crlset, ocspset);
            }
            else
                Logger.WriteLn("Signature is not PAdES, revocation info will NOT be added");
        }

        /// <summary>
        /// Opens the document, collects missing revocation data for the chosen signature and writes
        /// it in one pass. Document and wrappers are always released, even when collecting or
        /// writing throws.
        /// </summary>
        public void AutoCompleteRevocationInfoToSignature(Stream PDFStream, int SignatureIndex, bool DisableValidation, bool allowAddCurrentInfo, string DecriptionPass, GCertificate DecriptCert, RevocInfoDownloadMethodEnum RevMeth, GCertificate cacert, string[] OcspUrlS, bool sbbDnsEnabled)
        {
            OpenPdfAndSignature(PDFStream, SignatureIndex, DisableValidation, DecriptionPass, DecriptCert, out var pdfdoc, out var sgnInfo, out var Sign, out var SBBsignature);

            try
            {
                if (SBBsignature.Handler is TElPDFAdvancedPublicKeySecurityHandler)
                {
                    // Collection reads the GPdfSign wrapper (certificates, timestamps, existing
                    // CRL and OCSP sets), while writing goes to the library signature object.
                    DownloadRevocationInfoOfSignature(Sign, RevMeth, allowAddCurrentInfo, cacert, OcspUrlS, sbbDnsEnabled, out var crlset, out var ocspset);
                    AddRevocationInfoToSignature(SBBsignature, crlset, ocspset);
                }
                else
                    Logger.WriteLn("Signature is not PAdES, revocation info will NOT be added");
            }
            finally
            {
                ClosePdfDoc(pdfdoc);
                pdfdoc.Dispose();
                sgnInfo.Dispose();
                Sign.Dispose();
                SBBsignature.Dispose();
            }
        }

        public void AutoCompleteRevocationInfoToSignature(Stream PDFStream, int SignatureIndex, bool DisableValidation, string DecriptionPass, GCertificate DecriptCert, RevocInfoDownloadMethodEnum RevMeth, GCertificate cacert, string[] OcspUrlS, bool sbbDnsEnabled)
        {
            // Same as the overload above with allowAddCurrentInfo forced to true.
            AutoCompleteRevocationInfoToSignature(PDFStream, SignatureIndex, DisableValidation, true, DecriptionPass, DecriptCert, RevMeth, cacert, OcspUrlS, sbbDnsEnabled);
        }

        /// <summary>
        /// Writes CRLs and OCSP responses into the handler's custom revocation info and then
        /// updates the signature. Automatic collection is switched off so only the supplied data is
        /// embedded. Failures while adding and failures in Update are wrapped in GExceptions with
        /// different codes, so callers can tell which stage broke.
        /// </summary>
        private void AddRevocationInfoToSignature(TElPDFSignature signature, GCRL[] crlset, GOCSP[] ocspset)
        {
            try
            {
                TElPDFAdvancedPublicKeySecurityHandler pakh = (TElPDFAdvancedPublicKeySecurityHandler)signature.Handler;
                pakh.AutoCollectRevocationInfo = false;
                pakh.IgnoreChainValidationErrors = false;

                if (crlset != null)
                {
                    for (int i = 0; i < crlset.Length; i++)
                    {
                        // Skips a CRL already present in either the custom or the DSS revocation
                        // info, so repeated runs do not embed it twice.
                        if (!pakh.CustomRevocationInfo.ContainsCRL(crlset[i].GetSbbCrl(true)) && !pakh.DSSRevocationInfo.ContainsCRL(crlset[i].GetSbbCrl(true)))
                        {
                            // AddCRL creates an empty slot; the CRL is copied into it by Assign
                            // below.
                            int crl_ind = pakh.CustomRevocationInfo.AddCRL();
                            TElAbstractCRL crl = pakh.CustomRevocationInfo.get_CRLs(crl_ind);
                            Logger.WriteLn("Adding CRL to signature's custom revocation info at index {0}", crl_ind);
                            var gcrl = crlset[i];
                            // The CRL takes the service logger so its own conversion messages land
                            // in the same log.
                            gcrl.Logger = Logger;
                            Logger.WriteLn("CRL content length {0}", gcrl.Content.Length);
                            TElCertificateRevocationList sbbcrl = gcrl.GetSbbCrl(true);
                            crl.Assign(sbbcrl);
                        }
                    }
                }

                if (ocspset != null)
                {
                    for (int i = 0; i < ocspset.Length; i++)
                    {
                        // OCSP responses are compared by their raw bytes against both stores.
                        if (!pakh.CustomRevocationInfo.ContainsOCSPResponse(ocspset[i].Data) && !pakh.DSSRevocationInfo.ContainsOCSPResponse(ocspset[i].Data))
                        {
                            int ocsp_ind = pakh.CustomRevocationInfo.AddOCSPResponse();
                            Logger.WriteLn("Adding OCSP response to signature's custom revocation info at index {0}", ocsp_ind);
                            pakh.CustomRevocationInfo.set_OCSPResponses(ocsp_ind, ocspset[i].Data);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new GException(29500020, 23420061, e);
            }

            try
            {
                // Applies the collected changes to the signature; the document is only written
                // when the caller closes it.
                signature.Update();
            }
            catch (Exception e)
            {
                throw new GException(23420068, 23420051, e);
            }
        }

        /// <summary>
        /// Decides where a downloaded CRL goes, if anywhere. A null CRL does nothing. For a signing
        /// certificate with a CRL issued before the signing time, the CRL is dropped unless it is
        /// current, meaning allowAddCurrentInfo is set, the CRL is newer than the certificate's
        /// NotBefore and its next update lies after signing. Example: signing at 10:00, CRL dated
        /// 08:00 with next update at 20:00 is kept, but with next update at 09:00 it is dropped.
        /// </summary>
        internal static void TryAddCrl(GCRL crl, GCertificate cert, DateTime signingTimeUtc, bool allowAddCurrentInfo, Dictionary<string, GCRL> crldict, List<GOldCRL> oldcrlset, IGDocConvLog debug)
        {
            if (crl != null)
            {
                if (cert.Signing && signingTimeUtc > crl.Date)                  // pokud je certifikat podepisovaci a zaroven datum podpisu je vetsi nez datum CRL
                {
                    // A CRL that is allowed and current falls through to the expiry check below.
                    if (allowAddCurrentInfo && crl.Date > cert.NotBefore && crl.DateNext > signingTimeUtc)
                    {
                        if (debug != null)
                            debug.WriteLn("Current CRL added");
                    }
                    else
                    {
                        if (allowAddCurrentInfo)
                            if (debug != null)
                                debug.WriteLn("Usage of current CRL is allowed, but cannot be used. Date: {0}, NextUpdate: {1})", GSecServiceCommon.DateToLocalWithOffset(crl.Date), GSecServiceCommon.DateToLocalWithOffset(crl.DateNext));

                        // A dropped CRL is discarded completely and does not go to oldcrlset
                        // either.
                        return;
                    }
                }

                // Example: a certificate expiring on day 30 and a CRL dated day 31 goes to
                // oldcrlset as clones, so the caller must release them with ReleaseOldCRLList. A
                // CRL dated day 29 goes into crldict.
                if (crl.Date > cert.NotAfter)                                    // pokud je datum CRL vetsi nez datum expirace certifikatu
                    oldcrlset.Add(new GPAdESNT.GOldCRL(cert.CloneToCertNoPrivKey(), crl.Clone()));
                else
                {
                    if (debug != null)
                        debug.WriteLn("Adding crl to dictionary");

                    AddCRLToArr(crl, ref crldict);
                }
            }
        }

        /// <summary>
        /// Collects missing revocation data in two passes, first for the signer-side certificates
        /// (skipping timestamp certificates) and then for every certificate of every timestamp.
        /// Both outputs are always non-null arrays, empty when nothing was collected.
        /// </summary>
        private void DownloadRevocationInfoOfSignature(GPdfSign Sign, RevocInfoDownloadMethodEnum RevMeth, bool allowAddCurrentInfo, GCertificate INcacert, string[] OcspUrlS, bool sbbDnsEnabled,  out GCRL[] crlset, out GOCSP[] ocspset)
        {
            List<GOldCRL> oldcrlset = new List<GOldCRL>();
            Dictionary<string, GCRL> crldict = new Dictionary<string, GCRL>();
            Dictionary<string, GOCSP> ocspdict = new Dictionary<string, GOCSP>();

            using (GCRLSupport crlsup = new GCRLSupport(Logger))
            using (GOCSPSupport ocspsup = new GOCSPSupport(GetCertificateStore(), Logger))
            {
                // for each certificate in signature download revocation info - if it doesn't contain any
                var certVal = new GCertificateValidator(GetCertificateStore(), Logger);
                foreach (GCertificate cert in Sign.Certificates.Values)
                {
                    Logger.WriteLn("Getting revocation info for certificate [{0}, {1}]", cert.Subject, cert.Thumbprint);
                    bool isTimeStampCert = false;
                    DateTime? limit = null;
                    // limit ends up holding the time of the last timestamp visited. For a
                    // non-timestamp certificate, that is the last timestamp in the collection.
                    foreach (GTimeStampInfo ts in Sign.TimeStamps.Values)
                    {
                        limit = ts.TimeUTC;

                        if (cert.ExistsIn(ts.Certificates))
                        {
                            isTimeStampCert = true;
                            Logger.WriteLn("This is a timestamp certificate.");
                            break;
                        }
                    }

                    // Timestamp certificates are handled in the second pass instead.
                    if (isTimeStampCert)
                        continue;

                    var resultCert = new GVerifyCertResult();
                    // Existing data is judged at the timestamp time when the signature has a
                    // timestamp, otherwise at the signing time. Example: signing at 09:00 with one
                    // timestamp at 09:05 gives a crucial date of 09:05.
                    DateTime crucialDate = limit == null ? Sign.SigningTimeUTC : limit.Value;
                    // pokud tam jsou a jsou platne, tak neni treba validovat znova
                    GCertificateInfoDTO certNew = new GCertificateInfoDTO(cert);
                    var crls = Sign.CRLSet != null ? Sign.CRLSet.Values.ToArray() : new GCRL[0];

                    // A certificate already covered by the signature's own CRLs at the crucial
                    // date needs no download; OCSP is checked only when the CRLs do not cover it.
                    if (GCertificateValidator.VerifyCertificateByCrl(certNew, crls, crucialDate, allowAddCurrentInfo, ref resultCert, null, GetCertificateStore(null, Logger), Logger, true))                    {
                        Logger.WriteLn("Revocation info already available. Not downloading");
                        continue;
                    }

                    var ocsps = Sign.OCSPSet != null ? Sign.OCSPSet.Values.ToArray() : new GOCSP[0];
                    if (GCertificateValidator.VerifyCertificateByOcsp(new GCertificateInfoDTO(cert), ocsps, crucialDate, allowAddCurrentInfo, ref resultCert, Logger, true))
                    {
                        Logger.WriteLn("Revocation info already available. Not downloading");
                        continue;
                    }

                    GCRL crl = null;
                    GOCSP ocsp = null;
                    // find issuer certificate 
                    var issuers = new List<GCertificateInfoDTO>();
                    // Issuers are searched first among the signature's own certificates.
                    if (Sign.Certificates != null && Sign.Certificates.Count > 0)
                    {
                        foreach (var c in Sign.Certificates)
                        {
                            if (GCertificateChain.IsIssuer(cert, c.Value))
                                issuers.Add(new GCertificateInfoDTO(c.Value));
                        }
                    }

                    GCertificateInfoDTO CACertosAmiAlIzelenSo = null;
                    // When the signature holds no issuer, INcacert is used if it issued the
                    // certificate, otherwise the certificate store is asked. Only the store result
                    // is added to issuers; INcacert only serves as the thumbprint source for the
                    // CRL delegates.
                    if (issuers.Count == 0)
                        if (INcacert != null && GCertificateChain.IsIssuer(cert, INcacert))
                            CACertosAmiAlIzelenSo = new GCertificateInfoDTO(INcacert);
                        else
                        {
                            CACertosAmiAlIzelenSo = GetCertificateStore().GetIssuerCertificate(new GCertificateInfoDTO(cert));
                            if (CACertosAmiAlIzelenSo != null)
                                issuers.Add(CACertosAmiAlIzelenSo);
                        }
                    else
                        CACertosAmiAlIzelenSo = issuers[0];

                    // The delegate is consulted only when an issuer is known, and anything it
                    // throws is ignored so that downloading can still happen.
                    if (GetCrlForCompletitionDel != null && CACertosAmiAlIzelenSo != null)
                    {
                        try
                        {
                            byte[] downloadedCrl = GetCrlForCompletitionDel(CACertosAmiAlIzelenSo.Thumbprint, Sign.SigningTimeUTC, cert.NotAfter);
                            if (downloadedCrl != null && downloadedCrl.Length > 0)
                            {
                                Logger.WriteLn("CRL found via delegate");
                                crl = new GCRL(downloadedCrl);
                            }
                        }
                        catch
                        {
                        }
                    }

                    // Downloads only when the delegate gave nothing. Note that the download uses
                    // the signing time, not the crucial date used above.
                    if(crl == null)
                    {
                        DownloadRevInfoForCertificate(new GCertificateInfoDTO(cert), issuers.ToArray(), RevMeth, crlsup, ocspsup, Sign.SigningTimeUTC, allowAddCurrentInfo, ref resultCert, OcspUrlS, sbbDnsEnabled, out ocsp, out crl);
                        if (crl != null && SaveDownloadedCrlDel != null && CACertosAmiAlIzelenSo != null)
                        {
                            Logger.WriteLn("Saving downloaded CRL via delegate.");
                            SaveDownloadedCrlDel(CACertosAmiAlIzelenSo.Thumbprint, crl.Content);
                        }
                    }

                    // The CRL goes through the TryAddCrl date filter, whereas any OCSP response is
                    // kept without a date check.
                    GPAdESNT.TryAddCrl(crl, cert, Sign.SigningTimeUTC, allowAddCurrentInfo, crldict, oldcrlset, Logger);
                    AddOCSPToArr(ocsp, ref ocspdict);
                }

                // Timestamp certificates are checked against the signature's data at the signing
                // time, and their issuers come only from the same timestamp's certificates or the
                // store. INcacert and SaveDownloadedCrlDel play no part in this pass.
                foreach (GTimeStampInfo ts in Sign.TimeStamps.Values)
                {
                    foreach (var cert in ts.Certificates)
                    {
                        GCRL crl = null;
                        GOCSP ocsp = null;

                        var certToAdd = new GCertificateInfoDTO(cert);

                        if (CheckRevocationInfo(certVal, allowAddCurrentInfo, Sign, certToAdd))
                            continue; // nemusi se stahovat

                        List<GCertificateInfoDTO> issuers = new List<GCertificateInfoDTO>();
                        if (ts.Certificates != null && ts.Certificates.Length > 0)
                        {
                            foreach (GCertificate ic in ts.Certificates)
                            {
                                if (GCertificateChain.IsIssuer(cert, ic))
                                    issuers.Add(new GCertificateInfoDTO(ic));
                            }
                        }

                        GCertificateInfoDTO issuer = null;

                        if (issuers.Count == 0)
                        {
                            issuer = GetCertificateStore().GetIssuerCertificate(new GCertificateInfoDTO(cert));
                            if (issuer != null)
                                issuers.Add(issuer);
                        }
                        else
                            issuer = issuers[0];


                        if (GetCrlForCompletitionDel != null)
                            try
                            {
                                if (issuer != null)
                                {
                                    byte[] crlraw = GetCrlForCompletitionDel(issuer.Thumbprint, Sign.SigningTimeUTC, cert.NotAfter);
                                    if (crlraw != null && crlraw.Length > 0)
                                        crl = new GCRL(crlraw);
                                }
                            }
                            catch
                            {
                            }


                        if (crl == null)
                        {
                            GVerifyCertResult certres = new GVerifyCertResult();
                            DownloadRevInfoForCertificate(certToAdd, issuers.ToArray(), RevMeth, crlsup, ocspsup, Sign.SigningTimeUTC, allowAddCurrentInfo, ref certres, OcspUrlS, sbbDnsEnabled, out ocsp, out crl);
                        }

                        GPAdESNT.TryAddCrl(crl, cert, Sign.SigningTimeUTC, allowAddCurrentInfo, crldict, oldcrlset, Logger);
                        AddOCSPToArr(ocsp, ref ocspdict);
                    }
                }
            }


            // prevedu kolekci ocspdict do ocspset a crldict do crlset
            crlset = new GCRL[0];
            // Arrays start empty so callers never receive null.
            ocspset = new GOCSP[0];

            if (ocspdict.Count > 0)
            {
                ocspset = new GOCSP[ocspdict.Count];
                ocspdict.Values.CopyTo(ocspset, 0);
            }
            if (crldict.Count > 0)
            {
                crlset = new GCRL[crldict.Count];
                crldict.Values.CopyTo(crlset, 0);
            }
        }

        /// <summary>
        /// Collects missing revocation data for a plain list of certificates, judged at
        /// signingTimeUtc against the caller's current CRLs and OCSPs. Unlike the signature-based
        /// path, CRLs are returned as a list without de-duplication or TryAddCrl, while OCSP
        /// responses are de-duplicated by hash.
        /// </summary>
        internal void DownloadRevocationInfo(GCertificateInfoDTO[] certificates, DateTime signingTimeUtc, RevocInfoDownloadMethodEnum revocationMethod, string[] customOcspUrls, GCRL[] currentCrls, GOCSP[] currentOcsps, bool allowInfoValidInCrucialTime, bool sbbDnsEnabled, out List<GCRL> downloadedCrls, out List<GOCSP> downloadedOcsps)
        {
            // output
            downloadedCrls = new List<GCRL>();
            downloadedOcsps = new List<GOCSP>();

            Dictionary<string, GCRL> crldict = new Dictionary<string, GCRL>();
            Dictionary<string, GOCSP> ocspdict = new Dictionary<string, GOCSP>();

            // This CRL helper is created without the logger, unlike in
            // DownloadRevocationInfoOfSignature.
            using (GCRLSupport crlsup = new GCRLSupport())
            using (GOCSPSupport ocspsup = new GOCSPSupport(GetCertificateStore(), Logger))
            {
                GCRL crl = null;
                GOCSP ocsp = null;

                var certVal = new GCertificateValidator(GetCertificateStore(), Logger);

                foreach (GCertificateInfoDTO cert in certificates)
                {
                    crl = null;
                    ocsp = null;

                    // Certificates already covered by the supplied current data are skipped
                    // entirely.
                    if (CheckRevocationInfo(certVal, currentCrls, currentOcsps, allowInfoValidInCrucialTime, cert, signingTimeUtc))
                        continue;

                    // find issuer certificate 
                    GCertificateInfoDTO issuer = (GCertificateInfoDTO)GCertificateChain.GetIssuer(cert, certificates);
                    // Only the issuer found in the passed certificate list is given to the
                    // download; the delegate below looks its issuer up in the store instead.
                    List<GCertificateInfoDTO> issuers = new List<GCertificateInfoDTO>();
                    if (issuer != null)
                        issuers.Add(issuer);

                    try
                    {
                        if(GetCrlForCompletitionDel != null)
                        {
                            GCertificateInfoDTO CACertosAmiAlIzelenSo = null;
                           
                            // A missing issuer in the store just leaves crl null; delegate
                            // exceptions are ignored.
                            CACertosAmiAlIzelenSo = GetCertificateStore(null, Logger).GetIssuerCertificate(cert);
                            if (CACertosAmiAlIzelenSo != null)
                            {
                                byte[] downloadedCrl = GetCrlForCompletitionDel(CACertosAmiAlIzelenSo.Thumbprint, signingTimeUtc, cert.ValidTo);
                                if (downloadedCrl != null && downloadedCrl.Length > 0)
                                    crl = new GCRL(downloadedCrl);
                            }
                        }
                    }
                    catch
                    {
                    }


                    if (crl == null)
                    {
                        GVerifyCertResult certres = new GVerifyCertResult();
                        DownloadRevInfoForCertificate(cert, issuers.ToArray(), revocationMethod, crlsup, ocspsup, signingTimeUtc, allowInfoValidInCrucialTime, ref certres, customOcspUrls, sbbDnsEnabled, out ocsp, out crl);
                    }

                    if (crl != null)
                    {
                        // A signing certificate's CRL issued before the signing time is always
                        // skipped here, whatever allowInfoValidInCrucialTime says. Because
                        // continue also bypasses AddOCSPToArr, an OCSP response fetched in the
                        // same step is dropped. Other CRLs are kept only when issued before the
                        // certificate's ValidTo.
                        if (cert.Signing && signingTimeUtc > crl.Date)
                            continue;
                        else
                            if (crl.Date < cert.ValidTo)
                            downloadedCrls.Add(crl);
                    }

                    AddOCSPToArr(ocsp, ref ocspdict);
                }
                // Returns the unique OCSP responses, in dictionary order.
                downloadedOcsps.AddRange(ocspdict.Values);
                return;
            }
        }

        /// <summary>
        /// Returns true when the supplied CRLs or OCSPs already show the certificate's status at
        /// signingTimeUtc. With both sets null or empty it returns false without validating. CRLs
        /// are tried first and OCSP only if they fail; the CRL check runs with a custom
        /// configuration for the LocalMachine MY store.
        /// </summary>
        private bool CheckRevocationInfo(GCertificateValidator validator, GCRL[] currentcrl, GOCSP[] currentOcsps, bool allowInfoValidInCrucialTime, GCertificateInfoDTO cert, DateTime signingTimeUtc)
        {
            if (currentcrl != null && currentcrl.Length > 0 || currentOcsps != null && currentOcsps.Length > 0)
            {
                var result = new GVerifyCertResult();
                GVerifyCertConfig Config = GVerifyCertConfig.UseCustomValidateINet(null, true, null, GCertStoreStorageAccessType.LocalMachine, GCertStoreIdEnum.MY, "");
                if (GCertificateValidator.VerifyCertificateByCrl(cert, currentcrl, signingTimeUtc, allowInfoValidInCrucialTime, ref result, Config, GetCertificateStore(), Logger, true) ||
                    GCertificateValidator.VerifyCertificateByOcsp(cert, currentOcsps, signingTimeUtc, allowInfoValidInCrucialTime, ref result, Logger, true))
                {
                    WriteLn("Signature already contains revocation information for certificate [{0}]", cert.Thumbprint);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same check as the overload above, but the sets come from the signature and the time is
        /// its signing time; a null set is replaced by an empty array.
        /// </summary>
        private bool CheckRevocationInfo(GCertificateValidator validator, bool allowInfoValidInCrucialTime, GPdfSign sign, GCertificateInfoDTO cert)
        {
            if ((sign.CRLSet != null && sign.CRLSet.Count > 0) || (sign.OCSPSet != null && sign.OCSPSet.Count > 0))
            {
                var result = new GVerifyCertResult();
                GVerifyCertConfig Config = GVerifyCertConfig.UseCustomValidateINet(null, true, null, GCertStoreStorageAccessType.LocalMachine, GCertStoreIdEnum.MY, "");
                var crls = sign.CRLSet != null ? sign.CRLSet.Values.ToArray() : new GCRL[0];
                var ocsps = sign.OCSPSet != null ? sign.OCSPSet.Values.ToArray() : new GOCSP[0];
                if (GCertificateValidator.VerifyCertificateByCrl(cert, crls, sign.SigningTimeUTC, allowInfoValidInCrucialTime, ref result, Config, GetCertificateStore(), Logger, true) ||
                    GCertificateValidator.VerifyCertificateByOcsp(cert, ocsps, sign.SigningTimeUTC, allowInfoValidInCrucialTime, ref result, Logger, true))
                {
                    WriteLn("Signature contains revocation information for certificate [{0}]", cert.Thumbprint);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Walks up from INCaCert through certset by issuer and subject name, collecting each
        /// parent until a self-issued one or no parent is found. Example: intermediate A issued by
        /// B, and B issued by root R, gives [B, R]. It returns null when the first step finds no
        /// parent, and the array grows by one for each step.
        /// </summary>
        private GCertificate[] GetCACertSet(GCertificate INCaCert, GCertificate[] certset)
        {
            GCertificate cert = INCaCert;
            GCertificate[] CAcertset = null;
            bool IsRootCert = false;
            do
            {
                IsRootCert = false;
                GCertificate CAcert = GetParentCert(cert, certset, out IsRootCert);
                if (CAcert == null)
                    break;
                else
                {
                    if (CAcertset == null)
                        CAcertset = new GCertificate[0];
                    Array.Resize(ref CAcertset, CAcertset.Length + 1);
                    CAcertset[CAcertset.Length - 1] = CAcert;
                    if (IsRootCert)
                        break;
                    cert = CAcert;
                }
            } while (true);
            return CAcertset;
        }

        /// <summary>
        /// Returns the first certificate whose Subject equals INCaCert's Issuer and reports whether
        /// it is self-issued by name. A null input or an empty set gives null and false.
        /// </summary>
        private GCertificate GetParentCert(GCertificate INCaCert, GCertificate[] certset, out bool ItIsRoot)
        {
            GCertificate lret = null;
            ItIsRoot = false;

            if (INCaCert != null)
            {
                if (certset != null && certset.Length > 0)
                {
                    foreach (GCertificate c in certset)
                        if (INCaCert.Issuer == c.Subject)
                        {
                            lret = c;
                            ItIsRoot = c.Issuer == c.Subject;
                            break;
                        }
                }
            }
            return lret;
        }

        /// <summary>
        /// Copies the dictionary values to an array and defers to the array overload.
        /// </summary>
        private GCertificate GetCACert(GCertificate INCaCert, Dictionary<int, GCertificate> certdict)
        {
            GCertificate[] certset = new GCertificate[certdict.Count];
            certdict.Values.CopyTo(certset, 0);
            return GetCACert(INCaCert, certset);
        }

        /// <summary>
        /// An explicit INCaCert always wins. Otherwise it returns the first self-issued certificate
        /// in certset, or null when there is none.
        /// </summary>
        private GCertificate GetCACert(GCertificate INCaCert, GCertificate[] certset)
        {
            GCertificate lret = null;

            if (INCaCert != null)
                lret = INCaCert;
            else
            {
                if (certset == null || certset.Length == 0)
                    return null;

                foreach (GCertificate c in certset)
                    if (c.Issuer == c.Subject)
                    {
                        lret = c;
                        break;
                    }
            }

            return lret;
        }

        /// <summary>
        /// Fetches revocation data for one certificate by RevMeth, leaving an output null when
        /// nothing usable came back. An OCSP response with null Data counts as none. All exceptions
        /// are logged, not rethrown, and outputs keep what was fetched before the failure. For
        /// example, with useBOTH an OCSP response survives a CRL download that throws.
        /// </summary>
        private void DownloadRevInfoForCertificate(
            GCertificateInfoDTO cert,
            GCertificateInfoDTO[] issuers,
            RevocInfoDownloadMethodEnum RevMeth,
            GCRLSupport crlsup,
            GOCSPSupport ocspsup,
            DateTime verifCrucialTime,
            bool allowAddValidInCrucialTime,
            ref GVerifyCertResult certVerifResult,
            string[] OcspUrl,
            bool sbbDnsEnabled,
             out GOCSP ocsp, out GCRL crl)
        {
            ocsp = null;
            crl = null;

            try
            {
                if (RevMeth == RevocInfoDownloadMethodEnum.useOCSP)
                {
                    ocsp = DownloadOcsp(cert, ocspsup, issuers, OcspUrl, sbbDnsEnabled);
                    if (ocsp != null && ocsp.Data == null)
                        ocsp = null;
                }
                else if (RevMeth == RevocInfoDownloadMethodEnum.useCRL)
                {
                    crl = DownloadCrl(cert, crlsup);
                }
                else if (RevMeth == RevocInfoDownloadMethodEnum.useBOTH)
                {
                    ocsp = DownloadOcsp(cert, ocspsup, issuers, OcspUrl, sbbDnsEnabled);
                    if (ocsp != null && ocsp.Data == null)
                        ocsp = null;
                    crl = DownloadCrl(cert, crlsup);
                }
                else if (RevMeth == RevocInfoDownloadMethodEnum.preferOCSP)
                {
                    ocsp = DownloadOcsp(cert, ocspsup, issuers, OcspUrl, sbbDnsEnabled);
                    if (ocsp != null)
                    {
                        if (ocsp.Data == null)
                        {
                            ocsp = null;
                        }
                        else
                        {
                            try
                            {
                                // preferOCSP also fetches a CRL when the response does not confirm
                                // the certificate at verifCrucialTime. That check writes its
                                // result into certVerifResult.
                                if (!GCertificateValidator.VerifyCertificateByOcsp(cert, new GOCSP[] { ocsp }, verifCrucialTime, allowAddValidInCrucialTime, ref certVerifResult, Logger, true))
                                    crl = DownloadCrl(cert, crlsup);
                            }
                            catch (Exception exc)
                            {
                                WriteLn("Failed to check OCSP or download CRL: {0}", exc.Message);
                            }
                        }

                    }

                    // No usable OCSP response at all falls back to a CRL.
                    if (ocsp == null)
                    {
                        crl = DownloadCrl(cert, crlsup);
                    }
                }
                else if (RevMeth == RevocInfoDownloadMethodEnum.preferCRL)
                {
                    crl = DownloadCrl(cert, crlsup);
                    if (crl == null)
                    {
                        // preferCRL asks OCSP only when no CRL came back.
                        ocsp = DownloadOcsp(cert, ocspsup, issuers, OcspUrl, sbbDnsEnabled);
                        if (ocsp != null && ocsp.Data == null)
                            ocsp = null;
                    }
                }
            }
            catch (Exception exc)
            {
                WriteLn(exc, "Failed to download revocation info for certificate");
            }
        }

        /// <summary>
        /// Passes the custom OCSP URLs, proxy, DNS flag and AIB connection to the OCSP helper and
        /// discards its parser log. Any exception is logged and returns null.
        /// </summary>
        private GOCSP DownloadOcsp(GCertificateInfoDTO cert, GOCSPSupport ocspsup, GCertificateInfoDTO[] issuers, string[] OcspUrlS, bool sbbDnsEnabled)
        {
            try
            {
                string parserLog;
                return ocspsup.GetOcspRequest(cert, issuers, OcspUrlS, moWebproxy, sbbDnsEnabled, moAIB, out parserLog);
            }
            catch (Exception exc)
            {
                Logger.WriteLn(exc);
                return null;
            }
        }

        /// <summary>
        /// With an AIB connection, the CRL is fetched through it with its credentials and proxy.
        /// Exceptions are not caught here and reach DownloadRevInfoForCertificate.
        /// </summary>
        private GCRL DownloadCrl(GCertificateInfoDTO cert, GCRLSupport crlsup)
        {
            if (moAIB != null)
                return crlsup.DownloadCrlAIB(cert, moAIB.AIBUrl, moAIB.AIBUser, moAIB.AIBPass, moAIB.Proxy);
            else
                return crlsup.DownloadCrl(cert, moWebproxy); // get url from CDP and download
        }


        /// <summary>
        /// Keys each CRL by the SHA-1 hex of its content, so the first CRL with given bytes wins
        /// and later copies are ignored. Null CRLs and null or empty content are skipped.
        /// </summary>
        private static void AddCRLToArr(GCRL crl, ref Dictionary<string, GCRL> crlset)
        {
            if (crl != null && crl.Content != null && crl.Content != null && crl.Content.Length > 0)
            {
                GHash hasher = new GHash();
                string hash = hasher.ComputeToHexa(crl.Content, GHashAlgEnum.SHA1);

                if (!crlset.ContainsKey(hash))
                    crlset.Add(hash, crl);
            }
        }

        /// <summary>
        /// Keys OCSP responses by the SHA-256 hex of their data; a null response is ignored and the
        /// first copy is kept.
        /// </summary>
        private void AddOCSPToArr(GOCSP ocsp, ref Dictionary<string, GOCSP> ocspset)
        {
            if (ocsp != null)
            {
                GHash hasher = new GHash();
                string hash = hasher.ComputeToHexa(ocsp.Data, GHashAlgEnum.SHA256);

                if (!ocspset.ContainsKey(hash))
                    ocspset.Add(hash, ocsp);
            }
        }

        /// <summary>
        /// Opens the PDF and resolves one signature twice by the same index: as the GPdfSign
        /// wrapper from the signature info and as the library signature from the document. Both
        /// lists therefore have to share one order. A negative index and an index past the
        /// signature count throw different GExceptions.
        /// </summary>
        private void OpenPdfAndSignature(Stream PDFStream, int SignatureIndex, bool DisableValidation, string DecriptionPass, GCertificate DecriptCert, out TElPDFDocument pdfdoc, out GPdfSgnInfo sgnInfo, out GPdfSign Sign, out TElPDFSignature SBBsignature)
        {
            if (SignatureIndex < 0)
                throw new GException(23420063, 23420063);

            using (GPdfSignSupport gsup = new GPdfSignSupport(GetCertificateStore(), Logger))
            using (GTElPDFDocument doc = new GTElPDFDocument(PDFStream, Logger))
            {
                // The library document is taken out of the wrapper before its using block ends and
                // is returned to the caller, who closes and disposes it.
                pdfdoc = doc.PdfDocument;
                sgnInfo = gsup.GetPdfSgnInfo(doc, DisableValidation, true, true, DecriptionPass, DecriptCert, false);
                if (SignatureIndex >= sgnInfo.Signatures.Count)
                    throw new GException(23420064, 23420064);
                Sign = sgnInfo.Signatures[SignatureIndex];

                SBBsignature = pdfdoc.get_Signatures(SignatureIndex);

            }
        }

        /// <summary>
        /// A null document is ignored. A failure while closing is wrapped in a GException that
        /// carries the original exception.
        /// </summary>
        private void ClosePdfDoc(TElPDFDocument pdfdoc)
        {
            try
            {
                if (pdfdoc != null)
                    pdfdoc.Close(true);
            }
            catch (Exception exc)
            {
                throw new GException(23420065, 23420065, exc);
            }
        }
    }
}
