/*
 * Thin wrappers pass a newTransaction flag to InTransaction around the Trans_ methods of
 * GWflSecurity, and the flagless overloads always pass true. Next to them sit the verification
 * helpers. FillConfigFromDatabase loads database settings into a file-verification config.
 * VerifySignatures runs GSignatureVerifier over that config, and GetOverInfo turns each signature
 * result, with its timestamps nested as children, into a GWflOverInfo tree. OverCertifikaty2
 * checks a certificate chain on its own and writes the outcome into a GWflOverInfoItem.
 * GetCertificateInfo builds certificate details from a wflscer registry row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Server;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using Telvovio.Support.SignVerify;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    // Generovana cast GWflSecurity (v prvnim commitu chybi): volani IGWflSecurity v nove transakci
    // nad Trans_ metodami.
    public partial class GWflSecurity
    {

        private Dictionary<GSignaturePositionBindingAllowedIx, IGDbType> GetPossibleBindings(GWflSignCreateConfig config, bool newTransaction)
        {
            return InTransaction(newTransaction, () => Trans_GetPossibleBindings(config));
        }

        public bool IsSigningEnabledByLicense()
        {
            // The flagless overloads here all pass true, so a caller already working inside a
            // transaction should use the overload that takes the flag.
            return IsSigningEnabledByLicense(true);
        }

        public bool IsSigningEnabledByLicense(bool newTransaction)
        {
            return InTransaction(newTransaction, () => Trans_IsSigningEnabledByLicense());
        }

        public bool IsTimestampEnabledByLicense()
        {
            return IsTimestampEnabledByLicense(true);
        }

        public bool IsTimestampEnabledByLicense(bool newTransaction)
        {
            return InTransaction(newTransaction, () => Trans_IsTimestampEnabledByLicense());
        }

        public bool IsVisualSignEnabledByLicense()
        {
            return IsVisualSignEnabledByLicense(true);
        }

        public bool IsVisualSignEnabledByLicense(bool newTransaction)
        {
            return InTransaction(newTransaction, () => Trans_IsVisualSignEnabledByLicense());
        }

        public bool IsTrustedVerificationEnabled(out bool allways)
        {
            return IsTrustedVerificationEnabled(out allways, true);
        }

        public bool IsTrustedVerificationEnabled(out bool allways, bool newTransaction)
        {
            // A lambda cannot capture an out parameter, so the value goes through local a and is
            // copied to allways only after InTransaction returns; if the call throws, the
            // exception leaves the method before that copy.
            bool a = false;
            bool result = InTransaction(newTransaction, () => Trans_IsTrustedVerificationEnabled(out a));
            allways = a;
            return result;
        }

        public void CheckForBindedVisualSignPosition(ref GWflSignCreateConfig config)
        {
            CheckForBindedVisualSignPosition(ref config, true);
        }

        public void CheckForBindedVisualSignPosition(ref GWflSignCreateConfig config, bool newTransaction)
        {
            // A lambda cannot use a ref parameter, so config is copied to c, the Trans_ call may
            // replace it, and the result is written back afterwards; an exception skips the
            // write-back and leaves the caller's reference as it was.
            GWflSignCreateConfig c = config;
            InTransaction<object>(newTransaction, () => { Trans_CheckForBindedVisualSignPosition(ref c); return null; });
            config = c;
        }

        public List<GSignaturePositionBinding> GetSignaturePositionBindings(GString ixb, GString ixp, GInt32 serCisloEpk = null)
        {
            return GetSignaturePositionBindings(ixb, ixp, serCisloEpk, true);
        }

        public List<GSignaturePositionBinding> GetSignaturePositionBindings(GString ixb, GString ixp, GInt32 serCisloEpk, bool newTransaction)
        {
            return InTransaction(newTransaction, () => Trans_GetSignaturePositionBindings(ixb, ixp, serCisloEpk));
        }

        public GServiceActionResponse<GVerifySignaturesOfFile2ResponseDto> VerifySignaturesOfFile2(GServiceActionRequest<GVerifySignaturesOfFile2RequestDto> request)
        {
            // Unlike the other wrappers, this one always asks for a new transaction and calls
            // Commit inside the lambda after Trans_Commit_VerifySignaturesOfFile2 returns, so the
            // response comes back only after Commit has run.
            return InTransaction(true, () => { var response = Trans_Commit_VerifySignaturesOfFile2(request); Commit(); return response; });
        }

        GString IGWflSecurity.GetIxsCertFromCertificateFile(string certFileName, string password, out string errorMsg)
        {
            // This explicit interface implementation is reachable only through an IGWflSecurity
            // reference, and it always passes true as the final flag.
            return GetIxsCertFromCertificateFile(certFileName, password, out errorMsg, true);
        }

        public void CheckSigningEnabledByLicense(bool addingTimestamp, bool newTransaction)
        {
            InTransaction<object>(newTransaction, () => { Trans_CheckSigningEnabledByLicense(addingTimestamp); return null; });
        }

        public GVerifyCertConfig GetVerifyConfig(X509RevocationFlag revFlag, X509RevocationMode revMode, GCRL crlToVerif, bool newTransaction)
        {
            return InTransaction(newTransaction, () => Trans_GetVerifyConfig(revFlag, revMode, crlToVerif));
        }

        // Nastaveni overeni souboru z databaze: duveryhodnost autorit (ADM), pouziti aktualni CRL, OCSP a overeni kvalifikovanym servisem.
        internal void FillConfigFromDatabase(GFileSignaturesVerificationConfig config, bool newTransaction = false)
        {
            InTransaction<object>(newTransaction, () =>
            {
                // The cast gives null when config is a plain GFileSignaturesVerificationConfig;
                // then the CRL call gets false and only the allways setting can demand trusted
                // verification.
                GWflSignVerifyConfig wflConfig = config as GWflSignVerifyConfig;
                // This assigns a method group, so the verification code calls back into this
                // instance's IsAuthorityTrusted for each authority.
                config.IsAuthorityTrustedDel = IsAuthorityTrusted;
                config.CanVerifyUsingLastCrl = CurrentCrlUsageEnabled(wflConfig != null && wflConfig.IsVerifyingAfterSigning);
                config.OcspEnabled = Configuration.GetDatabaseParameter("gin_povocsp", true);
                bool allways;
                // The Trans_ method is called directly because the lambda already runs inside
                // InTransaction. Example: with verification enabled and allways false, trusted
                // verification is demanded only when wflConfig.QualifiedVerification is true; with
                // allways true every config demands it; when the Trans_ call returns false, no
                // config demands it.
                config.DemandTrustedVerification = Trans_IsTrustedVerificationEnabled(out allways) && (allways || wflConfig?.QualifiedVerification == true);
                return null;
            });
        }

        // Vysledek overeni (podpisy s jejich razitky) ve forme GWflOverInfo.
        public GWflOverInfo GetOverInfo(List<GSignatureVerificationInfo> infos)
        {
            GWflOverInfo overInfo = new GWflOverInfo();
            foreach (GSignatureVerificationInfo info in infos)
                overInfo.Signatures.Add(GetOverInfoItem(info));
            return overInfo;
        }

        internal IGWflOverInfo GetOverInfo(GFileSignaturesVerificationConfig config)
        {
            // This reads the Result of each entry, so config.SignatureVerifications must already
            // be filled, as VerifySignatures does.
            return GetOverInfo(config.SignatureVerifications.Select(v => v.Result).ToList());
        }

        private GWflOverInfoItem GetOverInfoItem(GSignatureVerificationInfo info)
        {
            GCertificateValidationInfo certInfo = info.SigningCertificateInfo;
            GWflOverInfoItem item = new GWflOverInfoItem();
            item.Certificate = info.GetSigningCertificate();
            item.SignDate = info.SigningTimeUtc;
            item.VerifiedToTime = info.VerifiedTo;
            item.VerifDateType = info.VerifiedToDateType;
            item.SignType = info.Type;
            item.Plugin = info.VerificationPlugin;
            // SignatureValid is compared with true, so null counts as invalid; a missing certInfo
            // likewise makes CertValid false, and Valid needs both.
            item.SigValid = info.SignatureValid == true;
            item.CertValid = certInfo != null && certInfo.Result;
            item.Valid = item.SigValid && item.CertValid;
            item.Status = info.VerificationError;
            // The method recurses for each associated timestamp, so timestamps hang as children
            // under their signature, each child pointing back through Parent.
            foreach (GSignatureVerificationInfo ts in info.GetAssociatedTimestampsInfo())
            {
                GWflOverInfoItem tsItem = GetOverInfoItem(ts);
                tsItem.Parent = item;
                item.Child.Add(tsItem);
            }
            return item;
        }

        // Overeni retezce certifikatu podpisu (certs) k okamziku overeni polozky (jinak k casu podpisu, jinak k aktualnimu casu)
        // podle konfigurace overovani z databaze; vysledek se zapise do polozky oii.
        public bool OverCertifikaty2(GCertificate[] certs, GDateTime currentTime, GDateTime signingTime, X509RevocationFlag revFlag, X509RevocationMode revMode, ref GWflOverInfoItem oii, bool newTransaction)
        {
            // A null oii gets a fresh item, which is handed back through the ref parameter at the
            // end.
            GWflOverInfoItem item = oii ?? new GWflOverInfoItem();
            bool valid = InTransaction(newTransaction, () =>
            {
                GCertificateInfoDTO[] all = GSignatureVerificationInfo.ToInfoArray(certs);
                // When no signing certificate is identified, the first certificate is used; every
                // other certificate, told apart by thumbprint, is passed as the chain.
                GCertificateInfoDTO sgnCert = GSignatureVerificationInfo.FindSigningCertificate(all) ?? all[0];
                // The verification time is the time already on the item if set, else signingTime
                // unless it is null or IsNull, else currentTime. Example: with no item time and a
                // null signingTime, currentTime is used.
                DateTime verifyTo = item.VerifiedToTime ?? (signingTime == null || signingTime.IsNull ? currentTime : signingTime).BaseValue;
                // The config is disposed when the using block ends, after VerifyByPKI has used it.
                using (GVerifyCertConfig cfg = Trans_GetVerifyConfig(revFlag, revMode, null))
                {
                    GVerifyCertResult res = new GCertificateValidator().VerifyByPKI(sgnCert, all.Where(c => c.Thumbprint != sgnCert.Thumbprint).ToArray(), verifyTo, cfg);
                    item.Certificate = sgnCert;
                    item.CertValid = res.Validity == GCertificateValidity.Valid;
                    item.Status = res.CertValidityText;
                    // Only an unset time is filled in, so a time the caller already put on oii
                    // stays as it was.
                    if (!item.VerifiedToTime.HasValue)
                        item.VerifiedToTime = verifyTo;
                    return item.CertValid;
                }
            });
            oii = item;
            return valid;
        }

        // Certifikat z registru certifikatu (wflscer) podle ixs_cer: otisk, nazev, vydavatel, platnost; duveryhodnost = akreditovana autorita.
        public GCertificateInfoDTO GetCertificateInfo(GString ixsCer, out string thumbprint, out bool? isTrusted, out bool? isEuTrusted)
        {
            // The registry row is read directly, not through InTransaction, and isEuTrusted is
            // always returned as null.
            GWflscer wflscer = new GWflscer();
            Telvovio.Gin.Interface.GWflscerDataSet.SeznamRow row = wflscer.DetailWflscer(ixsCer, true);
            thumbprint = row.otisk.BaseValueTrimmed;
            isTrusted = wflscer.JeCertifikatSAkreditovanouAutoritou(ixsCer, true);
            isEuTrusted = null;
            GCertificateInfoDTO info = new GCertificateInfoDTO();
            info.Thumbprint = thumbprint;
            info.SubjectSimpleName = row.jmeno.BaseValueTrimmed;
            // Subject and SubjectSimpleName both take the row's jmeno field.
            info.Subject = row.jmeno.BaseValueTrimmed;
            info.Email = row.email.BaseValueTrimmed;
            info.Organization = row.firma.BaseValueTrimmed;
            info.SerialNumber = row.id_cert.BaseValueTrimmed;
            info.Issuer = row.autorita_jmeno.BaseValueTrimmed;
            // Dates are copied only from non-null columns; otherwise ValidFrom and ValidTo keep
            // their defaults.
            if (!row.dat_od.IsNull) info.ValidFrom = row.dat_od.BaseValue;
            if (!row.dat_do.IsNull) info.ValidTo = row.dat_do.BaseValue;
            return info;
        }

        // Konfigurace viditelneho podpisu v PDF: umisteni a posuny vychozi (041 GPdfVisualSignConfig), zadny parametr je nemeni.
        public GPdfVisualSignConfig GetPdfVisualSignConfig(bool visible, bool newTransaction)
        {
            return new GPdfVisualSignConfig();
        }

        // Overeni podpisu souboru knihovnou overovani (050) a jeho vysledek jako GWflOverInfo.
        internal IGWflOverInfo VerifySignatures(GFileSignaturesVerificationConfig config)
        {
            GSignatureVerifier verifier = new GSignatureVerifier(null, null);
            // Every log entry of the verifier is forwarded to WflLog with this instance as the
            // source.
            verifier.Logger.LogCallback += new Telvovio.DocConv.Common.GLogCallbackEventHandler(Logger_LogCallback);
            // This fills config.SignatureVerifications, which GetOverInfo(config) then maps into
            // items.
            verifier.VerifySignatures(config);
            return GetOverInfo(config);
        }

        // Zaznamy knihovny overovani do logu Wfl.
        private void Logger_LogCallback(object sender, Telvovio.DocConv.Common.GLogCallbackEventArgs e)
        {
            WflLog.Log(this, e.LogEntry);
        }

        // Platnost LTV: datum pristi CRL overeni certifikatu podpisu (zadne, neni-li po case serveru).
        private GDateTime GetNextCrlDate(GWflOverInfoItem oii, DateTime serverTime)
        {
            GCertificateValidationInfo info = oii.CertifikatValidationInfo;
            // The date must be strictly later than the server time. Example: NextCrlDate 10:00
            // with serverTime 09:00 gives 10:00; serverTime 10:00 or 11:00, or no validation info,
            // gives GDateTime.Null.
            return info != null && info.NextCrlDate > serverTime ? new GDateTime(info.NextCrlDate) : GDateTime.Null;
        }

        internal GRemoteSignInfo GetRemoteSignInfo(GSignCreateConfig signConfig)
        {
            // This passes true as the second argument, like the other flagless overloads.
            return GetRemoteSignInfo(signConfig, true);
        }
    }
}
