/*
 * Fills signature verification results with database keys, records internally signed documents,
 * and loads a document's stored signature rows. WriteSignatureToDb walks the verified items oldest
 * first. For each internally signed one whose version is the latest, or when no version is given,
 * it records the hashes, timestamp kind and verification flags. It then copies the root's
 * identifiers to every child and appends all items to the file's result. FillOverInfoDbValues sets
 * identifiers and looks up issuer and certificate keys, optionally inside its own transaction.
 * GetSignatures sorts stored rows into external signatures, external timestamps and internal
 * signatures.
 */
using Telvovio.Security.Service;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Data;
using System;
using System.Linq;
using System.Collections.Generic;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using System.Timers;
using Telvovio.DocConv.Common;
using System.Net.Mail;
using Telvovio.Diagnostics;
using Telvovio.Support.Sign;
using Telvovio.Support.DataMessage;
using Telvovio.Support.SignVerify;

namespace Telvovio.Wfl.Server
{
    public partial class GWflSecurity
    {

        /// <summary>
        /// Searches each verification's own certificate chain, then the chains of its associated
        /// timestamps, before moving to the next verification. The first entry whose certificate
        /// thumbprint matches and whose issuer thumbprint is non-empty wins. If nothing matches, it
        /// returns an empty string, which callers test with IsNullOrEmpty.
        /// </summary>
        private string GetIssuerThumbprint(GCertificateInfoDTO cert, List<GSignatureVerificationInfo> verInfos)
        {
            foreach (var item in verInfos)
            {
                foreach (var certInfo in item.CertVerifications)
                {
                    if (!string.IsNullOrEmpty(certInfo.IssuerThumbprint) && certInfo.Certificate.Thumbprint == cert.Thumbprint) return certInfo.IssuerThumbprint;
                }
                foreach (var tsInfo in item.GetAssociatedTimestampsInfo())
                {
                    foreach (var certInfo in tsInfo.CertVerifications)
                    {
                        if (!string.IsNullOrEmpty(certInfo.IssuerThumbprint) && certInfo.Certificate.Thumbprint == cert.Thumbprint) return certInfo.IssuerThumbprint;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Same search as the GCertificateInfoDTO overload, with the same order and the same
        /// empty-string result; only the type of the certificate being matched differs.
        /// </summary>
        private string GetIssuerThumbprint(GCertificate cert, List<GSignatureVerificationInfo> verInfos)
        {
            foreach (var item in verInfos)
            {
                foreach (var certInfo in item.CertVerifications)
                {
                    if (!string.IsNullOrEmpty(certInfo.IssuerThumbprint) && certInfo.Certificate.Thumbprint == cert.Thumbprint) return certInfo.IssuerThumbprint;
                }
                foreach (var tsInfo in item.GetAssociatedTimestampsInfo())
                {
                    foreach (var certInfo in tsInfo.CertVerifications)
                    {
                        if (!string.IsNullOrEmpty(certInfo.IssuerThumbprint) && certInfo.Certificate.Thumbprint == cert.Thumbprint) return certInfo.IssuerThumbprint;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// When newTransaction is true, this method owns the connection: it reinitialises the
        /// context, commits on success and disconnects in all cases. Any exception is logged and
        /// rethrown wrapped in a GException that keeps the original as its inner exception.
        /// </summary>
        private void FillOverInfoDbValues(List<GSignatureVerificationInfo> verInfos, GWflOverInfoItem info, GString ixb, GString ixbSgn, GString ixsUloOrig, GInt16 typSgn, GString zmenuProv, GDateTime changeDate, GString verifFileName, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // Runs before the child loop, which copies info's identifier fields onto each
                // child.
                SetSignatureInfoValues(ref info, ixb, ixbSgn, ixsUloOrig, zmenuProv, changeDate, verifFileName, typSgn, false);
                if (info.Certificate != null)
                {
                    string thmb = GetIssuerThumbprint(info.Certificate, verInfos);
                    if (!string.IsNullOrEmpty(thmb))
                    {
                        // IxsCau is set only when an issuer thumbprint was found; otherwise it
                        // keeps its prior value, but GetIxsCer still runs.
                        info.IxsCau = (new GWflscer().GetIxsCauFromThumbprint(thmb, false));
                    }
                    GetIxsCer(ref info, false);
                }
                if (info.Child != null && info.Child.Count > 0)
                {
                    // Index 0 is skipped only when it holds the timestamp; elsewhere Child[0] is
                    // then read as the timestamp, so only entries after it get lookups in this loop.
                    for (int i = info.HasTimestamp() ? 1 : 0; i < info.Child.Count; i++)
                    {
                        var signature = info.Child[i];
                        if (signature.Certificate != null)
                        {
                            string thmb = GetIssuerThumbprint(signature.Certificate, verInfos);
                            if (!string.IsNullOrEmpty(thmb))
                            {
                                signature.IxsCau = (new GWflscer().GetIxsCauFromThumbprint(thmb, false));
                            }
                            GetIxsCer(ref signature, false);
                        }
                        // A timestamp at index 0 is skipped by the loop, so it gets neither
                        // lookups nor these copied identifiers here.
                        signature.Ixb = info.Ixb;
                        signature.IxbSgn = info.IxbSgn;
                        signature.IxsUloOrig = info.IxsUloOrig;
                        signature.IxsUloOrigSgn = info.IxsUloOrigSgn;
                    }
                }
                if (newTransaction)
                {
                    // Commits only a transaction opened by this call; with newTransaction false,
                    // the caller decides.
                    Commit();
                }
            }
            catch (Exception ex)
            {
                WflLog.Log(ex.Message);
                throw new GException(29500756, 29550292, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    // Placed in finally so the connection opened by ReinitServerContext is
                    // released even when the body throws.
                    CondDbDisconnect();
                }
            }
        }

        private void WriteSignatureToDb(System.IO.Stream stream, GString hashSha1, GString hashSha256, GString ixp, GString ixb, GInt32 verze, GWflOverInfo mainInfo, GWflEle ele, params GWflOverInfoItem[] infos)
        {
            // A null or empty array returns before anything is written, and mainInfo is left
            // unchanged.
            if (infos == null || infos.Length == 0)
            {
                return;
            }
            // Ascending SignDate; OrderBy is stable, so items with equal dates keep their array
            // order.
            foreach (GWflOverInfoItem info in infos.OrderBy(item => item.SignDate))
            {
                if (IsFileInternallySigned(info))
                {
                    {
                        GString ixcFile = new GString(string.Empty);
                        GInt16 priznakOvereni = new GInt16(0);
                        GInt16 stavOvereni = new GInt16(0);
                        // A timestamp in Child[0] supplies the file key and the timestamp's own
                        // verification flags; without one, the empty key and zero flags are
                        // passed.
                        bool hasCasRazitko = false;
                        if (info.HasTimestamp())
                        {
                            var ts = info.Child[0];
                            hasCasRazitko = true;
                            // An IxsCer of "-1" is not passed on; the empty key is kept instead.
                            if (!ts.IxsCer.Equals("-1"))
                            {
                                ixcFile = (ts.IxsCer);
                            }
                            priznakOvereni = ((short)ts.PriznakOvereni);
                            stavOvereni = ((short)ts.StavOvereni);
                        }
                        // Starts at no timestamp, becomes external when Child[0] is a timestamp,
                        // and ARCHTIMESTAMP overrides both. For example, an archive-timestamp item
                        // that also has a timestamp child ends as CasRazitkoArchivni.
                        Wfl.Interface.ElpCasRazitkoEnum casrazitko = Wfl.Interface.ElpCasRazitkoEnum.CasRazitkoNeniArchivniNeniExterni;
                        if (hasCasRazitko)
                        {
                            casrazitko = Wfl.Interface.ElpCasRazitkoEnum.CasRazitkoNeniArchivniExterni;
                        }
                        if (info.SignType == Security.Service.SignatureType.ARCHTIMESTAMP)
                        {
                            casrazitko = Wfl.Interface.ElpCasRazitkoEnum.CasRazitkoArchivni;
                        }
                        GString ixcCer = new GString(string.Empty);
                        // The same "-1" rule applies to the signer's own certificate key.
                        if (!info.IxsCer.Equals("-1"))
                        {
                            ixcCer = info.IxsCer;
                        }
                        // Writing happens only with no version given or when verze equals the
                        // latest version reported for ixb; older versions skip straight to the
                        // identifier copying below.
                        if (verze == null || verze.IsNull || verze == (new GWflEle()).GetPosledniVerzeEDokumentu(ixb, true, true))
                        {
                            // Runs before the write, which passes info.VerifiedToTime and
                            // info.VerifDateType.
                            CheckVerifiedToTimeType(info);
                            // Both SHA-1 and SHA-256 hashes go with their algorithm OIDs.
                            // IsVerifyingAfterSignature selects EDIT rather than PO_UPL as the
                            // flag.
                            ele.OznacZeJeDokumentPodepsanyUvnitr(ixb, ixcCer, stream, hashSha1, GHash.GetHashOIDStatic(GHashAlgEnum.SHA1), hashSha256, GHash.GetHashOIDStatic(GHashAlgEnum.SHA256), casrazitko, (short)info.PriznakOvereni, (short)info.StavOvereni, priznakOvereni, stavOvereni, Telvovio.Support.SignVerify.SignVerifyMapping.GetZudType(info.Certificate.CertificateProvider), 0,
                                ixcFile, info.VerifiedToTime, IsVerifyingAfterSignature ? GPrizSgnGin.EDIT : GPrizSgnGin.PO_UPL, info.SignDate, info.VerifDateType, true);

                            // Stays null when ixp is empty, so no image is marked.
                            TypElpEpxEnum? typElpEpx = null;
                            if (!ixp.IsNullOrEmpty)
                            {
                                // A type of 0 maps to BinarniSoubor; any other value maps to
                                // OsobaSysEsprIsds, which nothing below acts on.
                                if (ele.GetTypElpDleIxb(ixp, ixb) == (short)0)
                                {
                                    typElpEpx = TypElpEpxEnum.BinarniSoubor;
                                }
                                else
                                {
                                    typElpEpx = TypElpEpxEnum.OsobaSysEsprIsds;
                                }
                            }

                            if (typElpEpx == TypElpEpxEnum.BinarniSoubor)
                            {
                                GWflElObraz obraz = new GWflElObraz();
                                obraz.OznacZeMaPodepsanyElektronickyObraz(ixp, (Wfl.Interface.ElpCasRazitkoEnum)casrazitko, true);
                            }
                        }
                    }
                }
                else
                {
                    WflLog.Log(this, "PDF neni podepsane koncim akci.");
                }
                // Runs for every item, signed or not, and sets IxbSgn to the same ixb. The storage
                // key is read for the given verze.
                info.Root.Ixb = ixb;
                info.Root.IxbSgn = ixb;
                info.Root.IxsUloOrig = (ele.GetIxsUloEDokumentu(ixb, verze));
                info.Root.IxsUloOrigSgn = info.Root.IxsUloOrig;
                // Unlike FillOverInfoDbValues, this covers every child, including a timestamp at
                // index 0.
                foreach (var signature in info.Child)
                {
                    signature.Ixb = info.Root.Ixb;
                    signature.IxbSgn = info.Root.IxbSgn;
                    signature.IxsUloOrig = info.Root.IxsUloOrig;
                    signature.IxsUloOrigSgn = info.Root.IxsUloOrigSgn;
                }
            }
            // Appends the items in their original array order, not the sign-date order used above.
            AddAnotherInfos(mainInfo, infos);
        }

        /// <summary>
        /// Attaches the verified infos to the file's verification result, after the signatures it already holds.
        /// </summary>
        private void AddAnotherInfos(GWflOverInfo mainInfo, GWflOverInfoItem[] infos)
        {
            // The null-conditional makes a null mainInfo a no-op.
            mainInfo?.Signatures.AddRange(infos);
        }



        public void GetSignatures(GString ixb, GInt32 verze, out List<DataRow> externalSignatures, out List<DataRow> externalTimestamps, out List<DataRow> internalSignatures)
        {
            WflLog.Log(this, string.Format("Nacitam podpisy pro dokument ixb: {0}", ixb.BaseValue));
            DataTable sgnTab;
            // Without a version, rows are read by ixb; otherwise, only the rows of that version
            // are read.
            if (verze == null || verze.IsNull)
            {
                sgnTab = (new GWflEle()).GetSignaturesByIxb(ixb, true, false);
            }
            else
            {
                sgnTab = (new GWflEle()).GetSignaturesByVerze(ixb, verze, false);
            }
            WflLog.Log(this, string.Format("Pocet nalezenych {0}", sgnTab.Rows.Count.ToString()));
            // All three lists are created fresh, so they are empty rather than null when no rows
            // are found.
            externalTimestamps = new List<DataRow>();
            externalSignatures = new List<DataRow>();
            internalSignatures = new List<DataRow>();
            foreach (DataRow row in sgnTab.Rows)
            {
                // A non-numeric or empty typ_sgn leaves sgntype at 0, so such a row is never
                // counted as a timestamp.
                int.TryParse(row["typ_sgn"].ToString().Trim(), out int sgntype);
                GString ixcOrig = (row["ixb_orig"].ToString().Trim());
                GString ixcEsssl = (row["ixb_elp"].ToString().Trim());
                // Trimmed ixb_orig and ixb_elp that differ mark an external row, and type 3 sends
                // it to timestamps. For example, "12" and "12 " are equal after trimming, so that
                // row is internal whatever its type. Two DBNull values both become empty strings
                // and also count as internal.
                if (!ixcOrig.Equals(ixcEsssl))
                {
                    if (sgntype == 3)
                    {
                        externalTimestamps.Add(row);
                    }
                    else
                    {
                        externalSignatures.Add(row);
                    }
                }
                else
                {
                    internalSignatures.Add(row);
                }
            }

            
        }
    }
}
