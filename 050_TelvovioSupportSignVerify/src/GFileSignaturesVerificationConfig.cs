/*
 * Holds the settings for verifying every signature and timestamp found in or attached to one file,
 * and collects one per-item verification config for each of them. Each Add method builds a
 * GSignatureVerifyConfig from this object's verification time, verify-to time and trust delegate.
 * It passes this object and the new config to GSecServiceCommon.CopyClassPropertiesValues, loads
 * the item into the config's Result, attaches matching crucial times and appends the config to
 * SignatureVerifications. CreateSingleSignatureConfig does the same for PDF signatures but leaves
 * the appending to the caller. The obsolete single-value external signature and timestamp
 * properties map onto the first entries of the list properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Xml.Serialization;
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Support.DocumentEngine;
using Telvovio.Support.Mail;
using Newtonsoft.Json;

namespace Telvovio.Support.SignVerify
{
    /// <summary>
    /// Marked for the runtime's binary serializer. The three fields marked NonSerialized are
    /// skipped by it, and their XmlIgnore and JsonIgnore attributes keep them out of XML and Json
    /// output as well.
    /// </summary>
    [Serializable]
    public class GFileSignaturesVerificationConfig : GSignatureVerifyConfigBase
    {
        #region ctor & copy

        /// <summary>
        /// Passes DateTime.Now as the verification time and null for both the verify-to time and
        /// the trust delegate. An instance built this way has no trust delegate until one is
        /// assigned. Its Filename and File stay null, and CanGenerateNotPerformedResults stays
        /// false, unlike with the public constructor.
        /// </summary>
        [Obsolete("ONLY FOR SERIALIZATION !")]
        public GFileSignaturesVerificationConfig() : base(DateTime.Now, null, null)
        {
        }

        /// <summary>
        /// Makes a shallow duplicate. File, ExternalSignatures, ExternalTimestamps,
        /// CrucialTimesForVerif, AdditionalCertificates and the delegates are assigned by
        /// reference, so changing their contents changes them for both configs. Members not
        /// assigned here, such as S602SecusignValidateUrl, S602SecusignValidateUser and the three
        /// SecuSign fields, keep whatever the constructor leaves in them.
        /// </summary>
        public GFileSignaturesVerificationConfig Copy()
        {
            // The constructor also resets CanGenerateNotPerformedResults to true and
            // DemandTrustedVerification to false. The assignments that follow overwrite those
            // defaults with the source's values, so the copy matches the source rather than the
            // constructor.
            GFileSignaturesVerificationConfig cfg = new GFileSignaturesVerificationConfig(File, Filename, VerifyOnlyLastAdded, VerificationTime, VerifyToTimeUtc, IsAuthorityTrustedDel);
            cfg.AdditionalCertificates = AdditionalCertificates;
            cfg.AdditionalOcspUrlsDel = AdditionalOcspUrlsDel;
            cfg.ApplicantMachineName = this.ApplicantMachineName;
            cfg.ApplicantName = this.ApplicantName;
            cfg.ApplicationName = this.ApplicationName;
            cfg.CacheCertificateStore = this.CacheCertificateStore;
            cfg.CanGenerateNotPerformedResults = this.CanGenerateNotPerformedResults;
            cfg.CanUseCurrentCrl = this.CanUseCurrentCrl;
            cfg.CanVerifyUsingLastCrl = this.CanVerifyUsingLastCrl;
            cfg.CredentialsCert = this.CredentialsCert;
            cfg.CRLDateValidator = this.CRLDateValidator;
            cfg.CRLIssuerAccessType = this.CRLIssuerAccessType;
            cfg.CRLIssuerCert = this.CRLIssuerCert;
            cfg.CRLIssuerStoreId = this.CRLIssuerStoreId;
            cfg.CrlPublishIntervalHours = this.CrlPublishIntervalHours;
            cfg.CRLToVerif = this.CRLToVerif;
            cfg.CrucialTimesForVerif = this.CrucialTimesForVerif;
            cfg.DemandTrustedVerification = this.DemandTrustedVerification;
            cfg.DisableControlPrivKey = this.DisableControlPrivKey;
            cfg.DksUseSingleRequest = this.DksUseSingleRequest;
            cfg.Error = this.Error;
            cfg.ExtCRLProviderParam = this.ExtCRLProviderParam;
            cfg.ExternalSignatures = this.ExternalSignatures;
            cfg.ExternalTimestamps = this.ExternalTimestamps;
            cfg.File = this.File;
            cfg.Filename = this.Filename;
            cfg.GatewayType = this.GatewayType;
            cfg.GetCrlForVerifDel = this.GetCrlForVerifDel;
            cfg.SaveDownloadedCrlDel = this.SaveDownloadedCrlDel;
            cfg.IcaVerifyCertificateThumbprint = this.IcaVerifyCertificateThumbprint;
            cfg.IcaVerifyPassword = this.IcaVerifyPassword;
            cfg.IcaVerifyUrl = this.IcaVerifyUrl;
            cfg.IcaVerifyUser = this.IcaVerifyUser;
            cfg.IsAuthorityTrustedDel = this.IsAuthorityTrustedDel;
            cfg.LoadCertificatesFromStoreUsingDotNet = this.LoadCertificatesFromStoreUsingDotNet;
            cfg.Logger = this.Logger;
            cfg.OcspEnabled = this.OcspEnabled;
            cfg.OcspUrlS = this.OcspUrlS;
            cfg.Password = this.Password;
            cfg.Port = this.Port;
            cfg.Proxy = this.Proxy;
            cfg.RevocationFlag = this.RevocationFlag;
            cfg.RevocationMode = this.RevocationMode;
            cfg.RevocationType = this.RevocationType;
            cfg.SbbDnsEnabled = this.SbbDnsEnabled;
            // AddRange fills the copy's own lazily created list with the same
            // GSignatureVerifyConfig objects. Configs added later to either object do not appear
            // in the other, but the shared items themselves can still be changed through both.
            cfg.SignatureVerifications.AddRange(this.SignatureVerifications);
            cfg.TimeoutSec = this.TimeoutSec;
            cfg.URL = this.URL;
            cfg.User = this.User;
            cfg.UseXHourOldCrl = this.UseXHourOldCrl;
            cfg.VerifCRLTimeMethod = this.VerifCRLTimeMethod;
            cfg.VerificationTime = this.VerificationTime;
            cfg.VerifyByTslUrl = this.VerifyByTslUrl;
            cfg.VerifyCRLForRoot = this.VerifyCRLForRoot;
            cfg.VerifyMethod = this.VerifyMethod;
            // The constructor already sets this from onlyLast; it is assigned again here with the
            // other values.
            cfg.VerifyOnlyLastAdded = this.VerifyOnlyLastAdded;
            cfg.VerifyToSigningTimeEnabled = this.VerifyToSigningTimeEnabled;
            cfg.VerifyToTimeType = this.VerifyToTimeType;
            cfg.VerifyToTimeUtc = this.VerifyToTimeUtc;
            cfg.WsLoginCertificateThumbprint = this.WsLoginCertificateThumbprint;
            return cfg;
        }

        /// <summary>
        /// The normal entry point. onlyLast ends up in VerifyOnlyLastAdded. Results are produced
        /// even for structures that were not verified, and verification is not restricted to
        /// trusted sources unless a caller changes these two flags afterwards.
        /// </summary>
        public GFileSignaturesVerificationConfig(byte[] file, string filename, bool onlyLast, DateTime verificationTime, DateTime? verifyToTime, IsAuthorityTrustedDelegate isAuthTrustedDel)
            : base(verificationTime, verifyToTime, isAuthTrustedDel)
        {
            Filename = filename;
            File = file;
            VerifyOnlyLastAdded = onlyLast;
            CanGenerateNotPerformedResults = true;
            DemandTrustedVerification = false;
        }

        #endregion

        #region properties

        // Pro hromadne overovani
        private GThreadSafeList<GSignatureVerifyConfig> m_SignatureVerifications;

        /// <summary>
        /// Kept out of binary, XML and Json serialization. After a serialization round trip these
        /// three fields hold their default values and have to be assigned again before anything
        /// reads them.
        /// </summary>
        [NonSerialized]
        [JsonIgnore]
        [XmlIgnore]
        public IPasswordSecret S602SecusignValidatePassword;

        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public GSecuSignConfiguration SecuSignNetConfiguration;

        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public NetworkCredential SecuSignUserCredentials;

        /// <summary>
        /// Pairs of signing time and crucial time. CheckAvailableCrucialTime offers them to each
        /// new per-item config by exact signing time. The field starts empty, and because it is
        /// public it can be replaced with null, which the check tolerates.
        /// </summary>
        public GThreadSafeList<GSignatureCrucialTime> CrucialTimesForVerif = new GThreadSafeList<GSignatureCrucialTime>();

        /// <summary>
        /// Detached signatures to verify alongside File. AddSignatureConfigs walks this list in
        /// order.
        /// </summary>
        public List<Byte[]> ExternalSignatures { get; set; } = new List<Byte[]>();

        public List<Byte[]> ExternalTimestamps { get; set; } = new List<Byte[]>();

        /// <summary>
        /// nazev souboru (bez cesty)  - PDF | XML | ASiC
        /// jen informativni
        /// </summary>
        public String Filename { get; set; }

        /// <summary>
        /// soubor ve kterem se maji hledat podpisy - PDF | XML | ASiC
        /// </summary>
        public Byte[] File { get; set; }

        /// <summary>
        /// Externi CAdES podpis
        /// Pokud je to jen informace pro dalsi kod => v Descripci by mela byt informace o souvisejiciho souboru
        /// </summary>
        [Obsolete("Pouzijte ExternalSignatures")]
        public Byte[] ExternalSignature
        {
            // Returns only the first external signature, or null when the list is null or empty.
            // Any further entries are reachable only through ExternalSignatures.
            get
            {
                if (ExternalSignatures != null && ExternalSignatures.Count > 0)
                {
                    return ExternalSignatures[0];
                }
                return null;
            }
            // Assigning appends rather than replaces. For example, assigning A and then B leaves
            // the list as [A, B], and the getter still returns A. Assigning null clears the whole
            // list, and a null list is created on the first non-null assignment.
            set
            {
                if (value != null)
                {
                    if (ExternalSignatures == null)
                    {
                        ExternalSignatures = new List<Byte[]>();
                    }
                    ExternalSignatures.Add(value);
                }
                else if (ExternalSignatures != null)
                {
                    ExternalSignatures.Clear();
                }
            }
        }

        /// <summary>
        /// Externi CAdES timestamp
        /// </summary>
        [Obsolete("Pouzijte ExternalTimestamps")]
        public Byte[] ExternalTimestamp
        {
            // Same rule as ExternalSignature: only the first entry of ExternalTimestamps is
            // returned, or null when there is none.
            get
            {
                if (ExternalTimestamps != null && ExternalTimestamps.Count > 0)
                {
                    return ExternalTimestamps[0];
                }
                return null;
            }
            // Non-null values are appended to ExternalTimestamps, creating the list if needed, and
            // null empties the list.
            set
            {
                if (value != null)
                {
                    if (ExternalTimestamps == null)
                    {
                        ExternalTimestamps = new List<Byte[]>();
                    }
                    ExternalTimestamps.Add(value);
                }
                else if (ExternalTimestamps != null)
                {
                    ExternalTimestamps.Clear();
                }
            }
        }

        /// <summary>
        /// Ma se provest overeni pouze posledniho pridaneho podpisu/casoveho razitka?
        /// </summary>
        [DefaultValue(false)]
        public bool VerifyOnlyLastAdded  {get;set;}

        /// <summary>
        /// Obsolete!
        /// </summary>
        [Obsolete("Pouzijte VerifyOnlyLastAdded")]
        public bool VerifyOnlyLastSignature
        {
            // An auto-property with its own storage. Reading or writing it has no effect on
            // VerifyOnlyLastAdded, and Copy does not carry it over.
            get;
            set;
        }

        /// <summary>
        /// Vrati se GSignatureVerifyResult i pro ty struktury ktere nebyly overovany (Main sign + external sign). Pokud je hodnota nastavena na false => ukladaji se pouze vysledky skutecnych overovani
        /// </summary>
        public bool CanGenerateNotPerformedResults { get; set; }

        /// <summary>
        /// Url kontrolniho ws SecuSignu 602
        /// </summary>
        public String S602SecusignValidateUrl {get;set;}
        /// <summary>
        /// Jmeno uzivatele pro overeni 602 signatur...
        /// </summary>
        public String S602SecusignValidateUser {get;set;}

        /// <summary>
        /// Url validacni služby ICA
        /// </summary>
        public String IcaVerifyUrl {get;set;}
        /// <summary>
        /// Jmeno uzivatele pro overeni pres Validační službu ICA
        /// </summary>
        public String IcaVerifyUser {get;set;}
        /// <summary>
        /// Heslo uzivatele pro overeni pres Validační službu ICA
        /// </summary>
        public String IcaVerifyPassword {get;set;}
        /// <summary>
        /// Thumbprints of SigningCertificate for ICA validation service call
        /// </summary>
        public String IcaVerifyCertificateThumbprint { get; set; }

        /// <summary>
        /// default value = false => Verify all available
        /// </summary>
        public bool DemandTrustedVerification { get; set; }

        /// <summary>
        /// Pokud operace skoncila chybou, je tady vraceny jeji popis vhodny pro vypsani klientum
        /// </summary>
        public String Error { get; set; }

        /// <summary>
        /// Result to save signature validation details
        /// </summary>
        public GThreadSafeList<GSignatureVerifyConfig> SignatureVerifications
        {
            // Creates the list on first access, so this getter never returns null. There is no
            // setter, so callers fill the list through Add or AddRange.
            get
            {
                if (m_SignatureVerifications == null)
                {
                    m_SignatureVerifications = new GThreadSafeList<GSignatureVerifyConfig>();
                }
                return m_SignatureVerifications;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Builds and appends the config for a ZFO version signature. Its Result type is fixed to
        /// ZFOVersionSignature, and nothing is loaded from a signature structure.
        /// </summary>
        internal GSignatureVerifyConfig AddSingleSignatureConfig(GVersionItem zfoVersion)
        {
            GSignatureVerifyConfig config = new GSignatureVerifyConfig(VerificationTime, VerifyToTimeUtc, IsAuthorityTrustedDel);
            GSecServiceCommon.CopyClassPropertiesValues<GSignatureVerifyConfigBase>(this, config);
            config.Result.Type = SignatureType.ZFOVersionSignature;
            // A verify-to time that is missing or earlier than 1950 counts as unset. For example,
            // DateTime.MinValue, whose year is 1, makes VerifiedTo fall back to VerificationTime.
            // The check reads the new config after the property copy.
            if (!config.VerifyToTimeUtc.HasValue || (config.VerifyToTimeUtc.Value.Year < 1950))
                config.Result.VerifiedTo = config.VerificationTime;
            CheckAvailableCrucialTime(config);
            SignatureVerifications.Add(config);
            return config;
        }

        /// <summary>
        /// Handles a CMS signature. The Result is loaded before crucial times are checked, because
        /// the matching reads Result.SigningTimeUtc, which the load fills in.
        /// </summary>
        internal GSignatureVerifyConfig AddSingleSignatureConfig(GCMSSignature cmsSgn, IGCertificateStore store)
        {
            GSignatureVerifyConfig config = new GSignatureVerifyConfig(VerificationTime, VerifyToTimeUtc, IsAuthorityTrustedDel);

            GSecServiceCommon.CopyClassPropertiesValues<GSignatureVerifyConfigBase>(this, config);
            config.Result.LoadFromCmsSign(cmsSgn, store);
            CheckAvailableCrucialTime(config);

            // Each certificate carried in the CMS structure is appended to the config's
            // AdditionalCertificates after the load. A null collection adds nothing.
            if (cmsSgn.Certificates != null)
            {
                foreach (GCertificateInfoDTO certInfo in cmsSgn.Certificates)
                {
                    config.AdditionalCertificates.Add(certInfo);
                }
            }

            SignatureVerifications.Add(config);
            return config;
        }

        /// <summary>
        /// Compares each entry's SigningTime with Result.SigningTimeUtc using ==, so it has to run
        /// after the Result is loaded and only exact matches count. Every match is logged and
        /// added, so two entries with the same signing time both end up in AvailableCrucialTimes. A
        /// null CrucialTimesForVerif adds nothing.
        /// </summary>
        private void CheckAvailableCrucialTime(GSignatureVerifyConfig sgnVerifConfig)
        {
            if (CrucialTimesForVerif != null)
            {
                foreach (GSignatureCrucialTime crucialTimeForVerif in CrucialTimesForVerif)
                {
                    if (crucialTimeForVerif.SigningTime == sgnVerifConfig.Result.SigningTimeUtc)
                    {
                        Logger.WriteLn("Possible crucial time found: {0}, ({1})", GSecServiceCommon.DateToLocalWithOffset(crucialTimeForVerif.CrucialTime), crucialTimeForVerif.CrucialTimeType);
                        sgnVerifConfig.AvailableCrucialTimes.Add(crucialTimeForVerif);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the Add methods, this one does not append to SignatureVerifications. The caller
        /// decides whether to keep the returned config.
        /// </summary>
        internal GSignatureVerifyConfig CreateSingleSignatureConfig(GPdfSign pdfSgn, IGCertificateStore store)
        {
            GSignatureVerifyConfig newSgnVerif = new GSignatureVerifyConfig(VerificationTime, VerifyToTimeUtc, IsAuthorityTrustedDel);
            GSecServiceCommon.CopyClassPropertiesValues<GSignatureVerifyConfigBase>(this, newSgnVerif);
            newSgnVerif.Result.LoadFromPdfSign(pdfSgn, store);
            CheckAvailableCrucialTime(newSgnVerif);
            if (pdfSgn.Certificates != null)
            {
                List<GCertificateInfoDTO> certInfos = new List<GCertificateInfoDTO>();
                // The PDF's certificates are turned into DTOs, so the chain can be looked up among
                // them starting from the signing certificate of the loaded Result.
                foreach (GCertificate info in pdfSgn.Certificates.Values.ToArray())
                {
                    certInfos.Add(new GCertificateInfoDTO(info));
                }
                List<GCertificateInfoDTO> chainCertInfos = new List<GCertificateInfoDTO>();
                List<GCertificateInfoDTO> existingCertInfos;
                GCertificateChain chain = GCertificateChain.Load(newSgnVerif.Result.GetSigningCertificate(), certInfos.ToArray(), out existingCertInfos);
                // CertificateChain is filled with publishers first, then the root, then the
                // signing certificate last, and any part that is null is left out. For example, a
                // chain with one intermediate and a root becomes [intermediate, root, signing
                // certificate].
                if (chain.Publishers != null)
                {
                    foreach (GCertificate info in chain.Publishers)
                    {
                        chainCertInfos.Add(new GCertificateInfoDTO(info));
                    }
                }
                if (chain.Root != null)
                {
                    chainCertInfos.Add(new GCertificateInfoDTO(chain.Root));
                }
                if (chain.SigningCert != null)
                {
                    chainCertInfos.Add(new GCertificateInfoDTO(chain.SigningCert));
                }
                newSgnVerif.CertificateChain = chainCertInfos.ToArray();
            }

            // For a document timestamp, the verify-to time becomes the timestamp's own signing
            // time and is marked as an archive timestamp time. This overrides the value taken from
            // this object and has to stay after the property copy.
            if (pdfSgn.SignatureType == GPdfSign.SignatureTypeEnum.PAdES_TimeStamp)
            {
                newSgnVerif.VerifyToTimeUtc = pdfSgn.SigningTimeUTC;
                newSgnVerif.VerifyToTimeType = GVerifiedToTimeType.ArchiveTimestampTime;
            }

            return newSgnVerif;
        }

        /// <summary>
        /// Handles one CAdES signature. allSignInfo goes to the Result load together with the
        /// single signature, and the store is used to resolve certificates.
        /// </summary>
        internal GSignatureVerifyConfig AddSingleSignatureConfig(GCAdESSign cadesSgn, GCAdESSignInfo allSignInfo, IGCertificateStore store)
        {
            GSignatureVerifyConfig config = new GSignatureVerifyConfig(VerificationTime, VerifyToTimeUtc, IsAuthorityTrustedDel);
            
            GSecServiceCommon.CopyClassPropertiesValues<GSignatureVerifyConfigBase>(this, config);

            config.Result.LoadFromCAdESSign(cadesSgn, allSignInfo, store);

            CheckAvailableCrucialTime(config);

            SignatureVerifications.Add(config);
            return config;
        }

        /// <summary>
        /// Handles an e-mail signature. The Result is filled from the status, date and certificates
        /// already extracted from the mail rather than from a raw signature structure.
        /// </summary>
        internal GSignatureVerifyConfig AddSingleSignatureConfig(GMailSignature mailSgn, IGCertificateStore store)
        {
            GSignatureVerifyConfig config = new GSignatureVerifyConfig(VerificationTime, VerifyToTimeUtc, IsAuthorityTrustedDel);

            GSecServiceCommon.CopyClassPropertiesValues<GSignatureVerifyConfigBase>(this, config);
            config.Result.LoadFromValues(mailSgn.VerifyStatus, mailSgn.SignatureDate, mailSgn.Certificates, store);
            CheckAvailableCrucialTime(config);

            SignatureVerifications.Add(config);
            return config;
        }

        /// <summary>
        /// Handles an XML signature. The Result is loaded from the XML verification result before
        /// crucial times are matched against its signing time.
        /// </summary>
        internal GSignatureVerifyConfig AddSingleSignatureConfig(GVerifyXmlResult xmlSig, IGCertificateStore store)
        {
            GSignatureVerifyConfig config = new GSignatureVerifyConfig(VerificationTime, VerifyToTimeUtc, IsAuthorityTrustedDel);

            GSecServiceCommon.CopyClassPropertiesValues<GSignatureVerifyConfigBase>(this, config);

            config.Result.LoadFromXmlSign(xmlSig, store);
            CheckAvailableCrucialTime(config);

            SignatureVerifications.Add(config);
            return config;
        }

        /// <summary>
        /// Every external signature is processed before any external timestamp, and null lists are
        /// skipped. Each item becomes a config in SignatureVerifications, and the returned configs
        /// are discarded. The logger argument reaches only the signature configs, while the
        /// timestamp configs use this object's Logger.
        /// </summary>
        internal void AddSignatureConfigs(byte[] file, List<byte[]> externalSignatures, List<byte[]> externalTimestamps, IGCertificateStore store, IGDocConvLog logger)
        {
            if (externalSignatures != null)
            {
                foreach (byte[] externalSignature in externalSignatures)
                {
                    AddExternalSignatureConfig(file, externalSignature, store, logger);
                }
            }
            if (externalTimestamps != null)
            {
                foreach (byte[] timeStamp in externalTimestamps)
                {
                    AddExternalTimestampConfig(file, timeStamp, store);
                }
            }
        }

        /// <summary>
        /// The logger is placed on the Result before LoadForExternalSignature runs, so it is
        /// already set while the external signature is loaded against the file. Unlike the
        /// timestamp variant, the signature bytes are not checked for null or zero length here.
        /// </summary>
        internal GSignatureVerifyConfig AddExternalSignatureConfig(byte[] file, byte[] externalSignature, IGCertificateStore store, IGDocConvLog logger)
        {
            GSignatureVerifyConfig config = new GSignatureVerifyConfig(VerificationTime, VerifyToTimeUtc, IsAuthorityTrustedDel);

            GSecServiceCommon.CopyClassPropertiesValues<GSignatureVerifyConfigBase>(this, config);
            config.Result.Logger = logger;
            config.Result.LoadForExternalSignature(file, externalSignature, store);
            CheckAvailableCrucialTime(config);

            SignatureVerifications.Add(config);
            return config;
        }

        /// <summary>
        /// A null tsInfo returns null and appends nothing. Otherwise this object's Logger is set on
        /// the Result before the timestamp is loaded.
        /// </summary>
        internal GSignatureVerifyConfig AddTimestampConfig(GTimeStampInfo tsInfo, IGCertificateStore store)
        {
            if (tsInfo != null)
            {
                GSignatureVerifyConfig config = new GSignatureVerifyConfig(VerificationTime, VerifyToTimeUtc, IsAuthorityTrustedDel);

                GSecServiceCommon.CopyClassPropertiesValues<GSignatureVerifyConfigBase>(this, config);
                config.Result.Logger = Logger;
                config.Result.LoadForTimestamp(tsInfo, store);
                CheckAvailableCrucialTime(config);

                SignatureVerifications.Add(config);
                return config;
            }
            return null;
        }

        /// <summary>
        /// A null or zero-length timestamp returns null and appends nothing, so empty entries in
        /// ExternalTimestamps are passed over without an error. This object's Logger is set on the
        /// Result before loading.
        /// </summary>
        internal GSignatureVerifyConfig AddExternalTimestampConfig(byte[] file, byte[] externalTimestamp, IGCertificateStore store)
        {
            if (externalTimestamp != null && externalTimestamp.Length > 0)
            {
                GSignatureVerifyConfig config = new GSignatureVerifyConfig(VerificationTime, VerifyToTimeUtc, IsAuthorityTrustedDel);

                GSecServiceCommon.CopyClassPropertiesValues<GSignatureVerifyConfigBase>(this, config);
                config.Result.Logger = Logger; 
                config.Result.LoadForExternalTimestamp(file, externalTimestamp, store);
                CheckAvailableCrucialTime(config);

                SignatureVerifications.Add(config);
                return config;
            }
            return null;
        }

        #endregion
    }
}
