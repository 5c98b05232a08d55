/*
 * Works out how a document will be signed from the signing-reason record (DuvodPodpisuRow)
 * selected by signConfig.IxsDpo and from database parameters read through
 * Configuration.GetDatabaseParameter. Trans_ChangeByIxsDpo drives the sequence. It completes the
 * config, loads the reason record, replaces the reason text, prefixes an empty certificate
 * thumbprint, and then calls CheckSigningAction. That call in turn runs CheckSignatureType. Visual
 * signature placement and text come next, and the LTV addition type comes last. Every step edits
 * the same signConfig in place, and later steps depend on what earlier ones set: the thumbprint
 * prefix and the remote sign info that CheckSigningAction fetches.
 */
using System;
using Telvovio.General ;
using Telvovio.General.ApplicationInterface;
//using Telvovio.DocConv.Engine;
using Telvovio.Gin.Interface;

using Telvovio.Esu.Interface ;
using Telvovio.Support.Sign;
using System.IO;

using Telvovio.Gin.Server;
using Telvovio.Tools.eSAT;
//using Telvovio.Ids2.Server;

using Telvovio.DocConv.Common;
//using Telvovio.Support.DataEncryption;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using Telvovio.Support.DataMessage;
//using Telvovio.Gin.DbModel;
using Telvovio.Security.Service;
using Telvovio.ControlsLogic.Server;
using Telvovio.Support.Mail;
using GemBox.Pdf;
//using GemBox.Email;
using Telvovio.Support.SignVerify;
//using Telvovio.Services.EventProcessorInterface;
//using Telvovio.Controls;
using Telvovio.Ele.Interface;
using Telvovio.Documents;
//using Telvovio.Report.Server;
using Telvovio.General.GeneratedBy;
//using Telvovio.Servers;
using SBPDF;
//using Telvovio.GWeb.Container;
//using Telvovio.Rss.Interface;
using Telvovio.Psr.Interface;
//using static Telvovio.Gin.Server.GWflContext;
//using Telvovio.Licenser;
using Telvovio.Adm.Interface;
using Newtonsoft.Json;
using GWflscer = Telvovio.Gin.Server.GWflscer;
using GWflsdpo = Telvovio.Gin.Server.GWflsdpo;


namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// trida zajistuje propojeni moji objektove orientovane architektury a procedur v rizeni toku 
    /// Procedury v RT budu nazyvat trasakce tak, jak tomu jink rikaji uz v MTSu
    /// metody tridy: obsahuje
    ///     1) metody pro vyrozuzovani, jestli transakci pro pouziti v RT
    ///     2) metody, ktere zajisti volani procedur, pokud je to neco slozitesho, tak metoda zajisti nejdriv vytvoreni objektu
    ///      
    /// </summary>
    public partial class GWflEle : GWflCommon, ELDENIAServerGenerator482, IGWflEle
    {
        /// <summary>
        /// Checking signature type and setting signature type from configuration
        /// </summary>
        /// <param name="signConfig"></param>
        /// <param name="dbConfig"></param>
        private void CheckSignatureType(GSignCreateConfig signConfig, GWflSignConfig dbConfig, Boolean timestampAlone)
        {
            // The type is derived below only when the caller left it null or Unknown. The ASiC
            // override at the end can still replace a type the caller set explicitly.
            Log.Info("Checking signature type");

            // A document-timestamp request becomes "timestamp alone" with an unset type, so the
            // extension switch picks the timestamp variant, for example PADES_LTV_TIMESTAMP for a
            // PDF. The changed flag is local to this call.
            if (signConfig.SignatureType == SignatureType.DocumentTimestamp)
            {
                Log.Info("Signature type set to document timestamp");
                timestampAlone = true;
                signConfig.SignatureType = null;

            }

            if (signConfig.SignatureType == null || signConfig.SignatureType == SignatureType.Unknown)
            {
                Log.Info("Signature type not set !!!");
                // gin_sgn_newsign defaults to false. With false, every non-PDF file ends up as
                // Pkcs7 or CAdES_Timestamp.
                Boolean newXSigns = Configuration.GetDatabaseParameter<bool>("gin_ele_newsign", false);

                // File name and extension are only required on this derivation path. A caller that
                // sets the type explicitly needs neither.
                if (string.IsNullOrEmpty(signConfig.FileToSign.FileName))
                {
                    throw new GArgumentNullException(29500762, "FileName");
                }
                String extension = Path.GetExtension(signConfig.FileToSign.FileName);
                if (string.IsNullOrEmpty(extension))
                {
                    throw new GArgumentNullException(29500763, "Extension");
                }

                // Trim and ToUpper let ".pdf" or ".Pdf " match the upper-case cases. Example:
                // "report.pdf" with timestampAlone false gives PADES_LTV.
                switch (extension.Trim().ToUpper())
                {
                    case ".PDF":
                        if (timestampAlone)
                        {
                            signConfig.SignatureType = SignatureType.PADES_LTV_TIMESTAMP;
                        }
                        else
                        {
                            signConfig.SignatureType = SignatureType.PADES_LTV;

                        }
                        break;
                    case ".XML": //PKCS7 nebo XAdES
                        if (newXSigns)
                        {
                            // gin_sgn_xmlsgn chooses the XML signature form and defaults to
                            // ExternalSignatureEtsiEn.
                            int typOdeslXml =
                                Configuration.GetDatabaseParameter<int>("gin_sgn_xmlsgn", (int)ODeslSXAdESType.ExternalSignatureEtsiEn);
                            switch (typOdeslXml)
                            {
                                case (int) ODeslSXAdESType.Enveloped:
                                    if (timestampAlone)
                                    {
                                        signConfig.SignatureType = SignatureType.XAdEST_ENVELOPED;
                                    }
                                    else
                                    {
                                        signConfig.SignatureType = SignatureType.XAdESenveloped;
                                    }

                                    break;
                                case (int) ODeslSXAdESType.ExternalSignatureEtsiEn:
                                    // The external ETSI EN form takes
                                    // dbConfig.SignatureTypeExternal as is, whatever
                                    // timestampAlone says.
                                    signConfig.SignatureType = dbConfig.SignatureTypeExternal;
                                    break;
                                case (int)ODeslSXAdESType.ExternalSignaturePkcs7:
                                    if (timestampAlone)
                                    {
                                        signConfig.SignatureType = SignatureType.CAdES_Timestamp;
                                    }
                                    else
                                    {
                                        signConfig.SignatureType = SignatureType.Pkcs7;
                                    }

                                    break;
                                // Any other gin_sgn_xmlsgn value leaves the type null. The "set
                                // to" log is then skipped, though the ASiC step may still assign a
                                // type.
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Without gin_sgn_newsign, XML gets Pkcs7 even when timestampAlone is
                            // set.
                            signConfig.SignatureType = SignatureType.Pkcs7;
                        }

                        break;
                    // Covers every other extension. Example: ".docx" with timestampAlone false and
                    // gin_sgn_newsign true gives dbConfig.SignatureTypeExternal.
                    default: //PKCS7
                        if (timestampAlone)
                        {
                            signConfig.SignatureType = SignatureType.CAdES_Timestamp;
                        }
                        else
                        {
                            signConfig.SignatureType = newXSigns ? dbConfig.SignatureTypeExternal : SignatureType.Pkcs7;
                        }
                        break;
                }

                if (signConfig.SignatureType != null)
                    wflLog.Log("Signature type set to " + signConfig.SignatureType);
            }

            // gin_sgn_allasic wraps the signature in an ASiC container, but never for a standalone
            // timestamp, including one turned on by a DocumentTimestamp request above.
            // gin_sgn_typodvn 2 selects PKCS7_SDOC_ASIC; any other value selects CAdESinASiC.
            if (!timestampAlone && Configuration.GetDatabaseParameter<Boolean>("gin_sgn_allasic", false))
            {
                SignatureType newSignatureType = SignatureType.CAdESinASiC;
                int containerType = Configuration.GetDatabaseParameter<int>("gin_sgn_typodvn", 0);
                if (containerType == 2)
                    newSignatureType = SignatureType.PKCS7_SDOC_ASIC;
                wflLog.Log(String.Format("Signature type set from {0} to ASiC ", signConfig.SignatureType.ToString()));

                signConfig.SignatureType = newSignatureType;
            }

        }

		/// <summary>
		/// Nastavi typ doplneni LTV podle zadaneho duvodu podpisu
		/// </summary>
		/// <param name="detailDpo"></param>
		private void CheckLtvCompletition(GWflvcerDataSet.DuvodPodpisuRow detailDpo, ref GWflSignCreateConfig signConfig)
        {
            // typ_ltv 100 and 110 turn LTV addition off and skip all parameter and license checks.
            if (detailDpo.typ_ltv == 100 || detailDpo.typ_ltv == 110)
            {
                signConfig.LtvAdditionType = GLtvAdditionType.NoLtv;
                return;
            }

            // gin_povocsp (default true) chooses PAdES LTV over CAdES archive for the fixed codes
            // below and also limits the configured fallback.
            Boolean ltvOdeslaniPdf = Configuration.GetDatabaseParameter("gin_povocsp", true);

            // Example: typ_ltv 120 with gin_povocsp false gives CAdES_ARCHIVE.
            if (detailDpo.typ_ltv == 105 || detailDpo.typ_ltv == 120 || detailDpo.typ_ltv == 130)
            {
                if (ltvOdeslaniPdf)
                {
                    signConfig.LtvAdditionType = GLtvAdditionType.PADES_LTV;
                }
                else
                {
                    signConfig.LtvAdditionType = GLtvAdditionType.CAdES_ARCHIVE;
                }
                return;
            }

            //modul eSignatures musi byt licencovany, aby pro zaznam se zadanym duvodem podpisu bylo ltv doplneno
            GLtvAdditionType odeslaniLtvAtr = (GLtvAdditionType)Configuration.GetDatabaseParameter("gin_ltvkomi", 0);

            // Any other typ_ltv uses gin_ltvkomi (default 0) cast to GLtvAdditionType. A value
            // other than NoLtv drops to CAdES_ARCHIVE when the license certificate "1100"/"316" is
            // missing or gin_povocsp is false.
            if (odeslaniLtvAtr != GLtvAdditionType.NoLtv)
            {
                if (!SharedLogic.LicencniCertifikatExists("1100", "316", false) || !ltvOdeslaniPdf)
                {
                    odeslaniLtvAtr = GLtvAdditionType.CAdES_ARCHIVE;
                }
            }

            signConfig.LtvAdditionType = odeslaniLtvAtr;

        }

        /// <summary>
        /// Checks whether to add timestamp/sign or only timestamp to signature config
        /// </summary>
        /// <param name="detailDpo"></param>
        /// <param name="signConfig"></param>
        /// <param name="newTransaction"></param>
        private void CheckSigningAction(GWflvcerDataSet.DuvodPodpisuRow detailDpo, ref GWflSignCreateConfig signConfig, GWflSignConfig dbConfig, out GRemoteSignInfo remoteSignInfoForVisualConfig, Boolean newTransaction)
        {
            // Stays null unless the remote branch has to fetch remote sign info. The caller passes
            // it to the visual signature step so it is not fetched twice.
            remoteSignInfoForVisualConfig = null;

            Boolean timestampAlone = false;
            // CertificateThumbprint must be non-null here. The {EZ}, {EZT} and {ICARS} prefixes,
            // which Trans_SetCertificatePrefixIfNeeded may add, route signing to a remote service.
            if (signConfig.CertificateThumbprint.StartsWith("{EZ}") || signConfig.CertificateThumbprint.StartsWith("{EZT}") || signConfig.CertificateThumbprint.StartsWith("{ICARS}"))   //signing through eSign service
            {
                // Remote signing requires a reason that allows the seal (priz_znacka nonzero).
                // Otherwise a GException names the reason.
                if (detailDpo.priz_znacka == 0)
                {
                    throw new GException(29500801, 29550311, detailDpo.nazev);
                }
                // Timestamp alone needs a reason that forbids the signature and allows the
                // timestamp, and it never applies to {ICARS}. Example: priz_podpis 0, priz_ts 1,
                // "{EZ}…" gives true.
                timestampAlone = (detailDpo.priz_podpis == 0 && !signConfig.CertificateThumbprint.StartsWith("{ICARS}") && detailDpo.priz_ts == 1);
                this.CheckSignatureType(signConfig, dbConfig, timestampAlone);

                // The configured web service type is kept only when it matches the one in
                // SigningCertificateInfo. In every other case, including either being null, it is
                // re-derived from the thumbprint.
                if (signConfig.SgnWebServiceType != null && signConfig.SigningCertificateInfo != null && signConfig.SigningCertificateInfo.SgnWebServiceType != null && signConfig.SgnWebServiceType == (Telvovio.Support.Sign.GSgnWebserviceType?)signConfig.SigningCertificateInfo.SgnWebServiceType)
                    Log.Info($"Signing web service set to {signConfig.SgnWebServiceType}");
                else
                {
                    wflLog.Log($"Getting web service type from thumbprint [{signConfig.CertificateThumbprint}]. Currently set web service type is {(signConfig.SgnWebServiceType == null ? "NULL !" : signConfig.SgnWebServiceType.ToString())}");
                    signConfig.SgnWebServiceType = GRemoteSignInfo.GetSgnWebServiceType(signConfig.CertificateThumbprint);
                }
                wflLog.Log($"Web service type found in thumbprint: {(signConfig.SgnWebServiceType == null ? "NULL !" : signConfig.SgnWebServiceType.ToString())}");

                // Remote info is fetched only when no certificate info is present, in a new
                // transaction if newTransaction is set. A null result throws GNonFatalException,
                // so the out value is non-null whenever this fetch runs.
                if (signConfig.SigningCertificateInfo == null)
                {
                    wflLog.Log($"Certificate info not set! Getting remote sign info.");
                    remoteSignInfoForVisualConfig = new GWflSecurity().GetRemoteSignInfo(signConfig, newTransaction);
                    if (remoteSignInfoForVisualConfig is null)
                        throw new GNonFatalException(29500821, 29550328);
                }
            }
            else
            {
                // Local signing needs a reason that allows at least a signature or a timestamp.
                if (detailDpo.priz_podpis == 0 && detailDpo.priz_ts == 0)
                {
                    throw new GException(29500800, 29550310, detailDpo.nazev);
                }
                // After the check above priz_ts is nonzero here, so a reason with neither
                // signature nor seal produces a standalone timestamp.
                if (detailDpo.priz_podpis == 0 && detailDpo.priz_znacka == 0)
                {
                    timestampAlone = true;
                    wflLog.Log("standalone timestamp");
                }
                this.CheckSignatureType(signConfig, dbConfig, timestampAlone);
            }

            // The reason decides the timestamp: a timestamp requested against priz_ts 0 throws,
            // and priz_ts 1 forces it on. Other priz_ts values keep the caller's AddTimestamp.
            if (detailDpo.priz_ts == 0 && signConfig.AddTimestamp)
                throw new GException(29500802, 29550312, detailDpo.nazev);
            if (detailDpo.priz_ts == 1)
                signConfig.AddTimestamp = true;
        }

        /// <summary>
        /// Nastaveni prefixu v pripade ze neni nastaven otisk certifikatu
        /// </summary>
        /// <param name="detailDpo"></param>
        /// <param name="signConfig"></param>
        private void Trans_SetCertificatePrefixIfNeeded(GWflvcerDataSet.DuvodPodpisuRow detailDpo, ref GWflSignCreateConfig signConfig)
        {
            // Only fills an empty thumbprint, and only when the reason allows the seal and names a
            // seal certificate record.
            if (String.IsNullOrEmpty(signConfig.CertificateThumbprint) && detailDpo.priz_znacka > 0 && detailDpo.ixs_cer_znacky != null && !detailDpo.ixs_cer_znacky.IsNullOrEmpty)
            {
                // Certificate records of typ_cer 60 get {ICARS} and all others {EZ}, followed by
                // the thumbprint from NajdiOtisk. The prefix then sends CheckSigningAction down
                // its remote branch.
                if (new GWflscer().DetailWflscer(detailDpo.ixs_cer_znacky, false).typ_cer == 60)
                {
                    signConfig.CertificateThumbprint = "{ICARS}" + new GWflscer().NajdiOtisk(detailDpo.ixs_cer_znacky, false);
                }
                else
                {
                    signConfig.CertificateThumbprint = "{EZ}" + new GWflscer().NajdiOtisk(detailDpo.ixs_cer_znacky, false);
                }
            }
        }

        /// <summary>
        /// Changes visual sign config according to IxsDpo
        /// </summary>
        /// <param name="signConfig"></param>
        /// <param name="remoteSignInfoForVisualConfig"></param>
        private void Trans_ChangeVisualSignConfigByIxsDpo(ref GWflSignCreateConfig signConfig, GRemoteSignInfo remoteSignInfoForVisualSignConfig)
        {
            // gin_sgn_ktgdp disables all reason templates. The same flag gates
            // Trans_ChangeByIxsDpo.
            if (!Configuration.GetDatabaseParameter<Boolean>("gin_sgn_ktgdp", false))
            {
                wflLog.Log("Signing reason templates are disabled");
                return;
            }

            // An empty IxsDpo or the fixed identifier "0000AW40000I" leaves the visual config
            // unchanged, as Trans_ChangeByIxsDpo also skips them.
            if (String.IsNullOrEmpty(signConfig.IxsDpo) || signConfig.IxsDpo == "0000AW40000I")
            {
                wflLog.Log($"Signing reason is set to Neurceno. Visual sign config will not be changed.");
                return;
            }

            wflLog.Log("Changing visual sign configuration according to signing template");
            GWflsdpo wflGin = new GWflsdpo();
            GWflvcerDataSet.DuvodPodpisuRow detailDpo = wflGin.GetDetailDpo(signConfig.IxsDpo, false);
            // An unknown reason leaves the config unchanged.
            if (detailDpo == null)
                return;

            // If neither the reason (null or 0) nor gin_pdf_pictpos gives a position, visual
            // signing is switched off completely, text included, and nothing else runs.
            if (detailDpo.poz_viz_podp.IsNull || detailDpo.poz_viz_podp == 0)
            {
                if (Configuration.GetDatabaseParameter<int>("gin_pdf_pictpos", 0) == 0)
                {
                    //neni nastaveno vubec nastaveni pro viz. podpis, vypneme viz. podpis
                    signConfig.VisualSignConfig = null;
                    signConfig.VisualSignText = null;
                    return;
                }
            }
            // A null position reaches here only when gin_pdf_pictpos is nonzero. The existing
            // visual config is then kept, and only the page and text steps apply.
            if (!detailDpo.poz_viz_podp.IsNull)
            {
                // Position 0 with gin_pdf_pictpos set drops the visual config but continues, so
                // VisualSignText can still be built below.
                if (detailDpo.poz_viz_podp == 0)
                {
                    signConfig.VisualSignConfig = null;
                }
                else
                {
                    // The license is checked before any change. If it is missing,
                    // GNonFatalException is thrown and the config stays as it was.
                    Boolean isVisualSignEnabled = new GWflSecurity().IsVisualSignEnabledByLicense(false);
                    if (!isVisualSignEnabled)
                    {
                        throw new GNonFatalException(29500893, 29550323);
                    }
                    // Default database settings are loaded when the caller gave no visual config,
                    // so the corner and offsets below have an object to write to.
                    if (signConfig.VisualSignConfig == null)
                    {
                        wflLog.Log("Visual sign config not set, loading from deafult DB settings");
                        signConfig.VisualSignConfig = new GWflSecurity().GetPdfVisualSignConfig(true, false);
                    }
                    // Codes 1 to 4 map to corners. Any other code keeps the current corner.
                    switch (detailDpo.poz_viz_podp.BaseValue)
                    {
                        case 1:
                            signConfig.VisualSignConfig.PositionOnPageCorner = GPdfVisualSignConfig.PageCornerEnum.LowerRight;
                            break;
                        case 2:
                            signConfig.VisualSignConfig.PositionOnPageCorner = GPdfVisualSignConfig.PageCornerEnum.UpperLeft;
                            break;
                        case 3:
                            signConfig.VisualSignConfig.PositionOnPageCorner = GPdfVisualSignConfig.PageCornerEnum.UpperRight;
                            break;
                        case 4:
                            signConfig.VisualSignConfig.PositionOnPageCorner = GPdfVisualSignConfig.PageCornerEnum.LowerLeft;
                            break;
                    }

                    // The precise position is "x;y". Example: "20;35" gives HorizontalOffset 20
                    // and VerticalOffset 35, and "20;;35" works too because empty parts are
                    // dropped. A malformed value such as "20" or "a;5" leaves the offsets
                    // untouched, while an empty value resets them to the defaults.
                    if (!String.IsNullOrEmpty(detailDpo.poz_viz_podp_pres.BaseValueTrimmed))
                    {
                        String[] tmp = detailDpo.poz_viz_podp_pres.BaseValueTrimmed.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        int x, y;
                        if (tmp.Length == 2 && int.TryParse(tmp[0], out x) && int.TryParse(tmp[1], out y))
                        {
                            signConfig.VisualSignConfig.VerticalOffset = y;
                            signConfig.VisualSignConfig.HorizontalOffset = x;
                        }
                    }
                    else
                    {
                        signConfig.VisualSignConfig.VerticalOffset = GPdfVisualSignConfig.DefaultVerticalOffset;
                        signConfig.VisualSignConfig.HorizontalOffset = GPdfVisualSignConfig.DefaultHorizontalOffset;
                    }
                }
            }
            // Page placement applies only when a visual config exists. 0 clears both flags, 1
            // selects the last page and 2 all pages; other values leave the flags unchanged.
            if (!detailDpo.str_viz_podp.IsNull && signConfig.VisualSignConfig != null)
            {
                if (detailDpo.str_viz_podp == 0)
                {
                    signConfig.VisualSignConfig.PutSignToLastPage = false;  //posledni strana dokumentu
                    signConfig.VisualSignConfig.VisibleOnAllPages = false;   //na vsech stranach
                }
                else if (detailDpo.str_viz_podp == 1)
                {
                    signConfig.VisualSignConfig.PutSignToLastPage = true;  //posledni strana dokumentu
                    signConfig.VisualSignConfig.VisibleOnAllPages = false;   //na vsech stranach
                }
                else if (detailDpo.str_viz_podp == 2)
                {
                    signConfig.VisualSignConfig.PutSignToLastPage = false;  //posledni strana dokumentu
                    signConfig.VisualSignConfig.VisibleOnAllPages = true;   //na vsech stranach
                }
            }
            // The text source is tried in order: SigningCertificateInfo, then remote info for
            // {EZ}/{EZT}, then a certificate resolved from the thumbprint.
            if (signConfig.SigningCertificateInfo != null)
            {
                wflLog.Log("Signing certificate info is set");
                GGinCertificateInfo certInfo = new GGinCertificateInfo(signConfig.SigningCertificateInfo);
                signConfig.VisualSignText = wflGin.GetVisualSignText(
                    detailDpo, signConfig.SigningTime, signConfig.SignReason, certInfo, remoteSignInfoForVisualSignConfig, false);
            }
            else if (signConfig.CertificateThumbprint != null && !String.IsNullOrEmpty(signConfig.CertificateThumbprint))
            {
                if (signConfig.CertificateThumbprint.StartsWith("{EZ}") || signConfig.CertificateThumbprint.StartsWith("{EZT}"))   //ez + ez_tag
                {
                    wflLog.Log(String.Format("reading remote signature info", signConfig.CertificateThumbprint));
                    // Remote info passed in by the caller is reused. Otherwise it is fetched
                    // without a new transaction, and the text is built from it with no certificate
                    // info.
                    if (remoteSignInfoForVisualSignConfig is null)
                    {
                        remoteSignInfoForVisualSignConfig = new GWflSecurity().GetRemoteSignInfo(signConfig, false);
                    }
                    signConfig.VisualSignText = wflGin.GetVisualSignText(detailDpo, signConfig.SigningTime, signConfig.SignReason, null, remoteSignInfoForVisualSignConfig, false);
                }
                else
                {
                    // Every other thumbprint, {ICARS} included, is resolved here. The chain's
                    // signing certificate comes first, then GetMyCertByTPrint, GetCertByTPrintFrom
                    // and GetCertByTPrintFromAllStores in turn.
                    GCertificate cert;
                    if (signConfig.SigningCertChain != null && signConfig.SigningCertChain.SigningCert != null)
                    {
                        cert = signConfig.SigningCertChain.SigningCert;
                    }
                    else
                    {
                        wflLog.Log(String.Format("reading certificate '{0}' from store", signConfig.CertificateThumbprint));
                        cert = new GCertStore().GetMyCertByTPrint(signConfig.CertificateThumbprint);
                        if (cert == null)
                            cert = new GCertStore().GetCertByTPrintFrom(signConfig.CertificateThumbprint);
                        if (cert == null)
                            cert = new GCertStore().GetCertByTPrintFromAllStores(signConfig.CertificateThumbprint);
                    }
                    // When no certificate is found, VisualSignText keeps its previous value.
                    if (cert != null)
                    {
                        wflLog.Log("setting visual sign text");
                        GGinCertificateInfo certInfo = new GGinCertificateInfo(new GCertificateInfoDTO(cert));
                        signConfig.VisualSignText = wflGin.GetVisualSignText(detailDpo, signConfig.SigningTime, signConfig.SignReason, certInfo, remoteSignInfoForVisualSignConfig, false);
                    }
                }
            }
        }

        /// <summary>
        /// Changes SignConfig if signing reason has changed
        /// </summary>
        /// <param name="signConfig"></param>
        private void Trans_ChangeByIxsDpo(ref GWflSignCreateConfig signConfig, ref GWflSignConfig dbConfig)
        {
            // Config completion runs before the reason settings through the overload taking
            // GSignCreateConfig, with false as last argument, so the reason-based values below
            // override what it fills in.
            GSignCreateConfig transConfig = signConfig;
            ConfigCompletition(ref transConfig, dbConfig, false);
            // The reason is applied only when set, not the fixed "0000AW40000I" identifier, and
            // gin_sgn_ktgdp is on.
            if (!String.IsNullOrEmpty(signConfig.IxsDpo) && signConfig.IxsDpo != "0000AW40000I" && Configuration.GetDatabaseParameter<Boolean>("gin_sgn_ktgdp", false))
            {
                wflLog.Log("reading signature reason configuration");
                GWflsdpo wflGin = new GWflsdpo();
                GWflvcerDataSet.DuvodPodpisuRow detailDpo = wflGin.GetDetailDpo(signConfig.IxsDpo, false);
                if (detailDpo != null)
                {
                    // priz_edit_text 0 replaces the caller's reason text with the reason template
                    // duvod_txt after GetSignReasonReplaced. Any other value keeps the caller's
                    // text.
                    if (detailDpo.priz_edit_text == 0)
                    {
                        signConfig.SignReason = wflGin.GetSignReasonReplaced(detailDpo.duvod_txt, false);
                    }

                    //nastaveni prefixu ve znaku certifikatu. Prefix je treba nastavit i v pripade, 
                    //kdy se otisk certifikatu ziska az ze systemove - doporuceneho seznamu
                    //tehdy se prefix pouzije na zaklade udaju v duvodu podpisu
                    SetCertificatePrefixIfNeeded(detailDpo, ref signConfig, false);

                    // The order matters. The prefix must exist before CheckSigningAction branches
                    // on it, CheckSigningAction fills remoteSignInfo for reuse by the visual step,
                    // and CheckLtvCompletition runs last on the finished config.
                    GRemoteSignInfo remoteSignInfo;
                    //nastaveni typu podpisu a pridani timestampu
                    CheckSigningAction(detailDpo, ref signConfig, dbConfig, out remoteSignInfo, false);

                    //nastaveni viz. podpisu na zaklade ixs_dpo
                    ChangeVisualSignConfigByIxsDpo(ref signConfig, remoteSignInfo, false);

                    //pokud je to potreba, nastavime automatickou kompletaci
                    CheckLtvCompletition(detailDpo, ref signConfig);
                }
            }
            else
            {
                wflLog.Log("signature reason not set");
            }
        }

        /// <summary>
        /// Doplni konfiguraci podepisovani
        /// </summary>
        /// <param name="signConfig">Konfgurace podepisovani</param>
        public void ConfigCompletition(ref GWflSignCreateConfig signConfig)
        {
            // Delegates to the two-argument overload with true. Trans_ChangeByIxsDpo instead uses
            // the three-argument overload with false.
            ConfigCompletition(ref signConfig, true);
        }
    }
}
